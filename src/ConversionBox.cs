/*
 * Converts a number typed in either of two text boxes into the other box's unit, using the factor
 * and inverse flag stored by init. Each box's TextChanged handler calls Convert with the formula
 * for its direction. The converting flag stops the write into the other box from starting the
 * reverse conversion. Text that does not parse leaves the other box unchanged.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace VibSlideRule
{
    /// <summary>
    /// Two values in two units: a number entered in one text box gives the other.
    /// value2 = value1 * factor, or with inverse value2 = factor / value1.
    /// </summary>
    public class ConversionBox : UserControl
    {
        private readonly GroupBox groupBox = new GroupBox();
        private readonly TextBox textBox1 = new TextBox();
        private readonly TextBox textBox2 = new TextBox();
        private readonly Label labelUnit1 = new Label();
        private readonly Label labelUnit2 = new Label();

        private double factor = 1;
        private bool inverse;
        private bool converting;

        public ConversionBox()
        {
            textBox1.SetBounds(20, 30, 150, 20);
            labelUnit1.SetBounds(180, 33, 200, 20);
            textBox2.SetBounds(20, 65, 150, 20);
            labelUnit2.SetBounds(180, 68, 200, 20);
            textBox1.TextAlign = textBox2.TextAlign = HorizontalAlignment.Right;
            textBox1.TextChanged += (s, e) => Convert(textBox1, textBox2, value => inverse ? factor / value : value * factor);
            // Going from box 2 to box 1 divides by factor, undoing the forward product. With
            // inverse set, the same factor / value serves both ways, because y = f / x also gives
            // x = f / y. Example: with factor 1000 and inverse set, 4 gives 250 and 250 gives 4.
            textBox2.TextChanged += (s, e) => Convert(textBox2, textBox1, value => inverse ? factor / value : value / factor);

            groupBox.Dock = DockStyle.Fill;
            groupBox.Controls.AddRange(new Control[] { textBox1, labelUnit1, textBox2, labelUnit2 });
            Controls.Add(groupBox);
        }

        /// <summary>
        /// init only stores the settings; numbers already in the boxes are not reconverted until
        /// one of them changes.
        /// </summary>
        public void init(string title, string unit1, string unit2, double factor, bool inverse)
        {
            groupBox.Text = title;
            labelUnit1.Text = unit1;
            labelUnit2.Text = unit2;
            this.factor = factor;
            this.inverse = inverse;
        }

        private void Convert(TextBox from, TextBox to, Func<double, double> conversion)
        {
            if (converting || !double.TryParse(from.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out double value))
                return;

            converting = true;
            // G6 keeps six significant digits, so an entry of 1 with factor 3 and inverse set
            // shows 0.333333.
            to.Text = conversion(value).ToString("G6", CultureInfo.CurrentCulture);
            converting = false;
        }
    }
}
