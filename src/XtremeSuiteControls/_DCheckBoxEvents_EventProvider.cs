/*
 * Turns .NET handler subscriptions for a check box's COM events into connection-point advisories
 * on the object passed to the constructor. On first use, each add_ method looks up the event
 * connection point through Init. It then creates a fresh _DCheckBoxEvents_SinkHelper, advises it,
 * and keeps it in a list together with its cookie and the single delegate it carries. Each remove_
 * method finds the first helper whose matching delegate equals the one given and unadvises it by
 * cookie. When the last helper is gone, it releases the connection point and clears the list, so
 * the next add starts over. All add and remove calls lock on the instance, so they never
 * interleave with each other.
 */
namespace XtremeSuiteControls
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    internal sealed partial class _DCheckBoxEvents_EventProvider : _DCheckBoxEvents_Event, IDisposable
    {
        /// <summary>
        /// One sink helper per successful add call, in subscription order. It is null before the
        /// first add and again after the last helper is removed, and that null is how the remove_
        /// methods detect that nothing is subscribed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not initialized. The add_ methods test this field to decide whether Init must
        /// run first, and the remove_ methods set it back to null after releasing the last
        /// subscription.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Set once by the constructor and kept for the provider's lifetime, so Init can look up
        /// the connection point again after a full unsubscribe.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Only casts the source object; no connection-point call is made until the first handler
        /// is added. An object that does not support IConnectionPointContainer makes this cast
        /// throw InvalidCastException at construction.
        /// </summary>
        public _DCheckBoxEvents_EventProvider(object param0)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer) param0;
        }

        /// <summary>
        /// Called only from add_ methods while they hold the instance lock, and only when
        /// m_ConnectionPoint is null, so it runs once per subscribe cycle. It asks the container
        /// for the connection point of the event interface identified by the GUID below, then
        /// starts a new, empty helper list.
        /// </summary>
        private void Init()
        {
            IConnectionPoint ppCP = null;
            Guid iid = new Guid(new byte[] { 
                0x9b, 190, 0x87, 0x7f, 0x84, 0x87, 0x18, 0x4b,
                0x97, 0x6d, 0xf8, 0x89, 0xc1, 0xf8, 0xb1, 0xe9
             });
            // If this lookup throws, m_ConnectionPoint stays null and no list is created. The
            // calling add_ method then fails with its lock released by the finally, and the next
            // add tries Init again.
            m_ConnectionPointContainer.FindConnectionPoint(ref iid, out ppCP);
            m_ConnectionPoint = ppCP;
            // The list is created here together with the connection point, and the remove_ methods
            // clear the two together, so a non-null connection point comes with a list to add to.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Subscribes one Click handler. Each call creates its own sink helper and its own
        /// advisory, so adding the same delegate twice yields two helpers, two cookies and two list
        /// entries.
        /// </summary>
        public void add_Click(_DCheckBoxEvents_ClickEventHandler param0)
        {
            // Locking on this serializes every add_ and remove_ call on the instance, so the null
            // check and Init below cannot run twice at once.
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DCheckBoxEvents_SinkHelper element = new _DCheckBoxEvents_SinkHelper();
                int pdwCookie = 0;
                // Advise happens before the helper joins the list. If it throws, the finally
                // releases the lock and the list is left unchanged.
                m_ConnectionPoint.Advise(element, out pdwCookie);
                // The cookie returned by Advise is the only handle remove_Click has for Unadvise,
                // so it is stored on the helper.
                element.m_dwCookie = pdwCookie;
                // Only the Click field is set on this helper, which is what lets remove_Click tell
                // it apart from helpers created by the other add_ methods.
                element.m_ClickDelegate = param0;
                // Appending keeps add order, and the remove_ methods search in that order.
                m_aEventSinkHelpers.Add(element);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_Click, but the new helper carries the handler in m_KeyDownDelegate, so
        /// only remove_KeyDown will find it.
        /// </summary>
        public void add_KeyDown(_DCheckBoxEvents_KeyDownEventHandler param0)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DCheckBoxEvents_SinkHelper element = new _DCheckBoxEvents_SinkHelper();
                int pdwCookie = 0;
                // As in add_Click, the cookie is obtained before the helper is listed, so a
                // failing Advise leaves no entry behind.
                m_ConnectionPoint.Advise(element, out pdwCookie);
                element.m_dwCookie = pdwCookie;
                element.m_KeyDownDelegate = param0;
                m_aEventSinkHelpers.Add(element);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_Click, storing the handler in m_KeyPressDelegate for remove_KeyPress
        /// to match.
        /// </summary>
        public void add_KeyPress(_DCheckBoxEvents_KeyPressEventHandler param0)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DCheckBoxEvents_SinkHelper element = new _DCheckBoxEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(element, out pdwCookie);
                element.m_dwCookie = pdwCookie;
                element.m_KeyPressDelegate = param0;
                m_aEventSinkHelpers.Add(element);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_Click, storing the handler in m_KeyUpDelegate for remove_KeyUp to
        /// match.
        /// </summary>
        public void add_KeyUp(_DCheckBoxEvents_KeyUpEventHandler param0)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DCheckBoxEvents_SinkHelper element = new _DCheckBoxEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(element, out pdwCookie);
                element.m_dwCookie = pdwCookie;
                element.m_KeyUpDelegate = param0;
                m_aEventSinkHelpers.Add(element);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_Click, storing the handler in m_MouseDownDelegate for remove_MouseDown
        /// to match.
        /// </summary>
        public void add_MouseDown(_DCheckBoxEvents_MouseDownEventHandler param0)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DCheckBoxEvents_SinkHelper element = new _DCheckBoxEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(element, out pdwCookie);
                element.m_dwCookie = pdwCookie;
                element.m_MouseDownDelegate = param0;
                m_aEventSinkHelpers.Add(element);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_Click, storing the handler in m_MouseMoveDelegate for remove_MouseMove
        /// to match.
        /// </summary>
        public void add_MouseMove(_DCheckBoxEvents_MouseMoveEventHandler param0)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DCheckBoxEvents_SinkHelper element = new _DCheckBoxEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(element, out pdwCookie);
                element.m_dwCookie = pdwCookie;
                element.m_MouseMoveDelegate = param0;
                m_aEventSinkHelpers.Add(element);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_Click, storing the handler in m_MouseUpDelegate for remove_MouseUp to
        /// match.
        /// </summary>
        public void add_MouseUp(_DCheckBoxEvents_MouseUpEventHandler param0)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DCheckBoxEvents_SinkHelper element = new _DCheckBoxEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(element, out pdwCookie);
                element.m_dwCookie = pdwCookie;
                element.m_MouseUpDelegate = param0;
                m_aEventSinkHelpers.Add(element);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_Click, storing the handler in m_OLEDragDropDelegate for
        /// remove_OLEDragDrop to match.
        /// </summary>
        public void add_OLEDragDrop(_DCheckBoxEvents_OLEDragDropEventHandler param0)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DCheckBoxEvents_SinkHelper element = new _DCheckBoxEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(element, out pdwCookie);
                element.m_dwCookie = pdwCookie;
                element.m_OLEDragDropDelegate = param0;
                m_aEventSinkHelpers.Add(element);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_Click, storing the handler in m_OLEDragOverDelegate for
        /// remove_OLEDragOver to match.
        /// </summary>
        public void add_OLEDragOver(_DCheckBoxEvents_OLEDragOverEventHandler param0)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DCheckBoxEvents_SinkHelper element = new _DCheckBoxEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(element, out pdwCookie);
                element.m_dwCookie = pdwCookie;
                element.m_OLEDragOverDelegate = param0;
                m_aEventSinkHelpers.Add(element);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Runs the class's Finalize method directly, then tells the garbage collector not to call
        /// it again for this instance.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Removes at most one Click subscription: the first helper, in add order, whose
        /// m_ClickDelegate equals param0. Example: after add_Click(h1), add_KeyDown(k) and
        /// add_Click(h2), the list is [h1, k, h2]. remove_Click(h2) reads a count of 3. It skips
        /// index 0 because the delegate is not equal and index 1 because it has no Click delegate.
        /// It matches index 2, unadvises that helper, and keeps the connection because 3 is above
        /// 1.
        /// </summary>
        public void remove_Click(_DCheckBoxEvents_ClickEventHandler param0)
        {
            Monitor.Enter(this);
            try
            {
                // The list is null when nothing was ever added or after the last helper was
                // removed; the call then does nothing, just as it does when no helper matches.
                if (m_aEventSinkHelpers != null)
                {
                    // Captured before removal, so a count of 1 in the check below means the helper
                    // just removed was the only one left.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DCheckBoxEvents_SinkHelper helper = (_DCheckBoxEvents_SinkHelper) m_aEventSinkHelpers[i];
                        // Delegate equality compares target, method and invocation list. A
                        // different delegate instance wrapping the same method on the same object
                        // therefore also matches.
                        if ((helper.m_ClickDelegate != null) && helper.m_ClickDelegate.Equals(param0))
                        {
                            // Removing inside the loop does not disturb indexing only because the
                            // break below ends the loop straight after it.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Last subscription gone: the connection point's runtime wrapper is
                            // released and both fields are nulled, so the next add_ call goes
                            // through Init again with a new lookup.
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
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search as remove_Click but matches on m_KeyDownDelegate. Helpers made by other add_
        /// methods have that field null and are skipped.
        /// </summary>
        public void remove_KeyDown(_DCheckBoxEvents_KeyDownEventHandler param0)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DCheckBoxEvents_SinkHelper helper = (_DCheckBoxEvents_SinkHelper) m_aEventSinkHelpers[i];
                        if ((helper.m_KeyDownDelegate != null) && helper.m_KeyDownDelegate.Equals(param0))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // As in remove_Click, the connection point is released only when this
                            // was the sole remaining helper of any event kind, not just the last
                            // KeyDown one.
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
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search as remove_Click, matching on m_KeyPressDelegate and removing only the first
        /// equal entry.
        /// </summary>
        public void remove_KeyPress(_DCheckBoxEvents_KeyPressEventHandler param0)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DCheckBoxEvents_SinkHelper helper = (_DCheckBoxEvents_SinkHelper) m_aEventSinkHelpers[i];
                        if ((helper.m_KeyPressDelegate != null) && helper.m_KeyPressDelegate.Equals(param0))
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
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search as remove_Click, matching on m_KeyUpDelegate and removing only the first
        /// equal entry.
        /// </summary>
        public void remove_KeyUp(_DCheckBoxEvents_KeyUpEventHandler param0)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DCheckBoxEvents_SinkHelper helper = (_DCheckBoxEvents_SinkHelper) m_aEventSinkHelpers[i];
                        if ((helper.m_KeyUpDelegate != null) && helper.m_KeyUpDelegate.Equals(param0))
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
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search as remove_Click, matching on m_MouseDownDelegate and removing only the first
        /// equal entry.
        /// </summary>
        public void remove_MouseDown(_DCheckBoxEvents_MouseDownEventHandler param0)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DCheckBoxEvents_SinkHelper helper = (_DCheckBoxEvents_SinkHelper) m_aEventSinkHelpers[i];
                        if ((helper.m_MouseDownDelegate != null) && helper.m_MouseDownDelegate.Equals(param0))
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
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search as remove_Click, matching on m_MouseMoveDelegate and removing only the first
        /// equal entry.
        /// </summary>
        public void remove_MouseMove(_DCheckBoxEvents_MouseMoveEventHandler param0)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DCheckBoxEvents_SinkHelper helper = (_DCheckBoxEvents_SinkHelper) m_aEventSinkHelpers[i];
                        if ((helper.m_MouseMoveDelegate != null) && helper.m_MouseMoveDelegate.Equals(param0))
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
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search as remove_Click, matching on m_MouseUpDelegate and removing only the first
        /// equal entry.
        /// </summary>
        public void remove_MouseUp(_DCheckBoxEvents_MouseUpEventHandler param0)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DCheckBoxEvents_SinkHelper helper = (_DCheckBoxEvents_SinkHelper) m_aEventSinkHelpers[i];
                        if ((helper.m_MouseUpDelegate != null) && helper.m_MouseUpDelegate.Equals(param0))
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
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search as remove_Click, matching on m_OLEDragDropDelegate and removing only the
        /// first equal entry.
        /// </summary>
        public void remove_OLEDragDrop(_DCheckBoxEvents_OLEDragDropEventHandler param0)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DCheckBoxEvents_SinkHelper helper = (_DCheckBoxEvents_SinkHelper) m_aEventSinkHelpers[i];
                        if ((helper.m_OLEDragDropDelegate != null) && helper.m_OLEDragDropDelegate.Equals(param0))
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
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search as remove_Click, matching on m_OLEDragOverDelegate. With a list of two
        /// helpers, removing one keeps the connection; removing the remaining one releases it.
        /// </summary>
        public void remove_OLEDragOver(_DCheckBoxEvents_OLEDragOverEventHandler param0)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DCheckBoxEvents_SinkHelper helper = (_DCheckBoxEvents_SinkHelper) m_aEventSinkHelpers[i];
                        if ((helper.m_OLEDragOverDelegate != null) && helper.m_OLEDragOverDelegate.Equals(param0))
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
                Monitor.Exit(this);
            }
        }
    }
}
