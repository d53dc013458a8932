using System.Drawing;
using System.Windows.Forms;
using renneMex.Icons;

namespace renneMex.Controls.Controls
{
    /// <summary>
    /// Tworzy samodzielny picturebox z wbudowaną ikoną sortownika.
    /// </summary>
    public class DefaultArrowPicture : PictureBox
    {
        /// <summary>
        /// Domyślny konstruktor obiektu - nadaje domyślne wartości.
        /// </summary>
        public DefaultArrowPicture()
        {
            Image = MPIcons.arrow2;
            // The 7x7 size with StretchImage matches the arrows that DefaultBulletLabel draws
            // beside each list item.
            Size = new Size(7, 7);
            SizeMode = PictureBoxSizeMode.StretchImage;
            BackColor = Color.Transparent;
        }
    }
}
