/*
 * xUnit tests for the resource accessors: the image and icon properties return non-null values,
 * each non-public static byte array property loads as a font named after it, and switching to
 * fr-FR still returns the same font bytes and non-null images.
 */
using System.Drawing;
using System.Drawing.Text;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using LoneSafe.Properties;
using Xunit;

namespace LoneSafe.Tests
{
    public class ResourcesTests
    {
        [Fact]
        public void ImagesAndIconsReturnTheirTypes()
        {
            Bitmap[] images = { Resources.addusericon, Resources.bin, Resources.bin1, Resources.black, Resources.edit,
                Resources.edit1, Resources.icon, Resources.icon_user, Resources.splash, Resources.splashlog };
            Icon[] icons = { Resources.favico, Resources.logo2 };
            Assert.All(images, Assert.NotNull);
            Assert.All(icons, Assert.NotNull);
        }

        [Fact]
        public void FontBytesLoadAsTheFamilyTheirNameSays()
        {
            // Fonts are found by reflection over every non-public static byte array property, so
            // the count of 27 fails whenever a font resource is added or removed.
            var fonts = typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(p => p.PropertyType == typeof(byte[])).ToList();
            Assert.Equal(27, fonts.Count);
            foreach (var property in fonts)
            {
                var bytes = (byte[])property.GetValue(null);
                // AddMemoryFont takes a raw pointer, so the array is pinned to stop the garbage
                // collector from moving it while GDI+ reads it.
                var pinned = GCHandle.Alloc(bytes, GCHandleType.Pinned);
                try
                {
                    using (var collection = new PrivateFontCollection())
                    {
                        collection.AddMemoryFont(pinned.AddrOfPinnedObject(), bytes.Length);
                        // For example, Lato_Regular gives the prefix Lato, which must begin the
                        // first family's name.
                        Assert.StartsWith(property.Name.Split('_')[0], collection.Families[0].Name);
                    }
                }
                finally
                {
                    pinned.Free();
                }
            }
        }

        [Fact]
        public void CultureWithoutSatelliteFallsBackToNeutral()
        {
            var neutral = Resources.Lato_Regular;
            Resources.Culture = new CultureInfo("fr-FR");
            try
            {
                Assert.Equal(neutral, Resources.Lato_Regular);
                Assert.NotNull(Resources.splash);
                Assert.NotNull(Resources.favico);
            }
            finally
            {
                // Culture is static state shared by all tests, so it is reset even when an
                // assertion throws.
                Resources.Culture = null;
            }
        }
    }
}
