using System.Collections.Generic;
using System.Windows.Forms;

namespace GabinetModule.UI.Controls.Import
{
    /// <summary>
    /// Column header that, when clicked, offers a list of values (the fields a sheet column can be imported as);
    /// the chosen one becomes the column's header text and <see cref="OnHeaderCellTextChanged"/> is raised.
    /// </summary>
    public class DataGridViewAutoFilterColumnHeaderCell : DataGridViewColumnHeaderCell
    {
        public delegate void HeaderCellTextChanged(int columnIndex);

        public event HeaderCellTextChanged OnHeaderCellTextChanged;

        private readonly List<string> _values;

        public DataGridViewAutoFilterColumnHeaderCell(DataGridViewColumnHeaderCell oldHeaderCell, List<string> values)
        {
            _values = values;
            ContextMenuStrip = oldHeaderCell.ContextMenuStrip;
            ErrorText = oldHeaderCell.ErrorText;
            Tag = oldHeaderCell.Tag;
            ToolTipText = oldHeaderCell.ToolTipText;
            Value = oldHeaderCell.Value;
            ValueType = oldHeaderCell.ValueType;
            if (oldHeaderCell.HasStyle) Style = oldHeaderCell.Style;
        }

        /// <summary>Whether the column sorts on a header click as well.</summary>
        public bool AutomaticSortingEnabled
        {
            get { return _sorting; }
            set { _sorting = value; ApplySorting(); }
        }

        private bool _sorting = true;

        protected override void OnDataGridViewChanged()
        {
            base.OnDataGridViewChanged();
            ApplySorting();
        }

        private void ApplySorting()
        {
            if (OwningColumn != null)
                OwningColumn.SortMode = _sorting ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
        }

        protected override void OnMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (DataGridView == null || OwningColumn == null) return;
            var menu = new ContextMenuStrip();
            foreach (var value in _values)
            {
                var item = menu.Items.Add(value);
                item.Click += (s, a) =>
                {
                    OwningColumn.HeaderText = ((ToolStripItem)s).Text;
                    if (OnHeaderCellTextChanged != null) OnHeaderCellTextChanged(OwningColumn.Index);
                };
            }
            var bounds = DataGridView.GetCellDisplayRectangle(ColumnIndex, -1, false);
            menu.Show(DataGridView, bounds.Left, bounds.Bottom);
        }

        public override object Clone()
        {
            return new DataGridViewAutoFilterColumnHeaderCell(this, _values) { _sorting = _sorting };
        }
    }
}
