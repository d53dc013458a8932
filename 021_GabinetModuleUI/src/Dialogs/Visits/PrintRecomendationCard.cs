/*
 * Shows a modal dialog that lists every recommendation card stored for the visit's patient, so the
 * user can tick which ones to print and preview any of them. ShowPrintDialog resets the
 * per-showing state and calls loadRecCards. loadRecCards fetches the cards and calls bindCards,
 * which binds the list built by getRecCardsByPatient. That list carries print flags taken from the
 * visit's earlier selection and green highlighting for cards whose ICD-10 codes match the visit's
 * diagnoses. After the dialog closes, the caller reads SelectedRecomendationCards. Clicking the
 * preview column renders the visit's recommendation text through the template manager into a flow
 * document and opens a preview.
 */
using renneMex.Controls;
using renneMex.Controls.Dialogs;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.VisitsDataManager;
using GabinetDAO.UIObjects.RecomendationCards;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GabinetModule.Managers;
using GabinetDAO.UIObjects;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.UIObjects.Patients;
using AlneLin.Data;
using XAMLManager = GabinetModule.Managers.XAMLManager;
using FlowDocument = System.Windows.Documents.FlowDocument;
using Action = System.Action;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO;

namespace GabinetModule.UI.Dialogs.Visits
{
    public class PrintRecomendationCard : UIBaseDialog
    {
        #region fields
        /// <summary>
        /// Set by getRecCardsByPatient and by cell painting when any card matches a visit
        /// diagnosis; ShowPrintDialog reads it to show or hide the green legend label.
        /// </summary>
        private bool _anyCardReccom;
        /// <summary>
        /// Cards fetched for the patient on each showing; bindCards rebuilds the grid list from
        /// these same objects, so flags set on them persist across rebinds.
        /// </summary>
        private List<RecomendationCardForPatient> _allCards;
        private VisitEdit _editVisit;
        private string _recomendations;
        /// <summary>
        /// Built lazily on the first preview and reset to null on each showing, so patient data is
        /// loaded at most once per showing.
        /// </summary>
        private TemplateKeysManager _templManager;
        #endregion

        #region constructors
        public PrintRecomendationCard()
        {
            InitializeComponent();
            // The designer leaves the grid read-only with programmatic editing; this reopens it so
            // the print checkbox can be toggled, and the next lines keep the three text columns
            // read-only.
            defaultDataGridView1.ReadOnly = false;
            defaultDataGridView1.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            cardNameDataGridViewTextBoxColumn.ReadOnly = true;
            createdByNameDataGridViewTextBoxColumn.ReadOnly = true;
            createdDateDataGridViewTextBoxColumn.ReadOnly = true;
            defaultDataGridView1.CellPainting += new DataGridViewCellPaintingEventHandler(defaultDataGridView1_CellPainting);
            okButton.Click += new EventHandler(okButton_Click);
        }

        void defaultDataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Negative indices are header cells, which have no bound card.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            // Each cell is painted separately, so a matching card turns every visible cell in its
            // row green.
            RecomendationCardForPatient rc = (RecomendationCardForPatient)defaultDataGridView1.Rows[e.RowIndex].DataBoundItem;
            if (rc.ReccomendedForPatient)
            {
                defaultDataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.ForeColor = Color.Green;
                defaultDataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionForeColor = Color.Green;
                _anyCardReccom = true;
            }
        }

        #endregion

        #region public methods
        /// <summary>
        /// shows the PrintRecomendationCard dialog
        /// </summary>
        /// <param name="visitEdit">current edited visit view</param>
        /// <param name="recomendations">current written recomendations in rich text box</param>
        /// <returns>dialog result</returns>
        public DialogResult ShowPrintDialog(VisitEdit visitEdit, string recomendations)
        {
            try
            {
                // Reset before loading because getRecCardsByPatient only ever sets the flag to
                // true.
                _anyCardReccom = false;
                _templManager = null;
                _editVisit = visitEdit;
                _recomendations = recomendations;
                loadRecCards();
                if (_anyCardReccom)
                {
                    kryptonLabel1.Visible = true;
                }
                else
                {
                    kryptonLabel1.Visible = false;
                }
                // Reached only if loading succeeded; a failure is logged and reported, and Cancel
                // is returned without showing the dialog.
                return base.ShowDialog();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Exception in PrintRecomendationCard.ShowPrintDialog()");
                MpMessageBox.ShowError("Błąd podczas pobierania informacji o dostępnych kartach zaleceń");
                return DialogResult.Cancel;
            }
        }

        /// <summary>
        /// returns list of all crads marked as print
        /// </summary>
        public List<RecomendationCardForPatient> SelectedRecomendationCards
        {
            get
            {
                // Filters the list bound by bindCards, so it reflects checkbox edits made in the
                // grid while the dialog was open.
                return ((List<RecomendationCardForPatient>)recomendationCardForPatientBindingSource.DataSource)
                    .Where(rc => rc.AddToPrint)
                    .ToList();
            }
        }

        #endregion

        #region private methods
        private void okButton_Click(object sender, EventArgs e)
        {
            // Assigning DialogResult on a modal form closes it and makes ShowDialog return OK.
            DialogResult = DialogResult.OK;
        }

        private void loadRecCards()
        {
            _allCards = RecomendationCardsManager.GetAllForPatient(_editVisit.PatientID);

            // Clears print flags left on the card objects before the visit's own selection is
            // applied.
            _allCards.ForEach(rc => { rc.AddToPrint = false; });

            // Creates an empty selection list on first use so the lookups here and in
            // getRecCardsByPatient never see null.
            if (_editVisit.SelectedRecomendationCards == null)
                _editVisit.SelectedRecomendationCards = new AddRemoveList<RecomendationCardForPatient>(new List<RecomendationCardForPatient>());

            foreach (var item in _editVisit.SelectedRecomendationCards.CurrentList)
            {
                // Matches by card ID; entries in the visit's selection with no matching fetched
                // card are ignored.
                RecomendationCardForPatient printed = _allCards.Where(r => r.RecomendationCardID == item.RecomendationCardID).FirstOrDefault();
                if (printed != null)
                    printed.AddToPrint = item.AddToPrint;
            }

            bindCards();
        }

        private void bindCards()
        {
            recomendationCardForPatientBindingSource.DataSource = getRecCardsByPatient();
        }

        private List<RecomendationCardForPatient> getRecCardsByPatient()
        {
            List<string> visitIcds = _editVisit.Icd10List.CurrentList.Select(pi => pi.Icd10Code).ToList();

            List<RecomendationCardForPatient> ret = new List<RecomendationCardForPatient>();

            foreach (var rc in _allCards)
            {
                // A card is marked for print when any entry with its ID exists in the visit's
                // selection list, whatever that entry's own AddToPrint value is.
                rc.AddToPrint = (_editVisit.SelectedRecomendationCards.CurrentList
                    .Where(c => c.RecomendationCardID == rc.RecomendationCardID)
                        .FirstOrDefault() != null);

                foreach (var item in visitIcds)
                {
                    // Both sides are trimmed, so a visit code "J45 " matches a card code "J45";
                    // the first match marks the card and stops checking further codes.
                    if (rc.Icd10List.Where(c => c.Trim() == item.Trim()).Count() > 0)
                    {
                        rc.ReccomendedForPatient = true;
                        _anyCardReccom = true;
                        break;
                    }
                }

                // Every card is added, matching or not; matching only affects colouring and the
                // legend.
                ret.Add(rc);
            }

            // Sets a flag on the visit view each time the list is rebuilt.
            _editVisit.ReccomendationCardsWindowsVisible = true;

            return ret;
        }

        private void onlySugRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Rebuilds the list from _allCards, so print flags are recomputed from the visit's
            // selection list and any unsaved ticks in the grid are replaced.
            bindCards();
        }
        #endregion

        /// <summary>
        /// shows a preview of the selected reccomendation card
        /// </summary>
        private void defaultDataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Clicks in any other column, including the print checkbox, do nothing here.
                if (e.ColumnIndex == clPreview.Index)
                {
                    // Paired with RaiseFinishedTask at the end of the success path and in the
                    // catch block.
                    WaitCursorsManager.RaiseAddTask();

                    //get the print data for staff cell
                    if (GabinetCurrent.CurrentStaffCell != null && GabinetCurrent.CurrentStaffCell.StaffRecData == null)
                        GabinetCurrent.CurrentStaffCell.StaffRecData = StaffManager.GetStaffCellRecCard(GabinetCurrent.CurrentStaffCell.StaffCellID);

                    if (GabinetCurrent.CurrentStaffCell != null && GabinetCurrent.CurrentStaffCell.StaffRecData != null)
                    {
                        var PrintBackground = GabinetCurrent.CurrentStaffCell.StaffRecData.PrintBackground;
                    }

                    //generate final documet and preview it
                    StringBuilder rec = new StringBuilder();
                    // Opens the RTF group, which the single closing brace appended later balances;
                    // the template output is inserted between them.
                    rec.Append(@"{\rtf1\ansi\ansicpg1250\deff0\deflang1045");

                    //configure the tamplate manager
                    if (_templManager == null && _editVisit.PatientID > 0)
                    {
                        var pat = PatientsManager.GetPatientToEdit(_editVisit.PatientID);
                        _templManager = new TemplateKeysManager(pat, _editVisit);
                    }

                    //write the final data to RTF string
                    rec.Append(_templManager.ReplaceKeys(_editVisit.Recomendation));

                    rec.Append("}");

                    // The card comes from the clicked row, while the text is the visit's
                    // recommendation, so every card's preview shows the same text.
                    var data = (RecomendationCardForPatient)defaultDataGridView1.Rows[e.RowIndex].DataBoundItem;
                    CloseVisit.ReccomendationCardPrintPreview p = new CloseVisit.ReccomendationCardPrintPreview()
                    {
                        Card = data,
                        Name = string.Format("Karta zaleceń - {0}", data.CardName),
                        Reccomendation = rec.ToString()
                    };

                    // create final document
                    FlowDocument doc;
                    CloseVisit.ReccomendationCardPrintPreview page = null;

                    // With staff print data, its background and institute-data settings drive the
                    // preview; otherwise fixed flags are passed instead.
                    if (GabinetCurrent.CurrentStaffCell != null && GabinetCurrent.CurrentStaffCell.StaffRecData != null)
                    {
                        page = XAMLManager.GenerateRecCardPreview(p.Card, p.Reccomendation, GabinetCurrent.CurrentStaffCell.StaffRecData.PrintBackground, GabinetCurrent.CurrentStaffCell.StaffRecData.PrintWithInstituteData, true);
                        doc = (FlowDocument)page.Document;
                    }
                    else
                    {
                        doc = (FlowDocument)XAMLManager.GenerateRecCardPreview(p.Card, p.Reccomendation, true, false, true).Document;
                    }

                    // show preview
                    FlowDocumentPreview.ShowPreviewDialog(doc);
                    doc = null;
                    // Runs after the modal preview has closed, releasing the generated document
                    // before the wait cursor is cleared.
                    GC.Collect();
                    WaitCursorsManager.RaiseFinishedTask();
                }
            }
            catch (Exception ex)
            {
                // The wait cursor task added at the start of the click is finished here on failure;
                // the success path finishes it after the preview closes.
                WaitCursorsManager.RaiseFinishedTask();

                ControlsManager.CatchException(ex,
                   "Error in PrintReccomendationCard.defaultDataGridView1_CellContentClick () - generate preview for print",
                   "Błąd podczas generowania podglądu dokumentu"
                   );
            }
        }

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components;
        private renneMex.Controls.Controls.DefaultDataGridView defaultDataGridView1;
        private System.Windows.Forms.BindingSource recomendationCardForPatientBindingSource;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup1;
        /// <summary>
        /// Checkbox column bound to AddToPrint; SelectedRecomendationCards reads the values it
        /// edits.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn AddToPrint;
        private System.Windows.Forms.DataGridViewTextBoxColumn cardNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn createdDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn createdByNameDataGridViewTextBoxColumn;
        /// <summary>
        /// Image column whose clicks trigger the preview in defaultDataGridView1_CellContentClick.
        /// </summary>
        private System.Windows.Forms.DataGridViewImageColumn clPreview;
        /// <summary>
        /// The ID and validity columns are bound but hidden.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn recomendationCardIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn validFromDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn validToDataGridViewTextBoxColumn;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;

        /// <summary>
        /// Disposes designer components, including the binding source, before the base dialog.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the grid inside the base dialog's split containers and sets the base labels and
        /// buttons. The grid starts read-only until the constructor reopens it. The binding source
        /// holds only a type until bindCards assigns the card list.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintRecomendationCard));
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            this.defaultDataGridView1 = new renneMex.Controls.Controls.DefaultDataGridView();
            this.AddToPrint = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cardNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createdDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createdByNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clPreview = new System.Windows.Forms.DataGridViewImageColumn();
            this.recomendationCardIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.validFromDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.validToDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.recomendationCardForPatientBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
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
            ((System.ComponentModel.ISupportInitialize)(this.defaultDataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recomendationCardForPatientBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).BeginInit();
            this.kryptonGroup1.Panel.SuspendLayout();
            this.kryptonGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Size = new System.Drawing.Size(309, 20);
            this.addInfLabel.Values.Text = "Wybierz karty zaleceń, które mają zostać wydrukowane";
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(131, 26);
            this.titleLabel.Values.Text = "Wydruk kart zaleceń";
            // 
            // mainPicture
            // 
            this.mainPicture.Location = new System.Drawing.Point(602, 0);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cancelButton.Location = new System.Drawing.Point(10, 187);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.okButton.Location = new System.Drawing.Point(574, 187);
            this.okButton.Values.Text = "OK";
            // 
            // kryptonSplitContainer2
            // 
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonGroup1);
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(674, 314);
            this.kryptonSplitContainer2.SplitterDistance = 274;
            // 
            // kryptonSplitContainer1
            // 
            // 
            // kryptonSplitContainer1.Panel2
            // 
            this.kryptonSplitContainer1.Panel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(674, 376);
            // 
            // defaultDataGridView1
            // 
            this.defaultDataGridView1.AllowUserToAddRows = false;
            this.defaultDataGridView1.AllowUserToDeleteRows = false;
            this.defaultDataGridView1.AllowUserToOrderColumns = true;
            this.defaultDataGridView1.AllowUserToResizeRows = false;
            this.defaultDataGridView1.AutoGenerateColumns = false;
            this.defaultDataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.defaultDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AddToPrint,
            this.cardNameDataGridViewTextBoxColumn,
            this.createdDateDataGridViewTextBoxColumn,
            this.createdByNameDataGridViewTextBoxColumn,
            this.clPreview,
            this.recomendationCardIDDataGridViewTextBoxColumn,
            this.validFromDataGridViewTextBoxColumn,
            this.validToDataGridViewTextBoxColumn});
            this.defaultDataGridView1.DataSource = this.recomendationCardForPatientBindingSource;
            this.defaultDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultDataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.defaultDataGridView1.Location = new System.Drawing.Point(0, 0);
            this.defaultDataGridView1.Name = "defaultDataGridView1";
            this.defaultDataGridView1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.defaultDataGridView1.ReadOnly = true;
            this.defaultDataGridView1.RowHeadersVisible = false;
            this.defaultDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.defaultDataGridView1.Size = new System.Drawing.Size(672, 249);
            this.defaultDataGridView1.TabIndex = 2;
            this.defaultDataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.defaultDataGridView1_CellContentClick);
            // 
            // AddToPrint
            // 
            this.AddToPrint.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.AddToPrint.DataPropertyName = "AddToPrint";
            this.AddToPrint.HeaderText = "Drukuj";
            this.AddToPrint.Name = "AddToPrint";
            this.AddToPrint.ReadOnly = true;
            this.AddToPrint.Width = 50;
            // 
            // cardNameDataGridViewTextBoxColumn
            // 
            this.cardNameDataGridViewTextBoxColumn.DataPropertyName = "CardName";
            this.cardNameDataGridViewTextBoxColumn.FillWeight = 102.1277F;
            this.cardNameDataGridViewTextBoxColumn.HeaderText = "Nazwa";
            this.cardNameDataGridViewTextBoxColumn.Name = "cardNameDataGridViewTextBoxColumn";
            this.cardNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // createdDateDataGridViewTextBoxColumn
            // 
            this.createdDateDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.createdDateDataGridViewTextBoxColumn.DataPropertyName = "CreatedDate";
            this.createdDateDataGridViewTextBoxColumn.HeaderText = "Data wydruku";
            this.createdDateDataGridViewTextBoxColumn.Name = "createdDateDataGridViewTextBoxColumn";
            this.createdDateDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // createdByNameDataGridViewTextBoxColumn
            // 
            this.createdByNameDataGridViewTextBoxColumn.DataPropertyName = "CreatedByName";
            this.createdByNameDataGridViewTextBoxColumn.FillWeight = 102.1277F;
            this.createdByNameDataGridViewTextBoxColumn.HeaderText = "Wydrukowane przez";
            this.createdByNameDataGridViewTextBoxColumn.Name = "createdByNameDataGridViewTextBoxColumn";
            this.createdByNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // clPreview
            // 
            this.clPreview.FillWeight = 25F;
            this.clPreview.HeaderText = "Podgląd";
            this.clPreview.Image = ((System.Drawing.Image)(resources.GetObject("clPreview.Image")));
            this.clPreview.Name = "clPreview";
            this.clPreview.ReadOnly = true;
            // 
            // recomendationCardIDDataGridViewTextBoxColumn
            // 
            this.recomendationCardIDDataGridViewTextBoxColumn.DataPropertyName = "RecomendationCardID";
            this.recomendationCardIDDataGridViewTextBoxColumn.HeaderText = "RecomendationCardID";
            this.recomendationCardIDDataGridViewTextBoxColumn.Name = "recomendationCardIDDataGridViewTextBoxColumn";
            this.recomendationCardIDDataGridViewTextBoxColumn.ReadOnly = true;
            this.recomendationCardIDDataGridViewTextBoxColumn.Visible = false;
            // 
            // validFromDataGridViewTextBoxColumn
            // 
            this.validFromDataGridViewTextBoxColumn.DataPropertyName = "ValidFrom";
            this.validFromDataGridViewTextBoxColumn.HeaderText = "ValidFrom";
            this.validFromDataGridViewTextBoxColumn.Name = "validFromDataGridViewTextBoxColumn";
            this.validFromDataGridViewTextBoxColumn.ReadOnly = true;
            this.validFromDataGridViewTextBoxColumn.Visible = false;
            // 
            // validToDataGridViewTextBoxColumn
            // 
            this.validToDataGridViewTextBoxColumn.DataPropertyName = "ValidTo";
            this.validToDataGridViewTextBoxColumn.HeaderText = "ValidTo";
            this.validToDataGridViewTextBoxColumn.Name = "validToDataGridViewTextBoxColumn";
            this.validToDataGridViewTextBoxColumn.ReadOnly = true;
            this.validToDataGridViewTextBoxColumn.Visible = false;
            // 
            // recomendationCardForPatientBindingSource
            // 
            this.recomendationCardForPatientBindingSource.DataSource = typeof(GabinetDAO.UIObjects.RecomendationCards.RecomendationCardForPatient);
            // 
            // kryptonGroup1
            // 
            this.kryptonGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonGroup1.Location = new System.Drawing.Point(0, 0);
            this.kryptonGroup1.Name = "kryptonGroup1";
            // 
            // kryptonGroup1.Panel
            // 
            this.kryptonGroup1.Panel.Controls.Add(this.defaultDataGridView1);
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonPanel1);
            this.kryptonGroup1.Size = new System.Drawing.Size(674, 274);
            this.kryptonGroup1.TabIndex = 3;
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 249);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.kryptonPanel1.Size = new System.Drawing.Size(672, 23);
            this.kryptonPanel1.TabIndex = 3;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(5, 2);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(384, 20);
            this.kryptonLabel1.StateCommon.ShortText.Color1 = System.Drawing.Color.Green;
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "kolorem zielonym zaznaczono karty pasujące do rozpoznań pacjenta";
            // 
            // PrintRecomendationCard
            // 
            this.AdditionalInformations = "Wybierz karty zaleceń, które mają zostać wydrukowane";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(674, 376);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.Name = "PrintRecomendationCard";
            this.Title = "Wydruk kart zaleceń";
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
            ((System.ComponentModel.ISupportInitialize)(this.defaultDataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recomendationCardForPatientBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).EndInit();
            this.kryptonGroup1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
            this.kryptonGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
