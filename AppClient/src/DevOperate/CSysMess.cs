using System.Data;

namespace DevOperate
{
    /// <summary>
    /// 系统信息：设备表和当前设备（数据部分在 CSysMess.Data.cs）
    /// </summary>
    public static partial class CSysMess
    {
        /// <summary>
        /// 设备表（DevHelper.InlitTable 建立）
        /// </summary>
        public static DataTable ProjectDt;

        /// <summary>
        /// 当前设备行
        /// </summary>
        public static DataRow CurDevRow;

        /// <summary>
        /// 当前设备是否在线
        /// </summary>
        public static bool Connected;
    }
}
