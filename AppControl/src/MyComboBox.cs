/*
 * A select-only drop-down drawn by hand: a stretched text-area image, a button on the right, and
 * the selected item's text. Any left press anywhere on the control marks it pressed. It then
 * raises UpDownButtonClick, or, when nobody subscribes and ShowItems is set, builds a throwaway
 * ContextMenuStrip of the items whose clicks write SelectedIndex. SelectedValue, Text, Lines and
 * menu clicks all end in the SelectedIndex setter, which is the one place that repaints and raises
 * SelectedIndexChanged. Items is the live list, so callers can change it without any notification,
 * and the getters tolerate an index left past the end.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace AppControl
{
    /// <summary>
    /// 下拉选择框（只选不编辑）：文本框背景图 + 右侧下拉按钮，点击弹出项列表
    /// </summary>
    public class MyComboBox : Control
    {
        /// <summary>
        /// Live list handed out by Items; editing it neither repaints nor adjusts _selectedIndex,
        /// which is why SelectedIndex re-checks the bound on every read.
        /// </summary>
        private readonly List<Item> _items = new List<Item>();
        private int _selectedIndex = -1;
        /// <summary>
        /// True from a left press until mouse-up or the menu closing; OnPaint uses it to pick
        /// DownImage and the pushed combo button.
        /// </summary>
        private bool _down;
        private Image _textImage;
        private Image _normalImage;
        private Image _downImage;
        private HorizontalAlignment _textAlign = HorizontalAlignment.Left;
        private Color _dropDownColor = SystemColors.Window;
        private int _dropDownWidth = 110;
        private int _itemHeight = 20;
        private bool _showItems = true;
        private bool _itemCheckBox = true;
        private bool _drawImage = true;

        public MyComboBox()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw |
                ControlStyles.OptimizedDoubleBuffer | ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>
        /// 选中项改变时触发（仅在选中项真的改变时）
        /// </summary>
        public event EventHandler SelectedIndexChanged;

        /// <summary>
        /// 按下下拉按钮时触发；有订阅者时由订阅者弹出自己的菜单，不再弹出项列表
        /// </summary>
        public event EventHandler UpDownButtonClick;

        public List<Item> Items
        {
            get { return _items; }
        }

        /// <summary>
        /// 选中项序号，-1 为不选；超出范围按 -1 处理
        /// </summary>
        public int SelectedIndex
        {
            // The stored index can outlive a shrinking list: with 5 items and index 4 selected,
            // removing two items makes this return -1 while _selectedIndex stays 4.
            get { return _selectedIndex < _items.Count ? _selectedIndex : -1; }
            set
            {
                int index = value >= 0 && value < _items.Count ? value : -1;
                // Compared with the effective index, not the stored one, so setting -1 after the
                // list was cleared raises no event even though _selectedIndex still held a stale
                // value.
                if (index == SelectedIndex) return;
                _selectedIndex = index;
                Invalidate();
                // Raised after the repaint request, and reached only when the effective index
                // really changed.
                if (SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty);
            }
        }

        public Item SelectedItem
        {
            get { return SelectedIndex >= 0 ? _items[SelectedIndex] : null; }
        }

        /// <summary>
        /// 选中项的 Value；设置时选中 Value 相等的项（null 不改变选择）
        /// </summary>
        public object SelectedValue
        {
            get { return SelectedItem == null ? null : SelectedItem.Value; }
            set
            {
                if (value == null) return;
                // The static Equals compares boxed value types by value, so a boxed 3 matches a
                // boxed 3. The first match wins, and no match leaves the selection alone.
                int index = _items.FindIndex(it => Equals(it.Value, value));
                if (index >= 0) SelectedIndex = index;
            }
        }

        /// <summary>
        /// 选中项的文本（项的 Text 改了也随之显示）；设置时选中文本相同的项，没有则不选
        /// </summary>
        public override string Text
        {
            // An item whose Text is null shows as an empty string, never null.
            get { return SelectedItem == null ? "" : SelectedItem.Text ?? ""; }
            // FindIndex returns -1 when nothing matches, which the SelectedIndex setter turns into
            // no selection; with duplicate texts the first one is chosen.
            set { SelectedIndex = _items.FindIndex(it => it.Text == value); }
        }

        public string[] Lines
        {
            // Splits the selected item's text on Environment.NewLine; with no selection this gives
            // an empty array rather than one empty line.
            get { return Text.Length == 0 ? new string[0] : Text.Split(new[] { Environment.NewLine }, StringSplitOptions.None); }
            // Joins the lines and selects the item whose Text equals the joined string; null
            // becomes an empty string, which selects only an item whose Text is exactly empty.
            set { Text = value == null ? "" : string.Join(Environment.NewLine, value); }
        }

        public HorizontalAlignment TextAlign
        {
            get { return _textAlign; }
            set { _textAlign = value; Invalidate(); }
        }

        /// <summary>
        /// 只支持 DropDownList 方式（只选不编辑）
        /// </summary>
        public ComboBoxStyle DropDownStyle { get; set; }

        public int DropDownWidth
        {
            get { return _dropDownWidth; }
            set { _dropDownWidth = value; }
        }

        public int ItemHeight
        {
            get { return _itemHeight; }
            set { _itemHeight = value; }
        }

        /// <summary>
        /// 项列表的背景色
        /// </summary>
        public Color DropDownColor
        {
            get { return _dropDownColor; }
            set { _dropDownColor = value; }
        }

        /// <summary>
        /// 项是否带边框（项列表用菜单的样式）
        /// </summary>
        public bool ItemBorder { get; set; }

        /// <summary>
        /// 项列表中选中项打勾
        /// </summary>
        public bool ItemCheckBox
        {
            get { return _itemCheckBox; }
            set { _itemCheckBox = value; }
        }

        /// <summary>
        /// 按下时是否弹出项列表
        /// </summary>
        public bool ShowItems
        {
            get { return _showItems; }
            set { _showItems = value; }
        }

        /// <summary>
        /// 为 false 时不画图片，只画背景色和边框
        /// </summary>
        public bool DrawImage
        {
            get { return _drawImage; }
            set { _drawImage = value; Invalidate(); }
        }

        /// <summary>
        /// 文本区背景图（拉伸）
        /// </summary>
        public Image TextImage
        {
            get { return _textImage; }
            set { _textImage = value; Invalidate(); }
        }

        /// <summary>
        /// 下拉按钮图片
        /// </summary>
        public Image NormalImage
        {
            get { return _normalImage; }
            set { _normalImage = value; Invalidate(); }
        }

        /// <summary>
        /// 下拉按钮按下时的图片
        /// </summary>
        public Image DownImage
        {
            get { return _downImage; }
            set { _downImage = value; Invalidate(); }
        }

        private Rectangle ButtonRect
        {
            get
            {
                // With a drawn NormalImage the button is as wide as that image, capped at the
                // control width. Otherwise it is a square of the control height, so a 120×22
                // control gets a 22-wide button at x = 98.
                int w = _normalImage != null && _drawImage ? Math.Min(_normalImage.Width, Width) : Height;
                return new Rectangle(Width - w, 0, w, Height);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left) return;
            _down = true;
            Invalidate();
            // A subscriber takes over completely, and the built-in item list is not shown even
            // when ShowItems is true.
            if (UpDownButtonClick != null) UpDownButtonClick(this, EventArgs.Empty);
            else if (_showItems) ShowDropDown();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // A release of any mouse button clears the pressed look, not only the left one.
            _down = false;
            Invalidate();
        }

        /// <summary>
        /// 在框下方弹出项列表，点选即选中
        /// </summary>
        private void ShowDropDown()
        {
            var menu = new ContextMenuStrip { BackColor = _dropDownColor, ShowImageMargin = true, ShowCheckMargin = _itemCheckBox };
            for (int i = 0; i < _items.Count; i++)
            {
                // Copies the loop variable so each click handler selects its own row rather than
                // the value i holds after the loop ends.
                int index = i;
                var mi = new ToolStripMenuItem(_items[i].Text, _items[i].Image, (s, e) => SelectedIndex = index);
                mi.AutoSize = false;
                mi.Size = new Size(_dropDownWidth, _itemHeight);
                mi.Enabled = _items[i].Enable;
                // The tick follows the effective SelectedIndex, so a stale index past the end
                // checks no row.
                mi.Checked = _itemCheckBox && i == SelectedIndex;
                menu.Items.Add(mi);
            }
            // Closing clears the pressed look. Disposal is posted with BeginInvoke so the menu is
            // not disposed inside its own Closed event, and a fresh menu is built on every press.
            menu.Closed += (s, e) => { _down = false; Invalidate(); BeginInvoke(new MethodInvoker(menu.Dispose)); };
            // Opens one pixel below the control's bottom edge, left-aligned with it.
            menu.Show(this, 0, Height + 1);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle btn = ButtonRect;
            // The text image is stretched over everything to the left of the button.
            if (_drawImage && _textImage != null) g.DrawImage(_textImage, 0, 0, Width - btn.Width, Height);
            Image img = _down && _downImage != null ? _downImage : _normalImage;
            if (_drawImage && img != null) g.DrawImage(img, btn);
            else
            {
                // Whenever the button image is not drawn, this fallback runs: a ForeColor border
                // around the whole control plus the system combo button.
                ControlPaint.DrawBorder(g, ClientRectangle, ForeColor, ButtonBorderStyle.Solid);
                ControlPaint.DrawComboButton(g, btn, _down ? ButtonState.Pushed : ButtonState.Normal);
            }
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis |
                (_textAlign == HorizontalAlignment.Center ? TextFormatFlags.HorizontalCenter :
                 _textAlign == HorizontalAlignment.Right ? TextFormatFlags.Right : TextFormatFlags.Left);
            // The text box runs from x = 2 up to the button's left edge; an ellipsis trims
            // overflow, and a disabled control uses GrayText.
            TextRenderer.DrawText(g, Text, Font, new Rectangle(2, 0, btn.X - 2, Height),
                Enabled ? ForeColor : SystemColors.GrayText, flags);
        }
    }
}
