using System.Windows.Forms;

namespace AppControl
{
    /// <summary>
    /// 普通按钮
    /// </summary>
    public class MyBaseButton : Button
    {
    }
}
