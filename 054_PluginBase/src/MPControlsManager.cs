/*
 * Static helpers that put bitmaps on Krypton ribbon buttons, context menu items and navigator
 * pages, so callers can set the related image slots in one call.
 */
using System.Drawing;
using ComponentFactory.Krypton.Ribbon;
using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Toolkit;

namespace PluginBase
{
    using ComponentFactory.Krypton.Toolkit;

    public class MPControlsManager
    {
        /// <summary>
        /// One bitmap fills the large, small and tooltip slots alike.
        /// </summary>
        public static void SetIcons(KryptonRibbonGroupButton button, Bitmap imageLarge)
        {
            button.ImageLarge = imageLarge;
            button.ToolTipImage = imageLarge;
            button.ImageSmall = imageLarge;
        }

        public static void SetIcons( KryptonContextMenuItem item, Bitmap imageLarge)
        {
            item.Image = imageLarge;
        }

        /// <summary>
        /// The large image doubles as the tooltip image; use the four-argument overload to set a
        /// separate tooltip image.
        /// </summary>
        public static void SetIcons(KryptonRibbonGroupButton button, Bitmap imageLarge, Bitmap imageSmall)
        {
            button.ImageLarge = imageLarge;
            button.ToolTipImage = imageLarge;
            button.ImageSmall = imageSmall;
        }

        public static void SetIcons(KryptonRibbonGroupButton button, Bitmap imageLarge, Bitmap imageSmall, Bitmap imageTooltip)
        {
            button.ImageLarge = imageLarge;
            button.ToolTipImage = imageTooltip;
            button.ImageSmall = imageSmall;
        }

        public static void SetIcons(KryptonPage page, Bitmap bitmap)
        {
            page.ImageSmall = bitmap;
        }
    }
}
