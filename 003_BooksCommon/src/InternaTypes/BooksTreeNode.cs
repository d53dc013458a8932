/*
 * Tree node that carries a chapter's id, parent id, name and description, shows the description as
 * its text, and marks the licence state in that text.
 */
using System.Windows.Forms;

namespace Books.Common.InternaTypes
{
    /// <summary>
    /// Represents an node for the tree.
    /// </summary>
    public class BooksTreeNode : TreeNode
    {
        private int chapterId;
        private string chapterName;
        private string description;
        private int parentId;
        /// <summary>
        /// Starts as true, so a new node shows no licence suffix until HasValidLicense is assigned.
        /// </summary>
        private bool? hasValidLicense = true;

        /// <summary>
        /// Initialize the TreeNode with the given parameters.
        /// </summary>
        /// <param name="chapterId">Chapter's id.</param>
        /// <param name="parentId">Chapter's parent id.</param>
        /// <param name="chapterName">Chapter's string name.</param>
        /// <param name="description">Chapter's longer description.</param>
        public BooksTreeNode(int chapterId, int parentId, string chapterName, string description)
        {
            this.chapterId = chapterId;
            this.parentId = parentId;
            this.chapterName = chapterName;
            this.description = description;

            Text = description;

        }

        #region Properties
        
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
            // Every assignment appends to the current text: false adds "(wymaga aktualizacji)",
            // meaning an update is required, null adds "(wymaga aktywacji)", meaning activation is
            // required, and true adds nothing.
            set
            {
                hasValidLicense = value;
                if (hasValidLicense.HasValue && !hasValidLicense.Value)
                    Text += " (wymaga aktualizacji)";
                if (!hasValidLicense.HasValue)
                    Text += " (wymaga aktywacji)";

            }
        }
        #endregion
    }
}
