/*
 * Collects the personal, address and activation-code data for an activation request, checks it
 * field by field, and turns it into a request document. LoadData pre-fills the fields and
 * autocomplete lists from the current staff member's earlier requests and fills the bound list of
 * provider ids from the institute's contracts. The user edits that list through the grid and the
 * add dialog. ValidateData sets or clears an errorProvider1 message on each control it checks.
 * getXML and getLicenseReq then read the same controls to build either the XML request or a
 * LicenseRequest object.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GabinetDAO.UIObjects.License;
using GabinetDAO.DataManagers.LicenseManagers;
using GabinetModule.UI.Dialogs.Activation.NFZ;
using System.Xml.Linq;
using renneMex.Icons;
using AlneLin.Data;
using NfzMessages.Contracts;

namespace GabinetModule.UI.Controls.Activation.NFZ
{
    public partial class NFZActivationStep1Form : UserControl
    {
        /// <summary>
        /// Request manager from the most recent getXML call; getXML creates a new one each time.
        /// </summary>
        private LicenseRequestManager lrm;
        /// <summary>
        /// Provider ids shown in idsDGV; the grid binds to this list, and only entries with
        /// IsChecked set go into the request.
        /// </summary>
        private AdvancedList<NFZId> NfzIds = new AdvancedList<NFZId>();

        /// <summary>
        /// The explanatory RTF is loaded into the read-only box, the phone caret handler is
        /// attached to the inner TextBox, and the country starts at "Polska" until loadInitialData
        /// overrides it.
        /// </summary>
        public NFZActivationStep1Form()
        {
            InitializeComponent();
            this.kryptonRichTextBox1.Rtf = Properties.Resources.NfzActivationComments;
            this.phoneTB.TextBox.MouseClick += new MouseEventHandler(MaskedTextBox_MouseClick);
            this.countryTB.SelectedItem = "Polska";
            this.DeleteColumn.Image = MPIcons.Recycle_Bin;
        }
        
        /// <summary>
        /// Each read calls getXML, so lrm is rebuilt from the current control values and a value
        /// assigned through the setter is replaced on the next get.
        /// </summary>
        public LicenseRequestManager Lrm
        {
            get { getXML(); return lrm; }
            set { lrm = value; }
        }

        /// <summary>
        /// Unlike getXML, the fields are copied untrimmed; only spaces are removed from the phone.
        /// The staff id is taken from the current session.
        /// </summary>
        public LicenseRequest getLicenseReq()
        {
            LicenseRequest lr = new LicenseRequest()
            {
                Name = NameTB.Text,
                Surname = surnameTB.Text,
                City = cityTB.Text,
                PostalCode = postalCodeTB.Text,
                Country = countryTB.Text,
                Street = streetTB.Text,
                FlatNr = houseNrTB.Text,
                EMail = emailTB.Text,
                Phone = phoneTB.Text.Replace(" ",""),
                StaffId = GabinetDAO.Common.GabinetCurrent.CurrentStaffID
            };

            return (lr);
        }

        /// <summary>
        /// Builds a new ACTIVATION request from the trimmed control values, adds one item per
        /// checked provider id, and returns the manager's document; the result is also kept in lrm.
        /// </summary>
        public XDocument getXML()
        {
            lrm = new LicenseRequestManager(LicenseRequestManager.RquestType.ACTIVATION);

            lrm.addAttribute("name", NameTB.Text.Trim());
            lrm.addAttribute("surname", surnameTB.Text.Trim());
            lrm.addAttribute("city", cityTB.Text.Trim());
            lrm.addAttribute("postalCode", postalCodeTB.Text.Trim());
            lrm.addAttribute("country", countryTB.Text.Trim());
            lrm.addAttribute("street", streetTB.Text.Trim());
            lrm.addAttribute("houseNo", houseNrTB.Text.Trim());
            lrm.addAttribute("eMail", emailTB.Text.Trim());
            lrm.addAttribute("phone", phoneTB.Text.Trim().Replace(" ", ""));
            // With the trial box checked, a fixed key goes in place of the typed code, whose box
            // is disabled in that state.
            if (testLicenseCB.Checked)
            {
                lrm.addAttribute("cdKey", "000000-000000-000000");
            }
            else
            {
                lrm.addAttribute("cdKey", codeTB.Text.Trim());
            }
            lrm.addAttribute("protoVer", "100");
            lrm.addAttribute("empGuid", PluginBase.ProfilesStore.GetProfilesStore().Guid);
            lrm.addAttribute("dbGuid", GabinetDAO.DataManagers.UnitDataManagers.CommonStructureDataManager.myGuid);

            // Unchecked ids stay in the grid but are left out of the request.
            foreach (NFZId id in getSelectedNfzIds())
            {
                RequestItem ri = new RequestItem();
                ri.addAttribute("idNFZ", id.Id.Trim());
                lrm.addItem(ri);
            }

            return lrm.getRequest();
        }

        /// <summary>
        /// Order matters: loadAutoCompletes pre-fills the fields, LoadInitialContractList adds ids
        /// to NfzIds, and only then is the grid bound.
        /// </summary>
        public void LoadData()
        {
            LicenseDBManager.getUserRequests(GabinetDAO.Common.GabinetCurrent.CurrentStaffID);
            loadAutoCompletes();

            LoadInitialContractList();

            idsDGV.DataSource = NfzIds;
        }

        /// <summary>
        /// Adds each contract's institute code once, skipping contracts without an institute and
        /// codes already on the licensed list; new entries start checked. Ids already in NfzIds are
        /// not added again, so a repeated call adds only new codes.
        /// </summary>
        public void LoadInitialContractList()
        {
            AdvancedList<NfzContractInDB> contracts = GabinetDAO.DataManagers.Nfz.ContractsManager.GetContractLists(GabinetDAO.Common.GabinetCurrent.CurrentInstituteID, null, null);
            foreach (NfzContractInDB contr in contracts)
            {
                if (contr.Institute != null && !NfzIds.Any(i => i.Id == contr.Institute.Code) &&
                    !LicenseManagerGabinet.getNfzLicensedList().Contains(contr.Institute.Code))
                {
                    NfzIds.Add(new NFZId() { Id = contr.Institute.Code, IsChecked = true });
                }
            }
        }

        /// <summary>
        /// validateCdKey always runs, but the &amp;&amp; chain stops at the first failing check, so
        /// only that field gets a fresh message. Later fields keep whatever error text they had
        /// before.
        /// </summary>
        public bool ValidateData()
        {
            bool valid = validateCdKey();
            valid = valid && validateName() && validateSurname() && validatePhoneNo() && validateCity() 
                && validatePostCode() && validateEmail() && validateHouse() && validateStreet() && validateIdNfz() ;

            return (valid);
        }

        /// <summary>
        /// Text is converted to code-page 1250 bytes, one byte per character, so national letters
        /// can be tested as single byte values.
        /// </summary>
        private bool containsInvalidChars(string text)
        {
            Encoding enc = Encoding.GetEncoding(1250);
            byte[] bytes = enc.GetBytes(text);
            return (!IsAlphaNational(bytes));
        }

        private bool containsInvalidCharsExtra(string text)
        {
            Encoding enc = Encoding.GetEncoding(1250);
            byte[] bytes = enc.GetBytes(text);
            return (!IsAlphaExtra(bytes));
        }

        private bool containsInvalidCharsPostCode(string text)
        {
            Encoding enc = Encoding.GetEncoding(1250);
            byte[] bytes = enc.GetBytes(text);
            return (!IsAlphaPause(bytes));
        }

        /// <summary>
        /// The dialog receives the current list. On OK the returned id is appended as checked and
        /// the grid is rebound.
        /// </summary>
        private void defaultButton1_Click(object sender, EventArgs e)
        {
            using (AddNfzIds frm = new AddNfzIds())
            {
                if (frm.ShowDialog(NfzIds) == DialogResult.OK)
                {
                    NfzIds.Add(new NFZId() { Id = frm.getNfzId(), IsChecked = true });
                    idsDGV.DataSource = NfzIds;
                }
            }
        }

        /// <summary>
        /// Returns a new list, so callers cannot change NfzIds through it.
        /// </summary>
        private List<NFZId> getSelectedNfzIds()
        {
            return NfzIds.Where(n => n.IsChecked).ToList();
        }

        /// <summary>
        /// Because the grid is read-only with programmatic editing, clicks are handled here. The
        /// delete column removes the row's bound item, and the checkbox column flips IsChecked on
        /// the bound item itself.
        /// </summary>
        private void idsDGV_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == DeleteColumn.Index)
            {
                NFZId nfIdToRemove = (NFZId)idsDGV.Rows[e.RowIndex].DataBoundItem;
                NfzIds.Remove(nfIdToRemove);
                idsDGV.DataSource = NfzIds;
                return;
            }
            if (e.ColumnIndex == this.checkedColumn.Index)
            {
                NFZId nfIdChecked = (NFZId)idsDGV.Rows[e.RowIndex].DataBoundItem;
                nfIdChecked.IsChecked = !nfIdChecked.IsChecked;
                idsDGV.DataSource = NfzIds;
            }
        }

        /// <summary>
        /// Accepts digits, ASCII letters, '(' through '/', and bytes from '{' up to 249. It rejects
        /// control bytes, space, the run ':' to '@', and '[' to '`'. Example: "12/3" passes, while
        /// "12 A" fails on the space.
        /// </summary>
        private bool IsAlphaExtra(byte[] dt)
        {
            for (int c = 0; c < dt.Length; c++)
            {
                if (dt[c] > 249) return false;
                else if (dt[c] < '(' && dt[c] >= 0) return false;
                else if (dt[c] > '9' && dt[c] < 'A') return false;
                else if (dt[c] > 'Z' && dt[c] < 'a') return false;

            }
            return true;
        }

        /// <summary>
        /// Rejects only bytes below space and above 249, so letters, digits, punctuation and spaces
        /// all pass.
        /// </summary>
        private bool IsAlphaNational(byte[] bytes)
        {
            for (int c = 0; c < bytes.Length; c++)
            {
                if (bytes[c] > 249) return false;
                else if (bytes[c] < ' ' && bytes[c] >= 0) return false;

            }
            return true;
        }

        public bool IsTrialRequest()
        {
            return testLicenseCB.Checked;
        }

        /// <summary>
        /// Only '-', digits and ASCII letters pass; a space is below '0' and bytes above 'z' are
        /// rejected. Example: "00-950" passes, "00 950" fails.
        /// </summary>
        private bool IsAlphaPause(byte[] dt)
        {
            for (int c = 0; c < dt.Length; c++)
            {
                if (dt[c] != '-')
                {
                    if (dt[c] < '0') return false;
                    else if (dt[c] > '9' && dt[c] < 'A') return false;
                    else if (dt[c] > 'Z' && dt[c] < 'a') return false;
                    else if (dt[c] > 'z') return false;
                }
            }
            return true;
        }

        /// <summary>
        /// If the staff member has earlier requests, the first one returned pre-fills the fields.
        /// The non-empty trimmed values of every request are appended to each field's autocomplete
        /// source; nothing is cleared first.
        /// </summary>
        private void loadAutoCompletes()
        {
            List<LicenseRequest> requests = LicenseDBManager.getUserRequests(GabinetDAO.Common.GabinetCurrent.CurrentStaffID);
            if(requests.Count > 0)
            {
                loadInitialData(requests.First());

                NameTB.AutoCompleteCustomSource.AddRange(requests.Select(l => l.Name.Trim()).Where(s => (!string.IsNullOrEmpty(s))).ToArray());
                surnameTB.AutoCompleteCustomSource.AddRange(requests.Select(l => l.Surname.Trim()).Where(s => (!string.IsNullOrEmpty(s))).ToArray());
                cityTB.AutoCompleteCustomSource.AddRange(requests.Select(l => l.City.Trim()).Where(s => (!string.IsNullOrEmpty(s))).ToArray());
                postalCodeTB.AutoCompleteCustomSource.AddRange(requests.Select(l => l.PostalCode.Trim()).Where(s => (!string.IsNullOrEmpty(s))).ToArray());
                countryTB.AutoCompleteCustomSource.AddRange(requests.Select(l => l.Country.Trim()).Where(s => (!string.IsNullOrEmpty(s))).ToArray());
                streetTB.AutoCompleteCustomSource.AddRange(requests.Select(l => l.Street.Trim()).Where(s => (!string.IsNullOrEmpty(s))).ToArray());
                houseNrTB.AutoCompleteCustomSource.AddRange(requests.Select(l => l.FlatNr.Trim()).Where(s => (!string.IsNullOrEmpty(s))).ToArray());
                emailTB.AutoCompleteCustomSource.AddRange(requests.Select(l => l.EMail.Trim()).Where(s => (!string.IsNullOrEmpty(s))).ToArray());
                phoneTB.AutoCompleteCustomSource.AddRange(requests.Select(l => l.Phone.Trim()).Where(s => (!string.IsNullOrEmpty(s))).ToArray());
            }            
        }

        /// <summary>
        /// Country is set through SelectedItem, so it is matched against the combo's item list.
        /// </summary>
        private void loadInitialData(LicenseRequest lr)
        {
            NameTB.Text = lr.Name.Trim();
            surnameTB.Text = lr.Surname.Trim();
            cityTB.Text = lr.City.Trim();
            postalCodeTB.Text = lr.PostalCode.Trim();
            countryTB.SelectedItem = lr.Country.Trim();
            streetTB.Text = lr.Street.Trim();
            houseNrTB.Text = lr.FlatNr.Trim();
            emailTB.Text = lr.EMail.Trim();
            phoneTB.Text = lr.Phone.Trim();
        }
  
        /// <summary>
        /// A click past the end of the trimmed phone text moves the caret to that end with nothing
        /// selected.
        /// </summary>
        private void MaskedTextBox_MouseClick(object sender, MouseEventArgs e)
        {
            int endPos = phoneTB.Text.Trim().Length;
            if (phoneTB.SelectionStart > endPos)
            {
                phoneTB.SelectionStart = endPos;
                phoneTB.SelectionLength = 0;
            }
        }
  
        private void phoneTB_Enter(object sender, EventArgs e)
        {
            phoneTB.Focus();
        }

        /// <summary>
        /// Paired with validateCdKey, which skips the length check and clears the error while the
        /// trial box is checked.
        /// </summary>
        private void testLicenseCB_CheckedChanged(object sender, EventArgs e)
        {
            codeTB.Enabled = !testLicenseCB.Checked;
        }

        private bool validateCdKey()
        {
            if(testLicenseCB.Checked)
            {
                errorProvider1.SetError(codeTB, "");
                return true;
            }
            // The mask holds 20 positions, 18 entries plus two dashes, and the '>' in it converts
            // input to upper case; anything shorter than 20 is refused.
            if (codeTB.Text.Length < 20)
            {
                errorProvider1.SetError(codeTB, "Kod aktywacji musi się składać z 20 znaków");
                return false;
            }
            errorProvider1.SetError(codeTB, "");
            return true;
        }

        private bool validateCity()
        {
            // City is optional: an empty value passes, and a non-empty one needs at least 2
            // characters and must pass the IsAlphaNational byte test.
            if(!string.IsNullOrEmpty(cityTB.Text.Trim()) && cityTB.Text.Trim().Length < 2)
            {
                errorProvider1.SetError(cityTB, "Nazwa miasta musi się składać z minimum 2 znaków");
                return false;
            }
            if(!string.IsNullOrEmpty(cityTB.Text.Trim()) && containsInvalidChars(cityTB.Text.Trim()))
            {
                errorProvider1.SetError(cityTB, "Nazwa miasta zawiera niedozwolone znaki");
                return false;
            }

            errorProvider1.SetError(cityTB, "");
            return true;
        }

        private bool validateEmail()
        {
            // The trimmed address is converted to code-page 1250 bytes and checked by
            // validateEmailBytes.
            Encoding enc = Encoding.GetEncoding(1250);
            byte[] bytes = enc.GetBytes(emailTB.Text.Trim());
            if (!validateEmailBytes(bytes))
            {
                errorProvider1.SetError(emailTB, "Email nie jest poprawny");
                return false;
            }

            errorProvider1.SetError(emailTB, "");
            return true;
        }

        private bool validateEmailBytes(byte[] email)
        {
            bool validDomainPart = false;
            int byteIdx = 0;
            if (email.Length < 5) return (false);
            if (email[0] == '@' || email[0] == '.' || email[email.Length - 1] == '.') return (false);

            if ((email[0] < 'a' || email[0] > 'z') && (email[0] < 'A' || email[0] > 'Z') && (email[0] < '0' || email[0] > '9'))
            {
                if (email[0] != '_' && email[0] != '+')
                {
                    return (false);
                }
            }
            for (byteIdx = 1; byteIdx < email.Length; byteIdx++)
            {
                if (email[byteIdx] == '@') break;
                else if ((email[byteIdx] < 'a' || email[byteIdx] > 'z') && (email[byteIdx] < 'A' || email[byteIdx] > 'Z') && (email[byteIdx] < '0' || email[byteIdx] > '9'))
                {
                    if (email[byteIdx] != '_' && email[byteIdx] != '+' && email[byteIdx] != '.' && email[byteIdx] != '-')
                    {
                        return (false);
                    }
                }
            }
            // If no '@' was found, byteIdx equals the length and this test fails too. Example:
            // "abc@d" has '@' at 3, which is greater than 2, so it fails.
            if (byteIdx > email.Length - 3)
            {
                return (false);
            }
            byteIdx++;
            // A second '@' in the domain is not among the allowed bytes, so it makes the address
            // invalid.
            for (; byteIdx < email.Length; byteIdx++)
            {
                if (email[byteIdx] == '.')
                {
                    validDomainPart = true;
                }
                else if ((email[byteIdx] < 'a' || email[byteIdx] > 'z') && (email[byteIdx] < 'A' || email[byteIdx] > 'Z') && (email[byteIdx] < '0' || email[byteIdx] > '9'))
                {
                    if (email[byteIdx] != '_' && email[byteIdx] != '+' && email[byteIdx] != '.' && email[byteIdx] != '-')
                    {
                        return (false);
                    }
                }
            }
            if (validDomainPart)
            {
                return (true);
            }
            return (false);
        }

        private bool validateHouse()
        {
            // House number is optional and checked untrimmed with the IsAlphaExtra rules, so
            // letters, digits, '/' and '-' pass but a space does not.
            if (!string.IsNullOrEmpty(houseNrTB.Text) && containsInvalidCharsExtra(houseNrTB.Text))
            {
                errorProvider1.SetError(houseNrTB, "Numer domu zawiera niedozwolone znaki");
                return false;
            }

            errorProvider1.SetError(houseNrTB, "");
            return true;
        }

        /// <summary>
        /// At least one id in the grid must be checked, not merely present.
        /// </summary>
        private bool validateIdNfz()
        {
            if(getSelectedNfzIds().Count == 0)
            {
                errorProvider1.SetError(idsDGV, "Co najmniej jeden identyfikator świadczeniodawcy jest wymagany");
                return false;
            }
            errorProvider1.SetError(idsDGV, "");
            return true;
        }

        private bool validateName()
        {
            if (NameTB.Text.Trim().Length < 2)
            {
                errorProvider1.SetError(NameTB, "Imię musi się składać z minimum 2 znaków");
                return false;
            }
            else if (containsInvalidChars(NameTB.Text.Trim()))
            {
                errorProvider1.SetError(NameTB, "Imię zawiera niedozwolone znaki");
                return false;
            }
            errorProvider1.SetError(NameTB, "");
            return true;
        }

        private bool validatePhoneNo()
        {
            // Spaces are removed first. Example: "+48 123 456 789" becomes "+48123456789", 12
            // characters, and passes, while the default "+48" fails the length test.
            string phoneNr = phoneTB.Text.Trim().Replace(" ","");
            if (!phoneNr.StartsWith("+"))
            {
                errorProvider1.SetError(phoneTB, "Numer telefonu musi się rozpoczynać się znakiem '+'");
                return false;
            }
            else if (phoneNr.Length < 12)
            {
                errorProvider1.SetError(phoneTB, "Numer telefonu musi się składać z minimum 12 znaków");
                return false;
            }
            errorProvider1.SetError(phoneTB, "");
            return true;
        }

        private bool validatePostCode()
        {
            // Dashes are removed only for the empty and length tests. The character test below
            // runs on the raw text, where dashes are allowed but spaces are not.
            string postCode = postalCodeTB.Text.Trim().Replace("-", "");
            if (string.IsNullOrEmpty(postCode)) return true;
            if (postCode.Length < 2)
            {
                errorProvider1.SetError(postalCodeTB, "Kod pocztowy musi się składać z minimum 2 znaków");
                return false;
            }
            else if (containsInvalidCharsPostCode(postalCodeTB.Text)) 
            {
                errorProvider1.SetError(postalCodeTB, "Kod pocztowy zawiera niedozwolone znaki");
                return false;
            }

            errorProvider1.SetError(postalCodeTB, "");
            return true;
        }

        private bool validateStreet()
        {
            // Street is optional and checked untrimmed with the IsAlphaNational rules.
            if (!string.IsNullOrEmpty(streetTB.Text) && containsInvalidChars(streetTB.Text))
            {
                errorProvider1.SetError(streetTB, "Nazwa ulicy zawiera niedozwolone znaki");
                return false;
            }
            errorProvider1.SetError(streetTB, "");
            return true;
        }

        private bool validateSurname()
        {
            // Same rules as validateName: at least 2 characters after trimming and no byte
            // rejected by IsAlphaNational.
            if (surnameTB.Text.Trim().Length < 2)
            {
                errorProvider1.SetError(surnameTB, "Nazwisko musi się składać z minimum 2 znaków");
                return false;
            }
            if (containsInvalidChars(surnameTB.Text.Trim()))
            {
                errorProvider1.SetError(surnameTB, "Nazwisko zawiera niedozwolone znaki");
                return false;
            }
            errorProvider1.SetError(surnameTB, "");
            return true;
        }
    }
}
