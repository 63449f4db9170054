using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VibSlideRule.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowShowsTenTabsAndTheDefaultPsdProfile()
        {
            using (MainWindow window = Gui.Start())
            {
                Assert.True(window.Visible);
                Assert.Equal("brinolin - VibSlideRule 3.3.3", window.Text);
                Assert.Equal(10, Gui.Get<TabControl>(window, "tabControlMain").TabCount);

                var rows = Gui.Get<DataTable>(window, "dtPSD").Rows.Cast<DataRow>().Select(r => ((double)r[0], (double)r[1]));
                // This is the profile DefaultProfileRms is computed from. The rows are compared in
                // table order, not sorted.
                Assert.Equal(new[] { (10.0, 0.02), (80.0, 0.5), (350.0, 0.5), (2500.0, 0.02) }, rows);
            }
        }
    }
}
