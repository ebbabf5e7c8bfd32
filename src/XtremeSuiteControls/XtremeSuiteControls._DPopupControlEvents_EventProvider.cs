/*
 * Connects managed handlers for the popup control's StateChanged and ItemClick events to a COM
 * object's connection point. The provider looks up the connection point lazily on the first
 * subscription. Each add creates a new sink helper, advises it to the connection point and stores
 * it in one list that both events share. A removal unadvises the first helper whose delegate
 * equals the given handler; if that helper was the only entry left, the connection point is
 * released and the state is reset, so a later add looks it up again. All four add and remove
 * methods lock on the provider instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Collections;
using System.Runtime.CompilerServices;

namespace XtremeSuiteControls
{
	[TypeLibType(((short)TypeLibTypeFlags.FHidden))]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _DPopupControlEvents_SinkHelper : _DPopupControlEvents
	{
		public _DPopupControlEvents_StateChangedEventHandler m_StateChangedDelegate;
		public _DPopupControlEvents_ItemClickEventHandler m_ItemClickDelegate;
		/// <summary>
		/// Cookie returned by Advise, kept so that removal can pass it to Unadvise.
		/// </summary>
		public int m_dwCookie;

		public void StateChanged()
		{
			if (m_StateChangedDelegate != null)
			{
				m_StateChangedDelegate();
				return;
			}
			return;
		}

		public void ItemClick( PopupControlItem param0)
		{
			if (m_ItemClickDelegate != null)
			{
				m_ItemClickDelegate(param0);
				return;
			}
			return;
		}

		internal _DPopupControlEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_StateChangedDelegate = null;
			m_ItemClickDelegate = null;
			return;
		}
	}

	internal sealed partial class _DPopupControlEvents_EventProvider : _DPopupControlEvents_Event, IDisposable
	{
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one helper per subscribed handler, whichever event it belongs to. It is null until
		/// the first add and becomes null again after the last removal.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null means there is no live connection; the add methods test it to decide whether Init
		/// must run first.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
			// Interface identifier of the event interface; FindConnectionPoint uses it to pick the
			// connection point this provider advises on.
			Guid iid = new Guid(new byte[] { 
                                                8, 
                                                28, 
                                                16, 
                                                57, 
                                                135, 
                                                119, 
                                                207, 
                                                68, 
                                                173, 
                                                15, 
                                                89, 
                                                211, 
                                                210, 
                                                115, 
                                                126, 
                                                94
                                            } );
			this.m_ConnectionPointContainer.FindConnectionPoint(ref iid, out tempConnectionPoint);
			this.m_ConnectionPoint = tempConnectionPoint;
			// A new list goes with each newly found connection point, because the last removal
			// nulls both fields together.
			this.m_aEventSinkHelpers = new ArrayList();
		}

		public void add_StateChanged( _DPopupControlEvents_StateChangedEventHandler param0 )
		{
			Monitor.Enter(this);
			try 
			{
				if (this.m_ConnectionPoint == null)
					Init();
				_DPopupControlEvents_SinkHelper helper = new _DPopupControlEvents_SinkHelper();
				int cookie = 0;
				// Advise runs before the delegate is stored. An event that arrives in between
				// reaches a helper whose delegate is still null, and the helper's null check drops
				// it.
				this.m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_StateChangedDelegate = param0;
				this.m_aEventSinkHelpers.Add(helper);
			}
			finally 
			{
				Monitor.Exit(this);
			}
		}

		public void remove_StateChanged( _DPopupControlEvents_StateChangedEventHandler param0 )
		{
			Monitor.Enter(this);
			try 
			{
				int count;
				if (this.m_aEventSinkHelpers != null)
				{
					// The count is taken before RemoveAt and covers helpers for both events.
					// Example: one StateChanged helper and one ItemClick helper give count 2, so
					// removing StateChanged unadvises it and breaks, keeping the connection point
					// for ItemClick.
					count = this.m_aEventSinkHelpers.Count;
					int i = 0;
					while (i < count)
					{
						_DPopupControlEvents_SinkHelper helper = (_DPopupControlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
						if ((helper.m_StateChangedDelegate != null) && helper.m_StateChangedDelegate.Equals(param0))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count > 1)
							{
								break;
							}
							// Reached only when count was 1, meaning the matched helper was the
							// last one. Nulling both fields makes the next add call Init again.
							System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
							break;
						}
						i++;
					}
				}
			}
			finally 
			{
				Monitor.Exit(this);
			}
		}

		public void add_ItemClick( _DPopupControlEvents_ItemClickEventHandler param0 )
		{
			Monitor.Enter(this);
			try 
			{
				if (this.m_ConnectionPoint == null)
					Init();
				_DPopupControlEvents_SinkHelper helper = new _DPopupControlEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_ItemClickDelegate = param0;
				this.m_aEventSinkHelpers.Add(helper);
			}
			finally 
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Uses the same matching and release rules as remove_StateChanged, keyed on the ItemClick
		/// delegate. A handler that matches no helper, or a list that is null, leaves everything
		/// unchanged.
		/// </summary>
		public void remove_ItemClick( _DPopupControlEvents_ItemClickEventHandler param0 )
		{
			Monitor.Enter(this);
			try 
			{
				int count;
				if (this.m_aEventSinkHelpers != null)
				{
					count = this.m_aEventSinkHelpers.Count;
					int i = 0;
					while (i < count)
					{
						_DPopupControlEvents_SinkHelper helper = (_DPopupControlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
						if ((helper.m_ItemClickDelegate != null) && helper.m_ItemClickDelegate.Equals(param0))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count > 1)
							{
								break;
							}
							System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
							break;
						}
						i++;
					}
				}
			}
			finally 
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// The argument must implement IConnectionPointContainer, otherwise the cast throws. No
		/// connection is made until the first add.
		/// </summary>
		public _DPopupControlEvents_EventProvider (object param0)
		{
			this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) param0;
		}

		/// <summary>
		/// Calls Finalize directly, then suppresses the finalizer so the garbage collector does not
		/// run it a second time.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			System.GC.SuppressFinalize(this);
		}
	}
}
