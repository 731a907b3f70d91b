/*
 * Small shared utilities: a GUID string for new keys, the next number for a DataTable column, and
 * writing CSysMess.SystemSet to its XML file.
 */
using System;
using System.Data;
using System.IO;
using System.Xml.Serialization;

namespace DevOperate
{
    /// <summary>
    /// 公共方法
    /// </summary>
    public static class CCommon
    {
        /// <summary>
        /// 生成新的键（guid）
        /// </summary>
        public static string BuiltNewKey()
        {
            return Guid.NewGuid().ToString();
        }

        /// <summary>
        /// 自动编号：满足 filter 的行中 column 的最大值加 1；没有行时为 start + 1
        /// </summary>
        public static int AutoId(string filter, int start, string column, DataTable dt)
        {
            // start acts as a floor: rows holding 3 and 7 with start 0 give 8, while start 10
            // gives 11; DBNull cells are ignored.
            int id = start;
            foreach (DataRow dr in dt.Select(filter))
            {
                if (dr[column] == DBNull.Value) continue;
                id = Math.Max(id, Convert.ToInt32(dr[column]));
            }
            return id + 1;
        }

        /// <summary>
        /// 保存系统设置到程序目录的 SystemSet.xml
        /// </summary>
        public static void SaveSystemSet()
        {
            // File.Create overwrites any existing file, so the whole settings object is rewritten
            // each time.
            using (FileStream fs = File.Create(CSysMess.SystemSetFile))
            {
                new XmlSerializer(typeof(SystemSet)).Serialize(fs, CSysMess.SystemSet);
            }
        }
    }
}
