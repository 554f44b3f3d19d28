// SQL Server 数据库访问：报告打印授权（授权开关、授权用户、每次打印费用）。连接字符串取自软件商的
// 本地库 MyStringDll.dll（MainWindow.GetFendafenConnectionStrings）；该库不随源码提供，缺少时每次
// 访问都抛出异常，报告输出随之中止。
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace RALTERIX
{
    /// <summary>
    /// Like MYSQLHelper, each call reads the connection string again and uses a connection of its
    /// own, which is disposed of before returning.
    /// </summary>
    public static class SqlServerHelper
    {
        /// <summary>
        /// 获取数据库数据连接字符串
        /// </summary>
        private static string GetConnectionString()
        {
            // Same scheme as MYSQLHelper: a fixed 1024-byte buffer filled by the native call,
            // decoded with the default code page, with trailing zero bytes trimmed.
            byte[] str = new byte[1024];
            MainWindow.GetFendafenConnectionStrings(str);
            return Encoding.Default.GetString(str).TrimEnd('\0');
        }

        /// <summary>
        /// 执行查询，返回第一行第一列
        /// </summary>
        public static object ExecuteScalar(string cmdText, CommandType cmdType, params SqlParameter[] cmdParms)
        {
            using (SqlConnection conn = new SqlConnection(GetConnectionString()))
            using (SqlCommand cmd = new SqlCommand(cmdText, conn))
            {
                cmd.CommandType = cmdType;
                cmd.Parameters.AddRange(cmdParms);
                conn.Open();
                // Returns null when the query yields no rows and DBNull.Value for a SQL NULL.
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// 执行查询，返回结果表
        /// </summary>
        public static DataTable ExecuteDataTable(string cmdText, CommandType cmdType, params SqlParameter[] cmdParms)
        {
            using (SqlConnection conn = new SqlConnection(GetConnectionString()))
            using (SqlCommand cmd = new SqlCommand(cmdText, conn))
            {
                cmd.CommandType = cmdType;
                cmd.Parameters.AddRange(cmdParms);
                DataTable dt = new DataTable();
                // Fill opens the closed connection itself and closes it after reading, which is
                // why there is no conn.Open here; the table's columns come from the result set.
                new SqlDataAdapter(cmd).Fill(dt);
                return dt;
            }
        }
    }
}
