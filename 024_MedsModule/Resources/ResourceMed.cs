namespace MedsModule
{
    /// <summary>Images of Resources/ResourceMed.resx (blank placeholders) for the medicines panel's menu.</summary>
    public class ResourceMed
    {
        static global::System.Resources.ResourceManager resourceMan;

        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("MedsModule.ResourceMed", typeof(ResourceMed).Assembly);
                return resourceMan;
            }
        }

        static global::System.Drawing.Bitmap bmp(string name) { return (global::System.Drawing.Bitmap)ResourceManager.GetObject(name); }

        public static global::System.Drawing.Bitmap Chemicals { get { return bmp("Chemicals"); } }
        public static global::System.Drawing.Bitmap Chemicals1 { get { return bmp("Chemicals1"); } }
        public static global::System.Drawing.Bitmap Chemicals_Find { get { return bmp("Chemicals_Find"); } }
        public static global::System.Drawing.Bitmap Chemicals_Find2 { get { return bmp("Chemicals_Find2"); } }
        public static global::System.Drawing.Bitmap fullscreen { get { return bmp("fullscreen"); } }
        public static global::System.Drawing.Bitmap fullscreen24ex { get { return bmp("fullscreen24ex"); } }
        public static global::System.Drawing.Bitmap leftPanel { get { return bmp("leftPanel"); } }
        public static global::System.Drawing.Bitmap leftPanel1 { get { return bmp("leftPanel1"); } }
        public static global::System.Drawing.Bitmap Vial_and_Pills1 { get { return bmp("Vial_and_Pills1"); } }
        public static global::System.Drawing.Bitmap Vial_and_Pills32 { get { return bmp("Vial_and_Pills32"); } }
    }
}
