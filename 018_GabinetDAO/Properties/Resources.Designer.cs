namespace GabinetDAO.Properties
{
    /// <summary>
    /// The part's strings (Properties/Resources.resx).
    /// </summary>
    public class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("GabinetDAO.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        public static string CONFIRM_CLOSING_MESSAGE_TEXT
        {
            get { return ResourceManager.GetString("CONFIRM_CLOSING_MESSAGE_TEXT"); }
        }

        public static string CONFIRM_CLOSING_MESSAGE_CAPTION
        {
            get { return ResourceManager.GetString("CONFIRM_CLOSING_MESSAGE_CAPTION"); }
        }
    }
}
