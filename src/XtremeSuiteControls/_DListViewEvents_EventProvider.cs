/*
 * Connects .NET event handlers to a COM object's outgoing list view event interface, and routes
 * resizer callbacks to delegates. The provider wraps a connection point container. The first
 * handler added for any event looks up the connection point; every add then creates a new sink
 * object, advises it on that point and stores it with its cookie in a shared list. Removing a
 * handler finds the first sink whose delegate for that event equals the given one, unadvises it by
 * cookie and, if it was the last sink, releases the connection point so the next add starts over.
 * All add and remove calls lock on the provider instance. The resizer sink class is the COM-facing
 * side: each callback forwards its arguments to the matching delegate field when one is set.
 */
namespace XtremeSuiteControls
{
  using System;
  using System.Runtime.InteropServices;
  using System.Collections;
  
  
  /// <summary>
  ///XtremeSuiteControls
  ///</summary>
  internal sealed partial class _DListViewEvents_EventProvider : XtremeSuiteControls._DListViewEvents_Event, System.IDisposable
  {
    /// <summary>
    /// Set only by the constructor and read only by Init, so it must be assigned before any add
    /// method runs.
    /// </summary>
    private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
    
    /// <summary>
    /// Holds one sink per successful add, in add order, for all events together. Init creates it,
    /// and it is set to null together with m_ConnectionPoint when the last sink is removed, so null
    /// here means no connection is active.
    /// </summary>
    private System.Collections.ArrayList m_aEventSinkHelpers;
    
    /// <summary>
    /// Null until the first add and again after the last remove. Add methods test this field, not
    /// the list, to decide whether Init must run.
    /// </summary>
    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

    /// <summary>
    /// Looks up the connection point for the event interface and starts an empty sink list. It is
    /// called only from add methods, inside the lock and only when m_ConnectionPoint is null, so it
    /// never replaces a live list.
    /// </summary>
    private void Init()
    {
      System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
      // The interface ID is built from a fixed 16-byte array in Guid byte order and names the
      // outgoing interface the container is asked for.
      System.Guid IID_Event = new System.Guid(new byte[] { 190, 228, 168, 153, 90, 148, 63, 71, 133, 52, 31, 55, 129, 222, 238, 125 });
      // FindConnectionPoint on the ComTypes interface is not PreserveSig, so a failing HRESULT
      // surfaces as an exception; m_ConnectionPoint then stays null and the calling add method
      // throws before creating a sink.
      this.m_ConnectionPointContainer.FindConnectionPoint(ref IID_Event, out pConnectionPoint);
      this.m_ConnectionPoint = pConnectionPoint;
      // A new list is needed because the last remove sets the old one to null.
      this.m_aEventSinkHelpers = new System.Collections.ArrayList();
    }

    /// <summary>
    /// Registers a KeyDown handler by advising a new sink on the shared connection point. Each call
    /// adds its own sink even for a delegate already registered, so the same delegate added twice
    /// occupies two sinks and needs two removes to clear.
    /// </summary>
    public void add_KeyDown(XtremeSuiteControls._DListViewEvents_KeyDownEventHandler param0)
    {
      lock (this)
      {
        // Lazy setup: the connection point is looked up on first use and again after the last
        // remove has released it.
        if ((null == this.m_ConnectionPoint))
        {
          this.Init();
        }
        // Only this event's delegate field is assigned on the new sink, and the remove method
        // checks only that field, which is how sinks of different events in one list are told
        // apart.
        XtremeSuiteControls._DListViewEvents_SinkHelper pSink = new XtremeSuiteControls._DListViewEvents_SinkHelper();
        int cookie = 0;
        // Advise passes the sink to the COM object and returns the cookie that Unadvise needs
        // later; if Advise throws, nothing has been added to the list yet.
        this.m_ConnectionPoint.Advise(((object)(pSink)), out cookie);
        // The cookie is kept on the sink itself, so removal needs no separate lookup table.
        pSink.m_dwCookie = cookie;
        pSink.m_KeyDownDelegate = param0;
				// Added only after Advise succeeded, so the list holds only sinks that were
				// advised.
				this.m_aEventSinkHelpers.Add(((object)(pSink)));
			}
		}

		/// <summary>
		/// Unregisters one KeyDown handler. The first sink in list order whose KeyDown delegate
		/// equals param0 is unadvised and dropped; a delegate that was never added, or a call
		/// before any add, changes nothing.
		/// </summary>
		public void remove_KeyDown(XtremeSuiteControls._DListViewEvents_KeyDownEventHandler param0)
		{
			lock (this)
			{
				// Null means no add has happened yet or the last sink was already removed, so
				// there is nothing to unadvise.
				if ((null != this.m_aEventSinkHelpers))
				{
					// Count is read once before the loop; this holds only because the loop breaks
					// right after its single RemoveAt.
					int helperCount = this.m_aEventSinkHelpers.Count;
					for (int helperIndex = 0; (helperIndex < helperCount); helperIndex = (helperIndex + 1))
					{
						XtremeSuiteControls._DListViewEvents_SinkHelper pSink = ((XtremeSuiteControls._DListViewEvents_SinkHelper)(this.m_aEventSinkHelpers[helperIndex]));
						// Delegate equality compares target and method, so a new delegate for the
						// same method on the same instance matches the one that was added.
						if (((null != pSink.m_KeyDownDelegate) 
									&& ((pSink.m_KeyDownDelegate.Equals(param0) == true))))
						{
							this.m_aEventSinkHelpers.RemoveAt(helperIndex);
							this.m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
							// helperCount is the count before RemoveAt, so 1 means the list is now
							// empty. With two sinks, the first remove sees 2 and keeps the
							// connection; the second sees 1 and releases it.
							if ((helperCount <= 1))
							{
								// Releases the runtime callable wrapper of the connection point;
								// both fields then go null together so the next add runs Init
								// again.
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Same steps as add_KeyDown, but the new sink carries the handler in its KeyPress field.
		/// </summary>
		public void add_KeyPress(XtremeSuiteControls._DListViewEvents_KeyPressEventHandler param0)
		{
			lock (this)
			{
				if ((null == this.m_ConnectionPoint))
				{
					this.Init();
				}
				XtremeSuiteControls._DListViewEvents_SinkHelper pSink = new XtremeSuiteControls._DListViewEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(((object)(pSink)), out cookie);
				pSink.m_dwCookie = cookie;
				pSink.m_KeyPressDelegate = param0;
				this.m_aEventSinkHelpers.Add(((object)(pSink)));
			}
		}

		/// <summary>
		/// Matches on the KeyPress field only, so sinks added for other events are skipped even
		/// when they hold the same delegate object.
		/// </summary>
		public void remove_KeyPress(XtremeSuiteControls._DListViewEvents_KeyPressEventHandler param0)
		{
			lock (this)
			{
				if ((null != this.m_aEventSinkHelpers))
				{
					int helperCount = this.m_aEventSinkHelpers.Count;
					for (int helperIndex = 0; (helperIndex < helperCount); helperIndex = (helperIndex + 1))
					{
						XtremeSuiteControls._DListViewEvents_SinkHelper pSink = ((XtremeSuiteControls._DListViewEvents_SinkHelper)(this.m_aEventSinkHelpers[helperIndex]));
						if (((null != pSink.m_KeyPressDelegate) 
									&& ((pSink.m_KeyPressDelegate.Equals(param0) == true))))
						{
							this.m_aEventSinkHelpers.RemoveAt(helperIndex);
							this.m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
							if ((helperCount <= 1))
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Adds a KeyUp sink; it shares the connection point and list with every other event's
		/// sinks.
		/// </summary>
		public void add_KeyUp(XtremeSuiteControls._DListViewEvents_KeyUpEventHandler param0)
		{
			lock (this)
			{
				if ((null == this.m_ConnectionPoint))
				{
					this.Init();
				}
				XtremeSuiteControls._DListViewEvents_SinkHelper pSink = new XtremeSuiteControls._DListViewEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(((object)(pSink)), out cookie);
				pSink.m_dwCookie = cookie;
				pSink.m_KeyUpDelegate = param0;
				this.m_aEventSinkHelpers.Add(((object)(pSink)));
			}
		}

		/// <summary>
		/// The release threshold counts sinks of all events. Removing the last KeyUp handler while
		/// MouseMove sinks remain gives a helperCount above 1, so the connection point stays open.
		/// </summary>
		public void remove_KeyUp(XtremeSuiteControls._DListViewEvents_KeyUpEventHandler param0)
		{
			lock (this)
			{
				if ((null != this.m_aEventSinkHelpers))
				{
					int helperCount = this.m_aEventSinkHelpers.Count;
					for (int helperIndex = 0; (helperIndex < helperCount); helperIndex = (helperIndex + 1))
					{
						XtremeSuiteControls._DListViewEvents_SinkHelper pSink = ((XtremeSuiteControls._DListViewEvents_SinkHelper)(this.m_aEventSinkHelpers[helperIndex]));
						if (((null != pSink.m_KeyUpDelegate) 
									&& ((pSink.m_KeyUpDelegate.Equals(param0) == true))))
						{
							this.m_aEventSinkHelpers.RemoveAt(helperIndex);
							this.m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
							if ((helperCount <= 1))
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Adds a MouseMove sink with its own Advise and cookie, like the other add methods.
		/// </summary>
		public void add_MouseMove(XtremeSuiteControls._DListViewEvents_MouseMoveEventHandler param0)
		{
			lock (this)
			{
				if ((null == this.m_ConnectionPoint))
				{
					this.Init();
				}
				XtremeSuiteControls._DListViewEvents_SinkHelper pSink = new XtremeSuiteControls._DListViewEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(((object)(pSink)), out cookie);
				pSink.m_dwCookie = cookie;
				pSink.m_MouseMoveDelegate = param0;
				this.m_aEventSinkHelpers.Add(((object)(pSink)));
			}
		}

		/// <summary>
		/// Removes the first MouseMove sink equal to param0. Later sinks holding the same delegate
		/// stay advised until further removes.
		/// </summary>
		public void remove_MouseMove(XtremeSuiteControls._DListViewEvents_MouseMoveEventHandler param0)
		{
			lock (this)
			{
				if ((null != this.m_aEventSinkHelpers))
				{
					int helperCount = this.m_aEventSinkHelpers.Count;
					for (int helperIndex = 0; (helperIndex < helperCount); helperIndex = (helperIndex + 1))
					{
						XtremeSuiteControls._DListViewEvents_SinkHelper pSink = ((XtremeSuiteControls._DListViewEvents_SinkHelper)(this.m_aEventSinkHelpers[helperIndex]));
						if (((null != pSink.m_MouseMoveDelegate) 
									&& ((pSink.m_MouseMoveDelegate.Equals(param0) == true))))
						{
							this.m_aEventSinkHelpers.RemoveAt(helperIndex);
							this.m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
							if ((helperCount <= 1))
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Adds a MouseDown sink; the lock keeps Init, Advise and the list update from interleaving
		/// with another add or remove.
		/// </summary>
		public void add_MouseDown(XtremeSuiteControls._DListViewEvents_MouseDownEventHandler param0)
		{
			lock (this)
			{
				if ((null == this.m_ConnectionPoint))
				{
					this.Init();
				}
				XtremeSuiteControls._DListViewEvents_SinkHelper pSink = new XtremeSuiteControls._DListViewEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(((object)(pSink)), out cookie);
				pSink.m_dwCookie = cookie;
				pSink.m_MouseDownDelegate = param0;
				this.m_aEventSinkHelpers.Add(((object)(pSink)));
			}
		}

		/// <summary>
		/// Same search and release rule as remove_KeyDown, applied to the MouseDown field.
		/// </summary>
		public void remove_MouseDown(XtremeSuiteControls._DListViewEvents_MouseDownEventHandler param0)
		{
			lock (this)
			{
				if ((null != this.m_aEventSinkHelpers))
				{
					int helperCount = this.m_aEventSinkHelpers.Count;
					for (int helperIndex = 0; (helperIndex < helperCount); helperIndex = (helperIndex + 1))
					{
						XtremeSuiteControls._DListViewEvents_SinkHelper pSink = ((XtremeSuiteControls._DListViewEvents_SinkHelper)(this.m_aEventSinkHelpers[helperIndex]));
						if (((null != pSink.m_MouseDownDelegate) 
									&& ((pSink.m_MouseDownDelegate.Equals(param0) == true))))
						{
							this.m_aEventSinkHelpers.RemoveAt(helperIndex);
							this.m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
							if ((helperCount <= 1))
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Adds a MouseUp sink after the lazy connection point lookup.
		/// </summary>
		public void add_MouseUp(XtremeSuiteControls._DListViewEvents_MouseUpEventHandler param0)
		{
			lock (this)
			{
				if ((null == this.m_ConnectionPoint))
				{
					this.Init();
				}
				XtremeSuiteControls._DListViewEvents_SinkHelper pSink = new XtremeSuiteControls._DListViewEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(((object)(pSink)), out cookie);
				pSink.m_dwCookie = cookie;
				pSink.m_MouseUpDelegate = param0;
				this.m_aEventSinkHelpers.Add(((object)(pSink)));
			}
		}

		/// <summary>
		/// Removes one MouseUp sink. When it was the only sink of any event, the connection point
		/// is released here.
		/// </summary>
		public void remove_MouseUp(XtremeSuiteControls._DListViewEvents_MouseUpEventHandler param0)
		{
			lock (this)
			{
				if ((null != this.m_aEventSinkHelpers))
				{
					int helperCount = this.m_aEventSinkHelpers.Count;
					for (int helperIndex = 0; (helperIndex < helperCount); helperIndex = (helperIndex + 1))
					{
						XtremeSuiteControls._DListViewEvents_SinkHelper pSink = ((XtremeSuiteControls._DListViewEvents_SinkHelper)(this.m_aEventSinkHelpers[helperIndex]));
						if (((null != pSink.m_MouseUpDelegate) 
									&& ((pSink.m_MouseUpDelegate.Equals(param0) == true))))
						{
							this.m_aEventSinkHelpers.RemoveAt(helperIndex);
							this.m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
							if ((helperCount <= 1))
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Adds a DblClick sink; its cookie comes from this call's own Advise.
		/// </summary>
		public void add_DblClick(XtremeSuiteControls._DListViewEvents_DblClickEventHandler param0)
		{
			lock (this)
			{
				if ((null == this.m_ConnectionPoint))
				{
					this.Init();
				}
				XtremeSuiteControls._DListViewEvents_SinkHelper pSink = new XtremeSuiteControls._DListViewEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(((object)(pSink)), out cookie);
				pSink.m_dwCookie = cookie;
				pSink.m_DblClickDelegate = param0;
				this.m_aEventSinkHelpers.Add(((object)(pSink)));
			}
		}

		/// <summary>
		/// Removes one DblClick sink. Sinks with a null DblClick field fail the first test before
		/// Equals is called.
		/// </summary>
		public void remove_DblClick(XtremeSuiteControls._DListViewEvents_DblClickEventHandler param0)
		{
			lock (this)
			{
				if ((null != this.m_aEventSinkHelpers))
				{
					int helperCount = this.m_aEventSinkHelpers.Count;
					for (int helperIndex = 0; (helperIndex < helperCount); helperIndex = (helperIndex + 1))
					{
						XtremeSuiteControls._DListViewEvents_SinkHelper pSink = ((XtremeSuiteControls._DListViewEvents_SinkHelper)(this.m_aEventSinkHelpers[helperIndex]));
						if (((null != pSink.m_DblClickDelegate) 
									&& ((pSink.m_DblClickDelegate.Equals(param0) == true))))
						{
							this.m_aEventSinkHelpers.RemoveAt(helperIndex);
							this.m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
							if ((helperCount <= 1))
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Adds a BeforeLabelEdit sink in the same way as the other add methods.
		/// </summary>
		public void add_BeforeLabelEdit(XtremeSuiteControls._DListViewEvents_BeforeLabelEditEventHandler param0)
		{
			lock (this)
			{
				if ((null == this.m_ConnectionPoint))
				{
					this.Init();
				}
				XtremeSuiteControls._DListViewEvents_SinkHelper pSink = new XtremeSuiteControls._DListViewEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(((object)(pSink)), out cookie);
				pSink.m_dwCookie = cookie;
				pSink.m_BeforeLabelEditDelegate = param0;
				this.m_aEventSinkHelpers.Add(((object)(pSink)));
			}
		}

		/// <summary>
		/// Removes the first BeforeLabelEdit sink whose delegate equals param0, then unadvises it
		/// by its stored cookie.
		/// </summary>
		public void remove_BeforeLabelEdit(XtremeSuiteControls._DListViewEvents_BeforeLabelEditEventHandler param0)
		{
			lock (this)
			{
				if ((null != this.m_aEventSinkHelpers))
				{
					int helperCount = this.m_aEventSinkHelpers.Count;
					for (int helperIndex = 0; (helperIndex < helperCount); helperIndex = (helperIndex + 1))
					{
						XtremeSuiteControls._DListViewEvents_SinkHelper pSink = ((XtremeSuiteControls._DListViewEvents_SinkHelper)(this.m_aEventSinkHelpers[helperIndex]));
						if (((null != pSink.m_BeforeLabelEditDelegate) 
									&& ((pSink.m_BeforeLabelEditDelegate.Equals(param0) == true))))
						{
							this.m_aEventSinkHelpers.RemoveAt(helperIndex);
							this.m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
							if ((helperCount <= 1))
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Adds an AfterLabelEdit sink; a failed Init or Advise leaves the list unchanged.
		/// </summary>
		public void add_AfterLabelEdit(XtremeSuiteControls._DListViewEvents_AfterLabelEditEventHandler param0)
		{
			lock (this)
			{
				if ((null == this.m_ConnectionPoint))
				{
					this.Init();
				}
				XtremeSuiteControls._DListViewEvents_SinkHelper pSink = new XtremeSuiteControls._DListViewEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(((object)(pSink)), out cookie);
				pSink.m_dwCookie = cookie;
				pSink.m_AfterLabelEditDelegate = param0;
				this.m_aEventSinkHelpers.Add(((object)(pSink)));
			}
		}

		/// <summary>
		/// Removes one AfterLabelEdit sink; nothing happens when the list is null.
		/// </summary>
		public void remove_AfterLabelEdit(XtremeSuiteControls._DListViewEvents_AfterLabelEditEventHandler param0)
		{
			lock (this)
			{
				if ((null != this.m_aEventSinkHelpers))
				{
					int helperCount = this.m_aEventSinkHelpers.Count;
					for (int helperIndex = 0; (helperIndex < helperCount); helperIndex = (helperIndex + 1))
					{
						XtremeSuiteControls._DListViewEvents_SinkHelper pSink = ((XtremeSuiteControls._DListViewEvents_SinkHelper)(this.m_aEventSinkHelpers[helperIndex]));
						if (((null != pSink.m_AfterLabelEditDelegate) 
									&& ((pSink.m_AfterLabelEditDelegate.Equals(param0) == true))))
						{
							this.m_aEventSinkHelpers.RemoveAt(helperIndex);
							this.m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
							if ((helperCount <= 1))
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Adds a ColumnClick sink, creating the connection point first if none is held.
		/// </summary>
		public void add_ColumnClick(XtremeSuiteControls._DListViewEvents_ColumnClickEventHandler param0)
		{
			lock (this)
			{
				if ((null == this.m_ConnectionPoint))
				{
					this.Init();
				}
				XtremeSuiteControls._DListViewEvents_SinkHelper pSink = new XtremeSuiteControls._DListViewEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(((object)(pSink)), out cookie);
				pSink.m_dwCookie = cookie;
				pSink.m_ColumnClickDelegate = param0;
				this.m_aEventSinkHelpers.Add(((object)(pSink)));
			}
		}

		/// <summary>
		/// Removes one ColumnClick sink, releasing the connection point if it was the last sink in
		/// the list.
		/// </summary>
		public void remove_ColumnClick(XtremeSuiteControls._DListViewEvents_ColumnClickEventHandler param0)
		{
			lock (this)
			{
				if ((null != this.m_aEventSinkHelpers))
				{
					int helperCount = this.m_aEventSinkHelpers.Count;
					for (int helperIndex = 0; (helperIndex < helperCount); helperIndex = (helperIndex + 1))
					{
						XtremeSuiteControls._DListViewEvents_SinkHelper pSink = ((XtremeSuiteControls._DListViewEvents_SinkHelper)(this.m_aEventSinkHelpers[helperIndex]));
						if (((null != pSink.m_ColumnClickDelegate) 
									&& ((pSink.m_ColumnClickDelegate.Equals(param0) == true))))
						{
							this.m_aEventSinkHelpers.RemoveAt(helperIndex);
							this.m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
							if ((helperCount <= 1))
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Adds an ItemCheck sink with its own Advise call.
		/// </summary>
		public void add_ItemCheck(XtremeSuiteControls._DListViewEvents_ItemCheckEventHandler param0)
		{
			lock (this)
			{
				if ((null == this.m_ConnectionPoint))
				{
					this.Init();
				}
				XtremeSuiteControls._DListViewEvents_SinkHelper pSink = new XtremeSuiteControls._DListViewEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(((object)(pSink)), out cookie);
				pSink.m_dwCookie = cookie;
				pSink.m_ItemCheckDelegate = param0;
				this.m_aEventSinkHelpers.Add(((object)(pSink)));
			}
		}

		/// <summary>
		/// Removes the first matching ItemCheck sink and stops there.
		/// </summary>
		public void remove_ItemCheck(XtremeSuiteControls._DListViewEvents_ItemCheckEventHandler param0)
		{
			lock (this)
			{
				if ((null != this.m_aEventSinkHelpers))
				{
					int helperCount = this.m_aEventSinkHelpers.Count;
					for (int helperIndex = 0; (helperIndex < helperCount); helperIndex = (helperIndex + 1))
					{
						XtremeSuiteControls._DListViewEvents_SinkHelper pSink = ((XtremeSuiteControls._DListViewEvents_SinkHelper)(this.m_aEventSinkHelpers[helperIndex]));
						if (((null != pSink.m_ItemCheckDelegate) 
									&& ((pSink.m_ItemCheckDelegate.Equals(param0) == true))))
						{
							this.m_aEventSinkHelpers.RemoveAt(helperIndex);
							this.m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
							if ((helperCount <= 1))
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Adds an ItemClick sink; several ItemClick handlers mean several sinks, each advised
		/// separately.
		/// </summary>
		public void add_ItemClick(XtremeSuiteControls._DListViewEvents_ItemClickEventHandler param0)
		{
			lock (this)
			{
				if ((null == this.m_ConnectionPoint))
				{
					this.Init();
				}
				XtremeSuiteControls._DListViewEvents_SinkHelper pSink = new XtremeSuiteControls._DListViewEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(((object)(pSink)), out cookie);
				pSink.m_dwCookie = cookie;
				pSink.m_ItemClickDelegate = param0;
				this.m_aEventSinkHelpers.Add(((object)(pSink)));
			}
		}

		/// <summary>
		/// Removes one ItemClick sink by delegate equality and unadvises it with its cookie.
		/// </summary>
		public void remove_ItemClick(XtremeSuiteControls._DListViewEvents_ItemClickEventHandler param0)
		{
			lock (this)
			{
				if ((null != this.m_aEventSinkHelpers))
				{
					int helperCount = this.m_aEventSinkHelpers.Count;
					for (int helperIndex = 0; (helperIndex < helperCount); helperIndex = (helperIndex + 1))
					{
						XtremeSuiteControls._DListViewEvents_SinkHelper pSink = ((XtremeSuiteControls._DListViewEvents_SinkHelper)(this.m_aEventSinkHelpers[helperIndex]));
						if (((null != pSink.m_ItemClickDelegate) 
									&& ((pSink.m_ItemClickDelegate.Equals(param0) == true))))
						{
							this.m_aEventSinkHelpers.RemoveAt(helperIndex);
							this.m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
							if ((helperCount <= 1))
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Adds an OLEDragOver sink to the shared list.
		/// </summary>
		public void add_OLEDragOver(XtremeSuiteControls._DListViewEvents_OLEDragOverEventHandler param0)
		{
			lock (this)
			{
				if ((null == this.m_ConnectionPoint))
				{
					this.Init();
				}
				XtremeSuiteControls._DListViewEvents_SinkHelper pSink = new XtremeSuiteControls._DListViewEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(((object)(pSink)), out cookie);
				pSink.m_dwCookie = cookie;
				pSink.m_OLEDragOverDelegate = param0;
				this.m_aEventSinkHelpers.Add(((object)(pSink)));
			}
		}

		/// <summary>
		/// Removes one OLEDragOver sink; the count used for the release test includes sinks of
		/// every event.
		/// </summary>
		public void remove_OLEDragOver(XtremeSuiteControls._DListViewEvents_OLEDragOverEventHandler param0)
		{
			lock (this)
			{
				if ((null != this.m_aEventSinkHelpers))
				{
					int helperCount = this.m_aEventSinkHelpers.Count;
					for (int helperIndex = 0; (helperIndex < helperCount); helperIndex = (helperIndex + 1))
					{
						XtremeSuiteControls._DListViewEvents_SinkHelper pSink = ((XtremeSuiteControls._DListViewEvents_SinkHelper)(this.m_aEventSinkHelpers[helperIndex]));
						if (((null != pSink.m_OLEDragOverDelegate) 
									&& ((pSink.m_OLEDragOverDelegate.Equals(param0) == true))))
						{
							this.m_aEventSinkHelpers.RemoveAt(helperIndex);
							this.m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
							if ((helperCount <= 1))
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Adds an OLEDragDrop sink after the lazy lookup.
		/// </summary>
		public void add_OLEDragDrop(XtremeSuiteControls._DListViewEvents_OLEDragDropEventHandler param0)
		{
			lock (this)
			{
				if ((null == this.m_ConnectionPoint))
				{
					this.Init();
				}
				XtremeSuiteControls._DListViewEvents_SinkHelper pSink = new XtremeSuiteControls._DListViewEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(((object)(pSink)), out cookie);
				pSink.m_dwCookie = cookie;
				pSink.m_OLEDragDropDelegate = param0;
				this.m_aEventSinkHelpers.Add(((object)(pSink)));
			}
		}

		/// <summary>
		/// Removes one OLEDragDrop sink, with the same release rule when the list empties.
		/// </summary>
		public void remove_OLEDragDrop(XtremeSuiteControls._DListViewEvents_OLEDragDropEventHandler param0)
		{
			lock (this)
			{
				if ((null != this.m_aEventSinkHelpers))
				{
					int helperCount = this.m_aEventSinkHelpers.Count;
					for (int helperIndex = 0; (helperIndex < helperCount); helperIndex = (helperIndex + 1))
					{
						XtremeSuiteControls._DListViewEvents_SinkHelper pSink = ((XtremeSuiteControls._DListViewEvents_SinkHelper)(this.m_aEventSinkHelpers[helperIndex]));
						if (((null != pSink.m_OLEDragDropDelegate) 
									&& ((pSink.m_OLEDragDropDelegate.Equals(param0) == true))))
						{
							this.m_aEventSinkHelpers.RemoveAt(helperIndex);
							this.m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
							if ((helperCount <= 1))
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Adds an OLEStartDrag sink with a new cookie.
		/// </summary>
		public void add_OLEStartDrag(XtremeSuiteControls._DListViewEvents_OLEStartDragEventHandler param0)
		{
			lock (this)
			{
				if ((null == this.m_ConnectionPoint))
				{
					this.Init();
				}
				XtremeSuiteControls._DListViewEvents_SinkHelper pSink = new XtremeSuiteControls._DListViewEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(((object)(pSink)), out cookie);
				pSink.m_dwCookie = cookie;
				pSink.m_OLEStartDragDelegate = param0;
				this.m_aEventSinkHelpers.Add(((object)(pSink)));
			}
		}

		/// <summary>
		/// Removes the first OLEStartDrag sink equal to param0.
		/// </summary>
		public void remove_OLEStartDrag(XtremeSuiteControls._DListViewEvents_OLEStartDragEventHandler param0)
		{
			lock (this)
			{
				if ((null != this.m_aEventSinkHelpers))
				{
					int helperCount = this.m_aEventSinkHelpers.Count;
					for (int helperIndex = 0; (helperIndex < helperCount); helperIndex = (helperIndex + 1))
					{
						XtremeSuiteControls._DListViewEvents_SinkHelper pSink = ((XtremeSuiteControls._DListViewEvents_SinkHelper)(this.m_aEventSinkHelpers[helperIndex]));
						if (((null != pSink.m_OLEStartDragDelegate) 
									&& ((pSink.m_OLEStartDragDelegate.Equals(param0) == true))))
						{
							this.m_aEventSinkHelpers.RemoveAt(helperIndex);
							this.m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
							if ((helperCount <= 1))
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Adds an OLECompleteDrag sink; like every add, it runs inside the lock on the provider.
		/// </summary>
		public void add_OLECompleteDrag(XtremeSuiteControls._DListViewEvents_OLECompleteDragEventHandler param0)
		{
			lock (this)
			{
				if ((null == this.m_ConnectionPoint))
				{
					this.Init();
				}
				XtremeSuiteControls._DListViewEvents_SinkHelper pSink = new XtremeSuiteControls._DListViewEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(((object)(pSink)), out cookie);
				pSink.m_dwCookie = cookie;
				pSink.m_OLECompleteDragDelegate = param0;
				this.m_aEventSinkHelpers.Add(((object)(pSink)));
			}
		}

		/// <summary>
		/// Removes one OLECompleteDrag sink. The loop ends at the first match, so the count read
		/// before the loop is never used after RemoveAt.
		/// </summary>
		public void remove_OLECompleteDrag(XtremeSuiteControls._DListViewEvents_OLECompleteDragEventHandler param0)
		{
			lock (this)
			{
				if ((null != this.m_aEventSinkHelpers))
				{
					int helperCount = this.m_aEventSinkHelpers.Count;
					for (int helperIndex = 0; (helperIndex < helperCount); helperIndex = (helperIndex + 1))
					{
						XtremeSuiteControls._DListViewEvents_SinkHelper pSink = ((XtremeSuiteControls._DListViewEvents_SinkHelper)(this.m_aEventSinkHelpers[helperIndex]));
						if (((null != pSink.m_OLECompleteDragDelegate) 
									&& ((pSink.m_OLECompleteDragDelegate.Equals(param0) == true))))
						{
							this.m_aEventSinkHelpers.RemoveAt(helperIndex);
							this.m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
							if ((helperCount <= 1))
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Stores the source object as a connection point container; the cast throws
		/// InvalidCastException if the object does not implement that interface. No connection is
		/// made until the first add.
		/// </summary>
		public _DListViewEvents_EventProvider(object param0)
		{
			this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(param0));
		}

		/// <summary>
		/// Gets Finalize from object and invokes it through reflection on this instance. Because
		/// Finalize is virtual, the call dispatches to this instance's most derived override;
		/// SuppressFinalize then stops the garbage collector from finalizing the object again.
		/// </summary>
		public void Dispose()
		{
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
			System.GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// Sink object given to the COM side for resizer events. Each callback checks its delegate
	/// field and forwards the arguments unchanged, so an event with no delegate set is ignored.
	/// FHidden marks the type hidden in type library views, and ClassInterfaceType.None means COM
	/// sees only the implemented event interface, not a generated class interface.
	/// </summary>
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class _DResizerEvents_SinkHelper : XtremeSuiteControls._DResizerEvents
	{
		/// <summary>
		/// One public delegate field per callback, assigned directly by code that creates the sink;
		/// a sink may have any of them set.
		/// </summary>
		public XtremeSuiteControls._DResizerEvents_MouseDownEventHandler m_MouseDownDelegate;
		public XtremeSuiteControls._DResizerEvents_MouseMoveEventHandler m_MouseMoveDelegate;
		public XtremeSuiteControls._DResizerEvents_MouseUpEventHandler m_MouseUpDelegate;
		public XtremeSuiteControls._DResizerEvents_DblClickEventHandler m_DblClickDelegate;
		public XtremeSuiteControls._DResizerEvents_VScrollEventHandler m_VScrollDelegate;
		public XtremeSuiteControls._DResizerEvents_HScrollEventHandler m_HScrollDelegate;
		public XtremeSuiteControls._DResizerEvents_MouseWheelEventHandler m_MouseWheelDelegate;
		/// <summary>
		/// Holds the cookie from Advise so the sink can later be unadvised; it is 0 until assigned.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// Forwards the four MouseDown arguments to the delegate in the same order.
		/// </summary>
		public void MouseDown(short param0, short param1, int param2, int param3)
		{
			// The null check stops a callback for an event with no handler from throwing
			// NullReferenceException back into the COM caller.
			if ((null != this.m_MouseDownDelegate))
			{
				this.m_MouseDownDelegate(param0, param1, param2, param3);
			}
		}

		/// <summary>
		/// Forwards MouseMove arguments unchanged; it does nothing when no MouseMove delegate is
		/// set.
		/// </summary>
		public void MouseMove(short param0, short param1, int param2, int param3)
		{
			if ((null != this.m_MouseMoveDelegate))
			{
				this.m_MouseMoveDelegate(param0, param1, param2, param3);
			}
		}

		/// <summary>
		/// Forwards MouseUp arguments unchanged; it does nothing when no MouseUp delegate is set.
		/// </summary>
		public void MouseUp(short param0, short param1, int param2, int param3)
		{
			if ((null != this.m_MouseUpDelegate))
			{
				this.m_MouseUpDelegate(param0, param1, param2, param3);
			}
		}

		/// <summary>
		/// Takes no arguments and calls the DblClick delegate only if it is set.
		/// </summary>
		public void DblClick()
		{
			if ((null != this.m_DblClickDelegate))
			{
				this.m_DblClickDelegate();
			}
		}

		/// <summary>
		/// Calls the VScroll delegate, if set, with no arguments.
		/// </summary>
		public void VScroll()
		{
			if ((null != this.m_VScrollDelegate))
			{
				this.m_VScrollDelegate();
			}
		}

		/// <summary>
		/// Calls the HScroll delegate, if set, with no arguments.
		/// </summary>
		public void HScroll()
		{
			if ((null != this.m_HScrollDelegate))
			{
				this.m_HScrollDelegate();
			}
		}

		/// <summary>
		/// Forwards the single short argument to the MouseWheel delegate when one is set.
		/// </summary>
		public void MouseWheel(short param0)
		{
			if ((null != this.m_MouseWheelDelegate))
			{
				this.m_MouseWheelDelegate(param0);
			}
		}

		/// <summary>
		/// Internal, so only code in this assembly creates sinks. Every sink starts with no
		/// delegates and a zero cookie.
		/// </summary>
		internal _DResizerEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_MouseDownDelegate = null;
			this.m_MouseMoveDelegate = null;
			this.m_MouseUpDelegate = null;
			this.m_DblClickDelegate = null;
			this.m_VScrollDelegate = null;
			this.m_HScrollDelegate = null;
			this.m_MouseWheelDelegate = null;
		}
	}
}
