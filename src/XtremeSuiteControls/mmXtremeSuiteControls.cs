/*
 * Connects COM connection-point events from a tree view and a resizer to .NET delegates. The tree
 * view sink helper is a COM-visible object that implements the event interface. Each of its
 * callbacks passes its arguments, by-ref ones included, to the single delegate stored in the
 * matching field, and does nothing when that field is null. The resizer event provider wraps a
 * connection-point container and looks up its connection point when a handler is added while none
 * is held. Every add creates a new sink helper, advises it, records its cookie and keeps it in a
 * shared list. Every add and remove locks on the provider instance.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections;
using System.Security.Permissions;
using System.Threading;

namespace XtremeSuiteControls
{
	/// <summary>
	/// With ClassInterfaceType.None no class interface is generated, so COM callers reach this
	/// object only through the interfaces it implements, here _DTreeViewEvents.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _DTreeViewEvents_SinkHelper : _DTreeViewEvents
	{
		/// <summary>
		/// Each field holds one handler for one event, and a null field turns the matching callback
		/// into a no-op. The fields are public so the code that creates a helper can set them
		/// directly.
		/// </summary>
		public _DTreeViewEvents_BeforeLabelEditEventHandler m_BeforeLabelEditDelegate;
		public _DTreeViewEvents_AfterLabelEditEventHandler m_AfterLabelEditDelegate;
		public _DTreeViewEvents_NodeCheckEventHandler m_NodeCheckDelegate;
		public _DTreeViewEvents_MouseDownEventHandler m_MouseDownDelegate;
		public _DTreeViewEvents_MouseMoveEventHandler m_MouseMoveDelegate;
		public _DTreeViewEvents_MouseUpEventHandler m_MouseUpDelegate;
		public _DTreeViewEvents_KeyDownEventHandler m_KeyDownDelegate;
		public _DTreeViewEvents_KeyPressEventHandler m_KeyPressDelegate;
		public _DTreeViewEvents_KeyUpEventHandler m_KeyUpDelegate;
		public _DTreeViewEvents_DblClickEventHandler m_DblClickDelegate;
		public _DTreeViewEvents_ExpandEventHandler m_ExpandDelegate;
		public _DTreeViewEvents_CollapseEventHandler m_CollapseDelegate;
		public _DTreeViewEvents_NodeClickEventHandler m_NodeClickDelegate;
		public _DTreeViewEvents_OLEDragOverEventHandler m_OLEDragOverDelegate;
		public _DTreeViewEvents_OLEDragDropEventHandler m_OLEDragDropDelegate;
		public _DTreeViewEvents_OLEStartDragEventHandler m_OLEStartDragDelegate;
		public _DTreeViewEvents_OLECompleteDragEventHandler m_OLECompleteDragDelegate;
		/// <summary>
		/// Cookie returned by IConnectionPoint.Advise for this helper. It is needed to Unadvise the
		/// same registration later, and it stays 0 until it is assigned.
		/// </summary>
		public int m_dwCookie;
		/// <summary>
		/// param0 is passed by ref, so a value the handler assigns is written back to the COM
		/// caller when this method returns.
		/// </summary>
		public void BeforeLabelEdit(ref short param0)
		{
			if (m_BeforeLabelEditDelegate != null)
			{
				m_BeforeLabelEditDelegate(ref param0);
				return;
			}
		}
		/// <summary>
		/// Both arguments are by ref, so a handler can change the short and also replace the string
		/// that goes back to the caller.
		/// </summary>
		public void AfterLabelEdit(ref short param0, ref string param1)
		{
			if (m_AfterLabelEditDelegate != null)
			{
				m_AfterLabelEditDelegate(ref param0, ref param1);
				return;
			}
		}
		/// <summary>
		/// Forwards the node object unchanged; the handler gets the same reference the control
		/// passed in.
		/// </summary>
		public void NodeCheck(TreeViewNode param0)
		{
			if (m_NodeCheckDelegate != null)
			{
				m_NodeCheckDelegate(param0);
				return;
			}
		}
		/// <summary>
		/// The two shorts and two ints pass through unchanged, with no conversion of units or
		/// button values.
		/// </summary>
		public void MouseDown(short param0, short param1, int param2, int param3)
		{
			if (m_MouseDownDelegate != null)
			{
				m_MouseDownDelegate(param0, param1, param2, param3);
				return;
			}
		}
		public void MouseMove(short param0, short param1, int param2, int param3)
		{
			if (m_MouseMoveDelegate != null)
			{
				m_MouseMoveDelegate(param0, param1, param2, param3);
				return;
			}
		}
		public void MouseUp(short param0, short param1, int param2, int param3)
		{
			if (m_MouseUpDelegate != null)
			{
				m_MouseUpDelegate(param0, param1, param2, param3);
				return;
			}
		}
		/// <summary>
		/// Only the first argument is by ref, so a handler can change param0 for the caller but not
		/// param1.
		/// </summary>
		public void KeyDown(ref short param0, short param1)
		{
			if (m_KeyDownDelegate != null)
			{
				m_KeyDownDelegate(ref param0, param1);
				return;
			}
		}
		public void KeyPress(ref short param0)
		{
			if (m_KeyPressDelegate != null)
			{
				m_KeyPressDelegate(ref param0);
				return;
			}
		}
		/// <summary>
		/// Same by-ref shape as KeyDown: param0 can be changed by the handler, param1 cannot.
		/// </summary>
		public void KeyUp(ref short param0, short param1)
		{
			if (m_KeyUpDelegate != null)
			{
				m_KeyUpDelegate(ref param0, param1);
				return;
			}
		}
		/// <summary>
		/// Carries no arguments; it only notifies the handler, if one is set.
		/// </summary>
		public void DblClick()
		{
			if (m_DblClickDelegate != null)
			{
				m_DblClickDelegate();
				return;
			}
		}
		/// <summary>
		/// Expand, Collapse and NodeClick each forward only the affected node to their own delegate
		/// field.
		/// </summary>
		public void Expand(TreeViewNode param0)
		{
			if (m_ExpandDelegate != null)
			{
				m_ExpandDelegate(param0);
				return;
			}
		}
		public void Collapse(TreeViewNode param0)
		{
			if (m_CollapseDelegate != null)
			{
				m_CollapseDelegate(param0);
				return;
			}
		}
		public void NodeClick(TreeViewNode param0)
		{
			if (m_NodeClickDelegate != null)
			{
				m_NodeClickDelegate(param0);
				return;
			}
		}
		/// <summary>
		/// Of the seven arguments only param1 is by ref, so it is the only value a handler can send
		/// back during a drag over the control.
		/// </summary>
		public void OLEDragOver(DataObject param0, ref int param1, short param2, short param3, int param4, int param5, short param6)
		{
			if (m_OLEDragOverDelegate != null)
			{
				m_OLEDragOverDelegate(param0, ref param1, param2, param3, param4, param5, param6);
				return;
			}
		}
		/// <summary>
		/// Like OLEDragOver without the trailing short; again only param1 can be changed by the
		/// handler.
		/// </summary>
		public void OLEDragDrop(DataObject param0, ref int param1, short param2, short param3, int param4, int param5)
		{
			if (m_OLEDragDropDelegate != null)
			{
				m_OLEDragDropDelegate(param0, ref param1, param2, param3, param4, param5);
				return;
			}
		}
		/// <summary>
		/// Both arguments are by ref, so a handler can hand back a different DataObject as well as
		/// a new int.
		/// </summary>
		public void OLEStartDrag(ref DataObject param0, ref int param1)
		{
			if (m_OLEStartDragDelegate != null)
			{
				m_OLEStartDragDelegate(ref param0, ref param1);
				return;
			}
		}
		/// <summary>
		/// The single int is by ref, so the handler's value returns to the caller.
		/// </summary>
		public void OLECompleteDrag(ref int param0)
		{
			if (m_OLECompleteDragDelegate != null)
			{
				m_OLECompleteDragDelegate(ref param0);
				return;
			}
		}
		/// <summary>
		/// Internal, so only this assembly can create helpers. The explicit nulls and zero match
		/// the field defaults; a helper starts with no handler and no cookie.
		/// </summary>
		internal _DTreeViewEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_BeforeLabelEditDelegate = null;
			m_AfterLabelEditDelegate = null;
			m_NodeCheckDelegate = null;
			m_MouseDownDelegate = null;
			m_MouseMoveDelegate = null;
			m_MouseUpDelegate = null;
			m_KeyDownDelegate = null;
			m_KeyPressDelegate = null;
			m_KeyUpDelegate = null;
			m_DblClickDelegate = null;
			m_ExpandDelegate = null;
			m_CollapseDelegate = null;
			m_NodeClickDelegate = null;
			m_OLEDragOverDelegate = null;
			m_OLEDragDropDelegate = null;
			m_OLEStartDragDelegate = null;
			m_OLECompleteDragDelegate = null;
		}
	}
	internal sealed partial class _DResizerEvents_EventProvider : _DResizerEvents_Event, IDisposable
	{
		/// <summary>
		/// Container passed to the constructor; Init asks it for the connection point.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Sink helpers currently advised, for all resizer events together. It is null before the
		/// first Init and again after the last helper is removed.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Active connection point. Null means not connected, and the next add runs Init.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Looks up the connection point for the event interface and starts a new empty helper
		/// list. Callers run it only while m_ConnectionPoint is null and the lock is held.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint iConnectionPoint = null;
			// The 16 bytes are turned into the event interface identifier through the Guid(byte[])
			// constructor.
			Guid eventsGuid = new Guid(new byte[]
			{
				174,
				94,
				207,
				92,
				49,
				151,
				111,
				67,
				141,
				146,
				201,
				73,
				210,
				0,
				173,
				161
			});
			// FindConnectionPoint takes the interface id by ref because of its COM signature; the
			// result comes back through the out parameter.
			this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out iConnectionPoint);
			this.m_ConnectionPoint = iConnectionPoint;
			this.m_aEventSinkHelpers = new ArrayList();
		}
		/// <summary>
		/// Each handler gets its own sink helper and cookie. For example, two MouseDown handlers
		/// give two helpers with two cookies, so the source calls both helpers and each one calls
		/// its single delegate.
		/// </summary>
		public void add_MouseDown(_DResizerEvents_MouseDownEventHandler param0)
		{
			// Locks on the provider itself. The matching Exit sits in finally, so an exception
			// from Init or Advise still releases the lock.
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DResizerEvents_SinkHelper sinkHelper = new _DResizerEvents_SinkHelper();
				int dwCookie = 0;
				// Registers the helper with the event source, which then calls its _DResizerEvents
				// methods; the cookie identifies this registration.
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_MouseDownDelegate = param0;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Scans the shared list in order and removes only the first helper whose MouseDown
		/// delegate equals param0, so a handler added twice needs two removes. Nothing happens if
		/// the list is null or has no match.
		/// </summary>
		public void remove_MouseDown(_DResizerEvents_MouseDownEventHandler param0)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					// count is read before RemoveAt, so count <= 1 below means the removed helper
					// was the last one of any event type. Example: count 1 removes it and
					// disconnects; count 3 leaves 2 helpers connected.
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (index < count)
					{
						while (true)
						{
							_DResizerEvents_SinkHelper sinkHelper = (_DResizerEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							// The null check comes first because helpers added for other events
							// leave this field null. Equals compares delegates by target and
							// method, so an equal new delegate also matches.
							if (sinkHelper.m_MouseDownDelegate != null && sinkHelper.m_MouseDownDelegate.Equals(param0))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								// The helper is taken off the list, then its registration is
								// cancelled with the cookie saved by add_MouseDown.
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									// Releases the runtime wrapper for the connection point and
									// clears both fields, so the next add calls Init and gets a
									// fresh connection.
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							index++;
							if (index >= count)
							{
								break;
							}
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
		/// Same pattern as add_MouseDown, with the handler stored in m_MouseMoveDelegate.
		/// </summary>
		public void add_MouseMove(_DResizerEvents_MouseMoveEventHandler param0)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DResizerEvents_SinkHelper sinkHelper = new _DResizerEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_MouseMoveDelegate = param0;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same scan as remove_MouseDown, matching on m_MouseMoveDelegate; the last removal
		/// disconnects.
		/// </summary>
		public void remove_MouseMove(_DResizerEvents_MouseMoveEventHandler param0)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (index < count)
					{
						while (true)
						{
							_DResizerEvents_SinkHelper sinkHelper = (_DResizerEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_MouseMoveDelegate != null && sinkHelper.m_MouseMoveDelegate.Equals(param0))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							index++;
							if (index >= count)
							{
								break;
							}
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
		/// Same pattern as add_MouseDown, with the handler stored in m_MouseUpDelegate.
		/// </summary>
		public void add_MouseUp(_DResizerEvents_MouseUpEventHandler param0)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DResizerEvents_SinkHelper sinkHelper = new _DResizerEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_MouseUpDelegate = param0;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Matches on m_MouseUpDelegate. Because the list is shared, this removal disconnects only
		/// when no helper of any event remains.
		/// </summary>
		public void remove_MouseUp(_DResizerEvents_MouseUpEventHandler param0)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (index < count)
					{
						while (true)
						{
							_DResizerEvents_SinkHelper sinkHelper = (_DResizerEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_MouseUpDelegate != null && sinkHelper.m_MouseUpDelegate.Equals(param0))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							index++;
							if (index >= count)
							{
								break;
							}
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
		/// Same pattern as add_MouseDown, with the handler stored in m_DblClickDelegate.
		/// </summary>
		public void add_DblClick(_DResizerEvents_DblClickEventHandler param0)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DResizerEvents_SinkHelper sinkHelper = new _DResizerEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_DblClickDelegate = param0;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Matches on m_DblClickDelegate and removes the first equal one, with the same last-helper
		/// cleanup.
		/// </summary>
		public void remove_DblClick(_DResizerEvents_DblClickEventHandler param0)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (index < count)
					{
						while (true)
						{
							_DResizerEvents_SinkHelper sinkHelper = (_DResizerEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_DblClickDelegate != null && sinkHelper.m_DblClickDelegate.Equals(param0))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							index++;
							if (index >= count)
							{
								break;
							}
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
		/// Same pattern as add_MouseDown, with the handler stored in m_VScrollDelegate.
		/// </summary>
		public void add_VScroll(_DResizerEvents_VScrollEventHandler param0)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DResizerEvents_SinkHelper sinkHelper = new _DResizerEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_VScrollDelegate = param0;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Matches on m_VScrollDelegate; the other fields of each helper are ignored.
		/// </summary>
		public void remove_VScroll(_DResizerEvents_VScrollEventHandler param0)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (index < count)
					{
						while (true)
						{
							_DResizerEvents_SinkHelper sinkHelper = (_DResizerEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_VScrollDelegate != null && sinkHelper.m_VScrollDelegate.Equals(param0))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							index++;
							if (index >= count)
							{
								break;
							}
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
		/// Same pattern as add_MouseDown, with the handler stored in m_HScrollDelegate.
		/// </summary>
		public void add_HScroll(_DResizerEvents_HScrollEventHandler param0)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DResizerEvents_SinkHelper sinkHelper = new _DResizerEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_HScrollDelegate = param0;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Matches on m_HScrollDelegate, with the same last-helper cleanup.
		/// </summary>
		public void remove_HScroll(_DResizerEvents_HScrollEventHandler param0)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (index < count)
					{
						while (true)
						{
							_DResizerEvents_SinkHelper sinkHelper = (_DResizerEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_HScrollDelegate != null && sinkHelper.m_HScrollDelegate.Equals(param0))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							index++;
							if (index >= count)
							{
								break;
							}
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
		/// Same pattern as add_MouseDown, with the handler stored in m_MouseWheelDelegate.
		/// </summary>
		public void add_MouseWheel(_DResizerEvents_MouseWheelEventHandler param0)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DResizerEvents_SinkHelper sinkHelper = new _DResizerEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_MouseWheelDelegate = param0;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Matches on m_MouseWheelDelegate. As with the others, disconnecting happens only when the
		/// list held a single helper.
		/// </summary>
		public void remove_MouseWheel(_DResizerEvents_MouseWheelEventHandler param0)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (index < count)
					{
						while (true)
						{
							_DResizerEvents_SinkHelper sinkHelper = (_DResizerEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_MouseWheelDelegate != null && sinkHelper.m_MouseWheelDelegate.Equals(param0))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							index++;
							if (index >= count)
							{
								break;
							}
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
		/// Only stores the container, cast to IConnectionPointContainer; no connection point is
		/// looked up until the first add.
		/// </summary>
		public _DResizerEvents_EventProvider(object param0)
		{
			this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)param0;
		}
		/// <summary>
		/// Runs Finalize directly, then GC.SuppressFinalize stops the garbage collector from
		/// running it again for this object.
		/// </summary>
		public void Dispose()
		{
			this.Finalize();
			GC.SuppressFinalize(this);
		}
	}
}
