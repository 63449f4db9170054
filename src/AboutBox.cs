/*
 * Shows a fixed-size dialog, centered over its owner, with the product name, version and company
 * taken from the Application properties. It has one OK button that closes it, which Enter also
 * triggers.
 */
using System.Drawing;
using System.Windows.Forms;

namespace VibSlideRule
{
    /// <summary>
    /// The program's name, its version and its maker.
    /// </summary>
    public class AboutBox : Form
    {
        public AboutBox(Form owner)
        {
            Owner = owner;
            Text = "About " + Application.ProductName;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(320, 130);

            var labelInfo = new Label
            {
                Text = Application.ProductName + "\nVersion " + Application.ProductVersion + "\n\n" + Application.CompanyName,
                TextAlign = ContentAlignment.MiddleCenter,
                Bounds = new Rectangle(10, 10, 300, 75)
            };
            var buttonOK = new Button { Text = "OK", Bounds = new Rectangle(122, 95, 75, 23) };
            buttonOK.Click += (s, e) => Close();
            // Setting AcceptButton makes Enter click OK, so the dialog also closes from the
            // keyboard.
            AcceptButton = buttonOK;
            Controls.Add(labelInfo);
            Controls.Add(buttonOK);
        }
    }
}
