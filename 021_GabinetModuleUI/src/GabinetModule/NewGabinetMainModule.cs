using System;
using System.Windows.Forms;
using PluginBase;
using ErrorLogger;
using renneMex.Controls;
using GabinetDAO;
using GabinetDAO.UIObjects;
using GabinetModule.UI.Controls.BaseControls;
using GabinetModule.UI.Panels;
using ComponentFactory.Krypton.Toolkit;
using System.Windows.Threading;
using System.Windows.Media.Animation;
using MessageBox = System.Windows.MessageBox;

namespace GabinetModule
{
    public partial class NewGabinetMainModule : BookMainPanel
    {
        /// <summary>
        /// The title shown for this workspace; the constructor passes it to Initialize.
        /// </summary>
        private const string TITLENAME = "eMPendium Gabinet";

        /// <summary>
        /// Stays null until GetMainPanel creates the panel, and again after DisposeMainPanel.
        /// The ElementHost variant's GetIsPanelOpen and SetIsPanelOpenVisibility use it without a
        /// null check.
        /// </summary>
        private MainPanel _mainPanel;
        /// <summary>
        /// CreateSettinsObject builds a new one each time GetMainPanel creates the panel; in the
        /// ElementHost variant InitFromSettings and OnOpened assign it.
        /// </summary>
        private ControlSettings _controlSettingsObject;

        public bool DisableClosedEvent;

        private int _width;
        private int _height;

        /// <summary>
        /// Designer-generated controls. InitializeComponent creates them, so every field below is
        /// null until the constructor's first call returns.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbon mainRibbon;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonTab kryptonRibbonTab1;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup kryptonRibbonGroup1;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup kryptonRibbonGroup2;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup searchPatientGroup;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple2;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton kryptonRibbonGroupButton4;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple3;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple4;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton patientsRibbonGroupButton;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton visitsRibbonGroupButton;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton scheduleRibbonGroupButton;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem editDoctorAccessToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editNurseAccessToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editRecAccessToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editAdminAccessToolStripMenuItem;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup patientEditRibbonGroup;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple14;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton savePatientRibbonGroupButton;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton patientRestoreRibbonGroupButton;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton cancelPatientRibbonGroupButton;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup visitEditRibbonGroup;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple17;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton saveVisitRibbonGroupButton;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton cancelVisitRibbonGroupButton;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton closeModuleBtn;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple27;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton medicalDocumentationRibbonBtn;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton leftPanelBtn;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupSeparator kryptonRibbonGroupSeparator1;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup patientTermsGroup;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple1;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton kryptonRibbonGroupButton1;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton kryptonRibbonGroupButton2;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton settingsRibbonBtn;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupSeparator kryptonRibbonGroupSeparator2;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple29;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton configurationRibbonBtn;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenu configurationContextMenu;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems1;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem permissionContextMenuItem;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems2;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem6;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem7;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem8;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem9;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem3;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem4;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem visitSchemasContextMenuItem;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton kryptonRibbonGroupButton3;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem10;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple5;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton kryptonRibbonGroupButton6;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton kryptonRibbonGroupButton7;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple6;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton visitNowRibbonBtn;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple7;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton kryptonRibbonGroupButton11;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton kryptonRibbonGroupButton15;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple13;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton kryptonRibbonGroupButton10;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton kryptonRibbonGroupButton17;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton kryptonRibbonGroupButton18;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenu declarationsContextMenu;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems3;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem11;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem12;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenu recipeDataContextMenu;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems4;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem13;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple25;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton kryptonRibbonGroupButton21;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton kryptonRibbonGroupButton20;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton kryptonRibbonGroupButton22;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple28;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton kryptonRibbonGroupButton23;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton kryptonRibbonGroupButton24;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton kryptonRibbonGroupButton25;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenu visitTemplateContextMenu;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems5;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem15;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem16;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem17;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenu physicalContextMenu;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems6;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem18;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem19;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenu visitMedsContextMenu;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenu labsContextMenu;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenu xrayContextMenu;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems8;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem22;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenu icdContextMenu;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems7;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem20;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem23;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems10;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem26;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems9;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem24;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem25;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple8;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem27;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem28;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem29;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple9;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton kryptonRibbonGroupButton8;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton kryptonRibbonGroupButton26;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem30;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem33;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem35;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem32;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem34;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem31;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenu printsContextMenu;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems11;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem36;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem37;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems addPrintsContextMenuItems;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem38;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuCheckBox kryptonContextMenuCheckBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenu invoiceContextMneu;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems12;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem1;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem21;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenu serviceContextMenu;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems13;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem39;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem40;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenu diseasesContextMenu;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems14;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem41;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem42;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem43;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenu familyContextMenu;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems15;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem44;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem46;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenu hospitalisationContextMenu;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems16;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem45;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem47;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenu consultContextMenu;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems17;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem48;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem49;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenu allergyContextMenu;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems18;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem50;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem51;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenu icd9ContextMenu;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems19;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem52;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem53;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenu termsContextMenu;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems20;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem54;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem55;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup termaGroup;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple11;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton kryptonRibbonGroupButton28;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton kryptonRibbonGroupButton29;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple printTermsRibbonGroupTriple;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton kryptonRibbonGroupButton31;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple16;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton kryptonRibbonGroupButton35;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton kryptonRibbonGroupButton36;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupSeparator kryptonRibbonGroupSeparator6;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton kryptonRibbonGroupButton37;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupSeparator kryptonRibbonGroupSeparator7;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup visitsRibbonGroup;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple18;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton editVisitRibbonBtn;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton closeVisitRibbonBtn;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple19;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton showVisitPrintsRibbonBtn;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple20;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton repeatMedsRibbonButton;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupSeparator kryptonRibbonGroupSeparator8;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple21;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem adminToolsContextMenuItem;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem2;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem5;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton kryptonRibbonGroupButton12;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple22;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton kryptonRibbonGroupButton13;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton kryptonRibbonGroupButton16;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton kryptonRibbonGroupButton27;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton kryptonRibbonGroupButton32;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup medicalDataRibbonGroup;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton kryptonRibbonGroupButton33;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton kryptonRibbonGroupButton38;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple10;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton declarationsRibbonGroupButton;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton fastRecipeRibbonButton;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton kryptonRibbonGroupButton39;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton unlockVisitRibbonButton1;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple23;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton kryptonRibbonGroupButton30;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple26;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton saveSchemaRibbonGroupButton;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup saveVisitGroup;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton kryptonRibbonGroupButton34;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton patientMedicalRibbonGroupButton;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton kryptonRibbonGroupButton5;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup savePatientData;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple24;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton kryptonRibbonGroupButton40;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton kryptonRibbonGroupButton41;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem recommVisitContextMenuItem;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem printsHistoryContextMenuItem;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup declarationsRibbonGroup;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple30;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton kryptonRibbonGroupButton9;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton kryptonRibbonGroupButton14;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton kryptonRibbonGroupButton19;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple31;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton kryptonRibbonGroupButton42;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton kryptonRibbonGroupButton43;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton eksportPatientDataRibbonGroupButton44;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton importPatientDataRibbonGroupButton;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton kryptonRibbonGroupButton45;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem14;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple32;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton kryptonRibbonGroupButton44;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenu visitFilesContextMenu;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems21;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem56;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem58;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem57;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton kryptonRibbonGroupButton46;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton printTermRibbonGroupButton;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton nfzConfigurationRibbonGroupButton;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton kryptonRibbonGroupButton47;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenu nfzConfigurationContextMenu;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems22;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem59;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem nfzSettingsOtherStructureContextMenuItem;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem61;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem63;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem nfzMessagesContextMenuItem;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem65;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem66;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem67;
        private System.Windows.Forms.Panel panel1;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny helpButtonSpecAny;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny settingsButtonSpecAny;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem cashPrinterContextMenuItem;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems24;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem cashRegisterConfMenuItem76;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem cashRegPrintDayContextMenuItem77;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem cashRegPrintMonthContextMenuItem78;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem74;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem75;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem73;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton visitSurgeryRibbonGroupButton;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenu visitSurgeryContextMenu;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems25;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem76;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem77;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem78;
        private GabinetModule.UI.Controls.BaseControls.MenuTextBoxResultsPanel menuTextBoxResultsPanel1;
        private renneMex.Controls.Controls.DefaultPanel searchPanel;
        private renneMex.Controls.Controls.DefaultTextBox searchCommandTextBox;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem79;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton referralsRibbonGroupButton;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem60;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem80;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem64;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuCheckButton kryptonContextMenuCheckButton1;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuCheckButton kryptonContextMenuCheckButton2;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuCheckButton kryptonContextMenuCheckButton3;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuCheckButton kryptonContextMenuCheckButton4;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems26;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem81;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem83;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems28;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems27;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem82;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple12;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton kryptonRibbonGroupButton48;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny remoteHelpSpecAny;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenu cmVisitSchemes;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems29;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny ActivationsButton;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple15;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton addVisitNoteRibbonButton;

        // An older variant hosted the panel in a WPF ElementHost (overrides and helpers that BookMainPanel,
        // MainPanel and the module no longer have); the WinForms host in NewGabinetMainModule.PanelAndGlobalEvents.cs replaces it.
#if ELEMENTHOST_PANEL
        /// <summary>
        /// Reads the saved size before the module is opened. Any failure is shown to the user and
        /// not rethrown, so the caller carries on as if it succeeded.
        /// </summary>
        public override void InitFromSettings(ControlSettings settings)
        {
            // If reading the width throws, neither field is assigned, and both keep their earlier
            // values. On a first call that means both stay 0, the int default.
            try
            {
                _controlSettingsObject = settings;
                // When the stored width is not taken, the element host's current width is used.
                _width = settings.GetSetting(ControlSettings.WIDTH).IfPositiveOrZeroThisValueIsTaken(this.ElementHost.Width);
                // Same rule as the width: the host's current height is the fallback.
                _height = settings.GetSetting(ControlSettings.HEIGHT).IfPositiveOrZeroThisValueIsTaken(this.ElementHost.Height); 
                
            }
            catch (Exception exception)
            {
                // The error is shown in a modal dialog that blocks until the user dismisses it.
                ExceptionBox box = new ExceptionBox(exception);
                box.ShowDialog();
            }

        }

        /// <summary>
        /// Opens the workspace. It creates the main panel, hosts it, runs one-time remote help
        /// setup, and then loads the global ICD-10 list. The two try blocks are independent, so a
        /// failure in panel setup still lets the list load.
        /// </summary>
        public override void OnOpened(ControlSettings settings)
        {
            try
            {
                // The base open runs before anything here. If it throws, no panel is created, and
                // on a first open _mainPanel stays null.
                base.OnOpened(settings);
                _controlSettingsObject = settings;                             

                int height = settings.GetSetting(ControlSettings.HEIGHT).IfPositiveOrZeroThisValueIsTaken(this.ElementHost.Height);
                int width = settings.GetSetting(ControlSettings.WIDTH).IfPositiveOrZeroThisValueIsTaken(this.ElementHost.Width);
                // The fallback of 1 means the panel counts as open when no usable value is stored.
                int open = settings.GetSetting(ControlSettings.IS_PANEL_OPEN).IfPositiveOrZeroThisValueIsTaken(1); //domyslnie otwarta 1
                // Only exactly 1 counts as open. A stored 0 gives false, and so would any other
                // value the helper accepts, such as 2.
                Boolean isopenpanel = (open == 1) ? true : false;
                // Each call builds a new panel, and line 371 swaps it in for any panel hosted by
                // an earlier open.
                _mainPanel = new MainPanel();
                UserHelpFunction = AlneLin.UserHelpFunctions.HelpFunctions.MainHelpFunction;
                // The WPF panel is hosted inside the Windows Forms element host. It is attached
                // before line 372 so the redirect setup runs on a hosted panel.
                elementHost.Child = _mainPanel;
                _mainPanel.InitRedirectVisitNowControl();
                // This guard makes the compact consultation flag get set only on the first open
                // that finds the flag false. Later opens skip it.
                if (DataControl.IsRemoteHelpIconActivated == false)
                {
                    // The flag is raised before the call below. If
                    // SetActiveConsultationCompactFlag throws, the flag stays true and the call is
                    // not retried on a later open.
                    DataControl.IsRemoteHelpIconActivated = true;
                    DataControl.SetActiveConsultationCompactFlag();
                }
            }
            catch (Exception exception)
            {
                // Panel setup errors get the full exception dialog. Execution then falls through
                // to the ICD-10 load below.
                ExceptionBox box = new ExceptionBox(exception);
                box.ShowDialog();
            }
            // This is kept in its own try so a failure here cannot undo or skip the panel setup
            // above, and the reverse also holds.
            try
            {
                FillGlobalIcd10White();
            }
            catch (Exception ex)
            {

                // Only the exception message is shown here, not the exception dialog used above.
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Metoda odpowiedzialna za zebranie wszystkich biłynch kodow ICD-10
        /// </summary>
        private void FillGlobalIcd10White()
        {
            // If the shared list is already marked as filled, it is not queried again. This method
            // only reads the flag and never sets it.
            if (GlobalLists.GlobalValues.IsWhiteGlobalIcd10Fill)
                return;
            // This replaces the whole list in the shared global consultation data, so every reader
            // of GlobalLists.GlobalValues sees the new list. If the query throws, nothing is
            // assigned, the old list stays, and OnOpened's second catch shows the message.
            GlobalLists.GlobalValues.GlobalConsultationData.GlobalIcd10NoteList = DataControl.GetConsultationIcd10NoteListWithGlobalIcd10TopcodeRestriction();
        } 


        /// <summary>
        /// Asks for confirmation before closing. The confirmation message and caption come from the
        /// GabinetDAO resources.
        /// </summary>
        public override void OnClosing(object parent)
        {
            ControlActionObject action = new ControlActionObject(GabinetDAO.Properties.Resources.CONFIRM_CLOSING_MESSAGE_TEXT,GabinetDAO.Properties.Resources.CONFIRM_CLOSING_MESSAGE_CAPTION);
            // The operation type is set before the request so RequestClosing receives the fully
            // built action.
            action.SetTypeOperation = TypeOperation.RenewByBook;

            // The base close is reached only after this request returns a result other than
            // CanceledClosing.
            CloseResult result = RequestClosing(action);

            // On cancel the method returns without calling the base close, so the module stays
            // open.
            if (result == CloseResult.CanceledClosing)
                return;

            // Any result other than CanceledClosing ends up here and closes the module.
            base.OnClosing(parent);
          
        }
       
        /// <summary>
        /// Requires a prior successful OnOpened; before that, _mainPanel is null and this throws
        /// NullReferenceException.
        /// </summary>
        public bool GetIsPanelOpen()
        {
            return _mainPanel.GetIsPanelOpen();
        }

        /// <summary>
        /// This is a set-only property that forwards to the panel. It needs a prior successful
        /// OnOpened, like GetIsPanelOpen.
        /// </summary>
        public bool SetIsPanelOpenVisibility{
           set
           {
               _mainPanel.SetIsPanelOpenVisibility = value;
           }
        }
#endif


        private void mainRibbon_MinimizedModeChanged(object sender, EventArgs e)
        { 
        
        }

        public string FileUuidentification
        {
            get;
            set;
        }
    }
}
