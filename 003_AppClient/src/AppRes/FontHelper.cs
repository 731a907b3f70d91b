using System;
using System.Drawing;

namespace AppRes
{
    /// <summary>
    /// 内嵌字体的字体族
    /// </summary>
    public static class FontHelper
    {
        /// <summary>
        /// libgdiplus (Mono) 把私有字体族的文字画成方框；系统装有同名字体时改用它，否则仍用私有字体族
        /// </summary>
        public static FontFamily DrawableFamily(FontFamily family)
        {
            if (Type.GetType("Mono.Runtime") == null) return family;
            try { return new FontFamily(family.Name); }
            catch (ArgumentException) { return family; }
        }
    }
}
