/*
 * A Form base class that only enables transparent back-color support and optimized double
 * buffering.
 */
using System.Windows.Forms;

namespace AppControl
{
    /// <summary>
    /// 普通窗体基类
    /// </summary>
    public class Win8Form : Form
    {
        public Win8Form()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true);
        }
    }
}
