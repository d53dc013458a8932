/*
 * Shows one local entity with an editable online name and returns the edited name as a pairing
 * record. The constructor sets the type icon and a type prefix on the label. OnlineName reads the
 * text box each time it is called, so it reflects the user's latest edits.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GabinetDAO.UIObjects.OnlineServices;
using renneMex.Resources.Properties;

namespace GabinetModule.UI.Dialogs.OnlineServices
{
    public partial class SingleOnlineName : UserControl
    {
        private String _onlineName;
        private SingleMatch.EntityType _type;
        private Int32 _localId;
        private String _localName;

        public SingleOnlineName()
        {
            InitializeComponent();

        }

        public SingleOnlineName(String onlineName, String localName, SingleMatch.EntityType type, Int32 localId)
        {
            this.InitializeComponent();
            // Docking to the top stacks several of these rows vertically inside one parent.
            this.Dock = DockStyle.Top;
            this._type = type;
            this._localId = localId;
            this._localName = localName;
            this._onlineName = onlineName;

            this.lbLocalName.Text = localName;
            this.tbOnlineName.Text = onlineName;

            // An EntityType value outside the three cases leaves the label without a prefix and
            // the icon empty.
            switch(this._type)
            {
                case SingleMatch.EntityType.Institute:
                    this.pbImage.Image = Resources.Hospital16;
                    this.lbLocalName.Text = "instytut: " + this.lbLocalName.Text;
                    break;

                case SingleMatch.EntityType.Unit:
                    this.pbImage.Image = Resources.Medical_Office16;
                    this.lbLocalName.Text = "jednostka: " + this.lbLocalName.Text;
                    break;

                case SingleMatch.EntityType.Cell:
                    this.pbImage.Image = Resources.Emergency_Room16;
                    this.lbLocalName.Text = "komórka: " + this.lbLocalName.Text;
                    break;
            }
        }

        public PlacMatching OnlineName
        {
            get
            {
                // The first argument is -1, the entity type is cast by its numeric value, and the
                // typed text is passed through EncryptString before it is stored.
                PlacMatching pm = new PlacMatching(-1, (PlacMatching.LocalType)this._type, this._localId, GabinetDAO.ContextManager.EncryptString(this.tbOnlineName.Text));

                return pm;
            }
        }
    }
}
