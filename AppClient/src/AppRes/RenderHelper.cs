/*
 * Draws an image stretched over a rectangle while keeping 5-pixel borders unscaled, by cutting
 * source and destination into matching 3×3 grids and drawing each cell.
 */
using System.Drawing;

namespace AppRes
{
    /// <summary>
    /// 绘制可拉伸的背景图片
    /// </summary>
    public static class RenderHelper
    {
        /// <summary>
        /// 把图片拉伸画满 rect，四边各保留 5 像素不拉伸：
        /// nineSlice 为 true 时分九块（四角不变），为 false 时只分左中右三块（高度整体拉伸）
        /// </summary>
        public static void RendererBackground(this Graphics g, Rectangle rect, Image image, bool nineSlice)
        {
            if (image == null) return;
            // With nineSlice false, y is 0, so the top and bottom rows have zero destination
            // height and are skipped, leaving three pieces stretched to the full height.
            int x = 5, y = nineSlice ? 5 : 0;
            int[] sx = { 0, x, image.Width - x, image.Width };
            int[] sy = { 0, y, image.Height - y, image.Height };
            int[] dx = { rect.Left, rect.Left + x, rect.Right - x, rect.Right };
            int[] dy = { rect.Top, rect.Top + y, rect.Bottom - y, rect.Bottom };
            for (int i = 0; i < 3; i++)
            {
                for (int j = 0; j < 3; j++)
                {
                    // This also skips the middle column when rect is narrower than 10 pixels: for
                    // width 8, dx is {0, 5, 3, 8}, so only the outer columns are drawn.
                    if (dx[i + 1] <= dx[i] || dy[j + 1] <= dy[j]) continue;
                    // 用三点（平行四边形）重载：libgdiplus 的矩形重载在一边不拉伸时另一边也不拉伸
                    g.DrawImage(image, new[] { new Point(dx[i], dy[j]), new Point(dx[i + 1], dy[j]), new Point(dx[i], dy[j + 1]) },
                        Rectangle.FromLTRB(sx[i], sy[j], sx[i + 1], sy[j + 1]), GraphicsUnit.Pixel);
                }
            }
        }
    }
}
