namespace AppControl
{
    /// <summary>
    /// 绘制项的鼠标状态
    /// </summary>
    public enum ControlState
    {
        Normal
    }
}
