/*
 * Top-level container for a migration run, holding the institutes, users, patients, visits and
 * templates to be moved. The first four lists start empty, so callers can add to them at once.
 */
using System.Collections.Generic;

namespace GabinetDAO.UIObjects.Migration {
    public class MigrationFromMpsystemToEmp {
        #region Properties

        public List<InstituteStructure> Institutes {
            get { return _institutes; }
            set { _institutes = value; }
        }

        public List<UserStructure> Users {
            get { return _users; }
            set { _users = value; }
        }

        public List<PatientStructure> Patients {
            get { return _patients; }
            set { _patients = value; }
        }

        public List<VisitStructure> Visits {
            get { return _visits; }
            set { _visits = value; }
        }

        public List<TemplateStructure> TemplatesStructure {
            get { return _templatesStructure; }
            set { _templatesStructure = value; }
        }

        #endregion

        #region Fields

        private List<InstituteStructure> _institutes = new List<InstituteStructure>();

        private List<PatientStructure> _patients = new List<PatientStructure>();

        private List<UserStructure> _users = new List<UserStructure>();

        private List<VisitStructure> _visits = new List<VisitStructure>();

        /// <summary>
        /// Has no initializer, so TemplatesStructure is null until assigned and must be set before
        /// items are added.
        /// </summary>
        private List<TemplateStructure> _templatesStructure;
        #endregion
    }
}
