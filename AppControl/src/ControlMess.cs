namespace AppResource
{
    /// <summary>
    /// 控件库的公共设置
    /// </summary>
    public static class ControlMess
    {
        /// <summary>
        /// 皮肤名称，皮肤图片资源名的前缀
        /// </summary>
        public static string AppStyle
        {
            get { return "Default"; }
        }
    }
}
