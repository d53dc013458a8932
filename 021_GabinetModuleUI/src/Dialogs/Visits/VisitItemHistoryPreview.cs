using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GabinetDAO.UIObjects.Visits;

namespace GabinetModule.UI.Dialogs.Visits
{
    /// <summary>The patient's earlier entries of one visit section (date list, the chosen entry's text).</summary>
    public class VisitItemHistoryPreview : Form
    {
        private readonly PictureBox _picture = new PictureBox { Dock = DockStyle.Top, Height = 40, SizeMode = PictureBoxSizeMode.Zoom };
        private readonly ListBox _dates = new ListBox { Dock = DockStyle.Left, Width = 140, DisplayMember = "Date" };
        private readonly TextBox _text = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };

        public VisitItemHistoryPreview()
        {
            Text = "Historia";
            Size = new Size(700, 450);
            StartPosition = FormStartPosition.CenterParent;
            var close = new Button { Text = "Zamknij", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            Controls.Add(_text);
            Controls.Add(_dates);
            Controls.Add(_picture);
            Controls.Add(close);
            CancelButton = close;
            _dates.SelectedIndexChanged += (s, e) =>
            {
                var item = _dates.SelectedItem as VisitItemHistoryBase;
                _text.Text = item == null ? string.Empty : item.Text;
            };
        }

        public Image Image
        {
            get { return _picture.Image; }
            set { _picture.Image = value; }
        }

        /// <summary>Shows <paramref name="history"/> over the visit section <paramref name="owner"/>.</summary>
        public DialogResult ShowHistoryDialog(List<VisitItemHistoryBase> history, Control owner)
        {
            _dates.DataSource = history;
            return ShowDialog(owner == null ? null : owner.FindForm());
        }
    }
}
