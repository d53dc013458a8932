/*
 * Shared numeric limits for the bookmark store; RECENT_ITEMS_COUNT sets how many items
 * GetRecentItems returns.
 */
namespace ArchiveData {
    static class BookmarkStoreSettings {

        public static int BOOKMARKS_DB_VERSION = 3;
        public static int MAX_LAST_VISITED_COUNT = 200;
        public static int DELETE_LAST_VISITED_LIMIT = 20;
        public static int MAX_KURIER_COUNT = 30;
        public static int DELETE_KURIER_LIMIT = 5;
        public static int RECENT_ITEMS_COUNT = 6;
    }
}
