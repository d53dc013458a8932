using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using renneMex.Icons;

namespace renneMex.Controls.Dialogs
{
    /// <summary>
    /// Lists what a validation found, each line with the icon of its level, under an optional
    /// header; WithFinalChoice also lets the user go on (OK) or stop (Cancel).
    /// </summary>
    public class MpValidationDialog : OsDependantForm
    {
        private MpValidationDialog(string header, IEnumerable<ValidationResult> results, bool finalChoice)
        {
            Text = "Walidacja danych";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(520, 320);

            var icons = new ImageList();
            icons.Images.Add(ValidationResult.Level.Error.ToString(), MPIcons.Symbol_Error_16);
            icons.Images.Add(ValidationResult.Level.Warning.ToString(), MPIcons.Symbol_Warning_16);
            icons.Images.Add(ValidationResult.Level.Info.ToString(), MPIcons.Symbol_Information_16);
            var list = new ListView { Dock = DockStyle.Fill, View = View.Details, HeaderStyle = ColumnHeaderStyle.None, SmallImageList = icons, FullRowSelect = true };
            list.Columns.Add(string.Empty, 490);
            foreach (ValidationResult r in results)
                list.Items.Add(r.Message, r.LevelResult.ToString());
            Controls.Add(list);

            if (!string.IsNullOrEmpty(header))
                Controls.Add(new KryptonLabel { Text = header, Dock = DockStyle.Top, AutoSize = false, Height = 30 });

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            if (finalChoice)
                buttons.Controls.Add(new KryptonButton { Text = "Anuluj", DialogResult = DialogResult.Cancel });
            var ok = new KryptonButton { Text = "OK", DialogResult = DialogResult.OK };
            buttons.Controls.Add(ok);
            Controls.Add(buttons);
            list.BringToFront();
            AcceptButton = ok;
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
