using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using renneMex.Icons;

namespace renneMex.Controls.Dialogs
{
    /// <summary>
    /// Lists what a validation found, each line with the icon of its level, under an optional
    /// header; WithFinalChoice also lets the user go on (OK) or stop (Cancel).
    /// </summary>
    public partial class MpValidationDialog : OsDependantForm
    {
        private MpValidationDialog(string header, IEnumerable<ValidationResult> results, bool finalChoice)
        {
            InitializeComponent();
            icons.Images.Add(ValidationResult.Level.Error.ToString(), MPIcons.Symbol_Error_16);
            icons.Images.Add(ValidationResult.Level.Warning.ToString(), MPIcons.Symbol_Warning_16);
            icons.Images.Add(ValidationResult.Level.Info.ToString(), MPIcons.Symbol_Information_16);
            foreach (ValidationResult r in results)
                resultsListView.Items.Add(r.Message, r.LevelResult.ToString());

            headerLabel.Text = header;
            headerLabel.Visible = !string.IsNullOrEmpty(header);
            cancelButton.Visible = finalChoice;
        }

        private static DialogResult show(string header, IEnumerable<ValidationResult> results, bool finalChoice)
        {
            using (var dialog = new MpValidationDialog(header, results, finalChoice))
                return dialog.ShowDialog();
        }

        private static IEnumerable<ValidationResult> asErrors(List<string> messages)
        {
            return messages.Select(m => new ValidationResult { LevelResult = ValidationResult.Level.Error, Message = m });
        }

        public static DialogResult ShowValidationDialog(List<ValidationResult> results, string header = null)
        {
            return show(header, results, false);
        }

        public static DialogResult ShowValidationDialog(List<string> messages)
        {
            return show(null, asErrors(messages), false);
        }

        public static DialogResult ShowValidationDialog(string header, List<string> messages)
        {
            return show(header, asErrors(messages), false);
        }

        public static DialogResult ShowValidationDialogWithFinalChoice(string header, List<string> messages)
        {
            return show(header, messages.Select(m => new ValidationResult { LevelResult = ValidationResult.Level.Warning, Message = m }), true);
        }
    }
}
