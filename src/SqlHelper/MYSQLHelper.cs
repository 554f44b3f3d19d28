// MySQL 数据库访问：用户表（登录与 MAC 校验、打印次数、余额、注销）。连接字符串取自软件商的本地库
// MyStringDll.dll（MainWindow.GetLoginConnectionStrings）；该库不随源码提供，缺少时每次访问都抛出
// 异常，调用方按失败处理（登录拒绝、功能停用）。
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;

namespace RALTERIX
{
    /// <summary>
    /// Every call reads the connection string again, opens its own connection and disposes of it
    /// before returning, so nothing is kept between calls.
    /// </summary>
    public static class MYSQLHelper
    {
        /// <summary>
        /// 获取登陆数据库连接字符串
        /// </summary>
        private static string GetConnectionString()
        {
            // The native call fills a fixed 1024-byte buffer. The text is decoded with the
            // system's default code page, and the trailing zero bytes of the unused part are
            // trimmed off.
            byte[] str = new byte[1024];
            MainWindow.GetLoginConnectionStrings(str);
            return Encoding.Default.GetString(str).TrimEnd('\0');
        }

        /// <summary>
        /// 执行查询，返回第一行第一列
        /// </summary>
        public static object ExecuteScalar(string cmdText, CommandType cmdType, params MySqlParameter[] cmdParms)
        {
            using (MySqlConnection conn = new MySqlConnection(GetConnectionString()))
            using (MySqlCommand cmd = new MySqlCommand(cmdText, conn))
            {
                cmd.CommandType = cmdType;
                cmd.Parameters.AddRange(cmdParms);
                conn.Open();
                // Returns null when the query yields no rows and DBNull.Value for a SQL NULL, so
                // callers must handle both.
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// 执行增删改，返回受影响的行数
        /// </summary>
        public static int ExecuteNonQuery(string cmdText, CommandType cmdType, params MySqlParameter[] cmdParms)
        {
            using (MySqlConnection conn = new MySqlConnection(GetConnectionString()))
            using (MySqlCommand cmd = new MySqlCommand(cmdText, conn))
            {
                cmd.CommandType = cmdType;
                cmd.Parameters.AddRange(cmdParms);
                conn.Open();
                return cmd.ExecuteNonQuery();
            }
        }
    }
}
