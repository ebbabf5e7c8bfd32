namespace XtremeDockingPane
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    /// <summary>
    /// Wraps one COM event source and turns each add_/remove_ call into its own Advise or Unadvise
    /// on the _DDockingPaneEvents connection point. Every handler gets a separate sink helper and
    /// cookie, so three subscribed handlers mean three live advises on the control. All list and
    /// connection-point state is read and written only while the monitor on this instance is held.
    /// </summary>
    internal sealed class _DDockingPaneEvents_EventProvider : _DDockingPaneEvents_Event, IDisposable
    {
        #region Member Variables

        // Event source that exposes the connection points.
        private IConnectionPointContainer m_ConnectionPointContainer;

        // Sink helpers advised on the connection point.
        private ArrayList m_aEventSinkHelpers;

        // Connection point for _DDockingPaneEvents.
        private IConnectionPoint m_ConnectionPoint;

        #endregion

        #region Methods

        /// <summary>
        ///     This method is used by client to add a handler for attach pane event events.
        /// </summary>
        /// <param name="dd_AttachPaneHandler">
        ///     A <see cref="_DDockingPaneEvents_AttachPaneEventHandler">_DDockingPaneEvents_AttachPaneEventHandler</see>
        ///     that represents a method that the client uses to handle the event.
        /// </param>
        public void add_AttachPane(_DDockingPaneEvents_AttachPaneEventHandler dd_AttachPaneHandler)
        {
            // Prevent multiple threads from corrupting the list of sink helpers.
            Monitor.Enter(this);
            // The lock is taken before the null check, so two threads adding at once cannot both
            // run Init and overwrite each other's connection point or sink list.
            try
            {
                // Verify that the current object supports IConnectionPoint.
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new sink helper.
                _DDockingPaneEvents_SinkHelper EventSinkHelper = new _DDockingPaneEvents_SinkHelper();
                // Advise writes the cookie out. The zero here is only what the variable holds if
                // Advise throws before assigning it, and in that case the helper is never added to
                // the list.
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
                // Runs even when Init or Advise throws. The lock is released either way, and a
                // failed add leaves no helper in the list.
                Monitor.Exit(this);
            }
        }

        /// <summary>
        ///     This method is used by client to remove a handler for attach pane event events.
        /// </summary>
        /// <param name="dd_AttachPaneHandler">
        ///     A <see cref="_DDockingPaneEvents_AttachPaneEventHandler">_DDockingPaneEvents_AttachPaneEventHandler</see>
        ///     that represents a method that the client uses to handle the event.
        /// </param>
        public void remove_AttachPane(_DDockingPaneEvents_AttachPaneEventHandler dd_AttachPaneHandler)
        {
            // Prevent multiple threads from corrupting the list of sink helpers.
            Monitor.Enter(this);
            // This is a no-op when nothing was ever added, or after the last sink was removed and
            // the list set back to null. Removing an unknown handler never throws here.
            try
            {
                // Make sure someone isn't calling remove before add.
                if (m_aEventSinkHelpers != null)
                {
                    // Loop through the helpers to find the one with the matching handler.
                    int  nTotalSinks = m_aEventSinkHelpers.Count;
                    // The scan is linear over every sink helper of every event kind. Each helper
                    // carries only one delegate, so helpers for other events are skipped by the
                    // null check on this event's field.
                    int nCurrentSink = 0;
                    // The bound is the count taken before any removal. That is sound here because
                    // every path that removes an item leaves the loop at once.
                    while (nCurrentSink < nTotalSinks)
                    {
                        // Get the sink helper at the current index.
                        _DDockingPaneEvents_SinkHelper EventSinkHelper = (_DDockingPaneEvents_SinkHelper)m_aEventSinkHelpers[nCurrentSink];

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

                            // With more than one helper before this removal, at least one sink is
                            // still advised. The connection point and list must stay alive for the
                            // remaining helpers.
                            if (nTotalSinks>1)
                                break;

                            // This line is reached only when the removed helper was the last one.
                            // The connection point's runtime-callable wrapper is released, and the
                            // next add must go through Init again.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            // A null connection point is what makes the next add_ call Init and
                            // look up a fresh connection point.
                            m_ConnectionPoint   = null;
                            // A null list makes later remove_ calls return early until an add_
                            // builds a new list through Init.
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        // The index advances only on a miss. Only the first helper whose delegate
                        // equals the argument is removed, so a handler added twice needs two
                        // remove calls.
                        nCurrentSink++;
                    }
                }
            }
            finally
            {
                // Released on every path, including when Unadvise or ReleaseComObject throws.
                Monitor.Exit(this);
            }
        }

        /// <summary>
        ///     This method is used by client to add a handler for get client borders width event events.
        /// </summary>
        /// <param name="dd_GetClientBordersWidthHandler">
        ///     A <see cref="_DDockingPaneEvents_GetClientBordersWidthEventHandler">_DDockingPaneEvents_GetClientBordersWidthEventHandler</see>
        ///     that represents a method that the client uses to handle the event.
        /// </param>
        public void add_GetClientBordersWidth(_DDockingPaneEvents_GetClientBordersWidthEventHandler dd_GetClientBordersWidthHandler)
        {
            // Prevent multiple threads from corrupting the list of sink helpers.
            Monitor.Enter(this);
            // Same locking and Init-on-first-use pattern as add_AttachPane. The list is only
            // guaranteed non-null after Init, so Init must run before Add.
            try
            {
                // Verify that the current object supports IConnectionPoint.
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new sink helper.
                _DDockingPaneEvents_SinkHelper EventSinkHelper = new _DDockingPaneEvents_SinkHelper();
                // Advise fills in the cookie. The helper is stored only after Advise succeeds, so
                // a failed Advise leaves nothing to unadvise later.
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
                Monitor.Exit(this);
            }
        }

        /// <summary>
        ///     This method is used by client to remove a handler for get client borders width event events.
        /// </summary>
        /// <param name="dd_GetClientBordersWidthHandler">
        ///     A <see cref="_DDockingPaneEvents_GetClientBordersWidthEventHandler">_DDockingPaneEvents_GetClientBordersWidthEventHandler</see>
        ///     that represents a method that the client uses to handle the event.
        /// </param>
        public void remove_GetClientBordersWidth(_DDockingPaneEvents_GetClientBordersWidthEventHandler dd_GetClientBordersWidthHandler)
        {
            // Prevent multiple threads from corrupting the list of sink helpers.
            Monitor.Enter(this);
            // Skips everything when no sink has been added since the last full teardown.
            try
            {
                // Make sure someone isn't calling remove before add.
                if (m_aEventSinkHelpers != null)
                {
                    // Loop through the helpers to find the one with the matching handler.
                    int  nTotalSinks = m_aEventSinkHelpers.Count;
                    // Helpers for other events sit in the same list and are passed over because
                    // their GetClientBordersWidth field is null.
                    int nCurrentSink = 0;
                    // The count is fixed before the loop, and the loop exits right after any
                    // RemoveAt.
                    while (nCurrentSink < nTotalSinks)
                    {
                        // Get the sink helper at the current index.
                        _DDockingPaneEvents_SinkHelper EventSinkHelper = (_DDockingPaneEvents_SinkHelper)m_aEventSinkHelpers[nCurrentSink];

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

                            // Teardown happens only when the list held exactly one helper before
                            // this removal.
                            if (nTotalSinks>1)
                                break;

                            // This runs after Unadvise, so the control has already dropped this
                            // sink before the wrapper is released.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            // Forces the next add_ call to run Init and find the connection point
                            // again.
                            m_ConnectionPoint   = null;
                            // Clearing the list keeps later removals from touching the released
                            // connection point.
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        // Only the first matching helper is removed per call.
                        nCurrentSink++;
                    }
                }
            }
            finally
            {
                // The lock is released even if Unadvise throws.
                Monitor.Exit(this);
            }
        }

        /// <summary>
        ///     This method is used by client to add a handler for resize event events.
        /// </summary>
        /// <param name="dd_ResizeHandler">
        ///     A <see cref="_DDockingPaneEvents_ResizeEventHandler">_DDockingPaneEvents_ResizeEventHandler</see>
        ///     that represents a method that the client uses to handle the event.
        /// </param>
        public void add_Resize(_DDockingPaneEvents_ResizeEventHandler dd_ResizeHandler)
        {
            // Prevent multiple threads from corrupting the list of sink helpers.
            Monitor.Enter(this);
            // Init runs lazily on the first subscription of any event kind, or again after a full
            // teardown.
            try
            {
                // Verify that the current object supports IConnectionPoint.
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new sink helper.
                _DDockingPaneEvents_SinkHelper EventSinkHelper = new _DDockingPaneEvents_SinkHelper();
                // Each subscription gets its own cookie from Advise. That cookie is later the only
                // handle Unadvise accepts.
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
                // Always releases the lock taken at the top of the method.
                Monitor.Exit(this);
            }
        }

        /// <summary>
        ///     This method is used by client to remove a handler for resize event events.
        /// </summary>
        /// <param name="dd_ResizeHandler">
        ///     A <see cref="_DDockingPaneEvents_ResizeEventHandler">_DDockingPaneEvents_ResizeEventHandler</see>
        ///     that represents a method that the client uses to handle the event.
        /// </param>
        public void remove_Resize(_DDockingPaneEvents_ResizeEventHandler dd_ResizeHandler)
        {
            // Prevent multiple threads from corrupting the list of sink helpers.
            Monitor.Enter(this);
            // Remove before any add, or after teardown, does nothing.
            try
            {
                // Make sure someone isn't calling remove before add.
                if (m_aEventSinkHelpers != null)
                {
                    // Loop through the helpers to find the one with the matching handler.
                    int  nTotalSinks = m_aEventSinkHelpers.Count;
                    // The counter starts at the first helper. Matching is by delegate equality,
                    // not by reference to the helper.
                    int nCurrentSink = 0;
                    // The loop ends either on a match, followed by break, or after checking every
                    // helper.
                    while (nCurrentSink < nTotalSinks)
                    {
                        // Get the sink helper at the current index.
                        _DDockingPaneEvents_SinkHelper EventSinkHelper = (_DDockingPaneEvents_SinkHelper)m_aEventSinkHelpers[nCurrentSink];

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

                            // Other helpers are still advised, so only this one sink is dropped.
                            if (nTotalSinks>1)
                                break;

                            // Reached only for the final helper. The released connection point
                            // must not be used again, which is why it is nulled next.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            // A null connection point is the signal add_ uses to call Init.
                            m_ConnectionPoint   = null;
                            // Ties the list's lifetime to the connection point's, so both are
                            // recreated together.
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        // Only reached when this helper does not hold a matching Resize delegate.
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
        ///     A <see cref="_DDockingPaneEvents_ActionEventHandler">_DDockingPaneEvents_ActionEventHandler</see>
        ///     that represents a method that the client uses to handle the event.
        /// </param>
        public void add_Action(_DDockingPaneEvents_ActionEventHandler dd_ActionHandler)
        {
            // Prevent multiple threads from corrupting the list of sink helpers.
            Monitor.Enter(this);
            // The shared connection point carries every event kind. Whichever add_ runs first pays
            // for Init.
            try
            {
                // Verify that the current object supports IConnectionPoint.
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new sink helper.
                _DDockingPaneEvents_SinkHelper EventSinkHelper = new _DDockingPaneEvents_SinkHelper();
                // Holds the cookie Advise returns for this one sink.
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
                // Lock release on every exit path, including a throwing Advise.
                Monitor.Exit(this);
            }
        }

        /// <summary>
        ///     This method is used by client to remove a handler for action event events.
        /// </summary>
        /// <param name="dd_ActionHandler">
        ///     A <see cref="_DDockingPaneEvents_ActionEventHandler">_DDockingPaneEvents_ActionEventHandler</see>
        ///     that represents a method that the client uses to handle the event.
        /// </param>
        public void remove_Action(_DDockingPaneEvents_ActionEventHandler dd_ActionHandler)
        {
            // Prevent multiple threads from corrupting the list of sink helpers.
            Monitor.Enter(this);
            // Nothing is done when no list exists.
            try
            {
                // Make sure someone isn't calling remove before add.
                if (m_aEventSinkHelpers != null)
                {
                    // Loop through the helpers to find the one with the matching handler.
                    int  nTotalSinks = m_aEventSinkHelpers.Count;
                    // Index into the shared helper list.
                    int nCurrentSink = 0;
                    // Bounded by the count taken before the loop. Safe because removal is always
                    // followed by break.
                    while (nCurrentSink < nTotalSinks)
                    {
                        // Get the sink helper at the current index.
                        _DDockingPaneEvents_SinkHelper EventSinkHelper = (_DDockingPaneEvents_SinkHelper)m_aEventSinkHelpers[nCurrentSink];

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

                            // Teardown is skipped while any helper was left besides the removed
                            // one.
                            if (nTotalSinks>1)
                                break;

                            // Drops the interop reference only once the last sink has been
                            // unadvised.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            // Next add_ will call Init again.
                            m_ConnectionPoint   = null;
                            // Next remove_ without an add_ will return early.
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        // Advance only when this helper does not match.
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
        ///     A <see cref="_DDockingPaneEvents_ResizeClientEventHandler">_DDockingPaneEvents_ResizeClientEventHandler</see>
        ///     that represents a method that the client uses to handle the event.
        /// </param>
        public void add_ResizeClient(_DDockingPaneEvents_ResizeClientEventHandler dd_ResizeClientHandler)
        {
            // Prevent multiple threads from corrupting the list of sink helpers.
            Monitor.Enter(this);
            // Lazy initialization happens under the lock, so only one thread ever runs Init per
            // teardown cycle.
            try
            {
                // Verify that the current object supports IConnectionPoint.
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new sink helper.
                _DDockingPaneEvents_SinkHelper EventSinkHelper = new _DDockingPaneEvents_SinkHelper();
                // The cookie is unique per Advise call and is stored on the helper for later
                // Unadvise.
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
        ///     A <see cref="_DDockingPaneEvents_ResizeClientEventHandler">_DDockingPaneEvents_ResizeClientEventHandler</see>
        ///     that represents a method that the client uses to handle the event.
        /// </param>
        public void remove_ResizeClient(_DDockingPaneEvents_ResizeClientEventHandler dd_ResizeClientHandler)
        {
            // Prevent multiple threads from corrupting the list of sink helpers.
            Monitor.Enter(this);
            // Empty or torn-down state is treated as nothing to remove.
            try
            {
                // Make sure someone isn't calling remove before add.
                if (m_aEventSinkHelpers != null)
                {
                    // Loop through the helpers to find the one with the matching handler.
                    int  nTotalSinks = m_aEventSinkHelpers.Count;
                    // Start of the linear search by delegate equality.
                    int nCurrentSink = 0;
                    // The bound is fixed beforehand, and each match breaks out.
                    while (nCurrentSink < nTotalSinks)
                    {
                        // Get the sink helper at the current index.
                        _DDockingPaneEvents_SinkHelper EventSinkHelper = (_DDockingPaneEvents_SinkHelper)m_aEventSinkHelpers[nCurrentSink];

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

                            // Other sinks remain advised, so shared state is kept.
                            if (nTotalSinks>1)
                                break;

                            // Reached only when the removed helper was the sole one.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            // Lets the next add_ trigger Init.
                            m_ConnectionPoint   = null;
                            // The list is discarded together with the connection point.
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        // Only the first equal delegate is removed.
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
        ///     A <see cref="_DDockingPaneEvents_RClickEventHandler">_DDockingPaneEvents_RClickEventHandler</see>
        ///     that represents a method that the client uses to handle the event.
        /// </param>
        public void add_RClick(_DDockingPaneEvents_RClickEventHandler dd_RClickHandler)
        {
            // Prevent multiple threads from corrupting the list of sink helpers.
            Monitor.Enter(this);
            // Same pattern as the other add_ methods. There is one connection point, and one
            // helper per handler.
            try
            {
                // Verify that the current object supports IConnectionPoint.
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new sink helper.
                _DDockingPaneEvents_SinkHelper EventSinkHelper = new _DDockingPaneEvents_SinkHelper();
                // This value is overwritten by Advise's out parameter.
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
        ///     A <see cref="_DDockingPaneEvents_RClickEventHandler">_DDockingPaneEvents_RClickEventHandler</see>
        ///     that represents a method that the client uses to handle the event.
        /// </param>
        public void remove_RClick(_DDockingPaneEvents_RClickEventHandler dd_RClickHandler)
        {
            // Prevent multiple threads from corrupting the list of sink helpers.
            Monitor.Enter(this);
            // No-op when no helper list exists.
            try
            {
                // Make sure someone isn't calling remove before add.
                if (m_aEventSinkHelpers != null)
                {
                    // Loop through the helpers to find the one with the matching handler.
                    int  nTotalSinks = m_aEventSinkHelpers.Count;
                    // Helpers for non-RClick events have a null RClick field and are skipped.
                    int nCurrentSink = 0;
                    // The loop ends on the first match or at the end of the list.
                    while (nCurrentSink < nTotalSinks)
                    {
                        // Get the sink helper at the current index.
                        _DDockingPaneEvents_SinkHelper EventSinkHelper = (_DDockingPaneEvents_SinkHelper)m_aEventSinkHelpers[nCurrentSink];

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

                            // Teardown waits until the last helper is gone.
                            if (nTotalSinks>1)
                                break;

                            // Called after Unadvise so the source no longer holds the sink.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            // Forces a fresh Init on the next add_.
                            m_ConnectionPoint   = null;
                            // Clears the list along with the connection point.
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
        ///     A <see cref="_DDockingPaneEvents_PanePopupMenuEventHandler">_DDockingPaneEvents_PanePopupMenuEventHandler</see>
        ///     that represents a method that the client uses to handle the event.
        /// </param>
        public void add_PanePopupMenu(_DDockingPaneEvents_PanePopupMenuEventHandler dd_PanePopupMenuHandler)
        {
            // Prevent multiple threads from corrupting the list of sink helpers.
            Monitor.Enter(this);
            // Init fills both m_ConnectionPoint and m_aEventSinkHelpers. Both are used just below.
            try
            {
                // Verify that the current object supports IConnectionPoint.
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new sink helper.
                _DDockingPaneEvents_SinkHelper EventSinkHelper = new _DDockingPaneEvents_SinkHelper();
                // Filled by Advise. The helper stores it for removal.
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
        ///     A <see cref="_DDockingPaneEvents_PanePopupMenuEventHandler">_DDockingPaneEvents_PanePopupMenuEventHandler</see>
        ///     that represents a method that the client uses to handle the event.
        /// </param>
        public void remove_PanePopupMenu(_DDockingPaneEvents_PanePopupMenuEventHandler dd_PanePopupMenuHandler)
        {
            // Prevent multiple threads from corrupting the list of sink helpers.
            Monitor.Enter(this);
            // Nothing to do before any add_ or after teardown.
            try
            {
                // Make sure someone isn't calling remove before add.
                if (m_aEventSinkHelpers != null)
                {
                    // Loop through the helpers to find the one with the matching handler.
                    int  nTotalSinks = m_aEventSinkHelpers.Count;
                    // Linear search over all helpers of all event kinds.
                    int nCurrentSink = 0;
                    // Bound taken before removal, and every removal breaks.
                    while (nCurrentSink < nTotalSinks)
                    {
                        // Get the sink helper at the current index.
                        _DDockingPaneEvents_SinkHelper EventSinkHelper = (_DDockingPaneEvents_SinkHelper)m_aEventSinkHelpers[nCurrentSink];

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

                            // Remaining helpers still need the connection point.
                            if (nTotalSinks>1)
                                break;

                            // Only for the last helper. The interop wrapper is released here.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            // Makes the next add_ look up the connection point again.
                            m_ConnectionPoint   = null;
                            // Later removes return early until a new add_.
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

            // Find the _DDockingPaneEvents connection point.
            byte[] T_DDockingPaneEvents_CLSID = new byte[16] { 0x94, 0xF6, 0xDF, 0x95, 0x1A, 0x1D, 0xFA, 0x4A, 0x8D, 0xFF, 0x87, 0x98, 0xA2, 0x18, 0x12, 0x26 };
            // Builds the interface ID from the 16 bytes in the Guid(byte[]) layout. This ID
            // selects which connection point the container returns.
            Guid DDockingPaneEvents = new Guid(T_DDockingPaneEvents_CLSID);
            // The container must expose this interface. If it does not, FindConnectionPoint fails
            // with a COM error that surfaces as an exception, and the add_ call throws with no
            // helper stored.
            m_ConnectionPointContainer.FindConnectionPoint(ref DDockingPaneEvents, out aConnectionPoint);
            // This is the only place m_ConnectionPoint is set to a live object. Callers rely on
            // Init to leave it non-null.
            m_ConnectionPoint = aConnectionPoint;

            // A new empty list replaces any earlier one. This is only reached when the connection
            // point was null, after teardown or on first use.
            m_aEventSinkHelpers = new ArrayList();
        }

        #endregion

        #region Ctor()

        // Constructor for event provider.
        public _DDockingPaneEvents_EventProvider(object objSource)
        {
            // The cast throws InvalidCastException at construction if the source is not a
            // connection point container. Init can then assume the container is usable.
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
                        foreach (_DDockingPaneEvents_SinkHelper EventSinkHelper in m_aEventSinkHelpers)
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
