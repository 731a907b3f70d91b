/*
 * Holds process-wide settings and reference data that LoadData loads once at startup: the XML
 * system settings, the SQLite connection, the product list with each product's module and
 * default-value tables keyed by numeric product id, and the language text table. LoadData must run
 * before anything reads LangDt, ModuleDt or DevListDt. SysLang only forwards to the SystemSet
 * object, so loading a settings file also replaces the language.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Xml.Serialization;

namespace DevOperate
{
    /// <summary>
    /// 系统设置，保存在程序目录的 SystemSet.xml
    /// </summary>
    public class SystemSet
    {
        /// <summary>
        /// 语言：L001 中文，L002 英文
        /// </summary>
        public string SysLang = "L002";
        /// <summary>
        /// 1 = 提示框已勾选“不再显示”
        /// </summary>
        public int ShowTip = 0;
    }

    /// <summary>
    /// 系统信息：数据库、产品数据、文本和系统设置
    /// </summary>
    public static partial class CSysMess
    {
        /// <summary>
        /// 数据库
        /// </summary>
        public static DBHelper DB;
        /// <summary>
        /// 数据库连接串
        /// </summary>
        public static string DBConnecting;
        /// <summary>
        /// 产品列表：proid（十进制文本）, devname
        /// </summary>
        public static DataTable DevListDt;
        /// <summary>
        /// 各产品的模块表：module, chn, count, addr（按 addr 排序）
        /// </summary>
        public static Dictionary<uint, DataTable> ModuleDt = new Dictionary<uint, DataTable>();
        /// <summary>
        /// 各产品的缺省值表：module, chntype, parmname, defvalue, maxvalue, minvalue, fixedval
        /// </summary>
        public static Dictionary<uint, DataTable> DefValueDt = new Dictionary<uint, DataTable>();
        /// <summary>
        /// 系统设置
        /// </summary>
        public static SystemSet SystemSet = new SystemSet();
        /// <summary>
        /// 当前语言，即 SystemSet.SysLang
        /// </summary>
        public static string SysLang
        {
            get { return SystemSet.SysLang; }
            set { SystemSet.SysLang = value; }
        }
        /// <summary>
        /// 文本表：code, L001, L002（主键 code）
        /// </summary>
        public static DataTable LangDt;

        internal static string SystemSetFile
        {
            // Resolved against the application base directory rather than the working directory,
            // so the file is found whatever folder the program starts in.
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SystemSet.xml"); }
        }

        /// <summary>
        /// 启动时加载系统设置和数据库（App.db 不存在或比 Data\App.sql 旧时由脚本生成）
        /// </summary>
        public static void LoadData()
        {
            if (File.Exists(SystemSetFile))
            {
                using (FileStream fs = File.OpenRead(SystemSetFile))
                {
                    // XmlSerializer leaves fields that are missing from the file at their
                    // initializers, so an older file still gets SysLang L002 and ShowTip 0.
                    SystemSet = (SystemSet)new XmlSerializer(typeof(SystemSet)).Deserialize(fs);
                }
            }
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            string dbFile = Path.Combine(dir, "App.db");
            string sqlFile = Path.Combine(dir, "Data", "App.sql");
            DBConnecting = "Data Source=" + dbFile + ";Version=3;";
            DB = new DBHelper(DBConnecting);
            // Rebuilds when the database is missing or the script has a newer write time;
            // File.Delete does nothing for a missing file, and running the script on the new
            // connection creates the database again.
            if (!File.Exists(dbFile) || File.GetLastWriteTimeUtc(sqlFile) > File.GetLastWriteTimeUtc(dbFile))
            {
                File.Delete(dbFile);
                DB.ExecScript(File.ReadAllText(sqlFile));
            }
            DevListDt = DB.ExecSql("select proid, devname from DevList");
            // Cleared first, so repeated calls keep no tables for products that are no longer in
            // DevList.
            ModuleDt.Clear();
            DefValueDt.Clear();
            foreach (DataRow dr in DevListDt.Rows)
            {
                // proid is converted to uint for the dictionary key, while the raw column value is
                // passed as the SQL parameter.
                uint proid = Convert.ToUInt32(dr["proid"]);
                ModuleDt[proid] = DB.ExecSql("select module, chn, count, addr from Module where proid=@p0 order by addr", dr["proid"]);
                DefValueDt[proid] = DB.ExecSql("select module, chntype, parmname, defvalue, maxvalue, minvalue, fixedval from DefValue where proid=@p0", dr["proid"]);
            }
            LangDt = DB.ExecSql("select code, L001, L002 from LangText");
            // The primary key is what lets AppCommon look up texts with Rows.Find.
            LangDt.PrimaryKey = new DataColumn[] { LangDt.Columns["code"] };
        }
    }
}
