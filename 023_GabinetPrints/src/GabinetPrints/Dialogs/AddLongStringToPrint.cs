using System.Collections.Generic;
using System.Windows.Forms;

namespace GabinetModule.UI.Dialogs
{
    /// <summary>
    /// Lets the user pick one earlier text (a commission, a place, an examination ...) to put on a
    /// print.
    /// </summary>
    public class AddLongStringToPrint : Form
    {
        private readonly ListBox _list = new ListBox { Dock = DockStyle.Fill, HorizontalScrollbar = true };
        private readonly Label _caption = new Label { Dock = DockStyle.Top, AutoSize = false, Height = 32 };

        public string SelectedItem { get; private set; }

        public AddLongStringToPrint()
        {
            StartPosition = FormStartPosition.CenterParent;
            var ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.Add(_list);
            Controls.Add(_caption);
            Controls.Add(ok);
            AcceptButton = ok;
            _list.DoubleClick += (s, e) => { if (_list.SelectedItem != null) DialogResult = DialogResult.OK; };
        }

        public DialogResult ShowCustomDialog(List<string> items, string caption, string title)
        {
            Text = title;
            _caption.Text = caption;
            foreach (var item in items)
                _list.Items.Add(item);
            if (_list.Items.Count > 0)
                _list.SelectedIndex = 0;
            DialogResult result = ShowDialog();
            SelectedItem = _list.SelectedItem as string;
            return SelectedItem == null ? DialogResult.Cancel : result;
        }
    }
}
