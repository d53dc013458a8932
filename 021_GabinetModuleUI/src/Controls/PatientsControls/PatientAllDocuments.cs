/*
 * Shows a patient's documents on three tabs: files handed to an embedded documents control, other
 * documents from the patient's history with filtering, preview and saving to disk, and invoices
 * with preview, printing and adding. The constructor builds the tab contents and the fixed list of
 * document categories, and InitializePatient must run after PatientEditObject is set, because it
 * loads every data source from it. The history grid is bound through bindingSource1, so the
 * category filter only swaps that source's list. Invoices live in one add/remove list shared by
 * the invoice grid and the edited patient object.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

using AlneLin.Data;

using GabinetDAO.UIObjects.Patients;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.DataManagers.VisitsDataManager;
using GabinetDAO.UIObjects;
using GabinetModule.UI.Dialogs;
using GabinetDAO.Common;
using GabinetModule.UI.Dialogs.OtherDialogs;
using renneMex.Controls;
using static GabinetModule.UI.Dialogs.Visits.CloseVisit;

namespace GabinetModule.UI.Controls.PatientsControls
{
    public partial class PatientAllDocuments : PatientBaseControl
    {
        /// <summary>
        /// Add/remove list taken from PatientEditObject.Invoices; its CurrentList feeds the invoice
        /// grid, and new invoices are added here and then written back to the patient object.
        /// </summary>
        AddRemoveList<InvoiceObject> _invoices;

        /// <summary>
        /// Generic documents control that replaces the designer content of the first tab and shows
        /// the patient's files.
        /// </summary>
        PatientDocuments<PatientDocument> _patientDocumentsControl = new PatientDocuments<PatientDocument>();

        /// <summary>
        /// Fixed categories for the history filter; each Id is compared with a history row's
        /// CategoryId.
        /// </summary>
        List<DocumentType> _documentTypes;

        /// <summary>
        /// Patient id used for history queries; the constructor sets it from the argument and
        /// InitializePatient overwrites it from PatientEditObject.PatientD.
        /// </summary>
        int _patientId;

        public PatientAllDocuments(int patientId)
            : base()
        {
            InitializeComponent();

            _patientId = patientId;

            // Clears whatever the designer placed on the first tab, so the embedded control is its
            // only content.
            pgPatientDocs.Controls.Clear();
            _patientDocumentsControl.Dock = DockStyle.Fill;
            pgPatientDocs.Controls.Add(_patientDocumentsControl);


            // Ids 1 to 5 are the values matched against CategoryId; changing one changes which
            // history rows that entry shows.
            _documentTypes = new List<DocumentType>();
            _documentTypes.Add(new DocumentType { Name = "Konsultacje", Id = 1 });
            _documentTypes.Add(new DocumentType { Name = "Hospitalizacje", Id = 2 });
            _documentTypes.Add(new DocumentType { Name = "Badania obrazowe", Id = 3 });
            _documentTypes.Add(new DocumentType { Name = "Dokumenty wizyt", Id = 4 });
            _documentTypes.Add(new DocumentType { Name = "Uprawnienia do świadczeń", Id = 5 });

            printTypesComboBox.DataSource = _documentTypes;
            printTypesComboBox.SelectedIndexChanged += new EventHandler(printTypesComboBox_SelectedIndexChanged);
            // "Name" replaces the designer's "PrintName" display member, since DocumentType only
            // has Name and Id.
            printTypesComboBox.DisplayMember = "Name";

            // Starts with no category selected, so the history grid is unfiltered.
            printTypesComboBox.SelectedItem = null;

            // Default image for every cell of the preview column in the history grid; clicking it
            // opens PreviewCurrent.
            cPreview.Image = renneMex.Icons.MPIcons.preview; ;

        }


        /// <summary>
        /// Loads everything that depends on the edited patient: files, invoices, print profiles,
        /// invoice columns and document history, and then shows the first tab.
        /// </summary>
        public override void InitializePatient()
        {
            _patientDocumentsControl.SetData(PatientEditObject.Files);
            _invoices = PatientEditObject.Invoices;

            dgInvoices.DataSource = _invoices.CurrentList;

            //change profiles
            if (GabinetCurrent.CurrentStaff != null)
            {
                // Print profiles are loaded only when a staff member is logged in; otherwise the
                // combo stays empty and printing asks for settings every time.
                var settings = GabinetDAO.DataManagers.StafDataManagers.PrinterSettingsManager.GetPrintSettings(GabinetCurrent.CurrentStaff.StaffID, true);
                if (settings == null)
                    renneMex.Controls.Dialogs.MpMessageBox.ShowError("Błąd podczas pobierania profili druków");
                else
                {
                    cbPrintProfiles.DataSource = settings;

                    // Preselects the first profile flagged IsDefault; with none flagged, nothing
                    // is selected.
                    var sel = settings.Where(c => c.IsDefault).FirstOrDefault();
                    if (sel != null)
                    {
                        cbPrintProfiles.SelectedItem = sel;
                    }
                }
            }

            //change invoiceType columns
            if (GabinetCurrent.IsInvoicing)
            {
                clGrossValue.Visible = true;
                clNetValue.HeaderText = "Wartość netto";
                clNetValue.DataPropertyName = "NetPrice";
            }
            else
            {
                clGrossValue.Visible = false;
                clNetValue.HeaderText = "Wartość";
                clNetValue.DataPropertyName = "GrossPrice";
            }


            // Must be set before the history is loaded and before any filtering, since both query
            // by this id.
            _patientId = PatientEditObject.PatientD;
            bindingSource1.DataSource = PatientsManager.GetPatientDocumentsHistoryShort(_patientId).CurrentList;

            kryptonNavigator1.SelectedPage = pgPatientDocs;

            otherDataGridView.DataSource = bindingSource1;

            // Resets the category filter; if the index changes, the selection handler reloads the
            // unfiltered history.
            printTypesComboBox.SelectedIndex = -1;


        }

        private void otherDataGridView_DoubleClick(object sender, EventArgs e)
        {
            PreviewCurrent();
        }

        /// <summary>
        /// Only a click on the preview image column of a data row (RowIndex 0 or more) opens a
        /// preview; header clicks have RowIndex -1 and are ignored.
        /// </summary>
        private void otherDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == cPreview.Index && e.RowIndex>=0)
                {
                    PreviewCurrent();
                }

            }
            catch (Exception ex)
            {
                // Ends any pending wait cursor before the error is reported.
                renneMex.Controls.Dialogs.WaitCursorsManager.RaiseFinishedTask();
                ControlsManager.CatchException(ex, "Error in PatientAllDocuments.otherDataGridView_CellClick () - generate preview for print", "Błąd podczas generowania podglądu dokumentu");

            }
        }

        /// <summary>
        /// Each change fetches the history again from PatientsManager instead of filtering the list
        /// already shown.
        /// </summary>
        private void printTypesComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A cleared selection restores the full history.
            if (printTypesComboBox.SelectedItem == null)
            {
                bindingSource1.DataSource = PatientsManager.GetPatientDocumentsHistoryShort(_patientId).CurrentList;
                return;
            }

            var selected = (DocumentType)printTypesComboBox.SelectedItem;

            if (selected == null)
                return;


            // Keeps only rows whose CategoryId matches the chosen entry; for example, "Badania
            // obrazowe" has Id 3, so only rows with CategoryId 3 remain.
            bindingSource1.DataSource = PatientsManager.GetPatientDocumentsHistoryShort(_patientId).CurrentList.Where(c => c.CategoryId == selected.Id);
        }

        /// <summary>
        /// Shared by double-click, the preview column and the preview button; it works on the
        /// grid's current row, not the clicked cell.
        /// </summary>
        private void PreviewCurrent()
        {
            if (otherDataGridView.CurrentRow == null)
                return;

            try
            {
                FileForHistory selectedFile = (FileForHistory)otherDataGridView.CurrentRow.DataBoundItem;

                // A name without a dot is treated as a scan and shown in the scan dialog's
                // preview; a name with an extension is written to disk and opened.
                if (!selectedFile.Name.Contains("."))
                    using (ScanAddEditDialog f = new ScanAddEditDialog())
                    {
                        PatientDocument pd = new PatientDocument() { FileID = selectedFile.Id, FileName = selectedFile.Name };
                        f.ShowPreviewDialog(pd);
                    }
                else
                {
                    var file = new GabinetDAO.UIObjects.File { FileName = selectedFile.Name, FileID = selectedFile.Id };

                    // The temp file takes the document's own name, so a file with the same name in
                    // the temp folder is overwritten.
                    var path = Path.Combine(Path.GetTempPath(), file.FileName);

                    System.IO.File.WriteAllBytes(path, file.GetFileContent());

                    // Hands the written path to Process.Start so the system opens it with its
                    // associated application.
                    System.Diagnostics.Process.Start(path);
                }

            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Error during displaying consultation's file ", "Błąd podczas generowania podglądu pliku.");
            }

        }


        private void previewButton_Click(object sender, EventArgs e)
        {
            PreviewCurrent();
        }


        /// <summary>
        /// Handles the two image columns of the invoice grid: clPreview opens a print preview and
        /// clPrint sends the invoice to print.
        /// </summary>
        private void dgInvoices_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == clPreview.Index)
                {
                    var inv = dgInvoices.Rows[e.RowIndex].DataBoundItem as InvoiceObject;
                    if (inv == null)
                        return;

                    // The invoice is rendered into a flow document by InvoicePrint and shown in
                    // the preview dialog.
                    var preview = new GabinetPrints.Prints.InvoicePrint();
                    preview.SetInvoice(inv);

                    FlowDocumentPreview.ShowPreviewDialog(preview.Document);
                }
                else if (e.ColumnIndex == clPrint.Index)
                {
                    GabinetDAO.UIObjects.PrintSetting selectedPrintSettings = null;
                    // With no profile chosen in the combo, the user picks one-off settings in a
                    // dialog; cancelling it abandons the print.
                    if (cbPrintProfiles.SelectedItem == null)
                    {
                        var settingsDialog = new Dialogs.Settings.SinglePrintSetting();
                        if (settingsDialog.ShowSettingsDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            selectedPrintSettings = settingsDialog.Setting;
                        }
                        else
                            return;
                    }
                    else
                        selectedPrintSettings = (PrintSetting)cbPrintProfiles.SelectedItem;


                    var inv = dgInvoices.Rows[e.RowIndex].DataBoundItem as InvoiceObject;
                    if (inv == null)
                        return;

                    var preview = new GabinetPrints.Prints.InvoicePrint();
                    preview.SetInvoice(inv);

                    var previews = new List<PrintPreview>();

                    var docPreview = new PrintPreview(GabinetCurrent.IsInvoicing ? "Faktura" : "Faktura", preview.Document);
                    // The invoice is marked as requiring A4 paper in vertical orientation.
                    docPreview.VerticalPrintRequired = docPreview.A4Required = true;
                    previews.Add(docPreview);

                    Managers.PrintDocsManager.PrintOtherPrints(previews, null, selectedPrintSettings);

                    // The flag is set on the bound object once PrintOtherPrints returns without an
                    // exception.
                    inv.Printed = true;


                }
            }
            catch (Exception ex)
            {
                // Failures are only logged here; the user sees no message.
                SelteTix.SelteTix.LogError(ex, "Error in PatientAllDocuments.dgInvoices_CellContentClick");
            }
        }

        /// <summary>
        /// Adds icon which indicates invoice type
        /// </summary>
        private void dgInvoices_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Re-decorates every row in the grid, not only the added range, so each add resets the
            // icons and tooltips of all rows.
            try
            {
                for (int i = 0; i < dgInvoices.Rows.Count; i++)
                {
                    var row = (InvoiceObject)dgInvoices.Rows[i].DataBoundItem;
                    // A PatientId of zero or more gets the patient icon and "Inna faktura dla
                    // pacjenta"; a negative one gets the insurance icon and "Faktura wystawiona w
                    // trakcie wizyty".
                    if (row.PatientId >= 0 )
                    {

                        dgInvoices.Rows[i].Cells[clStatus.Index].Value = renneMex.Resources.Properties.Resources.User_Patient_Male16;
                        dgInvoices.Rows[i].Cells[clStatus.Index].ToolTipText = "Inna faktura dla pacjenta";
                    }
                    else
                    {
                        dgInvoices.Rows[i].Cells[clStatus.Index].Value = renneMex.Resources.Properties.Resources.Medical_Insurance16;
                        dgInvoices.Rows[i].Cells[clStatus.Index].ToolTipText = "Faktura wystawiona w trakcie wizyty";

                    }


                    // Preview and print icons are set per cell, because the column images drive
                    // the clicks handled in dgInvoices_CellContentClick.
                    dgInvoices.Rows[i].Cells[clPreview.Index].Value = renneMex.Icons.MPIcons.preview;
                    dgInvoices.Rows[i].Cells[clPreview.Index].ToolTipText = "Podgląd faktury";


                    dgInvoices.Rows[i].Cells[clPrint.Index].Value = renneMex.Icons.MPIcons.Printer16;
                    dgInvoices.Rows[i].Cells[clPrint.Index].ToolTipText = "Wydruk faktury";
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in PatientAllDocuments.dgInvoices_RowsAdded");
            }
        }

        /// <summary>
        /// Adds invoice for patient
        /// </summary>
        private void btAddInvoice_Click(object sender, EventArgs e)
        {
            try
            {
                using (var dlg = new Dialogs.Visits.AddInvoice())
                {
                    // Starts from a new invoice for the patient; the dialog also receives the
                    // current invoices, the current cell id (or -1 when no cell is set) and the
                    // institute.
                    var invoice = InvoiceObject.GetNewInvoice(PatientEditObject.PatientD, 0);

                    if (dlg.ShowAddDialog(invoice, _invoices.CurrentList, PatientEditObject.PatientD,
                        GabinetCurrent.CurrentCell != null ? GabinetCurrent.CurrentCell.CellID : -1,
                        GabinetCurrent.CurrentInstituteID) == DialogResult.OK)
                    {
                        var inv = dlg.InvoiceObject;
                        if (inv == null)
                        {
                            // An OK result without an invoice object is reported to the user and
                            // nothing is added.
                            renneMex.Controls.Dialogs.MpMessageBox.Show("Błąd podczas dodawania faktury", "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }

                        // The added invoice gets InvoiceID -1 before it goes into the add/remove
                        // list.
                        inv.InvoiceID = -1;
                        _invoices.AddObject(inv);

                        // Writes the list back so the edited patient object holds the new invoice.
                        PatientEditObject.Invoices = _invoices;
                    }

                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in PatientAllDocuments.btAddInvoice_Click");

            }
        }


        /// <summary>
        /// Saves the current history row to a user-chosen location, picking the byte source by the
        /// document's kind.
        /// </summary>
        private void saveButton_Click(object sender, EventArgs e)
        {
            if (otherDataGridView.CurrentRow == null)
                return;

            try
            {
                FileForHistory selectedFile = (FileForHistory)otherDataGridView.CurrentRow.DataBoundItem;
                // The extension is taken from the stored name; for "scan.pdf" it is ".pdf".
                PatientDocument pd = new PatientDocument() { FileID = selectedFile.Id, FileName = selectedFile.Name, FileExtension = Path.GetExtension(selectedFile.Name) };
                if (pd.IsFile)
                {
                    // Stored files are read from the database by FileID; other files are copied
                    // from their local path.
                    if (pd.IsAddedToDatabase)
                    {
                        saveFileDialog1.FileName = Path.GetFileNameWithoutExtension(pd.FileName);
                        saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                        // Adding "." and collapsing ".." copes with extensions given with or
                        // without a dot: ".pdf" gives "..pdf", then ".pdf", so the filter becomes
                        // "(*.pdf)|*.pdf |(*.*)|*.*".
                        saveFileDialog1.Filter = string.Format(@"(*{0})|*{0} |(*.*)|*.*",
                            ("." + pd.FileExtension).Replace("..", "."));
                        if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                        {
                            System.IO.File.WriteAllBytes(saveFileDialog1.FileName, FileManager.GetContent(pd.FileID));
                        }

                    }
                    else
                    {
                        FileInfo fi = new FileInfo(pd.Path);

                        saveFileDialog1.Filter = string.Format(@"(*{0})|*.{0} |(*.*)|*.*",
                            fi.Extension);
                        saveFileDialog1.FileName = Path.GetFileNameWithoutExtension(pd.Path);
                        saveFileDialog1.InitialDirectory = fi.DirectoryName;
                        if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                        {
                            // Copy overwrites an existing target because the third argument is
                            // true.
                            System.IO.File.Copy(pd.Path, saveFileDialog1.FileName, true);
                        }
                    }
                }
                else
                {

                    saveFileDialog1.FileName = pd.FileName;
                    saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

                    saveFileDialog1.Filter = string.Format(@"(*{0})|*.{0} |(*.*)|*.*",
                        ("." + pd.FileExtension).Replace("..", "."));
                    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        // Scan bytes are fetched from the database only when the document doesn't
                        // already hold them.
                        if (pd.ScanContent == null)
                            pd.ScanContent = FileManager.GetContent(pd.FileID);
                        System.IO.File.WriteAllBytes(saveFileDialog1.FileName, pd.ScanContent);
                    }
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Error during saving file to user's disc",
                    "Błąd podczas zapisywania pliku na dysk");

            }
        }

        private string getFilePath(PatientDocument cf)
        {
            var fileName = cf.FileName;
            if (fileName.StartsWith("."))
                fileName = "tmp" + fileName;

            var filePath = Path.Combine(Path.GetTempPath(), fileName);
            //add extension
            if (!String.IsNullOrEmpty(cf.FileExtension) && !cf.FileName.EndsWith(cf.FileExtension))
                filePath = filePath + ("." + cf.FileExtension).Replace("..", ".");
            return filePath;
        }

        /// <summary>
        /// Item type for the category combo: Name is displayed and Id is matched against CategoryId
        /// when filtering.
        /// </summary>
        private class DocumentType
        {
            private string _name;
            public string Name
            {
                get { return _name; }
                set { _name = value; }
            }

            private int _id;

            public int Id
            {
                get
                {
                    return _id;

                }
                set
                {
                    _id = value;
                }
            }
        }
    }
}
