namespace PluginBase.Properties
{
    /// <summary>Images of Properties/Resources.resx (blank placeholders of the sizes the code shows them at).</summary>
    public class Resources
    {
        static global::System.Resources.ResourceManager resourceMan;

        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("PluginBase.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        static global::System.Drawing.Bitmap bmp(string name) { return (global::System.Drawing.Bitmap)ResourceManager.GetObject(name); }

        public static global::System.Drawing.Bitmap Interna_16x16 { get { return bmp("Interna_16x16"); } }
        public static global::System.Drawing.Bitmap kardio_16 { get { return bmp("kardio_16"); } }
        public static global::System.Drawing.Bitmap Scalpel16 { get { return bmp("Scalpel16"); } }
        public static global::System.Drawing.Bitmap cover_16 { get { return bmp("cover_16"); } }
        public static global::System.Drawing.Bitmap book23_16 { get { return bmp("book23_16"); } }
        public static global::System.Drawing.Bitmap book25_16 { get { return bmp("book25_16"); } }
        public static global::System.Drawing.Bitmap book41_16 { get { return bmp("book41_16"); } }
        public static global::System.Drawing.Bitmap Allergy_Vials16 { get { return bmp("Allergy_Vials16"); } }
        public static global::System.Drawing.Bitmap Favorites16 { get { return bmp("Favorites16"); } }
        public static global::System.Drawing.Bitmap Select_Globe { get { return bmp("Select_Globe"); } }
        public static global::System.Drawing.Bitmap mpsmall { get { return bmp("mpsmall"); } }
        public static global::System.Drawing.Bitmap saveHS { get { return bmp("saveHS"); } }
        public static global::System.Drawing.Bitmap application_side_tree { get { return bmp("application_side_tree"); } }
        public static global::System.Drawing.Bitmap Folder_Add { get { return bmp("Folder_Add"); } }
        public static global::System.Drawing.Bitmap tree_up { get { return bmp("tree_up"); } }
        public static global::System.Drawing.Bitmap tree_down { get { return bmp("tree_down"); } }
        public static global::System.Drawing.Bitmap tree_empty { get { return bmp("tree_empty"); } }
        public static global::System.Drawing.Bitmap tree_1_up { get { return bmp("tree_1_up"); } }
        public static global::System.Drawing.Bitmap tree_1_down { get { return bmp("tree_1_down"); } }
        public static global::System.Drawing.Bitmap tree_4_up { get { return bmp("tree_4_up"); } }
        public static global::System.Drawing.Bitmap tree_4_down { get { return bmp("tree_4_down"); } }
        public static global::System.Drawing.Bitmap tree_14_up { get { return bmp("tree_14_up"); } }
        public static global::System.Drawing.Bitmap tree_14_down { get { return bmp("tree_14_down"); } }
        public static global::System.Drawing.Bitmap tree_20_up { get { return bmp("tree_20_up"); } }
        public static global::System.Drawing.Bitmap tree_20_down { get { return bmp("tree_20_down"); } }
        public static global::System.Drawing.Bitmap tree_23_up { get { return bmp("tree_23_up"); } }
        public static global::System.Drawing.Bitmap tree_23_down { get { return bmp("tree_23_down"); } }
        public static global::System.Drawing.Bitmap tree_25_up { get { return bmp("tree_25_up"); } }
        public static global::System.Drawing.Bitmap tree_25_down { get { return bmp("tree_25_down"); } }
        public static global::System.Drawing.Bitmap tree_41_up { get { return bmp("tree_41_up"); } }
        public static global::System.Drawing.Bitmap tree_41_down { get { return bmp("tree_41_down"); } }
        public static global::System.Drawing.Bitmap interna2 { get { return bmp("interna2"); } }
        public static global::System.Drawing.Bitmap kardio_32 { get { return bmp("kardio_32"); } }
        public static global::System.Drawing.Bitmap Scalpel_32 { get { return bmp("Scalpel_32"); } }
        public static global::System.Drawing.Bitmap cover_32 { get { return bmp("cover_32"); } }
        public static global::System.Drawing.Bitmap book23_32 { get { return bmp("book23_32"); } }
        public static global::System.Drawing.Bitmap book25_32 { get { return bmp("book25_32"); } }
        public static global::System.Drawing.Bitmap book41_32 { get { return bmp("book41_32"); } }
        public static global::System.Drawing.Bitmap Settings { get { return bmp("Settings"); } }
        public static global::System.Drawing.Bitmap CD { get { return bmp("CD"); } }
        public static global::System.Drawing.Bitmap mpmain { get { return bmp("mpmain"); } }
        public static global::System.Drawing.Bitmap mpped { get { return bmp("mpped"); } }
        public static global::System.Drawing.Bitmap mpgin { get { return bmp("mpgin"); } }
        public static global::System.Drawing.Bitmap mpchir { get { return bmp("mpchir"); } }
        public static global::System.Drawing.Bitmap mponkol { get { return bmp("mponkol"); } }
        public static global::System.Drawing.Bitmap mppsych { get { return bmp("mppsych"); } }
        public static global::System.Drawing.Bitmap mpneuro { get { return bmp("mpneuro"); } }
        public static global::System.Drawing.Bitmap mpszczep { get { return bmp("mpszczep"); } }
    }
}
