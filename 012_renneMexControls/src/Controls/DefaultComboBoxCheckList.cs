/*
 * Combo box whose items are check boxes and which caps how many can be checked at once. A check
 * that would go past MaxNumberOfValues is undone, and the base handler is skipped for it.
 */
using System.Linq;
using System.Windows.Forms;

namespace renneMex.Controls.Controls
{
    public class DefaultComboBoxCheckList : CheckBoxComboBox
    {
        private int? _maxNumberOfValues = null;

        public DefaultComboBoxCheckList()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public int? MaxNumberOfValues
        {
            get { return _maxNumberOfValues; }
            set { _maxNumberOfValues = value; }
        }

        protected override void Items_CheckBoxCheckedChanged(object sender, System.EventArgs e)
        {
            if ((sender as CheckBox).Checked)
            {
                // The count already includes the sender, so with a limit of 2 a third check gives
                // 3 > 2 and is reverted; a null limit means no cap.
                if (MaxNumberOfValues.HasValue && CheckBoxItems.Count(c => c.CheckState == CheckState.Checked) > MaxNumberOfValues.Value)
                {
                    (sender as CheckBox).Checked = false;
                    return;
                }
            }

            base.Items_CheckBoxCheckedChanged(sender, e);
        }

        public bool AnyChecked()
        {
            return CheckBoxItems.Any(c => c.Checked);
        }
    }

}
