/*
 * Finds every static non-public Bitmap property on Resources and checks that exactly 15 exist and
 * that each returns a Bitmap.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using FWUpdater.Properties;
using Xunit;

namespace FWUpdater.Tests
{
    public class ResourcesTests
    {
        [Fact]
        public void EveryBitmapPropertyLoads()
        {
            PropertyInfo[] bitmaps = typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(p => p.PropertyType == typeof(Bitmap)).ToArray();
            // Adding or removing an image resource changes this count.
            Assert.Equal(15, bitmaps.Length);
            foreach (PropertyInfo property in bitmaps)
                Assert.IsType<Bitmap>(property.GetValue(null));
        }
    }
}
