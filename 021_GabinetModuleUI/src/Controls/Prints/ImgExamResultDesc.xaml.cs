/*
 * Fills a printable imaging-exam description: SetExam writes the unit header, the exam's RTF
 * description and name, the staff line and the patient's name, PESEL, address and exam date into
 * named runs of the XAML FlowDocument through XamlManager. Patient details are looked up by ID,
 * falling back to the visit's patient when the exam carries none.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.DataManagers.VisitsDataManager;
using GabinetDAO.Common;
using GabinetDAO.UIObjects;
using AlneLin.FlowDocuments;

namespace GabinetModule.UI.Controls.Prints
{
    public partial class ImgExamResultDesc : UserControl
    {

        public ImgExamResultDesc()
        {
            InitializeComponent();
        }


        public FlowDocument Document
        {
            get { return flowDocument; }
        }

        public void SetExam( VisitImgExam visitExam )
        {
            XamlManager.SetRunText( unitBold, GabinetCurrent.UnitHeaderToPrints );

            XamlManager.SetRunRtf(examDesc, visitExam.Description);

            XamlManager.SetRunText(examName, visitExam.Name);

            XamlManager.SetBoldText( doctorName, this.getStaffData() );

            int patientId = visitExam.PatientId;
            // An exam with no patient ID (0 or less) but a positive VisitID, e.g. 17, takes the
            // patient from that visit; if both are missing, the lookups below get the non-positive
            // ID.
            if (patientId <= 0 && visitExam.VisitID > 0)
                patientId = VisitManager.GetPatientId(visitExam.VisitID);

            XamlManager.SetRunText(ptName, PatientsManager.GetPatientFirstLastNameByID( patientId ) );

            XamlManager.SetRunText(ptPesel, PatientsManager.GetPatientPeselByID(patientId));

            XamlManager.SetRunText( ptAddress , PatientsManager.GetPatientAddressByID( patientId ));

            // A missing examination date prints as empty; otherwise it is day-month-year joined by
            // dashes.
            XamlManager.SetRunText( ptTime, visitExam.ExaminationDate.HasValue? visitExam.ExaminationDate.Value.ToString("dd-MM-yyyy") : "" );
        }


        #region Private

        private string getStaffData()
        {

            if (GabinetCurrent.CurrentStaff != null)
            {

                string specs = string.Empty;
                if (GabinetCurrent.CurrentUnitDataToPrints.StaffSpecs != null && GabinetCurrent.CurrentUnitDataToPrints.StaffSpecs.Count > 0)
                {

                    // Specializations come from the unit print data, not from the staff record;
                    // each gets a ", " prefix so they follow the surname as a comma list.
                    specs = 
                        GabinetCurrent.CurrentUnitDataToPrints.StaffSpecs.Aggregate<string, string>( specs,
                         (current, item) => current + string.Format(", {0}", item));
                }

                // Parts print in the order title, name, surname, specializations, work number; a
                // null title becomes empty and sits directly before the name with no separator,
                // and ", NPWZ: " is added only when a work number is set.
                var retValue = string.Format("{3}{0} {1}{4}{2}",
                    GabinetCurrent.CurrentStaff.Name, 
                    GabinetCurrent.CurrentStaff.Surname,
                    string.IsNullOrEmpty(GabinetCurrent.CurrentStaffWorkNumber) ? "" : ", NPWZ: " + GabinetCurrent.CurrentStaffWorkNumber,
                    GabinetCurrent.CurrentStaff.PrefixTitle??string.Empty,
                    specs);

                return  retValue;
            }

            // With no current staff a fixed text is returned instead.
            return "eMPendium";

        }
        #endregion

    }
}
