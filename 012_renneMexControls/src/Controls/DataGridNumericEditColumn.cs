using System.Windows.Forms;

namespace renneMex.Controls.Controls
{
    /// <summary>
    /// Grid column whose cells are DataGridNumericEditCell: numbers drawn after an edit icon.
    /// </summary>
    public class DataGridNumericEditColumn : DataGridViewColumn
    {
        public DataGridNumericEditColumn() : base(new DataGridNumericEditCell())
        {
        }
    }
}
