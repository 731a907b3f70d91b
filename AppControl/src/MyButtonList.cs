/*
 * Draws a horizontal row of items from the public Items list and tracks one selection by index.
 * ItemRect lays out visible items left to right and is used by both OnPaint and OnMouseClick, so
 * drawing and hit testing agree. The SelectedIndex setter is the single place that changes the
 * selection, and it keeps every item's IsSelect in step. OnMouseClick calls that setter and then
 * raises the event.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace AppControl
{
    /// <summary>
    /// 一排单选图片按钮。点选可用的另一项时触发 SelectedIndexChanged；
    /// 代码设置 SelectedIndex/SelectedName 不触发。
    /// </summary>
    public class MyButtonList : Control
    {
        /// <summary>
        /// Callers add and remove items directly; changing the list raises nothing and does not
        /// repaint by itself.
        /// </summary>
        private readonly List<ButtonItem> _items = new List<ButtonItem>();
        private int _selectedIndex = -1;
        private Size _itemSize = new Size(24, 24);
        private int _itemSpace;
        private Color _borderColor = Color.White;
        private Color _normalColor = SystemColors.Control;
        private Color _selectColor = SystemColors.Highlight;
        private bool _drawImage = true;

        public MyButtonList()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw |
                ControlStyles.OptimizedDoubleBuffer | ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>
        /// 用户点选另一项时触发
        /// </summary>
        public event EventHandler SelectedIndexChanged;

        public List<ButtonItem> Items
        {
            get { return _items; }
        }

        /// <summary>
        /// 选中项序号；超出范围为 -1。设置不触发 SelectedIndexChanged
        /// </summary>
        public int SelectedIndex
        {
            // The getter rechecks against Count because items can be removed after selection, so a
            // stale index reads as -1 instead of pointing past the end.
            get { return _selectedIndex < _items.Count ? _selectedIndex : -1; }
            set
            {
                // Any out-of-range value, such as 5 with three items, becomes -1 and clears
                // IsSelect on every item.
                _selectedIndex = value >= 0 && value < _items.Count ? value : -1;
                for (int i = 0; i < _items.Count; i++) _items[i].IsSelect = i == _selectedIndex;
                Invalidate();
            }
        }

        public ButtonItem SelectedItem
        {
            get { return SelectedIndex >= 0 ? _items[SelectedIndex] : null; }
        }

        /// <summary>
        /// 选中名称为该值的项
        /// </summary>
        public string SelectedName
        {
            get { return SelectedItem == null ? null : SelectedItem.Name; }
            // FindIndex gives the first item with that name, or -1 when none matches, which clears
            // the selection.
            set { SelectedIndex = _items.FindIndex(it => it.Name == value); }
        }

        public Size ItemSize
        {
            get { return _itemSize; }
            set { _itemSize = value; Invalidate(); }
        }

        /// <summary>
        /// 项之间的间距
        /// </summary>
        public int ItemSpace
        {
            get { return _itemSpace; }
            set { _itemSpace = value; Invalidate(); }
        }

        /// <summary>
        /// 不画图片（或无图片）时项的边框色
        /// </summary>
        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; Invalidate(); }
        }

        public Color NormalColor
        {
            get { return _normalColor; }
            set { _normalColor = value; Invalidate(); }
        }

        public Color SelectColor
        {
            get { return _selectColor; }
            set { _selectColor = value; Invalidate(); }
        }

        /// <summary>
        /// 为 true 时用项的图片绘制
        /// </summary>
        public bool DrawImage
        {
            get { return _drawImage; }
            set { _drawImage = value; Invalidate(); }
        }

        /// <summary>
        /// 可见项从左到右排列的位置，不可见项为空矩形
        /// </summary>
        private Rectangle ItemRect(int index)
        {
            // x sums the widths and gaps of the visible items before this one. With ItemSize 24
            // wide, ItemSpace 4 and items A visible, B hidden, C visible, C starts at 28 and B
            // gets an empty rectangle.
            int x = 0;
            for (int i = 0; i < index; i++)
                if (_items[i].Visible) x += _itemSize.Width + _itemSpace;
            return _items[index].Visible ? new Rectangle(new Point(x, 0), _itemSize) : Rectangle.Empty;
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button != MouseButtons.Left) return;
            int index = -1;
            for (int i = 0; i < _items.Count; i++)
                if (ItemRect(i).Contains(e.Location)) index = i;
            // Clicks on empty space, on the item already selected or on a disabled item change
            // nothing and raise no event.
            if (index < 0 || index == SelectedIndex || !_items[index].Enable) return;
            // The index is set before the event is raised, so handlers read the new SelectedIndex
            // and SelectedItem.
            SelectedIndex = index;
            if (SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            for (int i = 0; i < _items.Count; i++)
            {
                ButtonItem item = _items[i];
                Rectangle r = ItemRect(i);
                if (r.IsEmpty) continue;
                bool selected = i == SelectedIndex;
                // 不可用的项画 ImageEnable，优先于选中状态
                Image img = !item.Enable ? item.ImageEnable : selected ? item.ImageSelected : item.ImageNormal;
                // With image drawing off, or when the chosen image is null, the item falls back to
                // a filled box with a border and a centered label.
                if (_drawImage && img != null)
                {
                    g.DrawImage(img, r);
                    continue;
                }
                using (var brush = new SolidBrush(selected ? _selectColor : _normalColor)) g.FillRectangle(brush, r);
                ControlPaint.DrawBorder(g, r, _borderColor, ButtonBorderStyle.Solid);
                // Text is shown, or Name when Text is null; disabled items use the system gray
                // text color.
                TextRenderer.DrawText(g, item.Text ?? item.Name, Font, r, item.Enable ? ForeColor : SystemColors.GrayText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            }
        }
    }
}
