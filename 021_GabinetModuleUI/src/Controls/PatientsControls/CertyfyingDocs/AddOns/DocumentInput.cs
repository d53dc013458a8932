/*
 * Lets the user pick a document type and type its number into a masked box whose mask follows the
 * chosen type; getDocument writes that number onto the selected item and returns it.
 */
using System;
using System.Windows.Forms;
using GabinetDAO.UIObjects.Visits;

namespace GabinetModule.UI.Controls.PatientsControls.CertyfyingDocs.AddOns
{
    public partial class DocumentInput : UserControl
    {
        public DocumentInput()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the selected document with the entered number.
        /// </summary>
        public Document getDocument()
        {
            // Null when nothing is selected, which the clearable combo box allows.
            Document selected = (Document)documentCB.SelectedItem;
            if (selected != null)
            {
                selected.Number = docNumberTB.Text;
            }
            return selected;
        }

        /// <summary>
        /// Sets the documents available for selection.
        /// </summary>
        public void setDocs(Document[] arr)
        {
            documentCB.DataSource = arr;
        }

        private void documentCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            Document selected = (Document)documentCB.SelectedItem;
            if (selected != null)
            {
                // An empty mask, as several predefined documents have, lets the box take any text.
                docNumberTB.Mask = selected.Mask;
            }
        }
    }
}
