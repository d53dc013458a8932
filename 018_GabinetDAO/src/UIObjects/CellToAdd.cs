/*
 * UI-side description of a cell, built on StructureBaseClass. It adds unit and institute IDs,
 * dictionary values, NFZ data lists, queue settings, notification settings and partner names. Most
 * properties only read or write fields. The write-only int? *Setter properties resolve an ID to a
 * dictionary object through the matching manager. The write-only *Encrypted setters decrypt their
 * input with ContextManager.DecryptString into the same field the plain property exposes. Either
 * form can be written, but values are always read back through the plain property.
 */
using System;
using System.Xml.Serialization;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDB;
using GabinetObjects.Dictionaries;
using NfzMessages.Contracts;
using AlneLin.Data;
using GabinetDAO.BusinessObjects.Extenders;
using System.Collections.Generic;
using NfzMessages.Queues;
using GabinetObjects;


namespace GabinetDAO.UIObjects
{
    public class CellToAdd : StructureBaseClass
    {
        private string _aditionalPrintsHeaderLine;
        private List<NfzCellSpecialFactorInMonth> _monthsWithSpecialFactor;
        private int _cellID;
        private GabinetObjects.Dictionaries.CellSpec _cellSpec;

        /// <summary>
        /// These fields hold GabinetDB entities and are exposed only through internal properties,
        /// so code outside this assembly cannot reach them.
        /// </summary>
        private cells _dBCells; 
        private GabinetDB.units _dBUnit; 

        private Specialisation _spec;
        private int _unitID;
        private int _instituteID;
        private UnitType _unitType;

        private string _resCodepart7;
        private AdvancedList<NfzCellsData> _nfzCellsData;

        private bool _useQueues;
        private NfzCellQueue _queueToCell;
        private AdvancedList<NfzCellQueue> _queuesForProcedures;

        /// <summary>
        /// The cell's e-mail and SMS notification settings.
        /// </summary>
        public Settings.OnlineSettingMail NotificationSettingsMail { get; set; }
        public Settings.OnlineSettingSms NotificationSettingSms { get; set; }

        public int UnitID
        {
            get { return _unitID; }
            set { _unitID = value; }
        }

        public int CellID
        {
            get { return _cellID; }
            set { _cellID = value; }
        }

        internal GabinetDB.units DBUnit
        {
            get { return _dBUnit; }
            set { _dBUnit = value; }
        }

        internal GabinetDB.cells DBCells
        {
            get { return _dBCells; }
            set { _dBCells = value; }
        }

        public int InstituteID
        {
            get { return _instituteID; }
            set { _instituteID = value; }
        }

        public Specialisation Spec
        {
            get { return _spec; }
            set
            { _spec = value; }
        }

        public GabinetObjects.Dictionaries.CellSpec CellSpec
        {
            get
            {
                return _cellSpec;
            }
            set
            { _cellSpec = value; }
        }

        public UnitType UnitType
        {
            get { return _unitType; }
            set
            { _unitType = value; }
        }
        public PracticeKind PracticeKind
        {
            get { return _practiceKind; }
            set { _practiceKind = value; }
        }

        public String AditionalPrintsHeaderLine
        {
            get
            { return _aditionalPrintsHeaderLine; }
            set { _aditionalPrintsHeaderLine = value; }
        }

        private String _nfzCode;
        public String NfzCode
        {
            get { return _nfzCode; }
            set { _nfzCode = value; }
        }

        /// <summary>
        /// Write-only: a value is resolved with SpecsManager.GetSpecialisationByID(id, true), and
        /// null clears the specialisation. There is no getter, so the result is read through Spec.
        /// </summary>
        public int? SpecSetter
        {
            set
            {
                _spec = value != null ? SpecsManager.GetSpecialisationByID(value.Value, true) : null;
            }
        }

        /// <summary>
        /// Same pattern for CellSpec: null clears it, and any other value is looked up with
        /// CellSpecsManager.GetByID.
        /// </summary>
        public int? CellSpecSetter
        {
            set
            {
                _cellSpec = value != null
                                ? CellSpecsManager.GetByID(value.Value)
                                : null;
            }
        }

        /// <summary>
        /// Sets UnitType from an ID through UnitTypesManager; null clears it.
        /// </summary>
        public int? UnitTYpeSetter
        {
            set
            {
                _unitType = value != null
                                ? DictionaresDataManagers.UnitTypesManager.GetByID(value.Value)
                                : null;
            }
        }

        /// <summary>
        /// Sets PracticeKind from an ID through PracticeKindsManager; null clears it. Its backing
        /// field is declared at the end of the class.
        /// </summary>
        public int? PracticeKindSetter
        {
            set
            {
                _practiceKind = value != null
                                    ? PracticeKindsManager.GetByID(value.Value)
                                    : null;
            }
        }

        /// <summary>
        /// информация о частях SWIAD для филтрации записей информационной таблицы SWIAD
        /// формате : код_потока_финансирования|код_вида_медицинского|код_цель_кодовой_части_9
        /// </summary>
        public string ResCodepart7
        {
            get { return _resCodepart7;}
            set { _resCodepart7 = value; }
        }

        public AdvancedList<NfzCellsData> NfzCellsData
        {
            get { return _nfzCellsData; }
            set { _nfzCellsData = value;}
        }

        public bool UseQueues
        {
            get { return _useQueues; }
            set { _useQueues = value; }
        }

        public NfzCellQueue QueueToCell
        {
            get { return _queueToCell; }
            set { _queueToCell = value; }
        }

        public AdvancedList<NfzCellQueue> QueuesForProcedures
        {
            get{ return _queuesForProcedures;}
            set { _queuesForProcedures = value; }
        }

        public List<NfzCellSpecialFactorInMonth> MonthsWithSpecialFactor
        {
            get { return _monthsWithSpecialFactor; }
            set { _monthsWithSpecialFactor = value; }
        }

        /// <summary>
        /// Write-only: the encrypted input is decrypted once, on assignment, into the same field
        /// that PartnerFirstName returns. Whichever of the two properties is set last therefore
        /// wins, and the same holds for the middle and last name pairs.
        /// </summary>
        public String PartnerFirstNameEncrypted
        {
            set
            { _partnerFirstName = ContextManager.DecryptString(value); }
        }
        public String PartnerFirstName
        {
            get { return _partnerFirstName; }
            set { _partnerFirstName = value; }
        }
        public String PartnerMiddleNameEncrypted
        {
            set
            { _partnerMiddleName = ContextManager.DecryptString(value); }
        }
        public String PartnerMiddleName
        {
            get { return _partnerMiddleName; }
            set { _partnerMiddleName = value; }
        }
        public String PartnerLastNameEncrypted
        {
            set
            { _partnerLastName = ContextManager.DecryptString(value); }
        }
        public String PartnerLastName
        {
            get { return _partnerLastName; }
            set { _partnerLastName = value; }
        }

        /// <summary>
        /// Each name field is shared by that name's Encrypted setter and its plain property.
        /// </summary>
        private string _partnerFirstName;
        private string _partnerMiddleName;
        private string _partnerLastName;
        private PracticeKind _practiceKind;
    }
}
