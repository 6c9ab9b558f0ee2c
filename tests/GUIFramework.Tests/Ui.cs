using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The forms share one display and one window manager, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GUIFramework.Tests
{
    /// <summary>
    /// Drives a form as a user would: finds its controls by name, lets its messages run, answers
    /// the exit prompt by pressing one of its buttons, and reads what a control draws.
    /// </summary>
    internal static class Ui
    {
        public static TestForm Open()
        {
            TestForm form = new TestForm();
            form.Show();
            Pump(() => form.Visible);
            return form;
        }

        /// <summary>Runs test on a shown TestForm, then closes it, answering Yes.</summary>
        public static void WithForm(Action<TestForm> test)
        {
            TestForm form = Open();
            try
            {
                test(form);
            }
            finally
            {
                CloseWithYes(form);
            }
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>Runs the message loop until done() holds, for at most five seconds.</summary>
        public static void Pump(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < 5000)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>Gives the window manager a second to act on what was asked of it.</summary>
        public static void Settle()
        {
            Stopwatch watch = Stopwatch.StartNew();
            Pump(() => watch.ElapsedMilliseconds > 1000);
        }

        /// <summary>Presses the button named answer on the next exit prompt, once it is open.</summary>
        public static void AnswerExitPrompt(string answer)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Exit");
                if (box == null)
                    return;
                timer.Dispose();
                box.Controls.OfType<Button>().Single(b => b.Text == answer).PerformClick();
            };
            timer.Start();
        }

        public static void CloseWithYes(Form form)
        {
            AnswerExitPrompt("Yes");
            form.Close();
        }

        public static Bitmap Draw(Control control)
        {
            Bitmap bitmap = new Bitmap(control.Width, control.Height);
            control.DrawToBitmap(bitmap, new Rectangle(Point.Empty, control.Size));
            return bitmap;
        }

        /// <summary>What the screen shows of the form, once the window manager has settled.</summary>
        public static Bitmap Shot(Form form)
        {
            Settle();
            Bitmap bitmap = new Bitmap(form.Width, form.Height);
            using (Graphics graphics = Graphics.FromImage(bitmap))
                graphics.CopyFromScreen(form.Location, Point.Empty, form.Size);
            return bitmap;
        }

        public static void Near(Color expected, Color actual)
        {
            Assert.True(Math.Abs(expected.R - actual.R) <= 16 && Math.Abs(expected.G - actual.G) <= 16
                && Math.Abs(expected.B - actual.B) <= 16, $"expected about {expected}, got {actual}");
        }

        /// <summary>Calls a protected On... method, as the control's own input would.</summary>
        public static void Raise(Control control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(control, new object[] { e });
        }

        [DllImport("libc")] private static extern int dup(int fd);
        [DllImport("libc")] private static extern int dup2(int fd, int fd2);
        [DllImport("libc")] private static extern int close(int fd);

        /// <summary>What native code writes to stderr (fd 2) while action runs.</summary>
        public static string CaptureStderr(Action action)
        {
            string path = Path.GetTempFileName();
            using (FileStream file = File.OpenWrite(path))
            {
                int saved = dup(2);
                dup2((int)file.SafeFileHandle.DangerousGetHandle(), 2);
                try
                {
                    action();
                }
                finally
                {
                    dup2(saved, 2);
                    close(saved);
                }
            }
            string written = File.ReadAllText(path);
            File.Delete(path);
            return written;
        }
    }
}
