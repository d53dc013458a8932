// Stand-in for the Krypton toolkit (ComponentFactory.Krypton.Toolkit), outside code that can't be had:
// the Krypton context menu and its items. Show builds a Windows Forms ContextMenuStrip from the items,
// and clicking an entry raises the item's own Click (checks and radio buttons change their Checked).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>Raised before a menu drops down; the handler may cancel.</summary>
    public class ContextMenuArgs : CancelEventArgs
    {
    }

    /// <summary>Raised before a drop button's menu drops down.</summary>
    public class ContextPositionMenuArgs : ContextMenuArgs
    {
    }

    public class KryptonContextMenuCollection : Collection<KryptonContextMenuItemBase>
    {
        public void AddRange(KryptonContextMenuItemBase[] items)
        {
            foreach (KryptonContextMenuItemBase item in items) Add(item);
        }

        /// <summary>Adds the strip entries of the visible items to a strip's item list.</summary>
        internal void AddTo(ToolStripItemCollection target)
        {
            foreach (KryptonContextMenuItemBase item in this)
                if (item.Visible) item.AddTo(target, this);
        }
    }

    public abstract class KryptonContextMenuItemBase : Component
    {
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }

        internal abstract void AddTo(ToolStripItemCollection target, KryptonContextMenuCollection siblings);
    }

    public class KryptonContextMenu : Component
    {
        private ContextMenuStrip _strip;

        public KryptonContextMenu() { }
        public KryptonContextMenu(IContainer container) { container?.Add(this); }

        public KryptonContextMenuCollection Items { get; } = new KryptonContextMenuCollection();
        public PaletteMode PaletteMode { get; set; }
        public PaletteElements StateCommon { get; } = new PaletteElements();

        public event CancelEventHandler Opening;

        /// <summary>Shows the menu at the mouse position.</summary>
        public bool Show(object caller) => Show(caller, Control.MousePosition);

        /// <summary>Shows the menu at a screen point, unless an Opening handler cancels; true when shown.</summary>
        public bool Show(object caller, Point screenPt)
        {
            var e = new CancelEventArgs();
            Opening?.Invoke(this, e);
            if (e.Cancel) return false;
            _strip?.Dispose();
            _strip = new ContextMenuStrip();
            Items.AddTo(_strip.Items);
            if (_strip.Items.Count == 0) return false;
            _strip.Show(screenPt);
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _strip?.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>A group of items shown together.</summary>
    public class KryptonContextMenuItems : KryptonContextMenuItemBase
    {
        public KryptonContextMenuItems() { }
        public KryptonContextMenuItems(KryptonContextMenuItemBase[] items) { Items.AddRange(items); }

        public KryptonContextMenuCollection Items { get; } = new KryptonContextMenuCollection();
        public bool StandardStyle { get; set; } = true;
        public bool ImageColumn { get; set; } = true;

        internal override void AddTo(ToolStripItemCollection target, KryptonContextMenuCollection siblings)
        {
            Items.AddTo(target);
        }
    }

    /// <summary>An entry with text, extra text (shown at its right), image, check mark and sub-items.</summary>
    public class KryptonContextMenuItem : KryptonContextMenuItemBase
    {
        public KryptonContextMenuItem() { }
        public KryptonContextMenuItem(string text) { Text = text; }
        public KryptonContextMenuItem(string text, EventHandler clickHandler) { Text = text; Click += clickHandler; }
        public KryptonContextMenuItem(string text, Image image, EventHandler clickHandler) : this(text, clickHandler) { Image = image; }

        public string Text { get; set; } = string.Empty;
        public string ExtraText { get; set; } = string.Empty;
        public Image Image { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Checked { get; set; }
        public bool CheckOnClick { get; set; }
        public bool AutoClose { get; set; } = true;
        public bool SplitSubMenu { get; set; }
        public KryptonContextMenuCollection Items { get; } = new KryptonContextMenuCollection();
        public PaletteElements StateNormal { get; } = new PaletteElements();

        public event EventHandler Click;

        /// <summary>Toggles the check mark when CheckOnClick is on, then raises Click.</summary>
        internal void PerformClick()
        {
            if (CheckOnClick) Checked = !Checked;
            Click?.Invoke(this, EventArgs.Empty);
        }

        internal override void AddTo(ToolStripItemCollection target, KryptonContextMenuCollection siblings)
        {
            var entry = new ToolStripMenuItem(Text, Image)
            {
                Enabled = Enabled,
                Checked = Checked,
                ShortcutKeyDisplayString = ExtraText,
                ShowShortcutKeys = !string.IsNullOrEmpty(ExtraText)
            };
            Items.AddTo(entry.DropDownItems);
            if (entry.DropDownItems.Count == 0 || SplitSubMenu)
                entry.Click += (s, e) => PerformClick();
            target.Add(entry);
        }
    }

    public class KryptonContextMenuHeading : KryptonContextMenuItemBase
    {
        public KryptonContextMenuHeading() { }
        public KryptonContextMenuHeading(string text) { Text = text; }

        public string Text { get; set; } = string.Empty;
        public string ExtraText { get; set; } = string.Empty;

        internal override void AddTo(ToolStripItemCollection target, KryptonContextMenuCollection siblings)
        {
            var label = new ToolStripLabel(string.IsNullOrEmpty(ExtraText) ? Text : Text + "  " + ExtraText);
            label.Font = new Font(label.Font, FontStyle.Bold);
            target.Add(label);
        }
    }

    public class KryptonContextMenuSeparator : KryptonContextMenuItemBase
    {
        internal override void AddTo(ToolStripItemCollection target, KryptonContextMenuCollection siblings)
        {
            target.Add(new ToolStripSeparator());
        }
    }

    /// <summary>Base of the menu entries that carry a check state: check box, check button and radio button.</summary>
    public abstract class KryptonContextMenuCheckItem : KryptonContextMenuItemBase
    {
        public string Text { get; set; } = string.Empty;
        public string ExtraText { get; set; } = string.Empty;
        public bool Checked { get; set; }

        /// <summary>What a click does to the check state (and the siblings').</summary>
        internal abstract void Toggle(KryptonContextMenuCollection siblings);

        internal override void AddTo(ToolStripItemCollection target, KryptonContextMenuCollection siblings)
        {
            var entry = new ToolStripMenuItem(Text)
            {
                Checked = Checked,
                ShortcutKeyDisplayString = ExtraText,
                ShowShortcutKeys = !string.IsNullOrEmpty(ExtraText)
            };
            entry.Click += (s, e) => Toggle(siblings);
            target.Add(entry);
        }
    }

    public class KryptonContextMenuCheckBox : KryptonContextMenuCheckItem
    {
        internal override void Toggle(KryptonContextMenuCollection siblings) => Checked = !Checked;
    }

    public class KryptonContextMenuCheckButton : KryptonContextMenuCheckItem
    {
        internal override void Toggle(KryptonContextMenuCollection siblings) => Checked = !Checked;
    }

    /// <summary>Checking a radio button unchecks the other radio buttons of its group.</summary>
    public class KryptonContextMenuRadioButton : KryptonContextMenuCheckItem
    {
        internal override void Toggle(KryptonContextMenuCollection siblings)
        {
            foreach (KryptonContextMenuItemBase item in siblings)
                if (item is KryptonContextMenuRadioButton other && other != this) other.Checked = false;
            Checked = true;
        }
    }

    /// <summary>A month calendar inside the menu; picking a date raises DateChanged.</summary>
    public class KryptonContextMenuMonthCalendar : KryptonContextMenuItemBase
    {
        public DateTime SelectionStart { get; set; } = DateTime.Today;
        public DateTime SelectionEnd { get; set; } = DateTime.Today;
        public DateTime TodayDate { get; set; } = DateTime.Today;
        public int MaxSelectionCount { get; set; } = 7;
        public string TodayText { get; set; }

        public event DateRangeEventHandler DateChanged;

        internal override void AddTo(ToolStripItemCollection target, KryptonContextMenuCollection siblings)
        {
            var calendar = new MonthCalendar { MaxSelectionCount = MaxSelectionCount, TodayDate = TodayDate };
            calendar.SetSelectionRange(SelectionStart, SelectionEnd);
            calendar.DateChanged += (s, e) =>
            {
                SelectionStart = e.Start;
                SelectionEnd = e.End;
                DateChanged?.Invoke(this, e);
            };
            target.Add(new ToolStripControlHost(calendar));
        }
    }

    /// <summary>An image picker entry; it has no images here, so it adds nothing to the menu.</summary>
    public class KryptonContextMenuImageSelect : KryptonContextMenuItemBase
    {
        internal override void AddTo(ToolStripItemCollection target, KryptonContextMenuCollection siblings) { }
    }
}
