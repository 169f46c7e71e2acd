/*
 * Holds an elliptic-curve point as two 24-byte coordinates laid out in sequence for native
 * interop.
 */
using System.Runtime.InteropServices;

namespace FWUpdater
{
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    internal struct EccPoint
    {
        /// <summary>
        /// Marshaled inline as exactly 24 bytes, so x must hold at least 24 elements.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 24)]
        public byte[] x;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 24)]
        public byte[] y;
    }
}
