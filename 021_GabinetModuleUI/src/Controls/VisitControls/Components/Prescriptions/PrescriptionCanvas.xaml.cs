/*
 * Builds a printable prescription form on a WPF canvas and fills it with patient, medicine and
 * barcode data. SetSettings should run first: it applies the print options, keeps the PESEL, date
 * and second-barcode flags that later setters read, places the form rows through setSize, and
 * prepares the second barcode. After that, setters such as PatientID, Pesel, Date, DateImp and
 * PrescriptionValue write text into the named elements. PrescriptionValue either fills the five
 * fixed item slots through setItems and SetItemData, or, for a recommendation, binds a templated
 * list of MedItem rows. Reccomendation is a separate path that hides the form and shows RTF text
 * instead.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using renneMex.Controls.Dialogs;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.Common;
using PluginBase;

namespace GabinetModule.UI.Controls.VisitControls.Components.Prescriptions
{
    /// <summary>
    /// Interaction logic for PrescriptionCanvas.xaml
    /// </summary>
    public partial class PrescriptionCanvas : UserControl
    {
        /// <summary>
        /// Stored by SetSettings. It keeps the second-barcode mode alongside the visibility that
        /// SetBar2 applies.
        /// </summary>
        private PrintSetting.PrescBar _printSecondBar;
        /// <summary>
        /// Stored by SetSettings and read by the Pesel setter. Pesel must be assigned after
        /// SetSettings, or the barcode takes the default false and stays hidden.
        /// </summary>
        private bool _printPesel;
        /// <summary>
        /// Stored by SetSettings and read by the DateImp setter. It decides whether a date or its
        /// placeholder becomes visible.
        /// </summary>
        private bool _printDates;
        /// <summary>
        /// Holds -1 until PatientID is assigned. PatientString reloads the patient text for
        /// whatever id is stored here.
        /// </summary>
        private int _patientID = -1;
        internal PrescriptionCanvas()
        {
            InitializeComponent();
            // Keeps the caption under the second barcode as wide as the barcode, so the digits
            // stay centred however long the generated code is.
            barNumber2.SizeChanged += barNumber2_SizeChanged;
        }

        void barNumber2_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // The new width comes from the layout pass, so the caption follows each change of
            // barcode text, including the one made when BarNumber2 calls UpdateLayout.
            barNumberText2.Width = e.NewSize.Width;
        }

        /// <summary>
        /// Each argument is a distance in millimetres. Dividing by 10 gives centimetres, dividing
        /// by 2.54 gives inches, and multiplying by 96 gives WPF device-independent units. For
        /// example, 100 becomes 100 / 2.54 * 96 / 10 ≈ 377.95.
        /// </summary>
        public void setSize(int size1, int size2, int size3)
        {
            horLine1.Y1 = horLine1.Y2 = size1 / 2.54 * 96 / 10;
            horLine2.Y1 = horLine2.Y2 = size2 / 2.54 * 96 / 10;
            horLine3.Y1 = horLine3.Y2 = size3 / 2.54 * 96 / 10;
            verLine1.Y1 = size1 / 2.54 * 96 / 10;
            verLine1.Y2 = size2 / 2.54 * 96 / 10;
            // horLine4 and horLine5 split the band between horLine1 and horLine2 into thirds. The
            // sizes are ints, so the division truncates. With size1 = 50 and size2 = 111, 61 / 3 =
            // 20, which puts horLine4 at 70 mm and horLine5 at 50 + 20 * 2 = 90 mm.
            horLine4.Y1 = horLine4.Y2 = (size1 + (size2 - size1)/3) / 2.54 * 96 / 10;
            horLine5.Y1 = horLine5.Y2 = (size1 + (size2 - size1) / 3*2) / 2.54 * 96 / 10;
            
            // Every element below is placed relative to the Y1 of a line that was just computed.
            // This method must therefore run after the lines are set and after any change to the
            // distances.
            peselLabel.SetValue(Canvas.TopProperty, horLine2.Y1 - 25);
            pesel.SetValue(Canvas.TopProperty, horLine2.Y1 - 25);
            peselBar.SetValue(Canvas.TopProperty, horLine2.Y1 - 55);
            peselBarText.SetValue(Canvas.TopProperty, horLine2.Y1 - 30);

            barNumber.SetValue(Canvas.TopProperty, horLine3.Y1 - 45);
            barNumberText.SetValue(Canvas.TopProperty, horLine3.Y1 - 14);
            // The second barcode sits 38 units above the first, so the two stacked codes do not
            // overlap when both are shown.
            barNumber2.SetValue(Canvas.TopProperty, horLine3.Y1 - 83);
            barNumberText2.SetValue(Canvas.TopProperty, horLine3.Y1 - 52);
            dateLabel.SetValue(Canvas.TopProperty, horLine3.Y1);
            date.SetValue(Canvas.TopProperty, horLine3.Y1 + 20);
            dateImpLabel.SetValue(Canvas.TopProperty, horLine3.Y1 + 40);
            dateImp.SetValue(Canvas.TopProperty, horLine3.Y1 + 60);
            dateImpNaN.SetValue(Canvas.TopProperty, horLine3.Y1 + 60);
            doctorLabel.SetValue(Canvas.TopProperty, horLine3.Y1 + 5);
            doctorStampLabel.SetValue(Canvas.TopProperty, horLine3.Y1 + 20);

            patientLabel.SetValue(Canvas.TopProperty, horLine1.Y1);
            patient.SetValue(Canvas.TopProperty, horLine1.Y1 + 30);
            unitLabel.SetValue(Canvas.TopProperty, horLine1.Y1 - 17);
            items.SetValue(Canvas.TopProperty, horLine2.Y1 + 10);
            payerLabel.SetValue(Canvas.TopProperty, horLine1.Y1);
            payer.SetValue(Canvas.TopProperty, horLine1.Y1 + 10);
            longICDLabel.SetValue(Canvas.TopProperty, horLine5.Y1);
            itemsCanvas.SetValue(Canvas.TopProperty, horLine2.Y1 - 35);
            longIcd.SetValue(Canvas.TopProperty, horLine5.Y1 + 10);
            rightsLabel.SetValue(Canvas.TopProperty, horLine4.Y1);
            rights.SetValue(Canvas.TopProperty, horLine4.Y1 + 10);
            // Each height is the gap between a label's top and the Canvas.Top attached value of
            // its line. The lines are positioned through Y1, and setSize does not change their
            // Canvas.Top.
            rights.SetValue(HeightProperty, (double)rightsLabel.GetValue(Canvas.TopProperty) - (double)horLine4.GetValue(Canvas.TopProperty));
            payer.SetValue(HeightProperty, (double)payerLabel.GetValue(Canvas.TopProperty) - (double)horLine1.GetValue(Canvas.TopProperty));
            longIcd.SetValue(HeightProperty, (double)longICDLabel.GetValue(Canvas.TopProperty) - (double)horLine5.GetValue(Canvas.TopProperty));
        }

        /// <summary>
        /// Always walks the five slots item1 to item5 by name. Items past the fifth are ignored,
        /// and unused slots are cleared through SetItemData(null).
        /// </summary>
        private void setItems(IList<PrescriptionItem> prescitems)
        {
            for (int i = 0; i < 5; i++)
            {
                // When fewer than five items are given, each slot gets a fixed height of 50 and
                // moves down by i * 15 from its current top: slot 1 by 0 and slot 5 by 60. This
                // spreads a short list over the area.
                if (prescitems.Count < 5)
                {
                    var itemTitle = itemsCanvas.FindName(string.Format("item{0}Title", i + 1)) as TextBlock;
                    itemTitle.MaxHeight = 50;
                    itemTitle.Height = 50;
                    itemTitle.SetValue(Canvas.TopProperty, Canvas.GetTop(itemTitle) + i * 15);
                    var itemRefund = itemsCanvas.FindName(string.Format("item{0}Refund", i + 1)) as TextBlock;
                    itemRefund.SetValue(Canvas.TopProperty, Canvas.GetTop(itemRefund) + (i * 15));
                }
                if (i < prescitems.Count)
                    SetItemData(i + 1, prescitems[i]);
                else
                    SetItemData(i + 1, null);
            }
        }

        /// <summary>
        /// index is 1-based and must match an element name in itemsCanvas such as item3Title. The
        /// refund text depends on rights.Content, so the right must be set before this is called.
        /// </summary>
        private void SetItemData(int index, PrescriptionItem item)
        {
            var itemTitle = itemsCanvas.FindName(string.Format("item{0}Title", index)) as TextBlock;
            var itemRefund = itemsCanvas.FindName(string.Format("item{0}Refund", index)) as TextBlock;

            if (item != null)
            {
                itemTitle.Inlines.Clear();
                itemTitle.Inlines.Add(new Bold(new Run(string.Format("{0} ", item.Name))));
                itemTitle.Inlines.Add(new Run(item.TextToNewPrescription));
                // When the right abbreviation is "ib" (compared case-insensitively), the refund
                // column stays empty for every item.
                if (rights.Content.ToString().ToLower() != "ib")
                {
                    // The profile flag chooses the column text. True shows RefundKindText and
                    // false shows TTDPrefix from the item's refund object.
                    var isTTD = ProfileSettings.GetBool("gabinetPrescSymbols");
                    if (item.RefundItem == null)
                    {
                        // Without a refund object, the stored refund name maps to a short code:
                        // FullPrice gives 100%, LumpSum gives R, Percent50 gives 50%, Percent30
                        // gives 30% and Free gives B. An empty or unknown name gives 100%.
                        if (!string.IsNullOrEmpty(item.RefundFromDB))
                           switch (item.RefundFromDB)
                           {
                               case "FullPrice":
                                   itemRefund.Text = "100%";
                                   break;
                               case "LumpSum":
                                   itemRefund.Text = "R";
                                   break;
                               case "Percent50":
                                   itemRefund.Text = "50%";
                                   break;
                               case "Percent30":
                                   itemRefund.Text = "30%";
                                   break;
                               case "Free":
                                   itemRefund.Text = "B";
                                   break;
                               default:
                                   itemRefund.Text = "100%";
                                   break;
                           }
                        else itemRefund.Text = "100%";
                            
                    }
                    else
                    {
                        itemRefund.Text = isTTD ? item.RefundItem.RefundKindText : item.RefundItem.TTDPrefix;
                    }
                }
                else
                {
                    itemRefund.Text = string.Empty;
                }
            }
            else
            {
                // Assigning Text replaces the bold and plain runs added earlier, so a reused slot
                // shows nothing.
                itemTitle.Text = string.Empty;
                itemRefund.Text = string.Empty;
            }
        }

        /// <summary>
        /// Fills the form with fixed sample values for a preview. Pesel here reads _printPesel, so
        /// SetSettings should run before this.
        /// </summary>
        public void LoadTestData()
        {
            Pesel = "00000000000";
            Payer = "X";
            patient.Text = "Anna Przykładowa\nul. Testowa 1/1\nMiasto";
            Date = DateTime.Now.Date;
            DateImp = null;
            UnitHeader = "Przychodnia Przykładowa\nul. Testowa 1, 00-000 Miasto\ntel.(00)0000000\nREGON:000000000";
            // A null right shows the placeholder "X", and SetItemData, which compares the right
            // with "ib", then fills the refund column.
            SelectedRight = null;
            // Twenty digits pass the length check in the Number setter, so the number barcode is
            // generated when it is visible.
            Number = "00000000000000000000";
            doctorStampLabel.Text = "Jan Kowalski, NPWZ:1111111";
            var itemlist = new List<PrescriptionItem>();
            for (int i = 0; i < 5; i++)
            {
                var item = new PrescriptionItem();
                item.Dose = "lag 1 a 28 tabl.";
                item.Form = "tabl, 5mg";
                item.Name = "Tritace 5";
                item.Dosage = "wiadomo";
                itemlist.Add(item);
            }
            // The templated list is hidden so only the five-slot canvas shows the sample
            // medicines.
            items.Visibility = Visibility.Collapsed;
            setItems(itemlist);
        }

        /// <summary>
        /// isTest is passed on to SetBar2 and to the barcode source.
        /// </summary>
        public void SetSettings(PrintSetting setting, bool isTest)
        {
            // The 0.75 right border is drawn only when the form uses the standard size and line
            // drawing is on. A custom size or drawing turned off removes every border.
            if (setting.PrescOwnSize || !setting.PrescDrawLine)
                borders.BorderThickness = new Thickness(0, 0, 0, 0);
            else
                borders.BorderThickness = new Thickness(0, 0, 0.75, 0);

            DatesVisibility = setting.PrescDrawDate;
            DoctorVisibility = setting.PrescDrawDoctor;
            FrameVisibility = setting.PrescDrawFrame;
            ItemsVisibility = setting.PrescDrawItems;
            _printDates = setting.PrescDrawDate;
            NumberVisibility = setting.PrescDrawNumber;
            // PatientVisibility also switches the PESEL barcode. PeselCodeVisibility runs after it
            // on purpose, so the barcode finally follows PrescPeselBarcode rather than the patient
            // flag.
            PatientVisibility = setting.PrescDrawPatient;
            PayerVisibility = setting.PrescDrawPayer;
            RefundVisibility = setting.PrescDrawRefund;
            PeselCodeVisibility = setting.PrescPeselBarcode;
            _printPesel = setting.PrescPeselBarcode;
            RightsVisibility = setting.PrescDrawRights;
            BarNumber2Visibility = setting.PrescDrawSecondBar != PrintSetting.PrescBar.None;
            _printSecondBar = setting.PrescDrawSecondBar;
            UnitVisibility = setting.PrescDrawUnit;
            MedsVisibility = setting.PrescDrawItems;
            // Positions are recomputed after the visibility changes. This keeps SetBar2 and the
            // final UpdateLayout working with the new rows.
            setSize(setting.PrescDist1, setting.PrescDist2, setting.PrescDist3);
            RefundFrameVisibility = setting.PrintRefundFrame;
            SetBar2(setting.PrescDrawSecondBar, isTest);
            // Forces a measure and arrange pass so sizes, including the second barcode width used
            // by the SizeChanged handler, are current before printing.
            UpdateLayout();
        }

        /// <summary>
        /// None hides the second barcode and its caption. Any other mode shows them and asks
        /// GabinetCurrent for the code to encode.
        /// </summary>
        public void SetBar2(PrintSetting.PrescBar setting, bool isTest)
        {
            if (setting == PrintSetting.PrescBar.None)
            {
                barNumber2.Visibility = Visibility.Collapsed;
                barNumberText2.Visibility = Visibility.Collapsed;
            }
            else
            {
                barNumber2.Visibility = Visibility.Visible;
                barNumberText2.Visibility = Visibility.Visible;
                try
                {
                    BarNumber2 = GabinetCurrent.GetBarToPrescription(setting, isTest);
                }
                catch (Exception)
                {
                    MpMessageBox.Show("Wystąpił błąd podczas generowania kodu kreskowego. " +
                                    "Upewnij się że w danych lekarza oraz świadczeniodawcy są poprawne " +
                                    "dane lub zmień dane do wydruku kodu kreskowego.\n" +
                                    "Recepta zostanie wydrukowana bez kodu kreskowego");
                    barNumber2.Visibility = Visibility.Collapsed;
                    barNumberText2.Visibility = Visibility.Collapsed;
                }
            }
        }

        #region Properties
        public string Pesel
        {
            set
            {
                pesel.Content = value;
                // The barcode is Interleaved 2 of 5 text built from the digits that
                // PrescriptionHelpers derives from the PESEL. The caption shows those same digits.
                peselBar.Content = BarCodesManager.GetInterleaved2of5Text(PrescriptionHelpers.GetPeselBar(value));
                peselBarText.Text = PrescriptionHelpers.GetPeselBar(value);
                if (!string.IsNullOrEmpty(value))
                {
                    if (_printPesel)
                    {
                        peselBarText.Visibility = Visibility.Visible;
                        peselBar.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        // Hidden rather than Collapsed keeps the barcode's space in the layout
                        // when the setting turns it off.
                        peselBarText.Visibility = Visibility.Hidden;
                        peselBar.Visibility = Visibility.Hidden;
                    }
                }
                else
                {
                    // An empty or null PESEL collapses the number label too, not only the barcode.
                    peselBarText.Visibility = Visibility.Collapsed;
                    peselBar.Visibility = Visibility.Collapsed;
                    pesel.Visibility = Visibility.Collapsed;
                }
            }
        }

        public int PatientID
        {
            set
            {
                // Loads the patient block and the current-day entitlement for the id. Filling
                // Payer here is what the BranoMex header lookup in PrescriptionValue relies on.
                patient.Text = GabinetDAO.DataManagers.PatientDataManagers.PatientsManager.GetPatientDocumentationToPrescription(value, GabinetCurrent.IsBranoMex);
                Payer = GabinetDAO.DataManagers.PatientDataManagers.PatientsManager.GetPatientEntitlementToPrescription(value, DateTime.Now);
                _patientID = value;
            }
        }

        public DateTime Date
        {
            set
            {
                // Uses the current culture's short date format.
                date.Text = value.ToShortDateString();
            }
        }

        public DateTime? DateImp
        {
            set
            {
                // With a date, the dash-style placeholder dateImpNaN is always hidden. Without
                // one, the placeholder is shown only when dates are printed.
                if (value != null)
                {
                    dateImp.Text = value.Value.ToShortDateString();
                    if (_printDates) dateImp.Visibility = Visibility.Visible;
                    dateImpNaN.Visibility = Visibility.Hidden;
                }
                else
                {
                    dateImp.Text = string.Empty;
                    dateImp.Visibility = Visibility.Hidden;
                    if (_printDates)
                        dateImpNaN.Visibility = Visibility.Visible;
                }
            }
        }

        public string PatientString
        {
            set
            {
                // The header text comes from _patientID, which stays -1 until PatientID is
                // assigned.
                patient.Text = GabinetDAO.DataManagers.PatientDataManagers.PatientsManager.GetPatientDocumentationToPrescription(_patientID, GabinetCurrent.IsBranoMex);
            }
        }

        public string UnitHeader
        {
            set
            {
                unitHeader.Text = value;
            }
        }

        private string Payer
        {
            get
            {
                // The value is trimmed so it can be passed as-is to the BranoMex header lookup.
                return payer.Content == null ? string.Empty : payer.Content.ToString().Trim();
            }
            set
            {
                payer.Content = value.ToString();
            }
        }

        public PatientRight SelectedRight
        {
            set
            {
                // A null right shows "X", otherwise the trimmed abbreviation. SetItemData compares
                // this content with "ib".
                rights.Content = value == null ? "X" : value.NameAbbr.Trim();
            }
        }

        public string Number
        {
            set
            {
                // Only numbers of 20 or 22 characters are shown. Any other length, or null, clears
                // the label, the barcode and its caption. A 21-character value, for example,
                // leaves all three empty.
                if (value != null && (value.Length == 20 || value.Length == 22))
                {
                    numberLabel.Content = value;
                    // The barcode text is built only while the barcode is visible. The caption is
                    // set in either case.
                    if (barNumber.Visibility == Visibility.Visible)
                        barNumber.Text = BarCodesManager.GetInterleaved2of5Text(value);
                    barNumberText.Text = value;
                }
                else
                {
                    numberLabel.Content = string.Empty;
                    barNumber.Text = string.Empty;
                    barNumberText.Text = string.Empty;
                }
                setFooter();
            }
        }
        /// <summary>
        /// Hides the whole form and loads the text as RTF into ReccomText, replacing its content.
        /// </summary>
        public void Reccomendation(string text)
        {
            MainCanvas.Visibility= Visibility.Hidden;
            TextRange doc = new TextRange(ReccomText.Document.ContentStart,
                                             ReccomText.Document.ContentEnd);
            using (MemoryStream ms = new MemoryStream())
            {
              
                using (StreamWriter sw = new StreamWriter(ms))
                {
                    
                    sw.Write(text);
                    // Flush pushes the buffered characters into the stream. Rewinding to the start
                    // then lets TextRange.Load read the RTF from its first byte; without both
                    // steps it would read nothing.
                    sw.Flush();
                    ms.Seek(0, SeekOrigin.Begin);
                    doc.Load(ms, DataFormats.Rtf);
                   
                }
            }
  
           
            
        }

        /// <summary>
        /// The right must be set before setItems, because SetItemData reads rights.Content to
        /// decide the refund column.
        /// </summary>
        public Prescription PrescriptionValue
        {
            set
            {
                rights.Content = value.RightObject == null ? "X" : value.RightObject.NameAbbr;
                rpCito.Visibility = GetVisibility(value.Ct);
                // The prescription's own number wins. If neither source has a number, Number is
                // not assigned and the previous content remains.
                if (value.Number != null)
                    Number = value.Number;
                else if (value.PrescNumberObject != null && value.PrescNumberObject.Number != null)
                    Number = value.PrescNumberObject.Number;

                //jak nie reckom to 
                if (!value.IsRec)
                {
                    items.Visibility = Visibility.Collapsed;
                    itemsCanvas.Visibility = Visibility.Visible;
                    setItems(value.PrescList.CurrentList);
                }
                else
                {
                    items.ItemTemplate = (DataTemplate)Resources["medsRecList"];
                    var meds = new List<MedItem>();
                    // First throws when CurrentList is empty, so a recommendation needs at least
                    // one item. Only that first item feeds the list.
                    var itm = value.PrescList.CurrentList.First();
                    var zgodnyDbItm = itm.DBItem as GabinetDAO.UIObjects.Prescriptions.OwnMed;
                    //dodanie leków wpisywanych ręcznie
                    if (zgodnyDbItm != null)
                    {
                        // Rows are gathered in a fixed order: catalogue own-medicine items sorted
                        // by Order, then patient-medicine key/value pairs, the item's own
                        // elements, history items, and finally pack, form and dosage as text-only
                        // rows.
                        foreach (var oEl in zgodnyDbItm.Items.CurrentList.OrderBy(oEl => oEl.Order))
                            meds.Add(new MedItem(oEl.Name, oEl.Number));
                    }

                    var pMed = itm.DBItem as PatientMed;
                    if (pMed != null)
                    {
                        foreach (var oEl in pMed.OwnMedElements)
                            meds.Add(new MedItem(oEl.Key, oEl.Value));
                    }

                    if (itm.OwnMedElements != null)
                        foreach (var oEl in itm.OwnMedElements)
                            meds.Add(new MedItem(oEl.Name, oEl.Number));
                    var historyItem = itm.DBItem as PrescriptionHistoryItem;
                    if (historyItem != null)
                    {
                        foreach (var reckomitem in historyItem.ItemsList)
                        {
                            meds.Add(new MedItem(reckomitem.Name, reckomitem.Number));
                        }
                    }

                    if (!string.IsNullOrEmpty(itm.Pack))
                        meds.Add(new MedItem(itm.Pack, string.Empty));
                    if (!string.IsNullOrEmpty(itm.Form))
                        meds.Add(new MedItem(itm.Form, string.Empty));
                    if (!string.IsNullOrEmpty(itm.Dosage))
                        meds.Add(new MedItem(string.Format(" D.S. {0}", itm.Dosage), string.Empty));

                    // Reassigning the right through SelectedRight trims the abbreviation, which
                    // the assignment at the top of this setter does not do.
                    SelectedRight = value.RightObject;
                    items.Visibility = Visibility.Visible;
                    RefundFrameVisibility = false;
                    // Empties the inlines of all five fixed slots so no old item text remains
                    // under the list.
                    for (int i = 1; i < 6; i++)
                    {
                        var itemTitle = itemsCanvas.FindName(string.Format("item{0}Title", i)) as TextBlock;
                        var itemRefund = itemsCanvas.FindName(string.Format("item{0}Refund", i)) as TextBlock;
                        itemTitle.Inlines.Clear();
                        itemRefund.Inlines.Clear();
                    }
                    items.ItemTemplate = (DataTemplate)Resources["medsRecList"];
                    items.ItemsSource = meds;
                }

                // BranoMex builds the header from staff data together with the payer, so Payer
                // must already be filled by PatientID.
                if (GabinetCurrent.IsBranoMex)
                {
                    UnitHeader = GabinetDAO.DataManagers.StafDataManagers.StaffManager.GetBranoMexData(GabinetCurrent.CurrentStaffID, Payer);
                }
                else
                    UnitHeader = GabinetCurrent.UnitHeaderToPrescription;

                // The check is on CurrentStaff, while the stamp is looked up by CurrentStaffID.
                if (GabinetCurrent.CurrentStaff != null)
                    doctorStampLabel.Text = GabinetDAO.DataManagers.StafDataManagers.StaffManager.GetStaffStampByID(GabinetCurrent.CurrentStaffID);
                else
                    doctorStampLabel.Text = string.Empty;

                setFooter();
            }
        }

        public string DoctorStamp
        {
            set
            {
                doctorStampLabel.Text = value;
            }
        }

        /// <summary>
        /// Switches all frame lines, the border and every printed field caption together.
        /// GetVisibility uses Hidden, so field positions do not move.
        /// </summary>
        public bool FrameVisibility
        {
            set
            {
                p.Visibility = GetVisibility(value);
                horLine1.Visibility = horLine2.Visibility = horLine3.Visibility = horLine4.Visibility = horLine5.Visibility = GetVisibility(value);
                verLine1.Visibility = borders.Visibility = GetVisibility(value);
                payerLabel.Visibility = rightsLabel.Visibility = longICDLabel.Visibility = unitLabel.Visibility = patientLabel.Visibility = rpLabel.Visibility
                    = doctorLabel.Visibility = peselLabel.Visibility = dateLabel.Visibility = dateImpLabel.Visibility = footerLabel.Visibility = titleLabel.Visibility = GetVisibility(value);
                setFooter();
            }
        }

        public bool RefundFrameVisibility
        {
            set
            {
                p.Visibility = Visibility.Collapsed;
                hItem1Line.Visibility = Visibility.Collapsed;
                hItem2Line.Visibility = Visibility.Collapsed;
                hItem3Line.Visibility = Visibility.Collapsed;
                hItem4Line.Visibility = Visibility.Collapsed;
                hItem5Line.Visibility = Visibility.Collapsed;
                hItem6Line.Visibility = Visibility.Collapsed;
                vItemLine1.Visibility = Visibility.Collapsed;
                
            }
           
        }
       

        public bool MedsVisibility
        {
            set
            {
                // Covers the title and refund blocks of all five slots. In SetSettings it follows
                // the same flag as ItemsVisibility.
                item1Refund.Visibility = item1Title.Visibility = item2Refund.Visibility = item2Title.Visibility = item3Refund.Visibility = item3Title.Visibility
                = item4Refund.Visibility = item4Title.Visibility = item5Refund.Visibility = item5Title.Visibility = GetVisibility(value);
            }
        }

        public bool PatientVisibility
        {
            set
            {
                // Also switches the PESEL number and barcode. A later PeselCodeVisibility or Pesel
                // assignment can change the barcode again.
                patient.Visibility = peselBar.Visibility = peselBarText.Visibility
                    = pesel.Visibility = GetVisibility(value);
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
                // Hidden keeps the stamp area reserved when the doctor is not printed.
                doctorStampLabel.Visibility = value ? Visibility.Visible : Visibility.Hidden;
            }
        }

        public bool PeselCodeVisibility
        {
            set
            {
                peselBar.Visibility = value ? Visibility.Visible : Visibility.Hidden;
                peselBarText.Visibility = value ? Visibility.Visible : Visibility.Hidden;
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
                longIcd.Visibility = GetVisibility(value);
            }
        }

        public bool DatesVisibility
        {
            set
            {
                // dateImpNaN is set here too. The DateImp setter then picks one of it and dateImp
                // to show.
                dateImpNaN.Visibility = date.Visibility = dateImp.Visibility =
                    dateImpLabel.Visibility = dateLabel.Visibility = GetVisibility(value);
            }
        }

        public bool BarNumberVisibility
        {
            set
            {
                // BarNumberVisibility must be set before Number, because the Number setter builds
                // barcode text only while barNumber is visible.
                barNumber.Visibility = GetVisibility(value);
                barNumberText.Visibility = GetVisibility(value);
                setFooter();
            }
        }

        public bool BarNumber2Visibility
        {
            set
            {
                barNumberText2.Visibility = barNumber2.Visibility = GetVisibility(false);
            }
        }

        public bool NumberVisibility
        {
            set
            {
                numberLabel.Visibility = GetVisibility(value);
                BarNumberVisibility = false;
            }
        }

        public string BarNumber2
        {
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    // The value is encoded as an EAN barcode string. The extra arguments are
                    // passed as an empty string and zero.
                    barNumber2.Text = BarCodesManager.CreateEan(value, string.Empty, 0);
                    barNumberText2.Text = value;
                }
                else
                {
                    barNumber2.Text = string.Empty;
                    barNumberText2.Text = string.Empty;
                }
                // The layout pass updates the barcode width, which triggers barNumber2_SizeChanged
                // and resizes the caption.
                UpdateLayout();
            }
        }
        #endregion

        #region Private methods

        /// <summary>
        /// A row for the medsRecList template in recommendation mode. The constructor takes the
        /// text first and the number second, storing them in Line1 and Dose.
        /// </summary>
        class MedItem
        {
            public MedItem(string text, string number)
            {
                TextToPrescDose = number;
                TextToPrescLine1 = text;
            }
            public string TextToPrescLine1 { get; set; }
            public string TextToPrescDose { get; set; }
        }

        /// <summary>
        /// False maps to Hidden, not Collapsed, so hidden elements keep their space and the fixed
        /// canvas layout does not shift.
        /// </summary>
        private Visibility GetVisibility(bool v)
        {
            return v ? Visibility.Visible : Visibility.Hidden;
        }

        private void setFooter()
        {
            // The footer always shows the version of this executing assembly, so each caller
            // writes the same text.
            footerLabel.Text = string.Format("wydruk własny:eMPendium,\nwersja : {0}", System.Reflection.Assembly.GetExecutingAssembly().GetName().Version);
        }

        #endregion
    }
}
