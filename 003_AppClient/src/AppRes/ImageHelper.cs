using System.Drawing;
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
            return Image.FromStream(s);
        }
    }
}
