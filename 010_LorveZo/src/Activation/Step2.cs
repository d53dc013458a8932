/*
 * Collects registration data for activation, checks it field by field, and asks a licence service
 * which licences the entered key unlocks. Bindings set up in InitializeComponent copy the text
 * boxes into the shared ActivationInfo. The Validating handlers and ValidateData call the same
 * validate* methods, which set or clear an ErrorProvider icon and return a bool. KeyPress handlers
 * filter keystrokes, and the character checks compare the windows-1250 bytes of the text. When
 * every field passes, ValidateData turns the reply XML into ActivationLicence objects, marks each
 * as selectable, checked or blocked with a reason, and stores them in
 * activationInfo.ChosenLicences.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using CommonModule;
using ErrorLogger;
using renneMex.Controls.Dialogs;

using LorveZo.Properties;
using PluginBase;

namespace LorveZo.Activation
{
    public partial class Step2 : StepBase
    {
        /// <summary>
        /// The same instance the caller passes in; the bindings write into it and ValidateData
        /// fills its CdKey, ChosenLicences and Country.
        /// </summary>
        private readonly ActivationInfo activationInfo;
        public Step2(ActivationInfo activationInfo)
        {
            // InitializeComponent must run first, because the lines below use controls and the
            // binding source that it creates.
            InitializeComponent();
            _title = "Formularz rejestracyjny";
            kryptonRichTextBox1.Rtf = Resources.uwagi;
            this.activationInfo = activationInfo;
            // Swaps the binding source from the type set in the designer to this instance, so each
            // bound box shows and edits the caller's object.
            activationBindingSource.DataSource = activationInfo;
            // An empty or null stored country falls back to "Polska"; otherwise the earlier choice
            // is restored.
            if (string.IsNullOrEmpty(activationInfo.Country))
            {
                countriesCombo.SelectedItem = "Polska";
            }
            else
            {
                countriesCombo.SelectedItem = activationInfo.Country;                
            }            
        }

        /// <summary>
        /// Returns true only when every field passes, the service reports success and at least one
        /// licence is kept. Each failure shows a warning box and returns false.
        /// </summary>
        public override bool ValidateData()
        {
            // The key check runs first on its own. Because && short-circuits, the validators after
            // the first failing one are not run in this pass, so only the fields up to that point
            // get their error icon refreshed.
            bool isRvalid= validateCdKey();
            
                        
            isRvalid = isRvalid && validateCity() && validateName() && validatePhoneNo()
                &&  validatePostCode() && validateSurname() && validateEmail()
                && validateHouse() && validatePren() && validateStreet();

            if(isRvalid)
            {
                // With the test box ticked the key field is disabled and skipped by validateCdKey,
                // so the key sent to the service is replaced here by a fixed value.
                if (testLicenceCheckBox.Checked)
                {
                    activationInfo.CdKey = "000000-000000-000000";
                }
                            
                // The key and phone number come from activationInfo, which the data bindings have
                // filled from the key and phone boxes.
                XmlRequestOutput xmlObject = XmlRequestWrapper.LicenceRequest(activationInfo.CdKey, activationInfo.TelNumber);
                SUpdateErr err = xmlObject.Err;
                if (err.eKind == EUpdateErrKnd.UERR_KIND_OK)
                {
                    // An XML declaration is put in front of the returned output before it is
                    // parsed.
                    string myxml = "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + xmlObject.Output;
                    // A new list replaces any earlier one, so pressing Next again rebuilds the
                    // licences from the new reply.
                    activationInfo.ChosenLicences = new List<ActivationLicence>();
                     StringReader sw = new StringReader(myxml);
                    {
                        XElement xlWnd = XElement.Load(sw);
                        if (xlWnd.HasElements)
                        {
                            // Only direct "License" children of the root are read; any other
                            // elements are ignored.
                            foreach (XElement item in xlWnd.Elements("License"))
                            {                  
                                // Id, ModuleId, Name, AvailableAmount and AllInstalationAmount are
                                // required. If one is missing, Attribute returns null and .Value
                                // throws; a value that is not a number makes int.Parse throw.
                                int Id = int.Parse(item.Attribute("Id").Value);
                                int ModuleId = int.Parse(item.Attribute("ModuleId").Value);
                                ActivationLicence licence = new ActivationLicence(Id);
                                licence.IsChoosable = true;
                                licence.Name = item.Attribute("Name").Value;                                
                                licence.ServerModuleId = ModuleId;
                                // Book licences get a local module id from BookModuleIdPairs. Only
                                // the first one with that id is pre-checked; later ones are
                                // unchecked. The search only sees licences already added to
                                // ChosenLicences.
                                if(AssemblySettings.BookServerModuleIds.Contains(licence.ServerModuleId))
                                {
                                    //tylko jedna licencja dla ksiązek
                                    licence.ModuleId = AssemblySettings.BookModuleIdPairs[licence.ServerModuleId];
                                    // For example, two book licences that map to the same module:
                                    // the first finds no match and is checked, and the second
                                    // finds the first and is left unchecked.
                                    if(activationInfo.ChosenLicences.Where(p=>p.ModuleId==licence.ModuleId).Count()==0)
                                    {
                                        licence.IsChecked = true;
                                    }
                                    else
                                    {
                                        licence.IsChecked = false;
                                    }
                                    // The book must be installed locally. If it is not, the
                                    // licence stays in the list but cannot be chosen.
                                    if(!AssemblySettings.HasBookWithModuleIdInstalled(licence.ModuleId))
                                    {
                                        //nie mozna sie aktywować bo nie zainstalowano odpowiadającej książki
                                        licence.IsChoosable = false;
                                        licence.InvalidReason = InvalidReasonEnum.ModuleNotExists;
                                    }
                                }
                                else if (licence.ServerModuleId == 5)
                                {
                                    //tylko jedna licencja na wydawnictwa
                                    if (activationInfo.ChosenLicences.Where(p => p.ModuleId == 2).Count() == 0)
                                    {
                                        licence.IsChecked = true;
                                    }
                                    else
                                    {
                                        licence.IsChecked = false;
                                    }
                                    // For server module 5 the same rule applies with local module
                                    // 2: only the first such licence is checked.
                                    licence.ModuleId = 2;   
                                }
                                else if(AssemblySettings.NewspaperServerModuleIds.Contains(licence.ServerModuleId))
                                {
                                    //tylko jedna licencja na prenumeratę
                                    licence.IsChecked = true;
                                    // Newspaper licences are always checked and get local module
                                    // 1.
                                    licence.ModuleId = 1;
                                }
                                else
                                {
                                    // A ModuleId of -1 marks a server module that none of the
                                    // branches above recognise; such licences are dropped at the
                                    // end of the loop.
                                    licence.ModuleId = -1;
                                }
                                licence.AvailableAmount = int.Parse(item.Attribute("AvailableAmount").Value);
                                licence.InstallationsAmount = int.Parse(item.Attribute("AllInstalationAmount").Value);
                                // The optional attributes below are only applied when present;
                                // otherwise the values from the ActivationLicence constructor
                                // stay.
                                if (item.Attribute("LicenseAsString") != null)
                                {
                                    licence.Valid = item.Attribute("LicenseAsString").Value;
                                }

                                if(item.Attribute("Fixed")!=null)
                                {
                                    // Only an exact "Y" gives true; any other value, such as "y"
                                    // or "N", gives false.
                                    licence.IsFixed = item.Attribute("Fixed").Value == "Y" ? true : false;
                                }

                                if(item.Attribute("hwHasInstallation")!=null)
                                {
                                    licence.IsHwInstalled = item.Attribute("hwHasInstallation").Value == "Y" ? true : false;
                                }
                                
                                // Only the presence of HasItems counts, not its value. Each "I"
                                // child needs Assigned, Id and Name, and an Id that parses as an
                                // int, or it is skipped without an error.
                                if(item.Attribute("HasItems")!=null)//HasItems="Y", lista assigned items
                                {
                                    licence.Items = new List<IntStringPair>();
                                    licence.AssignedItems = new List<IntStringPair>();
                                    foreach(var i in item.Elements("I"))
                                    {
                                        if(i.Attribute("Assigned")!=null && i.Attribute("Id")!=null && i.Attribute("Name")!=null)
                                        {
                                            int i_id = -1;
                                            if(int.TryParse(i.Attribute("Id").Value, out i_id))
                                            {
                                                IntStringPair isp = new IntStringPair(i_id, i.Attribute("Name").Value);
                                                licence.Items.Add(isp);
                                                if(i.Attribute("Assigned").Value=="Y")
                                                {   
                                                    // The first assigned item becomes the default
                                                    // selection; later assigned items are only added to
                                                    // AssignedItems.
                                                    if(licence.SelectedItem==null)
                                                    {
                                                        licence.SelectedItem = isp;
                                                    }
                                                    licence.AssignedItems.Add(isp);
                                                }
                                            }
                                        }
                                    }
                                }    

                                if(item.Attribute("canActivate")!=null)
                                {
                                    licence.CanActivate = item.Attribute("canActivate").Value=="Y"? true:false;
                                }
                                // If canActivate is absent, CanActivate keeps its constructor
                                // value, and that decides this check.
                                if(!licence.CanActivate)
                                {
                                    licence.IsChoosable = false;
                                    licence.InvalidReason = InvalidReasonEnum.LicenceDataExpiered;
                                }

                                // A licence with no installations left can still be chosen when
                                // this hardware already has an installation.
                                if(licence.AvailableAmount<=0 && !licence.IsHwInstalled)
                                {
                                    licence.IsChoosable = false;
                                    licence.InvalidReason = InvalidReasonEnum.AllInstalationsUsed;
                                }                                
                                //check if exists already
                                foreach(Licence l in ProfilesStore.GetProfilesStore().Licences)
                                {
                                    // The same licence id on the same server module means it is
                                    // already activated here.
                                    if(licence.LicenceId == l.LicenceId &&
                                        licence.ServerModuleId == l.ServerModuleId)
                                    {
                                        licence.IsChoosable = false;
                                        licence.InvalidReason = InvalidReasonEnum.LicenceAlreadyActivated;
                                    }                
                                    else if (licence.ServerModuleId == l.ServerModuleId)
                                    {
                                        //check validity date

                                        int valid = NativeCommonMethods.GetCDate2(l.Valid);
                                        // The stored date is read as seconds since 1970-01-01. For
                                        // example, 86400 gives 1970-01-02, which is in the past,
                                        // so the licence stays choosable.
                                        DateTime dtValid = new DateTime(1970, 1, 1, 0, 0, 0).AddSeconds(valid);
                                        if(dtValid>DateTime.Now)
                                        {
                                            //can't do this licence because we have an active licence
                                            licence.IsChoosable = false;
                                            licence.InvalidReason = InvalidReasonEnum.SameModuleLicenceExists;
                                        }
                                    }
                                }
                                // The installed-book check is repeated for licences that are still
                                // choosable, so ModuleNotExists overrides a reason set by the
                                // earlier checks only when nothing else blocked the licence.
                                if(licence.IsChoosable)
                                {
                                    if (AssemblySettings.BookServerModuleIds.Contains(licence.ServerModuleId)
                                            && !AssemblySettings.HasBookWithModuleIdInstalled(licence.ModuleId))
                                    {
                                        //nie mozna sie aktywować bo nie zainstalowano odpowiadającej książki
                                        licence.IsChoosable = false;
                                        licence.InvalidReason = InvalidReasonEnum.ModuleNotExists;
                                    }                                       
                                }
                                if(licence.ModuleId!=-1)
                                {
                                    activationInfo.ChosenLicences.Add(licence);
                                }
                            }
                        }
                    }

                    // No licence was kept because every one had an unrecognised module, or the
                    // reply had no License elements, so the key is reported as wrong.
                    if(activationInfo.ChosenLicences.Count==0)
                    {
                        MpMessageBox.Show("Wprowadzony klucz aktywacji jest niepoprawny.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    // The country is copied here rather than through a binding, and only when an
                    // item is selected.
                    if(countriesCombo.SelectedItem!=null)
                    {
                        activationInfo.Country = countriesCombo.SelectedItem.ToString();
                    }
                    return true;
                }
                else
                {
                    // Only eKind and iCode are copied into a new struct, which is passed by ref to
                    // get the message text.
                    SUpdateErr updateErr = default(SUpdateErr);
                    updateErr.eKind = err.eKind;
                    updateErr.iCode = err.iCode;
                    MpMessageBox.Show("Błąd aktywacji: "+NativeCommonMethods.GetUpdateErrorString(ref updateErr), "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            else
            {
                MpMessageBox.Show("Wprowadzone dane nie są poprawne.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        /// <summary>
        /// The Validating handlers below only set or clear the error icon. They never set e.Cancel,
        /// so focus can still leave a field whose value fails.
        /// </summary>
        private void kryptonMaskedTextBox2_Validating(object sender, CancelEventArgs e)
        {
            validateCdKey();
        }
        
        /// <summary>
        /// Wired to phoneTextBox in InitializeComponent, despite the handler name.
        /// </summary>
        private void kryptonMaskedTextBox1_Validating(object sender, CancelEventArgs e)
        {
            validatePhoneNo();
        }
        
        private void kryptonTextBox6_Validating(object sender, CancelEventArgs e)
        {
            validateEmail();
        }

        private void kryptonTextBox9_Validating(object sender, CancelEventArgs e)
        {
            validatePren();
        }

        private void kryptonTextBox5_Validating(object sender, CancelEventArgs e)
        {
            validateStreet();
        }
        
        private void kryptonTextBox10_Validating(object sender, CancelEventArgs e)
        {
            validateHouse();
        }

        private void kryptonTextBox3_Validating(object sender, CancelEventArgs e)
        {
            validatePostCode();
        }
        
        private void kryptonTextBox4_Validating(object sender, CancelEventArgs e)
        {
            validateCity();
        }
        
        private void kryptonTextBox1_Validating(object sender, CancelEventArgs e)
        {
            validateName();
        }
        
        private void kryptonTextBox2_Validating(object sender, CancelEventArgs e)
        {
            validateSurname();
        }

        /// <summary>
        /// Empty is allowed. Otherwise the characters must pass IsAlphaExtra, which is stricter
        /// than the check used for street and city.
        /// </summary>
        private bool validateHouse()
        {
            if(!string.IsNullOrEmpty(kryptonTextBox10.Text) && containsInvalidCharsExtra(kryptonTextBox10.Text))
            {
                //znaki dozwolone z max1250
                errorProvider1.SetError(kryptonTextBox10, "Numer domu zawiera niedozwolone znaki");
                return false;
            }
            errorProvider1.SetError(kryptonTextBox10, "");
            return true;
        }

        private bool validateStreet()
        {
            if(!string.IsNullOrEmpty(kryptonTextBox5.Text) && containsInvalidChars(kryptonTextBox5.Text))
            {
                //znaki dozwolone z max1250
                errorProvider1.SetError(kryptonTextBox5, "Nazwa ulicy zawiera niedozwolone znaki");
                return false;
            }
            errorProvider1.SetError(kryptonTextBox5, "");
            return true;
        }

        /// <summary>
        /// Empty is allowed. The KeyPress handler only lets digits in and MaxLength is 7, so this
        /// catches shorter entries, such as 6 digits.
        /// </summary>
        private bool validatePren()
        {
            if (!string.IsNullOrEmpty(kryptonTextBox9.Text) && kryptonTextBox9.Text.Length != 7)
            {
                errorProvider1.SetError(kryptonTextBox9, "Numer prenumaraty musi się składać z 7 znaków");
                return false;
            }
            errorProvider1.SetError(kryptonTextBox9, "");
            return true;
        }

        private bool validateCity()
        {
            // Empty is allowed. For example, "A" fails the length check, while "Ła" passes both
            // checks.
            if(!string.IsNullOrEmpty(kryptonTextBox4.Text) && kryptonTextBox4.Text.Length<2)
            {
                errorProvider1.SetError(kryptonTextBox4, "Nazwa miasta musi się składać z minimum 2 znaków");
                return false;
            }
            if (!string.IsNullOrEmpty(kryptonTextBox4.Text) && containsInvalidChars(kryptonTextBox4.Text))
            {
                errorProvider1.SetError(kryptonTextBox4, "Nazwa miasta zawiera niedozwolone znaki");
                return false;
            }
            errorProvider1.SetError(kryptonTextBox4, "");
            return true;
        }

        private bool validatePostCode()
        {
            // Empty is allowed. Typing only accepts digits and '-', but pasted text reaches this
            // check, and IsAlphaPause also lets ASCII letters through.
            if(!string.IsNullOrEmpty(kryptonTextBox3.Text) && kryptonTextBox3.Text.Length < 2)
            {
                errorProvider1.SetError(kryptonTextBox3, "Kod pocztowy musi się składać z minimum 2 znaków");
                return false;
            }
            if (!string.IsNullOrEmpty(kryptonTextBox3.Text) 
                && containsInvalidCharsPostCode(kryptonTextBox3.Text))
            {
                errorProvider1.SetError(kryptonTextBox3, "Kod pocztowy zawiera niedozwolone znaki");
                return false;
            }
            errorProvider1.SetError(kryptonTextBox3, "");
            return true;
        }

        private bool validateName()
        {
            // Unlike the address fields, name and surname are required: an empty box fails the
            // 2-character minimum.
            if (kryptonTextBox1.Text.Length<2)
            {
                errorProvider1.SetError(kryptonTextBox1, "Imię musi się składać z minimum 2 znaków");
                return false;               
            }
            if(containsInvalidChars(kryptonTextBox1.Text))
            {
                errorProvider1.SetError(kryptonTextBox1, "Imię zawiera niedozwolone znaki");
                return false;
            }
            errorProvider1.SetError(kryptonTextBox1, "");
            return true;
        }

        private bool validateSurname()
        {
            if (kryptonTextBox2.Text.Length < 2)
            {
                errorProvider1.SetError(kryptonTextBox2, "Nazwisko musi się składać z minimum 2 znaków");
                return false;
            }
            if (containsInvalidChars(kryptonTextBox2.Text))
            {
                errorProvider1.SetError(kryptonTextBox2, "Nazwisko zawiera niedozwolone znaki");
                return false;
            }
            errorProvider1.SetError(kryptonTextBox2, "");
            return true;
        }

        private bool validateCdKey()
        {
            if (testLicenceCheckBox.Checked)
            {
                errorProvider1.SetError(kryptonMaskedTextBox2, "");
                return true;
            }
            // Twenty is the 18 mask positions plus the two '-' literals.
            if (kryptonMaskedTextBox2.Text.Length < 20)
            {
                errorProvider1.SetError(kryptonMaskedTextBox2, "Kod aktywacji musi się składać z 20 znaków");
                return false;
            }            
            errorProvider1.SetError(kryptonMaskedTextBox2, "");
            return true;
        }

        private bool validatePhoneNo()
        {
            // Required, with at least 12 characters and a leading '+'. "+48600600600", the label's
            // example, has exactly 12 characters.
            if (phoneTextBox.Text.Length < 12)
            {
                errorProvider1.SetError(phoneTextBox, "Numer telefonu musi się składać z minimum 12 znaków");
                return false;
            }
            if(!phoneTextBox.Text.StartsWith("+"))
            {
                errorProvider1.SetError(phoneTextBox, "Numer telefonu musi się rozpoczynać się znakiem '+'");
                return false;
            }
            errorProvider1.SetError(phoneTextBox, "");
            return true;
        }

        private bool validateEmail()
        {
            if (!string.IsNullOrEmpty(kryptonTextBox6.Text))
            {
                // The text is converted to windows-1250 bytes, and the byte checks compare ASCII
                // values.
                Encoding enc = Encoding.GetEncoding("windows-1250");
                if (!validateEmailBytes(enc.GetBytes(kryptonTextBox6.Text)))
                {
                    errorProvider1.SetError(kryptonTextBox6, "Email nie jest poprawny");
                    return false;
                }
            }
            errorProvider1.SetError(kryptonTextBox6, "");
            return true;
        }

        private bool validateEmailBytes(byte[] email)
        {
            bool dotFlag = false;

            if (email.Length < 5)
                return false;
            if (email[0] == '@' || email[0] == '.' || email[email.Length - 1] == '.')
                return false;
            //first character must be a letter, a digit, "_" or "+"
            if (!(email[0] >= 97 && email[0] <= 122) &&
                    !(email[0] >= 65 && email[0] <= 90) &&
                    !(email[0] >= 48 && email[0] <= 57) &&
                    !(email[0] == '_' || email[0] == '+'))
                return false;

            byte atChar = 64;
            int i = 1;
            // After this loop, i is the index of the first '@', or email.Length when there is
            // none.
            for (i = 1; i < email.Length; i++)
            {
                //we have @
                if (email[i] == atChar)
                    break;
                if (!(email[i] >= 97 && email[i] <= 122) &&
                    !(email[i] >= 65 && email[i] <= 90) &&
                   !(email[i] >= 48 && email[i] <= 57)
                   && !(email[i] == '_' || email[i] == '+' || email[i] == '.' || email[i] == 45))
                    return false;  //invalid character
            }

            // This needs at least two bytes after '@'. With no '@', i equals Length, which also
            // fails here.
            if (i > email.Length - 3)//we have at_this or at_is@_the_end
                return false;
            
            // Skips the '@' itself. A second '@' later on fails the character check.
            i++;
            for (; i < email.Length; i++)
            {
                if (email[i] == '.')
                    dotFlag = true;
                else    
                    if (!(email[i] >= 97 && email[i] <= 122) &&
                        !(email[i] >= 65 && email[i] <= 90) &&
                       !(email[i] >= 48 && email[i] <= 57)
                       && !(email[i] == '_' || email[i] == '+' || email[i] == '.' || email[i] == 45))
                        return false;  //invalid character
                
            }

            if (dotFlag)
                return true;
            //there must be at least one dot after at
            return false;
        }

        /// <summary>
        /// Lets only digits and control keys such as Backspace through; setting Handled drops every
        /// other key.
        /// </summary>
        private void kryptonTextBox9_KeyPress(object sender, KeyPressEventArgs e)
        {
            ComponentFactory.Krypton.Toolkit.KryptonTextBox tb = null;
            if(sender is ComponentFactory.Krypton.Toolkit.KryptonTextBox)
            {
                tb = (ComponentFactory.Krypton.Toolkit.KryptonTextBox)sender;
            }
            if(tb!=null)
            {
                if(!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
                {
                    e.Handled = true;
                }
            }
        }

        private void kryptonTextBox3_KeyPress(object sender, KeyPressEventArgs e)
        {
            ComponentFactory.Krypton.Toolkit.KryptonTextBox tb = null;
            if (sender is ComponentFactory.Krypton.Toolkit.KryptonTextBox)
            {
                tb = (ComponentFactory.Krypton.Toolkit.KryptonTextBox)sender;
            }
            if (tb != null)
            {
                if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
                {
                    // '-' is allowed as well, so "00-950" can be typed.
                    if(!e.KeyChar.Equals('-'))
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Characters that windows-1250 cannot represent are turned into '?' by the default encoder
        /// fallback, and IsAlphaExtra then rejects '?'.
        /// </summary>
        private bool containsInvalidCharsExtra(string text)
        {
            Encoding encoding = Encoding.GetEncoding("windows-1250");
            byte[] a = encoding.GetBytes(text);
            return !this.IsAlphaExtra(a);
        }

        private bool containsInvalidChars(string text)
        {
            Encoding encoding = Encoding.GetEncoding("windows-1250");
            byte[] a = encoding.GetBytes(text);
            return !this.IsAlphaNational(a);
        }

        private bool containsInvalidCharsPostCode(string text)
        {
            Encoding encoding = Encoding.GetEncoding("windows-1250");
            byte[] a = encoding.GetBytes(text);
            return !this.IsAlphaPause(a);
        }
        
        /// <summary>
        /// Accepts only '-', ASCII digits and ASCII letters. For example, "00-950" passes and "00
        /// 950" fails on the space.
        /// </summary>
        private bool IsAlphaPause(byte[] dt)
        {
            for (int i = 0; i < dt.Length; i++)
            {
                if (dt[i]!='-')
                {
                    if (dt[i] < 48)
                        return false;
                    if (dt[i] > 57 && dt[i] < 65)
                        return false;
                    if (dt[i] > 90 && dt[i] < 97)
                        return false;
                    if (dt[i] > 122)
                        return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Rejects control bytes below 32 and bytes above 249. Everything else passes, including
        /// punctuation and spaces.
        /// </summary>
        private bool IsAlphaNational(byte[] bytes)
        {
            for (int i = 0; i < bytes.Length; i++)
            {
                if (bytes[i] > 249)
                    return false;
                if (bytes[i] < 32 /*space*/ && bytes[i] >= 0)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Rejects bytes below 40, bytes 58–64, bytes 91–96 and bytes above 249. This allows
        /// "()*+,-./", digits, ASCII letters and bytes 123–249, so "12/3A" passes and "12 A" fails
        /// on the space.
        /// </summary>
        private bool IsAlphaExtra(byte[] dt)
        {
            for (int i = 0; i < dt.Length; i++)
            {
                if (dt[i] > 249)
                    return false;
                if (dt[i] < 40 && dt[i] >= 0)
                    return false;
                if (dt[i] > 57 && dt[i] < 65)
                    return false;
                if (dt[i] > 90 && dt[i] < 97)
                    return false;
            }
            return true;
        }

        private void phoneTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            ComponentFactory.Krypton.Toolkit.KryptonTextBox tb = null;
            if (sender is ComponentFactory.Krypton.Toolkit.KryptonTextBox)
            {
                tb = (ComponentFactory.Krypton.Toolkit.KryptonTextBox)sender;
            }

            if (tb != null)
            {
                if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
                {
                    // '+' is accepted only with the caret at the start, so it can only be typed as
                    // the first character. Pasted text still relies on validatePhoneNo.
                    if (!(e.KeyChar.Equals('+') && tb.SelectionStart==0))
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        private void testLicenceCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Disabling the key box here matches validateCdKey skipping the key check and
            // ValidateData replacing the key while the box is ticked.
            kryptonMaskedTextBox2.Enabled = !testLicenceCheckBox.Checked;
        }
    }//class
}//namespace
