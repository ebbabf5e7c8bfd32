/*
 * Connects managed handlers for six slider events (MouseDown, MouseMove, MouseUp, Click, Scroll,
 * Change) to a COM object's connection point. The first add of any event runs Init, which finds
 * the connection point and creates the helper list. Every add then advises a new sink helper that
 * carries only that handler. Every remove unadvises the first helper whose delegate for that event
 * equals the handler. The list is shared by all six events, so the connection point is released
 * only when the helper being removed is the last one of any kind. Each add and remove locks on the
 * provider instance, which serializes changes to the three fields.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Collections;
using System.Runtime.CompilerServices;

namespace XtremeSuiteControls
{
	internal sealed partial class _DSliderEvents_EventProvider : _DSliderEvents_Event, IDisposable
	{
		/// <summary>
		/// Set once by the constructor; Init queries it each time the connection point has to be
		/// looked up again.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// One entry per subscription across all six events. Its Count decides when the connection
		/// is torn down, and it is null whenever m_ConnectionPoint is null.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null before the first add and after the last removal; any add finding it null runs Init
		/// first.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
			// Interface identifier of the slider event interface, passed by ref to
			// FindConnectionPoint.
			Guid iid = new Guid(new byte[] { 
                                                243, 
                                                114, 
                                                173, 
                                                20, 
                                                151, 
                                                39, 
                                                217, 
                                                69, 
                                                184, 
                                                141, 
                                                161, 
                                                78, 
                                                80, 
                                                28, 
                                                219, 
                                                113
                                            } );
			// The connection point found here is used by every later Advise and Unadvise until the
			// last removal releases it.
			this.m_ConnectionPointContainer.FindConnectionPoint(ref iid, out tempConnectionPoint);
			this.m_ConnectionPoint = tempConnectionPoint;
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		public void add_MouseDown( _DSliderEvents_MouseDownEventHandler param0 )
		{
			Monitor.Enter(this);
			try 
			{
				// Lazy setup happens inside the lock, so two threads adding at once cannot both
				// run Init.
				if (this.m_ConnectionPoint == null)
					Init();
				_DSliderEvents_SinkHelper helper = new _DSliderEvents_SinkHelper();
				int cookie = 0;
				// Each handler gets its own helper and cookie. Adding the same handler twice
				// creates two helpers, and removing it twice is needed to unadvise both.
				this.m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_MouseDownDelegate = param0;
				this.m_aEventSinkHelpers.Add(helper);
			}
			finally 
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Only the first matching MouseDown helper is removed. Helpers whose MouseDown delegate is
		/// null, such as those created for other events, are skipped.
		/// </summary>
		public void remove_MouseDown( _DSliderEvents_MouseDownEventHandler param0 )
		{
			Monitor.Enter(this);
			try 
			{
				int count;
				if (this.m_aEventSinkHelpers != null)
				{
					// The count is captured before removal. Example: two MouseDown handlers give
					// count 2, so removing the first breaks and keeps the connection; removing the
					// second then sees count 1 and releases it.
					count = this.m_aEventSinkHelpers.Count;
					int i = 0;
					while (i < count)
					{
						_DSliderEvents_SinkHelper helper = (_DSliderEvents_SinkHelper) this.m_aEventSinkHelpers[i];
						if ((helper.m_MouseDownDelegate != null) && helper.m_MouseDownDelegate.Equals(param0))
						{
							// The helper is taken out of the list before Unadvise. The break that
							// follows either branch means the loop never reads past the shortened
							// list.
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count > 1)
							{
								break;
							}
							// Reached only when the list held this single helper. Releasing the
							// connection point and nulling both fields puts the provider back in
							// its state before the first add.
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
		/// Follows the add_MouseDown pattern but stores the handler in the helper's MouseMove
		/// delegate.
		/// </summary>
		public void add_MouseMove( _DSliderEvents_MouseMoveEventHandler param0 )
		{
			Monitor.Enter(this);
			try 
			{
				if (this.m_ConnectionPoint == null)
					Init();
				_DSliderEvents_SinkHelper helper = new _DSliderEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_MouseMoveDelegate = param0;
				this.m_aEventSinkHelpers.Add(helper);
			}
			finally 
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches on the MouseMove delegate only. An unknown handler, or a list that is null
		/// because nothing is subscribed, is ignored.
		/// </summary>
		public void remove_MouseMove( _DSliderEvents_MouseMoveEventHandler param0 )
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
						_DSliderEvents_SinkHelper helper = (_DSliderEvents_SinkHelper) this.m_aEventSinkHelpers[i];
						// Comparison uses delegate Equals, so a handler built from the same method
						// and target as the subscribed one also matches.
						if ((helper.m_MouseMoveDelegate != null) && helper.m_MouseMoveDelegate.Equals(param0))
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
		/// Subscribes a MouseUp handler through its own newly advised helper.
		/// </summary>
		public void add_MouseUp( _DSliderEvents_MouseUpEventHandler param0 )
		{
			Monitor.Enter(this);
			try 
			{
				if (this.m_ConnectionPoint == null)
					Init();
				_DSliderEvents_SinkHelper helper = new _DSliderEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_MouseUpDelegate = param0;
				this.m_aEventSinkHelpers.Add(helper);
			}
			finally 
			{
				Monitor.Exit(this);
			}
		}

		public void remove_MouseUp( _DSliderEvents_MouseUpEventHandler param0 )
		{
			Monitor.Enter(this);
			try
			{
				// Example: one MouseUp helper and one Scroll helper give count 2 here. Removing
				// MouseUp keeps the connection for Scroll.
				int count;
				if (this.m_aEventSinkHelpers != null)
				{
					count = this.m_aEventSinkHelpers.Count;
					int i = 0;
					while (i < count)
					{
						_DSliderEvents_SinkHelper helper = (_DSliderEvents_SinkHelper) this.m_aEventSinkHelpers[i];
						if ((helper.m_MouseUpDelegate != null) && helper.m_MouseUpDelegate.Equals(param0))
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
		/// Subscribes a Click handler; Init runs only if no other slider event is currently
		/// subscribed.
		/// </summary>
		public void add_Click( _DSliderEvents_ClickEventHandler param0 )
		{
			Monitor.Enter(this);
			try 
			{
				if (this.m_ConnectionPoint == null)
					Init();
				_DSliderEvents_SinkHelper helper = new _DSliderEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_ClickDelegate = param0;
				this.m_aEventSinkHelpers.Add(helper);
			}
			finally 
			{
				Monitor.Exit(this);
			}
		}

		public void remove_Click( _DSliderEvents_ClickEventHandler param0 )
		{
			Monitor.Enter(this);
			try 
			{
				int count;
				if (this.m_aEventSinkHelpers != null)
				{
					// Click removal shares the list with the other events, so count reflects all
					// subscriptions, not only Click ones.
					count = this.m_aEventSinkHelpers.Count;
					int i = 0;
					while (i < count)
					{
						_DSliderEvents_SinkHelper helper = (_DSliderEvents_SinkHelper) this.m_aEventSinkHelpers[i];
						if ((helper.m_ClickDelegate != null) && helper.m_ClickDelegate.Equals(param0))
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
		/// Subscribes a Scroll handler through its own newly advised helper.
		/// </summary>
		public void add_Scroll( _DSliderEvents_ScrollEventHandler param0 )
		{
			Monitor.Enter(this);
			try 
			{
				if (this.m_ConnectionPoint == null)
					Init();
				_DSliderEvents_SinkHelper helper = new _DSliderEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_ScrollDelegate = param0;
				this.m_aEventSinkHelpers.Add(helper);
			}
			finally 
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one Scroll subscription; it frees the connection only if that subscription was
		/// the sole remaining helper.
		/// </summary>
		public void remove_Scroll( _DSliderEvents_ScrollEventHandler param0 )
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
						_DSliderEvents_SinkHelper helper = (_DSliderEvents_SinkHelper) this.m_aEventSinkHelpers[i];
						if ((helper.m_ScrollDelegate != null) && helper.m_ScrollDelegate.Equals(param0))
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
		/// Subscribes a Change handler through its own newly advised helper.
		/// </summary>
		public void add_Change( _DSliderEvents_ChangeEventHandler param0 )
		{
			Monitor.Enter(this);
			try 
			{
				if (this.m_ConnectionPoint == null)
					Init();
				_DSliderEvents_SinkHelper helper = new _DSliderEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_ChangeDelegate = param0;
				this.m_aEventSinkHelpers.Add(helper);
			}
			finally 
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the first helper whose Change delegate equals the handler and otherwise leaves
		/// the list untouched.
		/// </summary>
		public void remove_Change( _DSliderEvents_ChangeEventHandler param0 )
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
						_DSliderEvents_SinkHelper helper = (_DSliderEvents_SinkHelper) this.m_aEventSinkHelpers[i];
						if ((helper.m_ChangeDelegate != null) && helper.m_ChangeDelegate.Equals(param0))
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
		public _DSliderEvents_EventProvider (object param0)
		{
			this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) param0;
		}

		/// <summary>
		/// Calls Finalize directly, then suppresses the finalizer so the garbage collector does not
		/// run it again.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			System.GC.SuppressFinalize(this);
		}
	}
}
