/*
 * Checks three Miscallenous helpers: PixelFormatFancy's display names, GetDirectorySize's byte
 * total for one folder, and the power-of-two and divisible-by-512 checks. The folder test builds
 * its own files in a new temporary folder and deletes it afterwards.
 */
using System.IO;
using System.Drawing.Imaging;
using Xunit;

namespace TileMaker.Tests
{
    public class MiscallenousTests
    {
        [Fact]
        public void PixelFormatFancyNamesSharesAndFallsBack()
        {
            Assert.Equal("32bpp Premultiplied ARGB", Miscallenous.PixelFormatFancy(PixelFormat.Format32bppPArgb));
            // Both 16-bit RGB layouts, 555 and 565, are expected to share one name.
            Assert.Equal("16bpp RGB", Miscallenous.PixelFormatFancy(PixelFormat.Format16bppRgb555));
            Assert.Equal("16bpp RGB", Miscallenous.PixelFormatFancy(PixelFormat.Format16bppRgb565));
            // Canonical is expected to come back as its plain enum name.
            Assert.Equal("Canonical", Miscallenous.PixelFormatFancy(PixelFormat.Canonical));
        }

        [Fact]
        public void GetDirectorySizeCountsOnlyFilesDirectlyInTheFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            try
            {
                Assert.Equal(0, Miscallenous.GetDirectorySize(dir));

                File.WriteAllBytes(Path.Combine(dir, "a.png"), new byte[100]);
                File.WriteAllBytes(Path.Combine(dir, "noextension"), new byte[23]);
                Directory.CreateDirectory(Path.Combine(dir, "sub"));
                File.WriteAllBytes(Path.Combine(dir, "sub", "b.png"), new byte[1000]);

                // 100 + 23 = 123: the file with no extension counts, but the 1000-byte file in sub
                // does not.
                Assert.Equal(123, Miscallenous.GetDirectorySize(dir));
            }
            finally
            {
                // Runs even when an assert fails, so the temporary folder is always removed.
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void PowerOfTwoAndDivisibleBy512Checks()
        {
            Assert.True(Miscallenous.IsPowerOfTwo(256));
            // 384 = 256 + 128 has two set bits, so it is not a power of two.
            Assert.False(Miscallenous.IsPowerOfTwo(384));
            Assert.True(Miscallenous.DividibleBy512(1024));
            Assert.False(Miscallenous.DividibleBy512(1000));
        }
    }
}
