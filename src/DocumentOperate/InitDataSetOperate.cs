/*
 * Saves and loads a ForSaveDataSet project file with BinaryFormatter, in two formats:
 * gzip-compressed (DataSetSerializerCompression paired with DataSetDeserializeDecopmpress) and
 * plain (DataSetSerializer paired with DatasetDeseriallizer). The compressed save serializes into
 * memory first, then moves any existing file to a ".backup" sibling before writing. Both loaders
 * attach the nested binder, so only the types it lists can be resolved while reading. A file must
 * be opened with the loader that matches how it was written, because the compressed reader expects
 * a gzip stream.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using RALTERIX.DataSet;
using MessageBox = System.Windows.MessageBox;

namespace RALTERIX.DocumentOperate
{
    public static class InitDataSetOperate
    {
        /// <summary>
        /// 工程文件的压缩序列化
        /// </summary>
        /// <param name="ds">数据集（要保存的数据集）</param>
        /// <param name="filename">保存路径</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static string DataSetSerializerCompression(ForSaveDataSet ds, string filename)
        {
            var path = filename;
            try
            {//异常处理代码
                 //使用二进制序列化数据集
                //为什么没有使用Xml序列化呢？原因如下：1.Xml序列化的文件较大；2.DataSet没有可序列化的ReadxmlSchema，并不能直接把xml序列化为DataSet(可以先把他转换成dataTable在进行操作)
                IFormatter format = new BinaryFormatter();
                // Serializing into memory first means a failing Serialize throws before the
                // existing file is backed up or deleted.
                var stream = new MemoryStream();
                format.Serialize(stream, ds);
                var buffer = stream.ToArray();
                stream.Close();
                stream.Dispose();

                //如果本地文件存在则保存为备份文件
                if (File.Exists(path))
                {
                    var directory = Path.GetDirectoryName(path);//目录
                    // ReSharper disable once AssignNullToNotNullAttribute
                    var copyDirectory = Path.Combine(directory, Path.GetFileNameWithoutExtension(path) + ".backup");//备份目录
                    // File.Copy without the overwrite flag throws when the target exists, so any
                    // older backup is removed first.
                    if (File.Exists(copyDirectory))
                        File.Delete(copyDirectory);
                    File.Copy(path, copyDirectory);

                    // The original is deleted only after the copy has succeeded, so a failed copy
                    // leaves it in place.
                    File.Delete(path);
                }

                //创建工程文件，并且写入数据集序列化数据（二进制存储）
                var fileStream = File.Create(path);
                // leaveOpen is true, so closing zip writes out the remaining compressed data and
                // the gzip trailer but leaves fileStream open; fileStream is closed separately
                // afterwards.
                var zip = new GZipStream(fileStream, CompressionMode.Compress, true);
                zip.Write(buffer, 0, buffer.Length);
                zip.Close();
                zip.Dispose();

                fileStream.Close();
                fileStream.Dispose();
            }
            catch (Exception ex)
            {//catch代码块
                // The caller receives the exception, not this empty string; on success the input
                // path is returned unchanged.
                path = string.Empty;
                throw ex;
            }
            return path;
        }

        /// <summary>
        /// 序列化工程文件
        /// </summary>
        /// <param name="ds">数据集</param>
        /// <param name="filename">路径</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static string DataSetSerializer(ForSaveDataSet ds, string filename)
        {
            var path = filename;
            try
            {
                //使用二进制序列化数据集
                //为什么没有使用Xml序列化呢？原因如下：1.Xml序列化的文件较大；2.DataSet没有可序列化的ReadxmlSchema，并不能直接把xml序列化为DataSet(可以先把他转换成dataTable在进行操作)
                IFormatter format = new BinaryFormatter();
                // File.Create truncates any existing file, and no backup is made on this path;
                // data is written uncompressed.
                var fs = File.Create(path);
                format.Serialize(fs, ds);
                fs.Close();
                fs.Dispose();
            }
            catch (Exception)
            {
                path = string.Empty;
                throw;
            }
            return path;
        }

        /// <summary>
        /// 工程文件的反压缩反序列化
        /// </summary>
        /// <param name="_filePath">打开文档的路径</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static ForSaveDataSet DataSetDeserializeDecopmpress(string _filePath)
        {
            //反序列化
            try
            {
                var fs = File.OpenRead(_filePath);//用 OpenRead来打开路径，这种方法不会锁住文件
                fs.Position = 0L;
                var zip = new GZipStream(fs, CompressionMode.Decompress);//建立解压缩对象
                var buffer = new byte[4096];//用于读取文件流
                var receivedLength = 0;
                var ms = new MemoryStream();
                // Read returns 0 only at the end of the decompressed data; each pass copies up to
                // 4096 bytes into the memory stream.
                while ((receivedLength = zip.Read(buffer, 0, buffer.Length)) != 0)//将ZIP解压缩并写入内存流
                {
                    ms.Write(buffer, 0, receivedLength);
                }
                // The binder makes Deserialize fail with a SerializationException for any type
                // outside its list.
                IFormatter format = new BinaryFormatter { Binder = new ForSaveDataSetBinder() };
                ms.Position = 0;//乾货：如果没有这一步会出现异常错误：Binary stream '0' does not contain a valid BinaryHeader. Possible causes are invalid stream or object version change between serialization and deserialization
                ForSaveDataSet d;

                // A deserialization error is shown to the user and rethrown; the outer handler
                // then shows its own message and turns the failure into a null result.
                try
                {
                    d = (ForSaveDataSet)format.Deserialize(ms);//解序列化返回数据集
                }
                catch (Exception error)
                {
                    MessageBox.Show(error.Message);
                    throw;
                }
                finally
                {
                    ms.Close();
                    ms.Dispose();
                }
                fs.Close();
                fs.Dispose();
                zip.Close();
                zip.Dispose();
                return d;
            }
            catch (Exception exception)
            {
                // Any failure, such as a missing file, invalid gzip data or a rejected type, ends
                // here, so callers must check for null rather than catch.
                MessageBox.Show(exception.Message);
                return null;
            }

        }

        /// <summary>
        /// 解序列化
        /// </summary>
        /// <param name="filename">路径</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static ForSaveDataSet DatasetDeseriallizer(string filename)
        {
            IFormatter format = new BinaryFormatter { Binder = new ForSaveDataSetBinder() };
            var fs = File.OpenRead(filename);//用 OpenRead来打开路径，这种方法不会锁住文件
            fs.Position = 0L;
            ForSaveDataSet d;
            // Unlike the compressed reader, this one shows no message box and lets every exception
            // reach the caller.
            try
            {
                d = (ForSaveDataSet)format.Deserialize(fs);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                fs.Close();
                fs.Dispose();
            }
            fs.Close();
            fs.Dispose();
            return d;
        }

        /// <summary>
        /// 工程文件只含数据集：ForSaveDataSet 及其序列化时写入的版本号和两个枚举，其他类型一律拒绝
        /// </summary>
        private sealed class ForSaveDataSetBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Only the full type name and the simple assembly name are compared, so version,
                // culture and public key in assemblyName do not affect the match.
                foreach (var type in new[] { typeof(ForSaveDataSet), typeof(Version), typeof(System.Data.SerializationFormat), typeof(System.Data.SchemaSerializationMode) })
                {
                    if (type.FullName == typeName && type.Assembly.GetName().Name == new System.Reflection.AssemblyName(assemblyName).Name)
                        return type;
                }
                // Any other type name, whether the root object or a member of its graph, stops
                // deserialization with the type name as the message.
                throw new SerializationException(typeName);
            }
        }
    }
}
