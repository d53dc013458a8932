/*
 * Stores the per-visit settlement schema options and a list of product unit positions, and
 * round-trips them through one XML string. Reading XmlData builds a fresh SP element from the
 * current properties, passing the code strings through NfzContextManager.Encrypt; assigning
 * XmlData parses such a string back and decrypts the same attributes. Parsing merges into the
 * existing object instead of resetting it, so values absent from the string keep what the object
 * held before.
 */
using System;
using System.Xml.Linq;
using AlneLin.Data;
using SelteTix;

namespace NfzMessages.Settlements
{
    public class NfzVisitSchema
    {
        /// <summary>
        /// Pozycja rejestru świadczeń wykonanych w ramach schematu rozliczenia
        /// </summary>
        public class VisitSchemaNfzPosition
        {
            private string _productUnitCode;
            private string _productUnitName;

            /// <summary>
            /// Defaults to one. Only ProductUnitCode reaches the XML, so after a round trip the
            /// name is null and the quantity is back to this default.
            /// </summary>
            private decimal _quantity = 1m;
            public string ProductUnitCode
            {
                get { return _productUnitCode; }
                set { _productUnitCode = value; }
            }
            public string ProductUnitName
            {
                get { return _productUnitName; }
                set { _productUnitName = value; }
            }
            public decimal Quantity
            {
                get { return _quantity; }
                set { _quantity = value; }
            }

        }

        private bool? _addLastReferral;
        private VisitSettlement.ContinuationCodes? _continuationCode;
        private bool? _firstVisitAsTimely;
        /// <summary>
        /// Starts as an empty list so ConvertFromXml can append positions without creating the list
        /// first.
        /// </summary>
        private AdvancedList<VisitSchemaNfzPosition> _positions = new AdvancedList<VisitSchemaNfzPosition>();

        public bool Export { get; set; }
        public bool? AddLastReferral
        {
            get { return _addLastReferral; }
            set { _addLastReferral = value; }
        }
        public VisitSettlement.ContinuationCodes? ContinuationCode
        {
            get { return _continuationCode; }
            set { _continuationCode = value; }
        }
        public bool? FirstVisitAsTimely
        {
            get { return _firstVisitAsTimely; }
            set { _firstVisitAsTimely = value; }
        }

        public string ContractCode { get; set; }

        public bool SaveLife { get; set; }
        public string AdmissionModeCode { get; set; }
        public int? ReferralID { get; set; }
        public string VisitCode { get; set; }
        public AdvancedList<VisitSchemaNfzPosition> Positions
        {
            get { return _positions; }
            set { _positions = value; }
        }
        public string XmlData
        {
            get { return ConvertToXml(); }
            set { ConvertFromXml(value); }
        }

        private string ConvertToXml()
        { 
            XElement elemSP = new XElement("SP");
            // Export and SaveLife are always written, as lowercase true or false; every other
            // value is written only when present, so null or empty strings leave no attribute.
            elemSP.Add(new XAttribute("export", Export));

            if (!string.IsNullOrEmpty(ContractCode))
            {
                elemSP.Add(new XAttribute("ccode", NfzContextManager.Encrypt(ContractCode)));
            }

            elemSP.Add(new XAttribute("slife", SaveLife));

            if (!string.IsNullOrEmpty(AdmissionModeCode))
            {
                elemSP.Add(new XAttribute("amcode", NfzContextManager.Encrypt(AdmissionModeCode)));
            }

            if (!string.IsNullOrEmpty(VisitCode))
            {
                elemSP.Add(new XAttribute("vcode", NfzContextManager.Encrypt(VisitCode)));
            }

            if (ReferralID != null)
            {
                // Unlike the code strings, the referral ID is stored as plain decimal text.
                elemSP.Add(new XAttribute("rid", ReferralID.Value));
            }

            // A null or empty list writes no positions element, and parsing then adds nothing.
            if (Positions != null && Positions.Count > 0)
            {
                var elemPositions = new XElement("positions");
                foreach (var position in Positions)
                {
                    // Each position becomes one element carrying only its encrypted product unit
                    // code.
                    elemPositions.Add(new XElement("position", new XAttribute("pucode", NfzContextManager.Encrypt(position.ProductUnitCode))));
                }
                elemSP.Add(elemPositions);
            }

            if (AddLastReferral != null)
            {
                elemSP.Add(new XAttribute("alr", AddLastReferral.Value));
            }
            if (FirstVisitAsTimely != null)
            {
                elemSP.Add(new XAttribute("fvat", FirstVisitAsTimely.Value));
            }
            if (ContinuationCode != null)
            {
                // Stored as the enum's underlying number and turned back by casting the parsed
                // integer, so a number with no named member still loads.
                elemSP.Add(new XAttribute("cc", (int)ContinuationCode.Value));
            }

            return elemSP.ToString();
        }
        private void ConvertFromXml(string value)
        {
            try
            {
                // Null or empty input leaves every property as it was.
                if (string.IsNullOrEmpty(value)) return;

                XElement elemSP = XElement.Parse(value);

                if (elemSP.Attribute("export") != null)
                {
                    // bool.Parse accepts true or false in any letter case; other text throws and
                    // ends parsing at this point.
                    Export = bool.Parse(elemSP.Attribute("export").Value);
                }

                if (elemSP.Attribute("ccode") != null)
                {
                    ContractCode = NfzContextManager.Decrypt(elemSP.Attribute("ccode").Value);
                }

                if (elemSP.Attribute("slife") != null)
                {
                    SaveLife = bool.Parse(elemSP.Attribute("slife").Value);
                }

                if (elemSP.Attribute("amcode") != null)
                {
                    AdmissionModeCode = NfzContextManager.Decrypt(elemSP.Attribute("amcode").Value);
                }

                if (elemSP.Attribute("vcode") != null)
                {
                    VisitCode = NfzContextManager.Decrypt(elemSP.Attribute("vcode").Value);
                }

                if (elemSP.Attribute("rid") != null)
                {
                    ReferralID = int.Parse(elemSP.Attribute("rid").Value);
                }

                if (elemSP.Element("positions") != null)
                {
                    // Positions are appended to whatever the list already holds; a position
                    // element without pucode throws.
                    foreach (var elemPosition in elemSP.Element("positions").Elements("position"))
                    {
                        _positions.Add(new VisitSchemaNfzPosition
                        {
                            ProductUnitCode = NfzContextManager.Decrypt(elemPosition.Attribute("pucode").Value),
                        });
                    }
                }

                if (elemSP.Attribute("alr") != null)
                {
                    // These three go straight to the backing fields, with the same effect as
                    // setting the properties.
                    _addLastReferral = bool.Parse(elemSP.Attribute("alr").Value);
                }
                if (elemSP.Attribute("fvat") != null)
                {
                    _firstVisitAsTimely = bool.Parse(elemSP.Attribute("fvat").Value);
                }
                if (elemSP.Attribute("cc") != null)
                {
                    _continuationCode = (VisitSettlement.ContinuationCodes)int.Parse(elemSP.Attribute("cc").Value);
                }
            }
            catch (Exception ex)
            {
                // Any parse or decrypt failure is only logged: attributes handled before it keep
                // their new values, later ones are never read, and the setter returns normally.
                SelteTix.SelteTix.LogError(ex);
            }
        }
    }
}
