using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using renneMex.Controls.Dialogs;
using renneMex.Icons;
using renneMex.Resources.Properties;
using AlneLin.Data;
using NfzMessages.Commons;
using NfzMessages.Contracts;
using NfzMessages.Patients;

namespace NfzMessages.Declarations
{
    /// <summary>
    /// Klasa przechowuje podstawowe dane deklaracji oraz dodatkowe 
    /// dane umożliwiające prezentację deklaracji w aplikacji
    /// </summary>
    public class NfzDeclarationData : NfzDeclarationBase
    {
        NfzStaffBase _staff;
        NfzCell _nfzCell;
		NfzPatient _patient;
        bool _isFluor;
        string _schoolType;
        string _cellShortName;
        string _schoolRegon;
        string _schoolKind;
        NfzDeclarationAssuranceTitle _assuranceTitle;
        NfzDeclarationChargeCategory _chargeCategory;
        List<ValidationResult> _errors = new List<ValidationResult>();

        NfzDeclarationHistory _history;

        DateTime _dateEnd;

        int _NO;
        bool _outOfUse;
        string _declarationTypeText;

        public NfzStaffBase Staff
        {
			get { return _staff; }
			set { _staff = value; }
        }

		public string DeclarationTypeText
		{
			get { return _declarationTypeText; }
			set { _declarationTypeText = value; }
		}

        /// <summary>
        /// Imię i nazwisko lekarza
        /// </summary>
		public string StaffName
		{
			get
			{
			    // Hiv and Diabetic forms show "n.d." whether or not Staff is set, so a missing
			    // staff member is reported as "błąd" only for the other types.
			    if(DeclarationType == NfzDeclarationType.Hiv || DeclarationType == NfzDeclarationType.Diabetic)
			    {
			        return "n.d.";
			    }
			    return _staff == null ? "błąd" : _staff.StaffName;
			}
		}

        /// <summary>
        /// Imię i nazwisko pacjenta
        /// </summary>
		public string PatientName
		{
			// Throws NullReferenceException if Patient has not been assigned.
			get { return _patient.PatientFullName; }
		}

        /// <summary>
        /// Nazwa komórki organizacyjnej
        /// </summary>
        public string CellName
        {
            // Falls back to the stored short name when no cell definition is loaded; the result
            // can still be null if neither is set.
            get
            {
                if (_nfzCell == null)
                    return _cellShortName;
                return _nfzCell.Name;                
            }
        }

        /// <summary>
        /// Dane pacjenta, którego dotyczy deklaracja
        /// </summary>
		public NfzPatient Patient
		{
			get { return _patient; }
			set { _patient = value; }
		}
       
        /// <summary>
        /// czy deklaracja dotyczy fluoru
        /// </summary>
        public bool IsFluor
        {
            get { return _isFluor; }
            set { _isFluor = value; }
        }

        /// <summary>
        /// Rodzaj placówki (deklaracja nauczyciela)
        /// </summary>
        public string SchoolType
        {
            get { return _schoolType; }
            set { _schoolType = value; }
        }

        /// <summary>
        /// REGON placówki (deklaracja nauczyciela)
        /// </summary>
        public string SchoolRegon
        {
            get { return _schoolRegon; }
            set { _schoolRegon = value; }
        }

        /// <summary>
        /// Rodzaj w ramach rodzaju placówki (deklaracja nauczyciela)
        /// </summary>
        public string SchoolKind
        {
            get { return _schoolKind; }
            set { _schoolKind = value; }
        }

        /// <summary>
        /// Tytuł ubezpieczenia
        /// </summary>
        public NfzDeclarationAssuranceTitle AssuranceTitle
        {
            get { return _assuranceTitle; }
            set { _assuranceTitle = value; }
        }
         
        /// <summary>
        /// Kod dodatku do świadczenia
        /// </summary>
        public NfzDeclarationChargeCategory ChargeCategory
        {
            get { return _chargeCategory;} 
            set { _chargeCategory = value; }
        }

        /// <summary>
        /// Prezentacja graficzna najpoważniejszego problemu występującego w deklaracji
        /// </summary>
        public Image ValidationImage
        {
            // Shows the most severe level present, with Error before Warning before Info. A
            // non-empty list containing only other levels shows the empty image rather than the
            // check mark.
            get
            {
                if (_errors.Count == 0)
                    return Resources.Symbol_Check;
                if (_errors.Any(e => e.LevelResult == ValidationResult.Level.Error))
                    return MPIcons.Symbol_Error_16;
                if (_errors.Any(e => e.LevelResult == ValidationResult.Level.Warning))
                    return MPIcons.Symbol_Warning_16;
                if (_errors.Any(e => e.LevelResult == ValidationResult.Level.Info))
                    return MPIcons.Symbol_Information_16;
                return Resources.empty;
            }
        }

        /// <summary>
        /// Kod najpoważniejszego problemu występującego w deklaracji
        /// </summary>
        public ValidationResult.Level ValidationDataResult
        {
            // Must rank levels in the same order as ValidationImage so the icon and the level
            // agree. A list holding only other levels reports Ok.
            get
            {
                if (_errors.Count == 0)
                    return ValidationResult.Level.Ok;
                if (_errors.Any(e => e.LevelResult == ValidationResult.Level.Error))
                    return ValidationResult.Level.Error;
                if (_errors.Any(e => e.LevelResult == ValidationResult.Level.Warning))
                    return ValidationResult.Level.Warning;
                if (_errors.Any(e => e.LevelResult == ValidationResult.Level.Info))
                    return ValidationResult.Level.Info;
                return ValidationResult.Level.Ok;
            }
        }

        /// <summary>
        /// Wyniki walidacji deklaracji
        /// </summary>
        public List<ValidationResult> ValidationResults
        {
            get { return _errors; }
            set { _errors = value; }
        }

        /// <summary>
        /// Mechanizm stanu deklaracji oraz wszystkie informacje na temat cyc deklaracji
        /// zgromadzone w mechanizmie komunikacji z NFZem
        /// </summary>
        public NfzDeclarationHistory History
        {
            get { return _history; }
            set { _history = value; }
        }

        /// <summary>
        /// Definicja komórki organizacyjnej, w której generowana jest wiadomość
        /// </summary>
        public NfzCell NfzCell
        {
            get { return _nfzCell; }
            set { _nfzCell = value; }
        }

        /// <summary>
        /// Nazwa komórki organizacyjnej, powiązanej z wiadomością
        /// </summary>
        public string CellShortName
        {
            get { return _cellShortName; }
            set { _cellShortName = value; }
        }
        
        /// <summary>
        /// Data końca roli
        /// </summary>
        public DateTime DateEnd
        {
            get { return _dateEnd; }
            set { _dateEnd = value; }
        }

        /// <summary>
        /// Data zgłoszenia wiadomości do Funduszu
        /// </summary>
        public DateTime? DateTableColumn
        {
            // A Date in year 1, such as the default DateTime.MinValue, is treated as unset and
            // shown as an empty cell rather than 0001-01-01.
            get
            {
                if (Date.Year == 1) return null;
                return Date;
            }
        }

        /// <summary>
        /// Data zakończenia roli
        /// </summary>
        public DateTime? DateEndTableColumn
        {
            // Same rule as DateTableColumn: an end date in year 1 counts as none.
            get
            {
                if (_dateEnd.Year == 1) return null;
                return _dateEnd;
            }
        }

        /// <summary>
        /// Liczba porządkowa (lp.)
        /// </summary>
        public int NO
        {
            get { return _NO; }
            set { _NO = value; }
        }

        /// <summary>
        /// Hides the base OutOfUse with its own field, so a value set through an NfzDeclarationBase
        /// reference is not seen here and vice versa.
        /// </summary>
        public bool OutOfUse
        {
            get { return _outOfUse; }
            set { _outOfUse = value; }
        }
    }
}
