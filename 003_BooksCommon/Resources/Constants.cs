namespace Books.Common
{
    /// <summary>Images (blank placeholders) and texts of Resources/Constants.resx that the books' code reads.</summary>
    public class Constants
    {
        static global::System.Resources.ResourceManager resourceMan;

        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Books.Common.Constants", typeof(Constants).Assembly);
                return resourceMan;
            }
        }

        static global::System.Drawing.Bitmap bmp(string name) { return (global::System.Drawing.Bitmap)ResourceManager.GetObject(name); }

        public static global::System.Drawing.Bitmap ksiazki_small { get { return bmp("ksiazki_small"); } }
        public static global::System.Drawing.Bitmap iko1 { get { return bmp("iko1"); } }
        public static global::System.Drawing.Bitmap Symbol_Help { get { return bmp("Symbol_Help"); } }
        public static global::System.Drawing.Bitmap Objects { get { return bmp("Objects"); } }
        public static global::System.Drawing.Bitmap Calendar_2 { get { return bmp("Calendar_2"); } }
        public static global::System.Drawing.Bitmap GenericMovieClip2 { get { return bmp("GenericMovieClip2"); } }
        public static global::System.Drawing.Bitmap Format_Change_Case { get { return bmp("Format_Change_Case"); } }
        public static global::System.Drawing.Bitmap PauseRecorderHS { get { return bmp("PauseRecorderHS"); } }
        /// <summary>The licence text (RTF) that the activation window offers for the books; none ships here.</summary>
        public static string license { get { return ResourceManager.GetString("license"); } }
        public static string HtmlWithMPCss { get { return ResourceManager.GetString("HtmlWithMPCss"); } }
        public static string HtmlForPictures { get { return ResourceManager.GetString("HtmlForPictures"); } }
    }
}
