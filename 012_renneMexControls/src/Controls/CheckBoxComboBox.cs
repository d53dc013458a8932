using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace renneMex.Controls.Controls
{
    /// <summary>
    /// Combo box whose items are ticked in a drop-down list of check boxes; the box shows the
    /// ticked items, comma separated.
    /// </summary>
    public class CheckBoxComboBox : ComboBox
    {
        private readonly List<CheckBoxComboBoxItem> _checkBoxItems = new List<CheckBoxComboBoxItem>();
        private readonly FlowLayoutPanel _panel = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, WrapContents = false };
        private readonly ToolStripDropDown _dropDown = new ToolStripDropDown { Padding = Padding.Empty };
        private CheckBoxProperties _checkBoxProperties = new CheckBoxProperties();

        public CheckBoxComboBox()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
            _dropDown.Items.Add(new ToolStripControlHost(_panel) { Padding = Padding.Empty, Margin = Padding.Empty });
        }

        /// <summary>
        /// How the check boxes of the list look.
        /// </summary>
        public CheckBoxProperties CheckBoxProperties
        {
            get { return _checkBoxProperties; }
            set { _checkBoxProperties = value; }
        }

        /// <summary>
        /// The member of an item that the box shows when that item is the only one ticked; empty
        /// shows the item as the list does.
        /// </summary>
        public string DisplayMemberSingleItem { get; set; }

        /// <summary>
        /// One check box per entry of Items, in the same order.
        /// </summary>
        public List<CheckBoxComboBoxItem> CheckBoxItems
        {
            get
            {
                while (_checkBoxItems.Count > Items.Count)
                {
                    _checkBoxItems[_checkBoxItems.Count - 1].CheckedChanged -= Items_CheckBoxCheckedChanged;
                    _panel.Controls.Remove(_checkBoxItems[_checkBoxItems.Count - 1]);
                    _checkBoxItems.RemoveAt(_checkBoxItems.Count - 1);
                }
                for (int i = 0; i < Items.Count; i++)
                {
                    if (i == _checkBoxItems.Count)
                    {
                        CheckBoxComboBoxItem item = new CheckBoxComboBoxItem { AutoSize = true };
                        item.CheckedChanged += Items_CheckBoxCheckedChanged;
                        _checkBoxItems.Add(item);
                        _panel.Controls.Add(item);
                    }
                    _checkBoxItems[i].Text = GetItemText(Items[i]);
                    _checkBoxItems[i].ForeColor = _checkBoxProperties.ForeColor;
                }
                return _checkBoxItems;
            }
        }

        protected virtual void Items_CheckBoxCheckedChanged(object sender, EventArgs e)
        {
            Invalidate();
        }

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            _panel.MinimumSize = new Size(Width, 0);
            CheckBoxItems.Count();
            BeginInvoke((Action)(() =>
            {
                DroppedDown = false;
                _dropDown.Show(this, 0, Height);
            }));
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            string text;
            if ((e.State & DrawItemState.ComboBoxEdit) != 0 || e.Index < 0)
            {
                List<int> ticked = Enumerable.Range(0, CheckBoxItems.Count).Where(i => _checkBoxItems[i].Checked).ToList();
                text = ticked.Count == 1 && !string.IsNullOrEmpty(DisplayMemberSingleItem)
                    ? Convert.ToString(FilterItemOnProperty(Items[ticked[0]], DisplayMemberSingleItem))
                    : string.Join(", ", ticked.Select(i => _checkBoxItems[i].Text));
            }
            else
                text = GetItemText(Items[e.Index]);
            TextRenderer.DrawText(e.Graphics, text, Font, e.Bounds, e.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _dropDown.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// The look of the check boxes of a CheckBoxComboBox.
    /// </summary>
    public class CheckBoxProperties
    {
        public Color ForeColor { get; set; } = SystemColors.ControlText;
    }

    /// <summary>
    /// The check box of one item of a CheckBoxComboBox.
    /// </summary>
    public class CheckBoxComboBoxItem : CheckBox
    {
    }
}
