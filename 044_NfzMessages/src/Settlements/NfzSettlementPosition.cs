/*
 * Holds the data of one settlement position as a mutable object: identifiers and version,
 * reporting period, date range, pricing figures, quantities, linked contract, patient and plan
 * objects, and flags for export, forced update and removal. Nearly every member is a plain get/set
 * pair with no checks, so callers must keep the values consistent themselves. A few read-only
 * members derive their values. Product unit code and name read through the product unit object,
 * SettlementPositionId falls back from the original id to Id, and three image properties turn
 * boolean flags into resource images.
 */
using System;
using System.Collections.Generic;
using NfzMessages.Contracts;
using NfzMessages.Patients;
using AlneLin.Xml;

namespace NfzMessages.Settlements
{
    public class NfzSettlementPosition
    {
        /// <summary>
        /// Removed is stored in _removed, which is declared further down and also read by
        /// RemoveRefreshImage, so the property and the icon always agree.
        /// </summary>
        public bool Removed { get { return _removed; } set { _removed = value; } }
        public string InstituteCode { get; set; }
        public int Id { get; set; }
        public int Version { get; set; }
        public bool? Punctuality { get; set; }
        public NfzPatientEntitlement PatientEntitlement { get; set; }

        public NfzSettlementsSet SettlementsSet { get; set; }

        private NfzProductUnit _nfzProductUnit;
        public NfzProductUnit NfzProductUnit { get { return _nfzProductUnit; } set { _nfzProductUnit = value; } }
        /// <summary>
        /// ProductUnitCode and ProductUnitName dereference the product unit with no null check, so
        /// NfzProductUnit must be assigned before either is read, or a NullReferenceException is
        /// thrown.
        /// </summary>
        public string ProductUnitCode { get { return _nfzProductUnit.Code; } }
        public string ProductUnitName { get { return _nfzProductUnit.Name; } }

        private string _grouperVersion;
        public string GrouperVersion { get { return _grouperVersion; } set { _grouperVersion = value; } }

        private int _discriminant;
        public int Discriminant { get { return _discriminant; } set { _discriminant = value; } }

        private string _contractCode;
        public string ContractCode { get { return _contractCode; } set { _contractCode = value; } }

        /// <summary>
        /// Cost, Price, Weight, Tariff and PatientSurcharge are nullable and read as null when
        /// unset, while Quantity, QuantityReal and Value are plain decimals that read as 0.
        /// </summary>
        private decimal? _cost;
        public decimal? Cost { get { return _cost; } set { _cost = value; } }

        private int _year;
        public int Year { get { return _year; } set { _year = value; } }

        private int month;
        public int Month { get { return month; } set { month = value; } }

        private bool _saveLife;
        public bool SaveLife { get { return _saveLife; } set { _saveLife = value; } }

        /// <summary>
        /// DateFrom and DateTo are non-nullable, so an unset date reads as DateTime.MinValue rather
        /// than null.
        /// </summary>
        private DateTime _dateFrom;
        public DateTime DateFrom { get { return _dateFrom; } set { _dateFrom = value; } }

        private DateTime _dateTo;
        public DateTime DateTo { get { return _dateTo; } set { _dateTo = value; } }

        private decimal? _price;
        public decimal? Price { get { return _price; } set { _price = value; } }

        private decimal? _weight;
        public decimal? Weight { get { return _weight; } set { _weight = value; } }

        private decimal? _tariff;
        public decimal? Tariff { get { return _tariff; } set { _tariff = value; } }

        private decimal _quantity;
        public decimal Quantity { get { return _quantity; } set { _quantity = value; } }

        private decimal _quantityReal;
        public decimal QuantityReal { get { return _quantityReal; } set { _quantityReal = value; } }

        /// <summary>
        /// The backing field's name differs from its property, SettlementType, which is the only
        /// public way to reach it.
        /// </summary>
        private NfzSettlementType _specialSettlementCode;
        public NfzSettlementType SettlementType { get { return _specialSettlementCode; } set { _specialSettlementCode = value; } }

        private decimal _value;
        public decimal Value { get { return _value; } set { _value = value; } }

        private decimal? _patientSurcharge;
        public decimal? PatientSurcharge { get { return _patientSurcharge; } set { _patientSurcharge = value; } }

        private NfzSPO _spo;
        public NfzSPO Spo { get { return _spo; } set { _spo = value; } }

        private NfzPOZ _poz;
        public NfzPOZ Poz { get { return _poz; } set { _poz = value; } }

        private NfzOC _oc;
        public NfzOC Oc { get { return _oc; } set { _oc = value; } }

        private NfzPayerAgreement _payerAgreement;
        public NfzPayerAgreement PayerAgreement { get { return _payerAgreement; } set { _payerAgreement = value; } }

        /// <summary>
        /// The list is not created here, so AdditionalDocuments stays null until a caller assigns
        /// one and must be checked before adding to it.
        /// </summary>
        private List<NfzSettlementAdditionalDocument> _additionalDocuments;
        public List<NfzSettlementAdditionalDocument> AdditionalDocuments { get { return _additionalDocuments; } set { _additionalDocuments = value; } }

        /// <summary>
        /// Returns true for every instance, whatever its state, and it has no setter.
        /// </summary>
        public bool ReguireNewVersion { get { return true; } }

        private NfzPackage _package;
        public NfzPackage Package { get { return _package; } set { _package = value; } }

        private int _contractID;
        public int ContractId { get { return _contractID; } set { _contractID = value; } }

        /// <summary>
        /// Exposed through OriginalId further down and read by SettlementPositionId to pick the id
        /// that is reported.
        /// </summary>
        private int? _originalID;

        /// <summary>
        /// PreviousID, PreviousVersion and PreviousRemoved are nullable, so each can stay unset
        /// independently of the others.
        /// </summary>
        private int? _previousID;
        public int? PreviousID { get { return _previousID; } set { _previousID = value; } }

        private int? _previousVersion;
        public int? PreviousVersion { get { return _previousVersion; } set { _previousVersion = value; } }

        private bool? _previousRemoved;
        public bool? PreviousRemoved { get { return _previousRemoved; } set { _previousRemoved = value; } }

        private bool _isCorrection;

        private NfzPositionOfPlan _positionOfPlan;
        public NfzPositionOfPlan PositionOfPlan { get { return _positionOfPlan; } set { _positionOfPlan = value; } }

        private bool _forceUpdate;
        public bool ForceUpdate { get { return _forceUpdate; } set { _forceUpdate = value; } }
        
        private bool _sendToNFZ;
        public bool SendToNFZ { get { return _sendToNFZ; } set { _sendToNFZ = value; } }

        private string _validationText;
        public string ValidationText { get { return _validationText; } set { _validationText = value; } }

        private bool _export;
        public bool Export
        {
            get { return _export; }
            set { _export = value; }
        }

        private bool _removed;

        /// <summary>
        /// Shows the empty resource image while Export is false and the accepted icon once it is
        /// true.
        /// </summary>
        public System.Drawing.Image ExportImage
        {
            get { return _export == false ? renneMex.Resources.Properties.Resources.empty : renneMex.Icons.MPIcons.notif_accepted; }
        }
        public System.Drawing.Image ForceUpdateImage
        {
            get { return _forceUpdate == false ? renneMex.Resources.Properties.Resources.empty : renneMex.Icons.MPIcons.notif_accepted; } 
        }
        public System.Drawing.Image RemoveRefreshImage
        {
            // Shows the recycle bin icon while the position is not removed and the redo icon once
            // Removed is true.
            get { return _removed == false ? renneMex.Icons.MPIcons.Recycle_Bin : renneMex.Icons.MPIcons.Redo16; }
        }

        private int? _minImportStatus;
        public int? MinImportStatus { get { return _minImportStatus; } set { _minImportStatus = value; } }
        public XmlComparator ComparatorResults { get; set; }

        public int? OriginalId { get { return _originalID; } set { _originalID = value; } }
        /// <summary>
        /// Prefers OriginalId when it has a value and falls back to Id otherwise, for example
        /// OriginalId 17 with Id 42 gives 17, and OriginalId null with Id 42 gives 42.
        /// </summary>
        public int SettlementPositionId { get { return _originalID.HasValue ? _originalID.Value : Id; } }
        private int? _validateStatus;
        public int? ValidateStatus { get { return _validateStatus; } set { _validateStatus = value; } }
        private string _diloNumber;
        public string DiloNumber { get { return _diloNumber; } set { _diloNumber = value; } }
        private NfzCorrectingFactor _correctingPaymentFactor;
        public NfzCorrectingFactor CorrectingPaymentFactor { get { return _correctingPaymentFactor; } set { _correctingPaymentFactor = value; } }

    }
}
