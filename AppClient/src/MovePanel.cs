/*
 * Moves the parent form while the panel is dragged with the left button. The press point is
 * recorded in panel coordinates. The panel moves with the form, so each move offsets the form by
 * the current point minus the start. Example: start (10,5), move event at (14,7) shifts the form 4
 * right and 2 down.
 */
using System.Drawing;
using System.Windows.Forms;

namespace AppClient
{
    /// <summary>
    /// 标题栏面板：按住左键拖动时移动所在的（无边框）窗体
    /// </summary>
    public class MovePanel : Panel
    {
        private Point _dragStart;
        private bool _dragging;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left) return;
            _dragging = true;
            _dragStart = e.Location;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Form f = FindForm();
            if (_dragging && f != null)
                f.Location = new Point(f.Left + e.X - _dragStart.X, f.Top + e.Y - _dragStart.Y);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            _dragging = false;
        }
    }
}
