using System;
using System.IO;
using System.Drawing.Imaging;

namespace TileMaker
{
    /// <summary>
    /// Contains various functions which don't really fit anywhere else, it's just one great big misc mess.
    /// </summary>
    public static class Miscallenous
    {
        /// <summary>
        /// Provides human-friendly name for a <see cref="PixelFormat"/> value.
        /// </summary>
        /// <param name="format">A value representing a image pixel format.</param>
        /// <returns>A string containing the friendly name.</returns>
        public static string PixelFormatFancy(PixelFormat format)
        {
            // Each named case covers one GDI+ format; Rgb555 and Rgb565 share a label because only
            // the bit split of the channels differs.
            switch (format)
            {
                // Different bit depth formats
                case PixelFormat.Format1bppIndexed:
                    return "1bpp Indexed";

                case PixelFormat.Format4bppIndexed:
                    return "4bpp Indexed";

                case PixelFormat.Format8bppIndexed:
                    return "8bpp Indexed";


                case PixelFormat.Format16bppRgb555:
                case PixelFormat.Format16bppRgb565:
                    return "16bpp RGB";

                case PixelFormat.Format16bppArgb1555:
                    return "16bpp ARGB";

                case PixelFormat.Format16bppGrayScale:
                    return "16bpp Gray";


                case PixelFormat.Format24bppRgb:
                    return "24bpp RGB";


                case PixelFormat.Format32bppRgb:
                    return "32bpp RGB";

                case PixelFormat.Format32bppArgb:
                    return "32bpp ARGB";

                case PixelFormat.Format32bppPArgb: // Premultiplied ARGB
                    return "32bpp Premultiplied ARGB";


                case PixelFormat.Format48bppRgb:
                    return "48bpp RGB";


                case PixelFormat.Format64bppArgb:
                    return "64bpp ARGB";

                case PixelFormat.Format64bppPArgb: // Premultiplied ARGB
                    return "64bpp Premultiplied ARGB";


                // Rare formats won't get friendly names
                default:
                    // Falls back to the enum's own name, so any format not listed still yields a
                    // non-empty string.
                    return "" + format;
            }
        }

        /// <summary>
        /// Calculates the size sum of all files inside a specified directory.
        /// </summary>
        /// <param name="p">The directory path.</param>
        /// <returns>Folder size.</returns>
        public static long GetDirectorySize(string p)
        {
            // Only files directly in the folder are listed; subfolders are neither entered nor
            // counted. An empty folder totals 0.
            string[] files = Directory.GetFiles(p, "*.*");

            long total = 0;

            foreach (string name in files)
            {
                FileInfo info = new FileInfo(name);

                // Length is in bytes, so the result is a byte count.
                total += info.Length;
            }

            // Return total size
            return total;
        }

        /// <summary>
        /// Clearing the lowest set bit leaves zero only when one bit was set, e.g. 256 &amp; 255 ==
        /// 0 but 384 &amp; 383 == 256.
        /// </summary>
        public static Func<ulong, bool> IsPowerOfTwo = x => (x & (x - 1)) == 0;
        /// <summary>
        /// The ulong is widened to double before the remainder is taken; 1024 gives 0, 1000 gives
        /// -24.
        /// </summary>
        public static Func<ulong, bool> DividibleBy512 = x => Math.IEEERemainder(x, 512) == 0;
    }
}
