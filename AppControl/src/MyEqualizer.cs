/*
 * Plots the combined magnitude response of parametric EQ bands and high/low-pass filters on a grid
 * with a logarithmic 20 Hz to 20 kHz axis and a linear dB axis. Callers push parameters through
 * SetEq, SetEqGain and the SetHlp methods, which create items on demand in EqItems and HlpItems
 * and request a repaint. OnPaint draws the grid, then samples GainAt once per pixel column of the
 * plot area, mapping frequency and gain through XOf and YOf. When AllVisible is set, it finally
 * draws a round button per filter and stores that button's rectangle on the item. The gains come
 * from closed-form analog magnitude formulas.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace AppControl
{
    /// <summary>
    /// EQ 曲线图：20Hz-20kHz 对数频率网格上画 PEQ 各段与高通/低通合成的频响曲线，
    /// AllVisible 时在各段和高低通的位置画按钮。
    /// </summary>
    public class MyEqualizer : PictureBox
    {
        public enum EqStyle
        {
            eqHlp
        }

        /// <summary>
        /// Fixed ends of the frequency axis; XOf, the curve sampling in OnPaint and the grid range
        /// check all depend on these two values.
        /// </summary>
        private const float MinFc = 20f;
        private const float MaxFc = 20000f;

        private readonly List<EqItem> _eqItems = new List<EqItem>();
        private readonly List<HlpItem> _hlpItems = new List<HlpItem>();
        /// <summary>
        /// Only the first _peqCount EQ items enter the curve and get buttons, even when EqItems
        /// holds more.
        /// </summary>
        private int _peqCount;
        private int _currEqIndex;
        private bool _allVisible = true;
        private bool _allByPass;
        /// <summary>
        /// The default grid spans +10 to −25 dB in 5 dB steps, so stepping from the bottom reaches
        /// 0 dB and draws that line dark.
        /// </summary>
        private int _maxTickGain = 10;
        private int _minTickGain = -25;
        private int _steptGain = 5;
        private Color _mainCurveColor = Color.Blue;
        private Color _brightLineColor = Color.Gray;
        private Color _darkLineColor = Color.DimGray;
        private Color _tickColor = Color.Black;
        private Color _itemColor = Color.Silver;
        private Color _activeItemColor = Color.Yellow;
        private Color _fontColor = SystemColors.ControlText;
        private Font _textFont = SystemFonts.DefaultFont;
        private Font _btnTextFont = SystemFonts.DefaultFont;
        private Size _eqItemSize = new Size(16, 16);
        private Size _hlpItemSize = new Size(18, 18);

        public MyEqualizer()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public List<EqItem> EqItems
        {
            get { return _eqItems; }
        }

        public List<HlpItem> HlpItems
        {
            get { return _hlpItems; }
        }

        /// <summary>
        /// 参与曲线的 PEQ 段数（EqItems 的前 PeqCount 项）
        /// </summary>
        public int PeqCount
        {
            get { return _peqCount; }
            set { Set(ref _peqCount, value); }
        }

        /// <summary>
        /// 当前段，按钮用 ActiveItemColor 画
        /// </summary>
        public int CurrEqIndex
        {
            get { return _currEqIndex; }
            set { Set(ref _currEqIndex, value); }
        }

        /// <summary>
        /// 是否画各段和高低通的按钮
        /// </summary>
        public bool AllVisible
        {
            get { return _allVisible; }
            set { Set(ref _allVisible, value); }
        }

        /// <summary>
        /// EQ 全部旁通：曲线只含高低通
        /// </summary>
        public bool AllByPass
        {
            get { return _allByPass; }
            set { Set(ref _allByPass, value); }
        }

        public EqStyle FormStyle { get; set; }

        /// <summary>
        /// 网格纵轴上限（dB）
        /// </summary>
        public int MaxTickGain
        {
            get { return _maxTickGain; }
            set { Set(ref _maxTickGain, value); }
        }

        /// <summary>
        /// 网格纵轴下限（dB）
        /// </summary>
        public int MinTickGain
        {
            get { return _minTickGain; }
            set { Set(ref _minTickGain, value); }
        }

        /// <summary>
        /// 横网格线间隔（dB）
        /// </summary>
        public int SteptGain
        {
            get { return _steptGain; }
            set { Set(ref _steptGain, value); }
        }

        /// <summary>
        /// 段增益可调上限（dB）
        /// </summary>
        public int MaxGain { get; set; }

        /// <summary>
        /// 段增益可调下限（dB）
        /// </summary>
        public int MinGain { get; set; }

        public int DecCount { get; set; }

        public int TickStept { get; set; }

        public byte FcPlaces { get; set; }

        public bool ShowPhase { get; set; }

        public int SelectedHlpIndex { get; set; }

        public List<Color> PeqBtnColorList { get; set; }

        /// <summary>
        /// 绘图区到控件四边的留白
        /// </summary>
        public float TableLeft { get; set; }

        public float TableTop { get; set; }

        public float TableRight { get; set; }

        public float TableBottom { get; set; }

        /// <summary>
        /// 是否画坐标刻度文字
        /// </summary>
        public bool IsDrawText { get; set; }

        /// <summary>
        /// 按钮用各项自己的 BackColor（否则用 ItemColor）
        /// </summary>
        public bool ItemDiffColor { get; set; }

        public Color MainCurveColor
        {
            get { return _mainCurveColor; }
            set { Set(ref _mainCurveColor, value); }
        }

        /// <summary>
        /// 普通网格线颜色
        /// </summary>
        public Color BrightLineColor
        {
            get { return _brightLineColor; }
            set { Set(ref _brightLineColor, value); }
        }

        /// <summary>
        /// 十倍频和 0dB 网格线颜色
        /// </summary>
        public Color DarkLineColor
        {
            get { return _darkLineColor; }
            set { Set(ref _darkLineColor, value); }
        }

        /// <summary>
        /// 绘图区边框颜色
        /// </summary>
        public Color TickColor
        {
            get { return _tickColor; }
            set { Set(ref _tickColor, value); }
        }

        public Color ItemColor
        {
            get { return _itemColor; }
            set { Set(ref _itemColor, value); }
        }

        public Color ActiveItemColor
        {
            get { return _activeItemColor; }
            set { Set(ref _activeItemColor, value); }
        }

        public Color FontColor
        {
            get { return _fontColor; }
            set { Set(ref _fontColor, value); }
        }

        public Font TextFont
        {
            get { return _textFont; }
            set { Set(ref _textFont, value); }
        }

        public Font BtnTextFont
        {
            get { return _btnTextFont; }
            set { Set(ref _btnTextFont, value); }
        }

        public Size EqItemSize
        {
            get { return _eqItemSize; }
            set { Set(ref _eqItemSize, value); }
        }

        public Size HlpItemSize
        {
            get { return _hlpItemSize; }
            set { Set(ref _hlpItemSize, value); }
        }

        /// <summary>
        /// Assigns and repaints every time, even when the new value equals the old one.
        /// </summary>
        private void Set<T>(ref T field, T value)
        {
            field = value;
            Invalidate();
        }

        /// <summary>
        /// 设置第 index 段（type 不区分，都按峰值滤波计算；bypass 为 1 时不计入曲线）
        /// </summary>
        public void SetEq(int index, byte type, float fc, float gain, float q, byte bypass)
        {
            EqItem item = Eq(index);
            item.Type = type;
            // Negative frequencies become 0, which GainAt and DrawItems skip; the float is
            // truncated, so 999.7 Hz is stored as 999.
            item.Fc = (uint)Math.Max(0, fc);
            item.Gain = gain;
            item.Q = q;
            item.Bypass = bypass;
            Invalidate();
        }

        public void SetEqGain(int index, float gain)
        {
            Eq(index).Gain = gain;
            Invalidate();
        }

        /// <summary>
        /// 设置高通（horl = "H"）或低通（"L"）的截止频率
        /// </summary>
        public void SetHlpFc(int index, string horl, float fc)
        {
            // Clamped to 0..65535 before the cast so large values saturate instead of wrapping.
            Hlp(index, horl).Fc = (ushort)Math.Max(0, Math.Min(ushort.MaxValue, fc));
            Invalidate();
        }

        /// <summary>
        /// bypass 为 1 时该滤波器不计入曲线
        /// </summary>
        public void SetHlpBypass(int index, string horl, byte bypass)
        {
            Hlp(index, horl).Bypass = bypass;
            Invalidate();
        }

        /// <summary>
        /// 斜率代码：高 4 位为阶数 n（n×6 dB/Oct，高 4 位为 0 时整个代码就是阶数），
        /// 低 4 位为 1 时按 Linkwitz-Riley 计算，否则按 Butterworth
        /// </summary>
        public void SetHlpSlope(int index, string horl, byte slope)
        {
            Hlp(index, horl).Slope = slope;
            Invalidate();
        }

        private EqItem Eq(int index)
        {
            // Grows the list up to index with default items. EqIndex and Name are zero-based and
            // Text is one-based, so SetEq(2, …) on an empty list adds items labelled 1, 2 and 3. A
            // negative index skips the loop, and the list indexer then throws.
            while (_eqItems.Count <= index)
                _eqItems.Add(new EqItem { EqIndex = _eqItems.Count, Name = _eqItems.Count.ToString(), Text = (_eqItems.Count + 1).ToString() });
            return _eqItems[index];
        }

        private HlpItem Hlp(int index, string horl)
        {
            // Items are keyed by index plus the exact HorL string; in GainAt any string other than
            // "H" is treated as a low-pass.
            HlpItem item = _hlpItems.Find(it => it.HlpIndex == index && it.HorL == horl);
            if (item != null) return item;
            item = new HlpItem { HlpIndex = index, HorL = horl, Name = index + "_" + horl, Text = horl };
            _hlpItems.Add(item);
            return item;
        }

        /// <summary>
        /// 频率 f 处的合成增益（dB）
        /// </summary>
        private double GainAt(double f)
        {
            double db = 0;
            if (!_allByPass)
            {
                for (int i = 0; i < _peqCount && i < _eqItems.Count; i++)
                {
                    EqItem it = _eqItems[i];
                    // Bypassed, unset, zero-Q and flat bands add nothing; skipping Q ≤ 0 also
                    // keeps the divisions below finite.
                    if (it.Bypass == 1 || it.Fc <= 0 || it.Q <= 0 || it.Gain == 0) continue;
                    // 模拟峰值滤波器 H(s) = (s² + s·A·w0/Q + w0²) / (s² + s·w0/(A·Q) + w0²)，A = 10^(G/40)
                    double a = Math.Pow(10, it.Gain / 40.0), r = f / it.Fc, d = 1 - r * r;
                    // These are squared magnitudes at s = jω with r = f/Fc. At r = 1 the ratio is
                    // A⁴, so the band reaches exactly its Gain there: 6 dB gives A ≈ 1.413 and
                    // 10·log10(A⁴) = 6 dB. Far from Fc both terms approach d², and the
                    // contribution tends to 0 dB.
                    double num = d * d + Math.Pow(r * a / it.Q, 2), den = d * d + Math.Pow(r / (a * it.Q), 2);
                    db += 10 * Math.Log10(num / den);
                }
            }
            foreach (HlpItem it in _hlpItems)
            {
                // The order comes from the high nibble when that is non-zero, otherwise from the
                // whole byte: 0x21 gives order 2 and 0x03 gives order 3.
                int order = it.Slope >> 4 > 0 ? it.Slope >> 4 : it.Slope;
                if (it.Bypass == 1 || it.Fc <= 0 || order == 0) continue;
                // r is above 1 in the stop band, which is below Fc for a high-pass and above Fc
                // for a low-pass.
                double r = it.HorL == "H" ? it.Fc / f : f / it.Fc;
                // Low nibble 1 uses the Linkwitz–Riley form, about 6.02 dB down at Fc, and any
                // other value uses Butterworth, about 3.01 dB down at Fc. Far into the stop band
                // both fall by 6·order dB per octave.
                db -= (it.Slope & 0x0F) == 1 ? 20 * Math.Log10(1 + Math.Pow(r, order)) : 10 * Math.Log10(1 + Math.Pow(r, 2 * order));
            }
            return db;
        }

        private RectangleF Table
        {
            // The plot area is inset by the four Table margins; the extra −1 keeps the right and
            // bottom edges inside the client area.
            get { return RectangleF.FromLTRB(TableLeft, TableTop, Width - TableRight - 1, Height - TableBottom - 1); }
        }

        private float XOf(double f)
        {
            RectangleF t = Table;
            // The position grows with log10(f/20)/3 of the width, so in a 300-pixel-wide area 200
            // Hz lands 100 pixels and 2 kHz 200 pixels from the left.
            return t.Left + (float)(Math.Log10(f / MinFc) / Math.Log10(MaxFc / MinFc)) * t.Width;
        }

        private float YOf(double db)
        {
            RectangleF t = Table;
            // The range is floored at 1 so equal tick limits cannot divide by zero.
            int range = Math.Max(1, _maxTickGain - _minTickGain);
            // Values outside the tick range are pinned to the top or bottom edge rather than
            // leaving the plot. With +10/−25 and a 350-pixel height, 0 dB maps 100 pixels below
            // the top.
            db = Math.Max(_minTickGain, Math.Min(_maxTickGain, db));
            return t.Top + (float)((_maxTickGain - db) / range) * t.Height;
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            Graphics g = pe.Graphics;
            RectangleF t = Table;
            // Nothing is drawn for a degenerate plot area; this also guarantees at least two
            // points, so points.Length − 1 below is never zero.
            if (t.Width <= 1 || t.Height <= 1) return;
            DrawGrid(g, t);
            var points = new PointF[(int)t.Width + 1];
            for (int i = 0; i < points.Length; i++)
            {
                // Takes one sample per pixel column, spaced geometrically: column 0 is 20 Hz and
                // the last column is 20 kHz, matching XOf.
                double f = MinFc * Math.Pow(MaxFc / MinFc, (double)i / (points.Length - 1));
                points[i] = new PointF(t.Left + i, YOf(GainAt(f)));
            }
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (var pen = new Pen(_mainCurveColor, 2f)) g.DrawLines(pen, points);
            // Buttons go on top of the curve and share its anti-aliasing.
            if (_allVisible) DrawItems(g);
            g.SmoothingMode = SmoothingMode.Default;
        }

        private void DrawGrid(Graphics g, RectangleF t)
        {
            using (var bright = new Pen(_brightLineColor))
            using (var dark = new Pen(_darkLineColor))
            using (var text = new SolidBrush(_fontColor))
            {
                for (int dec = 10; dec <= 10000; dec *= 10)
                {
                    for (int m = 1; m <= 9; m++)
                    {
                        // dec × m walks 10, 20 … 90, 100 … 90000, and the range check keeps only
                        // 20 Hz to 20 kHz; the first line drawn is therefore 20 Hz, and the 10 Hz
                        // decade never appears.
                        float f = dec * m;
                        if (f < MinFc || f > MaxFc) continue;
                        float x = XOf(f);
                        // Decade lines at 100, 1k and 10k are dark; the others are bright.
                        g.DrawLine(m == 1 ? dark : bright, x, t.Top, x, t.Bottom);
                        // Labels appear only at 1, 2 and 5 multiples (20, 50, 100, 200, 500, 1k,
                        // 2k, 5k, 10k, 20k), placed along the bottom edge.
                        if (IsDrawText && (m == 1 || m == 2 || m == 5))
                            g.DrawString(f >= 1000 ? f / 1000 + "k" : f.ToString(), _textFont, text, x + 1, t.Bottom - _textFont.Height);
                    }
                }
                // Steps upward from the lower limit, so 0 dB is dark only when whole steps reach
                // it; a non-positive step draws no horizontal lines instead of looping forever.
                for (int db = _minTickGain; db <= _maxTickGain && _steptGain > 0; db += _steptGain)
                {
                    float y = YOf(db);
                    g.DrawLine(db == 0 ? dark : bright, t.Left, y, t.Right, y);
                    if (IsDrawText) g.DrawString(db + "dB", _textFont, text, t.Left + 1, y);
                }
            }
            // The frame is drawn last so it sits over the ends of the grid lines.
            using (var pen = new Pen(_tickColor)) g.DrawRectangle(pen, t.X, t.Y, t.Width, t.Height);
        }

        /// <summary>
        /// 在各段（Fc, Gain）和高低通（Fc, 0dB）处画按钮，并记下按钮位置
        /// </summary>
        private void DrawItems(Graphics g)
        {
            for (int i = 0; i < _peqCount && i < _eqItems.Count; i++)
            {
                EqItem it = _eqItems[i];
                if (it.Fc <= 0) continue;
                // The current band takes ActiveItemColor ahead of ItemDiffColor. Bypassed bands
                // still get a button at their frequency and gain; only a zero Fc is skipped.
                it.Rectangle = DrawItem(g, it.Fc, it.Gain, _eqItemSize, i == _currEqIndex ? _activeItemColor : ItemDiffColor ? it.BackColor : _itemColor, it.Text);
            }
            foreach (HlpItem it in _hlpItems)
            {
                // Hidden, bypassed or unset high/low-pass items get no button, and those drawn sit
                // on the 0 dB line.
                if (!it.Visible || it.Bypass == 1 || it.Fc <= 0) continue;
                it.Rectangle = DrawItem(g, it.Fc, 0, _hlpItemSize, ItemDiffColor ? it.BackColor : _itemColor, it.Text);
            }
        }

        private RectangleF DrawItem(Graphics g, float fc, float gain, Size size, Color color, string text)
        {
            // The button is centred on its point, and because YOf clamps the gain, an off-scale
            // band's button stays on the plot edge.
            var r = new RectangleF(XOf(fc) - size.Width / 2f, YOf(gain) - size.Height / 2f, size.Width, size.Height);
            using (var brush = new SolidBrush(color)) g.FillEllipse(brush, r);
            if (!string.IsNullOrEmpty(text))
                TextRenderer.DrawText(g, text, _btnTextFont, Rectangle.Round(r), _fontColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPadding);
            // DrawItems stores this rectangle on the item.
            return r;
        }
    }
}
