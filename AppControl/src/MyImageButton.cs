/*
 * A PictureBox used as a button. Mouse enter, leave, press and release update the hover and
 * pressed flags, and ShowState then picks the matching image through the overridable StateImage
 * and assigns it to Image. Its own IsEnabled flag, separate from Control.Enabled, selects the
 * disabled image, greys the text and swallows clicks. Text is drawn over the image with its
 * alignment mapped from ContentAlignment, and a click can set the owning form's DialogResult.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AppControl
{
    /// <summary>
    /// 图片按钮：按鼠标状态切换图片，图片上绘制文字
    /// </summary>
    public class MyImageButton : PictureBox
    {
        private Image _normalImage;
        private Image _hoverImage;
        private Image _downImage;
        private Image _disEnableImage;
        private bool _isEnabled = true;
        private bool _hover;
        private bool _down;
        private Color _fontColor = SystemColors.ControlText;
        private ContentAlignment _textAlign = ContentAlignment.MiddleCenter;
        private string _toolTipText;
        /// <summary>
        /// Created only when a non-empty tip is first set.
        /// </summary>
        private ToolTip _toolTip;

        public MyImageButton()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public Image NormalImage
        {
            get { return _normalImage; }
            set { _normalImage = value; ShowState(); }
        }

        public Image HoverImage
        {
            get { return _hoverImage; }
            set { _hoverImage = value; ShowState(); }
        }

        public Image DownImage
        {
            get { return _downImage; }
            set { _downImage = value; ShowState(); }
        }

        public Image DisEnableImage
        {
            get { return _disEnableImage; }
            set { _disEnableImage = value; ShowState(); }
        }

        /// <summary>
        /// 为 false 时显示 DisEnableImage，且不响应点击
        /// </summary>
        public bool IsEnabled
        {
            get { return _isEnabled; }
            set { _isEnabled = value; ShowState(); }
        }

        public Color FontColor
        {
            get { return _fontColor; }
            set { _fontColor = value; Invalidate(); }
        }

        public ContentAlignment TextAlign
        {
            get { return _textAlign; }
            set { _textAlign = value; Invalidate(); }
        }

        public string ToolTipText
        {
            get { return _toolTipText; }
            set
            {
                _toolTipText = value;
                // Empty text with no tooltip yet creates nothing; once a tooltip exists, an empty
                // value is still passed on so the old tip is replaced.
                if (string.IsNullOrEmpty(value) && _toolTip == null) return;
                if (_toolTip == null) _toolTip = new ToolTip();
                _toolTip.SetToolTip(this, value);
            }
        }

        /// <summary>
        /// 点击时设为所在窗体的 DialogResult
        /// </summary>
        public DialogResult DialogResult { get; set; }

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; Invalidate(); }
        }

        /// <summary>
        /// 当前状态应显示的图片
        /// </summary>
        protected virtual Image StateImage()
        {
            // Priority is disabled, then pressed, then hover, then normal; a missing state image
            // falls back to NormalImage.
            if (!_isEnabled) return _disEnableImage ?? _normalImage;
            if (_down && _downImage != null) return _downImage;
            if (_hover && _hoverImage != null) return _hoverImage;
            return _normalImage;
        }

        protected void ShowState()
        {
            Image img = StateImage();
            // Image is reassigned only when it differs, but the control is invalidated every time,
            // so the drawn text still repaints.
            if (Image != img) Image = img;
            Invalidate();
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            _hover = true;
            ShowState();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            _hover = false;
            // Leaving while pressed drops the pressed look as well.
            _down = false;
            ShowState();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) { _down = true; ShowState(); }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // A release of any mouse button clears the pressed state.
            _down = false;
            ShowState();
            base.OnMouseUp(e);
        }

        protected override void OnClick(EventArgs e)
        {
            // Returning before base.OnClick means the Click event is not raised at all while
            // IsEnabled is false.
            if (!_isEnabled) return;
            if (DialogResult != DialogResult.None)
            {
                Form f = FindForm();
                // This is set before Click handlers run; on a modal form, setting it closes the
                // form.
                if (f != null) f.DialogResult = DialogResult;
            }
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            if (string.IsNullOrEmpty(Text)) return;
            TextRenderer.DrawText(pe.Graphics, Text, Font, ClientRectangle, _isEnabled ? _fontColor : SystemColors.GrayText, Flags(_textAlign));
        }

        private static TextFormatFlags Flags(ContentAlignment a)
        {
            TextFormatFlags f = TextFormatFlags.SingleLine;
            int v = (int)a;
            // ContentAlignment uses one bit per cell, with each row in its own hex digit. 0x111
            // picks the left column, 0x222 the centre column, 0x007 the top row and 0x070 the
            // middle row. MiddleRight (0x40) therefore gives Right | VerticalCenter.
            if ((v & 0x111) != 0) f |= TextFormatFlags.Left;
            else if ((v & 0x222) != 0) f |= TextFormatFlags.HorizontalCenter;
            else f |= TextFormatFlags.Right;
            if ((v & 0x007) != 0) f |= TextFormatFlags.Top;
            else if ((v & 0x070) != 0) f |= TextFormatFlags.VerticalCenter;
            else f |= TextFormatFlags.Bottom;
            return f;
        }
    }
}
