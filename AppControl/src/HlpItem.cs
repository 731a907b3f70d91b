/*
 * Holds one high- or low-pass filter: Fc, the Slope code, the Bypass flag and Type. Beside them it
 * keeps view state (selection, mouse state, last drawn rectangle, color) and a caller-owned Tag.
 * It has no logic of its own.
 */
using System.Drawing;

namespace AppControl
{
    /// <summary>
    /// MyEqualizer 的高通（HorL = "H"）或低通（"L"）滤波器
    /// </summary>
    public class HlpItem
    {
        /// <summary>
        /// Filters start visible; Visible is the only member with a non-default initial value.
        /// </summary>
        private bool _visible = true;

        public string Name { get; set; }

        public string Text { get; set; }

        public string HorL { get; set; }

        public int HlpIndex { get; set; }

        public ushort Fc { get; set; }

        /// <summary>
        /// 斜率代码，见 MyEqualizer.SetHlpSlope
        /// </summary>
        public byte Slope { get; set; }

        /// <summary>
        /// 1 为旁通（不计入曲线）
        /// </summary>
        public byte Bypass { get; set; }

        public byte Type { get; set; }

        public bool IsSelect { get; set; }

        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; }
        }

        public ControlState MouseState { get; set; }

        /// <summary>
        /// 按钮最近一次绘制的位置
        /// </summary>
        public RectangleF Rectangle { get; set; }

        public Color BackColor { get; set; }

        public object Tag { get; set; }
    }
}
