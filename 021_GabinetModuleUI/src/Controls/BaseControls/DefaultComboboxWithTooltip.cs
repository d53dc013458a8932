using System;
using System.Windows.Forms;
using renneMex.Controls.Controls;

namespace GabinetModule.UI.Controls.BaseControls
{
    /// <summary>
    /// The program's combo box that shows the chosen item's full text as a tooltip (for entries
    /// wider than the box); ToolTip is the text shown while nothing is chosen.
    /// </summary>
    public class DefaultComboboxWithTooltip : DefaultComboBox
    {
        private ToolTip _currentToolTip;

        public DefaultComboboxWithTooltip()
        {
            SelectedIndexChanged += (s, e) => UpdateToolTip();
        }

        public string ToolTip { get; set; }

        public ToolTip CurrentToolTip
        {
            get { return _currentToolTip; }
            set
            {
                _currentToolTip = value;
                UpdateToolTip();
            }
        }

        private void UpdateToolTip()
        {
            if (_currentToolTip == null)
                return;
            string text = SelectedItem == null ? ToolTip : GetItemText(SelectedItem);
            _currentToolTip.SetToolTip(this, text ?? string.Empty);
        }
    }
}
