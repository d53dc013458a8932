/*
 * Tree node for one piece of book content, identified by a content type, a link and a description.
 * Its text comes from StringDesc, while DescriptionString, ShortName and OnlyDescription derive
 * other display forms from the same link and description. GetBookmarkType finds the bookmark type
 * by matching the link against the managers' first pages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Books.Common.HelperClasses;
using Books.Common.booksTypes;
using CommonModule;
using PluginBase;

namespace Books.Common.InternaTypes
{
    public class BooksBasicItem : TreeNode
    {
        private string _description;
        private string _link;

        private ContentType _type;
        /// <summary>
        /// Base length for all truncation: 48 in DescriptionString, 96 for question chapters and 64
        /// in StringDesc.
        /// </summary>
        private readonly int MAX_DESC_LEN = 48;

        public ContentType Type
        {
            get { return _type; }
        }

        public string Link
        {
            get { return _link; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public string TypeDescription
        {
            get { return EnumTools.GetDescription(_type); }
        }


        public string DescriptionString
        {
            get
            {
                string chapter = "";
                // For chapters the prefix is the link text after its first dot, e.g. link "x.1.2"
                // gives "1.2"; with no dot the whole link is used.
                if (_type == ContentType.CHAPTER)
                    chapter = _link.Substring(_link.IndexOf(".") + 1, _link.Length - _link.IndexOf(".") - 1);

                int pos = _description.IndexOf(" ");
                string desc = "";
                // With a space in the description and a link longer than 4 characters, the text
                // from the first space on is kept, leading space included: "1.2 Heart" becomes "
                // Heart", so the result reads "1.2 Heart".
                if (pos > -1 && _link.Length > 4)
                {
                    desc = _description.Substring(pos, _description.Length - pos);
                }
                else
                {
                    desc = _description;
                }

                // Chapter descriptions starting with "Pytanie " skip the link prefix and get the
                // doubled limit of 96 characters.
                if (_type == ContentType.CHAPTER && _description.StartsWith("Pytanie "))
                {
                    if (_description.Length <= (MAX_DESC_LEN * 2))
                        return _description;
                    else
                        return _description.Substring(0, (MAX_DESC_LEN * 2)) + "..";
                }

                chapter += desc.Length > MAX_DESC_LEN ? desc.Substring(0, MAX_DESC_LEN) + ".." : desc;
                return chapter;
            }
        }        

        public string ShortName
        {
            get
            {
                // For recall items the first two space-separated words form the short name and the
                // rest goes to OnlyDescription, e.g. "R 5 Some text" splits into "R 5" and "Some
                // text"; other types, or an empty description, give null.
                if (_type == ContentType.RECALL && _description.Length > 0)
                {
                    string[] sa = Description.Split(' ');
                    return string.Join(" ", sa.Take(2).ToArray());
                }
                return null;
            }
        }
        public string OnlyDescription
        {
            get
            {
                if (_type == ContentType.RECALL && _description.Length > 0)
                {
                    string[] sa = Description.Split(' ');
                    return string.Join(" ", sa.Skip(2).ToArray());
                }
                return null;
            }
        }

        public BooksBasicItem(ContentType type, string link, string description)
        {
            _type = type;
            _link = link;
            _description = description;
            Text = StringDesc;
            ImageIndex = 2;
            SelectedImageIndex = 2;
        }

        /// <summary>
        /// Builds a new node from type, link and description only, so child nodes are not carried
        /// over.
        /// </summary>
        public override object Clone()
        {
            return new BooksBasicItem(_type, _link, _description);
        }

        public override string ToString()
        {
            return StringDesc;
        }

        public string StringDesc
        {
            get
            {
                // A table with an empty description is labelled "Tabela " plus the link text after
                // the first dot; otherwise descriptions over 64 characters are cut to 64 plus
                // "..".
                if (_type == ContentType.TABLE && _description.Length == 0)
                {
                    return "Tabela " + _link.Substring(_link.IndexOf(".") + 1, _link.Length - _link.IndexOf(".") - 1);
                }
                if (_description.Length <= MAX_DESC_LEN + 16)
                    return _description;
                else
                    return _description.Substring(0, (MAX_DESC_LEN + 16)) + "..";
            }
        }

        /// <summary>
        /// Return the bookmark type.
        /// </summary>
        /// <param name="managers">The list of managers to be searched in.</param>
        /// <returns>Type of bookmark.</returns>
        public BookmarkType GetBookmarkType(List<SingleBooksManager> managers)
        {
            // Managers are checked in list order and the first whose FIRST_PAGE prefixes the link
            // wins, so overlapping first pages depend on that order.
            foreach (var item in managers)
            {
                if (Link.StartsWith(item.FIRST_PAGE))
                {
                    return item.BOOKMARK_TYPE;
                }
            }

            // the search was not successful
            return BookmarkType.BOOK;
        }
    }
}
