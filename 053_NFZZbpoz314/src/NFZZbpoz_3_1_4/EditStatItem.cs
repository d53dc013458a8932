using System;
using System.Drawing;
using System.Windows.Forms;
using NfzMessages.Group;
using renneMex.Controls;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;

namespace NFZZbpoz_3_1_4
{
    /// <summary>
    /// Dialog that edits UserQuantity on one NfzVisitStatItem in place, as EditGroupItem does for a
    /// group; Quantity is shown but not changed.
    /// </summary>
    public class EditStatItem : BaseDialog
    {
        private NfzVisitStatItem _item;
        private readonly DefaultNumericUpDown userQuantityNumericUpDown = new DefaultNumericUpDown { Location = new Point(107, 91), Size = new Size(101, 24), Maximum = 10000 };

        public EditStatItem()
        {
            ClientSize = new Size(317, 261);
            AddLabel("Kod:", 11, 20);
            AddLabel("Nazwa:", 11, 46);
            AddLabel("Ilosc:", 11, 72);
            AddLabel("Nowa wartość:", 11, 95);
            kryptonSplitContainer2.Panel1.Controls.Add(userQuantityNumericUpDown);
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

        private DefaultLabel AddLabel(string text, int x, int y)
        {
            var label = new DefaultLabel { Location = new Point(x, y), AutoSize = true, Text = text };
            kryptonSplitContainer2.Panel1.Controls.Add(label);
            return label;
        }

        private void LoadData(NfzVisitStatItem item)
        {
            _item = item;
            AddLabel(item.VisitCodeStatCode, 107, 20);
            AddLabel(item.VisitCodeStatName, 107, 46);
            AddLabel(item.Quantity.ToString(), 107, 72);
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
