namespace AppClient
{
    /// <summary>
    /// 可切换语言的窗体
    /// </summary>
    public interface ILangForm
    {
        /// <summary>
        /// 按当前语言重新设置文字和图片
        /// </summary>
        void SetLanguage();
    }
}
