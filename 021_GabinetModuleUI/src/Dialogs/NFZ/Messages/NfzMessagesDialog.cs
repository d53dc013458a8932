/*
 * Shows NFZ return messages for one chosen contract in a modal dialog, with a navigator page for
 * each message type. ShowPreviewDialog is the entry point and fixes the start-up order: set the
 * loading flag, tag the pages and prepare the control cache, fill the contract combo box, set page
 * visibility, then load the current page. Each page's message control is created on first use and
 * cached in _controls by PageType. loadCurrentPage then passes the selected contract to it.
 * Changing the page or contract, or importing a file, all go back through loadCurrentPage, and
 * _isLoading mutes the event handlers while the dialog is being set up.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using AlneLin.Data;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.Nfz;
using GabinetModule.UI.Controls;
using renneMex.Controls;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;
using GabinetModule.UI.Controls.Nfz.Messages;
using NfzMessages.Contracts;
using renneMex.Resources.Properties;

namespace GabinetModule.UI.Dialogs.NFZ.Messages
{
    /// <summary>
    /// Dialog ze wszystkimi komunikatami zwrotnymi z NFZ.
    /// </summary>
    public class NfzMessagesDialog : UIBaseDialogOneButton
    {
        /// <summary>
        /// Returns the contract currently chosen in the dialog; other code reaches it through the
        /// static SelectedContractDelegate field.
        /// </summary>
        public delegate NfzContractInDB SelectedContractFromEdit();

        /// <summary>
        /// Each value is stored as the Tag of exactly one navigator page and is a key in _controls,
        /// which links a page to its cached message control.
        /// </summary>
        private enum PageType
        {
            Start,
            Decl,
            Group,
            Visit, 
            Queue,
            Invoices
        };

        /// <summary>
        /// Ustawia delegata umowy do metody pobierającej wybraną umowę.
        /// </summary>
        public static SelectedContractFromEdit SelectedContractDelegate;

        /// <summary>
        /// Lazy cache of message controls; InitializeControls adds every key with a null value, and
        /// loadControl replaces the null the first time that page is shown.
        /// </summary>
        private Dictionary<PageType, IMessagesControl> _controls;
        /// <summary>
        /// While true, the page and contract change handlers return at once, so events raised
        /// during set-up do not load data early or read tags that are not yet set.
        /// </summary>
        private bool _isLoading;
        /// <summary>
        /// Full contract list from the data manager; the combo box is bound to a separately sorted
        /// copy of it.
        /// </summary>
        private AdvancedList<NfzContractInDB> _contracts;

        /// <summary>
        /// Inicializuje nową instancję klasy <see cref="NfzMessagesDialog"/>.
        /// </summary>
        public NfzMessagesDialog()
        {
            InitializeComponent();

            // Entries come in description|pattern pairs; the first pair lists every supported
            // extension, so all message kinds show by default.
            openFileDialog1.Filter = "Wszystkie komunikaty NFZ(*.xml, *.pzr, *.pzw, *.plz, *.pzp, *.gz, *.zip, *.swz, *.swx, *.zrz, *.wsz, *.wbx, *.wbz, *.wd)|*.xml;*.pzr;*.pzw;*.plz;*.pzp;*.gz;*.zip;*.swz;*.swx;*.zrz;*.wsz;*.wbx;*.wbz;*.wd|\r\nPliki XML(*.xml)|*.xml|\r\nPliki świadczeń NFZ(*.swz,*.swx)|*.swz;*.swx;|\r\nPliki wykonanych badań POZ(*.wbx,*.wbz,*.wd)|*.wbx;*.wbz;*.wd;|\r\nPliki deklaracji(*.pzr, *.pzw, *.pzp)|*.pzr;*.pzw;*.pzp|\r\nPliki kolejek(*.plz)|*.plz|\r\nPliki rachunków(*.zrz, *.wsz)|*.zrz;*.wsz|\r\nPliki skompresowane(*.gz)|*.gz |\r\nPliki skompresowane zip(*.zip)|*.zip";

            startPage.ImageSmall   = Resources.Qualifications;
            declPage.ImageSmall    = Resources.Qualifications;
            queuesPage.ImageSmall  = Resources.Qualifications;
            visitsPage.ImageSmall  = Resources.Qualifications;
            groupPage.ImageSmall   = Resources.Qualifications;
            invoicesPage.ImageSmall = Resources.Qualifications;

            // The field is static, so each new dialog replaces the delegate with its own
            // getSelectedContract.
            SelectedContractDelegate = getSelectedContract;
        }

        /// <summary>
        /// Metoda wyświetlająca dialog z podglądem komunikatów z NFZ.
        /// </summary>
        /// <returns>Informację o naciśnięciu poszczególnego przycisku.</returns>
        public static DialogResult ShowPreviewDialog()
        {
            try
            {
                using (var dialog = new NfzMessagesDialog())
                {
                    // Must be set before InitializeControls and loadContracts, because binding the
                    // combo box and selecting a page both raise handlers that this flag mutes.
                    dialog._isLoading = true;
                    // Must run before any loadCurrentPage call: the page Tag is cast to PageType
                    // and used as a key in _controls.
                    dialog.InitializeControls();

                    //ładujemy umowy
                    if (!dialog.loadContracts())
                        return System.Windows.Forms.DialogResult.Cancel;

                    // Overrides the designer's SelectedIndex of 5 (the invoices page). The change
                    // event this raises is ignored because _isLoading is still true.
                    dialog.defaultNavigator1.SelectedPage = dialog.startPage;
                    // Needed here because the combo box handler, which normally sets page
                    // visibility, was muted during binding.
                    dialog.loadContractsData();

                    // The first load is done explicitly; if it fails, the dialog is never shown
                    // and the caller gets Abort.
                    if (dialog.loadCurrentPage())
                    {
                        // Cleared only after a successful first load, so later page and contract
                        // changes go through the handlers.
                        dialog._isLoading = false;

                        return dialog.ShowDialog();
                    }
                }

                return System.Windows.Forms.DialogResult.Abort;
            }
            catch (Exception e)
            {
                // Any exception during set-up is reported and reported to the caller as Abort, the
                // same result as a failed first page load.
                ControlsManager.CatchException(e,
                                               "Wystąpił błąd podczas pobierania danych");

                return System.Windows.Forms.DialogResult.Abort;
            }
        }

        /// <summary>
        /// Metoda ładująca umowy.
        /// </summary>
        /// <returns><c>true</c> jeżeli dane zostały poprawnie załadowane, w przeciwnym wypadku <c>false</c>.</returns>
        private bool loadContracts()
        {
            // A null result is treated as a fetch error and an empty list as no contracts; both
            // make ShowPreviewDialog return Cancel.
            _contracts = ContractsManager.GetContractLists(GabinetCurrent.CurrentInstituteID, null, null);

            if (_contracts == null)
            {
                MpMessageBox.ShowError("Wystąpił błąd podczas pobierania listy umów");
                return false;
            }

            if (_contracts.Count == 0)
            {
                MpMessageBox.Show("Brak dostępnych umów z NFZ");
                return false;
            }

             // Sorting by Date in descending order puts the newest contract first. The combo shows
             // Name and uses ID as its value, as set in the designer.
             contractsComboBox.DataSource = _contracts.OrderByDescending(c => c.Date).ToList(); 

            return true;
        }

        /// <summary>
        /// Metoda pobiera umową do komunikatu.
        /// </summary>
        /// <returns>Umowa w której wystawiony jest komunikat.</returns>
        public NfzContractInDB getSelectedContract()
        {
            return SelectedContract;
        }

        /// <summary>
        /// Pobiera wybraną umowę. 
        /// </summary>
        public NfzContractInDB SelectedContract
        {
            get
            {
                // The cast holds because the combo box DataSource is a list of NfzContractInDB.
                if (contractsComboBox.SelectedItem != null)
                    return (NfzContractInDB)contractsComboBox.SelectedItem;

                return null;
            }
        }

        /// <summary>
        /// Metoda obsługująca zmianę strony podczas przełączania strony w nawigatorze.
        /// </summary>
        /// <param name="sender">Referencja do obiektu wywołującego zdarzenie.</param>
        /// <param name="e">Obiekt zdarzenia.</param>
        private void defaultNavigator1_SelectedPageChanged(object sender,
                                                           EventArgs e)
        {
            if (_isLoading)
                return;

            // Reloads the newly selected page for the current contract, creating its control the
            // first time that page is visited.
            loadCurrentPage();
        }

        /// <summary>
        /// Metoda obsługująca zmianę wybranej umowy.
        /// </summary>
        /// <param name="sender">Referencja do obiektu wywołującego zdarzenie.</param>
        /// <param name="e">Obiekt zdarzenia.</param>
        private void contractsComboBox_SelectedIndexChanged(object sender,
                                                            EventArgs e)
        {
            try
            {
                if (_isLoading)
                    return;

                // Data for the new contract is loaded into the current page before the visibility
                // of the queues and group pages is updated.
                loadCurrentPage();

                //ustalamy widoczność wpisów w menu
                queuesPage.Visible = SelectedContract.SettlementContractType != NfzContractInDB.ContractType.POZ;
                // Exactly one of the queues and group pages is visible. Queues are shown for every
                // contract type except POZ, and group data only for POZ.
                groupPage.Visible = SelectedContract.SettlementContractType == NfzContractInDB.ContractType.POZ; 
            }
            catch (Exception except)
            {
                ControlsManager.CatchException(except,
                                               "Wystąpił błąd aplikacji");
            }
        }

        /// <summary>
        /// Metoda ustawiająca widoczność poszczególnych stron, zależnie od wybranej umowy.
        /// </summary>
        private void loadContractsData()
        {
            // When no contract is selected, visibility keeps whatever state it had before.
            if (SelectedContract == null)
                return;

            //ustalamy widoczność wpisów w menu
            queuesPage.Visible = SelectedContract.SettlementContractType != NfzContractInDB.ContractType.POZ;
            groupPage.Visible = SelectedContract.SettlementContractType == NfzContractInDB.ContractType.POZ;
        }

        /// <summary>
        /// Metoda obsługująca kliknięcie przycisku wczytującego komunikat z pliku.
        /// </summary>
        /// <param name="sender">Referencja do obiektu wywołującego zdarzenie.</param>
        /// <param name="e">Obiekt zdarzenia.</param>
        private void readFileButton_Click_1(object sender, EventArgs e)
        {
            try
            {
                // A message is always imported against a contract, so the user must pick one
                // first.
                if (SelectedContract == null)
                {
                    MpMessageBox.Show("Wybierz umowę, dla której chcesz wczytać komunikat");

                    return;
                }

                // Because && short-circuits, the import runs only after the user confirms a file,
                // and the page reloads only if ImportMessage returns true.
                if (openFileDialog1.ShowDialog() == DialogResult.OK &&
                    MessagesImportManager.ImportMessage(openFileDialog1.FileName, 
                                                        SelectedContract))
                    loadCurrentPage();

            }
            catch (Exception except)
            {
                ControlsManager.CatchException(except,
                                               "Wystąpił błąd podczas wczytywania pliku");
            }
        }

        /// <summary>
        /// Metoda ładująca wybraną stronę
        /// </summary>
        /// <returns><c>true</c> jeżeli dane zostały poprawnie załadowane, w przeciwnym wypadku <c>false</c>.</returns>
        private bool loadCurrentPage()
        {
            try
            {
                // Starts a wait-cursor task; the finally block resets tasks on every path,
                // including the nested call made through loadControl.
                WaitCursorsManager.RaiseAddTask();
                // Tag was set to a PageType in InitializeControls, so this cast relies on that
                // method having run.
                var pageType = (PageType)defaultNavigator1.SelectedPage.Tag;

                // The first visit to a page creates its control, and loadControl calls this method
                // again, which then takes the else branch. For example, the first visit to the
                // Decl page creates DeclarationMessages, and the nested call loads its data.
                if (_controls[pageType] == null)
                    loadControl(pageType);
                else
                {
                    // With no contract, the existing control is hidden rather than cleared.
                    if (SelectedContract == null)
                        SelectedControl.GetControl().Visible = false;
                    else
                    {
                        SelectedControl.LoadData(SelectedContract);
                        SelectedControl.GetControl().Visible = true;
                    }

                    WaitCursorsManager.ResetTasks();
                }

                return true;
            }
            catch (Exception e)
            {
                WaitCursorsManager.ResetTasks();
                ControlsManager.CatchException(e,
                                               "Wystąpił błąd podczas pobierania danych");

                // A failed load closes the dialog with Cancel.
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
                Close();

                return false;
            }
            finally
            {
                WaitCursorsManager.ResetTasks();
            }
        }

        /// <summary>
        /// Metoda ładuje kontrolkę i przypisuje ją do strony NET.
        /// </summary>
        /// <param name="pageType">Typ strony do załadowania.</param>
        private void loadControl(PageType pageType)
        {
            // Each case creates the control for one page type; an unknown value throws
            // ArgumentOutOfRangeException.
            Control control = null;

            switch (pageType)
            {
                case PageType.Start:
                    control = new StartMessages(); 
                    break;
                case PageType.Decl:
                    control = new DeclarationMessages();
                    break;
                case PageType.Group:
                    control = new GroupMessages();
                    break;
                case PageType.Visit:
                    control = new VisitMessages();
                    break;
                case PageType.Queue:
                    control = new QueueMessages();
                    break;
                case PageType.Invoices:
                    control = new NfzInvoicesMessages();
                    break;

                default:
                    throw new ArgumentOutOfRangeException("pageType");
            }

            // Fills the whole page area.
            control.Dock = DockStyle.Fill;
            // The control is added to the page that is selected now, so pageType must match that
            // page's Tag; loadCurrentPage guarantees this by passing the selected page's type.
            defaultNavigator1.SelectedPage.Controls.Add(control);

            // The cast requires every created control to implement IMessagesControl, or an
            // InvalidCastException is thrown here.
            _controls[pageType] = (IMessagesControl) control;
            // The nested call finds the cached control and loads the contract data into it; its
            // return value is not used here.
            loadCurrentPage();
        }

        /// <summary>
        /// Pobiera aktualnie wybraną kontrolkę.
        /// </summary>
        private IMessagesControl SelectedControl
        {
            get
            {
                // Returns null when no page is selected. For a page not yet visited, the lookup
                // returns the null placeholder.
                if (defaultNavigator1.SelectedPage == null)
                    return null;

                var pageType = (PageType)defaultNavigator1.SelectedPage.Tag;

                return _controls[pageType];
            }
        }


        /// <summary>
        /// Metoda inicializuje zasoby kontrolek.
        /// </summary>
        private void InitializeControls()
        {
            // Every PageType gets a key up front, so later _controls[pageType] reads return null
            // instead of throwing KeyNotFoundException.
            _controls = new Dictionary<PageType, IMessagesControl>();

            _controls.Add(PageType.Start, null);
            _controls.Add(PageType.Decl, null);
            _controls.Add(PageType.Group, null);
            _controls.Add(PageType.Visit, null);
            _controls.Add(PageType.Queue, null);
            _controls.Add(PageType.Invoices, null);

            // These tags are the only link between a navigator page and its PageType; a page
            // without a tag would break the cast in loadCurrentPage.
            startPage.Tag = PageType.Start;
            declPage.Tag = PageType.Decl;
            visitsPage.Tag = PageType.Visit;
            groupPage.Tag = PageType.Group; 
            queuesPage.Tag = PageType.Queue;
            invoicesPage.Tag = PageType.Invoices;
        }

        /// <summary>
        /// Metoda inicializuje elementy formularza.
        /// </summary>
        private void InitializeComponent()
        {
            this.defaultNavigator1 = new renneMex.Controls.Controls.DefaultNavigator();
            this.startPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.declPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.visitsPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.queuesPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.groupPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.invoicesPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.readFileButton = new renneMex.Controls.Controls.DefaultButton();
            this.contractsComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).BeginInit();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).BeginInit();
            this.kryptonSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).BeginInit();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultNavigator1)).BeginInit();
            this.defaultNavigator1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.startPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.declPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.visitsPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.queuesPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoicesPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contractsComboBox)).BeginInit();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Values.Text = "";
            // 
            // titleLabel
            // 
            this.titleLabel.Values.Text = "";
            // 
            // mainPicture
            // 
            this.mainPicture.Location = new System.Drawing.Point(959, 0);
            this.mainPicture.Size = new System.Drawing.Size(90, 62);
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultNavigator1);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultPanel1);
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(1049, 490);
            this.kryptonSplitContainer2.SplitterDistance = 448;
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(1049, 552);
            // 
            // defaultNavigator1
            // 
            this.defaultNavigator1.Bar.BarOrientation = ComponentFactory.Krypton.Toolkit.VisualOrientation.Left;
            this.defaultNavigator1.Bar.CheckButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.defaultNavigator1.Bar.ItemMaximumSize = new System.Drawing.Size(150, 61);
            this.defaultNavigator1.Bar.ItemMinimumSize = new System.Drawing.Size(100, 61);
            this.defaultNavigator1.Bar.ItemOrientation = ComponentFactory.Krypton.Toolkit.ButtonOrientation.FixedTop;
            this.defaultNavigator1.Bar.ItemSizing = ComponentFactory.Krypton.Navigator.BarItemSizing.SameWidthAndHeight;
            this.defaultNavigator1.Bar.TabStyle = ComponentFactory.Krypton.Toolkit.TabStyle.OneNote;
            // 
            // defaultNavigator1.Button
            // 
            this.defaultNavigator1.Button.ButtonDisplayLogic = ComponentFactory.Krypton.Navigator.ButtonDisplayLogic.None;
            this.defaultNavigator1.Button.CloseButtonAction = ComponentFactory.Krypton.Navigator.CloseButtonAction.None;
            this.defaultNavigator1.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.defaultNavigator1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultNavigator1.Location = new System.Drawing.Point(0, 47);
            this.defaultNavigator1.Name = "defaultNavigator1";
            this.defaultNavigator1.NavigatorMode = ComponentFactory.Krypton.Navigator.NavigatorMode.BarCheckButtonGroupOutside;
            this.defaultNavigator1.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.startPage,
            this.declPage,
            this.visitsPage,
            this.queuesPage,
            this.groupPage,
            this.invoicesPage});
            this.defaultNavigator1.SelectedIndex = 5;
            this.defaultNavigator1.Size = new System.Drawing.Size(1049, 401);
            this.defaultNavigator1.StateCommon.CheckButton.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.defaultNavigator1.StateCommon.CheckButton.Content.Image.ImageV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.defaultNavigator1.StateCommon.HeaderGroup.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.defaultNavigator1.TabIndex = 0;
            this.defaultNavigator1.Text = "defaultNavigator1";
            this.defaultNavigator1.SelectedPageChanged += new System.EventHandler(this.defaultNavigator1_SelectedPageChanged);
            // 
            // startPage
            // 
            this.startPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.startPage.Flags = 65534;
            this.startPage.LastVisibleSet = true;
            this.startPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.startPage.Name = "startPage";
            this.startPage.Size = new System.Drawing.Size(862, 336);
            this.startPage.Text = "Start";
            this.startPage.ToolTipTitle = "Page ToolTip";
            this.startPage.UniqueName = "A59D00178D8D4F188EAB0D8EFE7FDB81";
            // 
            // declPage
            // 
            this.declPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.declPage.Flags = 65534;
            this.declPage.LastVisibleSet = true;
            this.declPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.declPage.Name = "declPage";
            this.declPage.Size = new System.Drawing.Size(862, 336);
            this.declPage.Text = "Deklaracje";
            this.declPage.ToolTipTitle = "Page ToolTip";
            this.declPage.UniqueName = "7A04D98874594CFA7FA4A3612580BB91";
            // 
            // visitsPage
            // 
            this.visitsPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.visitsPage.Flags = 65534;
            this.visitsPage.LastVisibleSet = true;
            this.visitsPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.visitsPage.Name = "visitsPage";
            this.visitsPage.Size = new System.Drawing.Size(862, 336);
            this.visitsPage.Text = "Świadczenia";
            this.visitsPage.ToolTipTitle = "Page ToolTip";
            this.visitsPage.UniqueName = "02CA9CCBB4DB427558916D235167DE1B";
            // 
            // queuesPage
            // 
            this.queuesPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.queuesPage.Flags = 65534;
            this.queuesPage.LastVisibleSet = true;
            this.queuesPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.queuesPage.Name = "queuesPage";
            this.queuesPage.Size = new System.Drawing.Size(862, 336);
            this.queuesPage.Text = "Kolejki";
            this.queuesPage.ToolTipTitle = "Page ToolTip";
            this.queuesPage.UniqueName = "607D64A7EF8E4C240BB2426C42C2FA99";
            // 
            // groupPage
            // 
            this.groupPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.groupPage.Flags = 65534;
            this.groupPage.LastVisibleSet = true;
            this.groupPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.groupPage.Name = "groupPage";
            this.groupPage.Size = new System.Drawing.Size(862, 336);
            this.groupPage.Text = "Dane zbiorcze";
            this.groupPage.ToolTipTitle = "Page ToolTip";
            this.groupPage.UniqueName = "04950B50787A4E4B7099C746A1B3195F";
            // 
            // invoicesPage
            // 
            this.invoicesPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.invoicesPage.Flags = 65534;
            this.invoicesPage.LastVisibleSet = true;
            this.invoicesPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.invoicesPage.Name = "invoicesPage";
            this.invoicesPage.Size = new System.Drawing.Size(944, 400);
            this.invoicesPage.Text = "Faktury";
            this.invoicesPage.ToolTipTitle = "Page ToolTip";
            this.invoicesPage.UniqueName = "1DEB493212F8464CDDA3BCE42E97CA74";
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.readFileButton);
            this.defaultPanel1.Controls.Add(this.contractsComboBox);
            this.defaultPanel1.Controls.Add(this.defaultLabel1);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel1.Location = new System.Drawing.Point(0, 0);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size(1049, 47);
            this.defaultPanel1.TabIndex = 0;
            // 
            // readFileButton
            // 
            this.readFileButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.readFileButton.ControlCode = null;
            this.readFileButton.Location = new System.Drawing.Point(898, 9);
            this.readFileButton.Name = "readFileButton";
            this.readFileButton.Size = new System.Drawing.Size(139, 25);
            this.readFileButton.TabIndex = 2;
            this.readFileButton.Values.Text = "Wczytaj z pliku";
            this.readFileButton.Click += new System.EventHandler(this.readFileButton_Click_1);
            // 
            // contractsComboBox
            // 
            this.contractsComboBox.AllowNull = false;
            this.contractsComboBox.AllowTextEditing = false;
            this.contractsComboBox.AlwaysActive = false;
            this.contractsComboBox.ControlCode = null;
            this.contractsComboBox.DisplayMember = "Name";
            this.contractsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.contractsComboBox.DropDownWidth = 373;
            this.contractsComboBox.IsRequired = true;
            this.contractsComboBox.Location = new System.Drawing.Point(104, 9);
            this.contractsComboBox.Name = "contractsComboBox";
            this.contractsComboBox.ShowClearButton = false;
            this.contractsComboBox.Size = new System.Drawing.Size(376, 25);
            this.contractsComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.contractsComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.contractsComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.contractsComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.contractsComboBox.StateCommon.ComboBox.Border.Width = 2;
            this.contractsComboBox.TabIndex = 1;
            this.contractsComboBox.ToolTip = "";
            this.contractsComboBox.ValueMember = "ID";
            this.contractsComboBox.SelectedIndexChanged += new System.EventHandler(this.contractsComboBox_SelectedIndexChanged);
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(12, 12);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(55, 20);
            this.defaultLabel1.TabIndex = 0;
            this.defaultLabel1.Values.Text = "Umowa:";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "*.xml";
            // 
            // NfzMessagesDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1049, 552);
            this.ControlSettingsObject = new GabinetDAO.UIObjects.ControlSettings
            {
                AccessAction1Description = null,
                AccessAction1Rights = null,
                AccessAction2Description = null,
                AccessAction2Rights = null,
                AccessAction3Description = null,
                AccessAction3Rights = null,
                VisibleRights = null
            };
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(983, 590);
            this.Name = "NfzMessagesDialog";
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).EndInit();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).EndInit();
            this.kryptonSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).EndInit();
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).EndInit();
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.defaultNavigator1)).EndInit();
            this.defaultNavigator1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.startPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.declPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.visitsPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.queuesPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoicesPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contractsComboBox)).EndInit();
            this.ResumeLayout(false);

        }

        #region DesignerClass

        /// <summary>
        /// Wykorzystywane przez wewnętrzne składniki, przechowuje wszystkie.
        /// </summary>
        private IContainer components = null;

        private renneMex.Controls.Controls.DefaultNavigator defaultNavigator1;
        private ComponentFactory.Krypton.Navigator.KryptonPage startPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage declPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage visitsPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage queuesPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage groupPage;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private renneMex.Controls.Controls.DefaultComboBox contractsComboBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private ComponentFactory.Krypton.Navigator.KryptonPage invoicesPage;
        private renneMex.Controls.Controls.DefaultButton readFileButton;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;

        /// <summary>
        /// Zwalnia wykorzystywane zasoby.
        /// </summary>
        /// <param name="disposing">Prawda, jeżeli zarządzane zasoby powinny zostać usunięte;
        /// w innym przypadku fałsz.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container only when disposing managed resources and the
            // container exists, then lets the base dialog release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

    }
}
