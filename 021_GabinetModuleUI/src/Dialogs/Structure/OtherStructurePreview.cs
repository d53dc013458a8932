/*
 * Shows a read-only tree of institutes, their cells and their staff, with a detail page for
 * whichever node is selected. It also opens the add and edit dialogs for those records.
 * ShowPreviewDialog fills the type filter, then loadData fetches the whole structure and rebuilds
 * the tree. Selecting a node runs showPreview, which dispatches on the node's Tag to one of the
 * typed overloads. Each overload fills its page and records the object in a _current field, which
 * the page's header buttons later hand to their dialogs. After any dialog returns OK, loadData
 * rebuilds everything from a fresh fetch.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Toolkit;
using renneMex.Controls;
using renneMex.Controls.Controls;
using renneMex.Icons;
using renneMex.Resources.Properties;
using GabinetDAO.DataManagers.UnitDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.UnitData;
using GabinetDAO.UIObjects.UnitData.Nfz;

namespace GabinetModule.UI.Dialogs.Structure
{
    public class OtherStructurePreview : UIBaseDialogOneButton
    {
        /// <summary>
        /// Replaced by a new fetch on every loadData call; the add-institute button passes the
        /// latest one to its dialog.
        /// </summary>
        private OtherStructureSet _otherStructureSet;
        /// <summary>
        /// Set only by showPreview(OtherInstitute). The institute page's buttons are reachable only
        /// while that page is shown, so this holds the displayed institute then.
        /// </summary>
        private OtherInstitute _currentInstitute;
        /// <summary>
        /// Set only by showPreview(OtherCell); read by the cell page's edit and add-staff buttons.
        /// </summary>
        private OtherCell _currentCell;
        /// <summary>
        /// Set only by showPreview(OtherStaff); read by the staff page's edit button.
        /// </summary>
        private OtherStaff _currentStaff;
        /// <summary>
        /// Starts true so that combo box events raised while the filter list is being filled do not
        /// start a data load early.
        /// </summary>
        private bool _isLoading = true;

        #region Designer fields
        private System.ComponentModel.IContainer components;
        private KryptonSplitContainer kryptonSplitContainer3;
        private KryptonHeaderGroup kryptonHeaderGroup1;
        private TreeView treeView1;
        private KryptonGroup kryptonGroup1;
        private DefaultButton kryptonButton1;
        private DefaultLabel defaultLabel1;
        private DefaultComboBox insTypeComboBox;
        private DefaultNavigator previewNavigator;
        private KryptonPage previewEmptyPage;
        private DefaultLabel defaultLabel2;
        private KryptonPage previewInsPage;
        private KryptonPage previewCellPage;
        private KryptonPage previewStaffPage;
        private DefaultHeaderPanel defaultHeaderPanel1;
        private ButtonSpecHeaderGroup buttonSpecHeaderGroup1;
        private ButtonSpecHeaderGroup buttonSpecHeaderGroup2;
        private DefaultHeaderPanel defaultHeaderPanel2;
        private ButtonSpecHeaderGroup buttonSpecHeaderGroup3;
        private DefaultLabel defaultLabel5;
        private DefaultHeaderPanel defaultHeaderPanel3;
        private ButtonSpecHeaderGroup buttonSpecHeaderGroup5;
        private ButtonSpecHeaderGroup buttonSpecHeaderGroup6;
        private DefaultLabel defaultLabel7;
        private DefaultLabel defaultLabel6;
        private DefaultWrapLabel previewCellNameLabel;
        private DefaultLabel previewCellCode8Label;
        private DefaultLabel defaultLabel10;
        private DefaultLabel previewCellCode7Label;
        private DefaultLabel defaultLabel8;
        private PictureBox previewCellImageBox;
        private PictureBox previewInsImageBox;
        private PictureBox previewStaffImageBox;
        private DefaultLabel previewStaffPeselLabel;
        private DefaultLabel defaultLabel4;
        private DefaultWrapLabel previewStaffSurnameWrapLabel;
        private DefaultWrapLabel previewStaffNameWrapLabel;
        private DefaultLabel previewStaffWorkNumberabel;
        private DefaultLabel defaultLabel12;
        private DefaultLabel previewStaffWorkCodeLabel;
        private DefaultLabel defaultLabel16;
        private DefaultLabel previewStafftypeLabel;
        private DefaultLabel defaultLabel14;
        private DefaultWrapLabel previewInsNameLabel;
        private DefaultLabel previewInsRegonLabel;
        private DefaultLabel defaultLabel9;
        private DefaultLabel previewInsTypeLabel;
        private DefaultLabel defaultLabel13;
        private DefaultLabel defaultLabel15;
        private DefaultLabel previewInsResCodeLabel;
        private DefaultLabel defaultLabel18;
        private DefaultLabel medTypeValueLabel;
        private DefaultLabel medTypeLabel;
        #endregion

        #region Constructors
        public OtherStructurePreview()
        {
            InitializeComponent();

            // Image order here is the contract for the ImageIndex values loadData assigns: 0 is
            // the institute, 1 the cell and 2 the staff icon.
            treeView1.ImageList = new ImageList();
            treeView1.ImageList.Images.Add(MPIcons.Hospital);
            treeView1.ImageList.Images.Add(Resources.Emergency_Room16);
            treeView1.ImageList.Images.Add(MPIcons.User_Doctor_Male16);

            previewInsImageBox.Image = Resources.Hospital;
            previewCellImageBox.Image = Resources.Emergency_Room;
            previewStaffImageBox.Image = Resources.User_Doctor_Male1;
        }
        #endregion
        #region Public methods
        /// <summary>
        /// Returns Abort without showing the dialog when the first data load fails. That failure
        /// has already been reported by loadData, so callers need not report it again.
        /// </summary>
        public static DialogResult ShowPreviewDialog()
        {
            try
            {
                using (var dialog = new OtherStructurePreview())
                {
                    // Filling the combo box raises SelectedIndexChanged. With the flag set, the
                    // handler returns at once, so the single explicit loadData below is the only
                    // initial load.
                    dialog._isLoading = true;
                    dialog.loadInsTypes();
                    dialog._isLoading = false;

                    return dialog.loadData() ? dialog.ShowDialog() : DialogResult.Abort;
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Błąd podczas pobierania danych");
                return DialogResult.Abort;
            }
        }
        #endregion
        #region Event methods

        /// <summary>
        /// Adds a cell under the institute shown on the institute page.
        /// </summary>
        private void buttonSpecHeaderGroup2_Click(object sender, EventArgs e)
        {
            try
            {
                // On OK the tree is rebuilt from scratch. The selection is lost, so the preview
                // usually falls back to the empty page.
                if (NewOtherCell.ShowAddDialog(_currentInstitute) == DialogResult.OK)
                {
                    loadData();
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Błąd podczas dodawania nowej komórki");
            }
        }

        /// <summary>
        /// Edits the displayed institute; reloads only if the edit dialog returns OK.
        /// </summary>
        private void buttonSpecHeaderGroup1_Click(object sender, EventArgs e)
        {
            try
            {
                if (EditOtherInstitute.ShowEditDialog(_currentInstitute) == DialogResult.OK)
                {
                    loadData();
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Błąd podczas edycji świadczeniodawcy");
            }
        }

        /// <summary>
        /// Edits the cell shown on the cell page.
        /// </summary>
        private void buttonSpecHeaderGroup5_Click(object sender, EventArgs e)
        {
            try
            {
                if (NewOtherCell.ShowEditDialog(_currentCell) == DialogResult.OK)
                {
                    loadData();
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Błąd podczas edycji komórki");
            }
        }

        /// <summary>
        /// Edits the staff member shown on the staff page.
        /// </summary>
        private void buttonSpecHeaderGroup3_Click(object sender, EventArgs e)
        {
            try
            {
                if (NewOtherStaff.ShowEditDialog(_currentStaff) == DialogResult.OK)
                {
                    loadData();
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Błąd podczas dodawania nowej komórki");
            }
        }

        /// <summary>
        /// Adds staff to the cell shown on the cell page.
        /// </summary>
        private void buttonSpecHeaderGroup6_Click(object sender, EventArgs e)
        {
            try
            {
                if (NewOtherStaff.ShowAddDialog(_currentCell) == DialogResult.OK)
                {
                    loadData();
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Błąd podczas dodawania nowego personelu");
            }
        }

        /// <summary>
        /// Changing the filter re-fetches from the data manager rather than filtering the tree that
        /// is already loaded.
        /// </summary>
        private void insTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isLoading) return;

            loadData();
        }

        /// <summary>
        /// Opens the new-institute dialog with the current structure set; on OK the tree is
        /// reloaded.
        /// </summary>
        private void kryptonButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (NewOtherData.ShowAddDialog(_otherStructureSet) == DialogResult.OK)
                {
                    loadData();
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Błąd podczas dodawania nowego świadczeniodawcy");
            }
        }

        /// <summary>
        /// Runs after every selection change in the tree, including selections the user makes with
        /// the keyboard.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                showPreview();
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Błąd podczas ");
            }
        }
        #endregion
        #region Non-public methods
        /// <summary>
        /// Index 0 must stay the "all" entry, because loadData tests SelectedIndex == 0 instead of
        /// reading that entry's Type. Its Type keeps the enum's default value, which could equal
        /// one of the real types.
        /// </summary>
        private void loadInsTypes()
        {
            insTypeComboBox.DataSource = new[]
                                         {
                                             new InstituteType(){Name = "Wszystkie"},
                                             new InstituteType(){ Name = "Instytucja medyczna", Type = OtherInstitute.OtherInstitutionType.MedicalInstitution},
                                             new InstituteType(){ Name = "Inna", Type = OtherInstitute.OtherInstitutionType.Other}
                                         };
            insTypeComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Rebuilds the tree in three levels. Institutes are filtered by type and sorted by short
        /// name, cells are sorted by short name, and staff keep the collection's order with "Name
        /// Surname" as text. Each node's Tag holds its data object for showPreview. Exceptions are
        /// reported and turned into a false return, so callers only check the bool.
        /// </summary>
        private bool loadData()
        {
            try
            {
                _otherStructureSet = OtherStructureManager.GetOtherStructure();

                // Clearing drops the selected node, so the showPreview call at the end normally
                // lands on the empty page.
                treeView1.Nodes.Clear();

                List<OtherInstitute> institutes;
                if (insTypeComboBox.SelectedIndex == 0)
                {
                    institutes = _otherStructureSet.Institutes.OrderBy(i => i.NameShort).ToList();
                }
                else
                {
                    // Only reached for indexes 1 and 2, whose InstituteType items carry an
                    // explicit type.
                    var insType = ((InstituteType)insTypeComboBox.SelectedItem).Type;
                    institutes =
                        _otherStructureSet.Institutes.Where(i => i.InstitutionType == insType)
                            .OrderBy(i => i.NameShort)
                            .ToList();
                }

                foreach (var ins in institutes)
                {
                    var insNode = new TreeNode(ins.NameShort);
                    insNode.SelectedImageIndex = insNode.ImageIndex = 0;
                    insNode.Tag = ins;
                    
                    foreach (var cell in ins.Cells.OrderBy(c => c.NameShort))
                    {
                        var cellNode = new TreeNode(cell.NameShort);
                        cellNode.SelectedImageIndex = cellNode.ImageIndex = 1;
                        cellNode.Tag = cell;

                        foreach (var staff in cell.Staffs)
                        {
                            var staffNode = new TreeNode(string.Format("{0} {1}", staff.Name, staff.Surname));
                            staffNode.SelectedImageIndex = staffNode.ImageIndex = 2;

                            staffNode.Tag = staff;
                            cellNode.Nodes.Add(staffNode);
                        }

                        // Expanding before the node is attached only marks it as expanded. The
                        // whole tree therefore appears fully open once it is added.
                        cellNode.Expand();

                        insNode.Nodes.Add(cellNode);
                    }

                    insNode.Expand();

                    treeView1.Nodes.Add(insNode);
                }

                // Keeps the detail pane in step with the rebuilt tree; otherwise it would still
                // show an object from the previous fetch.
                showPreview();

                return true;
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Błąd podczas pobierania danych z bazy");
                return false;
            }
        }

        /// <summary>
        /// The medical-type row is shown only for medical institutions. For other types its old
        /// text is left as it was, but the row is hidden.
        /// </summary>
        private void showPreview(OtherInstitute ins)
        {
            _currentInstitute = ins;

            previewInsNameLabel.Text = ins.NameShort;
            previewInsTypeLabel.Text = ins.InstitutionType == OtherInstitute.OtherInstitutionType.MedicalInstitution ? 
                "Instytucja medyczna" : "Inna";
            medTypeLabel.Visible = medTypeValueLabel.Visible =
                ins.InstitutionType == OtherInstitute.OtherInstitutionType.MedicalInstitution;

            // Both text colours are set on each branch because the label is reused between
            // previews. Without the reset to black, a red "not specified" style would carry over
            // to the next institute that has a type.
            if (ins.InstitutionType == OtherInstitute.OtherInstitutionType.MedicalInstitution)
            {
                if (string.IsNullOrEmpty(ins.MedType))
                {
                    medTypeValueLabel.StateCommon.ShortText.Color1 = medTypeValueLabel.StateCommon.LongText.Color1 =
                        Color.Red;
                    medTypeValueLabel.Text = "Nie określono typu świadczeniodawcy";
                }
                else
                {
                    // The stored MedType code is looked up in OtherInstitute.MedTypes and shown as
                    // that entry's text, not as the raw code.
                    medTypeValueLabel.Text = OtherInstitute.MedTypes[ins.MedType];
                    medTypeValueLabel.StateCommon.ShortText.Color1 = medTypeValueLabel.StateCommon.LongText.Color1 =
                        Color.Black;
                }
            }

            previewInsRegonLabel.Text = ins.Regon;
            previewInsResCodeLabel.Text = ins.ResCodePart1;

            previewNavigator.SelectedPage = previewInsPage;
        }

        private void showPreview(OtherCell cell)
        {
            _currentCell = cell;

            previewCellCode7Label.Text = cell.ResCode7;
            // A missing 8th code shows as an empty label instead of throwing.
            previewCellCode8Label.Text = cell.ResCode8 == null ? string.Empty : cell.ResCode8.CodeNameText;
            previewCellNameLabel.Text = cell.NameShort;

            previewNavigator.SelectedPage = previewCellPage;
        }

        private void showPreview(OtherStaff staff)
        {
            _currentStaff = staff;

            previewStaffNameWrapLabel.Text  = staff.Name;
            previewStaffSurnameWrapLabel.Text  = staff.Surname;
            previewStaffPeselLabel.Text = staff.Pesel;
            // A null professional group shows as empty. Every other staff field is copied straight
            // into its label.
            previewStaffWorkCodeLabel.Text = staff.StaffProfGroup == null ? string.Empty : staff.StaffProfGroup.DisplayName;
            previewStaffWorkNumberabel.Text = staff.WorkNumber;
            previewStafftypeLabel.Text = staff.StaffType == OtherStaff.OtherStaffType.MedicalPerson
                                             ? "Osoba medyczna"
                                             : "Inna";
            previewNavigator.SelectedPage = previewStaffPage;
        }

        private void showEmptyPreview()
        {
            previewNavigator.SelectedPage = previewEmptyPage;
        }

        /// <summary>
        /// Dispatches on the runtime type of the selected node's Tag. A Tag of any other type
        /// leaves the current page and _current fields unchanged.
        /// </summary>
        private void showPreview()
        {
            if (treeView1.SelectedNode == null || treeView1.SelectedNode.Tag == null)
            {
                showEmptyPreview();
                return;
            }

            if (treeView1.SelectedNode.Tag is OtherInstitute)
            {
                showPreview((OtherInstitute)treeView1.SelectedNode.Tag);
            }
            else if (treeView1.SelectedNode.Tag is OtherStaff)
            {
                showPreview((OtherStaff) treeView1.SelectedNode.Tag);
            }
            else if (treeView1.SelectedNode.Tag is OtherCell)
            {
                showPreview((OtherCell) treeView1.SelectedNode.Tag);
            }
        }
        #endregion
        #region Designer code
        /// <summary>
        /// Disposes the component container when one exists, then lets the base dialog release its
        /// own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a split container inside the base dialog's kryptonSplitContainer2,
        /// with the filter and tree on the left and a panel-mode navigator on the right. The
        /// navigator's pages are, in order, the empty, institute, cell and staff pages. The combo
        /// box shows InstituteType.Name, and the header button specs are wired to the click
        /// handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(OtherStructurePreview));
            var controlSettings = new ControlSettings();
            kryptonSplitContainer3 = new KryptonSplitContainer();
            kryptonHeaderGroup1 = new KryptonHeaderGroup();
            treeView1 = new TreeView();
            kryptonGroup1 = new KryptonGroup();
            insTypeComboBox = new DefaultComboBox();
            defaultLabel1 = new DefaultLabel();
            kryptonButton1 = new DefaultButton();
            previewNavigator = new DefaultNavigator();
            previewEmptyPage = new KryptonPage();
            defaultLabel2 = new DefaultLabel();
            previewInsPage = new KryptonPage();
            defaultHeaderPanel1 = new DefaultHeaderPanel();
            buttonSpecHeaderGroup2 = new ButtonSpecHeaderGroup();
            buttonSpecHeaderGroup1 = new ButtonSpecHeaderGroup();
            medTypeValueLabel = new DefaultLabel();
            medTypeLabel = new DefaultLabel();
            previewInsResCodeLabel = new DefaultLabel();
            defaultLabel18 = new DefaultLabel();
            previewInsNameLabel = new DefaultWrapLabel();
            previewInsRegonLabel = new DefaultLabel();
            defaultLabel9 = new DefaultLabel();
            previewInsTypeLabel = new DefaultLabel();
            defaultLabel13 = new DefaultLabel();
            defaultLabel15 = new DefaultLabel();
            previewInsImageBox = new PictureBox();
            previewCellPage = new KryptonPage();
            defaultHeaderPanel3 = new DefaultHeaderPanel();
            buttonSpecHeaderGroup6 = new ButtonSpecHeaderGroup();
            buttonSpecHeaderGroup5 = new ButtonSpecHeaderGroup();
            previewCellImageBox = new PictureBox();
            previewCellNameLabel = new DefaultWrapLabel();
            previewCellCode8Label = new DefaultLabel();
            defaultLabel10 = new DefaultLabel();
            previewCellCode7Label = new DefaultLabel();
            defaultLabel8 = new DefaultLabel();
            defaultLabel7 = new DefaultLabel();
            previewStaffPage = new KryptonPage();
            defaultHeaderPanel2 = new DefaultHeaderPanel();
            buttonSpecHeaderGroup3 = new ButtonSpecHeaderGroup();
            previewStaffWorkCodeLabel = new DefaultLabel();
            defaultLabel16 = new DefaultLabel();
            previewStafftypeLabel = new DefaultLabel();
            defaultLabel14 = new DefaultLabel();
            previewStaffWorkNumberabel = new DefaultLabel();
            defaultLabel12 = new DefaultLabel();
            previewStaffPeselLabel = new DefaultLabel();
            defaultLabel4 = new DefaultLabel();
            previewStaffSurnameWrapLabel = new DefaultWrapLabel();
            previewStaffNameWrapLabel = new DefaultWrapLabel();
            previewStaffImageBox = new PictureBox();
            defaultLabel6 = new DefaultLabel();
            defaultLabel5 = new DefaultLabel();
            ((System.ComponentModel.ISupportInitialize)(mainPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(kryptonSplitContainer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(kryptonSplitContainer2.Panel1)).BeginInit();
            kryptonSplitContainer2.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(kryptonSplitContainer2.Panel2)).BeginInit();
            kryptonSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(kryptonSplitContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(kryptonSplitContainer1.Panel1)).BeginInit();
            kryptonSplitContainer1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(kryptonSplitContainer1.Panel2)).BeginInit();
            kryptonSplitContainer1.Panel2.SuspendLayout();
            kryptonSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(kryptonSplitContainer3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(kryptonSplitContainer3.Panel1)).BeginInit();
            kryptonSplitContainer3.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(kryptonSplitContainer3.Panel2)).BeginInit();
            kryptonSplitContainer3.Panel2.SuspendLayout();
            kryptonSplitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(kryptonHeaderGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(kryptonHeaderGroup1.Panel)).BeginInit();
            kryptonHeaderGroup1.Panel.SuspendLayout();
            kryptonHeaderGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(kryptonGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(kryptonGroup1.Panel)).BeginInit();
            kryptonGroup1.Panel.SuspendLayout();
            kryptonGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(insTypeComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(previewNavigator)).BeginInit();
            previewNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(previewEmptyPage)).BeginInit();
            previewEmptyPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(previewInsPage)).BeginInit();
            previewInsPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(defaultHeaderPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(defaultHeaderPanel1.Panel)).BeginInit();
            defaultHeaderPanel1.Panel.SuspendLayout();
            defaultHeaderPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(previewInsImageBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(previewCellPage)).BeginInit();
            previewCellPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(defaultHeaderPanel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(defaultHeaderPanel3.Panel)).BeginInit();
            defaultHeaderPanel3.Panel.SuspendLayout();
            defaultHeaderPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(previewCellImageBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(previewStaffPage)).BeginInit();
            previewStaffPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(defaultHeaderPanel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(defaultHeaderPanel2.Panel)).BeginInit();
            defaultHeaderPanel2.Panel.SuspendLayout();
            defaultHeaderPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(previewStaffImageBox)).BeginInit();
            SuspendLayout();
            // 
            // addInfLabel
            // 
            addInfLabel.Values.Text = "";
            // 
            // titleLabel
            // 
            titleLabel.Values.Text = "";
            // 
            // mainPicture
            // 
            mainPicture.Image = null;
            mainPicture.Location = new Point(774, 0);
            // 
            // kryptonSplitContainer2
            // 
            kryptonSplitContainer2.Panel1.Controls.Add(kryptonSplitContainer3);
            kryptonSplitContainer2.Size = new Size(846, 458);
            // 
            // kryptonSplitContainer1
            // 
            kryptonSplitContainer1.Size = new Size(846, 520);
            // 
            // kryptonSplitContainer3
            // 
            kryptonSplitContainer3.Cursor = Cursors.Default;
            kryptonSplitContainer3.Dock = DockStyle.Fill;
            kryptonSplitContainer3.Location = new Point(0, 0);
            kryptonSplitContainer3.Name = "kryptonSplitContainer3";
            kryptonSplitContainer3.Panel1.Controls.Add(kryptonHeaderGroup1);
            kryptonSplitContainer3.Panel2.Controls.Add(previewNavigator);
            kryptonSplitContainer3.Size = new Size(846, 418);
            kryptonSplitContainer3.SplitterDistance = 282;
            kryptonSplitContainer3.TabIndex = 0;
            // 
            // kryptonHeaderGroup1
            // 
            kryptonHeaderGroup1.Dock = DockStyle.Fill;
            kryptonHeaderGroup1.HeaderStylePrimary = HeaderStyle.Secondary;
            kryptonHeaderGroup1.HeaderVisibleSecondary = false;
            kryptonHeaderGroup1.Location = new Point(0, 0);
            kryptonHeaderGroup1.Name = "kryptonHeaderGroup1";
            kryptonHeaderGroup1.Panel.Controls.Add(treeView1);
            kryptonHeaderGroup1.Panel.Controls.Add(kryptonGroup1);
            kryptonHeaderGroup1.Size = new Size(282, 418);
            kryptonHeaderGroup1.TabIndex = 1;
            kryptonHeaderGroup1.ValuesPrimary.Heading = "Drzewko struktury";
            kryptonHeaderGroup1.ValuesPrimary.Image = null;
            // 
            // treeView1
            // 
            treeView1.BorderStyle = BorderStyle.None;
            treeView1.Dock = DockStyle.Fill;
            treeView1.ItemHeight = 20;
            treeView1.Location = new Point(0, 69);
            treeView1.Name = "treeView1";
            treeView1.Size = new Size(280, 326);
            treeView1.TabIndex = 0;
            treeView1.AfterSelect += new TreeViewEventHandler(treeView1_AfterSelect);
            // 
            // kryptonGroup1
            // 
            kryptonGroup1.Dock = DockStyle.Top;
            kryptonGroup1.GroupBackStyle = PaletteBackStyle.HeaderCalendar;
            kryptonGroup1.Location = new Point(0, 0);
            kryptonGroup1.Name = "kryptonGroup1";
            kryptonGroup1.Panel.Controls.Add(insTypeComboBox);
            kryptonGroup1.Panel.Controls.Add(defaultLabel1);
            kryptonGroup1.Panel.Controls.Add(kryptonButton1);
            kryptonGroup1.Size = new Size(280, 69);
            kryptonGroup1.StateCommon.Border.DrawBorders = PaletteDrawBorders.Bottom;
            kryptonGroup1.TabIndex = 1;
            // 
            // insTypeComboBox
            // 
            insTypeComboBox.AllowNull = false;
            insTypeComboBox.AllowTextEditing = false;
            insTypeComboBox.AlwaysActive = false;
            insTypeComboBox.ControlCode = null;
            insTypeComboBox.DisplayMember = "Name";
            insTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            insTypeComboBox.DropDownWidth = 221;
            insTypeComboBox.IsRequired = true;
            insTypeComboBox.Location = new Point(44, 3);
            insTypeComboBox.Name = "insTypeComboBox";
            insTypeComboBox.ShowClearButton = false;
            insTypeComboBox.Size = new Size(234, 25);
            insTypeComboBox.StateActive.ComboBox.Border.Color1 = Color.Orange;
            insTypeComboBox.StateActive.ComboBox.Border.DrawBorders = PaletteDrawBorders.All;
            insTypeComboBox.StateCommon.ComboBox.Border.DrawBorders = PaletteDrawBorders.All;
            insTypeComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            insTypeComboBox.StateCommon.ComboBox.Border.Width = 2;
            insTypeComboBox.TabIndex = 4;
            insTypeComboBox.ToolTip = "";
            insTypeComboBox.ValueMember = "Type";
            insTypeComboBox.SelectedIndexChanged += new EventHandler(insTypeComboBox_SelectedIndexChanged);
            // 
            // defaultLabel1
            // 
            defaultLabel1.ControlCode = null;
            defaultLabel1.Location = new Point(5, 3);
            defaultLabel1.Name = "defaultLabel1";
            defaultLabel1.Size = new Size(33, 20);
            defaultLabel1.TabIndex = 1;
            defaultLabel1.Values.Text = "Typ:";
            // 
            // kryptonButton1
            // 
            kryptonButton1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            kryptonButton1.ControlCode = null;
            kryptonButton1.Location = new Point(4, 32);
            kryptonButton1.Name = "kryptonButton1";
            kryptonButton1.Size = new Size(272, 29);
            kryptonButton1.TabIndex = 0;
            kryptonButton1.Values.Image = (Image)resources.GetObject("kryptonButton1.Values.Image");
            kryptonButton1.Values.Text = "Skonfiguruj nowego świadczeniodawcę";
            kryptonButton1.Click += new EventHandler(kryptonButton1_Click);
            // 
            // previewNavigator
            // 
            previewNavigator.Dock = DockStyle.Fill;
            previewNavigator.Location = new Point(0, 0);
            previewNavigator.Name = "previewNavigator";
            previewNavigator.NavigatorMode = NavigatorMode.Panel;
            previewNavigator.Pages.AddRange(new KryptonPage[] {
                previewEmptyPage,
                previewInsPage,
                previewCellPage,
                previewStaffPage});
            previewNavigator.SelectedIndex = 1;
            previewNavigator.Size = new Size(559, 418);
            previewNavigator.TabIndex = 0;
            previewNavigator.Text = "defaultNavigator1";
            // 
            // previewEmptyPage
            // 
            previewEmptyPage.AutoHiddenSlideSize = new Size(200, 200);
            previewEmptyPage.Controls.Add(defaultLabel2);
            previewEmptyPage.Flags = 65534;
            previewEmptyPage.LastVisibleSet = true;
            previewEmptyPage.MinimumSize = new Size(50, 50);
            previewEmptyPage.Name = "previewEmptyPage";
            previewEmptyPage.Size = new Size(559, 418);
            previewEmptyPage.Text = "kryptonPage1";
            previewEmptyPage.ToolTipTitle = "Page ToolTip";
            previewEmptyPage.UniqueName = "3F0B1F9B47824CAFECB548991D236E8C";
            // 
            // defaultLabel2
            // 
            defaultLabel2.ControlCode = null;
            defaultLabel2.LabelStyle = LabelStyle.TitleControl;
            defaultLabel2.Location = new Point(111, 195);
            defaultLabel2.Name = "defaultLabel2";
            defaultLabel2.Size = new Size(337, 29);
            defaultLabel2.TabIndex = 0;
            defaultLabel2.Values.Text = "Nie wybrano danych do wyświetlenia";
            // 
            // previewInsPage
            // 
            previewInsPage.AutoHiddenSlideSize = new Size(200, 200);
            previewInsPage.Controls.Add(defaultHeaderPanel1);
            previewInsPage.Flags = 65534;
            previewInsPage.LastVisibleSet = true;
            previewInsPage.MinimumSize = new Size(50, 50);
            previewInsPage.Name = "previewInsPage";
            previewInsPage.Size = new Size(559, 418);
            previewInsPage.Text = "kryptonPage2";
            previewInsPage.ToolTipTitle = "Page ToolTip";
            previewInsPage.UniqueName = "8F466254C05A4FCA2295AB542E358BCD";
            // 
            // defaultHeaderPanel1
            // 
            defaultHeaderPanel1.ButtonSpecs.AddRange(new ButtonSpecHeaderGroup[] {
                buttonSpecHeaderGroup2,
                buttonSpecHeaderGroup1});
            defaultHeaderPanel1.Dock = DockStyle.Fill;
            defaultHeaderPanel1.HeaderStylePrimary = HeaderStyle.Secondary;
            defaultHeaderPanel1.HeaderText = "Dane świadczeniodawcy:";
            defaultHeaderPanel1.HeaderVisibleSecondary = false;
            defaultHeaderPanel1.Location = new Point(0, 0);
            defaultHeaderPanel1.Name = "defaultHeaderPanel1";
            defaultHeaderPanel1.Panel.Controls.Add(medTypeValueLabel);
            defaultHeaderPanel1.Panel.Controls.Add(medTypeLabel);
            defaultHeaderPanel1.Panel.Controls.Add(previewInsResCodeLabel);
            defaultHeaderPanel1.Panel.Controls.Add(defaultLabel18);
            defaultHeaderPanel1.Panel.Controls.Add(previewInsNameLabel);
            defaultHeaderPanel1.Panel.Controls.Add(previewInsRegonLabel);
            defaultHeaderPanel1.Panel.Controls.Add(defaultLabel9);
            defaultHeaderPanel1.Panel.Controls.Add(previewInsTypeLabel);
            defaultHeaderPanel1.Panel.Controls.Add(defaultLabel13);
            defaultHeaderPanel1.Panel.Controls.Add(defaultLabel15);
            defaultHeaderPanel1.Panel.Controls.Add(previewInsImageBox);
            defaultHeaderPanel1.Size = new Size(559, 418);
            defaultHeaderPanel1.TabIndex = 0;
            defaultHeaderPanel1.ValuesPrimary.Heading = "Dane świadczeniodawcy:";
            defaultHeaderPanel1.ValuesPrimary.Image = null;
            // 
            // buttonSpecHeaderGroup2
            // 
            buttonSpecHeaderGroup2.Text = "Dodaj komórkę";
            buttonSpecHeaderGroup2.UniqueName = "98224FEB5E9F4D72488274A4F8639218";
            buttonSpecHeaderGroup2.Click += new EventHandler(buttonSpecHeaderGroup2_Click);
            // 
            // buttonSpecHeaderGroup1
            // 
            buttonSpecHeaderGroup1.Text = "Edytuj";
            buttonSpecHeaderGroup1.UniqueName = "AAF1D3DE99934C4BDF9BAC6262CC5F22";
            buttonSpecHeaderGroup1.Click += new EventHandler(buttonSpecHeaderGroup1_Click);
            // 
            // medTypeValueLabel
            // 
            medTypeValueLabel.ControlCode = null;
            medTypeValueLabel.LabelStyle = LabelStyle.ItalicPanel;
            medTypeValueLabel.Location = new Point(149, 214);
            medTypeValueLabel.Name = "medTypeValueLabel";
            medTypeValueLabel.Size = new Size(92, 26);
            medTypeValueLabel.TabIndex = 17;
            medTypeValueLabel.Values.Text = "defaultLabel4";
            // 
            // medTypeLabel
            // 
            medTypeLabel.ControlCode = null;
            medTypeLabel.Location = new Point(19, 217);
            medTypeLabel.Name = "medTypeLabel";
            medTypeLabel.Size = new Size(136, 20);
            medTypeLabel.TabIndex = 16;
            medTypeLabel.Values.Text = "Typ świadczeniodawcy:";
            // 
            // previewInsResCodeLabel
            // 
            previewInsResCodeLabel.ControlCode = null;
            previewInsResCodeLabel.LabelStyle = LabelStyle.ItalicPanel;
            previewInsResCodeLabel.Location = new Point(149, 182);
            previewInsResCodeLabel.Name = "previewInsResCodeLabel";
            previewInsResCodeLabel.Size = new Size(92, 26);
            previewInsResCodeLabel.TabIndex = 17;
            previewInsResCodeLabel.Values.Text = "defaultLabel4";
            // 
            // defaultLabel18
            // 
            defaultLabel18.ControlCode = null;
            defaultLabel18.Location = new Point(19, 185);
            defaultLabel18.Name = "defaultLabel18";
            defaultLabel18.Size = new Size(124, 20);
            defaultLabel18.TabIndex = 16;
            defaultLabel18.Values.Text = "Nr księgi rejestrowej:";
            // 
            // previewInsNameLabel
            // 
            previewInsNameLabel.Font = new Font("Segoe UI", 13.5F, FontStyle.Bold);
            previewInsNameLabel.ForeColor = Color.FromArgb(30, 57, 91);
            previewInsNameLabel.LabelStyle = LabelStyle.BoldControl;
            previewInsNameLabel.Location = new Point(76, 9);
            previewInsNameLabel.MaximumSize = new Size(372, 100);
            previewInsNameLabel.Name = "previewInsNameLabel";
            previewInsNameLabel.Size = new Size(174, 25);
            previewInsNameLabel.Text = "defaultWrapLabel1";
            // 
            // previewInsRegonLabel
            // 
            previewInsRegonLabel.ControlCode = null;
            previewInsRegonLabel.LabelStyle = LabelStyle.ItalicPanel;
            previewInsRegonLabel.Location = new Point(149, 149);
            previewInsRegonLabel.Name = "previewInsRegonLabel";
            previewInsRegonLabel.Size = new Size(92, 26);
            previewInsRegonLabel.TabIndex = 13;
            previewInsRegonLabel.Values.Text = "defaultLabel4";
            // 
            // defaultLabel9
            // 
            defaultLabel9.ControlCode = null;
            defaultLabel9.Location = new Point(19, 153);
            defaultLabel9.Name = "defaultLabel9";
            defaultLabel9.Size = new Size(49, 20);
            defaultLabel9.TabIndex = 12;
            defaultLabel9.Values.Text = "Regon:";
            // 
            // previewInsTypeLabel
            // 
            previewInsTypeLabel.ControlCode = null;
            previewInsTypeLabel.LabelStyle = LabelStyle.ItalicPanel;
            previewInsTypeLabel.Location = new Point(149, 117);
            previewInsTypeLabel.Name = "previewInsTypeLabel";
            previewInsTypeLabel.Size = new Size(92, 26);
            previewInsTypeLabel.TabIndex = 11;
            previewInsTypeLabel.Values.Text = "defaultLabel4";
            // 
            // defaultLabel13
            // 
            defaultLabel13.ControlCode = null;
            defaultLabel13.Location = new Point(19, 120);
            defaultLabel13.Name = "defaultLabel13";
            defaultLabel13.Size = new Size(33, 20);
            defaultLabel13.TabIndex = 10;
            defaultLabel13.Values.Text = "Typ:";
            // 
            // defaultLabel15
            // 
            defaultLabel15.ControlCode = null;
            defaultLabel15.Location = new Point(15, 15);
            defaultLabel15.Name = "defaultLabel15";
            defaultLabel15.Size = new Size(50, 20);
            defaultLabel15.TabIndex = 9;
            defaultLabel15.Values.Text = "Nazwa:";
            // 
            // previewInsImageBox
            // 
            previewInsImageBox.BackColor = Color.White;
            previewInsImageBox.ErrorImage = null;
            previewInsImageBox.InitialImage = null;
            previewInsImageBox.Location = new Point(466, 12);
            previewInsImageBox.Name = "previewInsImageBox";
            previewInsImageBox.Size = new Size(80, 80);
            previewInsImageBox.TabIndex = 7;
            previewInsImageBox.TabStop = false;
            // 
            // previewCellPage
            // 
            previewCellPage.AutoHiddenSlideSize = new Size(200, 200);
            previewCellPage.Controls.Add(defaultHeaderPanel3);
            previewCellPage.Flags = 65534;
            previewCellPage.LastVisibleSet = true;
            previewCellPage.MinimumSize = new Size(50, 50);
            previewCellPage.Name = "previewCellPage";
            previewCellPage.Size = new Size(559, 418);
            previewCellPage.Text = "kryptonPage3";
            previewCellPage.ToolTipTitle = "Page ToolTip";
            previewCellPage.UniqueName = "988F8975EFDF4262749C74413C222133";
            // 
            // defaultHeaderPanel3
            // 
            defaultHeaderPanel3.ButtonSpecs.AddRange(new ButtonSpecHeaderGroup[] {
                buttonSpecHeaderGroup6,
                buttonSpecHeaderGroup5});
            defaultHeaderPanel3.Dock = DockStyle.Fill;
            defaultHeaderPanel3.HeaderStylePrimary = HeaderStyle.Secondary;
            defaultHeaderPanel3.HeaderText = "Dane komórki:";
            defaultHeaderPanel3.HeaderVisibleSecondary = false;
            defaultHeaderPanel3.Location = new Point(0, 0);
            defaultHeaderPanel3.Name = "defaultHeaderPanel3";
            defaultHeaderPanel3.Panel.Controls.Add(previewCellImageBox);
            defaultHeaderPanel3.Panel.Controls.Add(previewCellNameLabel);
            defaultHeaderPanel3.Panel.Controls.Add(previewCellCode8Label);
            defaultHeaderPanel3.Panel.Controls.Add(defaultLabel10);
            defaultHeaderPanel3.Panel.Controls.Add(previewCellCode7Label);
            defaultHeaderPanel3.Panel.Controls.Add(defaultLabel8);
            defaultHeaderPanel3.Panel.Controls.Add(defaultLabel7);
            defaultHeaderPanel3.Size = new Size(559, 418);
            defaultHeaderPanel3.TabIndex = 1;
            defaultHeaderPanel3.ValuesPrimary.Heading = "Dane komórki:";
            defaultHeaderPanel3.ValuesPrimary.Image = null;
            // 
            // buttonSpecHeaderGroup6
            // 
            buttonSpecHeaderGroup6.Text = "Dodaj personel";
            buttonSpecHeaderGroup6.UniqueName = "98224FEB5E9F4D72488274A4F8639218";
            buttonSpecHeaderGroup6.Click += new EventHandler(buttonSpecHeaderGroup6_Click);
            // 
            // buttonSpecHeaderGroup5
            // 
            buttonSpecHeaderGroup5.Text = "Edytuj";
            buttonSpecHeaderGroup5.UniqueName = "AAF1D3DE99934C4BDF9BAC6262CC5F22";
            buttonSpecHeaderGroup5.Click += new EventHandler(buttonSpecHeaderGroup5_Click);
            // 
            // previewCellImageBox
            // 
            previewCellImageBox.BackColor = Color.White;
            previewCellImageBox.ErrorImage = null;
            previewCellImageBox.InitialImage = null;
            previewCellImageBox.Location = new Point(466, 12);
            previewCellImageBox.Name = "previewCellImageBox";
            previewCellImageBox.Size = new Size(80, 80);
            previewCellImageBox.TabIndex = 6;
            previewCellImageBox.TabStop = false;
            // 
            // previewCellNameLabel
            // 
            previewCellNameLabel.Font = new Font("Segoe UI", 13.5F, FontStyle.Bold);
            previewCellNameLabel.ForeColor = Color.FromArgb(30, 57, 91);
            previewCellNameLabel.LabelStyle = LabelStyle.BoldControl;
            previewCellNameLabel.Location = new Point(76, 9);
            previewCellNameLabel.MaximumSize = new Size(372, 100);
            previewCellNameLabel.Name = "previewCellNameLabel";
            previewCellNameLabel.Size = new Size(174, 25);
            previewCellNameLabel.Text = "defaultWrapLabel1";
            // 
            // previewCellCode8Label
            // 
            previewCellCode8Label.ControlCode = null;
            previewCellCode8Label.LabelStyle = LabelStyle.ItalicPanel;
            previewCellCode8Label.Location = new Point(80, 150);
            previewCellCode8Label.Name = "previewCellCode8Label";
            previewCellCode8Label.Size = new Size(92, 26);
            previewCellCode8Label.TabIndex = 5;
            previewCellCode8Label.Values.Text = "defaultLabel4";
            // 
            // defaultLabel10
            // 
            defaultLabel10.ControlCode = null;
            defaultLabel10.Location = new Point(19, 153);
            defaultLabel10.Name = "defaultLabel10";
            defaultLabel10.Size = new Size(65, 20);
            defaultLabel10.TabIndex = 4;
            defaultLabel10.Values.Text = "8-my kod:";
            // 
            // previewCellCode7Label
            // 
            previewCellCode7Label.ControlCode = null;
            previewCellCode7Label.LabelStyle = LabelStyle.ItalicPanel;
            previewCellCode7Label.Location = new Point(80, 118);
            previewCellCode7Label.Name = "previewCellCode7Label";
            previewCellCode7Label.Size = new Size(92, 26);
            previewCellCode7Label.TabIndex = 3;
            previewCellCode7Label.Values.Text = "defaultLabel4";
            // 
            // defaultLabel8
            // 
            defaultLabel8.ControlCode = null;
            defaultLabel8.Location = new Point(19, 120);
            defaultLabel8.Name = "defaultLabel8";
            defaultLabel8.Size = new Size(65, 20);
            defaultLabel8.TabIndex = 2;
            defaultLabel8.Values.Text = "7-my kod:";
            // 
            // defaultLabel7
            // 
            defaultLabel7.ControlCode = null;
            defaultLabel7.Location = new Point(15, 15);
            defaultLabel7.Name = "defaultLabel7";
            defaultLabel7.Size = new Size(50, 20);
            defaultLabel7.TabIndex = 0;
            defaultLabel7.Values.Text = "Nazwa:";
            // 
            // previewStaffPage
            // 
            previewStaffPage.AutoHiddenSlideSize = new Size(200, 200);
            previewStaffPage.Controls.Add(defaultHeaderPanel2);
            previewStaffPage.Flags = 65534;
            previewStaffPage.LastVisibleSet = true;
            previewStaffPage.MinimumSize = new Size(50, 50);
            previewStaffPage.Name = "previewStaffPage";
            previewStaffPage.Size = new Size(559, 418);
            previewStaffPage.Text = "kryptonPage4";
            previewStaffPage.ToolTipTitle = "Page ToolTip";
            previewStaffPage.UniqueName = "9FA3C0B115DA43C8619200406F136451";
            // 
            // defaultHeaderPanel2
            // 
            defaultHeaderPanel2.ButtonSpecs.AddRange(new ButtonSpecHeaderGroup[] {
                buttonSpecHeaderGroup3});
            defaultHeaderPanel2.Dock = DockStyle.Fill;
            defaultHeaderPanel2.HeaderStylePrimary = HeaderStyle.Secondary;
            defaultHeaderPanel2.HeaderText = "Dane personelu:";
            defaultHeaderPanel2.HeaderVisibleSecondary = false;
            defaultHeaderPanel2.Location = new Point(0, 0);
            defaultHeaderPanel2.Name = "defaultHeaderPanel2";
            defaultHeaderPanel2.Panel.Controls.Add(previewStaffWorkCodeLabel);
            defaultHeaderPanel2.Panel.Controls.Add(defaultLabel16);
            defaultHeaderPanel2.Panel.Controls.Add(previewStafftypeLabel);
            defaultHeaderPanel2.Panel.Controls.Add(defaultLabel14);
            defaultHeaderPanel2.Panel.Controls.Add(previewStaffWorkNumberabel);
            defaultHeaderPanel2.Panel.Controls.Add(defaultLabel12);
            defaultHeaderPanel2.Panel.Controls.Add(previewStaffPeselLabel);
            defaultHeaderPanel2.Panel.Controls.Add(defaultLabel4);
            defaultHeaderPanel2.Panel.Controls.Add(previewStaffSurnameWrapLabel);
            defaultHeaderPanel2.Panel.Controls.Add(previewStaffNameWrapLabel);
            defaultHeaderPanel2.Panel.Controls.Add(previewStaffImageBox);
            defaultHeaderPanel2.Panel.Controls.Add(defaultLabel6);
            defaultHeaderPanel2.Panel.Controls.Add(defaultLabel5);
            defaultHeaderPanel2.Size = new Size(559, 418);
            defaultHeaderPanel2.TabIndex = 1;
            defaultHeaderPanel2.ValuesPrimary.Heading = "Dane personelu:";
            defaultHeaderPanel2.ValuesPrimary.Image = null;
            // 
            // buttonSpecHeaderGroup3
            // 
            buttonSpecHeaderGroup3.Text = "Edytuj";
            buttonSpecHeaderGroup3.UniqueName = "AAF1D3DE99934C4BDF9BAC6262CC5F22";
            buttonSpecHeaderGroup3.Click += new EventHandler(buttonSpecHeaderGroup3_Click);
            // 
            // previewStaffWorkCodeLabel
            // 
            previewStaffWorkCodeLabel.ControlCode = null;
            previewStaffWorkCodeLabel.LabelStyle = LabelStyle.ItalicPanel;
            previewStaffWorkCodeLabel.Location = new Point(155, 178);
            previewStaffWorkCodeLabel.Name = "previewStaffWorkCodeLabel";
            previewStaffWorkCodeLabel.Size = new Size(92, 26);
            previewStaffWorkCodeLabel.TabIndex = 20;
            previewStaffWorkCodeLabel.Values.Text = "defaultLabel4";
            // 
            // defaultLabel16
            // 
            defaultLabel16.ControlCode = null;
            defaultLabel16.Location = new Point(15, 181);
            defaultLabel16.Name = "defaultLabel16";
            defaultLabel16.Size = new Size(134, 20);
            defaultLabel16.TabIndex = 19;
            defaultLabel16.Values.Text = "Kod grupy zawodowej:";
            // 
            // previewStafftypeLabel
            // 
            previewStafftypeLabel.ControlCode = null;
            previewStafftypeLabel.LabelStyle = LabelStyle.ItalicPanel;
            previewStafftypeLabel.Location = new Point(85, 146);
            previewStafftypeLabel.Name = "previewStafftypeLabel";
            previewStafftypeLabel.Size = new Size(92, 26);
            previewStafftypeLabel.TabIndex = 18;
            previewStafftypeLabel.Values.Text = "defaultLabel4";
            // 
            // defaultLabel14
            // 
            defaultLabel14.ControlCode = null;
            defaultLabel14.Location = new Point(15, 149);
            defaultLabel14.Name = "defaultLabel14";
            defaultLabel14.Size = new Size(33, 20);
            defaultLabel14.TabIndex = 17;
            defaultLabel14.Values.Text = "Typ:";
            // 
            // previewStaffWorkNumberabel
            // 
            previewStaffWorkNumberabel.ControlCode = null;
            previewStaffWorkNumberabel.LabelStyle = LabelStyle.ItalicPanel;
            previewStaffWorkNumberabel.Location = new Point(85, 114);
            previewStaffWorkNumberabel.Name = "previewStaffWorkNumberabel";
            previewStaffWorkNumberabel.Size = new Size(92, 26);
            previewStaffWorkNumberabel.TabIndex = 16;
            previewStaffWorkNumberabel.Values.Text = "defaultLabel4";
            // 
            // defaultLabel12
            // 
            defaultLabel12.ControlCode = null;
            defaultLabel12.Location = new Point(15, 117);
            defaultLabel12.Name = "defaultLabel12";
            defaultLabel12.Size = new Size(48, 20);
            defaultLabel12.TabIndex = 15;
            defaultLabel12.Values.Text = "NPWZ:";
            // 
            // previewStaffPeselLabel
            // 
            previewStaffPeselLabel.ControlCode = null;
            previewStaffPeselLabel.LabelStyle = LabelStyle.ItalicPanel;
            previewStaffPeselLabel.Location = new Point(85, 86);
            previewStaffPeselLabel.Name = "previewStaffPeselLabel";
            previewStaffPeselLabel.Size = new Size(92, 26);
            previewStaffPeselLabel.TabIndex = 14;
            previewStaffPeselLabel.Values.Text = "defaultLabel4";
            // 
            // defaultLabel4
            // 
            defaultLabel4.ControlCode = null;
            defaultLabel4.Location = new Point(15, 89);
            defaultLabel4.Name = "defaultLabel4";
            defaultLabel4.Size = new Size(41, 20);
            defaultLabel4.TabIndex = 13;
            defaultLabel4.Values.Text = "Pesel:";
            // 
            // previewStaffSurnameWrapLabel
            // 
            previewStaffSurnameWrapLabel.Font = new Font("Segoe UI", 13.5F, FontStyle.Bold);
            previewStaffSurnameWrapLabel.ForeColor = Color.FromArgb(30, 57, 91);
            previewStaffSurnameWrapLabel.LabelStyle = LabelStyle.BoldControl;
            previewStaffSurnameWrapLabel.Location = new Point(80, 41);
            previewStaffSurnameWrapLabel.MaximumSize = new Size(372, 25);
            previewStaffSurnameWrapLabel.Name = "previewStaffSurnameWrapLabel";
            previewStaffSurnameWrapLabel.Size = new Size(174, 25);
            previewStaffSurnameWrapLabel.Text = "defaultWrapLabel1";
            // 
            // previewStaffNameWrapLabel
            // 
            previewStaffNameWrapLabel.Font = new Font("Segoe UI", 13.5F, FontStyle.Bold);
            previewStaffNameWrapLabel.ForeColor = Color.FromArgb(30, 57, 91);
            previewStaffNameWrapLabel.LabelStyle = LabelStyle.BoldControl;
            previewStaffNameWrapLabel.Location = new Point(80, 9);
            previewStaffNameWrapLabel.MaximumSize = new Size(372, 25);
            previewStaffNameWrapLabel.Name = "previewStaffNameWrapLabel";
            previewStaffNameWrapLabel.Size = new Size(174, 25);
            previewStaffNameWrapLabel.Text = "defaultWrapLabel1";
            // 
            // previewStaffImageBox
            // 
            previewStaffImageBox.BackColor = Color.White;
            previewStaffImageBox.ErrorImage = null;
            previewStaffImageBox.InitialImage = null;
            previewStaffImageBox.Location = new Point(466, 12);
            previewStaffImageBox.Name = "previewStaffImageBox";
            previewStaffImageBox.Size = new Size(80, 80);
            previewStaffImageBox.TabIndex = 8;
            previewStaffImageBox.TabStop = false;
            // 
            // defaultLabel6
            // 
            defaultLabel6.ControlCode = null;
            defaultLabel6.Location = new Point(15, 46);
            defaultLabel6.Name = "defaultLabel6";
            defaultLabel6.Size = new Size(65, 20);
            defaultLabel6.TabIndex = 2;
            defaultLabel6.Values.Text = "Nazwisko:";
            // 
            // defaultLabel5
            // 
            defaultLabel5.ControlCode = null;
            defaultLabel5.Location = new Point(15, 14);
            defaultLabel5.Name = "defaultLabel5";
            defaultLabel5.Size = new Size(37, 20);
            defaultLabel5.TabIndex = 0;
            defaultLabel5.Values.Text = "Imię:";
            // 
            // OtherStructurePreview
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(846, 520);
            controlSettings.AccessAction1Description = null;
            controlSettings.AccessAction1Rights = null;
            controlSettings.AccessAction2Description = null;
            controlSettings.AccessAction2Rights = null;
            controlSettings.AccessAction3Description = null;
            controlSettings.AccessAction3Rights = null;
            controlSettings.VisibleRights = null;
            ControlSettingsObject = controlSettings;
            Image = null;
            Name = "OtherStructurePreview";
            ((System.ComponentModel.ISupportInitialize)(mainPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(kryptonSplitContainer2.Panel1)).EndInit();
            kryptonSplitContainer2.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(kryptonSplitContainer2.Panel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(kryptonSplitContainer2)).EndInit();
            kryptonSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(kryptonSplitContainer1.Panel1)).EndInit();
            kryptonSplitContainer1.Panel1.ResumeLayout(false);
            kryptonSplitContainer1.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(kryptonSplitContainer1.Panel2)).EndInit();
            kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(kryptonSplitContainer1)).EndInit();
            kryptonSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(kryptonSplitContainer3.Panel1)).EndInit();
            kryptonSplitContainer3.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(kryptonSplitContainer3.Panel2)).EndInit();
            kryptonSplitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(kryptonSplitContainer3)).EndInit();
            kryptonSplitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(kryptonHeaderGroup1.Panel)).EndInit();
            kryptonHeaderGroup1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(kryptonHeaderGroup1)).EndInit();
            kryptonHeaderGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(kryptonGroup1.Panel)).EndInit();
            kryptonGroup1.Panel.ResumeLayout(false);
            kryptonGroup1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(kryptonGroup1)).EndInit();
            kryptonGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(insTypeComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(previewNavigator)).EndInit();
            previewNavigator.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(previewEmptyPage)).EndInit();
            previewEmptyPage.ResumeLayout(false);
            previewEmptyPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(previewInsPage)).EndInit();
            previewInsPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(defaultHeaderPanel1.Panel)).EndInit();
            defaultHeaderPanel1.Panel.ResumeLayout(false);
            defaultHeaderPanel1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(defaultHeaderPanel1)).EndInit();
            defaultHeaderPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(previewInsImageBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(previewCellPage)).EndInit();
            previewCellPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(defaultHeaderPanel3.Panel)).EndInit();
            defaultHeaderPanel3.Panel.ResumeLayout(false);
            defaultHeaderPanel3.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(defaultHeaderPanel3)).EndInit();
            defaultHeaderPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(previewCellImageBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(previewStaffPage)).EndInit();
            previewStaffPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(defaultHeaderPanel2.Panel)).EndInit();
            defaultHeaderPanel2.Panel.ResumeLayout(false);
            defaultHeaderPanel2.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(defaultHeaderPanel2)).EndInit();
            defaultHeaderPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(previewStaffImageBox)).EndInit();
            ResumeLayout(false);
        }
        #endregion
        #region Non-public types
        /// <summary>
        /// One combo box entry: Name is the text shown, Type is the institution type that loadData
        /// filters on.
        /// </summary>
        private class InstituteType
        {
            private string _name;
            private OtherInstitute.OtherInstitutionType _type;

            public string Name
            {
                get { return _name; }
                set { _name = value; }
            }

            public OtherInstitute.OtherInstitutionType Type
            {
                get { return _type; }
                set { _type = value; }
            }
        }
        #endregion
    }
}
