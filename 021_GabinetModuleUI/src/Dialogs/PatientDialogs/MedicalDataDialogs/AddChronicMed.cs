/*
 * Lets the user pick a drug for a patient's chronic medicines, either from the meds-module index
 * (medsPage) or from the own-database panel (ownPage). Each page's panel is built lazily the first
 * time that page is shown. A selection is copied into a new PatientMed, and refreshPreview fills
 * the name, form, dose, quantity and dosage fields on the right from it. The quantity is written
 * as "lag N" or "no N", optionally followed by a verbal amount from
 * PrescriptionManager.CalculateDose. On OK the edited fields are validated and written back into
 * SelectedMed, and every event handler is detached when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CommonModule;
using renneMex.Controls;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;
using GabinetDAO.DataManagers.PrescriptionsManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Prescriptions;
using GabinetDAO.UIObjects.Visits.VisitSchemas;
using GabinetModule.UI.Controls.VisitControls.Components.Prescriptions;
using MedsModule;
using MedsModule.events;
using SelteTix;
using PluginBase;
using ComponentFactory.Krypton.Navigator;
using renneMex.Resources;

namespace GabinetModule.UI.Dialogs.PatientDialogs.MedicalDataDialogs
{
	/// <summary>
	/// Klasa, ktora dodaje chronioczne 
	/// </summary>
	public class AddChronicMed : UIBaseDialog
	{
		#region FIELDS

		/// <summary>
		/// Set true while a selection handler fills the text boxes, so nameTextBox_TextChanged
		/// ignores those filled-in changes and keeps MedIdx.
		/// </summary>
		private Boolean _selectionChanged;
		private MedsPanel _medPanel;
		private PrescriptionOwnItemsView _ownPanel;
		/// <summary>
		/// Build-once flags for the two pages. They are set only after a panel loads, and reset to
		/// false on failure, so a later page switch retries the load.
		/// </summary>
		private Boolean _ownPageLoaded;
		private Boolean _medsPageLoaded;
		/// <summary>
		/// Stays null until a drug is picked. While it is null, OK does nothing and the dialog
		/// stays open.
		/// </summary>
		private PatientMed _selectedMed;
		private String _tempName;

		#endregion FIELDS

		#region CONSTRUCTORS

		/// <summary>
		/// konstruktor klasy
		/// </summary>
		public AddChronicMed()
		{
			this.InitializeComponent();
			// The handler is removed again inside itself before closing, and also in
			// AddChronicMed_FormClosing.
			this.OnOKButtonClicked += this.AddChronicMed_OnOKButtonClicked;
		}

		#endregion CONSTRUCTORS

		#region Public Methods

		/// <summary>
		/// pokazuje dialog dodawania
		/// </summary>
		/// <param name="patientID">id pacjetna</param>
		/// <returns>wynik dialogu</returns>
		public DialogResult ShowAddDialog(Int32 patientID)
		{
			// Switching to medsPage before loadData makes the first load build the index panel;
			// the loaded flags make any repeated loadData call return early.
			this.pagesNavigator.SelectedPage = medsPage;
			this.loadData();
			return this.ShowDialog();
		}

		#endregion Public Methods

		#region PROPERTIES

		/// <summary>
		/// This is the result the caller reads after OK: it is created by a selection handler and
		/// then completed by readSelectedMed.
		/// </summary>
		public PatientMed SelectedMed
		{
			get
			{
				return this._selectedMed;
			}
			set
			{
				this._selectedMed = value;
			}
		}

		/// <summary>
		/// sposób przepisania LAG lub NO
		/// </summary>
		private String LagNoValue
		{
			get
			{
				// Example: with lag checked at 2 this gives "lag 2", and with Pack "30 tabl." it
				// becomes "lag 2 a 30 tabl.". A "no 60" value never gets the pack appended,
				// because only strings starting with "la" qualify.
				String rValue = this.lagRadioButton.Checked ? ("lag " + this.lagNumericUpDown.Value) : ("no " + this.noNumericUpDown.Value);

				if (this._selectedMed == null) return rValue;
				if (rValue.StartsWith("la") && !String.IsNullOrEmpty(this._selectedMed.Pack))
					return String.Format("{0} a {1}", rValue, this._selectedMed.Pack);
				else
					return rValue;
			}
		}

		/// <summary>
		/// stworzenie nazwy
		/// </summary>
		public String MedLag
		{
			// The getter returns the whole quantity box, including any verbal part in brackets.
			get
			{
				return this.boxTextBox.Text;
			}
			set
			{
				// Only plain "lag N" and "no N" text parses: "lag 3" takes Substring(4), "3", and
				// checks lag at 3. Longer text, non-numbers or values outside a control's range
				// throw, and the catch leaves the controls as they were.
				try
				{
					if (String.IsNullOrEmpty(value)) return;
					if (value.StartsWith("lag"))
					{
						Int32 dosage = Int32.Parse(value.Substring(4));

						this.lagRadioButton.Checked = true;
						this.lagNumericUpDown.Value = dosage;
					}
					if (value.StartsWith("no"))
					{
						Int32 no = Int32.Parse(value.Substring(3));

						this.noRadioButton.Checked = true;
						this.noNumericUpDown.Value = no;
					}
				}
				catch (Exception) { }
			}
		}

		#endregion PROPERTIES

		#region METHODS

		/// <summary>
		/// Steps run in this order: require a selection, validate, copy the fields into the med,
		/// detach handlers, then close with OK.
		/// </summary>
		private void AddChronicMed_OnOKButtonClicked()
		{
			if (this._selectedMed == null) return;
			if (!this.validate()) return;

			this.readSelectedMed();

			if (this._medPanel != null)
				this._medPanel.SelectionChanged -= this.panel_SelectionChanged;

			this.OnOKButtonClicked -= this.AddChronicMed_OnOKButtonClicked;
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		/// <summary>
		/// An index pick strips HTML tags from its texts. IsRpw is set when RP contains "rpw" in
		/// any letter case. Psycho items force the verbal amount and own-dosage mode, and only
		/// non-psycho items get IsLz from LZ.
		/// </summary>
		private void panel_SelectionChanged(Object sender, MedsPanelItemSelectionChangedHandlerArgs args)
		{
			this._selectionChanged = true;

			this._selectedMed = new PatientMed();
			this._selectedMed.Dosage = StringExtensions.StripHtmlTags(args.ItemInfo.Dosage);
			this._selectedMed.Dose = StringExtensions.StripHtmlTags(args.ItemInfo.Dose);
			this._selectedMed.Form = StringExtensions.StripHtmlTags(args.ItemInfo.Form);
			this._selectedMed.MedIdx = args.ItemInfo.ItemId;
			this._selectedMed.Pack = StringExtensions.StripHtmlTags(args.ItemInfo.Box);
			this._selectedMed.Tradename = StringExtensions.StripHtmlTags(args.ItemInfo.Name);
			this._selectedMed.IsPsycho = args.ItemInfo.IsPsycho;
			this._selectedMed.MedType = 0;
			this._selectedMed.IsContentInDose = args.ItemInfo.IsContentInDose;
			this._selectedMed.IsRpw = args.ItemInfo.RP.ToLower().Contains("rpw");
			if (args.ItemInfo.IsPsycho)
			{
				this.verballyCheckBox.Checked = true;
				this.ownDosageRadioButton.Checked = true;
				this._selectedMed.IsPsycho = true;
			}
			else
			{
				this._selectedMed.IsPsycho = false;
				this._selectedMed.IsLz = args.ItemInfo.LZ > 0;
			}
			this.refreshPreview();
			this.RefreshVerballyPack();
			this._selectionChanged = false;
		}

		/// <summary>
		/// Own items have no MedIdx, so refreshPreview shows their TradeName as is. MedType becomes
		/// 2 when Rec is set and 1 otherwise, and element name/number pairs are copied across.
		/// Unlike index picks, the quantity box is not rebuilt here.
		/// </summary>
		private void ownMed_SelectionChanged(OwnMed ownMed)
		{
			this._selectionChanged = true;
			this._selectedMed = new PatientMed();
			this._selectedMed.Dosage = ownMed.Dosage;
			this._selectedMed.Dose = ownMed.Dose;
			this._selectedMed.Form = ownMed.Form;
			this._selectedMed.MedIdx = null;
			this._selectedMed.Pack = ownMed.Pack;
			this._selectedMed.Tradename = ownMed.TradeName;
			this._selectedMed.MedType = (Byte)(ownMed.Rec ? 2 : 1);
			if (ownMed.Items != null)
			{
				foreach (PrescriptionItem.OwnMedElement element in ownMed.Items.CurrentList)
				{
					_selectedMed.OwnMedElements.Add(new KeyValuePair<string, string>(element.Name, element.Number));
				}
			}
			this.refreshPreview();
			this._selectionChanged = false;
		}

		/// <summary>
		/// Builds the panel of the newly shown page on its first visit only.
		/// </summary>
		private void pagesNavigator_SelectedPageChanged(Object sender, EventArgs e)
		{
			this.loadData();
		}

		private void ownDosageRadioButton_CheckedChanged(Object sender, EventArgs e)
		{
			ControlsManager.SetEnableControl(this.ownDosageRadioButton, this.ownDosageComboBox);
		}

		/// <summary>
		/// The designer wires both lagRadioButton and noRadioButton to this handler, so each switch
		/// runs it twice. With lag 2 and pack "30 tabl.", SetNoValue(60) sets the No count, whose
		/// ValueChanged then rebuilds the quantity box.
		/// </summary>
		private void lagRadioButton_CheckedChanged(Object sender, EventArgs e)
		{
			ControlsManager.SetEnableControl(this.lagRadioButton, this.lagNumericUpDown);
			ControlsManager.SetEnableControl(this.noRadioButton, this.noNumericUpDown);
			if (this._selectedMed == null || String.IsNullOrEmpty(this._selectedMed.Pack))
				return;
			Int32 intValue;
			// Takes the leading 3, then 2, then 1 characters of Pack as the units per package, so
			// "30 tabl." gives 30 and "100 kaps." gives 100. A shorter Pack is read as far as it
			// goes.
			if (Int32.TryParse(this._selectedMed.Pack.Substring(0, Math.Min(3, this._selectedMed.Pack.Length)), out intValue))
				this.SetNoValue(this.lagNumericUpDown.Value * intValue);
			else if (Int32.TryParse(this._selectedMed.Pack.Substring(0, Math.Min(2, this._selectedMed.Pack.Length)), out intValue))
				this.SetNoValue(this.lagNumericUpDown.Value * intValue);
			else if (Int32.TryParse(this._selectedMed.Pack.Substring(0, 1), out intValue))
				this.SetNoValue(this.lagNumericUpDown.Value * intValue);
			else
				this.RefreshVerballyPack();
		}

		/// <summary>
		/// Maximum is raised first so that a product such as 5 × 100 = 500 is not rejected by the
		/// control's range.
		/// </summary>
		private void SetNoValue(decimal value)
		{
			if (this.noNumericUpDown.Maximum < value)
				this.noNumericUpDown.Maximum = value;
			this.noNumericUpDown.Value = value;
		}

		private void loadData()
		{
			// Only the currently selected page gets loaded.
			if (this.pagesNavigator.SelectedPage == this.medsPage) this.loadMedsPanel();
			if (this.pagesNavigator.SelectedPage == this.ownPage) this.loadOwnPanel();
		}

		/// <summary>
		/// Requires the meds assembly. The new panel replaces everything on medsPage, including
		/// loadingCircle1. On an exception the page is cleared and the flag stays false, so the
		/// next visit tries again.
		/// </summary>
		private void loadMedsPanel()
		{
			if (this._medsPageLoaded) return;

			Cursor.Current = Cursors.WaitCursor;
			try
			{
				if (AssemblySettings.MedsAssembly == null)
				{
					MpMessageBox.Show("Brak modułu leków");
					return;
				}

				MainModule medsModule = (MainModule)((MedsModule.ModuleConfiguration)AssemblySettings.MedsAssembly).GetMainModule(false);
				MedsPanel newMedPanel = medsModule.GetNewMedsPanel(false);
				newMedPanel.SelectionChanged += this.panel_SelectionChanged;
				newMedPanel.Dock = DockStyle.Fill;
				
				newMedPanel.SetNoBorders();

				this.medsPage.Controls.Clear();
				this.medsPage.Controls.Add(newMedPanel);
				newMedPanel.Focus();
				Cursor.Current = Cursors.Default;
				this._medPanel = newMedPanel;
				this._medsPageLoaded = true;
			}
			catch (Exception exception)
			{
				this.medsPage.Controls.Clear();
				Cursor.Current = Cursors.Default;
				this._medsPageLoaded = false;
				ControlsManager.CatchException(exception, "Błąd podczas ładowania bazy leków");
			}
		}

		/// <summary>
		/// When LoadData returns false, an error is shown, the flag stays false, and a later visit
		/// retries.
		/// </summary>
		private void loadOwnPanel()
		{
			if (this._ownPageLoaded) return;

			Cursor.Current = Cursors.WaitCursor;
			try
			{
				PrescriptionOwnItemsView newOwnPanel = new PrescriptionOwnItemsView();
				if (!newOwnPanel.LoadData())
				{
					Cursor.Current = Cursors.Default;
					MpMessageBox.ShowError("Błąd podczas ładowania danych");
					return;
				}
				newOwnPanel.Dock = DockStyle.Fill;
				newOwnPanel.SelectionChanged += this.ownMed_SelectionChanged;

				this.ownPage.Controls.Clear();
				this.ownPage.Controls.Add(newOwnPanel);
				Cursor.Current = Cursors.Default;
				this._ownPanel = newOwnPanel;
				this._ownPageLoaded = true;
			}
			catch (Exception exception)
			{
				Cursor.Current = Cursors.Default;
				this._ownPageLoaded = false;
				ControlsManager.CatchException(exception, "Błąd podczas ładowania własnej bazy leków");
			}
		}

		/// <summary>
		/// Cuts text longer than 50 characters down to its first 50, the same limit as
		/// nameTextBox.MaxLength. Null and empty text are returned unchanged.
		/// </summary>
		private String checkTextLength(String text)
		{
			if (!String.IsNullOrEmpty(text) && text.Length > 50)
				return text.Substring(0, 50);
			return text;
		}

		/// <summary>
		/// Requires _selectedMed. For index items the displayed name comes from the meds manager by
		/// MedIdx rather than from Tradename.
		/// </summary>
		private void refreshPreview()
		{
			String itemInternationalName = String.Empty;
			String itemName = this._selectedMed.Tradename;

			Boolean contentInDose = true;

			MedsModule.ModuleConfiguration config = (MedsModule.ModuleConfiguration)AssemblySettings.MedsAssembly;
			if (this._selectedMed.MedIdx != null)
			{
				itemInternationalName = config.Manager.GetItemInternationalName(this._selectedMed.MedIdx.Value);
				if (String.IsNullOrEmpty(this._selectedMed.Dose)) contentInDose = false;
				if (contentInDose && String.IsNullOrEmpty(itemInternationalName))
					contentInDose = false;
				if (contentInDose && (itemInternationalName.LastIndexOf("+") != itemInternationalName.IndexOf("+")))
					contentInDose = false;

				itemName = config.Manager.GetItemTradeName(this._selectedMed.MedIdx.Value);
			}

			this.nameTextBox.Text = itemName;
			this.doseTextBox.Text = this._selectedMed.Dose;
			this.formTextBox.Text = this._selectedMed.Form;
			this.boxTextBox.Text = this._selectedMed.Lag;

			//////kategoria dawkowania
			if (String.IsNullOrEmpty(this._selectedMed.Dosage) && !this._selectedMed.IsPsycho)
			{
				// Empty dosage on a non-psycho item selects the default mode. Psycho items always
				// land in own-dosage mode, even with empty text, which validate then rejects until
				// the user fills it in.
				this.defDosageRadioButton.Checked = true;
				this.ownDosageComboBox.Text = String.Empty;
			}
			else
			{
				this.ownDosageRadioButton.Checked = true;
				this.ownDosageComboBox.Text = this._selectedMed.Dosage;
			}
		}

		/// <summary>
		/// On a failure it shows a message and returns false, so the dialog stays open.
		/// </summary>
		private Boolean validate()
		{
			if (String.IsNullOrEmpty(nameTextBox.Text))
			{
				MpMessageBox.Show("Niepoprawna nazwa preparatu");
				return false;
			}
			if (this.ownDosageRadioButton.Checked && String.IsNullOrEmpty(ownDosageComboBox.Text))
			{
				MpMessageBox.Show("Proszę określić dawkowanie leku");
				return false;
			}

			return true;
		}

		/// <summary>
		/// czy wybrany lek minął z bazą
		/// </summary>
		private Boolean isChanged
		{
			// True when there is no selection. iName is the international name for index items and
			// empty otherwise. Returns false if the name box differs from either the stored trade
			// name or iName, and true only when both dose and form differ from their boxes.
			get
			{
				if (this._selectedMed == null)
					return true;
				String iName = String.Empty;

				MedsModule.ModuleConfiguration config = (MedsModule.ModuleConfiguration)AssemblySettings.MedsAssembly;
				if (this._selectedMed.MedIdx != null)
					iName = config.Manager.GetItemInternationalName(this._selectedMed.MedIdx.Value);
				if (this._selectedMed.Tradename != this.nameTextBox.Text
					|| iName != this.nameTextBox.Text) return false;

				if (this._selectedMed.Dose != this.doseTextBox.Text && this._selectedMed.Form != this.formTextBox.Text) return true;

				return false;
			}
		}

		/// <summary>
		/// Tradename is written after isChanged because isChanged compares the stored trade name
		/// with the name box. When isChanged is true, MedIdx is cleared. The default dosage is
		/// stored as "wiadomo", the same text as defDosageRadioButton's label.
		/// </summary>
		private void readSelectedMed()
		{
			if (this._selectedMed == null)
			{
				this._selectedMed = new PatientMed();
				this._selectedMed.MedType = 3;
			}
			this._selectedMed.Dosage = this.defDosageRadioButton.Checked ? "wiadomo" : this.ownDosageComboBox.Text;
			this._selectedMed.Dose = this.doseTextBox.Text;
			this._selectedMed.Form = this.formTextBox.Text;
			this._selectedMed.Lag = this.MedLag;
			if (this.isChanged)
			{
				if (this._selectedMed.MedIdx != null)
					this._selectedMed.MedIdx = null;
			}
			this._selectedMed.Tradename = this.nameTextBox.Text;
		}

		/// <summary>
		/// With the verbal box checked the result reads, for example, "lag 2 a 30 tabl. (…)" with
		/// the verbal text in brackets. Otherwise only the lag/no text is shown and the warning
		/// button is hidden.
		/// </summary>
		private void RefreshVerballyPack()
		{
			if (this.verballyCheckBox.Checked && this._selectedMed != null)
			{
				this.boxTextBox.Text = String.Format("{0} ({1})", this.LagNoValue, this.GetVerballyText());
			}
			else
			{
				this.boxTextBox.Text = this.LagNoValue;
				this.defaultWarningButton1.Visible = false;
			}
		}

		/// <summary>
		/// In No mode this returns the No value. In lag mode it multiplies lag by the pack's
		/// leading number: lag 2 with "100 kaps." gives 200. A pack shorter than 3 characters, or
		/// one with no leading digit, gives 1.
		/// </summary>
		private Decimal getItemsCount()
		{
			if (noRadioButton.Checked)
				return noNumericUpDown.Value;
			else
			{
				if (_selectedMed.Pack.Length < 3)
					return 1;

				Int32 value;
				if (Int32.TryParse(_selectedMed.Pack.Substring(0, 3), out value))
					return lagNumericUpDown.Value * value;
				else if (Int32.TryParse(_selectedMed.Pack.Substring(0, 2), out value))
					return lagNumericUpDown.Value * value;
				else if (Int32.TryParse(_selectedMed.Pack.Substring(0, 1), out value))
					return lagNumericUpDown.Value * value;
			}
			return 1;
		}

		/// <summary>
		/// A null result or a verbal warning shows the warning button and falls back to the pack
		/// text. Otherwise the verbal text is built using the "gabinetPrescPsychoNew" profile flag.
		/// </summary>
		private String GetVerballyText()
		{
			PrescriptionItemLag lag = PrescriptionManager.CalculateDose(this.doseTextBox.Text, _selectedMed.Pack, _selectedMed.MedIdx, this.getItemsCount(), this._selectedMed.IsContentInDose);

			if (lag != null)
			{
				this.defaultWarningButton1.Visible = lag.IsVerballyWarning;
				if (lag.IsVerballyWarning)
					return this._selectedMed.Pack;
				else
					return lag.GetVerbalText(ProfileSettings.GetBool("gabinetPrescPsychoNew"));
			}
			else
			{
				this.defaultWarningButton1.Visible = true;
				return this._selectedMed.Pack;
			}
		}

		/// <summary>
		/// Detaches every handler, this one included. Any exception is logged instead of thrown, so
		/// the form still closes.
		/// </summary>
		private void AddChronicMed_FormClosing(Object sender, FormClosingEventArgs e)
		{
			try
			{
				this.FormClosing -= this.AddChronicMed_FormClosing;
				this.OnOKButtonClicked -= this.AddChronicMed_OnOKButtonClicked;
				if (this._medPanel != null)
					this._medPanel.SelectionChanged -= this.panel_SelectionChanged;
				if (_ownPanel != null)
					_ownPanel.SelectionChanged -= ownMed_SelectionChanged;
				this.pagesNavigator.SelectedPageChanged -= this.pagesNavigator_SelectedPageChanged;
				this.ownDosageRadioButton.CheckedChanged -= this.ownDosageRadioButton_CheckedChanged;
				this.lagRadioButton.CheckedChanged -= this.lagRadioButton_CheckedChanged;
			}
			catch (Exception exception)
			{
				SelteTix.SelteTix.LogError(exception, "Exception in AddChronicMed_FormClosing");
			}
		}

		/// <summary>
		/// noNumericUpDown.ValueChanged is also wired here by the designer, so changing either
		/// count rebuilds the quantity box.
		/// </summary>
		private void lagNumericUpDown_ValueChanged(object sender, EventArgs e)
		{
			RefreshVerballyPack();
		}

		private void verballyCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			RefreshVerballyPack();
		}
		private void noRadioButton_CheckedChanged(object sender, EventArgs e)
		{

		}

		private void cbSubstName_CheckedChanged(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// A user edit of the name drops MedIdx, so the saved item is no longer tied to the index
		/// entry.
		/// </summary>
		private void nameTextBox_TextChanged(object sender, EventArgs e)
		{
			if (this._selectionChanged || this._selectedMed == null)
				return;
			this._selectedMed.MedIdx = null;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(Boolean disposing)
		{
			// Disposes the designer container when managed disposal is requested, then defers to
			// the base dialog.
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddChronicMed));
			GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
			this.pagesNavigator = new renneMex.Controls.Controls.DefaultNavigator();
			this.medsPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
			this.loadingCircle1 = new renneMex.Controls.Controls.LoadingCircle();
			this.ownPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
			this.defaultTable1 = new renneMex.Controls.Controls.DefaultTable();
			this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
			this.defaultWarningButton1 = new renneMex.Controls.Controls.DefaultWarningButton();
			this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
			this.verballyCheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
			this.boxTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
			this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.noRadioButton = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
			this.noNumericUpDown = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
			this.lagRadioButton = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
			this.lagNumericUpDown = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
			this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
			this.ownDosageRadioButton = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
			this.defDosageRadioButton = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
			this.ownDosageComboBox = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
			this.kryptonLabel5 = new renneMex.Controls.Controls.DefaultLabel();
			this.formTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.nameTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.doseTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.kryptonLabel6 = new renneMex.Controls.Controls.DefaultLabel();
			this.kryptonLabel2 = new renneMex.Controls.Controls.DefaultLabel();
			this.kryptonLabel1 = new renneMex.Controls.Controls.DefaultLabel();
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
			((System.ComponentModel.ISupportInitialize)(this.pagesNavigator)).BeginInit();
			this.pagesNavigator.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.medsPage)).BeginInit();
			this.medsPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ownPage)).BeginInit();
			this.defaultTable1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
			this.defaultPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
			this.kryptonPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).BeginInit();
			this.kryptonGroup1.Panel.SuspendLayout();
			this.kryptonGroup1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ownDosageComboBox)).BeginInit();
			this.SuspendLayout();
			// 
			// addInfLabel
			// 
			this.addInfLabel.Size = new System.Drawing.Size(222, 20);
			this.addInfLabel.Values.Text = "Wybierz lek, a następnie kliknij \"Dodaj\"";
			// 
			// titleLabel
			// 
			this.titleLabel.Size = new System.Drawing.Size(294, 26);
			this.titleLabel.Values.Text = "Dodawanie leku do leków przewlekłych pacjenta";
			// 
			// mainPicture
			// 
			this.mainPicture.Location = new System.Drawing.Point(815, 0);
			// 
			// cancelButton
			// 
			this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.cancelButton.Location = new System.Drawing.Point(183, 7);
			this.cancelButton.Values.Text = "Anuluj";
			// 
			// okButton
			// 
			this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.okButton.AutoSize = true;
			this.okButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.okButton.Location = new System.Drawing.Point(440, 7);
			this.okButton.Margin = new System.Windows.Forms.Padding(3, 6, 3, 9);
			this.okButton.MaximumSize = new System.Drawing.Size(90, 25);
			this.okButton.MinimumSize = new System.Drawing.Size(90, 25);
			this.okButton.Values.Text = "Dodaj";
			// 
			// kryptonSplitContainer2.Panel1
			// 
			this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultTable1);
			this.kryptonSplitContainer2.Panel1MinSize = 500;
			this.kryptonSplitContainer2.Size = new System.Drawing.Size(887, 531);
			this.kryptonSplitContainer2.SplitterDistance = 500;
			// 
			// kryptonSplitContainer1
			// 
			this.kryptonSplitContainer1.Size = new System.Drawing.Size(887, 593);
			// 
			// pagesNavigator
			// 
			this.pagesNavigator.AllowTabFocus = false;
			this.pagesNavigator.Bar.TabBorderStyle = ComponentFactory.Krypton.Toolkit.TabBorderStyle.OneNote;
			this.pagesNavigator.Bar.TabStyle = ComponentFactory.Krypton.Toolkit.TabStyle.OneNote;
			this.pagesNavigator.Button.ButtonDisplayLogic = ComponentFactory.Krypton.Navigator.ButtonDisplayLogic.None;
			this.pagesNavigator.Button.CloseButtonAction = ComponentFactory.Krypton.Navigator.CloseButtonAction.None;
			this.pagesNavigator.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
			this.pagesNavigator.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pagesNavigator.Location = new System.Drawing.Point(3, 3);
			this.pagesNavigator.Name = "pagesNavigator";
			this.pagesNavigator.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.medsPage,
            this.ownPage});
			this.pagesNavigator.SelectedIndex = 0;
			this.pagesNavigator.Size = new System.Drawing.Size(631, 494);
			this.pagesNavigator.StateCommon.HeaderGroup.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
			this.pagesNavigator.StateCommon.HeaderGroup.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.pagesNavigator.TabIndex = 1;
			this.pagesNavigator.SelectedPageChanged += new System.EventHandler(this.pagesNavigator_SelectedPageChanged);
			// 
			// medsPage
			// 
			this.medsPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
			this.medsPage.AutoScroll = true;
			this.medsPage.Controls.Add(this.loadingCircle1);
			this.medsPage.Flags = 65534;
			this.medsPage.LastVisibleSet = true;
			this.medsPage.MinimumSize = new System.Drawing.Size(50, 50);
			this.medsPage.Name = "medsPage";
			this.medsPage.Size = new System.Drawing.Size(629, 463);
			this.medsPage.Text = "Indeks leków";
			this.medsPage.ToolTipTitle = "Page ToolTip";
			this.medsPage.UniqueName = "B2D33250BB2343DDB2D33250BB2343DD";
			// 
			// loadingCircle1
			// 
			this.loadingCircle1.Active = false;
			this.loadingCircle1.BackColor = System.Drawing.Color.Transparent;
			this.loadingCircle1.Color = System.Drawing.Color.DarkGray;
			this.loadingCircle1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.loadingCircle1.InnerCircleRadius = 5;
			this.loadingCircle1.Location = new System.Drawing.Point(0, 0);
			this.loadingCircle1.Name = "loadingCircle1";
			this.loadingCircle1.NumberSpoke = 12;
			this.loadingCircle1.OuterCircleRadius = 11;
			this.loadingCircle1.RotationSpeed = 100;
			this.loadingCircle1.Size = new System.Drawing.Size(629, 463);
			this.loadingCircle1.SpokeThickness = 2;
			this.loadingCircle1.TabIndex = 1;
			this.loadingCircle1.Text = "loadingCircle1";
			this.loadingCircle1.StylePreset = renneMex.Controls.Controls.LoadingCircle.StylePresets.MacOSX;
			// 
			// ownPage
			// 
			this.ownPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
			this.ownPage.Flags = 65534;
			this.ownPage.LastVisibleSet = true;
			this.ownPage.MinimumSize = new System.Drawing.Size(50, 50);
			this.ownPage.Name = "ownPage";
			this.ownPage.Size = new System.Drawing.Size(629, 463);
			this.ownPage.Text = "Własna baza leków";
			this.ownPage.ToolTipTitle = "Page ToolTip";
			this.ownPage.UniqueName = "B4E1CE7EA1114A9EB4E1CE7EA1114A9E";
			// 
			// defaultTable1
			// 
			this.defaultTable1.BackColor = System.Drawing.Color.Transparent;
			this.defaultTable1.ColumnCount = 2;
			this.defaultTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.defaultTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
			this.defaultTable1.Controls.Add(this.pagesNavigator, 0, 0);
			this.defaultTable1.Controls.Add(this.defaultPanel1);
			this.defaultTable1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.defaultTable1.Location = new System.Drawing.Point(0, 0);
			this.defaultTable1.Name = "defaultTable1";
			this.defaultTable1.RowCount = 1;
			this.defaultTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.defaultTable1.Size = new System.Drawing.Size(887, 500);
			this.defaultTable1.TabIndex = 2;
			// 
			// defaultPanel1
			// 
			this.defaultPanel1.Controls.Add(this.defaultWarningButton1);
			this.defaultPanel1.Controls.Add(this.defaultLabel2);
			this.defaultPanel1.Controls.Add(this.verballyCheckBox);
			this.defaultPanel1.Controls.Add(this.boxTextBox);
			this.defaultPanel1.Controls.Add(this.defaultLabel1);
			this.defaultPanel1.Controls.Add(this.kryptonPanel2);
			this.defaultPanel1.Controls.Add(this.kryptonGroup1);
			this.defaultPanel1.Controls.Add(this.formTextBox);
			this.defaultPanel1.Controls.Add(this.nameTextBox);
			this.defaultPanel1.Controls.Add(this.doseTextBox);
			this.defaultPanel1.Controls.Add(this.kryptonLabel6);
			this.defaultPanel1.Controls.Add(this.kryptonLabel2);
			this.defaultPanel1.Controls.Add(this.kryptonLabel1);
			this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.defaultPanel1.Location = new System.Drawing.Point(640, 3);
			this.defaultPanel1.Name = "defaultPanel1";
			this.defaultPanel1.Size = new System.Drawing.Size(244, 494);
			this.defaultPanel1.TabIndex = 2;
			// 
			// defaultWarningButton1
			// 
			this.defaultWarningButton1.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
			this.defaultWarningButton1.ControlCode = null;
			this.defaultWarningButton1.CurrentToolTip = null;
			this.defaultWarningButton1.Location = new System.Drawing.Point(209, 197);
			this.defaultWarningButton1.Name = "defaultWarningButton1";
			this.defaultWarningButton1.Size = new System.Drawing.Size(33, 30);
			this.defaultWarningButton1.TabIndex = 36;
			this.defaultWarningButton1.TextToDisplay = "Nie udało się wygenerować ilości preparatu słownie.";
			this.defaultWarningButton1.Values.Image = ((System.Drawing.Image)(resources.GetObject("defaultWarningButton1.Values.Image")));
			this.defaultWarningButton1.Values.Text = "";
			this.defaultWarningButton1.Visible = false;
			// 
			// defaultLabel2
			// 
			this.defaultLabel2.ControlCode = null;
			this.defaultLabel2.Location = new System.Drawing.Point(5, 193);
			this.defaultLabel2.Name = "defaultLabel2";
			this.defaultLabel2.Size = new System.Drawing.Size(35, 20);
			this.defaultLabel2.TabIndex = 35;
			this.defaultLabel2.Values.Text = "Ilość";
			// 
			// verballyCheckBox
			// 
			this.verballyCheckBox.Location = new System.Drawing.Point(8, 171);
			this.verballyCheckBox.Name = "verballyCheckBox";
			this.verballyCheckBox.Size = new System.Drawing.Size(92, 20);
			this.verballyCheckBox.TabIndex = 37;
			this.verballyCheckBox.Values.Text = "ilość słownie";
			this.verballyCheckBox.CheckedChanged += new System.EventHandler(this.verballyCheckBox_CheckedChanged);
			// 
			// boxTextBox
			// 
			this.boxTextBox.Location = new System.Drawing.Point(46, 193);
			this.boxTextBox.MaxLength = 100;
			this.boxTextBox.Multiline = true;
			this.boxTextBox.Name = "boxTextBox";
			this.boxTextBox.Size = new System.Drawing.Size(163, 36);
			this.boxTextBox.TabIndex = 38;
			// 
			// defaultLabel1
			// 
			this.defaultLabel1.ControlCode = null;
			this.defaultLabel1.Location = new System.Drawing.Point(4, 18);
			this.defaultLabel1.Name = "defaultLabel1";
			this.defaultLabel1.Size = new System.Drawing.Size(109, 20);
			this.defaultLabel1.TabIndex = 34;
			this.defaultLabel1.Values.Text = "Wybrany element:";
			// 
			// kryptonPanel2
			// 
			this.kryptonPanel2.Controls.Add(this.noRadioButton);
			this.kryptonPanel2.Controls.Add(this.noNumericUpDown);
			this.kryptonPanel2.Controls.Add(this.lagRadioButton);
			this.kryptonPanel2.Controls.Add(this.lagNumericUpDown);
			this.kryptonPanel2.Location = new System.Drawing.Point(2, 141);
			this.kryptonPanel2.Name = "kryptonPanel2";
			this.kryptonPanel2.Size = new System.Drawing.Size(205, 28);
			this.kryptonPanel2.TabIndex = 33;
			// 
			// noRadioButton
			// 
			this.noRadioButton.Location = new System.Drawing.Point(108, 4);
			this.noRadioButton.Name = "noRadioButton";
			this.noRadioButton.Size = new System.Drawing.Size(39, 20);
			this.noRadioButton.TabIndex = 12;
			this.noRadioButton.Values.Text = "No";
			this.noRadioButton.CheckedChanged += new System.EventHandler(this.lagRadioButton_CheckedChanged);
			// 
			// noNumericUpDown
			// 
			this.noNumericUpDown.Enabled = false;
			this.noNumericUpDown.Location = new System.Drawing.Point(153, 3);
			this.noNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.noNumericUpDown.Name = "noNumericUpDown";
			this.noNumericUpDown.Size = new System.Drawing.Size(47, 22);
			this.noNumericUpDown.TabIndex = 11;
			this.noNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.noNumericUpDown.ValueChanged += new System.EventHandler(this.lagNumericUpDown_ValueChanged);
			// 
			// lagRadioButton
			// 
			this.lagRadioButton.Checked = true;
			this.lagRadioButton.Location = new System.Drawing.Point(9, 4);
			this.lagRadioButton.Name = "lagRadioButton";
			this.lagRadioButton.Size = new System.Drawing.Size(39, 20);
			this.lagRadioButton.TabIndex = 10;
			this.lagRadioButton.Values.Text = "lag";
			this.lagRadioButton.CheckedChanged += new System.EventHandler(this.lagRadioButton_CheckedChanged);
			// 
			// lagNumericUpDown
			// 
			this.lagNumericUpDown.Location = new System.Drawing.Point(54, 3);
			this.lagNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.lagNumericUpDown.Name = "lagNumericUpDown";
			this.lagNumericUpDown.Size = new System.Drawing.Size(44, 22);
			this.lagNumericUpDown.TabIndex = 9;
			this.lagNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.lagNumericUpDown.ValueChanged += new System.EventHandler(this.lagNumericUpDown_ValueChanged);
			// 
			// kryptonGroup1
			// 
			this.kryptonGroup1.Location = new System.Drawing.Point(8, 238);
			this.kryptonGroup1.Name = "kryptonGroup1";
			// 
			// kryptonGroup1.Panel
			// 
			this.kryptonGroup1.Panel.Controls.Add(this.ownDosageRadioButton);
			this.kryptonGroup1.Panel.Controls.Add(this.defDosageRadioButton);
			this.kryptonGroup1.Panel.Controls.Add(this.ownDosageComboBox);
			this.kryptonGroup1.Panel.Controls.Add(this.kryptonLabel5);
			this.kryptonGroup1.Size = new System.Drawing.Size(227, 58);
			this.kryptonGroup1.TabIndex = 32;
			// 
			// ownDosageRadioButton
			// 
			this.ownDosageRadioButton.Location = new System.Drawing.Point(84, 32);
			this.ownDosageRadioButton.Name = "ownDosageRadioButton";
			this.ownDosageRadioButton.Size = new System.Drawing.Size(18, 12);
			this.ownDosageRadioButton.TabIndex = 18;
			this.ownDosageRadioButton.Values.Text = "";
			this.ownDosageRadioButton.CheckedChanged += new System.EventHandler(this.ownDosageRadioButton_CheckedChanged);
			// 
			// defDosageRadioButton
			// 
			this.defDosageRadioButton.Checked = true;
			this.defDosageRadioButton.Location = new System.Drawing.Point(8, 28);
			this.defDosageRadioButton.Name = "defDosageRadioButton";
			this.defDosageRadioButton.Size = new System.Drawing.Size(73, 20);
			this.defDosageRadioButton.TabIndex = 17;
			this.defDosageRadioButton.Values.Text = "wiadomo";
			// 
			// ownDosageComboBox
			// 
			this.ownDosageComboBox.DropDownWidth = 95;
			this.ownDosageComboBox.Enabled = false;
			this.ownDosageComboBox.Items.AddRange(new object[] {
            "",
            "1x1",
            "1x2",
            "1x3",
            "2x1",
            "2x2",
            "2x3",
            "3x1",
            "3x2",
            "3x3"});
			this.ownDosageComboBox.Location = new System.Drawing.Point(104, 28);
			this.ownDosageComboBox.Name = "ownDosageComboBox";
			this.ownDosageComboBox.Size = new System.Drawing.Size(95, 21);
			this.ownDosageComboBox.TabIndex = 16;
			// 
			// kryptonLabel5
			// 
			this.kryptonLabel5.ControlCode = null;
			this.kryptonLabel5.Location = new System.Drawing.Point(3, 3);
			this.kryptonLabel5.Name = "kryptonLabel5";
			this.kryptonLabel5.Size = new System.Drawing.Size(79, 20);
			this.kryptonLabel5.TabIndex = 14;
			this.kryptonLabel5.Values.Text = "Dawkowanie";
			// 
			// formTextBox
			// 
			this.formTextBox.Location = new System.Drawing.Point(51, 96);
			this.formTextBox.Name = "formTextBox";
			this.formTextBox.Size = new System.Drawing.Size(184, 20);
			this.formTextBox.TabIndex = 30;
			// 
			// nameTextBox
			// 
			this.nameTextBox.Location = new System.Drawing.Point(51, 39);
			this.nameTextBox.MaxLength = 50;
			this.nameTextBox.Name = "nameTextBox";
			this.nameTextBox.Size = new System.Drawing.Size(184, 20);
			this.nameTextBox.TabIndex = 28;
			this.nameTextBox.TextChanged += new System.EventHandler(this.nameTextBox_TextChanged);
			// 
			// doseTextBox
			// 
			this.doseTextBox.Location = new System.Drawing.Point(51, 121);
			this.doseTextBox.Name = "doseTextBox";
			this.doseTextBox.Size = new System.Drawing.Size(184, 20);
			this.doseTextBox.TabIndex = 27;
			// 
			// kryptonLabel6
			// 
			this.kryptonLabel6.ControlCode = null;
			this.kryptonLabel6.Location = new System.Drawing.Point(4, 121);
			this.kryptonLabel6.Name = "kryptonLabel6";
			this.kryptonLabel6.Size = new System.Drawing.Size(47, 20);
			this.kryptonLabel6.TabIndex = 26;
			this.kryptonLabel6.Values.Text = "Dawka";
			// 
			// kryptonLabel2
			// 
			this.kryptonLabel2.ControlCode = null;
			this.kryptonLabel2.Location = new System.Drawing.Point(4, 96);
			this.kryptonLabel2.Name = "kryptonLabel2";
			this.kryptonLabel2.Size = new System.Drawing.Size(46, 20);
			this.kryptonLabel2.TabIndex = 24;
			this.kryptonLabel2.Values.Text = "Postać";
			// 
			// kryptonLabel1
			// 
			this.kryptonLabel1.ControlCode = null;
			this.kryptonLabel1.Location = new System.Drawing.Point(3, 39);
			this.kryptonLabel1.Name = "kryptonLabel1";
			this.kryptonLabel1.Size = new System.Drawing.Size(47, 20);
			this.kryptonLabel1.TabIndex = 23;
			this.kryptonLabel1.Values.Text = "Nazwa";
			// 
			// AddChronicMed
			// 
			this.AdditionalInformations = "Wybierz lek, a następnie kliknij \"Dodaj\"";
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(887, 593);
			controlSettings1.AccessAction1Description = null;
			controlSettings1.AccessAction1Rights = null;
			controlSettings1.AccessAction2Description = null;
			controlSettings1.AccessAction2Rights = null;
			controlSettings1.AccessAction3Description = null;
			controlSettings1.AccessAction3Rights = null;
			controlSettings1.VisibleRights = null;
			this.ControlSettingsObject = controlSettings1;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.MaximizeBox = true;
			this.MinimumSize = new System.Drawing.Size(902, 629);
			this.Name = "AddChronicMed";
			this.OKButtonText = "Dodaj";
			this.Title = "Dodawanie leku do leków przewlekłych pacjenta";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AddChronicMed_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.mainPicture)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).EndInit();
			this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).EndInit();
			this.kryptonSplitContainer2.Panel2.ResumeLayout(false);
			this.kryptonSplitContainer2.Panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).EndInit();
			this.kryptonSplitContainer2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).EndInit();
			this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
			this.kryptonSplitContainer1.Panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).EndInit();
			this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
			this.kryptonSplitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pagesNavigator)).EndInit();
			this.pagesNavigator.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.medsPage)).EndInit();
			this.medsPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ownPage)).EndInit();
			this.defaultTable1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
			this.defaultPanel1.ResumeLayout(false);
			this.defaultPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
			this.kryptonPanel2.ResumeLayout(false);
			this.kryptonPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).EndInit();
			this.kryptonGroup1.Panel.ResumeLayout(false);
			this.kryptonGroup1.Panel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
			this.kryptonGroup1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ownDosageComboBox)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The navigator's SelectedPageChanged event drives the lazy loading of medsPage and
		/// ownPage.
		/// </summary>
		private renneMex.Controls.Controls.DefaultNavigator pagesNavigator;
		private ComponentFactory.Krypton.Navigator.KryptonPage medsPage;
		private ComponentFactory.Krypton.Navigator.KryptonPage ownPage;
		/// <summary>
		/// A placeholder shown on medsPage until loadMedsPanel clears the page and adds the index
		/// panel.
		/// </summary>
		private renneMex.Controls.Controls.LoadingCircle loadingCircle1;
		private renneMex.Controls.Controls.DefaultTable defaultTable1;
		private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
		private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
		private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
		private ComponentFactory.Krypton.Toolkit.KryptonRadioButton noRadioButton;
		private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown noNumericUpDown;
		private ComponentFactory.Krypton.Toolkit.KryptonRadioButton lagRadioButton;
		private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown lagNumericUpDown;
		private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup1;
		private ComponentFactory.Krypton.Toolkit.KryptonRadioButton ownDosageRadioButton;
		private ComponentFactory.Krypton.Toolkit.KryptonRadioButton defDosageRadioButton;
		/// <summary>
		/// Enabled only while ownDosageRadioButton is checked, through
		/// ownDosageRadioButton_CheckedChanged.
		/// </summary>
		private ComponentFactory.Krypton.Toolkit.KryptonComboBox ownDosageComboBox;
		private renneMex.Controls.Controls.DefaultLabel kryptonLabel5;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox formTextBox;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox nameTextBox;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox doseTextBox;
		private renneMex.Controls.Controls.DefaultLabel kryptonLabel6;
		private renneMex.Controls.Controls.DefaultLabel kryptonLabel2;
		private renneMex.Controls.Controls.DefaultLabel kryptonLabel1;
		private renneMex.Controls.Controls.DefaultWarningButton defaultWarningButton1;
		private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
		private ComponentFactory.Krypton.Toolkit.KryptonCheckBox verballyCheckBox;
		/// <summary>
		/// Holds the lag/no quantity text plus any verbal part, up to 100 characters. MedLag reads
		/// it back.
		/// </summary>
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox boxTextBox;
	}
        #endregion
}
