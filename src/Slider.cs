/*
 * Ties a track bar and a text box to one value, realValue, which is held in base units while both
 * controls show realValue * factor. The bar's positions 0 to 1000 map onto min..max, either
 * linearly or logarithmically. Moving the bar updates the text and raises ValueChanged, and so
 * does typing a value and pressing Enter or leaving the box. SetValue and SetLimits update both
 * views without raising it. The fixed check box only forwards its clicks through ClickFixed.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace VibSlideRule
{
    /// <summary>
    /// Slide-rule control: a titled group box with a track bar, a text box showing the value
    /// and a 'fixed' check box. realValue is kept in base units; the text shows realValue * factor.
    /// </summary>
    public class Slider : UserControl
    {
        private const int Steps = 1000;

        private readonly GroupBox groupBox = new GroupBox();
        private readonly TrackBar trackBar = new TrackBar();
        private readonly TextBox textBox = new TextBox();
        private readonly CheckBox checkBoxFixed = new CheckBox();

        private double min = 1;
        private double max = 10;
        private double factor = 1;
        private bool linear;
        private bool small;
        private bool settingValue;

        public double realValue;
        public int number;
        public int index;

        public event EventHandler ValueChanged;
        public event EventHandler ClickFixed;

        public Slider()
        {
            trackBar.Maximum = Steps;
            trackBar.TickFrequency = Steps / 10;
            trackBar.ValueChanged += TrackBar_ValueChanged;

            textBox.TextAlign = HorizontalAlignment.Right;
            textBox.KeyDown += TextBox_KeyDown;
            textBox.Leave += (s, e) => TextBoxCommit();

            checkBoxFixed.Text = "fixed";
            checkBoxFixed.Click += (s, e) => ClickFixed?.Invoke(this, e);

            groupBox.Dock = DockStyle.Top;
            groupBox.Controls.Add(trackBar);
            groupBox.Controls.Add(textBox);
            groupBox.Controls.Add(checkBoxFixed);
            Controls.Add(groupBox);

            Size = new Size(816, 110);
            FormResized();
        }

        public void SetTitle(string title, int number, int index)
        {
            groupBox.Text = title;
            this.number = number;
            this.index = index;
        }

        /// <summary>
        /// min and max are in displayed units (factor * realValue).
        /// </summary>
        public void SetLimits(double min, double max, double factor, bool linear = false)
        {
            this.min = min;
            this.max = max;
            this.factor = factor;
            this.linear = linear;
            SetValue(realValue);
        }

        /// <summary>
        /// Sets the value and shows it, without raising ValueChanged.
        /// </summary>
        public void SetValue(double value)
        {
            realValue = value;
            double shown = value * factor;
            // Log example: min 1, max 100 and shown 10 give log(10) / log(100) = 0.5, so position
            // 500. Linear example: min 0, max 10 and shown 2.5 give 0.25, so position 250.
            double position = linear ? (shown - min) / (max - min) : Math.Log(shown / min) / Math.Log(max / min);
            position *= Steps;
            // The negated test also catches NaN, which arises for a negative value on a log scale
            // or when min equals max, and sends it to 0. Infinite results are caught by one of the
            // two bounds.
            if (!(position > 0))
                position = 0;
            if (position > Steps)
                position = Steps;

            settingValue = true;
            // With settingValue raised, TrackBar_ValueChanged returns early, so a programmatic set
            // does not recompute realValue from the rounded position and does not fire
            // ValueChanged.
            trackBar.Value = (int)Math.Round(position);
            settingValue = false;
            textBox.Text = ShownText();
        }

        public void UncheckFixed()
        {
            checkBoxFixed.Checked = false;
        }

        public void HideCheckBox()
        {
            checkBoxFixed.Hide();
        }

        public void SmallGroupBox()
        {
            small = true;
            FormResized();
        }

        /// <summary>
        /// Lays the parts out for the current width. The unit combo box of the tab sits
        /// between the text box and the check box of a full-width slider.
        /// </summary>
        public void FormResized()
        {
            int width = Width;
            groupBox.Height = small ? 80 : Height;
            int middle = small ? 35 : 51;
            if (small)
            {
                textBox.SetBounds(width - 80, middle, 70, 20);
                trackBar.SetBounds(6, middle - 15, width - 92, 45);
            }
            else
            {
                checkBoxFixed.SetBounds(width - 52, middle, 48, 20);
                textBox.SetBounds(width - 245, middle, 85, 20);
                // Example at width 816: the bar spans 6 to 565, the text box 571 to 656 and the
                // check box 764 to 812, which leaves the 108-pixel gap for the tab's combo box.
                trackBar.SetBounds(6, middle - 15, width - 257, 45);
            }
        }

        private string ShownText()
        {
            return (realValue * factor).ToString("G5", CultureInfo.CurrentCulture);
        }

        private void TrackBar_ValueChanged(object sender, EventArgs e)
        {
            if (settingValue)
                return;

            double fraction = (double)trackBar.Value / Steps;
            // This is the inverse of SetValue's mapping. With min 1 and max 100 on a log scale,
            // position 500 gives 1 * 100^0.5 = 10. With factor 1000 that stores realValue = 0.01.
            double shown = linear ? min + (max - min) * fraction : min * Math.Pow(max / min, fraction);
            realValue = shown / factor;
            textBox.Text = ShownText();
            ValueChanged?.Invoke(this, e);
        }

        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                TextBoxCommit();
                e.Handled = e.SuppressKeyPress = true;
            }
        }

        private void TextBoxCommit()
        {
            // Unchanged text returns here, so pressing Enter or leaving the box without editing
            // neither fires ValueChanged nor replaces the value with its rounded G5 form.
            if (textBox.Text == ShownText())
                return;

            if (double.TryParse(textBox.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out double shown))
            {
                // Typed values are not clamped: SetValue clamps only the bar position, so
                // realValue may lie outside min..max.
                SetValue(shown / factor);
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
            else
            {
                textBox.Text = ShownText();
            }
        }
    }
}
