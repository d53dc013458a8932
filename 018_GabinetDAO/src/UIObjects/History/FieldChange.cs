/*
 * Tracks edits to single fields and to lists so they can be shown as change history. A FieldChange
 * pairs a previous and a current value with the Change record it belongs to and with its Tracked
 * owner. IsChanged decides whether that pair differs, and getControl asks the owner's
 * IHistoryPresentation for a control that displays it. FieldListChange compares two collections
 * item by item through a key delegate and sorts the differences into added, deleted and modified
 * lists. Tracked groups field changes by their Change, attaches a history button to the watched UI
 * control, and on click passes one control per field change to the presenter.
 */
using renneMex.Controls.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Documents;

namespace GabinetDAO.UIObjects.History
{
    public class FieldChange<T> 
    {
        protected object previous;
        protected object current;
        private String staff;
        private String fieldName;
        private Change<T> change;

        /// <summary>
        /// Null on both sides means unchanged and one null side means changed; otherwise Equals on
        /// the previous value decides. For example, a boxed 5 against a boxed 5 gives false, while
        /// null against "" gives true.
        /// </summary>
        public virtual Boolean IsChanged()
        {
            if (Previous == null && Current == null)
            {
                return false;
            }
            if (Previous != null && Current != null && previous.Equals(current))
                return false;
            return true;
        }
        
        public Object Previous { get { return this.previous; } set { this.previous = value; } }
        public Object Current {  get { return this.current; } set { this.current = value; } }
        public String Staff { get { return this.staff; } set { this.staff = value; } }
        public String FieldName { get { return this.fieldName; } set { this.fieldName = value; } }
        
        /// <summary>
        /// Requires Track and Track.Control to be set. showBase is passed through unchanged;
        /// getControls sets it true only for the first field change of each Change.
        /// </summary>
        public virtual System.Windows.Controls.UserControl getControl(Boolean showBase)
        {
            return (Track.Control.getControlItem<T>(Track.PresenterKind, this, showBase));
        }
        
        public Change<T> Change { get { return this.change; } set { this.change = value; } }
        public Tracked<T> Track { get; set; }
        
    }

    /// <summary>
    /// Collection variant: Previous and Current must be Collection&lt;T2&gt; or null, because
    /// IsChanged casts them to that type.
    /// </summary>
    public class FieldListChange<T, T2> : FieldChange<T>
    {
        private TrackedList<T, T2> trackedList;
        /// <summary>
        /// These three lists are only ever appended to by IsChanged and nothing here clears them,
        /// so run IsChanged once per instance.
        /// </summary>
        private List<T2> addedList = new List<T2>();
        private List<T2> deletedList = new List<T2>();
        private List<T2> modifiedList = new List<T2>();

        public FieldListChange(TrackedList<T, T2> trackedList) : base()
        {
            this.trackedList = trackedList;
        }

        /// <summary>
        /// Runs the same quick null and Equals checks as the base, then a full key-based
        /// comparison. Items are matched by their MonitoredCollectionFieldMeth keys in nested
        /// loops, which costs about prev.Count × curr.Count key calls per pass.
        /// </summary>
        public override Boolean IsChanged()
        {
            if (Previous == null && Current == null)
                return false;
            if (Previous != null && Current != null && previous.Equals(current)) 
                return false;

            // A null side is replaced by an empty collection and written back to Previous or
            // Current, so every item on the other side counts as added or deleted.
            if (this.Previous == null)
            {
                this.Previous = new System.Collections.ObjectModel.Collection<T2>();
            }
            if (this.Current == null)
            {
                this.Current = new System.Collections.ObjectModel.Collection<T2>();
            }
            
            System.Collections.ObjectModel.Collection<T2> prev = (System.Collections.ObjectModel.Collection<T2>) this.Previous;
            System.Collections.ObjectModel.Collection<T2> curr = (System.Collections.ObjectModel.Collection<T2>)this.Current;
            Boolean found = false;
            Boolean result = false;
            // First pass: a previous item whose key matches no current item is recorded as
            // deleted.
            foreach (T2 item1 in prev)
            {
                Object key1 = trackedList.MonitoredCollectionFieldMeth(item1);
                found = false;
                foreach (T2 item2 in curr)
                {
                    Object key2 = trackedList.MonitoredCollectionFieldMeth(item2);
                    // Keys must be non-null, since Equals is called on them.
                    if (key2.Equals(key1))
                    {
                        found = true;
                        break;
                    }
                }
                if (!found)
                {
                    result = true;
                    deletedList.Add(item1);
                }
            }
            // Second pass: a current item with no matching key is recorded as added, and one with
            // a matching key but different content as modified. For example, previous keys {1,2}
            // and current keys {2,3}, with item 2 unchanged, give deleted 1, added 3, nothing
            // modified, and a return of true.
            foreach (T2 item1 in curr)
            {
                Object key1 = trackedList.MonitoredCollectionFieldMeth(item1);
                found = false;
                foreach (T2 item2 in prev)
                {
                    Object key2 = trackedList.MonitoredCollectionFieldMeth(item2);
                    if (key1.Equals(key2))
                    {
                        if (!IsContentEqual(item1, item2, trackedList.MonitoredCollectionFieldMeth))
                        {
                            modifiedList.Add(item1);
                            result = true;
                        }
                        found = true;
                        break;
                    }
                }
                if (!found)
                {
                    result = true;
                    addedList.Add(item1);
                }
            }
            return result;
        }
        public override UserControl getControl(Boolean showBase)
        {
            return (Track.Control.getControlItem<T, T2>(Track.PresenterKind, this, showBase));
        }
        /// <summary>
        /// Two nulls are equal and a single null is not; after that, Equals, then the keys, and
        /// finally the ToString text decide. In IsChanged the keys already match, so the outcome
        /// rests on Equals or identical ToString output.
        /// </summary>
        public Boolean IsContentEqual(T2 obj1, T2 obj2, TrackMe<T2> t)
        {
            if (obj1 == null)
            {
                if (obj2 == null)
                    return true;
                return false;
            }
            if (obj2 == null)
                return false;
            if (obj1.Equals(obj2)) return true;

            if (!t(obj1).Equals(t(obj2))) return false;
            return obj2.ToString().Equals(obj1.ToString());
        }

        public List<T2> ModifiedList { get { return this.modifiedList; } set { this.modifiedList = value; } }
        public List<T2> AddedList { get { return this.addedList; } set { this.addedList = value; } }
        public List<T2> DeletedList { get { return this.deletedList; } set { this.deletedList = value; } }
        public TrackedList<T, T2> TrackedList { get { return this.trackedList; } set { this.trackedList = value; } }
 

    }

    public class Tracked<T> 
    {
        private GabinetDAO.DataManagers.History.IHistoryPresentation control;
        /// <summary>
        /// Keyed by Change&lt;T&gt;, which does not override Equals, so grouping is by reference:
        /// two Change objects with the same Id form separate groups. The dictionary is created
        /// lazily by AddFieldChange.
        /// </summary>
        private Dictionary<Change<T>, List<FieldChange<T>>> fieldChanges;
        private String fieldName;
        private Boolean isMain;
        private TrackMe<T> monitoredFieldMethod;
        protected object trackedObject;
        
        private void addButtonSpec(ComponentFactory.Krypton.Toolkit.ButtonSpecCollection<ComponentFactory.Krypton.Toolkit.ButtonSpecAny> col)
        {
            // Adds the history button only when no existing spec has a Tag equal to "TRACK". The
            // new button sits at the near edge and opens the history through bbbb_Click.
            if (col
                .Count(k => k.Tag != null && k.Tag.Equals("TRACK")) == 0)
            {
                ComponentFactory.Krypton.Toolkit.ButtonSpecAny but = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
                but.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Near;
                but.Image = renneMex.Icons.MPIcons.Push_Pin_and_Note16;
                but.ToolTipStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.SuperTip;
                but.ToolTipBody = "Wyświetla historie zmian w dokonanych na danej wartości.";
                but.ToolTipTitle = "Historia zmian";
                but.Visible = true;
                but.Click += bbbb_Click;
                col.Add(but);
            }
        }
        /// <summary>
        /// fc.Change must be non-null, because Dictionary rejects null keys; field changes are kept
        /// per Change in the order they are added.
        /// </summary>
        public void AddFieldChange(FieldChange<T> fc)
        {
            if (this.fieldChanges == null)
            {
                this.fieldChanges = new Dictionary<Change<T>, List<FieldChange<T>>>();
            }

            if(!this.fieldChanges.ContainsKey(fc.Change))
            {
                this.fieldChanges.Add(fc.Change, new List<FieldChange<T>>());
            }
            this.fieldChanges[fc.Change].Add(fc);
        }
        /// <summary>
        /// Does nothing while Control is null; otherwise it builds the controls at click time, so
        /// changes added since the last click are included.
        /// </summary>
        protected void bbbb_Click(object sender, EventArgs e)
        {
            if (Control != null)
            {

                Control.ShowChanges(getControls());
            }
        }
        /// <summary>
        /// FieldChanges must already be set, because a Tracked that never had AddFieldChange called
        /// holds a null dictionary here. Groups of 2 and 1 items yield showBase values true, false,
        /// true.
        /// </summary>
        public virtual List<UserControl> getControls()
        {
            List<UserControl> result = new List<UserControl>();
            Boolean showBase = true;
            
            foreach (List<FieldChange<T>> item in FieldChanges.Values)
            {
                showBase = true;
                foreach (FieldChange<T> tracked in item)
                {
                    result.Add(tracked.getControl(showBase));
                    showBase = false;
                }
            }

            
            return result;
        }
        /// <summary>
        /// Returns a plain FieldChange with no links set; Change, Track and the values must be
        /// filled before getControl can work.
        /// </summary>
        public virtual FieldChange<T> CreateFieldChange()
        {
            FieldChange < T > fc = new FieldChange<T>();
            return fc;
        }
        /// <summary>
        /// Three independent type checks, and an object matching none of them is left untouched.
        /// For the rich text box, each call adds another Click subscription, while for
        /// DefaultButton only visibility is set and no handler is attached here.
        /// </summary>
        public virtual void Track()
        {
            if (trackedObject is DefaultTextBox)
            {
                DefaultTextBox o = (DefaultTextBox)trackedObject;
                o.AllowButtonSpecToolTips = true;
                addButtonSpec(o.ButtonSpecs);
            }
            if (trackedObject is CommonModule.CustomControls.RichTextBoxFormat)
            {
                CommonModule.CustomControls.RichTextBoxFormat o = (CommonModule.CustomControls.RichTextBoxFormat)trackedObject;
                o.ChangeKB.Visible = true;
                o.ChangeKB.Click += bbbb_Click;
            }
            if (trackedObject is DefaultButton)
            {
                DefaultButton o = (DefaultButton)trackedObject;
                o.Visible = true;
            }
        }
        public GabinetDAO.DataManagers.History.IHistoryPresentation Control { get { return this.control; } set { this.control = value; } }
        public Boolean IsMain { get { return this.isMain; } set { this.isMain = value; } }
        public String FieldName { get { return this.fieldName; } set { this.fieldName = value; } }
        public Dictionary<Change<T>, List<FieldChange<T>>> FieldChanges { get { return this.fieldChanges; } set { this.fieldChanges = value; } }
        public TrackMe<T> MonitoredFieldMethod { get { return this.monitoredFieldMethod; } set { this.monitoredFieldMethod = value; } }
        public object TrackedObject { get { return this.trackedObject; } set { this.trackedObject = value; } }
        public GabinetDAO.DataManagers.History.PresenterKind PresenterKind { get; set; }
        public Boolean IsBool { get; set; }
        
    }
}
