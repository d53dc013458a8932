/*
 * An imaging exam ordered during a visit, extending the shared exam state with patient, visit and
 * record ids, a decrypted description and a list of attached files. GetNewVisitImgExam builds a
 * fresh order for the current staff member from a lab catalogue entry. ToString turns the object
 * into a multi-line summary that lists the attached file names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.Common;
using System.Drawing;
using GabinetDAO.DataManagers;
using AlneLin.Data;

namespace GabinetDAO.UIObjects
{
    public class VisitImgExam : VisitExamBase
    {

        #region Pubic Methods

        public override string ToString()
        {
            // A null Files or null CurrentList leaves the file section empty rather than failing.
            string filesString = "";
            if (Files != null && Files.CurrentList != null)
            {
                // Names are sorted and each ends with a newline, so files "b.jpg" and "a.jpg"
                // render as "a.jpg\nb.jpg\n".
                foreach (var file in Files.CurrentList.OrderBy(f => f.FileName))
                {
                    filesString += file.FileName + "\n";
                }
            }

            // The "Data badania" line shows DeputedDate, the order time. Placeholder {5} for
            // IsThisInstitute appears in the text before {3} and {4}, so keep argument order and
            // indexes in step when editing.
            return string.Format("Nazwa :{0}\nData badania :{1}\n\nOdebrano :{2}\nZlecono w tej placówce :{5}\nNotatka :\n{3}\n\nPliki :\n{4}",
                Name,
                DeputedDate,
                
                    IsAccepted ? "TAK" : "NIE",
                Description,
                filesString,
                IsThisInstitute? "TAK" : "NIE");
        }

        #endregion Pubic Methods

        #region Public Properties


        private int _patientId;

        public int PatientId
        {
            get { return _patientId; }
            set { _patientId = value; }
        }

        private string _description;

        public string DescriptionEncrypted
        {
            set { _description = ContextManager.DecryptString(value); }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        private AddRemoveList<PatientDocument> _files;

        public AddRemoveList<PatientDocument> Files
        {
            get { return _files; }
            set { _files = value; }
        }

        public Image Icon { get { return renneMex.Resources.Properties.Resources.Xray_Broken_Bone16; } }

        #endregion Public Properties

        

        #region Internal Properties

        internal GabinetDB.visit_img_examination VisitImgExaminationSetter
        {
            set
            {
                
            }

        }

        #endregion Internal Properties

        #region Public Properties

        public int VisitID
        {
            get
            {
                return _visitID;
            }
            set
            {
                _visitID = value;
            }
        }

        #endregion Public Properties

        #region Public Properties

        public long VisitImgExaminationID
        {
            get
            {
                return _visitImgExaminationID;
            }
            set
            {
                _visitImgExaminationID = value;
            }
        }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Requires GabinetCurrent.CurrentStaff, whose StaffID becomes the orderer, and stamps the
        /// order with the local current time. It starts with an empty file list so documents can be
        /// added without null checks, and it is marked as ordered in this institute. IsAccepted and
        /// IsFilled keep their default false.
        /// </summary>
        public static VisitImgExam GetNewVisitImgExam(LabSet.Lab lab)
        {
            
            VisitImgExam visitExam = new VisitImgExam();
            visitExam.DeputedByID = GabinetCurrent.CurrentStaff.StaffID;
            visitExam.DeputedDate = DateTime.Now;
            
            visitExam.LabID = lab.LabID;
            visitExam.Name = lab.Name;

            visitExam.Files = new AddRemoveList<PatientDocument>(new List<PatientDocument>());

            visitExam.IsThisInstitute = true;


            return visitExam;
        }

       
        #endregion Public Methods

        #region Private Fields

        private int _visitID;
        private long _visitImgExaminationID;

        #endregion Private Fields
    }
}
