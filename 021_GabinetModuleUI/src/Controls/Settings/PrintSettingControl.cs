/*
 * Builds the print settings panel, which edits a PrintSetting for three kinds of output:
 * prescriptions, general printouts and ZUS ZLA forms. Each kind has its own printer, tray, margin
 * and layout controls. Call init first: it picks the starting navigator pages and fills the three
 * printer combo boxes from the installed printers. LoadSetting then binds a PrintSetting. It fills
 * the three tray combos, applies the prescription, print and ZUS values to their controls, and
 * redraws the previews. _isLoaded is false while the controls are being filled and true once they
 * all show _currentSetting.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Controls;
using GabinetDAO.UIObjects;
using renneMex.Controls.Dialogs;

using System.Xml;
using System.Xml.XPath;
using ComponentFactory.Krypton.Toolkit;
using ComponentFactory.Krypton.Navigator;

using GabinetModule.Managers;
using renneMex.Controls;
using renneMex.Controls.Controls;
using System.Windows.Xps.Packaging;
using System.Windows.Threading;

namespace GabinetModule.UI.Controls.Settings
{
    public partial class PrintSettingControl : UIControlBase
    {
        /// <summary>
        /// Backing field for the setting being edited. LoadSetting replaces it, and every tray and
        /// section setter reads from it, so it must be non-null before LoadSetting dereferences it.
        /// </summary>
        private GabinetDAO.UIObjects.PrintSetting _currentSetting;
        /// <summary>
        /// The setter only swaps the reference. It does not refill the controls, so use LoadSetting
        /// when the UI must show a new setting.
        /// </summary>
        public GabinetDAO.UIObjects.PrintSetting CurrentSetting
        {
            get { return _currentSetting; }
            set { _currentSetting = value; }
        }

        /// <summary>
        /// Set to false at the start of LoadSetting and to true only after the tray combos and all
        /// three section setters have run, so it is true only once the controls reflect
        /// _currentSetting.
        /// </summary>
        private bool _isLoaded = false;
        /// <summary>
        /// LoadSetting sets this to false when the general print page is not the one selected, and
        /// calls loadPrintPreview instead when it is.
        /// </summary>
        private bool _isPrintPreviewLoaded = false;
        /// <summary>
        /// Makes the printer-list error show only once. init resets it, so its three
        /// getInstalledPrinters calls raise at most one message box per init even if each call
        /// fails.
        /// </summary>
        private bool errorMessageShown = false;
        /// <summary>
        /// Read by LoadSetting: while true, the IsChanged flag of the loaded setting is left as it
        /// was instead of being cleared after loading.
        /// </summary>
        private bool _errorFixed = false;

        private System.ComponentModel.IContainer components;
        private DefaultPanel panelForSize;
        private DefaultLabel defaultLabelForA4;
        private DefaultRadioButton rbA4Print;
        private DefaultRadioButton rbA5Print;
        private DefaultNavigator kryptonNavigator1;
        private KryptonPage kryptonPage2;
        private KryptonPage kryptonPage1;
        private KryptonPage kryptonPage6;
        private DefaultTable defaultTable2;
        private KryptonSplitContainer kryptonSplitContainer3;
        private DefaultNavigator kryptonNavigator2;
        private KryptonPage kryptonPage3;
        private KryptonPage kryptonPage4;
        private KryptonPage kryptonPage5;
        private DefaultPanel defaultPanel2;
        /// <summary>
        /// The three printer combo boxes (prescription, general print, ZUS) are each bound by init
        /// to their own list, with the default-system-printer entry first.
        /// </summary>
        private DefaultComboBox prescPrinterComboBox;
        private DefaultLabel defaultLabel10;
        private PrescriptionPreviewSettings prescriptionPreviewSettings1;
        private KryptonGroup kryptonGroup2;
        private DefaultLabel defaultLabel9;
        private DefaultLabel defaultLabel8;
        private DefaultNumericUpDown topMNumericUpDown;
        private DefaultNumericUpDown leftMNumericUpDown;
        private DefaultLabel kryptonLabel5;
        private DefaultRadioButton herRadioButton;
        private DefaultRadioButton vertOrRadioButton;
        private KryptonGroup kryptonGroup1;
        private DefaultRadioButton a43PrescriptionsRadioButton;
        private DefaultRadioButton a42PrescriptionsRadioButton;
        private DefaultRadioButton ownSizeRadioButton;
        private DefaultRadioButton a4RadioButton;
        private DefaultLabel kryptonLabel4;
        private DefaultNumericUpDown dist3NumericUpDown;
        private DefaultLabel kryptonLabel3;
        private DefaultNumericUpDown dist2NumericUpDown;
        private DefaultLabel kryptonLabel6;
        private DefaultNumericUpDown dist1NumericUpDown;
        private DefaultLabel kryptonLabel7;
        private DefaultCheckBox barNumberCheckBox;
        private DefaultCheckBox dateCheckBox;
        private DefaultCheckBox refundCheckBox;
        private DefaultCheckBox nfzCheckBox;
        private DefaultCheckBox unitCheckBox;
        private DefaultCheckBox doctorCheckBox;
        private DefaultCheckBox itemsCheckBox;
        private DefaultCheckBox rightsCheckBox;
        private DefaultCheckBox patientCheckBox;
        private DefaultCheckBox frameCheckBox;
        private DefaultTable defaultTable1;
        private DefaultPanel defaultPanel1;
        private DefaultComboBox printPrinterComboBox;
        private DefaultLabel defaultLabel7;
        private DefaultLabel defaultLabel6;
        private DefaultLabel defaultLabel5;
        private DefaultLabel defaultLabel4;
        private DefaultNumericUpDown topNumericUpDown;
        private DefaultNumericUpDown rightNumericUpDown;
        private DefaultNumericUpDown bottomNumericUpDown;
        private DefaultNumericUpDown leftNumericUpDown;
        private DefaultLabel defaultLabel3;
        private DefaultRadioButton horRadioButton;
        private DefaultRadioButton vertRadioButton;
        private DefaultLabel defaultLabel2;
        private DefaultLabel defaultLabel1;
        private System.Windows.Forms.Integration.ElementHost elementHost2;
        private GabinetModule.UI.Controls.PreviewControls.FlowDocumentReader flowDocumentReader1;
        private DefaultTable defaultTable4;
        private DefaultPanel defaultPanel5;
        private DefaultComboBox zusPrinterComboBox;
        private DefaultLabel defaultLabel13;
        private DefaultPanel defaultPanel6;
        private DefaultPanel zusMarginsPanel;
        private DefaultLabel defaultLabel15;
        private DefaultLabel defaultLabel16;
        private DefaultNumericUpDown zusMarginTopNumericUpDown;
        private DefaultNumericUpDown zusMarginLeftNumericUpDown;
        private DefaultLabel defaultLabel17;
        private DefaultPanel defaultPanel8;
        private DefaultRadioButton zusOwnRadioButton;
        private DefaultRadioButton zusA4RadioButton;
        private DefaultLabel defaultLabel14;
        private DefaultPanel zuszlaSizePanel;
        private DefaultRadioButton zusHorRadioButton;
        private DefaultRadioButton zusVertRadioButton;
        private DefaultLabel defaultLabel11;
        private GabinetModule.UI.Controls.ConfigurationControls.ZusZlaSettingsPreview zusZlaSettingsPreview1;
        private DefaultCheckBox prescReverseCheckBox;
        private DefaultCheckBox printReverseCheckBox;
        private DefaultCheckBox zusReverseCheckBox;
        /// <summary>
        /// The three tray combo boxes are filled by setInitialTray with a single entry built from
        /// the stored tray name and code.
        /// </summary>
        private DefaultComboBox printTrayCB;
        private DefaultLabel defaultLabel18;
        private DefaultComboBox prescTrayCB;
        private DefaultLabel defaultLabel19;
        private DefaultComboBox zusTrayCB;
        private DefaultLabel defaultLabel20;
        private DefaultCheckBox defaultCheckBox1;
        private DefaultTooltipButton defaultTooltipButton1;
        private DefaultCheckBox cbPesel;
        private System.Windows.Forms.PictureBox pbMarginWarning;
        private System.Windows.Forms.RichTextBox rtbMarginWarning;
        private DefaultNumericUpDown distNumeric5;
        private DefaultLabel defaultLabel22;
        private DefaultNumericUpDown distNumeric4;
        private DefaultLabel defaultLabel23;
        private DefaultCheckBox cbUniversal;
        private DefaultLabel defaultLabel12;
        private DefaultCheckBox lineVerticalCheckBox;
        private DefaultCheckBox cbCodeRegon;
        private DefaultCheckBox cbCodeNpwz;
        private DefaultNumericUpDown paperForwardDistance;
        private DefaultLabel defaultLabel21;

        private Dictionary<string, List<KeyValuePair<string, string>>> _printersPaperSources = new Dictionary<string, List<KeyValuePair<string, string>>>();
        /// <summary>
        /// A verbatim string, so the RTF control words keep their backslashes exactly as written
        /// and need no escaping.
        /// </summary>
        private string _previewPrintText = @"{\rtf1\ansi\deff0\adeflang1025
{\fonttbl{\f0\froman\fprq2\fcharset238 Times New Roman;}{\f1\froman\fprq2\fcharset238 Times New Roman;}{\f2\fswiss\fprq2\fcharset238 Arial;}{\f3\fnil\fprq2\fcharset238 Arial Unicode MS;}{\f4\fnil\fprq2\fcharset238 MS Mincho;}{\f5\fnil\fprq2\fcharset238 Tahoma;}{\f6\fnil\fprq0\fcharset238 Tahoma;}}
{\colortbl;\red0\green0\blue0;\red128\green128\blue128;}
{\stylesheet{\s1\cf0{\*\hyphen2\hyphlead2\hyphtrail2\hyphmax0}\rtlch\af5\afs24\lang255\ltrch\dbch\af3\langfe255\hich\f0\fs24\lang1045\loch\f0\fs24\lang1045\snext1 Normal;}
{\s2\sb240\sa120\keepn\cf0{\*\hyphen2\hyphlead2\hyphtrail2\hyphmax0}\rtlch\afs28\lang255\ltrch\dbch\af4\langfe255\hich\f2\fs28\lang1045\loch\f2\fs28\lang1045\sbasedon1\snext3 header;}
{\s3\sa120\cf0{\*\hyphen2\hyphlead2\hyphtrail2\hyphmax0}\rtlch\af5\afs24\lang255\ltrch\dbch\af3\langfe255\hich\f0\fs24\lang1045\loch\f0\fs24\lang1045\sbasedon1\snext3 Body Text;}
{\s4\sa120\cf0{\*\hyphen2\hyphlead2\hyphtrail2\hyphmax0}\rtlch\af6\afs24\lang255\ltrch\dbch\af3\langfe255\hich\f0\fs24\lang1045\loch\f0\fs24\lang1045\sbasedon3\snext4 List;}
{\s5\sb120\sa120\cf0{\*\hyphen2\hyphlead2\hyphtrail2\hyphmax0}\rtlch\af6\afs24\lang255\ai\ltrch\dbch\af3\langfe255\hich\f0\fs24\lang1045\i\loch\f0\fs24\lang1045\i\sbasedon1\snext5 caption;}
{\s6\cf0{\*\hyphen2\hyphlead2\hyphtrail2\hyphmax0}\rtlch\af6\afs24\lang255\ltrch\dbch\af3\langfe255\hich\f0\fs24\lang1045\loch\f0\fs24\lang1045\sbasedon1\snext6 Index;}
}
{\info{\upr{\author Jan Nowak}{\*\ud{\author Jan Nowak}}}{\creatim\yr2009\mo7\dy9\hr13\min34}{\revtim\yr0\mo0\dy0\hr0\min0}{\printim\yr0\mo0\dy0\hr0\min0}{\comment StarWriter}{\vern3000}}\deftab709
{\*\pgdsctbl
{\pgdsc0\pgdscuse195\pgwsxn11905\pghsxn16837\marglsxn1134\margrsxn1134\margtsxn1134\margbsxn1134\pgdscnxt0 Standard;}}
\paperh16837\paperw11905\margl1134\margr1134\margt1134\margb1134\sectd\sbknone\pgwsxn11905\pghsxn16837\marglsxn1134\margrsxn1134\margtsxn1134\margbsxn1134\ftnbj\ftnstart1\ftnrstcont\ftnnar\aenddoc\aftnrstcont\aftnstart1\aftnnrlc
\pard\plain \ltrpar\s3\cf0{\*\hyphen2\hyphlead2\hyphtrail2\hyphmax0}\sa120\rtlch\af5\afs24\lang255\ltrch\dbch\af3\langfe255\hich\f0\fs24\lang1045\loch\f0\fs24\lang1045 {\rtlch \ltrch\loch\f0\fs24\lang1045\i0\b0 \tab Lorem ipsum dolor sit amet, consectetur adipiscing elit. Quisque turpis lacus, accumsan vitae placerat eget, venenatis malesuada purus. Integer magna justo, faucibus eu congue ut, interdum et neque. Sed fringilla tincidunt mauris eget sodales. Aliquam leo
 elit, dapibus non posuere ac, feugiat nec erat. Suspendisse fringilla, enim a semper tincidunt, erat lectus gravida sapien, ac convallis est massa vel elit. Vestibulum ante ipsum primis in faucibus orci luctus et ultrices posuere cubilia Curae; Vestibulum
 eu dui ut turpis dapibus congue. Aliquam sit amet turpis tortor, ut rutrum libero. Aliquam malesuada fermentum lacus sit amet ultricies. Lorem ipsum dolor sit amet, consectetur adipiscing elit. Mauris massa est, mollis non posuere eget, mollis in felis. M
orbi auctor risus vitae nunc sagittis nec imperdiet nisi faucibus. Curabitur ultricies, risus vitae scelerisque mollis, nisi nulla cursus quam, nec aliquet arcu libero vitae dolor. Morbi malesuada malesuada augue id consectetur. }
\par \sect\sbknone\cols1\ltrsect
\pard\plain \ltrpar\s3\cf0{\*\hyphen2\hyphlead2\hyphtrail2\hyphmax0}\sa120\rtlch\af5\afs24\lang255\ltrch\dbch\af3\langfe255\hich\f0\fs24\lang1045\loch\f0\fs24\lang1045 {\rtlch \ltrch\loch\f0\fs24\lang1045\i0\b0 \tab Cras faucibus, felis id condimentum faucibus, metus sem vulputate tellus, ut gravida metus ante quis nisl. Aenean vulputate, est non varius vestibulum, justo turpis blandit nibh, non tristique lorem turpis eget mauris. Suspendisse vulputate felis eu eros 
suscipit semper. Pellentesque habitant morbi tristique senectus et netus et malesuada fames ac turpis egestas. Phasellus at odio dui. Sed non suscipit est. Aenean in eros ut orci porttitor sagittis. Vestibulum pretium dictum semper. Nullam sit amet lorem d
iam. Phasellus ipsum nisi, vulputate at facilisis vel, adipiscing vitae felis. Aliquam eget est id augue accumsan tempus ac eget ligula. Fusce mollis vehicula ligula, et dapibus ipsum convallis et. Lorem ipsum dolor sit amet, consectetur adipiscing elit. M
orbi mattis tellus ut libero egestas at semper augue egestas. Cras lobortis sem ut neque tristique pretium. Duis et erat quis neque sollicitudin pretium id non diam. Cum sociis natoque penatibus et magnis dis parturient montes, nascetur ridiculus mus. }
\par \pard\plain \ltrpar\s3\cf0{\*\hyphen2\hyphlead2\hyphtrail2\hyphmax0}\sa120\rtlch\af5\afs24\lang255\ltrch\dbch\af3\langfe255\hich\f0\fs24\lang1045\loch\f0\fs24\lang1045 {\rtlch \ltrch\loch\f0\fs24\lang1045\i0\b0 \tab Donec adipiscing justo turpis. Mauris quis sollicitudin mauris. Etiam malesuada, nulla in tincidunt feugiat, tellus diam vestibulum sem, sit amet pulvinar nisl mi dapibus tellus. Maecenas pulvinar pharetra risus in condimentum. Nulla rhoncus gravida dolor
 a sodales. Proin eget ante leo, eu pretium turpis. Aliquam erat volutpat. Aliquam erat volutpat. Praesent felis diam, ultricies at sodales sodales, semper a tortor. Vestibulum ante ipsum primis in faucibus orci luctus et ultrices posuere cubilia Curae; Al
iquam eget quam ipsum. }
\par \pard\plain \ltrpar\s3\cf0{\*\hyphen2\hyphlead2\hyphtrail2\hyphmax0}\sa120\rtlch\af5\afs24\lang255\ltrch\dbch\af3\langfe255\hich\f0\fs24\lang1045\loch\f0\fs24\lang1045 {\rtlch \ltrch\loch\f0\fs24\lang1045\i0\b0 \tab Maecenas rhoncus enim in nulla hendrerit nec auctor tellus faucibus. Mauris vitae massa turpis, eu adipiscing libero. Sed vehicula condimentum tellus ac aliquet. Phasellus sem velit, posuere nec eleifend ac, suscipit id ligula. Sed vel lectus a justo elem
entum malesuada. Cras ante nisi, fringilla eget molestie vel, vulputate et lectus. Aliquam vitae nisi eu sem pretium venenatis id sit amet tellus. Mauris consectetur ullamcorper bibendum. Praesent varius, nulla vitae consequat aliquet, nibh sapien accumsan
 nisl, a blandit sem mauris at sapien. Vestibulum adipiscing vehicula sapien, eget hendrerit lorem sodales vestibulum. Quisque lectus tortor, imperdiet eget ornare non, scelerisque ut tortor. Pellentesque ullamcorper ornare mauris vel commodo. Vestibulum m
assa neque, volutpat non sollicitudin a, aliquet vel ante. Vivamus interdum cursus leo, vel mattis risus euismod vitae. Sed in tortor ut augue pretium laoreet. }
\par \pard\plain \ltrpar\s3\cf0{\*\hyphen2\hyphlead2\hyphtrail2\hyphmax0}\sa120\rtlch\af5\afs24\lang255\ltrch\dbch\af3\langfe255\hich\f0\fs24\lang1045\loch\f0\fs24\lang1045 {\rtlch \ltrch\loch\f0\fs24\lang1045\i0\b0 \tab Donec congue felis et metus posuere eget pretium dui molestie. Fusce et velit non eros pulvinar tincidunt. Sed mattis urna id ligula interdum fermentum. Vestibulum est quam, accumsan tincidunt tincidunt eu, venenatis vel tortor. Vestibulum sollicitudin sa
gittis mauris vel fermentum. Suspendisse sit amet commodo libero. Suspendisse elit eros, tempor ac egestas et, scelerisque ut velit. Pellentesque habitant morbi tristique senectus et netus et malesuada fames ac turpis egestas. Donec pharetra nisl a dolor u
ltrices nec mollis est luctus. Praesent eros eros, tempus a molestie id, dignissim at est. Aliquam tristique, nisi id bibendum pulvinar, dui elit lacinia nulla, nec blandit massa lacus nec ante. Maecenas in nulla non urna lacinia dignissim. Nunc ac nisi pu
rus. Vestibulum commodo semper aliquet. In sed hendrerit nisl. Curabitur id velit eget turpis volutpat malesuada a a tortor. Nullam vestibulum sodales tellus eget sagittis. Pellentesque risus metus, rutrum eu consectetur sed, mattis ac mi. Cras quam metus,
 accumsan eu ornare ultrices, tincidunt cursus nibh. Morbi venenatis pharetra risus, ac molestie mauris consequat sit amet. }
\par \pard\plain \ltrpar\s3\cf0{\*\hyphen2\hyphlead2\hyphtrail2\hyphmax0}\sa120\rtlch\af5\afs24\lang255\ltrch\dbch\af3\langfe255\hich\f0\fs24\lang1045\loch\f0\fs24\lang1045 {\rtlch \ltrch\loch\f0\fs24\lang1045\i0\b0 \tab Maecenas imperdiet, enim vitae aliquam hendrerit, nisi magna dignissim diam, vitae consectetur urna urna quis urna. Phasellus consectetur tristique justo id molestie. Nulla facilisi. Suspendisse condimentum erat non diam viverra mollis. Aliquam vel augue 
velit, in egestas libero. Curabitur viverra nibh nulla. Nunc convallis lorem vel quam viverra facilisis. Nam sed metus quis massa semper feugiat. Vestibulum porta odio gravida leo hendrerit iaculis. Vestibulum nulla nisi, imperdiet sed condimentum sed, sod
ales vel dui. Duis aliquam rhoncus orci, vel molestie urna faucibus ac. }
\par \pard\plain \ltrpar\s3\cf0{\*\hyphen2\hyphlead2\hyphtrail2\hyphmax0}\sa120\rtlch\af5\afs24\lang255\ltrch\dbch\af3\langfe255\hich\f0\fs24\lang1045\loch\f0\fs24\lang1045 {\rtlch \ltrch\loch\f0\fs24\lang1045\i0\b0 \tab Nunc quis lorem libero, ut consectetur lacus. Nunc et arcu nisl. Proin ac risus nec est laoreet faucibus. Aenean vulputate posuere tincidunt. Cras consequat condimentum libero, sit amet cursus tellus tempor ut. Praesent vehicula, dolor laoreet convallis h
endrerit, turpis ligula placerat ipsum, ut pulvinar magna leo adipiscing odio. Quisque facilisis, nisi ut adipiscing blandit, mi magna imperdiet metus, nec tristique tellus justo in dui. Aliquam eget augue lorem, nec tristique magna. Sed eu lacus nec purus
 eleifend fringilla. Praesent ac velit a leo dictum scelerisque. Morbi placerat nisi in diam sollicitudin varius. Duis at nisl ligula, ut faucibus felis. Vivamus condimentum nibh quis sem sagittis eu dapibus orci aliquam. Ut consectetur interdum urna, ac c
onvallis augue iaculis in. }
\par \sect\sectd\sbknone\pgwsxn11905\pghsxn16837\marglsxn1134\margrsxn1134\margtsxn1134\margbsxn1134
\pard\plain \ltrpar\s1\cf0{\*\hyphen2\hyphlead2\hyphtrail2\hyphmax0}\rtlch\af5\afs24\lang255\ltrch\dbch\af3\langfe255\hich\f0\fs24\lang1045\loch\f0\fs24\lang1045 
\par }";
        /// <summary>
        /// These three flags start as true. Nothing in LoadSetting or setInitialTray changes them,
        /// so loading a setting leaves them as they were.
        /// </summary>
        private bool prescTrayCBNeedReload = true;
        private bool printTrayCBNeedReload = true;
        private bool zusTrayCBNeedReload = true;

        /// <summary>
        /// Only builds the designer controls. The printer combos stay empty until init is called.
        /// </summary>
        public PrintSettingControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Prepares the panel for display. It must run before LoadSetting so the printer combos
        /// have items to select from.
        /// </summary>
        public void init()
        {
            // Selects the starting pages. LoadSetting loads the general print preview only when
            // kryptonNavigator1 is on kryptonPage1, so after init a following LoadSetting marks
            // that preview as not loaded.
            kryptonNavigator1.SelectedPage = kryptonPage2;
            kryptonNavigator2.SelectedPage = kryptonPage5;
            // Cleared here so a failure to list printers is reported again once for this init,
            // even if it was already reported during an earlier one.
            errorMessageShown = false;
            // Each combo gets a separate list from its own call. WinForms combos bound to the same
            // list object share one selection, and separate lists let the three printers be chosen
            // independently.
            prescPrinterComboBox.DataSource = getInstalledPrinters();
            printPrinterComboBox.DataSource = getInstalledPrinters();
            zusPrinterComboBox.DataSource = getInstalledPrinters();
        }

        /// <summary>
        /// Returns the printer names to show. Index 0 is always the default-system-printer sentinel
        /// from PrintSetting, followed by the installed printers in the order the system reports
        /// them.
        /// </summary>
        private List<string> getInstalledPrinters()
        {
            try
            {
                List<string> res = new List<string>();
                // Added first so the "use system default" choice is always the top item, even on a
                // machine with no printers installed.
                res.Add(GabinetDAO.UIObjects.PrintSetting.DEFSYSTEMPRINTER);
                res.AddRange(
                System.Drawing.Printing.PrinterSettings.InstalledPrinters.Cast<string>().ToList());
                return res;
            }
            catch (Exception ex)
            {
                // Reports only the first failure since the last init. Later failures in the same
                // init return silently.
                if (!errorMessageShown)
                {
                    ControlsManager.CatchException(ex, "Nie udało się pobrać listy drukarek");
                    errorMessageShown = true;
                }
                // On failure the list is empty, so the default-printer sentinel is not offered
                // either and the combo has no items.
                return new List<string>();
            }
        }
        /// <summary>
        /// Returns at once for a null ticket. Otherwise it loads the ticket's XML stream into an
        /// XmlDocument.
        /// </summary>
        public static void ReadPrintTicket(System.Printing.PrintTicket ticket)
        {
            if (ticket == null)
                return;
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            // With no resolver, external references in the ticket XML are not fetched while the
            // document loads.
            doc.XmlResolver = null;
            doc.Load(ticket.GetXmlStream());
        }
        /// <summary>
        /// Fills a tray combo with exactly one entry, whose text is the tray name and whose value
        /// is the tray code. Resolution order: the stored name and code; then, if the name is empty
        /// and a PaperSource is given, the name and code derived from its RawKind; then, if the
        /// name or code is still empty, the pair derived from the fixed value 15.
        /// </summary>
        public void setInitialTray(DefaultComboBox combo, string trayName, string trayCode, System.Drawing.Printing.PaperSource trayId)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            // Used only when the name is missing and a PaperSource exists. The deprecated helpers
            // turn its RawKind into both the name and the code, so any stored code is replaced
            // together with the name.
            if (string.IsNullOrEmpty(trayName) && trayId != null)
            {
                trayName = PrintManager.GetPrintInputBinNameDeprecated(trayId.RawKind);
                trayCode = PrintManager.GetPrintInputBinDeprecated(trayId.RawKind);
            }
            // Checks both fields, so a name without a code (or the reverse) also falls back to the
            // fixed bin. The later Add therefore never gets an empty key.
            if (string.IsNullOrEmpty(trayName) || string.IsNullOrEmpty(trayCode))
            {
                //domyslne ustawienia traya dla najstarszej wersji
                trayName = PrintManager.GetPrintInputBinNameDeprecated(15);
                trayCode = PrintManager.GetPrintInputBinDeprecated(15);
            }
            // The dictionary only ever holds this one pair, so Add cannot hit a duplicate key
            // here.
            dict.Add(trayName, trayCode);
            // ToList turns the dictionary into List<KeyValuePair<string,string>>. That is why
            // DisplayMember and ValueMember name the pair's Key and Value properties.
            combo.DataSource = dict.ToList();
            combo.DisplayMember = "Key";
            combo.ValueMember = "Value";
            combo.SelectedItem = trayName;
        }
        /// <summary>
        /// Binds a setting to the whole panel and redraws its previews. The order matters: trays
        /// first, then the prescription, print and ZUS sections, then the IsChanged reset, then the
        /// previews. _isLoaded stays false until every section has been filled.
        /// </summary>
        public void LoadSetting(GabinetDAO.UIObjects.PrintSetting printSetting)
        {
            //komunikat o oczekiwaniu - klasyczny yucky
            WaitCursorsManager.RaiseAddTask();
            try
            {
                // Cleared before any control is touched and set to true again only at the end. If
                // a step throws, it stays false.
                _isLoaded = false;
                _currentSetting = printSetting;
                // Each output kind reads its own name, code and PaperSource trio from the setting,
                // so the three trays resolve independently through setInitialTray's fallbacks.
                setInitialTray(prescTrayCB, _currentSetting.PrescTrayName, _currentSetting.PrescTray, _currentSetting.PrescTrayId);
                setInitialTray(printTrayCB, _currentSetting.PrintTrayName, _currentSetting.PrintTray, _currentSetting.PrintTrayId);
                setInitialTray(zusTrayCB, _currentSetting.ZusZlaTrayName, _currentSetting.ZusZlaTray, _currentSetting.ZusZlaTrayId);
                setPrescSetting();
                setPrintSetting();
                setZusSetting();
                _isLoaded = true;
                // The general print preview is built only when its page is visible. Otherwise
                // _isPrintPreviewLoaded is set to false.
                if (kryptonNavigator1.SelectedPage == kryptonPage1)
                {
                    loadPrintPreview();
                }
                else
                    _isPrintPreviewLoaded = false;

                // After the controls are filled, the setting is marked as unchanged unless
                // _errorFixed is set, in which case its existing IsChanged value is kept.
                if (!_errorFixed)
                    _currentSetting.IsChanged = false;

                // Both previews are redrawn from the newly loaded values after _isLoaded has been
                // set to true.
                drawPreview();

                drawZusZlaPreview();

                // Przeliczenie widoku wydrukow tak aby sie miescily na stronie
                flowDocumentReader1.documentViewer.FitToMaxPagesAcross(1);
            }
            finally
            {
                //wylaczanie komunikatu o oczekiwaniu - klasyczny yucky
                WaitCursorsManager.RaiseFinishedTask();
            }
        }

    }
}
