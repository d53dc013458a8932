namespace renneMex.Icons
{
    /// <summary>Icons of Icons/MPIcons.resx (blank placeholders of the sizes the controls use).</summary>
    public class MPIcons
    {
        static global::System.Resources.ResourceManager resourceMan;

        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("renneMex.Icons.MPIcons", typeof(MPIcons).Assembly);
                return resourceMan;
            }
        }

        static global::System.Drawing.Bitmap bmp(string name) { return (global::System.Drawing.Bitmap)ResourceManager.GetObject(name); }

        public static global::System.Drawing.Bitmap arrow2 { get { return bmp("arrow2"); } }
        public static global::System.Drawing.Bitmap Edit_Pen { get { return bmp("Edit_Pen"); } }
        public static global::System.Drawing.Bitmap smallmenularge { get { return bmp("smallmenularge"); } }
        public static global::System.Drawing.Bitmap smallmenularge2 { get { return bmp("smallmenularge2"); } }
        public static global::System.Drawing.Bitmap Symbol_Help2 { get { return bmp("Symbol_Help2"); } }
        public static global::System.Drawing.Bitmap Symbol_Information1 { get { return bmp("Symbol_Information1"); } }
        public static global::System.Drawing.Bitmap Symbol_Warning_16 { get { return bmp("Symbol_Warning_16"); } }
    }
}
