namespace renneMex.Resources.Properties
{
    /// <summary>Images of Resources/Properties/Resources.resx (blank placeholders).</summary>
    public class Resources
    {
        static global::System.Resources.ResourceManager resourceMan;

        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("renneMex.Resources.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        static global::System.Drawing.Bitmap bmp(string name) { return (global::System.Drawing.Bitmap)ResourceManager.GetObject(name); }

        public static global::System.Drawing.Bitmap Allergy_Vials { get { return bmp("Allergy_Vials"); } }
        public static global::System.Drawing.Bitmap Allergy_Vials1 { get { return bmp("Allergy_Vials1"); } }
        public static global::System.Drawing.Bitmap Allergy_Vials16 { get { return bmp("Allergy_Vials16"); } }
        public static global::System.Drawing.Bitmap Allergy_Vials2 { get { return bmp("Allergy_Vials2"); } }
        public static global::System.Drawing.Bitmap Allergy_Vials_Add1 { get { return bmp("Allergy_Vials_Add1"); } }
        public static global::System.Drawing.Bitmap Allergy_Vials_Redo { get { return bmp("Allergy_Vials_Redo"); } }
        public static global::System.Drawing.Bitmap Analyze1 { get { return bmp("Analyze1"); } }
        public static global::System.Drawing.Bitmap Analyze_Save { get { return bmp("Analyze_Save"); } }
        public static global::System.Drawing.Bitmap Bacteria1 { get { return bmp("Bacteria1"); } }
        public static global::System.Drawing.Bitmap Bacteria16 { get { return bmp("Bacteria16"); } }
        public static global::System.Drawing.Bitmap Bacteria_Add { get { return bmp("Bacteria_Add"); } }
        public static global::System.Drawing.Bitmap Bacteria_Security { get { return bmp("Bacteria_Security"); } }
        public static global::System.Drawing.Bitmap Band_Aid { get { return bmp("Band_Aid"); } }
        public static global::System.Drawing.Bitmap Calendar1move { get { return bmp("Calendar1move"); } }
        public static global::System.Drawing.Bitmap Calendar_1 { get { return bmp("Calendar_1"); } }
        public static global::System.Drawing.Bitmap Calendar_11 { get { return bmp("Calendar_11"); } }
        public static global::System.Drawing.Bitmap Calendar_1_Delete { get { return bmp("Calendar_1_Delete"); } }
        public static global::System.Drawing.Bitmap Calendar_1_Delete1 { get { return bmp("Calendar_1_Delete1"); } }
        public static global::System.Drawing.Bitmap Calendar_1_Edit { get { return bmp("Calendar_1_Edit"); } }
        public static global::System.Drawing.Bitmap Calendar_1_Edit1 { get { return bmp("Calendar_1_Edit1"); } }
        public static global::System.Drawing.Bitmap Calendar_2_Events { get { return bmp("Calendar_2_Events"); } }
        public static global::System.Drawing.Bitmap Card_Holder_Edit { get { return bmp("Card_Holder_Edit"); } }
        public static global::System.Drawing.Bitmap check { get { return bmp("check"); } }
        public static global::System.Drawing.Bitmap Close1 { get { return bmp("Close1"); } }
        public static global::System.Drawing.Bitmap Close2 { get { return bmp("Close2"); } }
        public static global::System.Drawing.Bitmap Coins_Add { get { return bmp("Coins_Add"); } }
        public static global::System.Drawing.Bitmap Collapse { get { return bmp("Collapse"); } }
        public static global::System.Drawing.Bitmap Configuration_Tools { get { return bmp("Configuration_Tools"); } }
        public static global::System.Drawing.Bitmap Configuration_Tools2 { get { return bmp("Configuration_Tools2"); } }
        public static global::System.Drawing.Bitmap d1 { get { return bmp("d1"); } }
        public static global::System.Drawing.Bitmap d2 { get { return bmp("d2"); } }
        public static global::System.Drawing.Bitmap DeklDocpage1 { get { return bmp("DeklDocpage1"); } }
        public static global::System.Drawing.Bitmap DeklDocpage2 { get { return bmp("DeklDocpage2"); } }
        public static global::System.Drawing.Bitmap DeklNursepage1 { get { return bmp("DeklNursepage1"); } }
        public static global::System.Drawing.Bitmap DeklNursepage2 { get { return bmp("DeklNursepage2"); } }
        public static global::System.Drawing.Bitmap DeklObstetritianpage1 { get { return bmp("DeklObstetritianpage1"); } }
        public static global::System.Drawing.Bitmap DeklObstetritianpage2 { get { return bmp("DeklObstetritianpage2"); } }
        public static global::System.Drawing.Bitmap Ear { get { return bmp("Ear"); } }
        public static global::System.Drawing.Bitmap Ear16 { get { return bmp("Ear16"); } }
        public static global::System.Drawing.Bitmap Ear2 { get { return bmp("Ear2"); } }
        public static global::System.Drawing.Bitmap Ear_Add { get { return bmp("Ear_Add"); } }
        public static global::System.Drawing.Bitmap Ear_Information { get { return bmp("Ear_Information"); } }
        public static global::System.Drawing.Bitmap EKG1 { get { return bmp("EKG1"); } }
        public static global::System.Drawing.Bitmap Emergency_Room { get { return bmp("Emergency_Room"); } }
        public static global::System.Drawing.Bitmap Emergency_Room16 { get { return bmp("Emergency_Room16"); } }
        public static global::System.Drawing.Bitmap empty { get { return bmp("empty"); } }
        public static global::System.Drawing.Bitmap error_symbol { get { return bmp("error_symbol"); } }
        public static global::System.Drawing.Bitmap Expand { get { return bmp("Expand"); } }
        public static global::System.Drawing.Bitmap Export { get { return bmp("Export"); } }
        public static global::System.Drawing.Bitmap Export32 { get { return bmp("Export32"); } }
        public static global::System.Drawing.Bitmap Group_Doctors1 { get { return bmp("Group_Doctors1"); } }
        public static global::System.Drawing.Bitmap Group_Doctors_Edit { get { return bmp("Group_Doctors_Edit"); } }
        public static global::System.Drawing.Bitmap Group_Patients { get { return bmp("Group_Patients"); } }
        public static global::System.Drawing.Bitmap Group_Patients1 { get { return bmp("Group_Patients1"); } }
        public static global::System.Drawing.Bitmap Group_Patients16 { get { return bmp("Group_Patients16"); } }
        public static global::System.Drawing.Bitmap Group_Patients2 { get { return bmp("Group_Patients2"); } }
        public static global::System.Drawing.Bitmap Group_Patients_Add { get { return bmp("Group_Patients_Add"); } }
        public static global::System.Drawing.Bitmap Hammer_Configuration { get { return bmp("Hammer_Configuration"); } }
        public static global::System.Drawing.Bitmap Hard_Drive { get { return bmp("Hard_Drive"); } }
        public static global::System.Drawing.Bitmap Health_Meter16 { get { return bmp("Health_Meter16"); } }
        public static global::System.Drawing.Bitmap Health_Meter_Add1 { get { return bmp("Health_Meter_Add1"); } }
        public static global::System.Drawing.Bitmap Help { get { return bmp("Help"); } }
        public static global::System.Drawing.Bitmap Hospital { get { return bmp("Hospital"); } }
        public static global::System.Drawing.Bitmap Hospital1 { get { return bmp("Hospital1"); } }
        public static global::System.Drawing.Bitmap Hospital16 { get { return bmp("Hospital16"); } }
        public static global::System.Drawing.Bitmap Hospital_Add { get { return bmp("Hospital_Add"); } }
        public static global::System.Drawing.Bitmap Hospital_Bed16 { get { return bmp("Hospital_Bed16"); } }
        public static global::System.Drawing.Bitmap Hospital_Bed2 { get { return bmp("Hospital_Bed2"); } }
        public static global::System.Drawing.Bitmap Hospital_Bed_Add1 { get { return bmp("Hospital_Bed_Add1"); } }
        public static global::System.Drawing.Bitmap Import { get { return bmp("Import"); } }
        public static global::System.Drawing.Bitmap Import32 { get { return bmp("Import32"); } }
        public static global::System.Drawing.Bitmap Inhaler { get { return bmp("Inhaler"); } }
        public static global::System.Drawing.Bitmap Inhaler16 { get { return bmp("Inhaler16"); } }
        public static global::System.Drawing.Bitmap Inhaler_Add { get { return bmp("Inhaler_Add"); } }
        public static global::System.Drawing.Bitmap Insurance_Plan { get { return bmp("Insurance_Plan"); } }
        public static global::System.Drawing.Bitmap Insurance_Plan16 { get { return bmp("Insurance_Plan16"); } }
        public static global::System.Drawing.Bitmap Insurance_Plan3 { get { return bmp("Insurance_Plan3"); } }
        public static global::System.Drawing.Bitmap Labs16 { get { return bmp("Labs16"); } }
        public static global::System.Drawing.Bitmap Labs_Add { get { return bmp("Labs_Add"); } }
        public static global::System.Drawing.Bitmap Labs_Information2 { get { return bmp("Labs_Information2"); } }
        public static global::System.Drawing.Bitmap leftPanel { get { return bmp("leftPanel"); } }
        public static global::System.Drawing.Bitmap Light_Bulb { get { return bmp("Light_Bulb"); } }
        public static global::System.Drawing.Bitmap Medical_Insurance { get { return bmp("Medical_Insurance"); } }
        public static global::System.Drawing.Bitmap Medical_Insurance1 { get { return bmp("Medical_Insurance1"); } }
        public static global::System.Drawing.Bitmap Medical_Insurance16 { get { return bmp("Medical_Insurance16"); } }
        public static global::System.Drawing.Bitmap Medical_Insurance_Add { get { return bmp("Medical_Insurance_Add"); } }
        public static global::System.Drawing.Bitmap Medical_Insurance_Add2 { get { return bmp("Medical_Insurance_Add2"); } }
        public static global::System.Drawing.Bitmap Medical_Insurance_Check { get { return bmp("Medical_Insurance_Check"); } }
        public static global::System.Drawing.Bitmap Medical_Insurance_Edit { get { return bmp("Medical_Insurance_Edit"); } }
        public static global::System.Drawing.Bitmap Medical_Insurance_Error { get { return bmp("Medical_Insurance_Error"); } }
        public static global::System.Drawing.Bitmap Medical_Insurance_Progress { get { return bmp("Medical_Insurance_Progress"); } }
        public static global::System.Drawing.Bitmap Medical_Insurance_Stop { get { return bmp("Medical_Insurance_Stop"); } }
        public static global::System.Drawing.Bitmap Medical_Invoice { get { return bmp("Medical_Invoice"); } }
        public static global::System.Drawing.Bitmap Medical_Invoice1 { get { return bmp("Medical_Invoice1"); } }
        public static global::System.Drawing.Bitmap Medical_Invoice16 { get { return bmp("Medical_Invoice16"); } }
        public static global::System.Drawing.Bitmap Medical_Invoice_Add1 { get { return bmp("Medical_Invoice_Add1"); } }
        public static global::System.Drawing.Bitmap Medical_Office16 { get { return bmp("Medical_Office16"); } }
        public static global::System.Drawing.Bitmap Medical_Office_Configuration { get { return bmp("Medical_Office_Configuration"); } }
        public static global::System.Drawing.Bitmap Medical_Report16 { get { return bmp("Medical_Report16"); } }
        public static global::System.Drawing.Bitmap Medical_Report2 { get { return bmp("Medical_Report2"); } }
        public static global::System.Drawing.Bitmap Medical_Report_Information { get { return bmp("Medical_Report_Information"); } }
        public static global::System.Drawing.Bitmap Medical_Symbol { get { return bmp("Medical_Symbol"); } }
        public static global::System.Drawing.Bitmap Medical_Symbol1 { get { return bmp("Medical_Symbol1"); } }
        public static global::System.Drawing.Bitmap Medical_Symbol16 { get { return bmp("Medical_Symbol16"); } }
        public static global::System.Drawing.Bitmap Medical_Symbol2 { get { return bmp("Medical_Symbol2"); } }
        public static global::System.Drawing.Bitmap Medical_Symbol_Add { get { return bmp("Medical_Symbol_Add"); } }
        public static global::System.Drawing.Bitmap Menu1 { get { return bmp("Menu1"); } }
        public static global::System.Drawing.Bitmap Navigation_1_Left_Green { get { return bmp("Navigation_1_Left_Green"); } }
        public static global::System.Drawing.Bitmap Navigation_1_Right_Green { get { return bmp("Navigation_1_Right_Green"); } }
        public static global::System.Drawing.Bitmap Pager1 { get { return bmp("Pager1"); } }
        public static global::System.Drawing.Bitmap Paste1 { get { return bmp("Paste1"); } }
        public static global::System.Drawing.Bitmap PC_Workstation_Search { get { return bmp("PC_Workstation_Search"); } }
        public static global::System.Drawing.Bitmap pin_blue { get { return bmp("pin_blue"); } }
        public static global::System.Drawing.Bitmap pin_red { get { return bmp("pin_red"); } }
        public static global::System.Drawing.Bitmap Portfolio { get { return bmp("Portfolio"); } }
        public static global::System.Drawing.Bitmap Portfolio1 { get { return bmp("Portfolio1"); } }
        public static global::System.Drawing.Bitmap Portfolio2 { get { return bmp("Portfolio2"); } }
        public static global::System.Drawing.Bitmap Prescription2 { get { return bmp("Prescription2"); } }
        public static global::System.Drawing.Bitmap Printer { get { return bmp("Printer"); } }
        public static global::System.Drawing.Bitmap Printer1 { get { return bmp("Printer1"); } }
        public static global::System.Drawing.Bitmap Printer2 { get { return bmp("Printer2"); } }
        public static global::System.Drawing.Bitmap Printer3 { get { return bmp("Printer3"); } }
        public static global::System.Drawing.Bitmap Printer4 { get { return bmp("Printer4"); } }
        public static global::System.Drawing.Bitmap Printer_Add2 { get { return bmp("Printer_Add2"); } }
        public static global::System.Drawing.Bitmap Printer_Configuration1 { get { return bmp("Printer_Configuration1"); } }
        public static global::System.Drawing.Bitmap Printer_Information { get { return bmp("Printer_Information"); } }
        public static global::System.Drawing.Bitmap Printer_Laser_Check { get { return bmp("Printer_Laser_Check"); } }
        public static global::System.Drawing.Bitmap PrintHS { get { return bmp("PrintHS"); } }
        public static global::System.Drawing.Bitmap Push_Pin_and_Note1 { get { return bmp("Push_Pin_and_Note1"); } }
        public static global::System.Drawing.Bitmap Push_Pin_and_Note2 { get { return bmp("Push_Pin_and_Note2"); } }
        public static global::System.Drawing.Bitmap Qualifications { get { return bmp("Qualifications"); } }
        public static global::System.Drawing.Bitmap Qualifications2 { get { return bmp("Qualifications2"); } }
        public static global::System.Drawing.Bitmap Qualifications_Add2 { get { return bmp("Qualifications_Add2"); } }
        public static global::System.Drawing.Bitmap Qualifications_Add3 { get { return bmp("Qualifications_Add3"); } }
        public static global::System.Drawing.Bitmap Qualifications_Add4 { get { return bmp("Qualifications_Add4"); } }
        public static global::System.Drawing.Bitmap Qualifications_Delete1 { get { return bmp("Qualifications_Delete1"); } }
        public static global::System.Drawing.Bitmap Qualifications_Delete2 { get { return bmp("Qualifications_Delete2"); } }
        public static global::System.Drawing.Bitmap Qualifications_Edit { get { return bmp("Qualifications_Edit"); } }
        public static global::System.Drawing.Bitmap Qualifications_Edit1 { get { return bmp("Qualifications_Edit1"); } }
        public static global::System.Drawing.Bitmap Qualifications_Find { get { return bmp("Qualifications_Find"); } }
        public static global::System.Drawing.Bitmap Qualifications_Warning { get { return bmp("Qualifications_Warning"); } }
        public static global::System.Drawing.Bitmap Refresh { get { return bmp("Refresh"); } }
        public static global::System.Drawing.Bitmap saveHS { get { return bmp("saveHS"); } }
        public static global::System.Drawing.Bitmap Scalpel { get { return bmp("Scalpel"); } }
        public static global::System.Drawing.Bitmap Scalpel1 { get { return bmp("Scalpel1"); } }
        public static global::System.Drawing.Bitmap Scalpel16 { get { return bmp("Scalpel16"); } }
        public static global::System.Drawing.Bitmap Scalpel_Add { get { return bmp("Scalpel_Add"); } }
        public static global::System.Drawing.Bitmap search16 { get { return bmp("search16"); } }
        public static global::System.Drawing.Bitmap Settings { get { return bmp("Settings"); } }
        public static global::System.Drawing.Bitmap Settings16 { get { return bmp("Settings16"); } }
        public static global::System.Drawing.Bitmap Shield { get { return bmp("Shield"); } }
        public static global::System.Drawing.Bitmap Smoking { get { return bmp("Smoking"); } }
        public static global::System.Drawing.Bitmap Smoking16 { get { return bmp("Smoking16"); } }
        public static global::System.Drawing.Bitmap Stethoscope { get { return bmp("Stethoscope"); } }
        public static global::System.Drawing.Bitmap Stethoscope16 { get { return bmp("Stethoscope16"); } }
        public static global::System.Drawing.Bitmap Stethoscope2 { get { return bmp("Stethoscope2"); } }
        public static global::System.Drawing.Bitmap Stethoscope_Add { get { return bmp("Stethoscope_Add"); } }
        public static global::System.Drawing.Bitmap Stethoscope_Information { get { return bmp("Stethoscope_Information"); } }
        public static global::System.Drawing.Bitmap Symbol_Add_2 { get { return bmp("Symbol_Add_2"); } }
        public static global::System.Drawing.Bitmap Symbol_Add_21 { get { return bmp("Symbol_Add_21"); } }
        public static global::System.Drawing.Bitmap Symbol_Check { get { return bmp("Symbol_Check"); } }
        public static global::System.Drawing.Bitmap Symbol_Delete_2 { get { return bmp("Symbol_Delete_2"); } }
        public static global::System.Drawing.Bitmap Symbol_Delete_21 { get { return bmp("Symbol_Delete_21"); } }
        public static global::System.Drawing.Bitmap Symbol_Edit { get { return bmp("Symbol_Edit"); } }
        public static global::System.Drawing.Bitmap Symbol_Error_2 { get { return bmp("Symbol_Error_2"); } }
        public static global::System.Drawing.Bitmap Symbol_Information { get { return bmp("Symbol_Information"); } }
        public static global::System.Drawing.Bitmap Symbol_Security { get { return bmp("Symbol_Security"); } }
        public static global::System.Drawing.Bitmap Symbol_Security1 { get { return bmp("Symbol_Security1"); } }
        public static global::System.Drawing.Bitmap Symbol_Security_Unlocked { get { return bmp("Symbol_Security_Unlocked"); } }
        public static global::System.Drawing.Bitmap Symbol_Warning_2 { get { return bmp("Symbol_Warning_2"); } }
        public static global::System.Drawing.Bitmap Thumbs_Up { get { return bmp("Thumbs_Up"); } }
        public static global::System.Drawing.Bitmap Transfer_In { get { return bmp("Transfer_In"); } }
        public static global::System.Drawing.Bitmap User_Doctor_Male1 { get { return bmp("User_Doctor_Male1"); } }
        public static global::System.Drawing.Bitmap User_Doctor_Male2 { get { return bmp("User_Doctor_Male2"); } }
        public static global::System.Drawing.Bitmap User_Doctor_Male_Edit { get { return bmp("User_Doctor_Male_Edit"); } }
        public static global::System.Drawing.Bitmap User_Nurse_Army_Female_Configuration { get { return bmp("User_Nurse_Army_Female_Configuration"); } }
        public static global::System.Drawing.Bitmap User_Patient_Female { get { return bmp("User_Patient_Female"); } }
        public static global::System.Drawing.Bitmap User_Patient_Male { get { return bmp("User_Patient_Male"); } }
        public static global::System.Drawing.Bitmap User_Patient_Male16 { get { return bmp("User_Patient_Male16"); } }
        public static global::System.Drawing.Bitmap User_Patient_Male_Add1 { get { return bmp("User_Patient_Male_Add1"); } }
        public static global::System.Drawing.Bitmap User_Patient_Male_Check { get { return bmp("User_Patient_Male_Check"); } }
        public static global::System.Drawing.Bitmap User_Patient_Male_Check1 { get { return bmp("User_Patient_Male_Check1"); } }
        public static global::System.Drawing.Bitmap User_Patient_Male_Edit { get { return bmp("User_Patient_Male_Edit"); } }
        public static global::System.Drawing.Bitmap User_Patient_Male_Edit3 { get { return bmp("User_Patient_Male_Edit3"); } }
        public static global::System.Drawing.Bitmap User_Patient_Male_Refresh { get { return bmp("User_Patient_Male_Refresh"); } }
        public static global::System.Drawing.Bitmap User_Patient_Male_Stop { get { return bmp("User_Patient_Male_Stop"); } }
        public static global::System.Drawing.Bitmap Xray_Broken_Bone { get { return bmp("Xray_Broken_Bone"); } }
        public static global::System.Drawing.Bitmap Xray_Broken_Bone16 { get { return bmp("Xray_Broken_Bone16"); } }
        public static global::System.Drawing.Bitmap Xray_Broken_Bone2 { get { return bmp("Xray_Broken_Bone2"); } }
        public static global::System.Drawing.Bitmap Xray_Broken_Bone_Add { get { return bmp("Xray_Broken_Bone_Add"); } }
        public static global::System.Drawing.Bitmap Xray_Broken_Bone_Check { get { return bmp("Xray_Broken_Bone_Check"); } }
        public static global::System.Drawing.Bitmap Xray_Broken_Bone_Information { get { return bmp("Xray_Broken_Bone_Information"); } }
    }
}
