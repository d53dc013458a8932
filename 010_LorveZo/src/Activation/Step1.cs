/*
 * Sets up the first activation step: a read-only rich text box that starts with the licencja2
 * resource and can be switched to other RTF texts from a context menu, including one extra item
 * for each assembly configuration that supplies a licence string.
 */
#region

using System;
using ComponentFactory.Krypton.Toolkit;
using LorveZo.Properties;
using PluginBase;

#endregion

namespace LorveZo.Activation
{
    public partial class Step1 : StepBase
    {
        private readonly ActivationInfo activationInfo;

        public Step1(ActivationInfo activationInfo)
        {
            InitializeComponent();
            _title = "Wstęp";


            kryptonRichTextBox1.Rtf = Resources.licencja2;

            initLicenceMenu();

            this.activationInfo = activationInfo;
        }

        private void initLicenceMenu()
        {
            // An item is added only when GetLicenceString returns non-empty text; that text is
            // kept in the item's Tag so one shared click handler can show any of these licences.
            foreach (AssemblyConfiguration config in AssemblySettings.AssemblyConfigs)
            {
                if (!String.IsNullOrEmpty(config.GetLicenceString()))
                {
                    var menu = new KryptonContextMenuItem("Licencja na moduł " + config.AssemblyName, licenceContextMenu_Click);
                    menu.Tag = config.GetLicenceString();
                    kryptonContextMenuItems1.Items.Add(menu);
                }
            }
        }

        private void licenceContextMenu_Click(object sender, EventArgs e)
        {
            var menu = sender as KryptonContextMenuItem;
            // Items without a Tag leave the current text unchanged.
            if (menu != null && menu.Tag != null)
            {
                kryptonRichTextBox1.Rtf = menu.Tag.ToString();
            }
        }

        private void kryptonContextMenuItem1_Click(object sender, EventArgs e)
        {
            kryptonRichTextBox1.Rtf = Resources.meds;
        }

        private void kryptonContextMenuItem2_Click(object sender, EventArgs e)
        {
            kryptonRichTextBox1.Rtf = Resources.license;
        }
    }
}
