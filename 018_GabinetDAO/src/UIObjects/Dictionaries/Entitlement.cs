/*
 * Dictionary entry that lists the IDs of the certifying documents it accepts and resolves them to
 * document objects on demand.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetObjects.Base;

namespace GabinetDAO.UIObjects.Dictionaries
{
    public class Entitlement : BaseDictionaryData
    {
        private List<int> _possibleIDS = new List<int>();

        private List<CertifyingDocument> _possibleDocuments;

        #region properties
        public List<int> PossibleIDS
        {
            get { return _possibleIDS; }
            set { _possibleIDS = value; }
        }

        public List<CertifyingDocument> PossibleDocuments
        {
            get
            {
                // Computed on first read from CertifyingDocumentsManager.GetAll(), keeping the
                // documents whose ID is in PossibleIDS; for example, IDs [2, 5] keep documents 2
                // and 5. The result is cached, so later changes to PossibleIDS are not reflected.
                if (_possibleDocuments == null)
                    _possibleDocuments = CertifyingDocumentsManager.GetAll().Where(d => _possibleIDS.Contains(d.ID)).ToList();
                    

                return _possibleDocuments;
            }
        }

        public string EntitlementName
        {
            get
            {
                return String.Format("{0} - {1}", base.Code, base.Name);
            }
        }

        #endregion
    }
}
