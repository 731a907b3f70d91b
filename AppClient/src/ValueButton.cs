/*
 * Adds a selected flag on top of MyImageButton. StateImage returns SelectedImage only while the
 * button is enabled and selected, and the base image otherwise; both setters call ShowState to
 * refresh the look.
 */
using System;
using System.Drawing;

namespace AppClient
{
    /// <summary>
    /// 开关图片按钮：单击先切换 Selected 再触发 Click；选中时显示 SelectedImage，否则显示 NormalImage。
    /// 代码设置 Selected 不触发 Click
    /// </summary>
    public class ValueButton : AppControl.MyImageButton
    {
        private bool _selected;
        private Image _selectedImage;

        public bool Selected
        {
            get { return _selected; }
            set { _selected = value; ShowState(); }
        }

        public Image SelectedImage
        {
            get { return _selectedImage; }
            set { _selectedImage = value; ShowState(); }
        }

        protected override Image StateImage()
        {
            if (IsEnabled && _selected) return _selectedImage;
            return base.StateImage();
        }

        protected override void OnClick(EventArgs e)
        {
            // Toggling before base.OnClick lets Click handlers read the new Selected value; a
            // disabled button does not toggle.
            if (IsEnabled) Selected = !_selected;
            base.OnClick(e);
        }
    }
}
