/*
 * Marks a UI container as tracked for change history by adding a history button to its button
 * collection. Track chooses the collection from the runtime type of the inherited trackedObject,
 * testing header group, then header panel, then navigator page, and wires the button's click to
 * the inherited bbbb_Click. CreateFieldChange passes this tracker to a FieldListChange.
 * MonitoredCollectionFieldMeth exposes a second tracker, for T2 values, that callers assign.
 */
namespace GabinetDAO.UIObjects.History
{
    using System;
    using System.Linq;
    using GabinetCustomPrints;
    using System.Windows.Forms;

    public class TrackedList<T,T2> : Tracked<T>
    { 
        /// <summary>
        /// Tracker of the T2 collection; it stays null until assigned through
        /// MonitoredCollectionFieldMeth.
        /// </summary>
        private TrackMe<T2> collectionField;


        public TrackMe<T2> MonitoredCollectionFieldMeth
        {
            get { return collectionField; }
            set { collectionField = value; }
        }
	
		
    /// <summary>
/// Kreuje obiekt przechowujący zmiany z ostatniej zmiany pola
/// </summary>
     
    public override FieldChange<T> CreateFieldChange()
    {
        return new FieldListChange<T,T2>(this);
    }
    /// <summary>
    /// Sledzi wlasciwosc
    /// </summary>
    public override void Track()
    {
        // The first matching type wins and returns; an object of none of the three types gets no
        // button.
        if (trackedObject is ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup)
        {
            ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup panel = (ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup)trackedObject;
            addButtonSpec(panel.ButtonSpecs);
            return;
        }
        if (trackedObject is renneMex.Controls.Controls.DefaultHeaderPanel)
        {
            renneMex.Controls.Controls.DefaultHeaderPanel panel = (renneMex.Controls.Controls.DefaultHeaderPanel)trackedObject;
            addButtonSpec(panel.ButtonSpecs);
            return;
        }
        if (trackedObject is ComponentFactory.Krypton.Navigator.KryptonPage)
        {
            ComponentFactory.Krypton.Navigator.KryptonPage panel = (ComponentFactory.Krypton.Navigator.KryptonPage)trackedObject;
            addButtonSpec(panel.ButtonSpecs);
        }
    }

    private void addButtonSpec(ComponentFactory.Krypton.Navigator.PageButtonSpecCollection col)
    {
        // The button is added only when no existing spec in the collection has the Tag "TRACK".
        if (col.Count(k => k.Tag != null && k.Tag.Equals("TRACK")) == 0)
        {
            ComponentFactory.Krypton.Toolkit.ButtonSpecAny bs = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            bs.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Near;
            bs.Image = renneMex.Icons.MPIcons.Push_Pin_and_Note16;
            bs.Visible = true;
            bs.Click += new EventHandler(bbbb_Click);
            // The tooltip styling and texts are set only on this navigator-page variant, not on
            // the header-group one below.
            bs.ToolTipStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            bs.ToolTipBody = "Wyświetla historie zmian w dokonanych na danej wartości.";
            bs.ToolTipTitle = "Historia zmian";
            col.Add(bs);
        }
    }

    /// <summary>
    /// Adds the same near-edge pin button for header groups, using the header-group button spec
    /// type, without tooltip text.
    /// </summary>
    private void addButtonSpec(ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup.HeaderGroupButtonSpecCollection col)
    {
        if (col.Count(k => k.Tag != null && k.Tag.Equals("TRACK")) == 0)
        {
            ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup bs = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            bs.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Near;
            bs.Image = renneMex.Icons.MPIcons.Push_Pin_and_Note16;
            bs.Visible = true;
            bs.Click += new EventHandler(bbbb_Click);

            col.Add(bs);
        }
    }

    }
}
