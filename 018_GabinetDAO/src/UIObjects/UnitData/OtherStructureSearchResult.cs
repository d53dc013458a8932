/*
 * Wraps one institute, an optional cell and an optional staff member into a single search row, and
 * turns each part into display strings. The institute is required, because its properties are read
 * without a null check. A missing cell or staff member turns the related properties into empty
 * strings. MatchesData filters rows first by institute type, then by a case-insensitive substring
 * search of the text fields.
 */
using System;
using System.Linq;

namespace GabinetDAO.UIObjects.UnitData
{
    public class OtherStructureSearchResult
    {
        private OtherInstitute _otherInstitute;
        private OtherCell _otherCell;
        private OtherStaff _otherStaff;
        
        /// <summary>
        /// Stores the three references as given. ins must not be null, while cell and staff may be
        /// null.
        /// </summary>
        public OtherStructureSearchResult(OtherInstitute ins, OtherCell cell, OtherStaff staff)
        {
            _otherInstitute = ins;
            _otherCell = cell;
            _otherStaff = staff;
        }

        public string InstituteName
        {
            get
            {
                return _otherInstitute.NameShort;
            }
        }

        /// <summary>
        /// Maps the enum to a fixed label. Any value outside the two members, such as an unset 0,
        /// gives an empty string.
        /// </summary>
        public string InstituteType
        {
            get
            {
                switch (_otherInstitute.InstitutionType)
                {
                    case OtherInstitute.OtherInstitutionType.MedicalInstitution:
                        return "Ins. medyczna";
                    case OtherInstitute.OtherInstitutionType.Other:
                        return "Inna";
                    default:
                        return String.Empty;
                }
            }
        }

        public string InstituteResCode1
        {
            get
            {
                return _otherInstitute.ResCodePart1;
            }
        }

        public string InstituteRegon
        {
            get
            {
                return _otherInstitute.Regon;
            }
        }

        public string CellName
        {
            get
            {
                if (_otherCell != null)
                {
                    return _otherCell.NameShort;
                }
                return String.Empty;
            }
        }

        public string CellResCode7
        {
            get
            {
                if (_otherCell != null)
                {
                    return _otherCell.ResCode7;
                }
                return String.Empty;
            }
        }

        /// <summary>
        /// Returns an empty string when there is no cell or the cell has no ResCode8; otherwise
        /// returns that CellSpec's Code.
        /// </summary>
        public string CellSpec
        {
            get
            {
                if (_otherCell != null)
                {
                    if (_otherCell.ResCode8 != null)
                    {
                        return _otherCell.ResCode8.Code;
                    }
                        
                }
                return String.Empty;
            }
        }

        public string StaffName
        {
            get
            {
                if (_otherStaff != null)
                {
                    return _otherStaff.Name;
                }
                return String.Empty;
            }
        }

        public string StaffSurname
        {
            get
            {
                if (_otherStaff != null)
                {
                    return _otherStaff.Surname;
                }
                return String.Empty;
            }
        }

        /// <summary>
        /// Surname comes first: Surname "A" and Name "B" give "A B". String.Format turns a null
        /// part into an empty slot, so the result is not null when a staff member is present.
        /// </summary>
        public string StaffFirstLastName
        {
            get
            {
                if (_otherStaff != null)
                {
                    return String.Format("{0} {1}", _otherStaff.Surname, _otherStaff.Name);
                }
                return String.Empty;
            }
        }

        public string StaffPesel
        {
            get
            {
                if (_otherStaff != null)
                {
                    return _otherStaff.Pesel;
                }
                return String.Empty;
            }
        }

        public string StaffWorkNumber
        {
            get
            {
                if (_otherStaff != null)
                {
                    return _otherStaff.WorkNumber;
                }
                return String.Empty;
            }
        }

        /// <summary>
        /// Joined as "Code - Name", so code "X" and name "Y" give "X - Y". Empty when there is no
        /// staff member or the staff member has no group.
        /// </summary>
        public string StaffProfGroup
        {
            get
            {
                if (_otherStaff != null && _otherStaff.StaffProfGroup != null)
                {
                    return String.Format("{0} - {1}", _otherStaff.StaffProfGroup.Code, _otherStaff.StaffProfGroup.Name);
                }
                return String.Empty;
            }
        }

        public string StaffTypeCode
        {
            get
            {
                if (_otherStaff != null)
                {
                    switch (_otherStaff.StaffType)
                    {
                        case OtherStaff.OtherStaffType.MedicalPerson:
                            return "M";
                        case OtherStaff.OtherStaffType.Other:
                            return "I";
                    }
                }
                return String.Empty;
            }
        }

        /// <summary>
        /// Uses the same mapping as StaffTypeCode, with a description added after the letter.
        /// </summary>
        public string StaffType
        {
            get
            {
                if (_otherStaff != null)
                {
                    switch (_otherStaff.StaffType)
                    {
                        case OtherStaff.OtherStaffType.MedicalPerson:
                            return "M - osoba medyczna";
                        case OtherStaff.OtherStaffType.Other:
                            return "I - inna";
                    }
                }
                return String.Empty;
            }
        }



        public OtherInstitute OtherInstitute
        {
            get { return _otherInstitute; }
            set { _otherInstitute = value; }
        }

        public OtherCell OtherCell
        {
            get { return _otherCell; }
            set { _otherCell = value; }
        }

        public OtherStaff OtherStaff
        {
            get { return _otherStaff; }
            set { _otherStaff = value; }
        }




        /// <summary>
        /// Returns false at once when insType is given and differs from the institute's type; a
        /// null insType skips the type filter. Null or empty text then matches every row that
        /// passed the filter.
        /// </summary>
        public bool MatchesData(OtherInstitute.OtherInstitutionType? insType, string text)
        {
            if (insType.HasValue)
            {
                if (insType.Value != _otherInstitute.InstitutionType)
                {
                    return false;
                }
            }
            if (String.IsNullOrEmpty(text))
            {
                return true;
            }
            // Lower-cases the query once, and lower-cases each institute and cell field before
            // Contains, so "ABC" finds a name containing "Abc". These fields must not be null
            // here, because ToLower is called on them directly.
            text = text.ToLower();
            if (InstituteName.ToLower().Contains(text))
            {
                return true;
            }
            if (InstituteRegon.ToLower().Contains(text))
            {
                return true;
            }
            if (InstituteResCode1.ToLower().Contains(text))
            {
                return true;
            }
            if (_otherCell != null)
            {
                if (CellName.ToLower().Contains(text))
                {
                    return true;
                }
                if (CellResCode7.ToLower().Contains(text))
                {
                    return true;
                }
                if (CellSpec.ToLower().Contains(text))
                {
                    return true;
                }
            }
            if (_otherStaff != null)
            {
                // Searches the combined "Surname Name" string, so a query that spans both parts,
                // with one space between them, also matches.
                if (StaffFirstLastName.ToLower().Contains(text))
                {
                    return true;
                }
                // PESEL and work number are checked for null and then compared without
                // lower-casing. Digits are unaffected, but any letters in them must match the
                // lower-cased query exactly.
                if (StaffPesel != null && StaffPesel.Contains(text))
                {
                    return true;
                }
                if (StaffWorkNumber != null && StaffWorkNumber.Contains(text))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
