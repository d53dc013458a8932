namespace renneMex.Resources.Properties
{
    /// <summary>Images of Resources/Properties/Resources.resx (blank placeholders).</summary>
    public class Resources
    {
        static global::System.Resources.ResourceManager resourceMan;

        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("renneMex.Resources.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        public static global::System.Drawing.Bitmap error_symbol { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("error_symbol"); } }
    }
}
