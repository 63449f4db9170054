using System.Globalization;
using System.Windows.Forms;

namespace VibSlideRule
{
    /// <summary>
    /// Text box that takes only digits, the culture's decimal separator and editing keys.
    /// </summary>
    public class NumbersTextBox : TextBox
    {
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            string decimalSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && e.KeyChar.ToString() != decimalSeparator)
                e.Handled = true;

            base.OnKeyPress(e);
        }
    }
}
