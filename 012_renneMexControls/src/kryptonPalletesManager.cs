/*
 * Holds process-wide Krypton styling state in static fields: one settable KryptonManager, a
 * settable flag that starts true, and six palettes exposed only through read-only properties.
 * Because every member is static, all callers share the same manager, flag and palette instances.
 */
using ComponentFactory.Krypton.Toolkit;
using System.Windows.Forms;
using AlneLin;
using renneMex.Icons;

namespace renneMex.Controls
{
    public static partial class KryptonPalletesManager
    {
        public static bool AllowChromeIntegrate
        {
            get { return _allowChromeIntegrate; }
            set { _allowChromeIntegrate = value; }
        }

        /// <summary>
        /// This static reference field stays null until StyleManager is set.
        /// </summary>
        private static KryptonManager _styleManager;
        /// <summary>
        /// This starts true, so chrome integration counts as allowed unless a caller sets
        /// AllowChromeIntegrate to false.
        /// </summary>
        private static bool _allowChromeIntegrate = true;
        /// <summary>
        /// None of the palette fields has a public setter, and each palette property returns null
        /// until its field is assigned.
        /// </summary>
        private static KryptonPalette hazelPalette;
        private static KryptonPalette plasticPalette;
        private static KryptonPalette lightGrayPalette;
        private static KryptonPalette mcLanePalette;
        private static KryptonPalette chromePalette;
        private static KryptonPalette win7Palette;

        public static KryptonManager StyleManager
        {
            get { return _styleManager; }
            set { _styleManager = value; }
        }

        public static KryptonPalette Win7Palette
        {
            get { return win7Palette; }
        }

        public static KryptonPalette HazelPalette
        {
            get { return hazelPalette; }
        }

        public static KryptonPalette ChromePalette
        {
            get { return chromePalette; }
        }

        public static KryptonPalette PlasticPalette
        {
            get { return plasticPalette; }
        }

        public static KryptonPalette LightGrayPalette
        {
            get { return lightGrayPalette; }
        }

        public static KryptonPalette McLanePalette
        {
            get { return mcLanePalette; }
        }
    }
}
