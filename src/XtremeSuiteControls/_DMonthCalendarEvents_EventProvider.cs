/*
 * Lets .NET code subscribe to and unsubscribe from the month calendar's COM events by wrapping
 * each handler in its own sink object and advising that sink on the control's connection point.
 * Init looks up the connection point lazily on the first add. Each add creates a new
 * _DMonthCalendarEvents_SinkHelper, registers it with Advise, records the returned cookie and the
 * handler, and keeps it in m_aEventSinkHelpers. Each remove finds the first helper whose matching
 * delegate equals the given one, unadvises it with its cookie and drops it; removing the last
 * helper releases the connection point and clears the list, so the next add starts over through
 * Init. Every add and remove locks on the provider itself, so the list and the connection point
 * change on one thread at a time.
 */
namespace XtremeSuiteControls
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    internal sealed partial class _DMonthCalendarEvents_EventProvider : _DMonthCalendarEvents_Event, IDisposable
    {
        // Methods
        public _DMonthCalendarEvents_EventProvider(object param0)
        {
            // The cast throws InvalidCastException if the object does not implement
            // IConnectionPointContainer; a null argument is stored as null and only fails later,
            // when Init calls FindConnectionPoint.
            this.m_ConnectionPointContainer = (IConnectionPointContainer) param0;
        }

        public void add_Click(_DMonthCalendarEvents_ClickEventHandler param0)
        {
            object o;
            // Every add and remove locks on this same provider, so a concurrent remove cannot tear
            // down the connection point between the null check and Advise.
            Monitor.Enter(o = this);
            try
            {
                int num;
                // A null connection point means either no handler has been added yet or the last
                // one was removed; Init then creates both the connection point and a fresh helper
                // list.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // Each handler gets its own sink, so three subscriptions advise three sinks. When
                // the control fires Click, every advised sink receives it, but only those whose
                // m_ClickDelegate is set call a handler.
                _DMonthCalendarEvents_SinkHelper value = new _DMonthCalendarEvents_SinkHelper();
                // Advise runs before the cookie and delegate are stored. If it throws, the helper
                // never reaches the list and the finally block still releases the lock. An event
                // that arrives before the delegate is assigned hits the sink's null check and is
                // ignored.
                this.m_ConnectionPoint.Advise(value, out num);
                value.m_dwCookie = num;
                value.m_ClickDelegate = param0;
                // The remove methods search this list, and it keeps the helper referenced from
                // .NET for as long as it stays advised.
                this.m_aEventSinkHelpers.Add(value);
            }
            finally
            {
                // Exit sits in finally so the lock is released even if Init, Advise or the list
                // add throws.
                Monitor.Exit(o);
            }
        }

        public void add_DateClick(_DMonthCalendarEvents_DateClickEventHandler param0)
        {
            object o;
            Monitor.Enter(o = this);
            try
            {
                int num;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DMonthCalendarEvents_SinkHelper value = new _DMonthCalendarEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(value, out num);
                value.m_dwCookie = num;
                // Same sequence as add_Click. Only the delegate field that is filled differs, and
                // that field decides which event this sink forwards and which remove method can
                // find it.
                value.m_DateClickDelegate = param0;
                this.m_aEventSinkHelpers.Add(value);
            }
            finally
            {
                Monitor.Exit(o);
            }
        }

        public void add_DblClick(_DMonthCalendarEvents_DblClickEventHandler param0)
        {
            object o;
            Monitor.Enter(o = this);
            try
            {
                int num;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DMonthCalendarEvents_SinkHelper value = new _DMonthCalendarEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(value, out num);
                value.m_dwCookie = num;
                value.m_DblClickDelegate = param0;
                this.m_aEventSinkHelpers.Add(value);
            }
            finally
            {
                Monitor.Exit(o);
            }
        }

        public void add_MouseDown(_DMonthCalendarEvents_MouseDownEventHandler param0)
        {
            object o;
            Monitor.Enter(o = this);
            try
            {
                int num;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DMonthCalendarEvents_SinkHelper value = new _DMonthCalendarEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(value, out num);
                value.m_dwCookie = num;
                value.m_MouseDownDelegate = param0;
                this.m_aEventSinkHelpers.Add(value);
            }
            finally
            {
                Monitor.Exit(o);
            }
        }

        public void add_MouseMove(_DMonthCalendarEvents_MouseMoveEventHandler param0)
        {
            object o;
            Monitor.Enter(o = this);
            try
            {
                int num;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DMonthCalendarEvents_SinkHelper value = new _DMonthCalendarEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(value, out num);
                value.m_dwCookie = num;
                value.m_MouseMoveDelegate = param0;
                this.m_aEventSinkHelpers.Add(value);
            }
            finally
            {
                Monitor.Exit(o);
            }
        }

        public void add_MouseUp(_DMonthCalendarEvents_MouseUpEventHandler param0)
        {
            object o;
            Monitor.Enter(o = this);
            try
            {
                int num;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DMonthCalendarEvents_SinkHelper value = new _DMonthCalendarEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(value, out num);
                value.m_dwCookie = num;
                value.m_MouseUpDelegate = param0;
                this.m_aEventSinkHelpers.Add(value);
            }
            finally
            {
                Monitor.Exit(o);
            }
        }

        public void add_SelChange(_DMonthCalendarEvents_SelChangeEventHandler param0)
        {
            object o;
            Monitor.Enter(o = this);
            try
            {
                int num;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DMonthCalendarEvents_SinkHelper value = new _DMonthCalendarEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(value, out num);
                value.m_dwCookie = num;
                // The sink passes the SelChange handler's third argument by reference, so a value
                // the handler writes is returned to the control.
                value.m_SelChangeDelegate = param0;
                this.m_aEventSinkHelpers.Add(value);
            }
            finally
            {
                Monitor.Exit(o);
            }
        }

        public void Dispose()
        {
            // Calls Finalize directly, then GC.SuppressFinalize so the garbage collector does not
            // run it a second time for this object.
            this.Finalize();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Init is called only from the add methods, with the lock held and m_ConnectionPoint null.
        /// At that point the list is null or empty, so replacing it with a new list never discards
        /// an advised helper.
        /// </summary>
        private void Init()
        {
            IConnectionPoint ppCP = null;
            // The 16 bytes are the identifier of the event interface passed to
            // FindConnectionPoint; Advise on the returned point expects sinks that implement that
            // interface.
            Guid riid = new Guid(new byte[] { 
                0xd1, 0x18, 0x1c, 80, 0x4b, 0x5c, 0xad, 0x40, 0x91, 0x6b, 0x5f, 0x7d, 3, 0xa1, 0x72, 0xfc
                 });
            // This FindConnectionPoint signature returns no HRESULT, so the interop layer turns a
            // failure into an exception, which is thrown here inside the caller's lock.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppCP);
            this.m_ConnectionPoint = ppCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public void remove_Click(_DMonthCalendarEvents_ClickEventHandler param0)
        {
            object o;
            Monitor.Enter(o = this);
            try
            {
                // A null list means nothing is subscribed, so removing a handler that was never
                // added, or removing after the last one is gone, does nothing.
                if (this.m_aEventSinkHelpers != null)
                {
                    // count is read once. The loop breaks right after RemoveAt, so it never visits
                    // the shifted indexes, and count still holds the size before removal for the
                    // teardown check.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DMonthCalendarEvents_SinkHelper helper = (_DMonthCalendarEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Delegate.Equals compares target and method, so a new delegate built from
                        // the same method on the same object matches. Only the first matching
                        // helper is removed, so a handler added twice must be removed twice.
                        if ((helper.m_ClickDelegate != null) && (0 != (helper.m_ClickDelegate.Equals(param0) ? 1 : 0)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // The cookie recorded at add time detaches exactly this sink from the
                            // connection point.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: with one Click helper, count is 1, so after its removal the
                            // connection point is released and both fields are nulled. With a
                            // Click helper and a SelChange helper, count is 2 and the connection
                            // point stays open for the remaining sink.
                            if (count <= 1)
                            {
                                // Clearing m_ConnectionPoint makes the next add call Init again,
                                // and nulling the list makes later removes stop at the null check.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(o);
            }
        }

        public void remove_DateClick(_DMonthCalendarEvents_DateClickEventHandler param0)
        {
            object o;
            Monitor.Enter(o = this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DMonthCalendarEvents_SinkHelper helper = (_DMonthCalendarEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Same search as remove_Click, but it matches on m_DateClickDelegate;
                        // helpers created by the other add methods have null here and are skipped.
                        if ((helper.m_DateClickDelegate != null) && (0 != (helper.m_DateClickDelegate.Equals(param0) ? 1 : 0)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(o);
            }
        }

        public void remove_DblClick(_DMonthCalendarEvents_DblClickEventHandler param0)
        {
            object o;
            Monitor.Enter(o = this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DMonthCalendarEvents_SinkHelper helper = (_DMonthCalendarEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_DblClickDelegate != null) && (0 != (helper.m_DblClickDelegate.Equals(param0) ? 1 : 0)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(o);
            }
        }

        public void remove_MouseDown(_DMonthCalendarEvents_MouseDownEventHandler param0)
        {
            object o;
            Monitor.Enter(o = this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DMonthCalendarEvents_SinkHelper helper = (_DMonthCalendarEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_MouseDownDelegate != null) && (0 != (helper.m_MouseDownDelegate.Equals(param0) ? 1 : 0)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(o);
            }
        }

        public void remove_MouseMove(_DMonthCalendarEvents_MouseMoveEventHandler param0)
        {
            object o;
            Monitor.Enter(o = this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DMonthCalendarEvents_SinkHelper helper = (_DMonthCalendarEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_MouseMoveDelegate != null) && (0 != (helper.m_MouseMoveDelegate.Equals(param0) ? 1 : 0)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(o);
            }
        }

        public void remove_MouseUp(_DMonthCalendarEvents_MouseUpEventHandler param0)
        {
            object o;
            Monitor.Enter(o = this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DMonthCalendarEvents_SinkHelper helper = (_DMonthCalendarEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_MouseUpDelegate != null) && (0 != (helper.m_MouseUpDelegate.Equals(param0) ? 1 : 0)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(o);
            }
        }

        public void remove_SelChange(_DMonthCalendarEvents_SelChangeEventHandler param0)
        {
            object o;
            Monitor.Enter(o = this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DMonthCalendarEvents_SinkHelper helper = (_DMonthCalendarEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Helpers for other events are skipped because their m_SelChangeDelegate
                        // keeps the null set by the sink constructor.
                        if ((helper.m_SelChangeDelegate != null) && (0 != (helper.m_SelChangeDelegate.Equals(param0) ? 1 : 0)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(o);
            }
        }

        // Fields
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null before the first add and after the last handler is removed; while it is set,
        /// m_aEventSinkHelpers holds one helper per advised sink.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Set only in the constructor and never released here; Init uses it each time a connection
        /// point is needed again.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
    }
}
