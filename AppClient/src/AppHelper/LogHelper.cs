using System;
using DevOperate;

namespace AppHelper
{
    /// <summary>
    /// 日志：写入数据库的 Log 表
    /// </summary>
    public static class LogHelper
    {
        /// <summary>
        /// 记录异常
        /// </summary>
        /// <param name="connecting">数据库连接串（CSysMess.DBConnecting）</param>
        /// <param name="ex">异常</param>
        public static void WriteLog(string connecting, Exception ex)
        {
            new DBHelper(connecting).ExecSql("insert into Log (logtime, message, detail) values (@p0, @p1, @p2)",
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), ex.Message, ex.ToString());
        }
    }
}
