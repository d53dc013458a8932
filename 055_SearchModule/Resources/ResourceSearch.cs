namespace SearchModule
{
    /// <summary>Strings of Resources/ResourceSearch.resx: the online search service's addresses and its messages.</summary>
    public class ResourceSearch
    {
        static global::System.Resources.ResourceManager resourceMan;

        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("SearchModule.ResourceSearch", typeof(ResourceSearch).Assembly);
                return resourceMan;
            }
        }

        static string str(string name) { return ResourceManager.GetString(name); }

        public static string ArticlesTitle { get { return str("ArticlesTitle"); } }
        public static string CouldNotConnectToSearcher { get { return str("CouldNotConnectToSearcher"); } }
        /// <summary>{0} phrase, {1} limit, {2} offset, {3} the "&amp;layout_groups=" parameters.</summary>
        public static string LuceneSearchArticlesServletAddress { get { return str("LuceneSearchArticlesServletAddress"); } }
        /// <summary>{0} phrase, {1} limit, {2} offset.</summary>
        public static string LuceneSearchInternaServletAddress { get { return str("LuceneSearchInternaServletAddress"); } }
    }
}
