/*
 * Loads embedded images by manifest resource name and keeps each decoded Image in a shared cache
 * under a lock, so every caller asking for a name gets the same instance, and disposing it would
 * break later callers.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace AppRes
{
    /// <summary>
    /// 读取程序内嵌的图片，名称为完整资源名，如 "ImageRes.L002.Pages.Online.png"；每个名称只解码一次
    /// </summary>
    public static class ImageHelper
    {
        private static readonly Dictionary<string, Image> _cache = new Dictionary<string, Image>();

        public static Image GetImage(string name)
        {
            lock (_cache)
            {
                Image img;
                if (_cache.TryGetValue(name, out img)) return img;
                // The stream is kept open because an Image made by FromStream keeps reading from
                // it; the 32-bit Bitmap copy below does not depend on it.
                Stream s = typeof(ImageHelper).Assembly.GetManifestResourceStream(name);
                // A missing name throws instead of caching null.
                if (s == null) throw new FileNotFoundException("Embedded image not found", name);
                img = Image.FromStream(s);
                // libgdiplus (Mono) 不在屏幕上画 24 位图（如 JPEG），透明控件叠在其上时也画不出来：换成 32 位的副本
                if (img.PixelFormat == PixelFormat.Format24bppRgb)
                {
                    Image copy = new Bitmap(img);
                    img.Dispose();
                    img = copy;
                }
                _cache[name] = img;
                return img;
            }
        }
    }
}
