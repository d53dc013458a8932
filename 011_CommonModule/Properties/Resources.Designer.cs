namespace CommonModule.Properties
{
    /// <summary>Strings and images of Properties/Resources.resx.</summary>
    public class Resources
    {
        static global::System.Resources.ResourceManager resourceMan;

        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("CommonModule.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        static string str(string name) { return ResourceManager.GetString(name); }
        static global::System.Drawing.Bitmap bmp(string name) { return (global::System.Drawing.Bitmap)ResourceManager.GetObject(name); }

        public static string Mpbook { get { return str("Mpbook"); } }
        public static string MpInterna { get { return str("MpInterna"); } }
        public static string MpPrenumerata { get { return str("MpPrenumerata"); } }
        public static string Chapter { get { return str("Chapter"); } }
        public static string Table { get { return str("Table"); } }
        public static string Image { get { return str("Image"); } }
        public static string Movie { get { return str("Movie"); } }
        public static global::System.Drawing.Bitmap tb1_left { get { return bmp("tb1_left"); } }
        public static global::System.Drawing.Bitmap tb2_right { get { return bmp("tb2_right"); } }
        public static global::System.Drawing.Bitmap tb3_center { get { return bmp("tb3_center"); } }
        public static global::System.Drawing.Bitmap tb4_bold2 { get { return bmp("tb4_bold2"); } }
        public static global::System.Drawing.Bitmap tb5_italic { get { return bmp("tb5_italic"); } }
        public static global::System.Drawing.Bitmap tb_underline { get { return bmp("tb_underline"); } }
    }
}
