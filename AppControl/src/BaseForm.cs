/*
 * Removes the standard window frame and turns on double-buffered painting and transparent
 * back-color support; everything else behaves as in Form.
 */
using System.Windows.Forms;

namespace AppControl
{
    /// <summary>
    /// 无边框窗体：主窗口，以及嵌入主窗口的页面（TopLevel = false）
    /// </summary>
    public class BaseForm : Form
    {
        public BaseForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer |
                ControlStyles.AllPaintingInWmPaint, true);
        }
    }
}
