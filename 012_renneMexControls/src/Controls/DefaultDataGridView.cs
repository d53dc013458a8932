/*
 * Data grid preset as a read-only list: full-row selection, no row headers, columns filling the
 * width and reorderable, and no adding, deleting or resizing of rows by the user.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace renneMex.Controls.Controls
{
    public class DefaultDataGridView : KryptonDataGridView
    {
        public DefaultDataGridView()
            : base()
        {
            this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.AutoGenerateColumns = false;
            this.RowHeadersVisible = false;
            // With EditProgrammatically, cells enter edit mode only when code starts editing, not
            // through user clicks or keys.
            this.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.ReadOnly = true;
            this.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.AllowUserToResizeRows = false;
            this.AllowUserToDeleteRows = false;
            this.AllowUserToAddRows = false;
            this.AllowUserToOrderColumns = true;
        }

        protected override void InitLayout()
        {
            base.InitLayout();

            using (Graphics graphics = CreateGraphics())
            {
                // Scales a 23-pixel header to the screen DPI: at 96 DPI it stays 23, and at 144
                // DPI 23 × 1.5 = 34.5 truncates to 34.
                this.ColumnHeadersHeight = (int)(23 * (graphics.DpiY / 96));
            }
        }

        /// <summary>
        /// Passes sorting straight to the base grid.
        /// </summary>
        public override void Sort(DataGridViewColumn dataGridViewColumn, ListSortDirection direction)
        {
            base.Sort(dataGridViewColumn, direction);
        }
    }
}
