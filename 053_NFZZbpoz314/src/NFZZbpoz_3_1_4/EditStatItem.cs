using System;
using System.Windows.Forms;
using NfzMessages.Group;
using renneMex.Controls;
using renneMex.Controls.Dialogs;

namespace NFZZbpoz_3_1_4
{
    /// <summary>
    /// Dialog that edits UserQuantity on one NfzVisitStatItem in place, as EditGroupItem does for a
    /// group; Quantity is shown but not changed.
    /// </summary>
    public partial class EditStatItem : BaseDialog
    {
        private NfzVisitStatItem _item;

        public EditStatItem()
        {
            InitializeComponent();
            OnOKButtonClicked += EditStatItem_OnOKButtonClicked;
        }

        public static DialogResult ShowEditDialog(NfzVisitStatItem item)
        {
            try
            {
                using (EditStatItem dlg = new EditStatItem())
                {
                    dlg.LoadData(item);
                    return dlg.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd podczas edycji danych");
                return DialogResult.Abort;
            }
        }

        private void LoadData(NfzVisitStatItem item)
        {
            _item = item;
            codeLabel.Text = item.VisitCodeStatCode;
            nameLabel.Text = item.VisitCodeStatName;
            quantityLabel.Text = item.Quantity.ToString();
            userQuantityNumericUpDown.Value = item.UserQuantity;
        }

        private void EditStatItem_OnOKButtonClicked()
        {
            _item.UserQuantity = (int)userQuantityNumericUpDown.Value;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
