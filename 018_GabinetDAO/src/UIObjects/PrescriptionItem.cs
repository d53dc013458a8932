namespace GabinetDAO.UIObjects
{
    using System.Collections.Generic;
    using System.Text;

    using CommonModule;

    using GabinetDAO.UIObjects.Dictionaries;
    using GabinetDAO.UIObjects.Prescriptions;

    using GabinetDB;

    using MedsModule.MedsManagers;

    using SelteTix;

    /// <summary>
    /// The prescription item.
    /// </summary>
    public class PrescriptionItem
    {
        /// <summary>
        /// The text to presc dose.
        /// </summary>
        public string _textToPrescDose;

        /// <summary>
        /// The text to presc line 1.
        /// </summary>
        public string _textToPrescLine1;

        /// <summary>
        /// The text to presc line 2.
        /// </summary>
        public string _textToPrescLine2;

        /// <summary>
        /// The _refund item.
        /// </summary>
        private AbstractMedsManager.RefundItem _refundItem;

        /// <summary>
        /// The _is free.
        /// </summary>
        private bool _isFree;

        /// <summary>
        /// The _ct.
        /// </summary>
        private bool _ct;

        /// <summary>
        /// The _d b item.
        /// </summary>
        private object _dBItem;

        /// <summary>
        /// The _dosage.
        /// </summary>
        private string _dosage;

        /// <summary>
        /// The _full price.
        /// </summary>
        private decimal? _fullPrice;

        /// <summary>
        /// The _dose.
        /// </summary>
        private string _dose;

        /// <summary>
        /// The _form.
        /// </summary>
        private string _form;

        /// <summary>
        /// The _impl date.
        /// </summary>
        private System.DateTime? _implDate;

        /// <summary>
        /// The is lz.
        /// </summary>
        private bool _isLz;

        /// <summary>
        /// The is one.
        /// </summary>
        private bool _isOne;

        /// <summary>
        /// The is psycho.
        /// </summary>
        private bool _isPsycho;

        /// <summary>
        /// The is rpw.
        /// </summary>
        private bool _isRpw;

        /// <summary>
        /// The lag.
        /// </summary>
        private string _lag;

        /// <summary>
        /// The _med idx.
        /// </summary>
        private int? _medIdx;

        /// <summary>
        /// The _name.
        /// </summary>
        private string _name;

        /// <summary>
        /// The _nz.
        /// </summary>
        private bool _nz;

        /// <summary>
        /// The _refund from d b.
        /// </summary>
        private string _refundFromDB;

        /// <summary>
        /// The _own med.
        /// </summary>
        private GabinetDAO.UIObjects.Prescriptions.OwnMed _ownMed;

        /// <summary>
        /// The _own med elements.
        /// </summary>
        private List<PrescriptionItem.OwnMedElement> _ownMedElements;

        /// <summary>
        /// The _pack.
        /// </summary>
        private string _pack;

        /// <summary>
        /// The _presc item id.
        /// </summary>
        private long _prescItemID;

        /// <summary>
        /// The _presc serie object.
        /// </summary>
        private PrescriptionSerie _prescSerieObject;

        /// <summary>
        /// The _refund.
        /// </summary>
        private Prescription.PrescriptionRefund _refund;

        /// <summary>
        /// The _selected right.
        /// </summary>
        private PatientRight _selectedRight;

        /// <summary>
        /// The _is content in dose.
        /// </summary>
        private bool _isContentInDose;

        /// <summary>
        /// Gets or sets the dosage.
        /// </summary>
        public string Dosage
        {
            get
            {
                // An empty or null dosage is never returned; the fixed text "wiadomo" stands in,
                // so every caller of Dosage gets a non-empty string.
                return string.IsNullOrEmpty(this._dosage) ? "wiadomo" : this._dosage;
            }

            set
            {
                this._dosage = value;
            }
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        public string Name
        {
            get
            {
                // The stored name may carry HTML markup; only the stripped text is exposed, while
                // the raw value stays in _name.
                return this._name.StripHtmlTags();
            }

            set
            {
                this._name = value;
            }
        }

        /// <summary>
        /// The text to new prescription.
        /// </summary>
        public string TextToNewPrescription
        {
            get
            {
                // Builds the item text for a new prescription. Form, dose and lag each add "value,
                // " only when non-empty. Dosage never comes back empty, so the "D.S." part is
                // always added. For Form "tabl.", Dose "10 mg", Lag "la 30", Dosage "1x1" and NZ
                // set, the result is "tabl., 10 mg, la 30, \nD.S.1x1 , NZ".
                var sb = new StringBuilder();

                if (!string.IsNullOrEmpty(this.Form))
                {
                    sb.AppendFormat("{0}, ", this.Form);
                }

                if (!string.IsNullOrEmpty(this.Dose))
                {
                    sb.AppendFormat("{0}, ", this.Dose);
                }

                if (!string.IsNullOrEmpty(this.Lag))
                {
                    sb.AppendFormat("{0}, ", this.Lag);
                }

                if (!string.IsNullOrEmpty(this.Dosage))
                {
                    sb.AppendFormat("\nD.S.{0} ", this.Dosage);
                }

                // The NZ marker always comes last, after the dosage line.
                if (this._nz)
                {
                    sb.AppendFormat(", NZ");
                }

                return sb.ToString();
            }
        }

        /// <summary>
        /// Gets or sets the text to presc line 1.
        /// </summary>
        public string TextToPrescLine1
        {
            get
            {
                // A text set explicitly takes priority. The generated line is used only while the
                // override is null or empty.
                if (!string.IsNullOrEmpty(this._textToPrescLine1))
                {
                    return this._textToPrescLine1;
                }

                // Empty parts are not skipped here, so missing fields leave bare separators. For
                // Name "X", Form "tabl.", Dose "10 mg" without NZ the line is "X, tabl., 10 mg".
                return string.Format("{0}, {1}, {2}{3}", this.Name, this.Form, this.Dose, this._nz ? ", NZ" : string.Empty);
            }

            set
            {
                this._textToPrescLine1 = value;
            }
        }

        /// <summary>
        /// Gets or sets the text to presc line 2.
        /// </summary>
        public string TextToPrescLine2
        {
            get
            {
                if (!string.IsNullOrEmpty(this._textToPrescLine2))
                {
                    return this._textToPrescLine2;
                }

                // Because Dosage falls back to "wiadomo", this line is never just "D.S. " when no
                // override is set.
                return string.Format("D.S. {0}", this.Dosage);
            }

            set
            {
                this._textToPrescLine2 = value;
            }
        }

        /// <summary>
        /// Gets or sets the text to presc dose.
        /// </summary>
        public string TextToPrescDose
        {
            get
            {
                // The getter returns the value the setter stores.
                return this._textToPrescDose;
            }

            set
            {
                this._textToPrescDose = value;
            }
        }

        /// <summary>
        /// The get lag.
        /// </summary>
        /// <param name="lag">
        /// The lag.
        /// </param>
        /// <returns>
        /// The <see cref="int"/>.
        /// </returns>
        private int GetLag(string lag)
        {
            try
            {
                // Reads a package count from the lag text. With a "la" prefix, the first four
                // characters are skipped and digits are read up to the next space. For "la: 30
                // op." that gives "30 op.", then "30", so the result is 30.
                if (lag.StartsWith("la"))
                {
                    var afterPrefix = lag.Substring(4);

                    int packs;

                    // When there is no space, or the space is first, the whole remainder is
                    // parsed. Any text that is not a number gives -1.
                    if (int.TryParse(afterPrefix.Substring(0, afterPrefix.IndexOf(" ") > 0 ? afterPrefix.IndexOf(" ") : afterPrefix.Length), out packs))
                    {
                        return packs;
                    }

                    return -1;
                }

                int countAfterNo;
                // With a "no" prefix, everything after the first three characters must be a
                // number. "no 5" gives 5, while "no 5 op." gives -1.
                if (lag.StartsWith("no"))
                {
                    if (int.TryParse(lag.Substring(3), out countAfterNo))
                    {
                        return countAfterNo;
                    }

                    return -1;
                }

                // The result is -1 for any other prefix and for a failed parse. The prefix checks
                // are case-sensitive.
                return -1;
            }
            catch (System.Exception ex)
            {
                // A null lag, or one shorter than the skipped prefix, throws inside the try. It is
                // logged and reported as -1 rather than passed on.
                SelteTix.LogError(ex, "Error in PrescriptionItem.GetLag");
                return -1;
            }
        }

        /// <summary>
        /// The text to recommendation.
        /// </summary>
        public string TextToRecommendation
        {
            get
            {
                // A lag never set matches no prefix, and GetLag gives -1 for it. This check ignores
                // case, unlike GetLag.
                if ((this.Lag ?? string.Empty).ToLower().StartsWith("no"))
                {
                    return string.Format("{0} {1}{2} {3}, dawkowanie: {4}", this.Name, this.Form, this.Lag, this.Dose, this.Dosage);
                }

                // -1 means no count was found, so a bare ", " is used instead of the package part.
                var packs = this.GetLag(this.Lag);
                // For Name "X", Form "tabl.", Lag "la: 30", Dose "10 mg", Pack "30 szt." and
                // Dosage "1x1", the text is "X tabl. (30 op.),  10 mg, 30 szt. dawkowanie: 1x1".
                return string.Format("{0} {1}{2} {3}, {4} dawkowanie: {5}", this.Name, this.Form, packs != -1 ? string.Format(" ({0} op.), ", packs) : ", ", this.Dose, this.Pack, this.Dosage);
            }
        }

        /// <summary>
        /// Gets or sets the d b item.
        /// </summary>
        public object DBItem
        {
            get
            {
                return this._dBItem;
            }

            set
            {
                this._dBItem = value;
            }
        }

        /// <summary>
        /// Decides from the source object whether the item counts as "rec". With no source object,
        /// only the presence of own-med elements counts.
        /// </summary>
        public bool IsRec
        {
            get
            {
                if (this._dBItem == null)
                {
                    if (this.OwnMedElements != null && this.OwnMedElements.Count > 0)
                    {
                        return true;
                    }

                    return false;
                }
                
                if (this._dBItem != null)
                {
                    // Each source type has its own rule: OwnMed uses its flag, PatientMed uses
                    // MedType 2, and a history item needs at least one entry in its list.
                    if (this._dBItem is OwnMed)
                    {
                        return ((OwnMed)this._dBItem).Rec;
                    }

                    if (this._dBItem is PatientMed)
                    {
                        return ((PatientMed)this._dBItem).MedType == 2;
                    }

                    if (this._dBItem is PrescriptionHistoryItem)
                    {
                        return ((PrescriptionHistoryItem)this._dBItem).ItemsList != null
                               && ((PrescriptionHistoryItem)this._dBItem).ItemsList.Count > 0;
                    }

                    // This is reached only when the source object is of some other type. Only the
                    // element list decides then, and a null list gives false.
                    if (this._ownMedElements != null)
                    {
                        return this._ownMedElements.Count > 0;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Gets or sets the form.
        /// </summary>
        public string Form
        {
            get
            {
                return this._form;
            }

            set
            {
                this._form = value;
            }
        }

        /// <summary>
        /// Gets or sets the dose.
        /// </summary>
        public string Dose
        {
            get
            {
                return this._dose;
            }

            set
            {
                this._dose = value;
            }
        }

        /// <summary>
        /// Gets or sets the pack.
        /// </summary>
        public string Pack
        {
            get
            {
                return this._pack;
            }

            set
            {
                this._pack = value;
            }
        }

        /// <summary>
        /// Gets or sets the lag.
        /// </summary>
        public string Lag
        {
            get
            {
                return this._lag;
            }

            set
            {
                this._lag = value;
            }
        }

        /// <summary>
        /// Gets or sets the med idx.
        /// </summary>
        public int? MedIdx
        {
            get
            {
                return this._medIdx;
            }

            set
            {
                this._medIdx = value;
            }
        }

        /// <summary>
        /// Gets or sets the own med.
        /// </summary>
        public GabinetDAO.UIObjects.Prescriptions.OwnMed OwnMed
        {
            get
            {
                return this._ownMed;
            }

            set
            {
                this._ownMed = value;
            }
        }

        /// <summary>
        /// Gets or sets the refund.
        /// </summary>
        public Prescription.PrescriptionRefund Refund
        {
            get
            {
                return this._refund;
            }

            set
            {
                this._refund = value;
            }
        }

        /// <summary>
        /// Gets or sets the nz.
        /// </summary>
        public bool Nz
        {
            get
            {
                return this._nz;
            }

            set
            {
                this._nz = value;
            }
        }

        /// <summary>
        /// Gets or sets the ct.
        /// </summary>
        public bool Ct
        {
            get
            {
                return this._ct;
            }

            set
            {
                this._ct = value;
            }
        }

        /// <summary>
        /// Gets or sets the impl date.
        /// </summary>
        public System.DateTime? ImplDate
        {
            get
            {
                return this._implDate;
            }

            set
            {
                this._implDate = value;
            }
        }

        /// <summary>
        /// Gets or sets the own med elements.
        /// </summary>
        public List<PrescriptionItem.OwnMedElement> OwnMedElements
        {
            get
            {
                return this._ownMedElements;
            }

            set
            {
                this._ownMedElements = value;
            }
        }

        /// <summary>
        /// Gets or sets the presc item id.
        /// </summary>
        public long PrescItemID
        {
            get
            {
                return this._prescItemID;
            }

            set
            {
                this._prescItemID = value;
            }
        }

        /// <summary>
        /// Gets or sets the presc serie object.
        /// </summary>
        public PrescriptionSerie PrescSerieObject
        {
            get
            {
                return this._prescSerieObject;
            }

            set
            {
                this._prescSerieObject = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether is changed.
        /// </summary>
        public bool IsChanged
        {
            get
            {
                // Always reports a change, so every item is treated as modified whatever its
                // state.
                return true;
            }
        }

        /// <summary>
        /// Gets or sets the selected right.
        /// </summary>
        public PatientRight SelectedRight
        {
            get
            {
                return this._selectedRight;
            }

            set
            {
                this._selectedRight = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether is rpw.
        /// </summary>
        public bool IsRpw
        {
            get
            {
                return this._isRpw;
            }

            set
            {
                this._isRpw = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether is lz.
        /// </summary>
        public bool IsLz
        {
            get
            {
                return this._isLz;
            }

            set
            {
                this._isLz = value;
            }
        }

        /// <summary>
        /// Gets or sets the full price.
        /// </summary>
        public decimal? FullPrice
        {
            get
            {
                return this._fullPrice;
            }

            set
            {
                this._fullPrice = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether is psycho.
        /// </summary>
        public bool IsPsycho
        {
            get
            {
                return this._isPsycho;
            }

            set
            {
                this._isPsycho = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether is one.
        /// </summary>
        public bool IsOne
        {
            get
            {
                return this._isOne;
            }

            set
            {
                this._isOne = value;
            }
        }

        /// <summary>
        /// Gets or sets the refund item.
        /// </summary>
        public AbstractMedsManager.RefundItem RefundItem
        {
            get
            {
                return this._refundItem;
            }

            set
            {
                this._refundItem = value;
            }
        }

        /// <summary>
        /// Gets or sets the refund from db.
        /// </summary>
        public string RefundFromDB
        {
            get
            {
                return this._refundFromDB;
            }

            set
            {
                this._refundFromDB = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether is free.
        /// </summary>
        public bool IsFree
        {
            get
            {
                return this._isFree;
            }

            set
            {
                this._isFree = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether is content in dose.
        /// </summary>
        public bool IsContentInDose
        {
            get
            {
                return this._isContentInDose;
            }

            set
            {
                this._isContentInDose = value;
            }
        }

        /// <summary>
        /// The to string.
        /// </summary>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public override string ToString()
        {
            // The elements are concatenated with no separator between them. Two elements "A"/"1"
            // and "B"/"2" give "Nazwa :A(1)Nazwa :B(2)".
            var ownMedsText = string.Empty;
            if (this.OwnMedElements != null)
            {
                foreach (var itemsOwnMedElement in this.OwnMedElements)
                {
                    ownMedsText += string.Format("Nazwa :{0}({1})", itemsOwnMedElement.Name, itemsOwnMedElement.Number);
                }
            }

            // Only IsOne is printed as the raw bool value, not as "Tak"/"Nie" like the other
            // flags.
            return string.Format(
                "Nazwa :{0}" + "\nPostać :{1}" + "\nDawkowanie :{2}" + "\nLag :{3}" + "\nOpakowanie :{4}" + "\nRpw :{5}" + "\nLz :{6}" + "\nPsychotrop :{7}"
                + "\nJeden na recepcie :{8}" + "\nSkladniki :{9}",
                this.Name,
                this.Form,
                this.Dosage,
                this.Lag,
                this.Pack,
                this.IsRpw ? "Tak" : "Nie",
                this.IsLz ? "Tak" : "Nie",
                this.IsPsycho ? "Tak" : "Nie",
                this.IsOne,
                ownMedsText);
        }

        /// <summary>
        /// The equals.
        /// </summary>
        /// <param name="obj">
        /// The obj.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            // The same reference is reported equal at once, before any type check or text
            // comparison.
            if (base.Equals(obj))
            {
                return true;
            }

            if (!(obj is VisitIcd9))
            {
                return false;
            }

            var otherVisitIcd = (VisitIcd9)obj;

            // Text equality uses the full ToString output, which includes the decoded element
            // names and numbers.
            return this.ToString().Equals(otherVisitIcd.ToString());
        }

        /// <summary>
        /// The own med element.
        /// </summary>
        public class OwnMedElement
        {
            #region Fields

            /// <summary>
            /// The _item element id.
            /// </summary>
            private long _itemElementID;

            /// <summary>
            /// The _name.
            /// </summary>
            private string _name;

            /// <summary>
            /// The _number.
            /// </summary>
            private string _number;

            /// <summary>
            /// The _order.
            /// </summary>
            private short _order;

            #endregion

            #region Properties

            /// <summary>
            /// Gets or sets the name.
            /// </summary>
            public string Name
            {
                // Setting Name does not move the original value, so edits made through it show up
                // in IsChanged.
                get
                {
                    return this._name;
                }

                set
                {
                    this._name = value;
                }
            }

            /// <summary>
            /// Gets or sets the name to load.
            /// </summary>
            public string NameToLoad
            {
                get
                {
                    return this._name;
                }

                set
                {
                    // Loading sets the current and the original value together. After loading, the
                    // element counts as unchanged until Name is edited.
                    this._name = value;
                    this._orgName = value;
                }
            }

            /// <summary>
            /// Gets or sets the number to load.
            /// </summary>
            public string NumberToLoad
            {
                get
                {
                    return this._number;
                }

                set
                {
                    // Same baseline rule as NameToLoad: the loaded number also becomes the
                    // original used by IsChanged.
                    this._number = value;
                    this._orgNumber = value;
                }
            }

            /// <summary>
            /// Sets the number encrypted.
            /// </summary>
            public string NumberEncrypted
            {
                set
                {
                    // Write-only. It decrypts the stored value, then loads it as the unchanged
                    // baseline through NumberToLoad.
                    this.NumberToLoad = value.DecryptString();
                }
            }

            /// <summary>
            /// Sets the name encrypted.
            /// </summary>
            public string NameEncrypted
            {
                set
                {
                    this.NameToLoad = value.DecryptString();
                }
            }

            /// <summary>
            /// Gets or sets the number.
            /// </summary>
            public string Number
            {
                get
                {
                    return this._number;
                }

                set
                {
                    this._number = value;
                }
            }

            /// <summary>
            /// Sets the item element setter.
            /// </summary>
            internal prescription_item_element ItemElementSetter
            {
                set
                {
                    // Values go through Name and Number, not the loading setters, so the originals
                    // stay empty. An element filled this way reports a change unless both fields
                    // decrypt to empty text.
                    this._itemElementID = value.prescription_item_element_id;
                    this.Number = value.number.DecryptString();
                    this.Order = value.row_order;
                    this.Name = value.name.DecryptString();
                }
            }

            /// <summary>
            /// Gets or sets the item element id.
            /// </summary>
            public long ItemElementID
            {
                get
                {
                    return this._itemElementID;
                }

                set
                {
                    this._itemElementID = value;
                }
            }

            /// <summary>
            /// Gets a value indicating whether is changed.
            /// </summary>
            public bool IsChanged
            {
                get
                {
                    // Both originals start as empty strings and are never null, so these Equals
                    // calls cannot fail on them. A null current value counts as changed.
                    return !this._orgName.Equals(this._name) || !this._orgNumber.Equals(this._number);
                }
            }

            /// <summary>
            /// Gets or sets the order.
            /// </summary>
            public short Order
            {
                get
                {
                    return this._order;
                }

                set
                {
                    this._order = value;
                }
            }

            #endregion

            #region Private Members

            /// <summary>
            /// The _org name.
            /// </summary>
            private string _orgName = string.Empty;

            /// <summary>
            /// The _org number.
            /// </summary>
            private string _orgNumber = string.Empty;

            #endregion
        }
    }
}
