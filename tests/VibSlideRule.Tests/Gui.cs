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
        /// Types text into a text box and presses Enter.
        /// </summary>
        public static void Type(TextBox textBox, string text)
        {
            textBox.Text = text;
            Raise(textBox, "OnKeyDown", new KeyEventArgs(Keys.Return));
        }

        public static void Type(Slider slider, string text)
        {
            Type(Get<TextBox>(slider, "textBox"), text);
        }

        public static bool KeyRefused(TextBox textBox, char key)
        {
            var e = new KeyPressEventArgs(key);
            Raise(textBox, "OnKeyPress", e);
            return e.Handled;
        }

        public static string Title(Slider slider)
        {
            return Get<GroupBox>(slider, "groupBox").Text;
        }

        /// <summary>
        /// Equal to nine significant digits.
        /// </summary>
        public static void Near(double expected, double actual)
        {
            Assert.InRange(actual, expected - Math.Abs(expected) * 1e-9, expected + Math.Abs(expected) * 1e-9);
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
            Get<TabControl>(window, "tabControlMain").SelectedIndex = index;
            Application.DoEvents();
        }

        /// <summary>
        /// Shows a tab and returns its table.
        /// </summary>
        public static DataGridView OpenTable(MainWindow window, int tab, string grid)
        {
            SelectTab(window, tab);
            return Get<DataGridView>(window, grid);
        }

        /// <summary>
        /// Types text into a table cell and moves on to another cell; returns the text of a message box shown meanwhile.
        /// </summary>
        public static string EditCell(DataGridView grid, int row, int column, string text)
        {
            grid.Focus();
            grid.CurrentCell = grid.Rows[row].Cells[column];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            string message = MessageBoxText(() => grid.CurrentCell = grid.Rows[row == 0 ? 1 : 0].Cells[column]);
            if (grid.IsCurrentCellInEditMode)
                grid.CancelEdit(); // Esc after a refused value
            return message;
        }

        /// <summary>
        /// Answers the next file dialog with a file name, or cancels it when the name is null.
        /// </summary>
        public static void AnswerFileDialog(string fileName, Action action)
        {
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Save As");
                    if (dialog == null)
                        return;
                    timer.Stop();
                    if (fileName != null)
                        dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = fileName;
                    dialog.Controls.OfType<Button>().First(b => b.Text == (fileName == null ? "Cancel" : "Save")).PerformClick();
                };
                timer.Start();
                action();
            }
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
