namespace Start.Resources.Properties
{
    /// <summary>
    /// The part's resources: one TOC (XML text) per publication, named "_" + pubId.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Start.Resources.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }
    }
}
