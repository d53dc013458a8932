/*
 * Runs a modal dialog that builds an invoice from a catalogue of services and from lines typed in
 * by hand. ShowAddDialog prepares everything (visit list, suggested invoice number, service grid,
 * dates, an empty `_invoice` list bound to the invoice grid) and then blocks in ShowDialog. Lines
 * reach `_invoice` by button, by drag and drop from the service grid, or from the context menu for
 * new services, and catalogue lines with the same InvItemID are merged. Switching to the preview
 * tab pushes a snapshot from CurrentInvoice into the print control. After OK passes validation,
 * the caller reads the finished object from the InvoiceObject property.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GabinetDAO.DataManagers.UnitDataManagers;
using GabinetDAO.DataManagers.VisitsDataManager;
using renneMex.Controls.Dialogs;
using GabinetDAO.UIObjects;
using AlneLin.Data;
using GabinetDAO.Common;
using ComponentFactory.Krypton.Toolkit;
using renneMex.Icons;

namespace GabinetModule.UI.Dialogs.Visits
{
    public partial class AddInvoice : UIBaseDialog
    {
        /// <summary>
        /// Pixel distance the mouse must travel from the press point, on either axis, before a drag
        /// from the service grid begins.
        /// </summary>
        private const int MINIMUMDRAGDISTANCE = 4;
        /// <summary>
        /// Full service catalogue for the current institute; FilterServices always filters this
        /// list, never the grid's current data source.
        /// </summary>
        private List<Service> services;

        /// <summary>
        /// lista wynikowa faktury - do niej sa dodawane elemeny faktury
        /// </summary>
        private AdvancedList<InvoiceObject.InvoiceItem> _invoice;

        /// <summary>
        /// Where the last mouse press in the service grid happened; used both for the drag
        /// threshold and for the hit test that decides whether a row was pressed.
        /// </summary>
        private Point _origMousePoint;
        /// <summary>
        /// Invoice object passed to ShowAddDialog; its fields are overwritten by CurrentInvoice and
        /// by the InvoiceObject getter.
        /// </summary>
        private InvoiceObject _visitInvoice;
        /// <summary>
        /// Patient assigned to the invoice when no visit or term is picked; stays -1 when
        /// ShowAddDialog hides the visit panel.
        /// </summary>
        private int _patientId = -1;
        /// <summary>
        /// inicjalizacja okna
        /// </summary>
        public AddInvoice()
        {
            // Must run first, since the handler subscription and loadVat both use controls created
            // here.
            InitializeComponent();
            OnOKButtonClicked += AddInvoiceToVisit_OnOKButtonClicked;
            // Fills the VAT combo once per dialog instance; AddNewItemToInvoice and AddNewService
            // read the selected VatValue from it.
            loadVat();
        }

        #region ustawianie pól i zmienych w oknie

        /// <summary>
        /// Configures captions and column visibility; both branches of each conditional give the
        /// same text, so isInvoice changes nothing visible here.
        /// </summary>
        private void SetIsInvoice(bool isInvoice)
        {
            try
            {
                Title = isInvoice ? "Utwórz nową fakturę" : "Utwórz nową fakturę";

                cbVatLevel.Visible = true;
                vatLabel.Visible = true;

                netLabel.Text = isInvoice
                    ? "Cena netto"
                    : "Cena netto";

                clVatLevel.Visible = clTotal.Visible = true;
                clInvNetPrice.HeaderText = isInvoice ? "cena netto" : "cena netto";
                clInvNetValue.HeaderText = isInvoice ? "wartość netto" : "wartość netto";
                clNetto.HeaderText = isInvoice ? "cena netto" : "cena netto";
                clInvGrossValue.Visible = clInvVatAmount.Visible = clInvVatLevel.Visible = true;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, MethodInfo.GetCurrentMethod().DeclaringType.ToString());
            }
        }

        #endregion

        /// <summary>
        /// otwiera okno z wbraną wizytą
        /// </summary>
        /// <param name="vi"></param>
        /// <param name="visitInvoices"></param>
        /// <param name="cellId"></param>
        /// <param name="patientId"></param>
        /// <returns></returns>
        public DialogResult ShowAddDialog(InvoiceObject vi, AdvancedList<InvoiceObject> visitInvoices,int patientId, int cellId, int instituteId)
        {

            // The print control keeps the existing invoices; ValidateInvoiceNumber later reads
            // them back from here to check for duplicates.
            invoicePrint1.VisitInvoices = visitInvoices;

            // The visit picker is shown only for a known patient plus a cell or an institute, e.g.
            // patientId 7, cellId -1, instituteId 3 shows it, while patientId -1 always hides it.
            if (patientId >= 0 && (cellId >= 0 || instituteId >= 0))
            {
                _patientId = patientId;
                pnVisit.Visible = true;
                cbVisits.DataSource = VisitManager.GetPatientTermsAndVisits(patientId, cellId, instituteId);
                cbVisits.DisplayMember = "TextToCombo";
                // Starts with no visit chosen, so the InvoiceObject getter falls back to
                // `_patientId` unless the user picks one.
                cbVisits.SelectedItem = null;

            }
            else
                pnVisit.Visible = false;

            dgInvoice.AllowDrop = true;
            SetIsInvoice(vi.IsInvoice);
            _visitInvoice = vi;

            //pobranie numeru faktury
            tbInvoiceNumberYear.Text = DateTime.Now.Year.ToString();
            // The suggested number depends on the default serie: with none, numbering runs for the
            // empty serie, otherwise for that serie, and the serie box is filled to match.
            string invoiceSerie = InvoiceManager.GetDefualtInvoiceSerie(GabinetCurrent.CurrentInstituteID);
            if (string.IsNullOrEmpty(invoiceSerie))
            {
                _visitInvoice.InvNumber = InvoiceManager.GetFirstNumber(GabinetCurrent.CurrentInstituteID,string.Empty,visitInvoices).ToString();
                tbInvoiceNumberNumber.Text = _visitInvoice.InvNumber;
                tbInvoiceNumberSerie.Text = string.Empty;
            }
            else
            {
                _visitInvoice.InvNumber = InvoiceManager.GetFirstNumber(GabinetCurrent.CurrentInstituteID,invoiceSerie,visitInvoices).ToString();
                tbInvoiceNumberNumber.Text = _visitInvoice.InvNumber;
                tbInvoiceNumberSerie.Text = invoiceSerie;
            }
            

            //pobranie listy usług
            services = ServiceManager.GetAll((int)GabinetCurrent.CurrentInstitute.InstituteID);
            // When the manager returns null, the grid keeps no data source and FilterServices will
            // fail and log on the next search.
            if (services != null)
                gvServices.DataSource = services;


            dtInvoice.Value =
                dtPayment.Value =
                dtSell.Value =
                    DateTime.Now;
            // Starts the drag-and-drop path: a left press here attaches the MouseMove and MouseUp
            // handlers that start or cancel a drag.
            gvServices.MouseDown += servicesDataGridView_MouseDown;

            // A fresh list for each call, so lines from an earlier use of this dialog never carry
            // over.
            _invoice = new AdvancedList<InvoiceObject.InvoiceItem>();

            // The payment due date stays hidden until the third payment method is chosen in
            // cbPaymentMethod_SelectedIndexChanged.
            defaultLabel6.Visible = dtPayment.Visible = false;
            dgInvoice.DataSource = _invoice;

            kryptonNavigator1.SelectedPage = kryptonPage1;

            return ShowDialog();
        }

        /// <summary>
        /// właściowść zwraca wynik okna - uzupełniony obiekt faktury
        /// </summary>
        public InvoiceObject InvoiceObject
        {
            // Builds the result from the current control values, so it reflects the dialog as it
            // stood when closed.
            get
            {
                var visitInvoice = _visitInvoice;

                visitInvoice.InvoiceItems =
                    new AddRemoveList<InvoiceObject.InvoiceItem>(_invoice.ToList());

                visitInvoice.InvSerie = tbInvoiceNumberSerie.Text;
                visitInvoice.InvNumber = tbInvoiceNumberNumber.Text;
                visitInvoice.InstituteID = GabinetCurrent.CurrentInstituteID;
                visitInvoice.Remarks = rtbNotes.Text;
                visitInvoice.InvoiceItems = new AddRemoveList<InvoiceObject.InvoiceItem>(_invoice.ToList());
                visitInvoice.PayForm = cbPaymentMethod.SelectedItem != null ? cbPaymentMethod.SelectedItem.ToString() : String.Empty;
                visitInvoice.InvDate = dtInvoice.Value.ToString("dd.MM.yyyy");
                visitInvoice.InvSoldDate = dtSell.Value.ToString("dd.MM.yyyy");
                visitInvoice.PayDate = dtPayment.Value.ToString("dd.MM.yyyy");
                visitInvoice.IsInvoice = _visitInvoice.IsInvoice;
                // The year comes from the clock, not from the disabled year box, although
                // ValidateInvoiceNumber checks the box's value.
                visitInvoice.Year = (short)DateTime.Now.Year;

                // A chosen visit or term replaces the patient link: PatientId becomes -1 and the
                // visit's or term's id and start date are stored instead.
                if (cbVisits.SelectedItem != null)
                {
                    visitInvoice.PatientId = -1;
                    VisitShortInfo ticket = cbVisits.SelectedItem as VisitShortInfo;

                    // A real visit wins over a term; the term branch runs only when VisitId is
                    // negative and TermId is zero or more.
                    if (ticket.VisitId >= 0)
                    {
                        visitInvoice.VisitId = ticket.VisitId;
                        visitInvoice.VisitInvoiceId = -1;
                        visitInvoice.TermId = -1;
                        visitInvoice.VisitDate = ticket.StartDate;
                    }
                    else if (ticket.TermId >= 0)
                    {
                        visitInvoice.TermId = ticket.TermId;
                        visitInvoice.TermInvoiceId = -1;
                        visitInvoice.VisitId = -1;
                        visitInvoice.TermDate = ticket.StartDate;
                    }
                }
                else
                    visitInvoice.PatientId = _patientId;

                return visitInvoice;
            }
        }

        /// <summary>
        /// obsługa przycisnku OK
        /// </summary>
        private void AddInvoiceToVisit_OnOKButtonClicked()
        {
            // OK closes the dialog only when validation passes; otherwise it stays open with
            // DialogResult unset.
            if (!validate())
                return;

            DialogResult = DialogResult.OK;
            Close();

        }

        private void servicesDataGridView_DoubleClick(object sender, EventArgs e)
        {
            addService();
        }

        private void defaultButton2_Click(object sender, EventArgs e)
        {
            addService();
        }

        /// <summary>
        /// A right click only selects the row under the pointer; a left press records the point and
        /// arms the drag handlers.
        /// </summary>
        private void servicesDataGridView_MouseDown(object sender, MouseEventArgs e)
        {
            _origMousePoint = e.Location;

            if (e.Button == MouseButtons.Right)
            {
                DataGridView.HitTestInfo hitTestInfo = gvServices.HitTest(_origMousePoint.X, _origMousePoint.Y);

                if (hitTestInfo.RowIndex >= 0)
                    gvServices.Rows[hitTestInfo.RowIndex].Selected = true;
            }

            if (e.Button == MouseButtons.Left)
            {
                gvServices.MouseMove += DragSource_MouseMove;
                gvServices.MouseUp += DragSource_MouseUp;
            }
        }

        /// <summary>
        /// Releasing the button before the threshold is crossed cancels the pending drag by
        /// detaching both handlers.
        /// </summary>
        private void DragSource_MouseUp(object sender, MouseEventArgs e)
        {
            gvServices.MouseMove -= DragSource_MouseMove;
            gvServices.MouseUp -= DragSource_MouseUp;
        }

        private void DragSource_MouseMove(object sender, MouseEventArgs e)
        {

            // Small moves with the left button held are ignored; pressing at (10,10) and moving to
            // (12,13) stays below 4 on both axes, while moving to (14,10) reaches 4 on X and
            // starts the drag.
            if ((Math.Abs(e.X - _origMousePoint.X) < MINIMUMDRAGDISTANCE &&
                 Math.Abs(e.Y - _origMousePoint.Y) < MINIMUMDRAGDISTANCE) &&
                e.Button == MouseButtons.Left)
                return;

            //unregister the event to avoid calling this one over and over
            gvServices.MouseMove -= DragSource_MouseMove;
            gvServices.MouseUp -= DragSource_MouseUp;
            // The hit test uses the press point, so a drag begins only when the press landed on a
            // data row rather than the header or empty space.
            DataGridView.HitTestInfo hitTestInfo = gvServices.HitTest(_origMousePoint.X, _origMousePoint.Y);

            if (hitTestInfo.RowIndex >= 0)
            {
                var item = new InvoiceObject.InvoiceItem();

                // The line is built from the grid's current row with the quantity from
                // servCountNumericUpDown; for a net price of 50.00 and a count of 3, NetValue is
                // 150.00.
                Service selService = (Service)gvServices.CurrentRow.DataBoundItem;
                item.Lp = (_invoice.Count + 1).ToString();
                item.Name = selService.Name;
                item.NetPrice = selService.NetPrice;
                item.NetValue = selService.NetPrice*(int)servCountNumericUpDown.Value;
                item.Pkwiu = selService.Sww;
                item.QuantityUnit = selService.QuantityUnit;
                item.Code = selService.Code;
                item.InvItemID = selService.ServiceID;
                item.Quantity = (int)servCountNumericUpDown.Value;
                item.Vat = selService.Vat;

                // Hands the item to the drag system as a copy; dgInvoice_DragEnter and
                // dgInvoice_DragDrop on the invoice grid receive it.
                DoDragDrop(item, DragDropEffects.Copy);
            }

        }

        /// <summary>
        /// ladowanie danyc dla cb vat
        /// </summary>
        private void loadVat()
        {
            cbVatLevel.DataSource =VatValue.GetAllList();
        }

        /// <summary>
        /// weryfikuje nr faktury
        /// 
        /// </summary>
        /// <returns></returns>
        private bool ValidateInvoiceNumber()
        {
            try
            {
                int number, year;
                // Fails when either box holds text that is not an integer, such as "12a" or an
                // empty string.
                if (!int.TryParse(tbInvoiceNumberNumber.Text, out number)
                    || !int.TryParse(tbInvoiceNumberYear.Text, out year))
                {
                    renneMex.Controls.Dialogs.MpMessageBox.Show("Niepoprawny numer faktury");
                    return false;
                }

                //weryfikacja numeru faktury

                if (!InvoiceManager.IsCorrectInvoiceNumber(
                    (int) GabinetCurrent.CurrentInstitute.InstituteID,number, tbInvoiceNumberSerie.Text, year,invoicePrint1.VisitInvoices))
                {

                    // A number already in use is replaced with the next free one for the serie and
                    // the method still returns true, so the caller continues with the new number.
                    renneMex.Controls.Dialogs.MpMessageBox.Show("Faktura o podanym numerze została już wystawiona. Numer został zwiększony");
                    tbInvoiceNumberNumber.Text = InvoiceManager.GetFirstNumber((int)GabinetCurrent.CurrentInstitute.InstituteID,tbInvoiceNumberSerie.Text,invoicePrint1.VisitInvoices).ToString();
                    return true;
                }
                else
                    return true;


            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in AddInvoiceToVisit.ValidateInvoiceNumber");
                // Errors are logged and treated as a passing check.
                return true;
            }
        }


        private bool validate()
        {

            // An invoice with no lines cannot be confirmed; the number check runs only after this
            // passes.
            if (_invoice.Count == 0)
            {
                renneMex.Controls.Dialogs.MpMessageBox.Show("Dodaj element do faktury");
                return false;
            }

            return ValidateInvoiceNumber();
        }

        /// <summary>
        /// weryfikuje poprawnosc dodanie danych elementu do faktury
        /// </summary>
        /// <param name="isList"></param>
        /// <returns></returns>
        private bool validateAdd(bool isList)
        {
            // List mode checks only that a grid row is selected; manual mode requires PKWiU, a
            // name and a price above zero, while unit and code may stay empty.
            if (isList)
            {
                if (gvServices.SelectedRows.Count == 0)
                {
                    renneMex.Controls.Dialogs.MpMessageBox.Show("Zaznacz usługę");
                    return false;
                }
            }
            else
            {
                if (string.IsNullOrEmpty(tbPkwiu.Text))
                {
                    renneMex.Controls.Dialogs.MpMessageBox.Show("Niepoprawny kod PKWiU.", "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }

                if (string.IsNullOrEmpty(tbName.Text))
                {
                    renneMex.Controls.Dialogs.MpMessageBox.Show("Niepoprawna nazwa usługi.", "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }

                // The price box has no minimum set here, so 0 is reachable and is rejected by this
                // check.
                if (nmPrice.Value <= 0)
                {
                    renneMex.Controls.Dialogs.MpMessageBox.Show("Niepoprawna cena usługi.", "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// dodaje wybrane nowa usluge na fakture
        /// </summary>
        private void addService()
        {
            if (!validateAdd(true))
                return;

            var item = new InvoiceObject.InvoiceItem();

            // Same construction as the drag source and defaultButton2_Click_1; the line goes
            // through AddItemToInvoice so a repeat of the same service is merged.
            Service selService = (Service)gvServices.CurrentRow.DataBoundItem;
            item.Lp = (_invoice.Count + 1).ToString();
            item.Name = selService.Name;
            item.NetPrice = selService.NetPrice;
            item.NetValue = selService.NetPrice * (int)servCountNumericUpDown.Value;
            item.Pkwiu = selService.Sww;
            item.QuantityUnit = selService.QuantityUnit;
            item.Code = selService.Code;
            item.InvItemID = selService.ServiceID;
            item.Quantity = (int)servCountNumericUpDown.Value;
            item.Vat = selService.Vat;
            AddItemToInvoice(item);
        }

        /// <summary>
        /// unsubscription events after close
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AddInvoiceToVisit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Detaches the handlers attached in code, including the MouseDown handler added in
            // ShowAddDialog, so the closed form does not keep receiving them.
            OnOKButtonClicked -= AddInvoiceToVisit_OnOKButtonClicked;
            this.FormClosing -= AddInvoiceToVisit_FormClosing;
            gvServices.MouseDown -= servicesDataGridView_MouseDown;
            defaultButton2.Click -= defaultButton2_Click;
            gvServices.DoubleClick -= servicesDataGridView_DoubleClick;
        }


        #region nowa usluga

        /// <summary>
        /// Lines typed in by hand are added directly to `_invoice` instead of going through
        /// AddItemToInvoice, so they are never merged with an existing line.
        /// </summary>
        private void AddNewItemToInvoice()
        {
            try
            {
                if (!validateAdd(false))
                    return;

                var item = new InvoiceObject.InvoiceItem();
                        item.Lp = (_invoice.Count + 1).ToString();
                        item.Name = tbName.Text;
                        item.QuantityUnit = tbJm.Text;
                        item.Code = tbCode.Text;
                        item.NetPrice = nmPrice.Value;
                        item.NetValue = nmPrice.Value * countNumericUpDown.Value;
                        item.Pkwiu = tbPkwiu.Text;
                        item.Quantity = (int)countNumericUpDown.Value;
                        // With no VAT rate selected this cast dereferences null; the catch logs it
                        // and nothing is added, because the Add comes after.
                        item.Vat = ((VatValue)cbVatLevel.SelectedItem).Vat;
                        _invoice.Add(item);


            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in AddInvoiceToVisit.AddNewItemToInvoice");
            }
        }

        private void kryptonContextMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                AddNewItemToInvoice();

            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in AddInvoiceToVisit.kryptonContextMenuItem1_Click");
            }
        }

        private void kryptonContextMenuItem3_Click(object sender, EventArgs e)
        {
            try
            {
                AddNewService();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in AddInvoiceToVisit.kryptonContextMenuItem2_Click");
            }
        }

        private void kryptonContextMenuItem2_Click(object sender, EventArgs e)
        {
            try
            {
                // Saves the service to the catalogue first, then puts it on the invoice; each call
                // runs validateAdd(false) on its own.
                AddNewService();
                AddNewItemToInvoice();
                // The entry fields are cleared after both calls return, whether or not they added
                // anything; the quantity box keeps its value.
                tbCode.Text = tbJm.Text = tbName.Text = tbPkwiu.Text = string.Empty;
                nmPrice.Value = 0;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in AddInvoiceToVisit.kryptonContextMenuItem3_Click");
            }
        }

        //zapisuje nową usługe
        private void AddNewService()
        {
            try
            {
                if (!validateAdd(false))
                    return;

                var item = new Service
                               {
                                   Name = tbName.Text,
                                   QuantityUnit = tbJm.Text,
                                   Code = tbCode.Text,
                                   NetPrice = nmPrice.Value,

                                   Sww = tbPkwiu.Text,
                                   Vat = ((VatValue)(cbVatLevel.SelectedItem)).Vat,

                               };
                // The save API takes an AddRemoveList, so the single new service is wrapped in a
                // one-element list.
                var services = new AddRemoveList<Service>(new List<Service> { item });
                ServiceManager.SaveServices(services, GabinetCurrent.CurrentInstituteID); 
                // Reloading and filtering again make the new service appear in the grid if it
                // matches the current search text.
                ReloadServices();
                FilterServices();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in AddInvoiceToVisit.AddNewService");
            }
        }

        private void AddItemToInvoice(InvoiceObject.InvoiceItem itemToAdd)
        {
            try
            {
                // Merging relies on InvItemID, which catalogue lines take from ServiceID.
                var it = _invoice.Where(c => c.InvItemID == itemToAdd.InvItemID).FirstOrDefault();

                if (it == null)
                {
                    _invoice.Add(itemToAdd);
                }
                else
                {
                    // A merge adds quantity and net value, e.g. an existing 2 × 50.00 = 100.00
                    // plus a new 3 × 50.00 gives quantity 5 and net value 250.00; the merged
                    // item's Lp is dropped.
                    it.Quantity = it.Quantity + itemToAdd.Quantity;
                    it.NetValue = it.NetValue + itemToAdd.NetValue;
                }
                // Refresh redraws the grid so in-place changes to quantity and value show up.
                dgInvoice.Refresh();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in AddInvoiceToVisit.AddItemToInvoice");
            }
        }

        private void ReloadServices()
        {
            try
            {
                services = ServiceManager.GetAll((int) GabinetCurrent.CurrentInstitute.InstituteID);
                if (services != null)
                    gvServices.DataSource = services;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in AddInvoiceToVisit.ReloadServices");
            }
        }

        private void FilterServices()
        {
            try
            {
                if (!string.IsNullOrEmpty(tbSearch.Text))
                {
                    // Case-insensitive substring match on code or name; searching "kon" matches a
                    // name such as "Konsultacja"; an empty search box restores the full list.
                    var filtered = services.Where(c => c.Code.ToLower().Contains(tbSearch.Text.ToLower()) || c.Name.ToLower().Contains(tbSearch.Text.ToLower())).ToList();
                    gvServices.DataSource = filtered;
                }
                else
                    gvServices.DataSource = services;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in AddInvoiceToVisit.FilterServices");
            }
        }
        #endregion

        private void tbSearch_TextChanged(object sender, EventArgs e)
        {
            FilterServices();
        }

        private void defaultButton2_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Unlike validateAdd(true), this checks for at least one selected row and uses its
                // own message.
                if (gvServices.SelectedRows.Count < 1)
                {
                    renneMex.Controls.Dialogs.MpMessageBox.Show("Wybierz element, który ma zostać umieszczony na fakturze", "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                var item = new InvoiceObject.InvoiceItem();

                Service selService = (Service)gvServices.CurrentRow.DataBoundItem;
                item.Lp = (_invoice.Count + 1).ToString();
                item.Name = selService.Name;
                item.NetPrice = selService.NetPrice;
                item.NetValue = selService.NetPrice * (int)servCountNumericUpDown.Value;
                item.Pkwiu = selService.Sww;
                item.QuantityUnit = selService.QuantityUnit;
                item.Code = selService.Code;
                item.InvItemID = selService.ServiceID;
                item.Quantity = (int)servCountNumericUpDown.Value;
                item.Vat = selService.Vat;
                AddItemToInvoice(item);
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in AddInvoiceToVisit.defaultButton2_Click_1");
            }
        }

        private void dgInvoice_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row come with RowIndex -1 and are ignored.
            if (e.RowIndex < 0) return;

            // Only the image column removes anything, and only after the user confirms.
            if (e.ColumnIndex == clInvRemove.Index)
            {
                var visit = (InvoiceObject.InvoiceItem)dgInvoice.Rows[e.RowIndex].DataBoundItem;

                if (renneMex.Controls.Dialogs.MpMessageBox.Show(string.Format("Czy na pewno usunąć {0} z faktury?", visit.Name),
                                                                 "Gabinet", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                    DialogResult.Yes)
                    if (_invoice.Contains(visit))
                        _invoice.Remove(visit);
            }
        }

        private void dgInvoice_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // The remove column is unbound, so every row gets the delete icon again each time rows
            // are added, including after a rebind.
            for (int i = 0; i < dgInvoice.Rows.Count; i++)
            {
               
                dgInvoice.Rows[i].Cells[clInvRemove.Index].Value = renneMex.Icons.MPIcons.Symbol_Delete_16;
            }
        }

        private void cbPaymentMethod_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Index 2 is the third method in the designer's list, "przelew"; only that choice
            // shows the payment due date and its label.
            if (cbPaymentMethod.SelectedIndex == 2)
            {
                dtPayment.Visible = defaultLabel6.Visible = true;
            }
            else
            {
                dtPayment.Visible = defaultLabel6.Visible = false;
            }
        }

        /// <summary>
        /// zwraca biezacy stan faktury
        /// </summary>
        private InvoiceObject CurrentInvoice
        {
            // Unlike the InvoiceObject getter, this sets no institute, patient, visit or term
            // fields, because it only feeds the preview.
            get
            {
                try
                {
                    _visitInvoice.InvoiceItems = new AddRemoveList<InvoiceObject.InvoiceItem>(_invoice.ToList());
                    _visitInvoice.PayForm = cbPaymentMethod.SelectedItem != null ? cbPaymentMethod.SelectedItem.ToString() : String.Empty;
                    _visitInvoice.Remarks = rtbNotes.Text;

                    // Dates are formatted with two-digit day and month and a four-digit year,
                    // separated by dots.
                    _visitInvoice.InvDate = dtInvoice.Value.ToString("dd.MM.yyyy");
                    _visitInvoice.InvSoldDate = dtSell.Value.ToString("dd.MM.yyyy");
                    _visitInvoice.PayDate = dtPayment.Value.ToString("dd.MM.yyyy");

                    _visitInvoice.IsInvoice = _visitInvoice.IsInvoice;
                    _visitInvoice.InvNumber = tbInvoiceNumberNumber.Text;
                    _visitInvoice.InvSerie = tbInvoiceNumberSerie.Text;
                    _visitInvoice.Year = (short)DateTime.Now.Year;
                    return _visitInvoice;
                }
                catch (Exception ex)
                {
                    SelteTix.SelteTix.LogError(ex, "Error in AddInvoiceToVisit.CurrentInvoice");
                    // A null snapshot is passed straight on to invoicePrint1.SetInvoice by the
                    // page-change handler.
                    return null;
                }
            }
        }

        private void kryptonNavigator1_SelectedPageChanged(object sender, EventArgs e)
        {
            // The preview is rebuilt on each visit to the preview tab, so it always shows the
            // latest lines and fields.
            if (kryptonNavigator1.SelectedPage == kryptonPage2)
                invoicePrint1.SetInvoice(CurrentInvoice);
            else
                Refresh();
        }

        private void dgInvoice_DragEnter(object sender, DragEventArgs e)
        {
            // Only InvoiceItem payloads, as produced by DragSource_MouseMove, are accepted;
            // anything else shows the no-drop cursor.
            var data = (InvoiceObject.InvoiceItem)e.Data.GetData(typeof(InvoiceObject.InvoiceItem));

            if (data != null)
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None; 
            }
        }

        private void dgInvoice_DragDrop(object sender, DragEventArgs e)
        {
            var data = (InvoiceObject.InvoiceItem)e.Data.GetData(typeof(InvoiceObject.InvoiceItem));
            if (data != null)
            {
                // Dropped lines go through AddItemToInvoice, so dragging the same service twice
                // merges the two lines.
                AddItemToInvoice(data);
            }
        }


        /// <summary>
        /// gdy fokus został porzucony sprawdzany jest numer faktury
        /// </summary>
        /// <returns></returns>
        private bool CheckInvoiceNumber()
        {
            try
            {
                // In practice this returns false only when the number or year is not an integer,
                // because ValidateInvoiceNumber catches its own errors.
                return ValidateInvoiceNumber();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in AddInvoiceToVisit.CheckInvoiceNumber");
                return false;
            }
           
        }

        private void tbInvoiceNumberSerie_Leave(object sender, EventArgs e)
        {
           // Focus is sent back to the field while the number cannot be parsed, so the user must
           // correct it before moving on.
           if(!CheckInvoiceNumber())
               tbInvoiceNumberSerie.Focus();
        }

        private void tbInvoiceNumberNumber_Leave(object sender, EventArgs e)
        {
            if (!CheckInvoiceNumber())
                tbInvoiceNumberNumber.Focus();
        }

        private void kryptonDropButton1_Click(object sender, EventArgs e)
        {

        }
    }
}
