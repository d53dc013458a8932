/*
 * Dictionary entry for a survey result, tagged with a type code that maps to display text, and
 * carrying its own DbID next to the inherited DBid.
 */
using System;
using GabinetObjects.Base;

namespace GabinetObjects.Dictionaries
{
    public class SurveyResult : BaseDictionaryData
    {
        private string _typeCode;
        private int _dbID;

        public string TypeText
        {
            get
            {
                // Only "SM" and "GR" have text; any other code, including null, throws
                // ArgumentOutOfRangeException, so reading TypeText needs a mapped code.
                switch (_typeCode)
                {
                    case "SM":
                        return "Ch. odtytoniowych (w tym POChP)";

                    case "GR":
                        return "Gruźlica";

                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
        }

        public string TypeCode
        {
            get { return _typeCode; }
            set { _typeCode = value; }
        }

        public int DbID
        {
            get { return _dbID; }
            set { _dbID = value; }
        }
    }
}
