/*
 * Loads an institute's services into a read-only grid and edits the selected one through detail
 * fields below it; ShowEditServicesDialog sets the institute ID and list before showing. When the
 * selection changes, readPrevious writes the fields back into the previously selected Service,
 * then DisableFields loads the new row, so edits go straight into the bound objects. OK repeats
 * that write-back and saves the whole list through ServiceManager.SaveServices. The institute's
 * invoicing flag decides whether VAT and gross-price controls show, and the gross label is
 * recomputed from the net price and VAT text.
 */
namespace GabinetModule.UI.Dialogs.Settings
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using ComponentFactory.Krypton.Toolkit;
    using AlneLin.Data;
    using renneMex.Controls.Dialogs;
    using GabinetDAO.DataManagers.UnitDataManagers;
    using GabinetDAO.UIObjects;
    using GabinetDAO.UnitDataManagers;

    public partial class Services : UIBaseDialog
    {
        #region -- Set block --

        /// <summary>
        /// Set by ShowEditServicesDialog; used again to reload the list on restore and to save on
        /// OK.
        /// </summary>
        private int _instituteID;

        /// <summary>
        /// The grid binds to CurrentList of this wrapper; adds and deletes go through AddObject and
        /// DeleteObject, and the wrapper itself is passed to SaveServices.
        /// </summary>
        private AddRemoveList<Service> _services;
        /// <summary>
        /// The Service whose values the detail fields currently hold, or null when no row is
        /// selected, in which case readPrevious writes nothing.
        /// </summary>
        private Service _prevService;

        /// <summary>
        /// Flaga mówiąca teje placówka korzysta z fakturowania
        /// </summary>
        private bool _isInvoicing;

        #endregion // Set block

        public Services()
        {
            this.InitializeComponent();

            // Detached again in Services_FormClosing.
            this.OnOKButtonClicked += this.Services_OnOKButtonClicked;
        }

        public DialogResult ShowEditServicesDialog(int instituteID)
        {
            // A non-positive ID shows an error and returns Cancel without opening the form.
            if (instituteID <= 0)
            {
                MpMessageBox.ShowError("Błąd podczas pobierania listy usług");

                return DialogResult.Cancel;
            }

            _instituteID = instituteID;

            _isInvoicing = InstituteManager.IsInstituteInvoicing(instituteID);
             

            // Runs before data is bound, so the grid columns and labels already match the
            // invoicing mode.
            this.setIsInvoicing(_isInvoicing);

            List<Service> data = ServiceManager.GetAll(instituteID);
            // Null marks a failed load; an empty list is accepted and shows an empty grid.
            if (data == null)
            {
                MpMessageBox.ShowError("Błąd podczas pobierania listy usług");
                return DialogResult.Cancel;
            }

            // VAT options are loaded before the grid gets data, so DisableFields can find a
            // service's rate by its text.
            this.vatComboBox.DataSource = VatValue.GetAllList();
            this._services = new AddRemoveList<Service>(data);
            this.serviceBindingSource.DataSource = this._services.CurrentList;

            // Fills the detail fields from the first current row, or clears and disables them when
            // the list is empty.
            this.DisableFields();

            return this.ShowDialog();
        }

        private void setIsInvoicing(bool isInv)
        {
            
            this.vatLabel.Visible = isInv;
            this.vatComboBox.Visible = isInv;

            // defaultLabel6 holds the gross price written by CalculateGross; these three are shown
            // and hidden together.
            this.defaultLabel6.Visible = this.defaultLabel4.Visible = this.defaultArrowPicture1.Visible = isInv;

           
            this.vat2Label.Text = isInv ? "Cena netto:" : "Cena:";
            this.netPriceDataGridViewTextBoxColumn.HeaderText = isInv ? "Cena netto:" : "Cena:";

            this.vatTextDataGridViewTextBoxColumn.Visible = isInv;
            this.grossPriceDataGridViewTextBoxColumn.Visible = isInv;
              
        }

        private void Services_OnOKButtonClicked()
        {
            // Copies the open edits into the selected service first, so they are part of the list
            // being saved; on a save error the dialog stays open.
            this.readPrevious();

            if (!this.validate())
            {
                return;
            }

            if (!ServiceManager.SaveServices(this._services, this._instituteID))
            {
                MpMessageBox.ShowError("Błąd podczas zapisywania danych");

                return;
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }      

        #region -- Buttons --

        private void addServiceButton_Click(object sender, EventArgs e)
        {
            AddService addService = new AddService();
            // Nothing is added unless the AddService dialog returns OK; the invoicing flag is
            // passed on so it can match this form's mode.
            if (addService.ShowAddDialog(_isInvoicing) != DialogResult.OK)
            {
                return;
            }

            this._services.AddObject(addService.AddedService);
        }
               
        #endregion // Buttons

        #region -- DataGridView methods --

        /// <summary>
        /// With no current row, clears and disables every detail field, selects the first VAT
        /// option and resets the heading; otherwise copies the row's values in, enables the fields
        /// and records the row as _prevService. Exceptions are logged, not rethrown.
        /// </summary>
        private void DisableFields()
        {
            try
            {
                if (this.servicesDataGridView.CurrentRow == null)
                {
                    this.codeTextBox.Text = string.Empty;
                    this.nameTextBox.Text = string.Empty;
                    this.swwTextBox.Text = string.Empty;

                    this.vatComboBox.SelectedIndex = 0;

                    this.netPriceNumericUpDown.Value = 0;

                    this.codeTextBox.Enabled = false;
                    this.nameTextBox.Enabled = false;
                    this.swwTextBox.Enabled = false;

                    this.tbJm.Text = string.Empty;
                    this.tbJm.Enabled = false;

                    this.vatComboBox.Enabled = false;
                    this.netPriceNumericUpDown.Enabled = false;

                    this._prevService = null;

                    this.kryptonHeaderGroup1.ValuesPrimary.Heading = "Wybrana usługa";
                    return;
                }

                Service service = (Service)this.servicesDataGridView.CurrentRow.DataBoundItem;

                this.codeTextBox.Text = service.Code;
                this.nameTextBox.Text = service.Name;
                this.swwTextBox.Text = service.Sww;

                // FindString matches the first item whose display text begins with VatText; no
                // match gives -1 and leaves no rate selected.
                this.vatComboBox.SelectedIndex = this.vatComboBox.FindString(service.VatText);

                this.netPriceNumericUpDown.Value = service.NetPrice;
                this.tbJm.Text = service.QuantityUnit;

                this.tbJm.Enabled = true;
                this.codeTextBox.Enabled = true;
                this.nameTextBox.Enabled = true;
                this.swwTextBox.Enabled = true;

                this.vatComboBox.Enabled = true;
                this.netPriceNumericUpDown.Enabled = true;

                this._prevService = service;

                this.kryptonHeaderGroup1.ValuesPrimary.Heading = service.Name;
            }
            catch (Exception exc)
            {
                SelteTix.SelteTix.LogError(exc, "Error in Services.DisableFields");
            }
        }

        private void servicesDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            // Order matters: reading first stores edits into the old row before DisableFields
            // overwrites the fields; swapped, those edits would be lost.
            this.readPrevious();

            this.DisableFields();
        }

        #endregion // DataGridView methods

        private void restoreChangesButton_Click(object sender, EventArgs e)
        {
            // Reloads from ServiceManager, replacing the working list and dropping all unsaved
            // edits, additions and deletions.
            this._services = new AddRemoveList<Service>(ServiceManager.GetAll(this._instituteID));
            this.serviceBindingSource.DataSource = this._services.CurrentList;
        }

        private void deleteServiceButton_Click(object sender, EventArgs e)
        {
            if (this.servicesDataGridView.CurrentRow == null)
            {
                return;
            }

            if (MpMessageBox.Show("Czy napewno chcesz usunąć usługę?", "Gabinet", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Only the selected row is deleted, and only after the user answers Yes.
                this._services.DeleteObject((Service)this.servicesDataGridView.CurrentRow.DataBoundItem);
            }
        }

        /// <summary>
        /// Copies every detail field into _prevService; the VAT combo's items are VatValue objects,
        /// so the selected item is cast to read its rate.
        /// </summary>
        private void readPrevious()
        {
            if (this._prevService == null)
            {
                return;
            }

            this._prevService.Code = this.codeTextBox.Text;
            this._prevService.Name = this.nameTextBox.Text;

            this._prevService.NetPrice = this.netPriceNumericUpDown.Value;
            this._prevService.Vat = ((VatValue)this.vatComboBox.SelectedItem).Vat;

            this._prevService.Sww = this.swwTextBox.Text;
            this._prevService.QuantityUnit = this.tbJm.Text;
        }

        private bool validate()
        {
            return true;
        }

        private void Services_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Detaches the handlers attached in the designer and in the constructor, this one
            // included.
            this.FormClosing -= this.Services_FormClosing;

            this.OnOKButtonClicked -= this.Services_OnOKButtonClicked;

            this.deleteServiceButton.Click -= this.deleteServiceButton_Click;

            this.servicesDataGridView.SelectionChanged -= this.servicesDataGridView_SelectionChanged;

            this.addServiceButton.Click -= this.addServiceButton_Click;
        }

        private void nameTextBox_TextChanged(object sender, EventArgs e)
        {
            // vatComboBox is enabled only while a row is loaded, so the heading follows the typed
            // name only for a real service.
            if (this.vatComboBox.Enabled)
            {
                this.kryptonHeaderGroup1.ValuesPrimary.Heading = this.nameTextBox.Text;
            }
        }

        #region -- Gross price counting methods --

        /// <summary>
        /// Acts only when the VAT text contains "%": the sign is removed, the rest parsed with the
        /// current culture, and gross = net + net × rate / 100, shown with two decimals. Example:
        /// net 100.00 and "23%" give 100 + 23 = "123.00". Otherwise the label keeps its previous
        /// value.
        /// </summary>
        private void CalculateGross()
        {
            try
            {
                string used_vat = this.vatComboBox.Text;
                if (used_vat.Contains("%"))
                {
                    // Wyciągnięcie wartości VAT w znaku procentu
                    used_vat = used_vat.Replace("%", " ");
                    double vatPercent = 0;

                    if (double.TryParse(used_vat.Trim(), out vatPercent))
                    {
                        // Wstawienie wyliczonej ceny brutto
                        this.defaultLabel6.Text = ((double)this.netPriceNumericUpDown.Value + (((double)this.netPriceNumericUpDown.Value * vatPercent) / 100)).ToString("0.00");
                    }
                }
            }
            catch (Exception exc)
            {
                SelteTix.SelteTix.LogError(exc, "Error in AddService.CalculateGross");
            }
        }

        private void netPriceNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Runs on every net price change, including those made by DisableFields when a row is
            // loaded.
            this.CalculateGross();
        }

        private void vatComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also runs when DisableFields sets the selected rate for a newly loaded row.
            this.CalculateGross();
        }

        #endregion // Gross price counting methods
    }
}
