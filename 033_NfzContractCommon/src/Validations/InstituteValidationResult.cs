/*
 * A WinForms panel that compares a provider's data from a contract (NfzInstitute) with the data
 * stored in the database (NfzInstituteDataInDB) and shows the result. The static ValidateInstitute
 * runs the field comparison, puts either a summary or a list of differences into the contract
 * object's ValidationText, and builds a control with NfzIns, DbIns and Level set in that order.
 * Setting Level updates the title, the button visibility, the height and the icon. When the data
 * differ, the user can save the contract data or check the option button, and either action
 * re-runs the comparison. Each re-run raises ValidationChanged for the hosting dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using AlneLin;
using ComponentFactory.Krypton.Toolkit;
using renneMex.Controls;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;
using renneMex.Icons;
using NfzMessages.Contracts;
using ValidationResult = renneMex.Controls.Dialogs.ValidationResult;

namespace NfzContract_Common.Validations
{
    /// <summary>
    /// Serves as one item in an extended validation dialog through IExtendedValidationItem, which
    /// reads the height, the level and the control itself from it.
    /// </summary>
    public class InstituteValidationResult: UserControl, IExtendedValidationItem
    {
        private IContainer components;
        private DefaultLabel titleLabel;
        private DefaultWrapLabel textWrapLabel;
        private DefaultButton overrideButton;
        private DefaultCheckButton useNfzCheckButton;
        private DefaultButton resultButton;

        public InstituteValidationResult()
        {
            InitializeComponent();
        }

        public int GetHeight()
        {
            return Height;
        } 

        /// <summary>
        /// Returns the last level set through Level, which validate() updates after each re-run.
        /// </summary>
        public ValidationResult.Level GetValidationResult()
        {
            return _level;
        }

        public Control GetControl()
        {
            return this;
        }

        ValidationResult.Level _level;
        public ValidationResult.Level Level
        {
            get { return _level;}
            set
            {
                _level = value;
                setLevel();
            }
        }

        /// <summary>
        /// Error and NfzErrorOverDb count as a mismatch and show both action buttons. Ok, Warning
        /// and any other level hide them. Height and icon are then recomputed from the new
        /// visibility.
        /// </summary>
        private void setLevel()
        {
            if (_level == ValidationResult.Level.Error || _level == ValidationResult.Level.NfzErrorOverDb)
            {
                titleLabel.Text = "Następujące dane z umowy różnią się od danych w  programie:";
                overrideButton.Visible = true;
                useNfzCheckButton.Visible = true;
            }
            else
            {
                titleLabel.Text = "Dane świadczeniodawcy z umowy i bazy danych są identyczne";
                overrideButton.Visible = false;
                useNfzCheckButton.Visible = false;
            }
            setHeight();
            setIcon();
        }

        /// <summary>
        /// The bottom edge follows the override button, with 35 px added only when the buttons are
        /// shown. With the designer layout (Top 45) this gives 80 px when visible and 45 px when
        /// hidden.
        /// </summary>
        private void setHeight()
        {
            Height = overrideButton.Top + (overrideButton.Visible?35:0);
        }

        NfzInstitute _nfzIns;
        public NfzInstitute NfzIns
        {
            get { return _nfzIns; }
            // Assigning the label text raises TextChanged, which moves the buttons below the
            // wrapped text. A null value throws here, because ValidationText is read from it.
            set {
                _nfzIns = value;
                textWrapLabel.Text = value.ValidationText;
            }
        }

        NfzInstituteDataInDB _dbIns;

        public NfzInstituteDataInDB DbIns
        {
            get { return _dbIns; }
            set
            {
                _dbIns = value;
            }
        }

        /// <summary>
        /// The initializer sets NfzIns before Level, so the buttons are already moved below the
        /// text when setLevel computes the height. Any exception is logged and rethrown to the
        /// caller.
        /// </summary>
        public static InstituteValidationResult ValidateInstitute(NfzInstitute nfz, NfzInstituteDataInDB db)
        {
            try
            {
                var errorText = Validate(nfz, db);

                if (string.IsNullOrEmpty(errorText))
                {
                    // When everything matches, the text becomes a summary instead of an error
                    // list, and an empty REGON is shown as "b.d.".
                    nfz.ValidationText = string.Format("Nazwa świadczeniodawcy: {0}\nNIP: {1}, Regon: {2}", nfz.Name, nfz.Nip, String.IsNullOrEmpty(nfz.Regon)?"b.d.":nfz.Regon);
                    return new InstituteValidationResult() {NfzIns = nfz, DbIns = db, Level = ValidationResult.Level.Ok};
                }
                nfz.ValidationText = errorText;
                return new InstituteValidationResult() {NfzIns = nfz, DbIns = db, Level = ValidationResult.Level.Error};
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                throw;
            }
        }

        /// <summary>
        /// Returns an empty string when all checked fields match, otherwise one " - ..." line per
        /// difference. nfz.Name, db.Name, nfz.Nip and db.Nip must be non-null, because Trim and
        /// Replace are called on them before any null check; a missing stored REGON counts as
        /// empty.
        /// </summary>
        private static string Validate(NfzInstitute nfz, NfzInstituteDataInDB db)
        {
            var sb = new StringBuilder();
            const string newLine = "\n";
            //nazwa świadczeniodawcy musi być taka sama
            if (!nfz.Name.Trim().Equals(db.Name.Trim(), StringComparison.OrdinalIgnoreCase))
            {
                sb.AppendFormat(" - niepoprawny nazwa świadczeniodawcy - w umowie: {0}, a w danych: {1}\n",
                    nfz.Name, String.IsNullOrEmpty(db.Name)?"brak nazwy":db.Name);
            }

            // Hyphens are removed before comparing, so "123-456-78-90" and "1234567890" match.
            // Unlike the name check, this comparison is case-sensitive.
            var dbNip = db.Nip.Replace("-", "");
            var nfzNip = nfz.Nip.Replace("-", "");

            //nip musi byc taki jak w danych
            if (nfzNip.Trim() != dbNip.Trim())
            {
                sb.AppendFormat(" - niepoprawny numer NIP - w umowie: {0}, a w danych: {1}\n", nfz.Nip,
                    String.IsNullOrEmpty(db.Nip)?"brak numeru nip":db.Nip);
            }

            //regon musi być taki jak w danych
            if(!String.IsNullOrEmpty(nfz.Regon) &&  nfz.Regon.Trim() != (db.Regon ?? string.Empty).Trim())
            {
                sb.AppendFormat(" - niepoprawny numer REGON - w umowie: {0}, a w danych: {1}\n", nfz.Regon, String.IsNullOrEmpty(db.Regon)?"brak numeru REGON":db.Regon);
            }
            var result = sb.ToString();
            // Each appended line ends with "\n", so only the newline of the last difference is
            // removed.
            if (result.EndsWith(newLine))
            {
                result = result.Substring(0,result.Length-1);
            }
            return result;
        }

        public event MpValidationExtendedDialog.MpValidationChanged ValidationChanged;

        /// <summary>
        /// Puts both buttons 10 px under the wrapped text, then recomputes the height. For example,
        /// a label at Y 25 with a preferred height of 30 puts the buttons at 70 and makes the
        /// control 105 px high when they are visible.
        /// </summary>
        private void textWrapLabel_TextChanged(object sender, EventArgs e)
        {
            overrideButton.Top = useNfzCheckButton.Top = textWrapLabel.Location.Y + textWrapLabel.PreferredHeight + 10;
            setHeight();

        }

        private void overrideButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is saved unless the user answers Yes. After the save, validate()
                // compares the same two held objects again.
                if (MpMessageBox.Show("Czy napewno chcesz teraz zastąpić dane świadczeniodawcy danymi z umowy?",
                    "Gabinet", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    StructureManager.SaveInstituteData(_nfzIns, _dbIns);
                    validate();
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Błąd podczas zapisywania danych");
            }

        }

        /// <summary>
        /// Re-runs the comparison on the stored objects, so NfzIns and DbIns must be set before
        /// either button handler fires. When differences remain, a checked option button lowers the
        /// level to NfzErrorOverDb, which shows a warning icon instead of an error icon. The label
        /// text is assigned after Level, and its TextChanged handler then positions the buttons for
        /// the new visibility.
        /// </summary>
        private void validate()
        {
            var errorText = Validate(_nfzIns, _dbIns);
            if (string.IsNullOrEmpty(errorText))
            {
                _nfzIns.ValidationText = string.Format("Nazwa świadczeniodawcy: {0}\nNIP: {1}, Regon: {2}", _nfzIns.Name, _nfzIns.Nip, String.IsNullOrEmpty(_nfzIns.Regon)?"b.d.":_nfzIns.Regon);
                Level = ValidationResult.Level.Ok;
                resultButton.Values.Image = MPIcons.Symbol_Check32;
            }
            else
            {
                _nfzIns.ValidationText = errorText;
                Level = useNfzCheckButton.Checked ? ValidationResult.Level.NfzErrorOverDb : ValidationResult.Level.Error;
            }
            textWrapLabel.Text = _nfzIns.ValidationText;
            setIcon();
            if (ValidationChanged != null)
                ValidationChanged(this);
        }

        public event AlneLin.MpDelegates.Int32ValueChanged OnHeightChanged;

        /// <summary>
        /// Warning uses the same check icon as Ok. A level outside the four handled values throws.
        /// </summary>
        private void setIcon()
        {
            switch (Level)
            {
                case ValidationResult.Level.Ok:
                    resultButton.Values.Image = MPIcons.Symbol_Check32;
                    break;
                case ValidationResult.Level.Warning:
                    resultButton.Values.Image = MPIcons.Symbol_Check32;
                    break;
                case ValidationResult.Level.NfzErrorOverDb:
                    resultButton.Values.Image = MPIcons.Symbol_Warning32;
                    break;
                case ValidationResult.Level.Error:
                    resultButton.Values.Image = MPIcons.Symbol_Error;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Shows the current ValidationText again in a message box, with an icon that matches the
        /// level in the same way setIcon does.
        /// </summary>
        private void resultButton_Click(object sender, EventArgs e)
        {
            MessageBoxIcon icon;
            switch (Level)
            {
                case ValidationResult.Level.Ok:
                    icon = MessageBoxIcon.Asterisk;
                    break;
                case ValidationResult.Level.Warning:
                    icon = MessageBoxIcon.Asterisk;
                    break;
                case ValidationResult.Level.NfzErrorOverDb:
                    icon = MessageBoxIcon.Exclamation;
                    break;
                case ValidationResult.Level.Error:
                    icon = MessageBoxIcon.Hand;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
                
                MpMessageBox.Show(_nfzIns.ValidationText, "Gabinet", MessageBoxButtons.OK, icon);

        }

        /// <summary>
        /// Errors here are logged and swallowed, so a failed re-run leaves the previous state
        /// shown.
        /// </summary>
        private void useNfzCheckButton_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                validate();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Wystąpił błąd aplikacji");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The result button sits at the top left, the title sits to its right, and the wrapped
        /// label below the title is capped at 600 px wide. Both action buttons start on one row at
        /// Y 45. The TextChanged handler is attached after the placeholder text is assigned, so the
        /// first repositioning happens when NfzIns is set.
        /// </summary>
        private void InitializeComponent()
        {
            titleLabel = new DefaultLabel();
            textWrapLabel = new DefaultWrapLabel();
            overrideButton = new DefaultButton();
            useNfzCheckButton = new DefaultCheckButton();
            resultButton = new DefaultButton();
            SuspendLayout();
            // 
            // titleLabel
            // 
            titleLabel.ControlCode = null;
            titleLabel.LabelStyle = LabelStyle.BoldPanel;
            titleLabel.Location = new Point(43, 0);
            titleLabel.Name = "titleLabel";
            titleLabel.Size = new Size(352, 22);
            titleLabel.TabIndex = 0;
            titleLabel.Values.Text = "Następujące dane z umowy różnią się od danych w  programie:";
            // 
            // textWrapLabel
            // 
            textWrapLabel.Font = new Font("Segoe UI", 9F);
            textWrapLabel.ForeColor = Color.FromArgb(30, 57, 91);
            textWrapLabel.Location = new Point(40, 25);
            textWrapLabel.MaximumSize = new Size(600, 0);
            textWrapLabel.Name = "textWrapLabel";
            textWrapLabel.Size = new Size(230, 15);
            textWrapLabel.Text = "defaultWrapLabel1ljwer ljwelr jlwkej rlkjwlr\r\n";
            textWrapLabel.TextChanged += new EventHandler(textWrapLabel_TextChanged);
            // 
            // overrideButton
            // 
            overrideButton.ControlCode = null;
            overrideButton.Location = new Point(40, 45);
            overrideButton.Name = "overrideButton";
            overrideButton.Size = new Size(266, 25);
            overrideButton.TabIndex = 3;
            overrideButton.Values.Text = "Nadpisz dane świadczeniodawcy w programie";
            overrideButton.Click += new EventHandler(overrideButton_Click);
            // 
            // useNfzCheckButton
            // 
            useNfzCheckButton.Location = new Point(312, 45);
            useNfzCheckButton.Name = "useNfzCheckButton";
            useNfzCheckButton.Size = new Size(289, 25);
            useNfzCheckButton.TabIndex = 4;
            useNfzCheckButton.Values.Text = "Używaj danych z umowy tylko do rozliczeń";
            useNfzCheckButton.CheckedChanged += new EventHandler(useNfzCheckButton_CheckedChanged);
            // 
            // resultButton
            // 
            resultButton.ButtonStyle = ButtonStyle.LowProfile;
            resultButton.ControlCode = null;
            resultButton.Location = new Point(2, 2);
            resultButton.Name = "resultButton";
            resultButton.Size = new Size(40, 40);
            resultButton.TabIndex = 12;
            resultButton.Values.Text = "";
            resultButton.Click += new EventHandler(resultButton_Click);
            // 
            // InstituteValidationResult
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            Controls.Add(resultButton);
            Controls.Add(useNfzCheckButton);
            Controls.Add(overrideButton);
            Controls.Add(textWrapLabel);
            Controls.Add(titleLabel);
            Name = "InstituteValidationResult";
            Size = new Size(650, 80);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
