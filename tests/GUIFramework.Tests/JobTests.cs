/*
 * Each test drives TestForm through the Ui helpers, which show a form, pump its message loop, find
 * controls by name and answer the Exit prompt. WithForm closes the form answering Yes even when
 * the test body fails. Buttons are clicked with PerformClick, and mouse input is raised by calling
 * the protected On... overrides through reflection. Drawn output is read back from DrawToBitmap
 * pixels. Pump with a predicate is used where a state change is expected, and Settle where the
 * check is that nothing changed.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GUIFramework.Components.CTRLButtons;
using Xunit;

namespace GUIFramework.Tests
{
    /// <summary>One test for each of jobs 1-5 and 8, through TestForm as the program opens it.</summary>
    public class JobTests
    {
        [Fact]
        public void Start_OpensTestFormWithItsHeaderAndBorder()
        {
            // Application.Run inside Main blocks until its form closes, so the timer gathers
            // everything about the opened form into these locals and closes it from a tick; the
            // asserts run only after Main returns.
            Form opened = null;
            FormBorderStyle style = FormBorderStyle.Sizable;
            string title = null;
            bool buttonsShown = false;
            Color edge = Color.Empty;
            int ticks = 0;
            // At 100 ms per tick, the 50-tick limit below gives up after about five seconds.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The Visible filter skips a TestForm that exists but is not shown yet.
                opened = Application.OpenForms.OfType<TestForm>().FirstOrDefault(f => f.Visible);
                if (opened == null)
                {
                    // Whatever the start opened instead, end it rather than wait for it.
                    if (++ticks == 50)
                        Application.Exit();
                    return;
                }
                // Disposing the timer stops further ticks, so the checks and the close run once.
                timer.Dispose();
                style = opened.FormBorderStyle;
                title = Ui.Find<Label>(opened, "label_header").Text;
                buttonsShown = new[] { "pictureBox1", "button_minimize", "button_maximize", "button_close" }
                    .All(name => Ui.Find<Control>(opened, name).Visible);
                // Column 0 at mid-height lies in the form's left border, not in the header.
                edge = Ui.Draw(opened).GetPixel(0, opened.Height / 2);
                // Closing with Yes ends Application.Run, which lets Main return to the test.
                Ui.CloseWithYes(opened);
            };
            timer.Start();

            // Runs the program's own Main, so the form checked is the one the start opens, after
            // its visual-styles setup.
            typeof(TestForm).Assembly.EntryPoint.Invoke(null, null);

            Assert.IsType<TestForm>(opened);
            Assert.Equal(FormBorderStyle.None, style);
            Assert.Equal("TestForm", title);
            Assert.True(buttonsShown);
            Assert.Equal(Color.DimGray.ToArgb(), edge.ToArgb());
            Assert.True(opened.IsDisposed);
        }

        [Fact]
        public void CloseButton_AsksAndClosesOnlyOnYes()
        {
            TestForm form = Ui.Open();
            Button close = Ui.Find<Button>(form, "button_close");

            // The answer is armed before the click so that its timer can press the prompt's button
            // while the prompt is open.
            Ui.AnswerExitPrompt("No");
            close.PerformClick();
            // Settle rather than Pump, because the expected outcome is that nothing happens, so
            // there is no state to wait for.
            Ui.Settle();
            Assert.False(form.IsDisposed);
            Assert.True(form.Visible);

            Ui.AnswerExitPrompt("Yes");
            close.PerformClick();
            // Pump returns once the form is disposed, or after five seconds, in which case the
            // assert fails.
            Ui.Pump(() => form.IsDisposed);
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void MaximizeButton_MaximizesNormalAndRestoresOtherStates_UnlessMaximizeBoxIsOff() => Ui.WithForm(form =>
        {
            Button maximize = Ui.Find<Button>(form, "button_maximize");
            Size normal = form.Size;
            // With MaximizeBox off, the button shows Cursors.No and a click must leave the size
            // unchanged.
            form.MaximizeBox = false;
            Assert.Equal(Cursors.No, maximize.Cursor);
            maximize.PerformClick();
            Ui.Settle();
            Assert.Equal(normal, form.Size);

            form.MaximizeBox = true;
            maximize.PerformClick();
            // The maximized size expected is the primary screen's working area, not its full
            // bounds.
            Size screen = Screen.PrimaryScreen.WorkingArea.Size;
            Ui.Pump(() => form.Size == screen);
            Assert.Equal(screen, form.Size);

            Ui.Find<Button>(form, "button_minimize").PerformClick();
            Ui.Pump(() => form.WindowState == FormWindowState.Minimized);
            // From Minimized, maximize must restore the form to Normal rather than maximize it.
            maximize.PerformClick();
            Ui.Pump(() => form.WindowState == FormWindowState.Normal);
            Assert.Equal(FormWindowState.Normal, form.WindowState);
        });

        [Fact]
        public void MinimizeButton_Minimizes_UnlessMinimizeBoxIsOff_AndBothBoxesOffHideBothButtons() => Ui.WithForm(form =>
        {
            Button minimize = Ui.Find<Button>(form, "button_minimize");
            minimize.PerformClick();
            Ui.Pump(() => form.WindowState == FormWindowState.Minimized);
            Assert.Equal(FormWindowState.Minimized, form.WindowState);

            // The form is restored through WindowState directly, so the MinimizeBox check starts
            // from Normal.
            form.WindowState = FormWindowState.Normal;
            Ui.Pump(() => form.WindowState == FormWindowState.Normal);
            form.MinimizeBox = false;
            Assert.Equal(Cursors.No, minimize.Cursor);
            minimize.PerformClick();
            Ui.Settle();
            Assert.Equal(FormWindowState.Normal, form.WindowState);

            // With both boxes off, both header buttons are hidden, although only MaximizeBox
            // changed at this step.
            form.MaximizeBox = false;
            Assert.False(minimize.Visible);
            Assert.False(Ui.Find<Button>(form, "button_maximize").Visible);
        });

        [Fact]
        public void HeaderLeftPress_HandsTheWindowToTheHostMoveLoop_AndEveryPointIsCaption() => Ui.WithForm(form =>
        {
            Panel header = Ui.Find<Panel>(form, "border_header");
            // A left press must write exactly two lines to stderr, the capture release and then a
            // message to this form's handle, formatted in lowercase hex to match.
            Assert.Equal("user32 stand-in: ReleaseCapture()\n"
                + $"user32 stand-in: SendMessage(0x{form.Handle.ToInt64():x}, 0xA1, 2, 0)\n",
                Ui.CaptureStderr(() => Ui.Raise(header, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 300, 15, 0))));
            // A right press at the same point must write nothing.
            Assert.Equal("",
                Ui.CaptureStderr(() => Ui.Raise(header, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, 300, 15, 0))));

            // The message stays in the object array so that reflection writes the by-ref Message
            // back, and hitTest[0] holds the Result afterwards; Invoke dispatches to the form's
            // override.
            object[] hitTest = { Message.Create(form.Handle, 0x0084, IntPtr.Zero, IntPtr.Zero) };
            typeof(Form).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, hitTest);
            Assert.Equal((IntPtr)0x02, ((Message)hitTest[0]).Result);
        });

        [Fact]
        public void HeaderButtons_PaintTheirGradientPerMouseState_AndTheirTextOrSquare() => Ui.WithForm(form =>
        {
            // Distinct colours per state make each paint identifiable; Near allows 16 per channel
            // because the gradient blends even at its edges.
            ButtonZ close = Ui.Find<ButtonZ>(form, "button_close");
            close.StartColor = Color.Red;
            close.EndColor = Color.Blue;
            close.MouseHoverColor1 = close.MouseHoverColor2 = Color.Lime;
            close.MouseClickColor1 = close.MouseClickColor2 = Color.Yellow;
            // Row 0 lies at the gradient's start and row Height-1 at its end.
            Ui.Near(Color.Red, Ui.Draw(close).GetPixel(1, 0));
            Ui.Near(Color.Blue, Ui.Draw(close).GetPixel(1, close.Height - 1));
            Ui.Raise(close, "OnMouseEnter", EventArgs.Empty);
            Ui.Near(Color.Lime, Ui.Draw(close).GetPixel(1, 0));
            Ui.Raise(close, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Ui.Near(Color.Yellow, Ui.Draw(close).GetPixel(1, 0));
            Ui.Raise(close, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            // After MouseUp the mouse is still over the button, so the hover colours return.
            Ui.Near(Color.Lime, Ui.Draw(close).GetPixel(1, 0));
            Ui.Raise(close, "OnMouseLeave", EventArgs.Empty);
            Ui.Near(Color.Red, Ui.Draw(close).GetPixel(1, 0));

            // DisplayText is drawn in white from (TextLocation_X, TextLocation_Y); Button's own Text is not.
            Func<Point[]> white = () =>
            {
                // Each call redraws, so after TextLocation_X changes the next call sees the new
                // paint.
                Bitmap bitmap = Ui.Draw(close);
                return (from x in Enumerable.Range(0, bitmap.Width)
                        from y in Enumerable.Range(0, bitmap.Height)
                        where bitmap.GetPixel(x, y).ToArgb() == Color.White.ToArgb()
                        select new Point(x, y)).ToArray();
            };
            Assert.NotEmpty(white());
            Assert.All(white(), p => Assert.True(p.X >= close.TextLocation_X && p.Y >= close.TextLocation_Y));
            // Moving the text start to Width pushes all of it off the bitmap, so any white left
            // would come from something else, such as Button's Text.
            close.TextLocation_X = close.Width;
            Assert.Empty(white());

            // DrawRectangle includes its right and bottom edges: with Location_X 10 and Width 40
            // the width passed is 20, so the outline spans x 10 to 30, that is Width - Location_X,
            // and the centre stays hollow.
            MaximizeButton maximize = Ui.Find<MaximizeButton>(form, "button_maximize");
            Bitmap square = Ui.Draw(maximize);
            Func<int, int, bool> isWhite = (x, y) => square.GetPixel(x, y).ToArgb() == Color.White.ToArgb();
            Assert.True(isWhite(maximize.Location_X, maximize.Location_Y));
            Assert.True(isWhite(maximize.Width - maximize.Location_X, maximize.Height - maximize.Location_Y));
            Assert.False(isWhite(maximize.Location_X - 1, maximize.Location_Y));
            Assert.False(isWhite(maximize.Width / 2, maximize.Height / 2));
        });
    }
}
