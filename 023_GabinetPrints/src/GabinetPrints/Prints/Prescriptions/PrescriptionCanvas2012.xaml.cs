/*
 * Lays out and fills a printed prescription form drawn on a WPF canvas. It turns configured
 * distances into line and label positions and writes prescription, patient, staff and barcode text
 * into named XAML elements. A caller is expected to call SetSettings first, which sets visibility,
 * geometry and the REGON/NPWZ bars, and then either SetData for a real prescription or
 * LoadTestData for a sample print. SetData runs a fixed chain: number and general data, geometry
 * via setSize, staff and institute stamps, patient data, item rows and finally PESEL barcode
 * visibility. Private flags and element visibility carry state between these steps, so earlier
 * settings change what later steps draw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Shapes;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Dictionaries;
using PluginBase;
using GabinetDAO.UIObjects.Prescriptions;
using GabinetPrints.Base;
using System.Windows;
using Caliburn.Micro;

namespace GabinetPrints.Prints.Prescriptions
{
    public partial class PrescriptionCanvas2012 : UserControl
    {
        /// <summary>
        /// Set by SetDrugs when the prescription number selects the "Rpw" variant; setSize reads it
        /// to decide how far the vertical item line extends, so SetDrugs must run before setSize
        /// for the current number.
        /// </summary>
        bool _isNarco = false;
        /// <summary>
        /// Mirrors the last FrameVisibility value; SetDrugs uses it to decide whether the solid
        /// vertical item line is shown.
        /// </summary>
        bool _frameVisibility;
        /// <summary>
        /// Mirrors DottedFrameVisibility (the isOldVersion flag in SetSettings); while true,
        /// SetDrugs leaves the item line, doctor label and implementation-date fields as they are.
        /// </summary>
        bool _dottedFrameVisibility;
        /// <summary>
        /// Assigned only in SetData; GetAdditionalEntitlementsSymbol and SetRegonNpWzBars fall back
        /// to empty values while it is null.
        /// </summary>
        Prescription _prescription;
        /// <summary>
        /// Assigned only in SetData, so LoadTestData and setBarCodeVisibility skip their
        /// settings-dependent work until SetData has run once.
        /// </summary>
        PrintSetting _settings;
        int _patientID;
        /// <summary>
        /// Starts from the PrescDrawDate setting; SetDrugs clears it so that later DateImp
        /// assignments keep the implementation-date fields hidden.
        /// </summary>
        bool _printDates;
        bool _printPesel;

        public PrescriptionCanvas2012()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Applies a PrintSetting before any data is loaded. Order matters: _printDates is set
        /// before the visibility setters, and NumberVisibility decides barNumber's visibility,
        /// which setGeneralData and the Number setter check before writing barcode text, so calling
        /// SetSettings after SetData leaves the number barcode empty. PeselCodeVisibility runs
        /// after PatientVisibility and therefore has the final say over the PESEL bar.
        /// </summary>
        public void SetSettings(PrintSetting setting, bool isTest, int staffId,
            string instituteRegon, bool isBranoMex, string staffWorkNumber, bool isOldVersion)
        {
            _printDates = setting.PrescDrawDate;

            // The right border is 0.75 units thick only when PrescDrawLine is on and PrescOwnSize
            // is off; every other combination gives no border.
            if (setting.PrescOwnSize || !setting.PrescDrawLine)
                borders.BorderThickness = new Thickness(0.0, 0.0, 0.0, 0.0);
            else
                borders.BorderThickness = new Thickness(0.0, 0.0, 0.75, 0.0);
            _printPesel = setting.PrescPeselBarcode;
            DatesVisibility = setting.PrescDrawDate;
            pesel.Visibility = GetVisibility(setting.PrescDrawPatient);
            DoctorVisibility = setting.PrescDrawDoctor;
            FrameVisibility = setting.PrescDrawFrame;
            DottedFrameVisibility = isOldVersion;
            ItemsVisibility = setting.PrescDrawItems;
            NumberVisibility = setting.PrescDrawNumber;
            PatientVisibility = setting.PrescDrawPatient;
            PayerVisibility = setting.PrescDrawPayer;
            RefundVisibility = setting.PrescDrawRefund;
            PeselCodeVisibility = setting.PrescPeselBarcode;
            MedsVisibility = setting.PrescDrawItems;
            RightsVisibility = setting.PrescDrawRights;
            RegonNpwzVisibility = setting.PrescRegonNpwzBar;
            UnitVisibility = setting.PrescDrawUnit;

            // Geometry is laid out here without the single-item flag; SetData repeats the layout
            // with the real item count.
            setSize(setting.PrescDist1, setting.PrescDist2, setting.PrescDist3, 
                setting.PrescDist4, setting.PrescDist5);

            // If no prescription has been loaded yet, SetRegonNpWzBars passes an empty payer to
            // the REGON lookup.
            SetRegonNpWzBars(setting.PrescRegonNpwzBar, isTest, staffId,instituteRegon, isBranoMex, staffWorkNumber);

            // Forces a layout pass so the new positions and sizes take effect immediately.
            this.UpdateLayout();
        }

        /// <summary>
        /// Fills the form with fixed sample values without calling the data managers. The
        /// REGON/NPWZ bars are refreshed only if SetData has already stored settings; otherwise
        /// they keep what SetSettings wrote.
        /// </summary>
        public void LoadTestData()
        {
            numberLabel.Content = "00000000000000000000";
            // As in setGeneralData, barcode text is generated only while the number barcode is
            // visible.
            if (barNumber.Visibility == System.Windows.Visibility.Visible)
                barNumber.Text = BarCodesManager.GetInterleaved2of5Text("00000000000000000000");
            barNumberText.Text = "00000000000000000000";
            unitHeader.Text = "Przychodnia Testowa\nul. Przykładowa 1, 00-001 Miasto\ntel.(00)0000000\nREGON:123456785";
            doctorStampLabel.Text = "Jan Kowalski, NPWZ:1111111";

            // The footer depends on barNumber's visibility, so it reflects the setting applied
            // earlier by SetSettings.
            setFooter();

            if(_settings != null)
                SetRegonNpWzBars(_settings.PrescRegonNpwzBar, true, -1, "123456785", false, "1111111"); 
                   
            // The Pesel setter also builds the barcode; the bar is shown or hidden there only when
            // settings are present.
            Pesel = "80010112345";
            Payer = "X";           
            patient.Text = "Anna Testowa\nul. Przykładowa 2/3\nMiasto";
            Date = DateTime.Now.Date;           
            DateImp = null;            
            // SelectedRight ignores the assigned value and recomputes the rights symbol from the
            // loaded prescription, giving an empty string when none is loaded.
            SelectedRight = null;            
            
            doctorStampLabel.Text = "Jan Kowalski, NPWZ:1111111";

            var l = new List<PrescriptionItem>();

            for (int i = 0; i < 5; i++)
            {
                var item = new PrescriptionItem();
                item.Dose = @"lag 1 a 28 tabl.";
                item.Form = "tabl, 5mg";
                item.Name = "Tritace 5";
                item.Dosage = "wiadomo";
                l.Add(item);           
            }

            // The list control stays collapsed; sample items are drawn into the fixed row
            // TextBlocks on the item canvas instead.
            items.Visibility = System.Windows.Visibility.Collapsed;
            for (int i = 0; i < 5; i++)
            {
                if (i < l.Count)
                {
                    // Each sample item fills the row of the same number; SetItemData prints the
                    // name in bold followed by the item's TextToNewPrescription.
                    SetItemData(i + 1, l[i], true);
                    continue;
                }
                else
                {
                    SetItemData(i + 1, null, true);
                }
            }
        }

        /// <summary>
        /// Loads a real prescription. The steps must keep their order: setGeneralData sets _isNarco
        /// before setSize reads it, setSize positions doctorStampLabel before setStaffInstituteData
        /// may move it, and setPatientData overwrites the payer text written by setGeneralData. The
        /// settings are stored first because setStaffInstituteData reads them without a null check.
        /// </summary>
        public void SetData(Prescription presc, int patientID, PrintSetting setting, int staffId,
            string instituteRegon, string staffWorkNumber, bool isBranoMex, bool useSymbols,
            string stampDataToPrint)
        {
            _prescription = presc;
            _patientID = patientID;
            _settings = setting;

            setGeneralData();

            // isOneItem doubles the height of the first item title in setSize, giving a single
            // item room for two rows of text. Example: PrescDist5 = 10 gives rows about 37.8 high,
            // so item1Title becomes about 75.6.
            bool isOneItem = presc.PrescList.CurrentList.Count() == 1;
            setSize(setting.PrescDist1, setting.PrescDist2, setting.PrescDist3, setting.PrescDist4, setting.PrescDist5, isOneItem);

            // isTest is passed as false here, so the NPWZ and REGON lookups run in normal mode.
            setStaffInstituteData(staffId, false, instituteRegon, staffWorkNumber, isBranoMex, stampDataToPrint);

            setPatientData(isBranoMex);

            setPrescriptionItemsData(useSymbols);

            // Runs last so it sees the stored settings and whatever PESEL text an earlier Pesel
            // assignment left.
            setBarCodeVisibility();
        }

        /// <summary>
        /// Shows or hides the PESEL barcode according to PrescPeselBarcode, but only when settings
        /// are loaded, barcode text exists and the displayed PESEL contains no Latin letters;
        /// otherwise visibility is left unchanged. Example: a displayed value "AB123" leaves the
        /// bars as they were.
        /// </summary>
        void setBarCodeVisibility()
        {
            if (_settings != null && !String.IsNullOrEmpty(peselBarText.Text) && !Regex.IsMatch(pesel.Content.ToString(), "[a-zA-Z]"))
            {
                if (_settings.PrescPeselBarcode)
                {
                    peselBarText.Visibility = Visibility.Visible;
                    peselBar.Visibility = Visibility.Visible;
                }
                else
                {
                    peselBarText.Visibility = Visibility.Hidden;
                    peselBar.Visibility = Visibility.Hidden;
                }
            }
        }

        public string DoctorStamp { set { doctorStampLabel.Text = value; } }

        /// <summary>
        /// Accepts only a 22-character number; any other length, or null, clears the label and both
        /// barcode texts. The footer is refreshed each time because its text depends on barNumber's
        /// visibility.
        /// </summary>
        public string Number
        {
            set
            {
                if (value != null && value.Length == 22)
                {
                    numberLabel.Content = value;
                    // Barcode text is generated only while barNumber is visible, so
                    // NumberVisibility must be set first.
                    if (barNumber.Visibility == Visibility.Visible)
                        barNumber.Text = BarCodesManager.GetInterleaved2of5Text(value);
                    barNumberText.Text = value;
                }
                else
                {
                    numberLabel.Content = String.Empty;
                    barNumber.Text = String.Empty;
                    barNumberText.Text = String.Empty;
                }
                setFooter();
            }
        }

        public string UnitHeader { set { unitHeader.Text = value; } }

        /// <summary>
        /// Switches the form between the "Rp." and "Rpw" variants using the character at index 20
        /// of a number at least 22 characters long; shorter numbers are ignored and leave the
        /// previous variant in place. Example: a number with '9' at index 20 selects "Rpw".
        /// </summary>
        public void SetDrugs(string prescNumber)
        {
            if (prescNumber.Length < 22)
                return;

            if (prescNumber[20] == '9') // Narco
            {
                rpLabel.Text = "Rpw";
                // With the dotted frame active, the item line and date fields keep their state and
                // only the label and flag change.
                if (!_dottedFrameVisibility)
                {
                    vItemLine1.Visibility = _frameVisibility ? Visibility.Visible : Visibility.Hidden;
                    vItemLine1.StrokeThickness = 1;
                    // An empty dash array makes the vertical item line solid.
                    vItemLine1.StrokeDashArray = new DoubleCollection();

                    doctorLabel.Text = "Dane i podpis lekarza";

                    
                    horLine6.Visibility = Visibility.Hidden;
                    dateImpLabel.Visibility = Visibility.Hidden;
                    // Clearing _printDates stops the DateImp setter from making the
                    // implementation-date fields visible again later.
                    _printDates = false;
                    // ustalenie czy pokazywać/wyłączać pokazywanie "X" pola daty realizacji
                    dateImp.Visibility = dateImpNaN.Visibility = Visibility.Hidden;
                }
                _isNarco = true;
            }
            else
            {
                rpLabel.Text = "Rp.";
                _isNarco = false;
            }
        }

        /// <summary>
        /// Prescription.Number wins when it has exactly 22 characters; otherwise
        /// PrescNumberObject.Number is used if it qualifies; otherwise all number fields are
        /// cleared and SetDrugs is not called, so _isNarco and rpLabel keep their previous values.
        /// </summary>
        void setGeneralData()
        {
            if (_prescription.Number != null && _prescription.Number.Length == 22)
            {
                numberLabel.Content = _prescription.Number;
                if (barNumber.Visibility == Visibility.Visible)
                    barNumber.Text = BarCodesManager.GetInterleaved2of5Text(_prescription.Number);
                barNumberText.Text = _prescription.Number;
                SetDrugs(_prescription.Number);
            }
            else
                if (_prescription.PrescNumberObject != null && _prescription.PrescNumberObject != null
                    && _prescription.PrescNumberObject.Number != null && _prescription.PrescNumberObject.Number.Length == 22)
                {
                    SetDrugs(_prescription.PrescNumberObject.Number);
                    numberLabel.Content = _prescription.PrescNumberObject.Number;
                    if (barNumber.Visibility == Visibility.Visible)
                        barNumber.Text = BarCodesManager.GetInterleaved2of5Text(_prescription.PrescNumberObject.Number);
                    barNumberText.Text = _prescription.PrescNumberObject.Number;
                }
                else
                {
                    numberLabel.Content = String.Empty;
                    barNumber.Text = String.Empty;
                    barNumberText.Text = String.Empty;
                }

            // A missing implementation date prints as "X".
            dateImp.Text = _prescription.ImplDate != null ? ((DateTime)_prescription.ImplDate).ToShortDateString() : "X";
            date.Text = _prescription.CreationDate.ToShortDateString();

            rights.Content = GetAdditionalEntitlementsSymbol();

            // An empty payer prints as "X"; during SetData, setPatientData later replaces this
            // text.
            payer.Content = String.IsNullOrEmpty(_prescription.Payer) ? "X" : _prescription.Payer;
        }

        /// <summary>
        /// Builds the rights symbol from the right's abbreviation plus " S" when IsFreeForSenior is
        /// set, and "X" when both are absent. Examples: abbreviation "IB" with the senior flag
        /// gives "IB S"; only the senior flag gives " S" with a leading space.
        /// </summary>
        private string GetAdditionalEntitlementsSymbol()
        {
            string value = string.Empty;
            if (_prescription == null)
                return string.Empty;

            if (_prescription.RightObject != null)
                value = _prescription.RightObject.NameAbbr;
            if (_prescription.IsFreeForSenior)
                value += " S";
            if (String.IsNullOrEmpty(value))
                value = "X";

            return value;
        }

        /// <summary>
        /// Fills one numbered item row (1 to 5) by looking up the TextBlocks item{index}Title and
        /// item{index}Refund. A null item clears both; otherwise the title shows the name in bold
        /// followed by TextToNewPrescription.
        /// </summary>
        void SetItemData(int index, PrescriptionItem item, bool useSymbols)
        {            
            var txtTitle = mainCanvas.FindName(String.Format("item{0}Title", index)) as TextBlock;
            var txtRefund = mainCanvas.FindName(String.Format("item{0}Refund", index)) as TextBlock;           

            if (item != null)
            {
                txtTitle.Inlines.Clear();

                txtTitle.Inlines.Add(new Bold(new Run(item.Name + " ")));
                txtTitle.Inlines.Add(new Run(item.TextToNewPrescription));

                // The refund column is left empty only when the rights symbol is exactly "ib"
                // ignoring case; "IB S" does not match, so such rows still get a refund value.
                if (rights.Content.ToString().ToLower() != "ib")
                {
                    // A RefundItem takes precedence over the RefundFromDB string; useSymbols
                    // chooses between its RefundKindText and TTDPrefix.
                    if (item.RefundItem == null)
                        if (!String.IsNullOrEmpty(item.RefundFromDB))
                        {
                            // Maps the stored refund kind to printed text; an unknown value, like
                            // a missing one, prints as "100%".
                            switch (item.RefundFromDB)
                            {
                                case "FullPrice":
                                    txtRefund.Text = "100%";
                                    break;
                                case "LumpSum":
                                    txtRefund.Text = "R";
                                    break;
                                case "Percent50":
                                    txtRefund.Text = "50%";
                                    break;
                                case "Percent30":
                                    txtRefund.Text = "30%";
                                    break;
                                case "Free":
                                    txtRefund.Text = "B";
                                    break;
                                default:
                                    txtRefund.Text = "100%";
                                    break;
                            }
                        }
                        else
                            txtRefund.Text = "100%";
                    else
                        txtRefund.Text = useSymbols ? item.RefundItem.RefundKindText : item.RefundItem.TTDPrefix;
                }
                else
                    txtRefund.Text = string.Empty;
            }
            else
            {
                txtTitle.Text = string.Empty;
                txtRefund.Text = string.Empty;
            }           
        }

        /// <summary>
        /// Regular prescriptions fill up to five rows, one item per row, clearing unused rows;
        /// items beyond the fifth are not printed. IsRec prescriptions merge all parts of the first
        /// item into row one via SetRecMed. In both cases the items list control is collapsed and
        /// itemsCanvas shown.
        /// </summary>
        void setPrescriptionItemsData(bool useSymbols)
        {           

            if (!_prescription.IsRec)
            {
                for (int i = 0; i < 5; i++)
                {
                    // Example: three items fill rows 1 to 3 and rows 4 and 5 are cleared.
                    if (i < _prescription.PrescList.CurrentList.Count)
                    {
                        SetItemData(i + 1, _prescription.PrescList.CurrentList[i], useSymbols);
                        continue;
                    }
                    else
                    {
                        SetItemData(i + 1, null, useSymbols);
                    }
                }

                items.Visibility = Visibility.Collapsed;

                itemsCanvas.Visibility = Visibility.Visible;
            }
            else
            {
                // The template goes to the items control, which is collapsed below, so the printed
                // text comes from SetRecMed.
                items.ItemTemplate = (DataTemplate)Resources["medsRecList"];
                var medsRec = new List<MedItem>();

                // First throws on an empty list, so an IsRec prescription needs at least one item.
                var i = _prescription.PrescList.CurrentList.First();

                // Parts are gathered from whichever sources are present, in this order: OwnMed
                // elements sorted by Order, PatientMed elements, the item's own elements, history
                // elements sorted by Order, then pack, form and dosage as lines with no number.
                var ownMed = i.DBItem as OwnMed;
                if (ownMed != null)
                {
                    foreach (var oEl in ownMed.Items.CurrentList.OrderBy(oEl => oEl.Order))
                    {
                        medsRec.Add(new MedItem(oEl.Name, oEl.Number));
                    }
                }

                var pm = i.DBItem as PatientMed;
                if (pm != null)
                {
                    foreach (var med in pm.OwnMedElements)
                    {
                        medsRec.Add(new MedItem(med.Key, med.Value));
                    }
                }

                if (i.OwnMedElements != null)
                {
                    foreach (var med in i.OwnMedElements)
                    {
                        medsRec.Add(new MedItem(med.Name, med.Number));
                    }
                }

                var historyItem = i.DBItem as PrescriptionHistoryItem;
                if (historyItem != null)
                {
                    foreach (var el in historyItem.ItemsList.OrderBy(it => it.Order))
                    {
                        medsRec.Add(new MedItem(el.Name, el.Number));
                    }
                }

                if (!string.IsNullOrEmpty(i.Pack))
                    medsRec.Add(new MedItem(i.Pack, String.Empty));
                if (!string.IsNullOrEmpty(i.Form))
                    medsRec.Add(new MedItem(i.Form, String.Empty));
                if (!string.IsNullOrEmpty(i.Dosage))
                    medsRec.Add(new MedItem(" D.S. " + i.Dosage, String.Empty));

                // The setter ignores the value and recomputes the rights symbol from
                // _prescription.
                SelectedRight = _prescription.RightObject;

                SetRecMed(medsRec);

                items.Visibility = Visibility.Collapsed;

                itemsCanvas.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Writes all entries into row one, one line per entry, with the text in the title column
        /// and the number in the refund column. The refund block takes the title's font size,
        /// normal weight and left alignment, and both blocks are fixed at 200 units high regardless
        /// of PrescDist5. Rows two to five are then cleared.
        /// </summary>
        void SetRecMed(List<MedItem> list)
        {
            var txtTitle = mainCanvas.FindName(String.Format("item{0}Title", 1)) as TextBlock;
            var txtRefund = mainCanvas.FindName(String.Format("item{0}Refund", 1)) as TextBlock;
            if (list.Count > 0)
            {
                txtTitle.Inlines.Clear();
                txtRefund.Inlines.Clear();
                txtRefund.FontSize = txtTitle.FontSize;
                txtRefund.FontWeight = FontWeights.Normal;
                txtRefund.TextAlignment = System.Windows.TextAlignment.Left;
                txtRefund.Height = 200;
                txtTitle.Height = 200;

                for (int i = 0; i < list.Count; i++)
                {
                    txtTitle.Inlines.Add(new Run(list[i].TextToPrescLine1 + " \n"));
                    txtRefund.Inlines.Add(new Run(list[i].TextToPrescDose + "\n"));
                }
            }
            else
            {
                txtTitle.Text = string.Empty;
                txtRefund.Text = string.Empty;
            }

            for (int i = 2; i < 6; i++)
            {
                txtTitle = mainCanvas.FindName(String.Format("item{0}Title", i)) as TextBlock;
                txtRefund = mainCanvas.FindName(String.Format("item{0}Refund", i)) as TextBlock;

                txtTitle.Text = string.Empty;
                txtRefund.Text = string.Empty;
            }
        }

        /// <summary>
        /// Lays out the form with the single-item flag off.
        /// </summary>
        public void setSize(int size1, int size2, int size3,
			int size4, int size5)
        {
            setSize(size1, size2, size3, size4, size5, false);
        }

        /// <summary>
        /// Positions the form from five configured distances. Each is multiplied by 96 / 2.54 / 10,
        /// converting millimetres to WPF device-independent units at 96 per inch; for example 50
        /// becomes about 189. size1 to size3 place horLine1 to horLine3, size4 places the item
        /// canvas and size5 sets each item row's height. Most labels then sit at fixed offsets from
        /// these lines, so this must run before any step that moves a label further.
        /// </summary>
        public void setSize(int size1, int size2, int size3,
			int size4, int size5, bool isOnlyOneItem)
        {
            horLine1.Y1 = horLine1.Y2 = size1 * 96.0 / 2.54 / 10;
            horLine2.Y1 = horLine2.Y2 = size2 * 96.0 / 2.54 / 10;
            horLine3.Y1 = horLine3.Y2 = size3 * 96.0 / 2.54 / 10;

            verLine1.Y1 = size1 * 96.0 / 2.54 / 10;
            verLine1.Y2 = size2 * 96.0 / 2.54 / 10;
            horLine4.Y1 = horLine4.Y2 = (size1 + (size2 - size1) / 3) * 96.0 / 2.54 / 10;
            verLine2.Y1 = horLine3.Y1;

            // The implementation-date line sits a fixed 60 units below horLine3.
            horLine6.Y1 = horLine6.Y2 = horLine3.Y1 + 60;

            // horLine4 ends at 55% of the way from horLine1 to horLine2; with horLine1 at 100 and
            // horLine2 at 200 it sits at 155.
            horLine4.Y1 = horLine4.Y2 = (horLine1.Y1 + (horLine2.Y1 - horLine1.Y1) * 0.55);

            // Both positions are replaced further down, where they are placed relative to
            // horLine4.
            rightsLabel.SetValue(Canvas.TopProperty, ((Double)horLine2.GetValue(Canvas.TopProperty) + 25));
            rights.SetValue(Canvas.TopProperty, ((Double)rightsLabel.GetValue(Canvas.TopProperty) + 25));

            // Item-line coordinates are relative to itemsCanvas, so its Canvas.Top is subtracted;
            // the value read is the canvas top as it stands before this method sets it further
            // down.
            vItemLine1.Y1 = horLine2.Y1 - (Double)itemsCanvas.GetValue(Canvas.TopProperty);

            peselLabel.SetValue(Canvas.TopProperty, horLine2.Y1 - 25);
            pesel.SetValue(Canvas.TopProperty, horLine2.Y1 - 25);

            peselBar.SetValue(Canvas.TopProperty, horLine2.Y1 - 60);
            peselBarText.SetValue(Canvas.TopProperty, horLine2.Y1 - 30);

            barNumber.SetValue(Canvas.TopProperty, horLine3.Y1 - 45);
            barNumberText.SetValue(Canvas.TopProperty, horLine3.Y1 - 14);

            regonNumber.SetValue(Canvas.TopProperty, horLine1.Y1 - 35);
            regonNumberText.SetValue(Canvas.TopProperty, horLine1.Y1 - 14);

            // These bars, printerLabel and the footer follow doctorStampLabel's top as it stands
            // before this method repositions the stamp; moving the stamp later in
            // setStaffInstituteData does not move them.
            npwzNumber.SetValue(Canvas.TopProperty, (Double)doctorStampLabel.GetValue(Canvas.TopProperty) + 49);
            npwzNumberText.SetValue(Canvas.TopProperty, (Double)doctorStampLabel.GetValue(Canvas.TopProperty) + 68);
            printerLabel.SetValue(Canvas.TopProperty, (Double)npwzNumberText.GetValue(Canvas.TopProperty) + 7);

            dateLabel.SetValue(Canvas.TopProperty, horLine3.Y1 - 5.5);
            date.SetValue(Canvas.TopProperty, horLine3.Y1 + 23);

            dateImpLabel.SetValue(Canvas.TopProperty, horLine6.Y1 - 5.5);
            dateImp.SetValue(Canvas.TopProperty, horLine6.Y1 + 20);
            dateImpNaN.SetValue(Canvas.TopProperty, horLine6.Y1 + 20);
           

            doctorLabel.SetValue(Canvas.TopProperty, horLine3.Y1 - 0.5);
            doctorStampLabel.SetValue(Canvas.TopProperty, horLine3.Y1 + 9);

            patientLabel.SetValue(Canvas.TopProperty, horLine1.Y1 - 3);
            patient.SetValue(Canvas.TopProperty, horLine1.Y1 + 25);

            footerLabel.SetValue(Canvas.TopProperty, (Double)npwzNumberText.GetValue(Canvas.TopProperty) + 17);

            rpLabel.SetValue(Canvas.TopProperty, horLine2.Y1 + 3);
            p.SetValue(Canvas.TopProperty, horLine2.Y1 + 3);

            unitLabel.SetValue(Canvas.TopProperty, horLine1.Y1 - 17);

            items.SetValue(Canvas.TopProperty, horLine2.Y1 + 10);

            payerLabel.SetValue(Canvas.TopProperty, horLine1.Y1 - 1);
            payer.SetValue(Canvas.TopProperty, horLine1.Y1 + 10);
            // The item canvas top is the size4 distance minus 305; size4 = 100 gives about 378 -
            // 305 = 73.
            itemsCanvas.SetValue(Canvas.TopProperty, size4 * 96.0 / 2.54 / 10 - 305);
            item1Refund.Height = size5 * 96.0 / 2.54 / 10;
            // Example: size5 = 10 gives rows about 37.8 high; with a single item the first title
            // is about 75.6.
            item1Title.Height = size5 * 96.0 / 2.54 / 10 * (isOnlyOneItem ? 2 : 1);


            // Rows 2 to 5 get the row height and a top one row-height apart from item1Title; i = 6
            // only places hItem6Line at the bottom of row 5. Each hItem{i}Line sits at the top of
            // row i. Example: with item1Title at 0 and rows 37.8 high, row 3 starts at 75.6.
            for (int i = 2; i < 7; i++)
            {
                var txtTitle = itemsCanvas.FindName(String.Format("item{0}Title", i)) as TextBlock;
                var txtRefund = itemsCanvas.FindName(String.Format("item{0}Refund", i)) as TextBlock;
                var hLine = itemsCanvas.FindName(String.Format("hItem{0}Line", i)) as Line;

                double position = (double)item1Title.GetValue(Canvas.TopProperty) + (i - 1) * size5 * 96.0 / 2.54 / 10;
                
                if (i != 6)
                {
                    txtTitle.Height = size5 * 96.0 / 2.54 / 10;
                    txtRefund.Height = size5 * 96.0 / 2.54 / 10;

                    txtTitle.SetValue(Canvas.TopProperty, (double)item1Title.GetValue(Canvas.TopProperty) + (i-1) * size5 * 96.0 / 2.54 / 10);
                    txtRefund.SetValue(Canvas.TopProperty, Canvas.GetTop(txtTitle));
                }

                hLine.Y1 = hLine.Y2 = position;
            }

            // For the "Rpw" variant the vertical item line runs down to horLine3, expressed in
            // itemsCanvas coordinates; otherwise it stops at the line below row 5.
            if (_isNarco)
            {
                vItemLine1.Y2 = horLine3.Y1 - (Double)itemsCanvas.GetValue(Canvas.TopProperty);
            }
            else
            {
                vItemLine1.Y2 = hItem6Line.Y1;
            }

            rightsLabel.SetValue(Canvas.TopProperty, horLine4.Y1);
            rights.SetValue(Canvas.TopProperty, horLine4.Y1 + 15);

            // rights gets the height between horLine4's Y1 (now rightsLabel's top) and horLine4's
            // own Canvas.Top; payer is sized the same way from payerLabel and horLine1.
            rights.Height = (double)rightsLabel.GetValue(Canvas.TopProperty) - (double)horLine4.GetValue(Canvas.TopProperty);

            payer.Height = (double)payerLabel.GetValue(Canvas.TopProperty) - (double)horLine1.GetValue(Canvas.TopProperty);
        }

        #region Public_proeprties

        public DateTime Date
        {
            set
            {
                date.Text = value.ToShortDateString();
            }
        }

        /// <summary>
        /// A date shows the formatted text and hides the placeholder; null clears the text and
        /// shows the placeholder. The visible element appears only while _printDates is true, so
        /// once SetDrugs has cleared the flag neither is made visible again.
        /// </summary>
        public DateTime? DateImp
        {
            set
            {
                if (value != null)
                {
                    dateImp.Text = ((DateTime)value).ToShortDateString();
                    if (_printDates)
                        dateImp.Visibility = Visibility.Visible;
                    dateImpNaN.Visibility = Visibility.Hidden;
                }
                else
                {
                    dateImp.Text = String.Empty;
                    dateImp.Visibility = Visibility.Hidden;

                    if (_printDates)
                        dateImpNaN.Visibility = Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// Toggles the title and refund blocks of rows 1 to 5 together.
        /// </summary>
        public bool MedsVisibility
        {
            set
            {
                item1Refund.Visibility = item1Title.Visibility = item2Refund.Visibility = item2Title.Visibility = item3Refund.Visibility =
                    item3Title.Visibility = item4Refund.Visibility = item4Title.Visibility = item5Refund.Visibility = item5Title.Visibility = GetVisibility(value);
            }
        }

        /// <summary>
        /// The getter trims the displayed text and returns an empty string when no content is set.
        /// </summary>
        String Payer
        {
            get
            {
                if (payer.Content != null)
                    return payer.Content.ToString().Trim();
                return String.Empty;
            }
            set
            {
                payer.Content = value.ToString();
            }
        }

        public PatientRight SelectedRight
        {
            set { rights.Content = GetAdditionalEntitlementsSymbol(); }
        }

        /// <summary>
        /// Stores the PESEL, derives its barcode text through PrescriptionHelpers and
        /// BarCodesManager, then decides visibility. An empty value collapses the number and both
        /// bar elements instead of hiding them.
        /// </summary>
        public string Pesel
        {
            set
            {
                pesel.Content = value;
                string barPesel = PrescriptionHelpers.GetPeselBar(value);
                peselBar.Content = BarCodesManager.GetInterleaved2of5Text(barPesel);
                peselBarText.Text = barPesel;
                if (!string.IsNullOrEmpty(value))
                    setBarCodeVisibility();
                else
                {
                    peselBarText.Visibility = Visibility.Collapsed;
                    peselBar.Visibility = Visibility.Collapsed;
                    pesel.Visibility = Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Toggles every frame line and caption label together, records the value for SetDrugs and
        /// refreshes the footer.
        /// </summary>
        public bool FrameVisibility
        {
            set
            {
                rpLabel.Visibility = p.Visibility = GetVisibility(value);

                horLine1.Visibility = horLine2.Visibility = horLine3.Visibility =
                    horLine4.Visibility = horLine6.Visibility = rpLabel.Visibility = GetVisibility(value);

                verLine1.Visibility = borders.Visibility = verLine2.Visibility = GetVisibility(value);

                payerLabel.Visibility = rightsLabel.Visibility = unitLabel.Visibility = patientLabel.Visibility = printerLabel.Visibility =
                    doctorLabel.Visibility = peselLabel.Visibility = dateLabel.Visibility =
                    dateImpLabel.Visibility = footerLabel.Visibility = titleLabel.Visibility = GetVisibility(value);
                setFooter();
                _frameVisibility = value;
            }
        }

        /// <summary>
        /// Toggles the vertical item line and the six row lines, recording the value so SetDrugs
        /// leaves them alone while it is true.
        /// </summary>
        public bool DottedFrameVisibility
        {
            set
            {
                vItemLine1.Visibility = hItem1Line.Visibility = hItem2Line.Visibility =
                    hItem3Line.Visibility = hItem4Line.Visibility = hItem5Line.Visibility = hItem6Line.Visibility = GetVisibility(value);
                _dottedFrameVisibility = value;
            }
        }

        public bool PatientVisibility
        {
            set
            {
                patient.Visibility =
                peselBar.Visibility = peselBarText.Visibility = pesel.Visibility = GetVisibility(value);
            }
        }

        /// <summary>
        /// Sets only visibility; SetRegonNpWzBars applies the same choice and also fills the bar
        /// texts.
        /// </summary>
        public PrintSetting.PrescBar RegonNpwzVisibility
        {
            set
            {
                if (value == PrintSetting.PrescBar.RegonNpwz)
                {
                    npwzNumber.Visibility = npwzNumberText.Visibility = regonNumber.Visibility = regonNumberText.Visibility = GetVisibility(true);
                }
                else if (value == PrintSetting.PrescBar.Regon)
                {
                    regonNumber.Visibility = regonNumberText.Visibility = GetVisibility(true);
                    npwzNumber.Visibility = npwzNumberText.Visibility = GetVisibility(false);
                }
                else if (value == PrintSetting.PrescBar.Npwz)
                {
                    regonNumber.Visibility = regonNumberText.Visibility = GetVisibility(false);
                    npwzNumber.Visibility = npwzNumberText.Visibility = GetVisibility(true);
                }
                else
                {
                    npwzNumber.Visibility = npwzNumberText.Visibility = regonNumber.Visibility = regonNumberText.Visibility = GetVisibility(false);
                }
            }
        }

        public bool UnitVisibility 
        { 
            set
            {                                
                unitHeader.Visibility = GetVisibility(value);
            }
        }

        public bool DoctorVisibility
        {
            set
            {
                doctorStampLabel.Visibility = value ? System.Windows.Visibility.Visible : System.Windows.Visibility.Hidden;
            }
        }

        public bool PeselCodeVisibility
        {
            set
            {
                peselBar.Visibility = value ? System.Windows.Visibility.Visible : System.Windows.Visibility.Hidden;
                peselBarText.Visibility = value ? System.Windows.Visibility.Visible : System.Windows.Visibility.Hidden;
            }
        }

        public bool ItemsVisibility
        {
            set
            {
                items.Visibility = GetVisibility(value);
            }
        }

        public bool RightsVisibility
        {
            set
            {
                rights.Visibility = GetVisibility(value);
            }
        }

        public bool PayerVisibility
        {
            set
            {
                payer.Visibility = GetVisibility(value);
            }
        }

        public bool RefundVisibility
        {
            set
            {
            }
        }

        /// <summary>
        /// Toggles creation and implementation dates together; DateImp and SetDrugs may later hide
        /// individual date elements again.
        /// </summary>
        public bool DatesVisibility
        {
            set
            {
                dateImpNaN.Visibility = date.Visibility = 
                    dateImp.Visibility = GetVisibility(value);
            }
        }

        /// <summary>
        /// The footer text depends on barNumber's visibility, so it is refreshed here.
        /// </summary>
        public bool BarNumberVisibility 
        {
            set {
                barNumber.Visibility = GetVisibility(value);
                barNumberText.Visibility = GetVisibility(value);
                setFooter();
            }
        }

        /// <summary>
        /// Shows or hides the plain number together with its barcode and footer.
        /// </summary>
        public bool NumberVisibility
        {
            set
            {
                numberLabel.Visibility = GetVisibility(value);
                BarNumberVisibility = value; 
            }
        }
        #endregion

        #region Privtae_methods
        
        /// <summary>
        /// Returns Hidden rather than Collapsed, so hidden elements keep their layout slot.
        /// </summary>
        System.Windows.Visibility GetVisibility(bool v)
        {
            if (!v)
                return Visibility.Hidden;
            else
                return Visibility.Visible;
        }

        /// <summary>
        /// Footer text appears only while the number barcode is visible, using the version text
        /// when assembly information is available and "Export" otherwise.
        /// </summary>
        private void setFooter()
        {
            footerLabel.Text = barNumber.Visibility == System.Windows.Visibility.Visible ? String.Format("wydruk własny, eMP. v. {0}", AssemblySettings.GabonetAssembly != null ? AssemblySettings.GabonetAssembly.VersionText : "Export") : String.Empty;
        }

        /// <summary>
        /// Writes the unit stamp and the doctor's stamp fetched by staff ID, then refreshes the
        /// REGON/NPWZ bars. A stamp with fewer than six CRLF breaks moves to 12 units below
        /// horLine3 instead of the 9 set by setSize. _settings is read without a null check, so
        /// SetData must have stored it.
        /// </summary>
        private void setStaffInstituteData(int staffId, bool isTest, string instituteRegon,
            string staffWorkNumber, bool isBranoMex, string stampDataToPrint)
        {            
            unitHeader.Text = stampDataToPrint; 
            doctorStampLabel.Text = StaffManager.GetStaffStampByID(staffId);
            if (Regex.Matches(doctorStampLabel.Text, "\r\n").Count < 6)
                doctorStampLabel.SetValue(Canvas.TopProperty, (Double)horLine3.Y1 + 12);

            setFooter();          
            SetRegonNpWzBars(_settings.PrescRegonNpwzBar, false, staffId, instituteRegon, isBranoMex, staffWorkNumber);
        }

        private void setPatientData(bool isBranoMex)
        {
            // Hides the PESEL bar; setBarCodeVisibility at the end of SetData can show it again.
            peselBarText.Visibility = peselBar.Visibility = System.Windows.Visibility.Hidden;            
            patient.Text = PatientsManager.GetPatientDocumentationToPrescription(_patientID, isBranoMex);
            // The payer entitlement is looked up for the current date, replacing the
            // prescription's payer written by setGeneralData.
            payer.Content = PatientsManager.GetPatientEntitlementToPrescription(_patientID, DateTime.Now);
        }

        /// <summary>
        /// Sets REGON and NPWZ bar visibility by the chosen mode and fills each visible bar from
        /// PrescriptionHelpers; an empty lookup result clears both the bar and its text. The
        /// prescription's payer, or an empty string when none is loaded, goes to the REGON lookup.
        /// </summary>
        private void SetRegonNpWzBars(PrintSetting.PrescBar print, bool isTest, int staffId,
            string instituteRegon, bool isBranoMex, string staffWorkNumber)
        {
            string payer = _prescription != null ? _prescription.Payer : string.Empty;
            // lekarz
            if (print == PrintSetting.PrescBar.RegonNpwz)
            {
                npwzNumber.Visibility = npwzNumberText.Visibility = regonNumber.Visibility = regonNumberText.Visibility = Visibility.Visible;
                string npwz = PrescriptionHelpers.GetNpwzToPrescription(isTest, staffId, staffWorkNumber);
                if (string.IsNullOrEmpty(npwz))
                    npwzNumber.Text = npwzNumberText.Text = string.Empty;
                else
                {
                    npwzNumberText.Text = npwz;
                    npwzNumber.Text = BarCodesManager.GetInterleaved2of5Text(npwz);
                }
           
                // PODMIOT LECZNICZY
                string regon = PrescriptionHelpers.GetRegonToPrescription(isTest, instituteRegon, staffId, payer, isBranoMex);
                if (string.IsNullOrEmpty(regon))
                    regonNumber.Text = regonNumberText.Text = string.Empty;
                else
                {
                    regonNumber.Text = BarCodesManager.GetInterleaved2of5Text(regon);
                    regonNumberText.Text = regon;
                }
            }
            else if(print == PrintSetting.PrescBar.Regon)
            {
                string regon = PrescriptionHelpers.GetRegonToPrescription(isTest, instituteRegon, staffId, payer, isBranoMex);
                regonNumber.Visibility = regonNumberText.Visibility = Visibility.Visible;
                npwzNumber.Visibility = npwzNumberText.Visibility = Visibility.Hidden;
                if (string.IsNullOrEmpty(regon))
                    regonNumber.Text = regonNumberText.Text = string.Empty;
                else
                {
                    regonNumber.Text = BarCodesManager.GetInterleaved2of5Text(regon);
                    regonNumberText.Text = regon;
                }
            }
            else if (print == PrintSetting.PrescBar.Npwz)
            {
                string npwz = PrescriptionHelpers.GetNpwzToPrescription(isTest, staffId, staffWorkNumber);
                npwzNumber.Visibility = npwzNumberText.Visibility = Visibility.Visible;
                regonNumber.Visibility = regonNumberText.Visibility = Visibility.Hidden;
                if (string.IsNullOrEmpty(npwz))
                    npwzNumber.Text = npwzNumberText.Text = string.Empty;
                else
                {
                    npwzNumberText.Text = npwz;
                    npwzNumber.Text = BarCodesManager.GetInterleaved2of5Text(npwz);
                }
            }
            else
            {
                regonNumber.Visibility = regonNumberText.Visibility = npwzNumber.Visibility = npwzNumberText.Visibility = Visibility.Hidden;
            }
        }
        #endregion

        /// <summary>
        /// One line of the merged IsRec item: the text goes to the title column and the number to
        /// the refund column. It derives from Caliburn.Micro's PropertyChangedBase, but its
        /// auto-properties raise no change notifications themselves.
        /// </summary>
        class MedItem : PropertyChangedBase
        {
            public MedItem(string text, string number)
            {
                TextToPrescDose = number;
                TextToPrescLine1 = text;
            }
            public string TextToPrescLine1 { get; set; }
            public string TextToPrescDose { get; set; }
        }
    }
}
