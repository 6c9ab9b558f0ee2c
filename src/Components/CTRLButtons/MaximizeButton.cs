using System.Drawing;
using System.Windows.Forms;

namespace GUIFramework.Components.CTRLButtons
{
    /// <summary>
    /// The header's maximize button: ButtonZ's background, and instead of text a square outline in
    /// ForeColor from (Location_X, Location_Y), as far in from the right and bottom edges.
    /// </summary>
    public class MaximizeButton : ButtonZ
    {
        public int Location_X { get; set; }
        public int Location_Y { get; set; }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            using (Pen pen = new Pen(ForeColor))
            {
                pe.Graphics.DrawRectangle(pen, Location_X, Location_Y, Width - 2 * Location_X, Height - 2 * Location_Y);
            }
        }
    }
}
