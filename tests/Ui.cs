using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ArithmeticsDrill.Tests
{
    /// <summary>
    /// Drives the windows as a user would: finds controls by name, acts inside modal dialogs and
    /// raises key presses on controls.
    /// </summary>
    static class Ui
    {
        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Runs act once a visible open form matches, from a timer of whatever message loop is
        /// running then (a modal dialog's too).
        /// </summary>
        public static void WhenShown(Func<Form, bool> match, Action<Form> act)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));
                if (form == null) { return; }
                timer.Dispose();
                act(form);
            };
            timer.Start();
        }

        public static void WhenSettingsShown(Action<DrillSettings> act)
        {
            WhenShown(f => f is DrillSettings, f => act((DrillSettings)f));
        }

        /// <summary>Starts the program's main window and a drill through its Start button.</summary>
        public static ArithmeticsDrill StartDrill(Action<DrillSettings> fill)
        {
            var form = new ArithmeticsDrill();
            form.Show();
            Start(form, fill);
            return form;
        }

        public static void Start(ArithmeticsDrill form, Action<DrillSettings> fill)
        {
            WhenSettingsShown(d =>
            {
                fill(d);
                Find<Button>(d, "btnOK").PerformClick();
            });
            Find<Button>(form, "btnStart").PerformClick();
        }

        /// <summary>
        /// Raises the control's KeyPress as a typed character does; true when the control
        /// swallowed the key.
        /// </summary>
        public static bool Key(Control control, char key)
        {
            var e = new KeyPressEventArgs(key);
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(control, new object[] { e });
            return e.Handled;
        }

        /// <summary>The sum of the two operands on show.</summary>
        public static int Sum(ArithmeticsDrill form)
        {
            return int.Parse(Find<Label>(form, "lblCalcNum1").Text) + int.Parse(Find<Label>(form, "lblCalcNum2").Text);
        }

        /// <summary>Types an answer into the drill's box and presses Enter.</summary>
        public static void Answer(ArithmeticsDrill form, string text)
        {
            TextBox box = Find<TextBox>(form, "txtBoxCalcResult");
            box.Text = text;
            Key(box, '\r');
        }

        /// <summary>Runs act on the next message box that opens.</summary>
        public static void WhenMessageBox(Action<Form> act)
        {
            WhenShown(f => !(f is ArithmeticsDrill) && !(f is DrillSettings), act);
        }

        public static string NewUser()
        {
            return "u" + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>Today's log of the user, under the working folder.</summary>
        public static string ReadLog(string user)
        {
            return File.ReadAllText(Path.Combine("logs", user, DateTime.Now.ToString("yyyyMMdd") + ".log"));
        }

        public static void Pump(double seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }
    }

    /// <summary>
    /// Each test starts with logging off in the settings and ends by closing every window it
    /// left open, as a user closes them, so the log writer is released.
    /// </summary>
    public abstract class UiTest : IDisposable
    {
        protected UiTest()
        {
            Utls.saveSettings("LogAllowed", "false");
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Close();
            }
        }
    }
}
