/*
 * Connects managed delegates to the outgoing event interface of a COM object through the standard
 * connection-point mechanism, one add_/remove_ pair per event of _DWebBrowserEvents_Event. The
 * constructor keeps the object as an IConnectionPointContainer. The first add calls Init, which
 * looks up a single connection point by a fixed interface GUID and creates the sink list. Every
 * add then advises a fresh _DWebBrowserEvents_SinkHelper carrying that one handler and records it
 * with its cookie; every remove unadvises the first matching helper. When the last helper is
 * removed, the connection point is released and the state is reset so a later add starts over; all
 * adds and removes serialize on a lock on this instance.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
using System.Threading;
namespace XtremeSuiteControls
{
sealed partial class _DWebBrowserEvents_EventProvider: _DWebBrowserEvents_Event, IDisposable{
    /// <summary>
    /// Object handed to the constructor, viewed through IConnectionPointContainer; only Init reads
    /// it, and nothing in this class releases it.
    /// </summary>
    private IConnectionPointContainer m_ConnectionPointContainer;
    /// <summary>
    /// One entry per successful add, each a sink helper holding its Advise cookie and exactly one
    /// event delegate; helpers for all events share this single list. It is null before the first
    /// add and again after the last remove, and it is non-null exactly when m_ConnectionPoint is
    /// non-null.
    /// </summary>
    private ArrayList m_aEventSinkHelpers;
    /// <summary>
    /// Connection point obtained by Init; every helper in the list is advised on it. Its being null
    /// is the signal used by every add to decide whether Init must run.
    /// </summary>
    private IConnectionPoint m_ConnectionPoint;
    /// <summary>
    /// Resolves the connection point and allocates an empty sink list; only reached from an add
    /// while the lock is held and m_ConnectionPoint is null.
    /// </summary>
    private void Init(){
        IConnectionPoint tempConnectionPoint = null;
        // Fixed 16-byte identifier of the outgoing interface passed to FindConnectionPoint; it
        // must match what the sink helper implements, and any change looks up a different
        // connection point or none.
        Guid tmpGUID = new Guid(new Byte[] { 39, 025, 0x83, 55, 28, 0xd9, 17, 73, 0xad, 0xa7, 58, 30, 0xb6, 0xeb, 0, 59 });
        // With the ComTypes interface a failing HRESULT surfaces as an exception, so a failed
        // lookup leaves both fields null and the next add simply retries Init. A null container
        // from the constructor fails here with a NullReferenceException.
        m_ConnectionPointContainer.FindConnectionPoint(ref tmpGUID, out tempConnectionPoint);
        m_ConnectionPoint = tempConnectionPoint;
        // A new list is safe to allocate here because m_ConnectionPoint is only null when the list
        // is also null, so no live subscriptions are dropped.
        m_aEventSinkHelpers = new ArrayList();
    }
    /// <summary>
    /// Subscribes one handler by advising a dedicated sink for it: n calls produce n helpers, n
    /// Advise calls and n distinct cookies, even when the same delegate is added twice.
    /// </summary>
    public void add_DownloadComplete(_DWebBrowserEvents_DownloadCompleteEventHandler param0){
        // Locks this instance, the same monitor every add and remove uses, so the list and the
        // connection point never change halfway under another thread; any outside code locking
        // this object contends for the same monitor.
        Monitor.Enter(this);
        try{
        // Lazy initialization means that constructing the provider does not contact the COM
        // object; the first subscription of any event does.
        if (m_ConnectionPoint == null){
            Init();
        }
        // A separate sink object per handler lets each subscription be undone on its own by its
        // cookie, without affecting handlers of the same or other events.
        _DWebBrowserEvents_SinkHelper iSinkHelper = new _DWebBrowserEvents_SinkHelper();
        int intCookie = 0;
        // If Advise throws, the helper is never added to the list and the finally block still
        // releases the lock, so the state remains as it was before the call.
        m_ConnectionPoint.Advise(iSinkHelper, out intCookie);
        // The cookie is the only handle that Unadvise accepts, so losing it would make this
        // subscription impossible to cancel.
        iSinkHelper.m_dwCookie = intCookie;
        iSinkHelper.m_DownloadCompleteDelegate = param0;
        // Recorded only after Advise succeeded, so every list entry holds a valid cookie.
        m_aEventSinkHelpers.Add(iSinkHelper);
        }
        finally{
            Monitor.Exit(this);
        }
    }
    /// <summary>
    /// Cancels the first subscription whose DownloadComplete delegate equals param0. An unknown
    /// delegate, or a call before any add, changes nothing and raises no error.
    /// </summary>
    public void remove_DownloadComplete(_DWebBrowserEvents_DownloadCompleteEventHandler param0){
        Monitor.Enter(this);
        try{
        // Null when nothing was ever added or the last subscription was already released; then
        // there is nothing to remove.
        if (m_aEventSinkHelpers != null){
            // The count is taken before any removal; the loop exits right after RemoveAt, so the
            // stale count is never used to index the shortened list.
            int intCnt = m_aEventSinkHelpers.Count;
            int i = 0;
            if (0 < intCnt){
                do{
                    _DWebBrowserEvents_SinkHelper tmpSinkHelper = (_DWebBrowserEvents_SinkHelper) m_aEventSinkHelpers[i];
                    // Helpers created for other events leave this field null and are skipped.
                    // Delegate Equals compares target and method, so a new delegate built from the
                    // same method on the same object also matches.
                    if (tmpSinkHelper.m_DownloadCompleteDelegate != null && tmpSinkHelper.m_DownloadCompleteDelegate.Equals(param0))
                    {
                        // Only the first match is removed, so a handler added twice needs two
                        // removes; with [h, h], the first remove leaves [h] still advised.
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        // intCnt is the size before removal, so a value above 1 means other
                        // subscriptions remain and the connection point must stay. Example: 3
                        // entries, remove one, intCnt is 3, break, 2 remain advised.
                        if (intCnt > 1)
                        {
                            break;
                        }
                        // Reached only when the removed entry was the last one (intCnt == 1); it
                        // drops the runtime's reference to the connection point, which must not be
                        // used again.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        // Clearing both fields restores the initial state, so the next add of any
                        // event runs Init again and builds a fresh list.
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    i++;
                } while(i < intCnt);
            }
        }
        }
        finally{
            Monitor.Exit(this);
        }
    }
    /// <summary>
    /// DocumentComplete counterpart of add_DownloadComplete; the helper it creates carries only
    /// m_DocumentCompleteDelegate, with every other handler field left null.
    /// </summary>
    public void add_DocumentComplete(_DWebBrowserEvents_DocumentCompleteEventHandler param0){
        Monitor.Enter(this);
        try{
        if (m_ConnectionPoint == null){
            Init();
        }
        _DWebBrowserEvents_SinkHelper iSinkHelper = new _DWebBrowserEvents_SinkHelper();
        int intCookie = 0;
        // Each advised helper receives calls from the connection point as a whole object; which
        // delegate fires is decided by whichever handler field was set on it.
        m_ConnectionPoint.Advise(iSinkHelper, out intCookie);
        iSinkHelper.m_dwCookie = intCookie;
        iSinkHelper.m_DocumentCompleteDelegate = param0;
        m_aEventSinkHelpers.Add(iSinkHelper);
        }
        finally{
            Monitor.Exit(this);
        }
    }
    /// <summary>
    /// Example of the shared list: with [DownloadComplete h1, DocumentComplete h2], removing h2
    /// finds it at i = 1 with intCnt 2, so it is unadvised, the list becomes [h1], and the
    /// connection point stays because another event still uses it.
    /// </summary>
    public void remove_DocumentComplete(_DWebBrowserEvents_DocumentCompleteEventHandler param0){
        Monitor.Enter(this);
        try{
        if (m_aEventSinkHelpers != null){
            int intCnt = m_aEventSinkHelpers.Count;
            int i = 0;
            if (0 < intCnt){
                do{
                    _DWebBrowserEvents_SinkHelper tmpSinkHelper = (_DWebBrowserEvents_SinkHelper) m_aEventSinkHelpers[i];
                    // Matching is per event field, so if the same delegate was also added for
                    // DownloadComplete, that subscription survives this call.
                    if (tmpSinkHelper.m_DocumentCompleteDelegate != null && tmpSinkHelper.m_DocumentCompleteDelegate.Equals(param0))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if (intCnt > 1)
                        {
                            break;
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    i++;
                } while(i < intCnt);
            }
        }
        }
        finally{
            Monitor.Exit(this);
        }
    }
    /// <summary>
    /// NavigateComplete2 subscription, following the same lazy Init, Advise and record steps, with
    /// param0 stored in m_NavigateComplete2Delegate.
    /// </summary>
    public void add_NavigateComplete2(_DWebBrowserEvents_NavigateComplete2EventHandler param0){
        Monitor.Enter(this);
        try{
        // Whichever event is subscribed first triggers Init; here that could be NavigateComplete2
        // even if no other event was ever added.
        if (m_ConnectionPoint == null){
            Init();
        }
        _DWebBrowserEvents_SinkHelper iSinkHelper = new _DWebBrowserEvents_SinkHelper();
        int intCookie = 0;
        m_ConnectionPoint.Advise(iSinkHelper, out intCookie);
        iSinkHelper.m_dwCookie = intCookie;
        iSinkHelper.m_NavigateComplete2Delegate = param0;
        m_aEventSinkHelpers.Add(iSinkHelper);
        }
        finally{
            Monitor.Exit(this);
        }
    }
    /// <summary>
    /// Removes one NavigateComplete2 subscription; when it is the sole entry in the shared list,
    /// this call also releases the connection point.
    /// </summary>
    public void remove_NavigateComplete2(_DWebBrowserEvents_NavigateComplete2EventHandler param0){
        Monitor.Enter(this);
        try{
        if (m_aEventSinkHelpers != null){
            int intCnt = m_aEventSinkHelpers.Count;
            int i = 0;
            if (0 < intCnt){
                do{
                    _DWebBrowserEvents_SinkHelper tmpSinkHelper = (_DWebBrowserEvents_SinkHelper) m_aEventSinkHelpers[i];
                    // A null param0 never matches, because the left side requires the stored
                    // delegate to be non-null before Equals is called.
                    if (tmpSinkHelper.m_NavigateComplete2Delegate != null && tmpSinkHelper.m_NavigateComplete2Delegate.Equals(param0))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if (intCnt > 1)
                        {
                            break;
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    i++;
                } while(i < intCnt);
            }
        }
        }
        finally{
            Monitor.Exit(this);
        }
    }
    /// <summary>
    /// BeforeNavigate2 subscription; the delegate lands in m_BeforeNavigate2Delegate on its own
    /// helper, and the helper is listed under the same lock as all the others.
    /// </summary>
    public void add_BeforeNavigate2(_DWebBrowserEvents_BeforeNavigate2EventHandler param0){
        Monitor.Enter(this);
        try{
        if (m_ConnectionPoint == null){
            Init();
        }
        _DWebBrowserEvents_SinkHelper iSinkHelper = new _DWebBrowserEvents_SinkHelper();
        int intCookie = 0;
        m_ConnectionPoint.Advise(iSinkHelper, out intCookie);
        iSinkHelper.m_dwCookie = intCookie;
        iSinkHelper.m_BeforeNavigate2Delegate = param0;
        m_aEventSinkHelpers.Add(iSinkHelper);
        }
        finally{
            Monitor.Exit(this);
        }
    }
    /// <summary>
    /// Cancels one BeforeNavigate2 subscription. Example: list [BeforeNavigate2 a, TitleChange b];
    /// removing a at i = 0 with intCnt 2 leaves [b] advised.
    /// </summary>
    public void remove_BeforeNavigate2(_DWebBrowserEvents_BeforeNavigate2EventHandler param0){
        Monitor.Enter(this);
        try{
        if (m_aEventSinkHelpers != null){
            int intCnt = m_aEventSinkHelpers.Count;
            int i = 0;
            if (0 < intCnt){
                do{
                    _DWebBrowserEvents_SinkHelper tmpSinkHelper = (_DWebBrowserEvents_SinkHelper) m_aEventSinkHelpers[i];
                    if (tmpSinkHelper.m_BeforeNavigate2Delegate != null && tmpSinkHelper.m_BeforeNavigate2Delegate.Equals(param0))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        // Keeps the connection point open while other helpers, of any event, are
                        // still advised on it.
                        if (intCnt > 1)
                        {
                            break;
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    i++;
                } while(i < intCnt);
            }
        }
        }
        finally{
            Monitor.Exit(this);
        }
    }
    /// <summary>
    /// StatusTextChange subscription; like every add, it cannot merge with an existing helper, even
    /// one already holding the same delegate.
    /// </summary>
    public void add_StatusTextChange(_DWebBrowserEvents_StatusTextChangeEventHandler param0){
        Monitor.Enter(this);
        try{
        if (m_ConnectionPoint == null){
            Init();
        }
        _DWebBrowserEvents_SinkHelper iSinkHelper = new _DWebBrowserEvents_SinkHelper();
        int intCookie = 0;
        m_ConnectionPoint.Advise(iSinkHelper, out intCookie);
        iSinkHelper.m_dwCookie = intCookie;
        iSinkHelper.m_StatusTextChangeDelegate = param0;
        m_aEventSinkHelpers.Add(iSinkHelper);
        }
        finally{
            Monitor.Exit(this);
        }
    }
    /// <summary>
    /// Removes the first StatusTextChange entry equal to param0 and unadvises it by the cookie
    /// saved at add time.
    /// </summary>
    public void remove_StatusTextChange(_DWebBrowserEvents_StatusTextChangeEventHandler param0){
        Monitor.Enter(this);
        try{
        if (m_aEventSinkHelpers != null){
            int intCnt = m_aEventSinkHelpers.Count;
            int i = 0;
            if (0 < intCnt){
                do{
                    _DWebBrowserEvents_SinkHelper tmpSinkHelper = (_DWebBrowserEvents_SinkHelper) m_aEventSinkHelpers[i];
                    if (tmpSinkHelper.m_StatusTextChangeDelegate != null && tmpSinkHelper.m_StatusTextChangeDelegate.Equals(param0))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // Unadvise receives the cookie of exactly the helper just removed, so
                        // other subscriptions of this event keep receiving calls.
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if (intCnt > 1)
                        {
                            break;
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    i++;
                } while(i < intCnt);
            }
        }
        }
        finally{
            Monitor.Exit(this);
        }
    }
    /// <summary>
    /// ProgressChange subscription; param0 goes into m_ProgressChangeDelegate after a successful
    /// Advise.
    /// </summary>
    public void add_ProgressChange(_DWebBrowserEvents_ProgressChangeEventHandler param0){
        Monitor.Enter(this);
        try{
        if (m_ConnectionPoint == null){
            Init();
        }
        _DWebBrowserEvents_SinkHelper iSinkHelper = new _DWebBrowserEvents_SinkHelper();
        int intCookie = 0;
        m_ConnectionPoint.Advise(iSinkHelper, out intCookie);
        iSinkHelper.m_dwCookie = intCookie;
        iSinkHelper.m_ProgressChangeDelegate = param0;
        m_aEventSinkHelpers.Add(iSinkHelper);
        }
        finally{
            Monitor.Exit(this);
        }
    }
    /// <summary>
    /// Cancels one ProgressChange subscription; with no list, or with no helper whose
    /// ProgressChange field equals param0, the loop runs to the end and returns with nothing
    /// changed.
    /// </summary>
    public void remove_ProgressChange(_DWebBrowserEvents_ProgressChangeEventHandler param0){
        Monitor.Enter(this);
        try{
        if (m_aEventSinkHelpers != null){
            int intCnt = m_aEventSinkHelpers.Count;
            int i = 0;
            if (0 < intCnt){
                do{
                    _DWebBrowserEvents_SinkHelper tmpSinkHelper = (_DWebBrowserEvents_SinkHelper) m_aEventSinkHelpers[i];
                    // Example: entries [ProgressChange p, ProgressChange p]; the first call
                    // matches at i = 0 and stops, so one p stays advised until a second remove.
                    if (tmpSinkHelper.m_ProgressChangeDelegate != null && tmpSinkHelper.m_ProgressChangeDelegate.Equals(param0))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if (intCnt > 1)
                        {
                            break;
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    i++;
                } while(i < intCnt);
            }
        }
        }
        finally{
            Monitor.Exit(this);
        }
    }
    /// <summary>
    /// TitleChange subscription, sharing the one connection point and list with every other event.
    /// </summary>
    public void add_TitleChange(_DWebBrowserEvents_TitleChangeEventHandler param0){
        Monitor.Enter(this);
        try{
        if (m_ConnectionPoint == null){
            Init();
        }
        _DWebBrowserEvents_SinkHelper iSinkHelper = new _DWebBrowserEvents_SinkHelper();
        int intCookie = 0;
        m_ConnectionPoint.Advise(iSinkHelper, out intCookie);
        iSinkHelper.m_dwCookie = intCookie;
        iSinkHelper.m_TitleChangeDelegate = param0;
        m_aEventSinkHelpers.Add(iSinkHelper);
        }
        finally{
            Monitor.Exit(this);
        }
    }
    /// <summary>
    /// Removes one TitleChange subscription; the release branch runs only when this was the last
    /// entry of any event.
    /// </summary>
    public void remove_TitleChange(_DWebBrowserEvents_TitleChangeEventHandler param0){
        Monitor.Enter(this);
        try{
        if (m_aEventSinkHelpers != null){
            int intCnt = m_aEventSinkHelpers.Count;
            int i = 0;
            if (0 < intCnt){
                do{
                    _DWebBrowserEvents_SinkHelper tmpSinkHelper = (_DWebBrowserEvents_SinkHelper) m_aEventSinkHelpers[i];
                    if (tmpSinkHelper.m_TitleChangeDelegate != null && tmpSinkHelper.m_TitleChangeDelegate.Equals(param0))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if (intCnt > 1)
                        {
                            break;
                        }
                        // Sole-entry case: intCnt was 1, the list is now empty, and the connection
                        // point is released before both fields are cleared.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    i++;
                } while(i < intCnt);
            }
        }
        }
        finally{
            Monitor.Exit(this);
        }
    }
    /// <summary>
    /// DownloadBegin subscription; its helper differs from the others only in which delegate field
    /// is filled.
    /// </summary>
    public void add_DownloadBegin(_DWebBrowserEvents_DownloadBeginEventHandler param0){
        Monitor.Enter(this);
        try{
        if (m_ConnectionPoint == null){
            Init();
        }
        _DWebBrowserEvents_SinkHelper iSinkHelper = new _DWebBrowserEvents_SinkHelper();
        int intCookie = 0;
        m_ConnectionPoint.Advise(iSinkHelper, out intCookie);
        iSinkHelper.m_dwCookie = intCookie;
        iSinkHelper.m_DownloadBeginDelegate = param0;
        m_aEventSinkHelpers.Add(iSinkHelper);
        }
        finally{
            Monitor.Exit(this);
        }
    }
    /// <summary>
    /// Cancels one DownloadBegin subscription, matched by delegate equality on
    /// m_DownloadBeginDelegate.
    /// </summary>
    public void remove_DownloadBegin(_DWebBrowserEvents_DownloadBeginEventHandler param0){
        Monitor.Enter(this);
        try{
        if (m_aEventSinkHelpers != null){
            int intCnt = m_aEventSinkHelpers.Count;
            int i = 0;
            if (0 < intCnt){
                do{
                    _DWebBrowserEvents_SinkHelper tmpSinkHelper = (_DWebBrowserEvents_SinkHelper) m_aEventSinkHelpers[i];
                    if (tmpSinkHelper.m_DownloadBeginDelegate != null && tmpSinkHelper.m_DownloadBeginDelegate.Equals(param0))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        // Example: three helpers, removing the middle one: intCnt 3 > 1, break;
                        // two helpers remain and Init will not run on the next add.
                        if (intCnt > 1)
                        {
                            break;
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    i++;
                } while(i < intCnt);
            }
        }
        }
        finally{
            Monitor.Exit(this);
        }
    }
    /// <summary>
    /// CommandStateChange subscription; the lock spans Init, Advise and the list update, so two
    /// threads cannot both run Init.
    /// </summary>
    public void add_CommandStateChange(_DWebBrowserEvents_CommandStateChangeEventHandler param0){
        Monitor.Enter(this);
        try{
        if (m_ConnectionPoint == null){
            Init();
        }
        _DWebBrowserEvents_SinkHelper iSinkHelper = new _DWebBrowserEvents_SinkHelper();
        int intCookie = 0;
        m_ConnectionPoint.Advise(iSinkHelper, out intCookie);
        iSinkHelper.m_dwCookie = intCookie;
        iSinkHelper.m_CommandStateChangeDelegate = param0;
        m_aEventSinkHelpers.Add(iSinkHelper);
        }
        finally{
            Monitor.Exit(this);
        }
    }
    /// <summary>
    /// Removes one CommandStateChange subscription and unadvises only that helper.
    /// </summary>
    public void remove_CommandStateChange(_DWebBrowserEvents_CommandStateChangeEventHandler param0){
        Monitor.Enter(this);
        try{
        if (m_aEventSinkHelpers != null){
            int intCnt = m_aEventSinkHelpers.Count;
            int i = 0;
            if (0 < intCnt){
                do{
                    _DWebBrowserEvents_SinkHelper tmpSinkHelper = (_DWebBrowserEvents_SinkHelper) m_aEventSinkHelpers[i];
                    // Only the CommandStateChange field is compared, so helpers holding any other
                    // event's delegate are ignored.
                    if (tmpSinkHelper.m_CommandStateChangeDelegate != null && tmpSinkHelper.m_CommandStateChangeDelegate.Equals(param0))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if (intCnt > 1)
                        {
                            break;
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    i++;
                } while(i < intCnt);
            }
        }
        }
        finally{
            Monitor.Exit(this);
        }
    }
    /// <summary>
    /// PropertyChange subscription, recorded with its cookie once Advise succeeds.
    /// </summary>
    public void add_PropertyChange(_DWebBrowserEvents_PropertyChangeEventHandler param0){
        Monitor.Enter(this);
        try{
        if (m_ConnectionPoint == null){
            Init();
        }
        _DWebBrowserEvents_SinkHelper iSinkHelper = new _DWebBrowserEvents_SinkHelper();
        int intCookie = 0;
        m_ConnectionPoint.Advise(iSinkHelper, out intCookie);
        iSinkHelper.m_dwCookie = intCookie;
        iSinkHelper.m_PropertyChangeDelegate = param0;
        m_aEventSinkHelpers.Add(iSinkHelper);
        }
        finally{
            Monitor.Exit(this);
        }
    }
    /// <summary>
    /// Cancels one PropertyChange subscription; removal is first-match only, scanning from index 0.
    /// </summary>
    public void remove_PropertyChange(_DWebBrowserEvents_PropertyChangeEventHandler param0){
        Monitor.Enter(this);
        try{
        if (m_aEventSinkHelpers != null){
            int intCnt = m_aEventSinkHelpers.Count;
            int i = 0;
            if (0 < intCnt){
                do{
                    _DWebBrowserEvents_SinkHelper tmpSinkHelper = (_DWebBrowserEvents_SinkHelper) m_aEventSinkHelpers[i];
                    if (tmpSinkHelper.m_PropertyChangeDelegate != null && tmpSinkHelper.m_PropertyChangeDelegate.Equals(param0))
                    {
                        // The entry leaves the list before Unadvise runs, keeping list size and
                        // the release decision based on intCnt consistent.
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if (intCnt > 1)
                        {
                            break;
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    i++;
                } while(i < intCnt);
            }
        }
        }
        finally{
            Monitor.Exit(this);
        }
    }
    /// <summary>
    /// NewWindow2 subscription; each call advises a new sink, so removing one NewWindow2 handler
    /// never silences another.
    /// </summary>
    public void add_NewWindow2(_DWebBrowserEvents_NewWindow2EventHandler param0){
        Monitor.Enter(this);
        try{
        if (m_ConnectionPoint == null){
            Init();
        }
        _DWebBrowserEvents_SinkHelper iSinkHelper = new _DWebBrowserEvents_SinkHelper();
        int intCookie = 0;
        m_ConnectionPoint.Advise(iSinkHelper, out intCookie);
        iSinkHelper.m_dwCookie = intCookie;
        iSinkHelper.m_NewWindow2Delegate = param0;
        m_aEventSinkHelpers.Add(iSinkHelper);
        }
        finally{
            Monitor.Exit(this);
        }
    }
    /// <summary>
    /// Removes one NewWindow2 subscription; when it was the only entry, the connection point and
    /// list return to null.
    /// </summary>
    public void remove_NewWindow2(_DWebBrowserEvents_NewWindow2EventHandler param0){
        Monitor.Enter(this);
        try{
        if (m_aEventSinkHelpers != null){
            int intCnt = m_aEventSinkHelpers.Count;
            int i = 0;
            if (0 < intCnt){
                do{
                    _DWebBrowserEvents_SinkHelper tmpSinkHelper = (_DWebBrowserEvents_SinkHelper) m_aEventSinkHelpers[i];
                    // The loop stops at the first equal delegate; later duplicates stay advised.
                    if (tmpSinkHelper.m_NewWindow2Delegate != null && tmpSinkHelper.m_NewWindow2Delegate.Equals(param0))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if (intCnt > 1)
                        {
                            break;
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    i++;
                } while(i < intCnt);
            }
        }
        }
        finally{
            Monitor.Exit(this);
        }
    }
    /// <summary>
    /// OnQuit subscription; param0 is stored in m_OnQuitDelegate on a helper of its own.
    /// </summary>
    public void add_OnQuit(_DWebBrowserEvents_OnQuitEventHandler param0){
        Monitor.Enter(this);
        try{
        if (m_ConnectionPoint == null){
            Init();
        }
        _DWebBrowserEvents_SinkHelper iSinkHelper = new _DWebBrowserEvents_SinkHelper();
        int intCookie = 0;
        m_ConnectionPoint.Advise(iSinkHelper, out intCookie);
        iSinkHelper.m_dwCookie = intCookie;
        iSinkHelper.m_OnQuitDelegate = param0;
        m_aEventSinkHelpers.Add(iSinkHelper);
        }
        finally{
            Monitor.Exit(this);
        }
    }
    /// <summary>
    /// Cancels one OnQuit subscription through the same scan, unadvise and release-on-last steps as
    /// the other removes.
    /// </summary>
    public void remove_OnQuit(_DWebBrowserEvents_OnQuitEventHandler param0){
        Monitor.Enter(this);
        try{
        if (m_aEventSinkHelpers != null){
            int intCnt = m_aEventSinkHelpers.Count;
            int i = 0;
            if (0 < intCnt){
                do{
                    _DWebBrowserEvents_SinkHelper tmpSinkHelper = (_DWebBrowserEvents_SinkHelper) m_aEventSinkHelpers[i];
                    if (tmpSinkHelper.m_OnQuitDelegate != null && tmpSinkHelper.m_OnQuitDelegate.Equals(param0))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        // Example: [OnQuit q] alone; intCnt is 1, so after Unadvise the connection
                        // point is released and both fields become null.
                        if (intCnt > 1)
                        {
                            break;
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    i++;
                } while(i < intCnt);
            }
        }
        }
        finally{
            Monitor.Exit(this);
        }
    }
    /// <summary>
    /// NavigateError subscription; if Init or Advise throws, the exception propagates and the lock
    /// is still released by the finally block.
    /// </summary>
    public void add_NavigateError(_DWebBrowserEvents_NavigateErrorEventHandler param0){
        Monitor.Enter(this);
        try{
        if (m_ConnectionPoint == null){
            Init();
        }
        _DWebBrowserEvents_SinkHelper iSinkHelper = new _DWebBrowserEvents_SinkHelper();
        int intCookie = 0;
        m_ConnectionPoint.Advise(iSinkHelper, out intCookie);
        iSinkHelper.m_dwCookie = intCookie;
        iSinkHelper.m_NavigateErrorDelegate = param0;
        m_aEventSinkHelpers.Add(iSinkHelper);
        }
        finally{
            Monitor.Exit(this);
        }
    }
    /// <summary>
    /// Removes one NavigateError subscription matched on m_NavigateErrorDelegate.
    /// </summary>
    public void remove_NavigateError(_DWebBrowserEvents_NavigateErrorEventHandler param0){
        Monitor.Enter(this);
        try{
        if (m_aEventSinkHelpers != null){
            int intCnt = m_aEventSinkHelpers.Count;
            int i = 0;
            if (0 < intCnt){
                do{
                    _DWebBrowserEvents_SinkHelper tmpSinkHelper = (_DWebBrowserEvents_SinkHelper) m_aEventSinkHelpers[i];
                    if (tmpSinkHelper.m_NavigateErrorDelegate != null && tmpSinkHelper.m_NavigateErrorDelegate.Equals(param0))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // The cookie identifies this helper's registration on the connection
                        // point; others keep their own cookies.
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if (intCnt > 1)
                        {
                            break;
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    i++;
                } while(i < intCnt);
            }
        }
        }
        finally{
            Monitor.Exit(this);
        }
    }
    /// <summary>
    /// WindowSetResizable subscription, added alongside helpers of all other events in the shared
    /// list.
    /// </summary>
    public void add_WindowSetResizable(_DWebBrowserEvents_WindowSetResizableEventHandler param0){
        Monitor.Enter(this);
        try{
        if (m_ConnectionPoint == null){
            Init();
        }
        _DWebBrowserEvents_SinkHelper iSinkHelper = new _DWebBrowserEvents_SinkHelper();
        int intCookie = 0;
        m_ConnectionPoint.Advise(iSinkHelper, out intCookie);
        iSinkHelper.m_dwCookie = intCookie;
        iSinkHelper.m_WindowSetResizableDelegate = param0;
        m_aEventSinkHelpers.Add(iSinkHelper);
        }
        finally{
            Monitor.Exit(this);
        }
    }
    /// <summary>
    /// Cancels one WindowSetResizable subscription; an unmatched delegate leaves the list and the
    /// connection point untouched.
    /// </summary>
    public void remove_WindowSetResizable(_DWebBrowserEvents_WindowSetResizableEventHandler param0){
        Monitor.Enter(this);
        try{
        if (m_aEventSinkHelpers != null){
            int intCnt = m_aEventSinkHelpers.Count;
            int i = 0;
            if (0 < intCnt){
                do{
                    _DWebBrowserEvents_SinkHelper tmpSinkHelper = (_DWebBrowserEvents_SinkHelper) m_aEventSinkHelpers[i];
                    if (tmpSinkHelper.m_WindowSetResizableDelegate != null && tmpSinkHelper.m_WindowSetResizableDelegate.Equals(param0))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        // Another event's helper still listed keeps intCnt above 1, which is why
                        // the connection point survives here.
                        if (intCnt > 1)
                        {
                            break;
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    i++;
                } while(i < intCnt);
            }
        }
        }
        finally{
            Monitor.Exit(this);
        }
    }
    /// <summary>
    /// WindowSetLeft subscription; the helper only carries m_WindowSetLeftDelegate.
    /// </summary>
    public void add_WindowSetLeft(_DWebBrowserEvents_WindowSetLeftEventHandler param0){
        Monitor.Enter(this);
        try{
        if (m_ConnectionPoint == null){
            Init();
        }
        _DWebBrowserEvents_SinkHelper iSinkHelper = new _DWebBrowserEvents_SinkHelper();
        int intCookie = 0;
        m_ConnectionPoint.Advise(iSinkHelper, out intCookie);
        iSinkHelper.m_dwCookie = intCookie;
        iSinkHelper.m_WindowSetLeftDelegate = param0;
        m_aEventSinkHelpers.Add(iSinkHelper);
        }
        finally{
            Monitor.Exit(this);
        }
    }
    /// <summary>
    /// Removes one WindowSetLeft subscription by delegate equality and cookie.
    /// </summary>
    public void remove_WindowSetLeft(_DWebBrowserEvents_WindowSetLeftEventHandler param0){
        Monitor.Enter(this);
        try{
        if (m_aEventSinkHelpers != null){
            int intCnt = m_aEventSinkHelpers.Count;
            int i = 0;
            if (0 < intCnt){
                do{
                    _DWebBrowserEvents_SinkHelper tmpSinkHelper = (_DWebBrowserEvents_SinkHelper) m_aEventSinkHelpers[i];
                    // A delegate added under a different event never matches here, because only
                    // the WindowSetLeft field is examined.
                    if (tmpSinkHelper.m_WindowSetLeftDelegate != null && tmpSinkHelper.m_WindowSetLeftDelegate.Equals(param0))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if (intCnt > 1)
                        {
                            break;
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    i++;
                } while(i < intCnt);
            }
        }
        }
        finally{
            Monitor.Exit(this);
        }
    }
    /// <summary>
    /// WindowSetTop subscription following the shared lazy Init and Advise path.
    /// </summary>
    public void add_WindowSetTop(_DWebBrowserEvents_WindowSetTopEventHandler param0){
        Monitor.Enter(this);
        try{
        if (m_ConnectionPoint == null){
            Init();
        }
        _DWebBrowserEvents_SinkHelper iSinkHelper = new _DWebBrowserEvents_SinkHelper();
        int intCookie = 0;
        m_ConnectionPoint.Advise(iSinkHelper, out intCookie);
        iSinkHelper.m_dwCookie = intCookie;
        iSinkHelper.m_WindowSetTopDelegate = param0;
        m_aEventSinkHelpers.Add(iSinkHelper);
        }
        finally{
            Monitor.Exit(this);
        }
    }
    /// <summary>
    /// Cancels one WindowSetTop subscription; with an empty-but-non-null list the count check skips
    /// the loop.
    /// </summary>
    public void remove_WindowSetTop(_DWebBrowserEvents_WindowSetTopEventHandler param0){
        Monitor.Enter(this);
        try{
        if (m_aEventSinkHelpers != null){
            int intCnt = m_aEventSinkHelpers.Count;
            int i = 0;
            if (0 < intCnt){
                do{
                    _DWebBrowserEvents_SinkHelper tmpSinkHelper = (_DWebBrowserEvents_SinkHelper) m_aEventSinkHelpers[i];
                    if (tmpSinkHelper.m_WindowSetTopDelegate != null && tmpSinkHelper.m_WindowSetTopDelegate.Equals(param0))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        // Example: [WindowSetTop t, WindowSetWidth w]; removing t gives intCnt 2,
                        // so it breaks with [w] remaining.
                        if (intCnt > 1)
                        {
                            break;
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    i++;
                } while(i < intCnt);
            }
        }
        }
        finally{
            Monitor.Exit(this);
        }
    }
    /// <summary>
    /// WindowSetWidth subscription; the cookie from Advise is kept on the helper for the matching
    /// remove.
    /// </summary>
    public void add_WindowSetWidth(_DWebBrowserEvents_WindowSetWidthEventHandler param0){
        Monitor.Enter(this);
        try{
        if (m_ConnectionPoint == null){
            Init();
        }
        _DWebBrowserEvents_SinkHelper iSinkHelper = new _DWebBrowserEvents_SinkHelper();
        int intCookie = 0;
        m_ConnectionPoint.Advise(iSinkHelper, out intCookie);
        iSinkHelper.m_dwCookie = intCookie;
        iSinkHelper.m_WindowSetWidthDelegate = param0;
        m_aEventSinkHelpers.Add(iSinkHelper);
        }
        finally{
            Monitor.Exit(this);
        }
    }
    /// <summary>
    /// Removes one WindowSetWidth subscription, releasing the connection point only if it was the
    /// last entry.
    /// </summary>
    public void remove_WindowSetWidth(_DWebBrowserEvents_WindowSetWidthEventHandler param0){
        Monitor.Enter(this);
        try{
        if (m_aEventSinkHelpers != null){
            int intCnt = m_aEventSinkHelpers.Count;
            int i = 0;
            if (0 < intCnt){
                do{
                    _DWebBrowserEvents_SinkHelper tmpSinkHelper = (_DWebBrowserEvents_SinkHelper) m_aEventSinkHelpers[i];
                    // First-match comparison on m_WindowSetWidthDelegate; the index i is the
                    // position in the shared list, not a per-event count.
                    if (tmpSinkHelper.m_WindowSetWidthDelegate != null && tmpSinkHelper.m_WindowSetWidthDelegate.Equals(param0))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if (intCnt > 1)
                        {
                            break;
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    i++;
                } while(i < intCnt);
            }
        }
        }
        finally{
            Monitor.Exit(this);
        }
    }
    /// <summary>
    /// WindowSetHeight subscription with its own sink helper and cookie.
    /// </summary>
    public void add_WindowSetHeight(_DWebBrowserEvents_WindowSetHeightEventHandler param0){
        Monitor.Enter(this);
        try{
        if (m_ConnectionPoint == null){
            Init();
        }
        _DWebBrowserEvents_SinkHelper iSinkHelper = new _DWebBrowserEvents_SinkHelper();
        int intCookie = 0;
        m_ConnectionPoint.Advise(iSinkHelper, out intCookie);
        iSinkHelper.m_dwCookie = intCookie;
        iSinkHelper.m_WindowSetHeightDelegate = param0;
        m_aEventSinkHelpers.Add(iSinkHelper);
        }
        finally{
            Monitor.Exit(this);
        }
    }
    /// <summary>
    /// Cancels one WindowSetHeight subscription found by delegate equality.
    /// </summary>
    public void remove_WindowSetHeight(_DWebBrowserEvents_WindowSetHeightEventHandler param0){
        Monitor.Enter(this);
        try{
        if (m_aEventSinkHelpers != null){
            int intCnt = m_aEventSinkHelpers.Count;
            int i = 0;
            if (0 < intCnt){
                do{
                    _DWebBrowserEvents_SinkHelper tmpSinkHelper = (_DWebBrowserEvents_SinkHelper) m_aEventSinkHelpers[i];
                    if (tmpSinkHelper.m_WindowSetHeightDelegate != null && tmpSinkHelper.m_WindowSetHeightDelegate.Equals(param0))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        // Because the decision uses the pre-removal count, the connection point is
                        // dropped only when the list has just become empty.
                        if (intCnt > 1)
                        {
                            break;
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    i++;
                } while(i < intCnt);
            }
        }
        }
        finally{
            Monitor.Exit(this);
        }
    }
    /// <summary>
    /// WindowClosing subscription; param0 is stored in m_WindowClosingDelegate after Advise.
    /// </summary>
    public void add_WindowClosing(_DWebBrowserEvents_WindowClosingEventHandler param0){
        Monitor.Enter(this);
        try{
        if (m_ConnectionPoint == null){
            Init();
        }
        _DWebBrowserEvents_SinkHelper iSinkHelper = new _DWebBrowserEvents_SinkHelper();
        int intCookie = 0;
        m_ConnectionPoint.Advise(iSinkHelper, out intCookie);
        iSinkHelper.m_dwCookie = intCookie;
        iSinkHelper.m_WindowClosingDelegate = param0;
        m_aEventSinkHelpers.Add(iSinkHelper);
        }
        finally{
            Monitor.Exit(this);
        }
    }
    /// <summary>
    /// Removes one WindowClosing subscription and, if none of any event remain, resets the provider
    /// to its initial state.
    /// </summary>
    public void remove_WindowClosing(_DWebBrowserEvents_WindowClosingEventHandler param0){
        Monitor.Enter(this);
        try{
        if (m_aEventSinkHelpers != null){
            int intCnt = m_aEventSinkHelpers.Count;
            int i = 0;
            if (0 < intCnt){
                do{
                    _DWebBrowserEvents_SinkHelper tmpSinkHelper = (_DWebBrowserEvents_SinkHelper) m_aEventSinkHelpers[i];
                    // Only WindowClosing fields are compared; a null param0 matches nothing.
                    if (tmpSinkHelper.m_WindowClosingDelegate != null && tmpSinkHelper.m_WindowClosingDelegate.Equals(param0))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if (intCnt > 1)
                        {
                            break;
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    i++;
                } while(i < intCnt);
            }
        }
        }
        finally{
            Monitor.Exit(this);
        }
    }
    /// <summary>
    /// SetSecureLockIcon subscription, the last of the add methods, built like the others around
    /// one new helper per call.
    /// </summary>
    public void add_SetSecureLockIcon(_DWebBrowserEvents_SetSecureLockIconEventHandler param0){
        Monitor.Enter(this);
        try{
        if (m_ConnectionPoint == null){
            Init();
        }
        _DWebBrowserEvents_SinkHelper iSinkHelper = new _DWebBrowserEvents_SinkHelper();
        int intCookie = 0;
        m_ConnectionPoint.Advise(iSinkHelper, out intCookie);
        iSinkHelper.m_dwCookie = intCookie;
        iSinkHelper.m_SetSecureLockIconDelegate = param0;
        m_aEventSinkHelpers.Add(iSinkHelper);
        }
        finally{
            Monitor.Exit(this);
        }
    }
    /// <summary>
    /// Cancels one SetSecureLockIcon subscription; as in every remove, at most one entry is removed
    /// per call.
    /// </summary>
    public void remove_SetSecureLockIcon(_DWebBrowserEvents_SetSecureLockIconEventHandler param0){
        Monitor.Enter(this);
        try{
        if (m_aEventSinkHelpers != null){
            int intCnt = m_aEventSinkHelpers.Count;
            int i = 0;
            if (0 < intCnt){
                do{
                    _DWebBrowserEvents_SinkHelper tmpSinkHelper = (_DWebBrowserEvents_SinkHelper) m_aEventSinkHelpers[i];
                    if (tmpSinkHelper.m_SetSecureLockIconDelegate != null && tmpSinkHelper.m_SetSecureLockIconDelegate.Equals(param0))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        // Example: sole entry [s]; intCnt 1, so the connection point is released,
                        // and a later add of any event runs Init again.
                        if (intCnt > 1)
                        {
                            break;
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    i++;
                } while(i < intCnt);
            }
        }
        }
        finally{
            Monitor.Exit(this);
        }
    }
    /// <summary>
    /// Stores the event source without contacting it; an object lacking IConnectionPointContainer
    /// throws InvalidCastException here, while null passes and only fails at the first add.
    /// </summary>
    public _DWebBrowserEvents_EventProvider(Object param0){
        m_ConnectionPointContainer = (IConnectionPointContainer) param0;
    }
    /// <summary>
    /// Disposes by running finalization on demand, then suppressing it so the collector does not
    /// run it a second time.
    /// </summary>
    public void Dispose(){
        // Looks up Object's non-public instance Finalize method by reflection and invokes it on
        // this instance with no arguments.
        typeof(Object).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
        // Must follow the Invoke call, so that finalization has already run once before the
        // collector is told to skip it.
        GC.SuppressFinalize(this);
    }
}
}
