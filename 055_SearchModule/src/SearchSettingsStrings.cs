/*
 * Setting key names; SingleHitControl reads SHOW_FRAGMENTS through ProfileSettings.GetBool.
 */
namespace SearchModule
{
    public class SearchSettingsStrings
    {
        public const string SHOW_FRAGMENTS = "showFragments";
        public const string SEARCH_IN_NEW_WINDOW = "showSearchInNewWindow";
    }
}
