using ComponentFactory.Krypton.Toolkit;
using System.Windows.Forms;
using AlneLin;
using renneMex.Icons;

namespace renneMex.Controls
{
    public static partial class KryptonPalletesManager
    {
        /// <summary>
        /// Whether the browser-style palette may be integrated into window frames. Defaults to
        /// true, so integration is allowed unless a caller turns it off.
        /// </summary>
        public static bool AllowChromeIntegrate
        {
            get { return _allowChromeIntegrate; }
            set { _allowChromeIntegrate = value; }
        }

        /// <summary>
        /// Shared across the application; stays null until a caller assigns StyleManager.
        /// </summary>
        private static KryptonManager _kryptonManager1;
        private static bool _allowChromeIntegrate = true;
        /// <summary>
        /// The numbered fields back HazelPalette, PlasticPalette, LightGrayPalette and
        /// McLanePalette in that order. Nothing here assigns them, so the getters return null until
        /// they are set in another part of this partial class.
        /// </summary>
        private static KryptonPalette kryptonPalette1;
        private static KryptonPalette kryptonPalette2;
        private static KryptonPalette kryptonPalette3;
        private static KryptonPalette kryptonPalette4;
        private static KryptonPalette chromePalette;
        private static KryptonPalette win7Palette;

        public static KryptonManager StyleManager
        {
            get { return _kryptonManager1; }
            set { _kryptonManager1 = value; }
        }

        public static KryptonPalette Win7Palette
        {
            get { return win7Palette; }
        }

        public static KryptonPalette HazelPalette
        {
            get { return kryptonPalette1; }
        }

        public static KryptonPalette ChromePalette
        {
            get { return chromePalette; }
        }

        public static KryptonPalette PlasticPalette
        {
            get { return kryptonPalette2; }
        }

        public static KryptonPalette LightGrayPalette
        {
            get { return kryptonPalette3; }
        }

        public static KryptonPalette McLanePalette
        {
            get { return kryptonPalette4; }
        }
    }
}
