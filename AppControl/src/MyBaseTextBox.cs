/*
 * A TextBox that allows a transparent BackColor and stores an input type plus watermark text and
 * color. This class itself neither filters input nor draws the watermark.
 */
using System.Drawing;
using System.Windows.Forms;

namespace AppControl
{
    /// <summary>
    /// 文本框：可透明背景，水印文字（WaterText/WaterColor）
    /// </summary>
    public class MyBaseTextBox : TextBox
    {
        /// <summary>
        /// 输入内容类型
        /// </summary>
        public enum Inputtype
        {
            Normal,
            Text,
            OnlyText
        }

        public MyBaseTextBox()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public Inputtype InputTypeSet { get; set; }

        public string WaterText { get; set; }

        public Color WaterColor { get; set; }
    }
}
