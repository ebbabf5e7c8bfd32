/*
 * Connects .NET delegates to a COM object's tree-view events through a single connection point.
 * The constructor only stores the object as a connection point container. The first add_ call for
 * any event runs Init, which fetches the connection point and creates the helper list. Each add_
 * call advises a new _DTreeViewEvents_SinkHelper that holds one delegate and its cookie. Each
 * remove_ call unadvises the first helper whose field for that event equals the given delegate,
 * and removing the last helper releases the connection point so that a later add_ connects again.
 */
namespace XtremeSuiteControls
{
	using System;
	using System.Collections;
	using System.Runtime.InteropServices;

	internal sealed partial class _DTreeViewEvents_EventProvider : _DTreeViewEvents_Event, IDisposable
	{
		/// <summary>
		/// Set once by the constructor and kept for the provider's lifetime, so Init can fetch the
		/// connection point again after it has been released.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one sink helper for each successful add_ call, across all event kinds. It is null
		/// before the first add_ and again after the last remove_, always together with
		/// m_ConnectionPoint.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Shared by every event: all helpers are advised on this one connection point. It is
		/// released when the helper list drops from one entry to none.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Called only under the lock, and only when m_ConnectionPoint is null. It replaces both
		/// the connection point and the helper list.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP;
			// Sixteen bytes in the layout that the Guid(byte[]) constructor expects. They identify
			// the event interface whose connection point the container is asked for.
			Guid IID_Event = new Guid(new byte[]{
																							 0x6f, 0x9f, 0x37, 0xa0, 0x5e, 0xab, 0x8e, 0x4c, 
																							 0x97, 0xa7, 0xe0, 0x2f, 0x99, 0xac, 0xda, 0x71
																						 });
			// If this call throws, neither field has been assigned yet. m_ConnectionPoint
			// therefore stays null, and the next add_ runs Init again.
			m_ConnectionPointContainer.FindConnectionPoint(ref IID_Event, out pCP);
			m_ConnectionPoint = pCP;
			// A new, empty list, so helpers from an earlier connection are never mixed with this
			// one.
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Subscribes one handler. Each call creates its own helper and makes its own Advise, even
		/// when the same delegate is already subscribed.
		/// </summary>
		public void add_BeforeLabelEdit(_DTreeViewEvents_BeforeLabelEditEventHandler  pDelegate)
		{
			lock(this)
			{
				// m_ConnectionPoint is null both before the first subscription and after the last
				// unsubscription, so this check covers the first connect and every reconnect.
				if(m_ConnectionPoint == null) Init();
				int cookie;
				_DTreeViewEvents_SinkHelper helper = new _DTreeViewEvents_SinkHelper();
				// Advise hands the helper to the COM object and returns the cookie that Unadvise
				// later needs to detach exactly this helper.
				m_ConnectionPoint.Advise(helper,out cookie);
				helper.m_dwCookie = cookie;
				helper.m_BeforeLabelEditDelegate = pDelegate;
				// The helper is added to the list only after Advise has returned; if Advise
				// throws, the list is left unchanged.
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Unsubscribes at most one helper: the first one, in list order, whose BeforeLabelEdit
		/// delegate equals pDelegate. A delegate that was never added, or a call made before any
		/// add_, changes nothing.
		/// </summary>
		public void remove_BeforeLabelEdit(_DTreeViewEvents_BeforeLabelEditEventHandler  pDelegate)
		{
			lock (this)
			{
				if(m_aEventSinkHelpers != null)
				{
					// cnt is read once, before the loop. This works because the loop breaks right
					// after its single RemoveAt, so the shortened list is never indexed again.
					int cnt = m_aEventSinkHelpers.Count;
					for(int i=0;i<cnt;i++)
					{
						_DTreeViewEvents_SinkHelper helper = ((_DTreeViewEvents_SinkHelper)m_aEventSinkHelpers[i]);
						// Helpers added for other events leave this field null, and the null check
						// skips them. Delegate.Equals compares target and method, so a new
						// delegate built from the same method on the same object also matches.
						if(helper.m_BeforeLabelEditDelegate != null && helper.m_BeforeLabelEditDelegate.Equals(pDelegate))
						{
							// The helper is taken out of the list first, then detached from the
							// COM object using the cookie stored when it was added.
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// cnt is the count before removal, so 1 means the list is now empty.
							// Example: with one MouseUp helper and one NodeClick helper, cnt is 2
							// and removing one keeps the connection. Removing the other then sees
							// cnt 1 and releases the connection point.
							if(cnt == 1)
							{
								// The connection point is released and set to null together with
								// the list, so the next add_ runs Init and fetches a new one.
								Marshal.ReleaseComObject(m_ConnectionPoint);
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
		/// Same sequence as add_BeforeLabelEdit, except that the delegate is stored in the helper's
		/// AfterLabelEdit field.
		/// </summary>
		public void add_AfterLabelEdit(_DTreeViewEvents_AfterLabelEditEventHandler  pDelegate)
		{
			lock(this)
			{
				if(m_ConnectionPoint == null) Init();
				int cookie;
				_DTreeViewEvents_SinkHelper helper = new _DTreeViewEvents_SinkHelper();
				m_ConnectionPoint.Advise(helper,out cookie);
				helper.m_dwCookie = cookie;
				helper.m_AfterLabelEditDelegate = pDelegate;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Matches only on the AfterLabelEdit field, so helpers created by the other add_ methods
		/// are skipped.
		/// </summary>
		public void remove_AfterLabelEdit(_DTreeViewEvents_AfterLabelEditEventHandler  pDelegate)
		{
			lock (this)
			{
				if(m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					for(int i=0;i<cnt;i++)
					{
						_DTreeViewEvents_SinkHelper helper = ((_DTreeViewEvents_SinkHelper)m_aEventSinkHelpers[i]);
						if(helper.m_AfterLabelEditDelegate != null && helper.m_AfterLabelEditDelegate.Equals(pDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if(cnt == 1)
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
		}

		/// <summary>
		/// Example: calling this twice with the same handler creates two helpers with two cookies,
		/// so the COM object holds two sinks for that handler.
		/// </summary>
		public void add_NodeCheck(_DTreeViewEvents_NodeCheckEventHandler  pDelegate)
		{
			lock(this)
			{
				if(m_ConnectionPoint == null) Init();
				int cookie;
				_DTreeViewEvents_SinkHelper helper = new _DTreeViewEvents_SinkHelper();
				m_ConnectionPoint.Advise(helper,out cookie);
				helper.m_dwCookie = cookie;
				helper.m_NodeCheckDelegate = pDelegate;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Continuing that example, one call removes only the first of the two helpers; a second
		/// call is needed to remove the other.
		/// </summary>
		public void remove_NodeCheck(_DTreeViewEvents_NodeCheckEventHandler  pDelegate)
		{
			lock (this)
			{
				if(m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					for(int i=0;i<cnt;i++)
					{
						_DTreeViewEvents_SinkHelper helper = ((_DTreeViewEvents_SinkHelper)m_aEventSinkHelpers[i]);
						if(helper.m_NodeCheckDelegate != null && helper.m_NodeCheckDelegate.Equals(pDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if(cnt == 1)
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
		}

		/// <summary>
		/// Handlers for different events share the helper list and the connection point. Adding a
		/// MouseDown handler after a NodeCheck handler therefore only appends a second helper.
		/// </summary>
		public void add_MouseDown(_DTreeViewEvents_MouseDownEventHandler  pDelegate)
		{
			lock(this)
			{
				if(m_ConnectionPoint == null) Init();
				int cookie;
				_DTreeViewEvents_SinkHelper helper = new _DTreeViewEvents_SinkHelper();
				m_ConnectionPoint.Advise(helper,out cookie);
				helper.m_dwCookie = cookie;
				helper.m_MouseDownDelegate = pDelegate;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Removes only a helper whose MouseDown field matches; the connection is released only if
		/// that helper was the last entry in the list.
		/// </summary>
		public void remove_MouseDown(_DTreeViewEvents_MouseDownEventHandler  pDelegate)
		{
			lock (this)
			{
				if(m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					for(int i=0;i<cnt;i++)
					{
						_DTreeViewEvents_SinkHelper helper = ((_DTreeViewEvents_SinkHelper)m_aEventSinkHelpers[i]);
						if(helper.m_MouseDownDelegate != null && helper.m_MouseDownDelegate.Equals(pDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if(cnt == 1)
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
		}

		/// <summary>
		/// Same sequence as the other add_ methods; on the new helper, only the MouseMove field is
		/// set here.
		/// </summary>
		public void add_MouseMove(_DTreeViewEvents_MouseMoveEventHandler  pDelegate)
		{
			lock(this)
			{
				if(m_ConnectionPoint == null) Init();
				int cookie;
				_DTreeViewEvents_SinkHelper helper = new _DTreeViewEvents_SinkHelper();
				m_ConnectionPoint.Advise(helper,out cookie);
				helper.m_dwCookie = cookie;
				helper.m_MouseMoveDelegate = pDelegate;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Example: with three helpers where only the second holds this delegate, the loop checks
		/// index 0, removes index 1, unadvises its cookie and stops. cnt was 3, so the connection
		/// stays open.
		/// </summary>
		public void remove_MouseMove(_DTreeViewEvents_MouseMoveEventHandler  pDelegate)
		{
			lock (this)
			{
				if(m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					for(int i=0;i<cnt;i++)
					{
						_DTreeViewEvents_SinkHelper helper = ((_DTreeViewEvents_SinkHelper)m_aEventSinkHelpers[i]);
						if(helper.m_MouseMoveDelegate != null && helper.m_MouseMoveDelegate.Equals(pDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if(cnt == 1)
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
		}

		/// <summary>
		/// Each MouseUp handler gets its own cookie, so it can be detached without affecting
		/// helpers for other events.
		/// </summary>
		public void add_MouseUp(_DTreeViewEvents_MouseUpEventHandler  pDelegate)
		{
			lock(this)
			{
				if(m_ConnectionPoint == null) Init();
				int cookie;
				_DTreeViewEvents_SinkHelper helper = new _DTreeViewEvents_SinkHelper();
				m_ConnectionPoint.Advise(helper,out cookie);
				helper.m_dwCookie = cookie;
				helper.m_MouseUpDelegate = pDelegate;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		public void remove_MouseUp(_DTreeViewEvents_MouseUpEventHandler  pDelegate)
		{
			lock (this)
			{
				// Before any add_, or after the last remove_, the list is null and the call
				// returns without touching the connection point.
				if(m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					for(int i=0;i<cnt;i++)
					{
						_DTreeViewEvents_SinkHelper helper = ((_DTreeViewEvents_SinkHelper)m_aEventSinkHelpers[i]);
						if(helper.m_MouseUpDelegate != null && helper.m_MouseUpDelegate.Equals(pDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if(cnt == 1)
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
		}

		public void add_KeyDown(_DTreeViewEvents_KeyDownEventHandler  pDelegate)
		{
			// The lock on this serializes every add_ and remove_ on one provider, so the null
			// checks, Init and list changes are never interleaved between threads.
			lock(this)
			{
				if(m_ConnectionPoint == null) Init();
				int cookie;
				_DTreeViewEvents_SinkHelper helper = new _DTreeViewEvents_SinkHelper();
				m_ConnectionPoint.Advise(helper,out cookie);
				helper.m_dwCookie = cookie;
				helper.m_KeyDownDelegate = pDelegate;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		public void remove_KeyDown(_DTreeViewEvents_KeyDownEventHandler  pDelegate)
		{
			lock (this)
			{
				if(m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					for(int i=0;i<cnt;i++)
					{
						_DTreeViewEvents_SinkHelper helper = ((_DTreeViewEvents_SinkHelper)m_aEventSinkHelpers[i]);
						// Only helpers whose KeyDown field equals pDelegate qualify; the first
						// such helper in list order is the one removed.
						if(helper.m_KeyDownDelegate != null && helper.m_KeyDownDelegate.Equals(pDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if(cnt == 1)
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
		}

		public void add_KeyPress(_DTreeViewEvents_KeyPressEventHandler  pDelegate)
		{
			lock(this)
			{
				// After the last handler of any event has been removed, this branch reconnects
				// through Init, using the container stored by the constructor.
				if(m_ConnectionPoint == null) Init();
				int cookie;
				_DTreeViewEvents_SinkHelper helper = new _DTreeViewEvents_SinkHelper();
				m_ConnectionPoint.Advise(helper,out cookie);
				helper.m_dwCookie = cookie;
				helper.m_KeyPressDelegate = pDelegate;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		public void remove_KeyPress(_DTreeViewEvents_KeyPressEventHandler  pDelegate)
		{
			lock (this)
			{
				if(m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					for(int i=0;i<cnt;i++)
					{
						_DTreeViewEvents_SinkHelper helper = ((_DTreeViewEvents_SinkHelper)m_aEventSinkHelpers[i]);
						// If several KeyPress helpers hold equal delegates, only the earliest one
						// is unadvised by this call.
						if(helper.m_KeyPressDelegate != null && helper.m_KeyPressDelegate.Equals(pDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if(cnt == 1)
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
		}

		public void add_KeyUp(_DTreeViewEvents_KeyUpEventHandler  pDelegate)
		{
			lock(this)
			{
				// As with the other events, the list entry is appended only after Advise succeeds.
				if(m_ConnectionPoint == null) Init();
				int cookie;
				_DTreeViewEvents_SinkHelper helper = new _DTreeViewEvents_SinkHelper();
				m_ConnectionPoint.Advise(helper,out cookie);
				helper.m_dwCookie = cookie;
				helper.m_KeyUpDelegate = pDelegate;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		public void remove_KeyUp(_DTreeViewEvents_KeyUpEventHandler  pDelegate)
		{
			lock (this)
			{
				if(m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					for(int i=0;i<cnt;i++)
					{
						_DTreeViewEvents_SinkHelper helper = ((_DTreeViewEvents_SinkHelper)m_aEventSinkHelpers[i]);
						// When this removes the only remaining helper, the connection point is
						// released for every event, not just KeyUp.
						if(helper.m_KeyUpDelegate != null && helper.m_KeyUpDelegate.Equals(pDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if(cnt == 1)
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
		}

		public void add_DblClick(_DTreeViewEvents_DblClickEventHandler  pDelegate)
		{
			lock(this)
			{
				// Same sequence as the other add_ methods, storing the delegate in the DblClick
				// field.
				if(m_ConnectionPoint == null) Init();
				int cookie;
				_DTreeViewEvents_SinkHelper helper = new _DTreeViewEvents_SinkHelper();
				m_ConnectionPoint.Advise(helper,out cookie);
				helper.m_dwCookie = cookie;
				helper.m_DblClickDelegate = pDelegate;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		public void remove_DblClick(_DTreeViewEvents_DblClickEventHandler  pDelegate)
		{
			lock (this)
			{
				if(m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					for(int i=0;i<cnt;i++)
					{
						_DTreeViewEvents_SinkHelper helper = ((_DTreeViewEvents_SinkHelper)m_aEventSinkHelpers[i]);
						// A delegate registered through another add_ method never matches here,
						// because only the DblClick field is compared.
						if(helper.m_DblClickDelegate != null && helper.m_DblClickDelegate.Equals(pDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if(cnt == 1)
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
		}

		public void add_Expand(_DTreeViewEvents_ExpandEventHandler  pDelegate)
		{
			lock(this)
			{
				// A new Expand helper is always appended, so the list grows by one entry for each
				// call.
				if(m_ConnectionPoint == null) Init();
				int cookie;
				_DTreeViewEvents_SinkHelper helper = new _DTreeViewEvents_SinkHelper();
				m_ConnectionPoint.Advise(helper,out cookie);
				helper.m_dwCookie = cookie;
				helper.m_ExpandDelegate = pDelegate;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		public void remove_Expand(_DTreeViewEvents_ExpandEventHandler  pDelegate)
		{
			lock (this)
			{
				if(m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					for(int i=0;i<cnt;i++)
					{
						_DTreeViewEvents_SinkHelper helper = ((_DTreeViewEvents_SinkHelper)m_aEventSinkHelpers[i]);
						// The first matching Expand helper is removed and its cookie passed to
						// Unadvise; the remaining helpers keep their cookies.
						if(helper.m_ExpandDelegate != null && helper.m_ExpandDelegate.Equals(pDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if(cnt == 1)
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
		}

		public void add_Collapse(_DTreeViewEvents_CollapseEventHandler  pDelegate)
		{
			lock(this)
			{
				// Same sequence as the other add_ methods, storing the delegate in the Collapse
				// field.
				if(m_ConnectionPoint == null) Init();
				int cookie;
				_DTreeViewEvents_SinkHelper helper = new _DTreeViewEvents_SinkHelper();
				m_ConnectionPoint.Advise(helper,out cookie);
				helper.m_dwCookie = cookie;
				helper.m_CollapseDelegate = pDelegate;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		public void remove_Collapse(_DTreeViewEvents_CollapseEventHandler  pDelegate)
		{
			lock (this)
			{
				if(m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					for(int i=0;i<cnt;i++)
					{
						_DTreeViewEvents_SinkHelper helper = ((_DTreeViewEvents_SinkHelper)m_aEventSinkHelpers[i]);
						if(helper.m_CollapseDelegate != null && helper.m_CollapseDelegate.Equals(pDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// cnt == 1 here means this Collapse helper was the only subscription
							// of any kind, so the shared connection is released.
							if(cnt == 1)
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
		}

		public void add_NodeClick(_DTreeViewEvents_NodeClickEventHandler  pDelegate)
		{
			lock(this)
			{
				// If the connection was released earlier, this check reconnects before the
				// NodeClick helper is advised.
				if(m_ConnectionPoint == null) Init();
				int cookie;
				_DTreeViewEvents_SinkHelper helper = new _DTreeViewEvents_SinkHelper();
				m_ConnectionPoint.Advise(helper,out cookie);
				helper.m_dwCookie = cookie;
				helper.m_NodeClickDelegate = pDelegate;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		public void remove_NodeClick(_DTreeViewEvents_NodeClickEventHandler  pDelegate)
		{
			lock (this)
			{
				if(m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					for(int i=0;i<cnt;i++)
					{
						_DTreeViewEvents_SinkHelper helper = ((_DTreeViewEvents_SinkHelper)m_aEventSinkHelpers[i]);
						// Removal is matched by delegate equality on the NodeClick field only; a
						// helper is never matched by its cookie here.
						if(helper.m_NodeClickDelegate != null && helper.m_NodeClickDelegate.Equals(pDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if(cnt == 1)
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
		}

		public void add_OLEDragOver(_DTreeViewEvents_OLEDragOverEventHandler  pDelegate)
		{
			lock(this)
			{
				// Same sequence as the other add_ methods, storing the delegate in the OLEDragOver
				// field.
				if(m_ConnectionPoint == null) Init();
				int cookie;
				_DTreeViewEvents_SinkHelper helper = new _DTreeViewEvents_SinkHelper();
				m_ConnectionPoint.Advise(helper,out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OLEDragOverDelegate = pDelegate;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		public void remove_OLEDragOver(_DTreeViewEvents_OLEDragOverEventHandler  pDelegate)
		{
			lock (this)
			{
				if(m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					for(int i=0;i<cnt;i++)
					{
						_DTreeViewEvents_SinkHelper helper = ((_DTreeViewEvents_SinkHelper)m_aEventSinkHelpers[i]);
						// Helpers whose OLEDragOver field is null were created for other events
						// and are skipped.
						if(helper.m_OLEDragOverDelegate != null && helper.m_OLEDragOverDelegate.Equals(pDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if(cnt == 1)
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
		}

		public void add_OLEDragDrop(_DTreeViewEvents_OLEDragDropEventHandler  pDelegate)
		{
			lock(this)
			{
				// Same sequence as the other add_ methods, storing the delegate in the OLEDragDrop
				// field.
				if(m_ConnectionPoint == null) Init();
				int cookie;
				_DTreeViewEvents_SinkHelper helper = new _DTreeViewEvents_SinkHelper();
				m_ConnectionPoint.Advise(helper,out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OLEDragDropDelegate = pDelegate;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		public void remove_OLEDragDrop(_DTreeViewEvents_OLEDragDropEventHandler  pDelegate)
		{
			lock (this)
			{
				if(m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					for(int i=0;i<cnt;i++)
					{
						_DTreeViewEvents_SinkHelper helper = ((_DTreeViewEvents_SinkHelper)m_aEventSinkHelpers[i]);
						if(helper.m_OLEDragDropDelegate != null && helper.m_OLEDragDropDelegate.Equals(pDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// Releasing happens only once the list is empty, so the other events
							// keep receiving calls while any helper remains.
							if(cnt == 1)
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
		}

		public void add_OLEStartDrag(_DTreeViewEvents_OLEStartDragEventHandler  pDelegate)
		{
			lock(this)
			{
				// Same sequence as the other add_ methods, storing the delegate in the
				// OLEStartDrag field.
				if(m_ConnectionPoint == null) Init();
				int cookie;
				_DTreeViewEvents_SinkHelper helper = new _DTreeViewEvents_SinkHelper();
				m_ConnectionPoint.Advise(helper,out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OLEStartDragDelegate = pDelegate;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		public void remove_OLEStartDrag(_DTreeViewEvents_OLEStartDragEventHandler  pDelegate)
		{
			lock (this)
			{
				if(m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					for(int i=0;i<cnt;i++)
					{
						_DTreeViewEvents_SinkHelper helper = ((_DTreeViewEvents_SinkHelper)m_aEventSinkHelpers[i]);
						// Only the first OLEStartDrag helper equal to pDelegate is removed; any
						// duplicates stay advised.
						if(helper.m_OLEStartDragDelegate != null && helper.m_OLEStartDragDelegate.Equals(pDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if(cnt == 1)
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
		}

		public void add_OLECompleteDrag(_DTreeViewEvents_OLECompleteDragEventHandler  pDelegate)
		{
			lock(this)
			{
				// Same sequence as the other add_ methods, storing the delegate in the
				// OLECompleteDrag field.
				if(m_ConnectionPoint == null) Init();
				int cookie;
				_DTreeViewEvents_SinkHelper helper = new _DTreeViewEvents_SinkHelper();
				m_ConnectionPoint.Advise(helper,out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OLECompleteDragDelegate = pDelegate;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		public void remove_OLECompleteDrag(_DTreeViewEvents_OLECompleteDragEventHandler  pDelegate)
		{
			lock (this)
			{
				if(m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					for(int i=0;i<cnt;i++)
					{
						_DTreeViewEvents_SinkHelper helper = ((_DTreeViewEvents_SinkHelper)m_aEventSinkHelpers[i]);
						// Removing an OLECompleteDrag handler that was never added leaves the list
						// and the connection unchanged.
						if(helper.m_OLECompleteDragDelegate != null && helper.m_OLECompleteDragDelegate.Equals(pDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if(cnt == 1)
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
		}

		/// <summary>
		/// Only stores the container; no connection point is requested until the first add_. The
		/// cast throws InvalidCastException when the object does not implement
		/// IConnectionPointContainer.
		/// </summary>
		public _DTreeViewEvents_EventProvider(object objectToConnect)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objectToConnect;	
		}
		/// <summary>
		/// Runs Finalize directly, then GC.SuppressFinalize stops the garbage collector from
		/// running the finalizer again for this object.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}
	}
}
