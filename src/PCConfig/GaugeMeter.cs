/*
 * Draws a 270-degree dial with the minimum and maximum at its bottom corners and a red needle at
 * the current value. Each property stores its value and calls Invalidate, so every change repaints
 * through OnPaint, and double buffering keeps those repaints from flickering.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PCConfig
{
    /// <summary>
    /// A dial that draws its range and a needle at its value.
    /// </summary>
    public class GaugeMeter : UserControl
    {
        private double minValue;
        private double maxValue = 100;
        private double value;

        public GaugeMeter()
        {
            DoubleBuffered = true;
        }

        public double MinValue
        {
            get { return minValue; }
            set { minValue = value; Invalidate(); }
        }

        public double MaxValue
        {
            get { return maxValue; }
            set { maxValue = value; Invalidate(); }
        }

        public double Value
        {
            get { return value; }
            set { this.value = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The dial is a square 20 pixels smaller than the shorter side; a control 20 pixels or
            // less across paints nothing.
            int side = Math.Min(Width, Height) - 20;
            if (side <= 0)
                return;
            Rectangle dial = new Rectangle((Width - side) / 2, 10, side, side);
            PointF centre = new PointF(dial.X + side / 2f, dial.Y + side / 2f);
            // Angles run clockwise from the positive x axis, so the arc goes from lower left over
            // the top to lower right, leaving a 90-degree gap at the bottom.
            e.Graphics.DrawArc(Pens.Black, dial, 135, 270);
            e.Graphics.DrawString(minValue.ToString("G4"), Font, Brushes.Black, dial.Left, dial.Bottom - 10);
            e.Graphics.DrawString(maxValue.ToString("G4"), Font, Brushes.Black, dial.Right - 40, dial.Bottom - 10);
            double span = maxValue - minValue;
            // The fraction is clamped to 0..1 and is 0 when min equals max; with min 0, max 100
            // and value 25 it is 0.25, giving 202.5 degrees, upper left.
            double part = span == 0 ? 0 : Math.Max(0, Math.Min(1, (value - minValue) / span));
            double angle = (135 + 270 * part) * Math.PI / 180;
            // The needle reaches side / 2.2, just inside the arc's radius of side / 2.
            e.Graphics.DrawLine(new Pen(Color.Red, 3), centre,
                new PointF(centre.X + (float)(Math.Cos(angle) * side / 2.2), centre.Y + (float)(Math.Sin(angle) * side / 2.2)));
        }
    }
}
