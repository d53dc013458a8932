/*
 * Gives the module's ribbon buttons, context menu items and two button specs their pictures, and
 * fills the ribbon's application button menu. initializeIcons is a flat run of calls to
 * PluginBase.MPControlsManager.SetIcons, each passing one control with one picture or a pair. It
 * also sets Image directly on helpButtonSpecAny and settingsButtonSpecAny. initAppButtonMenu
 * appends to mainRibbon.RibbonAppButton.AppButtonMenuItems in a fixed order: a version heading,
 * one item per qualifying assembly configuration, an options heading, then activation and close
 * items. Both methods work only on controls of this panel and read the static
 * PluginBase.AssemblySettings; they do not depend on each other.
 */
namespace GabinetModule
{    
    public partial class NewGabinetMainModule : PluginBase.BookMainPanel
    {
        /// <summary>
        /// Assigns pictures in one pass and returns nothing. No control is checked before use, so
        /// every field named below must already hold its control when this runs. Each call handles
        /// one control, so call order matters only where a control appears more than once.
        /// </summary>
        private void initializeIcons()
        {
            // Most ribbon buttons get two pictures, while context menu items and a few ribbon
            // buttons get one. Pictures come from two sources,
            // renneMex.Resources.Properties.Resources and renneMex.Icons.MPIcons. The same name
            // can exist in both (Ear, Help), so the namespace decides which image is shown.
            PluginBase.MPControlsManager.SetIcons(printTermRibbonGroupButton, renneMex.Resources.Properties.Resources.Printer1, renneMex.Resources.Properties.Resources.Printer2);
            // In the two-picture calls below, any name ending in 16 is the second argument, as
            // with Bacteria1 and Bacteria16. Follow that order when adding a button so it lines up
            // with the rest.
            PluginBase.MPControlsManager.SetIcons(addVisitNoteRibbonButton, renneMex.Resources.Properties.Resources.Push_Pin_and_Note1, renneMex.Resources.Properties.Resources.Push_Pin_and_Note2);
            // Unlike most pairs, the first picture comes from MPIcons and the second from
            // Resources. kryptonRibbonGroupButton20 does the same with Medical_Report and
            // Medical_Report16.
            PluginBase.MPControlsManager.SetIcons(unlockVisitRibbonButton1, renneMex.Icons.MPIcons.Symbol_Security_Unlocked48, renneMex.Resources.Properties.Resources.Symbol_Security_Unlocked);
            // Every context menu item in this method gets exactly one picture, as here.
            PluginBase.MPControlsManager.SetIcons(adminToolsContextMenuItem, renneMex.Resources.Properties.Resources.Configuration_Tools);
            // Only five ribbon buttons get a single picture: this one,
            // cancelVisitRibbonGroupButton, configurationRibbonBtn, kryptonRibbonGroupButton48 and
            // nfzConfigurationRibbonGroupButton. All other ribbon buttons get a pair.
            PluginBase.MPControlsManager.SetIcons(cancelPatientRibbonGroupButton, renneMex.Resources.Properties.Resources.User_Patient_Male_Stop);
            PluginBase.MPControlsManager.SetIcons(cancelVisitRibbonGroupButton, renneMex.Resources.Properties.Resources.Medical_Insurance_Stop);
            // closeModuleBtn takes Close1 and Close2 from Resources. The close entry built in
            // initAppButtonMenu uses MPIcons.Close3 instead, so the two close controls are changed
            // separately.
            PluginBase.MPControlsManager.SetIcons(closeModuleBtn, renneMex.Resources.Properties.Resources.Close1, renneMex.Resources.Properties.Resources.Close2);
            PluginBase.MPControlsManager.SetIcons(closeVisitRibbonBtn, renneMex.Resources.Properties.Resources.Symbol_Security, renneMex.Resources.Properties.Resources.Symbol_Security1);
            PluginBase.MPControlsManager.SetIcons(configurationRibbonBtn, renneMex.Resources.Properties.Resources.Hammer_Configuration);
            PluginBase.MPControlsManager.SetIcons(declarationsRibbonGroupButton, renneMex.Resources.Properties.Resources.Qualifications_Add2, renneMex.Resources.Properties.Resources.Qualifications_Add3);
            PluginBase.MPControlsManager.SetIcons(declarationsRibbonGroupButton, renneMex.Resources.Properties.Resources.Qualifications_Add2, renneMex.Resources.Properties.Resources.Qualifications_Add3);
            // Medical_Insurance_Edit fills both slots, so this button has one picture for both.
            // fastRecipeRibbonButton (Prescription2) and kryptonRibbonGroupButton33 (Clock) are
            // set up the same way.
            PluginBase.MPControlsManager.SetIcons(editVisitRibbonBtn, renneMex.Resources.Properties.Resources.Medical_Insurance_Edit, renneMex.Resources.Properties.Resources.Medical_Insurance_Edit);
            // Here the size marker is on the first name (Export32) and the second name has none.
            // The import button two lines down follows the same pattern with Import32 and Import.
            PluginBase.MPControlsManager.SetIcons(eksportPatientDataRibbonGroupButton44, renneMex.Resources.Properties.Resources.Export32, renneMex.Resources.Properties.Resources.Export);
            PluginBase.MPControlsManager.SetIcons(fastRecipeRibbonButton, renneMex.Resources.Properties.Resources.Prescription2, renneMex.Resources.Properties.Resources.Prescription2);
            PluginBase.MPControlsManager.SetIcons(importPatientDataRibbonGroupButton, renneMex.Resources.Properties.Resources.Import32, renneMex.Resources.Properties.Resources.Import);
            // This button takes Ear from MPIcons. kryptonContextMenuItem32 and
            // kryptonRibbonGroupButton24 take Ear from Resources, so changing one does not change
            // the others.
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton48, renneMex.Icons.MPIcons.Ear);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem73, renneMex.Resources.Properties.Resources.Medical_Invoice_Add1);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem1, renneMex.Resources.Properties.Resources.Medical_Invoice_Add1);
            // From here the context menu items are sorted by name as text, not by number. So
            // kryptonContextMenuItem2 comes after kryptonContextMenuItem19, and
            // kryptonContextMenuItem4 comes after kryptonContextMenuItem39. Insert new items by
            // that rule to keep the list searchable.
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem10, renneMex.Resources.Properties.Resources.Group_Doctors1);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem11, renneMex.Resources.Properties.Resources.Qualifications_Add2);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem12, renneMex.Resources.Properties.Resources.Qualifications_Find);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem13, renneMex.Resources.Properties.Resources.Coins_Add);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem79, renneMex.Icons.MPIcons.Globe32);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem64, renneMex.Icons.MPIcons.Notepad);
            // Allergy_Vials_Redo is also the first picture of repeatMedsRibbonButton, paired there
            // with the MPIcons Allergy_Vials_Redo16.
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem14, renneMex.Resources.Properties.Resources.Allergy_Vials_Redo);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem15, renneMex.Resources.Properties.Resources.Medical_Report_Information);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem16, renneMex.Resources.Properties.Resources.Medical_Report_Information);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem17, renneMex.Resources.Properties.Resources.Allergy_Vials_Add1);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem60, renneMex.Resources.Properties.Resources.Allergy_Vials_Add1);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem18, renneMex.Resources.Properties.Resources.Stethoscope_Add);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem19, renneMex.Resources.Properties.Resources.Stethoscope_Information);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem2, renneMex.Resources.Properties.Resources.Band_Aid);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem20, renneMex.Resources.Properties.Resources.Medical_Symbol_Add);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem21, renneMex.Resources.Properties.Resources.Medical_Invoice);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem22, renneMex.Resources.Properties.Resources.Xray_Broken_Bone_Add);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem24, renneMex.Resources.Properties.Resources.Ear_Add);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem25, renneMex.Resources.Properties.Resources.Ear_Information);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem26, renneMex.Resources.Properties.Resources.Allergy_Vials_Add1);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem27, renneMex.Resources.Properties.Resources.Labs_Add);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem28, renneMex.Resources.Properties.Resources.User_Doctor_Male_Edit);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem29, renneMex.Resources.Properties.Resources.Hospital1);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem3, renneMex.Resources.Properties.Resources.Paste1);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem30, renneMex.Resources.Properties.Resources.Medical_Symbol);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem31, renneMex.Resources.Properties.Resources.Xray_Broken_Bone);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem32, renneMex.Resources.Properties.Resources.Ear);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem33, renneMex.Resources.Properties.Resources.Allergy_Vials1);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem34, renneMex.Resources.Properties.Resources.Stethoscope);
            // This item uses the MPIcons Medical_Report. kryptonRibbonGroupButton20 pairs that
            // same MPIcons image with Medical_Report16 from Resources.
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem35, renneMex.Icons.MPIcons.Medical_Report);
            // Several printer pictures are spread over neighbouring items: Printer_Configuration1,
            // Printer_Add2 twice, Printer and Printer1. Check the control name before replacing
            // one, since equal pictures do not mean equal controls.
            PluginBase.MPControlsManager.SetIcons(cashPrinterContextMenuItem, renneMex.Resources.Properties.Resources.Printer_Configuration1);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem36, renneMex.Resources.Properties.Resources.Printer_Add2);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem37, renneMex.Resources.Properties.Resources.Printer_Add2);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem38, renneMex.Resources.Properties.Resources.Printer);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem39, renneMex.Resources.Properties.Resources.Printer1);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem4, renneMex.Resources.Properties.Resources.Printer1);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem41, renneMex.Resources.Properties.Resources.Bacteria_Add);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem42, renneMex.Resources.Properties.Resources.Bacteria1);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem43, renneMex.Resources.Properties.Resources.Bacteria_Security);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem44, renneMex.Resources.Properties.Resources.Group_Patients_Add);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem45, renneMex.Resources.Properties.Resources.Hospital_Bed_Add1);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem46, renneMex.Resources.Properties.Resources.Group_Patients);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem47, renneMex.Resources.Properties.Resources.Hospital_Bed2);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem48, renneMex.Resources.Properties.Resources.Health_Meter_Add1);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem49, renneMex.Resources.Properties.Resources.EKG1);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem5, renneMex.Resources.Properties.Resources.Xray_Broken_Bone);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem50, renneMex.Resources.Properties.Resources.Inhaler_Add);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem51, renneMex.Resources.Properties.Resources.Inhaler);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem52, renneMex.Resources.Properties.Resources.Scalpel_Add);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem53, renneMex.Resources.Properties.Resources.Scalpel);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem54, renneMex.Resources.Properties.Resources.Calendar_2_Events);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem55, renneMex.Resources.Properties.Resources.Calendar_1);
            // Three consecutive items (56, 57, 58) get the same Insurance_Plan picture.
            // kryptonRibbonGroupButton44 is also passed Insurance_Plan, in a pair with
            // Insurance_Plan16.
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem56, renneMex.Resources.Properties.Resources.Insurance_Plan);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem57, renneMex.Resources.Properties.Resources.Insurance_Plan);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem58, renneMex.Resources.Properties.Resources.Insurance_Plan);
            // visitSchemasContextMenuItem shares Analyze1 with visitNowRibbonBtn, where Analyze1
            // is paired with the MPIcons Analyze16.
            PluginBase.MPControlsManager.SetIcons(visitSchemasContextMenuItem, renneMex.Resources.Properties.Resources.Analyze1);
            // The ribbon buttons named kryptonRibbonGroupButtonN follow the same text order from
            // here. Buttons 10 to 19 sit between 1 and 2, and 4 comes after 39.
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton1, renneMex.Resources.Properties.Resources.Calendar1move, renneMex.Resources.Properties.Resources.Calendar_1_Edit1);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton10, renneMex.Resources.Properties.Resources.Hospital_Bed2, renneMex.Resources.Properties.Resources.Hospital_Bed16);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton11, renneMex.Resources.Properties.Resources.Bacteria1, renneMex.Resources.Properties.Resources.Bacteria16);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton12, renneMex.Resources.Properties.Resources.User_Patient_Male_Edit3, renneMex.Resources.Properties.Resources.User_Patient_Male_Edit);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton13, renneMex.Resources.Properties.Resources.Printer1, renneMex.Resources.Properties.Resources.Printer3);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton14, renneMex.Resources.Properties.Resources.Qualifications_Edit1, renneMex.Resources.Properties.Resources.Qualifications_Edit);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton15, renneMex.Resources.Properties.Resources.Group_Patients, renneMex.Resources.Properties.Resources.Group_Patients16);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton16, renneMex.Resources.Properties.Resources.Scalpel, renneMex.Resources.Properties.Resources.Scalpel16);
            // The two pictures here have different base names, EKG1 and Health_Meter16. Changing
            // this button's look means editing both references, not one name in two sizes.
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton17, renneMex.Resources.Properties.Resources.EKG1, renneMex.Resources.Properties.Resources.Health_Meter16);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton18, renneMex.Resources.Properties.Resources.Inhaler, renneMex.Resources.Properties.Resources.Inhaler16);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton19, renneMex.Resources.Properties.Resources.Qualifications_Delete1, renneMex.Resources.Properties.Resources.Qualifications_Delete2);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton2, renneMex.Resources.Properties.Resources.Calendar_1_Edit, renneMex.Resources.Properties.Resources.Calendar_1_Edit1);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton20, renneMex.Icons.MPIcons.Medical_Report, renneMex.Resources.Properties.Resources.Medical_Report16);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton21, renneMex.Resources.Properties.Resources.Scalpel, renneMex.Resources.Properties.Resources.Scalpel16);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton22, renneMex.Resources.Properties.Resources.Allergy_Vials1, renneMex.Resources.Properties.Resources.Allergy_Vials16);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton23, renneMex.Resources.Properties.Resources.Stethoscope, renneMex.Resources.Properties.Resources.Stethoscope16);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton24, renneMex.Resources.Properties.Resources.Ear, renneMex.Resources.Properties.Resources.Ear16);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton25, renneMex.Resources.Properties.Resources.Xray_Broken_Bone, renneMex.Resources.Properties.Resources.Xray_Broken_Bone16);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton26, renneMex.Resources.Properties.Resources.Medical_Invoice, renneMex.Resources.Properties.Resources.Medical_Invoice16);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton27, renneMex.Resources.Properties.Resources.Smoking, renneMex.Resources.Properties.Resources.Smoking16);
            // Both pictures come from MPIcons, named with 32 and 16. kryptonRibbonGroupButton33
            // and visitSurgeryRibbonGroupButton also take both pictures from MPIcons.
            PluginBase.MPControlsManager.SetIcons(referralsRibbonGroupButton, renneMex.Icons.MPIcons.Safety_Pin32, renneMex.Icons.MPIcons.Safety_Pin16);
            // The second picture is the MPIcons Medical_Insurance_Progress16, paired with a
            // Resources first picture. kryptonRibbonGroupButton30 and kryptonRibbonGroupButton6
            // get this same pair, and recommVisitContextMenuItem gets the first one alone.
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton28, renneMex.Resources.Properties.Resources.Medical_Insurance_Progress, renneMex.Icons.MPIcons.Medical_Insurance_Progress16);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton29, renneMex.Resources.Properties.Resources.Medical_Insurance_Error, renneMex.Icons.MPIcons.Medical_Insurance_Error16);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton3, renneMex.Resources.Properties.Resources.Calendar_1, renneMex.Resources.Properties.Resources.Calendar_11);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton30, renneMex.Resources.Properties.Resources.Medical_Insurance_Progress, renneMex.Icons.MPIcons.Medical_Insurance_Progress16);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton31, renneMex.Resources.Properties.Resources.Card_Holder_Edit, renneMex.Icons.MPIcons.Card_Holder_Edit16);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton32, renneMex.Resources.Properties.Resources.Medical_Symbol1, renneMex.Resources.Properties.Resources.Medical_Symbol16);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton33, renneMex.Icons.MPIcons.Clock, renneMex.Icons.MPIcons.Clock);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton34, renneMex.Resources.Properties.Resources.User_Patient_Male_Add1, renneMex.Icons.MPIcons.User_Patient_Male_Add16);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton35, renneMex.Resources.Properties.Resources.Calendar_1_Edit, renneMex.Resources.Properties.Resources.Calendar_1_Edit1);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton36, renneMex.Resources.Properties.Resources.Calendar_1_Delete, renneMex.Resources.Properties.Resources.Calendar_1_Delete1);
            // The second picture is MPIcons.Calendar1move16. kryptonRibbonGroupButton1 pairs the
            // same Calendar1move with Calendar_1_Edit1 from Resources instead.
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton37, renneMex.Resources.Properties.Resources.Calendar1move, renneMex.Icons.MPIcons.Calendar1move16);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton38, renneMex.Resources.Properties.Resources.Portfolio, renneMex.Resources.Properties.Resources.Portfolio2);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton39, renneMex.Resources.Properties.Resources.Printer_Laser_Check, renneMex.Icons.MPIcons.Printer_Laser_Check16);
            // This button takes Help from Resources. helpButtonSpecAny takes Help from MPIcons
            // further down, so the two help controls can show different images.
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton4, renneMex.Resources.Properties.Resources.Help, renneMex.Icons.MPIcons.Help16);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton40, renneMex.Resources.Properties.Resources.Allergy_Vials1, renneMex.Resources.Properties.Resources.Allergy_Vials16);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton41, renneMex.Resources.Properties.Resources.Xray_Broken_Bone, renneMex.Resources.Properties.Resources.Xray_Broken_Bone16);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton42, renneMex.Resources.Properties.Resources.Qualifications_Warning, renneMex.Icons.MPIcons.Qualifications_Warning16);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton43, renneMex.Resources.Properties.Resources.Printer1, renneMex.Icons.MPIcons.Printer16);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton44, renneMex.Resources.Properties.Resources.Insurance_Plan, renneMex.Resources.Properties.Resources.Insurance_Plan16);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton44, renneMex.Resources.Properties.Resources.Hard_Drive, renneMex.Icons.MPIcons.Hard_Drive16);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton5, renneMex.Resources.Properties.Resources.Xray_Broken_Bone_Check, renneMex.Icons.MPIcons.Xray_Broken_Bone_Check16);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton6, renneMex.Resources.Properties.Resources.Medical_Insurance_Progress, renneMex.Icons.MPIcons.Medical_Insurance_Progress16);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton7, renneMex.Resources.Properties.Resources.Calendar_1, renneMex.Resources.Properties.Resources.Calendar_11);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton8, renneMex.Resources.Properties.Resources.Printer1, renneMex.Icons.MPIcons.Printer16);
            PluginBase.MPControlsManager.SetIcons(kryptonRibbonGroupButton9, renneMex.Resources.Properties.Resources.Qualifications_Add2, renneMex.Resources.Properties.Resources.Qualifications_Add3);
            // From leftPanelBtn to visitsRibbonGroupButton, named controls of both kinds, ribbon
            // buttons and context menu items, are in alphabetical order. The calls after that
            // block are not.
            PluginBase.MPControlsManager.SetIcons(leftPanelBtn, renneMex.Resources.Properties.Resources.leftPanel, renneMex.Icons.MPIcons.leftPanel16);
            PluginBase.MPControlsManager.SetIcons(medicalDocumentationRibbonBtn, renneMex.Resources.Properties.Resources.Portfolio1, renneMex.Resources.Properties.Resources.Portfolio2);
            PluginBase.MPControlsManager.SetIcons(patientMedicalRibbonGroupButton, renneMex.Resources.Properties.Resources.Medical_Insurance_Add, renneMex.Resources.Properties.Resources.Medical_Insurance_Add2);
            PluginBase.MPControlsManager.SetIcons(patientRestoreRibbonGroupButton, renneMex.Resources.Properties.Resources.User_Patient_Male_Refresh, renneMex.Icons.MPIcons.User_Patient_Male_Refresh16);
            PluginBase.MPControlsManager.SetIcons(patientsRibbonGroupButton, renneMex.Resources.Properties.Resources.Group_Patients2, renneMex.Resources.Properties.Resources.Group_Patients16);
            PluginBase.MPControlsManager.SetIcons(permissionContextMenuItem, renneMex.Resources.Properties.Resources.User_Nurse_Army_Female_Configuration);
            PluginBase.MPControlsManager.SetIcons(printsHistoryContextMenuItem, renneMex.Resources.Properties.Resources.Printer_Information);
            PluginBase.MPControlsManager.SetIcons(recommVisitContextMenuItem, renneMex.Resources.Properties.Resources.Medical_Insurance_Progress);
            PluginBase.MPControlsManager.SetIcons(repeatMedsRibbonButton, renneMex.Resources.Properties.Resources.Allergy_Vials_Redo, renneMex.Icons.MPIcons.Allergy_Vials_Redo16);
            PluginBase.MPControlsManager.SetIcons(savePatientRibbonGroupButton, renneMex.Resources.Properties.Resources.User_Patient_Male_Check, renneMex.Resources.Properties.Resources.User_Patient_Male_Check1);
            PluginBase.MPControlsManager.SetIcons(saveSchemaRibbonGroupButton, renneMex.Resources.Properties.Resources.Analyze_Save, renneMex.Icons.MPIcons.Analyze_Save16);
            // saveVisitRibbonGroupButton and kryptonRibbonGroupButton39 get the same
            // Printer_Laser_Check pair, so both show one picture set.
            PluginBase.MPControlsManager.SetIcons(saveVisitRibbonGroupButton, renneMex.Resources.Properties.Resources.Printer_Laser_Check, renneMex.Icons.MPIcons.Printer_Laser_Check16);
            PluginBase.MPControlsManager.SetIcons(scheduleRibbonGroupButton, renneMex.Resources.Properties.Resources.Calendar_2_Events, renneMex.Icons.MPIcons.Calendar_2_Events16);
            PluginBase.MPControlsManager.SetIcons(settingsRibbonBtn, renneMex.Resources.Properties.Resources.Settings, renneMex.Resources.Properties.Resources.Settings16);
            PluginBase.MPControlsManager.SetIcons(showVisitPrintsRibbonBtn, renneMex.Resources.Properties.Resources.Printer_Information, renneMex.Icons.MPIcons.Printer_Information16);
            PluginBase.MPControlsManager.SetIcons(visitNowRibbonBtn, renneMex.Resources.Properties.Resources.Analyze1, renneMex.Icons.MPIcons.Analyze16);
            PluginBase.MPControlsManager.SetIcons(visitNowRibbonBtn, renneMex.Resources.Properties.Resources.Medical_Insurance_Add, renneMex.Resources.Properties.Resources.Medical_Insurance_Add2);
            PluginBase.MPControlsManager.SetIcons(visitsRibbonGroupButton, renneMex.Resources.Properties.Resources.Medical_Insurance, renneMex.Icons.MPIcons.Medical_Insurance_Check16);
            // One picture only, from Resources. It is the last ribbon button set here with a
            // single image.
            PluginBase.MPControlsManager.SetIcons(nfzConfigurationRibbonGroupButton, renneMex.Resources.Properties.Resources.Medical_Office_Configuration);
            // A context menu item with one MPIcons picture whose name carries the 32 marker.
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem59, renneMex.Icons.MPIcons.Network_Folder_Configuration32);
            // Button specs are not passed to SetIcons. Their Image property is set directly, which
            // gives them one picture with no second slot.
            helpButtonSpecAny.Image = renneMex.Icons.MPIcons.Help;
            // The settings spec takes an MPIcons image, while settingsRibbonBtn uses the Resources
            // Settings and Settings16 pair. Changing one settings picture leaves the other as it
            // is.
            settingsButtonSpecAny.Image = renneMex.Icons.MPIcons.ustawienia16;
            // Both pictures come from MPIcons: Heart_Donor first and Heart_Donor_32 second.
            PluginBase.MPControlsManager.SetIcons(visitSurgeryRibbonGroupButton, renneMex.Icons.MPIcons.Heart_Donor, renneMex.Icons.MPIcons.Heart_Donor_32);
            // Items 76, 77 and 78 each get one _32-named heart picture from MPIcons. Item 78
            // reuses Heart_Donor_32, the second picture of visitSurgeryRibbonGroupButton.
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem76, renneMex.Icons.MPIcons.Heart_Add_32);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem77, renneMex.Icons.MPIcons.Heart_Information_32);
            PluginBase.MPControlsManager.SetIcons(kryptonContextMenuItem78, renneMex.Icons.MPIcons.Heart_Donor_32);
        }

        /// <summary>
        /// Only appends to AppButtonMenuItems and never clears it, so a second call adds a second
        /// full set of entries after the first. Entries show in the order of the Add calls below.
        /// </summary>
        void initAppButtonMenu()
        {
            // The heading is made without a click handler, so it is a label. Its text is the fixed
            // prefix followed by GabonetAssembly.VersionText.
            ComponentFactory.Krypton.Toolkit.KryptonContextMenuHeading version 
                = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuHeading("Wersja: " + PluginBase.AssemblySettings.GabonetAssembly.VersionText);
            // Added first, so the version heading stays above everything added afterwards.
            mainRibbon.RibbonAppButton.AppButtonMenuItems.Add(version);
            
            // A config gets an entry only when its showInMainMenu flag is set and it is not
            // GabonetAssembly. So the assembly shown in the version heading is not listed again.
            // If AssemblyConfigs has no matching entry, no items are added, but both headings and
            // the two option items still are.
            foreach (PluginBase.AssemblyConfiguration config in PluginBase.AssemblySettings.AssemblyConfigs)
                if (config.showInMainMenu && config.showInMainMenu && config != PluginBase.AssemblySettings.GabonetAssembly)
                {
                    // All assembly entries share assemblyMenuItem_click. The item text is
                    // config.AssemblyName, so two configs with the same name appear as identical
                    // entries.
                    ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem assemblyMenuItem = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem(config.AssemblyName, assemblyMenuItem_click);
                    // The entry shows the config's LargeIcon.
                    assemblyMenuItem.Image = config.LargeIcon;
                    // Tag holds the config object. It is the only per-entry data attached, so the
                    // shared click handler can tell which config was picked from the clicked
                    // item's Tag.
                    assemblyMenuItem.Tag = config;
                    // Items are added in the order AssemblyConfigs returns them, so that order is
                    // the menu order.
                    mainRibbon.RibbonAppButton.AppButtonMenuItems.Add(assemblyMenuItem);
                }
            
            // A second heading separates the assembly entries above from the fixed option entries
            // below. It is built with an object initializer that sets ExtraText and Text.
            mainRibbon.RibbonAppButton.AppButtonMenuItems.Add(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuHeading()
            {
                ExtraText = "",
                Text = "Opcje"
            });
            
            // The activations entry is handled by activateModuleBtn_Click, the method passed here.
            // Its text is a fixed literal, not read from any config.
            ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem activationsMenuItem = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem("Gabinet Aktywacje", activateModuleBtn_Click);
            // The picture comes from MPIcons, like the other application menu pictures set
            // directly in this method.
            activationsMenuItem.Image = renneMex.Icons.MPIcons.activate_back;
            // Added right after the options heading, so it is the first fixed option.
            mainRibbon.RibbonAppButton.AppButtonMenuItems.Add(activationsMenuItem);

            // Handled by closeModuleBtn_Click. That handler's name matches closeModuleBtn, whose
            // pictures are set in initializeIcons.
            ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem closeMenuItem = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem("Zamknij Gabinet", closeModuleBtn_Click);
            // Close3 from MPIcons, unlike the Resources Close1 and Close2 pair given to
            // closeModuleBtn.
            closeMenuItem.Image = renneMex.Icons.MPIcons.Close3;
            // Added last, so the close entry is the bottom item of the application menu.
            mainRibbon.RibbonAppButton.AppButtonMenuItems.Add(closeMenuItem);
        }
    }
}
