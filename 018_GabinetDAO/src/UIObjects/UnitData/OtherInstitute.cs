/*
 * Describes an institute outside the local structure, with its type, codes, medical type and
 * units. Cells gathers the cells of all units into one list. MedTypes is a static table of
 * code-to-description pairs shared by every caller.
 */
using System;
using System.Collections.Generic;

namespace GabinetDAO.UIObjects.UnitData
{
    public class OtherInstitute
    {
        /// <summary>
        /// Static readonly fixes only the dictionary reference. Entries can still be added or
        /// removed at run time, and every caller sees the change.
        /// </summary>
        public static readonly Dictionary<String, String> MedTypes = new Dictionary<string, string>() { 
            {"PL","podmiot leczniczy"},
            {"PR","praktyka zawodowa"},
            {"OF","osoba fizyczna inna niż PL, PR"} };

        private int _iD;
        private OtherInstitutionType _institutionType;
        private string _nameShort;
        private string _resCodePart1;
        private string _regon;
        private List<OtherUnit> _units;
        private string _medType;

        public int ID
        {
            get { return _iD; }
            set { _iD = value; }
        }

        public OtherInstitutionType InstitutionType
        {
            get { return _institutionType; }
            set { _institutionType = value; }
        }

        public string NameShort
        {
            get { return _nameShort; }
            set { _nameShort = value; }
        }

        public string ResCodePart1
        {
            get { return _resCodePart1; }
            set { _resCodePart1 = value; }
        }

        public string Regon
        {
            get { return _regon; }
            set { _regon = value; }
        }

        public List<OtherUnit> Units
        {
            get { return _units; }
            set { _units = value; }
        }

        public string MedType
        {
            get { return _medType; }
            set { _medType = value; }
        }


        /// <summary>
        /// Computed on each read: starts empty, then appends each unit's Cells in unit order. A
        /// null Units gives an empty list, but a unit whose Cells is null makes AddRange throw
        /// ArgumentNullException.
        /// </summary>
        public List<OtherCell> Cells
        {
            get
            {
                List<OtherCell> cells = new List<OtherCell>();
                if (_units != null)
                {
                    _units.ForEach(u => cells.AddRange(u.Cells));
                }

                return cells;
            }
        }


        /// <summary>
        /// Values start at 1, so the default 0 of an unset field matches neither member.
        /// OtherStructureSearchResult.InstituteType shows such a value as an empty string.
        /// </summary>
        public enum OtherInstitutionType
        {
            MedicalInstitution = 1,
            Other = 2
        }

       

        
    }
}
