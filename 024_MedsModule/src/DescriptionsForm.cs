using System.Windows.Forms;
using MedsModule.MedsManagers;
using renneMex.Controls.Dialogs;

namespace MedsModule
{
    /// <summary>
    /// Shows a description from the medicines manager: of the substance, or the full or short one
    /// of the product.
    /// </summary>
    public partial class DescriptionsForm : OsDependantForm
    {
        public DescriptionsForm(SubstAndItemInfo item, IMedsManager manager, MedsListItem substItem, DescriptionType type, bool fullScreen)
        {
            InitializeComponent();
            string html;
            switch (type)
            {
                case DescriptionType.SUBST:
                    Text = substItem.Name;
                    html = manager.GetSubstDescription(substItem.Id, substItem.Type);
                    break;
                case DescriptionType.SHORT:
                    Text = item.Name;
                    html = manager.GetItemShortDescription(item.ItemShortDescIdx, item.Name);
                    break;
                default:
                    Text = item.Name;
                    html = manager.GetItemDescription(item.ItemId, item.NamePl, item.ItemShortDescIdx);
                    break;
            }
            descriptionBrowser.DocumentText = html;
            if (fullScreen)
                WindowState = FormWindowState.Maximized;
        }
    }
}
