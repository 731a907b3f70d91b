/*
 * A PictureBox that paints one of three text layouts over its image: a working caption with a
 * block progress bar and a percentage, a single centered text, or an online message above a
 * connect message. The layout and progress setters store their value and call Invalidate, so
 * OnPaint reads the fields directly on the next repaint. The constructor loads an embedded font
 * into a private collection and maps both language keys to that one Font. LangType must hold one
 * of those keys before painting. Dispose releases the font, its collection and the font memory.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
namespace AppClient
{
    public class MyTextScreen : PictureBox
    {
        public MyTextScreen()
        {
            // GetResoruceFont also stores pfc and _fontMem, and Dispose frees only the pair left
            // by the last call.
            Font font = GetResoruceFont(Properties.Resources.fzlth_GBK, 12F, FontStyle.Regular);
            // Both keys point to the same Font object, which is why Dispose disposes only the L001
            // entry.
            _fontList = new Dictionary<string, Font> { { "L001", font }, { "L002", font } };
        }

        /// <summary>
        /// The setter does not invalidate, so a new language appears only at the next repaint.
        /// OnPaint indexes _fontList with this value, so an unknown key throws KeyNotFoundException
        /// and null throws ArgumentNullException.
        /// </summary>
        public string LangType { 
            get{return _langType;} 
            set{_langType=value;}
        }        

        [Browsable(true)]
        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                // Passing false invalidates only this control's own client area, not its child
                // controls.
                this.Invalidate(false);
            }
        }
        #region 续集属性

        private PrivateFontCollection pfc;
        private IntPtr _fontMem;
        Dictionary<string, Font> _fontList;
        string _langType;
        string _onlineText;
        string _connectText;
        string _workingText;
        bool _showBar;
        bool _showBaseText;
        float _value;
        float _maxValue;
        Color _fontColor;

        [Category("附加属性")]
        [Description("在线或者离线时上方显示的文本")]
        public string OnlineText
        {
            get
            {
                return _onlineText;
            }
            set
            {
                _onlineText = value;
                this.Invalidate(false);
            }
        }

        [Description("在线或者离线时下方显示的文本")]
        [Category("附加属性")]
        public string ConnectText
        {
            get
            {
                return _connectText;
            }
            set
            {
                _connectText = value;
                this.Invalidate(false);
            }
        }

        [Category("附加属性")]
        [Description("进度条上方提示工作的内容")]
        public string WorkingText
        {
            get
            {
                return _workingText;
            }
            set
            {
                _workingText = value;
                this.Invalidate(false);
            }
        }

        [Description("指示是否显示连接进度条")]
        [Category("附加属性")]
        public bool ShowBar
        {
            get
            {
                return _showBar;
            }
            set
            {
                _showBar = value;
                this.Invalidate(false);
            }
        }

        [Description("指示是否显示中间文本，程序在查找DSP是用")]
        [Category("附加属性")]
        public bool ShowBaseText
        {
            get
            {
                return _showBaseText;
            }
            set
            {
                _showBaseText = value;
                this.Invalidate(false);
            }
        }

        [Category("附加属性")]
        [Description("进度条值")]
        public float Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
                this.Invalidate(false);
            }
        }

        [Category("附加属性")]
        [Description("进度条最大值")]
        public float MaxValue
        {
            get
            {
                return _maxValue;
            }
            set
            {
                _maxValue = value;
                this.Invalidate(false);
            }
        }

        [Browsable(true)]
        [Description("指示是否只显示大文本")]
        [Category("附加属性")]
        public override Font Font
        {
            get
            {
                return base.Font;
            }
            set
            {
                base.Font = value;
            }
        }

        [Category("附加属性")]
        [Description("文本字体")]
        public Color FontColor
        {
            get
            {
                return _fontColor;
            }
            set
            {
                // Unlike the other setters, this one skips the repaint when the colour is
                // unchanged.
                if (_fontColor == value) return;
                _fontColor = value;
                this.Invalidate();
            }
        }

        #endregion

        /// <summary>
        /// bytes must hold at least one font face, because Families[0] is read. The collection is
        /// kept in pfc and its font memory in _fontMem: the font stops working once its collection
        /// is collected. Both are released at Dispose.
        /// </summary>
        public Font GetResoruceFont(byte[] bytes, float size, FontStyle style)
        {
            pfc = new PrivateFontCollection();
            _fontMem = AppRes.FontHelper.AddMemoryFont(pfc, bytes);
            return new Font(AppRes.FontHelper.DrawableFamily(pfc.Families[0]), size, style);
        }

        protected override void Dispose(bool disposing)
        {
            // The IsDisposed check stops a second Dispose call from freeing the font memory twice.
            // The Font goes first, then the collection that owns its family, then the unmanaged
            // memory that the collection read from.
            if (disposing && !IsDisposed)
            {
                _fontList["L001"].Dispose();
                pfc.Dispose();
                System.Runtime.InteropServices.Marshal.FreeCoTaskMem(_fontMem);
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only one layout is drawn, chosen in this order: ShowBar first, then ShowBaseText, then
        /// the online and connect text. Every branch reads _fontList[LangType], which the
        /// constructor fills for L001 and L002.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            System.Drawing.Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            Brush mBrush = new SolidBrush(_fontColor);
            StringFormat sf = new StringFormat();
            sf.FormatFlags = StringFormatFlags.NoWrap;
            sf.LineAlignment = StringAlignment.Center;
            sf.Alignment = StringAlignment.Center;
            sf.Trimming = StringTrimming.EllipsisCharacter; ;
            sf.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Show;
            // Height / 5 is integer division before it becomes a float, so a 103-pixel-tall
            // control gets a 20-pixel bar.
            if (_showBar)
            {
                //进度条的宽度
                float width = this.Width - 40;
                //进度条的高度
                float progressBarHeight = this.Height / 5;
                // Near alignment keeps the caption starting at the same X (19) as the bar below
                // it.
                sf.Alignment = StringAlignment.Near;

                //显示操作内容
                SizeF szWorking = g.MeasureString(_workingText, _fontList[_langType]);
                // The caption's bottom edge sits 5 pixels above the vertical middle: with Height
                // 100 and a 20-pixel text height, Y = 50 - 20 - 5 = 25.
                RectangleF workingRec = new RectangleF(19, this.Height / 2 - szWorking.Height - 5, szWorking.Width, szWorking.Height);
                g.DrawString(_workingText, _fontList[_langType], mBrush, workingRec, sf);


                //画出进度条
                //根据宽度和高度确定进度条相对窗体居中的Y坐标位置
                RectangleF recProgress = new RectangleF(19, (this.Height- progressBarHeight) / 2 + 10, width, progressBarHeight);
                // The bar is centered vertically, then shifted 10 pixels down to leave room for
                // the caption.
                DrawProgressBar(g, recProgress);

                //显示进度条占比
                String value = (_value / _maxValue).ToString("##0 %");

                //Calculate the width and height of the text
                float txtWidth = e.Graphics.MeasureString(value, _fontList[_langType]).Width;
                // The label comes from Value / MaxValue with the custom format "##0 %", which
                // multiplies by 100: Value 30 and MaxValue 120 give 0.25, shown as "25 %". Its
                // measured size centers it inside recProgress, one pixel lower than the exact
                // middle.
                float txtHeight = e.Graphics.MeasureString(value, _fontList[_langType]).Height;

                //Calculate where to put the text
                RectangleF textRect = new RectangleF((recProgress.Width - txtWidth) / 2 + recProgress.X, (recProgress.Height - txtHeight) / 2 + recProgress.Y + 1, txtWidth, txtHeight);
                // The percentage is drawn in red whatever FontColor is.
                e.Graphics.DrawString(value, _fontList[_langType], Brushes.Red, textRect, sf);
            }
            else if (_showBaseText)
            {
                // An empty Text draws nothing in this layout, leaving only the image.
                if (!String.IsNullOrEmpty(this.Text))
                {
                    SizeF sz = g.MeasureString(this.Text, _fontList[_langType]);
                    // The text is centered in both directions on the control.
                    RectangleF rect = new RectangleF((this.Width - sz.Width) / 2, (this.Height - sz.Height) / 2, sz.Width, sz.Height);
                    g.DrawString(this.Text, _fontList[_langType], mBrush, rect, sf);
                }

            }
            else
            {
                sf.Alignment = StringAlignment.Near;
                SizeF sz = g.MeasureString(_onlineText + "\n\n" + _connectText, _fontList[_langType]);
                RectangleF rect = new RectangleF(19, (this.Height - sz.Height) / 2, sz.Width, sz.Height);
                // The two texts are joined with a blank line between them and drawn as one block,
                // left-aligned at X 19 and centered vertically.
                g.DrawString(_onlineText + "\n\n" + _connectText, _fontList[_langType], mBrush, rect, sf);
            }
            // The brush and format are created anew on every paint, so they are disposed here.
            sf.Dispose();
            mBrush.Dispose();
        }

        /// <summary>
        /// Fills the bar area with 6-pixel blocks and no gaps, starting inside a 1-pixel border.
        /// Neither the border nor the unfilled background is drawn.
        /// </summary>
        private void DrawProgressBar(Graphics g, RectangleF rec)
        {
            float borderWidth = 1;//边框
            float percent = _value / _maxValue;//进度条占百分比

            float width = 6;//宽度
            float space = 0;//间隙

            SolidBrush leftBlock = new SolidBrush(SystemColors.ActiveCaption);//左侧色块颜色


            #region 绘制左侧色块
            //计算出来需要绘制的长度
            float roundNum = (int)((rec.Width - borderWidth * 2) * percent);

            //色块总宽度  色块宽度+色块间隙
            float totalWidth = width + space;
            float left = roundNum / totalWidth * totalWidth;

            //当进度超过99%的时候  让矩形充满，防止无法整除 出现空白
            if (percent > 0.99)
            {
                if (((rec.Width - borderWidth * 2) - left) > 0)
                {
                    left += ((rec.Width - borderWidth * 2) - left) / totalWidth;
                }
            }

            float drawLeft = rec.Left + borderWidth;//绘制起点
            float y = rec.Top + borderWidth;
            float height = rec.Height - borderWidth * 2;

            //计算绘制的长度
            float i = totalWidth;
            // The loop draws one block per whole totalWidth that fits within left. At 99 pixels it
            // draws 16 blocks, covering 96 pixels.
            while (i <= left)
            {
                //进行绘制
                g.FillRectangle(leftBlock, drawLeft, y, width, height);

                drawLeft += totalWidth;
                i += totalWidth;
            }

            //绘制剩余长度
            float total = rec.Right - drawLeft - borderWidth;
            // The leftover strip is filled only when the space to the inner right edge is smaller
            // than one block, which happens only when the blocks nearly reach the end. For
            // example, a 201-pixel bar at full progress draws 33 blocks and then fills the last 1
            // pixel. At 50 % the gap is far larger than one block, so nothing more is drawn.
            if (total > 0 && total<totalWidth)//判断如果还剩余长度 并且少于一个色块长度就绘制
            {
                total = rec.Right - drawLeft - borderWidth;
                if (total > 0)//如果大于零 绘制剩余长度
                {
                    g.FillRectangle(leftBlock, drawLeft, y, total, height);
                }
            }
            #endregion

            // The brush is created on each call, so it is disposed here.
            leftBlock.Dispose();
        }

    }
}
