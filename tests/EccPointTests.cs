/*
 * Checks that EccPoint marshals to 48 bytes, with the first 24 filling x and the last 24 filling
 * y, and that writing it back reproduces the same bytes.
 */
using System.Linq;
using System.Runtime.InteropServices;
using Xunit;

namespace FWUpdater.Tests
{
    public class EccPointTests
    {
        [Fact]
        public void MarshalsXThenYAcross48Bytes()
        {
            // The values 1 to 48 make every position distinct, so a swapped or shifted field would
            // show.
            byte[] raw = Enumerable.Range(1, 48).Select(i => (byte)i).ToArray();
            Assert.Equal(48, Marshal.SizeOf(typeof(EccPoint)));
            System.IntPtr buffer = Marshal.AllocHGlobal(48);
            try
            {
                Marshal.Copy(raw, 0, buffer, 48);
                EccPoint point = (EccPoint)Marshal.PtrToStructure(buffer, typeof(EccPoint));
                Assert.Equal(raw.Take(24), point.x);
                Assert.Equal(raw.Skip(24), point.y);

                // Zeroing first ensures the final comparison sees only what StructureToPtr wrote.
                Marshal.Copy(new byte[48], 0, buffer, 48);
                Marshal.StructureToPtr(point, buffer, false);
                byte[] back = new byte[48];
                Marshal.Copy(buffer, back, 0, 48);
                Assert.Equal(raw, back);
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }
        }
    }
}
