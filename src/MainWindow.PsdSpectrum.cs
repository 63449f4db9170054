/*
 * Handles the PSD tab of the main window and its unit and mass controls. Edits to the
 * frequency/PSD table are checked cell by cell. The table is held in dtPSD and shown by both the
 * PSD and FDS grids. UpdateChart then copies the valid rows into chart series 0 and rescales the
 * axes. FillResultsTable integrates those chart points segment by segment through CalculateRMS and
 * writes RMS and peak acceleration, velocity, displacement and force to labels, with force using
 * the mass kept in kg by SetTotalMass. Load-time code binds the grids, seeds a default profile,
 * wires the FDS text boxes and scales fonts for non-96 DPI screens.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO;


namespace VibSlideRule
{
    public partial class MainWindow : Form
    {
        #region GUI Events

        /// <summary>
        /// Keeps slider [5, 1] on a four-decade range in whichever unit is picked: each branch's
        /// upper limit is 10000 times its lower one. The third argument changes with the index: 1,
        /// 1000, MetersToInch or MetersToInch / 12. Indexes beyond 3 leave the limits as they were.
        /// </summary>
        private void ComboDistanceUnit_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            if (cb.SelectedIndex == 0)
            {
                sliderCollection[5, 1].SetLimits(0.001, 10.0, 1.0, false);
            }
            else if (cb.SelectedIndex == 1)
            {
                sliderCollection[5, 1].SetLimits(1.0, 10000.0, 1000.0, false);
            }
            else if (cb.SelectedIndex == 2)
            {
                sliderCollection[5, 1].SetLimits(0.1, 1000.0, MetersToInch, false);
            }
            else if (cb.SelectedIndex == 3)
            {
                sliderCollection[5, 1].SetLimits(0.01, 100.0, MetersToInch / 12, false);
            }
        }

        /// <summary>
        /// Both choices keep slider [5, 2] on the same 0.001 to 1000000 range and only swap the
        /// third argument: 1 for index 0, a fixed factor for index 1. Any other index changes
        /// nothing.
        /// </summary>
        private void ComboMomentUnit_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            if (cb.SelectedIndex == 0)
            {
                sliderCollection[5, 2].SetLimits(0.001, 1000000.0, 1, false);
            }
            else if (cb.SelectedIndex == 1)
            {
                sliderCollection[5, 2].SetLimits(0.001, 1000000.0, 0.737562149, false);
            }
        }

        private void ButtonClear_Click(object sender, EventArgs e)
        {
            ClearDataTable();
        }

        /// <summary>
        /// Runs before an edit is committed to dtPSD. Non-empty text must parse as a number greater
        /// than zero. Otherwise the edit is cancelled and the cell's committed Value is written
        /// back into the bound DataRow, so the row keeps its old number. Emptying a Frequency cell
        /// deletes the whole row instead.
        /// </summary>
        private void DataGridViewPSD_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            DataGridView grid = (DataGridView)sender; // the PSD or the FDS table, both show dtPSD
            // Starts at 1 so that a parse failure, which leaves it untouched, does not also trip
            // the positive-value check below and show a second message.
            double val = 1;
            if (grid.CurrentCell.EditedFormattedValue.ToString() != "" && grid.CurrentCell.EditedFormattedValue != DBNull.Value)
            {
                try
                {
                    val = Convert.ToDouble(grid.CurrentCell.EditedFormattedValue);
                    // Successfully converted the string
                }
                catch (System.FormatException)
                {
                    // Not a valid number
                    e.Cancel = true;
                    MessageBox.Show("Only positive numeric values are allowed!");
                    (grid.CurrentRow.DataBoundItem as DataRowView)?.Row.SetField(grid.CurrentCell.ColumnIndex, grid.CurrentCell.Value);
                }

                // Zero is rejected too, which keeps the logarithms in CalculateRMS and the log
                // axes in UpdateChart finite.
                if (val <= 0)
                {
                    e.Cancel = true;
                    MessageBox.Show("Only positive values are allowed!");
                    (grid.CurrentRow.DataBoundItem as DataRowView)?.Row.SetField(grid.CurrentCell.ColumnIndex, grid.CurrentCell.Value);
                }
            }
            else if (grid.CurrentCell.ColumnIndex == 0)
            {
                // row is empty, delete
                var toDelete = grid.CurrentRow.DataBoundItem as DataRowView;
                // The cast yields null for a row with no DataRowView behind it, and then nothing
                // is deleted.
                if (toDelete != null)
                    toDelete.Delete();
            }
        }

        private void DataGridViewPSD_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView grid = (DataGridView)sender; // the PSD or the FDS table, both show dtPSD
            // Only committed Frequency edits on real rows get the duplicate check and the default
            // PSD. Every other cell goes straight to UpdatePSD.
            if (grid.CurrentCell.ColumnIndex == 0 && !grid.CurrentRow.IsNewRow) //If entry in "Frequency" column
            {
                foreach (DataGridViewRow row in grid.Rows)
                {
                    // Frequencies are compared as numbers, so 80 and 80.0 count as the same value.
                    if (row != grid.CurrentRow && Convert.ToDouble(grid.CurrentCell.Value) == Convert.ToDouble(row.Cells[0].Value))
                    {
                        MessageBox.Show(String.Format("Frequency {0} is already defined", Convert.ToDouble(grid.CurrentCell.Value)));
                        // A clash bumps the edited frequency up by 1, e.g. entering 80 beside an
                        // existing 80 gives 81. The loop stops at the first match, so the bumped
                        // value is not compared again.
                        grid.CurrentCell.Value = (Convert.ToDouble(grid.CurrentCell.Value) + 1);
                        break;
                    }
                }

                // A new row typed with only a frequency gets PSD 1, so UpdateChart does not skip
                // it for a DBNull cell.
                if (grid.CurrentRow.Cells[1].Value == DBNull.Value)
                {
                    grid.CurrentRow.Cells[1].Value = 1;
                }
            }

            UpdatePSD();
        }

        /// <summary>
        /// Reads the points already placed in chart series 0 by UpdateChart, not dtPSD, so it must
        /// run after the series is filled. Each adjacent pair of points is one segment. The three
        /// orders returned by CalculateRMS are mean-square contributions that are summed and
        /// square-rooted once at the end. Peaks are shown as three times the RMS.
        /// </summary>
        private void FillResultsTable()
        {
            double AccumRMSAcceleration = 0;
            double AccumRMSVelocity = 0;
            double AccumRMSDisplacement = 0;
            double RMSForce = 0;

            // With the single placeholder point that UpdateChart adds for an empty table, the loop
            // below runs zero times and every result stays 0.
            if (chartPSD.Series[0].Points.Count > 0)
            {
                for (int i = 0; i < chartPSD.Series[0].Points.Count - 1; i++)
                {
                    var f1 = chartPSD.Series[0].Points[i].XValue;
                    var f2 = chartPSD.Series[0].Points[i + 1].XValue;
                    var psd1 = chartPSD.Series[0].Points[i].YValues[0];
                    var psd2 = chartPSD.Series[0].Points[i + 1].YValues[0];

                    // PSD unit index 0 scales both ends by G2 before integrating, and index 1 uses
                    // the values as entered. Any other index adds nothing, so all results stay 0.
                    if (comboBoxPSDUnit.SelectedIndex == 0)
                    {
                        // The scale flags come from the same radio buttons that set the chart
                        // axes, so the integration follows the line shape drawn between points.
                        AccumRMSAcceleration += CalculateRMS(f1, f2, psd1 * G2, psd2 * G2, 0, radioButtonFLog.Checked, radioButtonPSDLog.Checked);
                        AccumRMSVelocity += CalculateRMS(f1, f2, psd1 * G2, psd2 * G2, 1, radioButtonFLog.Checked, radioButtonPSDLog.Checked);
                        AccumRMSDisplacement += CalculateRMS(f1, f2, psd1 * G2, psd2 * G2, 2, radioButtonFLog.Checked, radioButtonPSDLog.Checked);
                    }
                    else if (comboBoxPSDUnit.SelectedIndex == 1)
                    {
                        AccumRMSAcceleration += CalculateRMS(f1, f2, psd1, psd2, 0, radioButtonFLog.Checked, radioButtonPSDLog.Checked);
                        AccumRMSVelocity += CalculateRMS(f1, f2, psd1, psd2, 1, radioButtonFLog.Checked, radioButtonPSDLog.Checked);
                        AccumRMSDisplacement += CalculateRMS(f1, f2, psd1, psd2, 2, radioButtonFLog.Checked, radioButtonPSDLog.Checked);
                    }
                }

                // Square roots are taken only after all segments are summed, because mean squares
                // add across segments while RMS values do not.
                AccumRMSAcceleration = Math.Sqrt(AccumRMSAcceleration);
                AccumRMSVelocity = Math.Sqrt(AccumRMSVelocity);
                AccumRMSDisplacement = Math.Sqrt(AccumRMSDisplacement);
                // Force is RMS acceleration times the overall mass in kg set by SetTotalMass,
                // where a mass entered in pounds has already been converted.
                RMSForce = AccumRMSAcceleration * overallMasskg;
            }

            // Acceleration
            if (comboBoxPSDAccUnit.SelectedIndex == 0)
            {
                // Index 0 divides by Gravity; index 1 shows the integrated value unchanged.
                labelARMS.Text = (AccumRMSAcceleration / Gravity).ToString("0.000");
                labelAPeak.Text = (3 * AccumRMSAcceleration / Gravity).ToString("0.000");
            }
            else if (comboBoxPSDAccUnit.SelectedIndex == 1)
            {
                labelARMS.Text = AccumRMSAcceleration.ToString("0.000");
                labelAPeak.Text = (3 * AccumRMSAcceleration).ToString("0.000");
            }
            // Velocity
            if (comboBoxPSDVeloUnit.SelectedIndex == 0)
            {
                labelVRMS.Text = AccumRMSVelocity.ToString("0.00");
                labelVPeak.Text = (3 * AccumRMSVelocity).ToString("0.00");
            }
            else if (comboBoxPSDVeloUnit.SelectedIndex == 1)
            {
                labelVRMS.Text = (MetersToInch * AccumRMSVelocity).ToString("0.00");
                labelVPeak.Text = (MetersToInch * 3 * AccumRMSVelocity).ToString("0.00");
            }
            // Displacement
            if (comboBoxPSDDispUnit.SelectedIndex == 0)
            {
                // Indexes 0 and 2 show RMS and 3× RMS, while indexes 1 and 3 double both, giving
                // 2× and 6× RMS. Indexes 0 and 1 multiply by 1000; indexes 2 and 3 multiply by
                // MetersToInch.
                labelSRMS.Text = (AccumRMSDisplacement * 1000).ToString("0.0");
                labelSPeak.Text = (3 * AccumRMSDisplacement * 1000).ToString("0.0");
            }
            else if (comboBoxPSDDispUnit.SelectedIndex == 1)
            {
                labelSRMS.Text = (2 * AccumRMSDisplacement * 1000).ToString("0.0");
                labelSPeak.Text = (6 * AccumRMSDisplacement * 1000).ToString("0.0");
            }
            else if (comboBoxPSDDispUnit.SelectedIndex == 2)
            {
                labelSRMS.Text = (MetersToInch * AccumRMSDisplacement).ToString("0.00");
                labelSPeak.Text = (MetersToInch * 3 * AccumRMSDisplacement).ToString("0.00");
            }
            else if (comboBoxPSDDispUnit.SelectedIndex == 3)
            {
                labelSRMS.Text = (MetersToInch * 2 * AccumRMSDisplacement).ToString("0.00");
                labelSPeak.Text = (MetersToInch * 6 * AccumRMSDisplacement).ToString("0.00");
            }
            // Force
            if (comboBoxPSDForceUnit.SelectedIndex == 0)
            {
                labelFRMS.Text = RMSForce.ToString("0.0");
                labelFPeak.Text = (3 * RMSForce).ToString("0.0");
            }
            else if (comboBoxPSDForceUnit.SelectedIndex == 1)
            {
                // Index 1 scales both force readings by a fixed factor; index 0 shows them as
                // computed.
                labelFRMS.Text = (0.224808943 * RMSForce).ToString("0.0");
                labelFPeak.Text = (3 * 0.224808943 * RMSForce).ToString("0.0");
            }
        }

        /// <summary>
        /// Returns one segment's integral from f1 to f2. Order 0 integrates the PSD itself, order 1
        /// the PSD divided by (2πf)^2, and order 2 the PSD divided by (2πf)^4. On log-log scales
        /// the PSD is taken as the power law y1·(f/f1)^n; on linear-linear scales it is the
        /// straight line through both points. Mixed scales, or an order other than 0 to 2, give 0.
        /// Frequencies and PSD values must be positive for the logarithms.
        /// </summary>
        private double CalculateRMS(double f1, double f2, double y1, double y2, int order, bool fLog, bool PSDLog)
        {
            // n is the log-log slope, e.g. 0.02 at 10 rising to 0.5 at 80 gives log10(25)/log10(8)
            // ≈ 1.55, and a flat segment gives 0. Only the log-log branch uses it.
            double n = Math.Log10(y2 / y1) / Math.Log10(f2 / f1);
            double ret;

            if (fLog & PSDLog)
            {
                double s, k;
                // Each division by (2πf)^2 lowers the exponent by 2 and moves the constant (2π)
                // factor into k. Velocity therefore uses s = n − 2 and displacement s = n − 4.
                switch (order)
                {
                    case 0:
                        s = n;
                        k = y1;
                        break;
                    case 1:
                        s = n - 2;
                        k = y1 / Math.Pow(2 * Math.PI, 2);
                        break;
                    case 2:
                        s = n - 4;
                        k = y1 / Math.Pow(2 * Math.PI, 4);
                        break;
                    default:
                        return 0;
                }

                // s = −1 needs the logarithm form because s + 1 would be zero. s = 0 is a shortcut
                // for the general form. Both cases match only exactly, so a slope that is merely
                // close to them takes the general formula.
                if (s == -1)
                {
                    ret = k * Math.Pow(1 / f1, n) * (Math.Log(f2) - Math.Log(f1));
                }
                else if (s == 0)
                {
                    // Worked example: a flat 0.5 from 80 to 350 gives n = 0, s = 0 and 0.5 × 1 ×
                    // 270 = 135 for acceleration.
                    ret = k * Math.Pow(1 / f1, n) * (f2 - f1);
                }
                else
                {
                    // General antiderivative f^(s+1)/(s+1); the factor k·(1/f1)^n makes the power
                    // law equal y1 at f1.
                    ret = k * Math.Pow(1 / f1, n) / (s + 1) * (Math.Pow(f2, (s + 1)) - Math.Pow(f1, (s + 1)));
                }
            }
            else if (!fLog & !PSDLog)
            {
                // Slope m and intercept b of the straight PSD line. The three cases integrate (m·f
                // + b), (m·f + b)/f^2 and (m·f + b)/f^4 in closed form.
                double m = (y2 - y1) / (f2 - f1);
                double b = y1 - m * f1;
                switch (order)
                {
                    case 0:
                        ret = b * (f2 - f1) + m * 0.5 * (Math.Pow(f2, 2) - Math.Pow(f1, 2));
                        break;
                    case 1:
                        ret = m * (Math.Log(f2) - Math.Log(f1)) - b * (1 / f2 - 1 / f1);
                        // The 2π factor is constant over the segment, so it is divided out after
                        // the integral.
                        ret = ret / Math.Pow(2 * Math.PI, 2);
                        break;
                    case 2:
                        ret = -b / 3 * (1 / Math.Pow(f2, 3) - 1 / Math.Pow(f1, 3)) - m / 2 * (1 / Math.Pow(f2, 2) - 1 / Math.Pow(f1, 2));
                        ret = ret / Math.Pow(2 * Math.PI, 4);
                        break;
                    default:
                        return 0;
                }
            }
            else
            {
                ret = 0;
            }
            return ret;
        }

        /// <summary>
        /// Moving to another row refreshes through UpdatePSD, so edits committed by leaving a row
        /// show up at once.
        /// </summary>
        private void DataGridViewPSD_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            UpdatePSD();
        }

        /// <summary>
        /// Rebuilds chart series 0 from the rows of dataGridViewPSD, in the grid's row order, and
        /// rescales both axes. It then calls FillResultsTable, which reads the new points. Rows
        /// with an empty or DBNull cell, such as the grid's new row, are left out.
        /// </summary>
        private void UpdateChart()
        {
            if (radioButtonFLin.Checked)
            {
                chartPSD.ChartAreas[0].AxisX.IsLogarithmic = false;
            }
            else if (radioButtonFLog.Checked)
            {
                chartPSD.ChartAreas[0].AxisX.IsLogarithmic = true;
            }

            if (radioButtonPSDLin.Checked)
            {
                chartPSD.ChartAreas[0].AxisY.IsLogarithmic = false;
            }
            else if (radioButtonPSDLog.Checked)
            {
                chartPSD.ChartAreas[0].AxisY.IsLogarithmic = true;
            }

            // These are replaced by the first complete row, or by the placeholder bounds below
            // when no row is complete.
            double minFfound = 0.1;
            double maxFfound = 10;
            double minPSDfound = 0.1;
            double maxPSDfound = 10;

            chartPSD.Series[0].Points.Clear();
            bool foundFirst = true;
            // A count of 1 is the new row alone, so the scan is skipped.
            if (dataGridViewPSD.Rows.Count > 1)
            {
                for (int i = 0; i < dataGridViewPSD.Rows.Count; i++)
                {
                    // Find Max-Min values of Frequency and PSD
                    if (dataGridViewPSD.Rows[i].Cells[0].Value != DBNull.Value &&
                            dataGridViewPSD.Rows[i].Cells[1].Value != DBNull.Value && dataGridViewPSD.Rows[i].Cells[0].Value != null && dataGridViewPSD.Rows[i].Cells[1].Value != null)
                    {
                        // The first complete row seeds all four extremes, so later rows are
                        // compared against real data and not the fallback values.
                        if (foundFirst)
                        {
                            minFfound = Convert.ToDouble(dataGridViewPSD.Rows[i].Cells[0].Value);
                            minPSDfound = Convert.ToDouble(dataGridViewPSD.Rows[i].Cells[1].Value);
                            maxFfound = Convert.ToDouble(dataGridViewPSD.Rows[i].Cells[0].Value);
                            maxPSDfound = Convert.ToDouble(dataGridViewPSD.Rows[i].Cells[1].Value);
                            foundFirst = false;
                        }
                        else
                        {
                            if (Convert.ToDouble(dataGridViewPSD.Rows[i].Cells[0].Value) < minFfound)
                            {
                                minFfound = Convert.ToDouble(dataGridViewPSD.Rows[i].Cells[0].Value);
                            }
                            if (Convert.ToDouble(dataGridViewPSD.Rows[i].Cells[1].Value) < minPSDfound)
                            {
                                minPSDfound = Convert.ToDouble(dataGridViewPSD.Rows[i].Cells[1].Value);
                            }
                            if (Convert.ToDouble(dataGridViewPSD.Rows[i].Cells[0].Value) > maxFfound)
                            {
                                maxFfound = Convert.ToDouble(dataGridViewPSD.Rows[i].Cells[0].Value);
                            }
                            if (Convert.ToDouble(dataGridViewPSD.Rows[i].Cells[1].Value) > maxPSDfound)
                            {
                                maxPSDfound = Convert.ToDouble(dataGridViewPSD.Rows[i].Cells[1].Value);
                            }
                        }
                    }
                }

                for (int i = 0; i < dataGridViewPSD.Rows.Count; i++)
                {
                    if (dataGridViewPSD.Rows[i].Cells[0].Value != DBNull.Value &&
                            dataGridViewPSD.Rows[i].Cells[1].Value != DBNull.Value && dataGridViewPSD.Rows[i].Cells[0].Value != null && dataGridViewPSD.Rows[i].Cells[1].Value != null)
                    {
                        // Each point also gets a second Y value. In log mode it is the decade at
                        // or below the smallest PSD, e.g. 0.02 gives 10^floor(log10(0.0198)) =
                        // 0.01; in linear mode it is 0, which a log axis could not show.
                        if (radioButtonPSDLog.Checked)
                        {
                            chartPSD.Series[0].Points.AddXY(Convert.ToDouble(dataGridViewPSD.Rows[i].Cells[0].Value), Convert.ToDouble(dataGridViewPSD.Rows[i].Cells[1].Value), Math.Pow(10, Math.Floor(Math.Log10(minPSDfound * 0.99))));
                        }
                        else if (radioButtonPSDLin.Checked)
                        {
                            chartPSD.Series[0].Points.AddXY(Convert.ToDouble(dataGridViewPSD.Rows[i].Cells[0].Value), Convert.ToDouble(dataGridViewPSD.Rows[i].Cells[1].Value), 0);
                        }
                    }
                }
            }

            if (chartPSD.Series[0].Points.Count == 0)
            {
                // An empty table still gets one point at (1, 1), with bounds 0.2 to 9. These give
                // log axes from 0.1 to 10 and linear maxima of 10.
                chartPSD.Series[0].Points.AddXY(1, 1, 0);
                maxFfound = 9.0;
                minFfound = 0.2;
                maxPSDfound = 9.0;
                minPSDfound = 0.2;
            }


            // Adjust scale automatically
            if (radioButtonFLog.Checked)
            {
                // Log axes snap out to whole decades. The 1.01 and 0.99 factors push a value lying
                // exactly on a decade out to the next one, e.g. frequencies 10 to 2500 give an
                // axis from 1 to 10000.
                double maxF = Math.Pow(10, Math.Ceiling(Math.Log10(maxFfound * 1.01)));
                double minF = Math.Pow(10, Math.Floor(Math.Log10(minFfound * 0.99)));
                chartPSD.ChartAreas[0].AxisX.Maximum = maxF;
                chartPSD.ChartAreas[0].AxisX.Minimum = minF;
            }
            else if (radioButtonFLin.Checked)
            {
                // Linear axes start at 0 and round the maximum up to a whole multiple of its own
                // leading decade, e.g. 2500 × 1.01 = 2525, decade 1000, ceiling 3, so 3000.
                chartPSD.ChartAreas[0].AxisX.Maximum = Math.Ceiling(maxFfound * 1.01 / Math.Pow(10, Math.Floor(Math.Log10(maxFfound)))) * Math.Pow(10, Math.Floor(Math.Log10(maxFfound)));
                chartPSD.ChartAreas[0].AxisX.Minimum = 0;
            }

            if (radioButtonPSDLog.Checked)
            {
                double maxPSD = Math.Pow(10, Math.Ceiling(Math.Log10(maxPSDfound * 1.01)));
                double minPSD = Math.Pow(10, Math.Floor(Math.Log10(minPSDfound * 0.99)));
                chartPSD.ChartAreas[0].AxisY.Maximum = maxPSD;
                chartPSD.ChartAreas[0].AxisY.Minimum = minPSD;
            }
            else if (radioButtonPSDLin.Checked)
            {
                // Same rule for PSD, e.g. a maximum of 0.5 becomes 0.505, then 5.05 tenths,
                // rounded up to 0.6.
                chartPSD.ChartAreas[0].AxisY.Maximum = Math.Ceiling(maxPSDfound * 1.01 / Math.Pow(10, Math.Floor(Math.Log10(maxPSDfound)))) * Math.Pow(10, Math.Floor(Math.Log10(maxPSDfound)));
                chartPSD.ChartAreas[0].AxisY.Minimum = 0;
            }

            // Results are refreshed last because they read the points just added.
            FillResultsTable();
        }

        private void DataGridViewPSD_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Determine whether the user clicked the cell with the right mouse button using e.Button.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                // The user clicked the cell with the right mouse button.

                // Get a reference to the cell that was clicked.
                DataGridViewCell clickedCell = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
                // The row made current here is the one DeleteRow_Click later removes.
                dataGridViewPSD.CurrentCell = clickedCell;  // Select the clicked cell.

                // Get mouse position relative to the PSD grid
                var relativeMousePosition = dataGridViewPSD.PointToClient(Cursor.Position);

                // Display the shortcut menu.
                ContextMenuGrid.Show(dataGridViewPSD, relativeMousePosition);
            }
        }

        /// <summary>
        /// Empties dtPSD, which both grids show, then redraws. With no rows left, UpdateChart falls
        /// back to its placeholder point and the results read 0.
        /// </summary>
        private void ClearDataTable()
        {
            dtPSD.Clear();
            UpdateChart();
        }

        private void DeleteRow_Click(object sender, EventArgs e)
        {
            // Removes the grid's current row from dtPSD; after a right-click this is the row
            // chosen in DataGridViewPSD_CellMouseClick. The chart is redrawn even when nothing was
            // deleted.
            var toDelete = dataGridViewPSD.CurrentRow.DataBoundItem as DataRowView;
            if (toDelete != null)
                toDelete.Delete();

            UpdateChart();
        }


        private void ButtonExport_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = "Text files (*.txt)|*.txt|CSV files (*.csv)|*.csv" })
            {
                // Closing the dialog without confirming ends the export with no file written.
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;

                // PSD profile in frequency order: header line, then frequency;PSD
                var lines = new List<string> { dataGridViewPSD.Columns[0].HeaderText + ";" + dataGridViewPSD.Columns[1].HeaderText };
                // Select sorts by Frequency, so the file is ordered whatever the grid's view
                // shows. Deleted rows are not returned.
                foreach (DataRow row in dtPSD.Select("", "Frequency ASC"))
                    lines.Add(row[0] + ";" + row[1]);
                // Both filter choices produce the same semicolon format. Values are written in
                // their default string form, which follows the current culture's decimal
                // separator.
                File.WriteAllLines(dialog.FileName, lines);
            }
        }

        private void DeleteAllRows_Click(object sender, EventArgs e)
        {
            ClearDataTable();
        }

        private void SetTotalMass()
        {
            double shakerMass = Convert.ToDouble(textBoxShakerMass.Text);
            double expanderMass = Convert.ToDouble(textBoxExpanderMass.Text);
            double specimenMass = Convert.ToDouble(textBoxSpecimenMass.Text);
            double totalMass = shakerMass + expanderMass + specimenMass;

            if (comboBoxPSDMassUnit.SelectedIndex == 1)
            {
                shakerMasskg = shakerMass * PoundToKg;
                expanderMasskg = expanderMass * PoundToKg;
                specimenMasskg = specimenMass * PoundToKg;
                overallMasskg = totalMass * PoundToKg;
            }
            else
            {
                shakerMasskg = shakerMass;
                expanderMasskg = expanderMass;
                specimenMasskg = specimenMass;
                overallMasskg = totalMass;
            }

            // The overall box stays in the displayed unit, e.g. 10 + 2.5 + 1.25 shows 13.75.
            textBoxOverallMass.Text = totalMass.ToString("0.00");
        }

        /// <summary>
        /// Runs when a mass box loses focus. Text that doesn't parse leaves value at 0, so only the
        /// format message shows. Negative values are rejected and zero is accepted. Cancelling
        /// keeps focus in the box with its text selected.
        /// </summary>
        private void TextBoxMass_Validating(object sender, CancelEventArgs e)
        {
            TextBox tb = sender as TextBox;
            double value = 0;
            try
            {
                value = Convert.ToDouble(tb.Text);
                // Successfully converted the string
            }
            catch (System.FormatException)
            {
                // Not a valid number
                MessageBox.Show("Please enter a numeric value!");
                e.Cancel = true;
                tb.SelectAll();
            }

            if (value < 0)
            {
                MessageBox.Show("Only positive values are allowed!");
                e.Cancel = true;
                tb.SelectAll();
            }

            if (!e.Cancel)
            {
                // The text is rewritten to two decimals before SetTotalMass reads it back. The
                // rounded value, e.g. 12.3456 shown as 12.35, is therefore the one used in the
                // results.
                tb.Text = value.ToString("0.00");
                SetTotalMass();
                // UpdatePSD comes after SetTotalMass so the force results use the new mass.
                UpdatePSD();
            }
        }

        private void ButtonRestore_Click(object sender, EventArgs e)
        {
            // Puts back the four default points; the chart and results are redrawn next.
            InitializeDefaultPSD();
            UpdateChart();
        }


        private void ComboBoxPSDResultUnit_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // A change of result unit only refreshes through UpdatePSD.
            UpdatePSD();
        }

        private void ComboBoxPSDMassUnit_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Redisplays the masses from the kg fields rather than converting the current text, so
            // switching units back and forth does not pile up rounding. The kg values, and with
            // them the force results, stay the same.
            if (comboBoxPSDMassUnit.SelectedIndex == 0) // Kg
            {
                textBoxShakerMass.Text = shakerMasskg.ToString("0.00");
                textBoxExpanderMass.Text = expanderMasskg.ToString("0.00");
                textBoxSpecimenMass.Text = specimenMasskg.ToString("0.00");
                textBoxOverallMass.Text = overallMasskg.ToString("0.00");
                labelShakerMassUnit.Text = "kg";
                labelExpanderMassUnit.Text = "kg";
                labelSpecimenMassUnit.Text = "kg";
                labelOverallMassUnit.Text = "kg";
            }
            else if (comboBoxPSDMassUnit.SelectedIndex == 1) // Pound
            {
                // Dividing by PoundToKg turns the stored kg back into pounds.
                textBoxShakerMass.Text = (shakerMasskg / PoundToKg).ToString("0.00");
                textBoxExpanderMass.Text = (expanderMasskg / PoundToKg).ToString("0.00");
                textBoxSpecimenMass.Text = (specimenMasskg / PoundToKg).ToString("0.00");
                textBoxOverallMass.Text = (overallMasskg / PoundToKg).ToString("0.00");
                labelShakerMassUnit.Text = "lbs";
                labelExpanderMassUnit.Text = "lbs";
                labelSpecimenMassUnit.Text = "lbs";
                labelOverallMassUnit.Text = "lbs";
            }

            UpdateChart();
        }

        private void TextBoxMass_KeyDown(object sender, KeyEventArgs e)
        {
            bool hasError = false;
            // Return commits a mass box without leaving it. Zero is rejected here, and a valid
            // value refreshes through UpdateChart. The text is selected again whether or not the
            // value was accepted.
            if (e.KeyCode == Keys.Return)
            {
                TextBox tb = sender as TextBox;
                double value = 0;
                try
                {
                    value = Convert.ToDouble(tb.Text);
                    // Successfully converted the string
                }
                catch (System.FormatException)
                {
                    // Not a valid number
                    MessageBox.Show("Please enter a numeric value!");
                    hasError = true;
                }

                if (value <= 0)
                {
                    MessageBox.Show("Only positive values are allowed!");
                    hasError = true;
                }

                if (!hasError)
                {
                    tb.Text = value.ToString("0.00");
                    SetTotalMass();
                    UpdateChart();
                }
                tb.SelectAll();
                // Marking the key handled and suppressing its key press keeps the Return from
                // going any further.
                e.Handled = e.SuppressKeyPress = true;
            }
        }

        private void TextBoxMass_Enter(object sender, EventArgs e)
        {
            TextBox textBox = sender as TextBox;
            // SelectAll is queued with BeginInvoke so it runs after focus handling finishes.
            // Called directly, a mouse click that gave the box focus would reset the selection to
            // the caret.
            this.BeginInvoke((Action)(() =>
            {
                textBox.SelectAll();
            }));
        }

        private void RadioButtons_PulseType_CheckedChanged(object sender, EventArgs e)
        {
            // Only a trapezoid pulse shows the edge sliders, each starting at a quarter of slider
            // [2, 0]'s realValue.
            if (radioButtonTrapezoid.Checked)
            {
                sliderLeadingEdge.Show();
                sliderTrailingEdge.Show();
                sliderLeadingEdge.SetValue(sliderCollection[2, 0].realValue / 4);
                sliderTrailingEdge.SetValue(sliderCollection[2, 0].realValue / 4);
                // The upper limit is the decade above realValue × 1000, and at least 10. For
                // example, 0.011 gives 11 and 10^2 = 100, while 0.0005 gives 0.5, ceiling 0,
                // raised to 1, so 10.
                double pulseWidthDecades = Math.Max(1, Math.Ceiling(Math.Log10(sliderCollection[2, 0].realValue * 1000)));
                sliderLeadingEdge.SetLimits(0.1, Math.Pow(10, pulseWidthDecades), 1000, false);
                sliderTrailingEdge.SetLimits(0.1, Math.Pow(10, pulseWidthDecades), 1000, false);
            }
            else if (!radioButtonTrapezoid.Checked)
            {
                sliderLeadingEdge.Hide();
                sliderTrailingEdge.Hide();
            }

            // Called directly with sliderPulseWidth as sender, so the pulse results refresh after
            // the shape changes.
            this.Slider_trackBarValueChanged(sliderPulseWidth, EventArgs.Empty);

        }
        private void OpenHelpFile(object sender, EventArgs e)
        {
            // Opens the manual from the application's folder with Process.Start and keeps the
            // returned process in p. A missing file only shows a message.
            if (File.Exists(Application.StartupPath + "\\Manual-VibSlideRule.pdf"))
                p = Process.Start(Application.StartupPath + "\\Manual-VibSlideRule.pdf");
            else
                MessageBox.Show("Help file not found!");
        }

        #endregion

        private void MainWindow_Load(object sender, EventArgs e)
        {
            // With AutoGenerateColumns off, the two designer columns map by DataPropertyName, so
            // dtPSD must keep columns named Frequency and PSD.
            dataGridViewFDS.AutoGenerateColumns = false;
            dataGridViewFDS.Columns[0].DataPropertyName = "Frequency";
            dataGridViewFDS.Columns[1].DataPropertyName = "PSD";
            dataGridViewFDS.BindingContext = new BindingContext(); // Mono's two grids on one CurrencyManager move each other's current cell without end
            InitializeDefaultPSD();
            UpdatePSD();
            // FDS
            TextBoxQ.Text = "10";
            TextBoxB.Text = "5";
            TextBoxT.Text = "3600";

            // Leaving any of the three boxes recomputes the FDS; Return goes through
            // TextBox_EnterKeyUpdate.
            TextBoxB.Leave += (s, ev) => UpdateFDS();
            TextBoxQ.Leave += (s, ev) => UpdateFDS();
            TextBoxT.Leave += (s, ev) => UpdateFDS();
            TextBoxB.KeyDown += TextBox_EnterKeyUpdate;
            TextBoxQ.KeyDown += TextBox_EnterKeyUpdate;
            TextBoxT.KeyDown += TextBox_EnterKeyUpdate;

            // Get current resolution
            Graphics g = this.CreateGraphics();
            // 96 = 100%
            if (Convert.ToInt32(g.DpiX) != 96)
            {
                // Fonts are scaled by 96 / DpiX, a float division, e.g. at 120 DPI a 9 pt font
                // becomes 7.2 pt, offsetting system scaling for these controls.
                richTextBox1.Font = new System.Drawing.Font(richTextBox1.Font.FontFamily, this.Font.Size * (96 / g.DpiX));
                richTextBox1.Text = "www.vendor-site.example";
                labelDate.Font = new System.Drawing.Font(this.Font.FontFamily, this.Font.Size * (96 / g.DpiX));
                labelTime.Font = new System.Drawing.Font(this.Font.FontFamily, this.Font.Size * (96 / g.DpiX));
                labelCALDAZA.Font = new System.Drawing.Font(this.Font.FontFamily, this.Font.Size * (96 / g.DpiX));
                ComboAccelerationUnit.Font = new System.Drawing.Font(this.Font.FontFamily, this.Font.Size * (96 / g.DpiX));
                ComboVelocityUnit.Font = new System.Drawing.Font(this.Font.FontFamily, this.Font.Size * (96 / g.DpiX));
                ComboDisplacementUnit.Font = new System.Drawing.Font(this.Font.FontFamily, this.Font.Size * (96 / g.DpiX));
                dataGridViewPSD.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font(this.Font.FontFamily, this.Font.Size * (96 / g.DpiX));
                buttonExport.Font = new System.Drawing.Font(this.Font.FontFamily, this.Font.Size * (96 / g.DpiX));
                buttonClear.Font = new System.Drawing.Font(this.Font.FontFamily, this.Font.Size * (96 / g.DpiX));
                buttonRestore.Font = new System.Drawing.Font(this.Font.FontFamily, this.Font.Size * (96 / g.DpiX));
                comboBoxPSDAccUnit.Font = new System.Drawing.Font(this.Font.FontFamily, this.Font.Size * (96 / g.DpiX));
                comboBoxPSDVeloUnit.Font = new System.Drawing.Font(this.Font.FontFamily, this.Font.Size * (96 / g.DpiX));
                comboBoxPSDDispUnit.Font = new System.Drawing.Font(this.Font.FontFamily, this.Font.Size * (96 / g.DpiX));
                comboBoxPSDForceUnit.Font = new System.Drawing.Font(this.Font.FontFamily, this.Font.Size * (96 / g.DpiX));
                comboBoxPSDMassUnit.Font = new System.Drawing.Font(this.Font.FontFamily, this.Font.Size * (96 / g.DpiX));
                ComboPSDUnit.Font = new System.Drawing.Font(this.Font.FontFamily, this.Font.Size * (96 / g.DpiX));
                ComboRMSUnit.Font = new System.Drawing.Font(this.Font.FontFamily, this.Font.Size * (96 / g.DpiX));
                comboBoxPulseAccUnit.Font = new System.Drawing.Font(this.Font.FontFamily, this.Font.Size * (96 / g.DpiX));
                comboBoxPulseVeloUnit.Font = new System.Drawing.Font(this.Font.FontFamily, this.Font.Size * (96 / g.DpiX));
                comboForceUnit.Font = new System.Drawing.Font(this.Font.FontFamily, this.Font.Size * (96 / g.DpiX));
                comboDistanceUnit.Font = new System.Drawing.Font(this.Font.FontFamily, this.Font.Size * (96 / g.DpiX));
                comboMomentUnit.Font = new System.Drawing.Font(this.Font.FontFamily, this.Font.Size * (96 / g.DpiX));
                ComboBoxGainType.Font = new System.Drawing.Font(this.Font.FontFamily, this.Font.Size * (96 / g.DpiX));
                ComboBoxErrorType.Font = new System.Drawing.Font(this.Font.FontFamily, this.Font.Size * (96 / g.DpiX));
                if (Convert.ToInt32(g.DpiX) > 96)
                {
                    // Above 96 DPI the window width is also set to 1000.
                    this.Width = 1000;
                }
            }
            // The Graphics from CreateGraphics is disposed once every read of DpiX is done.
            g.Dispose();

            // FDS chart
            if (chartFDS.Series.Count == 0)
            {
                // A series and a chart area are created only when the designer left none, so
                // series 0 and area 0 exist before anything draws the FDS.
                chartFDS.Series.Add("FDS");
            }

            chartFDS.Series[0].ChartType = SeriesChartType.Line;
            chartFDS.Series[0].BorderWidth = 2;
            if (chartFDS.ChartAreas.Count == 0)
            {
                chartFDS.ChartAreas.Add(new ChartArea("Default"));
            }

            // After the form is shown, the default profile is loaded and refreshed once more,
            // which discards whatever the table held at that point.
            Shown += (s, ev) =>
            {
                InitializeDefaultPSD();
                UpdatePSD();
            };
            // Sort DataTable
            dtPSD.DefaultView.Sort = "Frequency ASC";
        }

        /// <summary>
        /// Replaces dtPSD's contents with four default points: frequency 10 at 0.02, 80 and 350 at
        /// 0.5, and 2500 at 0.02. Both grids are then reattached to the same table so they show
        /// identical rows. It does not redraw, so callers follow it with UpdateChart or UpdatePSD.
        /// </summary>
        private void InitializeDefaultPSD()
        {
            dataGridViewPSD.DataSource = dataGridViewFDS.DataSource = null; // Mono's grids, on their new row in an empty table, end one row short of the table
            dtPSD.Clear();
            dtPSD.Rows.Add(10, 0.02);
            dtPSD.Rows.Add(80, 0.5);
            dtPSD.Rows.Add(350, 0.5);
            dtPSD.Rows.Add(2500, 0.02);
            // Sort DataTable
            dtPSD.DefaultView.Sort = "Frequency ASC";
            // The sort is set before the grids are rebound, so they come back showing the view
            // ordered by frequency.
            dataGridViewPSD.DataSource = dataGridViewFDS.DataSource = dtPSD;
        }
    }
}
