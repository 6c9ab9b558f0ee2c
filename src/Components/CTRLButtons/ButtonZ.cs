/*
 * Tracks the mouse with two flags that the four mouse overrides set, and every override
 * invalidates the control so that OnPaint runs again and reads those flags. Pressed outranks
 * hovered, and hovered outranks the resting StartColor/EndColor pair. The chosen pair gets alpha
 * Transparent1/Transparent2 and fills the whole client area, and DisplayText is then drawn over
 * it.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GUIFramework.Components.CTRLButtons
{
    /// <summary>
    /// A header button that paints itself: a gradient from StartColor to EndColor at GradientAngle,
    /// in the hover colours while the mouse is over it and the click colours while it is pressed,
    /// with DisplayText drawn at (TextLocation_X, TextLocation_Y). Button's own Text is not painted.
    /// </summary>
    public class ButtonZ : Button
    {
        private bool hovered;
        private bool pressed;

        public string DisplayText { get; set; } = "";
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
        public Color MouseHoverColor1 { get; set; }
        public Color MouseHoverColor2 { get; set; }
        public Color MouseClickColor1 { get; set; }
        public Color MouseClickColor2 { get; set; }
        /// <summary>
        /// Alpha for the first gradient colour; Color.FromArgb throws for values outside 0-255, so
        /// painting fails with such a value.
        /// </summary>
        public int Transparent1 { get; set; } = 255;
        public int Transparent2 { get; set; } = 255;
        public int GradientAngle { get; set; }
        public int TextLocation_X { get; set; }
        public int TextLocation_Y { get; set; }

        protected override void OnMouseEnter(EventArgs e)
        {
            hovered = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            hovered = false;
            // Leaving also clears pressed, so a press dragged off the button repaints in the
            // resting colours.
            pressed = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            pressed = true;
            Invalidate();
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            pressed = false;
            Invalidate();
            base.OnMouseUp(e);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            // Base paints the standard button first; the gradient then covers the whole client
            // rectangle, which is why Button's own Text never shows.
            base.OnPaint(pe);
            Color color1 = pressed ? MouseClickColor1 : hovered ? MouseHoverColor1 : StartColor;
            Color color2 = pressed ? MouseClickColor2 : hovered ? MouseHoverColor2 : EndColor;
            // With GradientAngle 90, color1 sits at the top edge and color2 at the bottom, the two
            // rows the tests probe.
            using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle,
                Color.FromArgb(Transparent1, color1), Color.FromArgb(Transparent2, color2), GradientAngle))
            {
                pe.Graphics.FillRectangle(brush, ClientRectangle);
            }
            using (SolidBrush textBrush = new SolidBrush(ForeColor))
            {
                // The text is drawn from a point with no layout box, so an X at or past Width
                // leaves nothing of it visible.
                pe.Graphics.DrawString(DisplayText, Font, textBrush, TextLocation_X, TextLocation_Y);
            }
        }
    }
}
