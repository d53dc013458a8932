using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GabinetModule.UI.Dialogs
{
    /// <summary>
    /// The full texts of a combo box's items, each on its own lines, to read and choose from; an optional link
    /// (e.g. a drug's characteristics) opens in the browser.
    /// </summary>
    public partial class MpComboBoxExtender : UIBaseDialog
    {
        private string _link;

        public MpComboBoxExtender()
        {
            InitializeComponent();
            OnOKButtonClicked += MpComboBoxExtender_OnOKButtonClicked;
        }

        public int? SelectedElementIndex
        {
            get { return itemsListBox.SelectedIndex < 0 ? (int?)null : itemsListBox.SelectedIndex; }
        }

        public DialogResult ShowCustomDialog(List<string> items, string description, string title, string link)
        {
            Title = string.IsNullOrEmpty(title) ? "Gabinet" : title;
            AdditionalInformations = description;
            foreach (var item in items) itemsListBox.Items.Add(item);
            _link = link;
            chplLinkLabel.Visible = !string.IsNullOrEmpty(link);
            return ShowDialog();
        }

        private void MpComboBoxExtender_OnOKButtonClicked()
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void itemsListBox_DoubleClick(object sender, EventArgs e)
        {
            if (SelectedElementIndex != null) DialogResult = DialogResult.OK;
        }

        private void chplLinkLabel_LinkClicked(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(_link);
        }
    }
}
