/*
 * Header group that fills its parent and shows a single secondary-styled header with no image;
 * HeaderText reads and writes that header's heading.
 */
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace renneMex.Controls.Controls
{
    public class DefaultHeaderPanel : KryptonHeaderGroup
    {
        public DefaultHeaderPanel()
        {
            this.ValuesPrimary.Image = null;
            this.HeaderVisibleSecondary = false;
            this.HeaderStylePrimary = HeaderStyle.Secondary;
            this.Dock = DockStyle.Fill;
        }

        public string HeaderText
        {
            get { return this.ValuesPrimary.Heading; }
            set { this.ValuesPrimary.Heading = value; }
        }
    }
}
