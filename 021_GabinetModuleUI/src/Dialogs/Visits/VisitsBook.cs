/*
 * Lets the user pick a date range and either the institute's main admissions book or one
 * organisational cell's book, then builds a WPF flow document of the matching visits and shows it
 * in an embedded reader or sends it to a print dialog. ShowBookDialog fills the cell list and
 * opens the dialog. Both the preview and print buttons call validate, then GenerateFlowDocument,
 * which fetches the visits and renders them, returning null on any failure. Closing the form
 * unhooks the event handlers.
 */
using System;
using System.Windows.Forms;
using renneMex.Controls;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;
using GabinetDAO.Common;
using GabinetDAO.UIObjects;
using GabinetDAO.DataManagers;
using VisitsDataManager = GabinetDAO.DataManagers.VisitsDataManager;
using GabinetDAO.UIObjects.UnitData;
using GabinetModule.UI.Controls.VisitControls.Prints.Xps;
using UnitDataManager = GabinetDAO.DataManagers.UnitDataManager;

namespace GabinetModule.UI.Dialogs.Visits
{
    /// <summary>
    /// Dialog księgi przyjęć
    /// </summary>
    public class VisitsBook : UIBaseDialog
    {
        private global::System.ComponentModel.IContainer components;

        private DefaultDateTimePicker fromDateTimePicker;
        private DefaultComboBox cellsComboBox;
        private DefaultDateTimePicker toDateTimePicker;
        private DefaultLabel defaultLabel3;
        private DefaultButton defaultButton1;

        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge2;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge1;
        private DefaultButton printButton;
        private System.Windows.Forms.Integration.ElementHost elementHost1;
        private GabinetModule.UI.Controls.PreviewControls.FlowDocumentReader flowDocumentReader1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private DefaultLabel defaultLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbCellBook;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbInstBook;
        private DefaultLabel defaultLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge3;

        /// <summary>
        /// Konstruktor domyślny
        /// </summary>
        public VisitsBook()
        {
            InitializeComponent();

            // OK does no processing; it only closes the dialog.
            OnOKButtonClicked += new OKButtonClicked(VisitsBook_OnOKButtonClicked);

            // Replaces the fixed timestamps set by the designer with today, so both pickers start
            // on the same day and validate accepts the range.
            fromDateTimePicker.Value = DateTime.Now;
            toDateTimePicker.Value = DateTime.Now;

            fromDateTimePicker.CalendarTodayDate = DateTime.Now;
            toDateTimePicker.CalendarTodayDate = DateTime.Now;          
        }

        /// <summary>
        /// Pokazuje dialog, wypełnia listę komórek organizacyjnych
        /// </summary>
        public void ShowBookDialog()
        {
            // Must run before the dialog is used, because validate rejects a null combo selection
            // even when the institute book is chosen.
            cellsComboBox.DataSource = UnitDataManager.CellsManager.GetAllByInstitute(GabinetCurrent.CurrentInstitute.InstituteID);          

            // The current cell is preselected only when a staff cell is set; otherwise the combo
            // keeps whatever selection the data source gives it.
            if (GabinetCurrent.CurrentStaffCell != null)
                cellsComboBox.SelectedItem = GabinetCurrent.CurrentCell;

            ShowDialog();
        }

        private void VisitsBook_OnOKButtonClicked()
        {
            Close();
        }

        private void defaultButton1_Click(object sender, EventArgs e)
        {
            if (!validate()) return;

            try
            {
                // The wait cursor is raised here; the finally block resets all tasks whether the
                // document was built or not.
                WaitCursorsManager.RaiseAddTask();

                var document = GenerateFlowDocument();
                // A null result means GenerateFlowDocument has already shown an error or logged an
                // exception, so the reader keeps its previous document.
                if (document == null) return;

                flowDocumentReader1.Document = document;
            }
            catch (Exception exception)
            {
                WaitCursorsManager.RaiseFinishedTask();
                ControlsManager.CatchException(exception, "Błąd podczas generowania listy przyjęć");
            }
            finally
            {
                WaitCursorsManager.ResetTasks();
            }
        }

        private System.Windows.Documents.FlowDocument GenerateFlowDocument()
        {
            try
            {
                // Cell id -1 is passed for the institute book; for example, with the institute
                // option checked, the call becomes GetVisitsToBook(-1, instituteId, from, to). The
                // cast expects the combo to hold CellBase items.
                var cellId = rbInstBook.Checked
                                 ? -1
                                 : ((CellBase) cellsComboBox.SelectedItem).CellID;

                var instituteId = GabinetCurrent.CurrentInstituteID;
                // Date drops the time part, so a picker value of 10:30 on a day becomes midnight
                // of that day and the range covers whole days.
                var fromDate = fromDateTimePicker.Value.Date;
                var toDate = toDateTimePicker.Value.Date;

                var visits = VisitsDataManager.VisitManager.GetVisitsToBook(cellId, instituteId, fromDate, toDate);
                if (visits == null)
                {
                    MpMessageBox.ShowError("Błąd podczas pobierania listy wizyt.");
                    return null;
                }

                var document = new VisitsBookDocument();
                // The last argument is true only when the cell book is selected.
                if (!document.GenerateDocument(visits, fromDateTimePicker.Value.Date,
                    toDateTimePicker.Value.Date, !rbInstBook.Checked))
                {
                    MpMessageBox.ShowError("Błąd podczas generowania listy przyjęć");
                    return null;
                }

                return document.Document;
            }
            catch (Exception exception)
            {
                // Exceptions are logged and swallowed here, so the callers' catch blocks never see
                // failures from fetching or rendering, and no message box is shown.
                SelteTix.SelteTix.LogError(exception, "Error in VisitBook.GenerateFlowDocument");
                return null;
            }
        }

        private void printButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (!validate()) return;

                var document = GenerateFlowDocument();
                if (document == null) return;

                // The printer object is disposed as soon as the print dialog returns.
                using (var printer = new FlowDocumentPrint())
                   printer.ShowPrintDialog(document,"Księga przyjęć");
            }
            catch (Exception exception)
            {
                WaitCursorsManager.RaiseFinishedTask();
                ControlsManager.CatchException(exception, "Błąd podczas generowania listy przyjęć");
            }
            finally
            {
                WaitCursorsManager.ResetTasks();
            }
        }

        #region mtethods

        /// <summary>
        /// Returns false without a message when no cell is selected. Equal from and to dates are
        /// accepted as a single-day range; only a from date later than the to date is reported.
        /// </summary>
        private bool validate()
        {
            // sprawdzanie zaleznych kontrolek
            if (cellsComboBox.SelectedItem == null) return false;

            if (fromDateTimePicker.Value.Date > toDateTimePicker.Value.Date)
            {
                MpMessageBox.Show("Niepoprawne daty");
                return false;
            }

            return true;
        }

        private void VisitsBook_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Detaches the handlers set in the constructor and in InitializeComponent, so this
            // form's methods are not left subscribed after it closes.
            FormClosing -= VisitsBook_FormClosing;
            OnOKButtonClicked -= VisitsBook_OnOKButtonClicked;
            printButton.Click -= printButton_Click;
            defaultButton1.Click -= defaultButton1_Click;
        }

        #endregion

        private void rbInstBook_CheckedChanged(object sender, EventArgs e)
        {
            // The cell combo is used only for a cell book; the designer starts it disabled with
            // the institute option checked, matching this rule.
            if (rbInstBook.Checked)
                cellsComboBox.Enabled = false;
            else
                cellsComboBox.Enabled = true;
        }

        #region component designer generated code

        /// <summary>
        /// Zwalnianie zasobów
        /// </summary>
        /// <param name="disposing">true jeżeli menaedżer zasobów niezarażane powinien zostać zlikwidowany; false w przeciwnym wypadku</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose, and only when it was created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VisitsBook));
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            this.cellsComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.toDateTimePicker = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultButton1 = new renneMex.Controls.Controls.DefaultButton();
            this.fromDateTimePicker = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.printButton = new renneMex.Controls.Controls.DefaultButton();
            this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonBorderEdge2 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonBorderEdge3 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.rbCellBook = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rbInstBook = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.defaultLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
            this.flowDocumentReader1 = new GabinetModule.UI.Controls.PreviewControls.FlowDocumentReader();
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).BeginInit();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            this.kryptonSplitContainer2.Panel2.SuspendLayout();
            this.kryptonSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cellsComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Size = new System.Drawing.Size(521, 20);
            this.addInfLabel.Values.Text = "Sprecyzuj datę przyjęć oraz komórkę organizacyjną aby zobaczyć i wydrukować księg" +
                "ę przyjęć";
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(164, 26);
            this.titleLabel.Values.Text = "Drukowanie księgi przyjęć";
            // 
            // mainPicture
            // 
            this.mainPicture.Image = ((System.Drawing.Image)(resources.GetObject("mainPicture.Image")));
            this.mainPicture.Location = new System.Drawing.Point(797, 0);
            this.mainPicture.Size = new System.Drawing.Size(72, 61);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cancelButton.Location = new System.Drawing.Point(10, 7);
            this.cancelButton.Values.Text = "Anuluj";
            this.cancelButton.Visible = false;
            // 
            // okButton
            // 
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.okButton.Location = new System.Drawing.Point(769, 7);
            this.okButton.Values.Text = "OK";
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.elementHost1);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonPanel1);
            // 
            // kryptonSplitContainer2.Panel2
            // 
            this.kryptonSplitContainer2.Panel2.Controls.Add(this.kryptonBorderEdge2);
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(869, 479);
            this.kryptonSplitContainer2.SplitterDistance = 437;
            // 
            // kryptonSplitContainer1.Panel1
            // 
            this.kryptonSplitContainer1.Panel1.Controls.Add(this.kryptonBorderEdge1);
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(869, 541);
            // 
            // cellsComboBox
            // 
            this.cellsComboBox.AllowNull = false;
            this.cellsComboBox.AllowTextEditing = false;
            this.cellsComboBox.AlwaysActive = false;
            this.cellsComboBox.ControlCode = null;
            this.cellsComboBox.DisplayMember = "nameDecrypt";
            this.cellsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cellsComboBox.DropDownWidth = 209;
            this.cellsComboBox.Enabled = false;
            this.cellsComboBox.IsRequired = false;
            this.cellsComboBox.Location = new System.Drawing.Point(558, 4);
            this.cellsComboBox.Name = "cellsComboBox";
            this.cellsComboBox.ShowClearButton = false;
            this.cellsComboBox.Size = new System.Drawing.Size(300, 23);
            this.cellsComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.cellsComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cellsComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cellsComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.cellsComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.cellsComboBox.TabIndex = 1;
            this.cellsComboBox.ToolTip = "";
            // 
            // toDateTimePicker
            // 
            this.toDateTimePicker.AlwaysActive = false;
            this.toDateTimePicker.CalendarTodayDate = new System.DateTime(2010, 4, 23, 11, 47, 17, 798);
            this.toDateTimePicker.CalendarTodayText = "Dzisiaj:";
            this.toDateTimePicker.ControlCode = null;
            this.toDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.toDateTimePicker.IsRequired = false;
            this.toDateTimePicker.Location = new System.Drawing.Point(265, 33);
            this.toDateTimePicker.Name = "toDateTimePicker";
            this.toDateTimePicker.Size = new System.Drawing.Size(101, 23);
            this.toDateTimePicker.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.toDateTimePicker.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.toDateTimePicker.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.toDateTimePicker.StateCommon.Border.Rounding = 2;
            this.toDateTimePicker.StateCommon.Border.Width = 1;
            this.toDateTimePicker.TabIndex = 3;
            this.toDateTimePicker.ValueNullable = new System.DateTime(2010, 4, 23, 11, 47, 17, 798);
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.Location = new System.Drawing.Point(231, 34);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(28, 20);
            this.defaultLabel3.TabIndex = 4;
            this.defaultLabel3.Values.Text = "do:";
            // 
            // defaultButton1
            // 
            this.defaultButton1.ControlCode = null;
            this.defaultButton1.Location = new System.Drawing.Point(558, 33);
            this.defaultButton1.Name = "defaultButton1";
            this.defaultButton1.Size = new System.Drawing.Size(145, 23);
            this.defaultButton1.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.defaultButton1.TabIndex = 6;
            this.defaultButton1.Values.Text = "Pokaż";
            this.defaultButton1.Click += new System.EventHandler(this.defaultButton1_Click);
            // 
            // fromDateTimePicker
            // 
            this.fromDateTimePicker.AlwaysActive = false;
            this.fromDateTimePicker.CalendarTodayDate = new System.DateTime(2010, 4, 23, 11, 47, 17, 828);
            this.fromDateTimePicker.CalendarTodayText = "Dzisiaj:";
            this.fromDateTimePicker.ControlCode = null;
            this.fromDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.fromDateTimePicker.IsRequired = false;
            this.fromDateTimePicker.Location = new System.Drawing.Point(136, 33);
            this.fromDateTimePicker.Name = "fromDateTimePicker";
            this.fromDateTimePicker.Size = new System.Drawing.Size(89, 23);
            this.fromDateTimePicker.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.fromDateTimePicker.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.fromDateTimePicker.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.fromDateTimePicker.StateCommon.Border.Rounding = 2;
            this.fromDateTimePicker.StateCommon.Border.Width = 1;
            this.fromDateTimePicker.TabIndex = 5;
            this.fromDateTimePicker.ValueNullable = new System.DateTime(2010, 4, 23, 11, 47, 17, 828);
            // 
            // printButton
            // 
            this.printButton.ControlCode = null;
            this.printButton.Location = new System.Drawing.Point(713, 34);
            this.printButton.Name = "printButton";
            this.printButton.Size = new System.Drawing.Size(145, 23);
            this.printButton.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.printButton.TabIndex = 7;
            this.printButton.Values.Text = "Drukuj";
            this.printButton.Click += new System.EventHandler(this.printButton_Click);
            // 
            // kryptonBorderEdge1
            // 
            this.kryptonBorderEdge1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonBorderEdge1.Location = new System.Drawing.Point(0, 61);
            this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
            this.kryptonBorderEdge1.Size = new System.Drawing.Size(869, 1);
            this.kryptonBorderEdge1.Text = "kryptonBorderEdge1";
            // 
            // kryptonBorderEdge2
            // 
            this.kryptonBorderEdge2.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonBorderEdge2.Location = new System.Drawing.Point(0, 0);
            this.kryptonBorderEdge2.Name = "kryptonBorderEdge2";
            this.kryptonBorderEdge2.Size = new System.Drawing.Size(540, 1);
            this.kryptonBorderEdge2.Text = "kryptonBorderEdge2";
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonBorderEdge3);
            this.kryptonPanel1.Controls.Add(this.defaultLabel1);
            this.kryptonPanel1.Controls.Add(this.rbCellBook);
            this.kryptonPanel1.Controls.Add(this.rbInstBook);
            this.kryptonPanel1.Controls.Add(this.defaultLabel4);
            this.kryptonPanel1.Controls.Add(this.cellsComboBox);
            this.kryptonPanel1.Controls.Add(this.printButton);
            this.kryptonPanel1.Controls.Add(this.fromDateTimePicker);
            this.kryptonPanel1.Controls.Add(this.toDateTimePicker);
            this.kryptonPanel1.Controls.Add(this.defaultButton1);
            this.kryptonPanel1.Controls.Add(this.defaultLabel3);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelRibbonInactive;
            this.kryptonPanel1.Size = new System.Drawing.Size(540, 64);
            this.kryptonPanel1.TabIndex = 8;
            // 
            // kryptonBorderEdge3
            // 
            this.kryptonBorderEdge3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonBorderEdge3.Location = new System.Drawing.Point(0, 63);
            this.kryptonBorderEdge3.Name = "kryptonBorderEdge3";
            this.kryptonBorderEdge3.Size = new System.Drawing.Size(540, 1);
            this.kryptonBorderEdge3.Text = "kryptonBorderEdge3";
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(6, 34);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(66, 20);
            this.defaultLabel1.TabIndex = 11;
            this.defaultLabel1.Values.Text = "zakres dat";
            // 
            // rbCellBook
            // 
            this.rbCellBook.Location = new System.Drawing.Point(381, 5);
            this.rbCellBook.Name = "rbCellBook";
            this.rbCellBook.Size = new System.Drawing.Size(169, 20);
            this.rbCellBook.TabIndex = 10;
            this.rbCellBook.Values.Text = "księga przyjęc dla komórki:";
            // 
            // rbInstBook
            // 
            this.rbInstBook.Checked = true;
            this.rbInstBook.Location = new System.Drawing.Point(136, 5);
            this.rbInstBook.Name = "rbInstBook";
            this.rbInstBook.Size = new System.Drawing.Size(204, 20);
            this.rbInstBook.TabIndex = 9;
            this.rbInstBook.Values.Text = "księga główna świadczeniodawcy";
            this.rbInstBook.CheckedChanged += new System.EventHandler(this.rbInstBook_CheckedChanged);
            // 
            // defaultLabel4
            // 
            this.defaultLabel4.ControlCode = null;
            this.defaultLabel4.Location = new System.Drawing.Point(6, 5);
            this.defaultLabel4.Name = "defaultLabel4";
            this.defaultLabel4.Size = new System.Drawing.Size(79, 20);
            this.defaultLabel4.TabIndex = 8;
            this.defaultLabel4.Values.Text = "rodzaj księgi";
            // 
            // elementHost1
            // 
            this.elementHost1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elementHost1.Location = new System.Drawing.Point(0, 64);
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.Size = new System.Drawing.Size(540, 354);
            this.elementHost1.TabIndex = 9;
            this.elementHost1.Text = "elementHost1";
            this.elementHost1.Child = this.flowDocumentReader1;
            // 
            // VisitsBook
            // 
            this.AdditionalInformations = "Sprecyzuj datę przyjęć oraz komórkę organizacyjną aby zobaczyć i wydrukować księg" +
                "ę przyjęć";
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(869, 541);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(879, 546);
            this.Name = "VisitsBook";
            this.Title = "Drukowanie księgi przyjęć";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.VisitsBook_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).EndInit();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer2.Panel2.ResumeLayout(false);
            this.kryptonSplitContainer2.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).EndInit();
            this.kryptonSplitContainer2.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.PerformLayout();
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cellsComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
