/*
 * Loads one healthcare-provider record by ID, shows it across four navigator pages, and writes the
 * edits back into the same object when OK is clicked. ShowEditDialog stores the ID and runs
 * loadInstitute before ShowDialog, so every control is filled from
 * InstituteManager.GetInstituteToEdit before the form appears. The OK handler then validates,
 * copies the controls into _institute through setInstituteToAdd, and passes that object to
 * InstituteManager.SaveInstitute. _institute is shared by the handlers: the logo buttons change
 * its Logo in place and loadLogo redraws from it, so a logo change is only saved with the rest on
 * OK. The header page offers a tree of template tags that can be dragged into the rich text
 * header.
 */
using System;
using System.Windows.Forms;
using renneMex.Controls.Dialogs;
using GabinetDAO.UIObjects;
using System.Drawing;
using System.IO;
using GabinetDAO.UnitDataManagers;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using renneMex.Controls;
using GabinetModule.UI.Dialogs.OnlineServices;
using GabinetDAO.PatientDataManagers;
using GabinetDAO.DictionaresDataManagers;
using System.Windows.Media.Imaging;

namespace GabinetModule.UI.Dialogs.Structure
{
	/// <summary>
	/// dialog dla edytowania jednostki
	/// </summary>
	public partial class NewInstitute : UIBaseDialog
	{
		#region Fields
		/// <summary>
		/// Set by ShowEditDialog; a value of zero or less makes loadInstitute skip fetching a
		/// record.
		/// </summary>
		private int _instituteID;
		/// <summary>
		/// The record fetched by loadInstitute; setInstituteToAdd writes into this same object
		/// rather than a copy.
		/// </summary>
		private InstituteToAdd _institute;
		private GabinetDAO.UIObjects.Dictionaries.TransCodeResult _trResult = null;
		#endregion
		#region Constructors and destructors
		/// <summary>
		/// konstruktor dla edytowania jednostki
		/// </summary>
		public NewInstitute()
		{
			InitializeComponent();
			// Saving and closing are driven from this handler, which sets DialogResult and closes
			// only after SaveInstitute succeeds.
			OnOKButtonClicked += new OKButtonClicked(NewInstitute_OnOKButtonClicked);
			// Starts with no unit kind selected; loadInstitute later chooses index 2 when the
			// record has no unit kind.
			unitKindsComboBox.SelectedIndex = -1;
			mainNavigator.SelectedPage = basicPage;
		}
		#endregion

		#region Events Handling
		private void NewInstitute_OnOKButtonClicked()
		{
			// validate shows a message for the first failing field, so returning here keeps the
			// dialog open with the user's input.
			if (!validate()) return;
			var instituteToCreate = this.getInstituteToAdd();
			// Null means setInstituteToAdd threw; getInstituteToAdd has already logged the
			// exception.
			if (instituteToCreate == null)
			{
				MpMessageBox.ShowError("Błąd podczas zapisywania danych jednostki");
				return;
			}
			if (InstituteManager.SaveInstitute(instituteToCreate))
			{
				DialogResult = DialogResult.OK;
				this.Close();
			}
			else
			{
				MpMessageBox.ShowError("Błąd podczas zapisywania danych jednostki");
			}
		}

		#endregion
		#region Public methods
		/// <summary>
		/// Wyświetla dialog do edycji jednostki
		/// </summary>
		/// <param name="instituteID">id jednostki</param>
		/// <returns></returns>
		public DialogResult ShowEditDialog(int instituteID)
		{
			// Any exception from loading (no record, no template tags) or from showing is reported
			// through ControlsManager, and the caller gets Cancel.
			try
			{
				_instituteID = instituteID;
				loadInstitute();
				return this.ShowDialog();
			}
			catch (Exception ex)
			{
				ControlsManager.CatchException(ex, "Błąd podczas edycji świadczeniodawcy");
				this.Close();
				return DialogResult.Cancel;
			}
		}
		#endregion
		#region Private methods
		private void SetPatterns()
		{
			// The tree is built once per dialog instance; later calls leave the existing nodes
			// alone.
			if (patternsView.Nodes.Count <= 0)
			{
				var groups = TemplateTagsManager.GetAll();
				if (groups == null)
				{
					// Propagates through loadInstitute to ShowEditDialog's catch, so the dialog is
					// not shown.
					throw new Exception("Nie udało się pobrać listy elementów do dodania do szablonów");
				}
				patternsView.Nodes.Clear();
				foreach (var group in groups)
				{
					var node = patternsView.Nodes.Add(group.Name);
					// Group nodes carry the group and leaf nodes a TemplateTag;
					// patternsView_ItemDrag relies on this to start drags only from leaves.
					node.Tag = group;
					foreach (TemplateTag tag in group.TemplateTags)
					{
						var newTag = node.Nodes.Add(tag.Name);
						newTag.Tag = tag;
					}
				}
			}
		}
		/// <summary>
		/// Wczytuje dane wybranej jednostki i wyświetla je
		/// </summary>
		private void loadInstitute()
		{
			// Registers a wait-cursor task; the finally block resets it even when loading throws.
			WaitCursorsManager.RaiseAddTask();
			try
			{
				// Runs before the ID check so the tag tree is filled even when no record is
				// loaded.
				SetPatterns();
				if (_instituteID <= 0) return;
				//pobranie danych jednostki
				_institute = InstituteManager.GetInstituteToEdit(_instituteID);
				if (_institute == null)
				{
					throw new Exception("Błąd podczas pobierania danych z bazy");
				}
				invoiceDoubleCheckBox.Checked = _institute.InvoiceDouble;
				nameFullTextBox.Text = _institute.NameFull;
				nameShortTextBox.Text = _institute.NameShort;
				accountNameTextBox.Text = _institute.AccountName;
				if (string.IsNullOrEmpty(_institute.DefaultInvoiceSerie))
				{
					// The chained assignment sets the checkbox and the text box's enabled state
					// together, matching cbUseDefaultSerie_CheckedChanged.
					cbUseDefaultSerie.Checked = tbDefaultInvSerie.Enabled = false;
				}
				else
				{
					cbUseDefaultSerie.Checked = tbDefaultInvSerie.Enabled = true;
					tbDefaultInvSerie.Text = _institute.DefaultInvoiceSerie;
				}
				// Same rule as res1TextBox_TextChanged, which also fires when res1TextBox.Text is
				// set further down.
				rpwdlButton.Enabled = !string.IsNullOrWhiteSpace(_institute.ResCode1);
				accountNumberTextBox.Text = _institute.AccountNumber;
				departmentCodes1.SelectedItem = _institute.DepCode;

				autoGenerateIDCheckBox.Checked = _institute.AutoGeneratePatientsID;
				financeForms1.SelectedItem = _institute.FinanceForm;
				companyCheckBox.Checked = _institute.Company;
				nonProfitCheckBox.Checked = _institute.NonProfit;
				payers1.SelectedItem = _institute.Nfz;
				if (_institute.OrganizationFormObject != null)
				{
					organizationForms1.Visible = true;
					organizationForms1.SelectedOrganizationForm = _institute.OrganizationFormObject;
				}
				else
					organizationForms1.Visible = false;
				if (_institute.UnitKind == null)
				{
					// Without a stored unit kind, the third entry of the combo's list is
					// preselected.
					unitKindsComboBox.SelectedIndex = 2;
				}
				else
				{
					unitKindsComboBox.SelectedUnitKind = _institute.UnitKind;
				}
				krsTextBox.Text = _institute.Krs;
				if (_institute.OrganizationFormObject != null)
				{
					organizationForms1.Visible = true;
					organizationForms1.SelectedOrganizationForm = _institute.OrganizationFormObject;
				}
				else
					organizationForms1.Visible = false;
				registryOfficeForms.SelectedRegistryOffice = _institute.RegistryOffice;
				res1TextBox.Text = _institute.ResCode1;
				codeTextBox.Text = _institute.Code;
				defaultCheckBox1.Checked = _institute.IsVat;
				regNumberTextBox.Text = _institute.RegisterNumber;
				regonTextBox.Text = _institute.Regon;
				tbEntPhone.Text = _institute.EnterprisePhone;
				tbEntAccount.Text = _institute.EnterpriseBankAccount;
				tbEntName.Text = _institute.EnterpriseName;
				tbEntNip.Text = _institute.EnterpriseNip;
				tbEntRegon.Text = _institute.EnterpriseRegon;
				nipTextBox.Text = _institute.Nip;
				teritTextBox.Text = _institute.Terit;
				phone2TextBox.Text = _institute.Phone2;
				phoneTextBox.Text = _institute.Phone1;
				faxTextBox.Text = _institute.Fax;
				wwwTextBox.Text = _institute.Www;
				emailTextBox.Text = _institute.Email;
				// Setting this fires oneAddressCheckBox_CheckedChanged, which enables or disables
				// the correspondence address editor.
				oneAddressCheckBox.Checked = _institute.OneAddress;
				// The true/false pair picks which address of the record each editor shows;
				// setInstituteToAdd reads them back with the same flags, so the two places must
				// stay in step.
				addressEdit.SetAddress(_institute, true);
				addressForwEdit.SetAddress(_institute, false);
				enterpriseAddressEdit.SetAddress(_institute.EnterpriseAddress, true);
				//logo
				loadLogo();

				//domyślny plator NFZ

				if (_institute.DefaultPayerIDX.HasValue && _institute.DefaultPayerIDX.Value > 0)
				{
					// Only positive IDs count as a default payer; the -1 that setInstituteToAdd
					// stores for "none" falls into the else branch.
					useDefaultPayerCheckBox.Checked = true;

					payers2.SelectedPayer = PayersManager.GetByID(_institute.DefaultPayerIDX.Value);

				}
				else
				{
					useDefaultPayerCheckBox.Checked = false;
				}
				// RTF that the box cannot parse makes the Rtf setter throw, and a built-in default
				// header is shown instead.
				try
				{
					//przykladowy nagłówek
					headerRichTextBox.Rtf = _institute.RecomendationHeader;
				}
				catch
				{
					headerRichTextBox.Rtf = @"{\rtf1\ansi\ansicpg1250\deff0\deflang1045{\fonttbl{\f0\fnil\fcharset238 Segoe UI;}}
{\colortbl ;\red0\green0\blue0;}
\viewkind4\uc1\pard\qr\cf1\f0\fs24 <<WIZYTA_DATA>>, <<SWIADCZENIODAWCA_MIASTO>>\fs20\par
\pard <<SWIADCZENIODAWCA_NAZWA>>\fs24\par
\fs20 ul. <<SWIADCZENIODAWCA_ULICA>> <<SWIADCZENIODAWCA_NUMER>>, <<SWIADCZENIODAWCA_KOD>> <<SWIADCZENIODAWCA_MIASTO>>\par
tel. <<SWIADCZENIODAWCA_TELEFON>>\par
NIP: <<SWIADCZENIODAWCA_NIP>> REGON:<<SWIADCZENIODAWCA_REGON>>\fs28\par
\par
\par
\par
\pard\qc\b ZALECENIA Z WIZYTY \par
z dnia  <<WIZYTA_DATA>>\par
\pard\b0\par
Pacjent: \i <<PACJENT_IMIE>> <<PACJENT_NAZWISKO>>, PESEL: <<PACJENT_PESEL>>\par
\i0 adres: ul. \i <<PACJENT_ULICA>> <<PACJENT_NUMER>>, <<PACJENT_KOD>> <<PACJENT_MIASTO>>\i0\par
Poradnia: \i <<KOMORKA_NAZWA>>\i0\par
lekarz: \i <<LEKARZ_IMIE>> <<LEKARZ_NAZWISKO>>\i0\par
\par
\b ZALECENIA:\b0\par
\par
\par
\par
\par
}
";
				}
			}
			finally
			{
				WaitCursorsManager.ResetTasks();
			}

		}
		/// <summary>
		/// Metoda w której sprawdza się poprawność danych wprowadzonych
		/// przez użytkownika
		/// </summary>
		/// <returns>true - wszystko w porządku, false - wystąpiły błedy w wypełnieniu danych</returns>
		private bool validate()
		{
			// Checks run in this order and stop at the first failure, so the user sees one message
			// at a time.
			if (String.IsNullOrEmpty(nameFullTextBox.Text))
			{
				MpMessageBox.Show("Podaj pełną nazwę jednostki");
				return false;
			}
			if (String.IsNullOrEmpty(nameShortTextBox.Text))
			{
				MpMessageBox.Show("Podaj skróconą nazwę jednostki");
				return false;
			}
			if (organizationForms1.SelectedOrganizationForm == null)
			{
				MpMessageBox.Show("Wybierz forme organizacyjną");
				return false;
			}
			if (!Validators_MP.Validators.IsCorrectRegonNumber(regonTextBox.Text, true))
			{
				MpMessageBox.Show("Niepoprawny numer REGON");
				return false;
			}
			if (!Validators_MP.Validators.IsCorrectNipNumber(nipTextBox.Text, true))
			{
				MpMessageBox.Show("Niepoprawny numer NIP");
				return false;
			}
			if (!Validators_MP.Validators.IsCorrectAccountNumber(accountNumberTextBox.Text, true))
			{
				MpMessageBox.Show("Niepoprawny numer konta");
				return false;
			}
			// Address failures return false without a message from this method.
			if (!addressEdit.IsValid)
			{
				return false;
			}
			if (!addressForwEdit.IsValid)
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// na podstawie podanych przez uzytownika danych uzupełnia obiekt klasy <see cref="InstituteToAdd"/>
		/// </summary>
		private void setInstituteToAdd(InstituteToAdd institute)
		{
			institute.InvoiceDouble = invoiceDoubleCheckBox.Checked;
			institute.NameFull = nameFullTextBox.Text;
			institute.NameShort = nameShortTextBox.Text;
			// With the checkbox off the series is stored as empty, which loadInstitute reads back
			// as the unchecked state.
			institute.DefaultInvoiceSerie = cbUseDefaultSerie.Checked ? tbDefaultInvSerie.Text : string.Empty;
			institute.AccountName = accountNameTextBox.Text;
			institute.AccountNumber = accountNumberTextBox.Text;
			institute.Regon = regonTextBox.Text;
			institute.DepCode = departmentCodes1.SelectedDepartmentCode;
			institute.FinanceForm = financeForms1.SelectedFinanceForm;
			institute.OrganizationFormObject = organizationForms1.SelectedOrganizationForm;
			institute.Nfz = payers1.SelectedPayer;
			institute.RegisterNumber = regNumberTextBox.Text;
			institute.ResCode1 = res1TextBox.Text;
			institute.Code = codeTextBox.Text;
			institute.IsVat = defaultCheckBox1.Checked;
			institute.Nip = nipTextBox.Text;
			institute.OneAddress = oneAddressCheckBox.Checked;
			institute.AutoGeneratePatientsID = autoGenerateIDCheckBox.Checked;
			institute.Terit = teritTextBox.Text;
			institute.Company = companyCheckBox.Checked;
			institute.NonProfit = nonProfitCheckBox.Checked;
			institute.Krs = krsTextBox.Text;
			// Only the ID of the selected dictionary entry is stored, or null when nothing is
			// selected; the same applies to the registry office below.
			institute.UnitKindSetter = unitKindsComboBox.SelectedItem != null ? ((GabinetDAO.UIObjects.Dictionaries.UnitKind)unitKindsComboBox.SelectedItem).ID : (int?)null;
			institute.RegistryOfficeSetter = registryOfficeForms.SelectedItem != null ? ((GabinetDAO.UIObjects.Dictionaries.RegistryOffice)registryOfficeForms.SelectedItem).ID : (int?)null;
			//DefaultPayer
			if (useDefaultPayerCheckBox.Checked && payers2.SelectedPayer != null)
			{
				institute.DefaultPayerIDX = payers2.SelectedPayer.PayerID;
			}
			else
			{
				// -1 stands for no default payer; loadInstitute treats any value that is not
				// positive as unset.
				institute.DefaultPayerIDX = -1;
			}
			// A new structure is filled from the editor instead of editing the record's existing
			// EnterpriseAddress.
			var enterpriseAddress = new BaseAddressStructure();
			enterpriseAddressEdit.ReadAddresses(enterpriseAddress, true);
			institute.EnterpriseAddress = enterpriseAddress;
			institute.EnterpriseName = tbEntName.Text;
			institute.EnterpriseNip = tbEntNip.Text;
			institute.EnterpriseRegon = tbEntRegon.Text;
			institute.EnterpriseBankAccount = tbEntAccount.Text;
			institute.EnterprisePhone = tbEntPhone.Text;
			institute.Phone1 = phoneTextBox.Text;
			institute.Phone2 = phone2TextBox.Text;
			institute.Email = emailTextBox.Text;
			institute.Www = wwwTextBox.Text;
			institute.Fax = faxTextBox.Text;
			addressEdit.ReadAddresses(institute, true);
			addressForwEdit.ReadAddresses(institute, false);
			// Stored as RTF, the same form loadInstitute assigns back to the box.
			institute.RecomendationHeader = headerRichTextBox.Rtf;
		}
		/// <summary>
		/// Wczytuje dane i zwraca obiekt <see cref="InstituteToAdd"/>
		/// </summary>
		/// <returns>obiekt InstituteToAdd</returns>
		private InstituteToAdd getInstituteToAdd()
		{
			try
			{
				// Edits go into the loaded object itself, so they stay on _institute even if the
				// later save fails.
				setInstituteToAdd(_institute);
				return _institute;
			}
			catch (Exception ex)
			{
				SelteTix.SelteTix.LogError(ex, "Error in NewInstitute.getInstituteToAdd()");
				return null;
			}
		}
		#endregion

		private void oneAddressCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// When the box is checked, the correspondence address follows the main one and its
			// editor is locked; the designer starts it checked with the editor disabled to match.
			addressForwEdit.Enabled = !oneAddressCheckBox.Checked;
		}

		private void defaultCheckBox1_CheckedChanged(object sender, EventArgs e)
		{

		}

		private void patternsView_ItemDrag(object sender, ItemDragEventArgs e)
		{
			TreeNode node = e.Item as TreeNode;
			// Drags from group nodes, whose Tag is not a TemplateTag, are ignored by the checks
			// below.
			if (node == null)
				return;
			TemplateTag tag = node.Tag as TemplateTag;
			if (tag == null)
				return;

			string s = e.Item.ToString();
			// The drag data is the tag's TemplateCode string; with EnableAutoDragDrop set,
			// headerRichTextBox can take it as dropped text.
			DoDragDrop(tag.TemplateCode, DragDropEffects.Copy | DragDropEffects.Move);
		}

		private void NewInstitute_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Detaches the form's own handlers once closing starts, including the OK handler, so a
			// closing dialog no longer reacts to them.
			this.FormClosing -= NewInstitute_FormClosing;
			OnOKButtonClicked -= NewInstitute_OnOKButtonClicked;
			patternsView.ItemDrag -= patternsView_ItemDrag;
			defaultCheckBox1.CheckedChanged -= defaultCheckBox1_CheckedChanged;
			oneAddressCheckBox.CheckedChanged -= oneAddressCheckBox_CheckedChanged;
		}

		private void useDefaultPayerCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// payers2 starts disabled in the designer and from then on follows this checkbox.
			payers2.Enabled = useDefaultPayerCheckBox.Checked;

		}

		private void loadLogoButton_Click(object sender, EventArgs e)
		{
			try
			{
				if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					try
					{
						// The WPF BitmapImage is used to read the pixel size; a file it cannot
						// decode lands in the inner catch as a format error.
						BitmapImage bi = new BitmapImage(new Uri(openFileDialog1.FileName));

						// For example, 300×80 exceeds the 200 px width and prompts the user, while
						// 200×100 passes silently.
						if (bi.Width > 200 || bi.Height > 100)
						{
							if (MpMessageBox.Show("Aby nie stracić na jakości, podane logo powinno być w maksymalnej wielkości 200px na 100px. Czy chcesz napewno dodać ten plik jako logo?",
								"Gabinet", MessageBoxButtons.YesNo) == DialogResult.No)
							{
								return;
							}
						}

						// The file is attached to the in-memory record only; it is written when OK
						// saves the institute.
						_institute.Logo = new GabinetDAO.UIObjects.File(openFileDialog1.FileName);
						_institute.Logo.IsFile = true;
						loadLogo();
					}
					catch (Exception)
					{
						MpMessageBox.ShowError("Niepoiprawny format pliku");
					}
				}
			}
			catch (Exception ex)
			{
				ControlsManager.CatchException(ex, "Błąd podczas zmiany loga świadczeniodawcy");
			}
		}
		private void loadLogo()
		{
			if (_institute.Logo != null)
			{
				// Decodes the logo's bytes with System.Drawing for display.
				MemoryStream ms = new MemoryStream(_institute.Logo.GetFileContent());
				System.Drawing.Image img = System.Drawing.Image.FromStream(ms);
				logoPictureBox.Image = img;
				// Images larger than 200×100 are scaled to fit (Zoom); a 150×60 image is shown
				// unscaled and centered.
				if (img.Width > 200 || img.Height > 100)
				{
					logoPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
				}
				else
					logoPictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
			}
			else
			{
				logoPictureBox.Image = null;
			}
			// Delete is available only while a logo is attached.
			deleteButton.Enabled = _institute.Logo != null;
		}

		private void deleteButton_Click(object sender, EventArgs e)
		{
			// With nothing to delete, the button is disabled and no prompt is shown.
			if (_institute.Logo == null)
			{
				deleteButton.Enabled = false;
				return;
			}
			if (MpMessageBox.Show("Czy napewno chcesz usunąć logo z danych świadczeniodawcy?", "Gabinet", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
			{
				// The removal is only in memory until OK saves the record.
				_institute.Logo = null;
				loadLogo();
			}
		}

		private void financeForms1_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// Enabled only for finance form codes starting with "13" or "14" (for example
				// "1301" but not "12"); an empty selection disables it.
				companyCheckBox.Enabled = financeForms1.SelectedFinanceForm != null && (financeForms1.SelectedFinanceForm.Code.StartsWith("13") || financeForms1.SelectedFinanceForm.Code.StartsWith("14"));
			}
			catch (Exception ex)
			{
				// A failure here is only logged and leaves the checkbox's enabled state unchanged.
				SelteTix.SelteTix.LogError(ex);
			}
		}

		private void kryptonLinkLabel2_LinkClicked(object sender, EventArgs e)
		{
			try
			{
				// Opens BuySmsForm for the current institute ID; errors are logged, not shown.
				using (BuySmsForm form = new BuySmsForm())
				{
					form.ShowChooseDialog(_instituteID);
				}
			}
			catch (Exception ex)
			{

				SelteTix.SelteTix.LogError(ex, "Error in NewInstitute.kryptonLinkLabel2_LinkClicked");
			}
		}

		private void cbUseDefaultSerie_CheckedChanged(object sender, EventArgs e)
		{
			tbDefaultInvSerie.Enabled = cbUseDefaultSerie.Checked;
		}

		private void llEnterpriseData_LinkClicked(object sender, EventArgs e)
		{
			// Switches to the last page, which holds the enterprise panel, and puts the cursor in
			// its name field.
			mainNavigator.SelectedPage = kryptonPage1;
			tbEntName.Focus();
		}

		private void organizationForms1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (organizationForms1.SelectedItem == null)
			{
				registryOfficeForms.SetMode(GabinetModule.UI.Controls.DictionaryControls.RegistryOffices.RegistryOfficeMode.IsBranoMex);
				return;
			}
			// Codes "05" and "08" also force the finance form to the entry with ID 7, which can
			// re-run financeForms1_SelectedIndexChanged and change the company checkbox.
			if ((organizationForms1.SelectedItem as GabinetDAO.UIObjects.Dictionaries.OrganizationForm).Code == "05" || (organizationForms1.SelectedItem as GabinetDAO.UIObjects.Dictionaries.OrganizationForm).Code == "08")
			{
				financeForms1.SelectedItem = GabinetDAO.DictionaresDataManagers.FinanceFormManager.GetByID(7);
			}
			// Types "1", "2" and "4" share the practice mode and "3" uses the institute mode. An
			// unknown type or an empty selection falls back to the BranoMex mode.
			switch ((organizationForms1.SelectedItem as GabinetDAO.UIObjects.Dictionaries.OrganizationForm).Type)
			{
				case "1":
					registryOfficeForms.SetMode(GabinetModule.UI.Controls.DictionaryControls.RegistryOffices.RegistryOfficeMode.IsPractice);
					break;
				case "2":
					registryOfficeForms.SetMode(GabinetModule.UI.Controls.DictionaryControls.RegistryOffices.RegistryOfficeMode.IsPractice);
					break;
				case "3":
					registryOfficeForms.SetMode(GabinetModule.UI.Controls.DictionaryControls.RegistryOffices.RegistryOfficeMode.IsInstitute);
					break;
				case "4":
					registryOfficeForms.SetMode(GabinetModule.UI.Controls.DictionaryControls.RegistryOffices.RegistryOfficeMode.IsPractice);
					break;
				default:
					registryOfficeForms.SetMode(GabinetModule.UI.Controls.DictionaryControls.RegistryOffices.RegistryOfficeMode.IsBranoMex);
					break;
			}
		}

		private void rpwdlButton_Click(object sender, EventArgs e)
		{
			// The link is built by the record's HtmlLink from the current text box value, not the
			// stored ResCode1, and opened with the system's default handler.
			string url = _institute.HtmlLink(res1TextBox.Text);
			System.Diagnostics.ProcessStartInfo si = new System.Diagnostics.ProcessStartInfo(url);
			System.Diagnostics.Process.Start(si);
		}

		private void res1TextBox_TextChanged(object sender, EventArgs e)
		{
			// Keeps the button's state in step with the text, which loadInstitute also sets for a
			// fresh record.
			rpwdlButton.Enabled = !string.IsNullOrWhiteSpace(res1TextBox.Text);
		}
	}
}
