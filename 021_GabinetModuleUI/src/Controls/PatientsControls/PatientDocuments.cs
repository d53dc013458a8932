/*
 * A WinForms user control that lists a patient's documents of type T in a grid bound to the
 * current list of an AddRemoveList. Buttons attach a file from disk, acquire a scanned image,
 * preview the selected entry, or save it to disk. Image columns in the grid edit scans or delete
 * rows. An entry is either a file (IsFile true), which is read from its original path until it is
 * stored and afterwards from stored content, or a scan (IsFile false), whose bytes are held in
 * ScanContent and which is edited through ScanAddEditDialog. SetData must run before the add and
 * delete handlers, which use the list it stores; after each change they reset the binding source.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using ComponentFactory.Krypton.Ribbon;
using ComponentFactory.Krypton.Navigator;
using renneMex.Controls;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;
using renneMex.Icons;
using GabinetModule.Managers;
using GabinetModule.UI.Dialogs.OtherDialogs;
using GabinetModule.UI.Dialogs.PatientDialogs.MedicalDataDialogs;
using GabinetDAO.DataManagers;
using VisitsDataManager = GabinetDAO.DataManagers.VisitsDataManager;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.Common;
using AlneLin.Data;
using GabinetDAO.UIObjects.Patients.Documents;

namespace GabinetModule.UI.Controls.PatientsControls
{
    /// <summary>
    /// The new() constraint is needed because the add-file and scan handlers construct entries of T
    /// directly.
    /// </summary>
    public class PatientDocuments<T> : UIControlBase  where T : PatientDocument, new()
    {
        /// <summary>
        /// Null until SetData is called; the add, scan and delete handlers dereference it.
        /// </summary>
        private AddRemoveList<T> _documents;
        /// <summary>
        /// While empty, scans get the file manager's default names instead of prefixed ones.
        /// </summary>
        private String _scanNamePrefix = String.Empty;
        public PatientDocuments()
        {
            InitializeComponent();

            // Icons are assigned after InitializeComponent because that call creates the two image
            // columns.
            deleteColumn.Image = MPIcons.Recycle_Bin;
            editColumn.Image = MPIcons.Edit_Pen;
        }

        /// <summary>
        /// Affects only scans acquired after the call; names of existing entries stay as they are.
        /// </summary>
        public void SetScanNamePrefix(String prefix)
        {
            _scanNamePrefix = prefix;
        }

        public void SetData(AddRemoveList<T> documents)
        {
            // A null argument becomes an empty list, so Documents and the handlers never see null
            // once SetData has run.
            if (documents == null) documents = new AddRemoveList<T>(new List<T>());
            _documents = documents;
            filesDataGridView.DataSource = documents.CurrentList;
        }

        /// <summary>
        /// Returns the instance stored by SetData, including the empty list it creates for null
        /// input, so callers see every add and delete made here.
        /// </summary>
        public AddRemoveList<T> Documents { get { return _documents; } }

        private void addDeclButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the chosen path is recorded here; the file is not read until the document
                // is stored.
                ChooseFileDialog fileDialog = new ChooseFileDialog();
                fileDialog.Title = "Dodawanie pliku do danych pacjenta";
                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    T doc = new T();
                    doc.PathToLoad = fileDialog.Path;
                    doc.AddedDate = DateTime.Now;
                    doc.AddedByName = GabinetCurrent.CurrentStaff.FirstLastName;

                    // Errors in this block are logged and shown as a message, so a failed add
                    // leaves the list unchanged.
                    _documents.AddObject(doc);
                    patientFileBindingSource.ResetBindings(false);
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in PatintFiles.addDeclButton_Click()");
                MpMessageBox.ShowError("Błąd podczas dodawania pliku do danych pacjenta");
            }
        }


        private void previewButton_Click(object sender, EventArgs e)
        {
            // Without a selected row there is nothing to preview, so the handler returns quietly.
            if (filesDataGridView.CurrentRow == null)
            {
                return;
            }
            try
            {
                var document = (T)filesDataGridView.CurrentRow.DataBoundItem;
                // Scans open in the preview dialog. A stored file is written to the temp folder
                // and opened by the shell. A file that is not yet stored opens from its original
                // path.
                if (!document.IsFile)
                {
                    using (var dialog = new ScanAddEditDialog())
                    {
                        dialog.ShowPreviewDialog(document);
                    }
                }
                else
                {
                    if (document.IsAddedToDatabase)
                    {
                        var fileName = getFilePath(document);
                        // Writes the content again on each preview, overwriting any earlier temp
                        // copy with the same name.
                        System.IO.File.WriteAllBytes(fileName, document.GetFileContent());
                        System.Diagnostics.Process.Start(fileName);
                    }
                    else
                        System.Diagnostics.Process.Start(document.Path);
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Error during displaying consultation's file ", "Błąd podczas generowania podglądu pliku.");
            }
        }

        /// <summary>
        /// Creates complete path for preview data file.
        /// </summary>
        private string getFilePath(T cf)
        {
            // Example: FileName "scan" with FileExtension ".jpg" gives "." + ".jpg" = "..jpg",
            // which Replace turns into ".jpg", so the result is the temp path + "scan.jpg".
            var filename = cf.FileName;
            // A name that is only an extension, such as ".pdf", becomes "tmp.pdf" so the temp file
            // still has a base name.
            if (filename.StartsWith(".")) filename = "tmp" + filename;
            var fileName = System.IO.Path.Combine(System.IO.Path.GetTempPath(), filename);
            // The EndsWith test uses the original FileName. For ".pdf" with extension "pdf",
            // nothing is appended, which gives "tmp.pdf".
            if (!String.IsNullOrEmpty(cf.FileExtension) && (!cf.FileName.EndsWith(cf.FileExtension))) fileName += ("."+ cf.FileExtension).Replace("..", ".");
            return fileName;
        }

        protected override void Dispose(bool disposing)
        {
            // Standard designer pattern: the components container owns the binding source and
            // tooltip, and disposing it releases them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void saveButton_Click(object sender, EventArgs e)
        {
            // Save works on the selected row only; with no row the click does nothing.
            if (filesDataGridView.CurrentRow == null)
            {
                return;
            }
            try
            {
                var document = (T)filesDataGridView.CurrentRow.DataBoundItem;
                if (document.IsFile)
                {
                    if (document.IsAddedToDatabase)
                    {
                        // Stored file: the save dialog starts on the desktop with the stored name
                        // minus its extension.
                        saveFileDialog1.FileName = System.IO.Path.GetFileNameWithoutExtension(document.FileName);
                        saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                        // For extension "pdf" the format gives "(*.pdf)|*.pdf |(*.*)|*.*": the
                        // document's type first, then all files.
                        saveFileDialog1.Filter = String.Format("(*{0})|*{0} |(*.*)|*.*", ("."+document.FileExtension).Replace("..", "."));
                        if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                        {
                            // Content is fetched by FileID through the file manager rather than
                            // taken from the document object.
                            System.IO.File.WriteAllBytes(saveFileDialog1.FileName, VisitsDataManager.FileManager.GetContent(document.FileID));
                        }
                    }
                    else
                    {

                        // Unsaved file: the dialog starts in the source folder, and the copy
                        // overwrites an existing target because the third argument is true.
                        var fileInfo = new System.IO.FileInfo(document.Path);
                        saveFileDialog1.Filter = String.Format("(*{0})|*{0} |(*.*)|*.*", fileInfo.Extension);
                        saveFileDialog1.FileName = System.IO.Path.GetFileNameWithoutExtension(document.Path);
                        saveFileDialog1.InitialDirectory = fileInfo.DirectoryName;
                        if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                        {
                            System.IO.File.Copy(document.Path, saveFileDialog1.FileName, true);
                        }
                    }
                }
                else
                {
                    // Scan entries keep the full FileName as the suggested name, unlike the
                    // stored-file branch, which strips the extension.
                    saveFileDialog1.FileName = document.FileName;
                    saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                    saveFileDialog1.Filter = String.Format("(*{0})|*{0} |(*.*)|*.*", ("." + document.FileExtension).Replace("..", "."));
                    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        // Bytes fetched by FileID are cached on the document, so later saves or
                        // previews of the same scan reuse them.
                        if (document.ScanContent == null)
                            document.ScanContent = VisitsDataManager.FileManager.GetContent(document.FileID);

                        System.IO.File.WriteAllBytes(saveFileDialog1.FileName, document.ScanContent);
                    }
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Error during saving file to user's disc", "Błąd podczas zapisywania pliku na dysk");
            }
        }

        private void filesDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            // Runs on every selection change so that preview and save follow the grid selection;
            // the designer code starts both buttons disabled.
            ControlsManager.SetEnableControl(filesDataGridView, previewButton, saveButton);
        }

        private void addScanButton_Click(object sender, EventArgs e)
        {
            addScan();
        }

        /// <summary>
        /// Acquires an image from IMaging device ("skanuje")
        /// </summary>
        private void addScan()
        {
            try
            {
                // A null result is treated as a scan failure and an empty array as no scanner
                // chosen; only a non-empty array builds a document.
                byte[] imageBytes = ScannersManager.Acquire();

                if (imageBytes == null)
                {
                    MpMessageBox.ShowError("Błąd podczas skanowania");
                }
                else if (0 == imageBytes.Length)
                {
                    MpMessageBox.ShowError("Nie wybrano skanera.");
                }
                else
                {
                    var scan = new T();
                    // Uses prefixed names after SetScanNamePrefix has been given a non-empty
                    // value, otherwise the default scan name.
                    if (String.IsNullOrEmpty(_scanNamePrefix)) scan.FileName = VisitsDataManager.FileManager.GetNewScanName();
                    else scan.FileName = VisitsDataManager.FileManager.GetNewScanNameWithPrefix(_scanNamePrefix);
                    // Scans are always stored as "jpg" with IsFile false, which routes them to the
                    // dialog branches in preview, save and edit.
                    scan.FileExtension = "jpg";
                    scan.Description = String.Empty;
                    scan.IsFile = false;
                    scan.ScanContent = imageBytes;
                    scan.AddedByID = GabinetCurrent.CurrentStaffID;
                    scan.AddedByName = GabinetCurrent.CurrentStaff.FirstLastName;
                    scan.AddedDate = DateTime.Now;

                    using (ScanAddEditDialog dialog = new ScanAddEditDialog())
                    {
                        // The scan is added only when the dialog returns OK; on cancel the
                        // acquired bytes are discarded.
                        if (dialog.ShowAddDialog(scan) == DialogResult.OK)
                        {
                            _documents.AddObject(scan);
                            patientFileBindingSource.ResetBindings(false);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in PatientFiles.addScan()");
                MpMessageBox.ShowError("Błąd podczas skanowania");
            }
        }

        private void filesDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report RowIndex -1 and have no bound item, so they are ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            if (e.ColumnIndex == editColumn.Index)
            {
                try
                {
                    var document = (T)filesDataGridView.Rows[e.RowIndex].DataBoundItem;
                    // Editing applies only to scans; clicks on the edit icon of a file entry do
                    // nothing.
                    if (!document.IsFile)
                    {
                        using (ScanAddEditDialog dialog = new ScanAddEditDialog())
                        {
                            if (dialog.ShowAddDialog(document) == DialogResult.OK)
                            {
                                patientFileBindingSource.ResetBindings(false);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    ControlsManager.CatchException(ex, "Błąd podczas edycji dokumentu");
                }
            }
            // Checked separately from the edit column; a column index can match at most one of
            // them.
            if (e.ColumnIndex == deleteColumn.Index)
            {
                try
                {
                    // Answering No leaves the list untouched.
                    if (MpMessageBox.Show("Czy napewno chcesz usunąć dokument?", "Gabinet", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }
                    // Removal goes through the AddRemoveList rather than the grid, and the binding
                    // is reset afterwards.
                    _documents.DeleteObject((T)filesDataGridView.Rows[e.RowIndex].DataBoundItem);
                    patientFileBindingSource.ResetBindings(false);
                }
                catch (Exception ex)
                {
                    ControlsManager.CatchException(ex, "Błąd podczas usuwania dokumentu");
                }
            }
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private KryptonGroup kryptonGroup1;
        private KryptonHeaderGroup kryptonHeaderGroup4;
        /// <summary>
        /// Read-only, full-row selection. Its DataSource is set in SetData, and it shows FileName,
        /// AddedByName and AddedDate.
        /// </summary>
        private DefaultDataGridView filesDataGridView;
        private DefaultButton addScanButton;
        private KryptonGroup kryptonGroup2;
        private DefaultButton addDeclButton;
        private DefaultButton saveButton;
        private DefaultButton previewButton;
        private SaveFileDialog saveFileDialog1;
        /// <summary>
        /// Typed to the base PatientDocument in the designer, and reset after each list change.
        /// </summary>
        private BindingSource patientFileBindingSource;
        private DataGridViewTextBoxColumn nameColumn;
        private DataGridViewTextBoxColumn AddedByName;
        private DataGridViewTextBoxColumn AddedDate;
        /// <summary>
        /// Width-20 image columns; the handler compares clicked column indexes with them to pick
        /// edit or delete.
        /// </summary>
        private DataGridViewImageColumn editColumn;
        private DataGridViewImageColumn deleteColumn;
        private ToolTip toolTip1;

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            kryptonHeaderGroup4 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            filesDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            AddedByName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            AddedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            editColumn = new System.Windows.Forms.DataGridViewImageColumn();
            deleteColumn = new System.Windows.Forms.DataGridViewImageColumn();
            kryptonGroup2 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            addScanButton = new renneMex.Controls.Controls.DefaultButton();
            saveButton = new renneMex.Controls.Controls.DefaultButton();
            previewButton = new renneMex.Controls.Controls.DefaultButton();
            addDeclButton = new renneMex.Controls.Controls.DefaultButton();
            patientFileBindingSource = new System.Windows.Forms.BindingSource(components);
            saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            toolTip1 = new System.Windows.Forms.ToolTip(components);
            ((System.ComponentModel.ISupportInitialize)kryptonGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)kryptonGroup1.Panel).BeginInit();
            kryptonGroup1.Panel.SuspendLayout();
            kryptonGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)kryptonHeaderGroup4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)kryptonHeaderGroup4.Panel).BeginInit();
            kryptonHeaderGroup4.Panel.SuspendLayout();
            kryptonHeaderGroup4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)filesDataGridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)kryptonGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)kryptonGroup2.Panel).BeginInit();
            kryptonGroup2.Panel.SuspendLayout();
            kryptonGroup2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)patientFileBindingSource).BeginInit();
            SuspendLayout();
            // 
            // kryptonGroup1
            // 
            kryptonGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            kryptonGroup1.Location = new System.Drawing.Point(0, 0);
            kryptonGroup1.Name = "kryptonGroup1";
            // 
            // kryptonGroup1.Panel
            // 
            kryptonGroup1.Panel.Controls.Add(kryptonHeaderGroup4);
            kryptonGroup1.Size = new System.Drawing.Size(717, 199);
            kryptonGroup1.TabIndex = 4;
            // 
            // kryptonHeaderGroup4
            // 
            kryptonHeaderGroup4.Dock = System.Windows.Forms.DockStyle.Fill;
            kryptonHeaderGroup4.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            kryptonHeaderGroup4.HeaderVisibleSecondary = false;
            kryptonHeaderGroup4.Location = new System.Drawing.Point(0, 0);
            kryptonHeaderGroup4.Name = "kryptonHeaderGroup4";
            // 
            // kryptonHeaderGroup4.Panel
            // 
            kryptonHeaderGroup4.Panel.Controls.Add(filesDataGridView);
            kryptonHeaderGroup4.Panel.Controls.Add(kryptonGroup2);
            kryptonHeaderGroup4.Size = new System.Drawing.Size(715, 197);
            kryptonHeaderGroup4.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            kryptonHeaderGroup4.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)))));
            kryptonHeaderGroup4.StateCommon.HeaderPrimary.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom;
            kryptonHeaderGroup4.TabIndex = 2;
            kryptonHeaderGroup4.ValuesPrimary.Heading = "Dokumenty";
            kryptonHeaderGroup4.ValuesPrimary.Image = null;
            // 
            // filesDataGridView
            // 
            filesDataGridView.AllowUserToAddRows = false;
            filesDataGridView.AllowUserToDeleteRows = false;
            filesDataGridView.AllowUserToOrderColumns = true;
            filesDataGridView.AllowUserToResizeRows = false;
            filesDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            filesDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { nameColumn, AddedByName, AddedDate, editColumn, deleteColumn });
            filesDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            filesDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            filesDataGridView.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            filesDataGridView.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundCustom1;
            filesDataGridView.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            filesDataGridView.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            filesDataGridView.HideOuterBorders = true;
            filesDataGridView.Location = new System.Drawing.Point(0, 0);
            filesDataGridView.Name = "filesDataGridView";
            filesDataGridView.ReadOnly = true;
            filesDataGridView.RowHeadersVisible = false;
            filesDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            filesDataGridView.Size = new System.Drawing.Size(613, 175);
            filesDataGridView.TabIndex = 1;
            filesDataGridView.CellClick += filesDataGridView_CellClick;
            filesDataGridView.SelectionChanged += filesDataGridView_SelectionChanged;
            // 
            // nameColumn
            // 
            nameColumn.DataPropertyName = "FileName";
            nameColumn.HeaderText = "Nazwa";
            nameColumn.Name = "nameColumn";
            nameColumn.ReadOnly = true;
            // 
            // AddedByName
            // 
            AddedByName.DataPropertyName = "AddedByName";
            AddedByName.HeaderText = "Dodany przez";
            AddedByName.Name = "AddedByName";
            AddedByName.ReadOnly = true;
            // 
            // AddedDate
            // 
            AddedDate.DataPropertyName = "AddedDate";
            AddedDate.HeaderText = "Data dodania";
            AddedDate.Name = "AddedDate";
            AddedDate.ReadOnly = true;
            // 
            // editColumn
            // 
            editColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            editColumn.HeaderText = "";
            editColumn.Name = "editColumn";
            editColumn.ReadOnly = true;
            editColumn.ToolTipText = "Edytuj";
            editColumn.Width = 20;
            // 
            // deleteColumn
            // 
            deleteColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            deleteColumn.HeaderText = "";
            deleteColumn.Name = "deleteColumn";
            deleteColumn.ReadOnly = true;
            deleteColumn.ToolTipText = "Usuń";
            deleteColumn.Width = 20;
            // 
            // kryptonGroup2
            // 
            kryptonGroup2.Dock = System.Windows.Forms.DockStyle.Right;
            kryptonGroup2.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GroupToolStrip;
            kryptonGroup2.Location = new System.Drawing.Point(613, 0);
            kryptonGroup2.Name = "kryptonGroup2";
            // 
            // kryptonGroup2.Panel
            // 
            kryptonGroup2.Panel.Controls.Add(addScanButton);
            kryptonGroup2.Panel.Controls.Add(saveButton);
            kryptonGroup2.Panel.Controls.Add(previewButton);
            kryptonGroup2.Panel.Controls.Add(addDeclButton);
            kryptonGroup2.Size = new System.Drawing.Size(100, 175);
            kryptonGroup2.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left;
            kryptonGroup2.TabIndex = 2;
            // 
            // addScanButton
            // 
            addScanButton.ControlCode = null;
            addScanButton.Location = new System.Drawing.Point(4, 31);
            addScanButton.Name = "addScanButton";
            addScanButton.Size = new System.Drawing.Size(90, 25);
            addScanButton.TabIndex = 5;
            addScanButton.Values.Text = "Skanuj";
            addScanButton.Click += addScanButton_Click;
            // 
            // saveButton
            // 
            saveButton.ControlCode = null;
            saveButton.Enabled = false;
            saveButton.Location = new System.Drawing.Point(4, 87);
            saveButton.Name = "saveButton";
            saveButton.Size = new System.Drawing.Size(90, 25);
            saveButton.TabIndex = 4;
            saveButton.Values.Text = "Zapisz";
            saveButton.Click += saveButton_Click;
            // 
            // previewButton
            // 
            previewButton.ControlCode = null;
            previewButton.Enabled = false;
            previewButton.Location = new System.Drawing.Point(4, 59);
            previewButton.Name = "previewButton";
            previewButton.Size = new System.Drawing.Size(90, 25);
            previewButton.TabIndex = 3;
            previewButton.Values.Text = "Podgląd";
            previewButton.Click += previewButton_Click;
            // 
            // addDeclButton
            // 
            addDeclButton.ControlCode = null;
            addDeclButton.Location = new System.Drawing.Point(4, 3);
            addDeclButton.Name = "addDeclButton";
            addDeclButton.Size = new System.Drawing.Size(90, 25);
            addDeclButton.TabIndex = 0;
            addDeclButton.Values.Text = "Dodaj plik";
            addDeclButton.Click += addDeclButton_Click;
            // 
            // patientFileBindingSource
            // 
            patientFileBindingSource.DataSource = typeof(PatientDocument);
            // 
            // PatientDocuments
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(kryptonGroup1);
            Name = "PatientDocuments";
            Size = new System.Drawing.Size(717, 199);
            ((System.ComponentModel.ISupportInitialize)kryptonGroup1.Panel).EndInit();
            kryptonGroup1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)kryptonGroup1).EndInit();
            kryptonGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)kryptonHeaderGroup4.Panel).EndInit();
            kryptonHeaderGroup4.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)kryptonHeaderGroup4).EndInit();
            kryptonHeaderGroup4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)filesDataGridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)kryptonGroup2.Panel).EndInit();
            kryptonGroup2.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)kryptonGroup2).EndInit();
            kryptonGroup2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)patientFileBindingSource).EndInit();
            ResumeLayout(false);
        }

        #endregion

        #endregion
    }
}
