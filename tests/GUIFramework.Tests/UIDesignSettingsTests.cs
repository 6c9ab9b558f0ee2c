/*
 * Each test shows a TestForm through Ui.WithForm, changes a property that a derived form would
 * set, and checks the header controls, the border panel or the screen pixels straight after.
 * Ui.Shot settles the window manager before it reads the screen.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using GUIFramework.Components.CTRLButtons;
using Xunit;

namespace GUIFramework.Tests
{
    /// <summary>The header and border settings that a derived form makes, on a shown TestForm.</summary>
    public class UIDesignSettingsTests
    {
        [Fact]
        public void HeaderSettings_ReachTheTitleButtonsAndHoverColours() => Ui.WithForm(form =>
        {
            Label title = Ui.Find<Label>(form, "label_header");
            // toolTip1 is a non-public field of UIDesign, so reflection reads it; the title's
            // tooltip must follow Text as well.
            ToolTip tips = (ToolTip)typeof(UIDesign).GetField("toolTip1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
            form.Text = "Settings";
            Assert.Equal("Settings", title.Text);
            Assert.Equal("Settings", tips.GetToolTip(title));

            form.HeaderForeColor = Color.Red;
            foreach (string name in new[] { "button_minimize", "button_maximize", "button_close", "label_header" })
                Assert.Equal(Color.Red, Ui.Find<Control>(form, name).ForeColor);

            ButtonZ close = Ui.Find<ButtonZ>(form, "button_close");
            // The header colour reaches the click end colour unchanged, while the hover colours
            // add 10 per channel, so (0,120,215) gives (10,130,225).
            form.HeaderBackColor = Color.FromArgb(0, 120, 215);
            Assert.Equal(Color.FromArgb(0, 120, 215), Ui.Find<Panel>(form, "border_header").BackColor);
            Assert.Equal(Color.FromArgb(0, 120, 215), close.MouseClickColor2);
            Assert.Equal(Color.FromArgb(10, 130, 225), close.MouseHoverColor1);
            Assert.Equal(Color.FromArgb(10, 130, 225), Ui.Find<ButtonZ>(form, "button_maximize").MouseHoverColor2);
            // WhiteSmoke is (245,245,245), and its hover colour is 10 darker, (235,235,235), so a
            // light header shifts the other way.
            form.HeaderBackColor = Color.WhiteSmoke;
            Assert.Equal(Color.FromArgb(235, 235, 235), close.MouseHoverColor1);

            form.ControlBox = false;
            Assert.False(Ui.Find<Panel>(form, "border_header").Visible);
        });

        [Fact]
        public void BorderSettings_ShowAtOnceAndFollowAResize() => Ui.WithForm(form =>
        {
            // Settle first, so the shown window has been drawn before the colour change is read
            // from the screen.
            Ui.Settle();
            form.BorderBackColor = Color.Red;
            Assert.Equal(Color.Red.ToArgb(), Ui.Shot(form).GetPixel(0, form.Height / 2).ToArgb());

            // A 4-pixel padding puts the header at x 4, which leaves columns 0-3 in the border
            // colour and column 4 not.
            form.FormBorder = new Padding(4);
            Assert.Equal(4, Ui.Find<Panel>(form, "border_header").Left);
            Bitmap shown = Ui.Shot(form);
            Assert.Equal(Color.Red.ToArgb(), shown.GetPixel(3, form.Height / 2).ToArgb());
            Assert.NotEqual(Color.Red.ToArgb(), shown.GetPixel(4, form.Height / 2).ToArgb());

            // Column Width-4 is the first of the four right border columns, so it staying red
            // shows the border repaints after a resize.
            form.Width -= 100;
            Assert.Equal(Color.Red.ToArgb(), Ui.Shot(form).GetPixel(form.Width - 4, form.Height / 2).ToArgb());
        });

        [Fact]
        public void NullIcon_ClearsTheHeaderPicture() => Ui.WithForm(form =>
        {
            PictureBox picture = Ui.Find<PictureBox>(form, "pictureBox1");
            form.Icon = SystemIcons.Information;
            Assert.NotNull(picture.Image);
            form.Icon = null;
            Assert.Null(picture.Image);
        });

        [Fact]
        public void TurningABoxBackOn_ShowsBothButtonsAgain() => Ui.WithForm(form =>
        {
            // Turning both boxes off and then only MaximizeBox back on must show both buttons
            // again.
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            form.MaximizeBox = true;
            Assert.True(Ui.Find<Button>(form, "button_minimize").Visible);
            Assert.True(Ui.Find<Button>(form, "button_maximize").Visible);
        });
    }
}
