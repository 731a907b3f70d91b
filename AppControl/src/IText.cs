namespace AppControl
{
    /// <summary>
    /// 带可设置文本的控件
    /// </summary>
    public interface IText
    {
        string Text { get; set; }
    }
}
