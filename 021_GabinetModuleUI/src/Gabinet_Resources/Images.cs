using System.Drawing;
using System.Resources;

namespace Gabinet_Resources
{
    /// <summary>
    /// The images of the Gabinet resources that the module's prints read (Images.resx).
    /// </summary>
    internal static class Images
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("Gabinet_Resources.Images", typeof(Images).Assembly);
                return resourceMan;
            }
        }

        internal static Bitmap image
        {
            get { return (Bitmap)ResourceManager.GetObject("image"); }
        }
    }
}
