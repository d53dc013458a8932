/*
 * A table layout panel whose background is set to transparent in the constructor.
 */
using System.Windows.Forms;
using System.Drawing;


namespace renneMex.Controls.Controls
{
    public class DefaultTable : TableLayoutPanel
    {
        public DefaultTable(): base()
        {
            BackColor= Color.Transparent;            
        }
    }
}
