/*
 * A grid column whose template is an HtmlTextBoxCell, so the cells of new rows are HtmlTextBoxCell
 * instances.
 */
using System;
using System.Windows.Forms;

namespace renneMex.Controls.Controls
{
    public class HtmlTextBoxColumn : DataGridViewColumn
    {
        public HtmlTextBoxColumn(): base(new HtmlTextBoxCell())
        { 
        }

        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
            // Null is accepted. Otherwise the value's runtime type must be one that
            // HtmlTextBoxCell can be assigned to, or an InvalidCastException is thrown.
            set
            {
                // Ensure that the cell used for the template is a HtmlTextBoxCell.
                if (value != null && !value.GetType().IsAssignableFrom(typeof(HtmlTextBoxCell)))
                {
                    throw new InvalidCastException("Must be a HtmlTextBox");
                }
                base.CellTemplate = value;
            }
        }
    }
}
