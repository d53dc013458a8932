/*
 * Keeps a print-settings control in sync with a PrintSetting object. The set* methods copy
 * _currentSetting into the ZUS/ZLA, general-print and prescription controls, clamping or replacing
 * values that are out of range. SelectedPrintSettings reads the controls back into a new
 * PrintSetting. The _isLoaded flag gates change tracking and previews: raiseSettingChanged,
 * drawPreview, drawZusZlaPreview and the guarded checkbox handlers do nothing while it is false,
 * and setPrinter always leaves it false. The prescription and ZUS/ZLA previews are rebuilt from
 * SelectedPrintSettings, while the general-print preview is built from _previewPrintText and that
 * section's controls, each wrapped in WaitCursorsManager task calls.
 */
namespace GabinetModule.UI.Controls.Settings
{
    using System;
    using System.Windows.Forms;
    using renneMex.Controls;
    using renneMex.Controls.Controls;
    using renneMex.Controls.Dialogs;
    using GabinetDAO.UIObjects.Settings;
    using GabinetDAO.UIObjects;

    public partial class PrintSettingControl : UIControlBase
    {
        /// <summary>
        /// Loads the ZUS/ZLA section from _currentSetting. Each radio pair is set on both sides, so
        /// the opposite button is cleared explicitly. The margins are assigned with no range check,
        /// so the stored values must lie within each NumericUpDown's Minimum..Maximum or the
        /// assignment throws.
        /// </summary>
        private void setZusSetting()
        {
            zusReverseCheckBox.Checked = _currentSetting.ZusZlaReverseOrientation;
            // setPrinter returns with _isLoaded false, so the rest of this method runs with
            // previews and change tracking suppressed.
            setPrinter(zusPrinterComboBox, _currentSetting.ZusZlaPrinterToSave);;
            if (_currentSetting.ZusZlaA4Size)
            {
                zusA4RadioButton.Checked = true;
                zusOwnRadioButton.Checked = false;
            }
            else
            {
                zusA4RadioButton.Checked = false;
                zusOwnRadioButton.Checked = true;
            }

            if (_currentSetting.ZusZlaVerticalOrientation)
            {
                zusVertRadioButton.Checked = true;
                zusHorRadioButton.Checked = false;
            }
            else
            {
                zusVertRadioButton.Checked = false;
                zusHorRadioButton.Checked = true;
            }
            zusMarginTopNumericUpDown.Value = _currentSetting.ZusZlaMarginTop;
            zusMarginLeftNumericUpDown.Value = _currentSetting.ZusZlaMarginLeft;
        }

        /// <summary>
        /// Loads the general-print section, including its dependent checkboxes, margin limits and
        /// orientation, from _currentSetting.
        /// </summary>
        private void setPrintSetting()
        {
            setPrinter(printPrinterComboBox, _currentSetting.PrintPrinterToSave);
            
            if (_currentSetting.CustomPrintA5)
            {
                rbA5Print.Checked = true;
            }
            else
            {
                rbA4Print.Checked = true;
            }

            // A stored margin is shown only if it lies within the control's current range;
            // otherwise 10 is shown. For example, a stored top margin of 200 with Maximum 150
            // displays 10. The range checked here is the one the controls already have, because
            // ChangeSize only sets the limits further down.
            topNumericUpDown.Value = topNumericUpDown.Minimum <= (decimal)_currentSetting.PrintTopMargin && (decimal)_currentSetting.PrintTopMargin <= topNumericUpDown.Maximum ? (decimal)_currentSetting.PrintTopMargin : 10;
            leftNumericUpDown.Value = leftNumericUpDown.Minimum <= (decimal)_currentSetting.PrintLeftMargin && (decimal)_currentSetting.PrintLeftMargin <= leftNumericUpDown.Maximum ? (decimal)_currentSetting.PrintLeftMargin : 10;
            rightNumericUpDown.Value = rightNumericUpDown.Minimum <= (decimal)_currentSetting.PrintRightMargin && (decimal)_currentSetting.PrintRightMargin <= rightNumericUpDown.Maximum ? (decimal)_currentSetting.PrintRightMargin : 10;
            bottomNumericUpDown.Value = bottomNumericUpDown.Minimum <= (decimal)_currentSetting.PrintBottomMargin && (decimal)_currentSetting.PrintBottomMargin <= bottomNumericUpDown.Maximum ? (decimal)_currentSetting.PrintBottomMargin : 10;
            
            // defaultCheckBox1 is offered only for own-size prescriptions or one prescription per
            // page. In every other layout it is disabled and cleared.
            if (_currentSetting.PrescOwnSize || _currentSetting.PrescPrescsPerPage == 1)
            {
                this.defaultCheckBox1.Enabled = true;
                defaultCheckBox1.Checked = _currentSetting.PrintReccAsPresc;
            }
            else
            {
                this.defaultCheckBox1.Enabled = false;
                defaultCheckBox1.Checked = false;
            }

            // cbUniversal follows the stored PrintReccAsPresc flag, not defaultCheckBox1. It can
            // therefore be enabled while defaultCheckBox1 is disabled and unchecked.
            if (_currentSetting.PrintReccAsPresc)
            {
                cbUniversal.Checked = _currentSetting.PrintReccomOnCards;
                cbUniversal.Enabled = true;
            }
            else
            {
                cbUniversal.Enabled = false;
                cbUniversal.Checked = false;
            }

            // Gives all four general-print margin controls a range of 0 to 150; A5 and A4 get the
            // same limits.
            ChangeSize(rbA5Print.Checked);

            if (_currentSetting.PrintVerticalOrientation)
            {
                vertRadioButton.Checked = true;
            }
            else
            {
                horRadioButton.Checked = true;
            }

            printReverseCheckBox.Checked = _currentSetting.PrintReverseOrientation;
            CheckMargins();

            // The refund box is disabled and cleared here, but setPrescSetting assigns its Checked
            // from PrescDrawRefund. Its final state therefore depends on which of the two methods
            // runs last.
            refundCheckBox.Enabled = false;
            refundCheckBox.Checked = false;

            distNumeric4.Enabled = true;
            distNumeric5.Enabled = true;
        }

        /// <summary>
        /// Loads the prescription section and forces each distance into a fixed range: Dist1 30–50
        /// (fallback 37), Dist2 70–90 (74), Dist3 150–175 (171), Dist4 65–90 (80) and Dist5 10–40
        /// (14). A replaced value is written to _currentSetting as well as to the control, so a
        /// stored Dist1 of 25 becomes 37 in both.
        /// </summary>
        private void setPrescSetting()
        {
            if (_currentSetting.PrescDist1 < 30 || _currentSetting.PrescDist1 > 50)
            {
                // _isLoaded is cleared before the control changes so that value handlers guarded
                // by it do not react. As a result, the raiseSettingChanged call that follows
                // returns without setting IsChanged.
                _isLoaded = false;
                dist1NumericUpDown.Value = 37;
                _currentSetting.PrescDist1 = 37;
                raiseSettingChanged();
                _errorFixed = true;
            }
            else
            {
                // For Dist1 to Dist3, _errorFixed is set on both branches, so it ends up true even
                // when every stored value was in range. For Dist4 and Dist5 it is set only when a
                // value is replaced.
                _isLoaded = false;
                dist1NumericUpDown.Value = _currentSetting.PrescDist1;
                _currentSetting.PrescDist1 = _currentSetting.PrescDist1;
                raiseSettingChanged();
                _errorFixed = true;
            }
            if (_currentSetting.PrescDist2 < 70 || _currentSetting.PrescDist2 > 90)
            {
                _isLoaded = false;
                dist2NumericUpDown.Value = 74;
                _currentSetting.PrescDist2 = 74;
                raiseSettingChanged();
                _errorFixed = true;
            }
            else
            {
                _isLoaded = false;
                dist2NumericUpDown.Value = _currentSetting.PrescDist2;
                _currentSetting.PrescDist2 = _currentSetting.PrescDist2;
                raiseSettingChanged();
                _errorFixed = true;
            }
            if (_currentSetting.PrescDist3 < 150 || _currentSetting.PrescDist3 > 175)
            {
                _isLoaded = false;
                dist3NumericUpDown.Value = 171;
                _currentSetting.PrescDist3 = 171;
                raiseSettingChanged();
                _errorFixed = true;
            }
            else
            {
                _isLoaded = false;
                dist3NumericUpDown.Value = _currentSetting.PrescDist3;
                _currentSetting.PrescDist3 = _currentSetting.PrescDist3;
                raiseSettingChanged();
                _errorFixed = true;
            }
            dateCheckBox.Checked = _currentSetting.PrescDrawDate;
            doctorCheckBox.Checked = _currentSetting.PrescDrawDoctor;
            frameCheckBox.Checked = _currentSetting.PrescDrawFrame;
            itemsCheckBox.Checked = _currentSetting.PrescDrawItems;
            barNumberCheckBox.Checked = _currentSetting.PrescDrawNumber;
            patientCheckBox.Checked = _currentSetting.PrescDrawPatient;
            nfzCheckBox.Checked = _currentSetting.PrescDrawPayer;
            refundCheckBox.Checked = _currentSetting.PrescDrawRefund;
            rightsCheckBox.Checked = _currentSetting.PrescDrawRights;
            lineVerticalCheckBox.Checked = _currentSetting.PrescDrawLine;
            if (_currentSetting.PrescDist4 < 65 || _currentSetting.PrescDist4 > 90)
            {
                _isLoaded = false;
                distNumeric4.Value = 80;
                _currentSetting.PrescDist4 = 80;
                raiseSettingChanged();
                _errorFixed = true;
            }
            else
            {
                // An in-range Dist4 or Dist5 is only copied to its control. _isLoaded is already
                // false from the steps above.
                distNumeric4.Value = _currentSetting.PrescDist4;
            }
            if (_currentSetting.PrescDist5 < 10 || _currentSetting.PrescDist5 > 40)
            {
                _isLoaded = false;
                distNumeric5.Value = 14;
                _currentSetting.PrescDist5 = 14;
                raiseSettingChanged();
                _errorFixed = true;
            }
            else
            {
                distNumeric5.Value = _currentSetting.PrescDist5;
            }
            prescReverseCheckBox.Checked = _currentSetting.PrescReverseOrientation;
            unitCheckBox.Checked = _currentSetting.PrescDrawUnit;
            // Maps PrescRegonNpwzBar onto the two code checkboxes: Npwz or Regon checks one box,
            // RegonNpwz checks both, and any other value clears both. SelectedPrintSettings
            // applies the reverse mapping.
            if (_currentSetting.PrescRegonNpwzBar == GabinetDAO.UIObjects.PrintSetting.PrescBar.Npwz)
            {
                cbCodeNpwz.Checked = true;
                cbCodeRegon.Checked = false;
            }
            else if (_currentSetting.PrescRegonNpwzBar == GabinetDAO.UIObjects.PrintSetting.PrescBar.Regon)
            {
                cbCodeNpwz.Checked = false;
                cbCodeRegon.Checked = true;
            }
            else if (_currentSetting.PrescRegonNpwzBar == GabinetDAO.UIObjects.PrintSetting.PrescBar.RegonNpwz)
            {
                cbCodeRegon.Checked = cbCodeNpwz.Checked = true;
            }
            else
            {
                cbCodeNpwz.Checked = cbCodeRegon.Checked = false;
            }
            
            // These values go into the controls without a range check, so they must already be
            // within each control's limits.
            paperForwardDistance.Value = _currentSetting.PrescForwardDistance;
           
            topMNumericUpDown.Value = _currentSetting.PrescMarginTop;
            leftMNumericUpDown.Value = _currentSetting.PrescMarginLeft;
            cbPesel.Checked = _currentSetting.PrescPeselBarcode;
            vertOrRadioButton.Checked = _currentSetting.PrescOrientation;
            herRadioButton.Checked = !_currentSetting.PrescOrientation;

            ownSizeRadioButton.Checked = _currentSetting.PrescOwnSize;
            // When own size is selected, the per-page radios are left as they are. Otherwise the
            // radio matching PrescPrescsPerPage is checked, and a count other than 1, 2 or 3
            // leaves all three unchecked.
            if (!ownSizeRadioButton.Checked)
            {
                a42PrescriptionsRadioButton.Checked = _currentSetting.PrescPrescsPerPage == 2;

                a43PrescriptionsRadioButton.Checked = _currentSetting.PrescPrescsPerPage == 3;

                a4RadioButton.Checked = _currentSetting.PrescPrescsPerPage == 1;
            }
            // The panel of kryptonGroup2 is usable only for the one-per-page and two-per-page
            // layouts, that is, when neither three-per-page nor own size is chosen.
            kryptonGroup2.Panel.Enabled = !a43PrescriptionsRadioButton.Checked && !ownSizeRadioButton.Checked;
            // Called last, so this method also returns with _isLoaded false.
            setPrinter(prescPrinterComboBox, _currentSetting.PrescPrinterToSave);
        }

        /// <summary>
        /// Builds a new PrintSetting from the current control state on every read, so it reflects
        /// values that are not yet saved. The int casts truncate toward zero: 12.9 becomes 12.
        /// Record IDs are copied from _currentSetting, so that field must be non-null when this
        /// getter runs. Printer names are written to PrescPrinter, PrintPrinter and ZusZlaPrinter,
        /// while the set* methods read the *PrinterToSave properties.
        /// </summary>
        public PrintSetting SelectedPrintSettings
        {
            get
            {
                PrintSetting ps = new PrintSetting();
                
                ps.PrescDist1 = (int)dist1NumericUpDown.Value;
                ps.PrescDist2 = (int)dist2NumericUpDown.Value;
                ps.PrescDist3 = (int)dist3NumericUpDown.Value;
                ps.PrescDrawDate = dateCheckBox.Checked;
                ps.PrescDrawDoctor  = doctorCheckBox.Checked;
                ps.PrescDrawFrame  = frameCheckBox.Checked;
                ps.PrescDrawItems = itemsCheckBox.Checked;
                ps.PrescDrawNumber = barNumberCheckBox.Checked;
                ps.PrescDrawPatient = patientCheckBox.Checked;
                ps.PrescDrawPayer = nfzCheckBox.Checked;
                ps.PrescDrawRefund = refundCheckBox.Checked;
                ps.PrescDrawRights = rightsCheckBox.Checked;
                
                if (cbCodeNpwz.Checked && cbCodeRegon.Checked)
                {
                    ps.PrescRegonNpwzBar = PrintSetting.PrescBar.RegonNpwz;
                }
                else if (cbCodeRegon.Checked && !cbCodeNpwz.Checked)
                {
                    ps.PrescRegonNpwzBar = PrintSetting.PrescBar.Regon;
                }
                else if (!cbCodeRegon.Checked && cbCodeNpwz.Checked)
                {
                    ps.PrescRegonNpwzBar = PrintSetting.PrescBar.Npwz;
                }
                else
                {
                    ps.PrescRegonNpwzBar = PrintSetting.PrescBar.None;
                }

                ps.PrescDrawUnit  = unitCheckBox.Checked;
                ps.PrescDrawLine = lineVerticalCheckBox.Checked;

                ps.PrescMarginLeft = (int)leftMNumericUpDown.Value;
                ps.PrescMarginTop = (int)topMNumericUpDown.Value;
                ps.PrescOrientation = vertOrRadioButton.Checked;
                ps.PrescReverseOrientation = prescReverseCheckBox.Checked;
                ps.PrintReverseOrientation = printReverseCheckBox.Checked;
                ps.ZusZlaReverseOrientation = zusReverseCheckBox.Checked;
                ps.PrescPeselBarcode = cbPesel.Checked;
                ps.PrescDist4 = (int)distNumeric4.Value;
                ps.PrescDist5 = (int)distNumeric5.Value;
                ps.PrescOwnSize = ownSizeRadioButton.Checked;

                // Own size always saves one prescription per page. Otherwise the last checked of
                // the three radios wins, and if none is checked, PrescPrescsPerPage keeps whatever
                // new PrintSetting() gave it.
                if (ownSizeRadioButton.Checked)
                {
                    ps.PrescPrescsPerPage = 1;
                }
                else 
                {
                    if (a42PrescriptionsRadioButton.Checked)
                    {
                        ps.PrescPrescsPerPage = 2;
                    }
                    if (a43PrescriptionsRadioButton.Checked)
                    {
                        ps.PrescPrescsPerPage = 3;
                    }
                    if(a4RadioButton.Checked) 
                    {
                        ps.PrescPrescsPerPage = 1;
                    }
                }

                ps.PrescPrinter = getPrinter(prescPrinterComboBox);

                ps.PrintBottomMargin = (int)bottomNumericUpDown.Value;
                // The general-print left margin and printer are read from the general-print
                // controls (leftNumericUpDown, printPrinterComboBox).
                ps.PrintLeftMargin = (int)leftNumericUpDown.Value;
                ps.PrintPrescriptionID = _currentSetting.PrintPrescriptionID;
                ps.PrintPrinter = getPrinter(printPrinterComboBox);
                ps.PrintRightMargin = (int)rightNumericUpDown.Value;
                ps.PrintSettingID = _currentSetting.PrintSettingID;
                ps.PrintSettingPrintID = _currentSetting.PrintSettingPrintID;
                ps.PrintTopMargin = (int)topNumericUpDown.Value;

                ps.PrintVerticalOrientation = vertRadioButton.Checked;
                ps.ZusZlaMarginLeft = (int)zusMarginLeftNumericUpDown.Value;
                ps.ZusZlaMarginTop = (int)zusMarginTopNumericUpDown.Value;
                ps.ZusZlaA4Size = zusA4RadioButton.Checked;
                ps.ZusZlaPrinter = getPrinter(zusPrinterComboBox);
                ps.ZusZlaVerticalOrientation = zusVertRadioButton.Checked;
                
                return ps;
            }
        }

        /// <summary>
        /// Chooses the height in priority order: own size first, then three per page, then
        /// orientation. See PageWidth for how the two values pair up.
        /// </summary>
        private double PageHeigth
        {
            get
            {
                if (ownSizeRadioButton.Checked)
                {
                    return 790.0;
                }
                if (a43PrescriptionsRadioButton.Checked)
                {
                    return 793.92;
                }
                if (vertOrRadioButton.Checked)
                {
                    return 1122.24;
                }
                else
                {
                    return 793.92;
                }
            }
        }

        /// <summary>
        /// Converts the top prescription margin from millimetres to units of 1/96 inch by dividing
        /// by 25.4 and multiplying by 96. For example, 10 gives about 37.8. Own-size and
        /// three-per-page layouts ignore the control and report 0.
        /// </summary>
        public double MarginTop
        {
            get
            {
                if (ownSizeRadioButton.Checked || a43PrescriptionsRadioButton.Checked)
                {
                    return 0;
                }
                else
                {

                    return (double)topMNumericUpDown.Value / 25.4 * 96.0;
                }
            }
        }
        /// <summary>
        /// Uses the same conversion and the same zero cases as MarginTop, applied to
        /// leftMNumericUpDown.
        /// </summary>
        public double MarginLeft
        {
            get
            {
                if (ownSizeRadioButton.Checked || a43PrescriptionsRadioButton.Checked)
                {
                    return 0;
                }
                else
                {
                    return (double)leftMNumericUpDown.Value / 25.4 * 96.0;
                }
            }
        }

        /// <summary>
        /// Sets every general-print margin control to the range 0..150. Both branches set the same
        /// maximum, so the a5 argument does not change the result.
        /// </summary>
        private void ChangeSize(bool a5)
        {
            rightNumericUpDown.Minimum = 0;
            leftNumericUpDown.Minimum = 0;
            topNumericUpDown.Minimum = 0;
            bottomNumericUpDown.Minimum = 0;

            if (a5)
            {
                rightNumericUpDown.Maximum = 150;
                leftNumericUpDown.Maximum = 150;
                topNumericUpDown.Maximum = 150;
                bottomNumericUpDown.Maximum = 150;
            }
            else
            {
                rightNumericUpDown.Maximum = 150;
                leftNumericUpDown.Maximum = 150;
                topNumericUpDown.Maximum = 150;
                bottomNumericUpDown.Maximum = 150;

            }
        }

        /// <summary>
        /// Vertical orientation gives a width of 793.92 and a height of 1122.24, and horizontal
        /// swaps them. Three per page uses the horizontal pair whatever the orientation, and own
        /// size is fixed at 377 by 790.
        /// </summary>
        private double PageWidth
        {
            get
            {
                if(ownSizeRadioButton.Checked)
                {
                    return 377.0;
                }
                if (a43PrescriptionsRadioButton.Checked)
                {
                    return 1122.24;
                }
                if (vertOrRadioButton.Checked)
                {
                    return 793.92;
                }
                else
                {
                    return 1122.24;
                }
            }
        }

        /// <summary>
        /// Rebuilds the prescription preview from SelectedPrintSettings rather than from
        /// _currentSetting, so it shows the controls' current values. The control is disabled while
        /// SetSetting runs, and a wait-cursor task is added before and finished after. An exception
        /// is logged and reported to the user in an error message box.
        /// </summary>
        private void drawPreview()
        {
            try
            {
                if (!_isLoaded)
                {
                    return;
                }
                WaitCursorsManager.RaiseAddTask();
                Enabled = false;
                prescriptionPreviewSettings1.SetSetting(SelectedPrintSettings);
                Enabled = true;
                renneMex.Controls.Dialogs.WaitCursorsManager.RaiseFinishedTask();
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Exception in PrintSettingControl.drawPreview()");
                renneMex.Controls.Dialogs.MpMessageBox.ShowError("Wystąpił błąd podczas generowania podglądu recepty");
            }
        }

        /// <summary>
        /// Follows the same pattern for the ZUS/ZLA preview, with the background switched on before
        /// the settings are applied. There is no try/catch here, so an exception reaches the
        /// caller.
        /// </summary>
        private void drawZusZlaPreview()
        {
            if (!_isLoaded)
            {
                return;
            }
            WaitCursorsManager.RaiseAddTask();
            zusZlaSettingsPreview1.BackgroundVisible = true;
                zusZlaSettingsPreview1.SetSetting(SelectedPrintSettings);
            WaitCursorsManager.RaiseFinishedTask();
        }

        /// <summary>
        /// Converts _previewPrintText into a FlowDocument using the general-print controls
        /// directly: orientation, the four margins as decimals, the A5 choice and defaultCheckBox1.
        /// Unlike the other previews, it is not gated by _isLoaded.
        /// </summary>
        private void loadPrintPreview()
        {
            WaitCursorsManager.RaiseAddTask();
            flowDocumentReader1.Document = AlneLin.FlowDocuments.XamlManager.ConvertToFlowDocument(_previewPrintText, vertRadioButton.Checked, leftNumericUpDown.Value, topNumericUpDown.Value, rightNumericUpDown.Value, bottomNumericUpDown.Value, rbA5Print.Checked, defaultCheckBox1.Checked);
            WaitCursorsManager.RaiseFinishedTask();
        }

        /// <summary>
        /// Selects printer by value and falls back to the first entry when the name is not found.
        /// With an empty list nothing is selected, and getPrinter then returns an empty string.
        /// SelectedIndex is reset first so that no earlier selection remains when the name is
        /// missing. _isLoaded is true only around the fallback, so guarded handlers see that
        /// change, and it is always false on return whatever it was before.
        /// </summary>
        private void setPrinter(DefaultComboBox box, string printer)
        {
            box.SelectedIndex = -1;
            box.SelectedItem = printer;
            _isLoaded = true;
            if (box.SelectedItem == null && box.Items.Count > 0)
            {
                box.SelectedIndex = 0;
            }
            _isLoaded = false;
        }
        
        /// <summary>
        /// Sets one section's printer from outside the control. Kinds other than PRESC, PRINT and
        /// ZUSZLA are ignored, and like setPrinter it leaves _isLoaded false.
        /// </summary>
        public void SetPrinter(PrintSettingKindEnum kind, string value)
        {
            switch (kind)
            {
                    
                    default :
                        break;
                    case PrintSettingKindEnum.PRESC:
                        setPrinter(prescPrinterComboBox, value);
                        break;
                    case PrintSettingKindEnum.PRINT:
                        setPrinter(printPrinterComboBox, value);
                        break;
                    case PrintSettingKindEnum.ZUSZLA:
                        setPrinter(zusPrinterComboBox, value);
                        break;
            }
        }

        /// <summary>
        /// Returns an empty string for any other kind, which is the same result as a section with
        /// no printer selected.
        /// </summary>
        public string GetPrinter(PrintSettingKindEnum kind)
        {

            switch (kind)
            {
                case PrintSettingKindEnum.PRESC:
                    return getPrinter(prescPrinterComboBox);
                case PrintSettingKindEnum.PRINT:
                    return getPrinter(printPrinterComboBox);
                case PrintSettingKindEnum.ZUSZLA:
                    return getPrinter(zusPrinterComboBox);
            }

            return "";
        }

        /// <summary>
        /// Returns the selected item's ToString text, or an empty string when nothing is selected.
        /// </summary>
        private string getPrinter(DefaultComboBox cmb)
        {
            if (cmb.SelectedItem == null)
            {
                return String.Empty;
            }
            else
            {
                return cmb.SelectedItem.ToString();
            }
        }

        

        /// <summary>
        /// Marks _currentSetting as changed only while _isLoaded is true and a setting exists.
        /// During loading the call does nothing.
        /// </summary>
        private void raiseSettingChanged()
        {
            if (!_isLoaded)
            {
                return;
            }
            if (_currentSetting != null)
            {
                _currentSetting.IsChanged = true;
            }
        }

        /// <summary>
        /// Marks the setting as changed, then rebuilds the prescription preview.
        /// </summary>
        private void setBar(bool visible, string value)
        {
            raiseSettingChanged();
            drawPreview();
        }

        

        /// <summary>
        /// Ignored while loading, so programmatic Checked changes neither write back nor redraw.
        /// Otherwise it copies the state into _currentSetting and refreshes the preview. The
        /// preview reads the controls, so whether drawPreview or raiseSettingChanged runs first
        /// does not change the picture.
        /// </summary>
        private void frameCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!_isLoaded)
            {
                return;
            }
            _currentSetting.PrescDrawFrame = frameCheckBox.Checked;
            drawPreview();
            raiseSettingChanged();
        }

        /// <summary>
        /// Uses the same guard and write-back as the frame checkbox, applied to the patient flag.
        /// </summary>
        private void patientCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!_isLoaded)
            {
                return;
            }
            _currentSetting.PrescDrawPatient = patientCheckBox.Checked;
            raiseSettingChanged();
            drawPreview();
        }

        /// <summary>
        /// Not guarded by _isLoaded: it writes the orientation into _currentSetting even during
        /// loading and reloads the print preview every time, so _currentSetting must be non-null.
        /// CheckedChanged fires on both transitions, so switching to horizontal also runs it, with
        /// Checked false.
        /// </summary>
        private void vertRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            _currentSetting.PrintVerticalOrientation = vertRadioButton.Checked;
            raiseSettingChanged();
            loadPrintPreview();
        }
    }
}
