using System;
using System.Drawing;
using Books.Common;
using CommonModule;
using PluginBase;

namespace Books.Common.InternaTypes
{
    /// <summary>
    /// Creates an object for storing bookmarks.
    /// </summary>
    public class BooksBookmarkItem : IComparable<BooksBookmarkItem>
    {
        private string _description;
        private int _id;
        private string _link;
        private ContentType _type;
        private string _userDescription;
        private double _score;

        /// <summary>
        /// Initialize the object with the data of the given item.
        /// </summary>
        /// <param name="booksItem">BooksBasicItem used to create the bookmark.</param>
        /// <param name="userDescription">User's description used to create the bookmark.</param>
        public BooksBookmarkItem(BooksBasicItem booksItem, string userDescription)
        {
            _type = booksItem.Type;
            _link = booksItem.Link;
            _description = booksItem.Description;
            _userDescription = userDescription;
        }

        /// <summary>
        /// Initialize the object with the given parameters.
        /// </summary>
        /// <param name="type">Type of the item.</param>
        /// <param name="link">Bookmark link.</param>
        /// <param name="description">Bookmark description.</param>
        /// <param name="userDescription">User description.</param>
        public BooksBookmarkItem(ContentType type, string link, string description, string userDescription)
        {
            _type = type;
            _link = link;
            _description = description;
            _userDescription = userDescription;
        }

        #region Properties

        /// <summary>
        /// Id is not included in BookmarkString, so it is not part of the saved form.
        /// </summary>
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Represent the bookmark's score in the search.
        /// </summary>
        public  double Score
        {
            get { return _score; }
            set { _score = value; }
        }

        /// <summary>
        /// Represent the user's description.
        /// </summary>
        public string UserDescription
        {
            get { return _userDescription; }
            set { _userDescription = value; }
        }

        /// <summary>
        /// Represent the type of the bookmar.
        /// </summary>
        public ContentType Type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// Represent the bookmark link.
        /// </summary>
        public string Link
        {
            get { return _link; }
        }

        /// <summary>
        /// Represent the image attached to the type of the bookmark.
        /// </summary>
        public System.Drawing.Image TypeImage
        {
            get
            {
                // Any type not listed falls through to the default image.
                if (_type == ContentType.CHAPTER)
                    return Constants.Format_Change_Case;

                if (_type == ContentType.RECALL)

                    return Constants.Objects;
                if (_type == ContentType.TABLE)
                    return Constants.Calendar_2;
                if (_type == ContentType.MOVIE)
                    return Constants.GenericMovieClip2;

                return Constants.PauseRecorderHS;
            }
        }

        /// <summary>
        /// Represent the string code of the type of the bookmark.
        /// </summary>
        public string TypeDescription
        {
            get { return EnumTools.GetDescription(_type); }
        }

        public string Description
        {
            get { return _description; }
        }

        /// <summary>
        /// Represent the bookmark description used in the combobox of the search results.
        /// </summary>
        public string DescriptionString
        {
            get
            {
                    // Same prefix and first-word removal as BooksBasicItem.DescriptionString, but
                    // with no length cap and no question special case.
                    string chapter = "";
                    if (_type == ContentType.CHAPTER)
                        chapter = _link.Substring(_link.IndexOf(".") + 1, _link.Length - _link.IndexOf(".") - 1);

                    int pos = _description.IndexOf(" ");
                    string desc = "";
                    if (pos > -1 && _link.Length > 4)
                    {
                        desc = _description.Substring(pos, _description.Length - pos);
                    }
                    else
                    {
                        desc = _description;
                    }

                    chapter += desc;
                    return chapter;
                
            }
        }

        /// <summary>
        /// Represent the short string needed to save the bookmark.
        /// </summary>
        public string ShortLink
        {
            // Part after the first dot, so "abc.12.3" gives "12.3". A link with no dot is returned
            // whole.
            get { return _link.Substring(_link.IndexOf(".") + 1, _link.Length - _link.IndexOf(".") - 1); }
        }

        /// <summary>
        /// Represent the saving format of the bookmark.
        /// </summary>
        public string BookmarkString
        {
            get
            {
                // Fields are joined with "||", with the type as its integer value. For example,
                // type 1, link "a.1", description "X" and user text "Y" give "1||a.1||X||Y". Text
                // that contains "||" yields more than four parts on splitting, and a null field
                // becomes empty.
                return (int)_type + "||" + _link + "||" + _description + "||" + _userDescription;

            }
        }

        #endregion

        /// <summary>
        /// How object should be compared with the other one.
        /// </summary>
        /// <param name="other">The other object.</param>
        /// <returns>The result of the comparing.</returns>
        public int CompareTo(BooksBookmarkItem other)
        {
            // Sorts by Score ascending and ignores all other fields, so equal scores compare as 0.
            // A null other throws.
            return Score.CompareTo(other.Score);
        }
    }
}
