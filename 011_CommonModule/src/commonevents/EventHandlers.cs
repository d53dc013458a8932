namespace CommonModule.commonevents
{
    // Handlers of the events that PluginBase.EventDispatcher raises with this namespace's args.
    public delegate void ApplicationArgsHandler(object sender, ApplicationArgsEventArgs args);
    public delegate void ApplicationExceptionOccuredHandler(object sender, ApplicationExceptionEventArgs args);
    public delegate void BookmarkItemSelectedHandler(object sender, BookmarkItemSelectedArgs args);
    public delegate void HtmlRichBoxFocusEnterHandler(object sender, HtmlRichBoxFocusEnterArgs args);
    public delegate void HtmlRichBoxFocusLeaveHandler(object sender, HtmlRichBoxFocusLeaveArgs args);
    public delegate void HtmlRichBoxSelectionChangedHandler(object sender, HtmlRichBoxSelectionChangedArgs args);
    public delegate void InternaItemRequestedHandler(object sender, InternaItemRequestedArgs args);
    public delegate void InternaNavigateHandler(object sender, InternaNavigateHandlerArgs args);
    public delegate void MedsItemRequestedHandler(object sender, MedsItemRequestedArgs args);
    public delegate void NavigateToUrlEventHandler(object sender, NavigateToUrlEventArgs args);
    public delegate void NotificationRequestHandler(NotificationPopupEventArgs args);
    public delegate void ProfileSettingChangedHandler(object sender, ProfileSettingChangedEventArgs args);
    public delegate void RibbonContextChangedHandler(object sender, RibbonContextChangedArgs args);
    public delegate void ShortcutKeyDownHandler(object sender, ShortcutKeyDownEventArgs args);
    public delegate void ShowBookmarkArchiveEventHandler(object sender, ShowBookmarkArchiveEventArgs args);
}
