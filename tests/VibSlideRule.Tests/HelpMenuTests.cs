using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VibSlideRule.Tests
{
    /// <summary>
    /// The Help menu opens About and Revision history as windows owned by the main window. The help
    /// entry reports a message when no manual file can be found.
    /// </summary>
    public class HelpMenuTests
    {
        [Fact]
        public void AboutAndRevisionHistoryAreOwnedWindows_HelpWithoutManual()
        {
            using (MainWindow window = Gui.Start())
            {
                Gui.Get<ToolStripMenuItem>(window, "aboutToolStripMenuItem").PerformClick();
                Form about = Application.OpenForms.OfType<AboutBox>().Single();
                Assert.Same(window, about.Owner);
                string text = string.Join("\n", about.Controls.OfType<Label>().Select(l => l.Text));
                Assert.Contains("VibSlideRule", text);
                Assert.Contains("3.3.3.0", text);
                Assert.Contains("brinolin - test and measurement solutions", text);
                // The About box has a single button, and clicking it must close the box, or the
                // following Empty check fails.
                about.Controls.OfType<Button>().Single().PerformClick();
                Assert.Empty(Application.OpenForms.OfType<AboutBox>());

                Gui.Get<ToolStripMenuItem>(window, "revisionHistoryToolStripMenuItem").PerformClick();
                Form history = Application.OpenForms.OfType<Revision_history>().Single();
                Assert.Same(window, history.Owner);
                Assert.Contains("3.3.3.0", history.Controls.OfType<TextBox>().Single().Text);
                history.Close();

                // The message box text is caught while the click runs; a test run has no help file
                // beside it.
                Assert.Equal("Help file not found!", Gui.MessageBoxText(Gui.Get<ToolStripMenuItem>(window, "toolStripMenuItem1").PerformClick));
            }
        }
    }
}
