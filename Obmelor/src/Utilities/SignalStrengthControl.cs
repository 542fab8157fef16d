/*
 * Draws five bars of rising height and fills the first SignalStrength of them green. Setting the
 * value repaints through Invalidate, and double buffering keeps the repaint from flickering.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Obmelor.Utilities
{
    /// <summary>
    /// Five bars, as many of them filled as the signal strength (0 to 5)
    /// </summary>
    public class SignalStrengthControl : UserControl
    {
        private byte _signalStrength;

        public SignalStrengthControl()
        {
            DoubleBuffered = true;
        }

        public byte SignalStrength
        {
            get { return _signalStrength; }
            set
            {
                _signalStrength = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Integer division is used: a Width of 100 gives bars 20 wide, and a Height of 30
            // gives heights of 6, 12, 18, 24 and 30. Each rectangle is inset to leave a gap
            // between bars.
            int width = Width / 5;
            for (int bar = 0; bar < 5; bar++)
            {
                int height = Height * (bar + 1) / 5;
                var rectangle = new Rectangle(bar * width + 1, Height - height, width - 2, height - 1);
                // Any value of 5 or more fills all five bars.
                if (bar < _signalStrength)
                    e.Graphics.FillRectangle(Brushes.ForestGreen, rectangle);
                e.Graphics.DrawRectangle(Pens.Gray, rectangle);
            }
        }
    }
}
