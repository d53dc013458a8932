/*
 * A diabetes calculator step shows five treatment checkboxes and, on validation, copies the texts
 * of the checked ones, in box order, into the shared DiabData record.
 */
using ComponentFactory.Krypton.Toolkit;
using renneMex.Controls.Controls;
using GabinetDAO.UIObjects.Calculators;
using System.Collections.Generic;
using System.ComponentModel;

namespace GabinetModule.UI.Dialogs.Visits.Calculators.Diabetes
{
    public partial class DStep11 : CustomCalculatorsControl
    {
        public DStep11(bool second)
        {
            InitializeComponent();
            // The flag only swaps the header description; the checkboxes stay the same.
            if (second)
                elementHeader1.Description = "Pacjent jest nadal leczony:";
        }

        #region custom calc methods
        public override bool ValidateData()
        {
            DiabData _data = (DiabData)Data;
            // A fresh list replaces any earlier selection, so revisiting the step adds no
            // duplicates; it stays empty if nothing is checked.
            _data.S12Meds = new List<string>();
            if (defaultCheckBox1.Checked) _data.S12Meds.Add(defaultCheckBox1.Text);
            if (defaultCheckBox2.Checked) _data.S12Meds.Add(defaultCheckBox2.Text);
            if (defaultCheckBox3.Checked) _data.S12Meds.Add(defaultCheckBox3.Text);
            if (defaultCheckBox4.Checked) _data.S12Meds.Add(defaultCheckBox4.Text);
            if (defaultCheckBox5.Checked) _data.S12Meds.Add(defaultCheckBox5.Text);
            // Always passes, since no selection is required.
            return true;
        }
        #endregion
    }
}
