// Stand-in for the Krypton navigator (ComponentFactory.Krypton.Navigator), outside code that can't be had:
// the enumerations that the program's screens set on a navigator, with the members they use.
namespace ComponentFactory.Krypton.Navigator
{
    /// <summary>
    /// How a navigator shows its pages: every mode but Panel and Group shows a bar of page buttons. Designers that
    /// switch their pages in code set these two by number (17, 18).
    /// </summary>
    public enum NavigatorMode
    {
        BarTabGroup, BarRibbonTabGroup, BarCheckButtonGroupOutside, HeaderBarCheckButtonGroup,
        StackCheckButtonHeaderGroup, Group = 17, Panel = 18
    }

    public enum ButtonDisplay { Logic, Hide }

    public enum ButtonDisplayLogic { None }

    public enum CloseButtonAction { RemovePage, None }

    public enum BarItemSizing { SameWidth, SameWidthAndHeight }

    public enum BarMultiline { Shrinkline, Multiline }

    /// <summary>Which text of a page its bar button shows.</summary>
    public enum MapKryptonPageText { Text, TextDescription, Description }

    public enum MapKryptonPageImage { Small }

    public enum PaletteNavButtonSpecStyle { DropDown, RibbonMinimize, RibbonExpand }
}
