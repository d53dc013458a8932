/*
 * Event handlers of the print settings control copy each edit from its inputs into the shared
 * _currentSetting object, call raiseSettingChanged and then redraw the matching preview.
 * Prescription changes redraw through drawPreview, general print margins and paper size through
 * loadPrintPreview, and the second document type through drawZusZlaPreview. Most handlers first
 * check _isLoaded, so values placed into the controls while the setting is being loaded are not
 * written back into it. Printer tray lists are loaded lazily: picking a printer sets a reload
 * flag, and the next drop-down of the tray combo fetches that printer's input bins through a
 * per-printer cache.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Controls;
using renneMex.Controls;
using renneMex.Controls.Controls;
using GabinetDAO;
using GabinetDAO.UIObjects;
using GabinetModule.Managers;
using ComponentFactory.Krypton.Toolkit;
using Nfz;
using XpsDocument = System.Windows.Xps.Packaging.XpsDocument;
using XpsSerializationManager = System.Windows.Xps.Serialization.XpsSerializationManager;

namespace GabinetModule.UI.Controls.Settings
{
    public partial class PrintSettingControl : UIControlBase
    {
        #region private event handlers

        /// <summary>
        /// Reads all four margin inputs, not only the sender, so whichever input changed,
        /// _currentSetting ends up holding the full current set. CheckMargins runs before the
        /// preview reloads, so the warning matches the values the preview is drawn with.
        /// </summary>
        private void printNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!_isLoaded)
            {
                return;
            }
            _currentSetting.PrintLeftMargin = (int)leftNumericUpDown.Value;
            _currentSetting.PrintRightMargin = (int)rightNumericUpDown.Value;
            _currentSetting.PrintTopMargin = (int)topNumericUpDown.Value;
            _currentSetting.PrintBottomMargin = (int)bottomNumericUpDown.Value;
            CheckMargins();
            raiseSettingChanged();
            loadPrintPreview();
           
        }

        /// <summary>
        /// Shows the margin warning text and icon when any margin is above the limit for the chosen
        /// paper size. With A5 the limits are 15 left/right and 10 top/bottom; otherwise they are
        /// 30 and 15. The test is strictly greater than: on A5 a left margin of 15 shows no
        /// warning, but 16 does.
        /// </summary>
        private void CheckMargins()
        {
            if (rbA5Print.Checked)
            {
                if (leftNumericUpDown.Value > 15 || rightNumericUpDown.Value > 15
                    || topNumericUpDown.Value > 10 || bottomNumericUpDown.Value > 10)
                {
                    rtbMarginWarning.Visible = true;
                    pbMarginWarning.Visible = true;
                    return;
                }
                rtbMarginWarning.Visible = false;
                pbMarginWarning.Visible = false;
                return;
            }
            // Reached whenever A5 is not checked, so the larger limits apply to every other size.
            if (leftNumericUpDown.Value > 30 || rightNumericUpDown.Value > 30
                    || topNumericUpDown.Value > 15 || bottomNumericUpDown.Value > 15)
            {
                rtbMarginWarning.Visible = true;
                pbMarginWarning.Visible = true;
                return;
            }
            rtbMarginWarning.Visible = false;
            pbMarginWarning.Visible = false;

        }

        private void rightsCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!_isLoaded)
            {
                return;
            }
            // Each drawing checkbox below follows the same steps: ignore changes before load,
            // store the flag, notify, then redraw the prescription preview.
            _currentSetting.PrescDrawRights = rightsCheckBox.Checked;
            raiseSettingChanged();
            drawPreview();
        }

        private void itemsCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!_isLoaded)
            {
                return;
            }
            _currentSetting.PrescDrawItems = itemsCheckBox.Checked;
            raiseSettingChanged();
            drawPreview();
        }

        private void doctorCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!_isLoaded)
            {
                return;
            }
            _currentSetting.PrescDrawDoctor = doctorCheckBox.Checked;
            raiseSettingChanged();
            drawPreview();
        }

        private void unitCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!_isLoaded)
            {
                return;
            }
            _currentSetting.PrescDrawUnit = unitCheckBox.Checked;
            raiseSettingChanged();
            drawPreview();
        }

        private void nfzCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!_isLoaded)
            {
                return;
            }
            _currentSetting.PrescDrawPayer = nfzCheckBox.Checked;
            raiseSettingChanged();
            drawPreview();
        }

        private void refundCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!_isLoaded)
            {
                return;
            }
            _currentSetting.PrescDrawRefund = refundCheckBox.Checked;
            raiseSettingChanged();
            drawPreview();
        }
        
        private void dateCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!_isLoaded)
            {
                return;
            }
            _currentSetting.PrescDrawDate = dateCheckBox.Checked;
            raiseSettingChanged();
            drawPreview();
        }

        private void barNumberCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!_isLoaded)
            {
                return;
            }
            _currentSetting.PrescDrawNumber = barNumberCheckBox.Checked;
            raiseSettingChanged();
            drawPreview();
        }

        private void dist1NumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!_isLoaded)
            {
                return;
            }
            // Copies all five distance inputs at once, so one edit leaves every PrescDist value in
            // step with what the form shows.
            _currentSetting.PrescDist1 = (int)dist1NumericUpDown.Value;
            _currentSetting.PrescDist2 = (int)dist2NumericUpDown.Value;
            _currentSetting.PrescDist3 = (int)dist3NumericUpDown.Value;
            _currentSetting.PrescDist4 = (int)distNumeric4.Value;
            _currentSetting.PrescDist5 = (int)distNumeric5.Value;
            raiseSettingChanged();
            drawPreview();
        }

        private void ownSizeRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // The sender is cast with as, so the method relies on it being a DefaultRadioButton.
            DefaultRadioButton rb = sender as DefaultRadioButton;
            // Returns for the radio button that has just become checked. The code below runs only
            // for the one losing its check, so one switch inside the group is handled once.
            if (rb.Checked)
            {
                return;
            }
            if (_isLoaded == false)
            {
                return;
            }
            // _isLoaded is cleared while dependent controls change, so their own handlers skip
            // writing to the setting. For example, clearing defaultCheckBox1 below does not reach
            // its write of PrintReccAsPresc or its notify, which is why PrintReccAsPresc is set
            // here by hand.
            _isLoaded = false;
            // The kryptonGroup2 panel stays usable only when neither the three-per-page layout nor
            // the own-size layout is selected.
            kryptonGroup2.Panel.Enabled = !a43PrescriptionsRadioButton.Checked && !ownSizeRadioButton.Checked;
            _currentSetting.PrescOwnSize = ownSizeRadioButton.Checked;
            if (_currentSetting.PrescOwnSize)
            {
                // Own size always prints one prescription per page and is the case where the
                // forward paper distance can be edited.
                _currentSetting.PrescPrescsPerPage = 1;
                defaultCheckBox1.Enabled = true;
                paperForwardDistance.Enabled = true;
            }
            else
            {
                paperForwardDistance.Enabled = false;
                // Each A4 layout sets its own count: two per page and three per page both turn off
                // and clear the recommendation-as-prescription option, while a single prescription
                // on A4 keeps it available.
                if (a42PrescriptionsRadioButton.Checked == true)
                {
                    _currentSetting.PrescPrescsPerPage = 2;
                    defaultCheckBox1.Enabled = false;
                    defaultCheckBox1.Checked = false;
                    _currentSetting.PrintReccAsPresc = false;

                }
                if (a43PrescriptionsRadioButton.Checked == true)
                {
                    _currentSetting.PrescPrescsPerPage = 3;
                    defaultCheckBox1.Enabled = false;
                    defaultCheckBox1.Checked = false;
                    _currentSetting.PrintReccAsPresc = false;
                }
                if (a4RadioButton.Checked == true)
                {
                    _currentSetting.PrescPrescsPerPage = 1;
                    defaultCheckBox1.Enabled = true;
                }
            }
            // Turned back on before notifying, so later user edits are stored again.
            _isLoaded = true;
            raiseSettingChanged();
            drawPreview();
        }

        private void vertOrRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (!_isLoaded)
            {
                return;
            }
            // The highest value the left prescription margin accepts depends on orientation: 111
            // when vertical, 198 otherwise.
            _currentSetting.PrescOrientation = vertOrRadioButton.Checked;
            if (vertOrRadioButton.Checked)
            {
                leftMNumericUpDown.Maximum = 111;

            }
            else
            {
                leftMNumericUpDown.Maximum = 198;
            }
            
            raiseSettingChanged();
            drawPreview();
        }

        private void topMNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!_isLoaded)
            {
                return;
            }
            // Stores both top and left prescription margins together, so an edit to either keeps
            // the pair current.
            _currentSetting.PrescMarginTop = (int)topMNumericUpDown.Value;
            _currentSetting.PrescMarginLeft = (int)leftMNumericUpDown.Value;
            raiseSettingChanged();
            drawPreview();
        }

        private void zusVertRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // The second document type's handlers also require _currentSetting to be set, besides
            // the load check.
            if (_isLoaded && _currentSetting != null)
            {
                _currentSetting.ZusZlaVerticalOrientation = zusVertRadioButton.Checked;
                raiseSettingChanged();
                drawZusZlaPreview();
            }
        }

        private void rbA4Print_CheckedChanged(object sender, EventArgs e)
        {
            // ChangeSize runs before the load check, so the layout follows the A4/A5 choice even
            // while the setting is being loaded.
            ChangeSize(rbA5Print.Checked);
            if (_isLoaded && _currentSetting != null)
            {
                // CustomPrintA5 is true whenever A4 is not checked.
                _currentSetting.CustomPrintA5 = !rbA4Print.Checked;

                raiseSettingChanged();
                loadPrintPreview();
            }
        }

        private void zusA4RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // The enable state of the margin and size panels is updated through ControlsManager
            // before the load check, so it also follows the radio button during load.
            renneMex.Controls.ControlsManager.SetEnableControl(zusA4RadioButton, zusMarginsPanel);
            renneMex.Controls.ControlsManager.SetEnableControl(zusA4RadioButton, zuszlaSizePanel);
            if (_isLoaded && _currentSetting != null)
            {
                _currentSetting.ZusZlaA4Size = zusA4RadioButton.Checked;
                raiseSettingChanged();
                drawZusZlaPreview();
            }
        }

        private void zusMarginTopNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (_isLoaded && _currentSetting != null)
            {
                _currentSetting.ZusZlaMarginTop = (int)zusMarginTopNumericUpDown.Value;
                raiseSettingChanged();
                drawZusZlaPreview();
            }
        }

        private void zusMarginLeftNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (_isLoaded && _currentSetting != null)
            {
                _currentSetting.ZusZlaMarginLeft = (int)zusMarginLeftNumericUpDown.Value;
                raiseSettingChanged();
                drawZusZlaPreview();
            }
        }

        private void prescPrinterComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isLoaded && _currentSetting != null)
            {
                // A combo with nothing selected stores an empty printer name instead of leaving
                // the old one.
                if (prescPrinterComboBox.SelectedItem == null)
                {
                    _currentSetting.PrescPrinter = string.Empty;
                }
                else
                {
                    _currentSetting.PrescPrinter = prescPrinterComboBox.SelectedItem.ToString();
                }

                raiseSettingChanged();
                // The tray combo is reset at once, but new trays are fetched only when the user
                // opens it, which avoids querying the printer on every selection.
                setInitialTray(prescTrayCB,null,null,null);

                prescTrayCBNeedReload = true;

            }
        }

        private void printPrinterComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isLoaded && _currentSetting != null)
            {
                if (printPrinterComboBox.SelectedItem == null)
                {
                    _currentSetting.PrintPrinter = string.Empty;
                }
                else
                {
                    _currentSetting.PrintPrinter = printPrinterComboBox.SelectedItem.ToString();
                }

                raiseSettingChanged();
                setInitialTray(printTrayCB, null, null, null);
                printTrayCBNeedReload = true;
            }
        }

        private void zusPrinterComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isLoaded && _currentSetting != null)
            {
                if (zusPrinterComboBox.SelectedItem == null)
                {
                    _currentSetting.ZusZlaPrinter = string.Empty;
                }
                else
                {
                    _currentSetting.ZusZlaPrinter = zusPrinterComboBox.SelectedItem.ToString();
                }

                raiseSettingChanged();
                setInitialTray(zusTrayCB, null, null, null);

                zusTrayCBNeedReload = true;
            }
        }


        #endregion

        #region private methods

        private void kryptonNavigator1_SelectedPageChanged(object sender, EventArgs e)
        {
            // The general print preview is built only the first time kryptonPage1 is shown;
            // _isPrintPreviewLoaded stops it being built again on later visits.
            if (kryptonNavigator1.SelectedPage == kryptonPage1 && !_isPrintPreviewLoaded)
            {
                loadPrintPreview();
                _isPrintPreviewLoaded = true;
            }
        }

        public void HideFlowReader()
        {
            // Hidden keeps the reader's layout space in WPF, unlike Collapsed.
            flowDocumentReader1.Visibility = System.Windows.Visibility.Hidden;
        }
        public void ShowFlowReader()
        {
            flowDocumentReader1.Visibility = System.Windows.Visibility.Visible;
        }

        private void printReverseCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Unlike most handlers here, the reverse-orientation checkboxes have no _isLoaded
            // check, so a value set while loading is also written back, notified and previewed.
            _currentSetting.PrintReverseOrientation = printReverseCheckBox.Checked;
            raiseSettingChanged();
            loadPrintPreview();


        }
        private void zusReverseCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            _currentSetting.ZusZlaReverseOrientation = zusReverseCheckBox.Checked;
            raiseSettingChanged();
            drawZusZlaPreview();

        }

        private void paperForwardDistance_ValueChanged(object sender, EventArgs e)
        {
            if (!_isLoaded)
            {
                return;
            }
            // Only the stored distance and the notify follow; this value does not change any
            // preview.
            _currentSetting.PrescForwardDistance = (int)paperForwardDistance.Value;
            raiseSettingChanged();
        }

        private void prescReverseCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            _currentSetting.PrescReverseOrientation = prescReverseCheckBox.Checked;
            raiseSettingChanged();
            drawPreview();

        }

        #endregion

        private void prescTrayCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isLoaded && _currentSetting != null)
            {
                // Each tray combo holds KeyValuePair items: Key is the tray name shown in the list
                // and Value is stored as the tray. The tray id is cleared on every change, both
                // when nothing is selected and when a tray is picked.
                if (prescTrayCB.SelectedItem == null)
                {
                    _currentSetting.PrescTrayId = null;
                    _currentSetting.PrescTray = string.Empty;
                    _currentSetting.PrescTrayName = string.Empty;
                }
                else
                {
                    _currentSetting.PrescTray = ((KeyValuePair<string, string>) prescTrayCB.SelectedItem).Value;
                    _currentSetting.PrescTrayName = ((KeyValuePair<string, string>)prescTrayCB.SelectedItem).Key;
                    _currentSetting.PrescTrayId = null;
                }

                raiseSettingChanged();
            }
        }

        private void printTrayCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isLoaded && _currentSetting != null)
            {
                if (printTrayCB.SelectedItem == null)
                {
                    _currentSetting.PrintTray = string.Empty;
                    _currentSetting.PrintTrayName = string.Empty;
                    _currentSetting.PrintTrayId = null;
                }
                else
                {
                    _currentSetting.PrintTray = ((KeyValuePair<string, string>)printTrayCB.SelectedItem).Value;
                    _currentSetting.PrintTrayName = ((KeyValuePair<string, string>)printTrayCB.SelectedItem).Key;                
                    _currentSetting.PrintTrayId = null;
                }

                raiseSettingChanged();
            }
        }

        private void zusTrayCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isLoaded && _currentSetting != null)
            {
                if (zusTrayCB.SelectedItem == null)
                {
                    _currentSetting.ZusZlaTrayId = null;
                    _currentSetting.ZusZlaTrayName = string.Empty;
                    _currentSetting.ZusZlaTray = string.Empty;
                }
                else
                {
                    _currentSetting.ZusZlaTray = ((KeyValuePair<string, string>)zusTrayCB.SelectedItem).Value;
                    _currentSetting.ZusZlaTrayName = ((KeyValuePair<string, string>)zusTrayCB.SelectedItem).Key;
                    _currentSetting.ZusZlaTrayId = null;
                }
                raiseSettingChanged();
            }
        }

        private void defaultCheckBox1_CheckedChanged_1(object sender, EventArgs e)
        {
            // cbUniversal can be used only while defaultCheckBox1 is checked. Clearing it also
            // unchecks cbUniversal, whose handler then sets PrintReccomOnCards to false once
            // loading has finished.
            if(defaultCheckBox1.Checked == true)
            {
                cbUniversal.Enabled = true;
            }
            else
            {
                cbUniversal.Enabled = false;
                cbUniversal.Checked = false;
            }
            // The enable state above is updated even during load; only the stored value and the
            // notify depend on the load check.
            if (_isLoaded && _currentSetting != null)
            {
                _currentSetting.PrintReccAsPresc = defaultCheckBox1.Checked;
                raiseSettingChanged();
                
            }
        }

        private void cbPesel_CheckedChanged(object sender, EventArgs e)
        {
            if (_isLoaded && _currentSetting != null)
            {
                _currentSetting.PrescPeselBarcode = cbPesel.Checked;
                raiseSettingChanged();
                drawPreview();
            }
        }

        private void cbUniversal_CheckedChanged(object sender, EventArgs e)
        {
            if (_isLoaded && _currentSetting != null)
            {
                _currentSetting.PrintReccomOnCards = cbUniversal.Checked;
                raiseSettingChanged();
                drawPreview();
            }
        }

        private void prescTrayCB_DropDown(object sender, EventArgs e)
        {
            // Does nothing unless the printer changed since the last fill, so reopening the combo
            // keeps the list that was loaded before.
            if (!prescTrayCBNeedReload)
                return;
            // The wait cursor covers the printer query, which can be slow.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                prescTrayCB.DataSource = getInputBinsCached(_currentSetting.PrescPrinter);
                prescTrayCB.DisplayMember = "Key";
                prescTrayCB.ValueMember = "Value";
            }
            finally
            {
                // The finally block restores the cursor and clears the reload flag even if the
                // query throws, so the tray list is not queried again until another printer is
                // picked.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                prescTrayCBNeedReload = false;
            }
        }

        private void zusTrayCB_DropDown_1(object sender, EventArgs e)
        {
            if (!zusTrayCBNeedReload)
                return;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                zusTrayCB.DataSource = getInputBinsCached(_currentSetting.ZusZlaPrinter);
                zusTrayCB.DisplayMember = "Key";
                zusTrayCB.ValueMember = "Value";
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                zusTrayCBNeedReload = false;
            }
        }

        private void printTrayCB_DropDown(object sender, EventArgs e)
        {
            if (!printTrayCBNeedReload)
                return;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                printTrayCB.DataSource = getInputBinsCached(_currentSetting.PrintPrinter);
                printTrayCB.DisplayMember = "Key";
                printTrayCB.ValueMember = "Value";
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                printTrayCBNeedReload = false;
            }
        }

        /// <summary>
        /// Returns the input bins of a printer, querying PrintManager only on a cache miss. A cache
        /// hit returns a new array built from the cached list. When the stored name is
        /// PrintSetting.DEFSYSTEMPRINTER, it is first turned into the actual default printer name.
        /// The result is then cached under that resolved name, so a later request by that name is a
        /// hit.
        /// </summary>
        private KeyValuePair<string, string>[] getInputBinsCached(string printerName)
        {
            if (_printersPaperSources.ContainsKey(printerName))
                return _printersPaperSources[printerName].ToArray();

            if (printerName == PrintSetting.DEFSYSTEMPRINTER)
                printerName = PrintSetting.GetDefaultPrinter();
            var list = PrintManager.GetInputBins(printerName).ToList();
            _printersPaperSources[printerName] = list;
            return list.ToArray();
        }
    
        private void lineVerticalCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!_isLoaded)
            {
                return;
            }
            _currentSetting.PrescDrawLine  = lineVerticalCheckBox.Checked;            
            // Here the preview is redrawn before the change is announced, the reverse of the other
            // handlers.
            drawPreview();
            raiseSettingChanged();
        }

        private void herRadioButton_CheckedChanged(object sender, EventArgs e)
        {
           
        }

        private void cbCodeRegonNpwz_CheckedChanged(object sender, EventArgs e)
        {
            if  (_isLoaded && _currentSetting != null)
            {
                // The two barcode checkboxes map to one value: both checked gives RegonNpwz, only
                // cbCodeRegon gives Regon, only cbCodeNpwz gives Npwz, and neither gives None.
                if (cbCodeNpwz.Checked && cbCodeRegon.Checked)
                {
                    _currentSetting.PrescRegonNpwzBar = PrintSetting.PrescBar.RegonNpwz;
                }
                else if (cbCodeRegon.Checked && !cbCodeNpwz.Checked)
                {
                    _currentSetting.PrescRegonNpwzBar = PrintSetting.PrescBar.Regon;
                }
                else if (!cbCodeRegon.Checked && cbCodeNpwz.Checked)
                {
                    _currentSetting.PrescRegonNpwzBar = PrintSetting.PrescBar.Npwz;
                }
                else
                {
                    _currentSetting.PrescRegonNpwzBar = PrintSetting.PrescBar.None;
                }
                 raiseSettingChanged();
                drawPreview();

            }
        }

        private void cbCodeNpwz_CheckedChanged(object sender, EventArgs e)
        {
            if (_isLoaded && _currentSetting != null)
            {
                // Same mapping as in cbCodeRegonNpwz_CheckedChanged, so whichever checkbox
                // changes, the stored barcode choice reflects both.
                if(cbCodeNpwz.Checked && cbCodeRegon.Checked)
                {
                    _currentSetting.PrescRegonNpwzBar = PrintSetting.PrescBar.RegonNpwz;
                }
                else if(cbCodeRegon.Checked && !cbCodeNpwz.Checked)
                {
                    _currentSetting.PrescRegonNpwzBar = PrintSetting.PrescBar.Regon ;
                }
                else if(!cbCodeRegon.Checked && cbCodeNpwz.Checked)
                {                   
 
                    _currentSetting.PrescRegonNpwzBar = PrintSetting.PrescBar.Npwz;
                }
                else
                {
                    _currentSetting.PrescRegonNpwzBar = PrintSetting.PrescBar.None;
                }
                raiseSettingChanged();
                drawPreview();

            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer-created components only on an explicit dispose, then lets the
            // base class release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
