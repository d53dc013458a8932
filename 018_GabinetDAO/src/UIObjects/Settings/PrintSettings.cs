/*
 * Holds one printer profile for three kinds of output: general prints, prescriptions and ZUS ZLA
 * forms. Each kind has its own printer name, tray, margins and orientation flags, and
 * prescriptions add layout distances, element toggles and barcode choices. The base class carries
 * the profile id, name, public flag and change flag. PrintSetting's constructor fills in defaults
 * and marks the new object as changed. A printer field holding DEFSYSTEMPRINTER is turned into the
 * real system default printer each time PrintPrinter, PrescPrinter or ZusZlaPrinter is read. The
 * matching *ToSave properties return the stored text unchanged, which is the form that keeps the
 * sentinel.
 */
using System.Drawing.Printing;
using System.Windows;

namespace GabinetDAO.UIObjects.Settings
{
    public class PrintSettingBase
    {
        /// <summary>
        /// Just a stored flag; no property setter here raises it automatically. PrintSetting's
        /// constructor starts it as true.
        /// </summary>
        private bool _isChanged;
        private bool _isPublic;
        private long _printSettingID;
        private string _profileName;

        public string ProfileName
        {
            get { return _profileName; }
            set { _profileName = value; }

        }
        public bool IsPublic
        {
            get { return _isPublic; }
            set { _isPublic = value; }
        }
        public long PrintSettingID
        {
            get { return _printSettingID; }
            set { _printSettingID = value; }
        }
        public bool IsChanged
        {
            get { return _isChanged; }
            set { _isChanged = value; }
        }

    }
}
namespace GabinetDAO.UIObjects
{
    public class PrintSetting : Settings.PrintSettingBase
    {
        /// <summary>
        /// Sentinel printer name. Stored in any of the three printer fields, it means "use
        /// whichever printer is the system default at read time".
        /// </summary>
        public static string DEFSYSTEMPRINTER = "Domyślna drukarka systemowa";
        /// <summary>
        /// Underlying values run from None = 0 up to Npwz = 9 in declaration order, so Regon = 7
        /// and RegonNpwz = 8. PrescRegonNpwzInt relies on these numbers.
        /// </summary>
        public enum PrescBar
        {
            None,
            Unit,
            Date,
            DoctorNumber,
            UnitDateDoctor,
            UnitDate,
            DateNumber,
            Regon,
            RegonNpwz,
            Npwz
        }
        private bool _isDefault;
        /// <summary>
        /// Nullable: null means no default copy count, which is distinct from 0.
        /// </summary>
        private int? _copyCount;
        private long _printPrescriptionID;
        private long _printSettingPrintID;
        private long _printZusZlaID;
        private long _staffCellID;
        private bool _customPrintA5;
        private int _printBottomMargin;
        private int _printLeftMargin;
        private bool _printReccomOnCards;
        private string _printPrinter;
        private bool _printReverseOrientation;
        private int _printRightMargin;
        private int _printTopMargin;
        private bool _printVerticalOrientation;
        private PaperSource _printTrayId;
        private string _printTray;
        private string _printTrayName;
        private bool _reccAsPresc;
        private int _prescDist1;
        private int _prescDist2;
        private int _prescDist3;
        private int _prescDist4;
        private int _prescDist5;
        private bool _prescDrawDate;
        private bool _prescDrawDoctor;
        private bool _prescDrawFrame;
        private bool _prescDrawLine;
        private bool _prescDrawItems;
        private bool _prescDrawNumber;
        private bool _prescDrawPatient;
        private bool _prescDrawPayer;
        private bool _prescDrawRefund;
        private bool _prescDrawRights;
        private PrescBar _prescDrawSecondBar;
        private PrescBar _prescRegonNpwzBar;
        private bool _prescDrawUnit;
        private int _prescMarginLeft;
        private int _prescMarginTop;
        private bool _prescOrientation;
        private bool _prescOwnSize;
        private int _prescPrescsPerPage;
        private string _prescPrinter;
        private bool _prescReverseOrientation;
        private PaperSource _prescTrayId;
        private string _prescTray;
        private string _prescTrayName;
        private bool _peselCode;
        private bool _printRefundFrame;
        private bool _printOldBackground;
        private bool _zusZlaA4Size;
        private int _zusZlaMarginLeft;
        private int _zusZlaMarginTop;
        private string _zusZlaPrinter;
        private bool _zusZlaReverseOrientation;
        private bool _zusZlaVerticalOrientation;
        private PaperSource _zusZlaTrayId;
        private string _zusZlaTray;
        private string _zusZlaTrayName;

        /// <summary>
        /// New profiles start as changed and non-public with an empty name. Fields not assigned
        /// here keep their type defaults: PrescForwardDistance is 0, _reccAsPresc,
        /// _prescReverseOrientation and _printReverseOrientation are false, and the tray name
        /// strings are null.
        /// </summary>
        public PrintSetting()
        {
            IsChanged = true;
            IsPublic = false;

            _customPrintA5 = false;

            // Default prescription layout distances; each can be overridden through the PrescDist1
            // to PrescDist5 properties.
            _prescDist1 = 37;
            _prescDist2 = 74;
            _prescDist3 = 171;
            _prescDist4 = 80;
            _prescDist5 = 14;

            _prescDrawDate = true;
            _prescDrawDoctor = true;
            _prescDrawFrame = true;
            _prescDrawItems = true;
            _prescDrawNumber = true;
            _prescDrawPatient = true;
            _prescDrawPayer = true;
            _prescDrawRefund = true;
            _prescDrawRights = true;
            // The second bar defaults to PrescBar.None (0), and the REGON/NPWZ bar defaults to
            // RegonNpwz (8).
            _prescDrawSecondBar = PrescBar.None;
            _prescRegonNpwzBar = PrescBar.RegonNpwz;
            _prescDrawUnit = true;
            _prescDrawLine = true;
            _prescMarginLeft = 10;
            _prescMarginTop = 10;

            _prescOrientation = true;
            _peselCode = true;

            _prescOwnSize = true;

            _prescPrescsPerPage = 1;
            // Printer names start empty, not as DEFSYSTEMPRINTER. So PrescPrinter, PrintPrinter
            // and ZusZlaPrinter return an empty string until one is set.
            _prescPrinter = string.Empty;

            _printBottomMargin = 10;
            _printLeftMargin = 10;
            _printPrinter = string.Empty;
            _printRightMargin = 10;
            _printTopMargin = 10;
            _printVerticalOrientation = true;

            ProfileName = string.Empty;


            _zusZlaA4Size = false;
            // ZUS ZLA margins start at 0, while the general print and prescription margins start
            // at 10.
            _zusZlaMarginLeft = 0;
            _zusZlaMarginTop = 0;
            _zusZlaPrinter = string.Empty;
            _zusZlaVerticalOrientation = true;

            // Fresh PaperSource objects, so the three *TrayId getters never return null unless a
            // caller assigns null.
            _prescTrayId = new PaperSource();
            _printTrayId = new PaperSource();
            _zusZlaTrayId = new PaperSource();

            _printReccomOnCards = false;
            _copyCount = 1;
        }

        /// <summary>
        /// Reuses one PrinterSettings object, pointing it at each installed printer in turn and
        /// checking IsDefaultPrinter. The first match is returned. If nothing is installed or no
        /// printer reports itself as default, the result is an empty string. Each read of a printer
        /// property holding the sentinel runs this enumeration again.
        /// </summary>
        public static string GetDefaultPrinter()
        {
            PrinterSettings settings = new PrinterSettings();

            foreach (string printer in PrinterSettings.InstalledPrinters)
            {
                settings.PrinterName = printer;
                if (settings.IsDefaultPrinter)
                    return printer;
            }
            return string.Empty;
        }

        #region Ustawienia drukowania
        #region Przechowywane w bazie danych
        public long PrintSettingPrintID
        {
            get { return _printSettingPrintID; }
            set { _printSettingPrintID = value; }
        }

        public bool PrintReverseOrientation
        {
            get { return _printReverseOrientation; }
            set { _printReverseOrientation = value; }
        }
        public long PrintPrescriptionID 
        {
            get { return _printPrescriptionID; }
            set { _printPrescriptionID = value; }
        }
        public long PrintZusZlaID 
        {
            get { return _printZusZlaID; }
            set { _printZusZlaID = value; }
        }
        public long StaffCellID
        {
            get { return _staffCellID; }
            set { _staffCellID = value; }
        }
        public bool CustomPrintA5 
        {
            get { return _customPrintA5; }
            set { _customPrintA5 = value; }
        }
        public string PrintTrayName 
        {
            get { return _printTrayName; }
            set { _printTrayName = value; }
        }
        public string PrintTray 
        {
            get { return _printTray; }
            set { _printTray = value; }
        }
        /// <summary>
        /// Shares _printPrinter with PrintPrinter. This one returns the raw stored text, sentinel
        /// included, while PrintPrinter resolves it. Writing through either property sets the same
        /// field.
        /// </summary>
        public string PrintPrinterToSave 
        {
            get { return _printPrinter; }
            set { _printPrinter = value; }
        }
        public string PrintPrinter
        {
            get
            {
                // Ordinal, case-sensitive string equality, so only the exact sentinel text
                // triggers the lookup. Any other value, including an empty string or null, is
                // returned as stored.
                if (_printPrinter == DEFSYSTEMPRINTER)
                    return GetDefaultPrinter();
                else
                    return _printPrinter;
            }
            set { _printPrinter = value; }
        }
        public bool PrintVerticalOrientation 
        {
            get { return _printVerticalOrientation; }
            set { _printVerticalOrientation = value; }
        }
        public int PrintLeftMargin 
        {
            get { return _printLeftMargin; }
            set { _printLeftMargin = value; }
        }
        public bool PrintReccomOnCards 
        {
            get { return _printReccomOnCards; }
            set { _printReccomOnCards = value; }
        }
        public int PrintRightMargin 
        {
            get { return _printRightMargin; }
            set { _printRightMargin = value; }
        }
        public int PrintTopMargin 
        {
            get { return _printTopMargin; }
            set { _printTopMargin = value; }
        }
        public bool PrintReccAsPresc 
        {
            get { return _reccAsPresc; }
            set { _reccAsPresc = value; }
        }
        public int PrintBottomMargin 
        {
            get { return _printBottomMargin; }
            set { _printBottomMargin = value; }
        }
        public PaperSource PrintTrayId 
        {
            get { return _printTrayId; }
            set { _printTrayId = value; }
        }
        #endregion
        #region Wyliczane
        /// <summary>
        /// Built anew from the current margins on every read, so margin changes show up without any
        /// refresh step.
        /// </summary>
        public Thickness PrintPagePadding 
        {
            // Converts millimetres to 1/96-inch WPF units. For example, a 10 mm margin gives 96 *
            // 10 / 25.4 ≈ 37.8. The int product 96 * margin is divided by the double 25.4, so the
            // fraction is kept. Thickness takes its values in the order left, top, right, bottom.
            get { return new Thickness(96 * _printLeftMargin / 25.4, 96 * PrintTopMargin / 25.4, 96 * _printRightMargin / 25.4, 96 * PrintBottomMargin / 25.4 ); }
        }
        #endregion
        #endregion

        #region Recepta
        #region Przechowywane w bazie danych
        public bool PrescPeselBarcode 
        {
            get { return _peselCode; }
            set { _peselCode = value; }
        }
        /// <summary>
        /// Raw stored prescription printer name; PrescPrinter reads and writes the same field but
        /// resolves the sentinel.
        /// </summary>
        public string PrescPrinterToSave 
        {
            get { return _prescPrinter; }
            set { _prescPrinter = value; }
        }
        public string PrescPrinter
        {
            get
            {
                // Same sentinel check as PrintPrinter; a resolved name is never written back to
                // the field.
                if (_prescPrinter == DEFSYSTEMPRINTER)
                    return GetDefaultPrinter();
                else
                    return _prescPrinter;
            }
            set { _prescPrinter = value; }
        }
        public int PrescDist1 
        {
            get { return _prescDist1; }
            set { _prescDist1 = value; }
        }
        public int PrescDist2 
        {
            get { return _prescDist2; }
            set { _prescDist2 = value; }
        }
        public int PrescDist3
        {
            get { return _prescDist3; }
            set { _prescDist3 = value; }
        }
        public bool PrescOwnSize 
        {
            get { return _prescOwnSize; }
            set { _prescOwnSize = value; }
        }
        public bool PrescOrientation 
        {
            get { return _prescOrientation; }
            set { _prescOrientation = value; }
        }
        public bool PrescReverseOrientation 
        {
            get { return _prescReverseOrientation; }
            set { _prescReverseOrientation = value; }
        }
        public int PrescMarginLeft 
        {
            get { return _prescMarginLeft; }
            set { _prescMarginLeft = value; }
        }
        public int PrescMarginTop 
        {
            get { return _prescMarginTop; }
            set { _prescMarginTop = value; }
        }
        /// <summary>
        /// Auto-property with no explicit initial value, so it starts at 0.
        /// </summary>
        public int PrescForwardDistance { get; set; }
        public bool PrescDrawFrame 
        {
            get { return _prescDrawFrame; }
            set { _prescDrawFrame = value; }
        }
        public bool PrescDrawLine 
        {
            get { return _prescDrawLine; }
            set { _prescDrawLine = value; }
        }
        public bool PrescDrawPatient 
        {
            get { return _prescDrawPatient; }
            set { _prescDrawPatient = value; }
        }
        public bool PrintRefundFrame 
        {
            get { return _printRefundFrame; }
            set { _printRefundFrame = value; }
        }
        public bool PrescDrawRights 
        {
            get { return _prescDrawRights; }
            set { _prescDrawRights = value; }
        }
        public bool PrescDrawItems 
        {
            get { return _prescDrawItems; }
            set { _prescDrawItems = value; }
        }
        public bool PrescDrawDoctor 
        {
            get { return _prescDrawDoctor; }
            set { _prescDrawDoctor = value; }
        }
        public bool PrescDrawUnit 
        {
            get { return _prescDrawUnit; }
            set { _prescDrawUnit = value; }
        }
        public bool PrescDrawPayer 
        {
            get { return _prescDrawPayer; }
            set { _prescDrawPayer = value; }
        }
        public bool PrescDrawRefund 
        {
            get { return _prescDrawRefund; }
            set { _prescDrawRefund = value; }
        }
        public bool PrescDrawDate 
        {
            get { return _prescDrawDate; }
            set { _prescDrawDate = value; }
        }
        public int PrescDist4 
        {
            get { return _prescDist4; }
            set { _prescDist4 = value; }
        }
        public int PrescDist5 
        {
            get { return _prescDist5; }
            set { _prescDist5 = value; }
        }
        public bool PrescDrawNumber 
        {
            get { return _prescDrawNumber; }
            set { _prescDrawNumber = value; }
        }
        public PrescBar PrescRegonNpwzBar 
        {
            get { return _prescRegonNpwzBar; }
            set { _prescRegonNpwzBar = value; }
        }
        public PrescBar PrescDrawSecondBar 
        {
            get { return _prescDrawSecondBar; }
            set { _prescDrawSecondBar = value; }
        }
        public bool PrintOldBackground 
        {
            get { return _printOldBackground; }
            set { _printOldBackground = value; }
        }
        /// <summary>
        /// Integer view of PrescRegonNpwzBar; the getter returns the enum's numeric value.
        /// </summary>
        public int PrescRegonNpwzInt
        {
            get
            {
                return (int)_prescRegonNpwzBar;
            }
            set
            {
                // Inputs 0 through 6 all store None. Any other value, including negatives, is cast
                // directly: 7, 8 and 9 give Regon, RegonNpwz and Npwz. So after a write through
                // this property, the bar is only ever None or whatever the cast yields.
                if (value == 0)
                {
                    _prescRegonNpwzBar = PrescBar.None;
                }
                else if (value > 0 && value < 7)
                {
                    _prescRegonNpwzBar = PrintSetting.PrescBar.None;
                }
                else
                {
                    _prescRegonNpwzBar = (PrintSetting.PrescBar)value;
                }
            }
        }
        public int PrescPrescsPerPage 
        {
            get { return _prescPrescsPerPage; }
            set { _prescPrescsPerPage = value; }
        }
        public PaperSource PrescTrayId 
        {
            get { return _prescTrayId; }
            set { _prescTrayId = value; }
        }
        public string PrescTray 
        {
            get { return _prescTray; }
            set { _prescTray = value; }
        }
        public string PrescTrayName 
        {
            get { return _prescTrayName; }
            set { _prescTrayName = value; }
        }

        /// <summary>
        /// A plain flag; this class does not clear it on other profiles.
        /// </summary>
        public bool IsDefault
        {
            get { return _isDefault; }
            set { _isDefault = value; }
        }

        /// <summary>
        /// Określa ile kopii wydruku jest domyślnie ustawionych
        /// </summary>
        public int? CopyCount
        {
            get { return _copyCount; }
            set { _copyCount = value; }
        }

        #endregion

        #endregion

        #region ZUS ZLA
        #region Przechowywane w bazie danych
        public string ZusZlaTrayName 
        {
            get { return _zusZlaTrayName; }
            set { _zusZlaTrayName = value; }
        }
        public string ZusZlaTray 
        {
            get { return _zusZlaTray; }
            set { _zusZlaTray = value; }
        }
        /// <summary>
        /// Raw stored ZUS ZLA printer name; ZusZlaPrinter shares the field and resolves the
        /// sentinel on read.
        /// </summary>
        public string ZusZlaPrinterToSave 
        {
            get { return _zusZlaPrinter; }
            set { _zusZlaPrinter = value; }
        }
        public string ZusZlaPrinter 
        {
            get
            {
                // Same DEFSYSTEMPRINTER check as the other two printer getters, with one
                // GetDefaultPrinter enumeration per read.
                if (_zusZlaPrinter == DEFSYSTEMPRINTER)
                    return GetDefaultPrinter();
                else
                    return _zusZlaPrinter;
            }
            set { _zusZlaPrinter = value; }
        }
        public int ZusZlaMarginLeft 
        {
            get { return _zusZlaMarginLeft; }
            set { _zusZlaMarginLeft = value; }
        }
        public int ZusZlaMarginTop 
        {
            get { return _zusZlaMarginTop; }
            set { _zusZlaMarginTop = value; }
        }
        public bool ZusZlaVerticalOrientation 
        {
            get { return _zusZlaVerticalOrientation; }
            set { _zusZlaVerticalOrientation = value; }
        }
        public bool ZusZlaReverseOrientation 
        {
            get { return _zusZlaReverseOrientation; }
            set { _zusZlaReverseOrientation = value; }
        }
        public bool ZusZlaA4Size 
        {
            get { return _zusZlaA4Size; }
            set { _zusZlaA4Size = value; }
        }
        public PaperSource ZusZlaTrayId 
        {
            get { return _zusZlaTrayId; }
            set { _zusZlaTrayId = value; }
        }
        #endregion

        #endregion
    }
}
