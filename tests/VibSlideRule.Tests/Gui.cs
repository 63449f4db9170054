using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VibSlideRule.Tests
{
    /// <summary>
    /// Drives the program's own MainWindow the way a user does, under Xvfb.
    /// </summary>
    internal static class Gui
    {
        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// The main window as Program creates it, shown so that its Load and Shown handlers run.
        /// </summary>
        public static MainWindow Start()
        {
            var window = new MainWindow();
            window.Show();
            Application.DoEvents();
            return window;
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, Private).GetValue(owner);
        }

        private static void Raise(Control control, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, Private, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// Types text into a slider's text box and presses Enter.
        /// </summary>
        public static void Type(Slider slider, string text)
        {
            var textBox = Get<TextBox>(slider, "textBox");
            textBox.Text = text;
            Raise(textBox, "OnKeyDown", new KeyEventArgs(Keys.Return));
        }

        public static string Shown(Slider slider)
        {
            return Get<TextBox>(slider, "textBox").Text;
        }

        public static void ClickFixed(Slider slider)
        {
            Raise(Get<CheckBox>(slider, "checkBoxFixed"), "OnClick", EventArgs.Empty);
        }

        /// <summary>
        /// Picks an item of a combo box as a user does.
        /// </summary>
        public static void Pick(MainWindow window, string combo, int index)
        {
            var box = Get<ComboBox>(window, combo);
            box.SelectedIndex = index;
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", Private).Invoke(box, new object[] { EventArgs.Empty });
        }

        public static void SelectTab(MainWindow window, int index)
        {
            Get<TabControl>(window, "tabPageFDS").SelectedIndex = index;
            Application.DoEvents();
        }

        /// <summary>
        /// Runs an action that shows a message box, closes the box and returns its text (null when none was shown).
        /// </summary>
        public static string MessageBoxText(Action action)
        {
            string text = null;
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                    if (box != null)
                    {
                        text = (string)box.GetType().GetField("msgbox_text", Private).GetValue(box);
                        box.Close();
                    }
                };
                timer.Start();
                action();
                timer.Stop();
            }
            return text;
        }
    }
}
