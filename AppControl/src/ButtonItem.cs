/*
 * Holds the data for one entry of MyButtonList. The list uses Visible for layout, Enable to accept
 * clicks and to choose ImageEnable, and IsSelect to mirror its selection. It draws Text as the
 * label, or Name when Text is null.
 */
using System.Drawing;

namespace AppControl
{
    /// <summary>
    /// MyButtonList 的一项
    /// </summary>
    public class ButtonItem
    {
        /// <summary>
        /// Items start enabled and visible, so a new item is laid out and clickable by default.
        /// </summary>
        private bool _enable = true;
        private bool _visible = true;

        public string Name { get; set; }

        public string Text { get; set; }

        public object Tag { get; set; }

        /// <summary>
        /// 是否选中（由 MyButtonList 维护）
        /// </summary>
        public bool IsSelect { get; set; }

        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; }
        }

        /// <summary>
        /// 为 false 时显示 ImageEnable，且不能被点选
        /// </summary>
        public bool Enable
        {
            get { return _enable; }
            set { _enable = value; }
        }

        public Image ImageNormal { get; set; }

        public Image ImageSelected { get; set; }

        /// <summary>
        /// 不可用时的图片
        /// </summary>
        public Image ImageEnable { get; set; }

        public Image ImageHover { get; set; }

        public Image ImagePressed { get; set; }
    }
}
