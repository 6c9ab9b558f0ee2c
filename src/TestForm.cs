/*
 * A UIDesign window that asks the user with a Yes/No message box before it closes, whether the
 * close comes from the header button or elsewhere.
 */
using System.Windows.Forms;
using GUIFramework.Properties;

namespace GUIFramework
{
    public partial class TestForm : UIDesign
    {
        public TestForm() : base ()
        {
            InitializeComponent();
        }

        private void TestForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            DialogResult d = MessageBox.Show(this, "Do you want to exit?", "Exit",
               MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (d != DialogResult.Yes)
            {
                // Any answer other than Yes cancels the close.
                e.Cancel = true;
            }
        }
    }
}
