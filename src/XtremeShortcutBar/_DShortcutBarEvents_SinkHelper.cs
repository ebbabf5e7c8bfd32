/*
 * Connects COM connection-point events from the shortcut bar and its caption to .NET delegates.
 * Each event provider wraps one connection-point container and looks up its connection point
 * lazily. Every add_ call creates a new sink helper that holds only the given delegate, advises
 * it, and stores both the cookie and the helper. When the COM source fires an event, it calls the
 * matching method on every advised helper, and the helper forwards the arguments to its delegate
 * if that delegate is set. Each remove_ call unadvises the first helper whose delegate matches,
 * and once no helpers remain it releases the connection point so the next add_ runs Init again.
 */
namespace XtremeShortcutBar
{
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Acts as the COM sink for shortcut bar events. ClassInterfaceType.None generates no class
    /// interface, so COM reaches this object only through the event interface it implements.
    /// FHidden keeps the type out of type-library browsers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DShortcutBarEvents_SinkHelper : _DShortcutBarEvents
    {
        /// <summary>
        /// The provider's add_ methods each set exactly one of these delegate fields on a fresh
        /// helper. The other fields stay null, so the helper ignores every other event.
        /// </summary>
        public _DShortcutBarEvents_SelectedChangedEventHandler m_SelectedChangedDelegate;
        public _DShortcutBarEvents_ExpandButtonDownEventHandler m_ExpandButtonDownDelegate;
        public _DShortcutBarEvents_SelectedChangingEventHandler m_SelectedChangingDelegate;
        public _DShortcutBarEvents_MouseUpEventHandler m_MouseUpDelegate;
        public _DShortcutBarEvents_HighlightedChangedEventHandler m_HighlightedChangedDelegate;
        public _DShortcutBarEvents_ClientSizeChangedEventHandler m_ClientSizeChangedDelegate;

        /// <summary>
        /// Holds the cookie returned by IConnectionPoint.Advise, which Unadvise needs to detach
        /// this helper. It stays 0 until Advise has run.
        /// </summary>
        public int m_dwCookie;

        // Handler for the _DShortcutBarEvents.SelectedChanged event;
        public void SelectedChanged(ShortcutBarItem param0)
        {
            // The null check lets a helper advised for a different event return without doing
            // anything.
            if (m_SelectedChangedDelegate != null)
                m_SelectedChangedDelegate(param0);
        }

        // Handler for the _DShortcutBarEvents.ExpandButtonDown event;
        public void ExpandButtonDown(ref bool param0)
        {
            // The COM ref bool is passed on as an out argument, so the handler must assign it, and
            // the value it writes goes back to the COM caller through the ref parameter.
            if (m_ExpandButtonDownDelegate != null)
                m_ExpandButtonDownDelegate(out param0);
        }

        // Handler for the _DShortcutBarEvents.SelectedChanging event;
        public void SelectedChanging(ShortcutBarItem param0, ref bool param1)
        {
            // param1 is passed on as an out argument, so whatever the handler assigns flows back
            // to the COM source through the ref parameter. param0 is forwarded unchanged.
            if (m_SelectedChangingDelegate != null)
                m_SelectedChangingDelegate(param0, out param1);
        }

        // Handler for the _DShortcutBarEvents.MouseUp event;
        public void MouseUp(short param0, short param1, int param2, int param3)
        {
            // The four values are forwarded exactly as the COM source sent them.
            if (m_MouseUpDelegate != null)
                m_MouseUpDelegate(param0, param1, param2, param3);
        }

        // Handler for the _DShortcutBarEvents.HighlightedChanged event;
        public void HighlightedChanged()
        {
            // This event has no arguments, so the helper only invokes the delegate when one is
            // set.
            if (m_HighlightedChangedDelegate != null)
                m_HighlightedChangedDelegate();
        }

        // Handler for the _DShortcutBarEvents.ClientSizeChanged event;
        public void ClientSizeChanged()
        {
            if (m_ClientSizeChangedDelegate != null)
                m_ClientSizeChangedDelegate();
        }

        /// <summary>
        /// Only this assembly creates helpers, and each one is advised immediately after
        /// construction by an add_ method.
        /// </summary>
        internal _DShortcutBarEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }

    internal sealed partial class _DShortcutBarEvents_EventProvider : _DShortcutBarEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor from the container object. Init queries it for the
        /// connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds every advised helper, across all event kinds. It is null before the first add_ and
        /// again after the last helper is removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means the connection point has not been looked up yet or has been released. Each
        /// add_ checks this field to decide whether to call Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Finds the connection point for the event interface and starts an empty helper list. Both
        /// fields are always set here and cleared together in remove_, so whenever the connection
        /// point is non-null the list is non-null too.
        /// </summary>
        private void Init()
        {
            IConnectionPoint connectionPoint = null;
            // Builds the IID of the outgoing event interface from 16 raw bytes, in the byte layout
            // that Guid(byte[]) expects.
            Guid iid = new Guid(new byte[] {  0x91, 0x8C, 0xAB, 0xA9, 0x8C, 0xC4, 0x2D,
                0x4F, 0x95, 0x56, 0x81, 0x96, 0x8D, 0xE6, 0xCB, 0x8F });

            // A failing HRESULT from FindConnectionPoint surfaces as an exception, and in that
            // case neither field is assigned.
            m_ConnectionPointContainer.FindConnectionPoint(ref iid, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Every subscription gets its own helper and its own cookie. Adding the same delegate
        /// twice advises two helpers, so it takes two remove_SelectedChanged calls to detach both.
        /// </summary>
        public void add_SelectedChanged(_DShortcutBarEvents_SelectedChangedEventHandler param0)
        {
            // Locking on the provider serializes all add_ and remove_ calls. This keeps Init,
            // Advise and list updates from interleaving, and the finally block always releases the
            // lock, even if Advise throws.
            System.Threading.Monitor.Enter(this);
            try
            {
                int dwCookie;
                if (m_ConnectionPoint == null) Init();
                _DShortcutBarEvents_SinkHelper helper = new _DShortcutBarEvents_SinkHelper();
                // Advise runs before the helper is added to the list. If Advise throws, the helper
                // is never listed and never needs unadvising.
                m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                // Combining with the still-null field yields param0 itself, so each helper carries
                // just this one delegate.
                helper.m_SelectedChangedDelegate = (_DShortcutBarEvents_SelectedChangedEventHandler)Delegate.Combine(helper.m_SelectedChangedDelegate, param0);
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Detaches at most one subscription: the first listed helper whose delegate equals param0.
        /// If the list is null or nothing matches, the call does nothing.
        /// </summary>
        public void remove_SelectedChanged(_DShortcutBarEvents_SelectedChangedEventHandler param0)
        {
            System.Threading.Monitor.Enter(this);
            try {
            
                if (m_aEventSinkHelpers != null)
                {
                    // The count is read before RemoveAt. The loop breaks right after removing an
                    // item, so it never indexes past the shortened list.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DShortcutBarEvents_SinkHelper helper = (_DShortcutBarEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Delegate.Equals compares target and method, so a new delegate built from
                        // the same instance and method still matches.
                        if (helper.m_SelectedChangedDelegate != null && helper.m_SelectedChangedDelegate.Equals(param0))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvising with the stored cookie stops the COM source from calling
                            // this helper.
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count is the size before removal, so count <= 1 means the list is
                            // now empty. For example, with one helper the count is 1; after
                            // removal nothing is left, the connection point is released and both
                            // fields are nulled.
                            if (count <= 1)
                            {
                                // ReleaseComObject drops this wrapper's reference to the
                                // connection point. The field is nulled right after so it is not
                                // used again.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
        
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Follows the same steps as add_SelectedChanged. Helpers for every event share the one
        /// connection point and the one list.
        /// </summary>
        public void add_ExpandButtonDown(_DShortcutBarEvents_ExpandButtonDownEventHandler param0)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int dwCookie;
                if (m_ConnectionPoint == null) Init();
                _DShortcutBarEvents_SinkHelper helper = new _DShortcutBarEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_ExpandButtonDownDelegate = (_DShortcutBarEvents_ExpandButtonDownEventHandler)Delegate.Combine(helper.m_ExpandButtonDownDelegate, param0);
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Only m_ExpandButtonDownDelegate is tested, so helpers for other events are skipped. The
        /// count covers helpers of every event, so the release happens only when the removed helper
        /// was the last one of any kind.
        /// </summary>
        public void remove_ExpandButtonDown(_DShortcutBarEvents_ExpandButtonDownEventHandler param0)
        {
            System.Threading.Monitor.Enter(this);
            try {
            
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DShortcutBarEvents_SinkHelper helper = (_DShortcutBarEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_ExpandButtonDownDelegate != null && helper.m_ExpandButtonDownDelegate.Equals(param0))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
        
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Follows the add pattern above, storing the delegate in m_SelectedChangingDelegate of a
        /// new helper.
        /// </summary>
        public void add_SelectedChanging(_DShortcutBarEvents_SelectedChangingEventHandler param0)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int dwCookie;
                if (m_ConnectionPoint == null) Init();
                _DShortcutBarEvents_SinkHelper helper = new _DShortcutBarEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_SelectedChangingDelegate = (_DShortcutBarEvents_SelectedChangingEventHandler)Delegate.Combine(helper.m_SelectedChangingDelegate, param0);
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches only on m_SelectedChangingDelegate. The connection point is released only when
        /// the list held a single helper before this removal.
        /// </summary>
        public void remove_SelectedChanging(_DShortcutBarEvents_SelectedChangingEventHandler param0)
        {
            System.Threading.Monitor.Enter(this);
            try {
            
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DShortcutBarEvents_SinkHelper helper = (_DShortcutBarEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_SelectedChangingDelegate != null && helper.m_SelectedChangingDelegate.Equals(param0))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
        
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Advises a new helper carrying only the MouseUp delegate.
        /// </summary>
        public void add_MouseUp(_DShortcutBarEvents_MouseUpEventHandler param0)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int dwCookie;
                if (m_ConnectionPoint == null) Init();
                _DShortcutBarEvents_SinkHelper helper = new _DShortcutBarEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_MouseUpDelegate = (_DShortcutBarEvents_MouseUpEventHandler)Delegate.Combine(helper.m_MouseUpDelegate, param0);
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unadvises the first helper whose MouseUp delegate equals param0, using that helper's own
        /// cookie.
        /// </summary>
        public void remove_MouseUp(_DShortcutBarEvents_MouseUpEventHandler param0)
        {
            System.Threading.Monitor.Enter(this);
            try {
            
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DShortcutBarEvents_SinkHelper helper = (_DShortcutBarEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_MouseUpDelegate != null && helper.m_MouseUpDelegate.Equals(param0))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
        
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Advises a new helper carrying only the HighlightedChanged delegate. Init runs first if
        /// no connection point is held.
        /// </summary>
        public void add_HighlightedChanged(_DShortcutBarEvents_HighlightedChangedEventHandler param0)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int dwCookie;
                if (m_ConnectionPoint == null) Init();
                _DShortcutBarEvents_SinkHelper helper = new _DShortcutBarEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_HighlightedChangedDelegate = (_DShortcutBarEvents_HighlightedChangedEventHandler)Delegate.Combine(helper.m_HighlightedChangedDelegate, param0);
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes and unadvises one matching HighlightedChanged helper, then releases the
        /// connection point if that emptied the list.
        /// </summary>
        public void remove_HighlightedChanged(_DShortcutBarEvents_HighlightedChangedEventHandler param0)
        {
            System.Threading.Monitor.Enter(this);
            try {
            
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DShortcutBarEvents_SinkHelper helper = (_DShortcutBarEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_HighlightedChangedDelegate != null && helper.m_HighlightedChangedDelegate.Equals(param0))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
        
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Advises a new helper carrying only the ClientSizeChanged delegate.
        /// </summary>
        public void add_ClientSizeChanged(_DShortcutBarEvents_ClientSizeChangedEventHandler param0)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int dwCookie;
                if (m_ConnectionPoint == null) Init();
                _DShortcutBarEvents_SinkHelper helper = new _DShortcutBarEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_ClientSizeChangedDelegate = (_DShortcutBarEvents_ClientSizeChangedEventHandler)Delegate.Combine(helper.m_ClientSizeChangedDelegate, param0);
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one matching ClientSizeChanged helper and releases the shared connection point
        /// once no helpers of any event remain.
        /// </summary>
        public void remove_ClientSizeChanged(_DShortcutBarEvents_ClientSizeChangedEventHandler param0)
        {
            System.Threading.Monitor.Enter(this);
            try {
            
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DShortcutBarEvents_SinkHelper helper = (_DShortcutBarEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_ClientSizeChangedDelegate != null && helper.m_ClientSizeChangedDelegate.Equals(param0))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
        
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if the container does not implement
        /// IConnectionPointContainer. Nothing is connected until the first add_ call.
        /// </summary>
        public _DShortcutBarEvents_EventProvider(Object container)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        /// <summary>
        /// Finalize is called directly, then SuppressFinalize stops the runtime from running the
        /// finalizer a second time.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
}

namespace XtremeShortcutBar
{
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Acts as the COM sink for caption events. It exposes no class interface and is hidden from
    /// type-library browsers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DShortcutCaptionEvents_SinkHelper : _DShortcutCaptionEvents
    {
        /// <summary>
        /// Each caption helper gets exactly one of these two delegates from its add_ method; the
        /// other stays null.
        /// </summary>
        public _DShortcutCaptionEvents_MouseUpEventHandler m_MouseUpDelegate;
        public _DShortcutCaptionEvents_MouseDownEventHandler m_MouseDownDelegate;

        /// <summary>
        /// Holds the Advise cookie used later by Unadvise. It is 0 until Advise has run.
        /// </summary>
        public int m_dwCookie;

        // Handler for the _DShortcutCaptionEvents.MouseUp event;
        public void MouseUp(short param0, short param1, int param2, int param3)
        {
            // Forwards the four MouseUp values unchanged, and only when this helper was advised
            // for MouseUp.
            if (m_MouseUpDelegate != null)
                m_MouseUpDelegate(param0, param1, param2, param3);
        }

        // Handler for the _DShortcutCaptionEvents.MouseDown event;
        public void MouseDown(short param0, short param1, int param2, int param3)
        {
            // Forwards MouseDown only when this helper holds a MouseDown delegate.
            if (m_MouseDownDelegate != null)
                m_MouseDownDelegate(param0, param1, param2, param3);
        }

        /// <summary>
        /// Starts the cookie at 0. The provider overwrites it with the value from Advise.
        /// </summary>
        internal _DShortcutCaptionEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }

    internal sealed partial class _DShortcutCaptionEvents_EventProvider : _DShortcutCaptionEvents_Event, IDisposable
    {
        /// <summary>
        /// Set by the constructor and used only by Init.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Shared by MouseUp and MouseDown helpers. It is null before the first add_ and after the
        /// last removal.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// A null value makes the next add_ call run Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the caption event connection point and starts a fresh helper list. It runs only
        /// while m_ConnectionPoint is null.
        /// </summary>
        private void Init()
        {
            IConnectionPoint connectionPoint = null;
            // Builds the IID of the caption event interface from its 16 raw bytes.
            Guid iid = new Guid(new byte[] {  0x2A, 0x65, 0x93, 0xA0, 0xAE, 0xCF, 0x54,
                0x43, 0x85, 0x51, 0xB8, 0xDC, 0x49, 0x38, 0xE5, 0x43 });

            // A failure here throws before either field is assigned, so the provider stays
            // uninitialized.
            m_ConnectionPointContainer.FindConnectionPoint(ref iid, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Under the provider lock, this initializes the provider if needed, then advises a new
        /// helper holding only param0 and lists it with its cookie.
        /// </summary>
        public void add_MouseUp(_DShortcutCaptionEvents_MouseUpEventHandler param0)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int dwCookie;
                if (m_ConnectionPoint == null) Init();
                _DShortcutCaptionEvents_SinkHelper helper = new _DShortcutCaptionEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_MouseUpDelegate = (_DShortcutCaptionEvents_MouseUpEventHandler)Delegate.Combine(helper.m_MouseUpDelegate, param0);
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Finds the first MouseUp helper equal to param0 and unadvises it. If the list held one
        /// helper before removal, it also releases the connection point.
        /// </summary>
        public void remove_MouseUp(_DShortcutCaptionEvents_MouseUpEventHandler param0)
        {
            System.Threading.Monitor.Enter(this);
            try {
            
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DShortcutCaptionEvents_SinkHelper helper = (_DShortcutCaptionEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_MouseUpDelegate != null && helper.m_MouseUpDelegate.Equals(param0))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Because count comes from before RemoveAt, a value of 1 here means
                            // the removed helper was the last one.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
        
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Works like add_MouseUp, but fills m_MouseDownDelegate. Subscribing twice yields two
        /// helpers with two cookies.
        /// </summary>
        public void add_MouseDown(_DShortcutCaptionEvents_MouseDownEventHandler param0)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int dwCookie;
                if (m_ConnectionPoint == null) Init();
                _DShortcutCaptionEvents_SinkHelper helper = new _DShortcutCaptionEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_MouseDownDelegate = (_DShortcutCaptionEvents_MouseDownEventHandler)Delegate.Combine(helper.m_MouseDownDelegate, param0);
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Skips helpers advised for MouseUp. The shared connection point is released only when no
        /// helper of either kind is left.
        /// </summary>
        public void remove_MouseDown(_DShortcutCaptionEvents_MouseDownEventHandler param0)
        {
            System.Threading.Monitor.Enter(this);
            try {
            
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DShortcutCaptionEvents_SinkHelper helper = (_DShortcutCaptionEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_MouseDownDelegate != null && helper.m_MouseDownDelegate.Equals(param0))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
        
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// This cast fails with InvalidCastException for a container that is not a connection-point
        /// container.
        /// </summary>
        public _DShortcutCaptionEvents_EventProvider(Object container)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        /// <summary>
        /// Runs Finalize directly, then suppresses the runtime's finalizer call so it runs at most
        /// once.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
