using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace AppRes
{
    /// <summary>
    /// 读取程序内嵌的图片，名称为完整资源名，如 "ImageRes.L002.Pages.Online.png"
    /// </summary>
    public static class ImageHelper
    {
        public static Image GetImage(string name)
        {
            Stream s = typeof(ImageHelper).Assembly.GetManifestResourceStream(name);
            if (s == null) throw new FileNotFoundException("Embedded image not found", name);
            Image img = Image.FromStream(s);
            // libgdiplus (Mono) 不在屏幕上画 24 位图（如 JPEG），透明控件叠在其上时也画不出来：换成 32 位的副本
            if (img.PixelFormat != PixelFormat.Format24bppRgb) return img;
            Image copy = new Bitmap(img);
            img.Dispose();
            return copy;
        }
    }
}
