/*
 * Draws a grid of mixer routing cells, with one row per input and one column per output, and a
 * click flips the mute of the matching MixerList entry. Cells are keyed "In{i}-Out{j}".
 * InitilItems rebuilds the Items table for MaxIn by MaxOut cells whenever a size or count property
 * is set. OnPaint lays out each item's rectangle and stores it, and OnMouseUp hit-tests those
 * rectangles. MixerList is filled by the caller and read afresh on every paint and click, while
 * Items copy mute and gain only when they are rebuilt.
 */
using System;
using System.Drawing;
using DevOperate;
using AppRes;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;

namespace AppClient
{
    /// <summary>
    /// 混音器
    /// </summary>
    public partial class MixerControl : UserControl
    {
        /// <summary>
        /// MIXER基本数据
        /// </summary>
        private Image _linkimg = ImageHelper.GetImage("ImageRes.L002.MixerControl.link.png");
        /// <summary>
        /// The link image marks an unmuted route and the mute image a muted one. The enable image
        /// marks a cell with no mixer entry or a cell outside InCount by OutCount.
        /// </summary>
        private Image _muteimg = ImageHelper.GetImage("ImageRes.L002.MixerControl.mute.png");
        private Image _enableimg = ImageHelper.GetImage("ImageRes.L002.MixerControl.enable.png");
        /// <summary>
        /// 用于显示的混音器
        /// </summary>
        public Dictionary<string, ProIOMixer> MixerList = new Dictionary<string, ProIOMixer>();

        public MixerControl()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint |
                ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);

            InitializeComponent();

            // Items are built here while MixerList is still empty, so their mute and volume copies
            // stay at zero until a size or count property is set after the caller fills MixerList.
            this.UpdateStyles();
            //用于操作的控制项
            InitilItems();
        }

        /// <summary>
        /// 控制项缓冲区
        /// </summary>
        private Dictionary<string, MixerItem> _items = new Dictionary<string, MixerItem>();
        public Dictionary<string, MixerItem> Items
        {
            get { return _items; }
        }

        private void InitilItems()
        {
            // Clears and refills Items with MaxIn by MaxOut entries. For example, 6 by 8 gives 48
            // keys, from In0-Out0 to In5-Out7, and each key is unique so Add does not collide.
            // Each item is enabled. Mute and volume are copied only where MixerList has a mixer
            // with that key.
            _items.Clear();
            for (int i = 0; i < this._maxIn; i++)
            {
                for (int j = 0; j < this._maxOut; j++)
                {
                    MixerItem item = new MixerItem()
                    {
                        Name = "In" + i + "-Out" + j,
                    };

                    if (MixerList.ContainsKey(item.Name))
                    {
                        item.Mute = this.MixerList[item.Name].Mixer.Mute;
                        item.Volume = this.MixerList[item.Name].Mixer.Gain;
                    }
                    item.Enable = true;
                    _items.Add(item.Name, item);
                }
            }
        }

        /// <summary>
        /// MaxIn and MaxOut set the grid's size. InCount and OutCount only decide which cells may
        /// show the link or mute image.
        /// </summary>
        private int _maxIn = 6;
        public int MaxIn
        {
            get { return this._maxIn; }
            set
            {
                _maxIn = value;

                InitilItems();
                this.Invalidate(false);
            }
        }
        private int _maxOut = 8;
        public int MaxOut
        {
            get { return this._maxOut; }
            set
            {
                _maxOut = value;
                InitilItems();
                this.Invalidate(false);
            }
        }
        /// <summary>
        /// Rebuilds Items in the same way as MaxIn, although InitilItems does not read the counts.
        /// </summary>
        private int _inCount = 6;
        public int InCount
        {
            get { return this._inCount; }
            set
            {
                _inCount = value;
                InitilItems();
                this.Invalidate(false);
            }
        }
        private int _outCount = 8;
        public int OutCount
        {
            get { return this._outCount; }
            set
            {
                _outCount = value;
                InitilItems();
                this.Invalidate(false);
            }
        }

        private int _itemSpaceX = 5;
        /// <summary>
        /// 项与项的间距(横向)
        /// </summary>
        [Description("项与项之间的横向间隔")]
        public int ItemSpaceX
        {
            get { return _itemSpaceX; }
            set
            {
                _itemSpaceX = value;
                this.Invalidate();
            }
        }

        private int _itemSpaceY = 5;
        /// <summary>
        /// 项与项的间距(纵向)
        /// </summary>
        [Description("项与项之间的纵向间隔")]
        public int ItemSpaceY
        {
            get { return _itemSpaceY; }
            set
            {
                _itemSpaceY = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Changed by a click that toggles a mixer, or by the setter. The setter does not check
        /// that the key exists in Items.
        /// </summary>
        private string _currKey = "In0-Out0";
        [Description("当前路由键")]
        public string CurrKey
        {
            set { this._currKey = value; }
            get { return this._currKey; }
        }


        /// <summary>
        /// Stores each item's rectangle while drawing it, and OnMouseUp tests against these
        /// rectangles, so the grid must be painted before clicks can hit a cell.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            //计算起点坐标
            float xStart = 0, yStart = 0;

            Image image = this._muteimg;

            for (int iIndex = 0; iIndex < this._maxIn; iIndex++)
            {
                for (int iOut = 0; iOut < this._maxOut; iOut++)
                {
                    string key = "In" + iIndex + "-" + "Out" + iOut;

                    if (!this.Items.ContainsKey(key))
                        continue;

                    // Cells start at (0, 0). With a 20-pixel-wide image and ItemSpaceX 5, column 2
                    // starts at x = (5 + 20) * 2 = 50.
                    RectangleF rect = new RectangleF(xStart + (this._itemSpaceX + this._linkimg.Width) * iOut,
                        yStart + (this._itemSpaceY + this._linkimg.Height) * iIndex, this._linkimg.Width, this._linkimg.Height);

                    MixerItem item = this.Items[key];
                    item.Rect = rect;

                    if (iIndex < this._inCount && iOut < this._outCount)
                    {
                        if (this.MixerList.ContainsKey(key))
                        {
                            // A mute of 0 means the route is open. Any other value draws the mute
                            // image.
                            if (this.MixerList[item.Name].Mixer.Mute == 0)
                            {
                                image = this._linkimg;
                            }
                            else
                            {
                                image = this._muteimg;
                            }
                        }
                        else
                        {
                            image = this._enableimg;
                        }
                    }
                    else
                    {
                        image = this._enableimg;
                    }

                    g.DrawImage(image, rect);
                }
            }
        }

        [Description("单击项时触发"), Category("附加属性")]
        public event EventHandler ItemClick;

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Responds to any mouse button. The first item whose rectangle contains the point
            // wins. A hit on a cell with no MixerList entry stops the search without changing
            // CurrKey or raising ItemClick, and a point outside every cell does nothing.
            base.OnMouseUp(e);

            foreach (var key in this.Items.Keys)
            {
                if (!this.Items[key].Rect.Contains(e.Location))
                {
                    continue;
                }

                if (!MixerList.ContainsKey(key))
                    return;

                // Any nonzero mute becomes 0 and 0 becomes 1. Only MixerList changes, and
                // Items[key].Mute keeps its build-time copy.
                MixerList[key].Mixer.Mute = MixerList[key].Mixer.Mute == 0 ? (byte)1 : (byte)0;

                //选定当前路由
                this._currKey = key;
                // Repaints only this control, which now draws the toggled cell's new image.
                this.Invalidate(false);
                if (ItemClick != null)
                {
                    // Handlers get the MouseEventArgs, and CurrKey already names the toggled cell.
                    ItemClick(this, e);
                }
                break;
            }
        }
    }

    /// <summary>
    /// MIXER单元
    /// </summary>
    public class MixerItem
    {
        private string _name;
        /// <summary>
        /// Empty until the first OnPaint. An empty rectangle contains no point, so a click before
        /// then hits nothing.
        /// </summary>
        private RectangleF m_Rect;
        private object m_Tag;

        /// <summary>
        /// 项名
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { this._name = value; }
        }
        /// <summary>
        /// 范围
        /// </summary>
        public RectangleF Rect
        {
            get { return m_Rect; }
            set { m_Rect = value; }
        }
        /// <summary>
        /// 附加数据
        /// </summary>
        public object Tag
        {
            get { return m_Tag; }
            set { m_Tag = value; }
        }

        /// <summary>
        /// 是否静音 0--不静音 1--静音
        /// </summary>
        private byte _mute;
        public byte Mute
        {
            get { return _mute; }
            set { _mute = value; }
        }
        /// <summary>
        /// 路由音量
        /// </summary>
        private float _volume;
        /// <summary>
        /// Copied from the mixer's Gain when Items are rebuilt.
        /// </summary>
        public float Volume
        {
            get { return _volume; }
            set { _volume = value; }
        }
        /// <summary>
        /// 显示的文字
        /// </summary>
        private string _Text;
        /// <summary>
        /// DefaultValue only informs the designer and the serializer. The field still starts null.
        /// </summary>
        [DefaultValue("MixerItem")]
        public string Text
        {
            get { return _Text; }
            set { _Text = value; }
        }
        /// <summary>
        /// 使能
        /// </summary>
        private bool _enable;
        /// <summary>
        /// InitilItems sets this to true for each item it builds.
        /// </summary>
        public bool Enable
        {
            get { return _enable; }
            set { _enable = value; }
        }
    }
}
