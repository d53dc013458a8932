/*
 * Holds a read-only preview of one prescription for display: header flags and dates, payer and
 * rights, the item list, and XML data. PrescriptionSetter fills the header from a
 * GabinetDB.prescription row. The remaining members are set one by one by the caller. The *Text
 * properties turn the stored dates into display strings and return empty text when a value is
 * missing. The nested PrescriptionItemPreview describes one drug line and can carry a list of
 * PrescriptionOwnItemPreview name/value pairs. It joins its fields into one line for display.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Linq;
using GabinetDAO.UIObjects.Dictionaries;

namespace GabinetDAO.UIObjects.Visits
{
    public class VisitPrescriptionPreview
    {
        #region Properity

        private DateTime _createDate;
        private bool _ct;
        private DateTime? _implDate;
        private List<PrescriptionItemPreview> _itemsList;
        /// <summary>
        /// Starts as an empty string, so Nfz reads "" rather than null until it is assigned. The
        /// other string fields start as null.
        /// </summary>
        private string _nfz = string.Empty;
        private string _number;
        private bool _nz;
        private string _payer;
        private long _prescID;
        private int _prescriptionID;
        private bool _refund;
        private string _refundAsString;
        private PatientRight _rightsObject;
        private XElement _xmlData;

        public string Payer
        {
            get { return _payer; }
            set { _payer = value; }
        }

        public List<PrescriptionItemPreview> ItemsList
        {
            get { return _itemsList; }
            set { _itemsList = value; }
        }

        public string Nfz
        {
            get { return _nfz; }
            set { _nfz = value; }
        }

        /// <summary>
        /// Read-only. Returns RightsObject.Name, or an empty string when no rights object is
        /// attached, so binding never fails on a missing object.
        /// </summary>
        public string Rights
        {
            get
            {
                if (_rightsObject == null)
                {
                    return string.Empty;
                }

                return _rightsObject.Name;
            }
        }

        public bool Nz
        {
            get { return _nz; }
            set { _nz = value; }
        }

        public bool Ct
        {
            get { return _ct; }
            set { _ct = value; }
        }

        public PatientRight RightsObject
        {
            get { return _rightsObject; }
            set { _rightsObject = value; }
        }

        /// <summary>
        /// Stored independently of Refund; setting one does not update the other.
        /// </summary>
        public string RefundAsString
        {
            get { return _refundAsString; }
            set { _refundAsString = value; }
        }

        public bool Refund
        {
            get { return _refund; }
            set { _refund = value; }
        }

        /// <summary>
        /// ToShortDateString follows the current culture. An unset CreateDate still formats, as the
        /// DateTime default date.
        /// </summary>
        public string CreateDateText
        {
            get { return _createDate.ToShortDateString(); }
        }

        /// <summary>
        /// Returns an empty string for a null ImplDate instead of throwing on .Value.
        /// </summary>
        public string ImplDateText
        {
            get
            {
                if (_implDate == null)
                {
                    return string.Empty;
                }

                return _implDate.Value.ToShortDateString();
            }
        }

        public DateTime CreateDate
        {
            get { return _createDate; }
            set { _createDate = value; }
        }

        public DateTime? ImplDate
        {
            get { return _implDate; }
            set { _implDate = value; }
        }

        /// <summary>
        /// The setter passes every assigned value through ContextManager.DecryptString, so callers
        /// must assign the stored encrypted form. The getter returns decrypted text.
        /// </summary>
        public string Number
        {
            get { return _number; }
            set { _number = ContextManager.DecryptString(value); }
        }

        /// <summary>
        /// Internal and write-only. Copies six columns through the public setters, so the number is
        /// decrypted on the way in. PrescID, Payer, Nfz, ItemsList, RightsObject, RefundAsString
        /// and XmlData are left as they were and must be set separately.
        /// </summary>
        internal GabinetDB.prescription PrescriptionSetter
        {
            set
            {
                CreateDate = value.created_date;
                ImplDate = value.impl_date;
                Number = value.number;
                Nz = value.nz;
                Ct = value.ct;
                Refund = value.refund;
            }
        }

        public XElement XmlData
        {
            get { return _xmlData; }
            set { _xmlData = value; }
        }

        /// <summary>
        /// Internal, so only code in this assembly can read or set the id.
        /// </summary>
        internal long PrescID
        {
            get { return _prescID; }
            set { _prescID = value; }
        }
        #endregion Properity

        /// <summary>
        /// One drug line of the preview. The fields are plain storage and are read for display
        /// through TextToDisplay.
        /// </summary>
        public class PrescriptionItemPreview
        {
            #region Properity

            private string _refundAsString;
            private string _dosage;
            private string _dose;
            private string _form;
            private long _itemID;
            private string _lag;
            private List<PrescriptionOwnItemPreview> _ownElements;
            private string _pack;

            private string _tradeName;

            /// <summary>
            /// Joins six fields in a fixed order, with ", " between them and nothing after Lag. A
            /// null field leaves an empty slot: with only TradeName "Abc" set, the result is "Abc,
            /// , , , , ".
            /// </summary>
            public string TextToDisplay
            {
                get
                {
                    var text = new StringBuilder();
                    text.Append(string.Format("{0}, ", TradeName));
                    text.Append(string.Format("{0}, ", Form));
                    text.Append(string.Format("{0}, ", Dose));
                    text.Append(string.Format("{0}, ", Dosage));
                    text.Append(string.Format("{0}, ", Pack));
                    text.Append(string.Format("{0}", Lag));
                    return text.ToString();
                }
            }

            /// <summary>
            /// Optional extra name/value pairs for the line; null until assigned.
            /// </summary>
            public List<PrescriptionOwnItemPreview> OwnElements
            {
                get { return _ownElements; }
                set { _ownElements = value; }
            }

            public string Dosage
            {
                get { return _dosage; }
                set { _dosage = value; }
            }

            public string TradeName
            {
                get { return _tradeName; }
                set { _tradeName = value; }
            }

            public string Form
            {
                get { return _form; }
                set { _form = value; }
            }

            public string Dose
            {
                get { return _dose; }
                set { _dose = value; }
            }

            public string Pack
            {
                get { return _pack; }
                set { _pack = value; }
            }

            public string Lag
            {
                get { return _lag; }
                set { _lag = value; }
            }

            public long ItemID
            {
                get { return _itemID; }
                set { _itemID = value; }
            }

            public string RefundAsString
            {
                get { return _refundAsString; }
                set { _refundAsString = value; }
            }

            #endregion Properity
        }

        /// <summary>
        /// A single name/value pair attached to an item through OwnElements.
        /// </summary>
        public class PrescriptionOwnItemPreview
        {
            #region Properity

            private string _name;
            private string _value;

            public string Name
            {
                get { return _name; }
                set { _name = value; }
            }

            public string Value
            {
                get { return _value; }
                set { _value = value; }
            }

            #endregion Properity
        }
    }
}
