namespace DevOperate
{
    /// <summary>
    /// 系统命令
    /// </summary>
    public enum SysCmd : ushort
    {
        /// <summary>
        /// 写 DSP 参数
        /// </summary>
        Config = 0x05,
    }

    public static class AppEnum
    {
        /// <summary>
        /// 参数对象的写命令
        /// </summary>
        public enum ObjType : ushort
        {
            /// <summary>
            /// DSP 参数（增益、压限、延时、高低通、PEQ）
            /// </summary>
            Gain = 0x05,
            /// <summary>
            /// MCU 参数（主/超低音量）
            /// </summary>
            Main = 0x1A,
        }
    }
}
