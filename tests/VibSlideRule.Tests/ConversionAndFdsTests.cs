using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace VibSlideRule.Tests
{
    public class ConversionAndFdsTests
    {
        [Fact]
        public void UnitsConversion_EachWay_InverseForTransducerSensitivity()
        {
            using (MainWindow window = Gui.Start())
            {
                Gui.SelectTab(window, 8);
                var acceleration = Gui.Get<ConversionBox>(window, "conversionBoxAcceleration");
                var sensitivity = Gui.Get<ConversionBox>(window, "conversionBoxTransducerSensitivity");

                Gui.Get<TextBox>(acceleration, "textBox1").Text = "9.80665";
                Assert.Equal("1", Gui.Get<TextBox>(acceleration, "textBox2").Text);
                Gui.Get<TextBox>(acceleration, "textBox2").Text = "2";
                Assert.Equal("19.6133", Gui.Get<TextBox>(acceleration, "textBox1").Text);

                Gui.Get<TextBox>(sensitivity, "textBox1").Text = "10";
                Assert.Equal("100", Gui.Get<TextBox>(sensitivity, "textBox2").Text);
                Gui.Get<TextBox>(sensitivity, "textBox2").Text = "50";
                Assert.Equal("20", Gui.Get<TextBox>(sensitivity, "textBox1").Text);
            }
        }

        [Fact]
        public void FdsPointAtATableFrequency_UnusableParameterLeavesChartEmpty()
        {
            using (MainWindow window = Gui.Start())
            {
                // a row held last in the table, between 350 and 2500 Hz in frequency
                Gui.Get<DataTable>(window, "dtPSD").Rows.Add(1000, 0.4);
                Gui.SelectTab(window, 9);
                Series fds = Gui.Get<Chart>(window, "chartFDS").Series[0];

                double q = 10, b = 5, t = 3600, gamma = 15 * Math.Sqrt(Math.PI) / 8; // Γ(b/2 + 1) = Γ(3.5)
                foreach (var (f, psd) in new[] { (80.0, 0.5), (1000.0, 0.4) })
                {
                    double zrms = Math.Sqrt(q * psd / (4 * Math.Pow(2 * Math.PI * f, 3)));
                    Gui.Near(f * t * Math.Pow(Math.Sqrt(2) * zrms, b) * gamma, fds.Points.Single(p => p.XValue == f).YValues[0]);
                }
                // the grid of frequencies starts below the profile's lowest, 10 Hz
                Assert.Contains(fds.Points, p => p.XValue > 10 && p.XValue < 20);

                TextBox qBox = Gui.Get<TextBox>(window, "TextBoxQ");
                qBox.Text = "0";
                Assert.Empty(fds.Points);
                qBox.Text = "10";
                Assert.NotEmpty(fds.Points);
                qBox.Text = "abc";
                Assert.Empty(fds.Points);
            }
        }
    }
}
