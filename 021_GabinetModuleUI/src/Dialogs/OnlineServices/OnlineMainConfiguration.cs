/*
 * Lets the user edit online-service settings for a tree of facilities, units and cells, and writes
 * them back when OK is pressed. loadStructure fills treeView1 with nodes whose tags hold the
 * loaded settings objects, and treeView1_AfterSelect routes each selection to ShowInstituteView,
 * ShowCellView or ShowUnitView by tag type. Before a view refills the shared controls, it copies
 * the edited values back into the object shown last (_lastCellSettings or _lastInstituteSettings),
 * so edits stay in the node tags across selections. A facility's service status is fetched on a
 * worker thread by CheckOnlineServices and posted back to the UI thread; _treeChanged and
 * SelectedInstituteId keep a late answer off another node's panels. okButton_Click saves the
 * current edits, rebuilds a StructureWithOnlineSettings from the node tags, saves it through
 * OnlineSettingsManager, raises GlobalEvents.RaiseOnlineSettingsChanged and closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using renneMex.Controls.Dialogs;
using GabinetDAO.DataManagers.UnitDataManagers;
using GabinetDAO.UIObjects.Settings;
using GabinetDAO.UIObjects.UnitData;
using GabinetModule.Events;
using GabinetModule.Managers;
using renneMex.Icons;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using GabinetDAO.UIObjects.OnlineServices;
using renneMex.Resources.Properties;
using GabinetModule.Common;
using SelteTix;
using GabinetDAO.DataManagers.OnlineServicesManagers;
using UnitDataManagers = GabinetDAO.DataManagers.UnitDataManagers;


namespace GabinetModule.UI.Dialogs.OnlineServices
{
    public partial class OnlineMainConfiguration : UIBaseDialog
    {
        /// <summary>
        /// Builds the dialog in a set order: designer controls first, then the tree images, then
        /// the structure tree, then the placeholder tree, then the visibility of the SMS quota
        /// controls.
        /// </summary>
        public OnlineMainConfiguration()
        {
            InitializeComponent();
            // The images are added in this order so that positions 0, 1 and 2 match the ImageIndex
            // values loadStructure gives to facility, unit and cell nodes.
            imageList1.Images.Add(Resources.Hospital16);
            imageList1.Images.Add(Resources.Medical_Office16);
            imageList1.Images.Add(Resources.Emergency_Room16);
            this.Image = MPIcons.Globe;
            // The designer locks the splitter at 132 pixels. It is unlocked here and moved to 230,
            // which widens the tree panel on the left.
            kryptonSplitContainer3.IsSplitterFixed = false;
            kryptonSplitContainer3.SplitterDistance = 230;
            // Assigned before loadStructure adds nodes, so their image indices resolve against
            // this list.
            treeView1.ImageList = imageList1;
            loadStructure();
            SetPatterns();
            // The five SMS-quota controls on the advanced page are shown only when the global SMS
            // notification setting is on. ShowCellView applies the same flag to the SMS tab.
            kryptonLabel9.Visible = kryptonBorderEdge5.Visible = kryptonLabel10.Visible = kryptonLinkLabel3.Visible = lbAvailableSms.Visible = GabinetDAO.Common.CommonGabinetSettings.UseSmsNotifications;
        }

        /// <summary>
        /// Passed to UpdateUpperBar with each selection. That method's body reads only the name, so
        /// the value does not change what is displayed.
        /// </summary>
        private enum StructureType
        { 
            Cell,
            Unit,
            Institute
        }
        #region -- Fields --

        private GabinetDAO.UIObjects.Settings.OnlineSettingMail _shownSettings;
        /// <summary>
        /// Settings object of the cell whose values fill the mail, SMS and booking controls.
        /// ShowCellView takes it from the node tag, so SaveLastCellSettings writes into the same
        /// object that okButton_Click later collects from the tree.
        /// </summary>
        private GabinetDAO.UIObjects.OnlineServices.GlobalSettingsOnline _lastCellSettings;
        /// <summary>
        /// Tag object of the facility shown last. SaveLastInstituteSettings writes the
        /// patient-notification controls back into it, and the admin, repair and sync handlers read
        /// its facility ID and admin list.
        /// </summary>
        private InstituteWithOnlineSettings _lastInstituteSettings;
        bool _validateDataAfterPaste;

        #endregion

        #region -- Properties --

        /// <summary>
        /// Builds the default e-mail reminder text. Single-bracket tokens &lt;INST&gt; and
        /// &lt;TELEFON&gt; are filled in here from the selected cell. Double-bracket tokens such as
        /// &lt;&lt;TERMIN_DATA&gt;&gt; are left for later substitution and are the same tokens that
        /// SetPatterns puts into the drag tree.
        /// </summary>
        public string DefaultText
        {
            get
            {
                string text = string.Empty;
                
                // <INST> appears twice in the text, in the sentence and as the signature, and
                // <TELEFON> appears once.
                text = "Dzień dobry\r\nUprzejmie przypominamy, że w dniu <<TERMIN_DATA>> o godzinie <<TERMIN_GODZINA>> jest zaplanowana wizyta lekarska w <INST> u <<TYTUL>> <<LEKARZ_IMIE>> <<LEKARZ_NAZWISKO>>.\r\n\r\nAby potwierdzić ten termin, proszę kliknąć na poniższy link:\r\n<<OBECNOSC_POTWIERDZENIE>>\r\n\r\nJeśli chce Pan/Pani odwołać powyższą wizytę, proszę kliknąć na poniższy link:\r\n<<OBECNOSC_ODMOWA>>\r\n\r\nW razie wszelkich pytań i wątpliwości prosimy o kontakt telefoniczny z rejestracją pod numerem telefonu <TELEFON>\r\n\r\n\r\n<INST>";

                // Replace changes every occurrence, so a cell named "Poradnia A" appears in both
                // places. With no cell selected, both become empty strings.
                text = text.Replace("<INST>", (SelectedCellBase != null ? SelectedCellBase.Name : string.Empty));
                // The phone number is looked up by CellID on each read of this property, so it is
                // not cached between calls.
                text = text.Replace("<TELEFON>", (SelectedCellBase != null ? GabinetDAO.DataManagers.UnitDataManager.CellsManager.GetCellPhone(SelectedCellBase.CellID) : string.Empty));
                return text;
            }
        }

        private CellBase SelectedCellBase
        {
            // This throws when no tree node is selected. When the tag is a facility or a unit it
            // returns null, because the tag is not a cell.
            get { CellWithOnlineSettings c = treeView1.SelectedNode.Tag as CellWithOnlineSettings; return c != null ? c.Cell : null; }
        }

        /// <summary>
        /// Returns the facility ID only when the selected node's tag is a facility. A unit, a cell
        /// or no selection gives -1.
        /// </summary>
        private int SelectedInstituteId
        {
            get
            {
                if (treeView1.SelectedNode != null && treeView1.SelectedNode.Tag != null)
                {
                    InstituteWithOnlineSettings instSettings = (treeView1.SelectedNode.Tag) as InstituteWithOnlineSettings;
                    if (instSettings != null)
                    {
                        return instSettings.Institute.InstituteID;
                    }
                }
                // -1 is the "no facility" value that llRefresh_LinkClicked and ShowInstituteView
                // test before they start a status check.
                return -1;
            }
        }

        #endregion

        #region -- EventHandlers --

        /// <summary>
        /// Turns the whole mail-content panel on or off with the service checkbox. ShowCellView
        /// sets the same state itself after loading, because this event does not fire when the
        /// loaded value equals the current one.
        /// </summary>
        private void cbUseNotif_CheckedChanged(object sender, EventArgs e)
        {
            if (cbUseNotif.Checked)
            {
                pnUse.Enabled = true;
            }
            else
            {
                pnUse.Enabled = false;
            }
        }

        /// <summary>
        /// Same rule for the SMS panel: its content is editable only while SMS notifications are
        /// switched on.
        /// </summary>
        private void cbUseSmsNotif_CheckedChanged(object sender, EventArgs e)
        {
            if (cbUseSmsNotif.Checked)
            {
                kryptonPanel7.Enabled = true;
            }
            else
            {
                kryptonPanel7.Enabled = false;
            }
        }

        /// <summary>
        /// Set to true by every tree selection and cleared when a status check starts. The posted
        /// UI callbacks read it to drop answers that arrive after the user has moved on.
        /// </summary>
        private bool _treeChanged = false;
        /// <summary>
        /// Runs on a worker thread with a boxed facility ID. It asks the background service over
        /// the pipe whether notifications are active; an empty Message means active, and only then
        /// is the SMS count requested. The resulting screen update runs on the UI thread.
        /// </summary>
        private void CheckOnlineServices(object objInstituteId)
        {
            try
            {
                // Clearing here forgets a selection made before this point. Such a change is still
                // caught by the facility-ID comparison in the callback.
                _treeChanged = false;
                // A non-int argument throws here and goes to the catch block. There, the `is int`
                // test keeps the ID comparison from failing a second time.
                int instituteId = (int)objInstituteId;
                BckServicePipeManager.BckServiceAnswer ans = BckServicePipeManager.CheckIfNotificationsActive(instituteId);
                // When the status call returns a message, the SMS count is not requested, and this
                // fresh answer is what the callback reads.
                BckServicePipeManager.BckServiceAnswer ansSms = new BckServicePipeManager.BckServiceAnswer();

                if (String.IsNullOrEmpty(ans.Message))
                {
                    ansSms = BckServicePipeManager.GetAvailableSmsNumber(instituteId);
                }

                // Captures ans, ansSms and instituteId. All control changes happen inside this
                // delegate, so they run on the UI thread.
                MethodInvoker invoker = new MethodInvoker(() => 
                {
                    string msg = ans.Message;


                    // -1 marks an unknown SMS count. It is replaced only when the service returned
                    // a boxed int; `is int` also rules out null.
                    int numberOfSms = -1;
                    if (ansSms.AdditionalObject != null && ansSms.AdditionalObject is int)
                    {
                        numberOfSms = (int)ansSms.AdditionalObject;
                    }


                    // The check runs on the UI thread after the pipe calls finish. An answer is
                    // dropped when a tree selection made in the meantime set _treeChanged, or when
                    // its facility is no longer the selected one, so it never overwrites the
                    // panels of another facility.
                    if (_treeChanged || instituteId != SelectedInstituteId)
                        return;

                    // This single flag drives the status text, the sync panel, the advanced and
                    // patient pages, and the retry link.
                    var noStatusMessage = String.IsNullOrEmpty(msg);
                    // An active facility gets a fixed confirmation text. Otherwise the service's
                    // own message is shown as it is.
                    kryptonLabel23.Text = (noStatusMessage) ? "Usługi online dla tego świadczeniodawcy są aktywne.\r\nW celu dokładnej konfiguracji należy przejść do ustawień komórek organizacyjnych." : msg;
                   
                    // For example, a count of 150 shows "150", and -1 shows the failure text.
                    lbAvailableSms.Text = numberOfSms == -1 ? "Nie udało się pobrać informacji na temat liczby dostępnych smsów." : numberOfSms.ToString();  


                    // The sync panel, the advanced page and the patient-notification page become
                    // visible only for an active facility. The status panel is shown in every
                    // case.
                    pnlSynch.Visible = noStatusMessage;
                    pnlInstStatus.Visible = true;

                    pgAdvanced.Visible = noStatusMessage;

                    pgPatientNotification.Visible = noStatusMessage;


                    // The retry link appears only when the service reported a problem.
                    llRefresh.Visible = !noStatusMessage;

                    // The repair link depends on an exact match with this service message. Any
                    // other wording leaves it hidden.
                    if (ans.Message == "Usługi on-line wymagają ponownej aktywacji.")
                    {
                        llRepair.Visible = true;
                    }
                    else
                    {
                        llRepair.Visible = false;
                    }


                    // This database read runs inside the UI callback. DateTime.MinValue means no
                    // synchronization has been recorded. Otherwise the label reads dd.MM.yyyy,
                    // then " r. ", then the 24-hour HH:mm time.
                    DateTime dt = GabinetDAO.UnitDataManagers.InstituteManager.CheckLastDataSynchronization(instituteId);
                    if (dt == DateTime.MinValue)
                    { llLastSynch.Text = "nie udało się jeszcze zsynchronizować danych"; }
                    else
                    {
                        llLastSynch.Text = dt.ToString("dd.MM.yyyy") + " r. " + dt.ToString("HH:mm");
                    }

                });
                // On the worker thread InvokeRequired is true, so BeginInvoke queues the update
                // without waiting. The direct Invoke covers a call made from the UI thread.
                if (InvokeRequired)
                {
                    BeginInvoke(invoker);
                }
                else
                    invoker.Invoke();
            }
            catch (Exception)
            {
                // Any failure in the pipe calls or in the update sets both texts to error messages
                // and shows the retry link. The visibility of the other panels is left as it was.
                MethodInvoker invoker = new MethodInvoker(() =>
                {
                    if (_treeChanged || (objInstituteId is int && (int)objInstituteId != SelectedInstituteId))
                        return;

                    kryptonLabel23.Text = "Nie udało się pobrac informacji na temat usług online.";
                    lbAvailableSms.Text = "Nie udało się pobrać informacji na temat liczby dostępnych smsów.";

                    llRefresh.Visible = true;
                });
                if (InvokeRequired)
                {
                    BeginInvoke(invoker);
                }
                else
                    invoker.Invoke();
            }   
        }

        /// <summary>
        /// Starts first activation of online services for the selected facility. Only a staff type
        /// whose code is one of the three listed may proceed; any other gets a message and nothing
        /// else happens. Exceptions are logged and not shown.
        /// </summary>
        private void FirstConfiguration()
        {
            try
            {
                if (GabinetDAO.Common.GabinetCurrent.CurrentStaffType.Code != "96" &&
                    GabinetDAO.Common.GabinetCurrent.CurrentStaffType.Code != "97" &&
                    GabinetDAO.Common.GabinetCurrent.CurrentStaffType.Code != "99")
                {
                    MpMessageBox.Show("Nie masz wystarczających uprawnień do pierwszego skonfigurowania usługi powiadomień dla pacjentów. Skontaktuj się z administratorem.");
                    return;
                }
                using (OnlineNewConfigurationWizzard wizz = new OnlineNewConfigurationWizzard())
                {
                    // The wizard receives SelectedInstituteId. From a unit or cell node that value
                    // is -1.
                    if (wizz.ShowConfigurationDialog(SelectedInstituteId) == DialogResult.OK)
                    {
                        // loadStructure rebuilds the tree with freshly loaded objects and selects
                        // the first root node. So the view shown next is that of the first
                        // facility, which is not necessarily the one just configured.
                        loadStructure();
                        if (treeView1.SelectedNode.Tag != null && treeView1.SelectedNode.Tag is InstituteWithOnlineSettings)
                        {
                            ShowInstituteView(treeView1.SelectedNode.Tag as InstituteWithOnlineSettings);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonLinkLabel1_LinkClicked");
            }
        }

        /// <summary>
        /// Returns false for letters (including Polish ones), digits, control characters, space,
        /// period and comma, and true for anything else. For example '-' gives true and 'ą' gives
        /// false.
        /// </summary>
        private bool isInvalidKey(char key)
        {
            if (char.IsLetterOrDigit(key) ||
                char.IsControl(key) ||
                key == ' ' ||
                key == '.' ||
                key == ',' ||
                key == '.')
                return false;
            return true;
        }

        /// <summary>
        /// The activation link on the not-yet-activated panel leads to the permission check and
        /// wizard in FirstConfiguration.
        /// </summary>
        private void kryptonLinkLabel1_LinkClicked(object sender, EventArgs e)
        {
            FirstConfiguration();
        }

        /// <summary>
        /// Changes the cell's reply-to address through a three-option dialog. Option 1 authorizes a
        /// domain address through MatchMpAdmin(true). Option 2 picks an already verified address.
        /// Option 3 registers a new address for verification and then reloads the cell. Every
        /// change lands in kryptonLabel22, which SaveLastCellSettings copies into ReplyTo.
        /// </summary>
        private void kryptonLinkLabel2_LinkClicked(object sender, EventArgs e)
        {
            try
            {
                using (MPThreeTasksDialog mwd = new MPThreeTasksDialog())
                {
                    mwd.DialogTitle = "Gabinet";
                    mwd.TitleLabel = "Zmiana adresu zwrotnego powiadomień";
                    mwd.DialogImage = MPIcons.Email;
                    mwd.DescLabel = "Adres wiadomości zwrotnej może być adresem z domeny medportal.example,\r\n lub dowolnym zweryfikowanym adresem e-mailowym.";
                    mwd.Option1Title = "Adres z domeny medportal.example";
                    mwd.Option2Desc = "Wskaż i zautoryzuj adres z domeny medportal.example";
                    mwd.Option2Title = "Zweryfikowany adres e-mail";
                    mwd.Option2Desc = "Wskaż uprzednio zweryfikowany adres e-mail";
                    mwd.Option3Title = "Weryfikuj adres e-mail";
                    mwd.Option3Desc = string.Format("Zweryfikuj adres e-mail dla użytkownika: {0}", GabinetDAO.Common.GabinetCurrent.CurrentStaff.FirstLastName);
                    mwd.CancelTitle = "Anuluj";
                    mwd.CancelDesc = "";

                    mwd.ShowDialog();
                    // Cancel or any other result falls through to the default case and changes
                    // nothing.
                    switch (mwd.DialogResult)
                    {
                        case MPThreeTasksDialog.MPDialogResult.Option1:
                            MatchMpAdmin(true);
                            break;
                        case MPThreeTasksDialog.MPDialogResult.Option2:
                            using(AdminMatching am = new AdminMatching())
                            { 
                                if(am.ShowChooseMail(GabinetDAO.Common.GabinetCurrent.CurrentStaff.StaffID) == DialogResult.OK)
                                {
                                    kryptonLabel22.Text = am.Address;
                                }
                            }
                            break;
                        case MPThreeTasksDialog.MPDialogResult.Option3:
                            using(AdminMatching am = new AdminMatching())
                            {
                                // The link sits on the mail page, which only ShowCellView makes
                                // visible, so the selected tag is expected to be a cell here. Its
                                // mail settings Id identifies where the new address is registered.
                                CellWithOnlineSettings csett = (treeView1.SelectedNode.Tag != null ? treeView1.SelectedNode.Tag as CellWithOnlineSettings : null);
                                if (am.ShowAddNewMailDialog(GabinetDAO.Common.GabinetCurrent.CurrentStaff.StaffID, csett.Settings.MailSettings.Id) == DialogResult.OK)
                                {
                                    // ShowCellView first saves the on-screen values into
                                    // _lastCellSettings, so unsaved edits survive this reload.
                                    ShowCellView(csett.Cell.CellID);
                                }
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewCell.kryptonLinkLabel2_LinkClicked");
            }
        }

        /// <summary>
        /// Opens the SMS purchase dialog for the selected facility. The link is visible only when
        /// the global SMS setting is on.
        /// </summary>
        private void kryptonLinkLabel3_LinkClicked(object sender, EventArgs e)
        {
            try
            {
                using (GabinetModule.UI.Dialogs.OnlineServices.BuySmsForm bsf = new BuySmsForm())
                {
                    bsf.ShowChooseDialog(SelectedInstituteId);
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewInstitute.kryptonLinkLabel2_LinkClicked");
            }
        }

        /// <summary>
        /// Pairs the facility's structure with the external catalogue. One of the facility's online
        /// admins must authenticate first, and the credentials entered are passed on to the
        /// matching window.
        /// </summary>
        private void kryptonLinkLabel4_LinkClicked(object sender, EventArgs e)
        {
            try
            {
                string userName = string.Empty;
                string password = string.Empty;

                List<string> adminList = OnlineAdminsManager.GetAdminsListForInst(SelectedInstituteId);
                // A facility with no registered admins returns silently, without any message.
                if (adminList.Count == 0)
                    return;

                using (AdminMatching am = new AdminMatching())
                {

                    if (am.ShowMPAuthorizeDialogMultipleAdmins(adminList) == DialogResult.OK)
                    {

                        userName = am.Address;
                        password = am.Password;
                    }
                }
                // userName stays empty when the authorization dialog is cancelled, and that skips
                // the matching window.
                if (!string.IsNullOrEmpty(userName))
                {
                    using (StructureMatchingWindow smw = new StructureMatchingWindow())
                    {
                        smw.ShowChooseDialog(SelectedInstituteId,userName,password);
                    }
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewInstitute.llMatchStructure_LinkClicked");
            }
        }

        /// <summary>
        /// Changes the sender address. MatchMpAdmin(false) writes the result to kryptonLabel6,
        /// which SaveLastCellSettings copies into SendFrom.
        /// </summary>
        private void kryptonLinkLabel6_LinkClicked(object sender, EventArgs e)
        {
            MatchMpAdmin(false);
        }

        /// <summary>
        /// Shows the full default text expanded for the current selection, with the cell name and
        /// phone number filled in.
        /// </summary>
        private void lb_seeWholeDefault_LinkClicked(object sender, EventArgs e)
        {
            try
            {
                using (MPRichTextPreview mpr = new MPRichTextPreview())
                {
                    mpr.ShowPreviewDialog(this.DefaultText);
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewCell.lb_seeWholeDefault_LinkClicked");
            }
        }

        /// <summary>
        /// Resets the status texts and hides the repair link before starting a new check. The retry
        /// link is hidden until a failed answer shows it again.
        /// </summary>
        private void llRefresh_LinkClicked(object sender, EventArgs e)
        {
            if(SelectedInstituteId != -1)
            {
                kryptonLabel23.Text = "Trwa sprawdzanie stanu usług online..";
                lbAvailableSms.Text = "trwa sprawdzanie..";

                llRepair.Visible = false;

                // A new thread is started on every click. Overlapping checks are possible; each
                // drops its result unless its facility is still the selected one.
                Thread checkingThread = new Thread(new ParameterizedThreadStart(CheckOnlineServices));

                // The facility ID is boxed into the thread start argument, and CheckOnlineServices
                // unboxes it.
                checkingThread.Start(SelectedInstituteId);
                llRefresh.Visible = false;
            }
        }

        /// <summary>
        /// Re-activates services. An admin from the facility's list authenticates, and MatchAdmin
        /// checks the credentials and re-authorizes through the pipe. On success the facility view
        /// is redrawn, and that starts a new status check.
        /// </summary>
        private void llRepair_LinkClicked(object sender, EventArgs e)
        {
            try
            {

                using (AdminMatching am = new AdminMatching())
                {
                    string userName = string.Empty;
                    List<string> adminList = OnlineAdminsManager.GetAdminsListForInst(SelectedInstituteId);
                    if (adminList != null && adminList.Count > 0)
                    { userName = adminList[0]; }
                    if (am.ShowMPAuthorizeDialogMultipleAdmins(adminList) == DialogResult.OK)
                    {
                        if (MatchAdmin(am.Address, am.Password))
                        {
                            MpMessageBox.Show("Pomyślnie włączono usługi online", "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            ShowInstituteView(_lastInstituteSettings);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.llRepair_LinkClicked");
            }
        }

        /// <summary>
        /// Runs a synchronization on the UI thread and blocks until the pipe call returns.
        /// RaiseAddTask and RaiseFinishedTask come in pairs; because the second is in finally, the
        /// wait-cursor count stays balanced when an exception is thrown.
        /// </summary>
        private void llSynchronize_LinkClicked(object sender, EventArgs e)
        {
            try
            {
                WaitCursorsManager.RaiseAddTask();

                BckServicePipeManager.BckServiceAnswer ans = BckServicePipeManager.SynchronizeInstitute(SelectedInstituteId);
                if (String.IsNullOrEmpty(ans.Message))
                {
                    // Only an empty answer message counts as success. The last-sync label is then
                    // refreshed from the database with the same format as the status check.
                    MpMessageBox.Show("Synchronizacja przebiegła pomyślnie.", "Synchronizacja udana", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    DateTime dt = GabinetDAO.UnitDataManagers.InstituteManager.CheckLastDataSynchronization(SelectedInstituteId);
                    if (dt == DateTime.MinValue)
                    { llLastSynch.Text = "nie udało się jeszcze zsynchronizować danych"; }
                    else
                    {
                        llLastSynch.Text = dt.ToString("dd.MM.yyyy") + " r. " + dt.ToString("HH:mm");
                    }
                }
                else
                {
                    MpMessageBox.Show(ans.Message, "Synchronizacja nie powiodła się", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch(Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.llSynchronize_LinkClicked");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
            finally
            {
                WaitCursorsManager.RaiseFinishedTask();
            }
        }

        /// <summary>
        /// Rebuilds the tree from OnlineSettingsManager. A facility node is added for each
        /// facility. Unit and cell nodes are added only under facilities that are activated online.
        /// The tree is then expanded and the first root node is selected.
        /// </summary>
        private void loadStructure()
        {
            treeView1.Nodes.Clear();


            StructureWithOnlineSettings structure = UnitDataManagers.OnlineSettingsManager.GetStructureWithOnlineSettings();
            // Starts false and becomes true after the first facility, so only the first facility
            // is shown and named in the header while the tree is built.
            bool first = false;
            foreach (var item in structure.Institutes)
            {
                TreeNode instTreeNode = treeView1.Nodes.Add( item.Institute.NameFull);
                instTreeNode.ImageIndex = 0; instTreeNode.SelectedImageIndex = 0;
                instTreeNode.Tag = item;
                if(!first)
                {
                    // At this point no node is selected, so SelectedInstituteId is -1 and
                    // ShowInstituteView does not start a status check for this call.
                    ShowInstituteView(item);
                    UpdateUpperBar(item.Institute.NameFull, StructureType.Institute);
                }
                first = true;
                // A facility that is not activated ends up as a single node with no children.
                // okButton_Click later saves it with an empty unit list.
                if (UnitDataManagers.OnlineSettingsManager.InstituteIsActivateOnline((int)item.Institute.InstituteID)) 
                    foreach (var subitem in item.Units)
                {

                    UnitBase unit = subitem.Unit;
                    TreeNode unitTreeNode = instTreeNode.Nodes.Add(unit.Name);
                    // Unit nodes are drawn in gray. Selecting one leads to ShowUnitView, which
                    // shows no settings.
                    unitTreeNode.ForeColor = System.Drawing.Color.Gray;
                    unitTreeNode.ImageIndex = 1; unitTreeNode.SelectedImageIndex = 1;
                    unitTreeNode.Tag = subitem;
                    
                    // Cell nodes are added only under units with a positive ID.
                    if (subitem != null && unit.UnitID > 0)
                    {
                        foreach (var cellItem in subitem.Cells)
                        {
                            CellBase c = cellItem.Cell;
                            TreeNode cellTreeNode = unitTreeNode.Nodes.Add(c.FullName);
                            cellTreeNode.ImageIndex = 2; cellTreeNode.SelectedImageIndex = 2;
                           cellTreeNode.Tag = cellItem;
                        }
                    }
                  
                }
            }

            treeView1.ExpandAll();
            // With no facilities the tree stays empty and nothing is selected.
            if (treeView1.Nodes.Count > 0)
            {
                treeView1.SelectedNode = treeView1.Nodes[0];
            }
        }

        /// <summary>
        /// Checks credentials before re-authorization. An address without the required domain
        /// suffix, or an empty password, is rejected with a message before any pipe call. Otherwise
        /// it returns true only when the service answer has an empty message, and shows that
        /// message on failure.
        /// </summary>
        private bool MatchAdmin(string user, string password)
        {
            if (!user.Contains("@medportal.example"))
            {
                MpMessageBox.Show("Podaj adres e-mail w domenie medportal.example.", "Błędny adres e-mail", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            if (password.Length < 1)
            {
                MpMessageBox.Show("Wpisz hasło do konta.", "Brak hasła", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            BckServicePipeManager.BckServiceAnswer ans = BckServicePipeManager.AuthorizeAgain(SelectedInstituteId, user, password);
            if (String.IsNullOrEmpty(ans.Message))
            {
                return true;
            }
            else
            {
                MpMessageBox.Show(ans.Message, "Autoryzacja nie powiodła się", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        /// <summary>
        /// Asks for an authorized domain address for the facility's patient notifications. The
        /// current reply or sender label is shown as the starting value, and the result goes to the
        /// same label. The labels reach the settings object only when SaveLastInstituteSettings
        /// runs.
        /// </summary>
        private void MatchMpAdminForPatientNotif(bool reply)
        {
            try
            {
                AdminMatching am = new AdminMatching();
                if (am.ShowMPAuthorizeDialog("Zmiana adresu e-mail", "Aktualny adres nadawcy:", reply ? lbPatientReply.Text : lbPatientSendFrom.Text , true) == DialogResult.OK)
                {
                    if (!reply)
                    {

                        lbPatientSendFrom.Text = am.Address;
                    }
                    else
                    {
                        lbPatientReply.Text = am.Address;
                    }
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewCell.MatchMpAdminForPatientNotif");
            }
        }

        /// <summary>
        /// Same flow for the cell's mail labels. reply=true edits the reply-to label
        /// (kryptonLabel22) and false edits the sender label (kryptonLabel6). SaveLastCellSettings
        /// copies them into the settings object.
        /// </summary>
        private void MatchMpAdmin(bool reply)
        {
            try
            {
                AdminMatching am = new AdminMatching();
                if (am.ShowMPAuthorizeDialog("Zmiana adresu e-mail", "Aktualny adres nadawcy:", reply ? kryptonLabel22.Text : kryptonLabel6.Text, true) == DialogResult.OK)
                {
                    if (!reply)
                    {

                        kryptonLabel6.Text = am.Address;
                    }
                    else
                    {
                        kryptonLabel22.Text = am.Address;
                    }
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewCell.kryptonLinkLabel1_LinkClicked");
            }
        }

        /// <summary>
        /// The own-text box is editable only while "default text" is not chosen. This handler also
        /// fires when the other radio button in the same panel takes the check, so one handler
        /// covers both buttons.
        /// </summary>
        private void rbDefault_CheckedChanged(object sender, EventArgs e)
        {
            if (rbDefault.Checked)
            {
                rtbOwnText.Enabled = false;
            }
            else
            {
                rtbOwnText.Enabled = true;
            }
        }

        /// <summary>
        /// Reduces text to letters, digits, space, period, comma and colon; every other character
        /// is dropped. '\n' first becomes a space and letters pass through replaceWithPolish. For
        /// example "Łódź, ul.\r\n5" becomes "Lodz, ul. 5", because '\r' is dropped and '\n' becomes
        /// a space.
        /// </summary>
        private string replacePolishSigns(string text)
        {
            StringBuilder sb = new StringBuilder();

            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (c == '\n')
                    c = ' ';


                if (char.IsLetterOrDigit(c) ||
                   c == ' ' ||
                   c == '.' ||
                   c == ',' ||
                   c == ':'
                   )
                {
                    if (char.IsLetter(c))
                    {
                        c = replaceWithPolish(c);
                    }
                    sb.Append(c);
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Maps each of the nine lowercase and nine uppercase Polish diacritic letters to its plain
        /// ASCII letter. Any other character is returned unchanged.
        /// </summary>
        private char replaceWithPolish(char c)
        {
            if (c == 'ą') c = 'a';
            else if (c == 'ć') c = 'c';
            else if (c == 'ę') c = 'e';
            else if (c == 'ó') c = 'o';
            else if (c == 'ł') c = 'l';
            else if (c == 'ń') c = 'n';
            else if (c == 'ś') c = 's';
            else if (c == 'ż') c = 'z';
            else if (c == 'ź') c = 'z';
            else if (c == 'Ą') c = 'A';
            else if (c == 'Ć') c = 'C';
            else if (c == 'Ę') c = 'E';
            else if (c == 'Ó') c = 'O';
            else if (c == 'Ł') c = 'L';
            else if (c == 'Ń') c = 'N';
            else if (c == 'Ś') c = 'S';
            else if (c == 'Ż') c = 'Z';
            else if (c == 'Ź') c = 'Z';

            return c;
        }

        /// <summary>
        /// Fills the drag tree once with four category nodes and tagged child nodes. Each tag is
        /// the placeholder token that a drag inserts. The category nodes have no tag, so the
        /// ItemDrag handlers ignore them.
        /// </summary>
        private void SetPatterns()
        {
            if (patternsView.Nodes.Count == 0)
            {
                patternsView.Nodes.Clear();
                TreeNode doctor = patternsView.Nodes.Add("Lekarz");
                TreeNode pacjent = patternsView.Nodes.Add("Pacjent");
                TreeNode term = patternsView.Nodes.Add("Termin");
                TreeNode rep = patternsView.Nodes.Add("Powiadomienie");
                TreeNode title = doctor.Nodes.Add("Tytuł");
                title.Tag = "<<TYTUL>>";
                TreeNode docName = doctor.Nodes.Add("Imię");
                docName.Tag = "<<LEKARZ_IMIE>>";
                TreeNode docLastName = doctor.Nodes.Add("Nazwisko");
                docLastName.Tag = "<<LEKARZ_NAZWISKO>>";
                TreeNode patientName = pacjent.Nodes.Add("Imię");
                patientName.Tag = "<<PACJENT_IMIE>>";
                TreeNode patientLastName = pacjent.Nodes.Add("Nazwisko");
                patientLastName.Tag = "<<PACJENT_NAZWISKO>>";
                TreeNode termDate = term.Nodes.Add("Data");
                termDate.Tag = "<<TERMIN_DATA>>";
                TreeNode termTime = term.Nodes.Add("Godzina rozpoczęcia");
                termTime.Tag = "<<TERMIN_GODZINA>>";
                TreeNode yes = rep.Nodes.Add("Potwierdzenie obecności");
                yes.Tag = "<<OBECNOSC_POTWIERDZENIE>>";
                TreeNode no = rep.Nodes.Add("Odmowa obecności");
                no.Tag = "<<OBECNOSC_ODMOWA>>";
            }
        }

        /// <summary>
        /// Copies the patient-notification checkbox and both address labels into the facility shown
        /// last. The same checkbox value is written to both active flags. ShowInstituteView creates
        /// PatientNotifSettings before it stores _lastInstituteSettings, so the object exists when
        /// this runs.
        /// </summary>
        private void SaveLastInstituteSettings()
        {
            try
            {
                if (_lastInstituteSettings == null)
                    return;
                _lastInstituteSettings.Settings.PatientNotifSettings.NotificationsActive = cbAllowPatientNotifications.Checked;
                _lastInstituteSettings.Settings.PatientNotificationsActive = cbAllowPatientNotifications.Checked;
                _lastInstituteSettings.Settings.PatientNotifSettings.ReplyTo = lbPatientReply.Text;
                _lastInstituteSettings.Settings.PatientNotifSettings.SendFrom = lbPatientSendFrom.Text;

            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "ERrro in OnlineMainConfiguration.SaveLastInstituteSettings");
            }
        }

        /// <summary>
        /// Copies every cell control into the cell shown last. Both the mail active flag and the
        /// mail NotificationActive flag follow the service checkbox, and the SMS pair follows
        /// cbUseSmsNotif in the same way.
        /// </summary>
        private void SaveLastCellSettings()
        {
            try
            {
                if (_lastCellSettings == null)
                    return;

                _lastCellSettings.MailActive = cbUseNotif.Checked;
                // The decimal value is cast to int, which drops any fractional part.
                _lastCellSettings.MailSettings.SendTerm = (int)dtDays.Value;
                _lastCellSettings.MailSettings.UseDefaultText = rbDefault.Checked;
                _lastCellSettings.MailSettings.SendAutomatically = defaultCheckBox1.Checked;
                _lastCellSettings.MailSettings.NotificationActive = cbUseNotif.Checked;
                _lastCellSettings.BookingActive = cbOnlineBookingEnabled.Checked;

                // With the default option chosen, the expanded DefaultText is stored rather than
                // the contents of the own-text box.
                if (!rbDefault.Checked)
                {
                    _lastCellSettings.MailSettings.NotificationText = rtbOwnText.Text;
                }
                else
                {
                    _lastCellSettings.MailSettings.NotificationText = DefaultText;
                }
                _lastCellSettings.MailSettings.Title = tbTitlwe.Text;

                _lastCellSettings.MailSettings.SendFrom = kryptonLabel6.Text;
                _lastCellSettings.MailSettings.ReplyTo = kryptonLabel22.Text;


                _lastCellSettings.SmsActive = cbUseSmsNotif.Checked;
                _lastCellSettings.SmsSettings.NotificationActive = cbUseSmsNotif.Checked;
                _lastCellSettings.SmsSettings.SendTerm = (int)dtDaysSms.Value;
                // SMS always uses the fixed message. NotificationText stores only the contact
                // phone number, which tbSmsContactPhone_TextChanged puts into the <<TELEFON>> slot
                // of the preview.
                _lastCellSettings.SmsSettings.UseDefaultText = true;
                _lastCellSettings.SmsSettings.SendAutomatically = cbAutoSms.Checked;
                _lastCellSettings.SmsSettings.NotificationText = tbSmsContactPhone.Text;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in OnlineMainConfiguraion.SaveLastCellSettings");
            }
        }

        /// <summary>
        /// Saves the previous cell, then checks whether this cell is activated online. An activated
        /// cell has its settings taken from the selected node's tag (a missing settings object is
        /// created and attached to the tag), copied into the controls, and its tabs shown. An
        /// inactive cell gets the empty info page.
        /// </summary>
        private void ShowCellView(int cellId)
        {
            try
            {
                if (_lastCellSettings != null)
                {
                    SaveLastCellSettings();
                }

                if (UnitDataManagers.OnlineSettingsManager.CellIsActivateOnline(cellId))
                {

                    // AfterSelect has already changed SelectedNode, so this tag belongs to the
                    // cell being shown, not the one just saved.
                    CellWithOnlineSettings onlineCellSettings = treeView1.SelectedNode.Tag != null ? treeView1.SelectedNode.Tag as CellWithOnlineSettings : null;
                    GlobalSettingsOnline celloptions = null;
                    if (onlineCellSettings != null)
                    {
                        if (onlineCellSettings.Settings != null)
                        {
                            celloptions = onlineCellSettings.Settings;
                        }
                        else
                        {
                            celloptions = new GlobalSettingsOnline();
                            // Attaching the new object to the tag lets the defaults edited here
                            // reach okButton_Click.
                            onlineCellSettings.Settings = celloptions;
                        }
                    }
                    else
                    {
                        celloptions = new GlobalSettingsOnline();
                        treeView1.SelectedNode.Tag = celloptions;
                    }

                    OnlineSettingMail settings = celloptions.MailSettings;
                    OnlineSettingSms smsSettings = celloptions.SmsSettings;

                    // Setting Checked raises CheckedChanged only when the value changes, so the
                    // panel enable states are set explicitly below.
                    cbUseSmsNotif.Checked = celloptions.SmsActive;
                    cbUseNotif.Checked = celloptions.MailActive;
                    cbUseNotif.Enabled = true;
                    cbOnlineBookingEnabled.Checked = celloptions.BookingActive;
                    kryptonPanel6.Visible = true;


                    if (!cbUseNotif.Checked)
                    {
                        pnUse.Enabled = false;
                    }
                    else
                    {
                        pnUse.Enabled = true;
                    }

                    dtDays.Value = settings.SendTerm;
                    rbDefault.Checked = settings.UseDefaultText;
                    // Both radio buttons are set explicitly so that the pair matches
                    // UseDefaultText.
                    kryptonRadioButton2.Checked = !rbDefault.Checked;
                    if (!rbDefault.Checked)
                    {
                        rtbOwnText.Enabled = true;
                        rtbOwnText.Text = settings.NotificationText;
                    }
                    else
                    {
                        rtbOwnText.Enabled = false;
                    }

                    tbTitlwe.Text = settings.Title;

                    defaultCheckBox1.Checked = settings.SendAutomatically;
                    if (defaultCheckBox1.Checked)
                    {
                        dtDays.Enabled = true;
                    }
                    else
                    {
                        dtDays.Enabled = false;
                    }


                    //wysylanie sms
                    if (!cbUseSmsNotif.Checked)
                    {
                        kryptonPanel7.Enabled = false;
                    }
                    else
                    {
                        kryptonPanel7.Enabled = true;
                    }

                    dtDaysSms.Value = smsSettings.SendTerm;
                    tbSmsContactPhone.Text = smsSettings.NotificationText;


                    kryptonLabel6.Text = settings.SendFrom;
                    kryptonLabel22.Text = settings.ReplyTo;

                    // An address still under verification is shown with a note. For example
                    // StaffMailIdx 3 with StaffMailStatus -1 shows "<address> - w trakcie
                    // weryfikacji", which means "being verified". Otherwise the label is cleared.
                    if (settings.StaffMailIdx > 0 && settings.StaffMailStatus < 0)
                    {
                        string text = string.Format("{0} - w trakcie weryfikacji", settings.StaffMailText);
                        lbWaitingForAuthorization.Text = text;
                    }
                    else
                    {
                        lbWaitingForAuthorization.Text = string.Empty;
                    }

                    cbAutoSms.Checked = smsSettings.SendAutomatically;
                    if (cbAutoSms.Checked)
                    {
                        dtDaysSms.Enabled = true;
                    }
                    else
                    {
                        dtDaysSms.Enabled = false;
                    }

                    // The outer navigator switches to the settings page. On the inner tabs, mail
                    // and booking are shown, SMS follows the global flag, the three facility tabs
                    // are hidden, and mail is selected.
                    this.kryptonNavigator1.SelectedPage = kryptonPage1;
                    pgBooking.Visible = pgMail.Visible = true;
                    pgSms.Visible = GabinetDAO.Common.CommonGabinetSettings.UseSmsNotifications;
                    pgInstitute.Visible = pgAdvanced.Visible =pgPatientNotification.Visible =  false;
                    nvMain.SelectedPage = pgMail;

                    // Recorded only after the controls are filled, so SaveLastCellSettings does
                    // not write into this object before its values are on screen.
                    _lastCellSettings = celloptions;

                    
                }
                else
                {
                    // An inactive cell leaves _lastCellSettings pointing at the previous cell. Its
                    // values were already saved and the controls still hold them, so the next save
                    // writes the same values again.
                    this.kryptonNavigator1.SelectedPage = kryptonPage2;
                    lbEmptyInfo.Text = String.Format("Kliknij na drzewku w świadczeniodawcy, w celu włączenia usług.");
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Errror in OnlineMainConfiguration.ShowInstituteView");
            }
        }

        private void ShowEmptyPage(string infoToShow)
        {
            lbEmptyInfo.Text = infoToShow;
            this.kryptonNavigator1.SelectedPage = kryptonPage2;
        }


        /// <summary>
        /// Shows the facility tab, saves the last cell and facility, and then fills the view by
        /// activation state. A facility that is not activated shows only the activation panel. An
        /// activated one shows the checking status, the admin grid and the patient-notification
        /// addresses, and starts a background status check.
        /// </summary>
        private void ShowInstituteView(InstituteWithOnlineSettings institute)
        {
            try
            {
                this.kryptonNavigator1.SelectedPage = kryptonPage1;
                pgBooking.Visible = pgMail.Visible = pgSms.Visible =  false;
                pgInstitute.Visible = true;
                nvMain.SelectedPage = pgInstitute;

                // Both saves must run before the controls are overwritten below, or the edits of
                // the previous node would be lost.
                SaveLastCellSettings();
                SaveLastInstituteSettings();

                bool activated = UnitDataManagers.OnlineSettingsManager.InstituteIsActivateOnline((int)institute.Institute.InstituteID);

                //panel do aktywacji
                if (!activated)
                {
                    pnlActivateInst.Visible = true;
                    // The status panel, the sync panel and the two facility tabs stay hidden until
                    // CheckOnlineServices reports an active state.
                    pnlInstStatus.Visible = false;
                    pnlSynch.Visible = false;
                    pgAdvanced.Visible = false;
                    pgPatientNotification.Visible = false;
                }
                else
                {
                    pnlActivateInst.Visible = pnlSynch.Visible = false;
                    pnlInstStatus.Visible = true;

                    pgPatientNotification.Visible = false;
                    pgAdvanced.Visible = false;


                    kryptonLabel23.Text = "Trwa sprawdzanie stanu usług online..";

                    // Setting this checkbox fires cbAllowPatientNotifications_CheckedChanged only
                    // when the value changes; that handler enables or disables pnUsers.
                    cbAllowPatientNotifications.Checked = institute.Settings.PatientNotificationsActive;

                    // Each admin address becomes a row, with a green bullet image in the first
                    // column.
                    dgAdmins.Rows.Clear();
                    foreach (string item in institute.OnlineAdmins)
                    {
                        dgAdmins.Rows.Add();
                        dgAdmins.Rows[dgAdmins.Rows.Count - 1].Cells[clAdminMail.Index].Value = item;
                        dgAdmins.Rows[dgAdmins.Rows.Count - 1].Cells[clDeleteAdmin.Index].Value = MPIcons.bullet_green;
                    }
                    // A facility without patient-notification settings gets an inactive default
                    // copied from its mail sender and reply-to addresses. pnUsers is disabled for
                    // it.
                    if (institute.Settings.PatientNotifSettings == null)
                    {
                        institute.Settings.PatientNotifSettings = new OnlineSettingPatientNotification();
                        institute.Settings.PatientNotifSettings.NotificationsActive = false;
                        institute.Settings.PatientNotifSettings.ReplyTo = institute.Settings.MailSettings.ReplyTo;
                        institute.Settings.PatientNotifSettings.SendFrom = institute.Settings.MailSettings.SendFrom;
                        institute.Settings.PatientNotifSettings.Active = true;
                        institute.Settings.PatientNotifSettings.InstituteId = (int)institute.Institute.InstituteID;
                        pnUsers.Enabled = false;
                    }

                    lbPatientReply.Text = institute.Settings.PatientNotifSettings.ReplyTo;
                    lbPatientSendFrom.Text = institute.Settings.PatientNotifSettings.SendFrom;

                    _lastInstituteSettings = institute;
                    
                    // The check runs only when the shown facility is the selected node. The call
                    // that loadStructure makes before any selection gets -1 and starts no thread.
                    if(SelectedInstituteId != -1)
                    {
                        // The thread is created with default settings, so it is a foreground
                        // thread and runs until the pipe calls return.
                        Thread checkingThread = new Thread(new ParameterizedThreadStart(CheckOnlineServices));
                        checkingThread.Start(SelectedInstituteId);
                    }
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Errror in OnlineMainConfiguration.ShowInstituteView");
            }
        }


        /// <summary>
        /// Units carry no settings of their own. Selecting one shows the empty page with a hint and
        /// hides every inner tab except the facility tab.
        /// </summary>
        private void ShowUnitView()
        {
            try
            {

                ShowEmptyPage("Wybierz na drzewie po lewej świadczeniodawcę lub komórkę.");
                pgAdvanced.Visible = pgBooking.Visible = pgMail.Visible = pgSms.Visible = pgPatientNotification.Visible =  false;
                pgInstitute.Visible = true;
                nvMain.SelectedPage = pgInstitute;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Errror in OnlineMainConfiguration.ShowInstituteView");
            }
        }

        /// <summary>
        /// Writes the selected node's name into the header bar. The type argument is accepted but
        /// not read.
        /// </summary>
        private void UpdateUpperBar(string name, StructureType type)
        {
            lbName.Text = name;
        }

        /// <summary>
        /// _treeChanged is set before anything else, so a status answer already queued for the
        /// previous node is dropped. The tag type decides which view is shown. Any exception is
        /// swallowed without logging.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                _treeChanged = true;
                InstituteWithOnlineSettings inst = e.Node.Tag as InstituteWithOnlineSettings;
                CellWithOnlineSettings cell = e.Node.Tag as CellWithOnlineSettings;
                UnitWithOnlineSettings unit = e.Node.Tag as UnitWithOnlineSettings;

                if (inst != null)
                {
                    UpdateUpperBar(inst.Institute.NameFull, StructureType.Institute);
                    ShowInstituteView(inst);
                }
                else if (cell != null)
                {
                    UpdateUpperBar(cell.Cell.FullName, StructureType.Cell);
                    ShowCellView(cell.Cell.CellID);
                }
                else if (unit != null)
                {
                    UpdateUpperBar(unit.Unit.Name, StructureType.Unit);
                    ShowUnitView();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Starts a drag only for nodes whose Tag is a string and passes that token as the drag
        /// data. Nodes with no tag return early.
        /// </summary>
        private void tvSms_ItemDrag(object sender, ItemDragEventArgs e)
        {
            TreeNode node = e.Item as TreeNode;
            if (node == null)
            {
                return;
            }

            string txt = node.Tag as string;
            if (txt == null)
            {
                return;
            }
            string itemName = e.Item.ToString();
            DoDragDrop(txt, DragDropEffects.Copy | DragDropEffects.Move);
        }

        /// <summary>
        /// The days-before field for SMS is editable only while automatic sending is on.
        /// </summary>
        private void cbAutoSms_CheckedChanged(object sender, EventArgs e)
        {
            dtDaysSms.Enabled = cbAutoSms.Checked;
        }

        private void kryptonRadioButton4_CheckedChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// The same rule for e-mail: dtDays is enabled only with automatic sending on.
        /// </summary>
        private void defaultCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            dtDays.Enabled= defaultCheckBox1.Checked;
        }

        /// <summary>
        /// Starts a drag only from placeholder child nodes, which carry a token string as their
        /// tag. The designer enables EnableAutoDragDrop on rtbOwnText, so the token can be dropped
        /// into the own text.
        /// </summary>
        private void patternsView_ItemDrag(object sender, ItemDragEventArgs e)
        {
            TreeNode node = e.Item as TreeNode;
            if (node == null)
            {
                return;
            }

            string txt = node.Tag as string;
            if (txt == null)
            {
                return;
            }
            string itemName = e.Item.ToString();
            DoDragDrop(txt, DragDropEffects.Copy | DragDropEffects.Move);

        }

        /// <summary>
        /// Saves the on-screen edits, then rebuilds the whole structure from the node tags. Each
        /// facility's unit list and each unit's cell list is cleared and refilled from the child
        /// nodes, so the saved structure matches the tree. Any exception is logged and the dialog
        /// stays open.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            try
            {
                SaveLastCellSettings();
                SaveLastInstituteSettings();

               
                    StructureWithOnlineSettings sett = new StructureWithOnlineSettings();

                    foreach (TreeNode node in treeView1.Nodes)
                    {
                        InstituteWithOnlineSettings instSettings = (InstituteWithOnlineSettings)node.Tag;
                        sett.Institutes.Add(instSettings);
                        // The lists are cleared on the loaded tag objects themselves. A facility
                        // with no child nodes therefore goes out with an empty unit list.
                        instSettings.Units.Clear();
                        foreach (TreeNode unitNode in node.Nodes)
                        {
                            UnitWithOnlineSettings unitSettings = (UnitWithOnlineSettings)unitNode.Tag;
                            instSettings.Units.Add(unitSettings);
                            unitSettings.Cells.Clear();
                            foreach (TreeNode cellNode in unitNode.Nodes)
                            {
                                CellWithOnlineSettings cellSettings = (CellWithOnlineSettings)cellNode.Tag;
                                unitSettings.Cells.Add(cellSettings);
                            }
                        }
                    }

                    // Close is reached only after the save and the event have completed without
                    // throwing.
                    UnitDataManagers.OnlineSettingsManager.SaveStructureSettings(sett);
                    GlobalEvents.RaiseOnlineSettingsChanged();
                    this.Close();

            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in OnlineMainConfiguration.okButton_click");
            }
        }

        /// <summary>
        /// Cleans the phone number with replacePolishSigns and writes it into the SMS preview text.
        /// Setting Text inside this handler raises TextChanged again; the second pass gets back the
        /// same text, so the recursion stops there. For example "+48 600-100" becomes "48 600100".
        /// The designer limits the box to 12 characters.
        /// </summary>
        private void tbSmsContactPhone_TextChanged(object sender, EventArgs e)
        {
            string text = "Przypomnienie o wizycie <<TERMIN_DATA>> r. o godz. <<TERMIN_GODZINA>>. \r\nOdeslij smsa o tresci TAK lub NIE aby potwierdzic lub odwolac wizyte albo zadzwon pod nr <<TELEFON>>. ";
            tbSmsContactPhone.Text = replacePolishSigns(tbSmsContactPhone.Text);
            kryptonWrapLabel2.Text = text.Replace("<<TELEFON>>",tbSmsContactPhone.Text);
        }

        /// <summary>
        /// Changes the facility's patient-notification reply-to address with the same three options
        /// as the cell link. Options 1 and 2 update lbPatientReply. Option 3 registers a new
        /// address under the patient settings Id, saves the current values and redraws the
        /// facility.
        /// </summary>
        private void kryptonLinkLabel5_LinkClicked(object sender, EventArgs e)
        {
            try
            {
                using (MPThreeTasksDialog mwd = new MPThreeTasksDialog())
                {
                    mwd.DialogTitle = "Gabinet";
                    mwd.TitleLabel = "Zmiana adresu zwrotnego powiadomień";
                    mwd.DialogImage = MPIcons.Email;
                    mwd.DescLabel = "Adres wiadomości zwrotnej może być adresem z domeny medportal.example,\r\n lub dowolnym zweryfikowanym adresem e-mailowym.";
                    mwd.Option1Title = "Adres z domeny medportal.example";
                    mwd.Option2Desc = "Wskaż i zautoryzuj adres z domeny medportal.example";
                    mwd.Option2Title = "Zweryfikowany adres e-mail";
                    mwd.Option2Desc = "Wskaż uprzednio zweryfikowany adres e-mail";
                    mwd.Option3Title = "Weryfikuj adres e-mail";
                    mwd.Option3Desc = string.Format("Zweryfikuj adres e-mail dla użytkownika: {0}", GabinetDAO.Common.GabinetCurrent.CurrentStaff.FirstLastName);
                    mwd.CancelTitle = "Anuluj";
                    mwd.CancelDesc = "";

                    mwd.ShowDialog();
                    switch (mwd.DialogResult)
                    {
                        case MPThreeTasksDialog.MPDialogResult.Option1:
                            MatchMpAdminForPatientNotif(true);
                            break;
                        case MPThreeTasksDialog.MPDialogResult.Option2:
                            using (AdminMatching am = new AdminMatching())
                            {
                                if (am.ShowChooseMail(GabinetDAO.Common.GabinetCurrent.CurrentStaff.StaffID) == DialogResult.OK)
                                {
                                    lbPatientReply.Text = am.Address;
                                }
                            }
                            break;
                        case MPThreeTasksDialog.MPDialogResult.Option3:
                            using (AdminMatching am = new AdminMatching())
                            {
                                InstituteWithOnlineSettings instSettings = (treeView1.SelectedNode.Tag != null ? treeView1.SelectedNode.Tag as InstituteWithOnlineSettings : null);
                                // The Id comes from _lastInstituteSettings, which
                                // ShowInstituteView set for the facility now on screen.
                                if (am.ShowAddNewMailInstituteDialog(GabinetDAO.Common.GabinetCurrent.CurrentStaff.StaffID, _lastInstituteSettings.Settings.PatientNotifSettings.Id) == DialogResult.OK)
                                {
                                    SaveLastInstituteSettings();
                                    ShowInstituteView(instSettings);
                                }
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewCell.kryptonLinkLabel5_LinkClicked");
            }
        }

        /// <summary>
        /// Changes the patient-notification sender address, which is written to lbPatientSendFrom.
        /// </summary>
        private void kryptonLinkLabel7_LinkClicked(object sender, EventArgs e)
        {
            MatchMpAdminForPatientNotif(false); 
        }

        private void llHelp_LinkClicked(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Adds an online admin in two steps: an existing admin of this facility authenticates, and
        /// then the new admin's login and password are entered. On a successful pipe answer the
        /// admin is stored, the list is reloaded and the view is redrawn, which refills the grid
        /// and restarts the status check.
        /// </summary>
        private void llAddAdministrator_LinkClicked(object sender, EventArgs e)
        {
            try
            {
                using (AdminMatching am = new AdminMatching())
                {

                    if (am.ShowMPAuthorizeDialogMultipleAdmins(_lastInstituteSettings.OnlineAdmins) == DialogResult.OK)
                    {
                        if (am.ShowMPAuthorizeDialog("Dodanie nowego administratora usług on-line", "Podaj login oraz hasło dla nowego administratora usług on-line",string.Empty, true) == DialogResult.OK)
                        {
                            var ans = BckServicePipeManager.AuthorizeUserAndMatchDB(_lastInstituteSettings.Institute.InstituteID, am.Address, am.Password);
                            if (String.IsNullOrEmpty(ans.Message))
                            {
                                OnlineAdminsManager.SaveAdmin(am.Address, (int)_lastInstituteSettings.Institute.InstituteID);
                                _lastInstituteSettings.OnlineAdmins = OnlineAdminsManager.GetAdminsListForInst((int)_lastInstituteSettings.Institute.InstituteID);
                                // The current edits are saved before ShowInstituteView refills the
                                // controls from the updated object.
                                SaveLastInstituteSettings();
                              ShowInstituteView(_lastInstituteSettings);
                                MpMessageBox.Show("Pomyślnie dodano administratora usług on-line", "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                            }
                            else
                            {
                                // On failure the service's own message is not shown; a fixed text
                                // is shown instead.
                                MpMessageBox.Show("Nie udało się dodać kolejnego administratora usług on-line", "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in OnlineMainConfiguration.llAddAdministrator_LinkClicked");
            }
        }

        /// <summary>
        /// Asks for confirmation and, only on Yes, resets synchronization for the facility shown
        /// last. The last-sync label is not refreshed here.
        /// </summary>
        private void llFullSynchronization_LinkClicked(object sender, EventArgs e)
        {
            try
            {
                if (MpMessageBox.Show("Pełna synchronizacja spowoduje, że dane zostaną zsynchronizowane od nowa - może to potrwać do kilku minut. Czy przejśc dalej?", "Gabinet", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    UnitDataManagers.OnlineSettingsManager.ResetSynchronization((int)_lastInstituteSettings.Institute.InstituteID);
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in OnlineMainConfiguration.llFullSynchronization_LinkClicked");
            }
        }

        /// <summary>
        /// The sender and reply-to controls are editable only while patient notifications are
        /// switched on.
        /// </summary>
        private void cbAllowPatientNotifications_CheckedChanged(object sender, EventArgs e)
        {
            if (cbAllowPatientNotifications.Checked)
            {
                pnUsers.Enabled = true;
            }
            else
            {
                pnUsers.Enabled = false;
            }
        }

        #endregion
    }
}
