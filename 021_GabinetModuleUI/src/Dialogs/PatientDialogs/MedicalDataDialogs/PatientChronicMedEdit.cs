/*
 * Edits the dosage and quantity of one chronic medication (PatientMed) in a modal dialog.
 * ShowEditDialog attaches the item, calls setData to copy its values into the controls, then shows
 * the dialog. The OK handler checks both fields, writes Dosage and Lag back onto the same object,
 * and raises a patient-data-changed event only when a value differs. Dosage is either the literal
 * "wiadomo" (default radio) or free text from the combo box. The combo's list is filled on first
 * drop-down from prescription history plus a fixed set of patterns.
 */
using System;
using System.Windows.Forms;
using GabinetDAO.UIObjects;
using GabinetModule.Events;
using renneMex.Controls.Dialogs;
using renneMex.Controls;
using renneMex.Controls.Controls;
using ComponentFactory.Krypton.Toolkit;
using GabinetDAO.DataManagers.PrescriptionsManagers;
using System.Collections.Generic;
using System.Linq;

namespace GabinetModule.UI.Dialogs.PatientDialogs.MedicalDataDialogs
{
    public class PatientChronicMedEdit : UIBaseDialog
    {
        /// <summary>
        /// Item being edited. ShowEditDialog sets it before setData runs, and OK changes it in
        /// place, so the caller sees the new values through the object it passed in.
        /// </summary>
        PatientMed _medItem = null;

        /// <summary>
        /// Fixed dosage patterns. They are appended last to the drop-down list, and they are the
        /// only entries when loading history fails.
        /// </summary>
        readonly string[] dosageItems = new string[]{ "1x1", "1x2", "1x3",
                                                        "2x1", "2x2", "2x3", 
                                                        "3x1", "3x2", "3x3" };

        private System.ComponentModel.IContainer components = null;
        private DefaultLabel defaultLabel1;
        private KryptonRadioButton ownDosageRadioButton;
        private KryptonRadioButton defDosageRadioButton;
        private KryptonComboBox ownDosageComboBox;
        private DefaultLabel kryptonLabel3;
        private KryptonTextBox boxTextBox;

        public PatientChronicMedEdit()
        {
            InitializeComponent();
            // Routes the OK button to the validation and save handler below.
            OnOKButtonClicked += PatientChronicMedEdit_OnOKButtonClicked;
            this.Image = renneMex.Resources.Properties.Resources.Allergy_Vials;
        }

        /// <summary>
        /// Assigns _medItem and runs setData before showing, because setData reads _medItem. The
        /// using block disposes the dialog after it closes, and the dialog result is returned.
        /// </summary>
        public static DialogResult ShowEditDialog(PatientMed med)
        {
            using(PatientChronicMedEdit dia=new PatientChronicMedEdit())
            {
                dia._medItem = med;
                dia.setData();
                return dia.ShowDialog();

            }
        }

        /// <summary>
        /// Returns without closing when either field is empty, leaving the dialog open for
        /// correction. The comparison comes before the assignment so the event fires only on a real
        /// change, e.g. Dosage "1x2" to "2x1".
        /// </summary>
        void PatientChronicMedEdit_OnOKButtonClicked()
        {
            if(string.IsNullOrEmpty(this.Dosage))
            {
                MpMessageBox.Show("Niepoprawne dawkowanie");
                return;
            }
            if(string.IsNullOrEmpty(boxTextBox.Text))
            {
                MpMessageBox.Show("Niepoprawna ilość");
                return;
            }
            if(this._medItem.Dosage != this.Dosage || this._medItem.Lag!= boxTextBox.Text)
            {
                GlobalEvents.RaiseCurrentPatientDataChanged();
            }
            _medItem.Dosage = this.Dosage;
            _medItem.Lag = boxTextBox.Text;
            DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Passes both controls to ControlsManager.SetEnableControl whenever the own-dosage choice
        /// changes. The combo starts disabled in the designer.
        /// </summary>
        private void ownDosageRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            ControlsManager.SetEnableControl(ownDosageRadioButton, ownDosageComboBox);
        }

        /// <summary>
        /// Cache of general dosage history. Once it is non-null, the drop-down list is not rebuilt
        /// for the rest of the dialog's life.
        /// </summary>
        List<string> _lastDosage = null;

        /// <summary>
        /// Builds the list in priority order: history for this medication (only when MedIdx has a
        /// value), then general history, then the fixed patterns. Distinct keeps the first
        /// occurrence, so "1x2" found in both history and patterns appears once, at its history
        /// position.
        /// </summary>
        private void ownDosageComboBox_DropDown(object sender, EventArgs e)
        {
            try
            {
                if (this._lastDosage != null) return;
                var dT = new List<string>(); 

                if (this._lastDosage == null)
                {
                    this._lastDosage = PrescriptionManager.GetLastDosage();
                }
                 
                if(this._medItem != null)
                {
                    if(this._medItem.MedIdx.HasValue)
                    {
                        var med= PrescriptionManager.GetLastDosage(this._medItem.MedIdx.Value);
                        if (med != null && med.Count>0)
                        {
                            dT.AddRange(med.ToArray());
                        }
                    }
                }

                if (this._lastDosage != null && this._lastDosage.Count > 0)
                {
                    dT.AddRange(this._lastDosage.ToArray());
                     
                }
                dT.AddRange(this.dosageItems);         

                ownDosageComboBox.Items.Clear();
                ownDosageComboBox.Items.AddRange(dT.Distinct().ToArray()); 


            }
            catch (Exception ex)
            {
                // Any failure while loading is logged, and the list falls back to the fixed
                // patterns alone.
                SelteTix.SelteTix.LogError(ex);
                ownDosageComboBox.Items.Clear();
                ownDosageComboBox.Items.AddRange(this.dosageItems);
            }
        }

        /// <summary>
        /// Value written to the item on OK: the combo text when own dosage is checked, otherwise
        /// the literal "wiadomo". setData recognizes that literal in any letter case.
        /// </summary>
        string Dosage
        {
            get
            {
                if (ownDosageRadioButton.Checked)
                {
                    return ownDosageComboBox.Text;
                }
                else return "wiadomo";
            }
        }

        /// <summary>
        /// For IsPsycho items the default option is disabled and the stored dosage is forced into
        /// the combo. Otherwise a stored "wiadomo" in any case selects the default option, and any
        /// other value goes into the combo.
        /// </summary>
        void setData()
        {
            this.boxTextBox.Text = this._medItem.Lag;
            if(this._medItem.IsPsycho)
            {
                defDosageRadioButton.Enabled = false;
                this.ownDosageRadioButton.Checked = true;
                this.ownDosageComboBox.Text = this._medItem.Dosage;
            }
            else
            {
                if (this._medItem.Dosage.ToLower() == "wiadomo")
                {
                    this.defDosageRadioButton.Checked = true;
                }
                else
                {
                    this.ownDosageRadioButton.Checked = true;
                    this.ownDosageComboBox.Text = this._medItem.Dosage;
                }

                defDosageRadioButton.Enabled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the default radio starts checked and the combo disabled until setData
        /// or the user changes them.
        /// </summary>
        private void InitializeComponent()
        {
            ControlSettings controlSettings1 = new ControlSettings();
            this.defaultLabel1 = new DefaultLabel();
            this.ownDosageRadioButton = new KryptonRadioButton();
            this.defDosageRadioButton = new KryptonRadioButton();
            this.ownDosageComboBox = new KryptonComboBox();
            this.kryptonLabel3 = new DefaultLabel();
            this.boxTextBox = new KryptonTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).BeginInit();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).BeginInit();
            this.kryptonSplitContainer2.Panel2.SuspendLayout();
            this.kryptonSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).BeginInit();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ownDosageComboBox)).BeginInit();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Values.Text = "";
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(227, 26);
            this.titleLabel.Values.Text = "Edycja  leku stosowanego przewlekle";
            // 
            // mainPicture
            // 
            this.mainPicture.Image = null;
            this.mainPicture.Location = new System.Drawing.Point(256, 0);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = AnchorStyles.Top;
            this.cancelButton.Location = new System.Drawing.Point(10, 7);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = AnchorStyles.Top;
            this.okButton.Location = new System.Drawing.Point(228, 7);
            this.okButton.Values.Text = "OK";
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonLabel3);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.boxTextBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.ownDosageRadioButton);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defDosageRadioButton);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.ownDosageComboBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultLabel1);
            // 
            // kryptonSplitContainer2
            // 
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(328, 140);
            this.kryptonSplitContainer2.SplitterDistance = 100;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(328, 202);
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(10, 16);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(82, 20);
            this.defaultLabel1.TabIndex = 0;
            this.defaultLabel1.Values.Text = "Dawkowanie:";
            // 
            // ownDosageRadioButton
            // 
            this.ownDosageRadioButton.Location = new System.Drawing.Point(163, 20);
            this.ownDosageRadioButton.Name = "ownDosageRadioButton";
            this.ownDosageRadioButton.Size = new System.Drawing.Size(18, 12);
            this.ownDosageRadioButton.TabIndex = 21;
            this.ownDosageRadioButton.Values.Text = "";
            this.ownDosageRadioButton.CheckedChanged += new EventHandler(this.ownDosageRadioButton_CheckedChanged);
            // 
            // defDosageRadioButton
            // 
            this.defDosageRadioButton.Checked = true;
            this.defDosageRadioButton.Location = new System.Drawing.Point(91, 16);
            this.defDosageRadioButton.Name = "defDosageRadioButton";
            this.defDosageRadioButton.Size = new System.Drawing.Size(73, 20);
            this.defDosageRadioButton.TabIndex = 20;
            this.defDosageRadioButton.Values.Text = "wiadomo";
            // 
            // ownDosageComboBox
            // 
            this.ownDosageComboBox.DropDownWidth = 95;
            this.ownDosageComboBox.Enabled = false;
            this.ownDosageComboBox.Location = new System.Drawing.Point(183, 16);
            this.ownDosageComboBox.Name = "ownDosageComboBox";
            this.ownDosageComboBox.Size = new System.Drawing.Size(133, 21);
            this.ownDosageComboBox.TabIndex = 19;
            this.ownDosageComboBox.DropDown += new EventHandler(this.ownDosageComboBox_DropDown);
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.ControlCode = null;
            this.kryptonLabel3.Location = new System.Drawing.Point(12, 42);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(38, 20);
            this.kryptonLabel3.TabIndex = 22;
            this.kryptonLabel3.Values.Text = "Ilość:";
            // 
            // boxTextBox
            // 
            this.boxTextBox.Location = new System.Drawing.Point(57, 43);
            this.boxTextBox.MaxLength = 100;
            this.boxTextBox.Multiline = true;
            this.boxTextBox.Name = "boxTextBox";
            this.boxTextBox.Size = new System.Drawing.Size(259, 36);
            this.boxTextBox.TabIndex = 24;
            // 
            // PatientChronicMedEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(328, 202);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.Image = null;
            this.Name = "PatientChronicMedEdit";
            this.Title = "Edycja  leku stosowanego przewlekle";
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).EndInit();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer2.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).EndInit();
            this.kryptonSplitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).EndInit();
            this.kryptonSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).EndInit();
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).EndInit();
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ownDosageComboBox)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
