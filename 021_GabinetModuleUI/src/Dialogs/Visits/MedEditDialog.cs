/*
 * Shows and edits one prescription line in a modal dialog, then exposes the user's choices through
 * read-only properties. ShowEditDialog stores the item in _med, fills the dosage list, then copies
 * the item's values into the controls with loadData before showing the dialog. loadData therefore
 * needs the dosage options already loaded. Lag, Dosage, ImplDate, NZ, CT and RefundItem read their
 * values back from the controls, so the caller reads them after the dialog closes. _med is the
 * shared state, and Lag, getItemsCount and LagNoValue need it to be non-null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GabinetDAO.DataManagers;
using GabinetDAO.DataManagers.PrescriptionsManagers;
using renneMex.Controls;
using ComponentFactory.Krypton.Toolkit;
using PluginBase;
using MedsModule.MedsManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Visits.VisitSchemas;

namespace GabinetModule.UI.Dialogs.Visits
{
    public partial class MedEditDialog : UIBaseDialog
    {
        /// <summary>
        /// Item being edited; it is set by ShowEditDialog or the Med setter and read by loadData
        /// and the Lag logic.
        /// </summary>
        PrescriptionItem _med = null;

        /// <summary>
        /// Fixed dosage suggestions; they are always added last, and they are the whole list if
        /// loading the stored dosages fails.
        /// </summary>
        private string[] dosageItems = new string[]{
                                            "1x1",
                                            "1x2",
                                            "1x3",
                                            "2x1",
                                            "2x2",
                                            "2x3",
                                            "3x1",
                                            "3x2",
                                            "3x3"
                                    };

        public MedEditDialog()
        {
            InitializeComponent();
            // Gives the picker a date for when the user ticks it; loadData overwrites it when the
            // item already has a date.
            implTimePicker.Value = DateTime.Now;
            OnOKButtonClicked += new renneMex.Controls.Dialogs.BaseDialog.OKButtonClicked(MedEditDialog_OnOKButtonClicked);
        }

        public void LoadDosageOptions()
        {
            try
            {
                // Order of the options: dosages last used for this medicine, then dosages from the
                // parameterless GetLastDosage call, then the fixed list; Distinct removes repeats
                // across the three sources.
                List<string> ret = new List<string>();

                List<string> mostUsedDosages = PrescriptionManager.GetLastDosage();

                if (_med != null)
                {
                    if (_med.MedIdx != null)
                    {
                        List<string> lastUsedDosages = PrescriptionManager.GetLastDosage((int)_med.MedIdx);

                        if (lastUsedDosages != null && lastUsedDosages.Count > 0)
                        {
                            ret.AddRange(lastUsedDosages.ToArray());
                        }
                    }
                }

                if (mostUsedDosages != null && mostUsedDosages.Count > 0)
                {
                    ret.AddRange(mostUsedDosages.ToArray());
                }

                ret.AddRange(dosageItems);

                ownDosageComboBox.Items.Clear();
                ownDosageComboBox.Items.AddRange(ret.Distinct().ToArray());
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                ownDosageComboBox.Items.Clear();
                ownDosageComboBox.Items.AddRange(dosageItems);
            }
        }

        /// <summary>
        /// Dosage options must be filled before loadData, so that the saved dosage can be matched
        /// exactly against them.
        /// </summary>
        public DialogResult ShowEditDialog(PrescriptionItem med)
        {
            _med = med;

            LoadDosageOptions();

            loadData();

            return this.ShowDialog();
        }

        public PrescriptionItem Med
        {
            get { return _med; }
            set { _med = value; }
        }

        public DateTime? ImplDate
        {
            get
            {
                // An unticked picker means no date, and the property returns null rather than the
                // picker's date.
                if (implTimePicker.Checked)
                {
                    return implTimePicker.Value;
                }
                else
                {
                    return null;
                }
            }
        }

        public bool NZ 
        {
            get { return nzCheckButton.Checked; }
        }

        public bool CT
        {
            get { return ctCheckButton.Checked; }
        }

        public MedsModule.MedsManagers.AbstractMedsManager.RefundItem RefundItem
        {
            get { return (MedsModule.MedsManagers.AbstractMedsManager.RefundItem)refundsComboBox.SelectedItem; }
        }

        public string Lag
        {
            get
            {
                // Psychotropic items get the plain lag/no text plus a verbal form in brackets, for
                // example "lag 2 a 10 amp. (…)".
                if (_med.IsPsycho)
                {
                    return string.Format("{0} ({1})", LagNoValue, GetVerballyText());
                }
                else
                {
                    // Example: lag checked with 2 and Pack "30 tabl." gives "lag 2 a 30 tabl."; no
                    // checked with 5 gives "no 5", and no pack is added to that form.
                    String ret = lagRadioButton.Checked ? "lag " + lagNumericUpDown.Value : "no " + noNumericUpDown.Value;

                    if(ret.StartsWith("la") && !string.IsNullOrEmpty(_med.Pack))
                    {
                        return string.Format("{0} a {1}", ret, _med.Pack);
                    }

                    return ret;
                }
            }
        }

        /// <summary>
        /// Number of units passed to CalculateDose: in "no" mode it is the spinner value; in "lag"
        /// mode it is the package count times a number read from the start of Pack.
        /// </summary>
        private decimal getItemsCount()
        {
            if (noRadioButton.Checked)
            {
                return noNumericUpDown.Value;
            }
            else
            {
                // A pack text that is null or shorter than three characters counts as 1.
                if (_med.Pack == null || _med.Pack.Length < 3)
                {
                    return 1;
                }

                // Tries the first 3, then 2, then 1 characters, so the longest leading number
                // wins; for example Pack "120 tabl." with lag 2 gives 120 × 2 = 240.
                int syringeCount = 0;

                if (int.TryParse(_med.Pack.Substring(0, 3), out syringeCount))
                {
                    return (lagNumericUpDown.Value * syringeCount);
                }

                if (int.TryParse(_med.Pack.Substring(0, 2), out syringeCount))
                {
                    return (lagNumericUpDown.Value * syringeCount);
                }

                if (int.TryParse(_med.Pack.Substring(0, 1), out syringeCount))
                {
                    return (lagNumericUpDown.Value * syringeCount);
                }

                return 1;
            }
        }

        private string GetVerballyText()
        {
            // When there is no calculated dose, or it carries a verbal warning, the raw pack text
            // is used instead of the verbal text.
            PrescriptionItemLag lag = PrescriptionManager.CalculateDose(_med.Dose, _med.Pack, _med.MedIdx, getItemsCount(), _med.IsContentInDose);

            if (lag != null)
            {
                if (!lag.IsVerballyWarning)
                {
                    // The profile flag gabinetPrescPsychoNew is passed straight to GetVerbalText
                    // to choose the verbal format.
                    return lag.GetVerbalText(ProfileSettings.GetBool("gabinetPrescPsychoNew"));
                }
                else
                {
                    return _med.Pack;
                }
            }
            else
            {
                return _med.Pack;
            }
        }

        /// <summary>
        /// Same lag/no text as the non-psychotropic branch of Lag, used as the first part of the
        /// psychotropic form.
        /// </summary>
        private string LagNoValue
        {
            get
            {
                String ret = lagRadioButton.Checked ? "lag " + lagNumericUpDown.Value : "no " + noNumericUpDown.Value;

                if (ret.StartsWith("la") && !string.IsNullOrEmpty(_med.Pack))
                {
                    return string.Format("{0} a {1}", ret, _med.Pack);
                }

                return ret;
            }
        }

        public string Dosage
        {
            get
            {
                // "wiadomo" is the marker for the default dosage; loadData compares against the
                // same string to restore this choice.
                if (defDosageRadioButton.Checked)
                {
                    return "wiadomo";
                }
                else
                {
                    // Returns the combo box text, so a free-typed dosage that is not in the list
                    // is returned as well.
                    return ownDosageComboBox.Text;
                }

            }
        }

        void MedEditDialog_OnOKButtonClicked()
        {
            DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Only the default radio is subscribed, and the own-dosage pair is passed; loadData also
        /// sets ownDosageComboBox.Enabled directly, because setting Checked to the value it already
        /// has raises no CheckedChanged.
        /// </summary>
        private void defDosageRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            ControlsManager.SetEnableControl(ownDosageRadioButton, ownDosageComboBox);
        }

        private void lagRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Only lagRadioButton is subscribed, so both pairs are updated from this one event.
            ControlsManager.SetEnableControl(lagRadioButton, lagNumericUpDown);
            ControlsManager.SetEnableControl(noRadioButton, noNumericUpDown);
        }

        public void loadData()
        {
            if (_med == null)
            {
                return;
            }

            if (_med.MedIdx != null)
            {
                bool onlyRefundItem = false;

                // With a known medicine index, the refund list comes from the meds module,
                // filtered by the gabinetPrescSymbols profile flag; onlyRefundItem is filled by
                // the call but not read here.
                var curRefundsList = ((MedsModule.ModuleConfiguration)PluginBase.AssemblySettings.MedsAssembly).Manager.GetRefundsForItem(_med.MedIdx.Value, ProfileSettings.GetBool("gabinetPrescSymbols"), ref onlyRefundItem);

                refundsComboBox.DataSource = curRefundsList;
            }
            else
            {
                var refundsList = AbstractMedsManager.GetRefundItems();

                refundsComboBox.DataSource = refundsList;
            }

            if (_med.RefundItem == null)
            {
                refundsComboBox.SelectedIndex = 0;
            }
            else
            {
                // The cast requires that both data sources above are List<RefundItem>; a saved
                // refund is matched by RefundKind, and with no match the combo keeps its default
                // selection.
                var refundItems = (List<AbstractMedsManager.RefundItem>)refundsComboBox.DataSource;

                var selectedItem = refundItems.Where(c => c.RefundKind == _med.RefundItem.RefundKind).FirstOrDefault();

                if (selectedItem != null)
                {
                    refundsComboBox.SelectedItem = selectedItem;
                }
            }

            if (_med.ImplDate != null)
            {
                implTimePicker.Checked = true;
                implTimePicker.Value = (DateTime)_med.ImplDate;
            }
            else
            {
                implTimePicker.Checked = false;
            }

            if (Med.Dosage == "wiadomo")
            {
                defDosageRadioButton.Checked = true;
                ownDosageComboBox.Enabled = false;
            }
            else
            {
                ownDosageRadioButton.Checked = true;
                ownDosageComboBox.Enabled = true;

                // An exact match selects the list entry; otherwise the saved text is shown as free
                // text with no selection.
                var ix = ownDosageComboBox.Items.IndexOf(Med.Dosage);
                if (ix == -1)
                {
                    ownDosageComboBox.SelectedIndex = -1;
                    ownDosageComboBox.Text = Med.Dosage;
                }
                else
                {
                    ownDosageComboBox.SelectedIndex = ix;
                }
            }

            // Parses back the text built by Lag; for example "lag 2 a 30 tabl." minus "lag " is "2
            // a 30 tabl.", cut at the first space to give 2. The psychotropic form starts the same
            // way, so it parses too.
            if (Med.Lag.StartsWith("la"))
            {
                lagRadioButton.Checked = true;
                string sLag = Med.Lag.Substring(4);
                int lag = 0;
                if (int.TryParse(sLag.Substring(0, sLag.IndexOf(" ") > 0 ? sLag.IndexOf(" ") : sLag.Length), out lag))
                {
                    lagNumericUpDown.Value = lag;
                }
            }
            else if (Med.Lag.StartsWith("no"))
            {
                // "no 5" minus "no " leaves "5". If Lag starts with neither prefix, the designer
                // defaults stay (lag checked, value 1).
                string sNo = Med.Lag.Substring(3);
                noRadioButton.Checked = true;
                int no = 0;
                if (int.TryParse(sNo.Substring(0, sNo.IndexOf(" ") > 0 ? sNo.IndexOf(" ") : sNo.Length), out no))
                {
                    noNumericUpDown.Value = no;
                }
            }

            nzCheckButton.Checked = _med.Nz;
            ctCheckButton.Checked = _med.Ct;
        }

        private void MedEditDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Detaches every handler this dialog attached, including this one, so none stays
            // subscribed after the dialog closes.
            this.FormClosing -= MedEditDialog_FormClosing;
            OnOKButtonClicked -= MedEditDialog_OnOKButtonClicked;

            defDosageRadioButton.CheckedChanged -= defDosageRadioButton_CheckedChanged;
            lagRadioButton.CheckedChanged -= lagRadioButton_CheckedChanged;
        }
    }
}
