/*
 * Connects .NET delegates to a COM event source through its connection point for one event
 * interface. The constructor only stores the source's IConnectionPointContainer. The first add_
 * call runs Init, which looks up the connection point and creates the helper list. Each add_
 * method then advises a fresh _DCommandBarsEvents_SinkHelper that holds one delegate and its
 * cookie. The matching remove_ method finds that helper by delegate equality and unadvises it;
 * removing the last helper releases the connection point and nulls the list, so a later add_
 * reconnects. Every add_ and remove_ method locks on the instance because they all share the
 * connection point and the helper list.
 */
namespace XtremeCommandBars
{
    using System;
    internal sealed partial class _DCommandBarsEvents_EventProvider : _DCommandBarsEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Event source as cast by the constructor. It is kept after the connection point is
        /// released, so Init can find the point again when a later add_ call reconnects.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per successful add_ call, in the order they were added. It is null
        /// before the first add_ and again after the last helper is removed, and the remove_
        /// methods test that before searching.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point shared by every event on this provider. A null value means no
        /// subscription is active, and each add_ method checks it to decide whether Init must run
        /// first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Connects to the source lazily by finding the connection point and starting an empty
        /// helper list. It is called only from add_ methods, inside their lock, and only while
        /// m_ConnectionPoint is null.
        /// </summary>
        private void Init ()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint cpLocal = null;
            // This GUID selects which of the container's connection points is returned. It is
            // passed by ref because FindConnectionPoint takes it that way.
            Guid IID = new Guid(0x151ff694, 0x1d1a, 0x4afa, 0x8d, 0xff, 0x87, 0x98, 0xa2, 0x18, 0x12, 0x26);
            // A failing HRESULT surfaces as an exception here. In that case m_ConnectionPoint
            // stays null and no list is created, so the add_ call that ran Init fails before
            // anything is advised.
            m_ConnectionPointContainer.FindConnectionPoint (ref IID, out cpLocal);
            m_ConnectionPoint = cpLocal;

            // The list is rebuilt on every Init, so a reconnect starts with no helpers left over
            // from the previous connection.
            m_aEventSinkHelpers = new System.Collections.ArrayList ();
        }
        #region events implementation
        /// <summary>
        /// Subscribes one Execute handler with its own sink helper and cookie. Adding the same
        /// delegate twice creates two separate registrations, and each needs its own remove_Execute
        /// call.
        /// </summary>
        public void add_Execute (_DCommandBarsEvents_ExecuteEventHandler param0)
        {
            // The lock serializes this call with every other add_ and remove_ on the instance.
            // They all touch m_ConnectionPoint and the helper list, and an unsynchronized Init
            // could run twice.
            lock (this)
            {
                // This is null both on first use and after the last handler of any event was
                // removed; either way Init reconnects before advising.
                if (m_ConnectionPoint == null)
                {
                    Init ();
                }

                _DCommandBarsEvents_SinkHelper helper = new _DCommandBarsEvents_SinkHelper ();
                int cookie = 0;
                // Advise registers the helper with the source and returns the cookie for this
                // single registration. If Advise throws, the helper is never added to the list, so
                // the list still matches the live registrations.
                m_ConnectionPoint.Advise (helper, out cookie);
                // The cookie is stored on the helper because the remove_ method needs it to
                // unadvise exactly this registration and no other.
                helper.m_dwCookie = cookie;
                // Only the Execute field is set on this helper, and its other delegate fields stay
                // null. The remove_ methods use those null checks to tell which event a helper
                // serves.
                helper.m_ExecuteDelegate = param0;
                m_aEventSinkHelpers.Add (helper);

            }
        }
        /// <summary>
        /// Removes the first helper whose Execute delegate equals param0 and unadvises it. Delegate
        /// equality compares target and method, so a new delegate built from the same method and
        /// object also matches. If nothing matches, the state is unchanged.
        /// </summary>
        public void remove_Execute (_DCommandBarsEvents_ExecuteEventHandler param0)
        {
            lock (this)
            {
                // The list is null when no add_ ever ran or everything was removed. There is then
                // no connection point to unadvise, and the call returns doing nothing.
                if (m_aEventSinkHelpers != null)
                {
                    // The count is taken before removal, so a value of 1 means the helper about to
                    // be removed is the last one. The release check below depends on this old
                    // count.
                    int size = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < size; index++)
                    {
                        // The add_ methods store only sink helpers in the list, so this cast holds
                        // for every entry.
                        _DCommandBarsEvents_SinkHelper m_helper = (_DCommandBarsEvents_SinkHelper) (m_aEventSinkHelpers[index]);
                        // The null test skips helpers registered for other events, whose Execute
                        // field is unset. param0 must itself be non-null here, because Equals is
                        // called on it.
                        if ((m_helper.m_ExecuteDelegate != null) && (param0.Equals (m_helper.m_ExecuteDelegate)))
                        {
                            // The helper leaves the list before Unadvise runs, so if Unadvise
                            // throws, the helper is already gone from the list.
                            m_aEventSinkHelpers.RemoveAt (index);
                            m_ConnectionPoint.Unadvise (m_helper.m_dwCookie);

                            // Example: with two Execute handlers, the first remove sees size 2 and
                            // keeps the connection; the second sees size 1, empties the list and
                            // releases the point.
                            if (size <= 1)
                            {
                                // ReleaseComObject drops the wrapper's reference now rather than
                                // at garbage collection. The field is nulled straight after
                                // because the released wrapper must not be used again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject (m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // The break is required because the loop bound is the old count and
                            // later entries have shifted down; continuing could read past the end.
                            // It also limits each call to removing one matching helper.
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Subscribes an Update handler the same way as Execute: one new helper, one Advise, and
        /// one cookie per call.
        /// </summary>
        public void add_Update (_DCommandBarsEvents_UpdateEventHandler param0)
        {
            lock (this)
            {
                // After an earlier remove_ released the connection, this is where a fresh
                // connection point and an empty list are obtained again.
                if (m_ConnectionPoint == null)
                {
                    Init ();
                }

                _DCommandBarsEvents_SinkHelper helper = new _DCommandBarsEvents_SinkHelper ();
                int cookie = 0;
                // Each Update subscription gets its own cookie. Removing one Update handler
                // therefore leaves the other handlers on the source registered.
                m_ConnectionPoint.Advise (helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the Update field is set on this helper. That lets remove_Update distinguish
                // it from helpers holding other events' delegates in the same list.
                helper.m_UpdateDelegate = param0;
                m_aEventSinkHelpers.Add (helper);

            }
        }
        /// <summary>
        /// Unadvises the earliest-added helper whose Update delegate equals param0. Other Update
        /// helpers, even ones holding an equal delegate, stay registered.
        /// </summary>
        public void remove_Update (_DCommandBarsEvents_UpdateEventHandler param0)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Example: the list holds an Update helper and a Resize helper, so size is 2.
                    // Removing the Update one leaves the Resize helper and keeps the connection
                    // open.
                    int size = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < size; index++)
                    {
                        _DCommandBarsEvents_SinkHelper m_helper = (_DCommandBarsEvents_SinkHelper) (m_aEventSinkHelpers[index]);
                        // Helpers for other events are skipped because their Update field is null,
                        // even though they share the same list.
                        if ((m_helper.m_UpdateDelegate != null) && (param0.Equals (m_helper.m_UpdateDelegate)))
                        {
                            m_aEventSinkHelpers.RemoveAt (index);
                            m_ConnectionPoint.Unadvise (m_helper.m_dwCookie);

                            // The release depends on the total helper count across all events, not
                            // on the count of Update handlers.
                            if (size <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject (m_ConnectionPoint);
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
        /// Registers a Resize handler through a new sink helper advised on the shared connection
        /// point.
        /// </summary>
        public void add_Resize (_DCommandBarsEvents_ResizeEventHandler param0)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init ();
                }

                _DCommandBarsEvents_SinkHelper helper = new _DCommandBarsEvents_SinkHelper ();
                int cookie = 0;
                // The out cookie starts at 0 and is overwritten by Advise. Advise failing leaves
                // the helper unlisted and the lock released by the lock statement.
                m_ConnectionPoint.Advise (helper, out cookie);
                helper.m_dwCookie = cookie;
                // The helper carries only this Resize delegate, so events of other kinds from the
                // source reach handlers only through their own helpers.
                helper.m_ResizeDelegate = param0;
                m_aEventSinkHelpers.Add (helper);

            }
        }
        /// <summary>
        /// Finds and unadvises one Resize registration that matches param0 by delegate equality.
        /// </summary>
        public void remove_Resize (_DCommandBarsEvents_ResizeEventHandler param0)
        {
            lock (this)
            {
                // Calling this when nothing was ever subscribed, or after everything was removed,
                // is a no-op rather than an error.
                if (m_aEventSinkHelpers != null)
                {
                    int size = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < size; index++)
                    {
                        _DCommandBarsEvents_SinkHelper m_helper = (_DCommandBarsEvents_SinkHelper) (m_aEventSinkHelpers[index]);
                        if ((m_helper.m_ResizeDelegate != null) && (param0.Equals (m_helper.m_ResizeDelegate)))
                        {
                            m_aEventSinkHelpers.RemoveAt (index);
                            // The cookie identifies the registration made by the add_Resize call
                            // that created this helper.
                            m_ConnectionPoint.Unadvise (m_helper.m_dwCookie);

                            // A single remaining helper of any event type means the list is now
                            // empty, so the connection point is released and both fields are
                            // reset.
                            if (size <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject (m_ConnectionPoint);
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
        /// Registers a GetClientBordersWidth handler using the same one-helper-per-call scheme.
        /// </summary>
        public void add_GetClientBordersWidth (_DCommandBarsEvents_GetClientBordersWidthEventHandler param0)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init ();
                }

                _DCommandBarsEvents_SinkHelper helper = new _DCommandBarsEvents_SinkHelper ();
                int cookie = 0;
                // Advise is called while the lock is held, so no concurrent remove_ can release
                // m_ConnectionPoint during the call.
                m_ConnectionPoint.Advise (helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only this field is filled on the helper; the other delegate fields stay null.
                helper.m_GetClientBordersWidthDelegate = param0;
                m_aEventSinkHelpers.Add (helper);

            }
        }
        /// <summary>
        /// Removes the first GetClientBordersWidth helper whose delegate equals param0.
        /// </summary>
        public void remove_GetClientBordersWidth (_DCommandBarsEvents_GetClientBordersWidthEventHandler param0)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // The old count decides the release: 1 releases the point, and anything larger
                    // keeps it.
                    int size = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < size; index++)
                    {
                        _DCommandBarsEvents_SinkHelper m_helper = (_DCommandBarsEvents_SinkHelper) (m_aEventSinkHelpers[index]);
                        // Matching looks only at the GetClientBordersWidth field, so an equal
                        // delegate stored under a different event is not touched.
                        if ((m_helper.m_GetClientBordersWidthDelegate != null) && (param0.Equals (m_helper.m_GetClientBordersWidthDelegate)))
                        {
                            m_aEventSinkHelpers.RemoveAt (index);
                            m_ConnectionPoint.Unadvise (m_helper.m_dwCookie);

                            if (size <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject (m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Stops after the first match, so duplicate registrations of the same
                            // delegate need one call each.
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Registers a ControlSelected handler with a dedicated helper and cookie.
        /// </summary>
        public void add_ControlSelected (_DCommandBarsEvents_ControlSelectedEventHandler param0)
        {
            lock (this)
            {
                // Init runs here only when no connection is held; otherwise the existing
                // connection point is reused.
                if (m_ConnectionPoint == null)
                {
                    Init ();
                }

                _DCommandBarsEvents_SinkHelper helper = new _DCommandBarsEvents_SinkHelper ();
                int cookie = 0;
                m_ConnectionPoint.Advise (helper, out cookie);
                helper.m_dwCookie = cookie;
                // The helper is advised before this field is set, and the assignment completes
                // inside the lock before the helper is listed.
                helper.m_ControlSelectedDelegate = param0;
                m_aEventSinkHelpers.Add (helper);

            }
        }
        /// <summary>
        /// Unadvises the earliest ControlSelected registration equal to param0.
        /// </summary>
        public void remove_ControlSelected (_DCommandBarsEvents_ControlSelectedEventHandler param0)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Example: three helpers were added and this one is the first. The size read
                    // is 3, so after removal two remain and the connection stays.
                    int size = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < size; index++)
                    {
                        _DCommandBarsEvents_SinkHelper m_helper = (_DCommandBarsEvents_SinkHelper) (m_aEventSinkHelpers[index]);
                        if ((m_helper.m_ControlSelectedDelegate != null) && (param0.Equals (m_helper.m_ControlSelectedDelegate)))
                        {
                            // RemoveAt shifts later helpers down one index, which is why the loop
                            // must stop right after it.
                            m_aEventSinkHelpers.RemoveAt (index);
                            m_ConnectionPoint.Unadvise (m_helper.m_dwCookie);

                            if (size <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject (m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Nulling the list makes later remove_ calls return at the null
                                // check and makes the next add_ rebuild it in Init.
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Registers an InitCommandsPopup handler through a new advised sink helper.
        /// </summary>
        public void add_InitCommandsPopup (_DCommandBarsEvents_InitCommandsPopupEventHandler param0)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init ();
                }

                _DCommandBarsEvents_SinkHelper helper = new _DCommandBarsEvents_SinkHelper ();
                int cookie = 0;
                // A cookie is issued per registration, not per event type, so multiple
                // InitCommandsPopup handlers hold distinct cookies.
                m_ConnectionPoint.Advise (helper, out cookie);
                helper.m_dwCookie = cookie;
                // The delegate is stored only on this helper; no shared multicast delegate is
                // built.
                helper.m_InitCommandsPopupDelegate = param0;
                m_aEventSinkHelpers.Add (helper);

            }
        }
        /// <summary>
        /// Removes one InitCommandsPopup registration whose delegate equals param0.
        /// </summary>
        public void remove_InitCommandsPopup (_DCommandBarsEvents_InitCommandsPopupEventHandler param0)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int size = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < size; index++)
                    {
                        _DCommandBarsEvents_SinkHelper m_helper = (_DCommandBarsEvents_SinkHelper) (m_aEventSinkHelpers[index]);
                        // The non-null test excludes helpers created by other add_ methods, whose
                        // InitCommandsPopup field was never set.
                        if ((m_helper.m_InitCommandsPopupDelegate != null) && (param0.Equals (m_helper.m_InitCommandsPopupDelegate)))
                        {
                            m_aEventSinkHelpers.RemoveAt (index);
                            m_ConnectionPoint.Unadvise (m_helper.m_dwCookie);

                            // When this was the only helper, the shared connection point is
                            // released for all events, since none remain.
                            if (size <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject (m_ConnectionPoint);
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
        /// Registers a ResizeClient handler by advising a fresh helper on the shared connection
        /// point.
        /// </summary>
        public void add_ResizeClient (_DCommandBarsEvents_ResizeClientEventHandler param0)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init ();
                }

                _DCommandBarsEvents_SinkHelper helper = new _DCommandBarsEvents_SinkHelper ();
                int cookie = 0;
                // The cookie from this call is unique to this helper, and remove_ResizeClient
                // passes it back to Unadvise.
                m_ConnectionPoint.Advise (helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the ResizeClient slot is set on this helper.
                helper.m_ResizeClientDelegate = param0;
                m_aEventSinkHelpers.Add (helper);

            }
        }
        /// <summary>
        /// Unadvises the first ResizeClient helper matching param0, leaving every other helper in
        /// place.
        /// </summary>
        public void remove_ResizeClient (_DCommandBarsEvents_ResizeClientEventHandler param0)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // The count is read once before the loop, and the loop exits right after any
                    // removal, so it never runs on a shrunken list.
                    int size = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < size; index++)
                    {
                        _DCommandBarsEvents_SinkHelper m_helper = (_DCommandBarsEvents_SinkHelper) (m_aEventSinkHelpers[index]);
                        if ((m_helper.m_ResizeClientDelegate != null) && (param0.Equals (m_helper.m_ResizeClientDelegate)))
                        {
                            m_aEventSinkHelpers.RemoveAt (index);
                            // Unadvise uses the cookie saved when this helper was advised.
                            m_ConnectionPoint.Unadvise (m_helper.m_dwCookie);

                            // If other helpers remain, the connection point stays open and
                            // m_aEventSinkHelpers keeps the remaining entries.
                            if (size <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject (m_ConnectionPoint);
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
        /// Registers a SpecialColorChanged handler with its own helper and cookie.
        /// </summary>
        public void add_SpecialColorChanged (_DCommandBarsEvents_SpecialColorChangedEventHandler param0)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init ();
                }

                _DCommandBarsEvents_SinkHelper helper = new _DCommandBarsEvents_SinkHelper ();
                int cookie = 0;
                // If the source refuses the helper, Advise throws and nothing is added to the
                // list.
                m_ConnectionPoint.Advise (helper, out cookie);
                helper.m_dwCookie = cookie;
                // This sets the helper's SpecialColorChanged delegate, and its other fields stay
                // null.
                helper.m_SpecialColorChangedDelegate = param0;
                m_aEventSinkHelpers.Add (helper);

            }
        }
        /// <summary>
        /// Removes the first SpecialColorChanged helper whose delegate equals param0, or does
        /// nothing when none matches.
        /// </summary>
        public void remove_SpecialColorChanged (_DCommandBarsEvents_SpecialColorChangedEventHandler param0)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int size = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < size; index++)
                    {
                        _DCommandBarsEvents_SinkHelper m_helper = (_DCommandBarsEvents_SinkHelper) (m_aEventSinkHelpers[index]);
                        // The match relies on delegate Equals, so removing a lambda works only
                        // with the same delegate instance or an equal one.
                        if ((m_helper.m_SpecialColorChangedDelegate != null) && (param0.Equals (m_helper.m_SpecialColorChangedDelegate)))
                        {
                            m_aEventSinkHelpers.RemoveAt (index);
                            m_ConnectionPoint.Unadvise (m_helper.m_dwCookie);

                            // The total count across every event decides whether the connection
                            // point is released here.
                            if (size <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject (m_ConnectionPoint);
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
        /// Registers a RepositionAlignedControls handler on the shared connection point.
        /// </summary>
        public void add_RepositionAlignedControls (_DCommandBarsEvents_RepositionAlignedControlsEventHandler param0)
        {
            lock (this)
            {
                // A null connection point means no registrations are live, so Init sets up the
                // connection afresh.
                if (m_ConnectionPoint == null)
                {
                    Init ();
                }

                _DCommandBarsEvents_SinkHelper helper = new _DCommandBarsEvents_SinkHelper ();
                int cookie = 0;
                m_ConnectionPoint.Advise (helper, out cookie);
                helper.m_dwCookie = cookie;
                // The helper holds just this delegate, and the remove_ method finds it through
                // this field.
                helper.m_RepositionAlignedControlsDelegate = param0;
                m_aEventSinkHelpers.Add (helper);

            }
        }
        /// <summary>
        /// Removes and unadvises one RepositionAlignedControls registration equal to param0.
        /// </summary>
        public void remove_RepositionAlignedControls (_DCommandBarsEvents_RepositionAlignedControlsEventHandler param0)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Example: one Customization helper and this one are listed, so size is 2.
                    // Removing this one leaves the Customization helper connected.
                    int size = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < size; index++)
                    {
                        _DCommandBarsEvents_SinkHelper m_helper = (_DCommandBarsEvents_SinkHelper) (m_aEventSinkHelpers[index]);
                        // Helpers for other events are passed over because this field is null on
                        // them.
                        if ((m_helper.m_RepositionAlignedControlsDelegate != null) && (param0.Equals (m_helper.m_RepositionAlignedControlsDelegate)))
                        {
                            m_aEventSinkHelpers.RemoveAt (index);
                            m_ConnectionPoint.Unadvise (m_helper.m_dwCookie);

                            if (size <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject (m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Exits after one removal, leaving any duplicate registrations for
                            // later calls.
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Registers a Customization handler with a new helper advised on the connection point.
        /// </summary>
        public void add_Customization (_DCommandBarsEvents_CustomizationEventHandler param0)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init ();
                }

                _DCommandBarsEvents_SinkHelper helper = new _DCommandBarsEvents_SinkHelper ();
                int cookie = 0;
                // The cookie returned here is the only handle remove_Customization has on this
                // registration.
                m_ConnectionPoint.Advise (helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the Customization field is set on this helper.
                helper.m_CustomizationDelegate = param0;
                m_aEventSinkHelpers.Add (helper);

            }
        }
        /// <summary>
        /// Removes the earliest Customization helper whose delegate equals param0.
        /// </summary>
        public void remove_Customization (_DCommandBarsEvents_CustomizationEventHandler param0)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // The count before removal tells whether this removal empties the list.
                    int size = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < size; index++)
                    {
                        _DCommandBarsEvents_SinkHelper m_helper = (_DCommandBarsEvents_SinkHelper) (m_aEventSinkHelpers[index]);
                        if ((m_helper.m_CustomizationDelegate != null) && (param0.Equals (m_helper.m_CustomizationDelegate)))
                        {
                            m_aEventSinkHelpers.RemoveAt (index);
                            // The helper is already out of the list when Unadvise runs.
                            m_ConnectionPoint.Unadvise (m_helper.m_dwCookie);

                            // With size 1, both the connection point and the list are dropped, and
                            // the next add_ of any event calls Init again.
                            if (size <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject (m_ConnectionPoint);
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
        /// Registers a ToolBarVisibleChanged handler through its own sink helper.
        /// </summary>
        public void add_ToolBarVisibleChanged (_DCommandBarsEvents_ToolBarVisibleChangedEventHandler param0)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init ();
                }

                _DCommandBarsEvents_SinkHelper helper = new _DCommandBarsEvents_SinkHelper ();
                int cookie = 0;
                // Each call adds a separate registration on the source, even for a delegate
                // already added.
                m_ConnectionPoint.Advise (helper, out cookie);
                helper.m_dwCookie = cookie;
                // This delegate slot distinguishes the helper from ones created by other add_
                // methods.
                helper.m_ToolBarVisibleChangedDelegate = param0;
                m_aEventSinkHelpers.Add (helper);

            }
        }
        /// <summary>
        /// Unadvises one ToolBarVisibleChanged registration matching param0.
        /// </summary>
        public void remove_ToolBarVisibleChanged (_DCommandBarsEvents_ToolBarVisibleChangedEventHandler param0)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int size = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < size; index++)
                    {
                        _DCommandBarsEvents_SinkHelper m_helper = (_DCommandBarsEvents_SinkHelper) (m_aEventSinkHelpers[index]);
                        // Only helpers with a non-null ToolBarVisibleChanged field are compared
                        // against param0.
                        if ((m_helper.m_ToolBarVisibleChangedDelegate != null) && (param0.Equals (m_helper.m_ToolBarVisibleChangedDelegate)))
                        {
                            m_aEventSinkHelpers.RemoveAt (index);
                            m_ConnectionPoint.Unadvise (m_helper.m_dwCookie);

                            // The connection point is released only when the removed helper was
                            // the last one of any kind.
                            if (size <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject (m_ConnectionPoint);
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
        /// Registers a ControlRButtonUp handler with a dedicated helper and cookie.
        /// </summary>
        public void add_ControlRButtonUp (_DCommandBarsEvents_ControlRButtonUpEventHandler param0)
        {
            lock (this)
            {
                // A point released by an earlier remove_ is looked up again here through the
                // stored container.
                if (m_ConnectionPoint == null)
                {
                    Init ();
                }

                _DCommandBarsEvents_SinkHelper helper = new _DCommandBarsEvents_SinkHelper ();
                int cookie = 0;
                m_ConnectionPoint.Advise (helper, out cookie);
                helper.m_dwCookie = cookie;
                // The helper stores just this delegate; its other event fields remain null.
                helper.m_ControlRButtonUpDelegate = param0;
                m_aEventSinkHelpers.Add (helper);

            }
        }
        /// <summary>
        /// Removes the first ControlRButtonUp registration whose delegate equals param0.
        /// </summary>
        public void remove_ControlRButtonUp (_DCommandBarsEvents_ControlRButtonUpEventHandler param0)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Example: this handler is the only subscription, so size is 1. After removal
                    // the point is released and the list nulled.
                    int size = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < size; index++)
                    {
                        _DCommandBarsEvents_SinkHelper m_helper = (_DCommandBarsEvents_SinkHelper) (m_aEventSinkHelpers[index]);
                        if ((m_helper.m_ControlRButtonUpDelegate != null) && (param0.Equals (m_helper.m_ControlRButtonUpDelegate)))
                        {
                            m_aEventSinkHelpers.RemoveAt (index);
                            // The saved cookie tells the source which single registration to drop.
                            m_ConnectionPoint.Unadvise (m_helper.m_dwCookie);

                            if (size <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject (m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Leaves the loop immediately, since indexes past the removed entry
                            // have shifted.
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Registers a CustomizationDone handler through a new advised helper.
        /// </summary>
        public void add_CustomizationDone (_DCommandBarsEvents_CustomizationDoneEventHandler param0)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init ();
                }

                _DCommandBarsEvents_SinkHelper helper = new _DCommandBarsEvents_SinkHelper ();
                int cookie = 0;
                // The cookie is written to the helper right after Advise so the removal path can
                // reach it.
                m_ConnectionPoint.Advise (helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the CustomizationDone slot is filled on this helper.
                helper.m_CustomizationDoneDelegate = param0;
                m_aEventSinkHelpers.Add (helper);

            }
        }
        /// <summary>
        /// Removes one CustomizationDone registration equal to param0, or leaves everything
        /// unchanged if none matches.
        /// </summary>
        public void remove_CustomizationDone (_DCommandBarsEvents_CustomizationDoneEventHandler param0)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int size = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < size; index++)
                    {
                        _DCommandBarsEvents_SinkHelper m_helper = (_DCommandBarsEvents_SinkHelper) (m_aEventSinkHelpers[index]);
                        // Matching skips helpers whose CustomizationDone field is null, which
                        // includes every helper added by another add_ method.
                        if ((m_helper.m_CustomizationDoneDelegate != null) && (param0.Equals (m_helper.m_CustomizationDoneDelegate)))
                        {
                            m_aEventSinkHelpers.RemoveAt (index);
                            m_ConnectionPoint.Unadvise (m_helper.m_dwCookie);

                            // The release happens only when no helper of any event remains after
                            // this removal.
                            if (size <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject (m_ConnectionPoint);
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
        /// Registers a CommandBarKeyDown handler on the shared connection point.
        /// </summary>
        public void add_CommandBarKeyDown (_DCommandBarsEvents_CommandBarKeyDownEventHandler param0)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init ();
                }

                _DCommandBarsEvents_SinkHelper helper = new _DCommandBarsEvents_SinkHelper ();
                int cookie = 0;
                // Advise runs inside the lock, so the list and the source's registrations change
                // together as seen by other add_ and remove_ calls.
                m_ConnectionPoint.Advise (helper, out cookie);
                helper.m_dwCookie = cookie;
                // This helper carries the CommandBarKeyDown delegate and nothing else.
                helper.m_CommandBarKeyDownDelegate = param0;
                m_aEventSinkHelpers.Add (helper);

            }
        }
        /// <summary>
        /// Unadvises the earliest CommandBarKeyDown helper whose delegate equals param0.
        /// </summary>
        public void remove_CommandBarKeyDown (_DCommandBarsEvents_CommandBarKeyDownEventHandler param0)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // A count of 2 or more keeps the connection open after this removal, and 1
                    // releases it.
                    int size = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < size; index++)
                    {
                        _DCommandBarsEvents_SinkHelper m_helper = (_DCommandBarsEvents_SinkHelper) (m_aEventSinkHelpers[index]);
                        if ((m_helper.m_CommandBarKeyDownDelegate != null) && (param0.Equals (m_helper.m_CommandBarKeyDownDelegate)))
                        {
                            m_aEventSinkHelpers.RemoveAt (index);
                            // The cookie used is the one saved when this helper was advised.
                            m_ConnectionPoint.Unadvise (m_helper.m_dwCookie);

                            if (size <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject (m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Stops after the first match, so a delegate added twice needs two
                            // calls here.
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Registers a ToolBarContextMenu handler with its own helper and cookie.
        /// </summary>
        public void add_ToolBarContextMenu (_DCommandBarsEvents_ToolBarContextMenuEventHandler param0)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init ();
                }

                _DCommandBarsEvents_SinkHelper helper = new _DCommandBarsEvents_SinkHelper ();
                int cookie = 0;
                // A new registration is created even when an equal delegate is already subscribed.
                m_ConnectionPoint.Advise (helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only this event's delegate field is set on the helper.
                helper.m_ToolBarContextMenuDelegate = param0;
                m_aEventSinkHelpers.Add (helper);

            }
        }
        /// <summary>
        /// Removes the first ToolBarContextMenu registration equal to param0.
        /// </summary>
        public void remove_ToolBarContextMenu (_DCommandBarsEvents_ToolBarContextMenuEventHandler param0)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int size = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < size; index++)
                    {
                        _DCommandBarsEvents_SinkHelper m_helper = (_DCommandBarsEvents_SinkHelper) (m_aEventSinkHelpers[index]);
                        // Comparison is limited to helpers whose ToolBarContextMenu field is set.
                        if ((m_helper.m_ToolBarContextMenuDelegate != null) && (param0.Equals (m_helper.m_ToolBarContextMenuDelegate)))
                        {
                            m_aEventSinkHelpers.RemoveAt (index);
                            m_ConnectionPoint.Unadvise (m_helper.m_dwCookie);

                            // The last helper of any event being removed releases the shared
                            // connection point.
                            if (size <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject (m_ConnectionPoint);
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
        /// Registers a TrackingModeChanged handler with a freshly advised helper.
        /// </summary>
        public void add_TrackingModeChanged (_DCommandBarsEvents_TrackingModeChangedEventHandler param0)
        {
            lock (this)
            {
                // Init runs only when no connection is held, and reuses the container passed to
                // the constructor.
                if (m_ConnectionPoint == null)
                {
                    Init ();
                }

                _DCommandBarsEvents_SinkHelper helper = new _DCommandBarsEvents_SinkHelper ();
                int cookie = 0;
                m_ConnectionPoint.Advise (helper, out cookie);
                helper.m_dwCookie = cookie;
                // The helper stores only this delegate, so remove_TrackingModeChanged can identify
                // it by this field.
                helper.m_TrackingModeChangedDelegate = param0;
                m_aEventSinkHelpers.Add (helper);

            }
        }
        /// <summary>
        /// Unadvises one TrackingModeChanged registration whose delegate equals param0.
        /// </summary>
        public void remove_TrackingModeChanged (_DCommandBarsEvents_TrackingModeChangedEventHandler param0)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Example: the list holds four helpers, so size is 4. After removal three
                    // remain, the point stays, and the loop exits.
                    int size = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < size; index++)
                    {
                        _DCommandBarsEvents_SinkHelper m_helper = (_DCommandBarsEvents_SinkHelper) (m_aEventSinkHelpers[index]);
                        if ((m_helper.m_TrackingModeChangedDelegate != null) && (param0.Equals (m_helper.m_TrackingModeChangedDelegate)))
                        {
                            m_aEventSinkHelpers.RemoveAt (index);
                            // Unadvise is called with the cookie kept on the removed helper.
                            m_ConnectionPoint.Unadvise (m_helper.m_dwCookie);

                            if (size <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject (m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Stopping here keeps the stale count from indexing past the shortened
                            // list.
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Registers a CustomizationResetToolBar handler through its own sink helper.
        /// </summary>
        public void add_CustomizationResetToolBar (_DCommandBarsEvents_CustomizationResetToolBarEventHandler param0)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init ();
                }

                _DCommandBarsEvents_SinkHelper helper = new _DCommandBarsEvents_SinkHelper ();
                int cookie = 0;
                // Each call yields a distinct cookie from the source for this helper alone.
                m_ConnectionPoint.Advise (helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the CustomizationResetToolBar slot is set on this helper.
                helper.m_CustomizationResetToolBarDelegate = param0;
                m_aEventSinkHelpers.Add (helper);

            }
        }
        /// <summary>
        /// Removes the first CustomizationResetToolBar helper whose delegate equals param0.
        /// </summary>
        public void remove_CustomizationResetToolBar (_DCommandBarsEvents_CustomizationResetToolBarEventHandler param0)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int size = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < size; index++)
                    {
                        _DCommandBarsEvents_SinkHelper m_helper = (_DCommandBarsEvents_SinkHelper) (m_aEventSinkHelpers[index]);
                        // Helpers added for other events fail the null test and are skipped.
                        if ((m_helper.m_CustomizationResetToolBarDelegate != null) && (param0.Equals (m_helper.m_CustomizationResetToolBarDelegate)))
                        {
                            m_aEventSinkHelpers.RemoveAt (index);
                            m_ConnectionPoint.Unadvise (m_helper.m_dwCookie);

                            // When this was the sole helper, the connection point is released and
                            // the list discarded.
                            if (size <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject (m_ConnectionPoint);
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
        /// Registers a CustomizationAddToolBar handler on the shared connection point.
        /// </summary>
        public void add_CustomizationAddToolBar (_DCommandBarsEvents_CustomizationAddToolBarEventHandler param0)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init ();
                }

                _DCommandBarsEvents_SinkHelper helper = new _DCommandBarsEvents_SinkHelper ();
                int cookie = 0;
                // A failure in Advise leaves both the list and the connection state as they were
                // before the call.
                m_ConnectionPoint.Advise (helper, out cookie);
                helper.m_dwCookie = cookie;
                // The helper holds just this delegate.
                helper.m_CustomizationAddToolBarDelegate = param0;
                m_aEventSinkHelpers.Add (helper);

            }
        }
        /// <summary>
        /// Unadvises the earliest CustomizationAddToolBar registration equal to param0.
        /// </summary>
        public void remove_CustomizationAddToolBar (_DCommandBarsEvents_CustomizationAddToolBarEventHandler param0)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int size = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < size; index++)
                    {
                        _DCommandBarsEvents_SinkHelper m_helper = (_DCommandBarsEvents_SinkHelper) (m_aEventSinkHelpers[index]);
                        // Only helpers with this field set are compared, so removal cannot hit
                        // another event's helper.
                        if ((m_helper.m_CustomizationAddToolBarDelegate != null) && (param0.Equals (m_helper.m_CustomizationAddToolBarDelegate)))
                        {
                            m_aEventSinkHelpers.RemoveAt (index);
                            m_ConnectionPoint.Unadvise (m_helper.m_dwCookie);

                            // The release check uses the count taken before RemoveAt, so 1 means
                            // nothing is left.
                            if (size <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject (m_ConnectionPoint);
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
        /// Registers a CustomizationDeleteToolBar handler with a new helper and cookie.
        /// </summary>
        public void add_CustomizationDeleteToolBar (_DCommandBarsEvents_CustomizationDeleteToolBarEventHandler param0)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init ();
                }

                _DCommandBarsEvents_SinkHelper helper = new _DCommandBarsEvents_SinkHelper ();
                int cookie = 0;
                // The cookie issued here is saved on the helper for the later Unadvise.
                m_ConnectionPoint.Advise (helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only this event's field is filled on the helper.
                helper.m_CustomizationDeleteToolBarDelegate = param0;
                m_aEventSinkHelpers.Add (helper);

            }
        }
        /// <summary>
        /// Removes one CustomizationDeleteToolBar registration whose delegate equals param0.
        /// </summary>
        public void remove_CustomizationDeleteToolBar (_DCommandBarsEvents_CustomizationDeleteToolBarEventHandler param0)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int size = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < size; index++)
                    {
                        _DCommandBarsEvents_SinkHelper m_helper = (_DCommandBarsEvents_SinkHelper) (m_aEventSinkHelpers[index]);
                        // Matching uses the CustomizationDeleteToolBar field only; other fields
                        // are ignored.
                        if ((m_helper.m_CustomizationDeleteToolBarDelegate != null) && (param0.Equals (m_helper.m_CustomizationDeleteToolBarDelegate)))
                        {
                            m_aEventSinkHelpers.RemoveAt (index);
                            m_ConnectionPoint.Unadvise (m_helper.m_dwCookie);

                            if (size <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject (m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // One call removes at most one helper, even when several hold equal
                            // delegates.
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Registers a ControlNotify handler through a dedicated advised helper.
        /// </summary>
        public void add_ControlNotify (_DCommandBarsEvents_ControlNotifyEventHandler param0)
        {
            lock (this)
            {
                // After the connection was released by an earlier removal, this reconnects before
                // advising.
                if (m_ConnectionPoint == null)
                {
                    Init ();
                }

                _DCommandBarsEvents_SinkHelper helper = new _DCommandBarsEvents_SinkHelper ();
                int cookie = 0;
                m_ConnectionPoint.Advise (helper, out cookie);
                helper.m_dwCookie = cookie;
                // The helper stores only the ControlNotify delegate.
                helper.m_ControlNotifyDelegate = param0;
                m_aEventSinkHelpers.Add (helper);

            }
        }
        /// <summary>
        /// Unadvises the first ControlNotify helper whose delegate equals param0.
        /// </summary>
        public void remove_ControlNotify (_DCommandBarsEvents_ControlNotifyEventHandler param0)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // The pre-removal count decides whether the shared connection point is
                    // released afterward.
                    int size = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < size; index++)
                    {
                        _DCommandBarsEvents_SinkHelper m_helper = (_DCommandBarsEvents_SinkHelper) (m_aEventSinkHelpers[index]);
                        if ((m_helper.m_ControlNotifyDelegate != null) && (param0.Equals (m_helper.m_ControlNotifyDelegate)))
                        {
                            m_aEventSinkHelpers.RemoveAt (index);
                            // The source drops the registration identified by this helper's
                            // cookie.
                            m_ConnectionPoint.Unadvise (m_helper.m_dwCookie);

                            // Releasing happens only when the list held this single helper.
                            if (size <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject (m_ConnectionPoint);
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
        /// Registers a GetActiveDocumentID handler with its own helper and cookie.
        /// </summary>
        public void add_GetActiveDocumentID (_DCommandBarsEvents_GetActiveDocumentIDEventHandler param0)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init ();
                }

                _DCommandBarsEvents_SinkHelper helper = new _DCommandBarsEvents_SinkHelper ();
                int cookie = 0;
                // Every add_ call advises separately, so this registration is independent of all
                // others on the source.
                m_ConnectionPoint.Advise (helper, out cookie);
                helper.m_dwCookie = cookie;
                // This helper carries the GetActiveDocumentID delegate only.
                helper.m_GetActiveDocumentIDDelegate = param0;
                m_aEventSinkHelpers.Add (helper);

            }
        }
        /// <summary>
        /// Removes the earliest GetActiveDocumentID registration equal to param0.
        /// </summary>
        public void remove_GetActiveDocumentID (_DCommandBarsEvents_GetActiveDocumentIDEventHandler param0)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int size = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < size; index++)
                    {
                        _DCommandBarsEvents_SinkHelper m_helper = (_DCommandBarsEvents_SinkHelper) (m_aEventSinkHelpers[index]);
                        // Helpers whose GetActiveDocumentID field is null are skipped during the
                        // search.
                        if ((m_helper.m_GetActiveDocumentIDDelegate != null) && (param0.Equals (m_helper.m_GetActiveDocumentIDDelegate)))
                        {
                            m_aEventSinkHelpers.RemoveAt (index);
                            m_ConnectionPoint.Unadvise (m_helper.m_dwCookie);

                            // With no helpers left after this removal, the connection point and
                            // list are dropped together.
                            if (size <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject (m_ConnectionPoint);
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
        /// Registers an OLEStartDrag handler by advising a new sink helper.
        /// </summary>
        public void add_OLEStartDrag (_DCommandBarsEvents_OLEStartDragEventHandler param0)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init ();
                }

                _DCommandBarsEvents_SinkHelper helper = new _DCommandBarsEvents_SinkHelper ();
                int cookie = 0;
                // The cookie identifies this helper's registration for remove_OLEStartDrag.
                m_ConnectionPoint.Advise (helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the OLEStartDrag slot of the helper is set.
                helper.m_OLEStartDragDelegate = param0;
                m_aEventSinkHelpers.Add (helper);

            }
        }
        /// <summary>
        /// Unadvises one OLEStartDrag registration whose delegate equals param0.
        /// </summary>
        public void remove_OLEStartDrag (_DCommandBarsEvents_OLEStartDragEventHandler param0)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int size = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < size; index++)
                    {
                        _DCommandBarsEvents_SinkHelper m_helper = (_DCommandBarsEvents_SinkHelper) (m_aEventSinkHelpers[index]);
                        // The comparison runs only for helpers created by add_OLEStartDrag, which
                        // are the ones with this field set.
                        if ((m_helper.m_OLEStartDragDelegate != null) && (param0.Equals (m_helper.m_OLEStartDragDelegate)))
                        {
                            m_aEventSinkHelpers.RemoveAt (index);
                            m_ConnectionPoint.Unadvise (m_helper.m_dwCookie);

                            // The total count across all events governs the release, not the
                            // number of OLEStartDrag handlers.
                            if (size <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject (m_ConnectionPoint);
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
        /// Registers an OLECompleteDrag handler with a freshly advised helper.
        /// </summary>
        public void add_OLECompleteDrag (_DCommandBarsEvents_OLECompleteDragEventHandler param0)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init ();
                }

                _DCommandBarsEvents_SinkHelper helper = new _DCommandBarsEvents_SinkHelper ();
                int cookie = 0;
                // Advise supplies the cookie that the matching removal passes back to Unadvise.
                m_ConnectionPoint.Advise (helper, out cookie);
                helper.m_dwCookie = cookie;
                // The helper stores just this delegate, and its other event fields stay null.
                helper.m_OLECompleteDragDelegate = param0;
                m_aEventSinkHelpers.Add (helper);

            }
        }
        /// <summary>
        /// Removes the first OLECompleteDrag helper whose delegate equals param0.
        /// </summary>
        public void remove_OLECompleteDrag (_DCommandBarsEvents_OLECompleteDragEventHandler param0)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int size = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < size; index++)
                    {
                        _DCommandBarsEvents_SinkHelper m_helper = (_DCommandBarsEvents_SinkHelper) (m_aEventSinkHelpers[index]);
                        // Only helpers with a non-null OLECompleteDrag field are considered.
                        if ((m_helper.m_OLECompleteDragDelegate != null) && (param0.Equals (m_helper.m_OLECompleteDragDelegate)))
                        {
                            m_aEventSinkHelpers.RemoveAt (index);
                            m_ConnectionPoint.Unadvise (m_helper.m_dwCookie);

                            // When this removal empties the list, the connection point is
                            // released, and the next add_ of any event calls Init.
                            if (size <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject (m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Exits after the single removal so the shifted list is not read with
                            // the old bound.
                            break;
                        }
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// Stores the event source and does nothing else; no connection point is looked up until
        /// the first add_ call. The cast throws InvalidCastException when param0 does not expose
        /// IConnectionPointContainer.
        /// </summary>
        public _DCommandBarsEvents_EventProvider (object param0)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) param0;
        }
        /// <summary>
        /// Runs the finalization logic at once and then removes the object from the finalizer
        /// queue, so the garbage collector does not call it a second time.
        /// </summary>
        public void Dispose ()
        {
            Finalize ();
            // This must follow the Finalize call; suppressing first would still leave the explicit
            // call in place, but placing it after means an exception from Finalize leaves
            // finalization enabled.
            System.GC.SuppressFinalize (this);
        }
    };
}
