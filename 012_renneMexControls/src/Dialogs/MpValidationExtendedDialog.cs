using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace renneMex.Controls.Dialogs
{
    /// <summary>
    /// Shows the controls of validation findings one under another. OK stays disabled while a
    /// finding is an Error (or a Warning, unless warnings are allowed); the findings re-enable it
    /// as the user mends them.
    /// </summary>
    public partial class MpValidationExtendedDialog : OsDependantForm
    {
        public delegate void MpValidationChanged(IExtendedValidationItem item);

        private readonly List<IExtendedValidationItem> _items;
        private readonly bool _allowWarnings;

        private MpValidationExtendedDialog(List<IExtendedValidationItem> items, bool allowWarnings)
        {
            InitializeComponent();
            _items = items;
            _allowWarnings = allowWarnings;

            foreach (IExtendedValidationItem item in items)
            {
                Control control = item.GetControl();
                control.Height = item.GetHeight();
                itemsPanel.Controls.Add(control);
                item.ValidationChanged += i => updateOk();
            }
            int width = items.Select(i => i.GetControl().Width).DefaultIfEmpty(400).Max() + 30;
            ClientSize = new Size(width, System.Math.Min(600, items.Sum(i => i.GetHeight() + 6) + 50));
            updateOk();
        }

        private void updateOk()
        {
            okButton.Enabled = !_items.Any(i => i.GetValidationResult() == ValidationResult.Level.Error
                || (!_allowWarnings && i.GetValidationResult() == ValidationResult.Level.Warning));
        }

        public static DialogResult ShowValidationResult(List<IExtendedValidationItem> items, bool allowWarnings)
        {
            using (var dialog = new MpValidationExtendedDialog(items, allowWarnings))
                return dialog.ShowDialog();
        }
    }
}
