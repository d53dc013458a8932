/*
 * Holds one invoice or receipt as it is edited in the UI. It keeps header fields for the visit,
 * term, patient and numbering, plus an AddRemoveList of InvoiceItem rows. GrossPrice, NetPrice and
 * VatTotals are recomputed from the items' CurrentList on every read. GetNewInvoice builds a blank
 * invoice for a patient from current-gabinet settings and today's date. Clone gives a header-only
 * copy with no items and InvoiceID -1. InvoiceItem raises PropertyChanged so bound views can
 * refresh derived columns, and VatTotal is one row of the per-rate summary.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using AlneLin.Data;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.PatientDataManagers;


#region Using directives

#endregion

namespace GabinetDAO.UIObjects
{
    public class InvoiceObject : ICloneable
    {
        #region Private members

        private DateTime? _visitDate;

        private int _termInvoiceId;

        private DateTime? _termDate;

        private int _visitId;

        private int _visitInvoiceId;

        private int _patientId;

        private long _termId;

        private string _customer;

        /// <summary>
        /// Database-layer invoice record kept next to the UI fields and exposed internally through
        /// DbInvoiceObject. Clone copies the reference, so the original and the clone point at the
        /// same record.
        /// </summary>
        private GabinetDB.visit_invoices _dbInvoiceObject;

        /// <summary>
        /// Invoice date kept as text. GetNewInvoice writes it in dd.MM.yyyy form, and nothing in
        /// this class parses it back.
        /// </summary>
        private string _invDate;

        private string _invNumber;

        private string _invSerie;

        private string _invSoldDate;

        private int _invoiceID;

        /// <summary>
        /// May be null: GrossPrice, NetPrice and VatTotals treat a null list as having no items
        /// instead of throwing.
        /// </summary>
        private AddRemoveList<InvoiceItem> _invoiceItems;

        private bool _isInvoice;

        private bool _isReceipt;

        private string _payDate;

        private string _payForm;

        private string _remarks;

        private bool _isCorrection;

        private int _originalInvoiceId;

        /// <summary>
        /// Starts at -1 rather than the int default of 0. GetNewInvoice leaves it at -1, and Clone
        /// copies whatever value it holds.
        /// </summary>
        private int _parentInvoiceId = -1;

        private bool _printed;

        private string _unit;

        /// <summary>
        /// The year shown after the number in InvNumberToDisplay; GetNewInvoice sets it to the
        /// current year.
        /// </summary>
        private Int16 _year;

        #endregion

        #region Public properties

        /// <summary>
        /// Holds information about company concerning this gabinet.
        /// </summary>
        public string Unit
        {
            get { return _unit; }
            set { _unit = value; }
        }

        public string Customer
        {
            get { return _customer; }
            set { _customer = value; }
        }

        public string InvNumberToDisplay
        {
            // A receipt shows a fixed label whatever its number or series. Otherwise the series is
            // appended only when it is non-empty. For example, number 7, year Y and an empty
            // series give 7/Y, while series A gives 7/Y/A.
            get
            {
                if (IsReceipt)
                {
                    return "Paragon";
                }
                else if (string.IsNullOrEmpty(_invSerie))
                {
                    return string.Format("{0}/{1}", _invNumber, _year);
                }
                else
                {
                    return string.Format("{0}/{1}/{2}", _invNumber, _year, _invSerie);
                }
            }
        }


        public decimal GrossPrice
        {
            // Adds the GrossValue of each item, and each item rounds its own VAT to 2 places
            // before the sum. This can differ from rounding the total once: three items at net
            // 0.02 and 23% each round VAT 0.0046 to 0.00, giving 0.06, whereas rounding the
            // combined 0.0138 once would give 0.07.
            get
            {
                var grossPrice = new decimal(0);
                if (_invoiceItems == null)
                {
                    return new decimal(0);
                }
                foreach (InvoiceItem invoiceItem in _invoiceItems.CurrentList)
                {
                    grossPrice += invoiceItem.GrossValue;
                }
                return grossPrice;
            }
        }

        public decimal NetPrice
        {
            // Unrounded sum of NetPrice × Quantity over the current items. A null or empty list
            // gives 0.
            get
            {
                var netPrice = new decimal(0);
                if (_invoiceItems == null)
                {
                    return netPrice;
                }
                foreach (InvoiceItem invoiceItem in _invoiceItems.CurrentList)
                {
                    netPrice += invoiceItem.NetTotalValue;
                }
                return netPrice;
            }
        }

        public int ParentInvoiceId
        {
            get { return _parentInvoiceId; }
            set { _parentInvoiceId = value; }
        }

        public DateTime? VisitDate
        {
            get { return _visitDate; }
            set { _visitDate = value; }
        }

        public string VisitTermDate
        {
            get
            {
                if (_visitDate != null)
                {
                	DateTime visitDate = (DateTime)_visitDate;
                	return visitDate.ToString("dd.MM.yyyy");
                }
                if (_termDate != null)
                {
                    return string.Format("zaplanowana na: {0}", ((DateTime)_termDate).ToString("dd.MM.yyyy"));
                }
                return string.Empty;
            }
        }

        public int TermInvoiceId
        {
            get { return _termInvoiceId; }
            set { _termInvoiceId = value; }
        }

        public DateTime? TermDate
        {
            get { return _termDate; }
            set { _termDate = value; }
        }

        public int VisitId
        {
            get { return _visitId; }
            set { _visitId = value; }
        }

        public int VisitInvoiceId
        {
            get { return _visitInvoiceId; }
            set { _visitInvoiceId = value; }
        }

        public int PatientId
        {
            get { return _patientId; }
            set { _patientId = value; }
        }

        public string InvNumber
        {
            get { return _invNumber; }
            set { _invNumber = value; }
        }

        public int InstituteID { get; set; }

        public string InvDate
        {
            get { return _invDate; }
            set { _invDate = value; }
        }

        public string InvSoldDate
        {
            get { return _invSoldDate; }
            set { _invSoldDate = value; }
        }

        public AddRemoveList<InvoiceItem> InvoiceItems
        {
            get { return _invoiceItems; }
            set { _invoiceItems = value; }
        }

        public List<VatTotal> VatTotals
        {
            get
            {
                try
                {
                    // Seeds one VatTotal per rate from VatValue.GetAllList, keyed by the integer
                    // rate and labelled with its text. As a result, rates with no items still
                    // produce zero rows.
                    var vatTotals = new Dictionary<int, VatTotal>();
                    foreach (VatValue vatValue in VatValue.GetAllList())
                    {
                        // Add throws on a repeated rate, and the indexer in the loop throws for an
                        // item whose Vat is not in the list. Either error lands in the catch,
                        // which logs it and returns null, so callers can receive null instead of a
                        // list.
                        vatTotals.Add(vatValue.Vat, new VatTotal());
                        vatTotals[vatValue.Vat].Vat = vatValue.Text;
                    }
                    // With no item list, the result holds only the zero per-rate rows and no
                    // grand-total row.
                    if (_invoiceItems == null)
                    {
                        return vatTotals.Values.ToList();
                    }
                    var netTotal = new decimal(0);
                    var grossTotal = new decimal(0);
                    var vatTotal = new decimal(0);
                    foreach (InvoiceItem invoiceItem in _invoiceItems.CurrentList)
                    {
                        // A rate row's NetPrice sums item NetValue, and its NetValue sums NetPrice
                        // × Quantity. The grand totals below are built from NetValue.
                        vatTotals[invoiceItem.Vat].NetPrice += invoiceItem.NetValue;
                        netTotal += invoiceItem.NetValue;
                        vatTotals[invoiceItem.Vat].NetValue += (invoiceItem.NetPrice * invoiceItem.Quantity);
                        // A negative rate counts as 0% here and is never rounded. For example, net
                        // 100 at rate 23 adds 23 VAT and 123 gross, while at rate -1 it adds 0 VAT
                        // and 100 gross.
                        vatTotals[invoiceItem.Vat].GrossPrice += (invoiceItem.NetValue +
                                                                  ((invoiceItem.NetValue * (invoiceItem.Vat < 0 ? 0 : invoiceItem.Vat)) / 100));
                        grossTotal += (invoiceItem.NetValue + ((invoiceItem.NetValue * (invoiceItem.Vat < 0 ? 0 : invoiceItem.Vat)) / 100));
                        vatTotals[invoiceItem.Vat].VatPrice +=
                            (invoiceItem.NetValue * (invoiceItem.Vat < 0 ? 0 : invoiceItem.Vat)) / 100;
                        vatTotal += (invoiceItem.NetValue * (invoiceItem.Vat < 0 ? 0 : invoiceItem.Vat)) / 100;
                    }
                    // The grand-total row is keyed -2 and has an empty Vat, which is how
                    // VatTotal.TotalText recognises it as the summary row.
                    vatTotals.Add(-2, new VatTotal
                    {
                        Vat = string.Empty,
                        GrossPrice = grossTotal,
                        VatPrice = vatTotal,
                        NetValue = netTotal
                    });
                    return vatTotals.Values.ToList();
                }
                catch (Exception ex)
                {
                    // Any failure while building the summary is logged and reported to the caller
                    // as null.
                    SelteTix.SelteTix.LogError(ex, @"Error in VisitInvoice.VatTotals");
                    return null;
                }
            }
        }

        public bool IsInvoice
        {
            get { return _isInvoice; }
            set { _isInvoice = value; }
        }

        public string InvSerie
        {
            get { return _invSerie; }
            set { _invSerie = value; }
        }

        public string PayForm
        {
            get { return _payForm; }
            set { _payForm = value; }
        }

        public string PayDate
        {
            get { return _payDate; }
            set { _payDate = value; }
        }

        public short Year
        {
            get { return _year; }
            set { _year = value; }
        }

        public int InvoiceID
        {
            get { return _invoiceID; }
            set { _invoiceID = value; }
        }

        public bool IsReceipt
        {
            get { return _isReceipt; }
            set { _isReceipt = value; }
        }

        public bool Printed
        {
            get { return _printed; }
            set { _printed = value; }
        }

        internal GabinetDB.visit_invoices DbInvoiceObject
        {
            get { return _dbInvoiceObject; }
            set { _dbInvoiceObject = value; }
        }

        public string Remarks
        {
            get { return _remarks; }
            set { _remarks = value; }
        }

        /// <summary>
        /// Gets or sets term id
        /// </summary>
        public long TermId
        {
            get { return _termId; }
            set { _termId = value; }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Creates a blank invoice for a patient. It has an empty item list, invoice and sale dates
        /// set to today as dd.MM.yyyy, and customer text from PatientsManager.GetPatientToInvoice.
        /// The unit header and invoicing flag come from GabinetCurrent, the year is the current
        /// one, and the series is empty. InvNumber, InvoiceID, the visit and term ids and the
        /// receipt flag keep their default values.
        /// </summary>
        public static InvoiceObject GetNewInvoice(int patientID, int addNumber)
        {
            InvoiceObject invoice = null;
            invoice = new InvoiceObject
            {
                InvoiceItems = new AddRemoveList<InvoiceItem>(new List<InvoiceItem>()),
                InvDate = (DateTime.Now.ToString("dd.MM.yyyy")),
                InvSoldDate = (DateTime.Now.ToString("dd.MM.yyyy")),
                Customer = PatientsManager.GetPatientToInvoice(patientID),
                Unit = GabinetCurrent.UnitHeaderToInvoice,
                Year = (short) DateTime.Now.Year,
                InvSerie = string.Empty,
                IsInvoice = GabinetCurrent.IsInvoicing
            };
            return invoice;
        }

        #endregion

        #region ICloneable Members

        public object Clone()
        {
            // MemberwiseClone makes a shallow copy. Resetting the id to -1 and giving the clone a
            // new empty list means the copy shares no items with the source. Every other field,
            // including numbering, remarks and DbInvoiceObject, is copied as it is.
            var cln = (InvoiceObject) MemberwiseClone();
            cln.InvoiceID = -1;
            cln.InvoiceItems = new AddRemoveList<InvoiceItem>(new List<InvoiceItem>());
            return cln;
        }

        #endregion
        #region Nested type: InvoiceItem

        /// <summary>
        /// One invoice line. Its stored NetValue is independent of the computed NetTotalValue,
        /// which is NetPrice × Quantity. GrossPrice builds on NetValue, while VatAmount and
        /// GrossValue build on NetTotalValue. The Quantity and NetPrice setters raise
        /// PropertyChanged for the values derived from them so bound grids re-read them.
        /// </summary>
        public class InvoiceItem : INotifyPropertyChanged, ICloneable
        {
            #region Private members

            private string _quantityUnit;

            private int _invServiceId;

            private long _InvItemID;

            private string _lp;

            private string _name;

            private decimal _netPrice;

            /// <summary>
            /// Baseline net price for NetChange, written only through the write-only
            /// NetOrginalValue. It stays 0 until set.
            /// </summary>
            private decimal _netOrgValue;

            private decimal _netValue;

            private string _pkwiu;

            private int _quantity;

            /// <summary>
            /// Baseline quantity for QuantityChange, written only through the write-only
            /// OrginalQuantity. It stays 0 until set.
            /// </summary>
            private int _quantityOriginal;

            private string _code;

            private string _unit;

            /// <summary>
            /// Integer VAT percent. Every calculation in this file treats a negative value as 0%,
            /// and VatText looks up its label in VatValue.
            /// </summary>
            private int _vat;

            #endregion

            #region Public properties

            public string Lp
            {
                get { return _lp; }
                set { _lp = value; }
            }

            public string Name
            {
                get { return _name; }
                set { _name = value; }
            }

            public string Pkwiu
            {
                get { return _pkwiu; }
                set { _pkwiu = value; }
            }

            public int Quantity
            {
                get { return _quantity; }
                set
                {
                    // Raises notifications on every assignment, even when the value does not
                    // change, so views bound to the quantity-dependent totals refresh.
                    _quantity = value;
                    ReportPropertyChanged("QuantityChanged");
                    ReportPropertyChanged("GrossValue");
                    ReportPropertyChanged("VatAmount");
                    ReportPropertyChanged("NetTotalValue");
                }
            }

            public string Unit
            {
                get { return _unit; }
                set { _unit = value; }
            }

            public decimal NetPrice
            {
                get { return _netPrice; }
                set
                {
                    // Notifies NetChange as well as the totals, because NetChange is measured
                    // against the stored baseline net price.
                    _netPrice = value;
                    ReportPropertyChanged("NetChange");
                    ReportPropertyChanged("VatAmount");
                    ReportPropertyChanged("GrossValue");
                    ReportPropertyChanged("NetTotalValue");
                }
            }

            public decimal NetValue
            {
                get { return _netValue; }
                set
                {
                    // Storing NetValue does not change NetPrice, Quantity or NetTotalValue, so
                    // only its own name is reported.
                    _netValue = value;
                    ReportPropertyChanged("NetValue");
                }
            }

            public int Vat
            {
                get { return _vat; }
                set { _vat = value; }
            }

            public string VatText
            {
                get { return VatValue.GetTextByValue(_vat); }
            }

            public decimal VatAmount
            {
                get
                {
                    // VAT on NetPrice × Quantity, rounded to 2 places with Math.Round's default
                    // round-half-to-even. For example, 12.50 × 3 at 23% gives 8.625, which rounds
                    // to 8.62; at 8% it gives 3.00.
                    return Math.Round(NetTotalValue * (Vat < 0 ? 0 : Vat) / 100, 2);
                }
            }

            public string QuantityUnit
            {
                get { return _quantityUnit; }
                set { _quantityUnit = value; }
            }

            public decimal GrossPrice
            {
                // Gross figure based on the stored NetValue, not on NetPrice × Quantity. For
                // example, NetValue 10 at rate 23 gives 12.30.
                get { return NetValue + Math.Round(NetValue * (Vat < 0 ? 0 : Vat) / 100, 2); }
            }

            public decimal NetTotalValue
            {
                get { return (NetPrice * Quantity); }
            }

            public decimal GrossValue
            {
                // Equals NetTotalValue plus VatAmount. This per-item rounding is what
                // InvoiceObject.GrossPrice adds up.
                get { return NetTotalValue + Math.Round(NetTotalValue * (Vat < 0 ? 0 : Vat) / 100, 2); }
            }

            public InvoiceItem RetMe
            {
                get { return this; }
            }

            public int InvServiceId
            {
                get { return _invServiceId; }
                set { _invServiceId = value; }
            }

            public long InvItemID
            {
                get { return _InvItemID; }
                set { _InvItemID = value; }
            }

            public string Code
            {
                get { return _code; }
                set { _code = value; }
            }

            public decimal NetChange
            {
                // Current net price minus the baseline. Until NetOrginalValue is set, the baseline
                // is 0 and this equals NetPrice.
                get { return _netPrice - _netOrgValue; }
            }

            public int OrginalQuantity
            {
                set { _quantityOriginal = value; }
            }

            public decimal NetOrginalValue
            {
                set { _netOrgValue = value; }
            }

            public int QuantityChange
            {
                // Current quantity minus the baseline. For example, a baseline of 2 and a quantity
                // of 5 give 3, and with no baseline set the result equals Quantity.
                get { return _quantity - _quantityOriginal; }
            }

            #endregion

            #region Implementation of INotifyPropertyChanged

            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Nothing is raised while no handler is attached.
            /// </summary>
            private void ReportPropertyChanged(string propertyName)
            {
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }

            #endregion

            #region ICloneable Members

            public object Clone()
            {
                // Shallow copy. MemberwiseClone also copies the PropertyChanged delegate, so the
                // clone notifies the same subscribers as the original until they detach.
                return MemberwiseClone();
            }

            #endregion
        }

        #endregion

        #region Nested type: InvoiceMode

        public enum InvoiceMode
        {
            /// <summary>
            /// Copy is 0, and the following members take 1 and 2 in order.
            /// </summary>
            Copy = 0, Original, CopyOriginal
        }

        #endregion

        #region Nested type: VatTotal

        /// <summary>
        /// One row of the summary built by InvoiceObject.VatTotals: either a single VAT rate's sums
        /// or, when Vat is empty, the grand totals.
        /// </summary>
        public class VatTotal
        {
            #region Private members

            private decimal _grossPrice;

            private decimal _netPrice;

            private decimal _netValue;

            private decimal _grossValue;

            private string _vat;

            private decimal _vatPrice;

            #endregion

            #region Public properties

            public string TotalText
            {
                get
                {
                    // A null or empty Vat marks the grand-total row and gets the fixed summary
                    // label. Rate rows get an empty string.
                    if (string.IsNullOrEmpty(Vat))
                    {
                        return "RAZEM";
                    }
                    return string.Empty;
                }
            }

            public string Vat
            {
                get { return _vat; }
                set { _vat = value; }
            }

            public decimal GrossPrice
            {
                get { return _grossPrice; }
                set { _grossPrice = value; }
            }

            public decimal VatPrice
            {
                get { return _vatPrice; }
                set { _vatPrice = value; }
            }

            public decimal NetPrice
            {
                get { return _netPrice; }
                set { _netPrice = value; }
            }

            public decimal GrossValue
            {
                get { return _grossValue; }
                set { _grossValue = value; }
            }

            public decimal NetValue
            {
                get { return _netValue; }
                set { _netValue = value; }
            }

            #endregion
        }

        #endregion
    }
}
