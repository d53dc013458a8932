// Stand-in for the Krypton ribbon (ComponentFactory.Krypton.Ribbon), outside code that can't be had:
// what a ribbon holds (tabs, groups, triples of buttons, separators) and the enums the screens set on them.
// The items are components; KryptonRibbon shows them as Windows Forms controls.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace ComponentFactory.Krypton.Ribbon
{
    public enum QATLocation { Hidden }

    /// <summary>Push raises Click; Split raises Click or, from its arrow, opens the menu; DropDown opens the menu.</summary>
    public enum GroupButtonType { Push, Split, DropDown }

    /// <summary>Size of a triple's buttons: Large shows the large image above the text.</summary>
    public enum GroupItemSize { Medium, Large }

    /// <summary>A collection that can be filled from an array, as the designer files do.</summary>
    public class RibbonCollection<T> : Collection<T>
    {
        public void AddRange(T[] items)
        {
            foreach (T item in items) Add(item);
        }
    }

    /// <summary>Something shown in a ribbon group; raises Changed when what it shows changes.</summary>
    public abstract class KryptonRibbonGroupItem : Component
    {
        private bool _visible = true;

        internal event EventHandler Changed;

        public object Tag { get; set; }

        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; OnChanged(); }
        }

        protected void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>An item of a group that holds other items.</summary>
    public abstract class KryptonRibbonGroupContainer : KryptonRibbonGroupItem
    {
        public virtual Component[] GetChildComponents() => new Component[0];
    }

    /// <summary>Up to three buttons stacked in a column.</summary>
    public class KryptonRibbonGroupTriple : KryptonRibbonGroupContainer
    {
        public RibbonCollection<KryptonRibbonGroupItem> Items { get; } = new RibbonCollection<KryptonRibbonGroupItem>();
        public GroupItemSize MinimumSize { get; set; } = GroupItemSize.Medium;
        public GroupItemSize MaximumSize { get; set; } = GroupItemSize.Large;

        public override Component[] GetChildComponents() => Items.Cast<Component>().ToArray();
    }

    /// <summary>A vertical line between the columns of a group.</summary>
    public class KryptonRibbonGroupSeparator : KryptonRibbonGroupContainer
    {
    }

    public class KryptonRibbonGroupButton : KryptonRibbonGroupItem
    {
        private string _textLine1 = string.Empty, _textLine2 = string.Empty;
        private Image _imageSmall, _imageLarge;
        private bool _enabled = true;

        public string TextLine1 { get { return _textLine1; } set { _textLine1 = value; OnChanged(); } }
        public string TextLine2 { get { return _textLine2; } set { _textLine2 = value; OnChanged(); } }
        public Image ImageSmall { get { return _imageSmall; } set { _imageSmall = value; OnChanged(); } }
        public Image ImageLarge { get { return _imageLarge; } set { _imageLarge = value; OnChanged(); } }
        public bool Enabled { get { return _enabled; } set { _enabled = value; OnChanged(); } }
        public string ToolTipTitle { get; set; }
        public string ToolTipBody { get; set; }
        public Image ToolTipImage { get; set; }
        public string KeyTip { get; set; }
        /// <summary>Keys that click the button while its ribbon's form is active.</summary>
        public Keys ShortcutKeys { get; set; }
        public GroupButtonType ButtonType { get; set; }
        public KryptonContextMenu KryptonContextMenu { get; set; }

        public event EventHandler Click;

        /// <summary>Raised before the menu opens; a handler may change the menu or cancel.</summary>
        public event EventHandler<ContextMenuArgs> DropDown;

        internal void PerformClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Opens the button's menu below a control that shows the button.</summary>
        internal void PerformDropDown(Control view)
        {
            var args = new ContextMenuArgs();
            DropDown?.Invoke(this, args);
            if (!args.Cancel && KryptonContextMenu != null)
                KryptonContextMenu.Show(this, view.PointToScreen(new Point(0, view.Height)));
        }
    }

    public class KryptonRibbonGroup : Component
    {
        private bool _visible = true;

        internal event EventHandler Changed;

        public RibbonCollection<KryptonRibbonGroupContainer> Items { get; } = new RibbonCollection<KryptonRibbonGroupContainer>();
        public string TextLine1 { get; set; } = string.Empty;
        public Image Image { get; set; }
        /// <summary>Whether the group shows its small launcher button, which raises DialogBoxLauncherClick.</summary>
        public bool DialogBoxLauncher { get; set; } = true;
        public bool AllowCollapsed { get; set; } = true;

        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public event EventHandler DialogBoxLauncherClick;

        internal void PerformDialogBoxLauncherClick()
        {
            DialogBoxLauncherClick?.Invoke(this, EventArgs.Empty);
        }
    }

    public class KryptonRibbonTab : Component
    {
        public RibbonCollection<KryptonRibbonGroup> Groups { get; } = new RibbonCollection<KryptonRibbonGroup>();
        public string Text { get; set; } = string.Empty;
    }

    /// <summary>An entry of the application menu's list of recent documents.</summary>
    public class KryptonRibbonRecentDoc : Component
    {
        public object Tag { get; set; }
    }

    /// <summary>A button of the quick access toolbar.</summary>
    public class KryptonRibbonQATButton : Component
    {
        public object Tag { get; set; }
    }
}
