using System;
using System.Drawing;
using PluginBase;

namespace ArchiveData {
    /// <summary>
    /// A saved page: a bookmark or a history entry. The default order puts the newest first.
    /// </summary>
    public class BookmarkItem : IComparable<BookmarkItem> {

        public int Id { get; set; }
        public int CategoryId { get; set; }
        public int ModuleId { get; set; }
        public string Title { get; set; }
        public string Url { get; set; }
        public string UserDescription { get; set; }
        public BookmarkType Type { get; set; }
        public DateTime Date { get; set; }

        public BookmarkItem(string title, string url, string userDescription, BookmarkType type) {
            Id = -1;
            Title = title;
            Url = url;
            UserDescription = userDescription;
            Type = type;
            Date = DateTime.Now;
        }

        /// <summary>
        /// The text of a menu entry: the user's description, or the title when there is none.
        /// </summary>
        public string ShortInfo {
            get { return string.IsNullOrEmpty(UserDescription) ? Title : UserDescription; }
        }

        public Image SmallImage {
            get { return EnumTools.GetBitmapForBookmarkType(Type); }
        }

        public int CompareTo(BookmarkItem other) {
            return other.Date.CompareTo(Date);
        }
    }
}
