using System.Collections.Generic;
using System.Windows.Forms;
using renneMex.Controls.Dialogs;

namespace GabinetModule.UI.Dialogs
{
    /// <summary>
    /// Lets the user pick one earlier text (a commission, a place, an examination ...) to put on a
    /// print.
    /// </summary>
    public partial class AddLongStringToPrint : BaseDialog
    {
        public string SelectedItem { get; private set; }

        public AddLongStringToPrint()
        {
            InitializeComponent();
            OnOKButtonClicked += new OKButtonClicked(AddLongStringToPrint_OnOKButtonClicked);
        }

        public DialogResult ShowCustomDialog(List<string> items, string caption, string title)
        {
            Text = title;
            Title = title;
            AdditionalInformations = caption;
            foreach (var item in items)
                itemsListBox.Items.Add(item);
            if (itemsListBox.Items.Count > 0)
                itemsListBox.SelectedIndex = 0;
            DialogResult result = ShowDialog();
            SelectedItem = itemsListBox.SelectedItem as string;
            return SelectedItem == null ? DialogResult.Cancel : result;
        }

        private void AddLongStringToPrint_OnOKButtonClicked()
        {
            DialogResult = DialogResult.OK;
        }

        private void itemsListBox_DoubleClick(object sender, System.EventArgs e)
        {
            if (itemsListBox.SelectedItem != null)
                DialogResult = DialogResult.OK;
        }
    }
}
