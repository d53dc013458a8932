using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace renneMex.Controls.Dialogs
{
    /// <summary>
    /// Shows the controls of validation findings one under another. OK stays disabled while a
    /// finding is an Error (or a Warning, unless warnings are allowed); the findings re-enable it
    /// as the user mends them.
    /// </summary>
    public class MpValidationExtendedDialog : OsDependantForm
    {
        public delegate void MpValidationChanged(IExtendedValidationItem item);

        private readonly List<IExtendedValidationItem> _items;
        private readonly bool _allowWarnings;
        private readonly KryptonButton _okButton = new KryptonButton { Text = "OK", DialogResult = DialogResult.OK };

        private MpValidationExtendedDialog(List<IExtendedValidationItem> items, bool allowWarnings)
        {
            _items = items;
            _allowWarnings = allowWarnings;
            Text = "Walidacja danych";
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            ShowInTaskbar = false;

            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
            foreach (IExtendedValidationItem item in items)
            {
                Control control = item.GetControl();
                control.Height = item.GetHeight();
                panel.Controls.Add(control);
                item.ValidationChanged += i => updateOk();
            }
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            buttons.Controls.Add(new KryptonButton { Text = "Anuluj", DialogResult = DialogResult.Cancel });
            buttons.Controls.Add(_okButton);
            Controls.Add(panel);
            Controls.Add(buttons);
            int width = items.Select(i => i.GetControl().Width).DefaultIfEmpty(400).Max() + 30;
            ClientSize = new Size(width, System.Math.Min(600, items.Sum(i => i.GetHeight() + 6) + 50));
            updateOk();
        }

        private void updateOk()
        {
            _okButton.Enabled = !_items.Any(i => i.GetValidationResult() == ValidationResult.Level.Error
                || (!_allowWarnings && i.GetValidationResult() == ValidationResult.Level.Warning));
        }

        public static DialogResult ShowValidationResult(List<IExtendedValidationItem> items, bool allowWarnings)
        {
            using (var dialog = new MpValidationExtendedDialog(items, allowWarnings))
                return dialog.ShowDialog();
        }
    }
}
