/*
 * Connects COM scroll bar events to .NET delegates, and provides the sink for push button events.
 * Each provider finds its connection point lazily. Every add_ call advises a new sink helper that
 * holds only the given delegate, and records that helper's cookie. When the COM source fires an
 * event, the helper forwards the call to its delegate if one is set. Each remove_ call unadvises
 * the first helper with an equal delegate and releases the connection point once none remain. The
 * push button helper forwards ten events, and several of them pass ref arguments, so a handler's
 * changes flow back to the COM caller.
 */
namespace XtremeSuiteControls
{
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Acts as the COM sink for scroll bar events. It is reachable only through its event interface
    /// and is hidden from type-library browsers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DScrollBarEvents_SinkHelper : _DScrollBarEvents
    {
        /// <summary>
        /// A helper built by add_Change sets only m_ChangeDelegate, and one built by add_Scroll
        /// sets only m_ScrollDelegate.
        /// </summary>
        public _DScrollBarEvents_ChangeEventHandler m_ChangeDelegate;
        public _DScrollBarEvents_ScrollEventHandler m_ScrollDelegate;

        /// <summary>
        /// Holds the Advise cookie that remove_ passes to Unadvise. It is 0 until Advise has run.
        /// </summary>
        public int m_dwCookie;

        // Handler for the _DScrollBarEvents.Change event;
        public void Change()
        {
            // Does nothing for helpers advised for Scroll, whose m_ChangeDelegate is null.
            if (m_ChangeDelegate != null)
                m_ChangeDelegate();
        }

        // Handler for the _DScrollBarEvents.Scroll event;
        public void Scroll()
        {
            // Does nothing for helpers advised for Change.
            if (m_ScrollDelegate != null)
                m_ScrollDelegate();
        }

        /// <summary>
        /// Only this assembly creates helpers, and each is advised right after construction.
        /// </summary>
        internal _DScrollBarEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }

    internal sealed partial class _DScrollBarEvents_EventProvider : _DScrollBarEvents_Event, IDisposable
    {
        /// <summary>
        /// Cast from the constructor argument and queried only in Init.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds Change and Scroll helpers together. It is null before the first add_ and after the
        /// last removal.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// While this is null, the next add_ calls Init to find the connection point again.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Finds the scroll bar event connection point and creates an empty helper list. It sets
        /// both fields together, matching remove_, which clears both together.
        /// </summary>
        private void Init()
        {
            IConnectionPoint connectionPoint = null;
            // Builds the IID of the scroll bar event interface from its 16 raw bytes, in the
            // layout that Guid(byte[]) expects.
            Guid iid = new Guid(new byte[] {  0xCB, 0x32, 0xE0, 0x00, 0xBC, 0xFB,
                0xDB, 0x40, 0x84, 0x6D, 0x05, 0xB2, 0xCE, 0x33, 0x08, 0x88 });

            // A failing HRESULT throws here, leaving both fields unchanged.
            m_ConnectionPointContainer.FindConnectionPoint(ref iid, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Holds the provider lock while initializing, advising and listing, so concurrent add_ and
        /// remove_ calls cannot interleave.
        /// </summary>
        public void add_Change(_DScrollBarEvents_ChangeEventHandler param0)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int dwCookie;
                if (m_ConnectionPoint == null) Init();
                _DScrollBarEvents_SinkHelper helper = new _DScrollBarEvents_SinkHelper();
                // Advise comes before the list insertion, so a helper whose Advise threw is never
                // listed.
                m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                // Combining with the null field yields param0, so the helper carries only this
                // delegate.
                helper.m_ChangeDelegate = (_DScrollBarEvents_ChangeEventHandler)Delegate.Combine(helper.m_ChangeDelegate, param0);
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unadvises one Change subscription. Adding the same delegate twice needs two removals,
        /// one per helper.
        /// </summary>
        public void remove_Change(_DScrollBarEvents_ChangeEventHandler param0)
        {
            System.Threading.Monitor.Enter(this);
            try {
            
                if (m_aEventSinkHelpers != null)
                {
                    // count is taken before RemoveAt, and the loop breaks right after removal, so
                    // the index always stays within the list.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DScrollBarEvents_SinkHelper helper = (_DScrollBarEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_ChangeDelegate != null && helper.m_ChangeDelegate.Equals(param0))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count is the pre-removal size, so a value of 1 means the list is now
                            // empty; the connection point is then released and both fields nulled.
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
        /// Follows the same steps as add_Change, but sets only m_ScrollDelegate on the new helper.
        /// </summary>
        public void add_Scroll(_DScrollBarEvents_ScrollEventHandler param0)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int dwCookie;
                if (m_ConnectionPoint == null) Init();
                _DScrollBarEvents_SinkHelper helper = new _DScrollBarEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_ScrollDelegate = (_DScrollBarEvents_ScrollEventHandler)Delegate.Combine(helper.m_ScrollDelegate, param0);
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Tests only m_ScrollDelegate, so Change helpers in the shared list are passed over.
        /// </summary>
        public void remove_Scroll(_DScrollBarEvents_ScrollEventHandler param0)
        {
            System.Threading.Monitor.Enter(this);
            try {
            
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DScrollBarEvents_SinkHelper helper = (_DScrollBarEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_ScrollDelegate != null && helper.m_ScrollDelegate.Equals(param0))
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
        /// Only stores the container, and the cast throws if it is not an
        /// IConnectionPointContainer. The connection point is looked up on the first add_.
        /// </summary>
        public _DScrollBarEvents_EventProvider(Object container)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        /// <summary>
        /// Calls Finalize directly, then SuppressFinalize so the runtime will not call it again.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
}

namespace XtremeSuiteControls
{
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Acts as the COM sink for push button events. COM calls it only through the event interface,
    /// and the type is hidden from type-library browsers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DPushButtonEvents_SinkHelper : _DPushButtonEvents
    {
        /// <summary>
        /// Each delegate receives one push button event. A null field means that event is ignored
        /// by this helper.
        /// </summary>
        public _DPushButtonEvents_ClickEventHandler m_ClickDelegate;
        public _DPushButtonEvents_MouseDownEventHandler m_MouseDownDelegate;
        public _DPushButtonEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public _DPushButtonEvents_MouseUpEventHandler m_MouseUpDelegate;
        public _DPushButtonEvents_KeyDownEventHandler m_KeyDownDelegate;
        public _DPushButtonEvents_KeyPressEventHandler m_KeyPressDelegate;
        public _DPushButtonEvents_KeyUpEventHandler m_KeyUpDelegate;
        public _DPushButtonEvents_DropDownEventHandler m_DropDownDelegate;
        public _DPushButtonEvents_OLEDragOverEventHandler m_OLEDragOverDelegate;
        public _DPushButtonEvents_OLEDragDropEventHandler m_OLEDragDropDelegate;

        /// <summary>
        /// Holds the cookie from Advise, which must be kept to detach this sink later. It is 0
        /// until set.
        /// </summary>
        public int m_dwCookie;

        // Handler for the _DPushButtonEvents.Click event;
        public void Click()
        {
            if (m_ClickDelegate != null)
                m_ClickDelegate();
        }

        // Handler for the _DPushButtonEvents.MouseDown event;
        public void MouseDown(short param0, short param1, int param2, int param3)
        {
            if (m_MouseDownDelegate != null)
                m_MouseDownDelegate(param0, param1, param2, param3);
        }

        // Handler for the _DPushButtonEvents.MouseMove event;
        public void MouseMove(short param0, short param1, int param2, int param3)
        {
            if (m_MouseMoveDelegate != null)
                m_MouseMoveDelegate(param0, param1, param2, param3);
        }

        // Handler for the _DPushButtonEvents.MouseUp event;
        public void MouseUp(short param0, short param1, int param2, int param3)
        {
            if (m_MouseUpDelegate != null)
                m_MouseUpDelegate(param0, param1, param2, param3);
        }

        // Handler for the _DPushButtonEvents.KeyDown event;
        public void KeyDown(ref short param0, short param1)
        {
            // param0 is passed by ref, so a value the handler writes goes back to the COM caller.
            // param1 is passed by value.
            if (m_KeyDownDelegate != null)
                m_KeyDownDelegate(ref param0, param1);
        }

        // Handler for the _DPushButtonEvents.KeyPress event;
        public void KeyPress(ref short param0)
        {
            // The handler can change param0, and the new value is returned to the COM source
            // through ref.
            if (m_KeyPressDelegate != null)
                m_KeyPressDelegate(ref param0);
        }

        // Handler for the _DPushButtonEvents.KeyUp event;
        public void KeyUp(ref short param0, short param1)
        {
            if (m_KeyUpDelegate != null)
                m_KeyUpDelegate(ref param0, param1);
        }

        // Handler for the _DPushButtonEvents.DropDown event;
        public void DropDown()
        {
            if (m_DropDownDelegate != null)
                m_DropDownDelegate();
        }

        // Handler for the _DPushButtonEvents.OLEDragOver event;
        public void OLEDragOver(DataObject param0, ref int param1, short param2, short param3, int param4, int param5, short param6)
        {
            // param1 is passed by ref, so a handler's assignment is returned to the COM source.
            // The other six arguments go through unchanged.
            if (m_OLEDragOverDelegate != null)
                m_OLEDragOverDelegate(param0, ref param1, param2, param3, param4, param5, param6);
        }

        // Handler for the _DPushButtonEvents.OLEDragDrop event;
        public void OLEDragDrop(DataObject param0, ref int param1, short param2, short param3, int param4, int param5)
        {
            // Like OLEDragOver, param1 is passed by ref, so the handler's assignment reaches the
            // COM source.
            if (m_OLEDragDropDelegate != null)
                m_OLEDragDropDelegate(param0, ref param1, param2, param3, param4, param5);
        }

        /// <summary>
        /// The cookie starts at 0 until whoever advises this helper stores the real value.
        /// </summary>
        internal _DPushButtonEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
}
