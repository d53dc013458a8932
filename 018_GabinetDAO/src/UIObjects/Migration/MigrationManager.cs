/*
 * Models the data used to migrate records from the obsolete system. TemplateStructure holds the
 * only real logic here. Its constructor copies a legacy template, turns upper-case Polish letters
 * into plain ones, and looks up a template type by code. UnitStructure, UserStructure and
 * VisitStructure are property holders. Each pairs a legacy object from the MigrationTool domain
 * (the MP-prefixed properties) with an internal GabinetDB row and a numeric id. A VisitStructure
 * links a doctor (UserStructure), a patient, an institute, invoices with their items, and
 * prescriptions. Building a TemplateStructure or a UserStructure calls a dictionary manager during
 * construction.
 */
using GabinetDAO.DataManagers;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDB;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.InvoiceAssociation;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.PatientAssociation;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.PrescriptionAssociation;
using System;
using System.Collections.Generic;

namespace GabinetDAO.UIObjects.Migration
{
	using Prescriptions = MigrationTool.Systems.Model.ObsoleteSystem.Domain.PrescriptionAssociation.Prescriptions;
	/// <summary>
	/// Holds one legacy template converted for the new system: its name, its text with diacritics
	/// stripped from capital letters, and a template type chosen from the numeric type id.
	/// </summary>
	public class TemplateStructure
	{
		/// <summary>
		/// t must be non-null, because its members are read without a check. The numeric ids do not
		/// follow code order: id 3 maps to code "99" and id 4 to code "03". For example,
		/// TemplateTypeId 4 calls GetByCode("03"). Any id outside 1–4 matches no case, so TempType
		/// stays null.
		/// </summary>
		public TemplateStructure(MigrationTool.Systems.Model.ObsoleteSystem.Domain.Templates t)
		{
			Name = t.Name;
			// Text is never null after construction, because the helper turns a null or empty
			// template into an empty string.
			Text = replacePolishChars( t.Template);
			switch ( t.TemplateTypeId )
			{
					case 1:
					TempType = TemplateTypesManager.GetByCode("01");
					break;
					case 2:
					TempType = TemplateTypesManager.GetByCode("02");
					break;
					case 3:
					TempType = TemplateTypesManager.GetByCode("99");
					break;
					case 4:
					TempType = TemplateTypesManager.GetByCode("03");
					break;
				}
			// Keeps the source object so that later steps can reach legacy fields that are not
			// copied into this structure.
			MPTemplateObject = t;
		}

		public string Name { get; set; }

		public string Text { get; set; }

		public int Kind { get; set; }

		public TemplateType TempType { get; set; }

		public Templates MPTemplateObject { get; set; }

		/// <summary>
		/// Zamiana wielkich polskich liter na litery bez znaków diakrytycznych.
		/// </summary>
		static string replacePolishChars( string s )
		{
			// Null or empty input returns string.Empty, not null.
			if ( string.IsNullOrEmpty( s ) ) return string.Empty;
			// Only upper-case letters are replaced, and lower-case ones such as "ł" or "ó" pass
			// through unchanged. For example, "ŁÓDŹ" becomes "LODZ", but "Łódź" becomes "Lódź".
			// Each Replace call makes a full pass over the string, nine passes in all.
			return s.Replace( "Ą", "A" ).Replace( "Ę", "E" ).Replace( "Ż", "Z" ).Replace( "Ź", "Z" ).Replace( "Ś", "S" )
				.Replace( "Ć", "C" ).Replace( "Ó", "O" ).Replace( "Ł", "L" ).Replace( "Ń", "N" );
		}
	}

	/// <summary>
	/// Holds one unit's names, Regon, phone, address and cell data, next to its database row and
	/// id.
	/// </summary>
	public class UnitStructure
	{
		#region Private Properties

		string _nameFull;
		string _nameShort;
		string _phone;
		string _regon;
		GabinetDB.units _unitDB;
		int _unitID;
		/// <summary>
		/// Address and Cell start as new objects, so reading them gives null only if a caller
		/// assigns null.
		/// </summary>
		AddressStructure _address = new AddressStructure();
		CellStructure _cell = new CellStructure();

		#endregion

		#region Public Properties

		public string NameShort { get { return _nameShort; } set { _nameShort = value; } }
		public string NameFull { get { return _nameFull; } set { _nameFull = value; } }
		public string Regon { get { return _regon; } set { _regon = value; } }
		public AddressStructure Address { get { return _address; } set { _address = value; } }
		public CellStructure Cell { get { return _cell; } set { _cell = value; } }
		public string Phone { get { return _phone; } set { _phone = value; } }
		public int UnitID { get { return _unitID; } set { _unitID = value; } }
		/// <summary>
		/// UnitDB is internal, so only code in this assembly can attach or read the database row.
		/// </summary>
		internal GabinetDB.units UnitDB { get { return _unitDB; } set { _unitDB = value; } }

		#endregion
	}

	/// <summary>
	/// Collects one staff member for migration: login and personal data, specialisations, medical
	/// numbers, and institutes with per-institute prescription numbers and timetables. It also
	/// holds the legacy staff object, the mapped staff object, the database row and status flags.
	/// </summary>
	public class UserStructure
	{
		#region Private Properties

		AddressStructure _address = new AddressStructure();
		/// <summary>
		/// BeginDate defaults to the moment the object is built, not to any date taken from the
		/// legacy data.
		/// </summary>
		DateTime _beginDate = DateTime.Now;
		/// <summary>
		/// Starts at 20, and Hours starts at 168, until a caller assigns other values.
		/// </summary>
		short _defaultVisitTime = 20;
		string _email;
		/// <summary>
		/// These flags start false. _isDisabled and _isSpecialist also start false by the bool
		/// default.
		/// </summary>
		bool _existsLogin = false;
		bool _existsUser = false;
		int _hours = 168;
		bool _import = false;
		List<InstituteStructure> _institutes = new List<InstituteStructure>();
		bool _isDisabled;
		bool _isNewLogin = false;
		bool _isSpecialist;
		bool _isWoman = true; // Jest kobietą:
		string _login;
		List<string> _medNumbers = new List<string>();
		Staff.Staff _mappingStaff;
		string _name;
		string _password;
		string _pesel;
		string _phone;
		/// <summary>
		/// Both dictionaries key their lists by InstituteStructure instances, so a lookup only hits
		/// when the key matches under that type's equality.
		/// </summary>
		Dictionary<InstituteStructure,List<PrescriptionNumbers>> _prescriptionNumbers = new Dictionary<InstituteStructure, List<PrescriptionNumbers>>();
		List<GabinetDAO.UIObjects.Dictionaries.Specialisation> _specs = new List<Dictionaries.Specialisation>();
		List<staff_cells> _staffCells = new List<staff_cells>();
		/// <summary>
		/// Calls StaffManager.GetStaffType with DoctorSpec every time a UserStructure is created.
		/// Each new object therefore starts as that staff type, and construction depends on the
		/// call succeeding.
		/// </summary>
		Dictionaries.StaffType _staffType = StaffManager.GetStaffType( GabinetDAO.UIObjects.UserToEdit.StaffMedType.DoctorSpec );
		Dictionary<InstituteStructure, List<TimeTable>> _timeTables = new Dictionary<InstituteStructure, List<TimeTable>>();
		int _staffID;
		GabinetDB.staff _staffDB;

		#endregion

		#region Public Properties

		public GabinetDAO.UIObjects.Dictionaries.StaffType StaffType { get { return _staffType; } set { _staffType = value; } }
		public string Name { get { return _name; } set { _name = value; } }
		public string Surname { get; set; }
		public string Login { get { return _login; } set { _login = value; } }
		public string Password { get { return _password; } set { _password = value; } }
		public string Phone { get { return _phone; } set { _phone = value; } }
		public string Email { get { return _email; } set { _email = value; } }
		public string WorkNumber { get; set; }
		public DateTime BeginDate { get { return _beginDate; } set { _beginDate = value; } }
		public short DefaultVisitTime { get { return _defaultVisitTime; } set { _defaultVisitTime = value; } }
		public bool IsWoman { get { return _isWoman; } set { _isWoman = value; } }
		public List<Dictionaries.Specialisation> Specs { get { return _specs; } set { _specs = value; } }
		public List<string> MedNumbers { get { return _medNumbers; } set { _medNumbers = value; } }
		/// <summary>
		/// Legacy staff record from the obsolete system, kept beside the mapped object held in
		/// MappingStaff.
		/// </summary>
		public MigrationTool.Systems.Model.ObsoleteSystem.Domain.StaffAssociation.Staff StaffMPObject { get; set; }
		public int Hours { get { return _hours; } set { _hours = value; } }
		public Staff.Staff MappingStaff { get { return _mappingStaff; } set { _mappingStaff = value; } }
		public AddressStructure Address { get { return _address; } set { _address = value; } }
		public List<InstituteStructure> Institutes { get { return _institutes; } set { _institutes = value; } }
		public Dictionary<InstituteStructure, List<PrescriptionNumbers>> PrescriptionNumbers { get { return _prescriptionNumbers; } set { _prescriptionNumbers = value; } }
		public Dictionary<InstituteStructure, List<TimeTable>> TimeTables { get { return _timeTables; } set { _timeTables = value; } }
		public int StaffID { get { return _staffID; } set { _staffID = value; } }
		/// <summary>
		/// Internal, like StaffDB, so the GabinetDB rows stay hidden from callers outside this
		/// assembly.
		/// </summary>
		internal List<staff_cells> StaffCells { get { return _staffCells; } set { _staffCells = value; } }
		#endregion

		public bool IsDisabled { get { return _isDisabled; } set { _isDisabled = value; } }
		public bool IsNewLogin { get { return _isNewLogin; } set { _isNewLogin = value; } }
		internal staff StaffDB { get { return _staffDB; } set { _staffDB = value; } }
		public string Pesel { get { return _pesel; } set { _pesel = value; } }
		public bool IsSpecialist { get { return _isSpecialist; } set { _isSpecialist = value; } }
		public bool Import { get { return _import; } set { _import = value; } }
		public bool ExistsUser { get { return _existsUser; } set { _existsUser = value; } }
		public bool ExistsLogin { get { return _existsLogin; } set { _existsLogin = value; } }
		public int UserID { get; set; }
	}

	/// <summary>
	/// Gathers one visit for migration: its time span, doctor, patient and institute, the clinical
	/// text and vital signs, ICD codes, prints, invoices and prescriptions. It also holds the
	/// legacy visit and the database row with its ids.
	/// </summary>
	public class VisitStructure
	{
		#region Private Properties

		/// <summary>
		/// The numeric vital-sign fields start at zero. _temp is not listed with an initial value,
		/// but it also starts at zero by the decimal default.
		/// </summary>
		short _bP1 = 0;
		short _bP2 = 0;
		visits _dBVisit;
		int _dBVisitID = 0;
		int _dbUserID = 0;
		/// <summary>
		/// Doctor, Patient and Institute start null and must be assigned before anything reads
		/// through them.
		/// </summary>
		UserStructure _doctor;
		string _doctorname;
		short _height = 0;
		string _icd;
		InstituteStructure _institute;
		string _instituteHeaderToVisit;
		string _interview;
		/// <summary>
		/// Every child list starts empty, so items can be added without a null check.
		/// </summary>
		List<Icd9> _icd9 = new List<Icd9>();
		List<PatientStructure.PatientIcd10Structure> _icds10 = new List<PatientStructure.PatientIcd10Structure>();
		List<VisitStructure.InvoiceStructure> _invoices = new List<VisitStructure.InvoiceStructure>();
		MigrationTool.Systems.Model.ObsoleteSystem.Domain.PatientAssociation.PatientVisits _mPVisit;
		List<Prescription> _prescriptionGab = new List<Prescription>();
		List<PrescriptionStructure> _prescriptions = new List<PrescriptionStructure>();
		PatientStructure _patient;
		string _physicalExam;
		short _pulse = 0;
		List<PatientStructure.PatientPrint> _prints = new List<PatientStructure.PatientPrint>();
		string _recomendations;
		long _staffCellID;
		decimal _temp;
		int _unitID;
		/// <summary>
		/// VBegin and VEnd hold DateTime.MinValue until they are set.
		/// </summary>
		DateTime _vBegin;
		DateTime _vEnd;
		Dictionaries.VisitKind _visitKind;
		decimal _weight = 0;
		#endregion

		#region Public Properties

		public DateTime VBegin { get { return _vBegin; } set { _vBegin = value; } }
		public DateTime VEnd { get { return _vEnd; } set { _vEnd = value; } }
		public UserStructure Doctor { get { return _doctor; } set { _doctor = value; } }
		public string Doctorname { get { return _doctorname; } set { _doctorname = value; } }
		public PatientStructure Patient { get { return _patient; } set { _patient = value; } }
		public InstituteStructure Institute { get { return _institute; } set { _institute = value; } }
		public string Interview { get { return _interview; } set { _interview = value; } }
		public string PhysicalExam { get { return _physicalExam; } set { _physicalExam = value; } }
		public short Height { get { return _height; } set { _height = value; } }
		public decimal Weight { get { return _weight; } set { _weight = value; } }
		public decimal Temp { get { return _temp; } set { _temp = value; } }
		public short BP1 { get { return _bP1; } set { _bP1 = value; } }
		public short BP2 { get { return _bP2; } set { _bP2 = value; } }
		public string Icd { get { return _icd; } set { _icd = value; } }
		public Dictionaries.VisitKind VisitKind { get { return _visitKind; } set { _visitKind = value; } }
		public string Recomendations { get { return _recomendations; } set { _recomendations = value; } }
		public short Pulse { get { return _pulse; } set { _pulse = value; } }
		public PatientVisits MPVisit { get { return _mPVisit; } set { _mPVisit = value; } }
		public List<InvoiceStructure> Invoices { get { return _invoices; } set { _invoices = value; } }
		public int DBVisitID { get { return _dBVisitID; } set { _dBVisitID = value; } }
		public List<PrescriptionStructure> Prescriptions { get { return _prescriptions; } set { _prescriptions = value; } }
		public List<PatientStructure.PatientIcd10Structure> Icds10 { get { return _icds10; } set { _icds10 = value; } }
		/// <summary>
		/// The StaffCell property is backed by the _staffCellID field.
		/// </summary>
		public long StaffCell { get { return _staffCellID; } set { _staffCellID = value; } }
		public List<PatientStructure.PatientPrint> Prints { get { return _prints; } set { _prints = value; } }
		public List<Icd9> Icd9 { get { return _icd9; } set { _icd9 = value; } }
		public List<Prescription> PrescriptionGab { get { return _prescriptionGab; } set { _prescriptionGab = value; } }
		public string InstituteHeaderToVisit { get { return _instituteHeaderToVisit; } set { _instituteHeaderToVisit = value; } }
		public int UnitID { get { return _unitID; } set { _unitID = value; } }
		#endregion

		/// <summary>
		/// Internal, so only this assembly can see the GabinetDB visits row.
		/// </summary>
		internal visits DBVisit { get { return _dBVisit; } set { _dBVisit = value; } }
		public int DbUserID { get { return _dbUserID; } set { _dbUserID = value; } }

		#region SubClasses

		/// <summary>
		/// One invoice attached to a visit. It carries series and number, the unit header, amount
		/// and paid sum, payment type, a note, the legacy invoice, the database row, and its line
		/// items.
		/// </summary>
		public class InvoiceStructure
		{
			decimal _amount;
			visit_invoices _dBInvoice;
			DateTime _date;
			bool _isInvoice;
			Invoices _mPInvoice;
			int _no;
			string _noAdd;
			string _note;
			decimal _paid;
			int _payType;
			int _series;
			string _unitHeader;
			/// <summary>
			/// The item list starts empty, so lines can be appended straight away.
			/// </summary>
			List<InvoiceStructure.InvoiceItem> _items = new List<InvoiceStructure.InvoiceItem>();

			public DateTime Date { get { return _date; } set { _date = value; } }
			public int Series { get { return _series; } set { _series = value; } }
			public string UnitHeader { get { return _unitHeader; } set { _unitHeader = value; } }
			public int No { get { return _no; } set { _no = value; } }
			public string NoAdd { get { return _noAdd; } set { _noAdd = value; } }
			public bool IsInvoice { get { return _isInvoice; } set { _isInvoice = value; } }
			public decimal Amount { get { return _amount; } set { _amount = value; } }
			public decimal Paid { get { return _paid; } set { _paid = value; } }
			public string Note { get { return _note; } set { _note = value; } }
			public int PayType { get { return _payType; } set { _payType = value; } }
			public Invoices MPInvoice { get { return _mPInvoice; } set { _mPInvoice = value; } }
			public List<InvoiceStructure.InvoiceItem> Items { get { return _items; } set { _items = value; } }
			internal visit_invoices DBInvoice { get { return _dBInvoice; } set { _dBInvoice = value; } }

			#region SubClasses

			/// <summary>
			/// One invoice line: price, amount, VAT, name, code and Sww. It links to the legacy
			/// invoice-service and service records and to its database row.
			/// </summary>
			public class InvoiceItem
			{
				private int _amount;
				private string _code;
				private invoice_item _dBInvoiceItem;
				/// <summary>
				/// Stays 0 until a database id is assigned.
				/// </summary>
				private long _dBInvoiceItemID = 0;
				private InvoiceService _mPInvoiceService;
				private Services _mPService;
				private string _name;
				private decimal _price;
				private string _sww;
				private int _vat;

				public decimal Price { get { return _price; } set { _price = value; } }
				public int Amount { get { return _amount; } set { _amount = value; } }
				public int Vat { get { return _vat; } set { _vat = value; } }
				public string Name { get { return _name; } set { _name = value; } }
				public string Code { get { return _code; } set { _code = value; } }
				public string Sww { get { return _sww; } set { _sww = value; } }
				public InvoiceService MPInvoiceService { get { return _mPInvoiceService; } set { _mPInvoiceService = value; } }
				public Services MPService { get { return _mPService; } set { _mPService = value; } }
				public long DBInvoiceItemID { get { return _dBInvoiceItemID; } set { _dBInvoiceItemID = value; } }
				internal invoice_item DBInvoiceItem { get { return _dBInvoiceItem; } set { _dBInvoiceItem = value; } }
			}

			#endregion
		}

		/// <summary>
		/// One prescription with its drug fields, flags, payer and patient right, number and dates,
		/// legacy record and database row. PrescItems lets a structure hold nested structures of
		/// the same type.
		/// </summary>
		public class PrescriptionStructure
		{
			private bool _cT;
			private prescription _dBPrescription;
			private DateTime _date;
			private int _dbPrescID = 0;
			private string _dosage;
			/// <summary>
			/// Nullable and starts null, so "no date" is distinct from any real date.
			/// </summary>
			private DateTime? _implDate = null;
			private string _itemDose;
			private string _itemForm;
			private int _itemIDX;
			private string _itemLag;
			private string _itemName;
			private string _itemPack;
			/// <summary>
			/// The Prescriptions type here is the alias declared at the top of the namespace, which
			/// names the PrescriptionAssociation type.
			/// </summary>
			private Prescriptions _mPPrescription;
			private bool _nZ;
			private string _number;
			private Dictionaries.Payer _payer;
			/// <summary>
			/// Unlike the other lists in this file, _prescItems starts null, so a caller must
			/// assign a list before adding items.
			/// </summary>
			private List<PrescriptionStructure> _prescItems;
			private bool _printed;
			private bool _refund;
			private Dictionaries.PatientRight _right;

			#region Public Properties

			public Dictionaries.Payer Payer { get { return _payer; } set { _payer = value; } }
			public int ItemIDX { get { return _itemIDX; } set { _itemIDX = value; } }
			public string ItemName { get { return _itemName; } set { _itemName = value; } }
			public string ItemForm { get { return _itemForm; } set { _itemForm = value; } }
			public string ItemDose { get { return _itemDose; } set { _itemDose = value; } }
			public string ItemPack { get { return _itemPack; } set { _itemPack = value; } }
			public string ItemLag { get { return _itemLag; } set { _itemLag = value; } }
			public string Dosage { get { return _dosage; } set { _dosage = value; } }
			public bool NZ { get { return _nZ; } set { _nZ = value; } }
			public bool CT { get { return _cT; } set { _cT = value; } }
			public Dictionaries.PatientRight Right { get { return _right; } set { _right = value; } }
			public int DbPrescID { get { return _dbPrescID; } set { _dbPrescID = value; } }
			public DateTime Date { get { return _date; } set { _date = value; } }
			public DateTime? ImplDate { get { return _implDate; } set { _implDate = value; } }
			public string Number { get { return _number; } set { _number = value; } }
			public bool Printed { get { return _printed; } set { _printed = value; } }
			internal prescription DBPrescription { get { return _dBPrescription; } set { _dBPrescription = value; } }
			public bool Refund { get { return _refund; } set { _refund = value; } }
			public Prescriptions MPPrescription { get { return _mPPrescription; } set { _mPPrescription = value; } }
			public List<PrescriptionStructure> PrescItems { get { return _prescItems; } set { _prescItems = value; } }

			#endregion
		}

		#endregion
	}
}
