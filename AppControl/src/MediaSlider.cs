/*
 * Wraps a single MyNewTrackBar that fills the control and holds all real slider state. Value,
 * range, steps, orientation, ticks, thumb and track appearance are pass-through properties to it.
 * The inner bar's Scroll is re-raised as Scrolled with this control as sender. Its mouse events
 * are replayed through this control's own On* methods, so handlers attached to the slider see
 * them. BackgroundImage stays on the outer control and shows behind the transparent inner bar.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AppControl
{
    /// <summary>
    /// 媒体滑块：内部是一个铺满的 MyNewTrackBar，按钮（滑块）可用图片，双击按钮触发 ButtonDoubleClick。
    /// 只有用户操作使值真的改变时才触发 Scrolled，代码设置 Value 不触发。
    /// 动画、阴影、飞出提示等外观属性只保存不绘制。
    /// </summary>
    public class MediaSlider : UserControl
    {
        /// <summary>
        /// Has the same signature as EventHandler and serves as the type of Scrolled.
        /// </summary>
        public delegate void ScrollDelegate(object sender, EventArgs e);

        /// <summary>
        /// Each of these enums has one member and only types the stored appearance properties
        /// further down.
        /// </summary>
        public enum AnimateSpeed
        {
            Average
        }

        public enum ButtonType
        {
            Rounded
        }

        public enum FlyOutStyle
        {
            Normal
        }

        public enum TickMode
        {
            Normal
        }

        public enum TrackType
        {
            Rounded
        }

        /// <summary>
        /// Created with the control and never replaced, so every forwarding property can read it
        /// without a null check.
        /// </summary>
        private readonly MyNewTrackBar _bar = new MyNewTrackBar();

        public MediaSlider()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true);
            // A transparent inner bar lets this control's BackColor and BackgroundImage show
            // behind the track.
            _bar.BackColor = Color.Transparent;
            // Docking to fill keeps the inner bar sized with this control as it is resized.
            _bar.Dock = DockStyle.Fill;
            // Image thumbs are on by default; DrowImageButton turns them off in favor of
            // ButtonColor.
            _bar.TrackerImage = true;
            _bar.Scroll += (s, e) => { if (Scrolled != null) Scrolled(this, e); };
            // 鼠标事件以本控件的名义转发（内部滑块铺满，坐标相同）
            _bar.MouseDown += (s, e) => OnMouseDown(e);
            _bar.MouseMove += (s, e) => OnMouseMove(e);
            _bar.MouseUp += (s, e) => OnMouseUp(e);
            _bar.MouseWheel += (s, e) => OnMouseWheel(e);
            // Only a double-click inside the inner bar's ThumbRect raises ButtonDoubleClick;
            // double-clicks elsewhere on the track are ignored.
            _bar.MouseDoubleClick += (s, e) =>
            {
                if (_bar.ThumbRect.Contains(e.Location) && ButtonDoubleClick != null) ButtonDoubleClick(this, e);
            };
            Controls.Add(_bar);
        }

        /// <summary>
        /// 用户操作使值改变时触发
        /// </summary>
        public event ScrollDelegate Scrolled;

        /// <summary>
        /// 双击按钮（滑块）时触发
        /// </summary>
        public event EventHandler ButtonDoubleClick;

        /// <summary>
        /// This and the following forwarding properties add no logic of their own; any range checks
        /// or repaints belong to the inner bar.
        /// </summary>
        public int Value
        {
            get { return _bar.Value; }
            set { _bar.Value = value; }
        }

        public int Minimum
        {
            get { return _bar.Minimum; }
            set { _bar.Minimum = value; }
        }

        public int Maximum
        {
            get { return _bar.Maximum; }
            set { _bar.Maximum = value; }
        }

        public int SmallChange
        {
            get { return _bar.SmallChange; }
            set { _bar.SmallChange = value; }
        }

        public int LargeChange
        {
            get { return _bar.LargeChange; }
            set { _bar.LargeChange = value; }
        }

        public Orientation Orientation
        {
            get { return _bar.Orientation; }
            set { _bar.Orientation = value; }
        }

        public TickStyle TickStyle
        {
            get { return _bar.TickStyle; }
            set { _bar.TickStyle = value; }
        }

        public Color TickColor
        {
            get { return _bar.TickColor; }
            set { _bar.TickColor = value; }
        }

        /// <summary>
        /// 选中时按钮显示 ButtonSelectedImage
        /// </summary>
        public bool Selected
        {
            get { return _bar.Activity; }
            set { _bar.Activity = value; }
        }

        /// <summary>
        /// 是否用图片画按钮
        /// </summary>
        public bool DrowImageButton
        {
            get { return _bar.TrackerImage; }
            set { _bar.TrackerImage = value; }
        }

        public Image ButtonNormalImage
        {
            get { return _bar.NormalImage; }
            set { _bar.NormalImage = value; }
        }

        public Image ButtonSelectedImage
        {
            get { return _bar.ActivityImage; }
            set { _bar.ActivityImage = value; }
        }

        public Size ButtonSize
        {
            get { return _bar.TrackerSize; }
            set { _bar.TrackerSize = value; }
        }

        /// <summary>
        /// 不用图片时按钮的颜色
        /// </summary>
        public Color ButtonColor
        {
            get { return _bar.TrackerColor; }
            set { _bar.TrackerColor = value; }
        }

        /// <summary>
        /// 轨道粗细
        /// </summary>
        public int TrackDepth
        {
            get { return _bar.TrackLineHeight; }
            set { _bar.TrackLineHeight = value; }
        }

        public Color TrackBorderColor
        {
            get { return _bar.TrackBorder; }
            set { _bar.TrackBorder = value; }
        }

        public Color TrackFillColor
        {
            get { return _bar.TrackLineColor; }
            set { _bar.TrackLineColor = value; }
        }

        /// <summary>
        /// 轨道上 Minimum 到当前值一段的颜色
        /// </summary>
        public Color TrackProgressColor
        {
            get { return _bar.TrackBarColor; }
            set { _bar.TrackBarColor = value; }
        }

        /// <summary>
        /// 背景图（轨道后面）
        /// </summary>
        public new Bitmap BackgroundImage
        {
            // Reads through the as operator, so an image that is not a Bitmap, set through the
            // base Control property, comes back as null.
            get { return base.BackgroundImage as Bitmap; }
            set { base.BackgroundImage = value; }
        }

        /// <summary>
        /// From here on the properties only store values; changing them does not repaint.
        /// </summary>
        public bool Animated { get; set; }

        public float AnimationSize { get; set; }

        public AnimateSpeed AnimationSpeed { get; set; }

        public Color ButtonAccentColor { get; set; }

        public Color ButtonBorderColor { get; set; }

        public uint ButtonCornerRadius { get; set; }

        public ButtonType ButtonStyle { get; set; }

        public bool ShowButtonOnHover { get; set; }

        public FlyOutStyle SliderFlyOut { get; set; }

        public bool SmoothScrolling { get; set; }

        public TickMode TickType { get; set; }

        public bool TrackShadow { get; set; }

        public Color TrackShadowColor { get; set; }

        public TrackType TrackStyle { get; set; }
    }
}
