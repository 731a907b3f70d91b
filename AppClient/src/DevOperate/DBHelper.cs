/*
 * A thin SQLite wrapper that opens a new connection for every call from the stored connection
 * string: ExecSql fills a DataTable through a data adapter, binding arguments as @p0, @p1 and so
 * on, and ExecScript runs a whole script as one command.
 */
using System.Data;
using Mono.Data.Sqlite;

namespace DevOperate
{
    /// <summary>
    /// 数据库访问（SQLite）
    /// </summary>
    public class DBHelper
    {
        private string _connecting;

        public DBHelper(string connecting)
        {
            _connecting = connecting;
        }

        /// <summary>
        /// 执行SQL，返回结果表（无结果的语句返回空表）
        /// </summary>
        public DataTable ExecSql(string sql)
        {
            return ExecSql(sql, new object[0]);
        }

        /// <summary>
        /// 执行带参数的SQL：参数依次为 @p0, @p1, …
        /// </summary>
        public DataTable ExecSql(string sql, params object[] parms)
        {
            DataTable dt = new DataTable();
            // The connection is not opened here; the data adapter's Fill opens and closes it
            // itself.
            using (SqliteConnection conn = new SqliteConnection(_connecting))
            using (SqliteCommand cmd = new SqliteCommand(sql, conn))
            {
                for (int i = 0; i < parms.Length; i++)
                {
                    cmd.Parameters.AddWithValue("@p" + i, parms[i]);
                }
                new SqliteDataAdapter(cmd).Fill(dt);
            }
            return dt;
        }

        /// <summary>
        /// 执行整个SQL脚本（多条语句）
        /// </summary>
        public void ExecScript(string script)
        {
            using (SqliteConnection conn = new SqliteConnection(_connecting))
            using (SqliteCommand cmd = new SqliteCommand(script, conn))
            {
                // ExecuteNonQuery needs an open connection, unlike Fill.
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }
    }
}
