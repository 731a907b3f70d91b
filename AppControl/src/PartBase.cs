/*
 * Holds one rectangle of a window frame and the bitmap that fills it. DrawSelf stretches the whole
 * bitmap into X, Y, Width and Height, using mirrored edge sampling unless the caller supplies its
 * own ImageAttributes.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace AppControl
{
    /// <summary>
    /// 窗体边框的一块：把背景图拉伸绘制到自己的区域
    /// </summary>
    public class PartBase
    {
        public int X { get; set; }

        public int Y { get; set; }

        public int Width { get; set; }

        public int Height { get; set; }

        public Bitmap BackgroundBitmap { get; set; }

        /// <summary>
        /// 拉伸时边缘按镜像取样，避免与图外的透明像素混色
        /// </summary>
        private static readonly ImageAttributes _edgeAttr = CreateEdgeAttr();

        private static ImageAttributes CreateEdgeAttr()
        {
            var attr = new ImageAttributes();
            attr.SetWrapMode(WrapMode.TileFlipXY);
            return attr;
        }

        public void DrawSelf(Graphics g, ImageAttributes attr)
        {
            // A missing bitmap or an empty or negative area draws nothing instead of failing.
            if (BackgroundBitmap == null || Width <= 0 || Height <= 0) return;
            if (attr == null) attr = _edgeAttr;
            var dest = new Rectangle(X, Y, Width, Height);
            // The source is the full bitmap in pixels, so a 10×10 image drawn into a 40×10 part is
            // stretched four times horizontally.
            g.DrawImage(BackgroundBitmap, dest, 0, 0, BackgroundBitmap.Width, BackgroundBitmap.Height, GraphicsUnit.Pixel, attr);
        }
    }
}
