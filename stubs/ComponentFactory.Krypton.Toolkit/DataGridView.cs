// Stand-in for the Krypton toolkit (ComponentFactory.Krypton.Toolkit), outside code that can't be had:
// the Krypton data grid and its column and cell types, which are the Windows Forms grid, columns and cells.
using System;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonDataGridView : DataGridView
    {
        public DataGridViewStyles GridStyles { get; } = new DataGridViewStyles();
        public bool HideOuterBorders { get; set; }
        public PaletteMode PaletteMode { get; set; }
        public PaletteElements StateCommon { get; } = new PaletteElements();
        public PaletteElements StateSelected { get; } = new PaletteElements();
    }

    /// <summary>The grid's style set for the whole grid and its parts.</summary>
    public class DataGridViewStyles
    {
        public DataGridViewStyle Style { get; set; }
        public PaletteBackStyle StyleBackground { get; set; }
        public GridStyle StyleColumn { get; set; }
        public GridStyle StyleRow { get; set; }
        public GridStyle StyleDataCells { get; set; }
    }

    public class KryptonDataGridViewTextBoxColumn : DataGridViewTextBoxColumn
    {
        public KryptonDataGridViewTextBoxColumn() { CellTemplate = new KryptonDataGridViewTextBoxCell(); }
    }

    public class KryptonDataGridViewTextBoxCell : DataGridViewTextBoxCell
    {
    }

    public class KryptonDataGridViewCheckBoxColumn : DataGridViewCheckBoxColumn
    {
    }

    public class KryptonDataGridViewButtonColumn : DataGridViewButtonColumn
    {
        public KryptonDataGridViewButtonColumn() { CellTemplate = new KryptonDataGridViewButtonCell(); }

        public ButtonStyle ButtonStyle { get; set; }
    }

    public class KryptonDataGridViewButtonCell : DataGridViewButtonCell
    {
        public ButtonStyle ButtonStyle { get; set; }

        public override object Clone()
        {
            var clone = (KryptonDataGridViewButtonCell)base.Clone();
            clone.ButtonStyle = ButtonStyle;
            return clone;
        }
    }

    /// <summary>A cell holding a decimal number.</summary>
    public class KryptonDataGridViewNumericUpDownCell : DataGridViewTextBoxCell
    {
        public override Type ValueType => typeof(decimal);
    }
}
