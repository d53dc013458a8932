/*
 * Lets the user pick one organisational unit from an NfzContractImport and returns its ID, or null
 * on cancel. The static _ShowSelectDialog binds the units to the list box, keeps the import in
 * _data and shows the dialog modally. The OK button or a double-click on a row stores the chosen
 * ID in _selectedUnit and closes with DialogResult.OK, which _ShowSelectDialog checks after
 * ShowDialog returns.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using renneMex.Controls;
using renneMex.Controls.Dialogs;
using NfzMessages.Contracts;

namespace NfzContract_Common
{
    public class SelectUnit : BaseDialog
    {
        private int? _selectedUnit;
        private NfzContractImport _data;
        private IContainer components;
        private KryptonListBox unitsListBox;

        /// <summary>
        /// Inicjalizuje kontrolkę <see cref="SelectUnit"/>.
        /// </summary>
        public SelectUnit()
        {
            InitializeComponent();
            OnOKButtonClicked += SelectUnit_OnOKButtonClicked;
        }

        /// <summary>
        /// With nothing selected, an error is shown and the dialog stays open, so OK cannot return
        /// without a choice.
        /// </summary>
        void SelectUnit_OnOKButtonClicked()
        {
            try
            {
                if (unitsListBox.SelectedItem == null)
                {
                    MpMessageBox.ShowError("Wybierz jednostkę organizacyjną");
                    return;
                }
                _selectedUnit = ((NfzUnitInDB)unitsListBox.SelectedItem).ID;
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception e)
            {
                ControlsManager.CatchException(e, "Wystąpił błąd podczas wybierania jednostki");
            }
        }
        
        /// <summary>
        /// Pokazuje okno dialogowe.
        /// <br>Zwraca <b>null</b> jeżeli anulujemy okno.</br>
        /// </summary>
        public static int? _ShowSelectDialog(NfzContractImport data)
        {
            // With exactly one unit, the dialog is skipped and that unit's ID is returned; with
            // none, an empty list is shown.
            if (data.UnitsData.Count == 1)
            {
                return data.UnitsData[0].ID;
            }

            using (var f = new SelectUnit())
            {
                f.unitsListBox.DataSource = data.UnitsData;
                f._data = data;
                return f.ShowDialog() != DialogResult.OK ? null : f._selectedUnit;
            }
        }

        private void unitsListBox_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // The row index maps straight into _data.UnitsData because the list box is bound
                // to that list; a click below the last row gives NoMatches and is ignored.
                int index = this.unitsListBox.IndexFromPoint(e.Location);
                if (index != System.Windows.Forms.ListBox.NoMatches)
                {
                    _selectedUnit = _data.UnitsData[index].ID;
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (Exception)
            {
                MpMessageBox.ShowError("Wystąpił błąd aplikacji");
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

        private void InitializeComponent()
        {
            this.unitsListBox = new KryptonListBox();
            ((ISupportInitialize)(this.mainPicture)).BeginInit();
            ((ISupportInitialize)(this.kryptonSplitContainer2)).BeginInit();
            ((ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).BeginInit();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            ((ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).BeginInit();
            this.kryptonSplitContainer2.Panel2.SuspendLayout();
            this.kryptonSplitContainer2.SuspendLayout();
            ((ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            ((ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            ((ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).BeginInit();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Values.Text = "";
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new Size(419, 26);
            this.titleLabel.Values.Text = "Wybierz organizacyjną w ramach której komórka bęzie funkcjonować:";
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = AnchorStyles.Top;
            this.cancelButton.Location = new Point(10, 7);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = AnchorStyles.Top;
            this.okButton.Location = new Point(440, 7);
            this.okButton.Values.Text = "OK";
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.unitsListBox);
            // 
            // kryptonSplitContainer2
            // 
            this.kryptonSplitContainer2.Size = new Size(540, 363);
            this.kryptonSplitContainer2.SplitterDistance = 323;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new Size(540, 425);
            // 
            // unitsListBox
            // 
            this.unitsListBox.DisplayMember = "Name";
            this.unitsListBox.Dock = DockStyle.Fill;
            this.unitsListBox.Location = new Point(0, 0);
            this.unitsListBox.Margin = new Padding(10);
            this.unitsListBox.Name = "unitsListBox";
            this.unitsListBox.Size = new Size(540, 323);
            this.unitsListBox.TabIndex = 0;
            this.unitsListBox.MouseDoubleClick += new MouseEventHandler(this.unitsListBox_MouseDoubleClick);
            // 
            // SelectUnit
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(540, 425);
            this.Name = "SelectUnit";
            this.Title = "Wybierz organizacyjną w ramach której komórka bęzie funkcjonować:";
            ((ISupportInitialize)(this.mainPicture)).EndInit();
            ((ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).EndInit();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).EndInit();
            this.kryptonSplitContainer2.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.kryptonSplitContainer2)).EndInit();
            this.kryptonSplitContainer2.ResumeLayout(false);
            ((ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).EndInit();
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.PerformLayout();
            ((ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).EndInit();
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
