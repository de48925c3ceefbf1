using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

namespace TileMaker
{
    /// <summary>
    /// It's a Label control, but vertial 90 degrees rotated clockwise.
    /// </summary>
    /// <remarks>
    /// Lambdas ruin readable nesting a bit too much.
    /// </remarks>
    public class VerticalLabel : Label
    {
        public VerticalLabel()
        {
        }

        /// <summary>
        /// We need to dispose our custom resources!
        /// </summary>
        /// <param name="disposing">True to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned here, so this only runs if something sets it.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region The classic properties in a Label

        /// <summary>
        /// Indicates to which angle the text should be rotated, note that this doesn't overwrite the base Label class properties.
        /// </summary>
        public int RotateAngle
        {
            get { return m_RotateAngle; }
            // Repaints, which also recomputes the control's size.
            set { m_RotateAngle = value; Invalidate(); }
        }

        /// <summary>
        /// Finally this makes it possible to choose the text without rotating it 90 degrees CW from the designed.
        /// </summary>
        public string NewText
        {
            get { return m_NewText; }
            // Drawing uses this value, not the inherited Text.
            set { m_NewText = value; Invalidate(); }
        }

        #endregion

        /// <summary>
        /// The control resizes itself on every paint to the bounding box of the rotated text.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // unified conversion
            Func<double, double> ToRadians = angle => Math.PI * angle / 180.0;

            // We need something to draw our text with
            Brush bru = new SolidBrush(ForeColor);

            // This will be the object we'll draw
            SizeF txt = e.Graphics.MeasureString(NewText, Font, Parent.Width);

            // We use modded angle in any case
            int mod360 = (RotateAngle % 360 + 360) % 360;

            // If it was 90 degrees, we would want it clockwise, well it's the natural direction
            double rad = ToRadians(mod360);

            // WinForms are told to watch upper left corner, this defines how they matter
            int x = (int)Math.Ceiling(txt.Height * Math.Sin(rad));
            // Projections of the text's width and height onto the axes; at 0 degrees y is the
            // width, w the height, and x and z are 0.
            int y = (int)Math.Ceiling(txt.Width  * Math.Cos(rad));
            int z = (int)Math.Ceiling(txt.Width  * Math.Sin(rad));
            int w = (int)Math.Ceiling(txt.Height * Math.Cos(rad));

            // We need to fit both counter clockwise and clockwise rotated texts
            int boxWidth = Math.Abs(x)+Math.Abs(y);
            // The absolute values keep the rotated box's sides positive in every quadrant.
            int boxHeight = Math.Abs(z)+Math.Abs(w);

            // Finally we need to know how much space we actually need
            Width = boxWidth;
            // At 0 degrees the control is exactly text width by text height.
            Height = boxHeight;

            // Qudrantal text output fitting
            int quadrant = (mod360 >= 0   && mod360 < 90)  ? 1 :
                           (mod360 >= 90  && mod360 < 180) ? 2 :
                           (mod360 >= 180 && mod360 < 270) ? 3 :
                           (mod360 >= 270 && mod360 < 360) ? 4 : 0;
            // mod360 is always in 0..359, so quadrant is always 1 to 4 and the trailing 0 is
            // never chosen.
            int dx = 0, dy = 0;

            // Select the corrrect z-type adjustment for x
            if (quadrant == 1) { dx = Math.Abs(x); } else
            if (quadrant == 2) { dx = boxWidth;    dy = Math.Abs(w);   } else
            if (quadrant == 3) { dx = Math.Abs(y); dy = boxHeight;     } else
            if (quadrant == 4) { dy = Math.Abs(z); }

            // Adjust coordinate space
            e.Graphics.TranslateTransform(dx, dy);

            // Use this transformation
            e.Graphics.RotateTransform(RotateAngle);

            // Draw your text
            e.Graphics.DrawString(NewText, Font, bru, 0, 0);
            bru.Dispose();

            // Raise the paint event
            base.OnPaint(e);
        }

        private System.ComponentModel.IContainer components;

        // Rotation angle value
        private int m_RotateAngle;

        // Custom text value
        private string m_NewText = string.Empty;
    }
}
