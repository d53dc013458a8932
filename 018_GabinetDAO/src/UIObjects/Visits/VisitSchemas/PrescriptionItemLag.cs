/*
 * Describes the dose and pack data of one prescription item and builds the verbal (written-out)
 * form of its quantity. GetVerbalText chooses between two paths. The first multiplies DosePerItem
 * by ItemsCount, writes the amount out through DatesManager.GetTextMoneyText, and adds a Polish
 * unit word with a grammatical ending from GetSuffixToUnit. The second rewrites the start of the
 * Pack text with ItemsCount converted by PluginBase.IntDictionary.
 */
namespace GabinetDAO.UIObjects.Visits.VisitSchemas
{
    public class PrescriptionItemLag
    {
        #region Properity

        private string _dose;
        private decimal _dosePerItem;
        private string _doseUnit;
        private bool _isVerballyWarning;
        private int? _itemIdx;
        private int _itemsCount;
        private string _pack;

        public int? ItemIdx
        {
            get { return _itemIdx; }
            set { _itemIdx = value; }
        }

        public string Pack
        {
            get { return _pack; }
            set { _pack = value; }
        }

        public string Dose
        {
            get { return _dose; }
            set { _dose = value; }
        }

        public int ItemsCount
        {
            get { return _itemsCount; }
            set { _itemsCount = value; }
        }

        public decimal DosePerItem
        {
            get { return _dosePerItem; }
            set { _dosePerItem = value; }
        }

        public string DoseUnit
        {
            get { return _doseUnit; }
            set { _doseUnit = value; }
        }

        /// <summary>
        /// Maps "mg", "g", "kg" and "μg" to Polish unit words and returns any other unit unchanged.
        /// The setter discards assignments, so the value always derives from DoseUnit.
        /// </summary>
        public string DoseUnitVerbal
        {
            get
            {
                if (_doseUnit == "mg")
                    return "miligram";
                if (_doseUnit == "g")
                    return "gram";
                if (_doseUnit == "kg")
                    return "kilogram";
                if (_doseUnit == "μg")
                    return "mikrogram";
                if (_doseUnit == "μg")
                    return "mikrogram";
                return _doseUnit;
            }
            set { }
        }

        public bool IsVerballyWarning
        {
            get { return _isVerballyWarning; }
            set { _isVerballyWarning = value; }
        }
        #endregion Properity

        /// <summary>
        /// When useNewMethod is true and IsVerballyWarning is set, the result is empty text. A
        /// whole amount, or any unit other than "mg", gives the written-out amount plus the unit
        /// word and its ending. A fractional amount in "mg" uses "mikrogram" with an ending
        /// computed on the scaled value. When useNewMethod is false, a Pack shorter than three
        /// characters is returned unchanged. Otherwise its first three characters are replaced:
        /// Pack "abcdef" with ItemsCount 2 gives IntDictionary's text for 2 followed by "def".
        /// </summary>
        public string GetVerbalText(bool useNewMethod)
        {
            if (useNewMethod)
            {
				if (_isVerballyWarning)
				{
					return string.Empty;
				}
                decimal calculatedDose = _dosePerItem * _itemsCount;
				string unit=DoseUnitVerbal;
				if ( (calculatedDose%1==0) || _doseUnit != "mg") 
                {
                   return string.Format("{0} {1}", DatesManager.GetTextMoneyText(_dosePerItem * _itemsCount, false), DoseUnitVerbal + GetSuffixToUnit(calculatedDose));
                }
				else if (_doseUnit == "mg")
				{
					unit = "mikrogram"+GetSuffixToUnit(calculatedDose);
                    return string.Format("{0} {1}", DatesManager.GetTextMoneyText(_dosePerItem * _itemsCount, false), unit);
				}                
            }

            if (_pack.Length < 3)
            {
                return _pack;
            }

            return PluginBase.IntDictionary.ConvertToString(ItemsCount) + _pack.Substring(3);
        }

        /// <summary>
        /// Picks the Polish plural ending for a whole number. Zero and exactly 1 give "". 2 to 4,
        /// and values above 20 whose last digit is 2 to 4, give "y", so 22 gives "y". Other values
        /// above 1, including 12 to 14, give "ów". A fraction is multiplied by 1000 first: 1.5
        /// becomes 1500 and gives "ów". Any exception, such as an overflow from the repeated
        /// multiplication, yields "".
        /// </summary>
        private string GetSuffixToUnit(decimal value)
        {
            try
            {
                if (value == 0)
                    return string.Empty;
                if (value%1 != 0)
                    return GetSuffixToUnit(value*1000);
                if (value > 1 && (value < 5 || (value > 20 &&
                                                (value%10 > 1 && value%10 < 5))))
                    return "y";
                if (value > 1)
                    return "ów";
                if (value < 1)
                    return GetSuffixToUnit(value*1000);
                return "";
            }
            catch (System.Exception)
            {
                return string.Empty;
            }

        }

    }
}
