/*
 * Shows one row of a pairing list: the top line names a local unit, and a drop button below lets
 * the user pick which entity from a supplied list that unit is paired with. Each constructor fills
 * the button's context menu with an unpaired entry followed by one entry per entity, and
 * item_Click copies the clicked entity into the button's text, icon and Tag. The Matching,
 * MatchedEntity and PlacName properties read that Tag and the label back. When the unit is already
 * paired in another structure, the button is hidden, so Matching and MatchedEntity both return
 * null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using renneMex.Resources.Properties;
using renneMex.Icons;
using GabonetOnlineServices.SynchronizationServiceHttps;
using ComponentFactory.Krypton.Toolkit;
using GabinetDAO.UIObjects.OnlineServices;

namespace GabinetModule.UI.Dialogs.OnlineServices
{
    public partial class SingleMatch : UserControl
    {
        private String _localName;
        private Int32 _localId = 0;
        private EntityType _type = EntityType.Institute;
        private String _onlineName;
        private List<EmpendiumEntity> _units = null;
        private PlacUnit _unit = null;
        private String _nameOnline;

        public SingleMatch()
        {
        }

        public SingleMatch(PlacUnit unit, List<EmpendiumEntity> units)
        {
            this.InitializeComponent();

            this._unit = unit;
            this._units = units;

            // Names longer than 60 characters are cut, so a 75-character name shows its first 60
            // characters followed by "...".
            this.lbLocalName.Text = this._unit.Name.Length > 60 ? this._unit.Name.Substring(0,60) + "..." : this._unit.Name;

            // An already-paired unit gets an error icon and no menu, because the early return
            // skips building the items below.
            if (unit.PairedInOtherStructure)
            {
                this.kryptonDropButton1.Visible = false;
                this.kryptonLabel2.Text = "element przypisany w innym Gabinecie";
                this.pictureBox1.Image = MPIcons.Symbol_Error_16;
                return;
            }
            else
            {
                this.kryptonDropButton1.Visible = true;
                this.kryptonLabel2.Text = "struktura organizacyjna Gabinetu:";
                this.pictureBox1.Image = MPIcons.Arrow_Right16;
            }

            // The unpaired entry has no Tag, which is how item_Click tells it apart from real
            // entities.
            KryptonContextMenuItem none = new KryptonContextMenuItem();
            none.Text = "brak parowania";
            none.ExtraText = "";
            none.Image = MPIcons.Symbol_Delete_16;
            none.Click += new EventHandler(item_Click);

            this.kryptonContextMenuItems1.Items.Add(none);

            foreach(EmpendiumEntity un in units)
            {
                KryptonContextMenuItem item = new KryptonContextMenuItem();
                item.Text = un.Name;
                item.ExtraText = un.Type == EntityType.Cell ? "komórka organizacyjna" : un.Type == EntityType.Unit ? "jednostka organizacyjna" : "świadczeniodawca";
                item.Image = un.Type == EntityType.Cell ? Resources.Emergency_Room16 : un.Type == EntityType.Unit ? Resources.Medical_Office16 : Resources.Hospital16;
                item.Click += new EventHandler(item_Click);
                // The Tag carries the entity itself, so item_Click and the properties read it back
                // without a lookup by name.
                item.Tag = un;
                this.kryptonContextMenuItems1.Items.Add(item);
            }
        }

        /// <summary>
        /// Works like the other constructor, but can also preselect an entity and lock the row.
        /// Unlike that constructor, it does not return early, so the name label is set in both
        /// branches.
        /// </summary>
        public SingleMatch(EntityType type, PlacUnit unit, List<EmpendiumEntity> units, String nameOnline, Int32 selectedEntityId, EntityType selectedType, Boolean canEdit)
        {
            this.InitializeComponent();

            this._unit = unit;
            this._nameOnline = nameOnline;
            this._type = type;
            this._units = units;

            if (unit.PairedInOtherStructure)
            {
                this.kryptonDropButton1.Visible = false;
                this.kryptonLabel2.Text = "element przypisany do innego świadczeniodawcy";
                this.pictureBox1.Image = MPIcons.Symbol_Error_16;
            }
            else
            {
                this.kryptonDropButton1.Visible = true;
                this.kryptonLabel2.Text = "struktura organizacyjna Gabinetu:";
                this.pictureBox1.Image = MPIcons.Arrow_Right16;

                KryptonContextMenuItem none = new KryptonContextMenuItem();
                none.Text = "brak parowania";
                none.ExtraText = "";
                none.Image = MPIcons.Symbol_Delete_16;
                none.Click += new EventHandler(item_Click);

                this.kryptonContextMenuItems1.Items.Add(none);

                foreach (EmpendiumEntity un in units)
                {
                    KryptonContextMenuItem item = new KryptonContextMenuItem();
                    item.Text = un.Name;
                    item.ExtraText = un.Type == EntityType.Cell ? "komórka" : un.Type == EntityType.Unit ? "jednostka" : "świadczeniodawca";
                    item.Image = un.Type == EntityType.Cell ? Resources.Emergency_Room16 : un.Type == EntityType.Unit ? Resources.Medical_Office16 : Resources.Hospital16;
                    item.Click += new EventHandler(item_Click);
                    item.Tag = un;
                    this.kryptonContextMenuItems1.Items.Add(item);
                }

                // A negative selectedEntityId means nothing is preselected.
                if (selectedEntityId >= 0)
                {
                    // Both Id and Type must match, so an entity of another type that has the same
                    // Id is not picked. If nothing matches, the button stays empty.
                    EmpendiumEntity entity = units.Where(c => c.Id == selectedEntityId && c.Type == selectedType).FirstOrDefault();

                    if (entity != null)
                    {
                        this.kryptonDropButton1.Values.Text = entity.Name;
                        this.kryptonDropButton1.Tag = entity;
                        this.kryptonDropButton1.Values.Image = entity.Type == EntityType.Cell ? Resources.Emergency_Room16 : entity.Type == EntityType.Unit ? Resources.Medical_Office16 : Resources.Hospital16;
                        this.kryptonDropButton1.StateCommon.Content.Image.ImageH = PaletteRelativeAlign.Near;
                        this.kryptonDropButton1.StateCommon.Content.ShortText.TextH = PaletteRelativeAlign.Near;
                    }
                }

                // Disabling the panel locks the preselection, but the button stays visible, so
                // Matching still reports it.
                if (!canEdit)
                    this.pnRealLocal.Enabled = false;
            }

            this.lbLocalName.Text = this._unit.Name.Length > 60 ? this._unit.Name.Substring(0, 60) + "..." : this._unit.Name;
        }

        /// <summary>
        /// Shared by every menu item. Any exception, including a failed cast of the sender, is
        /// logged instead of being passed on to the menu.
        /// </summary>
        void item_Click(object sender, EventArgs e)
        {
            try
            {
                KryptonContextMenuItem item = (KryptonContextMenuItem)sender;

                if (item == null)
                    return;

                // The unpaired entry clears the button's Tag and image, so Matching later reports
                // the unit as unpaired.
                if (item.Tag == null)
                {
                    this.kryptonDropButton1.Text = "";
                    this.kryptonDropButton1.Tag = null;
                    this.kryptonDropButton1.Values.Image = null;

                    return;
                }

                EmpendiumEntity en = (EmpendiumEntity)item.Tag;
                this.kryptonDropButton1.Values.Text = en.Name;
                this.kryptonDropButton1.Tag = en;
                this.kryptonDropButton1.Values.Image = en.Type == EntityType.Cell ? Resources.Emergency_Room16 : en.Type == EntityType.Unit ? Resources.Medical_Office16 : Resources.Hospital16;
                // Text and image are left-aligned, matching the preselection done in the second
                // constructor.
                this.kryptonDropButton1.StateCommon.Content.Image.ImageH = PaletteRelativeAlign.Near;
                this.kryptonDropButton1.StateCommon.Content.ShortText.TextH = PaletteRelativeAlign.Near;
            }
            catch(Exception exc)
            {
                SelteTix.SelteTix.LogError(exc, "Error in SingleMatch.item_click");
            }
        }

        /// <summary>
        /// Has three outcomes. A chosen entity gives a pairing with that entity's type and Id. A
        /// visible button with no choice gives an Institute pairing with -1 as the entity Id. A
        /// hidden button gives null.
        /// </summary>
        public PlacMatching Matching
        {
            get 
            {
                if (this.kryptonDropButton1.Visible && this.kryptonDropButton1.Tag != null)
                {
                    EmpendiumEntity en = (EmpendiumEntity)this.kryptonDropButton1.Tag;

                    // The cast maps by underlying value: Institute 0, Unit 1, Cell 2.
                    PlacMatching match = new PlacMatching(this._unit.Id, (PlacMatching.LocalType)en.Type, en.Id, String.Empty);

                    return match;
                }
                else if (this.kryptonDropButton1.Visible)
                {
                    return new PlacMatching(this._unit.Id, PlacMatching.LocalType.Institute, -1, String.Empty);
                }
                else if (!this.kryptonDropButton1.Visible)
                    return null;
                else
                    return null;
            }
        }

        /// <summary>
        /// The member order fixes the numeric values that Matching casts to PlacMatching.LocalType,
        /// so reordering them changes the pairings it produces.
        /// </summary>
        public enum EntityType
        {
            Institute,
            Unit,
            Cell
        }

        /// <summary>
        /// Returns the chosen entity only while the button is visible. A hidden row gives null even
        /// if a Tag were set.
        /// </summary>
        public  EmpendiumEntity MatchedEntity
        {
            get
            {
                if (this.kryptonDropButton1.Tag != null && this.kryptonDropButton1.Visible)
                {
                    EmpendiumEntity en = (EmpendiumEntity)this.kryptonDropButton1.Tag;

                    return en;
                }
                else
                    return null;
            }
        }

        public String PlacName
        {
            get
            {
                // This is the displayed text, so a long name comes back cut to 60 characters plus
                // "...".
                return this.lbLocalName.Text;
            }
        }
    }

    /// <summary>
    /// Holds one selectable entity. Type chooses its menu label and icon, and Id together with Type
    /// identifies it during preselection.
    /// </summary>
    public class EmpendiumEntity
    {
        private SingleMatch.EntityType _type;
        private String _name;
        private int _id;

        public SingleMatch.EntityType Type
        {
            get { return _type; }
            set { _type = value; }
        }
	
        public String Name
        {
            get { return _name; }
            set { _name = value; }
        }
	
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
    }
}
