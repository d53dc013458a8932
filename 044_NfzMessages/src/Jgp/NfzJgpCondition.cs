/*
 * Groups the ICD-9 and ICD-10 conditions of one entry with a text, and is marked Serializable like
 * the condition classes it refers to.
 */
using System;
using System.Collections.Generic;

namespace NfzMessages.Jgp
{
    [Serializable]
    public class NfzJgpCondition
    {
        #region Fields

        /// <summary>
        /// Both lists start as null and stay null until assigned, so readers must check each before
        /// iterating.
        /// </summary>
        private List<NfzJgpIcd9Condition> _icd9Conditions;
        private List<NfzJgpIcd10Condition> _icd10Conditions;
        private string _text;
        #endregion

        #region Properties

        public List<NfzJgpIcd9Condition> Icd9Conditions
        {
            get
            {
                return _icd9Conditions;
            }
            set
            {
                _icd9Conditions = value;
            }
        }

        public List<NfzJgpIcd10Condition> Icd10Conditions
        {
           get
           {
               return _icd10Conditions;
           }
           set
           {
               _icd10Conditions = value;
           }
        }

        public string Text
        {
            get { return _text; }
            set { _text = value; }
        }

        #endregion
    }
}
