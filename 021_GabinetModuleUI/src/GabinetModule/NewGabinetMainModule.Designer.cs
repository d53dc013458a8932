namespace GabinetModule
{
    public partial class NewGabinetMainModule
    {

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewGabinetMainModule));
            this.mainRibbon = new ComponentFactory.Krypton.Ribbon.KryptonRibbon();
            this.ActivationsButton = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.helpButtonSpecAny = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.remoteHelpSpecAny = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.settingsButtonSpecAny = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.kryptonRibbonTab1 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonTab();
            this.kryptonRibbonGroup1 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupTriple3 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.leftPanelBtn = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupSeparator1 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupSeparator();
            this.kryptonRibbonGroupTriple4 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.patientsRibbonGroupButton = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.visitsRibbonGroupButton = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.scheduleRibbonGroupButton = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.termsContextMenu = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this.kryptonContextMenuItems20 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuItem54 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem55 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonRibbonGroupTriple10 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.declarationsRibbonGroupButton = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupButton46 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupSeparator2 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupSeparator();
            this.kryptonRibbonGroupTriple29 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.configurationRibbonBtn = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.configurationContextMenu = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this.kryptonContextMenuItems1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuItem3 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem4 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem79 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem2 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem5 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.visitSchemasContextMenuItem = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem28 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem10 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem29 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.adminToolsContextMenuItem = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.cashPrinterContextMenuItem = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItems24 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.cashRegisterConfMenuItem76 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.cashRegPrintDayContextMenuItem77 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.cashRegPrintMonthContextMenuItem78 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.permissionContextMenuItem = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItems2 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuItem6 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem7 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem8 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem9 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.nfzConfigurationRibbonGroupButton = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.nfzConfigurationContextMenu = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this.kryptonContextMenuItems22 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuItem61 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.nfzMessagesContextMenuItem = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.nfzSettingsOtherStructureContextMenuItem = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem59 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem80 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem63 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem65 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem66 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem67 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.declarationsRibbonGroup = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupTriple30 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.kryptonRibbonGroupButton9 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupButton14 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupButton19 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupTriple31 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.kryptonRibbonGroupButton42 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupButton43 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.visitsRibbonGroup = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupTriple18 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.editVisitRibbonBtn = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.closeVisitRibbonBtn = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.unlockVisitRibbonButton1 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupTriple15 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.addVisitNoteRibbonButton = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupTriple19 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.kryptonRibbonGroupButton39 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.showVisitPrintsRibbonBtn = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupButton33 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupTriple12 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.kryptonRibbonGroupButton48 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.searchPatientGroup = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupTriple21 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.kryptonRibbonGroupButton12 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupButton34 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupSeparator8 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupSeparator();
            this.kryptonRibbonGroupTriple20 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.patientMedicalRibbonGroupButton = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.cmVisitSchemes = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this.kryptonContextMenuItems29 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.fastRecipeRibbonButton = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.repeatMedsRibbonButton = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupTriple5 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.kryptonRibbonGroupButton6 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupButton7 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupButton5 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupTriple27 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.medicalDocumentationRibbonBtn = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.eksportPatientDataRibbonGroupButton44 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.importPatientDataRibbonGroupButton = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.patientTermsGroup = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupTriple23 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.kryptonRibbonGroupButton30 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupTriple1 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.kryptonRibbonGroupButton1 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupButton2 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupButton3 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.termaGroup = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupTriple11 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.kryptonRibbonGroupButton28 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupButton29 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupSeparator6 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupSeparator();
            this.kryptonRibbonGroupTriple16 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.kryptonRibbonGroupButton37 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupButton35 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupButton36 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupSeparator7 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupSeparator();
            this.printTermsRibbonGroupTriple = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.kryptonRibbonGroupButton31 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.printTermRibbonGroupButton = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.patientEditRibbonGroup = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupTriple6 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.visitNowRibbonBtn = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupTriple8 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.kryptonRibbonGroupButton38 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.medicalDataRibbonGroup = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupTriple7 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.kryptonRibbonGroupButton11 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.diseasesContextMenu = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this.kryptonContextMenuItems14 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuItem41 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem43 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem42 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonRibbonGroupButton15 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.familyContextMenu = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this.kryptonContextMenuItems15 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuItem44 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem46 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonRibbonGroupTriple24 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.kryptonRibbonGroupButton40 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupButton41 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.referralsRibbonGroupButton = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupTriple13 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.kryptonRibbonGroupButton10 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.hospitalisationContextMenu = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this.kryptonContextMenuItems16 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuItem45 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem47 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonRibbonGroupButton17 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.consultContextMenu = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this.kryptonContextMenuItems17 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuItem48 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem49 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonRibbonGroupButton18 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.allergyContextMenu = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this.kryptonContextMenuItems18 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuItem50 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem51 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonRibbonGroupTriple22 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.kryptonRibbonGroupButton27 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupButton16 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupButton13 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.visitEditRibbonGroup = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupTriple28 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.kryptonRibbonGroupButton24 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.labsContextMenu = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this.kryptonContextMenuItems9 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuItem24 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem25 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem32 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonRibbonGroupButton23 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.physicalContextMenu = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this.kryptonContextMenuItems6 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuItem18 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem19 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem34 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonRibbonGroupButton25 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.xrayContextMenu = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this.kryptonContextMenuItems8 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuItem27 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem22 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem31 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonRibbonGroupTriple25 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.kryptonRibbonGroupButton22 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.visitMedsContextMenu = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this.kryptonContextMenuItems10 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuItem26 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem14 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem33 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonRibbonGroupButton21 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.icd9ContextMenu = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this.kryptonContextMenuItems19 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuItem52 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem53 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.visitSurgeryRibbonGroupButton = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.visitSurgeryContextMenu = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this.kryptonContextMenuItems25 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuItem76 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem77 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem78 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonRibbonGroupTriple9 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.kryptonRibbonGroupButton32 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.icdContextMenu = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this.kryptonContextMenuItems7 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuItem20 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem30 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonRibbonGroupButton8 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.printsContextMenu = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this.kryptonContextMenuItems11 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuItem37 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.addPrintsContextMenuItems = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuItem36 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.printsHistoryContextMenuItem = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem38 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonRibbonGroupButton26 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.invoiceContextMneu = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this.kryptonContextMenuItems12 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuItem1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem73 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem21 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonRibbonGroupTriple32 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.kryptonRibbonGroupButton20 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.visitTemplateContextMenu = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this.kryptonContextMenuItems5 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuItem15 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem16 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem17 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem60 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.recommVisitContextMenuItem = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem64 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItems27 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuItem82 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem35 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonRibbonGroupButton44 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.visitFilesContextMenu = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this.kryptonContextMenuItems21 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuItem56 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem58 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem57 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonRibbonGroupTriple26 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.saveSchemaRibbonGroupButton = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroup2 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupTriple2 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.settingsRibbonBtn = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupButton4 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.closeModuleBtn = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.saveVisitGroup = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupTriple17 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.saveVisitRibbonGroupButton = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.cancelVisitRibbonGroupButton = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.savePatientData = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupTriple14 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.savePatientRibbonGroupButton = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.patientRestoreRibbonGroupButton = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.cancelPatientRibbonGroupButton = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.declarationsContextMenu = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this.kryptonContextMenuItems3 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuItem11 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem12 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.recipeDataContextMenu = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this.kryptonContextMenuItems4 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuItem13 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.serviceContextMenu = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this.kryptonContextMenuItems13 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuItem39 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem40 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editDoctorAccessToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editNurseAccessToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editRecAccessToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editAdminAccessToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kryptonContextMenuItem23 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuCheckBox1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuCheckBox();
            this.kryptonRibbonGroupButton45 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.kryptonRibbonGroupButton47 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.menuTextBoxResultsPanel1 = new GabinetModule.UI.Controls.BaseControls.MenuTextBoxResultsPanel();
            this.kryptonContextMenuItem74 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem75 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.searchPanel = new renneMex.Controls.Controls.DefaultPanel();
            this.searchCommandTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonContextMenuCheckButton1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuCheckButton();
            this.kryptonContextMenuCheckButton2 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuCheckButton();
            this.kryptonContextMenuCheckButton3 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuCheckButton();
            this.kryptonContextMenuCheckButton4 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuCheckButton();
            this.kryptonContextMenuItems26 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuItem81 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem83 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItems28 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            ((System.ComponentModel.ISupportInitialize)(this.mainRibbon)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchPanel)).BeginInit();
            this.searchPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainRibbon
            // 
            this.mainRibbon.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.ActivationsButton,
            this.helpButtonSpecAny,
            this.remoteHelpSpecAny,
            this.settingsButtonSpecAny});
            this.mainRibbon.InDesignHelperMode = true;
            this.mainRibbon.Name = "mainRibbon";
            this.mainRibbon.QATLocation = ComponentFactory.Krypton.Ribbon.QATLocation.Hidden;
            this.mainRibbon.QATUserChange = false;
            this.mainRibbon.RibbonAppButton.AppButtonImage = ((System.Drawing.Image)(resources.GetObject("mainRibbon.RibbonAppButton.AppButtonImage")));
            this.mainRibbon.RibbonAppButton.AppButtonShowRecentDocs = false;
            this.mainRibbon.RibbonAppButton.AppButtonText = "Menu";
            this.mainRibbon.RibbonTabs.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonTab[] {
            this.kryptonRibbonTab1});
            this.mainRibbon.SelectedContext = null;
            this.mainRibbon.SelectedTab = this.kryptonRibbonTab1;
            this.mainRibbon.ShowMinimizeButton = false;
            this.mainRibbon.Size = new System.Drawing.Size(1008, 115);
            this.mainRibbon.TabIndex = 0;
            // 
            // ActivationsButton
            // 
            this.ActivationsButton.Text = "Gabinet Aktywacje";
            this.ActivationsButton.UniqueName = "41F83314F9A5475B968A3E168152B42E";
            this.ActivationsButton.Click += new System.EventHandler(this.activateModuleBtn_Click);
            // 
            // helpButtonSpecAny
            // 
            this.helpButtonSpecAny.Text = "Pomoc";
            this.helpButtonSpecAny.UniqueName = "E2B87A3AD0544D45658E7EE79D7FF6F4";
            this.helpButtonSpecAny.Click += new System.EventHandler(this.kryptonRibbonGroupButton4_Click);
            // 
            // remoteHelpSpecAny
            // 
            this.remoteHelpSpecAny.Text = "Zdalna pomoc";
            this.remoteHelpSpecAny.UniqueName = "83AB7E5DC7794702938A8FDDAC2F6762";
            this.remoteHelpSpecAny.Click += new System.EventHandler(this.remoteHelpSpecAny_Click);
            // 
            // settingsButtonSpecAny
            // 
            this.settingsButtonSpecAny.Text = "Ustawienia";
            this.settingsButtonSpecAny.UniqueName = "0FB055FA77ED4EDC1AAA98B83F68DEB9";
            this.settingsButtonSpecAny.Click += new System.EventHandler(this.settingsRibbonBtn_Click);
            // 
            // kryptonRibbonTab1
            // 
            this.kryptonRibbonTab1.Groups.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup[] {
            this.kryptonRibbonGroup1,
            this.declarationsRibbonGroup,
            this.visitsRibbonGroup,
            this.searchPatientGroup,
            this.patientTermsGroup,
            this.termaGroup,
            this.patientEditRibbonGroup,
            this.medicalDataRibbonGroup,
            this.visitEditRibbonGroup,
            this.kryptonRibbonGroup2,
            this.saveVisitGroup,
            this.savePatientData});
            this.kryptonRibbonTab1.Text = "Gabinet";            
            // 
            // kryptonRibbonGroup1
            // 
            this.kryptonRibbonGroup1.AllowCollapsed = false;
            this.kryptonRibbonGroup1.DialogBoxLauncher = false;
            this.kryptonRibbonGroup1.Image = null;
            this.kryptonRibbonGroup1.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupContainer[] {
            this.kryptonRibbonGroupTriple3,
            this.kryptonRibbonGroupSeparator1,
            this.kryptonRibbonGroupTriple4,
            this.kryptonRibbonGroupTriple10,
            this.kryptonRibbonGroupSeparator2,
            this.kryptonRibbonGroupTriple29});
            this.kryptonRibbonGroup1.TextLine1 = "Gabinet";                     
            
            // kryptonRibbonGroupTriple3
            //             
            this.kryptonRibbonGroupTriple3.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.leftPanelBtn});
            this.kryptonRibbonGroupTriple3.MinimumSize = ComponentFactory.Krypton.Ribbon.GroupItemSize.Large;
            //             
            // leftPanelBtn
            //             
            this.leftPanelBtn.ImageLarge = null;
            this.leftPanelBtn.ImageSmall = null;
            this.leftPanelBtn.TextLine1 = "Panel";
            this.leftPanelBtn.TextLine2 = "boczny";
            this.leftPanelBtn.ToolTipBody = @"Ukrywa lub pokazuje panel boczny: podgląd podstawowych danych pacjenta, 
wizyty umówione na dziś oraz szybkie dodawanie nowego pacjenta
Skrót: Ctrl+Shift+B";
            this.leftPanelBtn.ToolTipTitle = "Panel boczny";
            this.leftPanelBtn.Click += new System.EventHandler(this.leftPanelBtn_Click);
            
            // kryptonRibbonGroupTriple4
            //             
            this.kryptonRibbonGroupTriple4.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.patientsRibbonGroupButton,
            this.visitsRibbonGroupButton,
            this.scheduleRibbonGroupButton});
            this.kryptonRibbonGroupTriple4.MinimumSize = ComponentFactory.Krypton.Ribbon.GroupItemSize.Large;
            //             
            // patientsRibbonGroupButton
            //             
            this.patientsRibbonGroupButton.ImageLarge = null;
            this.patientsRibbonGroupButton.ImageSmall = null;
            this.patientsRibbonGroupButton.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.P;
            this.patientsRibbonGroupButton.TextLine1 = "Pacjenci";
            this.patientsRibbonGroupButton.ToolTipBody = @"Wyszukiwanie pacjentów: proste i zaawansowane.
Skrót: Ctrl+Shift+P";
            this.patientsRibbonGroupButton.ToolTipTitle = "Wyszukiwarka pacjentów";
            this.patientsRibbonGroupButton.Click += new System.EventHandler(this.patientsRibbonGroupButton_Click);
            //             
            // visitsRibbonGroupButton
            //             
            this.visitsRibbonGroupButton.ImageLarge = null;
            this.visitsRibbonGroupButton.ImageSmall = null;
            this.visitsRibbonGroupButton.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.W;
            this.visitsRibbonGroupButton.TextLine1 = "Wizyty";
            this.visitsRibbonGroupButton.ToolTipBody = @"Wyszukiwanie wizyt do edycji, zamykania, wydruku dokumentacji, 
książka przyjęć.
Skrót: Ctrl+Shift+W";
            this.visitsRibbonGroupButton.ToolTipTitle = "Lista wizyt";
            this.visitsRibbonGroupButton.Click += new System.EventHandler(this.visitsRibbonGroupButton_Click);
            //             
            // scheduleRibbonGroupButton
            //             
            this.scheduleRibbonGroupButton.ButtonType = ComponentFactory.Krypton.Ribbon.GroupButtonType.Split;
            this.scheduleRibbonGroupButton.ImageLarge = null;
            this.scheduleRibbonGroupButton.ImageSmall = null;
            this.scheduleRibbonGroupButton.KryptonContextMenu = this.termsContextMenu;
            this.scheduleRibbonGroupButton.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.T;
            this.scheduleRibbonGroupButton.TextLine1 = "Terminarz";
            this.scheduleRibbonGroupButton.ToolTipBody = @"Umawianie pacjentów na wizyty, przeglądanie i edycja terminów wizyt.
Skrót: Ctrl+Shift+T";
            this.scheduleRibbonGroupButton.ToolTipTitle = "Terminarz";
            this.scheduleRibbonGroupButton.Click += new System.EventHandler(this.scheduleRibbonGroupButton_Click_1);
            
            // termsContextMenu
            // 
            this.termsContextMenu.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItems20});
            //             
            // kryptonContextMenuItems20
            //             
            this.kryptonContextMenuItems20.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItem54,
            this.kryptonContextMenuItem55});
            this.kryptonContextMenuItems20.StandardStyle = false;
            // 
            // kryptonContextMenuItem54
            // 
            this.kryptonContextMenuItem54.ExtraText = @"Przechodzi do panelu zaawansowanego terminarza
z podglądem umówionych wizyt wszystkich lekarzy.
";
            this.kryptonContextMenuItem54.Text = "Pokaż terminarz";
            this.kryptonContextMenuItem54.Click += new System.EventHandler(this.scheduleRibbonGroupButton_Click_1);
            // 
            // kryptonContextMenuItem55
            // 
            this.kryptonContextMenuItem55.ExtraText = "Pokaż panel umówionych wizyt pojedynczego pacjenta.";
            this.kryptonContextMenuItem55.Text = "Pokaż umówione wizyty";
            this.kryptonContextMenuItem55.Click += new System.EventHandler(this.scheduleRibbonGroupButton_Click);
            // 
            // kryptonRibbonGroupTriple10
            // 
            this.kryptonRibbonGroupTriple10.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.declarationsRibbonGroupButton,
            this.kryptonRibbonGroupButton46});
            this.kryptonRibbonGroupTriple10.MinimumSize = ComponentFactory.Krypton.Ribbon.GroupItemSize.Large;
            // 
            // declarationsRibbonGroupButton
            // 
            this.declarationsRibbonGroupButton.ImageLarge = null;
            this.declarationsRibbonGroupButton.ImageSmall = null;
            this.declarationsRibbonGroupButton.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.D;
            this.declarationsRibbonGroupButton.TextLine1 = "Deklaracje";
            this.declarationsRibbonGroupButton.ToolTipBody = @"Wprowadzanie, edycja, wydruk i wycofywanie deklaracji POZ 
Ctrl+Shift+D";
            this.declarationsRibbonGroupButton.ToolTipTitle = "Deklaracje POZ";
            this.declarationsRibbonGroupButton.Click += new System.EventHandler(this.declarationsRibbonGroupButton_Click);
            // 
            // kryptonRibbonGroupButton46
            // 
            this.kryptonRibbonGroupButton46.ImageLarge = null;
            this.kryptonRibbonGroupButton46.ImageSmall = null;
            this.kryptonRibbonGroupButton46.TextLine1 = "Dr Prirador";
            this.kryptonRibbonGroupButton46.Click += new System.EventHandler(this.kryptonRibbonGroupButton46_Click);
            // 
            // kryptonRibbonGroupTriple29
            // 
            this.kryptonRibbonGroupTriple29.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.configurationRibbonBtn,
            this.nfzConfigurationRibbonGroupButton});
            this.kryptonRibbonGroupTriple29.MinimumSize = ComponentFactory.Krypton.Ribbon.GroupItemSize.Large;
            // 
            // configurationRibbonBtn
            // 
            this.configurationRibbonBtn.ButtonType = ComponentFactory.Krypton.Ribbon.GroupButtonType.DropDown;
            this.configurationRibbonBtn.ImageLarge = null;
            this.configurationRibbonBtn.ImageSmall = null;
            this.configurationRibbonBtn.KryptonContextMenu = this.configurationContextMenu;
            this.configurationRibbonBtn.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.K;
            this.configurationRibbonBtn.TextLine1 = "Konfiguracja";
            this.configurationRibbonBtn.ToolTipBody = @"Personalizacja, moje dane, administrowanie gabinetem
Ctrl+Shift+K";
            this.configurationRibbonBtn.ToolTipTitle = "Konfiguracja gabinetu";
            // 
            // configurationContextMenu
            // 
            this.configurationContextMenu.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItems1});
            // 
            // kryptonContextMenuItems1
            // 
            this.kryptonContextMenuItems1.ImageColumn = false;
            this.kryptonContextMenuItems1.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItem3,
            this.kryptonContextMenuItem4,
            this.kryptonContextMenuItem79,
            this.kryptonContextMenuItem2,
            this.kryptonContextMenuItem5,
            this.visitSchemasContextMenuItem,
            this.kryptonContextMenuItem28,
            this.kryptonContextMenuItem10,
            this.kryptonContextMenuItem29,
            this.adminToolsContextMenuItem,
            this.cashPrinterContextMenuItem,
            this.permissionContextMenuItem});
            this.kryptonContextMenuItems1.StandardStyle = false;
            // 
            // kryptonContextMenuItem3
            // 
            this.kryptonContextMenuItem3.ExtraText = @"Twórz i edytuj własne szablony 
korzystając z zestawu predefiniowanych pól.";
            this.kryptonContextMenuItem3.Text = "Szablony";
            this.kryptonContextMenuItem3.Click += new System.EventHandler(this.templatesRibbonGroupButton_Click);
            // 
            // kryptonContextMenuItem4
            // 
            this.kryptonContextMenuItem4.ExtraText = "Edytuj ustawienia drukowania druków i recept";
            this.kryptonContextMenuItem4.Text = "Profile wydruków";
            this.kryptonContextMenuItem4.Click += new System.EventHandler(this.kryptonRibbonGroupButton11_Click);
            // 
            // kryptonContextMenuItem79
            // 
            this.kryptonContextMenuItem79.ExtraText = "Konfiguruj powiadomienia oraz terminarz online";
            this.kryptonContextMenuItem79.Text = "Usługi online";
            this.kryptonContextMenuItem79.Click += new System.EventHandler(this.kryptonContextMenuItem79_Click);
            // 
            // kryptonContextMenuItem2
            // 
            this.kryptonContextMenuItem2.ExtraText = @"Edytuj listę usług dostępnych przy
wystawianiu faktur podczas wizyty";
            this.kryptonContextMenuItem2.Text = "Usługi";
            this.kryptonContextMenuItem2.Click += new System.EventHandler(this.kryptonContextMenuItem2_Click);
            // 
            // kryptonContextMenuItem5
            // 
            this.kryptonContextMenuItem5.ExtraText = "Edytuj zbiory badań";
            this.kryptonContextMenuItem5.Text = "Zbiory badań";
            this.kryptonContextMenuItem5.Click += new System.EventHandler(this.kryptonContextMenuItem5_Click);
            //             
            // visitSchemasContextMenuItem
            //             
            this.visitSchemasContextMenuItem.ExtraText = @"Edytuj rozmieszczenie elementów 
podczas wprowadzania wizyty.";
            this.visitSchemasContextMenuItem.Text = "Szablony wizyt";
            this.visitSchemasContextMenuItem.Click += new System.EventHandler(this.visitSchemasRibbonGroupButton_Click);
            // 
            // kryptonContextMenuItem28
            // 
            this.kryptonContextMenuItem28.ExtraText = @"Edytuj swoje dane osobowe,
godziny przyjęć, numery recept.";
            this.kryptonContextMenuItem28.Text = "Moje dane";
            this.kryptonContextMenuItem28.Click += new System.EventHandler(this.kryptonContextMenuItem28_Click);
            // 
            // kryptonContextMenuItem10
            // 
            this.kryptonContextMenuItem10.ExtraText = @"Przeglądaj i edytuj personel
zatrudniony w placówce.";
            this.kryptonContextMenuItem10.Text = "Personel";
            this.kryptonContextMenuItem10.Click += new System.EventHandler(this.kryptonContextMenuItem10_Click);
            // 
            // kryptonContextMenuItem29
            // 
            this.kryptonContextMenuItem29.ExtraText = "Edytuj strukturę organizacyjną placówki.";
            this.kryptonContextMenuItem29.Text = "Struktura organizacyjna";
            this.kryptonContextMenuItem29.Click += new System.EventHandler(this.kryptonContextMenuItem29_Click);
            // 
            // adminToolsContextMenuItem
            // 
            this.adminToolsContextMenuItem.ExtraText = @"Zarządzaj kopiami zapasowymi
i globalnymi ustawieniami gabinetu";
            this.adminToolsContextMenuItem.Text = "Narzędzia administratora";
            this.adminToolsContextMenuItem.Click += new System.EventHandler(this.adminToolsContextMenuItem_Click);
            // 
            // cashPrinterContextMenuItem
            // 
            this.cashPrinterContextMenuItem.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItems24});
            this.cashPrinterContextMenuItem.Text = "Drukarki fiskalne";
            // 
            // kryptonContextMenuItems24
            // 
            this.kryptonContextMenuItems24.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.cashRegisterConfMenuItem76,
            this.cashRegPrintDayContextMenuItem77,
            this.cashRegPrintMonthContextMenuItem78});
            // 
            // cashRegisterConfMenuItem76
            // 
            this.cashRegisterConfMenuItem76.Text = "Konfiguracja";
            this.cashRegisterConfMenuItem76.Click += new System.EventHandler(this.cashRegisterConfMenuItem76_Click);
            // 
            // cashRegPrintDayContextMenuItem77
            // 
            this.cashRegPrintDayContextMenuItem77.Text = "Drukuj raport dobowy";
            this.cashRegPrintDayContextMenuItem77.Click += new System.EventHandler(this.cashRegPrintDayContextMenuItem77_Click);
            // 
            // cashRegPrintMonthContextMenuItem78
            // 
            this.cashRegPrintMonthContextMenuItem78.Text = "Drukuj raport miesięczny";
            this.cashRegPrintMonthContextMenuItem78.Click += new System.EventHandler(this.cashRegPrintMonthContextMenuItem78_Click);
            // 
            // permissionContextMenuItem
            // 
            this.permissionContextMenuItem.ExtraText = @"Edytuj uprawnienia poszczególnych
typów pracowników.";
            this.permissionContextMenuItem.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItems2});
            this.permissionContextMenuItem.SplitSubMenu = true;
            this.permissionContextMenuItem.Text = "Uprawnienia ról";
            this.permissionContextMenuItem.Click += new System.EventHandler(this.rolesAccessRibbonGroupButton_Click);
            // 
            // kryptonContextMenuItems2
            // 
            this.kryptonContextMenuItems2.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItem6,
            this.kryptonContextMenuItem7,
            this.kryptonContextMenuItem8,
            this.kryptonContextMenuItem9});
            // 
            // kryptonContextMenuItem6
            // 
            this.kryptonContextMenuItem6.Text = "Rola lekarz";
            this.kryptonContextMenuItem6.Click += new System.EventHandler(this.editDoctorAccessToolStripMenuItem_Click);
            // 
            // kryptonContextMenuItem7
            // 
            this.kryptonContextMenuItem7.Text = "Rola pielęgniarka";
            this.kryptonContextMenuItem7.Click += new System.EventHandler(this.editNurseAccessToolStripMenuItem_Click);
            // 
            // kryptonContextMenuItem8
            // 
            this.kryptonContextMenuItem8.Text = "Rola recepcjonistka";
            this.kryptonContextMenuItem8.Click += new System.EventHandler(this.editRecAccessToolStripMenuItem_Click);
            // 
            // kryptonContextMenuItem9
            // 
            this.kryptonContextMenuItem9.Text = "Rola administrator";
            this.kryptonContextMenuItem9.Click += new System.EventHandler(this.editAdminAccessToolStripMenuItem_Click);
            // 
            // nfzConfigurationRibbonGroupButton
            // 
            this.nfzConfigurationRibbonGroupButton.ButtonType = ComponentFactory.Krypton.Ribbon.GroupButtonType.DropDown;
            this.nfzConfigurationRibbonGroupButton.ImageLarge = null;
            this.nfzConfigurationRibbonGroupButton.ImageSmall = null;
            this.nfzConfigurationRibbonGroupButton.KryptonContextMenu = this.nfzConfigurationContextMenu;
            this.nfzConfigurationRibbonGroupButton.TextLine1 = "Sprawozdania";
            this.nfzConfigurationRibbonGroupButton.TextLine2 = "NFZ";
            this.nfzConfigurationRibbonGroupButton.DropDown += new System.EventHandler<ComponentFactory.Krypton.Toolkit.ContextMenuArgs>(this.nfzConfigurationRibbonGroupButton_DropDown);
            // 
            // nfzConfigurationContextMenu
            // 
            this.nfzConfigurationContextMenu.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItems22});
            // 
            // kryptonContextMenuItems22
            // 
            this.kryptonContextMenuItems22.ImageColumn = false;
            this.kryptonContextMenuItems22.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItem61,
            this.nfzMessagesContextMenuItem,
            this.nfzSettingsOtherStructureContextMenuItem,
            this.kryptonContextMenuItem59,
            this.kryptonContextMenuItem80,
            this.kryptonContextMenuItem63,
            this.kryptonContextMenuItem65,
            this.kryptonContextMenuItem66,
            this.kryptonContextMenuItem67});
            this.kryptonContextMenuItems22.StandardStyle = false;
            // 
            // kryptonContextMenuItem61
            // 
            this.kryptonContextMenuItem61.ExtraText = "Umowy";
            this.kryptonContextMenuItem61.Text = "Umowy";
            this.kryptonContextMenuItem61.Click += new System.EventHandler(this.kryptonContextMenuItem60_Click);
            // 
            // nfzMessagesContextMenuItem
            // 
            this.nfzMessagesContextMenuItem.ExtraText = "Generuj sprawozdania, odbierz wiadomości z nfz, itp.";
            this.nfzMessagesContextMenuItem.Text = "Sprawozdania";
            this.nfzMessagesContextMenuItem.Click += new System.EventHandler(this.nfzMessagesContextMenuItem_Click);
            // 
            // nfzSettingsOtherStructureContextMenuItem
            // 
            this.nfzSettingsOtherStructureContextMenuItem.Text = "Instytucje obce";
            this.nfzSettingsOtherStructureContextMenuItem.Click += new System.EventHandler(this.nfzSettingsOtherStructureContextMenuItem_Click);
            // 
            // kryptonContextMenuItem59
            // 
            this.kryptonContextMenuItem59.ExtraText = "Konfiguracja komunikacji z NFZ";
            this.kryptonContextMenuItem59.Text = "Konfiguracja";
            this.kryptonContextMenuItem59.Click += new System.EventHandler(this.kryptonContextMenuItem59_Click);
            // 
            // kryptonContextMenuItem80
            // 
            this.kryptonContextMenuItem80.ExtraText = "Podgląd oraz raportowanie kolejek oczekujących NFZ";
            this.kryptonContextMenuItem80.Image = ((System.Drawing.Image)(resources.GetObject("kryptonContextMenuItem80.Image")));
            this.kryptonContextMenuItem80.Text = "Kolejki oczekujących";
            this.kryptonContextMenuItem80.Click += new System.EventHandler(this.kryptonContextMenuItem80_Click);
            // 
            // kryptonContextMenuItem63
            // 
            this.kryptonContextMenuItem63.ExtraText = @"Edytuj rozmieszczenie elementów 
podczas wprowadzania wizyty.";
            this.kryptonContextMenuItem63.Text = "Szablony wizyt";
            this.kryptonContextMenuItem63.Visible = false;
            // 
            // kryptonContextMenuItem65
            // 
            this.kryptonContextMenuItem65.ExtraText = @"Przeglądaj i edytuj personel
zatrudniony w placówce.";
            this.kryptonContextMenuItem65.Text = "Personel";
            this.kryptonContextMenuItem65.Visible = false;
            // 
            // kryptonContextMenuItem66
            // 
            this.kryptonContextMenuItem66.ExtraText = "Edytuj strukturę organizacyjną placówki.";
            this.kryptonContextMenuItem66.Text = "Struktura organizacyjna";
            this.kryptonContextMenuItem66.Visible = false;
            // 
            // kryptonContextMenuItem67
            // 
            this.kryptonContextMenuItem67.ExtraText = @"Zarządzaj kopiami zapasowymi
i globalnymi ustawieniami gabinetu";
            this.kryptonContextMenuItem67.Text = "Narzędzia administratora";
            this.kryptonContextMenuItem67.Visible = false;
            // 
            // declarationsRibbonGroup
            // 
            this.declarationsRibbonGroup.DialogBoxLauncher = false;
            this.declarationsRibbonGroup.Image = null;
            this.declarationsRibbonGroup.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupContainer[] {
            this.kryptonRibbonGroupTriple30,
            this.kryptonRibbonGroupTriple31});
            this.declarationsRibbonGroup.TextLine1 = "Deklaracje";
            // 
            // kryptonRibbonGroupTriple30
            // 
            this.kryptonRibbonGroupTriple30.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.kryptonRibbonGroupButton9,
            this.kryptonRibbonGroupButton14,
            this.kryptonRibbonGroupButton19});
            // 
            // kryptonRibbonGroupButton9
            // 
            this.kryptonRibbonGroupButton9.ImageLarge = null;
            this.kryptonRibbonGroupButton9.ImageSmall = null;
            this.kryptonRibbonGroupButton9.TextLine1 = "Dodaj";
            this.kryptonRibbonGroupButton9.ToolTipBody = "Dodawanie nowej deklaracji dla pacjenta";
            this.kryptonRibbonGroupButton9.ToolTipTitle = "Dodaj deklarację";
            this.kryptonRibbonGroupButton9.Click += new System.EventHandler(this.kryptonRibbonGroupButton9_Click_1);
            // 
            // kryptonRibbonGroupButton14
            // 
            this.kryptonRibbonGroupButton14.ImageLarge = null;
            this.kryptonRibbonGroupButton14.ImageSmall = null;
            this.kryptonRibbonGroupButton14.TextLine1 = "Edytuj";
            this.kryptonRibbonGroupButton14.ToolTipBody = "Edycja zaznaczonej deklaracji ";
            this.kryptonRibbonGroupButton14.ToolTipTitle = "Edytuj deklarację";
            this.kryptonRibbonGroupButton14.Click += new System.EventHandler(this.kryptonRibbonGroupButton14_Click_2);
            // 
            // kryptonRibbonGroupButton19
            // 
            this.kryptonRibbonGroupButton19.ImageLarge = null;
            this.kryptonRibbonGroupButton19.ImageSmall = null;
            this.kryptonRibbonGroupButton19.TextLine1 = "Usuń";
            this.kryptonRibbonGroupButton19.ToolTipBody = "Usuwanie zaznaczonej deklaracji ";
            this.kryptonRibbonGroupButton19.ToolTipTitle = "Usuń deklarację";
            this.kryptonRibbonGroupButton19.Click += new System.EventHandler(this.kryptonRibbonGroupButton19_Click_1);
            // 
            // kryptonRibbonGroupTriple31
            // 
            this.kryptonRibbonGroupTriple31.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.kryptonRibbonGroupButton42,
            this.kryptonRibbonGroupButton43});
            // 
            // kryptonRibbonGroupButton42
            // 
            this.kryptonRibbonGroupButton42.ImageLarge = null;
            this.kryptonRibbonGroupButton42.ImageSmall = null;
            this.kryptonRibbonGroupButton42.TextLine1 = "Wycofaj";
            this.kryptonRibbonGroupButton42.ToolTipBody = "Wycofywanie zaznaczonej deklaracji ";
            this.kryptonRibbonGroupButton42.ToolTipTitle = "Wycofaj deklarację";
            this.kryptonRibbonGroupButton42.Click += new System.EventHandler(this.kryptonRibbonGroupButton42_Click);
            // 
            // kryptonRibbonGroupButton43
            // 
            this.kryptonRibbonGroupButton43.ImageLarge = null;
            this.kryptonRibbonGroupButton43.ImageSmall = null;
            this.kryptonRibbonGroupButton43.TextLine1 = "Drukuj";
            this.kryptonRibbonGroupButton43.ToolTipBody = @"Drukowanie zaznaczonej deklaracji na 
oryginalnym formularzu do podpisu ";
            this.kryptonRibbonGroupButton43.ToolTipTitle = "Drukuj deklarację";
            this.kryptonRibbonGroupButton43.Click += new System.EventHandler(this.kryptonRibbonGroupButton43_Click);
            // 
            // visitsRibbonGroup
            // 
            this.visitsRibbonGroup.DialogBoxLauncher = false;
            this.visitsRibbonGroup.Image = null;
            this.visitsRibbonGroup.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupContainer[] {
            this.kryptonRibbonGroupTriple18,
            this.kryptonRibbonGroupTriple15,
            this.kryptonRibbonGroupTriple19,
            this.kryptonRibbonGroupTriple12});
            this.visitsRibbonGroup.TextLine1 = "Wizyty";
            this.visitsRibbonGroup.Visible = false;
            // 
            // kryptonRibbonGroupTriple18
            // 
            this.kryptonRibbonGroupTriple18.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.editVisitRibbonBtn,
            this.closeVisitRibbonBtn,
            this.unlockVisitRibbonButton1});
            // 
            // editVisitRibbonBtn
            // 
            this.editVisitRibbonBtn.ImageLarge = null;
            this.editVisitRibbonBtn.ImageSmall = null;
            this.editVisitRibbonBtn.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.E;
            this.editVisitRibbonBtn.TextLine1 = "Edytuj";
            this.editVisitRibbonBtn.TextLine2 = "wizytę";
            this.editVisitRibbonBtn.ToolTipBody = @"Otwieranie zaznaczonej wizyty do powtórnej edycji
Ctrl+Shift+E";
            this.editVisitRibbonBtn.ToolTipTitle = "Edycja wizyty";
            this.editVisitRibbonBtn.Click += new System.EventHandler(this.editVisitRibbonBtn_Click);
            // 
            // closeVisitRibbonBtn
            // 
            this.closeVisitRibbonBtn.ImageLarge = null;
            this.closeVisitRibbonBtn.ImageSmall = null;
            this.closeVisitRibbonBtn.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Z;
            this.closeVisitRibbonBtn.TextLine1 = "Zamknij";
            this.closeVisitRibbonBtn.TextLine2 = "wizytę";
            this.closeVisitRibbonBtn.ToolTipBody = @"Zamyka zaznaczoną wizytę w sposób nieodwracalny
Skrót: Ctrl+Shift+Z";
            this.closeVisitRibbonBtn.ToolTipTitle = "Zamknij wizytę";
            this.closeVisitRibbonBtn.Click += new System.EventHandler(this.closeVisitRibbonBtn_Click);
            // 
            // unlockVisitRibbonButton1
            // 
            this.unlockVisitRibbonButton1.ImageLarge = null;
            this.unlockVisitRibbonButton1.ImageSmall = null;
            this.unlockVisitRibbonButton1.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.U;
            this.unlockVisitRibbonButton1.TextLine1 = "Otwórz";
            this.unlockVisitRibbonButton1.TextLine2 = "wizytę";
            this.unlockVisitRibbonButton1.ToolTipBody = @"Umożliwia otwarcie zamkniętych wizyt
(opcja dostępna tylko dla zamkniętych wizyt)
Skrót: Ctrl+Shift+U";
            this.unlockVisitRibbonButton1.ToolTipTitle = "Otwórz zamknięte wizyty";
            this.unlockVisitRibbonButton1.Click += new System.EventHandler(this.unlockVisitRibbonButton1_Click);
            // 
            // kryptonRibbonGroupTriple15
            // 
            this.kryptonRibbonGroupTriple15.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.addVisitNoteRibbonButton});
            // 
            // addVisitNoteRibbonButton
            // 
            this.addVisitNoteRibbonButton.ImageLarge = null;
            this.addVisitNoteRibbonButton.ImageSmall = null;
            this.addVisitNoteRibbonButton.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.N;
            this.addVisitNoteRibbonButton.TextLine1 = "Dodaj";
            this.addVisitNoteRibbonButton.TextLine2 = "notatkę";
            this.addVisitNoteRibbonButton.ToolTipBody = "Umożliwia dodanie notatki do zaznaczonej wizyty ";
            this.addVisitNoteRibbonButton.ToolTipTitle = "Dodaj notatkę do wizyty";
            this.addVisitNoteRibbonButton.Click += new System.EventHandler(this.addVisitNoteRibbonButton_Click);
            // 
            // kryptonRibbonGroupTriple19
            // 
            this.kryptonRibbonGroupTriple19.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.kryptonRibbonGroupButton39,
            this.showVisitPrintsRibbonBtn,
            this.kryptonRibbonGroupButton33});
            // 
            // kryptonRibbonGroupButton39
            // 
            this.kryptonRibbonGroupButton39.ImageLarge = null;
            this.kryptonRibbonGroupButton39.ImageSmall = null;
            this.kryptonRibbonGroupButton39.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.P;
            this.kryptonRibbonGroupButton39.TextLine1 = "Drukuj";
            this.kryptonRibbonGroupButton39.TextLine2 = "dokumentację";
            this.kryptonRibbonGroupButton39.ToolTipBody = @"Drukowanie dokumentacji medycznej dla zaznaczonych wizyt
Skrót: Ctrl+Shift+L";
            this.kryptonRibbonGroupButton39.ToolTipTitle = "Wydruk dokumentacji medycznej";
            this.kryptonRibbonGroupButton39.Click += new System.EventHandler(this.kryptonRibbonGroupButton30_Click_1);
            // 
            // showVisitPrintsRibbonBtn
            // 
            this.showVisitPrintsRibbonBtn.ImageLarge = null;
            this.showVisitPrintsRibbonBtn.ImageSmall = null;
            this.showVisitPrintsRibbonBtn.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Y;
            this.showVisitPrintsRibbonBtn.TextLine1 = "Wydruki";
            this.showVisitPrintsRibbonBtn.TextLine2 = "z wizyty";
            this.showVisitPrintsRibbonBtn.ToolTipBody = @"Wyświetlanie listy wydruków wygenerowanych podczas 
wybranej wizyty z możliwością ich wydruku
Skrót: Ctrl+Shift+Y";
            this.showVisitPrintsRibbonBtn.ToolTipTitle = "Pokaż wydruki z wizyty";
            this.showVisitPrintsRibbonBtn.Click += new System.EventHandler(this.showVisitPrintsRibbonBtn_Click);
            // 
            // kryptonRibbonGroupButton33
            // 
            this.kryptonRibbonGroupButton33.ImageLarge = null;
            this.kryptonRibbonGroupButton33.ImageSmall = null;
            this.kryptonRibbonGroupButton33.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.S;
            this.kryptonRibbonGroupButton33.TextLine1 = "Księga";
            this.kryptonRibbonGroupButton33.TextLine2 = "przyjęć";
            this.kryptonRibbonGroupButton33.ToolTipBody = @"Generowanie i drukowanie księgi przyjęć dla 
wybranej komórki organizacyjnej dla dowolnie
wybranego przedziału czasu
Skrót: Ctrl+Shift+S";
            this.kryptonRibbonGroupButton33.ToolTipTitle = "Księga przyjęć";
            this.kryptonRibbonGroupButton33.Click += new System.EventHandler(this.kryptonRibbonGroupButton33_Click);
            // 
            // kryptonRibbonGroupTriple12
            // 
            this.kryptonRibbonGroupTriple12.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.kryptonRibbonGroupButton48});
            // 
            // kryptonRibbonGroupButton48
            // 
            this.kryptonRibbonGroupButton48.ImageLarge = null;
            this.kryptonRibbonGroupButton48.ImageSmall = null;
            this.kryptonRibbonGroupButton48.TextLine1 = "Notatki ";
            this.kryptonRibbonGroupButton48.TextLine2 = "głosowe";
            this.kryptonRibbonGroupButton48.Click += new System.EventHandler(this.kryptonRibbonGroupButton48_Click);
            // 
            // searchPatientGroup
            // 
            this.searchPatientGroup.DialogBoxLauncher = false;
            this.searchPatientGroup.Image = null;
            this.searchPatientGroup.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupContainer[] {
            this.kryptonRibbonGroupTriple21,
            this.kryptonRibbonGroupSeparator8,
            this.kryptonRibbonGroupTriple20,
            this.kryptonRibbonGroupTriple5,
            this.kryptonRibbonGroupTriple27});
            this.searchPatientGroup.TextLine1 = "Pacjent";
            this.searchPatientGroup.DialogBoxLauncherClick += new System.EventHandler(this.searchPatientGroup_DialogBoxLauncherClick);
            // 
            // kryptonRibbonGroupTriple21
            // 
            this.kryptonRibbonGroupTriple21.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.kryptonRibbonGroupButton12,
            this.kryptonRibbonGroupButton34});
            this.kryptonRibbonGroupTriple21.MinimumSize = ComponentFactory.Krypton.Ribbon.GroupItemSize.Large;
            // 
            // kryptonRibbonGroupButton12
            // 
            this.kryptonRibbonGroupButton12.ImageLarge = null;
            this.kryptonRibbonGroupButton12.ImageSmall = null;
            this.kryptonRibbonGroupButton12.TextLine1 = "Dane";
            this.kryptonRibbonGroupButton12.TextLine2 = "pacjenta";
            this.kryptonRibbonGroupButton12.ToolTipBody = "Przeglądanie i edycja danych pacjenta";
            this.kryptonRibbonGroupButton12.ToolTipTitle = "Otwórz dane pacjenta";
            this.kryptonRibbonGroupButton12.Click += new System.EventHandler(this.kryptonRibbonGroupButton8_Click);
            // 
            // kryptonRibbonGroupButton34
            // 
            this.kryptonRibbonGroupButton34.ImageLarge = null;
            this.kryptonRibbonGroupButton34.ImageSmall = null;
            this.kryptonRibbonGroupButton34.TextLine1 = "Nowy";
            this.kryptonRibbonGroupButton34.TextLine2 = "pacjent";
            this.kryptonRibbonGroupButton34.ToolTipBody = "Dodawanie do bazy nowego pacjenta wraz z jego pełnymi danymi";
            this.kryptonRibbonGroupButton34.ToolTipTitle = "Dodaj nowego pacjenta";
            this.kryptonRibbonGroupButton34.Click += new System.EventHandler(this.newPatientRibbonGroupButton_Click);
            // 
            // kryptonRibbonGroupTriple20
            // 
            this.kryptonRibbonGroupTriple20.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.patientMedicalRibbonGroupButton,
            this.fastRecipeRibbonButton,
            this.repeatMedsRibbonButton});
            this.kryptonRibbonGroupTriple20.MinimumSize = ComponentFactory.Krypton.Ribbon.GroupItemSize.Large;
            // 
            // patientMedicalRibbonGroupButton
            // 
            this.patientMedicalRibbonGroupButton.ButtonType = ComponentFactory.Krypton.Ribbon.GroupButtonType.Split;
            this.patientMedicalRibbonGroupButton.ImageLarge = null;
            this.patientMedicalRibbonGroupButton.ImageSmall = null;
            this.patientMedicalRibbonGroupButton.KryptonContextMenu = this.cmVisitSchemes;
            this.patientMedicalRibbonGroupButton.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.R;
            this.patientMedicalRibbonGroupButton.TextLine1 = "Wizyta";
            this.patientMedicalRibbonGroupButton.TextLine2 = "teraz";
            this.patientMedicalRibbonGroupButton.ToolTipBody = @"Rozpoczęcie wizyty dla zaznaczonego pacjenta 
bez wcześniejszej rejestracji";
            this.patientMedicalRibbonGroupButton.ToolTipTitle = "Rozpocznij wizytę teraz";
            this.patientMedicalRibbonGroupButton.Click += new System.EventHandler(this.patientVisitNowRibbonGroupButton_Click);
            // 
            // cmVisitSchemes
            // 
            this.cmVisitSchemes.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItems29});
            // 
            // fastRecipeRibbonButton
            // 
            this.fastRecipeRibbonButton.ImageLarge = null;
            this.fastRecipeRibbonButton.ImageSmall = null;
            this.fastRecipeRibbonButton.TextLine1 = "Szybka";
            this.fastRecipeRibbonButton.TextLine2 = "recepta";
            this.fastRecipeRibbonButton.ToolTipBody = @"Bezpośrednie otwieranie wyszukiwarki leków 
aby szybko wystawić receptę";
            this.fastRecipeRibbonButton.ToolTipTitle = "Wystaw szybką receptę";
            this.fastRecipeRibbonButton.Click += new System.EventHandler(this.fastRecipeRibbonButton_Click);
            // 
            // repeatMedsRibbonButton
            // 
            this.repeatMedsRibbonButton.ImageLarge = null;
            this.repeatMedsRibbonButton.ImageSmall = null;
            this.repeatMedsRibbonButton.TextLine1 = "Powtórz leki";
            this.repeatMedsRibbonButton.TextLine2 = "przewlekłe";
            this.repeatMedsRibbonButton.ToolTipBody = @"Automatyczne wystawianie recept z lekami 
stosowanymi przewlekle przez pacjenta ";
            this.repeatMedsRibbonButton.ToolTipTitle = "Powtórz leki stosowane przewlekle";
            this.repeatMedsRibbonButton.Click += new System.EventHandler(this.repeatMedsRibbonButton_Click);
            // 
            // kryptonRibbonGroupTriple5
            // 
            this.kryptonRibbonGroupTriple5.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.kryptonRibbonGroupButton6,
            this.kryptonRibbonGroupButton7,
            this.kryptonRibbonGroupButton5});
            // 
            // kryptonRibbonGroupButton6
            // 
            this.kryptonRibbonGroupButton6.ImageLarge = null;
            this.kryptonRibbonGroupButton6.ImageSmall = null;
            this.kryptonRibbonGroupButton6.TextLine1 = "Umów";
            this.kryptonRibbonGroupButton6.TextLine2 = "wizytę";
            this.kryptonRibbonGroupButton6.ToolTipBody = @"Umawianie wizyt dla wybranego pacjenta
 w dostępnych terminach";
            this.kryptonRibbonGroupButton6.ToolTipTitle = "Umów wizytę dla pacjenta";
            this.kryptonRibbonGroupButton6.Click += new System.EventHandler(this.kryptonRibbonGroupButton6_Click);
            // 
            // kryptonRibbonGroupButton7
            // 
            this.kryptonRibbonGroupButton7.ImageLarge = null;
            this.kryptonRibbonGroupButton7.ImageSmall = null;
            this.kryptonRibbonGroupButton7.TextLine1 = "Pokaż umówione";
            this.kryptonRibbonGroupButton7.TextLine2 = "wizyty";
            this.kryptonRibbonGroupButton7.ToolTipBody = @"Przeglądanie terminów umówionych wizyt 
pacjenta celem  ich zmiany lub usunięcia";
            this.kryptonRibbonGroupButton7.ToolTipTitle = "Pokaż terminy umówionych wizyt pacjenta";
            this.kryptonRibbonGroupButton7.Click += new System.EventHandler(this.kryptonRibbonGroupButton7_Click);
            // 
            // kryptonRibbonGroupButton5
            // 
            this.kryptonRibbonGroupButton5.ImageLarge = null;
            this.kryptonRibbonGroupButton5.ImageSmall = null;
            this.kryptonRibbonGroupButton5.TextLine1 = "Wprowadź ";
            this.kryptonRibbonGroupButton5.TextLine2 = "wyniki badań";
            this.kryptonRibbonGroupButton5.ToolTipBody = @"Wprowadzanie wyników zleconych wcześniej 
badań laboratoryjnych i obrazowych";
            this.kryptonRibbonGroupButton5.ToolTipTitle = "Wprowadź wyniki zleconych badań";
            this.kryptonRibbonGroupButton5.Click += new System.EventHandler(this.kryptonRibbonGroupButton5_Click);
            // 
            // kryptonRibbonGroupTriple27
            // 
            this.kryptonRibbonGroupTriple27.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.medicalDocumentationRibbonBtn,
            this.eksportPatientDataRibbonGroupButton44,
            this.importPatientDataRibbonGroupButton});
            // 
            // medicalDocumentationRibbonBtn
            // 
            this.medicalDocumentationRibbonBtn.ImageLarge = null;
            this.medicalDocumentationRibbonBtn.ImageSmall = null;
            this.medicalDocumentationRibbonBtn.TextLine1 = "Wydruk";
            this.medicalDocumentationRibbonBtn.TextLine2 = "dokumentacji";
            this.medicalDocumentationRibbonBtn.ToolTipBody = "Wydruk dokumentacji medycznej pacjenta w wybranym zakresie";
            this.medicalDocumentationRibbonBtn.ToolTipTitle = "Wydruk dokumentacji medycznej";
            this.medicalDocumentationRibbonBtn.Click += new System.EventHandler(this.patientMedicalRibbonGroupButton_Click);
            // 
            // eksportPatientDataRibbonGroupButton44
            // 
            this.eksportPatientDataRibbonGroupButton44.ImageLarge = null;
            this.eksportPatientDataRibbonGroupButton44.ImageSmall = null;
            this.eksportPatientDataRibbonGroupButton44.TextLine1 = "Eksport";
            this.eksportPatientDataRibbonGroupButton44.TextLine2 = "danych";
            this.eksportPatientDataRibbonGroupButton44.Click += new System.EventHandler(this.eksportPatientDataRibbonGroupButton44_Click);
            // 
            // importPatientDataRibbonGroupButton
            // 
            this.importPatientDataRibbonGroupButton.ImageLarge = null;
            this.importPatientDataRibbonGroupButton.ImageSmall = null;
            this.importPatientDataRibbonGroupButton.TextLine1 = "Import";
            this.importPatientDataRibbonGroupButton.TextLine2 = "danych";
            this.importPatientDataRibbonGroupButton.Click += new System.EventHandler(this.importPatientDataRibbonGroupButton_Click);
            // 
            // patientTermsGroup
            // 
            this.patientTermsGroup.DialogBoxLauncher = false;
            this.patientTermsGroup.Image = null;
            this.patientTermsGroup.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupContainer[] {
            this.kryptonRibbonGroupTriple23,
            this.kryptonRibbonGroupTriple1});
            this.patientTermsGroup.TextLine1 = "Umówione wizyty";
            this.patientTermsGroup.Visible = false;
            // 
            // kryptonRibbonGroupTriple23
            // 
            this.kryptonRibbonGroupTriple23.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.kryptonRibbonGroupButton30});
            // 
            // kryptonRibbonGroupButton30
            // 
            this.kryptonRibbonGroupButton30.ImageLarge = null;
            this.kryptonRibbonGroupButton30.ImageSmall = null;
            this.kryptonRibbonGroupButton30.TextLine1 = "Umów";
            this.kryptonRibbonGroupButton30.TextLine2 = "wizytę";
            this.kryptonRibbonGroupButton30.Click += new System.EventHandler(this.kryptonRibbonGroupButton1_Click);
            // 
            // kryptonRibbonGroupTriple1
            // 
            this.kryptonRibbonGroupTriple1.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.kryptonRibbonGroupButton1,
            this.kryptonRibbonGroupButton2,
            this.kryptonRibbonGroupButton3});
            // 
            // kryptonRibbonGroupButton1
            // 
            this.kryptonRibbonGroupButton1.ImageLarge = null;
            this.kryptonRibbonGroupButton1.ImageSmall = null;
            this.kryptonRibbonGroupButton1.TextLine1 = "Zmień datę";
            this.kryptonRibbonGroupButton1.TextLine2 = "wizyty";
            this.kryptonRibbonGroupButton1.Click += new System.EventHandler(this.kryptonRibbonGroupButton34_Click);
            // 
            // kryptonRibbonGroupButton2
            // 
            this.kryptonRibbonGroupButton2.ImageLarge = null;
            this.kryptonRibbonGroupButton2.ImageSmall = null;
            this.kryptonRibbonGroupButton2.TextLine1 = "Edytuj";
            this.kryptonRibbonGroupButton2.TextLine2 = "termin";
            this.kryptonRibbonGroupButton2.Click += new System.EventHandler(this.kryptonRibbonGroupButton2_Click);
            // 
            // kryptonRibbonGroupButton3
            // 
            this.kryptonRibbonGroupButton3.ImageLarge = null;
            this.kryptonRibbonGroupButton3.ImageSmall = null;
            this.kryptonRibbonGroupButton3.TextLine1 = "Zwolnij";
            this.kryptonRibbonGroupButton3.TextLine2 = "termin";
            this.kryptonRibbonGroupButton3.Click += new System.EventHandler(this.kryptonRibbonGroupButton3_Click);
            // 
            // termaGroup
            // 
            this.termaGroup.DialogBoxLauncher = false;
            this.termaGroup.Image = null;
            this.termaGroup.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupContainer[] {
            this.kryptonRibbonGroupTriple11,
            this.kryptonRibbonGroupSeparator6,
            this.kryptonRibbonGroupTriple16,
            this.kryptonRibbonGroupSeparator7,
            this.printTermsRibbonGroupTriple});
            this.termaGroup.TextLine1 = "Terminarz";
            this.termaGroup.Visible = false;
            // 
            // kryptonRibbonGroupTriple11
            // 
            this.kryptonRibbonGroupTriple11.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.kryptonRibbonGroupButton28,
            this.kryptonRibbonGroupButton29});
            // 
            // kryptonRibbonGroupButton28
            // 
            this.kryptonRibbonGroupButton28.ImageLarge = null;
            this.kryptonRibbonGroupButton28.ImageSmall = null;
            this.kryptonRibbonGroupButton28.TextLine1 = "Umów";
            this.kryptonRibbonGroupButton28.TextLine2 = "wizytę";
            this.kryptonRibbonGroupButton28.ToolTipBody = "Umawianie na wizytę w wybranym terminie do dowolnej poradni";
            this.kryptonRibbonGroupButton28.ToolTipTitle = "Umów wizytę";
            this.kryptonRibbonGroupButton28.Click += new System.EventHandler(this.kryptonRibbonGroupButton28_Click);
            // 
            // kryptonRibbonGroupButton29
            // 
            this.kryptonRibbonGroupButton29.ImageLarge = null;
            this.kryptonRibbonGroupButton29.ImageSmall = null;
            this.kryptonRibbonGroupButton29.TextLine1 = "Wizyta poza";
            this.kryptonRibbonGroupButton29.TextLine2 = "kolejką";
            this.kryptonRibbonGroupButton29.ToolTipBody = @"Umawianie na wizytę na dany dzień 
bez oznaczenia godziny przyjęcia";
            this.kryptonRibbonGroupButton29.ToolTipTitle = "Wizyta poza kolejką";
            this.kryptonRibbonGroupButton29.Click += new System.EventHandler(this.kryptonRibbonGroupButton29_Click_1);
            // 
            // kryptonRibbonGroupTriple16
            // 
            this.kryptonRibbonGroupTriple16.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.kryptonRibbonGroupButton37,
            this.kryptonRibbonGroupButton35,
            this.kryptonRibbonGroupButton36});
            // 
            // kryptonRibbonGroupButton37
            // 
            this.kryptonRibbonGroupButton37.ImageLarge = null;
            this.kryptonRibbonGroupButton37.ImageSmall = null;
            this.kryptonRibbonGroupButton37.TextLine1 = "Zmień datę";
            this.kryptonRibbonGroupButton37.TextLine2 = "wizyty";
            this.kryptonRibbonGroupButton37.ToolTipBody = "Zmiana terminu zaplanowanej uprzednio wizyty";
            this.kryptonRibbonGroupButton37.ToolTipTitle = "Zmień datę wizyty";
            this.kryptonRibbonGroupButton37.Click += new System.EventHandler(this.kryptonRibbonGroupButton29_Click);
            // 
            // kryptonRibbonGroupButton35
            // 
            this.kryptonRibbonGroupButton35.ImageLarge = null;
            this.kryptonRibbonGroupButton35.ImageSmall = null;
            this.kryptonRibbonGroupButton35.TextLine1 = "Edytuj";
            this.kryptonRibbonGroupButton35.TextLine2 = "termin";
            this.kryptonRibbonGroupButton35.ToolTipBody = "Edycja notatki lub typu zaplanowanej uprzednio wizyty";
            this.kryptonRibbonGroupButton35.ToolTipTitle = "Edytuj właściwości terminu";
            this.kryptonRibbonGroupButton35.Click += new System.EventHandler(this.kryptonRibbonGroupButton35_Click);
            // 
            // kryptonRibbonGroupButton36
            // 
            this.kryptonRibbonGroupButton36.ImageLarge = null;
            this.kryptonRibbonGroupButton36.ImageSmall = null;
            this.kryptonRibbonGroupButton36.TextLine1 = "Zwolnij";
            this.kryptonRibbonGroupButton36.TextLine2 = "termin";
            this.kryptonRibbonGroupButton36.ToolTipBody = "Usuwanie zaplanowanej wizyty i zwolnienie terminu";
            this.kryptonRibbonGroupButton36.ToolTipTitle = "Zwolnij termin";
            this.kryptonRibbonGroupButton36.Click += new System.EventHandler(this.kryptonRibbonGroupButton30_Click);
            // 
            // printTermsRibbonGroupTriple
            // 
            this.printTermsRibbonGroupTriple.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.kryptonRibbonGroupButton31,
            this.printTermRibbonGroupButton});
            // 
            // kryptonRibbonGroupButton31
            // 
            this.kryptonRibbonGroupButton31.ImageLarge = null;
            this.kryptonRibbonGroupButton31.ImageSmall = null;
            this.kryptonRibbonGroupButton31.TextLine1 = "Edytuj godziny przyjęć";
            this.kryptonRibbonGroupButton31.TextLine2 = "lekarza";
            this.kryptonRibbonGroupButton31.ToolTipBody = "Edycja godzin przyjęć lekarza dla dowolnej komórki";
            this.kryptonRibbonGroupButton31.ToolTipTitle = "Edytuj godziny przyjęć lekarza";
            this.kryptonRibbonGroupButton31.Click += new System.EventHandler(this.kryptonRibbonGroupButton31_Click);
            // 
            // printTermRibbonGroupButton
            // 
            this.printTermRibbonGroupButton.ImageLarge = null;
            this.printTermRibbonGroupButton.ImageSmall = null;
            this.printTermRibbonGroupButton.TextLine1 = "Wydruk listy";
            this.printTermRibbonGroupButton.TextLine2 = "umówionych wizyt";
            this.printTermRibbonGroupButton.Click += new System.EventHandler(this.printTermRibbonGroupButton_Click);
            // 
            // patientEditRibbonGroup
            // 
            this.patientEditRibbonGroup.DialogBoxLauncher = false;
            this.patientEditRibbonGroup.Image = null;
            this.patientEditRibbonGroup.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupContainer[] {
            this.kryptonRibbonGroupTriple6,
            this.kryptonRibbonGroupTriple8});
            this.patientEditRibbonGroup.TextLine1 = "Wizyty";
            this.patientEditRibbonGroup.Visible = false;
            // 
            // kryptonRibbonGroupTriple6
            // 
            this.kryptonRibbonGroupTriple6.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.visitNowRibbonBtn});
            this.kryptonRibbonGroupTriple6.MinimumSize = ComponentFactory.Krypton.Ribbon.GroupItemSize.Large;
            //                             
            // visitNowRibbonBtn
            //                         
            this.visitNowRibbonBtn.ButtonType = ComponentFactory.Krypton.Ribbon.GroupButtonType.Split;
            this.visitNowRibbonBtn.ImageLarge = null;
            this.visitNowRibbonBtn.ImageSmall = null;
            this.visitNowRibbonBtn.KryptonContextMenu = this.cmVisitSchemes;
            this.visitNowRibbonBtn.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.R;
            this.visitNowRibbonBtn.TextLine1 = "Wizyta";
            this.visitNowRibbonBtn.TextLine2 = "teraz";
            this.visitNowRibbonBtn.ToolTipBody = @"Rozpoczęcie wizyty dla edytowanego
pacjenta bez wcześniejszej rejestracji";
            this.visitNowRibbonBtn.ToolTipTitle = "Rozpocznij wizytę teraz";
            this.visitNowRibbonBtn.Click += new System.EventHandler(this.visitNowRibbonBtn_Click);
            //             
            // kryptonRibbonGroupTriple8
            //             
            this.kryptonRibbonGroupTriple8.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.kryptonRibbonGroupButton38});
            this.kryptonRibbonGroupTriple8.MinimumSize = ComponentFactory.Krypton.Ribbon.GroupItemSize.Large;
            //             
            // kryptonRibbonGroupButton38
            //             
            this.kryptonRibbonGroupButton38.ImageLarge = null;
            this.kryptonRibbonGroupButton38.ImageSmall = null;
            this.kryptonRibbonGroupButton38.TextLine1 = "Wydruk";
            this.kryptonRibbonGroupButton38.TextLine2 = "dokumentacji";
            this.kryptonRibbonGroupButton38.ToolTipBody = "Wydruk dokumentacji medycznej pacjenta w wybranym zakresie";
            this.kryptonRibbonGroupButton38.ToolTipTitle = "Wydruk dokumentacji medycznej";
            this.kryptonRibbonGroupButton38.Click += new System.EventHandler(this.kryptonRibbonGroupButton38_Click);
            // 
            // medicalDataRibbonGroup
            // 
            this.medicalDataRibbonGroup.AllowCollapsed = false;
            this.medicalDataRibbonGroup.DialogBoxLauncher = false;
            this.medicalDataRibbonGroup.Image = null;
            this.medicalDataRibbonGroup.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupContainer[] {
            this.kryptonRibbonGroupTriple7,
            this.kryptonRibbonGroupTriple24,
            this.kryptonRibbonGroupTriple13,
            this.kryptonRibbonGroupTriple22});
            this.medicalDataRibbonGroup.TextLine1 = "Dane medyczne";
            // 
            // kryptonRibbonGroupTriple7
            // 
            this.kryptonRibbonGroupTriple7.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.kryptonRibbonGroupButton11,
            this.kryptonRibbonGroupButton15});
            // 
            // kryptonRibbonGroupButton11
            // 
            this.kryptonRibbonGroupButton11.ButtonType = ComponentFactory.Krypton.Ribbon.GroupButtonType.Split;
            this.kryptonRibbonGroupButton11.ImageLarge = null;
            this.kryptonRibbonGroupButton11.ImageSmall = null;
            this.kryptonRibbonGroupButton11.KryptonContextMenu = this.diseasesContextMenu;
            this.kryptonRibbonGroupButton11.TextLine1 = "Choroby";
            this.kryptonRibbonGroupButton11.ToolTipBody = @"Przeglądanie lub edycja rozpoznań 
przewlekłych i przebytych pacjenta";
            this.kryptonRibbonGroupButton11.ToolTipTitle = "Choroby przewlekłe i przebyte pacjenta";
            this.kryptonRibbonGroupButton11.Click += new System.EventHandler(this.kryptonRibbonGroupButton11_Click_1);
            // 
            // diseasesContextMenu
            // 
            this.diseasesContextMenu.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItems14});
            // 
            // kryptonContextMenuItems14
            // 
            this.kryptonContextMenuItems14.ImageColumn = false;
            this.kryptonContextMenuItems14.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItem41,
            this.kryptonContextMenuItem43,
            this.kryptonContextMenuItem42});
            this.kryptonContextMenuItems14.StandardStyle = false;
            // 
            // kryptonContextMenuItem41
            // 
            this.kryptonContextMenuItem41.ExtraText = @"Przypisz pacjentowi chorobę przewlekłą
główną lub towarzyszącą.";
            this.kryptonContextMenuItem41.Text = "Dodaj przewlekłą";
            this.kryptonContextMenuItem41.Click += new System.EventHandler(this.kryptonContextMenuItem41_Click);
            // 
            // kryptonContextMenuItem43
            // 
            this.kryptonContextMenuItem43.ExtraText = @"Przypisz pacjentowi chorobę przebytą.
";
            this.kryptonContextMenuItem43.Text = "Dodaj przebytą";
            this.kryptonContextMenuItem43.Click += new System.EventHandler(this.kryptonContextMenuItem43_Click);
            // 
            // kryptonContextMenuItem42
            // 
            this.kryptonContextMenuItem42.ExtraText = "Pokaż panel chorób.";
            this.kryptonContextMenuItem42.Text = "Pokaż";
            this.kryptonContextMenuItem42.Click += new System.EventHandler(this.kryptonContextMenuItem42_Click);
            // 
            // kryptonRibbonGroupButton15
            // 
            this.kryptonRibbonGroupButton15.ButtonType = ComponentFactory.Krypton.Ribbon.GroupButtonType.Split;
            this.kryptonRibbonGroupButton15.ImageLarge = null;
            this.kryptonRibbonGroupButton15.ImageSmall = null;
            this.kryptonRibbonGroupButton15.KryptonContextMenu = this.familyContextMenu;
            this.kryptonRibbonGroupButton15.TextLine1 = "Wywiad";
            this.kryptonRibbonGroupButton15.TextLine2 = "rodzinny";
            this.kryptonRibbonGroupButton15.ToolTipBody = "Przeglądanie lub edycja danych z wywiadu rodzinnego";
            this.kryptonRibbonGroupButton15.ToolTipTitle = "Wywiad rodzinny pacjenta";
            this.kryptonRibbonGroupButton15.Click += new System.EventHandler(this.kryptonRibbonGroupButton15_Click);
            // 
            // familyContextMenu
            // 
            this.familyContextMenu.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItems15});
            // 
            // kryptonContextMenuItems15
            // 
            this.kryptonContextMenuItems15.ImageColumn = false;
            this.kryptonContextMenuItems15.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItem44,
            this.kryptonContextMenuItem46});
            this.kryptonContextMenuItems15.StandardStyle = false;
            // 
            // kryptonContextMenuItem44
            // 
            this.kryptonContextMenuItem44.ExtraText = "Przypisz pacjentowi chorobę w rodzinie.";
            this.kryptonContextMenuItem44.Text = "Dodaj chorobę";
            this.kryptonContextMenuItem44.Click += new System.EventHandler(this.kryptonContextMenuItem44_Click);
            // 
            // kryptonContextMenuItem46
            // 
            this.kryptonContextMenuItem46.ExtraText = "Pokaż panel wywiadu rodzinnego.";
            this.kryptonContextMenuItem46.Text = "Pokaż";
            this.kryptonContextMenuItem46.Click += new System.EventHandler(this.kryptonContextMenuItem46_Click);
            // 
            // kryptonRibbonGroupTriple24
            // 
            this.kryptonRibbonGroupTriple24.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.kryptonRibbonGroupButton40,
            this.kryptonRibbonGroupButton41,
            this.referralsRibbonGroupButton});
            // 
            // kryptonRibbonGroupButton40  
            // 
            this.kryptonRibbonGroupButton40.ImageLarge = null;
            this.kryptonRibbonGroupButton40.ImageSmall = null;
            this.kryptonRibbonGroupButton40.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.P;
            this.kryptonRibbonGroupButton40.TextLine1 = "Przepisane";
            this.kryptonRibbonGroupButton40.TextLine2 = "leki";
            this.kryptonRibbonGroupButton40.ToolTipBody = @"Przeglądanie leków stosowanych przez pacjenta.
Edycja listy leków stosowanych przewlekle";
            this.kryptonRibbonGroupButton40.ToolTipTitle = "Przepisane leki pacjenta";
            this.kryptonRibbonGroupButton40.Click += new System.EventHandler(this.kryptonRibbonGroupButton13_Click);
            // 
            // kryptonRibbonGroupButton41 
            // 
            this.kryptonRibbonGroupButton41.ImageLarge = null;
            this.kryptonRibbonGroupButton41.ImageSmall = null;
            this.kryptonRibbonGroupButton41.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.B;
            this.kryptonRibbonGroupButton41.TextLine1 = "Badania";
            this.kryptonRibbonGroupButton41.ToolTipBody = @"Przeglądanie wyników badań laboratoryjnych i obrazowych.
Wprowadzanie wyników badań uprzednio zleconych ";
            this.kryptonRibbonGroupButton41.ToolTipTitle = "Badania laboratoryjne i obrazowe";
            this.kryptonRibbonGroupButton41.Click += new System.EventHandler(this.kryptonRibbonGroupButton14_Click_1);
            // 
            // referralsRibbonGroupButton 
            // 
            this.referralsRibbonGroupButton.ImageLarge = null;
            this.referralsRibbonGroupButton.ImageSmall = null;
            this.referralsRibbonGroupButton.TextLine1 = "Skierowania";
            this.referralsRibbonGroupButton.ToolTipTitle = "Skierowania";
            this.referralsRibbonGroupButton.Click += new System.EventHandler(this.referralsRibbonGroupButton_Click);
            // 
            // kryptonRibbonGroupTriple13
            // 
            this.kryptonRibbonGroupTriple13.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.kryptonRibbonGroupButton10,
            this.kryptonRibbonGroupButton17,
            this.kryptonRibbonGroupButton18});
            // 
            // kryptonRibbonGroupButton10
            // 
            this.kryptonRibbonGroupButton10.ButtonType = ComponentFactory.Krypton.Ribbon.GroupButtonType.Split;
            this.kryptonRibbonGroupButton10.ImageLarge = null;
            this.kryptonRibbonGroupButton10.ImageSmall = null;
            this.kryptonRibbonGroupButton10.KryptonContextMenu = this.hospitalisationContextMenu;
            this.kryptonRibbonGroupButton10.TextLine1 = "Hospitalizacje";
            this.kryptonRibbonGroupButton10.ToolTipBody = @"Przeglądanie lub edycja danych o leczeniu 
szpitalnym i sanatoryjnym pacjenta";
            this.kryptonRibbonGroupButton10.ToolTipTitle = "Hospitalizacje i pobyty sanatoryjne";
            this.kryptonRibbonGroupButton10.Click += new System.EventHandler(this.kryptonRibbonGroupButton10_Click);
            // 
            // hospitalisationContextMenu
            // 
            this.hospitalisationContextMenu.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItems16});
            // 
            // kryptonContextMenuItems16
            // 
            this.kryptonContextMenuItems16.ImageColumn = false;
            this.kryptonContextMenuItems16.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItem45,
            this.kryptonContextMenuItem47});
            this.kryptonContextMenuItems16.StandardStyle = false;
            // 
            // kryptonContextMenuItem45
            // 
            this.kryptonContextMenuItem45.ExtraText = @"Określ i przypisz pacjentowi nową hospitalizację.
Załącz skany dokumentacji medycznej.";
            this.kryptonContextMenuItem45.Text = "Dodaj";
            this.kryptonContextMenuItem45.Click += new System.EventHandler(this.kryptonContextMenuItem45_Click);
            // 
            // kryptonContextMenuItem47
            // 
            this.kryptonContextMenuItem47.ExtraText = "Pokaż panel hospitalizacji.";
            this.kryptonContextMenuItem47.Text = "Pokaż";
            this.kryptonContextMenuItem47.Click += new System.EventHandler(this.kryptonContextMenuItem47_Click);
            // 
            // kryptonRibbonGroupButton17
            // 
            this.kryptonRibbonGroupButton17.ButtonType = ComponentFactory.Krypton.Ribbon.GroupButtonType.Split;
            this.kryptonRibbonGroupButton17.ImageLarge = null;
            this.kryptonRibbonGroupButton17.ImageSmall = null;
            this.kryptonRibbonGroupButton17.KryptonContextMenu = this.consultContextMenu;
            this.kryptonRibbonGroupButton17.TextLine1 = "Konsultacje";
            this.kryptonRibbonGroupButton17.ToolTipBody = @"Przeglądanie lub edycja danych 
o konsultacjach specjalistycznych";
            this.kryptonRibbonGroupButton17.ToolTipTitle = "Konsultacje specjalistyczne";
            this.kryptonRibbonGroupButton17.Click += new System.EventHandler(this.kryptonRibbonGroupButton17_Click);
            // 
            // consultContextMenu
            // 
            this.consultContextMenu.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItems17});
            // 
            // kryptonContextMenuItems17
            // 
            this.kryptonContextMenuItems17.ImageColumn = false;
            this.kryptonContextMenuItems17.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItem48,
            this.kryptonContextMenuItem49});
            this.kryptonContextMenuItems17.StandardStyle = false;
            // 
            // kryptonContextMenuItem48
            // 
            this.kryptonContextMenuItem48.ExtraText = @"Określ i przypisz pacjentowi konsultację
specjalistyczną. Załącz skany dokumentacji.";
            this.kryptonContextMenuItem48.Text = "Dodaj";
            this.kryptonContextMenuItem48.Click += new System.EventHandler(this.kryptonContextMenuItem48_Click);
            // 
            // kryptonContextMenuItem49
            // 
            this.kryptonContextMenuItem49.ExtraText = "Pokaż panel konsultacji.";
            this.kryptonContextMenuItem49.Text = "Pokaż";
            this.kryptonContextMenuItem49.Click += new System.EventHandler(this.kryptonContextMenuItem49_Click);
            // 
            // kryptonRibbonGroupButton18
            // 
            this.kryptonRibbonGroupButton18.ButtonType = ComponentFactory.Krypton.Ribbon.GroupButtonType.Split;
            this.kryptonRibbonGroupButton18.ImageLarge = null;
            this.kryptonRibbonGroupButton18.ImageSmall = null;
            this.kryptonRibbonGroupButton18.KryptonContextMenu = this.allergyContextMenu;
            this.kryptonRibbonGroupButton18.TextLine1 = "Uczulenia";
            this.kryptonRibbonGroupButton18.ToolTipBody = "Przeglądanie lub edycja danych o uczuleniach pacjenta";
            this.kryptonRibbonGroupButton18.ToolTipTitle = "Uczulenia i nadwrażliwości";
            this.kryptonRibbonGroupButton18.Click += new System.EventHandler(this.kryptonRibbonGroupButton18_Click);
            // 
            // allergyContextMenu
            // 
            this.allergyContextMenu.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItems18});
            // 
            // kryptonContextMenuItems18
            // 
            this.kryptonContextMenuItems18.ImageColumn = false;
            this.kryptonContextMenuItems18.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItem50,
            this.kryptonContextMenuItem51});
            this.kryptonContextMenuItems18.StandardStyle = false;
            // 
            // kryptonContextMenuItem50
            // 
            this.kryptonContextMenuItem50.ExtraText = "Określ i przypisz pacjentowi alergię.";
            this.kryptonContextMenuItem50.Text = "Dodaj";
            this.kryptonContextMenuItem50.Click += new System.EventHandler(this.kryptonContextMenuItem50_Click);
            // 
            // kryptonContextMenuItem51
            // 
            this.kryptonContextMenuItem51.ExtraText = "Pokaż panel alergii.";
            this.kryptonContextMenuItem51.Text = "Pokaż";
            this.kryptonContextMenuItem51.Click += new System.EventHandler(this.kryptonContextMenuItem51_Click);
            // 
            // kryptonRibbonGroupTriple22
            // 
            this.kryptonRibbonGroupTriple22.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.kryptonRibbonGroupButton27,
            this.kryptonRibbonGroupButton16,
            this.kryptonRibbonGroupButton13});
            this.kryptonRibbonGroupTriple22.MaximumSize = ComponentFactory.Krypton.Ribbon.GroupItemSize.Medium;
            // 
            // kryptonRibbonGroupButton27
            // 
            this.kryptonRibbonGroupButton27.ImageLarge = null;
            this.kryptonRibbonGroupButton27.ImageSmall = null;
            this.kryptonRibbonGroupButton27.TextLine1 = "Nałogi";
            this.kryptonRibbonGroupButton27.ToolTipBody = "Przeglądanie i edycja danych o nałogach pacjenta";
            this.kryptonRibbonGroupButton27.ToolTipTitle = "Nałogi";
            this.kryptonRibbonGroupButton27.Click += new System.EventHandler(this.kryptonRibbonGroupButton27_Click_1);
            // 
            // kryptonRibbonGroupButton16
            // 
            this.kryptonRibbonGroupButton16.ImageLarge = null;
            this.kryptonRibbonGroupButton16.ImageSmall = null;
            this.kryptonRibbonGroupButton16.TextLine1 = "Procedury ICD9";
            this.kryptonRibbonGroupButton16.ToolTipBody = @"Przeglądanie i edycja danych o odbytych
zabiegach wg klasyfikacji ICD-9 ";
            this.kryptonRibbonGroupButton16.ToolTipTitle = "Procedury ICD-9";
            this.kryptonRibbonGroupButton16.Click += new System.EventHandler(this.kryptonRibbonGroupButton16_Click);
            // 
            // kryptonRibbonGroupButton13
            // 
            this.kryptonRibbonGroupButton13.ImageLarge = null;
            this.kryptonRibbonGroupButton13.ImageSmall = null;
            this.kryptonRibbonGroupButton13.TextLine1 = "Historia druków";
            this.kryptonRibbonGroupButton13.ToolTipBody = @"Przeglądanie informacji o wydanych drukach
(skierowaniach, zaświadczeniach, itp.)";
            this.kryptonRibbonGroupButton13.ToolTipTitle = "Historia druków";
            this.kryptonRibbonGroupButton13.Click += new System.EventHandler(this.kryptonRibbonGroupButton13_Click_1);
            // 
            // visitEditRibbonGroup
            // 
            this.visitEditRibbonGroup.DialogBoxLauncher = false;
            this.visitEditRibbonGroup.Image = null;
            this.visitEditRibbonGroup.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupContainer[] {
            this.kryptonRibbonGroupTriple28,
            this.kryptonRibbonGroupTriple25,
            this.kryptonRibbonGroupTriple9,
            this.kryptonRibbonGroupTriple32,
            this.kryptonRibbonGroupTriple26});
            this.visitEditRibbonGroup.TextLine1 = "Wizyta";
            this.visitEditRibbonGroup.Visible = false;
            // 
            // kryptonRibbonGroupTriple28
            // 
            this.kryptonRibbonGroupTriple28.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.kryptonRibbonGroupButton24,
            this.kryptonRibbonGroupButton23,
            this.kryptonRibbonGroupButton25});
            // 
            // kryptonRibbonGroupButton24
            // 
            this.kryptonRibbonGroupButton24.ButtonType = ComponentFactory.Krypton.Ribbon.GroupButtonType.Split;
            this.kryptonRibbonGroupButton24.ImageLarge = null;
            this.kryptonRibbonGroupButton24.ImageSmall = null;
            this.kryptonRibbonGroupButton24.KryptonContextMenu = this.labsContextMenu;
            this.kryptonRibbonGroupButton24.Tag = "VINTER";
            this.kryptonRibbonGroupButton24.TextLine1 = "Wywiad";
            this.kryptonRibbonGroupButton24.ToolTipBody = @"Wprowadzanie wywiadu, również za 
pomocą gotowych szablonów 
lub historii wywiadów pacjenta";
            this.kryptonRibbonGroupButton24.ToolTipTitle = "Wywiad";
            this.kryptonRibbonGroupButton24.Click += new System.EventHandler(this.kryptonRibbonGroupButton24_Click);
            // 
            // labsContextMenu
            // 
            this.labsContextMenu.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItems9});
            // 
            // kryptonContextMenuItems9
            // 
            this.kryptonContextMenuItems9.ImageColumn = false;
            this.kryptonContextMenuItems9.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItem24,
            this.kryptonContextMenuItem25,
            this.kryptonContextMenuItem32});
            this.kryptonContextMenuItems9.StandardStyle = false;
            // 
            // kryptonContextMenuItem24
            // 
            this.kryptonContextMenuItem24.ExtraText = @"Wybierz jeden ze zdefiniowanych szablonów 
wywiadu i wstaw do aktualnej wizyty.";
            this.kryptonContextMenuItem24.Text = "Wstaw z szablonu";
            this.kryptonContextMenuItem24.Click += new System.EventHandler(this.visitInterTemplateRibbonGroupButton_Click);
            // 
            // kryptonContextMenuItem25
            // 
            this.kryptonContextMenuItem25.ExtraText = "Przeglądaj historię wywiadów pacjenta.";
            this.kryptonContextMenuItem25.Text = "Historia wywiadów";
            this.kryptonContextMenuItem25.Click += new System.EventHandler(this.visitIntHistoryRibbonGroupButton_Click);
            // 
            // kryptonContextMenuItem32
            // 
            this.kryptonContextMenuItem32.ExtraText = "Pokaż panel wywiadu.";
            this.kryptonContextMenuItem32.Text = "Pokaż";
            this.kryptonContextMenuItem32.Click += new System.EventHandler(this.kryptonRibbonGroupButton24_Click);
            // 
            // kryptonRibbonGroupButton23
            // 
            this.kryptonRibbonGroupButton23.ButtonType = ComponentFactory.Krypton.Ribbon.GroupButtonType.Split;
            this.kryptonRibbonGroupButton23.ImageLarge = null;
            this.kryptonRibbonGroupButton23.ImageSmall = null;
            this.kryptonRibbonGroupButton23.KryptonContextMenu = this.physicalContextMenu;
            this.kryptonRibbonGroupButton23.Tag = "VPHYXAM";
            this.kryptonRibbonGroupButton23.TextLine1 = "Badanie";
            this.kryptonRibbonGroupButton23.TextLine2 = "fizykalne";
            this.kryptonRibbonGroupButton23.ToolTipBody = @"Wprowadzanie badania fizykalnego, również 
za pomocą gotowych szablonów lub historii 
badań przedmiotowych pacjenta";
            this.kryptonRibbonGroupButton23.ToolTipTitle = "Badanie fizykalne";
            this.kryptonRibbonGroupButton23.Click += new System.EventHandler(this.kryptonRibbonGroupButton23_Click);
            // 
            // physicalContextMenu
            // 
            this.physicalContextMenu.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItems6});
            // 
            // kryptonContextMenuItems6
            // 
            this.kryptonContextMenuItems6.ImageColumn = false;
            this.kryptonContextMenuItems6.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItem18,
            this.kryptonContextMenuItem19,
            this.kryptonContextMenuItem34});
            this.kryptonContextMenuItems6.StandardStyle = false;
            // 
            // kryptonContextMenuItem18
            // 
            this.kryptonContextMenuItem18.ExtraText = @"Wybierz jeden ze zdefiniowanych szablonów 
badań fizykalnych i wstaw do aktualnej wizyty.";
            this.kryptonContextMenuItem18.Text = "Wstaw z szablonu";
            this.kryptonContextMenuItem18.Click += new System.EventHandler(this.visitPhysExamTemplateRibbonGroupButton_Click);
            // 
            // kryptonContextMenuItem19
            // 
            this.kryptonContextMenuItem19.ExtraText = "Przeglądaj historię badań fizykalnych pacjenta.";
            this.kryptonContextMenuItem19.Text = "Historia badań fizykalnych";
            this.kryptonContextMenuItem19.Click += new System.EventHandler(this.visitPhysExamHistoryRibbonGroupButton_Click);
            // 
            // kryptonContextMenuItem34
            // 
            this.kryptonContextMenuItem34.ExtraText = "Pokaż panel badań fizykalnych.";
            this.kryptonContextMenuItem34.Text = "Pokaż";
            this.kryptonContextMenuItem34.Click += new System.EventHandler(this.kryptonRibbonGroupButton23_Click);
            // 
            // kryptonRibbonGroupButton25
            // 
            this.kryptonRibbonGroupButton25.ButtonType = ComponentFactory.Krypton.Ribbon.GroupButtonType.Split;
            this.kryptonRibbonGroupButton25.ImageLarge = null;
            this.kryptonRibbonGroupButton25.ImageSmall = null;
            this.kryptonRibbonGroupButton25.KryptonContextMenu = this.xrayContextMenu;
            this.kryptonRibbonGroupButton25.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.B;
            this.kryptonRibbonGroupButton25.Tag = "VEXAM";
            this.kryptonRibbonGroupButton25.TextLine1 = "Badania";
            this.kryptonRibbonGroupButton25.ToolTipBody = "Zlecanie,  wprowadzanie i odbieranie wyników badań dodatkowych";
            this.kryptonRibbonGroupButton25.ToolTipTitle = "Badania laboratoryjne i obrazowe";
            this.kryptonRibbonGroupButton25.Click += new System.EventHandler(this.kryptonRibbonGroupButton25_Click);
            // 
            // xrayContextMenu
            // 
            this.xrayContextMenu.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItems8});
            this.xrayContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.xrayContextMenu_Opening);
            // 
            // kryptonContextMenuItems8
            // 
            this.kryptonContextMenuItems8.ImageColumn = false;
            this.kryptonContextMenuItems8.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItem27,
            this.kryptonContextMenuItem22,
            this.kryptonContextMenuItem31});
            this.kryptonContextMenuItems8.StandardStyle = false;
            // 
            // kryptonContextMenuItem27
            // 
            this.kryptonContextMenuItem27.ExtraText = "Określ i przypisz pacjentowi badanie laboratoryjne.";
            this.kryptonContextMenuItem27.Text = "Zleć badanie laboratoryjne";
            this.kryptonContextMenuItem27.Click += new System.EventHandler(this.kryptonContextMenuItem27_Click);
            // 
            // kryptonContextMenuItem22
            // 
            this.kryptonContextMenuItem22.ExtraText = "Określ i przypisz pacjentowi badanie obrazowe.";
            this.kryptonContextMenuItem22.Text = "Zleć badanie obrazowe";
            this.kryptonContextMenuItem22.Click += new System.EventHandler(this.kryptonContextMenuItem22_Click);
            // 
            // kryptonContextMenuItem31
            // 
            this.kryptonContextMenuItem31.ExtraText = "Pokaż panel badań.";
            this.kryptonContextMenuItem31.Text = "Pokaż";
            this.kryptonContextMenuItem31.Click += new System.EventHandler(this.kryptonRibbonGroupButton25_Click);
            // 
            // kryptonRibbonGroupTriple25
            // 
            this.kryptonRibbonGroupTriple25.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.kryptonRibbonGroupButton22,
            this.kryptonRibbonGroupButton21,
            this.visitSurgeryRibbonGroupButton});
            // 
            // kryptonRibbonGroupButton22
            // 
            this.kryptonRibbonGroupButton22.ButtonType = ComponentFactory.Krypton.Ribbon.GroupButtonType.Split;
            this.kryptonRibbonGroupButton22.ImageLarge = null;
            this.kryptonRibbonGroupButton22.ImageSmall = null;
            this.kryptonRibbonGroupButton22.KryptonContextMenu = this.visitMedsContextMenu;
            this.kryptonRibbonGroupButton22.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.K;
            this.kryptonRibbonGroupButton22.Tag = "VRECIP";
            this.kryptonRibbonGroupButton22.TextLine1 = "Leki";
            this.kryptonRibbonGroupButton22.ToolTipBody = "Wybieranie leków do recept z Indeksu leków MP";
            this.kryptonRibbonGroupButton22.ToolTipTitle = "Leki do recepty";
            this.kryptonRibbonGroupButton22.Click += new System.EventHandler(this.kryptonRibbonGroupButton22_Click);
            // 
            // visitMedsContextMenu
            // 
            this.visitMedsContextMenu.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItems10});
            // 
            // kryptonContextMenuItems10
            // 
            this.kryptonContextMenuItems10.ImageColumn = false;
            this.kryptonContextMenuItems10.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItem26,
            this.kryptonContextMenuItem14,
            this.kryptonContextMenuItem33});
            this.kryptonContextMenuItems10.StandardStyle = false;
            // 
            // kryptonContextMenuItem26
            // 
            this.kryptonContextMenuItem26.ExtraText = "Dodaj wybrany lek do listy recept.";
            this.kryptonContextMenuItem26.Text = "Dodaj";
            this.kryptonContextMenuItem26.Click += new System.EventHandler(this.visitRecAddRibbonGroupButton_Click);
            // 
            // kryptonContextMenuItem14
            // 
            this.kryptonContextMenuItem14.ExtraText = "Dodaj leki stosowane przewlekle";
            this.kryptonContextMenuItem14.Text = "Dodaj przewlekłe";
            this.kryptonContextMenuItem14.Click += new System.EventHandler(this.kryptonContextMenuItem14_Click);
            // 
            // kryptonContextMenuItem33
            // 
            this.kryptonContextMenuItem33.ExtraText = "Pokaż panel recept.";
            this.kryptonContextMenuItem33.Text = "Pokaż";
            this.kryptonContextMenuItem33.Click += new System.EventHandler(this.kryptonRibbonGroupButton22_Click);
            // 
            // kryptonRibbonGroupButton21
            // 
            this.kryptonRibbonGroupButton21.ButtonType = ComponentFactory.Krypton.Ribbon.GroupButtonType.Split;
            this.kryptonRibbonGroupButton21.ImageLarge = null;
            this.kryptonRibbonGroupButton21.ImageSmall = null;
            this.kryptonRibbonGroupButton21.KryptonContextMenu = this.icd9ContextMenu;
            this.kryptonRibbonGroupButton21.Tag = "VICD9";
            this.kryptonRibbonGroupButton21.TextLine1 = "Procedury";
            this.kryptonRibbonGroupButton21.TextLine2 = "ICD-9";
            this.kryptonRibbonGroupButton21.ToolTipBody = "Wybieranie zrealizowanych procedur ICD-9";
            this.kryptonRibbonGroupButton21.ToolTipTitle = "Procedury ICD-9";
            this.kryptonRibbonGroupButton21.Click += new System.EventHandler(this.kryptonContextMenuItem53_Click);
            // 
            // icd9ContextMenu
            // 
            this.icd9ContextMenu.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItems19});
            // 
            // kryptonContextMenuItems19
            // 
            this.kryptonContextMenuItems19.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItem52,
            this.kryptonContextMenuItem53});
            this.kryptonContextMenuItems19.StandardStyle = false;
            // 
            // kryptonContextMenuItem52
            // 
            this.kryptonContextMenuItem52.ExtraText = @"Wybierz z listy ICD-9 procedurę 
i przypisz ją do wizyty.
";
            this.kryptonContextMenuItem52.Text = "Dodaj";
            this.kryptonContextMenuItem52.Click += new System.EventHandler(this.icd9RibbonGroupButton_Click);
            // 
            // kryptonContextMenuItem53
            // 
            this.kryptonContextMenuItem53.ExtraText = "Pokaż panel procedur.";
            this.kryptonContextMenuItem53.Text = "Pokaż";
            this.kryptonContextMenuItem53.Click += new System.EventHandler(this.kryptonContextMenuItem53_Click);
            // 
            // visitSurgeryRibbonGroupButton
            // 
            this.visitSurgeryRibbonGroupButton.ButtonType = ComponentFactory.Krypton.Ribbon.GroupButtonType.Split;
            this.visitSurgeryRibbonGroupButton.ImageLarge = null;
            this.visitSurgeryRibbonGroupButton.ImageSmall = null;
            this.visitSurgeryRibbonGroupButton.KeyTip = "G";
            this.visitSurgeryRibbonGroupButton.KryptonContextMenu = this.visitSurgeryContextMenu;
            this.visitSurgeryRibbonGroupButton.Tag = "VSURGE";
            this.visitSurgeryRibbonGroupButton.TextLine1 = "Zabiegi";
            this.visitSurgeryRibbonGroupButton.Click += new System.EventHandler(this.visitSurgeryRibbonGroupButton_Click);
            // 
            // visitSurgeryContextMenu
            // 
            this.visitSurgeryContextMenu.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItems25});
            // 
            // kryptonContextMenuItems25
            // 
            this.kryptonContextMenuItems25.ImageColumn = false;
            this.kryptonContextMenuItems25.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItem76,
            this.kryptonContextMenuItem77,
            this.kryptonContextMenuItem78});
            this.kryptonContextMenuItems25.StandardStyle = false;
            // 
            // kryptonContextMenuItem76
            // 
            this.kryptonContextMenuItem76.ExtraText = @"Wybierz jeden ze zdefiniowanych szablonów 
wywiadu i wstaw do aktualnej wizyty.";
            this.kryptonContextMenuItem76.Text = "Wstaw z szablonu";
            this.kryptonContextMenuItem76.Click += new System.EventHandler(this.kryptonContextMenuItem76_Click);
            // 
            // kryptonContextMenuItem77
            // 
            this.kryptonContextMenuItem77.ExtraText = "Przeglądaj historię zabiegów pacjenta.";
            this.kryptonContextMenuItem77.Text = "Historia zabiegów";
            this.kryptonContextMenuItem77.Click += new System.EventHandler(this.kryptonContextMenuItem77_Click);
            // 
            // kryptonContextMenuItem78
            // 
            this.kryptonContextMenuItem78.ExtraText = "Pokaż panel zabiegów.";
            this.kryptonContextMenuItem78.Text = "Pokaż";
            this.kryptonContextMenuItem78.Click += new System.EventHandler(this.visitSurgeryRibbonGroupButton_Click);
            // 
            // kryptonRibbonGroupTriple9
            // 
            this.kryptonRibbonGroupTriple9.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.kryptonRibbonGroupButton32,
            this.kryptonRibbonGroupButton8,
            this.kryptonRibbonGroupButton26});
            // 
            // kryptonRibbonGroupButton32
            // 
            this.kryptonRibbonGroupButton32.ButtonType = ComponentFactory.Krypton.Ribbon.GroupButtonType.Split;
            this.kryptonRibbonGroupButton32.ImageLarge = null;
            this.kryptonRibbonGroupButton32.ImageSmall = null;
            this.kryptonRibbonGroupButton32.KryptonContextMenu = this.icdContextMenu;
            this.kryptonRibbonGroupButton32.Tag = "VICD10";
            this.kryptonRibbonGroupButton32.TextLine1 = "Rozpoznania";
            this.kryptonRibbonGroupButton32.ToolTipBody = "Wyszukiwanie i wstawianie rozpoznań wg ICD-10 do wizyty";
            this.kryptonRibbonGroupButton32.ToolTipTitle = "Rozpoznania ICD-10";
            this.kryptonRibbonGroupButton32.Click += new System.EventHandler(this.kryptonRibbonGroupButton21_Click);
            // 
            // icdContextMenu
            // 
            this.icdContextMenu.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItems7});
            // 
            // kryptonContextMenuItems7
            // 
            this.kryptonContextMenuItems7.ImageColumn = false;
            this.kryptonContextMenuItems7.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItem20,
            this.kryptonContextMenuItem30});
            this.kryptonContextMenuItems7.StandardStyle = false;
            // 
            // kryptonContextMenuItem20
            // 
            this.kryptonContextMenuItem20.ExtraText = @"Wybierz z listy ICD-10 lub wprowadź własne
rozponanie i przypisz je do wizyty.";
            this.kryptonContextMenuItem20.Text = "Dodaj";
            this.kryptonContextMenuItem20.Click += new System.EventHandler(this.visitIcdAddRibbonGroupButton_Click);
            // 
            // kryptonContextMenuItem30
            // 
            this.kryptonContextMenuItem30.ExtraText = "Pokaż panel rozpoznań.";
            this.kryptonContextMenuItem30.Text = "Pokaż";
            this.kryptonContextMenuItem30.Click += new System.EventHandler(this.kryptonRibbonGroupButton21_Click);
            // 
            // kryptonRibbonGroupButton8
            // 
            this.kryptonRibbonGroupButton8.ButtonType = ComponentFactory.Krypton.Ribbon.GroupButtonType.Split;
            this.kryptonRibbonGroupButton8.ImageLarge = null;
            this.kryptonRibbonGroupButton8.ImageSmall = null;
            this.kryptonRibbonGroupButton8.KryptonContextMenu = this.printsContextMenu;
            this.kryptonRibbonGroupButton8.Tag = "VPRINT";
            this.kryptonRibbonGroupButton8.TextLine1 = "Druki";
            this.kryptonRibbonGroupButton8.ToolTipBody = @"Generowanie druków skierowań lub innych 
dokumentów za pomocą gotowych lub 
utworzonych przez użytkownika szablonów";
            this.kryptonRibbonGroupButton8.ToolTipTitle = "Druki";
            this.kryptonRibbonGroupButton8.Click += new System.EventHandler(this.kryptonRibbonGroupButton8_Click_1);
            // 
            // printsContextMenu
            // 
            this.printsContextMenu.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItems11});
            // 
            // kryptonContextMenuItems11
            // 
            this.kryptonContextMenuItems11.ImageColumn = false;
            this.kryptonContextMenuItems11.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItem37,
            this.kryptonContextMenuItem36,
            this.printsHistoryContextMenuItem,
            this.kryptonContextMenuItem38});
            this.kryptonContextMenuItems11.StandardStyle = false;
            // 
            // kryptonContextMenuItem37
            // 
            this.kryptonContextMenuItem37.ExtraText = "Dodaj jeden z predefiniowanych druków.";
            this.kryptonContextMenuItem37.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.addPrintsContextMenuItems});
            this.kryptonContextMenuItem37.Text = "Dodaj";
            // 
            // kryptonContextMenuItem36
            // 
            this.kryptonContextMenuItem36.ExtraText = @"Wybierz jeden ze zdefiniowanych szablonów 
druków i wstaw do aktualnej wizyty.";
            this.kryptonContextMenuItem36.Text = "Dodaj z szablonu";
            this.kryptonContextMenuItem36.Click += new System.EventHandler(this.kryptonContextMenuItem36_Click);
            // 
            // printsHistoryContextMenuItem
            // 
            this.printsHistoryContextMenuItem.ExtraText = "Przeglądaj historię wydruków pacjenta.";
            this.printsHistoryContextMenuItem.Text = "Historia wydruków";
            this.printsHistoryContextMenuItem.Click += new System.EventHandler(this.printsHistoryContextMenuItem_Click);
            // 
            // kryptonContextMenuItem38
            // 
            this.kryptonContextMenuItem38.ExtraText = "Pokaż panel druków.";
            this.kryptonContextMenuItem38.Text = "Pokaż";
            this.kryptonContextMenuItem38.Click += new System.EventHandler(this.kryptonRibbonGroupButton8_Click_1);
            // 
            // kryptonRibbonGroupButton26
            // 
            this.kryptonRibbonGroupButton26.ButtonType = ComponentFactory.Krypton.Ribbon.GroupButtonType.Split;
            this.kryptonRibbonGroupButton26.ImageLarge = null;
            this.kryptonRibbonGroupButton26.ImageSmall = null;
            this.kryptonRibbonGroupButton26.KryptonContextMenu = this.invoiceContextMneu;
            this.kryptonRibbonGroupButton26.Tag = "VINVO";
            this.kryptonRibbonGroupButton26.TextLine1 = "Faktury";
            this.kryptonRibbonGroupButton26.ToolTipBody = "Wystawianie rachunków lub faktur za wykonane usługi";
            this.kryptonRibbonGroupButton26.ToolTipTitle = "Rachunki i faktury";
            this.kryptonRibbonGroupButton26.Click += new System.EventHandler(this.kryptonRibbonGroupButton26_Click);
            // 
            // invoiceContextMneu
            // 
            this.invoiceContextMneu.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItems12});
            // 
            // kryptonContextMenuItems12
            // 
            this.kryptonContextMenuItems12.ImageColumn = false;
            this.kryptonContextMenuItems12.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItem1,
            this.kryptonContextMenuItem73,
            this.kryptonContextMenuItem21});
            this.kryptonContextMenuItems12.StandardStyle = false;
            // 
            // kryptonContextMenuItem1
            // 
            this.kryptonContextMenuItem1.ExtraText = "Wystaw nową fakturę i przypisz jej usługi.";
            this.kryptonContextMenuItem1.Text = "Dodaj";
            this.kryptonContextMenuItem1.Click += new System.EventHandler(this.kryptonContextMenuItem1_Click);
            // 
            // kryptonContextMenuItem73
            // 
            this.kryptonContextMenuItem73.ExtraText = "Wystaw nowy paragon i przypisz jej usługi.";
            this.kryptonContextMenuItem73.Text = "Dodaj paragon";
            this.kryptonContextMenuItem73.Click += new System.EventHandler(this.kryptonContextMenuItem73_Click);
            // 
            // kryptonContextMenuItem21
            // 
            this.kryptonContextMenuItem21.ExtraText = "Pokaż panel faktur.";
            this.kryptonContextMenuItem21.Text = "Pokaż";
            this.kryptonContextMenuItem21.Click += new System.EventHandler(this.kryptonContextMenuItem21_Click);
            // 
            // kryptonRibbonGroupTriple32
            // 
            this.kryptonRibbonGroupTriple32.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.kryptonRibbonGroupButton20,
            this.kryptonRibbonGroupButton44});
            // 
            // kryptonRibbonGroupButton20
            // 
            this.kryptonRibbonGroupButton20.ButtonType = ComponentFactory.Krypton.Ribbon.GroupButtonType.Split;
            this.kryptonRibbonGroupButton20.ImageLarge = null;
            this.kryptonRibbonGroupButton20.ImageSmall = null;
            this.kryptonRibbonGroupButton20.KryptonContextMenu = this.visitTemplateContextMenu;
            this.kryptonRibbonGroupButton20.Tag = "VRECOM";
            this.kryptonRibbonGroupButton20.TextLine1 = "Zalecenia";
            this.kryptonRibbonGroupButton20.ToolTipBody = @"Przygotowanie dla pacjenta zaleceń z wizyty, również 
za pomocą gotowych szablonów, historii zaleceń, 
listy przepisanych leków oraz umawianie następnej wizyty";
            this.kryptonRibbonGroupButton20.ToolTipTitle = "Zalecenia z wizyty";
            this.kryptonRibbonGroupButton20.Click += new System.EventHandler(this.kryptonRibbonGroupButton20_Click);
            // 
            // visitTemplateContextMenu
            // 
            this.visitTemplateContextMenu.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItems5});
            // 
            // kryptonContextMenuItems5
            // 
            this.kryptonContextMenuItems5.ImageColumn = false;
            this.kryptonContextMenuItems5.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItem15,
            this.kryptonContextMenuItem16,
            this.kryptonContextMenuItem17,
            this.kryptonContextMenuItem60,
            this.recommVisitContextMenuItem,
            this.kryptonContextMenuItem64,
            this.kryptonContextMenuItem35});
            this.kryptonContextMenuItems5.StandardStyle = false;
            // 
            // kryptonContextMenuItem15
            // 
            this.kryptonContextMenuItem15.ExtraText = @"Wybierz jeden ze zdefiniowanych szablonów 
zaleceń i wstaw do aktualnej wizyty.";
            this.kryptonContextMenuItem15.Text = "Wstaw z szablonu";
            this.kryptonContextMenuItem15.Click += new System.EventHandler(this.visitRecTemplateRibbonGroupButton_Click);
            // 
            // kryptonContextMenuItem16
            // 
            this.kryptonContextMenuItem16.ExtraText = "Przeglądaj historię zaleceń pacjenta.";
            this.kryptonContextMenuItem16.Text = "Historia zaleceń";
            this.kryptonContextMenuItem16.Click += new System.EventHandler(this.visitRecHistoryRibbonGroupButton_Click);
            // 
            // kryptonContextMenuItem17
            // 
            this.kryptonContextMenuItem17.ExtraText = @"Wstaw do zaleceń przepisane leki 
pacjenta wraz z opisem.";
            this.kryptonContextMenuItem17.Text = "Wstaw przepisane leki";
            this.kryptonContextMenuItem17.Click += new System.EventHandler(this.visitRecMedsRibbonGroupButton_Click);
            // 
            // kryptonContextMenuItem60
            // 
            this.kryptonContextMenuItem60.ExtraText = "Wstaw do zaleceń leki przewlekle stosowane przez pacjenta.";
            this.kryptonContextMenuItem60.Text = "Wstaw leki stosowane przewlekłe";
            this.kryptonContextMenuItem60.Click += new System.EventHandler(this.kryptonContextMenuItem6022_Click);
            // 
            // recommVisitContextMenuItem
            // 
            this.recommVisitContextMenuItem.ExtraText = @"Umów wizytę pacjentowi 
i wstaw jej termin do zaleceń";
            this.recommVisitContextMenuItem.Text = "Następna wizyta";
            this.recommVisitContextMenuItem.Click += new System.EventHandler(this.recommVisitContextMenuItem_Click);
            // 
            // kryptonContextMenuItem64
            // 
            this.kryptonContextMenuItem64.ExtraText = "Wybierz karty, na których zostaną wydrukowane zalecenia";
            this.kryptonContextMenuItem64.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItems27});
            this.kryptonContextMenuItem64.Text = "Karty zaleceń";
            // 
            // kryptonContextMenuItems27
            // 
            this.kryptonContextMenuItems27.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItem82});
            this.kryptonContextMenuItems27.StandardStyle = false;
            // 
            // kryptonContextMenuItem82
            // 
            this.kryptonContextMenuItem82.AutoClose = false;
            this.kryptonContextMenuItem82.CheckOnClick = true;
            this.kryptonContextMenuItem82.Text = "Menu Item";
            // 
            // kryptonContextMenuItem35
            // 
            this.kryptonContextMenuItem35.ExtraText = "Pokaż panel zaleceń.";
            this.kryptonContextMenuItem35.Text = "Pokaż";
            this.kryptonContextMenuItem35.Click += new System.EventHandler(this.kryptonRibbonGroupButton20_Click);
            // 
            // kryptonRibbonGroupButton44
            // 
            this.kryptonRibbonGroupButton44.ButtonType = ComponentFactory.Krypton.Ribbon.GroupButtonType.Split;
            this.kryptonRibbonGroupButton44.ImageLarge = null;
            this.kryptonRibbonGroupButton44.ImageSmall = null;
            this.kryptonRibbonGroupButton44.KeyTip = "F";
            this.kryptonRibbonGroupButton44.KryptonContextMenu = this.visitFilesContextMenu;
            this.kryptonRibbonGroupButton44.Tag = "VFILE";
            this.kryptonRibbonGroupButton44.TextLine1 = "Dokumenty";
            this.kryptonRibbonGroupButton44.ToolTipBody = "Dodawanie plików i skanowanie dokumentów";
            this.kryptonRibbonGroupButton44.ToolTipTitle = "Dokumenty";
            this.kryptonRibbonGroupButton44.Click += new System.EventHandler(this.kryptonRibbonGroupButton44_Click);
            // 
            // visitFilesContextMenu
            // 
            this.visitFilesContextMenu.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItems21});
            // 
            // kryptonContextMenuItems21
            // 
            this.kryptonContextMenuItems21.ImageColumn = false;
            this.kryptonContextMenuItems21.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItem56,
            this.kryptonContextMenuItem58,
            this.kryptonContextMenuItem57});
            this.kryptonContextMenuItems21.StandardStyle = false;
            // 
            // kryptonContextMenuItem56
            // 
            this.kryptonContextMenuItem56.ExtraText = "Dodaj plik z dysku";
            this.kryptonContextMenuItem56.Text = "Dodaj plik";
            this.kryptonContextMenuItem56.Click += new System.EventHandler(this.kryptonContextMenuItem56_Click);
            // 
            // kryptonContextMenuItem58
            // 
            this.kryptonContextMenuItem58.ExtraText = "Skanuj dokumenty bezpośrednio ze skanera";
            this.kryptonContextMenuItem58.Text = "Skanuj obraz";
            this.kryptonContextMenuItem58.Click += new System.EventHandler(this.kryptonContextMenuItem58_Click);
            // 
            // kryptonContextMenuItem57
            // 
            this.kryptonContextMenuItem57.ExtraText = "Pokaż panel plików.";
            this.kryptonContextMenuItem57.Text = "Pokaż";
            this.kryptonContextMenuItem57.Click += new System.EventHandler(this.kryptonContextMenuItem57_Click);
            // 
            // kryptonRibbonGroupTriple26
            // 
            this.kryptonRibbonGroupTriple26.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.saveSchemaRibbonGroupButton});
            this.kryptonRibbonGroupTriple26.MinimumSize = ComponentFactory.Krypton.Ribbon.GroupItemSize.Large;
            // 
            // saveSchemaRibbonGroupButton
            // 
            this.saveSchemaRibbonGroupButton.ImageLarge = null;
            this.saveSchemaRibbonGroupButton.ImageSmall = null;
            this.saveSchemaRibbonGroupButton.TextLine1 = "Zapisz";
            this.saveSchemaRibbonGroupButton.TextLine2 = "widok";
            this.saveSchemaRibbonGroupButton.ToolTipBody = "Zapisywanie bieżącego układu elementów wizyty jako szablonu wizyty";
            this.saveSchemaRibbonGroupButton.ToolTipTitle = "Zapisz widok";
            this.saveSchemaRibbonGroupButton.Click += new System.EventHandler(this.saveSchemaRibbonGroupButton_Click);
            // 
            // kryptonRibbonGroup2
            // 
            this.kryptonRibbonGroup2.AllowCollapsed = false;
            this.kryptonRibbonGroup2.DialogBoxLauncher = false;
            this.kryptonRibbonGroup2.Image = null;
            this.kryptonRibbonGroup2.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupContainer[] {
            this.kryptonRibbonGroupTriple2});
            this.kryptonRibbonGroup2.TextLine1 = "Opcje";
            this.kryptonRibbonGroup2.Visible = false;
            // 
            // kryptonRibbonGroupTriple2
            // 
            this.kryptonRibbonGroupTriple2.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.settingsRibbonBtn,
            this.kryptonRibbonGroupButton4,
            this.closeModuleBtn});
            this.kryptonRibbonGroupTriple2.MinimumSize = ComponentFactory.Krypton.Ribbon.GroupItemSize.Medium;
            // 
            // settingsRibbonBtn
            // 
            this.settingsRibbonBtn.ImageLarge = null;
            this.settingsRibbonBtn.ImageSmall = null;
            this.settingsRibbonBtn.TextLine1 = "Ustawienia";
            this.settingsRibbonBtn.ToolTipBody = @"Zmiana ustawień dla wszystkich 
modułów programu eMPendium";
            this.settingsRibbonBtn.ToolTipTitle = "Ustawienia dla eMPendium";
            this.settingsRibbonBtn.Click += new System.EventHandler(this.settingsRibbonBtn_Click);
            // 
            // kryptonRibbonGroupButton4
            // 
            this.kryptonRibbonGroupButton4.ImageLarge = null;
            this.kryptonRibbonGroupButton4.ImageSmall = null;
            this.kryptonRibbonGroupButton4.KeyTip = "P";
            this.kryptonRibbonGroupButton4.TextLine1 = "Pomoc";
            this.kryptonRibbonGroupButton4.ToolTipBody = @"Instrukcja użytkowania oraz samouczek do pracy
w poszczególnych modułach programu eMPendium";
            this.kryptonRibbonGroupButton4.ToolTipTitle = "System pomocy dla programu eMPendium";
            this.kryptonRibbonGroupButton4.Click += new System.EventHandler(this.kryptonRibbonGroupButton4_Click);
            // 
            // closeModuleBtn
            // 
            this.closeModuleBtn.ImageLarge = null;
            this.closeModuleBtn.ImageSmall = null;
            this.closeModuleBtn.TextLine1 = "Zamknij moduł";
            this.closeModuleBtn.TextLine2 = "Gabinet";
            this.closeModuleBtn.ToolTipBody = @"Zamykanie modułu Gabinet programu eMPendium";
            this.closeModuleBtn.ToolTipTitle = "Zamknij moduł Gabinet";
            this.closeModuleBtn.Click += new System.EventHandler(this.closeModuleBtn_Click);
            // 
            // saveVisitGroup
            // 
            this.saveVisitGroup.AllowCollapsed = false;
            this.saveVisitGroup.DialogBoxLauncher = false;
            this.saveVisitGroup.Image = null;
            this.saveVisitGroup.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupContainer[] {
            this.kryptonRibbonGroupTriple17});
            this.saveVisitGroup.TextLine1 = "Zapisz";
            // 
            // kryptonRibbonGroupTriple17
            // 
            this.kryptonRibbonGroupTriple17.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.saveVisitRibbonGroupButton,
            this.cancelVisitRibbonGroupButton});
            this.kryptonRibbonGroupTriple17.MinimumSize = ComponentFactory.Krypton.Ribbon.GroupItemSize.Large;
            // 
            // saveVisitRibbonGroupButton
            // 
            this.saveVisitRibbonGroupButton.ImageLarge = null;
            this.saveVisitRibbonGroupButton.ImageSmall = null;
            this.saveVisitRibbonGroupButton.TextLine1 = "Zapisz";
            this.saveVisitRibbonGroupButton.TextLine2 = "Drukuj";
            this.saveVisitRibbonGroupButton.ToolTipBody = "Zapisanie zmian. Wydruk recept, skierowań, zaleceń. Wyjście z wizyty.";
            this.saveVisitRibbonGroupButton.ToolTipTitle = "Zapisz wizytę. Drukuj";
            this.saveVisitRibbonGroupButton.Click += new System.EventHandler(this.saveVisitRibbonGroupButton_Click);
            // 
            // cancelVisitRibbonGroupButton
            // 
            this.cancelVisitRibbonGroupButton.ImageLarge = null;
            this.cancelVisitRibbonGroupButton.ImageSmall = null;
            this.cancelVisitRibbonGroupButton.TextLine1 = "Anuluj";
            this.cancelVisitRibbonGroupButton.ToolTipBody = "Wyjście z edycji wizyty bez zapisania zmian";
            this.cancelVisitRibbonGroupButton.ToolTipTitle = "Anuluj";
            this.cancelVisitRibbonGroupButton.Click += new System.EventHandler(this.cancelVisitRibbonGroupButton_Click);
            // 
            // savePatientData
            // 
            this.savePatientData.AllowCollapsed = false;
            this.savePatientData.DialogBoxLauncher = false;
            this.savePatientData.Image = null;
            this.savePatientData.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupContainer[] {
            this.kryptonRibbonGroupTriple14});
            this.savePatientData.TextLine1 = "Zapisz";
            // 
            // kryptonRibbonGroupTriple14
            // 
            this.kryptonRibbonGroupTriple14.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.savePatientRibbonGroupButton,
            this.patientRestoreRibbonGroupButton,
            this.cancelPatientRibbonGroupButton});
            this.kryptonRibbonGroupTriple14.MinimumSize = ComponentFactory.Krypton.Ribbon.GroupItemSize.Large;
            // 
            // savePatientRibbonGroupButton
            // 
            this.savePatientRibbonGroupButton.ImageLarge = null;
            this.savePatientRibbonGroupButton.ImageSmall = null;
            this.savePatientRibbonGroupButton.TextLine1 = "Zapisz dane";
            this.savePatientRibbonGroupButton.TextLine2 = "pacjenta";
            this.savePatientRibbonGroupButton.ToolTipBody = "Zapisanie zmian i wyjście z danych pacjenta";
            this.savePatientRibbonGroupButton.ToolTipTitle = "Zapisz i zamknij";
            this.savePatientRibbonGroupButton.Click += new System.EventHandler(this.savePatientRibbonGroupButton_Click);
            // 
            // patientRestoreRibbonGroupButton
            // 
            this.patientRestoreRibbonGroupButton.ImageLarge = null;
            this.patientRestoreRibbonGroupButton.ImageSmall = null;
            this.patientRestoreRibbonGroupButton.TextLine1 = "Przywróć dane";
            this.patientRestoreRibbonGroupButton.Visible = false;
            this.patientRestoreRibbonGroupButton.Click += new System.EventHandler(this.patientRestoreRibbonGroupButton_Click);
            // 
            // cancelPatientRibbonGroupButton
            // 
            this.cancelPatientRibbonGroupButton.ImageLarge = null;
            this.cancelPatientRibbonGroupButton.ImageSmall = null;
            this.cancelPatientRibbonGroupButton.TextLine1 = "Anuluj";
            this.cancelPatientRibbonGroupButton.TextLine2 = "zmiany";
            this.cancelPatientRibbonGroupButton.ToolTipBody = "Wyjście z danych pacjenta bez pisania zmian";
            this.cancelPatientRibbonGroupButton.ToolTipTitle = "Anuluj zmiany";
            this.cancelPatientRibbonGroupButton.Click += new System.EventHandler(this.cancelPatientRibbonGroupButton_Click);
            // 
            // declarationsContextMenu
            // 
            this.declarationsContextMenu.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItems3});
            // 
            // kryptonContextMenuItems3
            // 
            this.kryptonContextMenuItems3.ImageColumn = false;
            this.kryptonContextMenuItems3.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItem11,
            this.kryptonContextMenuItem12});
            this.kryptonContextMenuItems3.StandardStyle = false;
            // 
            // kryptonContextMenuItem11
            // 
            this.kryptonContextMenuItem11.ExtraText = @"Zdefiniuj nową deklarację
dla pacjenta.";
            this.kryptonContextMenuItem11.Text = "Dodaj";
            this.kryptonContextMenuItem11.Click += new System.EventHandler(this.kryptonContextMenuItem11_Click);
            // 
            // kryptonContextMenuItem12
            // 
            this.kryptonContextMenuItem12.ExtraText = "Pokaż panel deklaracji.";
            this.kryptonContextMenuItem12.Text = "Pokaż";
            // 
            // recipeDataContextMenu
            // 
            this.recipeDataContextMenu.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItems4});
            // 
            // kryptonContextMenuItems4
            // 
            this.kryptonContextMenuItems4.ImageColumn = false;
            this.kryptonContextMenuItems4.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItem13});
            this.kryptonContextMenuItems4.StandardStyle = false;
            // 
            // kryptonContextMenuItem13
            // 
            this.kryptonContextMenuItem13.ExtraText = @"Dodaj pacjentowi uprawnienia do recept
związane z chorobą przewlekłą.";
            this.kryptonContextMenuItem13.Text = "Dodaj chorobę przewlekłą";
            this.kryptonContextMenuItem13.Click += new System.EventHandler(this.patientDiseaseAddRibbonGroupButton_Click);
            // 
            // serviceContextMenu
            // 
            this.serviceContextMenu.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItems13});
            // 
            // kryptonContextMenuItems13
            // 
            this.kryptonContextMenuItems13.ImageColumn = false;
            this.kryptonContextMenuItems13.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItem39,
            this.kryptonContextMenuItem40});
            this.kryptonContextMenuItems13.StandardStyle = false;
            // 
            // kryptonContextMenuItem39
            // 
            this.kryptonContextMenuItem39.Text = "Menu Item";
            // 
            // kryptonContextMenuItem40
            // 
            this.kryptonContextMenuItem40.Text = "Menu Item";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editDoctorAccessToolStripMenuItem,
            this.editNurseAccessToolStripMenuItem,
            this.editRecAccessToolStripMenuItem,
            this.editAdminAccessToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(209, 92);
            // 
            // editDoctorAccessToolStripMenuItem
            // 
            this.editDoctorAccessToolStripMenuItem.Name = "editDoctorAccessToolStripMenuItem";
            this.editDoctorAccessToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.editDoctorAccessToolStripMenuItem.Text = "Edycja roli \"Lekarz\"";
            this.editDoctorAccessToolStripMenuItem.Click += new System.EventHandler(this.editDoctorAccessToolStripMenuItem_Click);
            // 
            // editNurseAccessToolStripMenuItem
            // 
            this.editNurseAccessToolStripMenuItem.Name = "editNurseAccessToolStripMenuItem";
            this.editNurseAccessToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.editNurseAccessToolStripMenuItem.Text = "Edycja roli \"Pielęgniarka\"";
            this.editNurseAccessToolStripMenuItem.Click += new System.EventHandler(this.editNurseAccessToolStripMenuItem_Click);
            // 
            // editRecAccessToolStripMenuItem
            // 
            this.editRecAccessToolStripMenuItem.Name = "editRecAccessToolStripMenuItem";
            this.editRecAccessToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.editRecAccessToolStripMenuItem.Text = "Edycja roli \"Recepcjonista\"";
            this.editRecAccessToolStripMenuItem.Click += new System.EventHandler(this.editRecAccessToolStripMenuItem_Click);
            // 
            // editAdminAccessToolStripMenuItem
            // 
            this.editAdminAccessToolStripMenuItem.Name = "editAdminAccessToolStripMenuItem";
            this.editAdminAccessToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.editAdminAccessToolStripMenuItem.Text = "Edycja roli \"Administrator\"";
            this.editAdminAccessToolStripMenuItem.Click += new System.EventHandler(this.editAdminAccessToolStripMenuItem_Click);
            // 
            // kryptonContextMenuItem23
            // 
            this.kryptonContextMenuItem23.Text = "Menu Item";
            // 
            // kryptonContextMenuCheckBox1
            // 
            this.kryptonContextMenuCheckBox1.ExtraText = "";
            // 
            // kryptonRibbonGroupButton45
            // 
            this.kryptonRibbonGroupButton45.ImageLarge = ((System.Drawing.Image)(resources.GetObject("kryptonRibbonGroupButton45.ImageLarge")));
            this.kryptonRibbonGroupButton45.ImageSmall = ((System.Drawing.Image)(resources.GetObject("kryptonRibbonGroupButton45.ImageSmall")));
            this.kryptonRibbonGroupButton45.TextLine1 = "Eksport";
            this.kryptonRibbonGroupButton45.TextLine2 = "danych";            
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "*.empp";
            this.openFileDialog1.Filter = "Dane pacjenta Empendium(*.empp)|*.empp";
            // 
            // kryptonRibbonGroupButton47
            // 
            this.kryptonRibbonGroupButton47.ButtonType = ComponentFactory.Krypton.Ribbon.GroupButtonType.DropDown;
            this.kryptonRibbonGroupButton47.ImageLarge = null;
            this.kryptonRibbonGroupButton47.ImageSmall = null;
            this.kryptonRibbonGroupButton47.KryptonContextMenu = this.configurationContextMenu;
            this.kryptonRibbonGroupButton47.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.K;
            this.kryptonRibbonGroupButton47.TextLine1 = "Konfiguracja";
            this.kryptonRibbonGroupButton47.ToolTipBody = @"Personalizacja, moje dane, administrowanie gabinetem
Ctrl+Shift+K";
            this.kryptonRibbonGroupButton47.ToolTipTitle = "Konfiguracja gabinetu";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.menuTextBoxResultsPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 115);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1008, 447);
            this.panel1.TabIndex = 1;
            // 
            // menuTextBoxResultsPanel1
            // 
            this.menuTextBoxResultsPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.menuTextBoxResultsPanel1.BackColor = System.Drawing.Color.White;
            this.menuTextBoxResultsPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.menuTextBoxResultsPanel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.menuTextBoxResultsPanel1.Location = new System.Drawing.Point(10, 6);
            this.menuTextBoxResultsPanel1.Name = "menuTextBoxResultsPanel1";
            this.menuTextBoxResultsPanel1.Size = new System.Drawing.Size(802, 403);
            this.menuTextBoxResultsPanel1.TabIndex = 0;
            this.menuTextBoxResultsPanel1.Visible = false;
            // 
            // kryptonContextMenuItem74
            // 
            this.kryptonContextMenuItem74.Text = "Menu Item";
            // 
            // kryptonContextMenuItem75
            // 
            this.kryptonContextMenuItem75.Text = "Menu Item";
            // 
            // searchPanel
            // 
            this.searchPanel.Controls.Add(this.searchCommandTextBox);
            this.searchPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.searchPanel.Location = new System.Drawing.Point(0, 527);
            this.searchPanel.Name = "searchPanel";
            this.searchPanel.Size = new System.Drawing.Size(1008, 35);
            this.searchPanel.TabIndex = 1;
            this.searchPanel.Visible = false;
            // 
            // searchCommandTextBox
            // 
            this.searchCommandTextBox.AlwaysActive = false;
            this.searchCommandTextBox.ControlCode = null;
            this.searchCommandTextBox.IsRequired = false;
            this.searchCommandTextBox.Location = new System.Drawing.Point(10, 6);
            this.searchCommandTextBox.Name = "searchCommandTextBox";
            this.searchCommandTextBox.Size = new System.Drawing.Size(150, 22);
            this.searchCommandTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.searchCommandTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.searchCommandTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.searchCommandTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.searchCommandTextBox.StateCommon.Border.Rounding = 2;
            this.searchCommandTextBox.StateCommon.Border.Width = 1;
            this.searchCommandTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.searchCommandTextBox.TabIndex = 0;
            this.searchCommandTextBox.ToolTip = "";
            this.searchCommandTextBox.TextChanged += new System.EventHandler(this.searchCommandTextBox_TextChanged);
            this.searchCommandTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.searchCommandTextBox_KeyDown);
            // 
            // kryptonContextMenuCheckButton1
            // 
            this.kryptonContextMenuCheckButton1.Text = "CheckButton";
            // 
            // kryptonContextMenuCheckButton2
            // 
            this.kryptonContextMenuCheckButton2.Text = "CheckButton";
            // 
            // kryptonContextMenuCheckButton3
            // 
            this.kryptonContextMenuCheckButton3.Text = "CheckButton";
            // 
            // kryptonContextMenuCheckButton4
            // 
            this.kryptonContextMenuCheckButton4.Text = "CheckButton";
            // 
            // kryptonContextMenuItem81
            // 
            this.kryptonContextMenuItem81.Text = "Menu Item";
            // 
            // kryptonContextMenuItem83
            // 
            this.kryptonContextMenuItem83.Text = "Menu Item";
            // 
            // NewGabinetMainModule
            // 
            this.ClientSize = new System.Drawing.Size(1008, 562);
            this.Controls.Add(this.searchPanel);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.mainRibbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(1024, 600);
            this.Name = "NewGabinetMainModule";
            this.Text = TITLENAME;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NewGabinetMainModule_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.NewGabinetMainModule_FormClosed);
            this.Load += new System.EventHandler(this.NewGabinetMainModule_Load);
            this.ResizeBegin += new System.EventHandler(this.NewGabinetMainModule_ResizeBegin);
            this.ResizeEnd += new System.EventHandler(this.NewGabinetMainModule_ResizeEnd);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NewGabinetMainModule_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mainRibbon)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.searchPanel)).EndInit();
            this.searchPanel.ResumeLayout(false);
            this.searchPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
