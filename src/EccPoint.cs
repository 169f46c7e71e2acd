using System.Runtime.InteropServices;

namespace FWUpdater
{
    /// <summary>
    /// Sequential layout marshals x then y back to back: 24 + 24 = 48 bytes.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
    internal struct EccPoint
    {
        /// <summary>
        /// Marshalled as 24 inline bytes, not a pointer; y starts at offset 24.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 24)]
        public byte[] x;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 24)]
        public byte[] y;
    }
}
