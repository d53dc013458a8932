// Stand-in for the Krypton toolkit (ComponentFactory.Krypton.Toolkit), outside code that can't be had:
// the enumerations that the program's screens name, with the members they use.
using System;

namespace ComponentFactory.Krypton.Toolkit
{
    public enum InheritBool { Inherit, True, False }

    [Flags]
    public enum PaletteDrawBorders
    {
        None = 0, Top = 1, Bottom = 2, Left = 4, Right = 8,
        TopBottom = Top | Bottom, TopLeft = Top | Left, TopRight = Top | Right,
        BottomLeftRight = Bottom | Left | Right, TopBottomLeft = Top | Bottom | Left,
        TopBottomLeftRight = Top | Bottom | Left | Right, All = TopBottomLeftRight
    }

    public enum PaletteMode { Inherit, Global, ProfessionalSystem, ProfessionalOffice2003, Office2010Blue }

    public enum PaletteModeManager { Office2010Blue, Office2010Silver }

    public enum PaletteBackStyle
    {
        ButtonAlternate, ButtonCalendarDay, ButtonCustom, ButtonNavigatorOverflow, ContextMenuOuter, ControlAlternate,
        ControlClient, ControlDialog, ControlGroupBox, ControlRibbon, ControlToolTip, FormCustom1, FormMain, FormMainClient,
        GridBackgroundCustom1, GridBackgroundList, GridBackgroundSheet, GroupToolStrip, HeaderCalendar, HeaderCustom2,
        HeaderForm, HeaderSecondary, InputControlCustom1, InputControlProfessional, InputControlSparkle,
        InputControlStandalone, PanelAlternate, PanelClient, PanelClientAlternate, PanelCustom1, PanelLayout,
        PanelRibbonInactive, PanelRibbonTab, PanelStandalone, TabSelected, TableClient
    }

    public enum PaletteBorderStyle
    {
        ButtonForm, CalendarDay, ControlAlternate, ControlClient, HeaderCustom2, HeaderSecondary, InputControlStandalone
    }

    public enum PaletteContentStyle { GridHeaderColumnCustom1 }

    public enum PaletteState { Normal }

    public enum PaletteRelativeAlign { Inherit, Near, Center, Far }

    public enum PaletteRelativeEdgeAlign { Inherit, Near, Far }

    public enum PaletteRectangleAlign { Inherit, Control }

    public enum PaletteColorStyle { Inherit, Dashed, GlassNormalFull, Linear30Degrees, RoundedTopLight, Switch25, TopLeftDiagonal }

    public enum PaletteImageStyle { Inherit, CenterMiddle }

    public enum PaletteImageEffect { Inherit, Normal, Light, LightLight }

    public enum PaletteButtonStyle { Inherit, Alternate, BreadCrumb, ButtonSpec, NavigatorStack, Standalone }

    public enum PaletteButtonSpecStyle { Generic, Close, DropDown, RibbonMinimize }

    public enum PaletteButtonOrientation { Inherit, Auto }

    public enum ButtonStyle
    {
        Standalone, Alternate, ButtonSpec, Cluster, Command, Custom3, Gallery, InputControl, ListItem, LowProfile,
        NavigatorMini
    }

    public enum ButtonEnabled { True, False, Container }

    public enum ButtonCheckState { Unchecked, Checked }

    public enum ButtonOrientation { FixedTop }

    public enum LabelStyle
    {
        NormalControl, NormalPanel, BoldControl, BoldPanel, ItalicControl, ItalicPanel, AlternateControl,
        AlternatePanel, TitleControl, TitlePanel, Title, TitleSecondary, SuperTip, ToolTip
    }

    public enum HeaderStyle { Primary, Secondary, Form, Calendar }

    public enum InputControlStyle { Standalone, Ribbon }

    public enum GridStyle { List, ListLightControl, Sheet }

    public enum DataGridViewStyle { List, Sheet, Mixed }

    public enum TabStyle { StandardProfile, OneNote }

    public enum TabBorderStyle { SquareEqualSmall, RoundedEqualSmall, RoundedEqualMedium, SlantEqualBoth, OneNote, DockEqual }

    public enum VisualOrientation { Top, Bottom, Left, Right }

    public enum SeparatorStyle { LowProfile, HighProfile }

    public enum KryptonLinkBehavior { NeverUnderline }
}
