using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;

namespace TileMaker.Example
{
    /// <summary>
    /// Shows each job of the library on an image, a folder and an angle given on the command line.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.WriteLine("Usage: TileMaker.Example.exe <image> <folder> <angle in degrees>");
                return;
            }

            using (Image image = Image.FromFile(args[0]))
            {
                Console.WriteLine("Pixel format: " + Miscallenous.PixelFormatFancy(image.PixelFormat));
                PrintSide("Width", image.Width);
                PrintSide("Height", image.Height);
            }

            Console.WriteLine("Folder size: " + Miscallenous.GetDirectorySize(args[1]) + " bytes");
            Console.WriteLine("New ID: " + UniqueID.GetNewID());

            // The label shows the image's file name, rotated by the angle given
            Form form = new Form { Text = "TileMaker example", Width = 400, Height = 400 };
            form.Controls.Add(new VerticalLabel { NewText = Path.GetFileName(args[0]), RotateAngle = int.Parse(args[2]) });
            Application.Run(form);
        }

        // Prints whether one side of the image is a power of two and divisible by 512
        static void PrintSide(string name, int length)
        {
            Console.WriteLine(name + " " + length + ": power of two " + Miscallenous.IsPowerOfTwo((ulong)length)
                + ", divisible by 512 " + Miscallenous.DividibleBy512((ulong)length));
        }
    }
}
