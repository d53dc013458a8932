/*
 * A Windows Forms user control shows a read-only preview of a visit schema. LoadData fetches the
 * schema by ID, and loadView rebuilds the navigator with one page per tab, taken in Order
 * sequence, each page listing its controls' names as stacked labels. The public flag appears in a
 * disabled checkbox. The Edit button opens an edit dialog on the loaded schema and, on OK, fetches
 * it again by the ID the dialog reports and rebuilds the view.
 */
using System.ComponentModel;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using ComponentFactory.Krypton.Navigator;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;
using GabinetDAO.UIObjects;
using GabinetDAO.DataManagers;
using VisitsDataManager = GabinetDAO.DataManagers.VisitsDataManager;
using GabinetDAO.UIObjects.Visits.VisitSchemas;
using GabinetModule.UI.Controls.VisitControls.Components;
using GabinetModule.UI.Dialogs.Settings;
using System.Linq;

namespace GabinetModule.UI.Controls.Settings
{
    public class VisitSchemaPreview : UIControlBase
    {
        #region Fields
        /// <summary>
        /// Holds the schema from the last LoadData call or successful edit; it stays null until
        /// LoadData runs, which the edit handler checks.
        /// </summary>
        private VisitSchema _visitSchema = null;

        private IContainer components = null;
        private DefaultNavigator tabsNavigator;
        private KryptonCheckBox ispublicCheckBox;
        private DefaultButton editButton;
        private DefaultPanel defaultPanel1;
        private KryptonBorderEdge kryptonBorderEdge1;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="VisitSchemaPreview"/> class.
        /// </summary>
        public VisitSchemaPreview()
        {
            this.InitializeComponent();
        }
        #endregion

        #region Public Methods
        public void LoadData(int visitSchemaID)
        {
            _visitSchema = VisitsDataManager.VisitSchemaManager.GetToEditByID(visitSchemaID);

            loadView();
        }
        #endregion

        #region Private Methods
        private void editButton_Click(object sender, System.EventArgs e)
        {
            EditVisitSchema edit = new EditVisitSchema();

            // Clicking Edit before any schema is loaded shows an error instead of opening the
            // dialog.
            if (_visitSchema == null)
            {
                MpMessageBox.Show("Błąd podczas edycji szablonu wizyty");
                return;
            }

            if (edit.ShowEditDialog(_visitSchema) == DialogResult.OK)
            {
                // The view is rebuilt from a fresh fetch by ID rather than from the dialog's own
                // object.
                _visitSchema = VisitsDataManager.VisitSchemaManager.GetToEditByID(edit.VisitSchema.VisitSchemaID);

                this.loadView();
            }
        }

        private void loadView()
        {
            ispublicCheckBox.Checked = _visitSchema.IsPublic;

            // Clearing first lets loadView run again after an edit and replace every page instead
            // of appending duplicates.
            tabsNavigator.Pages.Clear();

            foreach (VisitSchema.VisitSchemaTab tab in _visitSchema.VisitTabs.CurrentList.OrderBy(v => v.Order))
            {
                // The vertical cursor resets for each page, and each label goes 5 pixels below the
                // previous one; with label height 23, tops are 10, 38, 66.
                int top = 10;
                KryptonPage newPage = new KryptonPage(tab.Name);
                
                // The page image is chosen from the control codes in the same Order sequence used
                // for the labels.
                VisitComponentsManager.SetPageImage(newPage, tab.Controls.CurrentList.OrderBy(c => c.Order).Select(c => c.ControlCode).ToList());

                foreach (VisitSchema.VisitSchemaTabControl control in tab.Controls.CurrentList.OrderBy(c => c.Order))
                {
                    DefaultLabel controlLabel = new DefaultLabel();
                    controlLabel.Text = control.ControlName;
                    controlLabel.Top = top;
                    controlLabel.Left = 10;
                    newPage.Controls.Add(controlLabel);
                    top += controlLabel.Height + 5;
                }

                tabsNavigator.Pages.Add(newPage);
            }

            tabsNavigator.Refresh();
        }
        #endregion
        
        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and only the base
            // disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ControlSettings controlSettings1 = new ControlSettings();
            this.tabsNavigator = new DefaultNavigator();
            this.ispublicCheckBox = new KryptonCheckBox();
            this.editButton = new DefaultButton();
            this.defaultPanel1 = new DefaultPanel();
            this.kryptonBorderEdge1 = new KryptonBorderEdge();
            ((ISupportInitialize)(this.tabsNavigator)).BeginInit();
            this.tabsNavigator.SuspendLayout();
            ((ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabsNavigator
            // 
            this.tabsNavigator.AllowTabFocus = false;
            this.tabsNavigator.Bar.BarOrientation = VisualOrientation.Left;
            this.tabsNavigator.Bar.CheckButtonStyle = ButtonStyle.LowProfile;
            this.tabsNavigator.Bar.ItemMaximumSize = new System.Drawing.Size(180, 200);
            this.tabsNavigator.Bar.ItemMinimumSize = new System.Drawing.Size(110, 20);
            this.tabsNavigator.Bar.ItemOrientation = ButtonOrientation.FixedTop;
            this.tabsNavigator.Bar.ItemSizing = BarItemSizing.SameWidthAndHeight;
            this.tabsNavigator.Bar.TabBorderStyle = TabBorderStyle.OneNote;
            this.tabsNavigator.Bar.TabStyle = TabStyle.OneNote;
            this.tabsNavigator.Button.CloseButton.Edge = PaletteRelativeEdgeAlign.Inherit;
            this.tabsNavigator.Button.CloseButton.ExtraText = "";
            this.tabsNavigator.Button.CloseButton.Image = null;
            this.tabsNavigator.Button.CloseButton.Orientation = PaletteButtonOrientation.Auto;
            this.tabsNavigator.Button.CloseButton.Text = "";
            this.tabsNavigator.Button.CloseButton.UniqueName = "893EB6E4CF994398893EB6E4CF994398";
            this.tabsNavigator.Button.CloseButtonDisplay = ButtonDisplay.Logic;
            this.tabsNavigator.Button.ContextButton.Edge = PaletteRelativeEdgeAlign.Inherit;
            this.tabsNavigator.Button.ContextButton.ExtraText = "";
            this.tabsNavigator.Button.ContextButton.Image = null;
            this.tabsNavigator.Button.ContextButton.Orientation = PaletteButtonOrientation.Auto;
            this.tabsNavigator.Button.ContextButton.Text = "";
            this.tabsNavigator.Button.ContextButton.UniqueName = "56114CB5C4F9488656114CB5C4F94886";
            this.tabsNavigator.Button.ContextButtonDisplay = ButtonDisplay.Logic;
            this.tabsNavigator.Button.NextButton.Edge = PaletteRelativeEdgeAlign.Inherit;
            this.tabsNavigator.Button.NextButton.ExtraText = "";
            this.tabsNavigator.Button.NextButton.Image = null;
            this.tabsNavigator.Button.NextButton.Orientation = PaletteButtonOrientation.Auto;
            this.tabsNavigator.Button.NextButton.Text = "";
            this.tabsNavigator.Button.NextButton.UniqueName = "ACD5A927D78E4242ACD5A927D78E4242";
            this.tabsNavigator.Button.NextButtonDisplay = ButtonDisplay.Logic;
            this.tabsNavigator.Button.PreviousButton.Edge = PaletteRelativeEdgeAlign.Inherit;
            this.tabsNavigator.Button.PreviousButton.ExtraText = "";
            this.tabsNavigator.Button.PreviousButton.Image = null;
            this.tabsNavigator.Button.PreviousButton.Orientation = PaletteButtonOrientation.Auto;
            this.tabsNavigator.Button.PreviousButton.Text = "";
            this.tabsNavigator.Button.PreviousButton.UniqueName = "A349F6B14AB34208A349F6B14AB34208";
            this.tabsNavigator.Button.PreviousButtonDisplay = ButtonDisplay.Logic;
            this.tabsNavigator.Dock = DockStyle.Fill;
            this.tabsNavigator.Header.HeaderValuesPrimary.Description = "";
            this.tabsNavigator.Header.HeaderValuesPrimary.Heading = "(Empty)";
            this.tabsNavigator.Header.HeaderValuesPrimary.Image = null;
            this.tabsNavigator.Header.HeaderValuesSecondary.Description = "";
            this.tabsNavigator.Header.HeaderValuesSecondary.Heading = " ";
            this.tabsNavigator.Header.HeaderValuesSecondary.Image = null;
            this.tabsNavigator.Location = new System.Drawing.Point(0, 0);
            this.tabsNavigator.Name = "tabsNavigator";
            this.tabsNavigator.NavigatorMode = NavigatorMode.BarCheckButtonGroupOutside;
            this.tabsNavigator.PaletteMode = PaletteMode.Global;
            this.tabsNavigator.Size = new System.Drawing.Size(516, 295);
            this.tabsNavigator.StateCommon.Bar.BarPaddingOutside = new Padding(2);
            this.tabsNavigator.StateCommon.CheckButton.Content.Image.ImageH = PaletteRelativeAlign.Center;
            this.tabsNavigator.StateCommon.CheckButton.Content.Image.ImageV = PaletteRelativeAlign.Near;
            this.tabsNavigator.StateCommon.HeaderGroup.Border.DrawBorders = PaletteDrawBorders.Left;
            this.tabsNavigator.StateCommon.Metrics.PageButtonSpecPadding = new Padding(-1);
            this.tabsNavigator.TabIndex = 0;
            this.tabsNavigator.Text = "kryptonNavigator1";
            // 
            // ispublicCheckBox
            // 
            this.ispublicCheckBox.Enabled = false;
            this.ispublicCheckBox.LabelStyle = LabelStyle.NormalControl;
            this.ispublicCheckBox.Location = new System.Drawing.Point(12, 6);
            this.ispublicCheckBox.Name = "ispublicCheckBox";
            this.ispublicCheckBox.PaletteMode = PaletteMode.Global;
            this.ispublicCheckBox.Size = new System.Drawing.Size(106, 19);
            this.ispublicCheckBox.TabIndex = 1;
            this.ispublicCheckBox.Text = "Widok publiczny";
            this.ispublicCheckBox.Values.ExtraText = "";
            this.ispublicCheckBox.Values.Image = null;
            this.ispublicCheckBox.Values.Text = "Widok publiczny";
            // 
            // editButton
            // 
            this.editButton.Anchor = AnchorStyles.Top;
            this.editButton.ButtonStyle = ButtonStyle.Standalone;
            this.editButton.Location = new System.Drawing.Point(213, 5);
            this.editButton.Name = "editButton";
            this.editButton.PaletteMode = PaletteMode.Global;
            this.editButton.Size = new System.Drawing.Size(90, 25);
            this.editButton.TabIndex = 0;
            this.editButton.Text = "Edytuj";
            this.editButton.Values.ExtraText = "";
            this.editButton.Values.Image = null;
            this.editButton.Values.ImageStates.ImageCheckedNormal = null;
            this.editButton.Values.ImageStates.ImageCheckedPressed = null;
            this.editButton.Values.ImageStates.ImageCheckedTracking = null;
            this.editButton.Values.Text = "Edytuj";
            this.editButton.Click += new System.EventHandler(this.editButton_Click);
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.kryptonBorderEdge1);
            this.defaultPanel1.Controls.Add(this.ispublicCheckBox);
            this.defaultPanel1.Controls.Add(this.editButton);
            this.defaultPanel1.Dock = DockStyle.Bottom;
            this.defaultPanel1.Location = new System.Drawing.Point(0, 295);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.PaletteMode = PaletteMode.Global;
            this.defaultPanel1.PanelBackStyle = PaletteBackStyle.HeaderForm;
            this.defaultPanel1.Size = new System.Drawing.Size(516, 34);
            this.defaultPanel1.TabIndex = 2;
            // 
            // kryptonBorderEdge1
            // 
            this.kryptonBorderEdge1.BorderStyle = PaletteBorderStyle.ControlAlternate;
            this.kryptonBorderEdge1.Dock = DockStyle.Top;
            this.kryptonBorderEdge1.Location = new System.Drawing.Point(0, 0);
            this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
            this.kryptonBorderEdge1.PaletteMode = PaletteMode.Global;
            this.kryptonBorderEdge1.Size = new System.Drawing.Size(516, 1);
            this.kryptonBorderEdge1.TabIndex = 2;
            this.kryptonBorderEdge1.Text = "kryptonBorderEdge1";
            // 
            // VisitSchemaPreview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.tabsNavigator);
            this.Controls.Add(this.defaultPanel1);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.Name = "VisitSchemaPreview";
            this.Size = new System.Drawing.Size(516, 329);
            ((ISupportInitialize)(this.tabsNavigator)).EndInit();
            this.tabsNavigator.ResumeLayout(false);
            ((ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
