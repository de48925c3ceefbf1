/*
 * Checks that VerticalLabel sizes itself to its rotated text by painting it at 0 and 90 degrees
 * and comparing the sizes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace TileMaker.Tests
{
    public class VerticalLabelTests
    {
        [Fact]
        public void SizesItselfToTheRotatedText()
        {
            using (Form form = new Form { Width = 400, Height = 400 })
            using (VerticalLabel label = new VerticalLabel { NewText = "Tile 42/37" })
            {
                form.Controls.Add(label);

                Size flat = Paint(label, 0);
                Size turned = Paint(label, 90);

                Assert.True(flat.Width > flat.Height);
                // At 90 degrees width and height swap, with one pixel of difference either way
                // allowed.
                Assert.InRange(turned.Width - flat.Height, -1, 1);
                Assert.InRange(turned.Height - flat.Width, -1, 1);
            }
        }

        private static Size Paint(VerticalLabel label, int angle)
        {
            label.RotateAngle = angle;
            using (Bitmap bitmap = new Bitmap(400, 400))
            {
                label.DrawToBitmap(bitmap, new Rectangle(0, 0, 400, 400));
            }
            // Size is read only after DrawToBitmap, because the test expects painting to resize
            // the label.
            return label.Size;
        }
    }
}
