/*
 * Adds a skinned title bar to a borderless form. OnPaint draws the close, maximize and minimize
 * buttons from embedded images chosen by hover and press state. The mouse handlers turn presses
 * into window actions or title-bar dragging. _hotButton and _downButton hold button names
 * ("close", "max", "mini") shared between the handlers, and ButtonRect maps a name to its
 * rectangle for the current _sysButton layout. A button acts only when it is pressed and released
 * over the same button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AppHelper;
using AppResource;

namespace AppControl
{
    /// <summary>
    /// 系统按钮组合
    /// </summary>
    public enum ESysButton
    {
        Normal,
        Close_Mini,
        Close
    }

    /// <summary>
    /// 鼠标状态
    /// </summary>
    public enum EMouseState
    {
        Normal,
        Move,
        Down,
        Up
    }

    /// <summary>
    /// 无边框皮肤窗体：绘制并响应标题栏上的系统按钮，拖动标题区移动窗体
    /// </summary>
    public class FormBase : Form
    {
        /// <summary>
        /// Protected so derived forms can choose which buttons appear; the default shows only the
        /// close button.
        /// </summary>
        protected ESysButton _sysButton = ESysButton.Close;

        private const int TitleHeight = 34;
        private string _hotButton;
        private string _downButton;
        private Point _dragStart;
        /// <summary>
        /// Set by a left press in the title band and cleared on any mouse up; while it is set,
        /// OnMouseMove moves the form instead of tracking hover.
        /// </summary>
        private bool _dragging;

        public FormBase()
        {
            base.FormBorderStyle = FormBorderStyle.None;
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        protected virtual Rectangle MaxRect
        {
            // With Width 400 the close button spans x 361 to 400, maximize 333 to 361 and minimize
            // 305 to 333; SysBtnRect spans 305 to 400 and covers all three.
            get { return new Rectangle(Width - 67, 0, 28, 20); }
        }

        protected virtual Rectangle MiniRect
        {
            get { return new Rectangle(Width - 95, 0, 28, 20); }
        }

        protected virtual Rectangle CloseRect
        {
            get { return new Rectangle(Width - 39, 0, 39, 20); }
        }

        protected virtual Rectangle SysBtnRect
        {
            get { return new Rectangle(Width - 95, 0, 95, 20); }
        }

        /// <summary>
        /// 当前显示的系统按钮（名称 close/max/mini）及其区域；Close_Mini 时最小化按钮占最大化按钮的位置
        /// </summary>
        private Rectangle ButtonRect(string name)
        {
            // Without ControlBox no button has an area, so none is drawn or hit.
            if (!ControlBox) return Rectangle.Empty;
            if (name == "close") return CloseRect;
            if (_sysButton == ESysButton.Normal)
                return name == "max" ? MaxRect : MiniRect;
            if (_sysButton == ESysButton.Close_Mini && name == "mini")
                return MaxRect;
            return Rectangle.Empty;
        }

        private string ButtonAt(Point p)
        {
            if (!SysBtnRect.Contains(p)) return null;
            foreach (string name in new[] { "close", "max", "mini" })
                if (ButtonRect(name).Contains(p)) return name;
            return null;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (string name in new[] { "close", "max", "mini" })
            {
                Rectangle rect = ButtonRect(name);
                if (rect.IsEmpty) continue;
                // Pressed wins over hovered, which wins over normal; the state word becomes part
                // of the image's resource name.
                string state = name == _downButton ? "down" : name == _hotButton ? "highlight" : "normal";
                Image img = AssemblyHelper.GetImage(ControlMess.AppStyle + ".SysButton.btn_" + name + "_" + state + ".png");
                if (img != null) e.Graphics.DrawImage(img, rect);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left) return;
            _downButton = ButtonAt(e.Location);
            if (_downButton != null) { Invalidate(SysBtnRect); return; }
            // Dragging starts only in the top 34 pixels and not while the form is maximized.
            if (e.Y < TitleHeight && WindowState == FormWindowState.Normal)
            {
                _dragging = true;
                _dragStart = e.Location;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_dragging)
            {
                // Client coordinates are relative to the form, so adding the offset from the grab
                // point moves the form by the mouse's travel: grabbed at (50,10) and now at
                // (60,12), the form moves 10 right and 2 down.
                Location = new Point(Left + e.X - _dragStart.X, Top + e.Y - _dragStart.Y);
                return;
            }
            string hot = ButtonAt(e.Location);
            // Repaints the button strip only when the hovered button changes, not on every move.
            if (hot != _hotButton)
            {
                _hotButton = hot;
                Invalidate(SysBtnRect);
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (_hotButton == null) return;
            _hotButton = null;
            Invalidate(SysBtnRect);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            _dragging = false;
            string down = _downButton;
            _downButton = null;
            if (down == null) return;
            Invalidate(SysBtnRect);
            // Releasing away from the pressed button cancels it. "max" toggles between maximized
            // and normal, and the remaining "mini" minimizes.
            if (ButtonAt(e.Location) != down) return;
            if (down == "close") Close();
            else if (down == "max")
                WindowState = WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
            else WindowState = FormWindowState.Minimized;
        }
    }
}
