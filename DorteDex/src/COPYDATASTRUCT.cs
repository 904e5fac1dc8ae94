using System;
using System.Runtime.InteropServices;

namespace DorteDex
{
    /// <summary>
    /// The WM_COPYDATA payload: lpData carries the galnotor://ID/ link.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct COPYDATASTRUCT
    {
        public IntPtr dwData;
        public int cbData;
        [MarshalAs(UnmanagedType.LPStr)]
        public string lpData;
    }
}
