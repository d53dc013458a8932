/*
 * Shows an institute's invoices in a grid and lets the user preview an invoice or add a correction
 * to one. ShowInvoicesDialog loads the list into _invoices and binds it to dgInvoice. The grid's
 * RowsAdded handler then puts icons on every row and indents corrections, which the code tells
 * apart by a ParentInvoiceId of zero or more. A click in the preview column builds a print
 * document for an ordinary invoice. A click in the correction column opens CorrectInvoice and adds
 * a cloned correction to the same bound list. The OK button passes only the corrections in that
 * list to InvoiceManager to be saved, then closes the dialog.
 */
using ComponentFactory.Krypton.Toolkit;
using AlneLin;
using AlneLin.Data;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;
using renneMex.Icons;
using renneMex.Resources.Properties;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.VisitsDataManager;
using GabinetDAO.UIObjects;
using GabinetPrints.Prints;
using SelteTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GabinetModule.UI.Dialogs.Structure
{
    /// <summary>
    /// Okno dialogowe rejestru faktur
    /// </summary>
    public class InvoicesRegistry : UIBaseDialog
    {
        /// <summary>
        /// Lista faktur
        /// </summary>
        private AdvancedList<InvoiceObject> _invoices;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public InvoicesRegistry()
        {
            // Builds the controls and hooks up the grid and OK button handlers; _invoices stays
            // unset until ShowInvoicesDialog loads it.
            InitializeComponent();
        }

        /// <summary>
        /// Metoda wyświetla okno rejestru faktur
        /// </summary>
        public DialogResult ShowInvoicesDialog()
        {
            //pobierz faktury
            _invoices = GabinetDAO.DataManagers.VisitsDataManager.
                InvoiceManager.GetAllInvoicesForInstitute(GabinetCurrent.CurrentInstituteID, DateTime.Now, DateTime.Now);

            //przypisz źródło danych do kontrolki
            dgInvoice.DataSource = _invoices;

            //wyświetl okno dialogowe
            return base.ShowDialog();
        }

        /// <summary>
        /// Zdarzenie - kliknięcie w komórkę siatki faktur
        /// </summary>
        private void dgInvoice_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            //jeżeli kliknięto nagłówek
            if (e.RowIndex < 0) return;

            //jeżeli wybrano podgląd wydruku
            if (e.ColumnIndex == clPreview.Index)
            {
                //pobierz fakturę
                var invoice = dgInvoice.Rows[e.RowIndex].DataBoundItem as InvoiceObject;
                // Clicks on the header row come with RowIndex -1 and return before this point;
                // the null check covers only rows with no bound InvoiceObject.
                if (null == invoice) return;

                //jeżeli faktura jest fakturą korygującą
                if (invoice.ParentInvoiceId >= 0) return;

                //buduj dokument
                InvoicePrint ip = new InvoicePrint();
                // The invoice must be set before ip.Document is read, because the preview shows
                // whatever document the print object holds at that point.
                ip.SetInvoice(invoice);

                //wyświetl dokument w podglądzie
                FlowDocumentPreview.ShowPreviewDialog(ip.Document);

            }//koniec jeżeli, był to podgląd faktury

            //jeżeli wybrano korektę
            if (e.ColumnIndex == clCorrect.Index)
            {
                //pobierz fakturę
                var invoice = dgInvoice.Rows[e.RowIndex].DataBoundItem as InvoiceObject;
                // Only invoices with no correction in the list get a new correction; a correction
                // row can itself be chosen here, since its parent id is not checked.
                if (null == invoice) return;

                //pobierz fakturę korygującą
                InvoiceObject correct = null;
                // A correction is looked for first in the row directly below its invoice and,
                // failing that, anywhere in the bound list, so one added at the end of the list
                // is found as well.
                if (dgInvoice.Rows.Count > e.RowIndex + 1)
                    correct = dgInvoice.Rows[e.RowIndex + 1].DataBoundItem as InvoiceObject;
                // Example: for invoice 7, a correction row with ParentInvoiceId 7 directly below
                // it is taken at once. If the row below is an ordinary invoice with parent -1, the
                // whole _invoices list is searched for parent 7 instead. The test below repeats
                // the id match because that search returns null when nothing matches.
                if (null == correct || correct.ParentInvoiceId != invoice.InvoiceID)
                    correct = _invoices.FirstOrDefault(c => c.ParentInvoiceId == invoice.InvoiceID);

                //jeżeli istnieje korekta
                if (null != correct && correct.ParentInvoiceId == invoice.InvoiceID)
                {
                    //wyświetl komunikat
                    MpMessageBox.Show("Do faktury wystawiono już korektę", "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    //wyjdź
                    return;
                }//koniec jeżeli istnieje korekta

                //wyświetl okno korekty
                using (CorrectInvoice correctInvoice = new CorrectInvoice())
                {
                    //jeżeli kliknięto OK
                    if (correctInvoice.ShowEditDialog(invoice.InvoiceItems.CurrentList) == DialogResult.OK)
                    {
                        //pobierz fakturę korygującą
                        InvoiceObject correction = (InvoiceObject)invoice.Clone();

                        //ustaw parametry
                        correction.ParentInvoiceId = invoice.InvoiceID;
                        //pobierz listę faktur korygujących
                        List<InvoiceObject> correctionList = (dgInvoice.DataSource as AdvancedList<InvoiceObject>).Where(c => c.ParentInvoiceId >= 0).ToList();
                        // Every correction in the bound list goes in, including ones added during
                        // this dialog that are not saved yet. GetFirstNumber gets it together with
                        // the institute id and the KOR series.
                        AdvancedList<InvoiceObject> newCorrectionsList = new AdvancedList<InvoiceObject>(correctionList);
                        //ustaw numer faktury
                        correction.InvNumber = InvoiceManager.GetFirstNumber(GabinetCurrent.CurrentInstituteID, "KOR", newCorrectionsList).ToString();
                        // The clone keeps the original's other fields, and only series, number,
                        // year, parent id and items are replaced. The number is computed for the
                        // same "KOR" series set here.
                        correction.InvSerie = "KOR";
                        // The year comes from the current clock and is narrowed to short, the type
                        // the Year field takes.
                        correction.Year = (short)DateTime.Now.Year;

                        //zastąp listę pozycji
                        correction.InvoiceItems = new AddRemoveList<InvoiceObject.InvoiceItem>(correctInvoice.CorrectedItems);

                        //dodaj fakturę do faktur
                        _invoices.Add(correction);

                        //przypisz źródło danych do kontrolki
                        dgInvoice.DataSource = _invoices;
                    }
                }
            }
        }

        /// <summary>
        /// Zdarzenie - dodano wiersz
        /// </summary>
        private void dgInvoice_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Every row in the grid is repainted each time, not just the ones this event reports,
            // so rebinding the list refreshes icons, indents and tooltips for all rows. An
            // exception on any row goes to the catch below, and the rows after it are left as they
            // were.
            try
            {
                //dla wszystkich wierszy
                for (int i = 0; i < dgInvoice.Rows.Count; i++)
                {
                    //pobierz fakturę
                    var invoice = dgInvoice.Rows[i].DataBoundItem as InvoiceObject;

                    //jeżeli jest to korekta
                    if (invoice.ParentInvoiceId >= 0)
                    {
                        //wyświetl ikonę korekty
                        dgInvoice.Rows[i].Cells[clImage.Index].Value = Resources.pin_red;

                        // A correction in the first row has no row above it, so it gets the icon
                        // and indent but no tooltip.
                        if (i >= 1)
                        {
                            // The parent number in the tooltip is read from the row directly
                            // above, not looked up through ParentInvoiceId.
                            var pr = dgInvoice.Rows[i - 1].DataBoundItem as InvoiceObject;
                            //dodaj informację o fakturze
                            dgInvoice.Rows[i].Cells[clImage.Index].ToolTipText = string.Format("Korekta do faktury nr: {0}", pr.InvNumberToDisplay);
                        }

                        //dodaj wcięcie
                        dgInvoice.Rows[i].Cells[clNumber.Index].Style.Padding = new Padding(15, 0, 0, 0);
                    }
                    else
                    {
                        //wyświetl ikonę faktury
                        dgInvoice.Rows[i].Cells[clImage.Index].Value = Resources.pin_blue;

                        //usuń wcięcie
                        dgInvoice.Rows[i].Cells[clNumber.Index].Style.Padding = new Padding(0);
                    }
                    //wyświetl ikonę podglądu
                    dgInvoice.Rows[i].Cells[clPreview.Index].Value = MPIcons.preview;

                    //dodaj informację o podglądzie
                    dgInvoice.Rows[i].Cells[clPreview.Index].ToolTipText = "Podgląd faktury";

                    //wyświetl ikonę korekty
                    dgInvoice.Rows[i].Cells[clCorrect.Index].Value = MPIcons.Edit_Pen;

                    //dodaj informację o korekcie
                    dgInvoice.Rows[i].Cells[clCorrect.Index].ToolTipText = "Dodaj korektę do faktury";
                }
            }
            catch (Exception ex)
            {
                // The error is logged and swallowed so that binding the grid never fails because
                // of decoration.
                SelteTix.SelteTix.LogError(ex, "Error in InstituteInvoices.defaultDataGridView1_RowsAdded");
            }
        }

        /// <summary>
        /// Zdarzenie - kliknięcie w przycisk OK
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            // Only corrections (ParentInvoiceId of zero or more) are saved here; ordinary invoices
            // in the list are not passed on. If the save returns false the message is shown, but
            // the window still closes.
            try
            {
                //pobierz listę faktur korygujących
                var corrections = (dgInvoice.DataSource as AdvancedList<InvoiceObject>).Where(c=>c.ParentInvoiceId>=0).ToList();


                //zapisz faktury
                if (!InvoiceManager.SaveInvoiceCorrects(corrections))
                {
                    //wyświetl komunikat
                    MpMessageBox.Show("Nie udało się zapisać faktur", "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                //zamknij okno
                this.Close();
            }
            catch (Exception ex)
            {
                // An exception skips Close, so the dialog stays open after the error is logged.
                SelteTix.SelteTix.LogError(ex, "Error in InvoicesRegistry.okButton_Click");
            }
        }

        #region Auto-generated code

        /// <summary>
        /// Used for designer only.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Used for designer only.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only designer components are released here, and only on an explicit dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs on every path so the base dialog's own controls are released as well.
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is read-only, allows one full-row selection and has no user add or delete. Five
        /// text columns bind through DataPropertyName to InvNumberToDisplay, Customer, InvDate,
        /// InvSoldDate and GrossPrice. The three image columns are unbound and get their values
        /// only from the RowsAdded handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoicesRegistry));
            this.kryptonPanel3 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.dgInvoice = new renneMex.Controls.Controls.DefaultDataGridView();
            this.clImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.clNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clInvoiceDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clSellDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clPreview = new System.Windows.Forms.DataGridViewImageColumn();
            this.clCorrect = new System.Windows.Forms.DataGridViewImageColumn();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.defaultButton1 = new renneMex.Controls.Controls.DefaultButton();
            this.defaultDateTimePicker2 = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultDateTimePicker1 = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.btPrint = new renneMex.Controls.Controls.DefaultButton();
            this.btPreview = new renneMex.Controls.Controls.DefaultButton();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonBorderEdge2 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.cbPrintProfiles = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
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
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).BeginInit();
            this.kryptonPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrintProfiles)).BeginInit();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Size = new System.Drawing.Size(303, 20);
            this.addInfLabel.Values.Text = "Zarządzaj fakturami wystawianymi w ramach instytutu";
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(92, 26);
            this.titleLabel.Values.Text = "Rejestr faktur";
            // 
            // mainPicture
            // 
            this.mainPicture.Image = ((System.Drawing.Image)(resources.GetObject("mainPicture.Image")));
            this.mainPicture.Location = new System.Drawing.Point(779, 0);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.cancelButton.Location = new System.Drawing.Point(165, 7);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.okButton.Location = new System.Drawing.Point(595, 7);
            this.okButton.Values.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonPanel3);
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(851, 508);
            this.kryptonSplitContainer2.SplitterDistance = 468;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(851, 570);
            // 
            // kryptonPanel3
            // 
            this.kryptonPanel3.Controls.Add(this.dgInvoice);
            this.kryptonPanel3.Controls.Add(this.kryptonPanel1);
            this.kryptonPanel3.Controls.Add(this.kryptonPanel2);
            this.kryptonPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel3.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel3.Name = "kryptonPanel3";
            this.kryptonPanel3.Size = new System.Drawing.Size(851, 468);
            this.kryptonPanel3.TabIndex = 7;
            // 
            // dgInvoice
            // 
            this.dgInvoice.AllowUserToAddRows = false;
            this.dgInvoice.AllowUserToDeleteRows = false;
            this.dgInvoice.AllowUserToOrderColumns = true;
            this.dgInvoice.AllowUserToResizeRows = false;
            this.dgInvoice.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgInvoice.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clImage,
            this.clNumber,
            this.clName,
            this.clInvoiceDate,
            this.clSellDate,
            this.clPrice,
            this.clPreview,
            this.clCorrect});
            this.dgInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgInvoice.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgInvoice.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.dgInvoice.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.dgInvoice.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dgInvoice.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dgInvoice.HideOuterBorders = true;
            this.dgInvoice.Location = new System.Drawing.Point(0, 64);
            this.dgInvoice.MultiSelect = false;
            this.dgInvoice.Name = "dgInvoice";
            this.dgInvoice.ReadOnly = true;
            this.dgInvoice.RowHeadersVisible = false;
            this.dgInvoice.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgInvoice.Size = new System.Drawing.Size(851, 344);
            this.dgInvoice.TabIndex = 6;
            this.dgInvoice.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgInvoice_CellContentClick);
            this.dgInvoice.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgInvoice_RowsAdded);
            // 
            // clImage
            // 
            this.clImage.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.clImage.FillWeight = 30.45685F;
            this.clImage.HeaderText = "";
            this.clImage.Name = "clImage";
            this.clImage.ReadOnly = true;
            this.clImage.Width = 20;
            // 
            // clNumber
            // 
            this.clNumber.DataPropertyName = "InvNumberToDisplay";
            this.clNumber.FillWeight = 140.9458F;
            this.clNumber.HeaderText = "Numer faktury";
            this.clNumber.Name = "clNumber";
            this.clNumber.ReadOnly = true;
            // 
            // clName
            // 
            this.clName.DataPropertyName = "Customer";
            this.clName.FillWeight = 140.9458F;
            this.clName.HeaderText = "Dane płatnika";
            this.clName.Name = "clName";
            this.clName.ReadOnly = true;
            // 
            // clInvoiceDate
            // 
            this.clInvoiceDate.DataPropertyName = "InvDate";
            this.clInvoiceDate.FillWeight = 104.5812F;
            this.clInvoiceDate.HeaderText = "Data wystawienia";
            this.clInvoiceDate.Name = "clInvoiceDate";
            this.clInvoiceDate.ReadOnly = true;
            // 
            // clSellDate
            // 
            this.clSellDate.DataPropertyName = "InvSoldDate";
            this.clSellDate.FillWeight = 104.5812F;
            this.clSellDate.HeaderText = "Data sprzedaży";
            this.clSellDate.Name = "clSellDate";
            this.clSellDate.ReadOnly = true;
            // 
            // clPrice
            // 
            this.clPrice.DataPropertyName = "GrossPrice";
            this.clPrice.FillWeight = 104.5812F;
            this.clPrice.HeaderText = "Cena";
            this.clPrice.Name = "clPrice";
            this.clPrice.ReadOnly = true;
            // 
            // clPreview
            // 
            this.clPreview.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.clPreview.FillWeight = 86.95403F;
            this.clPreview.HeaderText = "";
            this.clPreview.Name = "clPreview";
            this.clPreview.ReadOnly = true;
            this.clPreview.Width = 20;
            // 
            // clCorrect
            // 
            this.clCorrect.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.clCorrect.FillWeight = 86.95403F;
            this.clCorrect.HeaderText = "";
            this.clCorrect.Name = "clCorrect";
            this.clCorrect.ReadOnly = true;
            this.clCorrect.Width = 20;
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.defaultButton1);
            this.kryptonPanel1.Controls.Add(this.defaultDateTimePicker2);
            this.kryptonPanel1.Controls.Add(this.defaultLabel3);
            this.kryptonPanel1.Controls.Add(this.defaultDateTimePicker1);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Controls.Add(this.kryptonBorderEdge1);
            this.kryptonPanel1.Controls.Add(this.defaultLabel1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.HeaderSecondary;
            this.kryptonPanel1.Size = new System.Drawing.Size(851, 64);
            this.kryptonPanel1.TabIndex = 3;
            // 
            // defaultButton1
            // 
            this.defaultButton1.ControlCode = null;
            this.defaultButton1.Location = new System.Drawing.Point(698, 27);
            this.defaultButton1.Name = "defaultButton1";
            this.defaultButton1.Size = new System.Drawing.Size(120, 25);
            this.defaultButton1.TabIndex = 63;
            this.defaultButton1.Values.Text = "Zatwierdź";
            // 
            // defaultDateTimePicker2
            // 
            this.defaultDateTimePicker2.AlwaysActive = false;
            this.defaultDateTimePicker2.CalendarTodayDate = new System.DateTime(2013, 1, 28, 15, 24, 52, 808);
            this.defaultDateTimePicker2.CalendarTodayText = "Dzisiaj:";
            this.defaultDateTimePicker2.ControlCode = null;
            this.defaultDateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.defaultDateTimePicker2.IsRequired = false;
            this.defaultDateTimePicker2.Location = new System.Drawing.Point(233, 29);
            this.defaultDateTimePicker2.Name = "defaultDateTimePicker2";
            this.defaultDateTimePicker2.Size = new System.Drawing.Size(133, 23);
            this.defaultDateTimePicker2.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.defaultDateTimePicker2.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.defaultDateTimePicker2.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.defaultDateTimePicker2.StateCommon.Border.Rounding = 2;
            this.defaultDateTimePicker2.StateCommon.Border.Width = 1;
            this.defaultDateTimePicker2.TabIndex = 62;
            this.defaultDateTimePicker2.ValueNullable = new System.DateTime(2013, 1, 28, 15, 24, 52, 808);
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.Location = new System.Drawing.Point(199, 31);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(28, 20);
            this.defaultLabel3.TabIndex = 61;
            this.defaultLabel3.Values.Text = "do:";
            // 
            // defaultDateTimePicker1
            // 
            this.defaultDateTimePicker1.AlwaysActive = false;
            this.defaultDateTimePicker1.CalendarTodayDate = new System.DateTime(2013, 1, 28, 15, 24, 52, 808);
            this.defaultDateTimePicker1.CalendarTodayText = "Dzisiaj:";
            this.defaultDateTimePicker1.ControlCode = null;
            this.defaultDateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.defaultDateTimePicker1.IsRequired = false;
            this.defaultDateTimePicker1.Location = new System.Drawing.Point(54, 29);
            this.defaultDateTimePicker1.Name = "defaultDateTimePicker1";
            this.defaultDateTimePicker1.Size = new System.Drawing.Size(133, 23);
            this.defaultDateTimePicker1.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.defaultDateTimePicker1.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.defaultDateTimePicker1.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.defaultDateTimePicker1.StateCommon.Border.Rounding = 2;
            this.defaultDateTimePicker1.StateCommon.Border.Width = 1;
            this.defaultDateTimePicker1.TabIndex = 60;
            this.defaultDateTimePicker1.ValueNullable = new System.DateTime(2013, 1, 28, 15, 24, 52, 808);
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel1.Location = new System.Drawing.Point(6, 4);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(73, 26);
            this.kryptonLabel1.TabIndex = 58;
            this.kryptonLabel1.Values.Text = "Zakres dat";
            // 
            // kryptonBorderEdge1
            // 
            this.kryptonBorderEdge1.Location = new System.Drawing.Point(88, 17);
            this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
            this.kryptonBorderEdge1.Size = new System.Drawing.Size(730, 1);
            this.kryptonBorderEdge1.Text = "kryptonBorderEdge1";
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(20, 31);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(28, 20);
            this.defaultLabel1.TabIndex = 57;
            this.defaultLabel1.Values.Text = "od:";
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.btPrint);
            this.kryptonPanel2.Controls.Add(this.btPreview);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel3);
            this.kryptonPanel2.Controls.Add(this.kryptonBorderEdge2);
            this.kryptonPanel2.Controls.Add(this.cbPrintProfiles);
            this.kryptonPanel2.Controls.Add(this.defaultLabel2);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 408);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.HeaderSecondary;
            this.kryptonPanel2.Size = new System.Drawing.Size(851, 60);
            this.kryptonPanel2.TabIndex = 4;
            // 
            // btPrint
            // 
            this.btPrint.ControlCode = null;
            this.btPrint.Location = new System.Drawing.Point(701, 20);
            this.btPrint.Name = "btPrint";
            this.btPrint.Size = new System.Drawing.Size(121, 25);
            this.btPrint.TabIndex = 58;
            this.btPrint.Values.Text = "Drukuj";
            // 
            // btPreview
            // 
            this.btPreview.ControlCode = null;
            this.btPreview.Location = new System.Drawing.Point(570, 21);
            this.btPreview.Name = "btPreview";
            this.btPreview.Size = new System.Drawing.Size(120, 25);
            this.btPreview.TabIndex = 57;
            this.btPreview.Values.Text = "Podgląd";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel3.Location = new System.Drawing.Point(6, 0);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(106, 26);
            this.kryptonLabel3.TabIndex = 55;
            this.kryptonLabel3.Values.Text = "Wydruk rejestru";
            // 
            // kryptonBorderEdge2
            // 
            this.kryptonBorderEdge2.Location = new System.Drawing.Point(88, 13);
            this.kryptonBorderEdge2.Name = "kryptonBorderEdge2";
            this.kryptonBorderEdge2.Size = new System.Drawing.Size(730, 1);
            this.kryptonBorderEdge2.Text = "kryptonBorderEdge2";
            // 
            // cbPrintProfiles
            // 
            this.cbPrintProfiles.AllowNull = true;
            this.cbPrintProfiles.AllowTextEditing = false;
            this.cbPrintProfiles.AlwaysActive = false;
            this.cbPrintProfiles.ControlCode = null;
            this.cbPrintProfiles.DisplayMember = "ProfileName";
            this.cbPrintProfiles.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrintProfiles.DropDownWidth = 281;
            this.cbPrintProfiles.IsRequired = false;
            this.cbPrintProfiles.Location = new System.Drawing.Point(126, 27);
            this.cbPrintProfiles.Name = "cbPrintProfiles";
            this.cbPrintProfiles.ShowClearButton = true;
            this.cbPrintProfiles.Size = new System.Drawing.Size(284, 23);
            this.cbPrintProfiles.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.cbPrintProfiles.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cbPrintProfiles.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cbPrintProfiles.StateCommon.ComboBox.Border.Rounding = 2;
            this.cbPrintProfiles.StateCommon.ComboBox.Border.Width = 1;
            this.cbPrintProfiles.TabIndex = 3;
            this.cbPrintProfiles.ToolTip = "";
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new System.Drawing.Point(20, 29);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(92, 20);
            this.defaultLabel2.TabIndex = 2;
            this.defaultLabel2.Values.Text = "profil wydruku:";
            // 
            // InvoicesRegistry
            // 
            this.AdditionalInformations = "Zarządzaj fakturami wystawianymi w ramach instytutu";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(851, 570);
            this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
            this.Name = "InvoicesRegistry";
            this.ShowIcon = false;
            this.Title = "Rejestr faktur";
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).EndInit();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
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
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).EndInit();
            this.kryptonPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrintProfiles)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Holds the grid, the date-range panel above it and the print panel below it, all docked
        /// so the grid fills the space between them.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel3;
        private renneMex.Controls.Controls.DefaultDataGridView dgInvoice;
        /// <summary>
        /// Column Index is the column's place in the Columns collection. It does not change when
        /// users drag columns, because AllowUserToOrderColumns only moves DisplayIndex, so the
        /// handlers' index checks still hold.
        /// </summary>
        private System.Windows.Forms.DataGridViewImageColumn clImage;
        private System.Windows.Forms.DataGridViewTextBoxColumn clNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn clName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clInvoiceDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn clSellDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn clPrice;
        /// <summary>
        /// The click handler acts on a row only when the clicked cell's column index equals this
        /// column's or clCorrect's.
        /// </summary>
        private System.Windows.Forms.DataGridViewImageColumn clPreview;
        private System.Windows.Forms.DataGridViewImageColumn clCorrect;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private renneMex.Controls.Controls.DefaultButton defaultButton1;
        private renneMex.Controls.Controls.DefaultDateTimePicker defaultDateTimePicker2;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel3;
        private renneMex.Controls.Controls.DefaultDateTimePicker defaultDateTimePicker1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge1;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private renneMex.Controls.Controls.DefaultButton btPrint;
        private renneMex.Controls.Controls.DefaultButton btPreview;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge2;
        private renneMex.Controls.Controls.DefaultComboBox cbPrintProfiles;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;

        #endregion

    }
}
