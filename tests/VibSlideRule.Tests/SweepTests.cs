using System;
using System.Windows.Forms;
using Xunit;

namespace VibSlideRule.Tests
{
    public class SweepTests
    {
        private static string Text(MainWindow window, string box)
        {
            return Gui.Get<TextBox>(window, box).Text;
        }

        private static void Enter(MainWindow window, string start, string stop, string rate)
        {
            // Setting Text raises TextChanged, so each assignment recalculates without key
            // presses.
            Gui.Get<TextBox>(window, "numbersTextBoxFStart").Text = start;
            Gui.Get<TextBox>(window, "numbersTextBoxFStop").Text = stop;
            Gui.Get<TextBox>(window, "numbersTextBoxSweepRate").Text = rate;
        }

        [Fact]
        public void LogarithmicSweepTimeAndCycles_ZeroOrEmptyInputLeavesThem()
        {
            using (MainWindow window = Gui.Start())
            {
                Gui.SelectTab(window, 1);
                Enter(window, "20", "100", "1");

                // 1 octave per minute: log2(5) minutes; f = 20 * 2^(t/60 s) gives (100 - 20) * 60 / ln 2 cycles
                string time = TimeSpan.FromSeconds(Math.Floor(Math.Log(5, 2) * 60)).ToString();
                string cycles = string.Format("{0:N0}", 80 * 60 / Math.Log(2));
                Assert.Equal(time, Text(window, "textBoxDuration"));
                Assert.Equal(cycles, Text(window, "textBoxCycles"));

                // A zero or empty rate leaves the last results in place and does not divide by it.
                foreach (string rate in new[] { "0", "0.0", "" })
                {
                    Gui.Get<TextBox>(window, "numbersTextBoxSweepRate").Text = rate;
                    Assert.Equal(time, Text(window, "textBoxDuration"));
                    Assert.Equal(cycles, Text(window, "textBoxCycles"));
                }
                // An empty start frequency also keeps the previous results.
                Enter(window, "", "100", "1");
                Assert.Equal(time, Text(window, "textBoxDuration"));
            }
        }

        [Fact]
        public void LinearSweep_InputsTakeOnlyNumbers()
        {
            using (MainWindow window = Gui.Start())
            {
                Gui.SelectTab(window, 1);
                Gui.Get<RadioButton>(window, "radioButtonSweepTypeLin").PerformClick();
                Assert.Equal("Hz/min", Gui.Get<Label>(window, "labelLogUnit").Text);
                Enter(window, "20", "100", "10");

                // 8 minutes at a mean of 60 Hz
                Assert.Equal("00:08:00", Text(window, "textBoxDuration"));
                // 80 Hz at 10 Hz/min takes 480 s, and at a mean of 60 Hz that is 28,800 cycles.
                Assert.Equal(string.Format("{0:N0}", 60 * 480), Text(window, "textBoxCycles"));

                TextBox rate = Gui.Get<TextBox>(window, "numbersTextBoxSweepRate");
                // KeyRefused is true when the key press was handled: letters are refused, while
                // digits and backspace pass.
                Assert.True(Gui.KeyRefused(rate, 'a'));
                Assert.False(Gui.KeyRefused(rate, '5'));
                Assert.False(Gui.KeyRefused(rate, '\b'));
            }
        }
    }
}
