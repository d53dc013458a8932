using System.Windows.Forms;

namespace ArchiveData {
    /// <summary>
    /// Whether the user may rename or delete a category; the base categories are not editable.
    /// </summary>
    public enum CategoryType {
        NOTEDITABLE,
        EDITABLE
    }

    /// <summary>
    /// A bookmark category: a node of the category tree, shown by its name.
    /// </summary>
    public class BookmarkCategory : TreeNode {

        public int Id { get; set; }
        public int ParentId { get; set; }
        public int OrderNr { get; set; }
        public CategoryType Type { get; set; }

        public string CategoryName {
            get { return this.Text; }
            set { this.Text = value; }
        }

        public BookmarkCategory(int id, int parentId, string name, int orderNr, CategoryType type) {
            Id = id;
            ParentId = parentId;
            CategoryName = name;
            OrderNr = orderNr;
            Type = type;
        }
    }
}
