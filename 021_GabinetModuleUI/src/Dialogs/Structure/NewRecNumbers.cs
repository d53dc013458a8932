/*
 * Collects new prescription numbers through a modal dialog: a single number, a range given by a
 * start number plus a count or an end number, or a list loaded from an XML file. The numbers are
 * tied to a new or existing series and, in one variant, to a staff cell. Callers use an internal
 * ShowAddDialog overload, which stores the known numbers and the series list before the form
 * opens, and read the public properties after an OK result. The OK button runs validate, which
 * rejects malformed input and numbers already in the caller's list, and asks the user to confirm
 * numbers the database reports as used. Numbers are 20-character strings, or longer ones whose
 * first two characters are a prefix; ranges are expanded by incrementing the 18-digit core and
 * rebuilding the digit and check digit after it.
 */
using ComponentFactory.Krypton.Toolkit;
using renneMex.Controls;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;
using GabinetDAO.DataManagers.PrescriptionsManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Prescriptions;
using GabinetDAO.UIObjects.Staff;
using GabinetDAO.UIObjects.UnitData;
using GabinetModule.Managers;
using SelteTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Validators_MP;

namespace GabinetModule.UI.Dialogs.Structure
{
	public class NewRecNumbers : UIBaseDialog
	{
		/// <summary>
		/// Backing store for FileNumbers; null until a file has been loaded.
		/// </summary>
		private List<PrescriptionNumber> _fileNumbers;

		/// <summary>
		/// Ranges that validate expands into full numbers and compares the entered range against;
		/// read only in validate.
		/// </summary>
		private List<RecNumber> _recNumbers;

		/// <summary>
		/// Numbers already known to the caller, set by the internal ShowAddDialog overloads; when
		/// it is null, validate and the file loader skip their duplicate and database checks.
		/// </summary>
		private List<PrescriptionNumber> _existingPrescNumbers;

		/// <summary>
		/// Staff cell to preselect once the staff cell list is bound.
		/// </summary>
		private StaffCell _initialSelectedSC;

		private IContainer components;

		private DefaultRadioButton oneNumberRadioButton;

		private DefaultPanel numbersPanel;

		private DefaultRadioButton countRadioButton;

		private DefaultTextBox startNumberTextBox;

		private DefaultLabel kryptonLabel1;

		/// <summary>
		/// Range mode option, labelled "pula numerów"; validate checks it to choose the start and
		/// end checks.
		/// </summary>
		private DefaultRadioButton defaultRadioButton2;

		private DefaultPanel oneNumberPanel;

		private DefaultTextBox endTextBox;

		private DefaultRadioButton endRadioButton;

		private DefaultComboBox staffCellsComboBox;

		private DefaultLabel cellsLabel;

		private DefaultNumericUpDown countNumericUpDown;

		private DefaultTextBox oneNumberTextBox;

		private BindingSource staffcellsBindingSource;

		private DefaultComboBox cellsComboBox;

		private KryptonBorderEdge kryptonBorderEdge2;

		private KryptonBorderEdge kryptonBorderEdge1;

		private KryptonPanel seriePanel;

		private DefaultTextBox serieNameTextBox;

		private DefaultRadioButton newSerieRadioButton;

		private DefaultRadioButton existsSerieRadioButton;

		private DefaultComboBox serieComboBox;

		private DefaultPanel defaultPanel1;

		private DefaultLabel fileResultLabel;

		private DefaultLabel defaultLabel2;

		private DefaultButton defaultButton1;

		private DefaultLabel defaultLabel1;

		private DefaultTextBox fileNameTextBox;

		private DefaultRadioButton fileRadioButton;

		private DefaultTextBox defaultTextBox2;

		private OpenFileDialog openFileDialog1;

		/// <summary>
		/// True in file mode, where FileNumbers holds the numbers and the typed number boxes are
		/// not validated.
		/// </summary>
		public bool ReadedFromFile
		{
			get
			{
				return fileRadioButton.Checked;
			}
		}

		/// <summary>
		/// Returns the single-number box text in single mode and the start box text otherwise, file
		/// mode included; an exception is logged and turned into an empty string.
		/// </summary>
		public string FirstNumber
		{
			get
			{
				string result;
				try
				{
					if (oneNumberRadioButton.Checked)
					{
						result = oneNumberTextBox.Text;
					}
					else
					{
						result = startNumberTextBox.Text;
					}
				}
				catch (Exception exception)
				{
					SelteTix.SelteTix.LogError(exception, "Error in NewRecNumbers.Numbers");
					result = string.Empty;
				}
				return result;
			}
		}

		/// <summary>
		/// In single mode first and last are the same text. With the count option checked, the end
		/// is computed by calculateLastNumber, so it depends on a well-formed start number;
		/// otherwise the end box text is returned as typed.
		/// </summary>
		public string LastNumber
		{
			get
			{
				string result;
				if (oneNumberRadioButton.Checked)
				{
					result = oneNumberTextBox.Text;
				}
				else if (countRadioButton.Checked)
				{
					result = calculateLastNumber();
				}
				else
				{
					result = endTextBox.Text;
				}
				return result;
			}
		}

		public bool IsNewSerie
		{
			get
			{
				return newSerieRadioButton.Checked;
			}
		}

		/// <summary>
		/// The as-cast also yields null when the selected item is not a PrescriptionSerie.
		/// </summary>
		public PrescriptionSerie SelectedSerie
		{
			get
			{
				PrescriptionSerie result;
				if (serieComboBox.SelectedItem == null)
				{
					result = null;
				}
				else
				{
					result = (serieComboBox.SelectedItem as PrescriptionSerie);
				}
				return result;
			}
		}

		public string NewSerieName
		{
			get
			{
				return serieNameTextBox.Text;
			}
		}

		/// <summary>
		/// Null when nothing is selected or the item is not a StaffCell.
		/// </summary>
		public StaffCell SelectedStaffCell
		{
			get
			{
				StaffCell result;
				if (staffCellsComboBox.SelectedItem == null)
				{
					result = null;
				}
				else
				{
					result = (staffCellsComboBox.SelectedItem as StaffCell);
				}
				return result;
			}
		}

		public CellBase SelectedCell
		{
			get
			{
				CellBase result;
				if (cellsComboBox.SelectedItem == null)
				{
					result = null;
				}
				else
				{
					result = (cellsComboBox.SelectedItem as CellBase);
				}
				return result;
			}
		}

		/// <summary>
		/// Filled by the file button handler after the user accepts a file, and replaced, not
		/// appended to, on each successful load; validate requires it to be non-empty in file mode.
		/// </summary>
		public List<PrescriptionNumber> FileNumbers
		{
			get
			{
				return this._fileNumbers;
			}
			set
			{
				this._fileNumbers = value;
			}
		}

		/// <summary>
		/// Hooks the base dialog's OK event, so the handler below decides whether the form closes.
		/// </summary>
		public NewRecNumbers()
		{
			this.InitializeComponent();
			base.OnOKButtonClicked += new BaseDialog.OKButtonClicked(this.NewRecNumbers_OnOKButtonClicked);
		}

		/// <summary>
		/// Variant without staff cells: it hides both cell selectors, so the visibility checks in
		/// validate skip them, and proposes a series name from the whole series list.
		/// </summary>
		public DialogResult ShowAddDialog()
		{
			this.staffCellsComboBox.Visible = false;
			this.cellsLabel.Visible = false;
			this.cellsComboBox.Visible = false;
			this.setSeries(true);
			return base.ShowDialog();
		}

		/// <summary>
		/// Always starts in new-series mode and enables the existing-series option only when the
		/// series combo has items, so serieComboBox.DataSource must be set first. With cells true
		/// the name comes from the whole list, falling back to "Seria 1" when the list is missing
		/// or empty. With false it is computed for the selected staff cell's StaffCellID, so a
		/// staff cell must already be selected.
		/// </summary>
		private void setSeries(bool cells)
		{
			this.existsSerieRadioButton.Enabled = (this.serieComboBox.Items.Count > 0);
			this.newSerieRadioButton.Checked = true;
			if (cells)
			{
				if (this.serieComboBox.DataSource != null && (this.serieComboBox.DataSource as List<PrescriptionSerie>).Count != 0)
				{
					this.serieNameTextBox.Text = PrescriptionNumberSeriesManager.GetNextSerieName(this.serieComboBox.DataSource as List<PrescriptionSerie>);
				}
				else
				{
					this.serieNameTextBox.Text = "Seria 1";
				}
			}
			else
			{
				List<PrescriptionSerie> dataSource = this.serieComboBox.DataSource as List<PrescriptionSerie>;
				this.serieNameTextBox.Text = PrescriptionNumberSeriesManager.GetNextSerieName((this.staffCellsComboBox.SelectedItem as StaffCell).StaffCellID, dataSource);
			}
		}

		/// <summary>
		/// Binds the staff cells and tries to restore the caller's selection, falling back to the
		/// first cell when none ends up selected, before setSeries reads the selection. With an
		/// empty list nothing is selected.
		/// </summary>
		private DialogResult ShowAddDialog(List<StaffCell> cellsList)
		{
			this.staffCellsComboBox.Visible = true;
			this.cellsComboBox.Visible = false;
			this.cellsLabel.Visible = true;
			this.staffcellsBindingSource.DataSource = cellsList;
			this.staffCellsComboBox.SelectedItem = this._initialSelectedSC;
			if (this.staffCellsComboBox.Items.Count > 0 && this.staffCellsComboBox.SelectedItem == null)
			{
				this.staffCellsComboBox.SelectedIndex = 0;
			}
			this.setSeries(false);
			return base.ShowDialog();
		}

		/// <summary>
		/// The fields and the series data source are set before the private overload runs, because
		/// setSeries and validate read them.
		/// </summary>
		internal DialogResult ShowAddDialog(List<StaffCell> cellsList, List<PrescriptionNumber> recNumbers, List<PrescriptionSerie> series, StaffCell selectedSC)
		{
			this._existingPrescNumbers = recNumbers;
			this._initialSelectedSC = selectedSC;
			this.serieComboBox.DataSource = series;
			return this.ShowAddDialog(cellsList);
		}

		/// <summary>
		/// Sets the known numbers and series before setSeries reads the series combo.
		/// </summary>
		internal DialogResult ShowAddDialog(List<PrescriptionNumber> recNumbers, List<PrescriptionSerie> series)
		{
			this._existingPrescNumbers = recNumbers;
			this.serieComboBox.DataSource = series;
			return this.ShowAddDialog();
		}

		/// <summary>
		/// The range panel is enabled whenever single mode is unchecked, which includes file mode.
		/// </summary>
		private void oneNumberRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			this.oneNumberPanel.Enabled = this.oneNumberRadioButton.Checked;
			this.numbersPanel.Enabled = !this.oneNumberRadioButton.Checked;
		}

		/// <summary>
		/// The count and the end box are alternative ways to give the range end. endRadioButton has
		/// no handler of its own, so its state is followed through this handler when the paired
		/// button unchecks count.
		/// </summary>
		private void countRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			this.countNumericUpDown.Enabled = this.countRadioButton.Checked;
			this.endTextBox.Enabled = !this.countRadioButton.Checked;
		}

		/// <summary>
		/// When validation fails the method returns and the form stays open; validate has already
		/// shown the reason.
		/// </summary>
		private void NewRecNumbers_OnOKButtonClicked()
		{
			if (!this.validate())
			{
				return;
			}
			base.DialogResult = DialogResult.OK;
			base.Close();
		}

		/// <summary>
		/// Runs checks in a fixed order and stops at the first hard error, after showing a message:
		/// format for the chosen mode, series choice, cell choice, then overlap with earlier
		/// numbers. Numbers the database reports as used are only collected in usedNumbers and
		/// shown together at the end, where the user may still accept them.
		/// </summary>
		private bool validate()
		{
			List<string> usedNumbers = new List<string>();
			if (this.oneNumberRadioButton.Checked)
			{
				if (!Validators.IsCorrectPrescNumber(this.oneNumberTextBox.Text))
				{
					MpMessageBox.Show("Niepoprawny numer recepty");
					return false;
				}
				// A database hit is not an error here; it joins usedNumbers for the final
				// confirmation.
				List<string> oneNumberUsed = PrescriptionNumberSeriesManager.CheckNumberForWholeDb(new List<string>
				{
					this.oneNumberTextBox.Text
				});
				if (oneNumberUsed.Count > 0)
				{
					usedNumbers.AddRange(oneNumberUsed);
				}
			}
			else if (this.defaultRadioButton2.Checked)
			{
				if (!Validators.IsCorrectPrescNumber(this.startNumberTextBox.Text))
				{
					MpMessageBox.Show("Niepoprawny pierwszy numer recepty");
					return false;
				}
				List<string> startNumberUsed = PrescriptionNumberSeriesManager.CheckNumberForWholeDb(new List<string>
				{
					this.startNumberTextBox.Text
				});
				if (startNumberUsed.Count > 0)
				{
					usedNumbers.AddRange(startNumberUsed);
				}
				// With the count option checked there is no end text to check; calculateLastNumber
				// derives the end.
				if (!this.countRadioButton.Checked)
				{
					if (!Validators.IsCorrectPrescNumber(this.endTextBox.Text))
					{
						MpMessageBox.Show("Niepoprawny ostatni numer recepty");
						return false;
					}
					List<string> endNumberList = new List<string>();
					endNumberList.Add(this.endTextBox.Text);
					List<string> endNumberUsed;
					if ((endNumberUsed = PrescriptionNumberSeriesManager.CheckNumberForWholeDb(endNumberList)).Count > 0)
					{
						usedNumbers.AddRange(endNumberUsed);
					}
					// Compares the whole strings as decimals, check digit and any prefix included.
					// The end must be strictly greater, so an end equal to the start is rejected.
					if (decimal.Parse(this.endTextBox.Text) <= decimal.Parse(this.startNumberTextBox.Text))
					{
						MpMessageBox.Show("Ostatni numer musi być większy niż pierwszy");
						return false;
					}
				}
			}
			else if (this.FileNumbers == null || this.FileNumbers.Count == 0)
			{
				// File mode requires the list filled by the file button to hold at least one
				// number.
				MpMessageBox.Show("Wybierz plik z numerami recept");
				return false;
			}
			// A new series name must be non-empty and must differ, after trimming both sides, from
			// every name in the series combo; the comparison is case-sensitive.
			if (this.newSerieRadioButton.Checked)
			{
				if (string.IsNullOrEmpty(this.serieNameTextBox.Text))
				{
					MpMessageBox.Show("Niepoprawna nazwa serii");
					return false;
				}
				if (this.serieComboBox.Items.Count > 0)
				{
					foreach (object current in this.serieComboBox.Items)
					{
						if ((current as PrescriptionSerie).Name.Trim() == this.serieNameTextBox.Text.Trim())
						{
							MpMessageBox.Show("Niepoprawna nazwa nowej serii - w bazie istnieje już seria o podanej nazwie");
							return false;
						}
					}
				}
			}
			else if (this.SelectedSerie == null)
			{
				MpMessageBox.Show("Niepoprawna seria");
				return false;
			}
			// Visible reflects which ShowAddDialog variant was used, so a hidden selector needs no
			// selection.
			if (this.cellsComboBox.Visible && this.cellsComboBox.SelectedItem == null)
			{
				MpMessageBox.Show("Wybierz komórkę");
				return false;
			}
			if (this.staffCellsComboBox.Visible && this.staffCellsComboBox.SelectedItem == null)
			{
				MpMessageBox.Show("Wybierz komórkę");
				return false;
			}
			// Overlap checks apply only to typed numbers; file numbers are compared with the known
			// list in the file button handler.
			if (!this.fileRadioButton.Checked)
			{
				// Expands each stored range from its first to its last core, then expands the
				// entered range the same way and fails on the first number already present. For
				// example, cores 100 to 102 give three numbers, each rebuilt with a fresh check
				// digit.
				if (this._recNumbers != null && this._recNumbers.Count > 0)
				{
					List<string> existingNumbers = new List<string>();
					List<string> numbersToCheck = new List<string>();
					foreach (RecNumber recNumber in this._recNumbers)
					{
						decimal core = (recNumber.FirstNumber.Length == 20) ? decimal.Parse(recNumber.FirstNumber.Substring(0, 18)) : decimal.Parse(recNumber.FirstNumber.Substring(2, 18));
						decimal lastCore = (recNumber.LastNumber.Length == 20) ? decimal.Parse(recNumber.LastNumber.Substring(0, 18)) : decimal.Parse(recNumber.LastNumber.Substring(2, 18));
						string number = string.Empty;
						while (core <= lastCore)
						{
							// number is still empty on the first pass, so this branch is only
							// reached once number has become 20 characters long. Until then each
							// number is built in the prefixed form, using character 20 of the
							// first number.
							if (number.Length == 20)
							{
								number = string.Format("{0}{1}{2}", core.ConvertToStringWithZero(18), recNumber.FirstNumber.Substring(18, 1), (core * 10m + decimal.Parse(recNumber.FirstNumber.Substring(18, 1))).GetLastPrescNumberDigit(string.Empty));
							}
							else
							{
								number = string.Format("{3}{0}{1}{2}", new object[]
								{
									core.ConvertToStringWithZero(18),
									recNumber.FirstNumber.Substring(20, 1),
									(core * 10m + decimal.Parse(recNumber.FirstNumber.Substring(20, 1))).GetLastPrescNumberDigit(recNumber.FirstNumber.Substring(0, 2)),
									recNumber.FirstNumber.Substring(0, 2)
								});
							}
							// existingNumbers holds each existing number once and is used for the overlap
							// test. numbersToCheck keeps every number, duplicates included, and is sent to
							// the database check.
							if (!existingNumbers.Contains(number))
							{
								existingNumbers.Add(number);
							}
							numbersToCheck.Add(number);
							core += 1m;
						}
					}
					// The entered range is rebuilt in FirstNumber's layout; LastNumber only
					// supplies the end core, so its own digit and check digit are not used.
					decimal newCore = (this.FirstNumber.Length == 20) ? decimal.Parse(this.FirstNumber.Substring(0, 18)) : decimal.Parse(this.FirstNumber.Substring(2, 18));
					decimal newLastCore = (this.LastNumber.Length == 20) ? decimal.Parse(this.LastNumber.Substring(0, 18)) : decimal.Parse(this.LastNumber.Substring(2, 18));
					while (newCore <= newLastCore)
					{
						string newNumber = (this.FirstNumber.Length == 20) ? string.Format("{0}{1}{2}", newCore.ConvertToStringWithZero(18), this.FirstNumber.Substring(18, 1), (newCore * 10m + decimal.Parse(this.FirstNumber.Substring(18, 1))).GetLastPrescNumberDigit(string.Empty)) : string.Format("{3}{0}{1}{2}", new object[]
						{
							newCore.ConvertToStringWithZero(18),
							this.FirstNumber.Substring(20, 1),
							(newCore * 10m + decimal.Parse(this.FirstNumber.Substring(20, 1))).GetLastPrescNumberDigit(this.FirstNumber.Substring(0, 2)),
							this.FirstNumber.Substring(0, 2)
						});
						numbersToCheck.Add(newNumber);
						if (existingNumbers.Contains(newNumber))
						{
							MpMessageBox.Show(string.Format("Podany numer został podany wcześniej: {0}", newNumber));
							return false;
						}
						newCore += 1m;
					}
					List<string> rangeNumbersUsed;
					// A single database query covers all the expanded numbers, both stored and
					// new.
					if ((rangeNumbersUsed = PrescriptionNumberSeriesManager.CheckNumberForWholeDb(numbersToCheck)).Count > 0)
					{
						usedNumbers.AddRange(rangeNumbersUsed);
					}
				}
				// Expands the entered range again and compares each number with the caller's list
				// by exact Number string. For example, start core 5 and end core 7 test three
				// numbers, and the first match ends validation with a message naming it.
				if (this._existingPrescNumbers != null && this._existingPrescNumbers.Count > 0)
				{
					decimal newCore = (this.FirstNumber.Length == 20) ? decimal.Parse(this.FirstNumber.Substring(0, 18)) : decimal.Parse(this.FirstNumber.Substring(2, 18));
					decimal newLastCore = (this.LastNumber.Length == 20) ? decimal.Parse(this.LastNumber.Substring(0, 18)) : decimal.Parse(this.LastNumber.Substring(2, 18));
					List<string> newNumbers = new List<string>();
					decimal digit;
					for (; newCore <= newLastCore; newCore += 1m)
                    {
                        // The digit after the core is the same for every number in the range; it
                        // is taken from FirstNumber at index 18, or at index 20 for prefixed
                        // numbers.
                        digit = ((this.FirstNumber.Length != 20) ? decimal.Parse(this.FirstNumber.Substring(20, 1)) : decimal.Parse(this.FirstNumber.Substring(18, 1)));
						string currentNumber = string.Empty;
						if (this.FirstNumber.Length == 20)
						{
							// Here the core is zero-padded to 18 digits with a format string
							// instead of ConvertToStringWithZero.
							currentNumber = string.Format("{0}{1}{2}", string.Format("{0:000000000000000000}", newCore), digit, (newCore * 10m + digit).GetLastPrescNumberDigit(string.Empty));
						}
						else
						{
							currentNumber = string.Format("{3}{0}{1}{2}", new object[]
							{
								string.Format("{0:000000000000000000}", newCore),
								digit,
								(newCore * 10m + digit).GetLastPrescNumberDigit(this.FirstNumber.Substring(0, 2)),
								this.FirstNumber.Substring(0, 2)
							});
						}
						if (this._existingPrescNumbers.Any((PrescriptionNumber p) => p.Number == currentNumber))
						{
							MpMessageBox.Show(string.Format("Podany numer został podany wcześniej: {0}", currentNumber));
							return false;
						}
						newNumbers.Add(currentNumber);
					}
					List<string> newNumbersUsed;
					if ((newNumbersUsed = PrescriptionNumberSeriesManager.CheckNumberForWholeDb(newNumbers)).Count > 0)
					{
						usedNumbers.AddRange(newNumbersUsed);
					}
				}
			}
			// The user's final decision on database hits: Cancel keeps the dialog open, and any
			// other result accepts the numbers despite the warning.
			if (usedNumbers.Count > 0 && MpValidationDialog.ShowValidationDialogWithFinalChoice("Następujące numery zostały już wcześniej użyte", usedNumbers) == DialogResult.Cancel)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Adds count minus one to the start core, so a count of 1 gives the start core again; for
		/// example, start core 100 and count 3 give last core 102. The start's digit is kept and a
		/// new check digit is computed from lastCore * 10 plus that digit. For prefixed numbers the
		/// prefix is copied. The numeric control limits count to 1 through 1000.
		/// </summary>
		private string calculateLastNumber()
		{
			decimal startCore = (this.startNumberTextBox.Text.Length == 20) ? decimal.Parse(this.startNumberTextBox.Text.Substring(0, 18)) : decimal.Parse(this.startNumberTextBox.Text.Substring(2, 18));
			decimal lastCore = startCore + this.countNumericUpDown.Value - 1m;
			// lastCoreWithDigit is core * 10 + digit, which is passed to GetLastPrescNumberDigit, as in the
			// range loops.
			decimal lastCoreWithDigit = lastCore * 10m + ((this.startNumberTextBox.Text.Length == 20) ? decimal.Parse(this.startNumberTextBox.Text.Substring(18, 1)) : decimal.Parse(this.startNumberTextBox.Text.Substring(20, 1)));
			if (this.startNumberTextBox.Text.Length == 20)
			{
				return string.Format("{0}{1}{2}", lastCore.ConvertToStringWithZero(18), this.startNumberTextBox.Text.Substring(18, 1), lastCoreWithDigit.GetLastPrescNumberDigit(string.Empty));
			}
			return string.Format("{3}{0}{1}{2}", new object[]
			{
				lastCore.ConvertToStringWithZero(18),
				this.startNumberTextBox.Text.Substring(20, 1),
				lastCoreWithDigit.GetLastPrescNumberDigit(this.startNumberTextBox.Text.Substring(0, 2)),
				this.startNumberTextBox.Text.Substring(0, 2)
			});
		}

		/// <summary>
		/// Detaches the OK handler, this closing handler and the two radio-button handlers when the
		/// form closes.
		/// </summary>
		private void NewRecNumbers_FormClosing(object sender, FormClosingEventArgs e)
		{
			base.FormClosing -= new FormClosingEventHandler(this.NewRecNumbers_FormClosing);
			base.OnOKButtonClicked -= new BaseDialog.OKButtonClicked(this.NewRecNumbers_OnOKButtonClicked);
			this.countRadioButton.CheckedChanged -= new EventHandler(this.countRadioButton_CheckedChanged);
			this.oneNumberRadioButton.CheckedChanged -= new EventHandler(this.oneNumberRadioButton_CheckedChanged);
		}

		/// <summary>
		/// New-series mode enables the name box, and existing-series mode enables the combo.
		/// </summary>
		private void newSerieRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			this.serieComboBox.Enabled = !this.newSerieRadioButton.Checked;
			this.serieNameTextBox.Enabled = this.newSerieRadioButton.Checked;
		}

		/// <summary>
		/// Loads numbers from a chosen file. A file without readable content, without a readable
		/// number list or with no numbers is reported, and FileNumbers is left unchanged.
		/// </summary>
		private void defaultButton1_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
				{
					XElement content = PrescNumbersFileManager.GetContent(this.openFileDialog1.FileName);
					if (content == null)
					{
						MpMessageBox.ShowError("Niepoprawny format pliku");
					}
					else
					{
						List<string> prescnumbers = PrescNumbersFileManager.GetPrescnumbers(content);
						if (prescnumbers == null)
						{
							MpMessageBox.ShowError("Niepoprawny format pliku");
						}
						else if (prescnumbers.Count == 0)
						{
							MpMessageBox.ShowError("Brak numerów recept w podanym pliku");
						}
						else
						{
							// Duplicate and database checks run only when the caller supplied
							// known numbers; otherwise the file numbers are taken as read.
							if (this._existingPrescNumbers != null)
							{
								List<string> alreadyAdded = (from r in this._existingPrescNumbers
								select r.Number).Intersect(prescnumbers).ToList<string>();
								// If every file number is already known, the import stops;
								// otherwise the user chooses between dropping the duplicates and
								// cancelling. For example, a file of 10 distinct numbers with 3
								// already known keeps 7 after Yes.
								if (alreadyAdded.Count > 0)
								{
									if (alreadyAdded.Count == prescnumbers.Count)
									{
										MpMessageBox.Show("Podany plik z numerami recept został już dodany.", "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
										return;
									}
									using (MpTwoTasksDialog mpTwoTasksDialog = new MpTwoTasksDialog())
									{
										mpTwoTasksDialog.DialogTitle = "Ostrzeżenie";
										mpTwoTasksDialog.TextExtra = string.Empty;
										mpTwoTasksDialog.TitleLabel = "Zdublowane numery";
										mpTwoTasksDialog.DescLabel = string.Format("W podanym pliku znajduje się {0} numerów recept, które są już dodane do danych.", alreadyAdded.Count);
										mpTwoTasksDialog.SaveBtn.Text = "Pomiń numery które są już w moich danych ";
										mpTwoTasksDialog.SaveBtn.Values.ExtraText = string.Empty;
										mpTwoTasksDialog.DontSaveBtn.Values.ExtraText = string.Empty;
										mpTwoTasksDialog.DontSaveBtn.Text = "Anuluj import numerów z podanego pliku";
										mpTwoTasksDialog.TwoButtons = true;
										DialogResult dialogResult = mpTwoTasksDialog.ShowDialog();
										// Only Yes continues; any other result cancels the import
										// and keeps the earlier file list.
										if (dialogResult == DialogResult.Yes)
										{
											foreach (string current in alreadyAdded)
											{
												prescnumbers.Remove(current);
											}
										}
										else
										{
											return;
										}
									}
								}
								List<string> usedInDb;
								// Cancel in the database warning stops the load; accepting keeps
								// the numbers that are already used.
								if ((usedInDb = PrescriptionNumberSeriesManager.CheckNumberForWholeDb(prescnumbers)).Count > 0 && MpValidationDialog.ShowValidationDialogWithFinalChoice("Następujące numery zostały już wcześniej użyte", usedInDb) == DialogResult.Cancel)
								{
									return;
								}
							}
							// FileNumbers is replaced with a new list built from the remaining
							// strings.
							this.FileNumbers = new List<PrescriptionNumber>();
							using (List<string>.Enumerator enumerator = prescnumbers.GetEnumerator())
							{
								while (enumerator.MoveNext())
								{
									string fileNumber = enumerator.Current;
									this.FileNumbers.Add(new PrescriptionNumber
									{
										Number = fileNumber
									});
								}
							}
							this.fileResultLabel.Text = string.Format("{0} numerów recept", prescnumbers.Count);
							this.fileNameTextBox.Text = this.openFileDialog1.FileName;
						}
					}
				}
			}
			catch (Exception exc)
			{
				// An exception anywhere in the load goes to ControlsManager.CatchException with a
				// message.
				ControlsManager.CatchException(exc, "Błąd podczas wybierania pliku");
			}
		}

		/// <summary>
		/// Disposing components also disposes the staff cells binding source, which is created in
		/// that container.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout and sets the start state the handlers assume: single mode and the
		/// count option checked, the range panel and end box disabled, and the count limited to 1
		/// through 1000.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(NewRecNumbers));
			ControlSettings controlSettings = new ControlSettings();
			this.oneNumberRadioButton = new DefaultRadioButton();
			this.oneNumberPanel = new DefaultPanel();
			this.oneNumberTextBox = new DefaultTextBox();
			this.defaultRadioButton2 = new DefaultRadioButton();
			this.numbersPanel = new DefaultPanel();
			this.countNumericUpDown = new DefaultNumericUpDown();
			this.endTextBox = new DefaultTextBox();
			this.endRadioButton = new DefaultRadioButton();
			this.countRadioButton = new DefaultRadioButton();
			this.startNumberTextBox = new DefaultTextBox();
			this.kryptonLabel1 = new DefaultLabel();
			this.cellsLabel = new DefaultLabel();
			this.staffCellsComboBox = new DefaultComboBox();
			this.staffcellsBindingSource = new BindingSource(this.components);
			this.cellsComboBox = new DefaultComboBox();
			this.kryptonBorderEdge1 = new KryptonBorderEdge();
			this.kryptonBorderEdge2 = new KryptonBorderEdge();
			this.seriePanel = new KryptonPanel();
			this.serieNameTextBox = new DefaultTextBox();
			this.newSerieRadioButton = new DefaultRadioButton();
			this.existsSerieRadioButton = new DefaultRadioButton();
			this.serieComboBox = new DefaultComboBox();
			this.defaultPanel1 = new DefaultPanel();
			this.fileResultLabel = new DefaultLabel();
			this.defaultLabel2 = new DefaultLabel();
			this.defaultButton1 = new DefaultButton();
			this.defaultLabel1 = new DefaultLabel();
			this.fileNameTextBox = new DefaultTextBox();
			this.fileRadioButton = new DefaultRadioButton();
			this.defaultTextBox2 = new DefaultTextBox();
			this.openFileDialog1 = new OpenFileDialog();
			((ISupportInitialize)this.mainPicture).BeginInit();
			((ISupportInitialize)this.kryptonSplitContainer2).BeginInit();
			this.kryptonSplitContainer2.Panel1.SuspendLayout();
			this.kryptonSplitContainer2.Panel2.SuspendLayout();
			this.kryptonSplitContainer2.SuspendLayout();
			((ISupportInitialize)this.kryptonSplitContainer1).BeginInit();
			this.kryptonSplitContainer1.Panel1.SuspendLayout();
			this.kryptonSplitContainer1.Panel2.SuspendLayout();
			this.kryptonSplitContainer1.SuspendLayout();
			((ISupportInitialize)this.oneNumberPanel).BeginInit();
			this.oneNumberPanel.SuspendLayout();
			((ISupportInitialize)this.numbersPanel).BeginInit();
			this.numbersPanel.SuspendLayout();
			((ISupportInitialize)this.staffCellsComboBox).BeginInit();
			((ISupportInitialize)this.staffcellsBindingSource).BeginInit();
			((ISupportInitialize)this.cellsComboBox).BeginInit();
			((ISupportInitialize)this.seriePanel).BeginInit();
			this.seriePanel.SuspendLayout();
			((ISupportInitialize)this.serieComboBox).BeginInit();
			((ISupportInitialize)this.defaultPanel1).BeginInit();
			this.defaultPanel1.SuspendLayout();
			base.SuspendLayout();
			this.addInfLabel.Values.Text = "";
			this.titleLabel.Size = new Size(134, 26);
			this.titleLabel.Values.Text = "Nowe numery recept";
			this.mainPicture.Image = (Image)resources.GetObject("mainPicture.Image");
			this.mainPicture.Location = new Point(455, 0);
			this.cancelButton.Anchor = AnchorStyles.Top;
			this.cancelButton.Location = new Point(10, 23);
			this.cancelButton.Values.Text = "Anuluj";
			this.okButton.Anchor = AnchorStyles.Left;
			this.okButton.Location = new Point(427, 23);
			this.okButton.Values.Text = "Zapisz";
			this.kryptonSplitContainer2.FixedPanel = FixedPanel.None;
			this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultPanel1);
			this.kryptonSplitContainer2.Panel1.Controls.Add(this.fileRadioButton);
			this.kryptonSplitContainer2.Panel1.Controls.Add(this.seriePanel);
			this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonBorderEdge2);
			this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonBorderEdge1);
			this.kryptonSplitContainer2.Panel1.Controls.Add(this.cellsComboBox);
			this.kryptonSplitContainer2.Panel1.Controls.Add(this.staffCellsComboBox);
			this.kryptonSplitContainer2.Panel1.Controls.Add(this.cellsLabel);
			this.kryptonSplitContainer2.Panel1.Controls.Add(this.numbersPanel);
			this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultRadioButton2);
			this.kryptonSplitContainer2.Panel1.Controls.Add(this.oneNumberPanel);
			this.kryptonSplitContainer2.Panel1.Controls.Add(this.oneNumberRadioButton);
			this.kryptonSplitContainer2.Panel1.PanelBackStyle = PaletteBackStyle.ControlClient;
			this.kryptonSplitContainer2.Panel1MinSize = 350;
			this.kryptonSplitContainer2.Size = new Size(527, 454);
			this.kryptonSplitContainer2.SplitterDistance = 382;
			this.kryptonSplitContainer1.Size = new Size(527, 516);
			this.oneNumberRadioButton.Checked = true;
			this.oneNumberRadioButton.Location = new Point(12, 13);
			this.oneNumberRadioButton.Name = "oneNumberRadioButton";
			this.oneNumberRadioButton.Size = new Size(91, 20);
			this.oneNumberRadioButton.TabIndex = 0;
			this.oneNumberRadioButton.Values.Text = "jeden numer";
			this.oneNumberRadioButton.CheckedChanged += new EventHandler(this.oneNumberRadioButton_CheckedChanged);
			this.oneNumberPanel.Controls.Add(this.oneNumberTextBox);
			this.oneNumberPanel.Location = new Point(40, 39);
			this.oneNumberPanel.Name = "oneNumberPanel";
			this.oneNumberPanel.PanelBackStyle = PaletteBackStyle.ControlClient;
			this.oneNumberPanel.Size = new Size(476, 36);
			this.oneNumberPanel.TabIndex = 1;
            this.oneNumberTextBox.AlwaysActive = false;
			this.oneNumberTextBox.ControlCode = null;
			this.oneNumberTextBox.IsRequired = false;
			this.oneNumberTextBox.Location = new Point(31, 7);
			this.oneNumberTextBox.MaxLength = 22;
			this.oneNumberTextBox.Name = "oneNumberTextBox";
			this.oneNumberTextBox.Size = new Size(172, 22);
            this.oneNumberTextBox.StateActive.Border.Color1 = Color.Orange;
			this.oneNumberTextBox.StateActive.Border.DrawBorders = (PaletteDrawBorders.Top | PaletteDrawBorders.Bottom | PaletteDrawBorders.Left | PaletteDrawBorders.Right);
			this.oneNumberTextBox.StateCommon.Back.Color1 = Color.White;
			this.oneNumberTextBox.StateCommon.Border.DrawBorders = (PaletteDrawBorders.Top | PaletteDrawBorders.Bottom | PaletteDrawBorders.Left | PaletteDrawBorders.Right);
			this.oneNumberTextBox.StateCommon.Border.Rounding = 2;
			this.oneNumberTextBox.StateCommon.Border.Width = 1;
			this.oneNumberTextBox.StateDisabled.Back.Color1 = Color.WhiteSmoke;
			this.oneNumberTextBox.TabIndex = 2;
			this.oneNumberTextBox.ToolTip = "";
			this.defaultRadioButton2.Location = new Point(12, 81);
			this.defaultRadioButton2.Name = "defaultRadioButton2";
			this.defaultRadioButton2.Size = new Size(101, 20);
			this.defaultRadioButton2.TabIndex = 2;
			this.defaultRadioButton2.Values.Text = "pula numerów";
			this.numbersPanel.Controls.Add(this.countNumericUpDown);
			this.numbersPanel.Controls.Add(this.endTextBox);
			this.numbersPanel.Controls.Add(this.endRadioButton);
			this.numbersPanel.Controls.Add(this.countRadioButton);
			this.numbersPanel.Controls.Add(this.startNumberTextBox);
			this.numbersPanel.Controls.Add(this.kryptonLabel1);
			this.numbersPanel.Enabled = false;
			this.numbersPanel.Location = new Point(40, 107);
			this.numbersPanel.Name = "numbersPanel";
			this.numbersPanel.PanelBackStyle = PaletteBackStyle.ControlClient;
			this.numbersPanel.Size = new Size(476, 114);
			this.numbersPanel.TabIndex = 3;
            this.countNumericUpDown.AlwaysActive = false;
			this.countNumericUpDown.IsRequired = false;
			this.countNumericUpDown.Location = new Point(238, 29);
			this.countNumericUpDown.Maximum = new decimal(new int[]
			{
				1000,
				0,
				0,
				0
			});
			this.countNumericUpDown.Minimum = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.countNumericUpDown.Name = "countNumericUpDown";
			this.countNumericUpDown.Size = new Size(172, 24);
            this.countNumericUpDown.StateActive.Border.Color1 = Color.Orange;
			this.countNumericUpDown.StateActive.Border.DrawBorders = (PaletteDrawBorders.Top | PaletteDrawBorders.Bottom | PaletteDrawBorders.Left | PaletteDrawBorders.Right);
			this.countNumericUpDown.StateCommon.Back.Color1 = Color.White;
			this.countNumericUpDown.StateCommon.Border.DrawBorders = (PaletteDrawBorders.Top | PaletteDrawBorders.Bottom | PaletteDrawBorders.Left | PaletteDrawBorders.Right);
			this.countNumericUpDown.StateCommon.Border.Rounding = 2;
			this.countNumericUpDown.StateCommon.Border.Width = 1;
			this.countNumericUpDown.TabIndex = 7;
			this.countNumericUpDown.Value = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
            this.endTextBox.AlwaysActive = false;
			this.endTextBox.ControlCode = null;
			this.endTextBox.Enabled = false;
			this.endTextBox.IsRequired = false;
			this.endTextBox.Location = new Point(238, 85);
			this.endTextBox.MaxLength = 22;
			this.endTextBox.Name = "endTextBox";
			this.endTextBox.Size = new Size(172, 22);
            this.endTextBox.StateActive.Border.Color1 = Color.Orange;
			this.endTextBox.StateActive.Border.DrawBorders = (PaletteDrawBorders.Top | PaletteDrawBorders.Bottom | PaletteDrawBorders.Left | PaletteDrawBorders.Right);
			this.endTextBox.StateCommon.Back.Color1 = Color.White;
			this.endTextBox.StateCommon.Border.DrawBorders = (PaletteDrawBorders.Top | PaletteDrawBorders.Bottom | PaletteDrawBorders.Left | PaletteDrawBorders.Right);
			this.endTextBox.StateCommon.Border.Rounding = 2;
			this.endTextBox.StateCommon.Border.Width = 1;
			this.endTextBox.StateDisabled.Back.Color1 = Color.WhiteSmoke;
			this.endTextBox.TabIndex = 6;
			this.endTextBox.ToolTip = "";
			this.endRadioButton.Location = new Point(238, 59);
			this.endRadioButton.Name = "endRadioButton";
			this.endRadioButton.Size = new Size(112, 20);
			this.endRadioButton.TabIndex = 5;
			this.endRadioButton.Values.Text = "numer końcowy:";
			this.countRadioButton.Checked = true;
			this.countRadioButton.Location = new Point(238, 3);
			this.countRadioButton.Name = "countRadioButton";
			this.countRadioButton.Size = new Size(56, 20);
			this.countRadioButton.TabIndex = 3;
			this.countRadioButton.Values.Text = "liczba:";
			this.countRadioButton.CheckedChanged += new EventHandler(this.countRadioButton_CheckedChanged);
            this.startNumberTextBox.AlwaysActive = false;
			this.startNumberTextBox.ControlCode = null;
			this.startNumberTextBox.IsRequired = false;
			this.startNumberTextBox.Location = new Point(31, 29);
			this.startNumberTextBox.MaxLength = 22;
			this.startNumberTextBox.Name = "startNumberTextBox";
			this.startNumberTextBox.Size = new Size(172, 22);
            this.startNumberTextBox.StateActive.Border.Color1 = Color.Orange;
			this.startNumberTextBox.StateActive.Border.DrawBorders = (PaletteDrawBorders.Top | PaletteDrawBorders.Bottom | PaletteDrawBorders.Left | PaletteDrawBorders.Right);
			this.startNumberTextBox.StateCommon.Back.Color1 = Color.White;
			this.startNumberTextBox.StateCommon.Border.DrawBorders = (PaletteDrawBorders.Top | PaletteDrawBorders.Bottom | PaletteDrawBorders.Left | PaletteDrawBorders.Right);
			this.startNumberTextBox.StateCommon.Border.Rounding = 2;
			this.startNumberTextBox.StateCommon.Border.Width = 1;
			this.startNumberTextBox.StateDisabled.Back.Color1 = Color.WhiteSmoke;
			this.startNumberTextBox.TabIndex = 1;
			this.startNumberTextBox.ToolTip = "";
			this.kryptonLabel1.ControlCode = null;
			this.kryptonLabel1.Location = new Point(12, 3);
			this.kryptonLabel1.Name = "kryptonLabel1";
			this.kryptonLabel1.Size = new Size(119, 20);
			this.kryptonLabel1.TabIndex = 0;
			this.kryptonLabel1.Values.Text = "Numer początkowy:";
			this.cellsLabel.ControlCode = null;
			this.cellsLabel.Location = new Point(12, 323);
			this.cellsLabel.Name = "cellsLabel";
			this.cellsLabel.Size = new Size(129, 20);
			this.cellsLabel.TabIndex = 5;
			this.cellsLabel.Values.Text = "Powiązane z komórką";
			this.staffCellsComboBox.AllowNull = true;
			this.staffCellsComboBox.AllowTextEditing = false;
			this.staffCellsComboBox.AlwaysActive = false;
			this.staffCellsComboBox.ControlCode = null;
			this.staffCellsComboBox.DataSource = this.staffcellsBindingSource;
			this.staffCellsComboBox.DisplayMember = "CellName";
			this.staffCellsComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.staffCellsComboBox.DropDownWidth = 330;
			this.staffCellsComboBox.IsRequired = false;
			this.staffCellsComboBox.Location = new Point(186, 324);
			this.staffCellsComboBox.Name = "staffCellsComboBox";
			this.staffCellsComboBox.ShowClearButton = true;
			this.staffCellsComboBox.Size = new Size(330, 23);
			this.staffCellsComboBox.StateActive.ComboBox.Border.Color1 = Color.Orange;
			this.staffCellsComboBox.StateActive.ComboBox.Border.DrawBorders = (PaletteDrawBorders.Top | PaletteDrawBorders.Bottom | PaletteDrawBorders.Left | PaletteDrawBorders.Right);
			this.staffCellsComboBox.StateCommon.ComboBox.Border.DrawBorders = (PaletteDrawBorders.Top | PaletteDrawBorders.Bottom | PaletteDrawBorders.Left | PaletteDrawBorders.Right);
			this.staffCellsComboBox.StateCommon.ComboBox.Border.Rounding = 2;
			this.staffCellsComboBox.StateCommon.ComboBox.Border.Width = 1;
			this.staffCellsComboBox.TabIndex = 6;
			this.staffCellsComboBox.ToolTip = "";
			this.staffcellsBindingSource.DataSource = typeof(StaffCell);
			this.cellsComboBox.AllowNull = true;
			this.cellsComboBox.AllowTextEditing = false;
			this.cellsComboBox.AlwaysActive = false;
			this.cellsComboBox.ControlCode = null;
			this.cellsComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cellsComboBox.DropDownWidth = 330;
			this.cellsComboBox.IsRequired = false;
			this.cellsComboBox.Location = new Point(186, 323);
			this.cellsComboBox.Name = "cellsComboBox";
			this.cellsComboBox.ShowClearButton = true;
			this.cellsComboBox.Size = new Size(330, 23);
			this.cellsComboBox.StateActive.ComboBox.Border.Color1 = Color.Orange;
			this.cellsComboBox.StateActive.ComboBox.Border.DrawBorders = (PaletteDrawBorders.Top | PaletteDrawBorders.Bottom | PaletteDrawBorders.Left | PaletteDrawBorders.Right);
			this.cellsComboBox.StateCommon.ComboBox.Border.DrawBorders = (PaletteDrawBorders.Top | PaletteDrawBorders.Bottom | PaletteDrawBorders.Left | PaletteDrawBorders.Right);
			this.cellsComboBox.StateCommon.ComboBox.Border.Rounding = 2;
			this.cellsComboBox.StateCommon.ComboBox.Border.Width = 1;
			this.cellsComboBox.TabIndex = 8;
			this.cellsComboBox.ToolTip = "";
			this.kryptonBorderEdge1.Dock = DockStyle.Bottom;
			this.kryptonBorderEdge1.Location = new Point(0, 385);
			this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
			this.kryptonBorderEdge1.Size = new Size(540, 1);
			this.kryptonBorderEdge1.Text = "kryptonBorderEdge1";
			this.kryptonBorderEdge2.Dock = DockStyle.Top;
			this.kryptonBorderEdge2.Location = new Point(0, 0);
			this.kryptonBorderEdge2.Name = "kryptonBorderEdge2";
			this.kryptonBorderEdge2.Size = new Size(540, 1);
			this.kryptonBorderEdge2.Text = "kryptonBorderEdge2";
			this.seriePanel.Controls.Add(this.serieNameTextBox);
			this.seriePanel.Controls.Add(this.newSerieRadioButton);
			this.seriePanel.Controls.Add(this.existsSerieRadioButton);
			this.seriePanel.Controls.Add(this.serieComboBox);
			this.seriePanel.Location = new Point(12, 349);
			this.seriePanel.Name = "seriePanel";
			this.seriePanel.Size = new Size(512, 50);
			this.seriePanel.StateCommon.Color1 = Color.White;
			this.seriePanel.TabIndex = 9;
            this.serieNameTextBox.AlwaysActive = false;
			this.serieNameTextBox.ControlCode = null;
			this.serieNameTextBox.IsRequired = false;
			this.serieNameTextBox.Location = new Point(174, 1);
			this.serieNameTextBox.Name = "serieNameTextBox";
			this.serieNameTextBox.Size = new Size(329, 22);
            this.serieNameTextBox.StateActive.Border.Color1 = Color.Orange;
			this.serieNameTextBox.StateActive.Border.DrawBorders = (PaletteDrawBorders.Top | PaletteDrawBorders.Bottom | PaletteDrawBorders.Left | PaletteDrawBorders.Right);
			this.serieNameTextBox.StateCommon.Back.Color1 = Color.White;
			this.serieNameTextBox.StateCommon.Border.DrawBorders = (PaletteDrawBorders.Top | PaletteDrawBorders.Bottom | PaletteDrawBorders.Left | PaletteDrawBorders.Right);
			this.serieNameTextBox.StateCommon.Border.Rounding = 2;
			this.serieNameTextBox.StateCommon.Border.Width = 1;
			this.serieNameTextBox.StateDisabled.Back.Color1 = Color.WhiteSmoke;
			this.serieNameTextBox.TabIndex = 15;
			this.serieNameTextBox.ToolTip = "";
			this.newSerieRadioButton.Location = new Point(0, 3);
			this.newSerieRadioButton.Name = "newSerieRadioButton";
			this.newSerieRadioButton.Size = new Size(86, 20);
			this.newSerieRadioButton.TabIndex = 14;
			this.newSerieRadioButton.Values.Text = "Nowa seria:";
			this.newSerieRadioButton.CheckedChanged += new EventHandler(this.newSerieRadioButton_CheckedChanged);
			this.existsSerieRadioButton.Location = new Point(0, 29);
			this.existsSerieRadioButton.Name = "existsSerieRadioButton";
			this.existsSerieRadioButton.Size = new Size(104, 20);
			this.existsSerieRadioButton.TabIndex = 13;
			this.existsSerieRadioButton.Values.Text = "Istniejąca seria:";
			this.serieComboBox.AllowNull = false;
			this.serieComboBox.AllowTextEditing = false;
			this.serieComboBox.AlwaysActive = false;
			this.serieComboBox.ControlCode = null;
			this.serieComboBox.DisplayMember = "Name";
			this.serieComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.serieComboBox.DropDownWidth = 330;
			this.serieComboBox.IsRequired = false;
			this.serieComboBox.Location = new Point(174, 26);
			this.serieComboBox.Name = "serieComboBox";
			this.serieComboBox.ShowClearButton = true;
			this.serieComboBox.Size = new Size(330, 23);
			this.serieComboBox.StateActive.ComboBox.Border.Color1 = Color.Orange;
			this.serieComboBox.StateActive.ComboBox.Border.DrawBorders = (PaletteDrawBorders.Top | PaletteDrawBorders.Bottom | PaletteDrawBorders.Left | PaletteDrawBorders.Right);
			this.serieComboBox.StateCommon.ComboBox.Border.DrawBorders = (PaletteDrawBorders.Top | PaletteDrawBorders.Bottom | PaletteDrawBorders.Left | PaletteDrawBorders.Right);
			this.serieComboBox.StateCommon.ComboBox.Border.Rounding = 2;
			this.serieComboBox.StateCommon.ComboBox.Border.Width = 1;
			this.serieComboBox.TabIndex = 12;
			this.serieComboBox.ToolTip = "";
			this.defaultPanel1.Controls.Add(this.fileResultLabel);
			this.defaultPanel1.Controls.Add(this.defaultLabel2);
			this.defaultPanel1.Controls.Add(this.defaultButton1);
			this.defaultPanel1.Controls.Add(this.defaultLabel1);
			this.defaultPanel1.Controls.Add(this.fileNameTextBox);
			this.defaultPanel1.Location = new Point(40, 253);
			this.defaultPanel1.Name = "defaultPanel1";
			this.defaultPanel1.PanelBackStyle = PaletteBackStyle.ControlClient;
			this.defaultPanel1.Size = new Size(476, 64);
			this.defaultPanel1.TabIndex = 13;
			this.fileResultLabel.ControlCode = null;
			this.fileResultLabel.Location = new Point(213, 31);
			this.fileResultLabel.Name = "fileResultLabel";
			this.fileResultLabel.Size = new Size(79, 20);
			this.fileResultLabel.TabIndex = 6;
			this.fileResultLabel.Values.Text = "10 numerów";
			this.defaultLabel2.ControlCode = null;
			this.defaultLabel2.Location = new Point(137, 31);
			this.defaultLabel2.Name = "defaultLabel2";
			this.defaultLabel2.Size = new Size(70, 20);
			this.defaultLabel2.TabIndex = 5;
			this.defaultLabel2.Values.Text = "Wczytano :";
			this.defaultButton1.ControlCode = null;
			this.defaultButton1.Location = new Point(416, 2);
			this.defaultButton1.Name = "defaultButton1";
			this.defaultButton1.Size = new Size(57, 25);
			this.defaultButton1.TabIndex = 4;
			this.defaultButton1.Values.Text = "Wybierz";
			this.defaultButton1.Click += new EventHandler(this.defaultButton1_Click);
			this.defaultLabel1.ControlCode = null;
			this.defaultLabel1.Location = new Point(12, 3);
			this.defaultLabel1.Name = "defaultLabel1";
			this.defaultLabel1.Size = new Size(101, 20);
			this.defaultLabel1.TabIndex = 3;
			this.defaultLabel1.Values.Text = "Ścieżka do pliku:";
            this.fileNameTextBox.AlwaysActive = false;
			this.fileNameTextBox.ControlCode = null;
			this.fileNameTextBox.IsRequired = false;
			this.fileNameTextBox.Location = new Point(119, 3);
			this.fileNameTextBox.MaxLength = 22;
			this.fileNameTextBox.Name = "fileNameTextBox";
			this.fileNameTextBox.ReadOnly = true;
			this.fileNameTextBox.Size = new Size(291, 22);
            this.fileNameTextBox.StateActive.Border.Color1 = Color.Orange;
			this.fileNameTextBox.StateActive.Border.DrawBorders = (PaletteDrawBorders.Top | PaletteDrawBorders.Bottom | PaletteDrawBorders.Left | PaletteDrawBorders.Right);
			this.fileNameTextBox.StateCommon.Back.Color1 = Color.White;
			this.fileNameTextBox.StateCommon.Border.DrawBorders = (PaletteDrawBorders.Top | PaletteDrawBorders.Bottom | PaletteDrawBorders.Left | PaletteDrawBorders.Right);
			this.fileNameTextBox.StateCommon.Border.Rounding = 2;
			this.fileNameTextBox.StateCommon.Border.Width = 1;
			this.fileNameTextBox.StateDisabled.Back.Color1 = Color.WhiteSmoke;
			this.fileNameTextBox.TabIndex = 2;
			this.fileNameTextBox.ToolTip = "";
			this.fileRadioButton.Location = new Point(12, 227);
			this.fileRadioButton.Name = "fileRadioButton";
			this.fileRadioButton.Size = new Size(170, 20);
			this.fileRadioButton.TabIndex = 12;
			this.fileRadioButton.Values.Text = "wczytaj z pliku xml lub xmz";
            this.defaultTextBox2.AlwaysActive = false;
			this.defaultTextBox2.ControlCode = null;
			this.defaultTextBox2.IsRequired = false;
			this.defaultTextBox2.Location = new Point(31, 7);
			this.defaultTextBox2.MaxLength = 22;
			this.defaultTextBox2.Name = "defaultTextBox2";
			this.defaultTextBox2.Size = new Size(172, 22);
            this.defaultTextBox2.StateActive.Border.Color1 = Color.Orange;
			this.defaultTextBox2.StateActive.Border.DrawBorders = (PaletteDrawBorders.Top | PaletteDrawBorders.Bottom | PaletteDrawBorders.Left | PaletteDrawBorders.Right);
			this.defaultTextBox2.StateCommon.Back.Color1 = Color.White;
			this.defaultTextBox2.StateCommon.Border.DrawBorders = (PaletteDrawBorders.Top | PaletteDrawBorders.Bottom | PaletteDrawBorders.Left | PaletteDrawBorders.Right);
			this.defaultTextBox2.StateCommon.Border.Rounding = 2;
			this.defaultTextBox2.StateCommon.Border.Width = 1;
			this.defaultTextBox2.StateDisabled.Back.Color1 = Color.WhiteSmoke;
			this.defaultTextBox2.TabIndex = 2;
			this.defaultTextBox2.ToolTip = "";
			this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "Pliki z numerami recept(*.xml, *.xmz)|*xml;*.xmz;";
			base.AutoScaleDimensions = new SizeF(96f, 96f);
			base.AutoScaleMode = AutoScaleMode.Dpi;
			base.ClientSize = new Size(527, 516);
			controlSettings.AccessAction1Description = null;
			controlSettings.AccessAction1Rights = null;
			controlSettings.AccessAction2Description = null;
			controlSettings.AccessAction2Rights = null;
			controlSettings.AccessAction3Description = null;
			controlSettings.AccessAction3Rights = null;
			controlSettings.VisibleRights = null;
			base.ControlSettingsObject = controlSettings;
			base.DialogTitle = "Edycja personelu";
			base.Image = (Image)resources.GetObject("$this.Image");
			base.Name = "NewRecNumbers";
			base.OKButtonText = "Zapisz";
			this.Text = "Edycja personelu";
			base.Title = "Nowe numery recept";
			this.FormClosing += new FormClosingEventHandler(this.NewRecNumbers_FormClosing);
			((ISupportInitialize)this.mainPicture).EndInit();
			this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
			this.kryptonSplitContainer2.Panel1.PerformLayout();
			this.kryptonSplitContainer2.Panel2.ResumeLayout(false);
			((ISupportInitialize)this.kryptonSplitContainer2).EndInit();
			this.kryptonSplitContainer2.ResumeLayout(false);
			this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
			this.kryptonSplitContainer1.Panel1.PerformLayout();
			this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
			((ISupportInitialize)this.kryptonSplitContainer1).EndInit();
			this.kryptonSplitContainer1.ResumeLayout(false);
			((ISupportInitialize)this.oneNumberPanel).EndInit();
			this.oneNumberPanel.ResumeLayout(false);
			this.oneNumberPanel.PerformLayout();
			((ISupportInitialize)this.numbersPanel).EndInit();
			this.numbersPanel.ResumeLayout(false);
			this.numbersPanel.PerformLayout();
			((ISupportInitialize)this.staffCellsComboBox).EndInit();
			((ISupportInitialize)this.staffcellsBindingSource).EndInit();
			((ISupportInitialize)this.cellsComboBox).EndInit();
			((ISupportInitialize)this.seriePanel).EndInit();
			this.seriePanel.ResumeLayout(false);
			this.seriePanel.PerformLayout();
			((ISupportInitialize)this.serieComboBox).EndInit();
			((ISupportInitialize)this.defaultPanel1).EndInit();
			this.defaultPanel1.ResumeLayout(false);
			this.defaultPanel1.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
