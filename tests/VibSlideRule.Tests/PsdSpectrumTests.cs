using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace VibSlideRule.Tests
{
    public class PsdSpectrumTests
    {
        /// <summary>
        /// Standard gravity in m/s², used to turn g into newtons for the force labels.
        /// </summary>
        private const double G = 9.80665;

        private static string Label(MainWindow window, string name)
        {
            return Gui.Get<Label>(window, name).Text;
        }

        private static DataTable Profile(MainWindow window)
        {
            return Gui.Get<DataTable>(window, "dtPSD");
        }

        /// <summary>
        /// Types a four-row profile over the default one, last row first so that the rows keep their order.
        /// </summary>
        private static void TypeProfile(MainWindow window, double[] frequencies, double[] psd)
        {
            DataGridView table = Gui.OpenTable(window, 2, "dataGridViewPSD");
            // With the default 10, 80, 350, 2500 Hz and a target of 10, 80, 350, 1010 Hz, only row
            // 3 is edited, because equal cells are left alone.
            for (int row = 3; row >= 0; row--)
            {
                if (Convert.ToDouble(table.Rows[row].Cells[0].Value) != frequencies[row])
                    Gui.EditCell(table, row, 0, frequencies[row].ToString());
            }
            // PSD values are typed only after all frequencies are in place, so each value lands on
            // its final row.
            for (int row = 0; row < 4; row++)
                Gui.EditCell(table, row, 1, psd[row].ToString());
        }

        /// <summary>
        /// Mean square of a PSD in g²/Hz that is a straight line between two points on log-log axes.
        /// </summary>
        private static double LogLogArea(double f1, double f2, double g1, double g2)
        {
            // n is the log-log slope, e.g. 10 to 80 Hz from 0.02 to 0.5 g²/Hz gives ln 25 / ln 8 ≈
            // 1.548. For n = -1 the division by n + 1 fails, so 1/f profiles are worked out with
            // ln 10 instead.
            double n = Math.Log(g2 / g1) / Math.Log(f2 / f1);
            return g1 * f1 / (n + 1) * (Math.Pow(f2 / f1, n + 1) - 1);
        }

        /// <summary>
        /// The default profile rises from 10 to 80 Hz, stays flat at 0.5 g²/Hz up to 350 Hz (135
        /// g²), then falls to 2500 Hz.
        /// </summary>
        private static readonly double DefaultProfileRms =
            Math.Sqrt(LogLogArea(10, 80, 0.02, 0.5) + 0.5 * (350 - 80) + LogLogArea(350, 2500, 0.5, 0.02));

        [Fact]
        public void TypedProfileGivesRmsPeakAndForce_NegativePsdIsRefused_ClearAndRestore()
        {
            using (MainWindow window = Gui.Start())
            {
                TypeProfile(window, new double[] { 10, 80, 350, 1010 }, new[] { 0.1, 0.1, 0.1, 0.1 });

                // 0.1 g²/Hz over 1000 Hz: 10 g RMS, 30 g peak; the force on 25 kg
                Assert.Equal("10.000", Label(window, "labelARMS"));
                // The peak label is three times the RMS.
                Assert.Equal("30.000", Label(window, "labelAPeak"));
                // Force is acceleration times G times mass, e.g. 10 * 9.80665 * 25 = 2451.7 N.
                Assert.Equal((10 * G * 25).ToString("0.0"), Label(window, "labelFRMS"));
                Assert.Equal((30 * G * 25).ToString("0.0"), Label(window, "labelFPeak"));

                Assert.Equal("Only positive values are allowed!", Gui.EditCell(Gui.Get<DataGridView>(window, "dataGridViewPSD"), 2, 1, "-1"));
                // The refused value leaves 0.1 stored at 350 Hz.
                Assert.Equal(0.1, (double)Profile(window).Select("Frequency = 350")[0][1]);

                Gui.Get<Button>(window, "buttonClear").PerformClick();
                Assert.Empty(Profile(window).Rows);
                Gui.Get<Button>(window, "buttonRestore").PerformClick();
                Assert.Equal(DefaultProfileRms.ToString("0.000"), Label(window, "labelARMS"));
                // Restore refills both the PSD and FDS grids. The Where drops the new-row
                // placeholder, whose cell holds no double.
                foreach (string grid in new[] { "dataGridViewPSD", "dataGridViewFDS" })
                    Assert.Equal(new object[] { 10.0, 80.0, 350.0, 2500.0 }, Gui.Get<DataGridView>(window, grid).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value).Where(v => v is double));
            }
        }

        [Fact]
        public void RmsOfLogLogSegments_GeneralSlope_InverseFrequency_LinearAxes()
        {
            using (MainWindow window = Gui.Start())
            {
                Gui.SelectTab(window, 2);
                Assert.Equal(DefaultProfileRms.ToString("0.000"), Label(window, "labelARMS"));

                // linear axes: the PSD is a straight line between the points
                Gui.Get<RadioButton>(window, "radioButtonFLin").PerformClick();
                // Trapezoids between the points: 70 * 0.26 + 270 * 0.5 + 2150 * 0.26 = 712.2 g²,
                // about 26.687 g RMS.
                double linear = (0.02 + 0.5) / 2 * 70 + 0.5 * 270 + (0.5 + 0.02) / 2 * 2150;
                Assert.Equal(Math.Sqrt(linear).ToString("0.000"), Label(window, "labelARMS"));
                Gui.Get<RadioButton>(window, "radioButtonFLog").PerformClick();

                // PSD falling as 1/f: each decade adds 10 Hz * 1 g²/Hz * ln 10
                TypeProfile(window, new double[] { 10, 100, 1000, 10000 }, new[] { 1, 0.1, 0.01, 0.001 });
                // Three decades of 10 * ln 10 ≈ 23.03 g² each give 69.08 g², about 8.311 g RMS.
                Assert.Equal(Math.Sqrt(3 * 10 * Math.Log(10)).ToString("0.000"), Label(window, "labelARMS"));
            }
        }

        [Fact]
        public void MassesInPounds_DuplicateFrequencyIsReported()
        {
            using (MainWindow window = Gui.Start())
            {
                DataGridView table = Gui.OpenTable(window, 2, "dataGridViewPSD");
                Gui.Pick(window, "comboBoxPSDMassUnit", 1);
                // The default 10 kg shaker mass is shown as 22.05 lbs.
                Assert.Equal((10 / 0.45359237).ToString("0.00"), Gui.Get<TextBox>(window, "textBoxShakerMass").Text);
                Assert.Equal("lbs", Label(window, "labelShakerMassUnit"));

                Gui.Type(Gui.Get<TextBox>(window, "textBoxShakerMass"), "100");
                Assert.Equal("133.07", Gui.Get<TextBox>(window, "textBoxOverallMass").Text); // 100 + 11.02 + 22.05 lbs
                // The force is computed in kilograms, so the pound total is converted back.
                Assert.Equal((DefaultProfileRms * G * 133.07 * 0.45359237).ToString("0.0"), Label(window, "labelFRMS"));

                // Mono commits a typed value only after CellValidated: the check sees it when the cell is edited again,
                // and the commit then overwrites the frequency the check moved on
                Gui.EditCell(table, 3, 0, "350");
                Assert.Equal("Frequency 350 is already defined", Gui.EditCell(table, 3, 0, "350"));
            }
        }

        [Fact]
        public void ExportWritesHeaderAndRowsInFrequencyOrder_CancelWritesNothing()
        {
            // A unique temp name keeps runs apart, and File.Exists then proves that a cancelled
            // export wrote nothing.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
            using (MainWindow window = Gui.Start())
            {
                Gui.EditCell(Gui.OpenTable(window, 2, "dataGridViewPSD"), 1, 0, "90");
                Profile(window).Rows.Add(5, 0.01); // last in the table, first in frequency
                var export = Gui.Get<Button>(window, "buttonExport");

                // A null answer cancels the save dialog.
                Gui.AnswerFileDialog(null, export.PerformClick);
                Assert.False(File.Exists(file));

                Gui.AnswerFileDialog(file, export.PerformClick);
                // Semicolon-separated and sorted by frequency, even though 5 Hz was added last.
                // The 80 Hz row was changed to 90 Hz.
                Assert.Equal(new[] { "Frequency [Hz];PSD [g²/Hz]", "5;0.01", "10;0.02", "90;0.5", "350;0.5", "2500;0.02" }, File.ReadAllLines(file));
                File.Delete(file);
            }
        }

        [Fact]
        public void RowWithoutFrequencyNoLongerStopsTheCharts()
        {
            using (MainWindow window = Gui.Start())
            {
                // the row the table keeps when only its PSD was typed
                Profile(window).Rows.Add(DBNull.Value, 0.3);
                Gui.SelectTab(window, 2);

                // Only the four rows that have a frequency are plotted.
                Assert.Equal(4, Gui.Get<Chart>(window, "chartPSD").Series[0].Points.Count);
                Assert.NotEmpty(Gui.Get<Chart>(window, "chartFDS").Series[0].Points);
            }
        }

        [Fact]
        public void FdsTableRefusesNegativePsdWithTheSameMessage_NoOtherRowChanges()
        {
            using (MainWindow window = Gui.Start())
            {
                Profile(window).Rows.Add(5, 0.01); // last in the table, first in the grid
                Assert.Equal("Only positive values are allowed!", Gui.EditCell(Gui.OpenTable(window, 9, "dataGridViewFDS"), 3, 1, "-1"));
                // The grid lists 5 Hz first, so grid row 3 is 350 Hz. Its 0.5 g²/Hz is unchanged,
                // and 0.01 is the only added value.
                Assert.Equal(new[] { 0.01, 0.02, 0.5, 0.5, 0.02 }, Profile(window).Select("", "Frequency ASC").Select(r => (double)r[1]));
            }
        }
    }
}
