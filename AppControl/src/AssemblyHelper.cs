/*
 * Loads images embedded in this assembly by their full manifest resource name and caches each one
 * by name, so repeated requests return the same Image object. The lock serializes lookups and
 * loading. A missing resource throws FileNotFoundException instead of returning null.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;

namespace AppHelper
{
    /// <summary>
    /// 读取控件库内嵌的皮肤图片
    /// </summary>
    public static class AssemblyHelper
    {
        private static readonly Dictionary<string, Image> _cache = new Dictionary<string, Image>();

        public static Image GetImage(string name)
        {
            lock (_cache)
            {
                Image img;
                if (!_cache.TryGetValue(name, out img))
                {
                    Stream s = Assembly.GetExecutingAssembly().GetManifestResourceStream(name);
                    if (s == null) throw new FileNotFoundException("Embedded image not found", name);
                    img = Image.FromStream(s);
                    _cache[name] = img;
                }
                return img;
            }
        }
    }
}
