/*
 * Shows a modal Barthel questionnaire dialog and maps an NfzBarthelResult's answers to and from
 * its radio buttons. ShowFillDialog loads the given result into the controls with setAnswers, then
 * shows the dialog. Every CheckedChanged outside loading, and every OK click, calls readValues,
 * which rewrites each entry of _result.Answers from the checked buttons. Buttons are found by
 * name, built from an answer key as the row and an enum number as the option, so keys and enum
 * values must match the designer names. The result object is edited in place, so a passed-in
 * object also shows changes made before a cancel.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using renneMex.Controls;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;
using SelteTix;
using NfzMessages.Settlements;

namespace NfzSwiad_Common.Controls
{
    public partial class FillBarthelDialog : BaseDialog
    {
        /// <summary>
        /// Shared by every handler. It is the caller's object when one was given, otherwise a new
        /// one created in LoadData.
        /// </summary>
        private NfzBarthelResult _result;
        /// <summary>
        /// True while setAnswers checks buttons, so the CheckedChanged events it raises do not call
        /// readValues.
        /// </summary>
        private bool _isLoading;

        public FillBarthelDialog()
        {
            InitializeComponent();
            // OK does not close the form by itself; this handler decides, after checking that
            // every row has an answer.
            OnOKButtonClicked += FillBarthelDialog_OnOKButtonClicked;

        }

        /// <summary>
        /// Returns null when loading fails, on any exception, or when the dialog ends with anything
        /// other than OK.
        /// </summary>
        public static NfzBarthelResult ShowFillDialog(NfzBarthelResult result)
        {
            try
            {
                using (var dlg = new FillBarthelDialog())
                {
                    if(!dlg.LoadData(result))
                    {
                        MpMessageBox.ShowError("Wystąpił błąd podczas wypełniania ankiety");
                        return null;
                    }

                    return dlg.ShowDialog() == DialogResult.OK ? dlg._result : null;
                }
            }
            catch(Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd podczas wypełniania ankiety");
                return null;
            }
        }

        private void FillBarthelDialog_OnOKButtonClicked()
        {
            try
            {
                // Re-reads every row before the check, so it uses the current button state rather
                // than relying on earlier CheckedChanged events.
                readValues();

                // Any row without a checked option keeps the dialog open.
                if(_result.Answers.Any(a => a.Value == NfzBarthelResult.AnswerItem.Unknown))
                {
                    MpMessageBox.Show("Nie zaznaczono wszystkich odpowiedzi");
                    return;
                }

                DialogResult = DialogResult.OK;
                Close();
            }
            catch(Exception e)
            {
                ControlsManager.CatchException(e, "Wystąpił błąd podczas wypełniania ankiety");
            }
        }

        private bool LoadData(NfzBarthelResult result)
        {
            try
            {
                // A null argument starts from a new NfzBarthelResult, whose Answers keys decide
                // which rows are read and written.
                _result = result ?? new NfzBarthelResult();

                setAnswers();

                return true;
            }
            catch(Exception e)
            {
                // The failure is only logged here; ShowFillDialog shows the message and returns
                // null.
                SelteTix.SelteTix.LogError(e);
                return false;
            }
        }

        private void setAnswers()
        {
            _isLoading = true;

            foreach(var answer in _result.Answers)
            {
                switch(answer.Value)
                {
                    // Unknown leaves that row's buttons untouched. A value outside these cases
                    // throws, which LoadData turns into false.
                    case NfzBarthelResult.AnswerItem.Unknown:
                        break;
                    // The enum value cast to int supplies the option digit of the control name, so
                    // the enum numbering must match the designer's a{row}{option} names.
                    case NfzBarthelResult.AnswerItem.Answer1:
                        ((DefaultRadioButton)getControl(answer.Key, (int)answer.Value)).Checked = true;
                        break;
                    case NfzBarthelResult.AnswerItem.Answer2:
                        ((DefaultRadioButton)getControl(answer.Key, (int)answer.Value)).Checked = true;
                        break;
                    case NfzBarthelResult.AnswerItem.Answer3:
                        ((DefaultRadioButton)getControl(answer.Key, (int)answer.Value)).Checked = true;
                        break;
                    case NfzBarthelResult.AnswerItem.Answer4:
                        ((DefaultRadioButton)getControl(answer.Key, (int)answer.Value)).Checked = true;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }

            _isLoading = false;
        }

        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Without this, the first restored button would make readValues store every
            // not-yet-restored row as Unknown, losing the loaded answers.
            if(_isLoading)
                return;

            readValues();
        }

        private Control getControl(int row, int answer)
        {
            // Searches all nested panels. The name is plain concatenation, so key 10 with option 2
            // gives a102RadioButton and key 6 with option 4 gives a64RadioButton. Returns null
            // when no control has that name.
            return Controls.Find($"a{row}{answer}RadioButton", true).FirstOrDefault();
        }

        /// <summary>
        /// Stores, for each item, the first checked option from One to Four. A missing control
        /// means the item has no higher options, so it is stored as Unknown.
        /// </summary>
        private void readValues()
        {
            const int one = (int)NfzBarthelResult.AnswerItem.Answer1;
            const int two = (int)NfzBarthelResult.AnswerItem.Answer2;
            const int three = (int)NfzBarthelResult.AnswerItem.Answer3;
            const int four = (int)NfzBarthelResult.AnswerItem.Answer4;

            // The keys are copied to a list because Answers is assigned inside the loop.
            foreach(var key in _result.Answers.Keys.ToList())
            {
                // Option 1 is cast and read without a null check, so every key must have an
                // option-1 button.
                var ctrl = getControl(key, one);

                var rb = (DefaultRadioButton)ctrl;

                if(rb.Checked)
                {
                    _result.Answers[key] = NfzBarthelResult.AnswerItem.Answer1;
                    continue;
                }

                ctrl = getControl(key, two);
                if(ctrl == null)
                {
                    _result.Answers[key] = NfzBarthelResult.AnswerItem.Unknown;
                    continue;
                }

                rb = (DefaultRadioButton)ctrl;
                if(rb.Checked)
                {
                    _result.Answers[key] = NfzBarthelResult.AnswerItem.Answer2;
                    continue;
                }

                ctrl = getControl(key, three);
                if(ctrl == null)
                {
                    _result.Answers[key] = NfzBarthelResult.AnswerItem.Unknown;
                    continue;
                }

                rb = (DefaultRadioButton)ctrl;
                if(rb.Checked)
                {
                    _result.Answers[key] = NfzBarthelResult.AnswerItem.Answer3;
                    continue;
                }

                ctrl = getControl(key, four);
                if(ctrl == null)
                {
                    _result.Answers[key] = NfzBarthelResult.AnswerItem.Unknown;
                    continue;
                }

                rb = (DefaultRadioButton)ctrl;
                if(rb.Checked)
                {
                    _result.Answers[key] = NfzBarthelResult.AnswerItem.Answer4;
                    continue;
                }

                // A row whose options all exist but none is checked is also stored as Unknown.
                _result.Answers[key] = NfzBarthelResult.AnswerItem.Unknown;
            }
        }
    }
}
