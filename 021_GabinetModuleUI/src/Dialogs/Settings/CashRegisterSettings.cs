/*
 * Builds a modal dialog for editing fiscal printer settings: the serial port the printer uses, and
 * how printer PTU slots A–G map to VAT rates. ShowEditDialog loads the stored
 * FiskalPrinterSettings into _setting, fills the port and VAT combo boxes from it, then clears
 * _isLoading so that later user edits write back into _setting. The buttons test the connection,
 * read PTU rates from the printer, or program rates into it, all through FiskalPrinterManager.
 * Clicking OK saves _setting and closes the dialog only if the save succeeds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ComponentFactory.Krypton.Toolkit;
using renneMex.Controls;
using renneMex.Controls.Controls;
using GabinetDAO.UIObjects;
using PrivaNo;
using PrivaNo.Model;
using System.IO.Ports;
using System.ServiceProcess;
using renneMex.Controls.Dialogs;
using renneMex.Resources;
using GabinetDAO.Common;

namespace GabinetModule.UI.Dialogs.Settings
{
    public class CashRegisterSettings : UIBaseDialog
    {
        #region Members

        #region Private Static Fields

        /// <summary>
        /// Common serial baud rates, as strings. loadPortSpeed binds them directly as the
        /// speedComboBox data source.
        /// </summary>
        private static string[] SPEEDS = new string[]
        { 
            "1200",
            "2400",
            "4800", 
            "9600", 
            "14400",
            "19200",           
            "57600",
            "115200"
        };

        #endregion

        #region Private Fields

        /// <summary>
        /// Settings object shared by every handler. It is created in loadSetting and changed in
        /// place by the port and PTU handlers. OK saves it as it stands.
        /// </summary>
        private FiskalPrinterSettings _setting;

        /// <summary>
        /// Czy wczytane są dane
        /// </summary>
        private bool _isLoading = true;

        #endregion

        #endregion

        #region Constructors

        public CashRegisterSettings()
        {
            InitializeComponent();
            this.OnOKButtonClicked += CashRegisterSettings_OnOKButtonClicked;
            // The designer leaves the navigator on the second page, so the dialog is switched back
            // to the connection page here.
            kryptonNavigator1.SelectedPage = kryptonPage1;
        }

        #endregion

        #region Methods

        #region Public

        /// <summary>
        /// Metoda wyświetla okno modalne z ustawieniami drukarki fiskalnej
        /// </summary>
        public void ShowEditDialog()
        {
            try
            {
                // _setting must exist before loadPorts and loadVats, because both read it. An
                // exception thrown by any of the three is handled by the catch below, and then the
                // dialog is never shown.
                loadSetting();
                loadPorts();
                loadVats();
                // Cleared only after all controls are filled, just before the dialog opens.
                _isLoading = false;
                this.ShowDialog();

            }
            catch (Exception exc)
            {
                exc.CatchException("Wystąpił błąd podczas pobierania danych");
            }
        }

        #endregion

        #region Private

        /// <summary>
        /// Metoda wczytuje ustawenia drukarki fiskalnej
        /// </summary>
        private void loadSetting()
        {
            _setting = FiskalPrinterManager.LoadStoredProperties();
        }

        /// <summary>
        /// Metoda wczytuje stawki podatku PTU
        /// </summary>
        private void loadVats()
        {
            var allVatList = VatValue.GetAllList();
            // Adds a "brak" entry with Vat -2. After the descending sort it comes after every rate
            // greater than -2.
            allVatList.Add(new VatValue { Text = "brak", Vat = -2 });
            var sortedVats = allVatList.OrderByDescending(v => v.Vat);
            // Each combo gets its own list from ToList. In WinForms, combos bound to the same list
            // instance share one position, so choosing a rate in one combo would change all seven.
            vatAComboBox.DataSource = sortedVats.ToList();
            vatBComboBox.DataSource = sortedVats.ToList();
            vatCComboBox.DataSource = sortedVats.ToList();
            vatDComboBox.DataSource = sortedVats.ToList();
            vatEComboBox.DataSource = sortedVats.ToList();
            vatFComboBox.DataSource = sortedVats.ToList();
            vatGComboBox.DataSource = sortedVats.ToList();

            // Setting Checked can raise CheckedChanged, but that handler returns early while
            // _isLoading is true.
            useDefaultVatCheckBox.Checked = _setting.UseDefaultPTU;
            if (_setting.UseDefaultPTU)
            {
                // Default mode takes the first seven entries of the descending list, highest rate
                // first. With fewer than seven entries, SelectedIndex throws, and ShowEditDialog
                // reports the error.
                vatAComboBox.SelectedIndex = 0;
                vatBComboBox.SelectedIndex = 1;
                vatCComboBox.SelectedIndex = 2;
                vatDComboBox.SelectedIndex = 3;
                vatEComboBox.SelectedIndex = 4;
                vatFComboBox.SelectedIndex = 5;
                vatGComboBox.SelectedIndex =6 ;
            }
            else
            {
                setPtu();
            }
        }

        /// <summary>
        /// Metoda ustawia ptu
        /// </summary>
        private void setPtu()
        {
            // Each combo is selected by value: its ValueMember is Vat, so the entry whose Vat
            // equals the stored mapping is chosen. The mapping must have keys "A" to "G".
            vatAComboBox.SelectedValue = _setting.PtuMappings["A"];
            vatBComboBox.SelectedValue = _setting.PtuMappings["B"];
            vatCComboBox.SelectedValue = _setting.PtuMappings["C"];
            vatDComboBox.SelectedValue = _setting.PtuMappings["D"];
            vatEComboBox.SelectedValue = _setting.PtuMappings["E"];
            vatFComboBox.SelectedValue = _setting.PtuMappings["F"];
            vatGComboBox.SelectedValue = _setting.PtuMappings["G"];
        }

        /// <summary>
        /// Metoda wczytuje szybkości połączenia
        /// </summary>
        private void loadPortSpeed()
        {
            speedComboBox.DataSource = SPEEDS;
        }

        /// <summary>
        /// Metoda przycina napis do pięciu pierwszych znaków oraz usuwa ostatni znak, jeżeli nie jest cyfrą
        /// </summary>
        /// <param name="port"></param>
        /// <returns></returns>
        private string TrimPort(string port)
        {
            // Keeps at most five characters, then drops one trailing non-digit. For example,
            // "COM3a" becomes "COM3" and "COM123" becomes "COM12". Only one trailing character is
            // ever removed.
            var returnValue = string.Empty;
            if (port.Length > 5)
            {                
                returnValue = port.Substring(0, 5);
            }
            else
            {
                returnValue = port;
            }

            if (!char.IsDigit(returnValue[returnValue.Length - 1]))
            {
                returnValue = returnValue.Substring(0, returnValue.Length - 1);
            }
            return returnValue;
        }

        /// <summary>
        /// Metoda wczytuje porty
        /// </summary>
        private void loadPorts()
        {
            try
            {
                List<string> ports = null; 

                if (ShowAllPorts)
                {
                    ports = GetAllPortsList();
                }
                else
                {
                    // Detected ports are filtered case-insensitively on a "com" prefix and
                    // trimmed. They are then sorted as strings, so "COM10" comes before "COM2".
                    ports = SerialPort.GetPortNames().Where(p => p.ToLower().StartsWith("com")).Select(p => TrimPort(p)).OrderBy(p => p).ToList();
                }
                
                // Index 0 is a placeholder. verifyConnectionButton_Click treats index 0 as "no
                // port chosen".
                ports.Insert(0, "wybierz");
                portComboBox.DataSource = ports;
                // Selects the stored DefaultPort if it appears in the list; otherwise the
                // placeholder stays selected.
                foreach (string p in ports)
                {
                    if (p == _setting.DefaultPort)
                    {
                        portComboBox.SelectedItem = p;
                    }
                }
            }
            catch (Exception e)
            {
                // Logs the error and rethrows, so during the first load ShowEditDialog's catch
                // reports it.
                SelteTix.SelteTix.LogError(e);
                throw;
            }
        }

        /// <summary>
        /// Metoda zwraca listę wszystkich portów na których można oczekiwać drukarki fiskalnej
        /// </summary>
        /// <returns></returns>
        private List<string> GetAllPortsList()
        {
            List<string> returnValue = new List<string>();
            // Fixed list COM1 to COM20, in numeric order. It does not depend on which ports the
            // system reports.
            for (int i = 1; i <= 20; i++)
            {
                returnValue.Add(string.Format("COM{0}", i.ToString()));
            }

            return returnValue;
        }

        private void useDefaultVatCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Called before the _isLoading guard, so the seven combos and setVatButton are passed
            // to SetDisabledControl during loading too.
            useDefaultVatCheckBox.SetDisabledControl(vatAComboBox, vatBComboBox, vatCComboBox, vatDComboBox, vatEComboBox, vatFComboBox, vatGComboBox, setVatButton);
            if (_isLoading)
            {
                return;
            }
            _setting.UseDefaultPTU = useDefaultVatCheckBox.Checked;
            // Turning defaults off copies the current combo choices into the mappings. Turning
            // them on leaves the mappings unchanged.
            if (!_setting.UseDefaultPTU)
            {
                readPTU();
            }
        }

        /// <summary>
        /// Metoda odczytuje stawki PTU z formularza
        /// </summary>
        private void readPTU()
        {
            // A combo with no selection makes getVatValue return null. That slot is then skipped
            // and keeps its previous mapping.
            if (getVatValue("A") != null) _setting.PtuMappings["A"] = getVatValue("A").Vat;
            if (getVatValue("B") != null) _setting.PtuMappings["B"] =  getVatValue("B").Vat;
            if (getVatValue("C") != null) _setting.PtuMappings["C"] = getVatValue("C").Vat;
            if (getVatValue("D") != null) _setting.PtuMappings["D"] = getVatValue("D").Vat;
            if (getVatValue("E") != null) _setting.PtuMappings["E"] = getVatValue("E").Vat;
            if (getVatValue("F") != null) _setting.PtuMappings["F"] = getVatValue("F").Vat;
            if (getVatValue("G") != null) _setting.PtuMappings["G"] = getVatValue("G").Vat;
        }

        /// <summary>
        /// Metoda weryfikuje połączenie drukarki fiskalnej.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void verifyConnectionButton_Click(object sender, EventArgs e)
        {
            // Index 0 is the "wybierz" placeholder inserted by loadPorts.
            if (portComboBox.SelectedIndex == 0)
            {
                MpMessageBox.Show("Wybierz port");
                return;
            }

            // _setting.DefaultPort is written only here, and before the check. So the port is
            // stored whether or not the check passes, and OK later saves it.
            _setting.DefaultPort = portComboBox.SelectedItem.ToString();
            
            if (FiskalPrinterManager.CheckConnection(_setting))
            {
                MpMessageBox.Show("Połączenie z drukarką przebiegło pomyślnie. Aby zachować ustawienia kliknij OK, a następnie Zapisz", "Gabinet");
            }
            else
            {
                MpMessageBox.Show("Nie udało połączyć się z drukarką fiskalną");
            }
        }

        /// <summary>
        /// Metoda programuje stawki PTU w drukarce fiskalnej
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void setVatButton_Click(object sender, EventArgs e)
        {
            // All seven slots need a selection before programming. The "brak" entry counts as a
            // selection and is sent as -2.
            if (new[] { "A", "B", "C", "D", "E", "F", "G" }.Any(p => getVatValue(p) == null))
            {
                MpMessageBox.Show("Wybierz stawki PTU");
                return;
            }
            if (FiskalPrinterManager.SetVatPTU(getVatValue("A").Vat, getVatValue("B").Vat, getVatValue("C").Vat, getVatValue("D").Vat, getVatValue("E").Vat, getVatValue("F").Vat, getVatValue("G").Vat))
            {
                MpMessageBox.Show("Nowe stawki PTU zostały zaprogramowane");
            }
            else
            {
                MpMessageBox.ShowError("Błąd podczs ustawiania nowych stawek PTU");
            }
        }

        /// <summary>
        /// Metoda zwraca wybrany element ze stawką PTU dla wybranego zmiennnej
        /// </summary>
        /// <param name="ptu"></param>
        /// <returns></returns>
        private VatValue getVatValue(string ptu)
        {
            // Maps a slot letter to its combo. Returns null for any other letter or when the combo
            // has no selection.
            switch (ptu)
            {
                case "A":
                    return (VatValue)vatAComboBox.SelectedItem;
                case "B":
                    return (VatValue)vatBComboBox.SelectedItem;
                case "C":
                    return (VatValue)vatCComboBox.SelectedItem;
                case "D":
                    return (VatValue)vatDComboBox.SelectedItem;
                case "E":
                    return (VatValue)vatEComboBox.SelectedItem;
                case "F":
                    return (VatValue)vatFComboBox.SelectedItem;
                case "G":
                    return (VatValue)vatGComboBox.SelectedItem;
                default:
                    return null;
            }

        }

        /// <summary>
        /// True when "show all ports" is chosen. loadPorts then lists COM1–COM20 instead of the
        /// detected ports.
        /// </summary>
        private bool ShowAllPorts
        {
            get
            {
                return allRadioButton.Checked;
            }
        }

        private void CashRegisterSettings_OnOKButtonClicked()
        {
            try
            {
                // If the save fails, the error is shown and the dialog stays open with _setting
                // unchanged, so the user can retry.
                if (!FiskalPrinterManager.SaveSettings(_setting))
                {
                    MpMessageBox.ShowError("Błąd podczas zapisywania ustawień");
                }
                else
                {
                    // Called only after a successful save, before the dialog closes with
                    // DialogResult OK.
                    CommonGabinetSettings.ClearFiskalSettings();
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception e)
            {
                e.CatchException("Błąd podczas zapisywania ustawień");
            }
        }

        /// <summary>
        /// The designer wires all seven VAT combos to this handler, so any change re-reads every
        /// slot into _setting.
        /// </summary>
        private void vatAComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_isLoading)
            {
                readPTU();
            }
        }

        private void getPtuFromPrinterButton_Click(object sender, EventArgs e)
        {
            try
            {
                var ptuValues = FiskalPrinterManager.GetPtuFromPrinter();
                if (ptuValues != null)
                {
                    // _isLoading is raised so that the SelectedIndexChanged events fired by setPtu
                    // do not call readPTU while the combos are being updated.
                    _isLoading = true;
                    // The printer's values replace the whole mappings object. A null result leaves
                    // the current mappings and combos as they are.
                    _setting.PtuMappings = ptuValues;
                    setPtu();
                    _isLoading = false;
                }
                else
                {
                    MpMessageBox.ShowError("Błąd podczas pobierania stawek PTU z drukarki fiskalnej");
                }
            }
            catch (System.Exception exc)
            {
                exc.CatchException("Błąd podczas pobierania stawek PTU z drukarki fiskalnej");
            }
        }

        /// <summary>
        /// Only this radio button is wired. Switching between the two options always changes its
        /// Checked state, so the port list reloads either way.
        /// </summary>
        private void knownPortsRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            loadPorts();
        }

        #endregion

        #endregion

        #region Designer

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Frees the designer's component container, which owns toolTip1, and then lets the
            // base dialog dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            GabinetDAO.UIObjects.ControlSettings controlSettings2 = new GabinetDAO.UIObjects.ControlSettings();
            this.kryptonNavigator1 = new renneMex.Controls.Controls.DefaultNavigator();
            this.kryptonPage1 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.allRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.knownPortsRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.verifyConnectionButton = new renneMex.Controls.Controls.DefaultButton();
            this.portComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.speedComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonPage2 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.getPtuFromPrinterButton = new renneMex.Controls.Controls.DefaultButton();
            this.vatFComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultLabel7 = new renneMex.Controls.Controls.DefaultLabel();
            this.setVatButton = new renneMex.Controls.Controls.DefaultButton();
            this.useDefaultVatCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.vatDComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultLabel9 = new renneMex.Controls.Controls.DefaultLabel();
            this.vatGComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultLabel8 = new renneMex.Controls.Controls.DefaultLabel();
            this.vatEComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultLabel6 = new renneMex.Controls.Controls.DefaultLabel();
            this.vatCComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultLabel5 = new renneMex.Controls.Controls.DefaultLabel();
            this.vatBComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            this.vatAComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).BeginInit();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).BeginInit();
            this.kryptonSplitContainer2.Panel2.SuspendLayout();
            this.kryptonSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).BeginInit();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonNavigator1)).BeginInit();
            this.kryptonNavigator1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage1)).BeginInit();
            this.kryptonPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.portComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speedComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage2)).BeginInit();
            this.kryptonPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vatFComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatDComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatGComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatEComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatCComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatBComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatAComboBox)).BeginInit();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Values.Text = "";
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(180, 26);
            this.titleLabel.Values.Text = "Ustawienia drukarki fiskalnej";
            // 
            // mainPicture
            // 
            this.mainPicture.Location = new System.Drawing.Point(307, 0);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cancelButton.Location = new System.Drawing.Point(-87, 101);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.okButton.Location = new System.Drawing.Point(376, 101);
            this.okButton.Values.Text = "Zapisz";
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonNavigator1);
            this.kryptonSplitContainer2.Panel1MinSize = 230;
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(379, 262);
            this.kryptonSplitContainer2.SplitterDistance = 230;
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(379, 324);
            // 
            // kryptonNavigator1
            // 
            this.kryptonNavigator1.Bar.TabBorderStyle = ComponentFactory.Krypton.Toolkit.TabBorderStyle.SlantEqualBoth;
            this.kryptonNavigator1.Button.ButtonDisplayLogic = ComponentFactory.Krypton.Navigator.ButtonDisplayLogic.None;
            this.kryptonNavigator1.Button.CloseButtonAction = ComponentFactory.Krypton.Navigator.CloseButtonAction.None;
            this.kryptonNavigator1.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.kryptonNavigator1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonNavigator1.Location = new System.Drawing.Point(0, 0);
            this.kryptonNavigator1.Name = "kryptonNavigator1";
            this.kryptonNavigator1.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.kryptonPage1,
            this.kryptonPage2});
            this.kryptonNavigator1.SelectedIndex = 1;
            this.kryptonNavigator1.Size = new System.Drawing.Size(379, 230);
            this.kryptonNavigator1.TabIndex = 0;
            this.kryptonNavigator1.Text = "kryptonNavigator1";
            // 
            // kryptonPage1
            // 
            this.kryptonPage1.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kryptonPage1.Controls.Add(this.allRadioButton);
            this.kryptonPage1.Controls.Add(this.knownPortsRadioButton);
            this.kryptonPage1.Controls.Add(this.verifyConnectionButton);
            this.kryptonPage1.Controls.Add(this.portComboBox);
            this.kryptonPage1.Controls.Add(this.defaultLabel2);
            this.kryptonPage1.Controls.Add(this.speedComboBox);
            this.kryptonPage1.Controls.Add(this.defaultLabel1);
            this.kryptonPage1.Flags = 65534;
            this.kryptonPage1.LastVisibleSet = true;
            this.kryptonPage1.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage1.Name = "kryptonPage1";
            this.kryptonPage1.Size = new System.Drawing.Size(377, 203);
            this.kryptonPage1.Text = "Połączenie";
            this.kryptonPage1.ToolTipTitle = "Page ToolTip";
            this.kryptonPage1.UniqueName = "065909754D424347F395493D226C4A8B";
            // 
            // allRadioButton
            // 
            this.allRadioButton.Location = new System.Drawing.Point(222, 15);
            this.allRadioButton.Name = "allRadioButton";
            this.allRadioButton.Size = new System.Drawing.Size(141, 20);
            this.allRadioButton.TabIndex = 10;
            this.allRadioButton.Values.Text = "Pokaż wszystkie porty";
            // 
            // knownPortsRadioButton
            // 
            this.knownPortsRadioButton.Checked = true;
            this.knownPortsRadioButton.Location = new System.Drawing.Point(84, 15);
            this.knownPortsRadioButton.Name = "knownPortsRadioButton";
            this.knownPortsRadioButton.Size = new System.Drawing.Size(132, 20);
            this.knownPortsRadioButton.TabIndex = 9;
            this.knownPortsRadioButton.Values.Text = "Pokaż wykryte porty";
            this.knownPortsRadioButton.CheckedChanged += new System.EventHandler(this.knownPortsRadioButton_CheckedChanged);
            // 
            // verifyConnectionButton
            // 
            this.verifyConnectionButton.ControlCode = null;
            this.verifyConnectionButton.Location = new System.Drawing.Point(262, 70);
            this.verifyConnectionButton.Name = "verifyConnectionButton";
            this.verifyConnectionButton.Size = new System.Drawing.Size(90, 25);
            this.verifyConnectionButton.TabIndex = 8;
            this.toolTip1.SetToolTip(this.verifyConnectionButton, "Kliknij Weryfikuj aby sprawdzić połączenie z drukarką na wybranym porcie");
            this.verifyConnectionButton.Values.Text = "Weryfikuj";
            this.verifyConnectionButton.Click += new System.EventHandler(this.verifyConnectionButton_Click);
            // 
            // portComboBox
            // 
            this.portComboBox.AllowNull = false;
            this.portComboBox.AllowTextEditing = false;
            this.portComboBox.AlwaysActive = false;
            this.portComboBox.ControlCode = null;
            this.portComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.portComboBox.DropDownWidth = 118;
            this.portComboBox.IsRequired = false;
            this.portComboBox.Location = new System.Drawing.Point(84, 41);
            this.portComboBox.Name = "portComboBox";
            this.portComboBox.ShowClearButton = false;
            this.portComboBox.Size = new System.Drawing.Size(161, 23);
            this.portComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.portComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.portComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.portComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.portComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.portComboBox.TabIndex = 4;
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new System.Drawing.Point(11, 73);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(62, 20);
            this.defaultLabel2.TabIndex = 5;
            this.defaultLabel2.Values.Text = "Prędkość:";
            this.defaultLabel2.Visible = false;
            // 
            // speedComboBox
            // 
            this.speedComboBox.AllowNull = false;
            this.speedComboBox.AllowTextEditing = false;
            this.speedComboBox.AlwaysActive = false;
            this.speedComboBox.ControlCode = null;
            this.speedComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.speedComboBox.DropDownWidth = 118;
            this.speedComboBox.IsRequired = false;
            this.speedComboBox.Location = new System.Drawing.Point(84, 70);
            this.speedComboBox.Name = "speedComboBox";
            this.speedComboBox.ShowClearButton = false;
            this.speedComboBox.Size = new System.Drawing.Size(161, 23);
            this.speedComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.speedComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.speedComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.speedComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.speedComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.speedComboBox.TabIndex = 6;
            this.speedComboBox.Visible = false;
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(11, 44);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(36, 20);
            this.defaultLabel1.TabIndex = 7;
            this.defaultLabel1.Values.Text = "Port:";
            // 
            // kryptonPage2
            // 
            this.kryptonPage2.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kryptonPage2.Controls.Add(this.getPtuFromPrinterButton);
            this.kryptonPage2.Controls.Add(this.vatFComboBox);
            this.kryptonPage2.Controls.Add(this.defaultLabel7);
            this.kryptonPage2.Controls.Add(this.setVatButton);
            this.kryptonPage2.Controls.Add(this.useDefaultVatCheckBox);
            this.kryptonPage2.Controls.Add(this.vatDComboBox);
            this.kryptonPage2.Controls.Add(this.defaultLabel9);
            this.kryptonPage2.Controls.Add(this.vatGComboBox);
            this.kryptonPage2.Controls.Add(this.defaultLabel8);
            this.kryptonPage2.Controls.Add(this.vatEComboBox);
            this.kryptonPage2.Controls.Add(this.defaultLabel6);
            this.kryptonPage2.Controls.Add(this.vatCComboBox);
            this.kryptonPage2.Controls.Add(this.defaultLabel5);
            this.kryptonPage2.Controls.Add(this.vatBComboBox);
            this.kryptonPage2.Controls.Add(this.defaultLabel4);
            this.kryptonPage2.Controls.Add(this.vatAComboBox);
            this.kryptonPage2.Controls.Add(this.defaultLabel3);
            this.kryptonPage2.Flags = 65534;
            this.kryptonPage2.LastVisibleSet = true;
            this.kryptonPage2.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage2.Name = "kryptonPage2";
            this.kryptonPage2.Size = new System.Drawing.Size(377, 203);
            this.kryptonPage2.Text = "Stawki PTU";
            this.kryptonPage2.ToolTipTitle = "Page ToolTip";
            this.kryptonPage2.UniqueName = "0A6704591B1A43E10581068ADE886DE3";
            // 
            // getPtuFromPrinterButton
            // 
            this.getPtuFromPrinterButton.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.getPtuFromPrinterButton.ControlCode = null;
            this.getPtuFromPrinterButton.Location = new System.Drawing.Point(5, 169);
            this.getPtuFromPrinterButton.Name = "getPtuFromPrinterButton";
            this.getPtuFromPrinterButton.Size = new System.Drawing.Size(180, 25);
            this.getPtuFromPrinterButton.TabIndex = 18;
            this.getPtuFromPrinterButton.Values.Text = "Pobierz stawki PTU z drukarki";
            this.getPtuFromPrinterButton.Click += new System.EventHandler(this.getPtuFromPrinterButton_Click);
            // 
            // vatFComboBox
            // 
            this.vatFComboBox.AllowNull = false;
            this.vatFComboBox.AllowTextEditing = false;
            this.vatFComboBox.AlwaysActive = false;
            this.vatFComboBox.ControlCode = null;
            this.vatFComboBox.DisplayMember = "TextExt";
            this.vatFComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vatFComboBox.DropDownWidth = 106;
            this.vatFComboBox.Enabled = false;
            this.vatFComboBox.IsRequired = false;
            this.vatFComboBox.Location = new System.Drawing.Point(243, 73);
            this.vatFComboBox.Name = "vatFComboBox";
            this.vatFComboBox.ShowClearButton = false;
            this.vatFComboBox.Size = new System.Drawing.Size(109, 23);
            this.vatFComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.vatFComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.vatFComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.vatFComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.vatFComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.vatFComboBox.TabIndex = 17;
            this.vatFComboBox.ValueMember = "Vat";
            this.vatFComboBox.SelectedIndexChanged += new System.EventHandler(this.vatAComboBox_SelectedIndexChanged);
            // 
            // defaultLabel7
            // 
            this.defaultLabel7.ControlCode = null;
            this.defaultLabel7.Enabled = false;
            this.defaultLabel7.Location = new System.Drawing.Point(190, 76);
            this.defaultLabel7.Name = "defaultLabel7";
            this.defaultLabel7.Size = new System.Drawing.Size(43, 20);
            this.defaultLabel7.TabIndex = 16;
            this.defaultLabel7.Values.Text = "PTU-F";
            // 
            // setVatButton
            // 
            this.setVatButton.ControlCode = null;
            this.setVatButton.Enabled = false;
            this.setVatButton.Location = new System.Drawing.Point(204, 169);
            this.setVatButton.Name = "setVatButton";
            this.setVatButton.Size = new System.Drawing.Size(148, 25);
            this.setVatButton.TabIndex = 15;
            this.setVatButton.Values.Text = "Zaprogramuj stawki PTU";
            this.setVatButton.Click += new System.EventHandler(this.setVatButton_Click);
            // 
            // useDefaultVatCheckBox
            // 
            this.useDefaultVatCheckBox.Checked = true;
            this.useDefaultVatCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.useDefaultVatCheckBox.Location = new System.Drawing.Point(12, 12);
            this.useDefaultVatCheckBox.Name = "useDefaultVatCheckBox";
            this.useDefaultVatCheckBox.Size = new System.Drawing.Size(163, 20);
            this.useDefaultVatCheckBox.TabIndex = 14;
            this.useDefaultVatCheckBox.Values.Text = "Użyj domyślnych wartości";
            this.useDefaultVatCheckBox.CheckedChanged += new System.EventHandler(this.useDefaultVatCheckBox_CheckedChanged);
            // 
            // vatDComboBox
            // 
            this.vatDComboBox.AllowNull = false;
            this.vatDComboBox.AllowTextEditing = false;
            this.vatDComboBox.AlwaysActive = false;
            this.vatDComboBox.ControlCode = null;
            this.vatDComboBox.DisplayMember = "TextExt";
            this.vatDComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vatDComboBox.DropDownWidth = 106;
            this.vatDComboBox.Enabled = false;
            this.vatDComboBox.IsRequired = false;
            this.vatDComboBox.Location = new System.Drawing.Point(65, 131);
            this.vatDComboBox.Name = "vatDComboBox";
            this.vatDComboBox.ShowClearButton = false;
            this.vatDComboBox.Size = new System.Drawing.Size(109, 23);
            this.vatDComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.vatDComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.vatDComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.vatDComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.vatDComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.vatDComboBox.TabIndex = 13;
            this.vatDComboBox.ValueMember = "Vat";
            this.vatDComboBox.SelectedIndexChanged += new System.EventHandler(this.vatAComboBox_SelectedIndexChanged);
            // 
            // defaultLabel9
            // 
            this.defaultLabel9.ControlCode = null;
            this.defaultLabel9.Enabled = false;
            this.defaultLabel9.Location = new System.Drawing.Point(12, 134);
            this.defaultLabel9.Name = "defaultLabel9";
            this.defaultLabel9.Size = new System.Drawing.Size(46, 20);
            this.defaultLabel9.TabIndex = 12;
            this.defaultLabel9.Values.Text = "PTU-D";
            // 
            // vatGComboBox
            // 
            this.vatGComboBox.AllowNull = false;
            this.vatGComboBox.AllowTextEditing = false;
            this.vatGComboBox.AlwaysActive = false;
            this.vatGComboBox.ControlCode = null;
            this.vatGComboBox.DisplayMember = "TextExt";
            this.vatGComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vatGComboBox.DropDownWidth = 106;
            this.vatGComboBox.Enabled = false;
            this.vatGComboBox.IsRequired = false;
            this.vatGComboBox.Location = new System.Drawing.Point(243, 102);
            this.vatGComboBox.Name = "vatGComboBox";
            this.vatGComboBox.ShowClearButton = false;
            this.vatGComboBox.Size = new System.Drawing.Size(109, 23);
            this.vatGComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.vatGComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.vatGComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.vatGComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.vatGComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.vatGComboBox.TabIndex = 11;
            this.vatGComboBox.ValueMember = "Vat";
            this.vatGComboBox.SelectedIndexChanged += new System.EventHandler(this.vatAComboBox_SelectedIndexChanged);
            // 
            // defaultLabel8
            // 
            this.defaultLabel8.ControlCode = null;
            this.defaultLabel8.Enabled = false;
            this.defaultLabel8.Location = new System.Drawing.Point(190, 105);
            this.defaultLabel8.Name = "defaultLabel8";
            this.defaultLabel8.Size = new System.Drawing.Size(46, 20);
            this.defaultLabel8.TabIndex = 10;
            this.defaultLabel8.Values.Text = "PTU-G";
            // 
            // vatEComboBox
            // 
            this.vatEComboBox.AllowNull = false;
            this.vatEComboBox.AllowTextEditing = false;
            this.vatEComboBox.AlwaysActive = false;
            this.vatEComboBox.ControlCode = null;
            this.vatEComboBox.DisplayMember = "TextExt";
            this.vatEComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vatEComboBox.DropDownWidth = 106;
            this.vatEComboBox.Enabled = false;
            this.vatEComboBox.IsRequired = false;
            this.vatEComboBox.Location = new System.Drawing.Point(243, 41);
            this.vatEComboBox.Name = "vatEComboBox";
            this.vatEComboBox.ShowClearButton = false;
            this.vatEComboBox.Size = new System.Drawing.Size(109, 23);
            this.vatEComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.vatEComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.vatEComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.vatEComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.vatEComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.vatEComboBox.TabIndex = 7;
            this.vatEComboBox.ValueMember = "Vat";
            this.vatEComboBox.SelectedIndexChanged += new System.EventHandler(this.vatAComboBox_SelectedIndexChanged);
            // 
            // defaultLabel6
            // 
            this.defaultLabel6.ControlCode = null;
            this.defaultLabel6.Enabled = false;
            this.defaultLabel6.Location = new System.Drawing.Point(190, 44);
            this.defaultLabel6.Name = "defaultLabel6";
            this.defaultLabel6.Size = new System.Drawing.Size(44, 20);
            this.defaultLabel6.TabIndex = 6;
            this.defaultLabel6.Values.Text = "PTU-E";
            // 
            // vatCComboBox
            // 
            this.vatCComboBox.AllowNull = false;
            this.vatCComboBox.AllowTextEditing = false;
            this.vatCComboBox.AlwaysActive = false;
            this.vatCComboBox.ControlCode = null;
            this.vatCComboBox.DisplayMember = "TextExt";
            this.vatCComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vatCComboBox.DropDownWidth = 106;
            this.vatCComboBox.Enabled = false;
            this.vatCComboBox.IsRequired = false;
            this.vatCComboBox.Location = new System.Drawing.Point(65, 102);
            this.vatCComboBox.Name = "vatCComboBox";
            this.vatCComboBox.ShowClearButton = false;
            this.vatCComboBox.Size = new System.Drawing.Size(109, 23);
            this.vatCComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.vatCComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.vatCComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.vatCComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.vatCComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.vatCComboBox.TabIndex = 5;
            this.vatCComboBox.ValueMember = "Vat";
            this.vatCComboBox.SelectedIndexChanged += new System.EventHandler(this.vatAComboBox_SelectedIndexChanged);
            // 
            // defaultLabel5
            // 
            this.defaultLabel5.ControlCode = null;
            this.defaultLabel5.Enabled = false;
            this.defaultLabel5.Location = new System.Drawing.Point(12, 105);
            this.defaultLabel5.Name = "defaultLabel5";
            this.defaultLabel5.Size = new System.Drawing.Size(45, 20);
            this.defaultLabel5.TabIndex = 4;
            this.defaultLabel5.Values.Text = "PTU-C";
            // 
            // vatBComboBox
            // 
            this.vatBComboBox.AllowNull = false;
            this.vatBComboBox.AllowTextEditing = false;
            this.vatBComboBox.AlwaysActive = false;
            this.vatBComboBox.ControlCode = null;
            this.vatBComboBox.DisplayMember = "TextExt";
            this.vatBComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vatBComboBox.DropDownWidth = 106;
            this.vatBComboBox.Enabled = false;
            this.vatBComboBox.IsRequired = false;
            this.vatBComboBox.Location = new System.Drawing.Point(65, 73);
            this.vatBComboBox.Name = "vatBComboBox";
            this.vatBComboBox.ShowClearButton = false;
            this.vatBComboBox.Size = new System.Drawing.Size(109, 23);
            this.vatBComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.vatBComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.vatBComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.vatBComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.vatBComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.vatBComboBox.TabIndex = 3;
            this.vatBComboBox.ValueMember = "Vat";
            this.vatBComboBox.SelectedIndexChanged += new System.EventHandler(this.vatAComboBox_SelectedIndexChanged);
            // 
            // defaultLabel4
            // 
            this.defaultLabel4.ControlCode = null;
            this.defaultLabel4.Enabled = false;
            this.defaultLabel4.Location = new System.Drawing.Point(12, 76);
            this.defaultLabel4.Name = "defaultLabel4";
            this.defaultLabel4.Size = new System.Drawing.Size(44, 20);
            this.defaultLabel4.TabIndex = 2;
            this.defaultLabel4.Values.Text = "PTU-B";
            // 
            // vatAComboBox
            // 
            this.vatAComboBox.AllowNull = false;
            this.vatAComboBox.AllowTextEditing = false;
            this.vatAComboBox.AlwaysActive = false;
            this.vatAComboBox.ControlCode = null;
            this.vatAComboBox.DisplayMember = "TextExt";
            this.vatAComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vatAComboBox.DropDownWidth = 106;
            this.vatAComboBox.Enabled = false;
            this.vatAComboBox.IsRequired = false;
            this.vatAComboBox.Location = new System.Drawing.Point(65, 41);
            this.vatAComboBox.Name = "vatAComboBox";
            this.vatAComboBox.ShowClearButton = false;
            this.vatAComboBox.Size = new System.Drawing.Size(109, 23);
            this.vatAComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.vatAComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.vatAComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.vatAComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.vatAComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.vatAComboBox.TabIndex = 1;
            this.vatAComboBox.ValueMember = "Vat";
            this.vatAComboBox.SelectedIndexChanged += new System.EventHandler(this.vatAComboBox_SelectedIndexChanged);
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.Enabled = false;
            this.defaultLabel3.Location = new System.Drawing.Point(12, 44);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(45, 20);
            this.defaultLabel3.TabIndex = 0;
            this.defaultLabel3.Values.Text = "PTU-A";
            // 
            // CashRegisterSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.ClientSize = new System.Drawing.Size(379, 324);
            controlSettings2.AccessAction1Description = null;
            controlSettings2.AccessAction1Rights = null;
            controlSettings2.AccessAction2Description = null;
            controlSettings2.AccessAction2Rights = null;
            controlSettings2.AccessAction3Description = null;
            controlSettings2.AccessAction3Rights = null;
            controlSettings2.VisibleRights = null;
            this.ControlSettingsObject = controlSettings2;
            this.Name = "CashRegisterSettings";
            this.OKButtonText = "Zapisz";
            this.Title = "Ustawienia drukarki fiskalnej";
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).EndInit();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).EndInit();
            this.kryptonSplitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).EndInit();
            this.kryptonSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).EndInit();
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).EndInit();
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonNavigator1)).EndInit();
            this.kryptonNavigator1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage1)).EndInit();
            this.kryptonPage1.ResumeLayout(false);
            this.kryptonPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.portComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speedComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage2)).EndInit();
            this.kryptonPage2.ResumeLayout(false);
            this.kryptonPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vatFComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatDComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatGComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatEComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatCComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatBComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatAComboBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private renneMex.Controls.Controls.DefaultNavigator kryptonNavigator1;
        private ComponentFactory.Krypton.Navigator.KryptonPage kryptonPage1;
        private renneMex.Controls.Controls.DefaultComboBox portComboBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private renneMex.Controls.Controls.DefaultComboBox speedComboBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private ComponentFactory.Krypton.Navigator.KryptonPage kryptonPage2;
        private renneMex.Controls.Controls.DefaultComboBox vatDComboBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel9;
        private renneMex.Controls.Controls.DefaultComboBox vatGComboBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel8;
        private renneMex.Controls.Controls.DefaultComboBox vatEComboBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel6;
        private renneMex.Controls.Controls.DefaultComboBox vatCComboBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel5;
        private renneMex.Controls.Controls.DefaultComboBox vatBComboBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel4;
        /// <summary>
        /// Like the other six VAT combos, this uses DisplayMember TextExt and ValueMember Vat. It
        /// starts disabled and fires vatAComboBox_SelectedIndexChanged.
        /// </summary>
        private renneMex.Controls.Controls.DefaultComboBox vatAComboBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel3;
        private renneMex.Controls.Controls.DefaultCheckBox useDefaultVatCheckBox;
        private renneMex.Controls.Controls.DefaultButton verifyConnectionButton;
        private renneMex.Controls.Controls.DefaultButton setVatButton;
        private renneMex.Controls.Controls.DefaultComboBox vatFComboBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel7;
        private renneMex.Controls.Controls.DefaultButton getPtuFromPrinterButton;
        /// <summary>
        /// Paired with knownPortsRadioButton, which starts checked, so detected ports are listed
        /// first.
        /// </summary>
        private renneMex.Controls.Controls.DefaultRadioButton allRadioButton;
        private renneMex.Controls.Controls.DefaultRadioButton knownPortsRadioButton;
        private System.Windows.Forms.ToolTip toolTip1;

        #endregion
    }
}
