/*
 * Lets .NET code attach and detach handlers for the tab control page's COM mouse and OLE drag
 * events, using one pattern for all of them. Each add finds the connection point through Init when
 * needed, advises a new _DTabControlPageEvents_SinkHelper that carries that one handler, and
 * stores the helper with its cookie. Each remove finds the first helper whose matching delegate
 * equals the argument and unadvises it. When that was the only helper, the remove also releases
 * the connection point and drops the list, so the next add calls Init again. Every add and remove
 * locks on the provider instance.
 */
namespace XtremeSuiteControls
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    internal sealed partial class _DTabControlPageEvents_EventProvider : _DTabControlPageEvents_Event, IDisposable
    {
        // Methods
        public _DTabControlPageEvents_EventProvider(object param0)
        {
            // An object that is not a container fails this cast; null is accepted here and fails
            // on the first add, when Init calls FindConnectionPoint.
            this.m_ConnectionPointContainer = (IConnectionPointContainer) param0;
        }

        public void add_MouseDown(_DTabControlPageEvents_MouseDownEventHandler param0)
        {
            object o;
            Monitor.Enter(o = this);
            try
            {
                int num;
                // Null on the first add and after the last remove; Init then builds the connection
                // point and an empty helper list together.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // One sink per handler: adding MouseDown twice advises two sinks, and each of them
                // is a separate entry that a separate remove must detach.
                _DTabControlPageEvents_SinkHelper value = new _DTabControlPageEvents_SinkHelper();
                // The cookie returned here is the only means remove_MouseDown has to unadvise this
                // particular sink later.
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

        public void add_MouseUp(_DTabControlPageEvents_MouseUpEventHandler param0)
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
                _DTabControlPageEvents_SinkHelper value = new _DTabControlPageEvents_SinkHelper();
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

        public void add_OLEDragDrop(_DTabControlPageEvents_OLEDragDropEventHandler param0)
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
                _DTabControlPageEvents_SinkHelper value = new _DTabControlPageEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(value, out num);
                value.m_dwCookie = num;
                // Like the other adds, this fills one delegate field, and remove_OLEDragDrop later
                // searches by that same field.
                value.m_OLEDragDropDelegate = param0;
                this.m_aEventSinkHelpers.Add(value);
            }
            finally
            {
                Monitor.Exit(o);
            }
        }

        public void add_OLEDragOver(_DTabControlPageEvents_OLEDragOverEventHandler param0)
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
                _DTabControlPageEvents_SinkHelper value = new _DTabControlPageEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(value, out num);
                value.m_dwCookie = num;
                value.m_OLEDragOverDelegate = param0;
                this.m_aEventSinkHelpers.Add(value);
            }
            finally
            {
                Monitor.Exit(o);
            }
        }

        public void Dispose()
        {
            // Runs Finalize directly, then GC.SuppressFinalize keeps the collector from running it
            // a second time.
            this.Finalize();
            GC.SuppressFinalize(this);
        }

        private void Init()
        {
            IConnectionPoint ppCP = null;
            // The 16 bytes are the event interface identifier handed to FindConnectionPoint; a
            // container with no connection point for it makes that call throw.
            Guid riid = new Guid(new byte[] { 
                0x88, 0x81, 0x2c, 100, 0x66, 0x48, 0x45, 0x4c, 0xaf, 0x97, 0xe4, 0xf9, 0x5e, 0x2b, 0xa5, 90
                 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppCP);
            this.m_ConnectionPoint = ppCP;
            // Replacing the list drops no advised sinks, because Init runs only while
            // m_ConnectionPoint is null, when the list is null or empty.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public void remove_MouseDown(_DTabControlPageEvents_MouseDownEventHandler param0)
        {
            object o;
            Monitor.Enter(o = this);
            try
            {
                // A null list means no handler is attached, so the call returns without doing
                // anything.
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DTabControlPageEvents_SinkHelper helper = (_DTabControlPageEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Delegate equality matches the same target and method, so only the first
                        // helper added with an equal handler is removed; duplicates need one
                        // remove each.
                        if ((helper.m_MouseDownDelegate != null) && (0 != (helper.m_MouseDownDelegate.Equals(param0) ? 1 : 0)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count is the size before RemoveAt. With two helpers, say MouseDown
                            // and MouseUp, removing one leaves the connection point open; removing
                            // the only helper releases it.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Breaking here keeps the loop from using indexes that shifted after
                            // RemoveAt.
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

        public void remove_MouseUp(_DTabControlPageEvents_MouseUpEventHandler param0)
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
                        _DTabControlPageEvents_SinkHelper helper = (_DTabControlPageEvents_SinkHelper) this.m_aEventSinkHelpers[i];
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

        public void remove_OLEDragDrop(_DTabControlPageEvents_OLEDragDropEventHandler param0)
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
                        _DTabControlPageEvents_SinkHelper helper = (_DTabControlPageEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Same search and teardown as remove_MouseDown, keyed on the drag-drop
                        // delegate field.
                        if ((helper.m_OLEDragDropDelegate != null) && (0 != (helper.m_OLEDragDropDelegate.Equals(param0) ? 1 : 0)))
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

        public void remove_OLEDragOver(_DTabControlPageEvents_OLEDragOverEventHandler param0)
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
                        _DTabControlPageEvents_SinkHelper helper = (_DTabControlPageEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OLEDragOverDelegate != null) && (0 != (helper.m_OLEDragOverDelegate.Equals(param0) ? 1 : 0)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // After this, removes return at the null check and the next add
                                // rebuilds both fields through Init.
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
        /// Set by Init and cleared when the last helper is removed; the add methods test it to
        /// decide whether to call Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Assigned only in the constructor; each Init call looks the connection point up again
        /// through it.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
    }
}
