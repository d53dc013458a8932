/*
 * Extends the declaration base with school, cell, soldier-category and charge and assurance
 * details. Several values have two writers: a write-only ID or encrypted setter that resolves or
 * transforms its input, and a plain property. Both write the same field, so whichever runs last
 * wins. The short and int ID setters treat zero or a negative value as none and store null without
 * calling their manager.
 */
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.DataManagers.UnitDataManager;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.UIObjects.UnitData;

namespace GabinetDAO.UIObjects
{
    /// <summary>
    /// RP dla deklaracji
    /// </summary>
    public class Declaration : GabinetDAO.UIObjects.Patients.DeclarationBase
    {
        #region
        #region Private Fields

        private CellBase _cell;
        private DeclarationAssuranceTitle _declAssuranceTitleObject;
        private DeclarationChargeCategory _declChargeCategoryObject;
        private DeclarationSchoolKind _declSchoolKind;
        private SchoolType _declSchoolType;
        private bool _fluor;
        private int _cellID;
        /// <summary>
        /// Set and read only through IsChanged; no other member of this class changes it.
        /// </summary>
        private bool _isChanged;
        private bool _isSoldier1;
        private bool _isSoldier2;
        private int _personID;
        private string _schoolRegon;
        #endregion

        #region public Properties

        public short DeclarationChargeCategoryID
        {
            set
            {
                // A value such as 3 is looked up through DeclarationChargeCategoryManager.GetByID,
                // while 0 or a negative value clears the category to null. There is no getter, so
                // the result is read back through DeclChargeCategoryObject.
                _declChargeCategoryObject = value > 0 ? DeclarationChargeCategoryManager.GetByID(value) : null;
            }
        }
        public DeclarationChargeCategory DeclChargeCategoryObject
        {
            get { return _declChargeCategoryObject; }
            set { _declChargeCategoryObject = value; }
        }
        public short DeclarationAssuranceTitleID
        {
            set
            {
                // Same rule as the charge category: positive IDs are resolved and anything else
                // clears the title.
                _declAssuranceTitleObject = value > 0 ? DeclarationAssuranceTitleManager.GetByID(value) : null;
            }
        }
        public DeclarationAssuranceTitle DeclAssuranceTitleObject
        {
            get { return _declAssuranceTitleObject; }
            set { _declAssuranceTitleObject = value; }
        }

        public string SchoolRegonEncrypted
        {
            // Write-only: the incoming value goes through ContextManager.DecryptString and lands
            // in the field that SchoolRegon reads.
            set { _schoolRegon = ContextManager.DecryptString(value); }
        }
        /// <summary>
        /// regon szkoly
        /// </summary>
        public string SchoolRegon
        {
            get { return _schoolRegon; }
            set { _schoolRegon = value; }
        }
        public short DeclarationSchoolKindID
        {
            set
            {
                // Positive IDs resolve through DeclarationSchoolKindManager.GetByID, and 0 or
                // below clears the kind.
                _declSchoolKind = value > 0 ? DeclarationSchoolKindManager.GetByID(value) : null;
            }
        }
        /// <summary>
        /// rodzaj szkoly
        /// </summary>
        public DeclarationSchoolKind DeclSchoolKind
        {
            get { return _declSchoolKind; }
            set { _declSchoolKind = value; }
        }
        public int SchoolTypeID
        {
            set
            {
                // Resolves through SchoolsManager.GetSchoolTypeByID for positive IDs only. This
                // setter takes an int, not a short like the other ID setters above.
                _declSchoolType = value > 0 ? SchoolsManager.GetSchoolTypeByID(value) : null;
            }
        }
        /// <summary>
        /// typ szkoly
        /// </summary>
        public SchoolType DeclSchoolType
        {
            get { return _declSchoolType; }
            set { _declSchoolType = value; }
        }
        public bool Fluor
        {
            get { return _fluor; }
            set { _fluor = value; }
        }
        /// <summary>
        /// ID osoby
        /// </summary>
        public int PersonID
        {
            get { return _personID; }
            set { _personID = value; }
        }
        /// <summary>
        /// zewnetrzna flaga na potrzeby odswiezenia
        /// </summary>
        public bool IsChanged
        {
            get { return _isChanged; }
            set { _isChanged = value; }
        }
        /// <summary>
        /// czy posiada kategorie uprawnien zolnierza pierwszej kategorii
        /// </summary>
        public bool IsSoldier1
        {
            get { return _isSoldier1; }
            set { _isSoldier1 = value; }
        }
        /// <summary>
        /// czy posiada kategorie uprawnien zolnierza drugiej kategorii
        /// </summary>
        public bool IsSoldier2
        {
            get { return _isSoldier2; }
            set { _isSoldier2 = value; }
        }
        public CellBase Cell
        {
            get { return _cell; }
            set { _cell = value; }
        }
        /// <summary>
        /// ustawiacz obiektu Cell na podstawie CellID
        /// </summary>
        public int CellSetter
        {
            // Unlike the ID setters above, every value, including 0, is passed to
            // CellsManager.GetCellBaseByID. _cellID is not touched, so CellId and Cell only match
            // when both are set.
            set { _cell = CellsManager.GetCellBaseByID(value); }
        }
        public int CellId
        {
            get { return _cellID; }
            set { _cellID = value; }
        }
        #endregion
        #endregion
    }
}
