/*
 * Acts as an application-wide static message hub. Each event is a static multicast delegate, so
 * one component can notify another it holds no reference to by calling a Fire or Raise method that
 * the other has subscribed to. The SubscribeFor and UnSubscribeFor wrappers add or remove one
 * handler, and each Fire or Raise method calls every current handler synchronously on the caller's
 * thread, in subscription order, after a null check. The shared state is the delegate fields plus
 * the eventBlock flag that mutes focus-leave notifications. Handlers stay referenced by these
 * static fields until they are removed or cleared, so their target objects cannot be collected
 * before then.
 */
using System;
using CommonModule;
using CommonModule.commonevents;
using PluginBase.commonevents;

namespace PluginBase
{
    /// <summary>
    /// Every member is static, so there is one set of subscriber lists for the whole application
    /// domain, and instances of this class carry no state of their own.
    /// </summary>
    public class EventDispatcher
    {
        /// <summary>
        /// When true, FireHtmlRichBoxFocusLeave skips its handlers, and no other Fire method reads
        /// it. BlockFocusLeaveEvent and UnblockFocusLeaveEvent overwrite the flag rather than count
        /// calls, so two Block calls followed by one Unblock leave the event unblocked.
        /// ClearHtmlRichTextBoxEvents does not reset it.
        /// </summary>
        private static bool eventBlock = false;

        public static bool _isActualisationInProgress = false;

        /// <summary>
        /// Parameterless delegate, so handlers of OnSearchPatientsFocus receive neither a sender
        /// nor arguments.
        /// </summary>
        public delegate void EventOccurs();

        /// <summary>
        /// Carries login, password and server as plain strings beside the usual sender and
        /// EventArgs. RaiseOnActualisationRequired passes null for both sender and e, so handlers
        /// can rely only on the three strings.
        /// </summary>
        public delegate void GabonetEventHandler(object sender, System.EventArgs e, string login, string password, string server);

        /// <summary>
        /// The three HtmlRichBox events form a group that ClearHtmlRichTextBoxEvents resets
        /// together, dropping every subscriber of all three at once.
        /// </summary>
        public static event HtmlRichBoxFocusEnterHandler HtmlRichTextBoxFocusEnter;

        public static event HtmlRichBoxFocusLeaveHandler HtmlRichTextBoxFocusLeave;

        public static event HtmlRichBoxSelectionChangedHandler HtmlRichBoxSelectionChanged;

        public static event RibbonContextChangedHandler RibbonContextChanged;

        public static event MedsItemRequestedHandler MedsItemRequested;

        public static event InternaItemRequestedHandler InternaItemRequested;

        /// <summary>
        /// Shares the InternaItemRequestedHandler delegate type with InternaItemRequested but is a
        /// separate subscriber list, so firing one never calls the other's handlers.
        /// </summary>
        public static event InternaItemRequestedHandler CardioItemRequested;

        public static event ShowModuleRequestHandler ShowModuleRequest;

        /// <summary>
        /// Has its own handler type, yet FireCloseModuleRequestEvent passes ShowModuleRequestArgs,
        /// the same argument type that ShowModuleRequest receives.
        /// </summary>
        public static event CloseModuleRequestHandler CloseModuleRequest;

        public static event InternaNavigateHandler InternaNavigate;

        public static event VisitControlRibbonContentChangeHandler VisitControlRibbonContentChanged;

        public static event ProfileSettingChangedHandler ProfileSettingChanged;

        public static event ApplicationArgsHandler ApplicationArgsSent;

        /// <summary>
        /// No wrapper method here attaches to this event, so subscribers use += on the public event
        /// directly. RaiseOnActualisationRequired is what invokes it.
        /// </summary>
        public static event GabonetEventHandler OnActualisationRequired;

        public static event ApplicationExceptionOccuredHandler ApplicationExceptionOccured;

        public static event SearchHistoryListChangedHandler SearchHistoryChanged;

        public static event BookmarkItemSelectedHandler BookmarkItemSelectedEvent;

        public static event NavigateToUrlEventHandler NavigateToUrlEvent;

        public static event ShowBookmarkArchiveEventHandler ShowBookmarkArchiveEvent;

        public static event SearchQueryWasRunnedHandler SearchQueryWasRunned;

        public static event ShortcutKeyDownHandler ShortcutKeyDown;

        /// <summary>
        /// These three use the non-generic EventHandler, but their Fire methods pass null as the
        /// EventArgs, so handlers must not dereference e.
        /// </summary>
        public static event EventHandler ActivationRequested;

        public static event EventHandler ActualisationRequested;

        public static event EventHandler MessagesRefreshRequested;

        public static event EventOccurs OnSearchPatientsFocus;

        public static event NotificationRequestHandler NotificationRequest;

        /// <summary>
        /// Each SubscribeFor wrapper is a plain +=, and nothing prevents duplicates. Adding the
        /// same handler twice makes it run twice on every fire.
        /// </summary>
        public static void SubscribeForMessagesRefreshRequested(EventHandler handler)
        {
            MessagesRefreshRequested += handler;
        }
       
        /// <summary>
        /// An event with no handlers is a null field, and invoking it would throw
        /// NullReferenceException, so the check makes this a no-op when nobody listens.
        /// </summary>
        public static void RaiseSearchPatientsFocus()
        {
            if (OnSearchPatientsFocus != null)
                OnSearchPatientsFocus();
        }

        /// <summary>
        /// NotificationRequestHandler receives only the event arguments, with no sender.
        /// </summary>
        public static void RaiseNotificationRequest(NotificationPopupEventArgs e)
        {
            if (NotificationRequest != null)
                NotificationRequest(e);
        }

        public static void SubscribeForNotificationRequested(NotificationRequestHandler handler)
        {
            NotificationRequest += handler;
        }

        public static void SubscribeForActivationRequested(EventHandler handler)
        {
            ActivationRequested += handler;
        }

        /// <summary>
        /// Subscribers are notified by FireActualisationRequested, which is separate from
        /// OnActualisationRequired. The two lists are independent.
        /// </summary>
        public static void SubscribeForActualisationRequested(EventHandler handler)
        {
            ActualisationRequested += handler;
        }

        public static void SubscribeForShortcutKeyDownHandler(ShortcutKeyDownHandler handler)
        {
            ShortcutKeyDown += handler;
        }

        public static void SubscribeForSearchHistoryChangedEvent(SearchHistoryListChangedHandler handler)
        {
            SearchHistoryChanged += handler;
        }

        public static void SubscribeForProfileSettingHandler(ProfileSettingChangedHandler handler)
        {
            ProfileSettingChanged += handler;
        }

        public static void SubscribeForApplicationExceptionOccured(ApplicationExceptionOccuredHandler handler)
        {
            ApplicationExceptionOccured += handler;
        }

        public static void SubscribeForApplicationArgsHandler(ApplicationArgsHandler handler)
        {
            ApplicationArgsSent += handler;
        }
        public static void SubscribeForInternaNavigate(InternaNavigateHandler handler)
        {
            InternaNavigate += handler;
        }
        
        public static void SubscribeForShowModuleRequestEvent(ShowModuleRequestHandler handler)
        {
            ShowModuleRequest += handler;
        }

        public static void SubscribeForCloseModuleRequestEvent(CloseModuleRequestHandler handler)
        {
            CloseModuleRequest += handler;
        }

        public static void SubscribeForMedsItemRequestedEvent(MedsItemRequestedHandler handler)
        {
            MedsItemRequested += handler;
        }

        public static void SubscribeForVisitControlRibbonChangeEvent(VisitControlRibbonContentChangeHandler handler)
        {
            VisitControlRibbonContentChanged += handler;
        }

        public static void SubscribeForShowBookmarkArchiveEvent(ShowBookmarkArchiveEventHandler handler)
        {
            ShowBookmarkArchiveEvent += handler;
        }

        public static void SubscribeForInternaItemRequestedEvent(InternaItemRequestedHandler handler)
        {
            InternaItemRequested += handler;
        }

        public static void SubscribeForCardioItemRequestedEvent(InternaItemRequestedHandler handler)
        {
            CardioItemRequested += handler;
        }

        /// <summary>
        /// Despite its name this method subscribes, exactly like the SubscribeFor methods. Firing
        /// SearchQueryWasRunned is done by FireSearchQueryWasRunnedEvent.
        /// </summary>
        public static void SearchQueryWasRunnedEvent(SearchQueryWasRunnedHandler handler)
        {
            SearchQueryWasRunned += handler;
        }

        public static void SubscribeForNavigateToUrlEvent(NavigateToUrlEventHandler handler)
        {
            NavigateToUrlEvent += handler;
        }

        public static void SubscribeForBookmarkItemSelectedEvent(BookmarkItemSelectedHandler handler)
        {
            BookmarkItemSelectedEvent += handler;
        }

        public static void SubscribeForContextChangedEvent(RibbonContextChangedHandler handler)
        {
            RibbonContextChanged += handler;
        }

        /// <summary>
        /// The parameter named changed is the handler being attached, as in the two methods below.
        /// </summary>
        public static void SubscribeForFocusEnterEvent(HtmlRichBoxFocusEnterHandler changed)
        {
            HtmlRichTextBoxFocusEnter += changed;
        }

        public static void SubscribeForFocusLeaveEvent(HtmlRichBoxFocusLeaveHandler changed)
        {
            HtmlRichTextBoxFocusLeave += changed;
        }

        public static void SubscribeForHtmlRichBoxSelectionChangedEvent(HtmlRichBoxSelectionChangedHandler changed)
        {
            HtmlRichBoxSelectionChanged += changed;
        }

        /// <summary>
        /// Each UnSubscribeFor wrapper uses -=, which removes the most recently added matching
        /// handler (same target and method) once. A handler added twice keeps one copy, and
        /// removing one that was never added leaves the list unchanged without error.
        /// </summary>
        public static void UnSubscribeForMessagesRefreshRequested(EventHandler handler)
        {
            MessagesRefreshRequested -= handler;
        }

        public static void UnSubscribeForActivationRequested(EventHandler handler)
        {
            ActivationRequested -= handler;
        }

        public static void UnSubscribeForActualisationRequested(EventHandler handler)
        {
            ActualisationRequested -= handler;
        }

        public static void UnSubscribeForShortcutKeyDownHandler(ShortcutKeyDownHandler handler)
        {
            ShortcutKeyDown -= handler;
        }

        public static void UnSubscribeForSearchHistoryChangedEvent(SearchHistoryListChangedHandler handler)
        {
            SearchHistoryChanged -= handler;
        }

        public static void UnSubscribeForProfileSettingHandler(ProfileSettingChangedHandler handler)
        {
            ProfileSettingChanged -= handler;
        }

        public static void UnSubscribeForApplicationExceptionOccured(ApplicationExceptionOccuredHandler handler)
        {
            ApplicationExceptionOccured -= handler;
        }

        public static void UnSubscribeForApplicationArgsHandler(ApplicationArgsHandler handler)
        {
            ApplicationArgsSent -= handler;
        }

        public static void UnSubscribeForInternaNavigate(InternaNavigateHandler handler)
        {
            InternaNavigate -= handler;
        }
        
        public static void UnSubscribeForInternaItemRequestedEvent(InternaItemRequestedHandler handler)
        {
            InternaItemRequested -= handler;
        }

        public static void UnSubscribeForMedsItemRequestedEvent(MedsItemRequestedHandler handler)
        {
            MedsItemRequested -= handler;
        }

        public static void UnSubscribeSearchQueryWasRunnedEvent(SearchQueryWasRunnedHandler handler)
        {
            SearchQueryWasRunned -= handler;
        }

        public static void UnSubscribeForShowBookmarkArchiveEvent(ShowBookmarkArchiveEventHandler handler)
        {
            ShowBookmarkArchiveEvent -= handler;
        }

        public static void UnSubscribeForNavigateToUrlEvent(NavigateToUrlEventHandler handler)
        {
            NavigateToUrlEvent -= handler;
        }

        public static void UnSubscribeForBookmarkItemSelectedEvent(BookmarkItemSelectedHandler handler)
        {
            BookmarkItemSelectedEvent -= handler;
        }

        /// <summary>
        /// Handlers run synchronously in subscription order. If one throws, the later handlers are
        /// skipped and the exception propagates to whoever called this Fire method; the same holds
        /// for every Fire and Raise method below.
        /// </summary>
        public static void FireShortcutKeyDown(object sender, ShortcutKeyDownEventArgs args)
        {
            if (ShortcutKeyDown != null)
                ShortcutKeyDown(sender, args);
        }

        /// <summary>
        /// The credentials are forwarded unchanged as strings, alongside a null sender and null
        /// EventArgs.
        /// </summary>
        public static void RaiseOnActualisationRequired(string login, string password, string server)
        {
            if (OnActualisationRequired != null)
                OnActualisationRequired(null, null, login, password, server);
        }

        /// <summary>
        /// Takes the base EventArgs, so any EventArgs subtype can be passed through to
        /// SearchHistoryListChangedHandler subscribers.
        /// </summary>
        public static void FireSearchHistoryChangedEvent(object sender, EventArgs args)
        {
            if (SearchHistoryChanged != null)
                SearchHistoryChanged(sender, args);
        }
        public static void FireProfileSettingChangedEvent(object sender, ProfileSettingChangedEventArgs args)
        {
            if (ProfileSettingChanged != null)
                ProfileSettingChanged(sender, args);
        }

        public static void FireApplicationExceptionOccuredEvent(object sender, ApplicationExceptionEventArgs args)
        {
            if (ApplicationExceptionOccured != null)
                ApplicationExceptionOccured(sender, args);
        }

        public static void FireApplicationArgsSentEvent(object sender, ApplicationArgsEventArgs args)
        {
            if (ApplicationArgsSent != null)
                ApplicationArgsSent(sender, args);
        }

        public static void FireContextChangedEvent(object sender, RibbonContextChangedArgs args)
        {
            if (RibbonContextChanged != null)
                RibbonContextChanged(sender, args);
        }
        
        public static void FireInternaNavigateEvent(object sender, InternaNavigateHandlerArgs args)
        {
            if (InternaNavigate != null)
                InternaNavigate(sender, args);
        }
        
        public static void FireShowModuleRequestEvent(object sender, ShowModuleRequestArgs args)
        {
            if (ShowModuleRequest != null)
                ShowModuleRequest(sender, args);
        }

        /// <summary>
        /// Reuses ShowModuleRequestArgs, so callers describe the module to close with the same
        /// argument type they use to show it.
        /// </summary>
        public static void FireCloseModuleRequestEvent(object sender, ShowModuleRequestArgs args)
        {
            if (CloseModuleRequest != null)
                CloseModuleRequest(sender, args);
        }

        public static void FireMedsItemRequestedEvent(object sender, MedsItemRequestedArgs args)
        {
            if (MedsItemRequested != null)
                MedsItemRequested(sender, args);
        }

        public static void FireInternaItemRequestedEvent(object sender, InternaItemRequestedArgs args)
        {
            if (InternaItemRequested != null)
                InternaItemRequested(sender, args);
        }

        /// <summary>
        /// Notifies VisitControlRibbonContentChanged subscribers with the given args.
        /// </summary>
        public static void FireVisitControl(object sender, VisitControlRibbonContentChangedArgs args)
        {
            if (VisitControlRibbonContentChanged != null)
                VisitControlRibbonContentChanged(sender, args);
        }

        /// <summary>
        /// Callers fire here after a query has run; subscribers were attached through
        /// SearchQueryWasRunnedEvent.
        /// </summary>
        public static void FireSearchQueryWasRunnedEvent(object sender, SearchQueryWasRunnedArgs args)
        {
            if (SearchQueryWasRunned != null)
                SearchQueryWasRunned(sender, args);
        }
        
        public static void FireNavigateToUrlEvent(object sender, NavigateToUrlEventArgs args)
        {
            if (NavigateToUrlEvent != null)
                NavigateToUrlEvent(sender, args);
        }

        public static void FireShowBookmarkArchiveEvent(object sender, ShowBookmarkArchiveEventArgs args)
        {
            if (ShowBookmarkArchiveEvent != null)
                ShowBookmarkArchiveEvent(sender, args);
        }

        public static void FireBookmarkItemSelectedEvent(object sender, BookmarkItemSelectedArgs args)
        {
            if (BookmarkItemSelectedEvent != null)
                BookmarkItemSelectedEvent(sender, args);
        }

        public static void FireHtmlRichBoxFocusEnter(object sender, HtmlRichBoxFocusEnterArgs args)
        {
            if (HtmlRichTextBoxFocusEnter != null)
                HtmlRichTextBoxFocusEnter(sender, args);
        }

        public static void FireHtmlRichBoxFocusLeave(object sender, HtmlRichBoxFocusLeaveArgs args)
        {
            // Both conditions must hold. With handlers attached but eventBlock set, the
            // notification is dropped, and it is not replayed when UnblockFocusLeaveEvent is later
            // called.
            if (HtmlRichTextBoxFocusLeave != null && !eventBlock)
                HtmlRichTextBoxFocusLeave(sender, args);
        }

        public static void FireHtmlRichBoxSelectionChanged(object sender, HtmlRichBoxSelectionChangedArgs args)
        {
            if (HtmlRichBoxSelectionChanged != null)
                HtmlRichBoxSelectionChanged(sender, args);
        }

        /// <summary>
        /// Passes null as EventArgs, so a handler reading e would throw NullReferenceException.
        /// </summary>
        public static void FireMessagesRefreshRequested(object sender)
        {
            if (MessagesRefreshRequested != null)
                MessagesRefreshRequested(sender, null);
        }

        public static void FireActivationRequested(object sender)
        {
            if (ActivationRequested != null)
                ActivationRequested(sender, null);
        }

        /// <summary>
        /// Like the two methods beside it, only the sender reaches handlers.
        /// </summary>
        public static void FireActualisationRequested(object sender)
        {
            if (ActualisationRequested != null)
                ActualisationRequested(sender, null);
        }

        /// <summary>
        /// Assigning null is allowed because inside the declaring class a field-like event is the
        /// delegate field itself. Afterwards, live subscribers get no focus or selection
        /// notifications until they subscribe again, and eventBlock keeps its current value.
        /// </summary>
        public static void ClearHtmlRichTextBoxEvents()
        {
            HtmlRichTextBoxFocusEnter = null;
            HtmlRichTextBoxFocusLeave = null;
            HtmlRichBoxSelectionChanged = null;
        }

        /// <summary>
        /// Callers pair this with UnblockFocusLeaveEvent. Until that call, every
        /// FireHtmlRichBoxFocusLeave is silently dropped, while focus-enter and selection-changed
        /// still fire.
        /// </summary>
        public static void BlockFocusLeaveEvent()
        {
            eventBlock = true;
        }

        public static void UnblockFocusLeaveEvent()
        {
            eventBlock = false;
        }

        /// <summary>
        /// Drops every OnSearchPatientsFocus subscriber at once, so RaiseSearchPatientsFocus does
        /// nothing until a handler is attached again.
        /// </summary>
        public static void RemoveSearchPatientsFocus()
        {
            OnSearchPatientsFocus = null;
        }
    }
}
