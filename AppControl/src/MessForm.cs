/*
 * Builds a dialog with a transparent 34-pixel title panel docked at the top. The panel's mouse
 * events are forwarded to the form, so dragging and the system buttons also work over the panel.
 */
using System.Drawing;
using System.Windows.Forms;

namespace AppControl
{
    /// <summary>
    /// 向导对话框：MyForm 皮肤，标题栏是面板 pnl（子类把标题标签放进去），内容区从 (8,34) 开始
    /// </summary>
    public class MessForm : MyForm
    {
        /// <summary>
        /// 标题栏面板：拖动它移动窗体，系统按钮也在它上面响应
        /// </summary>
        protected Panel pnl;

        public MessForm()
        {
            pnl = new Panel();
            pnl.SuspendLayout();
            SuspendLayout();
            pnl.BackColor = Color.Transparent;
            pnl.Dock = DockStyle.Top;
            pnl.Name = "pnl";
            pnl.Size = new Size(284, 34);
            // 标题栏上的鼠标操作交给窗体（FormBase 的拖动和系统按钮），坐标换成窗体坐标
            pnl.MouseDown += (s, e) => OnMouseDown(ToForm(e));
            pnl.MouseMove += (s, e) => OnMouseMove(ToForm(e));
            pnl.MouseUp += (s, e) => OnMouseUp(ToForm(e));
            pnl.MouseLeave += (s, e) => OnMouseLeave(e);
            // Docked children honor Padding, so the panel starts at x 8, and the content keeps 8
            // px side margins and a 10 px bottom margin.
            Padding = new Padding(8, 0, 8, 10);
            Controls.Add(pnl);
            pnl.ResumeLayout(false);
            ResumeLayout(false);
        }

        private MouseEventArgs ToForm(MouseEventArgs e)
        {
            // Adds the panel's offset: with the panel at Left 8, a press at (20,5) on it becomes
            // (28,5) on the form.
            return new MouseEventArgs(e.Button, e.Clicks, e.X + pnl.Left, e.Y + pnl.Top, e.Delta);
        }
    }
}
