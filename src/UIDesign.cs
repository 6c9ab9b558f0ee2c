/*
 * Builds a borderless form that draws its own frame and header. The designer places an icon, a
 * title label and minimize, maximize and close buttons on a panel docked to the top. The
 * new-declared Icon, Text, MinimizeBox, MaximizeBox and ControlBox forward to those controls
 * instead of the system frame. The window moves when WndProc answers hit tests as caption, or when
 * a left press on the header is handed to Windows as a caption press.
 */
using GUIFramework.Components.CTRLButtons;
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace GUIFramework
{
    public partial class UIDesign : Form
    {
        /// <summary>
        /// These are the message and hit-test codes sent in border_header_MouseDown to start a window
        /// move.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        /// <summary>
        /// HT_CAPTION is also the hit-test result that WndProc returns for WM_NCHITTEST.
        /// </summary>
        public const int HT_CAPTION = 0x2;

        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        public UIDesign()
        {
            InitializeComponent();
        }

        protected override void WndProc(ref Message m)
        {
            // Listen for operating system messages
            switch (m.Msg)
            {
                // The WM_NCHITTEST message occurs when the mouse is moved.
                case 0x0084:
                    // Report every point of the form as the caption (HTCAPTION).
                    m.Result = (IntPtr)HT_CAPTION;
                    // Returning before base.WndProc means the form's own surface never reports
                    // resize edges or client hits; child controls receive their own hit tests and
                    // still take clicks.
                    return;
            }

            base.WndProc(ref m);
        }
        bool IsMinimize = true;
        /// <summary>
        /// Starts at 1 pixel per side and gives each side's border width in UIDesign_Paint.
        /// </summary>
        private Padding _BorderPadding = new Padding(1);
        private Color _borderBackColor = Color.DimGray;
        private Color _headerforecolor = Color.Black;
        private Color _headerBackColor = Color.WhiteSmoke;
        /// <summary>
        /// This hides Form.Icon only for code typed as UIDesign or a subclass; setting it through a
        /// Form reference changes the system icon without updating pictureBox1.
        /// </summary>
        public new Icon Icon
        {
            get
            {
                return base.Icon;
            }
            set
            {
                base.Icon = value;
                // A null icon clears the header picture.
                pictureBox1.Image = value?.ToBitmap();
            }
        }

        /// <summary>
        /// Unlike Form.MinimizeBox, false keeps the button on screen with a No cursor, and
        /// button_minimize_Click then ignores clicks.
        /// </summary>
        public new bool MinimizeBox
        {
            get
            {
                return IsMinimize;
            }
            set
            {
                IsMinimize = value;
                if (IsMinimize)
                    button_minimize.Cursor = Cursors.Default;
                else
                    button_minimize.Cursor = Cursors.No;
                CheckControlVisibility();
            }
        }

        bool IsMaximize = true;

        public new bool MaximizeBox
        {
            get
            {
                return IsMaximize;
            }
            set
            {
                IsMaximize = value;
                if (IsMaximize)
                    button_maximize.Cursor = Cursors.Default;
                else
                    button_maximize.Cursor = Cursors.No;
                CheckControlVisibility();
            }
        }

        /// <summary>
        /// Buttons are hidden while both boxes are off, and visible otherwise.
        /// </summary>
        private void CheckControlVisibility()
        {
            // The close button is never touched here, so it stays visible whatever the two flags
            // are.
            button_minimize.Visible = IsMinimize || IsMaximize;
            button_maximize.Visible = IsMinimize || IsMaximize;
        }

        public new string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
                // The header label and its tooltip both repeat the title set through this
                // property.
                label_header.Text = value;
                toolTip1.SetToolTip(label_header, value);
            }
        }

        public Font HeaderFont
        {
            get
            {
                return label_header.Font;
            }
            set
            {
                label_header.Font = value;
            }
        }

        /// <summary>
        /// Hiding border_header removes the icon, the title, all three buttons and the header drag
        /// path together.
        /// </summary>
        public new bool ControlBox
        {
            get
            {
                return border_header.Visible;
            }
            set
            {
                border_header.Visible = value;
            }
        }

        /// <summary>
        /// Padding keeps the docked header inside the border that UIDesign_Paint draws into the same
        /// widths.
        /// </summary>
        public Padding FormBorder
        {
            get
            {
                return _BorderPadding;
            }
            set
            {
                _BorderPadding = value;
                Padding = _BorderPadding;
                // The repaint makes UIDesign_Paint draw the new widths at once.
                Invalidate();
            }

        }

        public Color BorderBackColor
        {
            get
            {
                return _borderBackColor;
            }
            set
            {
                _borderBackColor = value;
                Invalidate();
            }
        }

        private void UIDesign_Paint(object sender, PaintEventArgs e)
        {
            // Each side's width comes from the matching _BorderPadding side, all in one color;
            // with the default Padding(1) this is a 1-pixel DimGray line around ClientRectangle.
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, _borderBackColor, _BorderPadding.Left, ButtonBorderStyle.Solid, _borderBackColor, _BorderPadding.Top, ButtonBorderStyle.Solid, _borderBackColor, _BorderPadding.Right, ButtonBorderStyle.Solid, _borderBackColor, _BorderPadding.Bottom, ButtonBorderStyle.Solid);
        }

        private void UIDesign_Resize(object sender, EventArgs e)
        {
            // The border follows ClientRectangle's edges, so after a size change the whole form is
            // redrawn; Refresh paints at once and Invalidate queues one more paint.
            this.Refresh();
            this.Invalidate();
        }

        private void border_header_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // ReleaseCapture drops the mouse capture the panel took on the press, then
                // WM_NCLBUTTONDOWN with HT_CAPTION makes Windows run its usual title-bar move; the
                // panel is a child window, so WndProc's caption answer does not cover it.
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        public Color HeaderForeColor
        {
            get
            {
                return _headerforecolor;
            }
            set
            {
                _headerforecolor = value;
                button_close.ForeColor = value;
                button_maximize.ForeColor = value;
                button_minimize.ForeColor = value;
                label_header.ForeColor = value;
            }
        }

        public Color HeaderBackColor
        {
            get
            {
                return _headerBackColor;
            }
            set
            {
                _headerBackColor = value;
                border_header.BackColor = value;

                // Start, end and click colors match the header so the buttons blend into it; only
                // the hover colors differ.
                button_close.BackColor = value;
                button_close.StartColor = value;
                button_close.EndColor = value;
                button_close.MouseClickColor1 = value;
                button_close.MouseClickColor2 = value;
                // Each channel shifts by 10, down when it is 245 or more and up otherwise, so it
                // stays within 0 to 255: WhiteSmoke (245,245,245) gives (235,235,235) and
                // (30,120,250) gives (40,130,240). The three-argument FromArgb makes the result
                // opaque.
                button_close.MouseHoverColor1 = Color.FromArgb((value.R >= 245 ? value.R - 10 : value.R + 10), (value.G >= 245 ? value.G - 10 : value.G + 10), (value.B >= 245 ? value.B - 10 : value.B + 10));
                button_close.MouseHoverColor2 = Color.FromArgb((value.R >= 245 ? value.R - 10 : value.R + 10), (value.G >= 245 ? value.G - 10 : value.G + 10), (value.B >= 245 ? value.B - 10 : value.B + 10));
                button_maximize.BackColor = value;
                button_maximize.StartColor = value;
                button_maximize.EndColor = value;
                button_maximize.MouseClickColor1 = value;
                button_maximize.MouseClickColor2 = value;
                button_maximize.MouseHoverColor1 = Color.FromArgb((value.R >= 245 ? value.R - 10 : value.R + 10), (value.G >= 245 ? value.G - 10 : value.G + 10), (value.B >= 245 ? value.B - 10 : value.B + 10));
                button_maximize.MouseHoverColor2 = Color.FromArgb((value.R >= 245 ? value.R - 10 : value.R + 10), (value.G >= 245 ? value.G - 10 : value.G + 10), (value.B >= 245 ? value.B - 10 : value.B + 10));
                button_minimize.BackColor = value;
                button_minimize.StartColor = value;
                button_minimize.EndColor = value;
                button_minimize.MouseClickColor1 = value;
                button_minimize.MouseClickColor2 = value;
                button_minimize.MouseHoverColor1 = Color.FromArgb((value.R >= 245 ? value.R - 10 : value.R + 10), (value.G >= 245 ? value.G - 10 : value.G + 10), (value.B >= 245 ? value.B - 10 : value.B + 10));
                button_minimize.MouseHoverColor2 = Color.FromArgb((value.R >= 245 ? value.R - 10 : value.R + 10), (value.G >= 245 ? value.G - 10 : value.G + 10), (value.B >= 245 ? value.B - 10 : value.B + 10));
            }
        }

        private void button_close_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so a subclass such as TestForm can still cancel it.
            Close();
        }

        private void button_maximize_Click(object sender, EventArgs e)
        {
            // Does nothing while MaximizeBox is false; otherwise toggles between Normal and
            // Maximized.
            if (IsMaximize)
            {
                if (WindowState == FormWindowState.Normal)
                    WindowState = FormWindowState.Maximized;
                else
                    WindowState = FormWindowState.Normal;
            }
        }

        private void UIDesign_Load(object sender, EventArgs e)
        {

        }

        private void button_minimize_Click(object sender, EventArgs e)
        {
            // Ignored while MinimizeBox is false.
            if (IsMinimize)
                WindowState = FormWindowState.Minimized;
        }
    }
}
