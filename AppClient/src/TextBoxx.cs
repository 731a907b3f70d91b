/*
 * Wraps a borderless MyBaseTextBox in a user control of fixed height that paints a background
 * image behind it. Text, alignment, lines, colors and read-only state are passed straight through
 * to the inner box, so the inner box holds the real state; the read-only flag is also kept in a
 * field. Events of the inner box are raised again as this control's own: a text change raises
 * TextChanged and then ValueChanged, while focus and click are forwarded only when the control is
 * not read-only. A size change of either the control or the inner box runs the same layout again.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using AppRes;
using System.Drawing;
using AppControl;

namespace AppClient
{
    public partial class TextBoxx : UserControl
    {
        #region 启动加载

        public TextBoxx()
        {
            // Styles are set before the inner box is created and applied with UpdateStyles
            // afterwards; double buffering with all painting done in the paint message keeps the
            // background image from flickering on redraw.
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
            UpdateStyles();

            txt.TextChanged += new EventHandler(txt_TextChanged);
            txt.SizeChanged += new EventHandler(txt_SizeChanged);
            txt.Validated += new EventHandler(txt_Validated);
            txt.GotFocus += new EventHandler(txt_GotFocus);
            txt.LostFocus += new EventHandler(txt_LostFocus);
            // 文本框被单击时发生
            txt.Click += new EventHandler(txt_Click);
            // Runs after InitializeComponent, so this dark gray replaces the transparent
            // background the designer gives the inner box.
            txt.BackColor = Color.FromArgb(61, 59, 60);

        }

        #endregion

        #region 定义变量

        private Image _textimg = ImageHelper.GetImage("ImageRes.L002.UpDownText.text.png");            //背景图片

        /// <summary>
        /// Kept alongside txt.ReadOnly so the focus and click handlers can check it without asking
        /// the inner box.
        /// </summary>
        private bool _readOnly = false;//指示控件是否只读

        #endregion


        #region 公共属性

        [Browsable(true)]
        public override string Text
        {
            set
            {
                // Reads and writes go to the inner box, so the user control's own base Text is not
                // used.
                txt.Text = value;
            }
            get
            {
                return txt.Text;
            }
        }

        public Image TextImage
        {
            set
            {
                _textimg = value;
                // A new image runs the layout again and repaints; Invalidate(false) repaints only
                // this control, not the inner box.
                SetSize();
                Invalidate(false);
            }
            get
            {
                return _textimg;
            }
        }

        [Category("附加属性")]
        [Description("指示应该如何对齐编辑控件的文本。")]
        public virtual HorizontalAlignment TextAlign
        {
            set
            {
                txt.TextAlign = value;
            }
            get
            {
                return txt.TextAlign;
            }
        }

        [Category("附加属性")]
        [Description("此组件的前景色，用于显示文本。")]
        public virtual Color ForeColor
        {
            set
            {
                base.ForeColor = value;
                txt.ForeColor = base.ForeColor;
            }
            get
            {
                return base.ForeColor;
            }
        }

        [Category("附加属性")]
        [Description("此组件的前景色，用于显示文本。")]
        public virtual Color BackColor
        {
            set
            {
                base.BackColor = value;
                txt.BackColor = base.BackColor;
            }
            get
            {
                return base.BackColor;
            }
        }

        [Category("附加属性")]
        [Description("多行编辑中的文本行，作为字符串值的数组。")]
        public virtual string[] Lines
        {
            set
            {
                txt.Lines = value;
            }
            get
            {
                return txt.Lines;
            }
        }

        [Category("附加属性")]
        [Description("指示控件是否只读")]
        public bool ReadOnly
        {
            set
            {
                _readOnly = value;
                txt.ReadOnly = _readOnly;
            }
            get
            {
                return _readOnly;
            }
        }

        #endregion

        #region 内部方法

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            SetSize();
        }

        /// <summary>
        /// Pins the control at 25 pixels high and centers the inner box vertically: with the box 14
        /// high, Top becomes (25 - 14) / 2 = 5, and a control width of 121 gives the box a width of
        /// 113. Setting Height or the box's size can raise the size-change handlers, which call
        /// back here; the second pass assigns the same values, so the calls stop.
        /// </summary>
        private void SetSize()
        {
            txt.Left = 6;
            Height = 25;
            txt.Top = (Height - txt.Height) / 2;
            txt.Width = Width - 8;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.RendererBackground(ClientRectangle, _textimg, true);
        }

        void txt_SizeChanged(object sender, EventArgs e)
        {
            SetSize();
        }

        #endregion

        #region 公共事件

        [Category("附加属性")]
        [Description("控件的值改变时触发")]
        public event EventHandler ValueChanged;

        #endregion

        #region 外部事件

        void txt_Validated(object sender, EventArgs e)
        {
            OnValidated(e);
        }


        /// <summary>
        /// While read-only, focus and click of the inner box are not passed on as this control's
        /// events; Validated and TextChanged are forwarded either way.
        /// </summary>
        void txt_GotFocus(object sender, EventArgs e)
        {
            if (_readOnly)
                return;
            this.OnGotFocus(e);
        }

        void txt_LostFocus(object sender, EventArgs e)
        {
            if (_readOnly)
                return;
            this.OnLostFocus(e);
        }

        void txt_Click(object sender, EventArgs e)
        {
            if (_readOnly)
                return;
            this.OnClick(e);
        }

        void txt_TextChanged(object sender, EventArgs e)
        {
            // A text change in the inner box is this control's text and value change.
            OnTextChanged(e);
            // ValueChanged is raised with this control as sender, after TextChanged, for every
            // change of the inner text, including changes made through the Text or Lines
            // properties.
            if (ValueChanged != null) ValueChanged(this, e);
        }

        #endregion


    }
}
