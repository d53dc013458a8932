/*
 * A WinForms panel that lists a visit's attached documents in a grid and lets the user add files
 * from disk, scan pages, preview, edit scans, save copies and delete entries. SetVisitObject binds
 * the grid to the visit's FilesList.CurrentList and registers that list with the visit's change
 * tracker. Each add or delete goes through FilesList and is followed by ResetBindings so the grid
 * redraws. Adding and scanning can start from this panel's buttons or from two static
 * GlobalEvents, which the constructor subscribes to and Dispose unsubscribes from. An entry is
 * either a scan (IsFile false, bytes in ScanContent) or a file, and a file is either stored in the
 * database (IsAddedToDatabase, content fetched by FileID) or still a local Path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using GabinetDAO;
using GabinetDAO.DataManagers.History;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.History;
using GabinetDAO.UIObjects.Visits;
using GabinetModule.Managers;
using GabinetModule.UI.Dialogs.OtherDialogs;
using GabinetModule.UI.Dialogs.PatientDialogs.MedicalDataDialogs;
using GabinetModule.UI.Dialogs.Visits;
using GabinetModule.Events;
using SelteTix;
using renneMex.Controls;
using renneMex.Controls.Dialogs;
using renneMex.Resources.Properties;
using renneMex.Icons;
using Process = System.Diagnostics.Process;
using Path = System.IO.Path;
using renneMex.Controls.Controls;

namespace GabinetModule.UI.Controls.VisitControls.Components
{
  public class VisitFile : VisitComponentBase
  {
    public VisitFile()
    {
      InitializeComponent();
      // GlobalEvents handlers are removed again in Dispose, so a disposed panel does not keep
      // reacting to add or scan requests raised elsewhere.
      GlobalEvents.OnVisitAddFileClicked += GlobalEvents_OnVisitAddFileClicked;
      GlobalEvents.OnVisitScanFileClicked += GlobalEvents_OnVisitScanFileClicked;

      // The three image columns get their icons here rather than in InitializeComponent.
      preview.Image = renneMex.Icons.MPIcons.preview;
      deleteColumn.Image = MPIcons.Recycle_Bin;
      save.Image = renneMex.Resources.Properties.Resources.saveHS;
    }

    public override void SetVisitObject(VisitEdit vEdit)
    {
      base.SetVisitObject(vEdit);
      // The grid is bound to CurrentList itself, so later AddObject and DeleteObject calls must be
      // followed by ResetBindings for the grid to show the change.
      fileInVisitBindingSource.DataSource = vEdit.FilesList.CurrentList;
      // The tracker gets a selector that yields null when FilesList is null, and a label built
      // from name and id, e.g. FileName "skan" with FileID 5 gives "skan(5)"; "Dokumenty" matches
      // the header text.
      vEdit.TrackManager.addListTrackedItem<FileInVisit>(kryptonHeaderGroup1, v => v.FilesList != null ? v.FilesList.CurrentList : null, ve => ve.FileName + "(" + ve.FileID + ")", "Dokumenty");
    }
    public override void ReadVisitDataObject(VisitEdit vEdit)
    {
      vEdit.IsFileVisible = true;
    }
    /// <summary>
    /// The border is drawn on the side of the action panel that faces the grid.
    /// </summary>
    public override void SetActionPanelDock(bool onRight)
    {
      if (onRight)
      {
        kryptonGroup1.Dock = DockStyle.Right;
        kryptonGroup1.StateCommon.Border.DrawBorders = PaletteDrawBorders.Left;
      }
      else
      {
        kryptonGroup1.Dock = DockStyle.Left;
        kryptonGroup1.StateCommon.Border.DrawBorders = PaletteDrawBorders.Right;
      }
    }

    private void acquireButton_Click(object sender, EventArgs e)
    {
      acquire();
    }

    private void GlobalEvents_OnVisitScanFileClicked()
    {
      acquire();
    }
    private void GlobalEvents_OnVisitAddFileClicked()
    {
      addFile();
    }
    private void addButton_Click(object sender, EventArgs e)
    {
      addFile();
    }

    private void filesDataGridView_SelectionChanged(object sender, EventArgs e)
    {
      if (filesDataGridView.SelectedRows.Count == 0)
      {
        editButton.Enabled = false;
      }
      else
      {
        // Editing applies only to scans, so the button is enabled only when the current row's item
        // is not a file. With MultiSelect off and full-row selection, CurrentRow is the selected
        // row.
        editButton.Enabled = !(((FileInVisit)filesDataGridView.CurrentRow.DataBoundItem).IsFile);
      }
    }
    private void saveButton_Click(object sender, EventArgs e)
    {
      // With no current row the click does nothing; failures while saving are reported rather than
      // thrown.
      if (filesDataGridView.CurrentRow == null)
        return;
      try
      {
        saveFile((FileInVisit)filesDataGridView.CurrentRow.DataBoundItem);
      }
      catch (Exception exc)
      {
        ControlsManager.CatchException(exc, "Error during saving file to user's disc", "Błąd podczas zapisywania pliku na dysk");
      }

    }
    /// <summary>
    /// Chooses the byte source by entry kind: database file bytes by FileID, local file by copying
    /// Path, scan from ScanContent.
    /// </summary>
    private void saveFile(FileInVisit file)
    {
      if (file.IsFile)
      {
        if (file.IsAddedToDatabase)
        {
          saveFileDialog1.FileName = file.FileName;
          saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
          // For FileExtension "pdf" the filter becomes "(*pdf)|*.pdf |(*.*)|*.*", offering that
          // type first and all files second.
          saveFileDialog1.Filter = String.Format("(*{0})|*.{0} |(*.*)|*.*", file.FileExtension);
          if (saveFileDialog1.ShowDialog() == DialogResult.OK)
          {
            // Database content is fetched only after the user confirms the dialog.
            System.IO.File.WriteAllBytes(saveFileDialog1.FileName, GabinetDAO.DataManagers.VisitsDataManager.FileManager.GetContent(file.FileID));
          }
        }
        else
        {
          FileInfo info = new FileInfo(file.Path);
          saveFileDialog1.Filter = String.Format("(*{0})|*.{0} |(*.*)|*.*", info.Extension);
          saveFileDialog1.FileName = info.Name;
          // For a local file the dialog opens in the source file's own folder instead of the
          // desktop.
          saveFileDialog1.InitialDirectory = info.DirectoryName;
          if (saveFileDialog1.ShowDialog() == DialogResult.OK)
          {
            // The third argument allows overwriting an existing target file.
            System.IO.File.Copy(file.Path, saveFileDialog1.FileName, true);
          }
        }
      }
      else
      {
        saveFileDialog1.FileName = file.FileName;
        saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
        saveFileDialog1.Filter = String.Format("(*{0})|*.{0} |(*.*)|*.*", file.FileExtension);
        if (saveFileDialog1.ShowDialog() == DialogResult.OK)
        {
          // Scan bytes are loaded on first save and kept on the entry, so later saves or previews
          // of the same scan skip the database call.
          if (file.ScanContent == null)
            file.ScanContent = GabinetDAO.DataManagers.VisitsDataManager.FileManager.GetContent(file.FileID);
          System.IO.File.WriteAllBytes(saveFileDialog1.FileName, file.ScanContent);
        }
      }
    }
    /// <summary>
    /// Scans open in ScanAddEditDialog's preview; database files are written to the temp folder
    /// under their FileName and opened through the shell; local files are opened in place.
    /// </summary>
    private void previewFile(FileInVisit cf)
    {
      if (!cf.IsFile)
      {
        using (ScanAddEditDialog scan = new ScanAddEditDialog())
        {
          scan.ShowPreviewDialog(cf);
        }
      }
      else
      {
        if (cf.IsAddedToDatabase)
        {
          string s;
          // Two previews of files with the same FileName write to the same temp path, the later
          // one overwriting the earlier.
          s = Path.Combine(Path.GetTempPath(), cf.FileName);
          System.IO.File.WriteAllBytes(s, cf.GetFileContent());
          Process.Start(s);
        }
        else
        {
          Process.Start(cf.Path);
        }
      }
    }
    private void editButton_Click(object sender, EventArgs e)
    {
      if (filesDataGridView.CurrentRow == null) return;
      try
      {
        FileInVisit f = (FileInVisit)filesDataGridView.CurrentRow.DataBoundItem;
        // Non-scan entries are ignored here, matching the enabled state set in SelectionChanged.
        if (!f.IsFile)
        {
          using (ScanAddEditDialog scan = new ScanAddEditDialog())
          {
            scan.ShowAddDialog(f);
          }
        }
      }
      catch (Exception ex)
      {
        ControlsManager.CatchException(ex, "Error during displaying consultation's file ", "Błąd podczas generowania podglądu pliku.");
      }
    }
    /// <summary>
    /// A null result from ScannersManager.Acquire is treated as a scan error and an empty array as
    /// no scanner chosen. A new scan gets a generated name and is added to the visit only when the
    /// user accepts the dialog, otherwise it is dropped.
    /// </summary>
    private void acquire()
    {
      try
      {
        byte[] by = ScannersManager.Acquire();
        if (by == null)
        {
          MpMessageBox.ShowError("Błąd podczas skanowania");
          return;
        }
        if (by.Length == 0)
        {
          MpMessageBox.ShowError("Nie wybrano skanera.");
          return;
        }

        FileInVisit cf = new FileInVisit(by, (GabinetDAO.DataManagers.VisitsDataManager.FileManager.GetNewScanName()), String.Empty);
        using (ScanAddEditDialog dialog = new ScanAddEditDialog())
        {
          if (dialog.ShowAddDialog(cf) == System.Windows.Forms.DialogResult.OK)
          {
            this.EditVisitObject.FilesList.AddObject(cf);
            fileInVisitBindingSource.ResetBindings(false);
          }
        }
      }
      catch (Exception exc)
      {
        SelteTix.SelteTix.LogError(exc, "Error in PatientFiles.addScan()");
        MpMessageBox.ShowError("Błąd podczas skanowania");
      }
    }
    private void addFile()
    {
      try
      {
        ChooseFileDialog dialog = new ChooseFileDialog();
        dialog.Title = "Dodawanie pliku do wizyty";
        if (dialog.ShowDialog() == DialogResult.OK)
        {
          // Only PathToLoad is set; the entry itself is created from that path.
          this.EditVisitObject.FilesList.AddObject(new FileInVisit
          {
            PathToLoad = dialog.Path
          });
          fileInVisitBindingSource.ResetBindings(false);
        }
      }
      catch (Exception ex)
      {
        SelteTix.SelteTix.LogError(ex, "Error in VisitFile.addButton_Click()");
        MpMessageBox.ShowError("Błąd podczas dodawania pliku do wizyty");
      }
    }

    /// <summary>
    /// The image columns act as buttons. RowIndex &gt;= 0 skips clicks on the header row, which
    /// reports -1, and deletion asks for confirmation first.
    /// </summary>
    private void filesDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {
      try
      {
        if (e.ColumnIndex == preview.Index && e.RowIndex >= 0)
        {
          previewFile((FileInVisit)this.filesDataGridView.Rows[e.RowIndex].DataBoundItem);
        }
        if (e.ColumnIndex == save.Index && e.RowIndex >= 0)
        {
          saveFile((FileInVisit)this.filesDataGridView.Rows[e.RowIndex].DataBoundItem);
        }
        if (e.ColumnIndex == deleteColumn.Index && e.RowIndex >= 0)
        {
          if (MpMessageBox.Show("Czy napewno chcesz usunąć plik?", "Gabinet", MessageBoxButtons.YesNo) == DialogResult.Yes)
          {
            EditVisitObject.FilesList.DeleteObject((FileInVisit)this.filesDataGridView.Rows[e.RowIndex].DataBoundItem);
            fileInVisitBindingSource.ResetBindings(false);
          }
        }
      }
      catch (Exception exc)
      {
        // WaitCursorsManager is told the task finished before the error is shown.
        WaitCursorsManager.RaiseFinishedTask();
        ControlsManager.CatchException(exc, "Exception in VisitFile.filesDataGridView_CellContentClick", "Błąd podczas generowania podglądu pliku/skanu");
      }
    }
    private void historyButton_Click(object sender, EventArgs e)
    {
      // History is shown for the visit's patient, not only for this visit.
      FilesHistory.ShowHistoryDialog(EditVisitObject.PatientID);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        GlobalEvents.OnVisitAddFileClicked -= GlobalEvents_OnVisitAddFileClicked;
        GlobalEvents.OnVisitScanFileClicked -= GlobalEvents_OnVisitScanFileClicked;
      }
      // The designer-created components container is disposed only when disposing is true.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VisitFile));
      this.kryptonHeaderGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
      this.filesDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
      this.fileNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.preview = new System.Windows.Forms.DataGridViewImageColumn();
      this.save = new System.Windows.Forms.DataGridViewImageColumn();
      this.deleteColumn = new System.Windows.Forms.DataGridViewImageColumn();
      this.fileInVisitBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
      this.historyButton = new renneMex.Controls.Controls.DefaultButton();
      this.acquireButton = new renneMex.Controls.Controls.DefaultButton();
      this.editButton = new renneMex.Controls.Controls.DefaultButton();
      this.addButton = new renneMex.Controls.Controls.DefaultButton();
      this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
      ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1.Panel)).BeginInit();
      this.kryptonHeaderGroup1.Panel.SuspendLayout();
      this.kryptonHeaderGroup1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.filesDataGridView)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fileInVisitBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).BeginInit();
      this.kryptonGroup1.Panel.SuspendLayout();
      this.kryptonGroup1.SuspendLayout();
      this.SuspendLayout();
      // 
      // kryptonHeaderGroup1
      // 
      this.kryptonHeaderGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.kryptonHeaderGroup1.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
      this.kryptonHeaderGroup1.HeaderVisibleSecondary = false;
      this.kryptonHeaderGroup1.Location = new System.Drawing.Point(0, 0);
      this.kryptonHeaderGroup1.Name = "kryptonHeaderGroup1";
      // 
      // kryptonHeaderGroup1.Panel
      // 
      this.kryptonHeaderGroup1.Panel.Controls.Add(this.filesDataGridView);
      this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonGroup1);
      this.kryptonHeaderGroup1.Size = new System.Drawing.Size(741, 177);
      this.kryptonHeaderGroup1.TabIndex = 3;
      this.kryptonHeaderGroup1.ValuesPrimary.Heading = "Dokumenty";
      this.kryptonHeaderGroup1.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("kryptonHeaderGroup1.ValuesPrimary.Image")));
      // 
      // filesDataGridView
      // 
      this.filesDataGridView.AllowUserToAddRows = false;
      this.filesDataGridView.AllowUserToDeleteRows = false;
      this.filesDataGridView.AllowUserToOrderColumns = true;
      this.filesDataGridView.AllowUserToResizeRows = false;
      this.filesDataGridView.AutoGenerateColumns = false;
      this.filesDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
      this.filesDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.fileNameDataGridViewTextBoxColumn,
            this.preview,
            this.save,
            this.deleteColumn});
      this.filesDataGridView.DataSource = this.fileInVisitBindingSource;
      this.filesDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
      this.filesDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
      this.filesDataGridView.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
      this.filesDataGridView.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
      this.filesDataGridView.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
      this.filesDataGridView.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
      this.filesDataGridView.HideOuterBorders = true;
      this.filesDataGridView.Location = new System.Drawing.Point(100, 0);
      this.filesDataGridView.MultiSelect = false;
      this.filesDataGridView.Name = "filesDataGridView";
      this.filesDataGridView.ReadOnly = true;
      this.filesDataGridView.RowHeadersVisible = false;
      this.filesDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.filesDataGridView.Size = new System.Drawing.Size(639, 154);
      this.filesDataGridView.TabIndex = 1;
      this.filesDataGridView.SelectionChanged += new System.EventHandler(this.filesDataGridView_SelectionChanged);
      this.filesDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.filesDataGridView_CellContentClick);
      // 
      // fileNameDataGridViewTextBoxColumn
      // 
      this.fileNameDataGridViewTextBoxColumn.DataPropertyName = "FileName";
      this.fileNameDataGridViewTextBoxColumn.HeaderText = "Nazwa pliku";
      this.fileNameDataGridViewTextBoxColumn.Name = "fileNameDataGridViewTextBoxColumn";
      this.fileNameDataGridViewTextBoxColumn.ReadOnly = true;
      // 
      // preview
      // 
      this.preview.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
      this.preview.HeaderText = "";
      this.preview.Name = "preview";
      this.preview.ReadOnly = true;
      this.preview.Width = 20;
      // 
      // save
      // 
      this.save.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
      this.save.HeaderText = "";
      this.save.Name = "save";
      this.save.ReadOnly = true;
      this.save.Width = 20;
      // 
      // deleteColumn
      // 
      this.deleteColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
      this.deleteColumn.HeaderText = "";
      this.deleteColumn.Name = "deleteColumn";
      this.deleteColumn.ReadOnly = true;
      this.deleteColumn.Width = 20;
      // 
      // fileInVisitBindingSource
      // 
      this.fileInVisitBindingSource.DataSource = typeof(GabinetDAO.UIObjects.Visits.FileInVisit);
      // 
      // kryptonGroup1
      // 
      this.kryptonGroup1.Dock = System.Windows.Forms.DockStyle.Left;
      this.kryptonGroup1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
      this.kryptonGroup1.Location = new System.Drawing.Point(0, 0);
      this.kryptonGroup1.Name = "kryptonGroup1";
      // 
      // kryptonGroup1.Panel
      // 
      this.kryptonGroup1.Panel.AutoScroll = true;
      this.kryptonGroup1.Panel.Controls.Add(this.historyButton);
      this.kryptonGroup1.Panel.Controls.Add(this.acquireButton);
      this.kryptonGroup1.Panel.Controls.Add(this.editButton);
      this.kryptonGroup1.Panel.Controls.Add(this.addButton);
      this.kryptonGroup1.Size = new System.Drawing.Size(100, 154);
      this.kryptonGroup1.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
      this.kryptonGroup1.TabIndex = 2;
      // 
      // historyButton
      // 
      this.historyButton.ControlCode = null;
      this.historyButton.Location = new System.Drawing.Point(3, 87);
      this.historyButton.Name = "historyButton";
      this.historyButton.Size = new System.Drawing.Size(92, 25);
      this.historyButton.TabIndex = 8;
      this.historyButton.Values.Text = "Historia";
      this.historyButton.Click += new System.EventHandler(this.historyButton_Click);
      // 
      // acquireButton
      // 
      this.acquireButton.ControlCode = null;
      this.acquireButton.Location = new System.Drawing.Point(3, 31);
      this.acquireButton.Name = "acquireButton";
      this.acquireButton.Size = new System.Drawing.Size(92, 25);
      this.acquireButton.TabIndex = 7;
      this.acquireButton.Values.Text = "Skanuj";
      this.acquireButton.Click += new System.EventHandler(this.acquireButton_Click);
      // 
      // editButton
      // 
      this.editButton.ControlCode = null;
      this.editButton.Enabled = false;
      this.editButton.Location = new System.Drawing.Point(3, 59);
      this.editButton.Name = "editButton";
      this.editButton.Size = new System.Drawing.Size(92, 25);
      this.editButton.TabIndex = 6;
      this.editButton.Values.Text = "Edytuj";
      this.editButton.Click += new System.EventHandler(this.editButton_Click);
      // 
      // addButton
      // 
      this.addButton.ControlCode = null;
      this.addButton.Location = new System.Drawing.Point(3, 3);
      this.addButton.Name = "addButton";
      this.addButton.Size = new System.Drawing.Size(92, 25);
      this.addButton.TabIndex = 2;
      this.addButton.Values.Text = "Dodaj plik";
      this.addButton.Click += new System.EventHandler(this.addButton_Click);
      // 
      // VisitFile
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.kryptonHeaderGroup1);
      this.Name = "VisitFile";
      this.Size = new System.Drawing.Size(741, 177);
      ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1.Panel)).EndInit();
      this.kryptonHeaderGroup1.Panel.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).EndInit();
      this.kryptonHeaderGroup1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.filesDataGridView)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fileInVisitBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).EndInit();
      this.kryptonGroup1.Panel.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
      this.kryptonGroup1.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

    private System.ComponentModel.IContainer components;
    private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup kryptonHeaderGroup1;
    private renneMex.Controls.Controls.DefaultDataGridView filesDataGridView;
    private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup1;
    private renneMex.Controls.Controls.DefaultButton addButton;
    private System.Windows.Forms.BindingSource fileInVisitBindingSource;
    private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    private renneMex.Controls.Controls.DefaultButton acquireButton;
    private renneMex.Controls.Controls.DefaultButton editButton;
    private renneMex.Controls.Controls.DefaultButton historyButton;
    private System.Windows.Forms.DataGridViewTextBoxColumn fileNameDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewImageColumn preview;
    private System.Windows.Forms.DataGridViewImageColumn save;
    private System.Windows.Forms.DataGridViewImageColumn deleteColumn;
  }
}
