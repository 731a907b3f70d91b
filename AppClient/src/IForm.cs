namespace AppClient
{
    /// <summary>
    /// 主窗口中的页面（Frm001、Frm002）
    /// </summary>
    public interface IForm
    {
        /// <summary>
        /// 按当前设备的缺省值表设置控件范围
        /// </summary>
        void InitilFrom();

        /// <summary>
        /// 按当前设备参数刷新界面
        /// </summary>
        void RefreshForm();
    }
}
