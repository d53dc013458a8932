/*
 * Edits the physical-examination part of a visit: height, weight, temperature, two blood pressure
 * values, pulse and an RTF note. SetVisitObject fills the boxes from the VisitEdit through
 * loadData and then registers each box with the visit's TrackManager. While the user types, the
 * KeyPress handlers filter characters and the TextChanged handlers parse the text straight into
 * EditVisitObject, reverting or clearing the box when parsing fails; height and weight changes
 * also recompute the BMI label. ValidateData checks the texts before ReadVisitDataObject parses
 * them again into the given VisitEdit. Templates and history are opened from the side buttons or
 * from global events, which the constructor subscribes and UnSubscribeEvents removes.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AlneLin;
using AlneLin.String;
using ComponentFactory.Krypton.Toolkit;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;
using GabinetDAO;
using GabinetDAO.DataManagers;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.DataManagers.History;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.History;
using GabinetModule.Events;
using GabinetModule.Events.Delegates;
using GabinetModule.UI.Dialogs.Visits;
using SelteTix;
using PluginBase;
using CommonModule.commonevents;
using CommonModule.CustomControls;
using System.Globalization;

namespace GabinetModule.UI.Controls.VisitControls.Components
{
	public partial class VisitPhysicalExamination : VisitComponentBase
	{
		/// <summary>
		/// Each selector points at one VisitEdit property; SetVisitObject pairs it with the box
		/// that edits it and a display name for the TrackManager.
		/// </summary>
		static readonly TrackMe<VisitEdit> _heightPhysicalTrackMe = v => v.PhysHeight;

		static readonly TrackMe<VisitEdit> _weightPhysicalTrackMe = v => v.PhysWeight;

		static readonly TrackMe<VisitEdit> _bp1PhysTrackMe = v => v.PhysBp1;

		static readonly TrackMe<VisitEdit> _bp2PhysTrackMe = v => v.PhysBp2;

		static readonly TrackMe<VisitEdit> _tempPhysTrackMe = v => v.PhysTempr;

		static readonly TrackMe<VisitEdit> _pulsePhysTrackMe = v => v.PhysPulse;

		static readonly TrackMe<VisitEdit> _commentaryPhysTrackMe = v => v.PhysCommentary;

		/// <summary>
		/// Zabezpieczenie, aby nie zapetlic zdarzenia
		/// </summary>
		private bool _isChanging = false;

		public VisitPhysicalExamination()
        {
            InitializeComponent();
			// Both handlers are removed again in UnSubscribeEvents, so additions here must be
			// mirrored there.
			GlobalEvents.OnVisitPhysExamHistoryClicked += GlobalEvents_OnVisitPhysExamHistoryClicked;
			GlobalEvents.OnVisitPhysExamTemplateClicked += GlobalEvents_OnVisitPhysExamTemplateClicked;

			VisitComponentsManager.SetDpi(kryptonGroup1);
		}

		/// <summary>
		/// Moves the button group to either side and draws its border on the edge facing the
		/// content: the right edge when docked left, the left edge when docked right.
		/// </summary>
		public override void SetActionPanelDock(bool onRight)
		{
			if (onRight)
			{
				kryptonGroup1.Dock = DockStyle.Right;
				kryptonGroup1.StateCommon.Border.DrawBorders = PaletteDrawBorders.Left;
			}
			else
			{
				kryptonGroup1.Dock = DockStyle.Left;
				kryptonGroup1.StateCommon.Border.DrawBorders = PaletteDrawBorders.Right;
			}
		}

		public override void SetRibbon(bool visible)
		{
			GlobalEvents.RaiseSetRibbonGroupVisibility(Delegates.RibbonGroup.VisitPhysExamination, visible);
		}

		public override void UnSubscribeEvents()
		{
			GlobalEvents.OnVisitPhysExamHistoryClicked -= GlobalEvents_OnVisitPhysExamHistoryClicked;
			GlobalEvents.OnVisitPhysExamTemplateClicked -= GlobalEvents_OnVisitPhysExamTemplateClicked;
		}

		/// <summary>
		/// The boxes are filled before tracking is registered. The note is tracked through
		/// richTextBoxFormat1, which the designer binds to noteRichTextBox.
		/// </summary>
		public override void SetVisitObject(VisitEdit vEdit)
		{
			base.SetVisitObject(vEdit);
			loadData();
			EditVisitObject.TrackManager.addShortTextTrackedItem(heigthTextBox, _heightPhysicalTrackMe, "Wzrost");
			EditVisitObject.TrackManager.addShortTextTrackedItem(weightMaskedTextBox, _weightPhysicalTrackMe, "Waga");
            EditVisitObject.TrackManager.addShortTextTrackedItem(tempTextBox, _tempPhysTrackMe, "Temperatura");
            EditVisitObject.TrackManager.addShortTextTrackedItem(pulseTextBox, _pulsePhysTrackMe, "Puls");
            EditVisitObject.TrackManager.addShortTextTrackedItem(bp1TextBox, _bp1PhysTrackMe, "Ciśnienie 1");
			EditVisitObject.TrackManager.addShortTextTrackedItem(bp2TextBox, _bp2PhysTrackMe, "Ciśnienie 2");
			EditVisitObject.TrackManager.addLongTextTrackedItem(this.richTextBoxFormat1, _commentaryPhysTrackMe, "Badanie fizykalne notatka");
		}

		/// <summary>
		/// Parses the box texts again into vEdit, turning each empty box into null. Height,
		/// pressures and pulse go through Byte.Parse, so only 0 to 255 is accepted. Temperature
		/// swaps '.' for ',' and parses with pl-PL, so "36.6" becomes "36,6" and then 36.6. Weight
		/// uses the current culture. Parse throws on text it rejects, so ValidateData should pass
		/// first.
		/// </summary>
		public override void ReadVisitDataObject(VisitEdit vEdit)
		{
			//height
			if (!string.IsNullOrEmpty(heigthTextBox.Text))
				vEdit.PhysHeight = Byte.Parse(heigthTextBox.Text);
			else
				vEdit.PhysHeight = null;
			//weight

			if (!string.IsNullOrEmpty(this.weightMaskedTextBox.Text))
				vEdit.PhysWeight = double.Parse(this.weightMaskedTextBox.Text);
			else
				vEdit.PhysWeight = null;
			//temp
			if (!string.IsNullOrEmpty(tempTextBox.Text))
				vEdit.PhysTempr = double.Parse(tempTextBox.Text.Replace(".", ","),System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.CreateSpecificCulture("pl-PL"));
			else
				vEdit.PhysTempr = null;
			//bp1
			if (!string.IsNullOrEmpty(bp1TextBox.Text))
				vEdit.PhysBp1 = Byte.Parse(bp1TextBox.Text);
			else
				vEdit.PhysBp1 = null;
			//bp2
			if (!string.IsNullOrEmpty(bp2TextBox.Text))
				vEdit.PhysBp2 = Byte.Parse(bp2TextBox.Text);
			else
				vEdit.PhysBp2 = null;
			//pulse
			if (!string.IsNullOrEmpty(pulseTextBox.Text))
				vEdit.PhysPulse = Byte.Parse(pulseTextBox.Text);
			else
				vEdit.PhysPulse = null;
			// The note is stored as RTF. isChanged always returns true, so IsPhysExamChanged is
			// set to true whatever IsRepeatMedsVisist holds.
			vEdit.PhysCommentary = noteRichTextBox.Rtf;
			vEdit.IsPhysExamVisible = true;
			vEdit.IsPhysExamChanged = this.isChanged || vEdit.IsRepeatMedsVisist;
		}

		/// <summary>
		/// Applies the same parsing rules as ReadVisitDataObject but with TryParse. Empty boxes
		/// pass. It stops at the first bad field, shows its message and returns false; for example,
		/// a height of "300" exceeds the byte range and fails.
		/// </summary>
		public override bool ValidateData()
		{
			//height
			byte i;
			var textToParse = heigthTextBox.Text;
			if (string.IsNullOrEmpty(textToParse) == false && Byte.TryParse(textToParse, out i) == false)
			{
				MpMessageBox.Show("Niepoprawny wzrost");
				return false;
			}
			//weight
			double d;
			textToParse = weightMaskedTextBox.Text;
			if (string.IsNullOrEmpty(textToParse) == false && double.TryParse(textToParse, out d) == false)
			{
				MpMessageBox.Show("Niepoprawna masa ciała");
				return false;
			}
			//temp
			var ci = System.Globalization.CultureInfo.CreateSpecificCulture("pl-PL");
			// Same normalisation as ReadVisitDataObject: '.' becomes ',' and the text is read with
			// pl-PL, so either separator is accepted.
			textToParse = tempTextBox.Text.Replace(".", ",");
			if (string.IsNullOrEmpty(textToParse) == false && double.TryParse(textToParse, System.Globalization.NumberStyles.Float,ci, out d) == false)
			{
				MpMessageBox.Show("Niepoprawna temperatura");
				return false;
			}
			//bp1
			textToParse = bp1TextBox.Text;
			if (string.IsNullOrEmpty(textToParse) == false && Byte.TryParse(textToParse, out i) == false)
			{
				MpMessageBox.Show("Niepoprawne ciśnienie");
				return false;
			}
			//bp2
			textToParse = bp2TextBox.Text;
			if (string.IsNullOrEmpty(textToParse) == false && Byte.TryParse(textToParse, out i) == false)
			{
				MpMessageBox.Show("Niepoprawne ciśnienie");
				return false;
			}
			//pulse
			textToParse = pulseTextBox.Text;
			if (string.IsNullOrEmpty(textToParse) == false && Byte.TryParse(textToParse, out i) == false)
			{
				MpMessageBox.Show("Niepoprawne tętno");
				return false;
			}
			return true;
		}

		#region Events

		/// <summary>
		/// Stores a parsed height and refreshes BMI. Text that does not parse, including empty
		/// text, is replaced by the stored height, so emptying the box puts the previous value back
		/// while PhysHeight keeps it. The reset re-enters this handler, which then parses and
		/// stops.
		/// </summary>
		private void heightTextBox_TextChanged(object sender, EventArgs e)
		{
			Byte value;
			string text = heigthTextBox.Text;
			if (Byte.TryParse(text, out value))
			{
				this.EditVisitObject.PhysHeight = value;
				BMILabel.Text = calculateBMI();
			}
			else
			{
				heigthTextBox.Text = this.EditVisitObject.PhysHeight.HasValue ? EditVisitObject.PhysHeight.Value.ToString() : string.Empty;
			}
		}

		private void weightMaskedTextBox_TextChanged(object sender, EventArgs e)
		{
			// Assigning Text below raises TextChanged again; the flag makes that nested call
			// return immediately.
			if (_isChanging)
				return;

			double value;
			// Assigning Text moves the caret, so its position is saved here and restored at the
			// end when it still fits in the text.
			int selectionStart = this.weightMaskedTextBox.SelectionStart;
			//wyczyszczenie pustego pola
			if (string.IsNullOrEmpty(this.weightMaskedTextBox.Text))
			{
				weightMaskedTextBox.Text = string.Empty;
				EditVisitObject.PhysWeight = null;
				return;
			}

			this.weightMaskedTextBox.Text = StringToNumber.CheckSeparators(this.weightMaskedTextBox.Text);
			// A trailing separator, as in "72,", is left unparsed so the user can go on typing
			// decimals; PhysWeight keeps its previous value until digits follow.
			if (this.weightMaskedTextBox.Text.EndsWith(".") || this.weightMaskedTextBox.Text.EndsWith(","))
			{
				if (selectionStart <= this.weightMaskedTextBox.Text.Length)
					this.weightMaskedTextBox.SelectionStart = selectionStart;
				return;
			}
			// Parsed with the current culture; success updates the weight and the BMI label.
			if (double.TryParse(this.weightMaskedTextBox.Text, out value))
			{
				this.EditVisitObject.PhysWeight = value;
				BMILabel.Text = calculateBMI();
			}
			else
			{
				// On failure the box reverts to the last stored weight, or to empty when none is
				// stored.
				_isChanging = true;
				if (string.IsNullOrEmpty(this.weightMaskedTextBox.Text))
				{
					this.weightMaskedTextBox.Text = string.Empty;
					EditVisitObject.PhysWeight = null;
				}
				else
				{
					this.weightMaskedTextBox.Text = EditVisitObject.PhysWeight.HasValue ? EditVisitObject.PhysWeight.Value.ToString() : string.Empty;
				}
			}

			//inne
			if (selectionStart <= this.weightMaskedTextBox.Text.Length)
				this.weightMaskedTextBox.SelectionStart = selectionStart;
			_isChanging = false;
		}
		#endregion

		#region History&Template

		private void GlobalEvents_OnVisitPhysExamTemplateClicked()
		{
			showTemplates();
		}

		/// <summary>
		/// Opens the template picker for the physical-examination template type. On OK with
		/// non-empty content, keys in the template are replaced, the result is put on the clipboard
		/// as RTF and pasted at the note's caret, which overwrites the user's clipboard. Any
		/// exception is logged and shown as an error message.
		/// </summary>
		private void showTemplates()
		{
			try
			{
				var dialog = new TemplateSelectDialog();
				var templateType = TemplateTypesManager.GetByCode(TemplatesManager.PhysicalExaminationCode);
				if (dialog.ShowSelectDialog(templateType) == DialogResult.OK && !string.IsNullOrEmpty(dialog.SelectedTemplate.TemplateContent))
				{
					Clipboard.SetText(TemplatesKeyManager.ReplaceKeys(dialog.SelectedTemplate.TemplateContent), TextDataFormat.Rtf);
					noteRichTextBox.Paste();
				}
				dialog.Close();
			}
			catch (Exception ex)
			{
				SelteTix.SelteTix.LogError(ex, "Error in VisitInterviewControl.buttonSpecHeaderGroup1_Click");
				MpMessageBox.ShowError("Błąd podczas pobierania listy szablonów");
			}
		}

		private void GlobalEvents_OnVisitPhysExamHistoryClicked()
		{
			showHistory();
		}

		/// <summary>
		/// The copy handlers are attached just before ShowReportDialog for the visit's patient and
		/// detached after it returns, then the history object is disposed. Failures are logged and
		/// reported to the user.
		/// </summary>
		private void showHistory()
		{
			try
			{
				GabinetDAO.UIObjects.Visits.PhysicalExamHistory ph = new GabinetDAO.UIObjects.Visits.PhysicalExamHistory();
				ph.OnCopyNotes += dialog_OnCopyNotes;
				ph.OnCopyParameters += dialog_OnCopyParameters;
				ph.ShowReportDialog(EditVisitObject.PatientID);
				ph.OnCopyNotes -= dialog_OnCopyNotes;
				ph.OnCopyParameters -= dialog_OnCopyParameters;
				ph.Dispose();
			}
			catch (Exception ex)
			{
				SelteTix.SelteTix.LogError(ex, "Error in VisitPhysicalExamination.showHistory");
				MpMessageBox.ShowError("Błąd podczas wyświetlania historii badań fizykalnych");
			}
		}

        private void noteRichTextBox_SelectionChanged(object sender, EventArgs e)
        {
            PluginBase.EventDispatcher.FireHtmlRichBoxSelectionChanged(sender,new HtmlRichBoxSelectionChangedArgs());
        }

		/// <summary>
		/// Fills only the values that are present and leaves the other boxes as they are. Each
		/// assignment raises that box's TextChanged, which writes the value into EditVisitObject; a
		/// pulse above 255 does not parse there and the box is cleared.
		/// </summary>
		private void dialog_OnCopyParameters(byte? height, double? weight, double? temp, byte? bp1, byte? bp2, short? pulse)
		{
			if (height != null)
				heigthTextBox.Text = height.ToString();
			if (weight != null)
				weightMaskedTextBox.Text = weight.ToString();
			if (temp != null)
				tempTextBox.Text = temp.ToString();
			if (bp1 != null)
				bp1TextBox.Text = bp1.ToString();
			if (bp2 != null)
				bp2TextBox.Text = bp2.ToString();
			if (pulse != null)
				pulseTextBox.Text = pulse.ToString();
		}

		/// <summary>
		/// An empty note is ignored; otherwise it is pasted at the caret through the clipboard as
		/// RTF, replacing the clipboard contents.
		/// </summary>
		private void dialog_OnCopyNotes(string note)
		{
			if (string.IsNullOrEmpty(note))
				return;

			Clipboard.SetText(note, TextDataFormat.Rtf);
			noteRichTextBox.Paste();
		}
		#endregion

		#region UI Event

		private void kryptonButton1_Click(object sender, EventArgs e)
		{
			showTemplates();
		}

		private void kryptonButton2_Click(object sender, EventArgs e)
		{
			showHistory();
		}

		private void tempNumericUpDown_ValueChanged(object sender, EventArgs e)
		{
			EditVisitObject.PhysTempr = double.Parse(tempTextBox.Text.Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
		}

		private void bp1NumericUpDown_ValueChanged(object sender, EventArgs e)
		{
			EditVisitObject.PhysBp1 = byte.Parse(bp1TextBox.Text);
		}

		private void bp2NumericUpDown_ValueChanged(object sender, EventArgs e)
		{
			EditVisitObject.PhysBp1 = byte.Parse(bp1TextBox.Text);
			EditVisitObject.PhysBp2 = byte.Parse(bp2TextBox.Text);
		}

		private void pulseNumericUpDown_ValueChanged(object sender, EventArgs e)
		{
			EditVisitObject.PhysPulse = byte.Parse(pulseTextBox.Text);
		}

		private void noteRichTextBox_TextChanged(object sender, EventArgs e)
		{
			EditVisitObject.PhysCommentary = noteRichTextBox.Rtf;
		}
		#endregion

		private bool isChanged
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Shows each nullable value as text, or empty text for null. Each assignment raises the
		/// box's TextChanged handler, which writes the value back into EditVisitObject.
		/// </summary>
		private void loadData()
        {
			if (EditVisitObject.PhysHeight != null)
				heigthTextBox.Text = EditVisitObject.PhysHeight.Value.ToString();
			else
				heigthTextBox.Text = string.Empty;

			if (EditVisitObject.PhysWeight != null)

				this.weightMaskedTextBox.Text = EditVisitObject.PhysWeight.Value.ToString();
			else
				this.weightMaskedTextBox.Text = string.Empty;

			if (EditVisitObject.PhysTempr != null)
				tempTextBox.Text = EditVisitObject.PhysTempr.Value.ToString();
			else
				tempTextBox.Text = string.Empty;

			if (EditVisitObject.PhysBp1 != null)
				bp1TextBox.Text = EditVisitObject.PhysBp1.Value.ToString();
			else
				bp1TextBox.Text = string.Empty;

			if (EditVisitObject.PhysBp2 != null)
				bp2TextBox.Text = EditVisitObject.PhysBp2.Value.ToString();
			else
				bp2TextBox.Text = string.Empty;

			if (EditVisitObject.PhysPulse != null)
				pulseTextBox.Text = EditVisitObject.PhysPulse.Value.ToString();
			else
				pulseTextBox.Text = string.Empty;

			noteRichTextBox.Rtf = EditVisitObject.PhysCommentary;
		}

		/// <summary>
		/// BMI is weight in kg divided by the square of height in metres, with centimetres turned
		/// into metres by dividing the square by 10000, rounded to two places. Example: 180 cm and
		/// 81 kg give 32400 / 10000 = 3.24, and 81 / 3.24 = 25.00. Empty height or weight returns
		/// empty text.
		/// </summary>
		private string calculateBMI()
		{
			if (string.IsNullOrEmpty(this.weightMaskedTextBox.Text) || string.IsNullOrEmpty(this.heigthTextBox.Text))
				return string.Empty;

			decimal bmi = new decimal(-1);
			if (decimal.Parse(heigthTextBox.Text.Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)) > 0)
				bmi = Math.Round((decimal.Parse(this.weightMaskedTextBox.Text.Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)) / (decimal.Parse(this.heigthTextBox.Text.Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)) * decimal.Parse(this.heigthTextBox.Text.Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)) / 10000)), 2);
			// bmi stays at -1 only when height is not above zero; the label text is then cleared
			// and painted white.
			if (bmi < 0)
			{
				this.BMILabel.StateNormal.ShortText.Color1 = Color.White;
				return string.Empty;
			}

			// The colour bands are: below 18.5 cyan, below 25 green, below 30 yellow, below 35
			// red, otherwise dark red; the worked value of 25.00 falls in the yellow band.
			if (bmi < (decimal)18.5)
				this.BMILabel.StateNormal.ShortText.Color1 = Color.Cyan;
			else
				if (bmi < 25)
				this.BMILabel.StateNormal.ShortText.Color1 = Color.Green;
			else
					if (bmi < 30)
				this.BMILabel.StateNormal.ShortText.Color1 = Color.Yellow;
			else
						if (bmi < 35)
				this.BMILabel.StateNormal.ShortText.Color1 = Color.Red;
			else
				this.BMILabel.StateNormal.ShortText.Color1 = Color.DarkRed;
			return bmi.ToString();
		}

        /// <summary>
        /// Read from the current culture on every access; both KeyPress filters compare against its
        /// first character.
        /// </summary>
        private string decimalSeparator
        {
            get
            {
                var formatInfo = System.Globalization.CultureInfo.CurrentCulture.NumberFormat;
                return formatInfo.NumberDecimalSeparator;
            }
        }

        /// <summary>
        /// Shared by the height, pressure and pulse boxes. Only digits and backspace (code 8) get
        /// through, and a '0' typed into an empty box is dropped, so values cannot start with zero.
        /// </summary>
        private void heigthTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            DefaultTextBox txtDisplayName = null;
            if (sender is DefaultTextBox)
                txtDisplayName = (DefaultTextBox)sender;

            //jeżeli coś innego niż cyfra lub backspace
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
                return;
            }

            if (e.KeyChar.Equals('0') && string.IsNullOrEmpty(txtDisplayName.Text))
            {
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Shared by the weight and temperature boxes. ',' and '.' are both mapped to the culture's
        /// separator for these checks only; the typed character itself is inserted unchanged. A key
        /// is dropped when it is neither a digit, a separator nor backspace, when it is a leading
        /// zero, when it is a second separator, or when it is a separator in an empty box.
        /// </summary>
        private void weightMaskedTextBox_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            DefaultTextBox txtDisplayName = null;
            if (sender is DefaultTextBox)
                txtDisplayName = (DefaultTextBox)sender;

            char chr;
            if (e.KeyChar == ',' || e.KeyChar == '.')
                chr = decimalSeparator[0];
            else
                chr = e.KeyChar;

            if (txtDisplayName != null)
            {
                if (!Char.IsDigit(chr) && !chr.Equals(decimalSeparator[0]) && chr != 8)
                {
                    e.Handled = true;
                    return;
                }

                if (chr.Equals('0') && string.IsNullOrEmpty(txtDisplayName.Text))
                {
                    e.Handled = true;
                    return;
                }

                if (chr.Equals(decimalSeparator[0]) && txtDisplayName.Text.Contains(decimalSeparator[0]))
                {
                    e.Handled = true;
                    return;
                }

                if (chr.Equals(decimalSeparator[0]) && string.IsNullOrEmpty(txtDisplayName.Text))
                {
                    e.Handled = true;
                    return;
                }
            }
        }

		/// <summary>
		/// Follows the same steps as the weight handler, guard flag and caret restore included, but
		/// with no BMI update. Parsing here uses the current culture, while ReadVisitDataObject
		/// reads the same text with pl-PL.
		/// </summary>
		private void tempTextBox_TextChanged(object sender, EventArgs e)
		{
			if (_isChanging)
				return;

			double value;
			int selectionStart = tempTextBox.SelectionStart;
			//wyczyszczenie pustego pola
			if (string.IsNullOrEmpty(tempTextBox.Text))
			{
				tempTextBox.Text = string.Empty;
				EditVisitObject.PhysTempr = null;
				return;
			}

			tempTextBox.Text = StringToNumber.CheckSeparators(tempTextBox.Text);
			if (tempTextBox.Text.EndsWith(".") || tempTextBox.Text.EndsWith(","))
			{
				if (selectionStart <= tempTextBox.Text.Length)
					tempTextBox.SelectionStart = selectionStart;
				return;
			}
			if (double.TryParse(tempTextBox.Text, out value))
			{
				this.EditVisitObject.PhysTempr = value;
			}
			else
			{
				_isChanging = true;
				if (string.IsNullOrEmpty(tempTextBox.Text))
				{
					tempTextBox.Text = string.Empty;
					EditVisitObject.PhysTempr = null;
				}
				else
				{
					tempTextBox.Text = EditVisitObject.PhysTempr.HasValue ? EditVisitObject.PhysTempr.Value.ToString() : string.Empty;
				}
			}

			//inne
			if (selectionStart <= tempTextBox.Text.Length)
				tempTextBox.SelectionStart = selectionStart;
			_isChanging = false;
		}

		/// <summary>
		/// On failure the value is set to null before the reset, so the ternary always yields empty
		/// text: clearing the box stores null, and an out-of-range value such as "300" empties the
		/// box. The bp2 and pulse handlers below follow the same pattern.
		/// </summary>
		private void bp1TextBox_TextChanged(object sender, EventArgs e)
		{
			byte value;
			if (Byte.TryParse(bp1TextBox.Text, out value))
				this.EditVisitObject.PhysBp1 = value;
			else
			{
				EditVisitObject.PhysBp1 = null;
				bp1TextBox.Text = EditVisitObject.PhysBp1.HasValue ? EditVisitObject.PhysBp1.Value.ToString() : string.Empty;
			}
		}

		private void bp2TextBox_TextChanged(object sender, EventArgs e)
		{
			byte value;
			if (Byte.TryParse(bp2TextBox.Text, out value))
				this.EditVisitObject.PhysBp2 = value;
			else
			{
				EditVisitObject.PhysBp2 = null;
				bp2TextBox.Text = EditVisitObject.PhysBp2.HasValue ? EditVisitObject.PhysBp2.Value.ToString() : string.Empty;
			}
		}

		private void pulseTextBox_TextChanged(object sender, EventArgs e)
		{
			byte value;
			if (Byte.TryParse(pulseTextBox.Text, out value))
				this.EditVisitObject.PhysPulse = value;
			else
			{
				EditVisitObject.PhysPulse = null;
				pulseTextBox.Text = EditVisitObject.PhysPulse.HasValue ? EditVisitObject.PhysPulse.Value.ToString() : string.Empty;
			}
		}

	}
}
