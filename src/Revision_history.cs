/*
 * Shows a resizable window, centered over its owner, with read-only, scrollable text giving the
 * product name, the version and a fixed list of the program's calculators.
 */
using System.Drawing;
using System.Windows.Forms;

namespace VibSlideRule
{
    /// <summary>
    /// Read-only text naming this version and what it holds.
    /// </summary>
    public class Revision_history : Form
    {
        public Revision_history(Form owner)
        {
            Owner = owner;
            Text = "Revision history";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(420, 260);

            // Filling the client area lets the text grow with the window, and the vertical scroll
            // bar handles any overflow.
            Controls.Add(new TextBox
            {
                Multiline = true,
                ReadOnly = true,
                ScrollBars = ScrollBars.Vertical,
                Dock = DockStyle.Fill,
                Text = Application.ProductName + " " + Application.ProductVersion + "\r\n\r\n"
                    + "Calculators: Sinusoidal Motion, Sweep, PSD Spectrum, PSD-RMS, Shock, Force-Moment, Gain, Error, "
                    + "Units Conversion and PSD->FDS (fatigue damage spectrum)."
            });
        }
    }
}
