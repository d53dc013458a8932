/*
 * Dictionary entry whose text form joins code and name, as in "Code - Name".
 */
using System;
using GabinetObjects.Base;

namespace GabinetDAO.UIObjects.Dictionaries
{
    public class FinanceForm : BaseDictionaryData
    {
        #region overrides
        public override string ToString()
        {
            return String.Format("{0} - {1}", this.Code, base.Name);
        } 
        #endregion
    }
}
