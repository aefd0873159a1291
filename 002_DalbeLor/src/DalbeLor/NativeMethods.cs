using System;
using System.Runtime.InteropServices;

namespace DalbeLor
{
    /// <summary>
    /// The Windows calls that GetBitmapFromResources makes to read a bitmap out of a native module.
    /// </summary>
    internal static class NativeMethods
    {
        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        internal static extern IntPtr LoadLibrary(string lpFileName);

        [DllImport("kernel32.dll", SetLastError = true)]
        internal static extern bool FreeLibrary(IntPtr hModule);

        [DllImport("user32.dll")]
        internal static extern IntPtr LoadBitmap(IntPtr hInstance, int lpBitmapName);

        [DllImport("gdi32.dll")]
        internal static extern bool DeleteObject(IntPtr hObject);
    }
}
