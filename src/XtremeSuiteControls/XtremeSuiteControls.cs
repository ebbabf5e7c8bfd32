/*
 * Bridges COM connection-point events from a list box and a tab-control page to .NET delegates.
 * Each add_ call on the provider creates a fresh sink helper, advises it on a connection point
 * looked up lazily through the container, stores the returned cookie on the helper and sets one
 * delegate field on it; the COM source then calls the helper's methods, which forward to that
 * delegate when it is set. Each remove_ call finds the first helper whose matching field equals
 * the handler, unadvises it by cookie and, when it was the last helper, releases the connection
 * point so the next add starts again from Init. The helper list and the connection point are state
 * shared by all add and remove calls and are guarded by a lock on the provider.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace XtremeSuiteControls
{
    /// <summary>
    /// Sink object handed to Advise; the event source calls its interface methods, and each method
    /// forwards to the delegate field of the same event.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DListBoxEvents_SinkHelper : _DListBoxEvents
    {
       /// <summary>
       /// AddSink sets just one of these fields on each new helper, so a helper serves one handler
       /// and the rest stay null.
       /// </summary>
       public _DListBoxEvents_MouseDownEventHandler m_MouseDownDelegate;
       public _DListBoxEvents_MouseMoveEventHandler m_MouseMoveDelegate;
       public _DListBoxEvents_MouseUpEventHandler m_MouseUpDelegate;
       public _DListBoxEvents_KeyDownEventHandler m_KeyDownDelegate;
       public _DListBoxEvents_KeyPressEventHandler m_KeyPressDelegate;
       public _DListBoxEvents_KeyUpEventHandler m_KeyUpDelegate;
       public _DListBoxEvents_ClickEventHandler m_ClickDelegate;
       public _DListBoxEvents_DblClickEventHandler m_DblClickDelegate;
       public _DListBoxEvents_ItemCheckEventHandler m_ItemCheckDelegate;
       public _DListBoxEvents_OLEDragOverEventHandler m_OLEDragOverDelegate;
       public _DListBoxEvents_OLEDragDropEventHandler m_OLEDragDropDelegate;
       public _DListBoxEvents_OLEStartDragEventHandler m_OLEStartDragDelegate;
       public _DListBoxEvents_OLECompleteDragEventHandler m_OLECompleteDragDelegate;
       /// <summary>
       /// Cookie returned by Advise for this helper; RemoveSink passes it to Unadvise, and it is
       /// zero until Advise has returned.
       /// </summary>
       public int m_dwCookie;

       /// <summary>
       /// AddSink creates one of these per added handler, so several handlers for the same event
       /// mean several helpers.
       /// </summary>
       internal _DListBoxEvents_SinkHelper()
       {
          m_dwCookie = 0;
          m_MouseDownDelegate = null;
          m_MouseMoveDelegate = null;
          m_MouseUpDelegate = null;
          m_KeyDownDelegate = null;
          m_KeyPressDelegate = null;
          m_KeyUpDelegate = null;
          m_ClickDelegate = null;
          m_DblClickDelegate = null;
          m_ItemCheckDelegate = null;
          m_OLEDragOverDelegate = null;
          m_OLEDragDropDelegate = null;
          m_OLEStartDragDelegate = null;
          m_OLECompleteDragDelegate = null;
       }

       /// <summary>
       /// The null check lets every helper receive all event kinds from the source while acting
       /// only on the one whose delegate is set; the rest are dropped silently.
       /// </summary>
       public void MouseDown(short param0, short param1, int param2, int param3)
       {
          if (m_MouseDownDelegate != null)
             m_MouseDownDelegate(param0, param1, param2, param3);
       }

       public void MouseMove(short param0, short param1, int param2, int param3)
       {
          if (m_MouseMoveDelegate != null)
             m_MouseMoveDelegate(param0, param1, param2, param3);
       }

       public void MouseUp(short param0, short param1, int param2, int param3)
       {
          if (m_MouseUpDelegate != null)
             m_MouseUpDelegate(param0, param1, param2, param3);
       }

       /// <summary>
       /// The key code is forwarded by reference, so a value the handler writes into it goes back
       /// to the event source.
       /// </summary>
       public void KeyDown(ref short param0, short param1)
       {
          if (m_KeyDownDelegate != null)
             m_KeyDownDelegate(ref param0, param1);
       }

       public void KeyPress(ref short param0)
       {
          if (m_KeyPressDelegate != null)
             m_KeyPressDelegate(ref param0);
       }

       public void KeyUp(ref short param0, short param1)
       {
          if (m_KeyUpDelegate != null)
             m_KeyUpDelegate(ref param0, param1);
       }

       public void Click()
       {
          if (m_ClickDelegate != null)
             m_ClickDelegate();
       }

       public void DblClick()
       {
          if (m_DblClickDelegate != null)
             m_DblClickDelegate();
       }

       /// <summary>
       /// ItemCheck forwards its single int unchanged to the handler.
       /// </summary>
       public void ItemCheck(int param0)
       {
          if (m_ItemCheckDelegate != null)
             m_ItemCheckDelegate(param0);
       }

       /// <summary>
       /// The ref int is passed through by reference, so the handler's assignment to it reaches the
       /// source after the call.
       /// </summary>
       public void OLEDragOver(DataObject param0, ref int param1, short param2, short param3, int param4, int param5, short param6)
       {
          if (m_OLEDragOverDelegate != null)
             m_OLEDragOverDelegate(param0, ref param1, param2, param3, param4, param5, param6);
       }

       public void OLEDragDrop(DataObject param0, ref int param1, short param2, short param3, int param4, int param5)
       {
          if (m_OLEDragDropDelegate != null)
             m_OLEDragDropDelegate(param0, ref param1, param2, param3, param4, param5);
       }

       /// <summary>
       /// Both arguments are by reference, so the handler can replace the data object and the int
       /// it receives, and the source sees the new values.
       /// </summary>
       public void OLEStartDrag(ref DataObject param0, ref int param1)
       {
          if (m_OLEStartDragDelegate != null)
             m_OLEStartDragDelegate(ref param0, ref param1);
       }

       /// <summary>
       /// OLECompleteDrag likewise returns the handler's change to its int argument to the source.
       /// </summary>
       public void OLECompleteDrag(ref int param0)
       {
          if (m_OLECompleteDragDelegate != null)
             m_OLECompleteDragDelegate(ref param0);
       }
    }

    internal sealed partial class _DListBoxEvents_EventProvider : _DListBoxEvents_Event, IDisposable
    {
       #region Class Members

       /// <summary>
       /// Container given to the constructor; used only by Init to look up the connection point.
       /// </summary>
       private IConnectionPointContainer m_ConnectionPointContainer;
       /// <summary>
       /// One entry per active handler; null before the first add and again after the last one is
       /// removed.
       /// </summary>
       private ArrayList m_aEventSinkHelpers;
       /// <summary>
       /// Null until the first AddSink and again after the last sink is removed; AddSink tests it
       /// to decide whether Init must run.
       /// </summary>
       private IConnectionPoint m_ConnectionPoint;

       #endregion

       /// <summary>
       /// The cast throws InvalidCastException if the object is not an IConnectionPointContainer;
       /// no connection is made until a handler is added.
       /// </summary>
       public _DListBoxEvents_EventProvider(object container)
       {
          m_ConnectionPointContainer = (IConnectionPointContainer)container;
       }

       /// <summary>
       /// Resolves the connection point for the event interface id held in eventsId and starts an
       /// empty helper list, so each run of Init begins with no sinks.
       /// </summary>
       private void Init()
       {
          IConnectionPoint connectionPoint = null;
          Guid eventsId = new Guid(new byte[] { 230, 203, 161, 40, 68, 75, 238, 75, 167, 168, 143, 89, 84, 57, 13, 149 });
          m_ConnectionPointContainer.FindConnectionPoint(ref eventsId, out connectionPoint);
          m_ConnectionPoint = connectionPoint;
          m_aEventSinkHelpers = new ArrayList();
       }

       /// <summary>
       /// Serialised by the lock with RemoveSink so the lazy Init, the Advise and the list append
       /// happen as one step.
       /// </summary>
       private void AddSink(Action<_DListBoxEvents_SinkHelper> setDelegate)
       {
          lock (this)
          {
             if (m_ConnectionPoint == null) Init();
             _DListBoxEvents_SinkHelper helper = new _DListBoxEvents_SinkHelper();
             int cookie = 0;
             // Advise registers the helper with the source and returns the cookie that later
             // identifies it for Unadvise.
             m_ConnectionPoint.Advise(helper, out cookie);
             helper.m_dwCookie = cookie;
             // The caller's lambda writes the handler into the one field this helper serves.
             setDelegate(helper);
             m_aEventSinkHelpers.Add(helper);
          }
       }

       /// <summary>
       /// getDelegate picks the field for the event being removed; a handler that matches no helper
       /// leaves everything unchanged.
       /// </summary>
       private void RemoveSink(Func<_DListBoxEvents_SinkHelper, Delegate> getDelegate, Delegate handler)
       {
          lock (this)
          {
             // A null list means nothing has been added yet or the last sink was already removed,
             // so there is nothing to unadvise.
             if (m_aEventSinkHelpers == null) return;

             int count = m_aEventSinkHelpers.Count;
             for (int index = 0; index < count; index++)
             {
                _DListBoxEvents_SinkHelper helper = (_DListBoxEvents_SinkHelper)m_aEventSinkHelpers[index];
                Delegate current = getDelegate(helper);
                // Equals compares delegates by target and method, so a new delegate built from the
                // same method and target still finds the helper.
                if (current != null && current.Equals(handler))
                {
                   m_aEventSinkHelpers.RemoveAt(index);
                   m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                   // count was read before RemoveAt, so count <= 1 means the list is now empty;
                   // for example, with one MouseDown handler added, count is 1, the connection
                   // point is released and both fields go null, so the next add runs Init again.
                   if (count <= 1)
                   {
                      Marshal.ReleaseComObject(m_ConnectionPoint);
                      m_ConnectionPoint = null;
                      m_aEventSinkHelpers = null;
                   }
                   // Only the first match is removed, and breaking right after RemoveAt keeps the
                   // stale count from being used as a loop bound; adding the same handler twice
                   // needs two removes.
                   break;
                }
             }
          }
       }

       #region Add Event Handler
       /// <summary>
       /// Each add builds its own helper and Advise call; two MouseDown handlers yield two helpers
       /// with two cookies, and the source calls each of them.
       /// </summary>
       public void add_MouseDown(_DListBoxEvents_MouseDownEventHandler handler)
       {
          AddSink(helper => helper.m_MouseDownDelegate = handler);
       }

       public void add_MouseMove(_DListBoxEvents_MouseMoveEventHandler handler)
       {
          AddSink(helper => helper.m_MouseMoveDelegate = handler);
       }

       public void add_MouseUp(_DListBoxEvents_MouseUpEventHandler handler)
       {
          AddSink(helper => helper.m_MouseUpDelegate = handler);
       }

       public void add_KeyDown(_DListBoxEvents_KeyDownEventHandler handler)
       {
          AddSink(helper => helper.m_KeyDownDelegate = handler);
       }

       public void add_KeyPress(_DListBoxEvents_KeyPressEventHandler handler)
       {
          AddSink(helper => helper.m_KeyPressDelegate = handler);
       }

       public void add_KeyUp(_DListBoxEvents_KeyUpEventHandler handler)
       {
          AddSink(helper => helper.m_KeyUpDelegate = handler);
       }

       public void add_Click(_DListBoxEvents_ClickEventHandler handler)
       {
          AddSink(helper => helper.m_ClickDelegate = handler);
       }

       public void add_DblClick(_DListBoxEvents_DblClickEventHandler handler)
       {
          AddSink(helper => helper.m_DblClickDelegate = handler);
       }

       public void add_ItemCheck(_DListBoxEvents_ItemCheckEventHandler handler)
       {
          AddSink(helper => helper.m_ItemCheckDelegate = handler);
       }

       public void add_OLEDragOver(_DListBoxEvents_OLEDragOverEventHandler handler)
       {
          AddSink(helper => helper.m_OLEDragOverDelegate = handler);
       }

       public void add_OLEDragDrop(_DListBoxEvents_OLEDragDropEventHandler handler)
       {
          AddSink(helper => helper.m_OLEDragDropDelegate = handler);
       }

       public void add_OLEStartDrag(_DListBoxEvents_OLEStartDragEventHandler handler)
       {
          AddSink(helper => helper.m_OLEStartDragDelegate = handler);
       }

       public void add_OLECompleteDrag(_DListBoxEvents_OLECompleteDragEventHandler handler)
       {
          AddSink(helper => helper.m_OLECompleteDragDelegate = handler);
       }
       #endregion

       #region Remove Event Handler
       /// <summary>
       /// Removal matches by the MouseDown field only, so a handler added under another event is
       /// not touched.
       /// </summary>
       public void remove_MouseDown(_DListBoxEvents_MouseDownEventHandler handler)
       {
          RemoveSink(helper => helper.m_MouseDownDelegate, handler);
       }

       public void remove_MouseMove(_DListBoxEvents_MouseMoveEventHandler handler)
       {
          RemoveSink(helper => helper.m_MouseMoveDelegate, handler);
       }

       public void remove_MouseUp(_DListBoxEvents_MouseUpEventHandler handler)
       {
          RemoveSink(helper => helper.m_MouseUpDelegate, handler);
       }

       public void remove_KeyDown(_DListBoxEvents_KeyDownEventHandler handler)
       {
          RemoveSink(helper => helper.m_KeyDownDelegate, handler);
       }

       public void remove_KeyPress(_DListBoxEvents_KeyPressEventHandler handler)
       {
          RemoveSink(helper => helper.m_KeyPressDelegate, handler);
       }

       public void remove_KeyUp(_DListBoxEvents_KeyUpEventHandler handler)
       {
          RemoveSink(helper => helper.m_KeyUpDelegate, handler);
       }

       public void remove_Click(_DListBoxEvents_ClickEventHandler handler)
       {
          RemoveSink(helper => helper.m_ClickDelegate, handler);
       }

       public void remove_DblClick(_DListBoxEvents_DblClickEventHandler handler)
       {
          RemoveSink(helper => helper.m_DblClickDelegate, handler);
       }

       public void remove_ItemCheck(_DListBoxEvents_ItemCheckEventHandler handler)
       {
          RemoveSink(helper => helper.m_ItemCheckDelegate, handler);
       }

       public void remove_OLEDragOver(_DListBoxEvents_OLEDragOverEventHandler handler)
       {
          RemoveSink(helper => helper.m_OLEDragOverDelegate, handler);
       }

       public void remove_OLEDragDrop(_DListBoxEvents_OLEDragDropEventHandler handler)
       {
          RemoveSink(helper => helper.m_OLEDragDropDelegate, handler);
       }

       public void remove_OLEStartDrag(_DListBoxEvents_OLEStartDragEventHandler handler)
       {
          RemoveSink(helper => helper.m_OLEStartDragDelegate, handler);
       }

       public void remove_OLECompleteDrag(_DListBoxEvents_OLECompleteDragEventHandler handler)
       {
          RemoveSink(helper => helper.m_OLECompleteDragDelegate, handler);
       }
       #endregion

       /// <summary>
       /// Releases the connection through ReleaseConnectionPoint and then suppresses finalization
       /// for this provider.
       /// </summary>
       public void Dispose()
       {
          ReleaseConnectionPoint();
          GC.SuppressFinalize(this);
       }
    }

    /// <summary>
    /// Same forwarding pattern as the list-box helper, limited to mouse down, mouse up and the two
    /// OLE drag events of a tab-control page.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DTabControlPageEvents_SinkHelper : _DTabControlPageEvents
    {
       public _DTabControlPageEvents_MouseDownEventHandler m_MouseDownDelegate;
       public _DTabControlPageEvents_MouseUpEventHandler m_MouseUpDelegate;
       public _DTabControlPageEvents_OLEDragOverEventHandler m_OLEDragOverDelegate;
       public _DTabControlPageEvents_OLEDragDropEventHandler m_OLEDragDropDelegate;
       /// <summary>
       /// Cookie for Unadvise, zero until set after Advise.
       /// </summary>
       public int m_dwCookie;

       internal _DTabControlPageEvents_SinkHelper()
       {
          m_dwCookie = 0;
          m_MouseDownDelegate = null;
          m_MouseUpDelegate = null;
          m_OLEDragOverDelegate = null;
          m_OLEDragDropDelegate = null;
       }

       /// <summary>
       /// Forwards mouse down only when a handler is assigned; otherwise the call does nothing.
       /// </summary>
       public void MouseDown(short param0, short param1, int param2, int param3)
       {
          if (m_MouseDownDelegate != null)
             m_MouseDownDelegate(param0, param1, param2, param3);
       }

       public void MouseUp(short param0, short param1, int param2, int param3)
       {
          if (m_MouseUpDelegate != null)
             m_MouseUpDelegate(param0, param1, param2, param3);
       }

       /// <summary>
       /// The ref int returns the handler's value to the source, as in the list-box helper.
       /// </summary>
       public void OLEDragOver(DataObject param0, ref int param1, short param2, short param3, int param4, int param5, short param6)
       {
          if (m_OLEDragOverDelegate != null)
             m_OLEDragOverDelegate(param0, ref param1, param2, param3, param4, param5, param6);
       }

       /// <summary>
       /// OLEDragDrop passes its ref int the same way and forwards the other five arguments
       /// unchanged.
       /// </summary>
       public void OLEDragDrop(DataObject param0, ref int param1, short param2, short param3, int param4, int param5)
       {
          if (m_OLEDragDropDelegate != null)
             m_OLEDragDropDelegate(param0, ref param1, param2, param3, param4, param5);
       }
    }
}
