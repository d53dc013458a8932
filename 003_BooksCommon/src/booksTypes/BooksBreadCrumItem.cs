/*
 * Breadcrumb item that carries a chapter's id, parent id, name and description, shows the
 * description as its short text and marks the licence state there.
 */
using System.Windows.Forms;
using Books.Common.InternaTypes;
using ComponentFactory.Krypton.Toolkit;
using CommonModule;

namespace Books.Common.booksTypes
{
    public class BooksBreadCrumItem : KryptonBreadCrumbItem
    {
        private int chapterId;
        private string chapterName;
        private string description;
        private int parentId;
        /// <summary>
        /// Starts as null, unlike the tree node's true, but the text changes only when the property
        /// is assigned.
        /// </summary>
        private bool? hasValidLicense = null;        

        public BooksBreadCrumItem(int chapterId, int parentId, string chapterName, string description)
        {
            this.chapterId = chapterId;
            this.parentId = parentId;
            this.chapterName = chapterName;
            this.description = description;

            this.ShortText = description;
        }

        public string MainChapterString
        {
            get
            {
                if (chapterName.Length == 4)
                    return chapterName.Substring(0, 3);
                else
                    return chapterName.Substring(0, chapterName.IndexOf(".", 5));
            }
        }

        public int ChapterId
        {
            get { return chapterId; }
        }

        public int ParentId
        {
            get { return parentId; }
        }

        public string ChapterName
        {
            get { return chapterName; }
        }

        public string Description
        {
            get { return description; }
        }

        public bool? HasValidLicense
        {
            get { return hasValidLicense; }
            set
            {
                // Each assignment appends the update suffix for false or the activation suffix for
                // null to the short text; true adds nothing.
                hasValidLicense = value;
                if(hasValidLicense.HasValue && !hasValidLicense.Value)
                    this.ShortText += " (wymaga aktualizacji)";
                if(!hasValidLicense.HasValue)
                    this.ShortText += " (wymaga aktywacji)";
            }
        }
    }
}
