/*
 * Bridges COM connection-point events from a status bar object to .NET delegates.
 * IStatusBarEvents_EventProvider implements the add_ and remove_ accessors. On the first add, it
 * looks up the connection point from the container passed to its constructor. For each handler, it
 * then creates a fresh IStatusBarEvents_SinkHelper, advises it to the connection point and keeps
 * it in a list together with its cookie. The COM side calls the helper's event methods, and each
 * one forwards to its stored delegate if that is set. Removing the last helper releases the
 * connection point and clears the list, so the next add starts over; every accessor locks on the
 * provider instance.
 */
namespace XtremeCommandBars
{
    using System;
    using Microsoft.Win32;
    using System.Collections;
    using System.Runtime.InteropServices;
    using ComTypes = System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Hidden in the type library and exposing no class interface, so COM reaches it only through
    /// the IStatusBarEvents interface it implements.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType( System.Runtime.InteropServices.TypeLibTypeFlags.FHidden )]
    [System.Runtime.InteropServices.ClassInterface( System.Runtime.InteropServices.ClassInterfaceType.None )]
    public sealed class IStatusBarEvents_SinkHelper : IStatusBarEvents
    {
        /// <summary>
        /// Each helper is created for one handler, so at most one of these delegate fields is set;
        /// events of any other kind that reach the helper are ignored.
        /// </summary>
        public IStatusBarEvents_MouseDownEventHandler m_MouseDownDelegate;
        public IStatusBarEvents_MouseUpEventHandler m_MouseUpDelegate;
        public IStatusBarEvents_PaneDblClickEventHandler m_PaneDblClickDelegate;
        public IStatusBarEvents_PaneClickEventHandler m_PaneClickDelegate;
        public IStatusBarEvents_SwitchPaneClickEventHandler m_SwitchPaneClickDelegate;
        public IStatusBarEvents_SliderPaneClickEventHandler m_SliderPaneClickDelegate;
        /// <summary>
        /// Cookie returned by Advise; the remove_ methods pass it to Unadvise to disconnect exactly
        /// this helper.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Called by the COM source. When this helper holds no MouseDown delegate, the call does
        /// nothing, and the other event methods below follow the same rule.
        /// </summary>
        public void MouseDown( short param0, short param1, int param2, int param3 )
        {
            if ( m_MouseDownDelegate != null )
            {
                m_MouseDownDelegate( param0, param1, param2, param3 );
                return;
            }
        }

        public void MouseUp( short param0, short param1, int param2, int param3 )
        {
            if ( m_MouseUpDelegate != null )
            {
                m_MouseUpDelegate( param0, param1, param2, param3 );
                return;
            }
        }

        public void PaneDblClick( XtremeCommandBars.StatusBarPane param0 )
        {
            if ( m_PaneDblClickDelegate != null )
            {
                m_PaneDblClickDelegate( param0 );
                return;
            }
        }

        public void PaneClick( XtremeCommandBars.StatusBarPane param0 )
        {
            if ( m_PaneClickDelegate != null )
            {
                m_PaneClickDelegate( param0 );
                return;
            }
        }

        /// <summary>
        /// The pane and the integer argument are passed to the delegate unchanged, as are the three
        /// arguments of SliderPaneClick.
        /// </summary>
        public void SwitchPaneClick( StatusBarSwitchPane param0, int param1 )
        {
            if ( m_SwitchPaneClickDelegate != null )
            {
                m_SwitchPaneClickDelegate( param0, param1 );
                return;
            }
        }

        public void SliderPaneClick( StatusBarSliderPane param0, XtremeCommandBars.XTPSliderCommand param1, int param2 )
        {
            if ( m_SliderPaneClickDelegate != null )
            {
                m_SliderPaneClickDelegate( param0, param1, param2 );
                return;
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly such as the provider creates helpers; the cookie
        /// stays 0 until Advise supplies one.
        /// </summary>
        internal IStatusBarEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_MouseDownDelegate = null;
            m_MouseUpDelegate = null;
            m_PaneDblClickDelegate = null;
            m_PaneClickDelegate = null;
            m_SwitchPaneClickDelegate = null;
            m_SliderPaneClickDelegate = null;
        }
    }

    internal sealed partial class IStatusBarEvents_EventProvider : IStatusBarEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor; Init asks it for the connection point.
        /// </summary>
        private ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per registered handler, in the order they were added; it is null
        /// before the first add and again after the last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until the first add and again after the last remove; the add_ methods test it to
        /// decide whether Init must run.
        /// </summary>
        private ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Replaces both the connection point and the helper list, which is why it runs only while
        /// m_ConnectionPoint is null.
        /// </summary>
        private void Init()
        {
            ComTypes.IConnectionPoint connectionPoint;
            // Interface ID of the connection point to request from the container.
            Guid g = new Guid( 0x280A7B16, 0x7BE8, 0x42EC, 0x87, 0x0C, 0x88, 0x49, 0xF5, 0x54, 0x0F, 0x14 );
            m_ConnectionPointContainer.FindConnectionPoint( ref g, out connectionPoint );
            m_ConnectionPoint = connectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        public void add_MouseDown( IStatusBarEvents_MouseDownEventHandler param0 )
        {
            // Locking on the provider serializes all add and remove calls, so the lazy Init and
            // the list updates cannot interleave.
            lock ( this )
            {
                // Lazy setup: the connection point is looked up on the first add, and again after
                // a remove has released it.
                if ( m_ConnectionPoint == null )
                    Init();
                // A new helper for every handler means adding the same delegate twice gives two
                // advises and two cookies, and the handler then runs twice for each event.
                IStatusBarEvents_SinkHelper sinkHelper = new IStatusBarEvents_SinkHelper();
                int cookie = 0;
                // If Advise throws, the helper is never added to the list, so no registration is
                // recorded for it.
                m_ConnectionPoint.Advise( sinkHelper, out cookie );
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseDownDelegate = param0;
                m_aEventSinkHelpers.Add( sinkHelper );
            }
        }

        public void remove_MouseDown( IStatusBarEvents_MouseDownEventHandler param0 )
        {
            lock ( this )
            {
                // The list is null when nothing is registered, so a remove call at that point
                // changes nothing.
                if ( m_aEventSinkHelpers != null )
                {
                    // The count is taken before RemoveAt, and the loop breaks right after
                    // removing, so the stale count is never used as an index bound again.
                    int helperCount = m_aEventSinkHelpers.Count;
                    for ( int i = 0; i < helperCount; i++ )
                    {
                        IStatusBarEvents_SinkHelper currentHelper = ( IStatusBarEvents_SinkHelper ) m_aEventSinkHelpers[ i ];
                        // Matches the first helper holding an equal MouseDown delegate, so each
                        // call removes only one registration; a delegate that was never added
                        // leaves everything unchanged.
                        if ( currentHelper.m_MouseDownDelegate != null && currentHelper.m_MouseDownDelegate.Equals( param0 ) )
                        {
                            m_aEventSinkHelpers.RemoveAt( i );
                            // Unadvise with this helper's own cookie disconnects only this
                            // handler, and the other helpers stay advised.
                            m_ConnectionPoint.Unadvise( currentHelper.m_dwCookie );
                            // helperCount is the size before removal, so 1 means the list is now
                            // empty. Example: adding MouseDown and then PaneClick gives two
                            // helpers. Removing MouseDown sees 2 and keeps the connection point,
                            // and removing PaneClick then sees 1 and releases it.
                            if ( helperCount <= 1 )
                            {
                                // Drops the runtime callable wrapper's reference to the connection
                                // point; both fields are then nulled so the next add runs Init
                                // again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same steps as add_MouseDown, except that the handler goes into m_MouseUpDelegate.
        /// </summary>
        public void add_MouseUp( IStatusBarEvents_MouseUpEventHandler param0 )
        {
            lock ( this )
            {
                if ( m_ConnectionPoint == null )
                    Init();
                IStatusBarEvents_SinkHelper sinkHelper = new IStatusBarEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise( sinkHelper, out cookie );
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseUpDelegate = param0;
                m_aEventSinkHelpers.Add( sinkHelper );
            }
        }

        /// <summary>
        /// Same matching and release rules as remove_MouseDown, applied to m_MouseUpDelegate.
        /// </summary>
        public void remove_MouseUp( IStatusBarEvents_MouseUpEventHandler param0 )
        {
            lock ( this )
            {
                if ( m_aEventSinkHelpers != null )
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    for ( int i = 0; i < helperCount; i++ )
                    {
                        IStatusBarEvents_SinkHelper currentHelper = ( IStatusBarEvents_SinkHelper ) m_aEventSinkHelpers[ i ];
                        if ( currentHelper.m_MouseUpDelegate != null && currentHelper.m_MouseUpDelegate.Equals( param0 ) )
                        {
                            m_aEventSinkHelpers.RemoveAt( i );
                            m_ConnectionPoint.Unadvise( currentHelper.m_dwCookie );
                            if ( helperCount <= 1 )
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same steps as add_MouseDown, except that the handler goes into m_PaneDblClickDelegate.
        /// </summary>
        public void add_PaneDblClick( IStatusBarEvents_PaneDblClickEventHandler param0 )
        {
            lock ( this )
            {
                if ( m_ConnectionPoint == null )
                    Init();
                IStatusBarEvents_SinkHelper sinkHelper = new IStatusBarEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise( sinkHelper, out cookie );
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_PaneDblClickDelegate = param0;
                m_aEventSinkHelpers.Add( sinkHelper );
            }
        }

        public void remove_PaneDblClick( IStatusBarEvents_PaneDblClickEventHandler param0 )
        {
            lock ( this )
            {
                if ( m_aEventSinkHelpers != null )
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    for ( int i = 0; i < helperCount; i++ )
                    {
                        IStatusBarEvents_SinkHelper currentHelper = ( IStatusBarEvents_SinkHelper ) m_aEventSinkHelpers[ i ];
                        if ( currentHelper.m_PaneDblClickDelegate != null && currentHelper.m_PaneDblClickDelegate.Equals( param0 ) )
                        {
                            m_aEventSinkHelpers.RemoveAt( i );
                            m_ConnectionPoint.Unadvise( currentHelper.m_dwCookie );
                            if ( helperCount <= 1 )
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same steps as add_MouseDown, except that the handler goes into m_PaneClickDelegate.
        /// </summary>
        public void add_PaneClick( IStatusBarEvents_PaneClickEventHandler param0 )
        {
            lock ( this )
            {
                if ( m_ConnectionPoint == null )
                    Init();
                IStatusBarEvents_SinkHelper sinkHelper = new IStatusBarEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise( sinkHelper, out cookie );
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_PaneClickDelegate = param0;
                m_aEventSinkHelpers.Add( sinkHelper );
            }
        }

        public void remove_PaneClick( IStatusBarEvents_PaneClickEventHandler param0 )
        {
            lock ( this )
            {
                if ( m_aEventSinkHelpers != null )
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    for ( int i = 0; i < helperCount; i++ )
                    {
                        IStatusBarEvents_SinkHelper currentHelper = ( IStatusBarEvents_SinkHelper ) m_aEventSinkHelpers[ i ];
                        if ( currentHelper.m_PaneClickDelegate != null && currentHelper.m_PaneClickDelegate.Equals( param0 ) )
                        {
                            m_aEventSinkHelpers.RemoveAt( i );
                            m_ConnectionPoint.Unadvise( currentHelper.m_dwCookie );
                            if ( helperCount <= 1 )
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same steps as add_MouseDown, except that the handler goes into
        /// m_SwitchPaneClickDelegate.
        /// </summary>
        public void add_SwitchPaneClick( IStatusBarEvents_SwitchPaneClickEventHandler param0 )
        {
            lock ( this )
            {
                if ( m_ConnectionPoint == null )
                    Init();
                IStatusBarEvents_SinkHelper sinkHelper = new IStatusBarEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise( sinkHelper, out cookie );
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_SwitchPaneClickDelegate = param0;
                m_aEventSinkHelpers.Add( sinkHelper );
            }
        }

        public void remove_SwitchPaneClick( IStatusBarEvents_SwitchPaneClickEventHandler param0 )
        {
            lock ( this )
            {
                if ( m_aEventSinkHelpers != null )
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    for ( int i = 0; i < helperCount; i++ )
                    {
                        IStatusBarEvents_SinkHelper currentHelper = ( IStatusBarEvents_SinkHelper ) m_aEventSinkHelpers[ i ];
                        if ( currentHelper.m_SwitchPaneClickDelegate != null && currentHelper.m_SwitchPaneClickDelegate.Equals( param0 ) )
                        {
                            m_aEventSinkHelpers.RemoveAt( i );
                            m_ConnectionPoint.Unadvise( currentHelper.m_dwCookie );
                            if ( helperCount <= 1 )
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same steps as add_MouseDown, except that the handler goes into
        /// m_SliderPaneClickDelegate.
        /// </summary>
        public void add_SliderPaneClick( IStatusBarEvents_SliderPaneClickEventHandler param0 )
        {
            lock ( this )
            {
                if ( m_ConnectionPoint == null )
                    Init();
                IStatusBarEvents_SinkHelper sinkHelper = new IStatusBarEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise( sinkHelper, out cookie );
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_SliderPaneClickDelegate = param0;
                m_aEventSinkHelpers.Add( sinkHelper );
            }
        }

        /// <summary>
        /// Same matching and release rules as remove_MouseDown, applied to
        /// m_SliderPaneClickDelegate.
        /// </summary>
        public void remove_SliderPaneClick( IStatusBarEvents_SliderPaneClickEventHandler param0 )
        {
            lock ( this )
            {
                if ( m_aEventSinkHelpers != null )
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    for ( int i = 0; i < helperCount; i++ )
                    {
                        IStatusBarEvents_SinkHelper currentHelper = ( IStatusBarEvents_SinkHelper ) m_aEventSinkHelpers[ i ];
                        if ( currentHelper.m_SliderPaneClickDelegate != null && currentHelper.m_SliderPaneClickDelegate.Equals( param0 ) )
                        {
                            m_aEventSinkHelpers.RemoveAt( i );
                            m_ConnectionPoint.Unadvise( currentHelper.m_dwCookie );
                            if ( helperCount <= 1 )
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        public IStatusBarEvents_EventProvider( System.Object param0 )
        {
            // The cast requires the source object to implement IConnectionPointContainer, and any
            // other object throws InvalidCastException here. No connection point is looked up
            // until the first add.
            m_ConnectionPointContainer = ( ComTypes.IConnectionPointContainer ) param0;
        }

        public void Dispose()
        {
            // Calls Finalize directly, then GC.SuppressFinalize stops the runtime from also
            // running the finalizer later.
            Finalize();
            GC.SuppressFinalize( this );
        }
    }
}
