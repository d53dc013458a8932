/*
 * Collects name, address and contact details for a free DVD order, checks them, and sends them to
 * a server as an XML order. On load, a new ActivationInfo is filled from the profile store and set
 * as the binding source, so the designer's text-box bindings move typed values into it. Each field
 * has a validate method that marks the control through errorProvider1 and returns a bool.
 * Validating handlers call these methods as focus leaves a box, and nextBtn_Click runs them again
 * before building and sending the request. Three byte-level checkers over code page 1250 back the
 * name, address and house-number rules, and validateEmailBytes handles the e-mail address.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using ComponentFactory.Krypton.Toolkit;
using CommonModule;
using AlneLin.String;
using ErrorLogger;
using renneMex.Controls.Dialogs;
using PluginBase;

namespace LorveZo.Activation
{
    public partial class SendMeDvdForm : OsDependantForm
    {
        public SendMeDvdForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Bound object created in SendMeDvdForm_Load and read by buildRequest, so nextBtn_Click
        /// depends on Load having run first.
        /// </summary>
        private ActivationInfo _activationInfo;
        

        private void SendMeDvdForm_Load(object sender, EventArgs e)
        {
            _activationInfo = new ActivationInfo();
            // Filling the object before assigning it as DataSource means the text boxes show the
            // stored profile values as soon as the binding attaches.
            ProfilesStore.GetProfilesStore().PopulateActivationInfo(_activationInfo);
            activationBindingSource.DataSource = _activationInfo;
            // The country combo is not data-bound; it gets its selection here and defaults to
            // "Polska" when no country is stored.
            if(string.IsNullOrEmpty(_activationInfo.Country))
                countriesCombo.SelectedItem = "Polska";
            else
                countriesCombo.SelectedItem = _activationInfo.Country;
        }
        
        /// <summary>
        /// House number must be non-empty and pass IsAlphaExtra, a narrower byte check than the one
        /// used for name, surname, city and street.
        /// </summary>
        private bool validateHouse()
        {
            if (string.IsNullOrEmpty(kryptonTextBox10.Text))
            {
                errorProvider1.SetError(kryptonTextBox10, "Numer domu nie może być pusty");
                return false;
            }
            if (containsInvalidCharsExtra(kryptonTextBox10.Text))
            {
                errorProvider1.SetError(kryptonTextBox10, "Numer domu zawiera niedozwolone znaki");
                return false;
            }
            // Passing an empty string clears the error icon for that control.
            errorProvider1.SetError(kryptonTextBox10, "");
            return true;
        }

        private bool validateStreet()
        {
            // The length check runs first, so an empty or one-letter street reports the length
            // message rather than the character message.
            if (kryptonTextBox5.Text.Length < 2)
            {
                errorProvider1.SetError(kryptonTextBox5, "Nazwa ulicy musi się składać z minimum 2 znaków");
                return false;
            }
            if (containsInvalidChars(kryptonTextBox5.Text))
            {
                errorProvider1.SetError(kryptonTextBox5, "Nazwa ulicy zawiera niedozwolone znaki");
                return false;
            }
            errorProvider1.SetError(kryptonTextBox5, "");
            return true;
        }

        private bool validatePren()
        {
            // Subscription number is optional: empty passes, anything else must be exactly 7
            // characters. KeyPress lets only digits and control keys through, and MaxLength is 7,
            // so a typed value can only be too short.
            if(!string.IsNullOrEmpty(kryptonTextBox9.Text) && kryptonTextBox9.Text.Length != 7)
            {
                errorProvider1.SetError(kryptonTextBox9, "Numer prenumaraty musi się składać z 7 znaków");
                return false;
            }
            errorProvider1.SetError(kryptonTextBox9, "");
            return true;
        }

        private bool validateCity()
        {
            if (kryptonTextBox4.Text.Length < 2)
            {
                errorProvider1.SetError(kryptonTextBox4, "Nazwa miasta musi się składać z minimum 2 znaków");
                return false;
            }
            if (containsInvalidChars(kryptonTextBox4.Text))
            {
                errorProvider1.SetError(kryptonTextBox4, "Nazwa miasta zawiera niedozwolone znaki");
                return false;
            }
            errorProvider1.SetError(kryptonTextBox4, "");
            return true;
        }

        private bool validatePostCode()
        {
            // Post code needs at least 2 characters, then IsAlphaPause allows only digits, ASCII
            // letters and '-'; for example "00-950" passes.
            if (kryptonTextBox3.Text.Length < 2)
            {
                errorProvider1.SetError(kryptonTextBox3, "Kod pocztowy musi się składać z minimum 2 znaków");
                return false;
            }
            if (containsInvalidCharsPostCode(kryptonTextBox3.Text))
            {
                errorProvider1.SetError(kryptonTextBox3, "Kod pocztowy zawiera niedozwolone znaki");
                return false;
            }
            errorProvider1.SetError(kryptonTextBox3, "");
            return true;
        }

        private bool validateName()
        {
            if(kryptonTextBox1.Text.Length < 2)
            {
                errorProvider1.SetError(kryptonTextBox1, "Imię musi się składać z minimum 2 znaków");
                return false;
            }
            if (containsInvalidChars(kryptonTextBox1.Text))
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

        private bool validatePhoneNo()
        {
            // "+48600600600" is exactly 12 characters, the shortest length accepted; the box's
            // MaxLength of 18 sets the upper limit.
            if (phoneTextBox.Text.Length < 12)
            {
                errorProvider1.SetError(phoneTextBox, "Numer telefonu musi się składać z minimum 12 znaków");
                return false;
            }
            if (!phoneTextBox.Text.StartsWith("+"))
            {
                errorProvider1.SetError(phoneTextBox, "Numer telefonu musi się rozpoczynać się znakiem '+'");
                return false;
            }
            errorProvider1.SetError(phoneTextBox, "");
            return true;
        }

        private bool validateEmail()
        {
            // The text is converted to Windows code page 1250 bytes, so any non-ASCII character
            // becomes a byte above 127 and fails the range checks in validateEmailBytes.
            var encoding = Encoding.GetEncoding(1250);

            if (!validateEmailBytes(encoding.GetBytes(kryptonTextBox6.Text)))
            {
                errorProvider1.SetError(kryptonTextBox6, "Email nie jest poprawny");
                return false;
            }
            errorProvider1.SetError(kryptonTextBox6, "");
            return true;
        }

        private bool validateEmailBytes(byte[] email)
        {
            var dotValidated = false;
            if (email.Length < 5)
                return false;
            // In ASCII, 64 is '@' and 46 is '.'; the address may not start with either of them or
            // end with '.'.
            if (email[0] == 64 || email[0] == 46 || email[email.Length - 1] == 46)
                return false;
            if (email[0] < 97 || email[0] > 122)
                if (email[0] < 65 || email[0] > 90)
                    if (email[0] < 48 || email[0] > 57)
                        if (email[0] != 95 && email[0] != 43) return false;

            var i = 1;
            // i is declared outside the loop so that where it stops (the index of '@', or Length
            // when there is none) is still available to the check below.
            for (i = 1; i < email.Length; i++)
            {
                if (email[i] == 64)
                    break;

                if (email[i] < 97 || email[i] > 122)
                    if (email[i] < 65 || email[i] > 90)
                        if (email[i] < 48 || email[i] > 57)
                            if (email[i] != 95 && email[i] != 43 && email[i] != 46 && email[i] != 45)
                                return false;
            }

            // At least two bytes must follow '@'; when there is no '@', i equals Length and this
            // returns false.
            if (i > email.Length - 3)
                return false;
            // Steps past the '@' itself.
            i++;
            for (; i < email.Length; i++)
            {
                // A dot anywhere in the domain sets the flag, even one directly after '@'.
                if (email[i] == 46)
                    dotValidated = true;
                else if (email[i] < 97 || email[i] > 122)
                    if (email[i] < 65 || email[i] > 90)
                        if (email[i] < 48 || email[i] > 57)
                            if (email[i] != 95 && email[i] != 43 && email[i] != 46 && email[i] != 45)
                                return false;
            }
            return dotValidated ? true : false;
        }

        private void kryptonTextBox9_KeyPress(object sender, KeyPressEventArgs e)
        {
            var tb = sender as KryptonTextBox;
            if (tb == null) return;
            // Only digits and control keys such as Backspace reach the box; pasted text skips this
            // filter, so the Validating check still matters.
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
                e.Handled = true;
        }

        private void kryptonTextBox3_KeyPress(object sender, KeyPressEventArgs e)
        {
            var tb = sender as KryptonTextBox;
            if (tb == null) return;
            // Works like the handler above, but also lets '-' through as the post-code separator.
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
                if (!e.KeyChar.Equals('-'))
                    e.Handled = true;
        }

        private bool containsInvalidCharsExtra(string text)
        {
            var encoding = Encoding.GetEncoding(1250);
            return !IsAlphaExtra(encoding.GetBytes(text));
        }

        private bool containsInvalidChars(string text)
        {
            var encoding = Encoding.GetEncoding(1250);
            return !IsAlphaNational(encoding.GetBytes(text));
        }

        private bool containsInvalidCharsPostCode(string text)
        {
            var encoding = Encoding.GetEncoding(1250);
            return !IsAlphaPause(encoding.GetBytes(text));

        }

        /// <summary>
        /// Any byte other than 45 ('-') must fall in 48–57, 65–90 or 97–122, which are the ASCII
        /// digits and letters.
        /// </summary>
        private bool IsAlphaPause(byte[] dt)
        {
            for (int i = 0; i < dt.Length; i++)
            {
                if (dt[i] != 45)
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
        /// Rejects only bytes below 32 or above 249; every other byte, including code-page 1250
        /// letters, passes.
        /// </summary>
        private bool IsAlphaNational(byte[] bytes)
        {
            for(int i =0;i<bytes.Length;i++)
            {
                if (bytes[i] > 249)
                    return false;

                if (bytes[i] < 32 && bytes[i] >= 0)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Rejects bytes below 40, from 58 to 64, from 91 to 96, and above 249. For example "12/3a"
        /// passes, but a space (32) fails.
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
            var tb = sender as KryptonTextBox;
            if (tb == null) return;
            // '+' is accepted only when the caret is at position 0; any other key that is neither
            // a digit nor a control key is swallowed.
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
                if (!e.KeyChar.Equals('+') || tb.SelectionStart != 0) e.Handled = true;
        }

        private void nextBtn_Click(object sender, EventArgs e)
        {
            // && short-circuits, so checking stops at the first failing field and only that
            // field's error icon is refreshed; fields after it keep their earlier state.
            var dataOk = validateCity() && validateName() && validatePhoneNo() && validatePostCode() && validateSurname() && validateEmail() && validateHouse()
                && validatePren() && validateStreet();
            if (dataOk)
            {
                // buildRequest reads _activationInfo rather than the text boxes, so it relies on
                // the bindings having already pushed the typed values.
                XElement xml = buildRequest();
                if (SendXmlToServer(xml))
                {
                    MpMessageBox.Show("Zgłoszenie zostało przyjęte.", "renneMex", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Setting DialogResult before Close lets the caller see OK; the Cancel button
                    // returns Cancel through its own DialogResult.
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else 
                {
                    // On a failed send the form stays open and keeps the entered data.
                    MpMessageBox.Show("Nie udało się wysłać zgloszenia");
                }
            }
            else
            {
                MpMessageBox.Show("Wprowadzone dane nie są poprawne.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private XElement buildRequest()
        {

            // Every attribute value is Base64-encoded through StringCoding, including the fixed
            // order type.
            XElement orderRequest = new XElement("Order",
                new XAttribute("Type", StringCoding.Base64Encode("Interna2010DVD")),
                new XAttribute("CdKey", StringCoding.Base64Encode(_activationInfo.CdKey)),
                new XAttribute("Name", StringCoding.Base64Encode(_activationInfo.Name)),
                new XAttribute("SurName", StringCoding.Base64Encode(_activationInfo.Surname)),
                new XAttribute("SubscriberNr", StringCoding.Base64Encode(_activationInfo.PrenCode)),
                new XAttribute("PostCode", StringCoding.Base64Encode(_activationInfo.Postcode)),
                new XAttribute("City", StringCoding.Base64Encode(_activationInfo.City)),
                new XAttribute("Street", StringCoding.Base64Encode(_activationInfo.Street)),
                new XAttribute("HouseNr", StringCoding.Base64Encode(_activationInfo.HouseNumber)),
                new XAttribute("Country", StringCoding.Base64Encode(_activationInfo.Country)),
                new XAttribute("Email", StringCoding.Base64Encode(_activationInfo.Email)),
                new XAttribute("PhoneNo", StringCoding.Base64Encode(_activationInfo.TelNumber))
                                             
                 );
            // Two child elements from ExceptionXElement are appended after the attributes.
            orderRequest.Add(ExceptionXElement.AddrenneMexData());
            orderRequest.Add(ExceptionXElement.AddEnvironmentData());
            return orderRequest;
        }

        public static bool SendXmlToServer(XElement element)
        {
            var result = false;
            
            try
            {
                // A new GUID string is passed as the first argument on every call.
                XmlRequestOutput output = XmlRequestWrapper.StatsRequest(Guid.NewGuid().ToString(), element);
                
                // Success means Err.iCode is zero; a nonzero code or any exception caught below
                // returns false.
                if (output.Err.iCode != 0) return false;
                
                return true;
            }
            catch (Exception)
            {
                return result;
            }
            
        }

        /// <summary>
        /// None of the Validating handlers set e.Cancel, so a bad value only shows an error icon
        /// and focus still moves on.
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

       
    }
}
