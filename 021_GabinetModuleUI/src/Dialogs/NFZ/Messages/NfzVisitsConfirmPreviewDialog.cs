/*
 * Shows the outcome of an NFZ settlement confirmation as a list of confirmation sets, next to a
 * detail view of the set that is selected. ShowPreviewDialog builds the dialog, LoadData stores
 * the result in _data and calls bindList, and then the dialog is shown modally. Each of the three
 * filter combo boxes calls bindList again, which rebuilds the grid source from _data. Selecting a
 * row pushes that set into the detail control. Export writes the currently filtered rows to an
 * .xls file.
 */
namespace GabinetModule.UI.Dialogs.NFZ.Messages
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.Linq;
	using System.Windows.Forms;
	using System.IO;
	using org.in2bits.MyXls;
	
	using AlneLin.Data;
	using Nfz.Managers;
	using renneMex.Controls.Dialogs;
	using NfzMessages.Settlements;

    using ComponentFactory.Krypton.Toolkit;

    public class NfzVisitsConfirmPreviewDialog : UIBaseDialogOneButton
	{
		/// <summary>
		/// Wynik walidacji
		/// </summary>
		private NfzSettlementConfirmResult _data;

		#region Constructors

		/// <summary>
		/// Konstruktor.
		/// </summary>
        public NfzVisitsConfirmPreviewDialog()
		{
			InitializeComponent();
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Wyświetla okno podglądu danych
		/// </summary>
		/// <param name="data">Dane do pokazania</param>
		/// <returns>DialogResult</returns>
		public static DialogResult ShowPreviewDialog(NfzSettlementConfirmResult data)
		{
			// Any failure while loading or showing is reported to the user, and the call returns
			// Abort instead of throwing, so callers can tell it apart from a normal close.
			try
			{
                // The using block disposes the form once the modal dialog closes.
                using (NfzVisitsConfirmPreviewDialog form = new NfzVisitsConfirmPreviewDialog())
				{
					form.LoadData(data);
					return form.ShowDialog();
				}
			}
			catch (Exception e)
			{
                renneMex.Controls.ControlsManager.CatchException(e, "Wystąpił błąd podczas podglądu danych");
				return DialogResult.Abort;
			}
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Ładuje dane do podglądu
		/// </summary>
		/// <param name="data">Dane do podglądu</param>
		private void LoadData(NfzSettlementConfirmResult data)
		{
			_data = data;
			bindList();
		}

		/// <summary>
		/// Obsługa reakcji na zmianę zaznaczenia gridview zestawów
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void setsDataGridView_SelectionChanged(object sender, EventArgs e)
		{
			try
			{
				// CurrentRow is null when the grid has no rows, for example when the filters
				// exclude every set; the detail view is then cleared with null.
				if (setsDataGridView.CurrentRow == null)
				{
					nfzVisitSetConfirmPreview1.LoadData(null);
				}
				else
				{
					nfzVisitSetConfirmPreview1.LoadData((NfzConfirmSet)setsDataGridView.CurrentRow.DataBoundItem);
				}
			}
			catch (Exception ex)
			{
                // A failure here is only logged, with no message box, and the detail view is reset
                // to empty.
                SelteTix.SelteTix.LogError(ex);
				nfzVisitSetConfirmPreview1.LoadData(null);
			}
		}

		/// <summary>
		/// Obsługa zdarzenia naciśnięcia eksportu
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void exportButton_Click(object sender, EventArgs e)
		{
			try
			{
				// bindList always assigns an AdvancedList to DataSource, so this cast holds, and
				// the data holds only the sets that pass the current filters.
				AdvancedList<NfzConfirmSet> data = (AdvancedList<NfzConfirmSet>)setsDataGridView.DataSource;

				if (data.Count == 0)
				{
					MpMessageBox.ShowError("Brak danych do eksportu");
					return;
				}

				// A null document from the converter is treated as an export failure.
				XlsDocument xls = NfzExportDataManager.ConvertToDataSheet(data.ToList<NfzConfirmSet>());

				if (xls == null)
				{
					MpMessageBox.ShowError("Wystąpił błąd podczas eksportu danych");
					return;
				}

				SaveFileDialog save = new SaveFileDialog();
				save.Filter = "Pliki Excel 97-2003 (*.xls)|*.xls";

				if (save.ShowDialog() == DialogResult.OK && !String.IsNullOrEmpty(save.FileName))
				{
					// The wait cursor is counted as a task, and the finally block ends it even if
					// saving throws.
					WaitCursorsManager.RaiseAddTask();

					try
					{
						using (FileStream f = (FileStream)save.OpenFile())
						{
							xls.Save(f);
							// After the workbook is written, the saved file is opened with the
							// program registered for its extension.
							Process.Start(save.FileName);
						}
					}
					finally
					{
						WaitCursorsManager.RaiseFinishedTask();
					}
				}
			}
			catch (Exception ex)
			{
				renneMex.Controls.ControlsManager.CatchException(ex, "Wystąpił błąd podczas eksportu danych");
			}
		}

		/// <summary>
		/// Obsługa zdarzenia filtra
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void filterComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				bindList();
			}
			catch (Exception ex)
			{
				renneMex.Controls.ControlsManager.CatchException(ex, "Wystąpił błąd podczas wyświetlania danych");
			}
		}

		#endregion

		#region Properties

		/// <summary>
		/// Status importu
		/// </summary>
		private NfzConfirmSet.ImportStatusses? SelectedStatusImport
		{
			get
			{
				// An index of -1 means the combo was cleared, and no filter is applied. Otherwise
				// the position maps directly to the enum value, so picking the third item (index
				// 2) yields ImportStatusses value 2; item order must follow the enum's numbering.
				if (setImportComboBox.SelectedIndex < 0)
					return null;

				return (NfzConfirmSet.ImportStatusses)setImportComboBox.SelectedIndex;
			}
		}

		/// <summary>
		/// Status importu
		/// </summary>
		private NfzConfirmSet.ImportStatusses? SelectedPositionStatusImport
		{
			get
			{
				if (positionImportComboBox.SelectedIndex < 0)
					return null;

				// Maps positions in the same way, but to ImportStatusses, and is compared with
				// each set's PositionsImportStatus.
				return (NfzConfirmSet.ImportStatusses)positionImportComboBox.SelectedIndex;
			}
		}

		/// <summary>
		/// Wynik walidacji
		/// </summary>
		private NfzConfirmSet.ValidationResults? SelectedValidationResult
		{
			get
			{
				if (steValidationComboBox.SelectedIndex < 0)
					return null;

				// Maps the combo position to ValidationResults; a cleared combo (-1) gives null,
				// and validation is not filtered.
				return (NfzConfirmSet.ValidationResults)steValidationComboBox.SelectedIndex;
			}
		}

		#endregion

		#region BindList

		/// <summary>
		/// Binduje listę
		/// </summary>
		private void bindList()
		{
			// A set is kept only if it matches every filter that is not null. For example, import
			// index 0 with the other two cleared keeps the sets whose ImportStatus is 0, whatever
			// their validation. A new list replaces the data source each time.
			setsDataGridView.DataSource = new AdvancedList<NfzConfirmSet>(
				_data.Sets.Where(s =>
					(!SelectedStatusImport.HasValue || s.ImportStatus == SelectedStatusImport.Value)
					&& (!SelectedValidationResult.HasValue || s.ValidationResult == SelectedValidationResult.Value)
					&& (!SelectedPositionStatusImport.HasValue || s.PositionsImportStatus == SelectedPositionStatusImport.Value)
					).ToList<NfzConfirmSet>());
		}

		#endregion

		#region eMPendium

		/// <summary>
		/// Zwalnia wszystkie używane zasoby.
		/// </summary>
		/// <param name="disposing">Prawda, jeżeli zarządzane zasoby powinny zostać zrzucone; Fałsz, jeżeli nie.</param>
        protected override void Dispose(bool disposing)
        {
			// The designer container is released only on an explicit dispose, not from the
			// finalizer path.
			if (disposing && (components != null))
				components.Dispose();

			base.Dispose(disposing);
		}

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            GabinetDAO.UIObjects.ControlSettings controlSettings2 = new GabinetDAO.UIObjects.ControlSettings();
            this.kryptonSplitContainer3 = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            this.setsDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.setIDColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.versionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.posVersionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.importStatusColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.validationColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.settlementStatusColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.positionImportComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.steValidationComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.setImportComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.exportButton = new renneMex.Controls.Controls.DefaultButton();
            this.nfzVisitSetConfirmPreview1 = new GabinetModule.UI.Controls.Nfz.Messages.NfzVisitSetConfirmPreview();
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).BeginInit();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).BeginInit();
            this.kryptonSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).BeginInit();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer3.Panel1)).BeginInit();
            this.kryptonSplitContainer3.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer3.Panel2)).BeginInit();
            this.kryptonSplitContainer3.Panel2.SuspendLayout();
            this.kryptonSplitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.setsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.positionImportComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.steValidationComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.setImportComboBox)).BeginInit();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Values.Text = "";
            // 
            // titleLabel
            // 
            this.titleLabel.Values.Text = "";
            // 
            // mainPicture
            // 
            this.mainPicture.Location = new System.Drawing.Point(872, 0);
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonSplitContainer3);
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(944, 458);
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(944, 520);
            // 
            // kryptonSplitContainer3
            // 
            this.kryptonSplitContainer3.Cursor = System.Windows.Forms.Cursors.Default;
            this.kryptonSplitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonSplitContainer3.IsSplitterFixed = true;
            this.kryptonSplitContainer3.Location = new System.Drawing.Point(0, 0);
            this.kryptonSplitContainer3.Name = "kryptonSplitContainer3";
            // 
            // kryptonSplitContainer3.Panel1
            // 
            this.kryptonSplitContainer3.Panel1.Controls.Add(this.setsDataGridView);
            this.kryptonSplitContainer3.Panel1.Controls.Add(this.defaultPanel1);
            // 
            // kryptonSplitContainer3.Panel2
            // 
            this.kryptonSplitContainer3.Panel2.Controls.Add(this.nfzVisitSetConfirmPreview1);
            this.kryptonSplitContainer3.Size = new System.Drawing.Size(944, 418);
            this.kryptonSplitContainer3.SplitterDistance = 461;
            this.kryptonSplitContainer3.TabIndex = 0;
            // 
            // setsDataGridView
            // 
            this.setsDataGridView.AllowUserToAddRows = false;
            this.setsDataGridView.AllowUserToDeleteRows = false;
            this.setsDataGridView.AllowUserToOrderColumns = true;
            this.setsDataGridView.AllowUserToResizeRows = false;
            this.setsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.setsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.setIDColumn,
            this.versionColumn,
            this.posVersionColumn,
            this.importStatusColumn,
            this.validationColumn,
            this.settlementStatusColumn});
            this.setsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.setsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.setsDataGridView.Location = new System.Drawing.Point(0, 89);
            this.setsDataGridView.MultiSelect = false;
            this.setsDataGridView.Name = "setsDataGridView";
            this.setsDataGridView.ReadOnly = true;
            this.setsDataGridView.RowHeadersVisible = false;
            this.setsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.setsDataGridView.Size = new System.Drawing.Size(461, 329);
            this.setsDataGridView.TabIndex = 1;
            this.setsDataGridView.SelectionChanged += new System.EventHandler(this.setsDataGridView_SelectionChanged);
            // 
            // setIDColumn
            // 
            this.setIDColumn.DataPropertyName = "SetID";
            this.setIDColumn.HeaderText = "Id. zest.";
            this.setIDColumn.Name = "setIDColumn";
            this.setIDColumn.ReadOnly = true;
            // 
            // versionColumn
            // 
            this.versionColumn.DataPropertyName = "Version";
            this.versionColumn.HeaderText = "Wersja";
            this.versionColumn.Name = "versionColumn";
            this.versionColumn.ReadOnly = true;
            // 
            // posVersionColumn
            // 
            this.posVersionColumn.DataPropertyName = "PositionsVersion";
            this.posVersionColumn.HeaderText = "Wersja poz.";
            this.posVersionColumn.Name = "posVersionColumn";
            this.posVersionColumn.ReadOnly = true;
            // 
            // importStatusColumn
            // 
            this.importStatusColumn.DataPropertyName = "ImportStatusImage";
            this.importStatusColumn.HeaderText = "Stat. importu";
            this.importStatusColumn.Name = "importStatusColumn";
            this.importStatusColumn.ReadOnly = true;
            // 
            // validationColumn
            // 
            this.validationColumn.DataPropertyName = "ValidationResultImage";
            this.validationColumn.HeaderText = "Stat. walid.";
            this.validationColumn.Name = "validationColumn";
            this.validationColumn.ReadOnly = true;
            // 
            // settlementStatusColumn
            // 
            this.settlementStatusColumn.DataPropertyName = "PositionsImportStatusImage";
            this.settlementStatusColumn.HeaderText = "St. rozl.";
            this.settlementStatusColumn.Name = "settlementStatusColumn";
            this.settlementStatusColumn.ReadOnly = true;
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.positionImportComboBox);
            this.defaultPanel1.Controls.Add(this.defaultLabel3);
            this.defaultPanel1.Controls.Add(this.steValidationComboBox);
            this.defaultPanel1.Controls.Add(this.defaultLabel2);
            this.defaultPanel1.Controls.Add(this.setImportComboBox);
            this.defaultPanel1.Controls.Add(this.defaultLabel1);
            this.defaultPanel1.Controls.Add(this.exportButton);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel1.Location = new System.Drawing.Point(0, 0);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size(461, 89);
            this.defaultPanel1.TabIndex = 0;
            // 
            // positionImportComboBox
            // 
            this.positionImportComboBox.AllowNull = true;
            this.positionImportComboBox.AllowTextEditing = false;
            this.positionImportComboBox.AlwaysActive = false;
            this.positionImportComboBox.ControlCode = null;
            this.positionImportComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.positionImportComboBox.DropDownWidth = 256;
            this.positionImportComboBox.IsRequired = false;
            this.positionImportComboBox.Items.AddRange(new object[] {
            "0 - dane niezwalidowane",
            "1 - dane zwalidowane pozytywnie",
            "2 - usunięto zestaw świadczeń",
            "3 - dane z błędami"});
            this.positionImportComboBox.Location = new System.Drawing.Point(106, 56);
            this.positionImportComboBox.Name = "positionImportComboBox";
            this.positionImportComboBox.ShowClearButton = true;
            this.positionImportComboBox.Size = new System.Drawing.Size(259, 23);
            this.positionImportComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.positionImportComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.positionImportComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.positionImportComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.positionImportComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.positionImportComboBox.TabIndex = 6;
            this.positionImportComboBox.ToolTip = "";
            this.positionImportComboBox.SelectedIndexChanged += new System.EventHandler(this.filterComboBox_SelectedIndexChanged);
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.Location = new System.Drawing.Point(7, 59);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(88, 20);
            this.defaultLabel3.TabIndex = 5;
            this.defaultLabel3.Values.Text = "Status pozycji:";
            // 
            // steValidationComboBox
            // 
            this.steValidationComboBox.AllowNull = true;
            this.steValidationComboBox.AllowTextEditing = false;
            this.steValidationComboBox.AlwaysActive = false;
            this.steValidationComboBox.ControlCode = null;
            this.steValidationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.steValidationComboBox.DropDownWidth = 256;
            this.steValidationComboBox.IsRequired = false;
            this.steValidationComboBox.Items.AddRange(new object[] {
            "0 - dane niezwalidowane",
            "1 - dane zwalidowane pozytywnie",
            "2 - usunięto zestaw świadczeń",
            "3 - dane z błędami"});
            this.steValidationComboBox.Location = new System.Drawing.Point(106, 30);
            this.steValidationComboBox.Name = "steValidationComboBox";
            this.steValidationComboBox.ShowClearButton = true;
            this.steValidationComboBox.Size = new System.Drawing.Size(259, 23);
            this.steValidationComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.steValidationComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.steValidationComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.steValidationComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.steValidationComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.steValidationComboBox.TabIndex = 4;
            this.steValidationComboBox.ToolTip = "";
            this.steValidationComboBox.SelectedIndexChanged += new System.EventHandler(this.filterComboBox_SelectedIndexChanged);
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new System.Drawing.Point(7, 33);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(97, 20);
            this.defaultLabel2.TabIndex = 3;
            this.defaultLabel2.Values.Text = "Status walidacji:";
            // 
            // setImportComboBox
            // 
            this.setImportComboBox.AllowNull = true;
            this.setImportComboBox.AllowTextEditing = false;
            this.setImportComboBox.AlwaysActive = false;
            this.setImportComboBox.ControlCode = null;
            this.setImportComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.setImportComboBox.DropDownWidth = 256;
            this.setImportComboBox.IsRequired = false;
            this.setImportComboBox.Items.AddRange(new object[] {
            "0 - pozycja zaimportowana",
            "1 - pozycja pominięta - ta sama wersja",
            "2 - pozycja pominięta - starsza wersja",
            "3 - pozycja niezaimportowana"});
            this.setImportComboBox.Location = new System.Drawing.Point(106, 4);
            this.setImportComboBox.Name = "setImportComboBox";
            this.setImportComboBox.ShowClearButton = true;
            this.setImportComboBox.Size = new System.Drawing.Size(259, 23);
            this.setImportComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.setImportComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.setImportComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.setImportComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.setImportComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.setImportComboBox.TabIndex = 2;
            this.setImportComboBox.ToolTip = "";
            this.setImportComboBox.SelectedIndexChanged += new System.EventHandler(this.filterComboBox_SelectedIndexChanged);
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(6, 7);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(94, 20);
            this.defaultLabel1.TabIndex = 1;
            this.defaultLabel1.Values.Text = "Status importu:";
            // 
            // exportButton
            // 
            this.exportButton.ControlCode = null;
            this.exportButton.Location = new System.Drawing.Point(425, 48);
            this.exportButton.Name = "exportButton";
            this.exportButton.Size = new System.Drawing.Size(34, 25);
            this.exportButton.TabIndex = 0;
            this.exportButton.Values.Text = "Eksport";
            this.exportButton.Click += new System.EventHandler(this.exportButton_Click);
            // 
            // nfzVisitSetConfirmPreview1
            // 
            this.nfzVisitSetConfirmPreview1.BackColor = System.Drawing.Color.White;
            this.nfzVisitSetConfirmPreview1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nfzVisitSetConfirmPreview1.Location = new System.Drawing.Point(0, 0);
            this.nfzVisitSetConfirmPreview1.Name = "nfzVisitSetConfirmPreview1";
            this.nfzVisitSetConfirmPreview1.Size = new System.Drawing.Size(478, 418);
            this.nfzVisitSetConfirmPreview1.TabIndex = 0;
            // 
            // NfzVisitsConfirmPreviewDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(944, 520);
            controlSettings2.AccessAction1Description = null;
            controlSettings2.AccessAction1Rights = null;
            controlSettings2.AccessAction2Description = null;
            controlSettings2.AccessAction2Rights = null;
            controlSettings2.AccessAction3Description = null;
            controlSettings2.AccessAction3Rights = null;
            controlSettings2.VisibleRights = null;
            this.ControlSettingsObject = controlSettings2;
            this.Name = "NfzVisitsConfirmPreviewDialog";
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).EndInit();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).EndInit();
            this.kryptonSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).EndInit();
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).EndInit();
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer3.Panel1)).EndInit();
            this.kryptonSplitContainer3.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer3.Panel2)).EndInit();
            this.kryptonSplitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer3)).EndInit();
            this.kryptonSplitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.setsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.positionImportComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.steValidationComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.setImportComboBox)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Fields
        private System.ComponentModel.IContainer components;
        private KryptonSplitContainer kryptonSplitContainer3;
        /// <summary>
        /// Read-only with single full-row selection, so CurrentRow is the one set shown in the
        /// detail view.
        /// </summary>
        private renneMex.Controls.Controls.DefaultDataGridView setsDataGridView;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn setIDColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn versionColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn posVersionColumn;
        private System.Windows.Forms.DataGridViewImageColumn importStatusColumn;
        private System.Windows.Forms.DataGridViewImageColumn validationColumn;
        /// <summary>
        /// Despite its name, this column shows PositionsImportStatusImage.
        /// </summary>
        private System.Windows.Forms.DataGridViewImageColumn settlementStatusColumn;
        /// <summary>
        /// Gets its data only from the grid's selection handler, and gets null when nothing is
        /// selected.
        /// </summary>
        private UI.Controls.Nfz.Messages.NfzVisitSetConfirmPreview nfzVisitSetConfirmPreview1;
		private renneMex.Controls.Controls.DefaultButton exportButton;
        private renneMex.Controls.Controls.DefaultComboBox positionImportComboBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel3;
        private renneMex.Controls.Controls.DefaultComboBox steValidationComboBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private renneMex.Controls.Controls.DefaultComboBox setImportComboBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        #endregion
    }
}
