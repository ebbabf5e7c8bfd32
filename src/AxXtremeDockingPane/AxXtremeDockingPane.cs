/*
 * Hosts an ActiveX docking-pane control inside Windows Forms and exposes it through a .NET API.
 * AxDockingPaneFrame keeps the COM interface pointer that AttachInterfaces obtains, and every
 * property and method forwards to it after checking that it has been set. Events travel the other
 * way: CreateSink registers an AxDockingPaneFrameEventMulticaster as the COM event sink, and each
 * sink method wraps its arguments in a small event class. It then calls the matching Raise method
 * on the frame, which invokes the delegates added through the public event accessors. For by-ref
 * COM parameters, the sink copies the handlers' edits back to the control, and the pointer must be
 * attached before CreateSink uses it.
 */
namespace AxXtremeDockingPane {
  using System;
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;
  using System.ComponentModel;
  using System.Drawing.Design;
  using System.Windows.Forms;
  using System.Collections;

    /// <summary>
    /// Links the wrapper to its COM class through its CLSID, and the constructor passes the same
    /// GUID to AxHost. DefaultEvent and DefaultProperty tell the designer which event and property
    /// to select first.
    /// </summary>
    [ DesignTimeVisible(true),
		AxHost.ClsidAttribute("{ac002936-6c9e-4cc3-905f-f3c7113d5a08}"),
	DefaultEvent ("AttachPaneEvent"), 
	DefaultProperty ("Item")
		]
	public class AxDockingPaneFrame : System.Windows.Forms.AxHost, System.Collections.IEnumerable
	{
		/// <summary>
		/// Null until AttachInterfaces casts the hosted object successfully. Every member tests it
		/// first and throws InvalidActiveXStateException, naming the member and the kind of access,
		/// so a call made before the control exists fails with a clear error and not a
		/// NullReferenceException.
		/// </summary>
		private XtremeDockingPane._DDockingPaneFrame ocx;
		
		/// <summary>
		/// Built in CreateSink with a back-reference to this frame; it receives the control's
		/// events and forwards them here.
		/// </summary>
		private AxDockingPaneFrameEventMulticaster eventMulticaster; 

		/// <summary>
		/// The connection-point registration made in CreateSink, which DetachSink disconnects. If
		/// CreateSink did not set it, the Disconnect call in DetachSink throws and its catch
		/// absorbs the exception.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;

		/// <summary>
		/// Holds the delegate chain for one COM event, as do the six fields that follow. The event
		/// accessors combine handlers into it and remove them from it, and the matching Raise
		/// method reads it. It is null while nothing is subscribed.
		/// </summary>
		private _DDockingPaneFrameEvents_AttachPaneEventHandler attachPaneHandler;

		private _DDockingPaneFrameEvents_GetClientBordersWidthEventHandler getClientBordersWidthHandler;

		private EventHandler resizeHandler;

		private _DDockingPaneFrameEvents_ActionEventHandler actionHandler;

		private _DDockingPaneFrameEvents_ResizeClientEventHandler resizeClientHandler;

		private _DDockingPaneFrameEvents_RClickEventHandler rClickHandler;

		private _DDockingPaneFrameEvents_PanePopupMenuEventHandler panePopupMenuHandler;

		/// <summary>
		/// AxHost receives the CLSID string and creates the COM object from it. The AboutBox
		/// delegate lets the designer's About command call into the control.
		/// </summary>
		public AxDockingPaneFrame():base("ac002936-6c9e-4cc3-905f-f3c7113d5a08")
		
		{
			 SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(AboutBox));
		}

		 /// <summary>
		 /// A pass-through property whose get and set go straight to the COM object, as for the
		 /// others below. Hidden serialization stops the designer from writing code for it, and the
		 /// DispId matches the control's dispatch id.
		 /// </summary>
		 [
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		DispId(1)
		]
		public virtual XtremeDockingPane.VisualTheme VisualTheme
	{
		get
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("VisualTheme", AxHost.ActiveXInvokeKind.PropertyGet);
			return ocx.VisualTheme;
		}
		set
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("VisualTheme", AxHost.ActiveXInvokeKind.PropertySet);
			 ocx.VisualTheme = value;
		}
	}
		 [
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		DispId(2)
		]
		public virtual object ImageList
	{
		get
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("ImageList", AxHost.ActiveXInvokeKind.PropertyGet);
			return ocx.ImageList;
		}
		set
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("ImageList", AxHost.ActiveXInvokeKind.PropertySet);
			 ocx.ImageList = value;
		}
	}
		 [
		DispId(24),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public virtual XtremeDockingPane.XTPScaleMode ScaleMode
	{
		get
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("ScaleMode", AxHost.ActiveXInvokeKind.PropertyGet);
			return ocx.ScaleMode;
		}
		set
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("ScaleMode", AxHost.ActiveXInvokeKind.PropertySet);
			 ocx.ScaleMode = value;
		}
	}
		 [
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		DispId(25),
		Browsable(false)
		]
		public virtual XtremeDockingPane.ImageManagerIcons Icons
	{
		get
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("Icons", AxHost.ActiveXInvokeKind.PropertyGet);
			return ocx.Icons;
		}
		set
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("Icons", AxHost.ActiveXInvokeKind.PropertySet);
			 ocx.Icons = value;
		}
	}
		 /// <summary>
		 /// Read-only, and it returns the control's own options object, so settings changed through
		 /// it apply to the live control.
		 /// </summary>
		 [
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		DispId(14),
		Browsable(false)
		]
		public virtual XtremeDockingPane.DockingPaneOptions Options
	{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("Options",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.Options;
			}
	}
		 [
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		DispId(21)
		]
		public virtual int PanesCount
	{
		get
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("PanesCount", AxHost.ActiveXInvokeKind.PropertyGet);
			return ocx.PanesCount;
		}
	}
		 [
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		DispId(22),
		Browsable(false)
		]
		public virtual XtremeDockingPane.TabPaintManager TabPaintManager
	{
		get
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("TabPaintManager", AxHost.ActiveXInvokeKind.PropertyGet);
			return ocx.TabPaintManager;
		}
	}
		 [
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		DispId(23),
		Browsable(false)
		]
		public virtual XtremeDockingPane.TabPaintManager PanelPaintManager
	{
		get
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("PanelPaintManager", AxHost.ActiveXInvokeKind.PropertyGet);
			return ocx.PanelPaintManager;
		}
	}
		/// <summary>
		/// IndexerName("Panes") names the indexer Panes for other .NET languages. nIndex goes to
		/// the COM collection without any range check here, so the control decides what an
		/// out-of-range index does.
		/// </summary>
		[
		DispId(0),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		IndexerName("Panes"),
		Browsable(false)
		]
		public virtual XtremeDockingPane.Pane this[ int nIndex ]
	{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("Panes",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx[nIndex];
			}
	}
		 [
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		DispId(28),
		Browsable(false)
		]
		public virtual XtremeDockingPane.DockingPanePaintManager PaintManager
	{
		get
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("PaintManager", AxHost.ActiveXInvokeKind.PropertyGet);
			return ocx.PaintManager;
		}
	}
		 [
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		DispId(29),
		Browsable(false)
		]
		public virtual XtremeDockingPane.Pane ActivePane
	{
		get
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("ActivePane", AxHost.ActiveXInvokeKind.PropertyGet);
			return ocx.ActivePane;
		}
	}
		 [
		DispId(30),
		Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public virtual XtremeDockingPane.ToolTipContext ToolTipContext
	{
		get
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("ToolTipContext", AxHost.ActiveXInvokeKind.PropertyGet);
			return ocx.ToolTipContext;
		}
	}
		 /// <summary>
		 /// Exposes the control's Layout property under the name CtlLayout.
		 /// </summary>
		 [
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		DispId(53),
		Browsable(false)
		]
		public virtual XtremeDockingPane.DockingPaneLayout CtlLayout
	{
		get
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("CtlLayout", AxHost.ActiveXInvokeKind.PropertyGet);
			return ocx.Layout;
		}
	}

		 
		/// <summary>
		/// Synchronized locks this instance for the duration of add and remove, so two threads
		/// subscribing at once cannot overwrite each other's Combine result. Combine with a null
		/// field simply returns the new handler, and removing the last handler sets the field back
		/// to null.
		/// </summary>
		public  event  _DDockingPaneFrameEvents_AttachPaneEventHandler AttachPaneEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				 
				this.attachPaneHandler = (_DDockingPaneFrameEvents_AttachPaneEventHandler) System.Delegate.Combine(this.attachPaneHandler, value);
			
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				 
				this.attachPaneHandler = (_DDockingPaneFrameEvents_AttachPaneEventHandler) System.Delegate.Remove(this.attachPaneHandler, value);
			
			}
		}	

		 
		public  event  _DDockingPaneFrameEvents_GetClientBordersWidthEventHandler GetClientBordersWidth
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				 
				this.getClientBordersWidthHandler = (_DDockingPaneFrameEvents_GetClientBordersWidthEventHandler) System.Delegate.Combine(this.getClientBordersWidthHandler, value);
			
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				 
				this.getClientBordersWidthHandler = (_DDockingPaneFrameEvents_GetClientBordersWidthEventHandler) System.Delegate.Remove(this.getClientBordersWidthHandler, value);
			
			}
		}	

		 
		/// <summary>
		/// Surfaces the control's argument-less Resize notification as a standard EventHandler
		/// event that carries an empty EventArgs.
		/// </summary>
		public  event EventHandler ResizeEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				 
				this.resizeHandler = (EventHandler) System.Delegate.Combine(this.resizeHandler, value);
			
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				 
				this.resizeHandler = (EventHandler) System.Delegate.Remove(this.resizeHandler, value);
			
			}
		}	

		 
		public  event  _DDockingPaneFrameEvents_ActionEventHandler Action
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				 
				this.actionHandler = (_DDockingPaneFrameEvents_ActionEventHandler) System.Delegate.Combine(this.actionHandler, value);
			
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				 
				this.actionHandler = (_DDockingPaneFrameEvents_ActionEventHandler) System.Delegate.Remove(this.actionHandler, value);
			
			}
		}	

		 
		public  event  _DDockingPaneFrameEvents_ResizeClientEventHandler ResizeClient
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				 
				this.resizeClientHandler = (_DDockingPaneFrameEvents_ResizeClientEventHandler) System.Delegate.Combine(this.resizeClientHandler, value);
			
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				 
				this.resizeClientHandler = (_DDockingPaneFrameEvents_ResizeClientEventHandler) System.Delegate.Remove(this.resizeClientHandler, value);
			
			}
		}	

		 
		public  event  _DDockingPaneFrameEvents_RClickEventHandler RClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				 
				this.rClickHandler = (_DDockingPaneFrameEvents_RClickEventHandler) System.Delegate.Combine(this.rClickHandler, value);
			
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				 
				this.rClickHandler = (_DDockingPaneFrameEvents_RClickEventHandler) System.Delegate.Remove(this.rClickHandler, value);
			
			}
		}	

		 
		public  event  _DDockingPaneFrameEvents_PanePopupMenuEventHandler PanePopupMenu
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				 
				this.panePopupMenuHandler = (_DDockingPaneFrameEvents_PanePopupMenuEventHandler) System.Delegate.Combine(this.panePopupMenuHandler, value);
			
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				 
				this.panePopupMenuHandler = (_DDockingPaneFrameEvents_PanePopupMenuEventHandler) System.Delegate.Remove(this.panePopupMenuHandler, value);
			
			}
		}	


		 
		/// <summary>
		/// Each method from here down checks ocx and then forwards its arguments unchanged,
		/// returning whatever the control returns.
		/// </summary>
		public virtual  void  NormalizeSplitters()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("NormalizeSplitters", AxHost.ActiveXInvokeKind.MethodInvoke);
			 
		
				ocx.NormalizeSplitters();
			
		}
		 
		public virtual  XtremeDockingPane.DockingPaneLayout  CreateLayout()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("CreateLayout", AxHost.ActiveXInvokeKind.MethodInvoke);
			 
		
				return ocx.CreateLayout();
			
		}
		 
		public virtual  void  GetLayout( XtremeDockingPane.DockingPaneLayout layout)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetLayout", AxHost.ActiveXInvokeKind.MethodInvoke);
			 
		
				ocx.GetLayout(layout);
			
		}
		 
		public virtual  void  SetLayout( XtremeDockingPane.DockingPaneLayout layout)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetLayout", AxHost.ActiveXInvokeKind.MethodInvoke);
			 
		
				ocx.SetLayout(layout);
			
		}
		 
		public virtual  void  SetMDIClient( int hWnd)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetMDIClient", AxHost.ActiveXInvokeKind.MethodInvoke);
			 
		
				ocx.SetMDIClient(hWnd);
			
		}
		 
		public virtual  void  UpdatePanes()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("UpdatePanes", AxHost.ActiveXInvokeKind.MethodInvoke);
			 
		
				ocx.UpdatePanes();
			
		}
		 
		public virtual  void  AttachToWindow( int hWnd)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AttachToWindow", AxHost.ActiveXInvokeKind.MethodInvoke);
			 
		
				ocx.AttachToWindow(hWnd);
			
		}
		 
		/// <summary>
		/// An overload without a neighbour argument. It builds five arguments with Type.Missing in
		/// the last slot and calls the interface method through reflection, so the binder treats
		/// the optional neighbour parameter as omitted instead of receiving a null.
		/// </summary>
		public virtual  void  DockPane( XtremeDockingPane.Pane pane,  int cx,  int cy,  XtremeDockingPane.DockingDirection direction)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("DockPane", AxHost.ActiveXInvokeKind.MethodInvoke);
			 
			
				Object[] aobjArgs = new Object[5]{ pane, cx, cy, direction, Type.Missing };
				Type aType = typeof(XtremeDockingPane._DDockingPaneFrame);
				System.Reflection.MethodInfo methInfo = aType.GetMethod("DockPane");
				methInfo.Invoke(ocx, aobjArgs );
				

		}
		 
		/// <summary>
		/// Passes the caller's neighbour object straight to the control with no reflection step.
		/// </summary>
		public virtual  void  DockPane( XtremeDockingPane.Pane pane,  int cx,  int cy,  XtremeDockingPane.DockingDirection direction,  Object neighbour)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("DockPane", AxHost.ActiveXInvokeKind.MethodInvoke);
			 
		
				ocx.DockPane(pane, cx, cy, direction, neighbour);
			
		}
		 
		public virtual  void  EnableKeyboardNavigate( XtremeDockingPane.DockingPaneKeyboardNavigate options)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("EnableKeyboardNavigate", AxHost.ActiveXInvokeKind.MethodInvoke);
			 
		
				ocx.EnableKeyboardNavigate(options);
			
		}
		 
		public virtual  void  DockSidePane( XtremeDockingPane.Pane pane,  int offset,  XtremeDockingPane.DockingDirection direction)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("DockSidePane", AxHost.ActiveXInvokeKind.MethodInvoke);
			 
		
				ocx.DockSidePane(pane, offset, direction);
			
		}
        /// <summary>
        /// Registered as the about-box delegate in the constructor, and it shows the control's own
        /// dialog.
        /// </summary>
        public virtual void AboutBox() {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);

            ocx.AboutBox();

        }
		 
		/// <summary>
		/// Uses the same reflection path as the four-argument DockPane overload, with Type.Missing
		/// for the neighbour, and casts the object that Invoke returns to Pane.
		/// </summary>
		public virtual  XtremeDockingPane.Pane  CreatePane( int id,  int cx,  int cy,  XtremeDockingPane.DockingDirection direction)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("CreatePane", AxHost.ActiveXInvokeKind.MethodInvoke);
			 
			
				Object[] aobjArgs = new Object[5]{ id, cx, cy, direction, Type.Missing };
				Type aType = typeof(XtremeDockingPane._DDockingPaneFrame);
				System.Reflection.MethodInfo methInfo = aType.GetMethod("CreatePane");
				return (XtremeDockingPane.Pane)methInfo.Invoke(ocx, aobjArgs );
				

		}
		 
		/// <summary>
		/// Calls the interface directly when the caller supplies a neighbour, and returns the pane
		/// the control created.
		/// </summary>
		public virtual  XtremeDockingPane.Pane  CreatePane( int id,  int cx,  int cy,  XtremeDockingPane.DockingDirection direction,  Object neighbour)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("CreatePane", AxHost.ActiveXInvokeKind.MethodInvoke);
			 
		
				return ocx.CreatePane(id, cx, cy, direction, neighbour);
			
		}
		 
		public virtual  void  AttachPane( XtremeDockingPane.Pane pane,  XtremeDockingPane.Pane neighbour)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AttachPane", AxHost.ActiveXInvokeKind.MethodInvoke);
			 
		
				ocx.AttachPane(pane, neighbour);
			
		}
		 
		public virtual  void  HidePane( XtremeDockingPane.Pane pane)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("HidePane", AxHost.ActiveXInvokeKind.MethodInvoke);
			 
		
				ocx.HidePane(pane);
			
		}
		 
		public virtual  void  ShowPane( int id)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("ShowPane", AxHost.ActiveXInvokeKind.MethodInvoke);
			 
		
				ocx.ShowPane(id);
			
		}
		 
		public virtual  XtremeDockingPane.Pane  FindPane( int id)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("FindPane", AxHost.ActiveXInvokeKind.MethodInvoke);
			 
		
				return ocx.FindPane(id);
			
		}
		 
		/// <summary>
		/// The control fills all four out values; this wrapper neither reads nor adjusts them.
		/// </summary>
		public virtual  void  GetClientRect( out int left,  out int top,  out int right,  out int bottom)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetClientRect", AxHost.ActiveXInvokeKind.MethodInvoke);
			 
		
				ocx.GetClientRect(out left, out top, out right, out bottom);
			
		}
		 
		public virtual  void  RecalcLayout()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("RecalcLayout", AxHost.ActiveXInvokeKind.MethodInvoke);
			 
		
				ocx.RecalcLayout();
			
		}
		 
		/// <summary>
		/// The three strings go to the control as given; where and how the state is stored is up to
		/// the control.
		/// </summary>
		public virtual  void  SaveState( string registryKey,  string appName,  string section)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("SaveState", AxHost.ActiveXInvokeKind.MethodInvoke);
			 
		
				ocx.SaveState(registryKey, appName, section);
			
		}
		 
		public virtual  void  LoadState( string registryKey,  string appName,  string section)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("LoadState", AxHost.ActiveXInvokeKind.MethodInvoke);
			 
		
				ocx.LoadState(registryKey, appName, section);
			
		}
		 
		public virtual  void  SetCommandBars( Object commandBars)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetCommandBars", AxHost.ActiveXInvokeKind.MethodInvoke);
			 
		
				ocx.SetCommandBars(commandBars);
			
		}
		 
		public virtual  void  AddIconHandle( int icon,  int id)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AddIconHandle", AxHost.ActiveXInvokeKind.MethodInvoke);
			 
		
				ocx.AddIconHandle(icon, id);
			
		}
		 
		/// <summary>
		/// Hands the node string to the control unchanged; SaveStateToString below returns the
		/// control's string as is.
		/// </summary>
		public virtual  void  LoadStateFromString( string node)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("LoadStateFromString", AxHost.ActiveXInvokeKind.MethodInvoke);
			 
		
				ocx.LoadStateFromString(node);
			
		}
		 
		public virtual  String  SaveStateToString()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("SaveStateToString", AxHost.ActiveXInvokeKind.MethodInvoke);
			 
		
				return ocx.SaveStateToString();
			
		}
		 
		public virtual  void  RedrawPanes()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("RedrawPanes", AxHost.ActiveXInvokeKind.MethodInvoke);
			 
		
				ocx.RedrawPanes();
			
		}
		 
		public virtual  void  DestroyPane( XtremeDockingPane.Pane pane)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("DestroyPane", AxHost.ActiveXInvokeKind.MethodInvoke);
			 
		
				ocx.DestroyPane(pane);
			
		}
		 
		public virtual  void  DestroyAll()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("DestroyAll", AxHost.ActiveXInvokeKind.MethodInvoke);
			 
		
				ocx.DestroyAll();
			
		}
		 
		public virtual  void  CloseAll()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("CloseAll", AxHost.ActiveXInvokeKind.MethodInvoke);
			 
		
				ocx.CloseAll();
			
		}
		 
		/// <summary>
		/// Implements IEnumerable, so a foreach over the frame enumerates the control's own pane
		/// collection through the enumerator it returns.
		/// </summary>
		public virtual  IEnumerator  GetEnumerator()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetEnumerator", AxHost.ActiveXInvokeKind.MethodInvoke);
			 
		
				return ocx.GetEnumerator();
			
		}
		 
		public virtual  void  FloatPane( XtremeDockingPane.Pane pane,  int left,  int top,  int right,  int bottom)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("FloatPane", AxHost.ActiveXInvokeKind.MethodInvoke);
			 
		
				ocx.FloatPane(pane, left, top, right, bottom);
			
		}

		/// <summary>
		/// An AxHost override that connects the multicaster to the control's event source through
		/// the _DDockingPaneFrameEvents connection point. It reads this.ocx, so AttachInterfaces
		/// must already have run. Any exception is swallowed, and the control then runs with no
		/// events reaching .NET handlers.
		/// </summary>
		protected override void CreateSink() 
		{ 
			try 
			{	    
				// Create an instance of the event multicaster, which routes  
				// events to multiple sinks. 
				eventMulticaster = new AxDockingPaneFrameEventMulticaster(this); 
                 
				cookie = new AxHost.ConnectionPointCookie(
						this.ocx , eventMulticaster, typeof(XtremeDockingPane._DDockingPaneFrameEvents));    
			} 
			catch(Exception) 
			{ 
			}
		} 

		/// <summary>
		/// Undoes the registration made in CreateSink; exceptions are swallowed here too.
		/// </summary>
		protected override void DetachSink() 
		{ 
			try 
			{	    
				cookie.Disconnect(); 
			} 
			catch (Exception)
			{ 
			} 
		} 

		/// <summary>
		/// Casts the hosted object to the dispatch interface. If the cast fails, the catch leaves
		/// ocx null, and later calls through the frame throw InvalidActiveXStateException.
		/// </summary>
		protected override void AttachInterfaces() 
		{
			try 
			{
				this.ocx = (XtremeDockingPane._DDockingPaneFrame)this.GetOcx();
			}
			catch(System.Exception) 
			{
			}
		}

		

		 
		/// <summary>
		/// Called only by the multicaster, with the frame as sender. The null check skips the call
		/// when nobody has subscribed, and the same pattern repeats in each Raise method below.
		/// </summary>
		internal  void  RaiseOnAttachPaneEvent(object sender, _DDockingPaneFrameEvents_AttachPaneEvent e)
		{
			if ( this.attachPaneHandler!=null )
				this.attachPaneHandler(sender, e);
		}

		 
		internal  void  RaiseOnGetClientBordersWidth(object sender, _DDockingPaneFrameEvents_GetClientBordersWidthEvent e)
		{
			if ( this.getClientBordersWidthHandler!=null )
				this.getClientBordersWidthHandler(sender, e);
		}

		 
		internal  void  RaiseOnResizeEvent(object sender, EventArgs e)
		{
			if ( this.resizeHandler!=null )
				this.resizeHandler(sender, e);
		}

		 
		internal  void  RaiseOnAction(object sender, _DDockingPaneFrameEvents_ActionEvent e)
		{
			if ( this.actionHandler!=null )
				this.actionHandler(sender, e);
		}

		 
		internal  void  RaiseOnResizeClient(object sender, _DDockingPaneFrameEvents_ResizeClientEvent e)
		{
			if ( this.resizeClientHandler!=null )
				this.resizeClientHandler(sender, e);
		}

		 
		internal  void  RaiseOnRClick(object sender, _DDockingPaneFrameEvents_RClickEvent e)
		{
			if ( this.rClickHandler!=null )
				this.rClickHandler(sender, e);
		}

		 
		internal  void  RaiseOnPanePopupMenu(object sender, _DDockingPaneFrameEvents_PanePopupMenuEvent e)
		{
			if ( this.panePopupMenuHandler!=null )
				this.panePopupMenuHandler(sender, e);
		}

	
	}


	 
	/// <summary>
	/// Carries a COM event's arguments in public fields. The event classes below follow the same
	/// shape, and where a COM argument is by-ref, a handler can write to the field and the sink
	/// copies the value back.
	/// </summary>
	public class _DDockingPaneFrameEvents_AttachPaneEvent
	{

		 
		public XtremeDockingPane.Pane item ; 
	

		 
		public _DDockingPaneFrameEvents_AttachPaneEvent(XtremeDockingPane.Pane item)
		{
			this.item = item;
		}

	
	}


	 
	/// <summary>
	/// The four fields arrive holding the values the control passed, and whatever a handler leaves
	/// in them is returned to the control through the ref parameters.
	/// </summary>
	public class _DDockingPaneFrameEvents_GetClientBordersWidthEvent
	{

		 
		public int left ; 
	
		 
		public int top ; 
	
		 
		public int right ; 
	
		 
		public int bottom ; 
	

		 
		public _DDockingPaneFrameEvents_GetClientBordersWidthEvent(int left, int top, int right, int bottom)
		{
			this.left = left;
			this.top = top;
			this.right = right;
			this.bottom = bottom;
		}

	
	}


	 
	/// <summary>
	/// cancel begins with the control's value, and the final value after every handler has run is
	/// written back to the control.
	/// </summary>
	public class _DDockingPaneFrameEvents_ActionEvent
	{

		 
		public XtremeDockingPane.DockingPaneAction action ; 
	
		 
		public XtremeDockingPane.Pane pane ; 
	
		 
		public XtremeDockingPane.PaneActionContainer container ; 
	
		 
		public bool cancel ; 
	

		 
		public _DDockingPaneFrameEvents_ActionEvent(XtremeDockingPane.DockingPaneAction action, XtremeDockingPane.Pane pane, XtremeDockingPane.PaneActionContainer container, bool cancel)
		{
			this.action = action;
			this.pane = pane;
			this.container = container;
			this.cancel = cancel;
		}

	
	}


	 
	/// <summary>
	/// Holds the client rectangle the control reports. These values are not passed back, so a
	/// handler's edits do not reach the control.
	/// </summary>
	public class _DDockingPaneFrameEvents_ResizeClientEvent
	{

		 
		public int left ; 
	
		 
		public int top ; 
	
		 
		public int right ; 
	
		 
		public int bottom ; 
	

		 
		public _DDockingPaneFrameEvents_ResizeClientEvent(int left, int top, int right, int bottom)
		{
			this.left = left;
			this.top = top;
			this.right = right;
			this.bottom = bottom;
		}

	
	}


	 
	public class _DDockingPaneFrameEvents_RClickEvent
	{

		 
		public XtremeDockingPane.Pane pane ; 
	

		 
		public _DDockingPaneFrameEvents_RClickEvent(XtremeDockingPane.Pane pane)
		{
			this.pane = pane;
		}

	
	}


	 
	/// <summary>
	/// Passes the pane and the x and y position to handlers. The handled flag they leave set is
	/// returned to the control.
	/// </summary>
	public class _DDockingPaneFrameEvents_PanePopupMenuEvent
	{

		 
		public XtremeDockingPane.Pane pane ; 
	
		 
		public int x ; 
	
		 
		public int y ; 
	
		 
		public bool handled ; 
	

		 
		public _DDockingPaneFrameEvents_PanePopupMenuEvent(XtremeDockingPane.Pane pane, int x, int y, bool handled)
		{
			this.pane = pane;
			this.x = x;
			this.y = y;
			this.handled = handled;
		}

	
	}

	 
	/// <summary>
	/// ClassInterface None prevents an automatic class interface, so COM sees this object only
	/// through the _DDockingPaneFrameEvents source interface it implements.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)	 ]
	public class AxDockingPaneFrameEventMulticaster : XtremeDockingPane._DDockingPaneFrameEvents
	{

		/// <summary>
		/// The frame whose Raise methods receive every event; it is also the sender each handler
		/// sees.
		/// </summary>
		private AxDockingPaneFrame parent;

		 
		public AxDockingPaneFrameEventMulticaster(AxDockingPaneFrame parent)
		{
			this.parent = parent;
		}

		 
		/// <summary>
		/// Runs when the control fires its attach notification, and wraps the pane so subscribers
		/// to AttachPaneEvent receive it.
		/// </summary>
		public virtual  void  AttachPane(XtremeDockingPane.Pane item)
		{
			_DDockingPaneFrameEvents_AttachPaneEvent e = 
				new _DDockingPaneFrameEvents_AttachPaneEvent(item);
			
			parent.RaiseOnAttachPaneEvent(parent, e);
			
		}

		 
		/// <summary>
		/// One event object is shared by every handler in the chain, so each handler sees the
		/// previous handler's edits. Example: the control passes 0, 0, 0, 0, a handler sets e.left
		/// to 4 and leaves the rest, and the control gets back left 4 with top, right and bottom at
		/// 0.
		/// </summary>
		public virtual  void  GetClientBordersWidth( ref int left,  ref int top,  ref int right,  ref int bottom)
		{
			_DDockingPaneFrameEvents_GetClientBordersWidthEvent e = 
				new _DDockingPaneFrameEvents_GetClientBordersWidthEvent(left, top, right, bottom);
			
			parent.RaiseOnGetClientBordersWidth(parent, e);
			
			left = e.left;
			top = e.top;
			right = e.right;
			bottom = e.bottom;

		}

		 
		/// <summary>
		/// The control's Resize carries no data, so handlers get a fresh empty EventArgs.
		/// </summary>
		public virtual  void  Resize()
		{
			EventArgs e = 
				new EventArgs();
			
			parent.RaiseOnResizeEvent(parent, e);
			
		}

		 
		/// <summary>
		/// The control's cancel value is copied into the event object and written back after the
		/// handlers run. If one handler sets cancel to true and a later one sets it to false, false
		/// is returned because the last write wins.
		/// </summary>
		public virtual  void  Action( XtremeDockingPane.DockingPaneAction action,  XtremeDockingPane.Pane pane,  XtremeDockingPane.PaneActionContainer container,  ref bool cancel)
		{
			_DDockingPaneFrameEvents_ActionEvent e = 
				new _DDockingPaneFrameEvents_ActionEvent(action, pane, container, cancel);
			
			parent.RaiseOnAction(parent, e);
			
			cancel = e.cancel;

		}

		 
		/// <summary>
		/// The rectangle is passed by value, so this method returns nothing to the control.
		/// </summary>
		public virtual  void  ResizeClient( int left,  int top,  int right,  int bottom)
		{
			_DDockingPaneFrameEvents_ResizeClientEvent e = 
				new _DDockingPaneFrameEvents_ResizeClientEvent(left, top, right, bottom);
			
			parent.RaiseOnResizeClient(parent, e);
			
		}

		 
		/// <summary>
		/// Wraps the right-clicked pane for subscribers to RClick.
		/// </summary>
		public virtual  void  RClick(XtremeDockingPane.Pane pane)
		{
			_DDockingPaneFrameEvents_RClickEvent e = 
				new _DDockingPaneFrameEvents_RClickEvent(pane);
			
			parent.RaiseOnRClick(parent, e);
			
		}

		 
		/// <summary>
		/// Works like Action: handled goes into the event object, the handlers may change it, and
		/// the final value is written back through the ref parameter.
		/// </summary>
		public virtual  void  PanePopupMenu( XtremeDockingPane.Pane pane,  int x,  int y,  ref bool handled)
		{
			_DDockingPaneFrameEvents_PanePopupMenuEvent e = 
				new _DDockingPaneFrameEvents_PanePopupMenuEvent(pane, x, y, handled);
			
			parent.RaiseOnPanePopupMenu(parent, e);
			
			handled = e.handled;

		}
	}



}
