/*
 * Bridges COM connection-point events from two ActiveX controls, a tab control and a radio button,
 * to .NET delegates. For the tab control, the event provider lazily finds the control's connection
 * point on the first handler added and registers ("advises") a fresh sink helper object for every
 * handler. The control then calls every registered sink for each event, and each sink forwards
 * only to the single delegate it holds. Removing a handler unadvises its sink, and removing the
 * last sink releases the connection point so the next add starts over. All add and remove calls on
 * a provider are serialized by locking the provider instance.
 */
using System;
using System.Runtime.InteropServices;
namespace XtremeSuiteControls
{
	/// <summary>
	/// Sink object handed to the control through Advise; it implements the event interface so the
	/// control can call it directly, and each instance normally carries exactly one non-null
	/// delegate.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _DTabControlEvents_SinkHelper : _DTabControlEvents
	{
		/// <summary>
		/// Each delegate field is filled by the matching add method of the provider right after
		/// Advise succeeds; the other six stay null for the life of the sink.
		/// </summary>
		public _DTabControlEvents_SelectedChangedEventHandler m_SelectedChangedDelegate;
		public _DTabControlEvents_MouseUpEventHandler m_MouseUpDelegate;
		public _DTabControlEvents_NavigateButtonClickEventHandler m_NavigateButtonClickDelegate;
		public _DTabControlEvents_MouseMoveEventHandler m_MouseMoveDelegate;
		public _DTabControlEvents_BeforeItemClickEventHandler m_BeforeItemClickDelegate;
		public _DTabControlEvents_OLEDragOverEventHandler m_OLEDragOverDelegate;
		public _DTabControlEvents_OLEDragDropEventHandler m_OLEDragDropDelegate;
		/// <summary>
		/// Cookie returned by Advise; the provider passes it back to Unadvise so that exactly this
		/// sink, and no other, is detached from the control.
		/// </summary>
		public int m_dwCookie;
		/// <summary>
		/// Called by the control for every registered sink, so with several handlers attached,
		/// sinks holding a different delegate simply return here without doing anything.
		/// </summary>
		public void SelectedChanged(TabControlItem param0)
		{
			if (m_SelectedChangedDelegate != null)
			{
				m_SelectedChangedDelegate(param0);
			}
		}
		public void MouseUp(short param0, short param1, int param2, int param3)
		{
			if (m_MouseUpDelegate != null)
			{
				m_MouseUpDelegate(param0, param1, param2, param3);
			}
		}
		/// <summary>
		/// The ref argument is passed through unchanged, so any value the handler writes into it is
		/// seen by the control once this call returns.
		/// </summary>
		public void NavigateButtonClick(int param0, ref object param1)
		{
			if (m_NavigateButtonClickDelegate != null)
			{
				m_NavigateButtonClickDelegate(param0, ref param1);
			}
		}
		public void MouseMove(short param0, short param1, int param2, int param3)
		{
			if (m_MouseMoveDelegate != null)
			{
				m_MouseMoveDelegate(param0, param1, param2, param3);
			}
		}
		/// <summary>
		/// Same ref pass-through as NavigateButtonClick: whatever the handler assigns to param1
		/// goes back to the control when the call returns.
		/// </summary>
		public void BeforeItemClick(TabControlItem param0, ref object param1)
		{
			if (m_BeforeItemClickDelegate != null)
			{
				m_BeforeItemClickDelegate(param0, ref param1);
			}
		}
		/// <summary>
		/// param1 is ref, so the handler can write a value the control reads after this call
		/// returns; the remaining arguments are forwarded as given.
		/// </summary>
		public void OLEDragOver(DataObject param0, ref int param1, short param2, short param3, int param4, int param5, short param6)
		{
			if (m_OLEDragOverDelegate != null)
			{
				m_OLEDragOverDelegate(param0, ref param1, param2, param3, param4, param5, param6);
			}
		}
		public void OLEDragDrop(DataObject param0, ref int param1, short param2, short param3, int param4, int param5)
		{
			if (m_OLEDragDropDelegate != null)
			{
				m_OLEDragDropDelegate(param0, ref param1, param2, param3, param4, param5);
			}
		}
		/// <summary>
		/// Internal, so only this assembly builds sinks; the cookie stays 0 until the provider
		/// stores the value from Advise.
		/// </summary>
		internal _DTabControlEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_SelectedChangedDelegate = null;
			m_MouseUpDelegate = null;
			m_NavigateButtonClickDelegate = null;
			m_MouseMoveDelegate = null;
			m_BeforeItemClickDelegate = null;
			m_OLEDragOverDelegate = null;
			m_OLEDragDropDelegate = null;
		}
	}
	internal sealed partial class _DTabControlEvents_EventProvider : _DTabControlEvents_Event, IDisposable
	{
		/// <summary>
		/// Set once by the constructor and kept for the provider's lifetime, so Init can look up
		/// the connection point again after a full teardown.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// One entry per successful add call; null before the first add and again after the last
		/// sink is removed.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null means "not connected"; every add method checks this and calls Init, and the remove
		/// methods set it back to null after the last sink goes.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Looks up the connection point for the event interface named by the GUID below and
		/// creates an empty sink list. A failing FindConnectionPoint surfaces as an exception,
		/// leaving both fields unchanged.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
			System.Guid g = new System.Guid(new byte[]
			{
				167,
				143,
				13,
				157,
				220,
				194,
				131,
				76,
				136,
				64,
				135,
				155,
				60,
				51,
				230,
				189
			});
			// The GUID is passed by ref only because the interop signature of FindConnectionPoint
			// requires it.
			m_ConnectionPointContainer.FindConnectionPoint(ref g, out connectionPoint);
			m_ConnectionPoint = connectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		/// <summary>
		/// Runs under the instance lock so concurrent adds and removes cannot interleave Init,
		/// Advise and list updates. If Advise throws, the new sink is never put in the list and the
		/// handler is not registered.
		/// </summary>
		public void add_SelectedChanged(_DTabControlEvents_SelectedChangedEventHandler param0)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				// A new sink per handler, instead of one shared sink, lets remove find and
				// unadvise exactly the sink that carries a given delegate.
				_DTabControlEvents_SinkHelper dTabControlEvents_SinkHelper = new _DTabControlEvents_SinkHelper();
				int pdwCookie = 0;
				// The delegate is stored only after Advise; an event fired in between reaches a
				// sink whose delegate is still null and is ignored.
				m_ConnectionPoint.Advise(dTabControlEvents_SinkHelper, out pdwCookie);
				dTabControlEvents_SinkHelper.m_dwCookie = pdwCookie;
				dTabControlEvents_SinkHelper.m_SelectedChangedDelegate = param0;
				m_aEventSinkHelpers.Add(dTabControlEvents_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Scans the sinks in order and removes only the first whose SelectedChanged delegate
		/// Equals param0, so a handler added twice needs two removes. A handler that is not found,
		/// or a list that is null, leaves everything as it was without error.
		/// </summary>
		public void remove_SelectedChanged(_DTabControlEvents_SelectedChangedEventHandler param0)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					// count is read before RemoveAt; the loop breaks right after a removal, so the
					// shifted indexes after RemoveAt are never read.
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (0 < count)
					{
						do
						{
							_DTabControlEvents_SinkHelper dTabControlEvents_SinkHelper = (_DTabControlEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (dTabControlEvents_SinkHelper.m_SelectedChangedDelegate != null && dTabControlEvents_SinkHelper.m_SelectedChangedDelegate.Equals(param0))
							{
								// The sink leaves the list before Unadvise; if Unadvise throws,
								// the sink is already gone from the list.
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(dTabControlEvents_SinkHelper.m_dwCookie);
								// count is the size before removal, so count > 1 means other sinks
								// remain. Example: three sinks, match at index 1, RemoveAt(1),
								// Unadvise, 3 > 1 breaks with two sinks left.
								if (count > 1)
								{
									break;
								}
								// Last sink removed (count was 1): the connection point is
								// released and both fields are cleared, so the next add calls Init
								// again through the stored container.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							num++;
						}
						while (num < count);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same pattern as add_SelectedChanged, but the handler is stored in the sink's MouseUp
		/// field.
		/// </summary>
		public void add_MouseUp(_DTabControlEvents_MouseUpEventHandler param0)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DTabControlEvents_SinkHelper dTabControlEvents_SinkHelper = new _DTabControlEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(dTabControlEvents_SinkHelper, out pdwCookie);
				dTabControlEvents_SinkHelper.m_dwCookie = pdwCookie;
				dTabControlEvents_SinkHelper.m_MouseUpDelegate = param0;
				m_aEventSinkHelpers.Add(dTabControlEvents_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same search as remove_SelectedChanged, matching on the MouseUp field; only the first
		/// equal delegate is removed.
		/// </summary>
		public void remove_MouseUp(_DTabControlEvents_MouseUpEventHandler param0)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (0 < count)
					{
						do
						{
							_DTabControlEvents_SinkHelper dTabControlEvents_SinkHelper = (_DTabControlEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (dTabControlEvents_SinkHelper.m_MouseUpDelegate != null && dTabControlEvents_SinkHelper.m_MouseUpDelegate.Equals(param0))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(dTabControlEvents_SinkHelper.m_dwCookie);
								// count is the pre-removal size; at 1, the connection point is
								// released and the list cleared.
								if (count > 1)
								{
									break;
								}
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							num++;
						}
						while (num < count);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same lazy Init, Advise and store sequence, with the handler kept in the
		/// NavigateButtonClick field.
		/// </summary>
		public void add_NavigateButtonClick(_DTabControlEvents_NavigateButtonClickEventHandler param0)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DTabControlEvents_SinkHelper dTabControlEvents_SinkHelper = new _DTabControlEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(dTabControlEvents_SinkHelper, out pdwCookie);
				dTabControlEvents_SinkHelper.m_dwCookie = pdwCookie;
				dTabControlEvents_SinkHelper.m_NavigateButtonClickDelegate = param0;
				m_aEventSinkHelpers.Add(dTabControlEvents_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removes the first sink whose NavigateButtonClick delegate equals param0, tearing down
		/// the connection if it was the only sink.
		/// </summary>
		public void remove_NavigateButtonClick(_DTabControlEvents_NavigateButtonClickEventHandler param0)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (0 < count)
					{
						do
						{
							_DTabControlEvents_SinkHelper dTabControlEvents_SinkHelper = (_DTabControlEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (dTabControlEvents_SinkHelper.m_NavigateButtonClickDelegate != null && dTabControlEvents_SinkHelper.m_NavigateButtonClickDelegate.Equals(param0))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(dTabControlEvents_SinkHelper.m_dwCookie);
								if (count > 1)
								{
									break;
								}
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							num++;
						}
						while (num < count);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Adds a MouseMove handler through its own newly advised sink, initializing the connection
		/// point first if needed.
		/// </summary>
		public void add_MouseMove(_DTabControlEvents_MouseMoveEventHandler param0)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DTabControlEvents_SinkHelper dTabControlEvents_SinkHelper = new _DTabControlEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(dTabControlEvents_SinkHelper, out pdwCookie);
				dTabControlEvents_SinkHelper.m_dwCookie = pdwCookie;
				dTabControlEvents_SinkHelper.m_MouseMoveDelegate = param0;
				m_aEventSinkHelpers.Add(dTabControlEvents_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Matches on the MouseMove field; sinks registered for other events never match because
		/// their MouseMove field is null.
		/// </summary>
		public void remove_MouseMove(_DTabControlEvents_MouseMoveEventHandler param0)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (0 < count)
					{
						do
						{
							_DTabControlEvents_SinkHelper dTabControlEvents_SinkHelper = (_DTabControlEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (dTabControlEvents_SinkHelper.m_MouseMoveDelegate != null && dTabControlEvents_SinkHelper.m_MouseMoveDelegate.Equals(param0))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(dTabControlEvents_SinkHelper.m_dwCookie);
								if (count > 1)
								{
									break;
								}
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							num++;
						}
						while (num < count);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Registers a BeforeItemClick handler; its sink forwards the ref argument so the handler's
		/// write reaches the control.
		/// </summary>
		public void add_BeforeItemClick(_DTabControlEvents_BeforeItemClickEventHandler param0)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DTabControlEvents_SinkHelper dTabControlEvents_SinkHelper = new _DTabControlEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(dTabControlEvents_SinkHelper, out pdwCookie);
				dTabControlEvents_SinkHelper.m_dwCookie = pdwCookie;
				dTabControlEvents_SinkHelper.m_BeforeItemClickDelegate = param0;
				m_aEventSinkHelpers.Add(dTabControlEvents_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removes the first BeforeItemClick match; when it was the last sink of any kind, the
		/// connection point is released.
		/// </summary>
		public void remove_BeforeItemClick(_DTabControlEvents_BeforeItemClickEventHandler param0)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (0 < count)
					{
						do
						{
							_DTabControlEvents_SinkHelper dTabControlEvents_SinkHelper = (_DTabControlEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (dTabControlEvents_SinkHelper.m_BeforeItemClickDelegate != null && dTabControlEvents_SinkHelper.m_BeforeItemClickDelegate.Equals(param0))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(dTabControlEvents_SinkHelper.m_dwCookie);
								if (count > 1)
								{
									break;
								}
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							num++;
						}
						while (num < count);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Registers an OLEDragOver handler on a new sink under the same lock and
		/// lazy-initialization rules.
		/// </summary>
		public void add_OLEDragOver(_DTabControlEvents_OLEDragOverEventHandler param0)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DTabControlEvents_SinkHelper dTabControlEvents_SinkHelper = new _DTabControlEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(dTabControlEvents_SinkHelper, out pdwCookie);
				dTabControlEvents_SinkHelper.m_dwCookie = pdwCookie;
				dTabControlEvents_SinkHelper.m_OLEDragOverDelegate = param0;
				m_aEventSinkHelpers.Add(dTabControlEvents_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same first-match removal for OLEDragOver; the shared list means the teardown depends on
		/// sinks of every event type, not just this one.
		/// </summary>
		public void remove_OLEDragOver(_DTabControlEvents_OLEDragOverEventHandler param0)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (0 < count)
					{
						do
						{
							_DTabControlEvents_SinkHelper dTabControlEvents_SinkHelper = (_DTabControlEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (dTabControlEvents_SinkHelper.m_OLEDragOverDelegate != null && dTabControlEvents_SinkHelper.m_OLEDragOverDelegate.Equals(param0))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(dTabControlEvents_SinkHelper.m_dwCookie);
								if (count > 1)
								{
									break;
								}
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							num++;
						}
						while (num < count);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Registers an OLEDragDrop handler the same way as the other add methods.
		/// </summary>
		public void add_OLEDragDrop(_DTabControlEvents_OLEDragDropEventHandler param0)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DTabControlEvents_SinkHelper dTabControlEvents_SinkHelper = new _DTabControlEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(dTabControlEvents_SinkHelper, out pdwCookie);
				dTabControlEvents_SinkHelper.m_dwCookie = pdwCookie;
				dTabControlEvents_SinkHelper.m_OLEDragDropDelegate = param0;
				m_aEventSinkHelpers.Add(dTabControlEvents_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removes the first OLEDragDrop match and unadvises its cookie; the final sink also
		/// releases the connection point.
		/// </summary>
		public void remove_OLEDragDrop(_DTabControlEvents_OLEDragDropEventHandler param0)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (0 < count)
					{
						do
						{
							_DTabControlEvents_SinkHelper dTabControlEvents_SinkHelper = (_DTabControlEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (dTabControlEvents_SinkHelper.m_OLEDragDropDelegate != null && dTabControlEvents_SinkHelper.m_OLEDragDropDelegate.Equals(param0))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(dTabControlEvents_SinkHelper.m_dwCookie);
								if (count > 1)
								{
									break;
								}
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							num++;
						}
						while (num < count);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// The cast throws InvalidCastException if the object is not a connection-point container;
		/// nothing is connected until the first add.
		/// </summary>
		public _DTabControlEvents_EventProvider(object param0)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)param0;
		}
		/// <summary>
		/// After the cleanup call, SuppressFinalize keeps the garbage collector from running the
		/// finalizer again for this object.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			System.GC.SuppressFinalize(this);
		}
	}
	/// <summary>
	/// Sink for the radio button's events, built like the tab control sink: each instance forwards
	/// to whichever one of its delegates is set.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _DRadioButtonEvents_SinkHelper : _DRadioButtonEvents
	{
		public _DRadioButtonEvents_ClickEventHandler m_ClickDelegate;
		public _DRadioButtonEvents_MouseDownEventHandler m_MouseDownDelegate;
		public _DRadioButtonEvents_MouseMoveEventHandler m_MouseMoveDelegate;
		public _DRadioButtonEvents_MouseUpEventHandler m_MouseUpDelegate;
		public _DRadioButtonEvents_KeyDownEventHandler m_KeyDownDelegate;
		public _DRadioButtonEvents_KeyPressEventHandler m_KeyPressDelegate;
		public _DRadioButtonEvents_KeyUpEventHandler m_KeyUpDelegate;
		public _DRadioButtonEvents_OLEDragOverEventHandler m_OLEDragOverDelegate;
		public _DRadioButtonEvents_OLEDragDropEventHandler m_OLEDragDropDelegate;
		/// <summary>
		/// Cookie from Advise for this sink, kept so the sink can later be passed to Unadvise; 0
		/// until then.
		/// </summary>
		public int m_dwCookie;
		/// <summary>
		/// Click carries no arguments, so the delegate is invoked with none.
		/// </summary>
		public void Click()
		{
			if (m_ClickDelegate != null)
			{
				m_ClickDelegate();
			}
		}
		public void MouseDown(short param0, short param1, int param2, int param3)
		{
			if (m_MouseDownDelegate != null)
			{
				m_MouseDownDelegate(param0, param1, param2, param3);
			}
		}
		public void MouseMove(short param0, short param1, int param2, int param3)
		{
			if (m_MouseMoveDelegate != null)
			{
				m_MouseMoveDelegate(param0, param1, param2, param3);
			}
		}
		public void MouseUp(short param0, short param1, int param2, int param3)
		{
			if (m_MouseUpDelegate != null)
			{
				m_MouseUpDelegate(param0, param1, param2, param3);
			}
		}
		/// <summary>
		/// param0 is ref, so a handler can replace the value and the control receives the changed
		/// value after the call.
		/// </summary>
		public void KeyDown(ref short param0, short param1)
		{
			if (m_KeyDownDelegate != null)
			{
				m_KeyDownDelegate(ref param0, param1);
			}
		}
		/// <summary>
		/// As with KeyDown, the handler may overwrite the ref argument and the control sees the new
		/// value.
		/// </summary>
		public void KeyPress(ref short param0)
		{
			if (m_KeyPressDelegate != null)
			{
				m_KeyPressDelegate(ref param0);
			}
		}
		/// <summary>
		/// Forwards both arguments; only param0 is ref and can be changed by the handler.
		/// </summary>
		public void KeyUp(ref short param0, short param1)
		{
			if (m_KeyUpDelegate != null)
			{
				m_KeyUpDelegate(ref param0, param1);
			}
		}
		/// <summary>
		/// Forwards the drag-over arguments; the handler's write to the ref param1 goes back to the
		/// control.
		/// </summary>
		public void OLEDragOver(DataObject param0, ref int param1, short param2, short param3, int param4, int param5, short param6)
		{
			if (m_OLEDragOverDelegate != null)
			{
				m_OLEDragOverDelegate(param0, ref param1, param2, param3, param4, param5, param6);
			}
		}
		/// <summary>
		/// Forwards the drop arguments with the same ref pass-through for param1.
		/// </summary>
		public void OLEDragDrop(DataObject param0, ref int param1, short param2, short param3, int param4, int param5)
		{
			if (m_OLEDragDropDelegate != null)
			{
				m_OLEDragDropDelegate(param0, ref param1, param2, param3, param4, param5);
			}
		}
		/// <summary>
		/// Starts with no delegate and a cookie of 0; the cookie is expected to be set from Advise
		/// once the sink is registered.
		/// </summary>
		internal _DRadioButtonEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_ClickDelegate = null;
			m_MouseDownDelegate = null;
			m_MouseMoveDelegate = null;
			m_MouseUpDelegate = null;
			m_KeyDownDelegate = null;
			m_KeyPressDelegate = null;
			m_KeyUpDelegate = null;
			m_OLEDragOverDelegate = null;
			m_OLEDragDropDelegate = null;
		}
	}
}
