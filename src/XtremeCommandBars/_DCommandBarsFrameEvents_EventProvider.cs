/*
 * Connects .NET delegates to a COM object's outgoing event interface through the connection-point
 * protocol, and disconnects them again. The constructor keeps the object as a connection-point
 * container, and the first add of any event calls Init to look up the connection point and create
 * the helper list. Every add wraps its delegate in a new sink helper, advises that helper and
 * stores the returned cookie on it. The matching remove finds the helper by delegate equality and
 * unadvises it with that cookie. All event kinds share one list and one connection point, which is
 * released only when the last helper of any kind is removed, and every add and remove locks on the
 * instance.
 */
namespace XtremeCommandBars
{
	using System;
	using System.Collections;
	using System.Runtime.InteropServices;

	[ClassInterface(ClassInterfaceType.None)]
	internal sealed partial class _DCommandBarsFrameEvents_EventProvider: _DCommandBarsFrameEvents_Event, IDisposable
	{
		/// <summary>
		/// Set once by the constructor and never changed; Init queries it each time the connection
		/// point has to be looked up, including again after a full teardown.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds the sink helpers for every event kind together, each carrying one advise cookie
		/// and one delegate. It is null until the first add and null again after the last remove.
		/// Its total Count, not a per-event count, decides when the connection point is released.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
	
		/// <summary>
		/// Null means nothing is subscribed; each add tests it to decide whether Init must run
		/// first. It is released and nulled together with the helper list, so the two fields are
		/// always null or non-null at the same time.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Looks up the connection point for the event interface named by the GUID below and starts
		/// an empty helper list. It is called only from the add methods, under the lock and only
		/// while m_ConnectionPoint is null, so it also rebuilds state after a remove has torn
		/// everything down. If FindConnectionPoint throws, m_ConnectionPoint stays null and the
		/// next add tries again.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
			// The interface ID is passed by ref because FindConnectionPoint's signature requires
			// it; it has to name the event interface that the sink helper implements.
			Guid _uuid = new Guid("BEBCFF31-D2EF-4119-BBBB-8314B5794E11");
			m_ConnectionPointContainer.FindConnectionPoint(ref _uuid, out pConnectionPoint);
			m_ConnectionPoint = pConnectionPoint;
	
			// Created here rather than in the constructor so that the list and the connection
			// point always come into being together and are reset together.
			m_aEventSinkHelpers = new ArrayList();
		}
	
		/// <summary>
		/// Every subscription gets its own helper and its own Advise connection, so adding the same
		/// delegate twice creates two connections and the source calls back through both. Example:
		/// after adding h1 and then h2 for Execute, the list holds two helpers with two different
		/// cookies.
		/// </summary>
		public void add_Execute( _DCommandBarsFrameEvents_ExecuteEventHandler handler) 
		{
			// The lock serializes every add and remove on this instance, so two threads never
			// change Init's state, the list or the connection point at the same time.
			lock (this)
			{
				if (null == m_ConnectionPoint) Init();
	
				_DCommandBarsFrameEvents_SinkHelper helper = new _DCommandBarsFrameEvents_SinkHelper();
				int cookie = 0;
				// Advise passes the helper to the COM source and returns the cookie. If it throws,
				// the helper is never put in the list, and the only state left changed is what
				// Init may have set up.
				m_ConnectionPoint.Advise((object)helper, out cookie);
				// The cookie must be kept because Unadvise identifies the connection by this
				// number alone.
				helper.m_dwCookie = cookie;
				helper.m_ExecuteDelegate = handler;
				m_aEventSinkHelpers.Add((object)helper);
			}
		}
	
		/// <summary>
		/// Finds the first helper whose Execute delegate equals the handler, unadvises it and drops
		/// it from the list. If no helper matches, or nothing was ever added, the call does
		/// nothing. Only one matching helper is removed per call, even when the same delegate was
		/// added twice.
		/// </summary>
		public void remove_Execute( _DCommandBarsFrameEvents_ExecuteEventHandler handler)
		{
			lock (this)
			{
				// The list is null before the first add and after the last remove, and in both
				// cases there is nothing to unadvise.
				if(null != m_aEventSinkHelpers)
				{
					// Count is read before the loop. The loop breaks right after a removal, so it
					// never indexes the shrunken list past its end.
					int cnt = m_aEventSinkHelpers.Count;
	
					for(int i = 0; i < cnt; i++)
					{
						_DCommandBarsFrameEvents_SinkHelper helper = (_DCommandBarsFrameEvents_SinkHelper)(m_aEventSinkHelpers[i]);
						// The null test skips helpers that were created for other event kinds,
						// which share this list and leave this field unset. Delegate Equals
						// compares target and method, so a new delegate built from the same method
						// on the same instance still matches.
						if ((null != helper.m_ExecuteDelegate) && helper.m_ExecuteDelegate.Equals(handler))
						{
							// RemoveAt shifts the later entries down, which is why the loop has to
							// end right after a match.
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
	
							// cnt is the count from before the removal, so 1 >= cnt means the list
							// is now empty. Example: with one Execute helper and one Update helper
							// (cnt 2), removing Execute leaves one helper and keeps the connection
							// point; a later Update removal sees cnt 1 and releases it.
							if(1 >= cnt)
							{
								// Releases the runtime wrapper's reference to the connection
								// point. Nulling both fields afterwards makes the next add run
								// Init again.
								Marshal.ReleaseComObject((object)m_ConnectionPoint);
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
		/// Follows the same pattern as add_Execute, but stores the delegate in the helper's Update
		/// field; a helper created for one event kind never serves another.
		/// </summary>
		public void add_Update( _DCommandBarsFrameEvents_UpdateEventHandler handler) 
		{
			lock (this)
			{
				if (null == m_ConnectionPoint) Init();
	
				_DCommandBarsFrameEvents_SinkHelper helper = new _DCommandBarsFrameEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise((object)helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_UpdateDelegate = handler;
				m_aEventSinkHelpers.Add((object)helper);
			}
		}
	
		/// <summary>
		/// Looks only at helpers whose Update field is set, so a helper added for Execute is never
		/// matched here, even when it wraps the same delegate object.
		/// </summary>
		public void remove_Update( _DCommandBarsFrameEvents_UpdateEventHandler handler)
		{
			lock (this)
			{
				if(null != m_aEventSinkHelpers)
				{
					int cnt = m_aEventSinkHelpers.Count;
	
					for(int i = 0; i < cnt; i++)
					{
						_DCommandBarsFrameEvents_SinkHelper helper = (_DCommandBarsFrameEvents_SinkHelper)(m_aEventSinkHelpers[i]);
						if ((null != helper.m_UpdateDelegate) && helper.m_UpdateDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
	
							// Teardown depends on the total across all kinds, so removing the last
							// Update handler leaves the connection point open while any other kind
							// is still subscribed.
							if(1 >= cnt)
							{
								Marshal.ReleaseComObject((object)m_ConnectionPoint);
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
		/// If an earlier full removal nulled m_ConnectionPoint, this call first rebuilds it and a
		/// fresh list, then advises.
		/// </summary>
		public void add_Resize( _DCommandBarsFrameEvents_ResizeEventHandler handler) 
		{
			lock (this)
			{
				if (null == m_ConnectionPoint) Init();
	
				_DCommandBarsFrameEvents_SinkHelper helper = new _DCommandBarsFrameEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise((object)helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_ResizeDelegate = handler;
				m_aEventSinkHelpers.Add((object)helper);
			}
		}
	
		/// <summary>
		/// A null handler matches nothing, because Equals on a non-null delegate returns false for
		/// null.
		/// </summary>
		public void remove_Resize( _DCommandBarsFrameEvents_ResizeEventHandler handler)
		{
			lock (this)
			{
				if(null != m_aEventSinkHelpers)
				{
					int cnt = m_aEventSinkHelpers.Count;
	
					for(int i = 0; i < cnt; i++)
					{
						_DCommandBarsFrameEvents_SinkHelper helper = (_DCommandBarsFrameEvents_SinkHelper)(m_aEventSinkHelpers[i]);
						if ((null != helper.m_ResizeDelegate) && helper.m_ResizeDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
	
							if(1 >= cnt)
							{
								Marshal.ReleaseComObject((object)m_ConnectionPoint);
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
		/// The helper is advised first and filled in afterwards; it goes into the list only once
		/// both its cookie and its delegate are set.
		/// </summary>
		public void add_GetClientBordersWidth( _DCommandBarsFrameEvents_GetClientBordersWidthEventHandler handler) 
		{
			lock (this)
			{
				if (null == m_ConnectionPoint) Init();
	
				_DCommandBarsFrameEvents_SinkHelper helper = new _DCommandBarsFrameEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise((object)helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_GetClientBordersWidthDelegate = handler;
				m_aEventSinkHelpers.Add((object)helper);
			}
		}
	
		/// <summary>
		/// The search starts at index 0, so with duplicate subscriptions the earliest one added is
		/// removed first.
		/// </summary>
		public void remove_GetClientBordersWidth( _DCommandBarsFrameEvents_GetClientBordersWidthEventHandler handler)
		{
			lock (this)
			{
				if(null != m_aEventSinkHelpers)
				{
					int cnt = m_aEventSinkHelpers.Count;
	
					for(int i = 0; i < cnt; i++)
					{
						_DCommandBarsFrameEvents_SinkHelper helper = (_DCommandBarsFrameEvents_SinkHelper)(m_aEventSinkHelpers[i]);
						if ((null != helper.m_GetClientBordersWidthDelegate) && helper.m_GetClientBordersWidthDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
	
							if(1 >= cnt)
							{
								Marshal.ReleaseComObject((object)m_ConnectionPoint);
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
		/// One helper per successful call, so the list grows by exactly one, and the teardown count
		/// in the remove methods relies on that.
		/// </summary>
		public void add_ControlSelected( _DCommandBarsFrameEvents_ControlSelectedEventHandler handler) 
		{
			lock (this)
			{
				if (null == m_ConnectionPoint) Init();
	
				_DCommandBarsFrameEvents_SinkHelper helper = new _DCommandBarsFrameEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise((object)helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_ControlSelectedDelegate = handler;
				m_aEventSinkHelpers.Add((object)helper);
			}
		}
	
		/// <summary>
		/// Example: after ControlSelected is added as h twice (list [A, B]), the first remove
		/// unadvises A's cookie and leaves B, so h still fires once. A second remove empties the
		/// list and releases the connection point.
		/// </summary>
		public void remove_ControlSelected( _DCommandBarsFrameEvents_ControlSelectedEventHandler handler)
		{
			lock (this)
			{
				if(null != m_aEventSinkHelpers)
				{
					int cnt = m_aEventSinkHelpers.Count;
	
					for(int i = 0; i < cnt; i++)
					{
						_DCommandBarsFrameEvents_SinkHelper helper = (_DCommandBarsFrameEvents_SinkHelper)(m_aEventSinkHelpers[i]);
						if ((null != helper.m_ControlSelectedDelegate) && helper.m_ControlSelectedDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
	
							if(1 >= cnt)
							{
								Marshal.ReleaseComObject((object)m_ConnectionPoint);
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
		/// Same pattern as the other adds; the delegate is kept in the helper's InitCommandsPopup
		/// field.
		/// </summary>
		public void add_InitCommandsPopup( _DCommandBarsFrameEvents_InitCommandsPopupEventHandler handler) 
		{
			lock (this)
			{
				if (null == m_ConnectionPoint) Init();
	
				_DCommandBarsFrameEvents_SinkHelper helper = new _DCommandBarsFrameEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise((object)helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_InitCommandsPopupDelegate = handler;
				m_aEventSinkHelpers.Add((object)helper);
			}
		}
	
		/// <summary>
		/// Matches on the InitCommandsPopup field only; calling this without an earlier add leaves
		/// the list and the connection point untouched.
		/// </summary>
		public void remove_InitCommandsPopup( _DCommandBarsFrameEvents_InitCommandsPopupEventHandler handler)
		{
			lock (this)
			{
				if(null != m_aEventSinkHelpers)
				{
					int cnt = m_aEventSinkHelpers.Count;
	
					for(int i = 0; i < cnt; i++)
					{
						_DCommandBarsFrameEvents_SinkHelper helper = (_DCommandBarsFrameEvents_SinkHelper)(m_aEventSinkHelpers[i]);
						if ((null != helper.m_InitCommandsPopupDelegate) && helper.m_InitCommandsPopupDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
	
							if(1 >= cnt)
							{
								Marshal.ReleaseComObject((object)m_ConnectionPoint);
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
		/// Holds the lock for the whole of Init and Advise, so a concurrent remove cannot release
		/// the connection point between the lookup and the Advise call.
		/// </summary>
		public void add_ResizeClient( _DCommandBarsFrameEvents_ResizeClientEventHandler handler) 
		{
			lock (this)
			{
				if (null == m_ConnectionPoint) Init();
	
				_DCommandBarsFrameEvents_SinkHelper helper = new _DCommandBarsFrameEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise((object)helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_ResizeClientDelegate = handler;
				m_aEventSinkHelpers.Add((object)helper);
			}
		}
	
		/// <summary>
		/// Unadvise uses the cookie saved by add_ResizeClient for this same helper, so it cuts only
		/// that one connection.
		/// </summary>
		public void remove_ResizeClient( _DCommandBarsFrameEvents_ResizeClientEventHandler handler)
		{
			lock (this)
			{
				if(null != m_aEventSinkHelpers)
				{
					int cnt = m_aEventSinkHelpers.Count;
	
					for(int i = 0; i < cnt; i++)
					{
						_DCommandBarsFrameEvents_SinkHelper helper = (_DCommandBarsFrameEvents_SinkHelper)(m_aEventSinkHelpers[i]);
						if ((null != helper.m_ResizeClientDelegate) && helper.m_ResizeClientDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
	
							if(1 >= cnt)
							{
								Marshal.ReleaseComObject((object)m_ConnectionPoint);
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
		/// Stores the handler in the SpecialColorChanged field of a new helper, which gets its own
		/// cookie.
		/// </summary>
		public void add_SpecialColorChanged( _DCommandBarsFrameEvents_SpecialColorChangedEventHandler handler) 
		{
			lock (this)
			{
				if (null == m_ConnectionPoint) Init();
	
				_DCommandBarsFrameEvents_SinkHelper helper = new _DCommandBarsFrameEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise((object)helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_SpecialColorChangedDelegate = handler;
				m_aEventSinkHelpers.Add((object)helper);
			}
		}
	
		/// <summary>
		/// Stops after the first match, so removing one SpecialColorChanged handler never touches
		/// other helpers in the shared list.
		/// </summary>
		public void remove_SpecialColorChanged( _DCommandBarsFrameEvents_SpecialColorChangedEventHandler handler)
		{
			lock (this)
			{
				if(null != m_aEventSinkHelpers)
				{
					int cnt = m_aEventSinkHelpers.Count;
	
					for(int i = 0; i < cnt; i++)
					{
						_DCommandBarsFrameEvents_SinkHelper helper = (_DCommandBarsFrameEvents_SinkHelper)(m_aEventSinkHelpers[i]);
						if ((null != helper.m_SpecialColorChangedDelegate) && helper.m_SpecialColorChangedDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
	
							if(1 >= cnt)
							{
								Marshal.ReleaseComObject((object)m_ConnectionPoint);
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
		/// A new Advise happens on every call, even when the connection point already exists.
		/// </summary>
		public void add_RepositionAlignedControls( _DCommandBarsFrameEvents_RepositionAlignedControlsEventHandler handler) 
		{
			lock (this)
			{
				if (null == m_ConnectionPoint) Init();
	
				_DCommandBarsFrameEvents_SinkHelper helper = new _DCommandBarsFrameEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise((object)helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_RepositionAlignedControlsDelegate = handler;
				m_aEventSinkHelpers.Add((object)helper);
			}
		}
	
		/// <summary>
		/// The list order is the order of adds, and removals elsewhere can shift this handler's
		/// index; matching is by delegate, not by position.
		/// </summary>
		public void remove_RepositionAlignedControls( _DCommandBarsFrameEvents_RepositionAlignedControlsEventHandler handler)
		{
			lock (this)
			{
				if(null != m_aEventSinkHelpers)
				{
					int cnt = m_aEventSinkHelpers.Count;
	
					for(int i = 0; i < cnt; i++)
					{
						_DCommandBarsFrameEvents_SinkHelper helper = (_DCommandBarsFrameEvents_SinkHelper)(m_aEventSinkHelpers[i]);
						if ((null != helper.m_RepositionAlignedControlsDelegate) && helper.m_RepositionAlignedControlsDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
	
							if(1 >= cnt)
							{
								Marshal.ReleaseComObject((object)m_ConnectionPoint);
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
		/// The Customization delegate goes on a helper of its own rather than on an existing one.
		/// </summary>
		public void add_Customization( _DCommandBarsFrameEvents_CustomizationEventHandler handler) 
		{
			lock (this)
			{
				if (null == m_ConnectionPoint) Init();
	
				_DCommandBarsFrameEvents_SinkHelper helper = new _DCommandBarsFrameEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise((object)helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_CustomizationDelegate = handler;
				m_aEventSinkHelpers.Add((object)helper);
			}
		}
	
		/// <summary>
		/// If this removes the very last helper of any kind, the connection point is released here,
		/// and the next add of any kind calls Init again.
		/// </summary>
		public void remove_Customization( _DCommandBarsFrameEvents_CustomizationEventHandler handler)
		{
			lock (this)
			{
				if(null != m_aEventSinkHelpers)
				{
					int cnt = m_aEventSinkHelpers.Count;
	
					for(int i = 0; i < cnt; i++)
					{
						_DCommandBarsFrameEvents_SinkHelper helper = (_DCommandBarsFrameEvents_SinkHelper)(m_aEventSinkHelpers[i]);
						if ((null != helper.m_CustomizationDelegate) && helper.m_CustomizationDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
	
							if(1 >= cnt)
							{
								Marshal.ReleaseComObject((object)m_ConnectionPoint);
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
		/// Same pattern; the delegate is kept in the ToolBarVisibleChanged field.
		/// </summary>
		public void add_ToolBarVisibleChanged( _DCommandBarsFrameEvents_ToolBarVisibleChangedEventHandler handler) 
		{
			lock (this)
			{
				if (null == m_ConnectionPoint) Init();
	
				_DCommandBarsFrameEvents_SinkHelper helper = new _DCommandBarsFrameEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise((object)helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_ToolBarVisibleChangedDelegate = handler;
				m_aEventSinkHelpers.Add((object)helper);
			}
		}
	
		/// <summary>
		/// A helper holding a different ToolBarVisibleChanged delegate is passed over, and the scan
		/// goes on to the next entry.
		/// </summary>
		public void remove_ToolBarVisibleChanged( _DCommandBarsFrameEvents_ToolBarVisibleChangedEventHandler handler)
		{
			lock (this)
			{
				if(null != m_aEventSinkHelpers)
				{
					int cnt = m_aEventSinkHelpers.Count;
	
					for(int i = 0; i < cnt; i++)
					{
						_DCommandBarsFrameEvents_SinkHelper helper = (_DCommandBarsFrameEvents_SinkHelper)(m_aEventSinkHelpers[i]);
						if ((null != helper.m_ToolBarVisibleChangedDelegate) && helper.m_ToolBarVisibleChangedDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
	
							if(1 >= cnt)
							{
								Marshal.ReleaseComObject((object)m_ConnectionPoint);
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
		/// The cookie is stored right after Advise returns; the remove needs it to find this
		/// connection again.
		/// </summary>
		public void add_ControlRButtonUp( _DCommandBarsFrameEvents_ControlRButtonUpEventHandler handler) 
		{
			lock (this)
			{
				if (null == m_ConnectionPoint) Init();
	
				_DCommandBarsFrameEvents_SinkHelper helper = new _DCommandBarsFrameEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise((object)helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_ControlRButtonUpDelegate = handler;
				m_aEventSinkHelpers.Add((object)helper);
			}
		}
	
		/// <summary>
		/// Example: list [ControlRButtonUp h], cnt 1; the match at i 0 unadvises it, then 1 &gt;= 1
		/// releases the connection point and nulls both fields.
		/// </summary>
		public void remove_ControlRButtonUp( _DCommandBarsFrameEvents_ControlRButtonUpEventHandler handler)
		{
			lock (this)
			{
				if(null != m_aEventSinkHelpers)
				{
					int cnt = m_aEventSinkHelpers.Count;
	
					for(int i = 0; i < cnt; i++)
					{
						_DCommandBarsFrameEvents_SinkHelper helper = (_DCommandBarsFrameEvents_SinkHelper)(m_aEventSinkHelpers[i]);
						if ((null != helper.m_ControlRButtonUpDelegate) && helper.m_ControlRButtonUpDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
	
							if(1 >= cnt)
							{
								Marshal.ReleaseComObject((object)m_ConnectionPoint);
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
		/// The CustomizationDone delegate is kept on a new helper, so the list grows by one.
		/// </summary>
		public void add_CustomizationDone( _DCommandBarsFrameEvents_CustomizationDoneEventHandler handler) 
		{
			lock (this)
			{
				if (null == m_ConnectionPoint) Init();
	
				_DCommandBarsFrameEvents_SinkHelper helper = new _DCommandBarsFrameEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise((object)helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_CustomizationDoneDelegate = handler;
				m_aEventSinkHelpers.Add((object)helper);
			}
		}
	
		/// <summary>
		/// Does nothing if the list is null, for example when every handler has already been
		/// removed.
		/// </summary>
		public void remove_CustomizationDone( _DCommandBarsFrameEvents_CustomizationDoneEventHandler handler)
		{
			lock (this)
			{
				if(null != m_aEventSinkHelpers)
				{
					int cnt = m_aEventSinkHelpers.Count;
	
					for(int i = 0; i < cnt; i++)
					{
						_DCommandBarsFrameEvents_SinkHelper helper = (_DCommandBarsFrameEvents_SinkHelper)(m_aEventSinkHelpers[i]);
						if ((null != helper.m_CustomizationDoneDelegate) && helper.m_CustomizationDoneDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
	
							if(1 >= cnt)
							{
								Marshal.ReleaseComObject((object)m_ConnectionPoint);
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
		/// The lock is on the instance itself, the same object every other add and remove locks on.
		/// </summary>
		public void add_CommandBarKeyDown( _DCommandBarsFrameEvents_CommandBarKeyDownEventHandler handler) 
		{
			lock (this)
			{
				if (null == m_ConnectionPoint) Init();
	
				_DCommandBarsFrameEvents_SinkHelper helper = new _DCommandBarsFrameEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise((object)helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_CommandBarKeyDownDelegate = handler;
				m_aEventSinkHelpers.Add((object)helper);
			}
		}
	
		/// <summary>
		/// Matches on the CommandBarKeyDown field alone; other fields of the same helper are not
		/// checked.
		/// </summary>
		public void remove_CommandBarKeyDown( _DCommandBarsFrameEvents_CommandBarKeyDownEventHandler handler)
		{
			lock (this)
			{
				if(null != m_aEventSinkHelpers)
				{
					int cnt = m_aEventSinkHelpers.Count;
	
					for(int i = 0; i < cnt; i++)
					{
						_DCommandBarsFrameEvents_SinkHelper helper = (_DCommandBarsFrameEvents_SinkHelper)(m_aEventSinkHelpers[i]);
						if ((null != helper.m_CommandBarKeyDownDelegate) && helper.m_CommandBarKeyDownDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
	
							if(1 >= cnt)
							{
								Marshal.ReleaseComObject((object)m_ConnectionPoint);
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
		/// Same pattern; a later Init, if needed, runs before this helper is advised.
		/// </summary>
		public void add_ToolBarContextMenu( _DCommandBarsFrameEvents_ToolBarContextMenuEventHandler handler) 
		{
			lock (this)
			{
				if (null == m_ConnectionPoint) Init();
	
				_DCommandBarsFrameEvents_SinkHelper helper = new _DCommandBarsFrameEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise((object)helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_ToolBarContextMenuDelegate = handler;
				m_aEventSinkHelpers.Add((object)helper);
			}
		}
	
		/// <summary>
		/// When this removal leaves other helpers in place, only this helper's connection is cut
		/// and the shared connection point stays in use.
		/// </summary>
		public void remove_ToolBarContextMenu( _DCommandBarsFrameEvents_ToolBarContextMenuEventHandler handler)
		{
			lock (this)
			{
				if(null != m_aEventSinkHelpers)
				{
					int cnt = m_aEventSinkHelpers.Count;
	
					for(int i = 0; i < cnt; i++)
					{
						_DCommandBarsFrameEvents_SinkHelper helper = (_DCommandBarsFrameEvents_SinkHelper)(m_aEventSinkHelpers[i]);
						if ((null != helper.m_ToolBarContextMenuDelegate) && helper.m_ToolBarContextMenuDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
	
							if(1 >= cnt)
							{
								Marshal.ReleaseComObject((object)m_ConnectionPoint);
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
		/// The TrackingModeChanged delegate is stored after Advise, on the helper that the list
		/// then keeps.
		/// </summary>
		public void add_TrackingModeChanged( _DCommandBarsFrameEvents_TrackingModeChangedEventHandler handler) 
		{
			lock (this)
			{
				if (null == m_ConnectionPoint) Init();
	
				_DCommandBarsFrameEvents_SinkHelper helper = new _DCommandBarsFrameEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise((object)helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_TrackingModeChangedDelegate = handler;
				m_aEventSinkHelpers.Add((object)helper);
			}
		}
	
		/// <summary>
		/// Removes at most one helper; a handler added twice needs two calls before it stops
		/// firing.
		/// </summary>
		public void remove_TrackingModeChanged( _DCommandBarsFrameEvents_TrackingModeChangedEventHandler handler)
		{
			lock (this)
			{
				if(null != m_aEventSinkHelpers)
				{
					int cnt = m_aEventSinkHelpers.Count;
	
					for(int i = 0; i < cnt; i++)
					{
						_DCommandBarsFrameEvents_SinkHelper helper = (_DCommandBarsFrameEvents_SinkHelper)(m_aEventSinkHelpers[i]);
						if ((null != helper.m_TrackingModeChangedDelegate) && helper.m_TrackingModeChangedDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
	
							if(1 >= cnt)
							{
								Marshal.ReleaseComObject((object)m_ConnectionPoint);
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
		/// Each call adds one advise connection for CustomizationResetToolBar.
		/// </summary>
		public void add_CustomizationResetToolBar( _DCommandBarsFrameEvents_CustomizationResetToolBarEventHandler handler) 
		{
			lock (this)
			{
				if (null == m_ConnectionPoint) Init();
	
				_DCommandBarsFrameEvents_SinkHelper helper = new _DCommandBarsFrameEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise((object)helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_CustomizationResetToolBarDelegate = handler;
				m_aEventSinkHelpers.Add((object)helper);
			}
		}
	
		/// <summary>
		/// A non-matching handler leaves the list, the cookies and the connection point exactly as
		/// they were.
		/// </summary>
		public void remove_CustomizationResetToolBar( _DCommandBarsFrameEvents_CustomizationResetToolBarEventHandler handler)
		{
			lock (this)
			{
				if(null != m_aEventSinkHelpers)
				{
					int cnt = m_aEventSinkHelpers.Count;
	
					for(int i = 0; i < cnt; i++)
					{
						_DCommandBarsFrameEvents_SinkHelper helper = (_DCommandBarsFrameEvents_SinkHelper)(m_aEventSinkHelpers[i]);
						if ((null != helper.m_CustomizationResetToolBarDelegate) && helper.m_CustomizationResetToolBarDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
	
							if(1 >= cnt)
							{
								Marshal.ReleaseComObject((object)m_ConnectionPoint);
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
		/// Uses the same connection point as every other event kind; only the helper's
		/// CustomizationAddToolBar field differs.
		/// </summary>
		public void add_CustomizationAddToolBar( _DCommandBarsFrameEvents_CustomizationAddToolBarEventHandler handler) 
		{
			lock (this)
			{
				if (null == m_ConnectionPoint) Init();
	
				_DCommandBarsFrameEvents_SinkHelper helper = new _DCommandBarsFrameEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise((object)helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_CustomizationAddToolBarDelegate = handler;
				m_aEventSinkHelpers.Add((object)helper);
			}
		}
	
		/// <summary>
		/// The count check runs only after a match, so a failed search never releases the
		/// connection point.
		/// </summary>
		public void remove_CustomizationAddToolBar( _DCommandBarsFrameEvents_CustomizationAddToolBarEventHandler handler)
		{
			lock (this)
			{
				if(null != m_aEventSinkHelpers)
				{
					int cnt = m_aEventSinkHelpers.Count;
	
					for(int i = 0; i < cnt; i++)
					{
						_DCommandBarsFrameEvents_SinkHelper helper = (_DCommandBarsFrameEvents_SinkHelper)(m_aEventSinkHelpers[i]);
						if ((null != helper.m_CustomizationAddToolBarDelegate) && helper.m_CustomizationAddToolBarDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
	
							if(1 >= cnt)
							{
								Marshal.ReleaseComObject((object)m_ConnectionPoint);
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
		/// A fresh helper is created even if an equal delegate is already subscribed.
		/// </summary>
		public void add_CustomizationDeleteToolBar( _DCommandBarsFrameEvents_CustomizationDeleteToolBarEventHandler handler) 
		{
			lock (this)
			{
				if (null == m_ConnectionPoint) Init();
	
				_DCommandBarsFrameEvents_SinkHelper helper = new _DCommandBarsFrameEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise((object)helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_CustomizationDeleteToolBarDelegate = handler;
				m_aEventSinkHelpers.Add((object)helper);
			}
		}
	
		/// <summary>
		/// Removing from a list of two (cnt 2) leaves one helper, and 1 &gt;= 2 is false, so the
		/// connection point stays.
		/// </summary>
		public void remove_CustomizationDeleteToolBar( _DCommandBarsFrameEvents_CustomizationDeleteToolBarEventHandler handler)
		{
			lock (this)
			{
				if(null != m_aEventSinkHelpers)
				{
					int cnt = m_aEventSinkHelpers.Count;
	
					for(int i = 0; i < cnt; i++)
					{
						_DCommandBarsFrameEvents_SinkHelper helper = (_DCommandBarsFrameEvents_SinkHelper)(m_aEventSinkHelpers[i]);
						if ((null != helper.m_CustomizationDeleteToolBarDelegate) && helper.m_CustomizationDeleteToolBarDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
	
							if(1 >= cnt)
							{
								Marshal.ReleaseComObject((object)m_ConnectionPoint);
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
		/// The ControlNotify delegate is stored on a new helper that is advised on its own.
		/// </summary>
		public void add_ControlNotify( _DCommandBarsFrameEvents_ControlNotifyEventHandler handler) 
		{
			lock (this)
			{
				if (null == m_ConnectionPoint) Init();
	
				_DCommandBarsFrameEvents_SinkHelper helper = new _DCommandBarsFrameEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise((object)helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_ControlNotifyDelegate = handler;
				m_aEventSinkHelpers.Add((object)helper);
			}
		}
	
		/// <summary>
		/// After the match, the helper is first dropped from the list and then unadvised with its
		/// stored cookie.
		/// </summary>
		public void remove_ControlNotify( _DCommandBarsFrameEvents_ControlNotifyEventHandler handler)
		{
			lock (this)
			{
				if(null != m_aEventSinkHelpers)
				{
					int cnt = m_aEventSinkHelpers.Count;
	
					for(int i = 0; i < cnt; i++)
					{
						_DCommandBarsFrameEvents_SinkHelper helper = (_DCommandBarsFrameEvents_SinkHelper)(m_aEventSinkHelpers[i]);
						if ((null != helper.m_ControlNotifyDelegate) && helper.m_ControlNotifyDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
	
							if(1 >= cnt)
							{
								Marshal.ReleaseComObject((object)m_ConnectionPoint);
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
		/// Same pattern; the list is created by Init if this is the first add since construction or
		/// since the last full removal.
		/// </summary>
		public void add_GetActiveDocumentID( _DCommandBarsFrameEvents_GetActiveDocumentIDEventHandler handler) 
		{
			lock (this)
			{
				if (null == m_ConnectionPoint) Init();
	
				_DCommandBarsFrameEvents_SinkHelper helper = new _DCommandBarsFrameEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise((object)helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_GetActiveDocumentIDDelegate = handler;
				m_aEventSinkHelpers.Add((object)helper);
			}
		}
	
		/// <summary>
		/// Finds the first helper whose GetActiveDocumentID delegate equals the handler and
		/// unadvises only that one.
		/// </summary>
		public void remove_GetActiveDocumentID( _DCommandBarsFrameEvents_GetActiveDocumentIDEventHandler handler)
		{
			lock (this)
			{
				if(null != m_aEventSinkHelpers)
				{
					int cnt = m_aEventSinkHelpers.Count;
	
					for(int i = 0; i < cnt; i++)
					{
						_DCommandBarsFrameEvents_SinkHelper helper = (_DCommandBarsFrameEvents_SinkHelper)(m_aEventSinkHelpers[i]);
						if ((null != helper.m_GetActiveDocumentIDDelegate) && helper.m_GetActiveDocumentIDDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
	
							if(1 >= cnt)
							{
								Marshal.ReleaseComObject((object)m_ConnectionPoint);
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
		/// The OLEStartDrag delegate is kept in its own field on a new helper.
		/// </summary>
		public void add_OLEStartDrag( _DCommandBarsFrameEvents_OLEStartDragEventHandler handler) 
		{
			lock (this)
			{
				if (null == m_ConnectionPoint) Init();
	
				_DCommandBarsFrameEvents_SinkHelper helper = new _DCommandBarsFrameEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise((object)helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OLEStartDragDelegate = handler;
				m_aEventSinkHelpers.Add((object)helper);
			}
		}
	
		/// <summary>
		/// Skips every helper whose OLEStartDrag field is null, that is, each helper added for
		/// another kind.
		/// </summary>
		public void remove_OLEStartDrag( _DCommandBarsFrameEvents_OLEStartDragEventHandler handler)
		{
			lock (this)
			{
				if(null != m_aEventSinkHelpers)
				{
					int cnt = m_aEventSinkHelpers.Count;
	
					for(int i = 0; i < cnt; i++)
					{
						_DCommandBarsFrameEvents_SinkHelper helper = (_DCommandBarsFrameEvents_SinkHelper)(m_aEventSinkHelpers[i]);
						if ((null != helper.m_OLEStartDragDelegate) && helper.m_OLEStartDragDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
	
							if(1 >= cnt)
							{
								Marshal.ReleaseComObject((object)m_ConnectionPoint);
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
		/// Same pattern as the other adds; each call costs one Advise and one list entry.
		/// </summary>
		public void add_OLECompleteDrag( _DCommandBarsFrameEvents_OLECompleteDragEventHandler handler) 
		{
			lock (this)
			{
				if (null == m_ConnectionPoint) Init();
	
				_DCommandBarsFrameEvents_SinkHelper helper = new _DCommandBarsFrameEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise((object)helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OLECompleteDragDelegate = handler;
				m_aEventSinkHelpers.Add((object)helper);
			}
		}
	
		/// <summary>
		/// Like every remove, it releases the connection point only when this removal empties the
		/// shared list.
		/// </summary>
		public void remove_OLECompleteDrag( _DCommandBarsFrameEvents_OLECompleteDragEventHandler handler)
		{
			lock (this)
			{
				if(null != m_aEventSinkHelpers)
				{
					int cnt = m_aEventSinkHelpers.Count;
	
					for(int i = 0; i < cnt; i++)
					{
						_DCommandBarsFrameEvents_SinkHelper helper = (_DCommandBarsFrameEvents_SinkHelper)(m_aEventSinkHelpers[i]);
						if ((null != helper.m_OLECompleteDragDelegate) && helper.m_OLECompleteDragDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
	
							if(1 >= cnt)
							{
								Marshal.ReleaseComObject((object)m_ConnectionPoint);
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
		/// Only stores the container; the cast fails at once if the object does not expose
		/// IConnectionPointContainer. The connection point itself is looked up later, by the first
		/// add.
		/// </summary>
		public _DCommandBarsFrameEvents_EventProvider(object container )
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
		}
		/// <summary>
		/// Runs this instance's Finalize method directly, then calls GC.SuppressFinalize so the
		/// garbage collector does not run the finalizer a second time.
		/// </summary>
		public void Dispose() 
		{
			Finalize();
			GC.SuppressFinalize(this);
		}
	}
}
