namespace AppClient.Properties
{
    /// <summary>
    /// 强类型资源类（Properties/Resources.resx）：程序用到的字体文件
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("AppClient.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        /// <summary>
        /// 状态屏文字的字体文件
        /// </summary>
        internal static byte[] fzlth_GBK
        {
            get { return (byte[])ResourceManager.GetObject("fzlth_GBK"); }
        }

        /// <summary>
        /// LED 数字字体文件（输出电平数值）
        /// </summary>
        internal static byte[] LEDNUM
        {
            get { return (byte[])ResourceManager.GetObject("LEDNUM"); }
        }
    }
}
