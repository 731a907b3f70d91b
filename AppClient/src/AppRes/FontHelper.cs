/*
 * Helpers for fonts loaded from embedded bytes: AddMemoryFont hands a PrivateFontCollection a copy
 * in unmanaged memory, and DrawableFamily swaps in an installed family of the same name on Mono.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Runtime.InteropServices;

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
            // Mono is detected by the presence of the Mono.Runtime type; on other runtimes the
            // private family is returned as is.
            if (Type.GetType("Mono.Runtime") == null) return family;
            // The FontFamily constructor throws ArgumentException when no installed font has that
            // name, which keeps the private family.
            try { return new FontFamily(family.Name); }
            catch (ArgumentException) { return family; }
        }

        /// <summary>
        /// GDI+ 在字体集合的整个生命期内都从所给的内存读字体，所以字节复制到 GC 不会移动的非托管内存；
        /// 返回这块内存，集合释放之后由调用方 Marshal.FreeCoTaskMem
        /// </summary>
        public static IntPtr AddMemoryFont(PrivateFontCollection pfc, byte[] bytes)
        {
            IntPtr mem = Marshal.AllocCoTaskMem(bytes.Length);
            Marshal.Copy(bytes, 0, mem, bytes.Length);
            pfc.AddMemoryFont(mem, bytes.Length);
            return mem;
        }
    }
}
