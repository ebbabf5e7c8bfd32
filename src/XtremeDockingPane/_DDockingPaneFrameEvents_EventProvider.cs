namespace XtremeDockingPane
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    /// <summary>
    /// Frame-events counterpart of the docking-pane provider. Each handler is advised as its own
    /// sink on the _DDockingPaneFrameEvents connection point, and all state changes happen under
    /// the monitor on this instance.
    /// </summary>
    internal sealed class _DDockingPaneFrameEvents_EventProvider : _DDockingPaneFrameEvents_Event, IDisposable
    {
        #region Member Variables

        // Event source that exposes the connection points.
        private IConnectionPointContainer m_ConnectionPointContainer;

        // Sink helpers advised on the connection point.
        private ArrayList m_aEventSinkHelpers;

        // Connection point for _DDockingPaneFrameEvents.
        private IConnectionPoint m_ConnectionPoint;

        #endregion

        #region Methods

        /// <summary>
        ///     This method is used by client to add a handler for attach pane event events.
        /// </summary>
        /// <param name="dd_AttachPaneHandler">
        ///     A <see cref="_DDockingPaneFrameEvents_AttachPaneEventHandler">_DDockingPaneFrameEvents_AttachPaneEventHandler</see>
        ///     that represents a method that the client uses to handle the event.
        /// </param>
        public void add_AttachPane(_DDockingPaneFrameEvents_AttachPaneEventHandler dd_AttachPaneHandler)
        {
            // Prevent multiple threads from corrupting the list of sink helpers.
            Monitor.Enter(this);
            // Checking for null inside the lock keeps concurrent first subscriptions from running
            // Init twice.
            try
            {
                // Verify that the current object supports IConnectionPoint.
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new sink helper.
                _DDockingPaneFrameEvents_SinkHelper EventSinkHelper = new _DDockingPaneFrameEvents_SinkHelper();
                // Advise sets this value. A throwing Advise leaves the helper unstored.
                int cookie = 0;
                // Advise the connection point of the new sink.
                m_ConnectionPoint.Advise(EventSinkHelper, out cookie);

                // Save the cookie for future references to the connection point.
                EventSinkHelper.m_dwCookie = cookie;

                // Set the client's event handler in the sink helper.
                EventSinkHelper.m_AttachPaneDelegate = dd_AttachPaneHandler;

                // Save the sink helper to a list so we can release it later.
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
            finally
            {
                // Lock release on every exit path.
                Monitor.Exit(this);
            }
        }

        /// <summary>
        ///     This method is used by client to remove a handler for attach pane event events.
        /// </summary>
        /// <param name="dd_AttachPaneHandler">
        ///     A <see cref="_DDockingPaneFrameEvents_AttachPaneEventHandler">_DDockingPaneFrameEvents_AttachPaneEventHandler</see>
        ///     that represents a method that the client uses to handle the event.
        /// </param>
        public void remove_AttachPane(_DDockingPaneFrameEvents_AttachPaneEventHandler dd_AttachPaneHandler)
        {
            // Prevent multiple threads from corrupting the list of sink helpers.
            Monitor.Enter(this);
            // Removing before any add, or after full teardown, is a no-op.
            try
            {
                // Make sure someone isn't calling remove before add.
                if (m_aEventSinkHelpers != null)
                {
                    // Loop through the helpers to find the one with the matching handler.
                    int  nTotalSinks = m_aEventSinkHelpers.Count;
                    // Index into the list shared by all frame event kinds.
                    int nCurrentSink = 0;
                    // The count is read once. Any removal is immediately followed by break.
                    while (nCurrentSink < nTotalSinks)
                    {
                        // Get the sink helper at the current index.
                        _DDockingPaneFrameEvents_SinkHelper EventSinkHelper = (_DDockingPaneFrameEvents_SinkHelper)m_aEventSinkHelpers[nCurrentSink];

                        // Determine whether this sink has the handler we want to remove.
                        if (EventSinkHelper.m_AttachPaneDelegate != null &&
                            EventSinkHelper.m_AttachPaneDelegate.Equals(dd_AttachPaneHandler))
                        {
                            // We found it, release it and remove it from the list.
                            // Cookie is returned by IConnectionPoint::Advise()
                            int cookie = EventSinkHelper.m_dwCookie;

                            // Remove this handler.
                            m_aEventSinkHelpers.RemoveAt(nCurrentSink);

                            // Remove the sink.
                            m_ConnectionPoint.Unadvise(cookie);

                            // If other helpers existed, only this sink is dropped and the shared
                            // state is kept.
                            if (nTotalSinks>1)
                                break;

                            // Reached only when the list held just this helper. The connection
                            // point wrapper is released after its last Unadvise.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            // The next add_ runs Init again.
                            m_ConnectionPoint   = null;
                            // Later removes return early.
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        // Only the first matching delegate is removed per call.
                        nCurrentSink++;
                    }
                }
            }
            finally
            {
                // Lock release on every exit path.
                Monitor.Exit(this);
            }
        }

        /// <summary>
        ///     This method is used by client to add a handler for get client borders width event events.
        /// </summary>
        /// <param name="dd_GetClientBordersWidthHandler">
        ///     A <see cref="_DDockingPaneFrameEvents_GetClientBordersWidthEventHandler">_DDockingPaneFrameEvents_GetClientBordersWidthEventHandler</see>
        ///     that represents a method that the client uses to handle the event.
        /// </param>
        public void add_GetClientBordersWidth(_DDockingPaneFrameEvents_GetClientBordersWidthEventHandler dd_GetClientBordersWidthHandler)
        {
            // Prevent multiple threads from corrupting the list of sink helpers.
            Monitor.Enter(this);
            // Init creates the list that Add below relies on.
            try
            {
                // Verify that the current object supports IConnectionPoint.
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new sink helper.
                _DDockingPaneFrameEvents_SinkHelper EventSinkHelper = new _DDockingPaneFrameEvents_SinkHelper();
                // Each handler gets its own cookie.
                int cookie = 0;
                // Advise the connection point of the new sink.
                m_ConnectionPoint.Advise(EventSinkHelper, out cookie);

                // Save the cookie for future references to the connection point.
                EventSinkHelper.m_dwCookie = cookie;

                // Set the client's event handler in the sink helper.
                EventSinkHelper.m_GetClientBordersWidthDelegate = dd_GetClientBordersWidthHandler;

                // Save the sink helper to a list so we can release it later.
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
            finally
            {
                // Lock release on every exit path.
                Monitor.Exit(this);
            }
        }

        /// <summary>
        ///     This method is used by client to remove a handler for get client borders width event events.
        /// </summary>
        /// <param name="dd_GetClientBordersWidthHandler">
        ///     A <see cref="_DDockingPaneFrameEvents_GetClientBordersWidthEventHandler">_DDockingPaneFrameEvents_GetClientBordersWidthEventHandler</see>
        ///     that represents a method that the client uses to handle the event.
        /// </param>
        public void remove_GetClientBordersWidth(_DDockingPaneFrameEvents_GetClientBordersWidthEventHandler dd_GetClientBordersWidthHandler)
        {
            // Prevent multiple threads from corrupting the list of sink helpers.
            Monitor.Enter(this);
            // No list means nothing to remove.
            try
            {
                // Make sure someone isn't calling remove before add.
                if (m_aEventSinkHelpers != null)
                {
                    // Loop through the helpers to find the one with the matching handler.
                    int  nTotalSinks = m_aEventSinkHelpers.Count;
                    // Helpers of other kinds are skipped by the null check.
                    int nCurrentSink = 0;
                    // The loop ends on the first match or when the helpers are exhausted.
                    while (nCurrentSink < nTotalSinks)
                    {
                        // Get the sink helper at the current index.
                        _DDockingPaneFrameEvents_SinkHelper EventSinkHelper = (_DDockingPaneFrameEvents_SinkHelper)m_aEventSinkHelpers[nCurrentSink];

                        // Determine whether this sink has the handler we want to remove.
                        if (EventSinkHelper.m_GetClientBordersWidthDelegate != null &&
                            EventSinkHelper.m_GetClientBordersWidthDelegate.Equals(dd_GetClientBordersWidthHandler))
                        {
                            // We found it, release it and remove it from the list.
                            // Cookie is returned by IConnectionPoint::Advise()
                            int cookie = EventSinkHelper.m_dwCookie;

                            // Remove this handler.
                            m_aEventSinkHelpers.RemoveAt(nCurrentSink);

                            // Remove the sink.
                            m_ConnectionPoint.Unadvise(cookie);

                            // Keep the connection point while other sinks remain.
                            if (nTotalSinks>1)
                                break;

                            // Last sink gone, so the interop reference is released.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            // Signals add_ to run Init.
                            m_ConnectionPoint   = null;
                            // The list is dropped with the connection point.
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        // Advance only on a miss.
                        nCurrentSink++;
                    }
                }
            }
            finally
            {
                // Lock release on every exit path.
                Monitor.Exit(this);
            }
        }

        /// <summary>
        ///     This method is used by client to add a handler for resize event events.
        /// </summary>
        /// <param name="dd_ResizeHandler">
        ///     A <see cref="_DDockingPaneFrameEvents_ResizeEventHandler">_DDockingPaneFrameEvents_ResizeEventHandler</see>
        ///     that represents a method that the client uses to handle the event.
        /// </param>
        public void add_Resize(_DDockingPaneFrameEvents_ResizeEventHandler dd_ResizeHandler)
        {
            // Prevent multiple threads from corrupting the list of sink helpers.
            Monitor.Enter(this);
            // Lazy Init under the lock.
            try
            {
                // Verify that the current object supports IConnectionPoint.
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new sink helper.
                _DDockingPaneFrameEvents_SinkHelper EventSinkHelper = new _DDockingPaneFrameEvents_SinkHelper();
                // Set by Advise. Stored for Unadvise.
                int cookie = 0;
                // Advise the connection point of the new sink.
                m_ConnectionPoint.Advise(EventSinkHelper, out cookie);

                // Save the cookie for future references to the connection point.
                EventSinkHelper.m_dwCookie = cookie;

                // Set the client's event handler in the sink helper.
                EventSinkHelper.m_ResizeDelegate = dd_ResizeHandler;

                // Save the sink helper to a list so we can release it later.
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
            finally
            {
                // Lock release on every exit path.
                Monitor.Exit(this);
            }
        }

        /// <summary>
        ///     This method is used by client to remove a handler for resize event events.
        /// </summary>
        /// <param name="dd_ResizeHandler">
        ///     A <see cref="_DDockingPaneFrameEvents_ResizeEventHandler">_DDockingPaneFrameEvents_ResizeEventHandler</see>
        ///     that represents a method that the client uses to handle the event.
        /// </param>
        public void remove_Resize(_DDockingPaneFrameEvents_ResizeEventHandler dd_ResizeHandler)
        {
            // Prevent multiple threads from corrupting the list of sink helpers.
            Monitor.Enter(this);
            // No-op without a list.
            try
            {
                // Make sure someone isn't calling remove before add.
                if (m_aEventSinkHelpers != null)
                {
                    // Loop through the helpers to find the one with the matching handler.
                    int  nTotalSinks = m_aEventSinkHelpers.Count;
                    // Linear scan by delegate equality.
                    int nCurrentSink = 0;
                    // Fixed bound. Every removal exits at once.
                    while (nCurrentSink < nTotalSinks)
                    {
                        // Get the sink helper at the current index.
                        _DDockingPaneFrameEvents_SinkHelper EventSinkHelper = (_DDockingPaneFrameEvents_SinkHelper)m_aEventSinkHelpers[nCurrentSink];

                        // Determine whether this sink has the handler we want to remove.
                        if (EventSinkHelper.m_ResizeDelegate != null &&
                            EventSinkHelper.m_ResizeDelegate.Equals(dd_ResizeHandler))
                        {
                            // We found it, release it and remove it from the list.
                            // Cookie is returned by IConnectionPoint::Advise()
                            int cookie = EventSinkHelper.m_dwCookie;

                            // Remove this handler.
                            m_aEventSinkHelpers.RemoveAt(nCurrentSink);

                            // Remove the sink.
                            m_ConnectionPoint.Unadvise(cookie);

                            // Other helpers still use the connection point.
                            if (nTotalSinks>1)
                                break;

                            // Only after the final helper's Unadvise.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            // The next add_ reinitializes.
                            m_ConnectionPoint   = null;
                            // The list is cleared together with the connection point.
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        // Advance only on a miss.
                        nCurrentSink++;
                    }
                }
            }
            finally
            {
                // Lock release on every exit path.
                Monitor.Exit(this);
            }
        }

        /// <summary>
        ///     This method is used by client to add a handler for action event events.
        /// </summary>
        /// <param name="dd_ActionHandler">
        ///     A <see cref="_DDockingPaneFrameEvents_ActionEventHandler">_DDockingPaneFrameEvents_ActionEventHandler</see>
        ///     that represents a method that the client uses to handle the event.
        /// </param>
        public void add_Action(_DDockingPaneFrameEvents_ActionEventHandler dd_ActionHandler)
        {
            // Prevent multiple threads from corrupting the list of sink helpers.
            Monitor.Enter(this);
            // First subscriber of any frame event triggers Init.
            try
            {
                // Verify that the current object supports IConnectionPoint.
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new sink helper.
                _DDockingPaneFrameEvents_SinkHelper EventSinkHelper = new _DDockingPaneFrameEvents_SinkHelper();
                // Overwritten by Advise.
                int cookie = 0;
                // Advise the connection point of the new sink.
                m_ConnectionPoint.Advise(EventSinkHelper, out cookie);

                // Save the cookie for future references to the connection point.
                EventSinkHelper.m_dwCookie = cookie;

                // Set the client's event handler in the sink helper.
                EventSinkHelper.m_ActionDelegate = dd_ActionHandler;

                // Save the sink helper to a list so we can release it later.
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
            finally
            {
                // Lock release on every exit path.
                Monitor.Exit(this);
            }
        }

        /// <summary>
        ///     This method is used by client to remove a handler for action event events.
        /// </summary>
        /// <param name="dd_ActionHandler">
        ///     A <see cref="_DDockingPaneFrameEvents_ActionEventHandler">_DDockingPaneFrameEvents_ActionEventHandler</see>
        ///     that represents a method that the client uses to handle the event.
        /// </param>
        public void remove_Action(_DDockingPaneFrameEvents_ActionEventHandler dd_ActionHandler)
        {
            // Prevent multiple threads from corrupting the list of sink helpers.
            Monitor.Enter(this);
            // Nothing to remove when no list exists.
            try
            {
                // Make sure someone isn't calling remove before add.
                if (m_aEventSinkHelpers != null)
                {
                    // Loop through the helpers to find the one with the matching handler.
                    int  nTotalSinks = m_aEventSinkHelpers.Count;
                    // Start of the search.
                    int nCurrentSink = 0;
                    // The bound is taken before removal.
                    while (nCurrentSink < nTotalSinks)
                    {
                        // Get the sink helper at the current index.
                        _DDockingPaneFrameEvents_SinkHelper EventSinkHelper = (_DDockingPaneFrameEvents_SinkHelper)m_aEventSinkHelpers[nCurrentSink];

                        // Determine whether this sink has the handler we want to remove.
                        if (EventSinkHelper.m_ActionDelegate != null &&
                            EventSinkHelper.m_ActionDelegate.Equals(dd_ActionHandler))
                        {
                            // We found it, release it and remove it from the list.
                            // Cookie is returned by IConnectionPoint::Advise()
                            int cookie = EventSinkHelper.m_dwCookie;

                            // Remove this handler.
                            m_aEventSinkHelpers.RemoveAt(nCurrentSink);

                            // Remove the sink.
                            m_ConnectionPoint.Unadvise(cookie);

                            // Teardown only for the last helper.
                            if (nTotalSinks>1)
                                break;

                            // Released after Unadvise so the source already holds no reference to
                            // the sink.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            // Forces Init on the next add_.
                            m_ConnectionPoint   = null;
                            // Clears the list alongside.
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        // Advance only on a miss.
                        nCurrentSink++;
                    }
                }
            }
            finally
            {
                // Lock release on every exit path.
                Monitor.Exit(this);
            }
        }

        /// <summary>
        ///     This method is used by client to add a handler for resize client event events.
        /// </summary>
        /// <param name="dd_ResizeClientHandler">
        ///     A <see cref="_DDockingPaneFrameEvents_ResizeClientEventHandler">_DDockingPaneFrameEvents_ResizeClientEventHandler</see>
        ///     that represents a method that the client uses to handle the event.
        /// </param>
        public void add_ResizeClient(_DDockingPaneFrameEvents_ResizeClientEventHandler dd_ResizeClientHandler)
        {
            // Prevent multiple threads from corrupting the list of sink helpers.
            Monitor.Enter(this);
            // Same lazy Init as the other add_ methods.
            try
            {
                // Verify that the current object supports IConnectionPoint.
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new sink helper.
                _DDockingPaneFrameEvents_SinkHelper EventSinkHelper = new _DDockingPaneFrameEvents_SinkHelper();
                // Filled by Advise.
                int cookie = 0;
                // Advise the connection point of the new sink.
                m_ConnectionPoint.Advise(EventSinkHelper, out cookie);

                // Save the cookie for future references to the connection point.
                EventSinkHelper.m_dwCookie = cookie;

                // Set the client's event handler in the sink helper.
                EventSinkHelper.m_ResizeClientDelegate = dd_ResizeClientHandler;

                // Save the sink helper to a list so we can release it later.
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
            finally
            {
                // Lock release on every exit path.
                Monitor.Exit(this);
            }
        }

        /// <summary>
        ///     This method is used by client to remove a handler for resize client event events.
        /// </summary>
        /// <param name="dd_ResizeClientHandler">
        ///     A <see cref="_DDockingPaneFrameEvents_ResizeClientEventHandler">_DDockingPaneFrameEvents_ResizeClientEventHandler</see>
        ///     that represents a method that the client uses to handle the event.
        /// </param>
        public void remove_ResizeClient(_DDockingPaneFrameEvents_ResizeClientEventHandler dd_ResizeClientHandler)
        {
            // Prevent multiple threads from corrupting the list of sink helpers.
            Monitor.Enter(this);
            // Returns quietly when no helpers exist.
            try
            {
                // Make sure someone isn't calling remove before add.
                if (m_aEventSinkHelpers != null)
                {
                    // Loop through the helpers to find the one with the matching handler.
                    int  nTotalSinks = m_aEventSinkHelpers.Count;
                    // Index into the shared list.
                    int nCurrentSink = 0;
                    // The loop exits on a match or at the end.
                    while (nCurrentSink < nTotalSinks)
                    {
                        // Get the sink helper at the current index.
                        _DDockingPaneFrameEvents_SinkHelper EventSinkHelper = (_DDockingPaneFrameEvents_SinkHelper)m_aEventSinkHelpers[nCurrentSink];

                        // Determine whether this sink has the handler we want to remove.
                        if (EventSinkHelper.m_ResizeClientDelegate != null &&
                            EventSinkHelper.m_ResizeClientDelegate.Equals(dd_ResizeClientHandler))
                        {
                            // We found it, release it and remove it from the list.
                            // Cookie is returned by IConnectionPoint::Advise()
                            int cookie = EventSinkHelper.m_dwCookie;

                            // Remove this handler.
                            m_aEventSinkHelpers.RemoveAt(nCurrentSink);

                            // Remove the sink.
                            m_ConnectionPoint.Unadvise(cookie);

                            // Keep shared state while other sinks remain.
                            if (nTotalSinks>1)
                                break;

                            // Last sink: release the interop wrapper.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            // The next add_ runs Init.
                            m_ConnectionPoint   = null;
                            // The list goes with the connection point.
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        // First match only. Duplicates need repeated removes.
                        nCurrentSink++;
                    }
                }
            }
            finally
            {
                // Lock release on every exit path.
                Monitor.Exit(this);
            }
        }

        /// <summary>
        ///     This method is used by client to add a handler for right click event events.
        /// </summary>
        /// <param name="dd_RClickHandler">
        ///     A <see cref="_DDockingPaneFrameEvents_RClickEventHandler">_DDockingPaneFrameEvents_RClickEventHandler</see>
        ///     that represents a method that the client uses to handle the event.
        /// </param>
        public void add_RClick(_DDockingPaneFrameEvents_RClickEventHandler dd_RClickHandler)
        {
            // Prevent multiple threads from corrupting the list of sink helpers.
            Monitor.Enter(this);
            // Lazy Init under the lock.
            try
            {
                // Verify that the current object supports IConnectionPoint.
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new sink helper.
                _DDockingPaneFrameEvents_SinkHelper EventSinkHelper = new _DDockingPaneFrameEvents_SinkHelper();
                // Filled by Advise.
                int cookie = 0;
                // Advise the connection point of the new sink.
                m_ConnectionPoint.Advise(EventSinkHelper, out cookie);

                // Save the cookie for future references to the connection point.
                EventSinkHelper.m_dwCookie = cookie;

                // Set the client's event handler in the sink helper.
                EventSinkHelper.m_RClickDelegate = dd_RClickHandler;

                // Save the sink helper to a list so we can release it later.
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
            finally
            {
                // Lock release on every exit path.
                Monitor.Exit(this);
            }
        }

        /// <summary>
        ///     This method is used by client to remove a handler for right click event events.
        /// </summary>
        /// <param name="dd_RClickHandler">
        ///     A <see cref="_DDockingPaneFrameEvents_RClickEventHandler">_DDockingPaneFrameEvents_RClickEventHandler</see>
        ///     that represents a method that the client uses to handle the event.
        /// </param>
        public void remove_RClick(_DDockingPaneFrameEvents_RClickEventHandler dd_RClickHandler)
        {
            // Prevent multiple threads from corrupting the list of sink helpers.
            Monitor.Enter(this);
            // No-op without a list.
            try
            {
                // Make sure someone isn't calling remove before add.
                if (m_aEventSinkHelpers != null)
                {
                    // Loop through the helpers to find the one with the matching handler.
                    int  nTotalSinks = m_aEventSinkHelpers.Count;
                    // Start of the search.
                    int nCurrentSink = 0;
                    // Fixed bound, with break after removal.
                    while (nCurrentSink < nTotalSinks)
                    {
                        // Get the sink helper at the current index.
                        _DDockingPaneFrameEvents_SinkHelper EventSinkHelper = (_DDockingPaneFrameEvents_SinkHelper)m_aEventSinkHelpers[nCurrentSink];

                        // Determine whether this sink has the handler we want to remove.
                        if (EventSinkHelper.m_RClickDelegate != null &&
                            EventSinkHelper.m_RClickDelegate.Equals(dd_RClickHandler))
                        {
                            // We found it, release it and remove it from the list.
                            // Cookie is returned by IConnectionPoint::Advise()
                            int cookie = EventSinkHelper.m_dwCookie;

                            // Remove this handler.
                            m_aEventSinkHelpers.RemoveAt(nCurrentSink);

                            // Remove the sink.
                            m_ConnectionPoint.Unadvise(cookie);

                            // Other sinks remain, so stop here.
                            if (nTotalSinks>1)
                                break;

                            // Only for the final helper.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            // The next add_ reinitializes.
                            m_ConnectionPoint   = null;
                            // The list is dropped too.
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        // Advance only on a miss.
                        nCurrentSink++;
                    }
                }
            }
            finally
            {
                // Lock release on every exit path.
                Monitor.Exit(this);
            }
        }

        /// <summary>
        ///     This method is used by client to add a handler for pane popup menu event events.
        /// </summary>
        /// <param name="dd_PanePopupMenuHandler">
        ///     A <see cref="_DDockingPaneFrameEvents_PanePopupMenuEventHandler">_DDockingPaneFrameEvents_PanePopupMenuEventHandler</see>
        ///     that represents a method that the client uses to handle the event.
        /// </param>
        public void add_PanePopupMenu(_DDockingPaneFrameEvents_PanePopupMenuEventHandler dd_PanePopupMenuHandler)
        {
            // Prevent multiple threads from corrupting the list of sink helpers.
            Monitor.Enter(this);
            // Lazy Init under the lock.
            try
            {
                // Verify that the current object supports IConnectionPoint.
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new sink helper.
                _DDockingPaneFrameEvents_SinkHelper EventSinkHelper = new _DDockingPaneFrameEvents_SinkHelper();
                // Filled by Advise.
                int cookie = 0;
                // Advise the connection point of the new sink.
                m_ConnectionPoint.Advise(EventSinkHelper, out cookie);

                // Save the cookie for future references to the connection point.
                EventSinkHelper.m_dwCookie = cookie;

                // Set the client's event handler in the sink helper.
                EventSinkHelper.m_PanePopupMenuDelegate = dd_PanePopupMenuHandler;

                // Save the sink helper to a list so we can release it later.
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
            finally
            {
                // Lock release on every exit path.
                Monitor.Exit(this);
            }
        }

        /// <summary>
        ///     This method is used by client to remove a handler for pane popup menu event events.
        /// </summary>
        /// <param name="dd_PanePopupMenuHandler">
        ///     A <see cref="_DDockingPaneFrameEvents_PanePopupMenuEventHandler">_DDockingPaneFrameEvents_PanePopupMenuEventHandler</see>
        ///     that represents a method that the client uses to handle the event.
        /// </param>
        public void remove_PanePopupMenu(_DDockingPaneFrameEvents_PanePopupMenuEventHandler dd_PanePopupMenuHandler)
        {
            // Prevent multiple threads from corrupting the list of sink helpers.
            Monitor.Enter(this);
            // No-op without a list.
            try
            {
                // Make sure someone isn't calling remove before add.
                if (m_aEventSinkHelpers != null)
                {
                    // Loop through the helpers to find the one with the matching handler.
                    int  nTotalSinks = m_aEventSinkHelpers.Count;
                    // Start of the search.
                    int nCurrentSink = 0;
                    // Fixed bound, with break after removal.
                    while (nCurrentSink < nTotalSinks)
                    {
                        // Get the sink helper at the current index.
                        _DDockingPaneFrameEvents_SinkHelper EventSinkHelper = (_DDockingPaneFrameEvents_SinkHelper)m_aEventSinkHelpers[nCurrentSink];

                        // Determine whether this sink has the handler we want to remove.
                        if (EventSinkHelper.m_PanePopupMenuDelegate != null &&
                            EventSinkHelper.m_PanePopupMenuDelegate.Equals(dd_PanePopupMenuHandler))
                        {
                            // We found it, release it and remove it from the list.
                            // Cookie is returned by IConnectionPoint::Advise()
                            int cookie = EventSinkHelper.m_dwCookie;

                            // Remove this handler.
                            m_aEventSinkHelpers.RemoveAt(nCurrentSink);

                            // Remove the sink.
                            m_ConnectionPoint.Unadvise(cookie);

                            // Other sinks remain, so stop here.
                            if (nTotalSinks>1)
                                break;

                            // Only for the final helper.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            // The next add_ reinitializes.
                            m_ConnectionPoint   = null;
                            // The list is dropped too.
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        // Advance only on a miss.
                        nCurrentSink++;
                    }
                }
            }
            finally
            {
                // Lock release on every exit path.
                Monitor.Exit(this);
            }
        }

        /// <summary>
        ///     This method verifies that the object in question (the event source specified by the client
        ///     during the instantiation of the event provider) supports the IConnectionPointContainer
        ///     interface and obtains a connection point through it.
        /// </summary>
        private void Init()
        {
            // Query the current object for the IConnectionPointContainer interface.
            IConnectionPoint aConnectionPoint = null;

            // Find the _DDockingPaneFrameEvents connection point.
            byte[] T_DDockingPaneFrameEvents_CLSID = new byte[16] { 0x94, 0xF6, 0x5F, 0x66, 0x1A, 0x1D, 0xFA, 0x4A, 0x8D, 0xFF, 0x87, 0x98, 0xA2, 0x18, 0x12, 0x26 };
            // The byte array follows the Guid(byte[]) layout. This ID differs from the
            // docking-pane events ID, so each provider gets its own connection point.
            Guid DDockingPaneFrameEvents = new Guid(T_DDockingPaneFrameEvents_CLSID);
            // Fails with a COM error, surfacing as an exception, if the source does not expose
            // this interface. The pending add_ then stores nothing.
            m_ConnectionPointContainer.FindConnectionPoint(ref DDockingPaneFrameEvents, out aConnectionPoint);
            // The only assignment of a live connection point.
            m_ConnectionPoint = aConnectionPoint;

            // A fresh list for the new connection point. Any earlier list was already cleared at
            // teardown.
            m_aEventSinkHelpers = new ArrayList();
        }

        #endregion

        #region Ctor()

        // Constructor for event provider.
        public _DDockingPaneFrameEvents_EventProvider(object objSource)
        {
            // Throws InvalidCastException here if the source lacks IConnectionPointContainer, so
            // Init can assume the container is usable.
            m_ConnectionPointContainer = (IConnectionPointContainer) objSource;
        }

        #endregion

        #region IDisposable

        /// <summary>
        ///     This method is called when applications explicitly dispose the provider.
        ///     The object has no finalization work, so finalization is simply suppressed.
        /// </summary>
        public void Dispose()
        {
            // Unadvises every remaining sink and drops the connection point.
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        foreach (_DDockingPaneFrameEvents_SinkHelper EventSinkHelper in m_aEventSinkHelpers)
                            m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
                        m_aEventSinkHelpers = null;
                    }
                    m_ConnectionPoint = null;
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
            System.GC.SuppressFinalize(this);
        }

        #endregion
    }
}
