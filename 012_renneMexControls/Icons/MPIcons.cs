namespace renneMex.Icons
{
    /// <summary>Icons of Icons/MPIcons.resx (blank placeholders of the sizes the controls use).</summary>
    public class MPIcons
    {
        static global::System.Resources.ResourceManager resourceMan;

        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("renneMex.Icons.MPIcons", typeof(MPIcons).Assembly);
                return resourceMan;
            }
        }

        static global::System.Drawing.Bitmap bmp(string name) { return (global::System.Drawing.Bitmap)ResourceManager.GetObject(name); }

        public static global::System.Drawing.Bitmap activate_back { get { return bmp("activate_back"); } }
        public static global::System.Drawing.Bitmap Add16_16 { get { return bmp("Add16_16"); } }
        public static global::System.Drawing.Bitmap add_Plus_Green { get { return bmp("add_Plus_Green"); } }
        public static global::System.Drawing.Bitmap Allergy_Vials_Redo16 { get { return bmp("Allergy_Vials_Redo16"); } }
        public static global::System.Drawing.Bitmap Analyze16 { get { return bmp("Analyze16"); } }
        public static global::System.Drawing.Bitmap Analyze_Save16 { get { return bmp("Analyze_Save16"); } }
        public static global::System.Drawing.Bitmap arrow2 { get { return bmp("arrow2"); } }
        public static global::System.Drawing.Bitmap Arrow_Right16 { get { return bmp("Arrow_Right16"); } }
        public static global::System.Drawing.Bitmap Atom16 { get { return bmp("Atom16"); } }
        public static global::System.Drawing.Bitmap basePage { get { return bmp("basePage"); } }
        public static global::System.Drawing.Bitmap bullet_green { get { return bmp("bullet_green"); } }
        public static global::System.Drawing.Bitmap bullet_red { get { return bmp("bullet_red"); } }
        public static global::System.Drawing.Bitmap Calendar1move16 { get { return bmp("Calendar1move16"); } }
        public static global::System.Drawing.Bitmap Calendar_2_Events16 { get { return bmp("Calendar_2_Events16"); } }
        public static global::System.Drawing.Bitmap Card_Holder_Edit16 { get { return bmp("Card_Holder_Edit16"); } }
        public static global::System.Drawing.Bitmap Clock { get { return bmp("Clock"); } }
        public static global::System.Drawing.Bitmap Clock16 { get { return bmp("Clock16"); } }
        public static global::System.Drawing.Bitmap Close3 { get { return bmp("Close3"); } }
        public static global::System.Drawing.Bitmap Close_16 { get { return bmp("Close_16"); } }
        public static global::System.Drawing.Bitmap DataContainer_MoveFirstHS { get { return bmp("DataContainer_MoveFirstHS"); } }
        public static global::System.Drawing.Bitmap DataContainer_MoveLastHS { get { return bmp("DataContainer_MoveLastHS"); } }
        public static global::System.Drawing.Bitmap DataContainer_MoveNextHS { get { return bmp("DataContainer_MoveNextHS"); } }
        public static global::System.Drawing.Bitmap DataContainer_MovePreviousHS { get { return bmp("DataContainer_MovePreviousHS"); } }
        public static global::System.Drawing.Bitmap Defragmentation { get { return bmp("Defragmentation"); } }
        public static global::System.Drawing.Bitmap Document { get { return bmp("Document"); } }
        public static global::System.Drawing.Bitmap Document_Add { get { return bmp("Document_Add"); } }
        public static global::System.Drawing.Bitmap Ear { get { return bmp("Ear"); } }
        public static global::System.Drawing.Bitmap Edit_Pen { get { return bmp("Edit_Pen"); } }
        public static global::System.Drawing.Bitmap Email { get { return bmp("Email"); } }
        public static global::System.Drawing.Bitmap Email16x16 { get { return bmp("Email16x16"); } }
        public static global::System.Drawing.Bitmap empendium_logo { get { return bmp("empendium_logo"); } }
        public static global::System.Drawing.Bitmap ewusLogo { get { return bmp("ewusLogo"); } }
        public static global::System.Drawing.Bitmap Excell { get { return bmp("Excell"); } }
        public static global::System.Drawing.Bitmap Export { get { return bmp("Export"); } }
        public static global::System.Drawing.Bitmap first_time_patient { get { return bmp("first_time_patient"); } }
        public static global::System.Drawing.Bitmap gabinet32 { get { return bmp("gabinet32"); } }
        public static global::System.Drawing.Bitmap Globe { get { return bmp("Globe"); } }
        public static global::System.Drawing.Bitmap Globe32 { get { return bmp("Globe32"); } }
        public static global::System.Drawing.Bitmap Group_Children16 { get { return bmp("Group_Children16"); } }
        public static global::System.Drawing.Bitmap Hard_Drive16 { get { return bmp("Hard_Drive16"); } }
        public static global::System.Drawing.Bitmap Heart_Add_32 { get { return bmp("Heart_Add_32"); } }
        public static global::System.Drawing.Bitmap Heart_Donor { get { return bmp("Heart_Donor"); } }
        public static global::System.Drawing.Bitmap Heart_Donor_16 { get { return bmp("Heart_Donor_16"); } }
        public static global::System.Drawing.Bitmap Heart_Donor_24 { get { return bmp("Heart_Donor_24"); } }
        public static global::System.Drawing.Bitmap Heart_Donor_32 { get { return bmp("Heart_Donor_32"); } }
        public static global::System.Drawing.Bitmap Heart_Information_32 { get { return bmp("Heart_Information_32"); } }
        public static global::System.Drawing.Bitmap Help { get { return bmp("Help"); } }
        public static global::System.Drawing.Bitmap Help16 { get { return bmp("Help16"); } }
        public static global::System.Drawing.Bitmap History16_16 { get { return bmp("History16_16"); } }
        public static global::System.Drawing.Bitmap Hospital { get { return bmp("Hospital"); } }
        public static global::System.Drawing.Bitmap Hour_Glass16 { get { return bmp("Hour_Glass16"); } }
        public static global::System.Drawing.Bitmap Hour_Glass_pe { get { return bmp("Hour_Glass_pe"); } }
        public static global::System.Drawing.Bitmap ID_Bracelet16 { get { return bmp("ID_Bracelet16"); } }
        public static global::System.Drawing.Bitmap Import { get { return bmp("Import"); } }
        public static global::System.Drawing.Bitmap leftPanel16 { get { return bmp("leftPanel16"); } }
        public static global::System.Drawing.Bitmap Light_BulbYellow { get { return bmp("Light_BulbYellow"); } }
        public static global::System.Drawing.Bitmap Medical_Insurance_Check16 { get { return bmp("Medical_Insurance_Check16"); } }
        public static global::System.Drawing.Bitmap Medical_Insurance_Error16 { get { return bmp("Medical_Insurance_Error16"); } }
        public static global::System.Drawing.Bitmap Medical_Insurance_Progress16 { get { return bmp("Medical_Insurance_Progress16"); } }
        public static global::System.Drawing.Bitmap Medical_Report { get { return bmp("Medical_Report"); } }
        public static global::System.Drawing.Bitmap minus_Green { get { return bmp("minus_Green"); } }
        public static global::System.Drawing.Bitmap move_down { get { return bmp("move_down"); } }
        public static global::System.Drawing.Bitmap move_up { get { return bmp("move_up"); } }
        public static global::System.Drawing.Bitmap Network_Folder_Configuration32 { get { return bmp("Network_Folder_Configuration32"); } }
        public static global::System.Drawing.Bitmap Network_Folder_Configuration72 { get { return bmp("Network_Folder_Configuration72"); } }
        public static global::System.Drawing.Bitmap Notepad { get { return bmp("Notepad"); } }
        public static global::System.Drawing.Bitmap notif_accepted { get { return bmp("notif_accepted"); } }
        public static global::System.Drawing.Bitmap notif_add { get { return bmp("notif_add"); } }
        public static global::System.Drawing.Bitmap notif_add_pe { get { return bmp("notif_add_pe"); } }
        public static global::System.Drawing.Bitmap notif_missing_data { get { return bmp("notif_missing_data"); } }
        public static global::System.Drawing.Bitmap notif_rejected { get { return bmp("notif_rejected"); } }
        public static global::System.Drawing.Bitmap PauseHS { get { return bmp("PauseHS"); } }
        public static global::System.Drawing.Bitmap PDA { get { return bmp("PDA"); } }
        public static global::System.Drawing.Bitmap PlayHS { get { return bmp("PlayHS"); } }
        public static global::System.Drawing.Bitmap preview { get { return bmp("preview"); } }
        public static global::System.Drawing.Bitmap Printer16 { get { return bmp("Printer16"); } }
        public static global::System.Drawing.Bitmap Printer_Error { get { return bmp("Printer_Error"); } }
        public static global::System.Drawing.Bitmap Printer_Information16 { get { return bmp("Printer_Information16"); } }
        public static global::System.Drawing.Bitmap Printer_Laser72 { get { return bmp("Printer_Laser72"); } }
        public static global::System.Drawing.Bitmap Printer_Laser_Check16 { get { return bmp("Printer_Laser_Check16"); } }
        public static global::System.Drawing.Bitmap Push_Pin_and_Note16 { get { return bmp("Push_Pin_and_Note16"); } }
        public static global::System.Drawing.Bitmap Qualifications48 { get { return bmp("Qualifications48"); } }
        public static global::System.Drawing.Bitmap Qualifications_Warning16 { get { return bmp("Qualifications_Warning16"); } }
        public static global::System.Drawing.Bitmap RecordHS { get { return bmp("RecordHS"); } }
        public static global::System.Drawing.Bitmap Recycle_Bin { get { return bmp("Recycle_Bin"); } }
        public static global::System.Drawing.Bitmap Redo16 { get { return bmp("Redo16"); } }
        public static global::System.Drawing.Bitmap Safety_Pin16 { get { return bmp("Safety_Pin16"); } }
        public static global::System.Drawing.Bitmap Safety_Pin32 { get { return bmp("Safety_Pin32"); } }
        public static global::System.Drawing.Bitmap search16 { get { return bmp("search16"); } }
        public static global::System.Drawing.Bitmap smallmenularge { get { return bmp("smallmenularge"); } }
        public static global::System.Drawing.Bitmap smallmenularge2 { get { return bmp("smallmenularge2"); } }
        public static global::System.Drawing.Bitmap Status_Flag_Green { get { return bmp("Status_Flag_Green"); } }
        public static global::System.Drawing.Bitmap Status_Flag_Red { get { return bmp("Status_Flag_Red"); } }
        public static global::System.Drawing.Bitmap Status_Flag_Yellow { get { return bmp("Status_Flag_Yellow"); } }
        public static global::System.Drawing.Bitmap Stop16_16 { get { return bmp("Stop16_16"); } }
        public static global::System.Drawing.Bitmap StopHS { get { return bmp("StopHS"); } }
        public static global::System.Drawing.Bitmap Symbol_Check16_16 { get { return bmp("Symbol_Check16_16"); } }
        public static global::System.Drawing.Bitmap Symbol_Check32 { get { return bmp("Symbol_Check32"); } }
        public static global::System.Drawing.Bitmap Symbol_Delete16_16 { get { return bmp("Symbol_Delete16_16"); } }
        public static global::System.Drawing.Bitmap Symbol_Delete_16 { get { return bmp("Symbol_Delete_16"); } }
        public static global::System.Drawing.Bitmap Symbol_Error { get { return bmp("Symbol_Error"); } }
        public static global::System.Drawing.Bitmap Symbol_Error_16 { get { return bmp("Symbol_Error_16"); } }
        public static global::System.Drawing.Bitmap Symbol_Help16_16 { get { return bmp("Symbol_Help16_16"); } }
        public static global::System.Drawing.Bitmap Symbol_Help2 { get { return bmp("Symbol_Help2"); } }
        public static global::System.Drawing.Bitmap Symbol_Help_16 { get { return bmp("Symbol_Help_16"); } }
        public static global::System.Drawing.Bitmap Symbol_Information { get { return bmp("Symbol_Information"); } }
        public static global::System.Drawing.Bitmap Symbol_Information1 { get { return bmp("Symbol_Information1"); } }
        public static global::System.Drawing.Bitmap Symbol_Information_16 { get { return bmp("Symbol_Information_16"); } }
        public static global::System.Drawing.Bitmap Symbol_Progress { get { return bmp("Symbol_Progress"); } }
        public static global::System.Drawing.Bitmap Symbol_Security_Unlocked48 { get { return bmp("Symbol_Security_Unlocked48"); } }
        public static global::System.Drawing.Bitmap Symbol_Warning32 { get { return bmp("Symbol_Warning32"); } }
        public static global::System.Drawing.Bitmap Symbol_Warning_16 { get { return bmp("Symbol_Warning_16"); } }
        public static global::System.Drawing.Bitmap Symbol_Warning_21 { get { return bmp("Symbol_Warning_21"); } }
        public static global::System.Drawing.Bitmap User_Doctor_Male16 { get { return bmp("User_Doctor_Male16"); } }
        public static global::System.Drawing.Bitmap User_Home_Boy_Check { get { return bmp("User_Home_Boy_Check"); } }
        public static global::System.Drawing.Bitmap User_Home_Boy_Error16_16 { get { return bmp("User_Home_Boy_Error16_16"); } }
        public static global::System.Drawing.Bitmap User_Home_Girl_Help { get { return bmp("User_Home_Girl_Help"); } }
        public static global::System.Drawing.Bitmap User_Intern_Female16 { get { return bmp("User_Intern_Female16"); } }
        public static global::System.Drawing.Bitmap User_Nurse_Female16 { get { return bmp("User_Nurse_Female16"); } }
        public static global::System.Drawing.Bitmap User_Patient_Male_Add16 { get { return bmp("User_Patient_Male_Add16"); } }
        public static global::System.Drawing.Bitmap User_Patient_Male_Refresh16 { get { return bmp("User_Patient_Male_Refresh16"); } }
        public static global::System.Drawing.Bitmap ustawienia16 { get { return bmp("ustawienia16"); } }
        public static global::System.Drawing.Bitmap Virus16 { get { return bmp("Virus16"); } }
        public static global::System.Drawing.Bitmap Window_Online { get { return bmp("Window_Online"); } }
        public static global::System.Drawing.Bitmap XMLFileHS { get { return bmp("XMLFileHS"); } }
        public static global::System.Drawing.Bitmap Xray_Broken_Bone_Check16 { get { return bmp("Xray_Broken_Bone_Check16"); } }
    }
}
