/*
 * Holds one PEQ band: the filter parameters Fc, Gain, Q, Type and the Bypass flag. Beside them it
 * keeps view state (selection, mouse state, last drawn rectangle, color) and a caller-owned Tag.
 * It has no logic of its own.
 */
using System.Drawing;

namespace AppControl
{
    /// <summary>
    /// MyEqualizer 的一个 PEQ 频段
    /// </summary>
    public class EqItem
    {
        public string Name { get; set; }

        public string Text { get; set; }

        public int EqIndex { get; set; }

        public uint Fc { get; set; }

        public float Gain { get; set; }

        public float Q { get; set; }

        /// <summary>
        /// 1 为旁通（不计入曲线）
        /// </summary>
        public byte Bypass { get; set; }

        public byte Type { get; set; }

        public bool IsSelect { get; set; }

        public ControlState MouseState { get; set; }

        /// <summary>
        /// 频段按钮最近一次绘制的位置
        /// </summary>
        public RectangleF Rectangle { get; set; }

        public Color BackColor { get; set; }

        public object Tag { get; set; }
    }
}
