using System;
using System.Windows.Forms;
using System.Linq;
using System.Data;
using System.Windows.Forms.DataVisualization.Charting;
using System.Collections.Generic;

namespace VibSlideRule
{
    /// <summary>
    /// Main VibSlideRule Form contains DataGrid and plot sections
    /// </summary>
    public partial class MainWindow: Form
    {
        #region Event handlers
        /// <summary>
        /// Update the unit in the PSD plot
        /// </summary>
        private void ComboBoxPSDUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Update the unit text in the table header
            this.dataGridViewPSD.Columns[1].HeaderText = "PSD [" + this.comboBoxPSDUnit.SelectedItem.ToString() + "]";

            //Update the plot axis label
            this.chartPSD.ChartAreas[0].AxisY.Title = "PSD [" + this.comboBoxPSDUnit.SelectedItem.ToString() + "]";

            //Update the plot with the new measurement unit
            UpdateChart();
        }

        /// <summary>
        /// Revision History menu item was pressed
        /// </summary>
        private void RevisionHistoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new Revision_history(this).Show();
        }

        /// <summary>
        /// Methods for when the radio buttons are changed
        /// These methods also update the value in the textboxes depending on what was chosen.
        /// </summary>
        private void RadioButtonSweepTypeLin_CheckedChanged(object sender, EventArgs e)
        {
            //If linear checkbox is checked, change unit to Hz/min, else change to octaves/min.
            this.labelLogUnit.Text = this.radioButtonSweepTypeLin.Checked ? "Hz/min" : "Oct/min";
            SweepCalculation();
        }

        /// <summary>
        /// Methods for when the textboxes are changed
        /// These methods also update the value in the textboxes depending on what was chosen.
        /// </summary>
        private void NumbersTextBoxSweep_TextChanged(object sender, EventArgs e)
        {
            SweepCalculation();
        }

        #endregion

        #region Helper methods

        /// <summary>
        /// Convert the time to a (hh:mm:ss) structure
        /// </summary>
        private string BuildTimeFormatString(double time)
        {
            return TimeSpan.FromSeconds(Math.Floor(time)).ToString();
        }

        /// <summary>
        /// Methods for when the radio buttons are changed and if no calculation is made, this will update the respective 
        /// checkboxes of both the frequency plot and the PSD plot to update together (Linear or logarithmic).
        /// </summary>
        private void RadioButtonFLin_CheckedChanged(object sender, EventArgs e)
        {
            bool wasChangingCheckboxes = changingCheckboxes;
            changingCheckboxes = true;
            if (this.radioButtonFLin.Checked)
            {
                this.radioButtonPSDLin.Checked = true;
            }
            else
            {
                this.radioButtonPSDLin.Checked = false;
            }
            if (wasChangingCheckboxes)
                return;
            changingCheckboxes = false;
            if(this.radioButtonFLin.Checked)
                UpdateChart();
        }

        private void RadioButtonPSDLin_CheckedChanged(object sender, EventArgs e)
        {
            bool wasChangingCheckboxes = changingCheckboxes;
            changingCheckboxes = true;
            if (this.radioButtonPSDLin.Checked)
            {
                this.radioButtonFLin.Checked = true;
            }
            else
            {
                this.radioButtonFLin.Checked = false;
            }
            if (wasChangingCheckboxes)
                return;
            changingCheckboxes = false;
            if (this.radioButtonPSDLin.Checked)
                UpdateChart();
        }

        private void RadioButtonFLog_CheckedChanged(object sender, EventArgs e)
        {
            bool wasChangingCheckboxes = changingCheckboxes;
            changingCheckboxes = true;
            if (this.radioButtonFLog.Checked)
            {
                this.radioButtonPSDLog.Checked = true;
            }
            else
            {
                this.radioButtonPSDLog.Checked = false;
            }
            if (wasChangingCheckboxes)
                return;
            changingCheckboxes = false;
            if (this.radioButtonFLog.Checked)
                UpdateChart();
        }

        private void RadioButtonPSDLog_CheckedChanged(object sender, EventArgs e)
        {
            bool wasChangingCheckboxes = changingCheckboxes;
            changingCheckboxes = true;
            if (this.radioButtonPSDLog.Checked)
            {
                this.radioButtonFLog.Checked = true;
            }
            else
            {
                this.radioButtonFLog.Checked = false;
            }
            if (wasChangingCheckboxes)
                return;
            changingCheckboxes = false;
            if (this.radioButtonPSDLog.Checked)
                UpdateChart();
        }

        /// <summary>
        /// Add thousand separators to the cycle count and show it as an integer
        /// </summary>
        /// <param name="cycles"></param>
        /// <returns></returns>
        private string BuildCycleFormatString(double cycles)
        {
            return String.Format("{0:N0}", cycles);
        }

        /// <summary>
        /// A method to detect zero sweepRate and frequency textboxes (i.e. = 0 or = 0, or = 0,0 etc.).
        /// This is used just for the sweep time and sweep cycles sections.
        /// </summary>
        private bool ZeroStringSweep(bool logarithmic)
        {
            string[] zerovalues = new string[] { "0", "0,", "0,0", "0,00" };

            if (zerovalues.Contains(this.numbersTextBoxSweepRate.Text))
            {
                return true;
            }
            else if (this.numbersTextBoxSweepRate.Text == "00")
            {
                this.numbersTextBoxSweepRate.Text = "0";
                return true;
            }
            else if (logarithmic)
            {
                if (zerovalues.Contains(this.numbersTextBoxFStart.Text))
                {
                    return true;
                }
                else if (this.numbersTextBoxFStart.Text == "00")
                {
                    this.numbersTextBoxFStart.Text = "0";
                    return true;
                }
                else if (zerovalues.Contains(this.numbersTextBoxFStop.Text))
                {
                    return true;
                }
                else if (this.numbersTextBoxFStop.Text == "00")
                {
                    this.numbersTextBoxFStop.Text = "0";
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Do calculations for sweep rates/duration/cycles
        /// </summary>
        private void SweepCalculation()
        {
            bool logarithmic = this.radioButtonSweepTypeLog.Checked;

            //Convert the textboxes to their respective global values
            if (!double.TryParse(this.numbersTextBoxSweepRate.Text, out double sweepRateDouble) || !double.TryParse(this.numbersTextBoxFStop.Text, out double stopFrequencyDouble) || !double.TryParse(this.numbersTextBoxFStart.Text, out double startFrequencyDouble))
                return;
            double deltaFrequencyDouble = Math.Abs(stopFrequencyDouble - startFrequencyDouble);

            //This is required to avoid division by zero.
            if (ZeroStringSweep(logarithmic) || sweepRateDouble == 0)
                return;

            double sweepTimeDouble;
            double sweepCyclesDouble;
            if (logarithmic)
            {
                double sweepRatePerSecond = sweepRateDouble / 60;

                //Check if a frequency is 0 to avoid log(0)
                double stopFrequency = stopFrequencyDouble == 0 ? 0.00001 : stopFrequencyDouble;
                double startFrequency = startFrequencyDouble == 0 ? 0.00001 : startFrequencyDouble;

                sweepTimeDouble = Math.Abs(Math.Log(stopFrequency / startFrequency, 2)) / sweepRatePerSecond;
                sweepCyclesDouble = (deltaFrequencyDouble / sweepRatePerSecond) / Math.Log(2);
            }
            else
            {
                sweepTimeDouble = (deltaFrequencyDouble / sweepRateDouble) * 60;
                sweepCyclesDouble = Math.Abs(Math.Pow(stopFrequencyDouble, 2) - Math.Pow(startFrequencyDouble, 2)) * 30 / sweepRateDouble;
            }

            //Write the duration and cycles in their respective textboxes (after their unit has been calculated).
            this.textBoxDuration.Text = BuildTimeFormatString(sweepTimeDouble);
            this.textBoxCycles.Text = BuildCycleFormatString(sweepCyclesDouble);
        }

        /// <summary>
        /// Creates a log-spaced frequency list using the current octave resolution.
        /// </summary>
        private List<double> FrequencyList(double fMin, double fMax, int octave = 12)
        {
            List<double> listFreq = new List<double>();

            double interval = Math.Pow(2.0, 1.0 / octave);
            double value = fMin;

            while (value <= fMax)
            {
                listFreq.Add(value);
                value *= interval;
            }

            return listFreq;
        }

        /// <summary>
        /// Interpolate PSD at a specific frequency (log-log interpolation)
        /// </summary>
        private double GetPSDAtFrequency(double fn, List<DataRow> rows)
        {
            for (int i = 0; i < rows.Count - 1; i++)
            {
                double f1 = Convert.ToDouble(rows[i][0]);
                double f2 = Convert.ToDouble(rows[i + 1][0]);
                double psd1 = Convert.ToDouble(rows[i][1]);
                double psd2 = Convert.ToDouble(rows[i + 1][1]);

                if (fn >= f1 && fn <= f2)
                {
                    // Log-log interpolation
                    double logF = Math.Log(fn / f1) / Math.Log(f2 / f1);
                    double logPSD = Math.Log(psd2 / psd1);
                    return psd1 * Math.Exp(logF * logPSD);
                }
            }

            return 0.0; // Outside PSD range
        }

        /// <summary>
        /// Calculate RMS stress for given frequency
        /// zrms = sqrt(Q * Gxx / (4 * (2πf)³))
        /// </summary>
        private double CalculateZrms(double fn, double Gxx, double Q)
        {
            return Math.Sqrt(Q * Gxx / (4 * Math.Pow(2 * Math.PI * fn, 3)));
        }

        /// <summary>
        /// Calculate fatigue damage for given frequency
        /// Damage = fn * T * (sqrt(2) * zrms)^b * gamma
        /// </summary>
        private double CalculateDamage(double fn, double T, double zrms, double b, double gamma)
        {
            return fn * T * Math.Pow(Math.Sqrt(2) * zrms, b) * gamma;
        }

        /// <summary>
        /// Try to get FDS parameters from textboxes
        /// </summary>
        private bool TryGetFDSParameters(out double Q, out double T, out double b)
        {
            Q = T = b = 0;

            if (!double.TryParse(this.TextBoxQ.Text, out Q))
                return false;
            if (!double.TryParse(this.TextBoxB.Text, out b))
                return false;
            if (!double.TryParse(this.TextBoxT.Text, out T))
                return false;

            if (Q <= 0 || b <= 0 || T <= 0)
                return false;

            return true;
        }

        /// <summary>
        /// Calculate Fatigue Damage Spectrum
        /// </summary>
        private void CalculateFDS()
        {
            this.chartFDS.Series[0].Points.Clear();
            this.chartFDS.Series[0].ChartType = SeriesChartType.Line;

            // Get parameters
            if (!TryGetFDSParameters(out double Q, out double T, out double b))
                return;

            double gamma = GammaForBasquin(b);
            int octaveResolution = GetOctaveResolution();

            if (!TryGetFrequencyLimitsFromTable(out double minFreq, out double maxFreq))
                return;

            //Add some headroom beyond the original PSD range.
            double minCalcFreq = minFreq * 0.5;
            double maxCalcFreq = maxFreq * 2.0;

            List<double> freqList = FrequencyList(minCalcFreq, maxCalcFreq, octaveResolution);

            foreach (DataRow row in this.dtPSD.Rows)
            {
                if (row[0] == DBNull.Value)
                    continue;

                double f = Convert.ToDouble(row[0]);
                if (!freqList.Contains(f))
                    freqList.Add(f);
            }

            freqList.Sort();

            // Track min/max for axis scaling
            double fdsMin = double.MaxValue;
            double fdsMax = double.MinValue;

            // PSD rows holding both values, in frequency order
            List<DataRow> psdRows = this.dtPSD.Rows.Cast<DataRow>().Where(r => r[0] != DBNull.Value && r[1] != DBNull.Value).OrderBy(r => Convert.ToDouble(r[0])).ToList();

            // Calculate damage at each frequency
            foreach (double fn in freqList)
            {
                // Get PSD value at this frequency
                double Gxx = GetPSDAtFrequency(fn, psdRows);
                if (Gxx <= 0) continue;

                // Calculate RMS stress
                double zrms = CalculateZrms(fn, Gxx, Q);

                // Calculate damage
                double damage = CalculateDamage(fn, T, zrms, b, gamma);

                if (damage <= 0 || double.IsNaN(damage) || double.IsInfinity(damage))
                    continue;

                // Add point to chart
                this.chartFDS.Series[0].Points.AddXY(fn, damage);

                // Track min/max
                fdsMin = Math.Min(fdsMin, damage);
                fdsMax = Math.Max(fdsMax, damage);
            }

            ChartArea area = this.chartFDS.ChartAreas[0];

            if (this.chartFDS.Series[0].Points.Count == 0)
            {
                // Fallback axes so chart does not remain blank
                area.AxisX.Minimum = 1;
                area.AxisX.Maximum = 1000;
                area.AxisY.Minimum = 1e-12;
                area.AxisY.Maximum = 1e-9;
                return;
            }

            // Set axis values based on calculated damage
            double xdmin = freqList.Min();
            double xdmax = freqList.Max();

            if (xdmin <= 0) xdmin = 0.1;
            if (xdmax <= 0) xdmax = xdmin * 10;

            area.AxisX.Minimum = Math.Pow(10, Math.Floor(Math.Log10(xdmin)));
            area.AxisX.Maximum = Math.Pow(10, Math.Ceiling(Math.Log10(xdmax)));

            // Preventing log(0) issues
            if (fdsMin == fdsMax)
            {
                fdsMin *= 0.5;
                fdsMax *= 2.0;
            }

            // Keep the damage limits above zero for the logarithmic axis
            if (fdsMin <= 0 || double.IsInfinity(fdsMin) || double.IsNaN(fdsMin))
                fdsMin = 1e-20;

            if (fdsMax <= 0 || double.IsInfinity(fdsMax) || double.IsNaN(fdsMax))
                fdsMax = fdsMin * 10;

            area.AxisY.Minimum = Math.Pow(10, Math.Floor(Math.Log10(fdsMin)));
            area.AxisY.Maximum = Math.Pow(10, Math.Ceiling(Math.Log10(fdsMax)));

            // Keep the Y axis limits above zero
            if (area.AxisY.Minimum <= 0) area.AxisY.Minimum = 1e-20;
            if (area.AxisY.Maximum <= 0) area.AxisY.Maximum = 1e-6;
            area.AxisX.Title = "Frequency (Hz)";
            area.AxisY.Title = "Fatigue Damage Spectrum";

            // Set chart type and line width
            this.chartFDS.Series[0].ChartType = SeriesChartType.Line;
            this.chartFDS.Series[0].BorderWidth = 2;

            // Enable log scale
            area.AxisX.IsLogarithmic = true;
            area.AxisY.IsLogarithmic = true;

            area.RecalculateAxesScale();
            this.chartFDS.Invalidate();
        }

        /// <summary>
        /// Get Gamma function value for Basquin exponent
        /// </summary>
        private double GammaForBasquin(double b)
        {
            return MathNet.Numerics.SpecialFunctions.Gamma(b / 2.0 + 1.0);
        }

        /// <summary>
        /// Returns the octave resolution.
        /// </summary>
        private int GetOctaveResolution()
        {
            return DefaultOctaveResolution;
        }
        #endregion
        /// <summary>
        /// Update PSD plot and recalculate the FDS
        /// </summary>
        private void UpdatePSD()
        {
            UpdateChart();
            CalculateFDS();
        }

        private void TextBoxQ_TextChanged(object sender, EventArgs e)
        {
            UpdateFDS();
        }

        private void TextBoxT_TextChanged(object sender, EventArgs e)
        {
            UpdateFDS();
        }

        private void DataGridViewFDS_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            UpdateFDS();
        }

        private void TextBoxB_TextChanged(object sender, EventArgs e)
        {
            UpdateFDS();
        }

        private void UpdateFDS()
        {
            CalculateFDS();
        }

        /// <summary>
        /// Update the FDS when Enter is pressed in the Q, T or b box
        /// </summary>
        private void TextBox_EnterKeyUpdate(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                UpdateFDS();
                e.Handled = true;
                e.SuppressKeyPress = true; // prevents ding sound
            }
        }

        /// <summary>
        /// Try to get min and max frequencies from PSD data table
        /// </summary>
        private bool TryGetFrequencyLimitsFromTable(out double fmin, out double fmax)
        {
            fmin = double.MaxValue;
            fmax = double.MinValue;

            foreach (DataRow row in this.dtPSD.Rows)
            {
                if (row[0] == DBNull.Value)
                    continue;

                double f = Convert.ToDouble(row[0]);
                if (f <= 0)
                    continue;

                fmin = Math.Min(fmin, f);
                fmax = Math.Max(fmax, f);
            }

            return fmin != double.MaxValue && fmax != double.MinValue;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
