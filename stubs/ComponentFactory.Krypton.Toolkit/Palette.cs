// Stand-in for the Krypton toolkit (ComponentFactory.Krypton.Toolkit), outside code that can't be had:
// palette and state settings (plain values that keep what the screens set on them), the global palette
// manager and the palette it hands out.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>Background of an element: colours, gradient and image.</summary>
    public class PaletteBack
    {
        public InheritBool Draw { get; set; }
        public Color Color1 { get; set; }
        public Color Color2 { get; set; }
        public PaletteColorStyle ColorStyle { get; set; }
        public PaletteRectangleAlign ColorAlign { get; set; }
        public float ColorAngle { get; set; }
        public Image Image { get; set; }
        public PaletteImageStyle ImageStyle { get; set; }
    }

    /// <summary>Border of an element: the background's settings plus which edges, width and rounding.</summary>
    public class PaletteBorder : PaletteBack
    {
        public PaletteDrawBorders DrawBorders { get; set; }
        public int Width { get; set; }
        public int Rounding { get; set; }
    }

    /// <summary>Short or long text of an element's content; Changed tells when its font or TextV changes.</summary>
    public class PaletteContentText
    {
        private Font _font;
        private PaletteRelativeAlign _textV;

        internal event EventHandler Changed;

        public Font Font { get { return _font; } set { _font = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public Color Color1 { get; set; }
        public PaletteColorStyle ColorStyle { get; set; }
        public PaletteRelativeAlign TextH { get; set; }
        public PaletteRelativeAlign TextV { get { return _textV; } set { _textV = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public InheritBool MultiLine { get; set; }
        public PaletteRelativeAlign MultiLineH { get; set; }
    }

    /// <summary>Image of an element's content; Changed tells when its alignment changes.</summary>
    public class PaletteContentImage
    {
        private PaletteRelativeAlign _imageH, _imageV;

        internal event EventHandler Changed;

        public PaletteRelativeAlign ImageH { get { return _imageH; } set { _imageH = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public PaletteRelativeAlign ImageV { get { return _imageV; } set { _imageV = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public PaletteImageEffect Effect { get; set; }
    }

    /// <summary>Content of an element: its texts, image and spacing.</summary>
    public class PaletteContent
    {
        public InheritBool Draw { get; set; }
        public Color Color1 { get; set; }
        public Font Font { get; set; }
        public PaletteContentText ShortText { get; } = new PaletteContentText();
        public PaletteContentText LongText { get; } = new PaletteContentText();
        public PaletteContentImage Image { get; } = new PaletteContentImage();
        public Padding Padding { get; set; }
        public int AdjacentGap { get; set; }
    }

    /// <summary>Back, border and content of an element (buttons, inputs, headers, cells ...).</summary>
    public class PaletteTriple
    {
        public PaletteBack Back { get; } = new PaletteBack();
        public PaletteBorder Border { get; } = new PaletteBorder();
        public PaletteContent Content { get; } = new PaletteContent();
    }

    /// <summary>
    /// State of a control made of several elements (combo box, header group, grid, split container, month
    /// calendar, bread crumb, menu item ...): each element is created when first asked for.
    /// </summary>
    public class PaletteElements : PaletteTriple
    {
        private PaletteTriple _header, _comboBox, _headerPrimary, _headerSecondary, _separator, _dataCell, _headerRow,
            _headerColumn, _day, _breadCrumb;
        private PaletteContent _itemTextStandard, _itemTextAlternate;
        private PaletteBack _background;

        public PaletteTriple Header => _header ?? (_header = new PaletteTriple());
        public PaletteTriple ComboBox => _comboBox ?? (_comboBox = new PaletteTriple());
        public PaletteTriple HeaderPrimary => _headerPrimary ?? (_headerPrimary = new PaletteTriple());
        public PaletteTriple HeaderSecondary => _headerSecondary ?? (_headerSecondary = new PaletteTriple());
        public PaletteTriple Separator => _separator ?? (_separator = new PaletteTriple());
        public PaletteBack Background => _background ?? (_background = new PaletteBack());
        public PaletteTriple DataCell => _dataCell ?? (_dataCell = new PaletteTriple());
        public PaletteTriple HeaderRow => _headerRow ?? (_headerRow = new PaletteTriple());
        public PaletteTriple HeaderColumn => _headerColumn ?? (_headerColumn = new PaletteTriple());
        public PaletteTriple Day => _day ?? (_day = new PaletteTriple());
        public PaletteTriple BreadCrumb => _breadCrumb ?? (_breadCrumb = new PaletteTriple());
        public PaletteContent ItemTextStandard => _itemTextStandard ?? (_itemTextStandard = new PaletteContent());
        public PaletteContent ItemTextAlternate => _itemTextAlternate ?? (_itemTextAlternate = new PaletteContent());
        public PaletteBackStyle BackStyle { get; set; }
    }

    /// <summary>Colour table that a palette hands to code which paints by itself.</summary>
    public class KryptonColorTable : ProfessionalColorTable
    {
    }

    /// <summary>What a global palette offers to code that paints with it.</summary>
    public interface IPalette
    {
        KryptonColorTable ColorTable { get; }
        Color GetContentShortTextColor1(PaletteContentStyle style, PaletteState state);
        event EventHandler<PaletteLayoutEventArgs> PalettePaint;
    }

    public class PaletteLayoutEventArgs : EventArgs
    {
    }

    /// <summary>A palette: the colour scheme of one palette mode.</summary>
    public class KryptonPalette : Component, IPalette
    {
        public KryptonPalette(PaletteModeManager mode)
        {
            Mode = mode;
            ColorTable = new KryptonColorTable();
        }

        public PaletteModeManager Mode { get; }
        public KryptonColorTable ColorTable { get; }
        public event EventHandler<PaletteLayoutEventArgs> PalettePaint;

        public Color GetContentShortTextColor1(PaletteContentStyle style, PaletteState state)
        {
            // Column headers of a grid take the colour scheme's header text colour.
            return Mode == PaletteModeManager.Office2010Silver ? Color.FromArgb(59, 59, 59) : Color.FromArgb(30, 57, 91);
        }
    }

    /// <summary>Passes requests on to a target palette that can be changed.</summary>
    public class PaletteRedirect
    {
        public PaletteRedirect(IPalette target) { Target = target; }
        public IPalette Target { get; set; }
    }

    /// <summary>Chooses the palette that every control of the program is painted with.</summary>
    public class KryptonManager : Component
    {
        private static PaletteModeManager _globalMode = PaletteModeManager.Office2010Blue;
        private static IPalette _current = new KryptonPalette(_globalMode);

        public KryptonManager() { }
        public KryptonManager(IContainer container) { container?.Add(this); }

        public static event EventHandler GlobalPaletteChanged;

        public static IPalette CurrentGlobalPalette => _current;

        public PaletteModeManager GlobalPaletteMode
        {
            get { return _globalMode; }
            set
            {
                if (_globalMode == value) return;
                _globalMode = value;
                _current = new KryptonPalette(value);
                GlobalPaletteChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
