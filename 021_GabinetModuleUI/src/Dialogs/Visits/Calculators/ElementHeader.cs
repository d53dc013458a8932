using System.Drawing;
using System.Windows.Forms;

namespace GabinetModule.UI.Dialogs.Visits.Calculators
{
    /// <summary>
    /// The heading of a calculator step: its title, a description and notes, one under another.
    /// </summary>
    public class ElementHeader : UserControl
    {
        private readonly Label _header = new Label { Dock = DockStyle.Top, AutoSize = true, Font = new Font(SystemFonts.DefaultFont.FontFamily, 11F, FontStyle.Bold) };
        private readonly Label _description = new Label { Dock = DockStyle.Top, AutoSize = true };
        private readonly Label _notes = new Label { Dock = DockStyle.Top, AutoSize = true, ForeColor = Color.DimGray };

        public ElementHeader()
        {
            Controls.Add(_notes);
            Controls.Add(_description);
            Controls.Add(_header);
        }

        public string Header
        {
            get { return _header.Text; }
            set { _header.Text = value; }
        }

        public string Description
        {
            get { return _description.Text; }
            set { _description.Text = value; }
        }

        public string Notes
        {
            get { return _notes.Text; }
            set { _notes.Text = value; }
        }
    }
}
