namespace Gabinet_Resources
{
    /// <summary>
    /// The SQL scripts of the practice database (DBUpdates.resx). The update scripts "_N" (and the
    /// medicines database's "mN") are read by name through ResourceManager; none ships, the
    /// database being at the version the program expects.
    /// </summary>
    public class DBUpdates
    {
        private static global::System.Resources.ResourceManager resourceMan;

        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Gabinet_Resources.DBUpdates", typeof(DBUpdates).Assembly);
                return resourceMan;
            }
        }

        public static string LogIn
        {
            get { return ResourceManager.GetString("LogIn"); }
        }

        public static string cleardatabase
        {
            get { return ResourceManager.GetString("cleardatabase"); }
        }

        public static string clearusers
        {
            get { return ResourceManager.GetString("clearusers"); }
        }

        public static string CreateUserGabonet
        {
            get { return ResourceManager.GetString("CreateUserGabonet"); }
        }

        public static string DropSchemaGambinet
        {
            get { return ResourceManager.GetString("DropSchemaGambinet"); }
        }
    }
}
