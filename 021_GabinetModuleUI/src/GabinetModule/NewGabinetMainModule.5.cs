namespace GabinetModule
{    
    public partial class NewGabinetMainModule : PluginBase.BookMainPanel
    {
        /// <summary>
        /// Assigns pictures to this panel's ribbon buttons, context menu items and caption button
        /// specs. The controls are designer fields, so this must run after the designer has created
        /// them, or the calls receive null fields.
        /// </summary>
        private void initializeIcons()
        {
            // Most ribbon buttons get two pictures, while context menu items and a few ribbon
            // buttons get one. Pictures come from two sources,
            // eMPendium.Resources.Properties.Resources and eMPendium.Icons.MPIcons. The same name
            // can exist in both (Ear, Help), so the namespace decides which image is shown.
            PluginBase.MPControlsManager.SetIcons(printTermRibbonGroupButton, eMPendium.Resources.Properties.Resources.Printer1, eMPendium.Resources.Properties.Resources.Printer2);
            PluginBase.MPControlsManager.SetIcons(addVisitNoteRibbonButton, eMPendium.Resources.Properties.Resources.Push_Pin_and_Note1, eMPendium.Resources.Properties.Resources.Push_Pin_and_Note2);
            PluginBase.MPControlsManager.SetIcons(unlockVisitRibbonButton1, eMPendium.Icons.MPIcons.Symbol_Security_Unlocked48, eMPendium.Resources.Properties.Resources.Symbol_Security_Unlocked);
            PluginBase.MPControlsManager.SetIcons(adminToolsContextMenuItem, eMPendium.Resources.Properties.Resources.Configuration_Tools);
            PluginBase.MPControlsManager.SetIcons(cancelPatientRibbonGroupButton, eMPendium.Resources.Properties.Resources.User_Patient_Male_Stop);
            PluginBase.MPControlsManager.SetIcons(cancelVisitRibbonGroupButton, eMPendium.Resources.Properties.Resources.Medical_Insurance_Stop);
            PluginBase.MPControlsManager.SetIcons(closeModuleBtn, eMPendium.Resources.Properties.Resources.Close1, eMPendium.Resources.Properties.Resources.Close2);
            PluginBase.MPControlsManager.SetIcons(closeVisitRibbonBtn, eMPendium.Resources.Properties.Resources.Symbol_Security, eMPendium.Resources.Properties.Resources.Symbol_Security1);
            PluginBase.MPControlsManager.SetIcons(configurationRibbonBtn, eMPendium.Resources.Properties.Resources.Hammer_Configuration);
            PluginBase.MPControlsManager.SetIcons(declarationsRibbonGroupButton, eMPendium.Resources.Properties.Resources.Qualifications_Add2, eMPendium.Resources.Properties.Resources.Qualifications_Add3);
            PluginBase.MPControlsManager.SetIcons(declarationsRibbonGroupButton, eMPendium.Resources.Properties.Resources.Qualifications_Add2, eMPendium.Resources.Properties.Resources.Qualifications_Add3);
            PluginBase.MPControlsManager.SetIcons(editVisitRibbonBtn, eMPendium.Resources.Properties.Resources.Medical_Insurance_Edit, eMPendium.Resources.Properties.Resources.Medical_Insurance_Edit);
            PluginBase.MPControlsManager.SetIcons(eksportPatientDataRibbonGroupButton44, eMPendium.Resources.Properties.Resources.Export32, eMPendium.Resources.Properties.Resources.Export);
            PluginBase.MPControlsManager.SetIcons(fastRecipeRibbonButton, eMPendium.Resources.Properties.Resources.Prescription2, eMPendium.Resources.Properties.Resources.Prescription2);
            PluginBase.MPControlsManager.SetIcons(importPatientDataRibbonGroupButton, eMPendium.Resources.Properties.Resources.Import32, eMPendium.Resources.Properties.Resources.Import);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton48, eMPendium.Icons.MPIcons.Ear);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem73, eMPendium.Resources.Properties.Resources.Medical_Invoice_Add1);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem1, eMPendium.Resources.Properties.Resources.Medical_Invoice_Add1);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem10, eMPendium.Resources.Properties.Resources.Group_Doctors1);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem11, eMPendium.Resources.Properties.Resources.Qualifications_Add2);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem12, eMPendium.Resources.Properties.Resources.Qualifications_Find);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem13, eMPendium.Resources.Properties.Resources.Coins_Add);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem79, eMPendium.Icons.MPIcons.Globe32);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem64, eMPendium.Icons.MPIcons.Notepad);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem14, eMPendium.Resources.Properties.Resources.Allergy_Vials_Redo);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem15, eMPendium.Resources.Properties.Resources.Medical_Report_Information);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem16, eMPendium.Resources.Properties.Resources.Medical_Report_Information);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem17, eMPendium.Resources.Properties.Resources.Allergy_Vials_Add1);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem60, eMPendium.Resources.Properties.Resources.Allergy_Vials_Add1);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem18, eMPendium.Resources.Properties.Resources.Stethoscope_Add);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem19, eMPendium.Resources.Properties.Resources.Stethoscope_Information);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem2, eMPendium.Resources.Properties.Resources.Band_Aid);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem20, eMPendium.Resources.Properties.Resources.Medical_Symbol_Add);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem21, eMPendium.Resources.Properties.Resources.Medical_Invoice);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem22, eMPendium.Resources.Properties.Resources.Xray_Broken_Bone_Add);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem24, eMPendium.Resources.Properties.Resources.Ear_Add);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem25, eMPendium.Resources.Properties.Resources.Ear_Information);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem26, eMPendium.Resources.Properties.Resources.Allergy_Vials_Add1);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem27, eMPendium.Resources.Properties.Resources.Labs_Add);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem28, eMPendium.Resources.Properties.Resources.User_Doctor_Male_Edit);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem29, eMPendium.Resources.Properties.Resources.Hospital1);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem3, eMPendium.Resources.Properties.Resources.Paste1);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem30, eMPendium.Resources.Properties.Resources.Medical_Symbol);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem31, eMPendium.Resources.Properties.Resources.Xray_Broken_Bone);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem32, eMPendium.Resources.Properties.Resources.Ear);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem33, eMPendium.Resources.Properties.Resources.Allergy_Vials1);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem34, eMPendium.Resources.Properties.Resources.Stethoscope);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem35, eMPendium.Icons.MPIcons.Medical_Report);
            PluginBase.MPControlsManager.SetIcons(cashPrinterContextMenuItem, eMPendium.Resources.Properties.Resources.Printer_Configuration1);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem36, eMPendium.Resources.Properties.Resources.Printer_Add2);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem37, eMPendium.Resources.Properties.Resources.Printer_Add2);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem38, eMPendium.Resources.Properties.Resources.Printer);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem39, eMPendium.Resources.Properties.Resources.Printer1);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem4, eMPendium.Resources.Properties.Resources.Printer1);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem41, eMPendium.Resources.Properties.Resources.Bacteria_Add);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem42, eMPendium.Resources.Properties.Resources.Bacteria1);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem43, eMPendium.Resources.Properties.Resources.Bacteria_Security);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem44, eMPendium.Resources.Properties.Resources.Group_Patients_Add);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem45, eMPendium.Resources.Properties.Resources.Hospital_Bed_Add1);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem46, eMPendium.Resources.Properties.Resources.Group_Patients);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem47, eMPendium.Resources.Properties.Resources.Hospital_Bed2);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem48, eMPendium.Resources.Properties.Resources.Health_Meter_Add1);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem49, eMPendium.Resources.Properties.Resources.EKG1);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem5, eMPendium.Resources.Properties.Resources.Xray_Broken_Bone);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem50, eMPendium.Resources.Properties.Resources.Inhaler_Add);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem51, eMPendium.Resources.Properties.Resources.Inhaler);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem52, eMPendium.Resources.Properties.Resources.Scalpel_Add);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem53, eMPendium.Resources.Properties.Resources.Scalpel);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem54, eMPendium.Resources.Properties.Resources.Calendar_2_Events);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem55, eMPendium.Resources.Properties.Resources.Calendar_1);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem56, eMPendium.Resources.Properties.Resources.Insurance_Plan);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem57, eMPendium.Resources.Properties.Resources.Insurance_Plan);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem58, eMPendium.Resources.Properties.Resources.Insurance_Plan);
            PluginBase.MPControlsManager.SetIcons(visitSchemasContextMenuItem, eMPendium.Resources.Properties.Resources.Analyze1);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton1, eMPendium.Resources.Properties.Resources.Calendar1move, eMPendium.Resources.Properties.Resources.Calendar_1_Edit1);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton10, eMPendium.Resources.Properties.Resources.Hospital_Bed2, eMPendium.Resources.Properties.Resources.Hospital_Bed16);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton11, eMPendium.Resources.Properties.Resources.Bacteria1, eMPendium.Resources.Properties.Resources.Bacteria16);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton12, eMPendium.Resources.Properties.Resources.User_Patient_Male_Edit3, eMPendium.Resources.Properties.Resources.User_Patient_Male_Edit);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton13, eMPendium.Resources.Properties.Resources.Printer1, eMPendium.Resources.Properties.Resources.Printer3);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton14, eMPendium.Resources.Properties.Resources.Qualifications_Edit1, eMPendium.Resources.Properties.Resources.Qualifications_Edit);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton15, eMPendium.Resources.Properties.Resources.Group_Patients, eMPendium.Resources.Properties.Resources.Group_Patients16);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton16, eMPendium.Resources.Properties.Resources.Scalpel, eMPendium.Resources.Properties.Resources.Scalpel16);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton17, eMPendium.Resources.Properties.Resources.EKG1, eMPendium.Resources.Properties.Resources.Health_Meter16);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton18, eMPendium.Resources.Properties.Resources.Inhaler, eMPendium.Resources.Properties.Resources.Inhaler16);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton19, eMPendium.Resources.Properties.Resources.Qualifications_Delete1, eMPendium.Resources.Properties.Resources.Qualifications_Delete2);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton2, eMPendium.Resources.Properties.Resources.Calendar_1_Edit, eMPendium.Resources.Properties.Resources.Calendar_1_Edit1);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton20, eMPendium.Icons.MPIcons.Medical_Report, eMPendium.Resources.Properties.Resources.Medical_Report16);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton21, eMPendium.Resources.Properties.Resources.Scalpel, eMPendium.Resources.Properties.Resources.Scalpel16);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton22, eMPendium.Resources.Properties.Resources.Allergy_Vials1, eMPendium.Resources.Properties.Resources.Allergy_Vials16);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton23, eMPendium.Resources.Properties.Resources.Stethoscope, eMPendium.Resources.Properties.Resources.Stethoscope16);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton24, eMPendium.Resources.Properties.Resources.Ear, eMPendium.Resources.Properties.Resources.Ear16);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton25, eMPendium.Resources.Properties.Resources.Xray_Broken_Bone, eMPendium.Resources.Properties.Resources.Xray_Broken_Bone16);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton26, eMPendium.Resources.Properties.Resources.Medical_Invoice, eMPendium.Resources.Properties.Resources.Medical_Invoice16);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton27, eMPendium.Resources.Properties.Resources.Smoking, eMPendium.Resources.Properties.Resources.Smoking16);
            PluginBase.MPControlsManager.SetIcons(referralsRibbonGroupButton, eMPendium.Icons.MPIcons.Safety_Pin32, eMPendium.Icons.MPIcons.Safety_Pin16);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton28, eMPendium.Resources.Properties.Resources.Medical_Insurance_Progress, eMPendium.Icons.MPIcons.Medical_Insurance_Progress16);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton29, eMPendium.Resources.Properties.Resources.Medical_Insurance_Error, eMPendium.Icons.MPIcons.Medical_Insurance_Error16);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton3, eMPendium.Resources.Properties.Resources.Calendar_1, eMPendium.Resources.Properties.Resources.Calendar_11);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton30, eMPendium.Resources.Properties.Resources.Medical_Insurance_Progress, eMPendium.Icons.MPIcons.Medical_Insurance_Progress16);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton31, eMPendium.Resources.Properties.Resources.Card_Holder_Edit, eMPendium.Icons.MPIcons.Card_Holder_Edit16);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton32, eMPendium.Resources.Properties.Resources.Medical_Symbol1, eMPendium.Resources.Properties.Resources.Medical_Symbol16);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton33, eMPendium.Icons.MPIcons.Clock, eMPendium.Icons.MPIcons.Clock);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton34, eMPendium.Resources.Properties.Resources.User_Patient_Male_Add1, eMPendium.Icons.MPIcons.User_Patient_Male_Add16);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton35, eMPendium.Resources.Properties.Resources.Calendar_1_Edit, eMPendium.Resources.Properties.Resources.Calendar_1_Edit1);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton36, eMPendium.Resources.Properties.Resources.Calendar_1_Delete, eMPendium.Resources.Properties.Resources.Calendar_1_Delete1);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton37, eMPendium.Resources.Properties.Resources.Calendar1move, eMPendium.Icons.MPIcons.Calendar1move16);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton38, eMPendium.Resources.Properties.Resources.Portfolio, eMPendium.Resources.Properties.Resources.Portfolio2);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton39, eMPendium.Resources.Properties.Resources.Printer_Laser_Check, eMPendium.Icons.MPIcons.Printer_Laser_Check16);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton4, eMPendium.Resources.Properties.Resources.Help, eMPendium.Icons.MPIcons.Help16);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton40, eMPendium.Resources.Properties.Resources.Allergy_Vials1, eMPendium.Resources.Properties.Resources.Allergy_Vials16);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton41, eMPendium.Resources.Properties.Resources.Xray_Broken_Bone, eMPendium.Resources.Properties.Resources.Xray_Broken_Bone16);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton42, eMPendium.Resources.Properties.Resources.Qualifications_Warning, eMPendium.Icons.MPIcons.Qualifications_Warning16);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton43, eMPendium.Resources.Properties.Resources.Printer1, eMPendium.Icons.MPIcons.Printer16);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton44, eMPendium.Resources.Properties.Resources.Insurance_Plan, eMPendium.Resources.Properties.Resources.Insurance_Plan16);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton44, eMPendium.Resources.Properties.Resources.Hard_Drive, eMPendium.Icons.MPIcons.Hard_Drive16);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton5, eMPendium.Resources.Properties.Resources.Xray_Broken_Bone_Check, eMPendium.Icons.MPIcons.Xray_Broken_Bone_Check16);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton6, eMPendium.Resources.Properties.Resources.Medical_Insurance_Progress, eMPendium.Icons.MPIcons.Medical_Insurance_Progress16);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton7, eMPendium.Resources.Properties.Resources.Calendar_1, eMPendium.Resources.Properties.Resources.Calendar_11);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton8, eMPendium.Resources.Properties.Resources.Printer1, eMPendium.Icons.MPIcons.Printer16);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton9, eMPendium.Resources.Properties.Resources.Qualifications_Add2, eMPendium.Resources.Properties.Resources.Qualifications_Add3);
            PluginBase.MPControlsManager.SetIcons(leftPanelBtn, eMPendium.Resources.Properties.Resources.leftPanel, eMPendium.Icons.MPIcons.leftPanel16);
            PluginBase.MPControlsManager.SetIcons(medicalDocumentationRibbonBtn, eMPendium.Resources.Properties.Resources.Portfolio1, eMPendium.Resources.Properties.Resources.Portfolio2);
            PluginBase.MPControlsManager.SetIcons(patientMedicalRibbonGroupButton, eMPendium.Resources.Properties.Resources.Medical_Insurance_Add, eMPendium.Resources.Properties.Resources.Medical_Insurance_Add2);
            PluginBase.MPControlsManager.SetIcons(patientRestoreRibbonGroupButton, eMPendium.Resources.Properties.Resources.User_Patient_Male_Refresh, eMPendium.Icons.MPIcons.User_Patient_Male_Refresh16);
            PluginBase.MPControlsManager.SetIcons(patientsRibbonGroupButton, eMPendium.Resources.Properties.Resources.Group_Patients2, eMPendium.Resources.Properties.Resources.Group_Patients16);
            PluginBase.MPControlsManager.SetIcons(permissionContextMenuItem, eMPendium.Resources.Properties.Resources.User_Nurse_Army_Female_Configuration);
            PluginBase.MPControlsManager.SetIcons(printsHistoryContextMenuItem, eMPendium.Resources.Properties.Resources.Printer_Information);
            PluginBase.MPControlsManager.SetIcons(recommVisitContextMenuItem, eMPendium.Resources.Properties.Resources.Medical_Insurance_Progress);
            PluginBase.MPControlsManager.SetIcons(repeatMedsRibbonButton, eMPendium.Resources.Properties.Resources.Allergy_Vials_Redo, eMPendium.Icons.MPIcons.Allergy_Vials_Redo16);
            PluginBase.MPControlsManager.SetIcons(savePatientRibbonGroupButton, eMPendium.Resources.Properties.Resources.User_Patient_Male_Check, eMPendium.Resources.Properties.Resources.User_Patient_Male_Check1);
            PluginBase.MPControlsManager.SetIcons(saveSchemaRibbonGroupButton, eMPendium.Resources.Properties.Resources.Analyze_Save, eMPendium.Icons.MPIcons.Analyze_Save16);
            PluginBase.MPControlsManager.SetIcons(saveVisitRibbonGroupButton, eMPendium.Resources.Properties.Resources.Printer_Laser_Check, eMPendium.Icons.MPIcons.Printer_Laser_Check16);
            PluginBase.MPControlsManager.SetIcons(scheduleRibbonGroupButton, eMPendium.Resources.Properties.Resources.Calendar_2_Events, eMPendium.Icons.MPIcons.Calendar_2_Events16);
            PluginBase.MPControlsManager.SetIcons(settingsRibbonBtn, eMPendium.Resources.Properties.Resources.Settings, eMPendium.Resources.Properties.Resources.Settings16);
            PluginBase.MPControlsManager.SetIcons(showVisitPrintsRibbonBtn, eMPendium.Resources.Properties.Resources.Printer_Information, eMPendium.Icons.MPIcons.Printer_Information16);
            PluginBase.MPControlsManager.SetIcons(visitNowRibbonBtn, eMPendium.Resources.Properties.Resources.Analyze1, eMPendium.Icons.MPIcons.Analyze16);
            PluginBase.MPControlsManager.SetIcons(visitNowRibbonBtn, eMPendium.Resources.Properties.Resources.Medical_Insurance_Add, eMPendium.Resources.Properties.Resources.Medical_Insurance_Add2);
            PluginBase.MPControlsManager.SetIcons(visitsRibbonGroupButton, eMPendium.Resources.Properties.Resources.Medical_Insurance, eMPendium.Icons.MPIcons.Medical_Insurance_Check16);
            PluginBase.MPControlsManager.SetIcons(nfzConfigurationRibbonGroupButton, eMPendium.Resources.Properties.Resources.Medical_Office_Configuration);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem59, eMPendium.Icons.MPIcons.Network_Folder_Configuration32);
            // Button specs take their picture through their Image property directly instead of
            // through SetIcons.
            helpButtonSpecAny.Image = eMPendium.Icons.MPIcons.Help;
            settingsButtonSpecAny.Image = eMPendium.Icons.MPIcons.ustawienia16;
            PluginBase.MPControlsManager.SetIcons(visitSurgeryRibbonGroupButton, eMPendium.Icons.MPIcons.Heart_Donor, eMPendium.Icons.MPIcons.Heart_Donor_32);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem76, eMPendium.Icons.MPIcons.Heart_Add_32);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem77, eMPendium.Icons.MPIcons.Heart_Information_32);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem78, eMPendium.Icons.MPIcons.Heart_Donor_32);
        }

        /// <summary>
        /// Builds the application button menu by appending, in this order: the version heading, one
        /// item per other enabled module, the options heading, activation and close. Items are only
        /// added and never cleared, so a second call would repeat every entry. Run it once per
        /// panel.
        /// </summary>
        void initAppButtonMenu()
        {
            // The version text comes from the running module's configuration. If VersionText is
            // null, the concatenation yields only the label.
            ComponentFactory.Krypton.Toolkit.KryptonContextMenuHeading version 
                = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuHeading("Wersja: " + PluginBase.AssemblySettings.GabonetAssembly.VersionText);
            mainRibbon.RibbonAppButton.AppButtonMenuItems.Add(version);
            
            // Only configurations flagged showInMainMenu get an entry, and the running module's
            // own configuration, PluginBase.AssemblySettings.GabonetAssembly, is left out so the
            // menu lists only the other modules. If AssemblyConfigs is empty, no module items are
            // added and the options heading comes straight after the version heading.
            foreach (PluginBase.AssemblyConfiguration config in PluginBase.AssemblySettings.AssemblyConfigs)
                if (config.showInMainMenu && config.showInMainMenu && config != PluginBase.AssemblySettings.GabonetAssembly)
                {
                    ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem assemblyMenuItem = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem(config.AssemblyName, assemblyMenuItem_click);
                    assemblyMenuItem.Image = config.LargeIcon;
                    // Every module item shares assemblyMenuItem_click, so the configuration kept
                    // in Tag is what ties an item to its module. Keep the Tag set whenever items
                    // are built this way.
                    assemblyMenuItem.Tag = config;
                    mainRibbon.RibbonAppButton.AppButtonMenuItems.Add(assemblyMenuItem);
                }
            
            // This heading separates the module list above it from this module's own commands
            // below it. Anything added after this point appears under the options heading.
            mainRibbon.RibbonAppButton.AppButtonMenuItems.Add(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuHeading()
            {
                ExtraText = "",
                Text = "Opcje"
            });
            
            // The activation entry uses activateModuleBtn_Click, so it behaves the same as any
            // other control bound to that handler.
            ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem activationsMenuItem = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem("Gabinet Aktywacje", activateModuleBtn_Click);
            activationsMenuItem.Image = eMPendium.Icons.MPIcons.activate_back;
            mainRibbon.RibbonAppButton.AppButtonMenuItems.Add(activationsMenuItem);

            // The close entry uses closeModuleBtn_Click, so a change to that handler also changes
            // what this menu entry does.
            ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem closeMenuItem = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem("Zamknij Gabinet", closeModuleBtn_Click);
            closeMenuItem.Image = eMPendium.Icons.MPIcons.Close3;
            // Close is appended last, so it always ends the menu after the options heading and
            // activation.
            mainRibbon.RibbonAppButton.AppButtonMenuItems.Add(closeMenuItem);
        }
    }
}
