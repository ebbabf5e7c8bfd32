/*
 * Hosts an ActiveX slider inside Windows Forms through AxHost and re-exposes its properties,
 * methods and events as .NET members. AttachInterfaces stores the COM object in ocx. Every
 * property accessor and AboutBox forward to it and throw InvalidActiveXStateException while it is
 * null; Enabled is the exception and falls back to the base control instead. CreateSink connects
 * an AxSliderEventMulticaster to the control's event interface. The control calls the multicaster,
 * which wraps the arguments and calls the matching Raise method here, and that method invokes the
 * delegates gathered by the custom event accessors. DetachSink undoes the connection through the
 * stored cookie.
 */
namespace AxXtremeSuiteControls
{
  using System;
  using System.ComponentModel;
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;
  using System.Windows.Forms;
  using Microsoft.Win32;
  using System.ComponentModel.Design.Serialization;
  using System.ComponentModel.Design;
  using AxHost = System.Windows.Forms.AxHost;

  /// <summary>
  /// Scroll and Value become the event and property the designer selects by default, and the Clsid
  /// attribute repeats the class ID passed to the base constructor.
  /// </summary>
  [ System.ComponentModel.DesignTimeVisibleAttribute(true) ]
  [ System.ComponentModel.DefaultEvent(nameof(Scroll)) ]
  [ System.ComponentModel.DefaultProperty(nameof(Value)) ]
  [ System.Windows.Forms.AxHost.ClsidAttribute("{243be10d-795c-492a-8f5b-8f9f1ca9b2ee}") ]
  public class AxSlider : System.Windows.Forms.AxHost
  {
    /// <summary>
    /// Typed COM reference to the hosted control, assigned only in AttachInterfaces. It stays null
    /// until then, and also stays null if the cast there fails, since that failure is swallowed.
    /// </summary>
    private XtremeSuiteControls._DSlider ocx;

    /// <summary>
    /// Sink created in CreateSink; it receives the control's callbacks and forwards each to a Raise
    /// method on this class.
    /// </summary>
    private AxSliderEventMulticaster eventMulticaster;

    /// <summary>
    /// Connection returned in CreateSink and the only handle DetachSink uses to disconnect; it
    /// stays null if the connection could not be made.
    /// </summary>
    private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

    /// <summary>
    /// Backing delegates for the six public events; each starts null, changes only through the add
    /// and remove accessors below, and is read by the Raise methods.
    /// </summary>
    private _DSliderEvents_MouseDownEventHandler mouseDownHandlers;
    private _DSliderEvents_MouseMoveEventHandler mouseMoveHandlers;
    private _DSliderEvents_MouseUpEventHandler mouseUpHandlers;
    private System.EventHandler clickHandlers;
    private System.EventHandler scrollHandlers;
    private System.EventHandler changeHandlers;

    /// <summary>
    /// Kept separate from the MouseDown, MouseMove, MouseUp and Click events inherited from
    /// Control; the Raise methods below invoke only these delegates, not the inherited events.
    /// </summary>
    public event _DSliderEvents_MouseDownEventHandler MouseDownEvent
    {
      // Synchronized locks on this instance, so concurrent add and remove calls on any of these
      // events cannot overwrite each other's updates to the delegate fields.
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      add
      {
        // Combine returns a new delegate without changing the old one; adding null leaves the
        // field as it was, and adding the same handler twice makes it run twice.
        mouseDownHandlers = (_DSliderEvents_MouseDownEventHandler) System.Delegate.Combine((System.Delegate) mouseDownHandlers, (System.Delegate) value);
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      remove
      {
        // Remove drops the last occurrence of value and yields null once the list is empty, which
        // the Raise methods treat as no subscribers; removing a handler that was never added
        // changes nothing.
        mouseDownHandlers = (_DSliderEvents_MouseDownEventHandler) System.Delegate.Remove((System.Delegate) mouseDownHandlers, (System.Delegate) value);
      }
    }

    public event _DSliderEvents_MouseMoveEventHandler MouseMoveEvent
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      add
      {
        mouseMoveHandlers = (_DSliderEvents_MouseMoveEventHandler) System.Delegate.Combine((System.Delegate) mouseMoveHandlers, (System.Delegate) value);
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      remove
      {
        mouseMoveHandlers = (_DSliderEvents_MouseMoveEventHandler) System.Delegate.Remove((System.Delegate) mouseMoveHandlers, (System.Delegate) value);
      }
    }

    public event _DSliderEvents_MouseUpEventHandler MouseUpEvent
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      add
      {
        mouseUpHandlers = (_DSliderEvents_MouseUpEventHandler) System.Delegate.Combine((System.Delegate) mouseUpHandlers, (System.Delegate) value);
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      remove
      {
        mouseUpHandlers = (_DSliderEvents_MouseUpEventHandler) System.Delegate.Remove((System.Delegate) mouseUpHandlers, (System.Delegate) value);
      }
    }

    public event System.EventHandler ClickEvent
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      add
      {
        clickHandlers = (System.EventHandler) System.Delegate.Combine((System.Delegate) clickHandlers, (System.Delegate) value);
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      remove
      {
        clickHandlers = (System.EventHandler) System.Delegate.Remove((System.Delegate) clickHandlers, (System.Delegate) value);
      }
    }

    /// <summary>
    /// Raised for the control's Scroll callback; Change follows the same path for the Change
    /// callback, and which user actions trigger each is decided inside the COM control.
    /// </summary>
    public event System.EventHandler Scroll
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      add
      {
        scrollHandlers = (System.EventHandler) System.Delegate.Combine((System.Delegate) scrollHandlers, (System.Delegate) value);
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      remove
      {
        scrollHandlers = (System.EventHandler) System.Delegate.Remove((System.Delegate) scrollHandlers, (System.Delegate) value);
      }
    }

    public event System.EventHandler Change
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      add
      {
        changeHandlers = (System.EventHandler) System.Delegate.Combine((System.Delegate) changeHandlers, (System.Delegate) value);
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      remove
      {
        changeHandlers = (System.EventHandler) System.Delegate.Remove((System.Delegate) changeHandlers, (System.Delegate) value);
      }
    }

    /// <summary>
    /// Hands the class ID to AxHost, which creates the COM object from it later in the control's
    /// lifetime rather than in this constructor.
    /// </summary>
    public AxSlider()
      : base("243be10d-795c-492a-8f5b-8f9f1ca9b2ee")
    {
      // Registers AboutBox with AxHost; that call throws if the COM object has not been attached
      // yet.
      SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(AboutBox));
    }

    /// <summary>
    /// DispId ties the property to the COM dispatch member with that ID, and Hidden stops the
    /// designer from writing the value into generated code. This and the properties after it all
    /// follow one pattern: throw when ocx is null, otherwise read or write the COM property
    /// directly, so checks such as Value against Min and Max happen in the control, not here.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    [System.ComponentModel.DesignerSerializationVisibility(
      System.ComponentModel.DesignerSerializationVisibility.Hidden
    )]
    public virtual int Value
    {
      get
      {
        if (ocx == null)
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(nameof(Value), System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
        return ocx.Value;
      }
      set
      {
        if (ocx == null)
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(nameof(Value), System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
        ocx.Value = value;
      }
    }

    [System.Runtime.InteropServices.DispId(1)]
    [System.ComponentModel.DesignerSerializationVisibility(
      System.ComponentModel.DesignerSerializationVisibility.Hidden
    )]
    public virtual int Min
    {
      get
      {
        if (ocx == null)
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(nameof(Min), System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
        return ocx.Min;
      }
      set
      {
        if (ocx == null)
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(nameof(Min), System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
        ocx.Min = value;
      }
    }

    [System.Runtime.InteropServices.DispId(2)]
    [System.ComponentModel.DesignerSerializationVisibility(
      System.ComponentModel.DesignerSerializationVisibility.Hidden
    )]
    public virtual int Max
    {
      get
      {
        if (ocx == null)
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(nameof(Max), System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
        return ocx.Max;
      }
      set
      {
        if (ocx == null)
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(nameof(Max), System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
        ocx.Max = value;
      }
    }

    [System.Runtime.InteropServices.DispId(3)]
    [System.ComponentModel.DesignerSerializationVisibility(
      System.ComponentModel.DesignerSerializationVisibility.Hidden
    )]
    public virtual int SmallChange
    {
      get
      {
        if (ocx == null)
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(nameof(SmallChange), System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
        return ocx.SmallChange;
      }
      set
      {
        if (ocx == null)
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(nameof(SmallChange), System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
        ocx.SmallChange = value;
      }
    }

    [System.Runtime.InteropServices.DispId(4)]
    [System.ComponentModel.DesignerSerializationVisibility(
      System.ComponentModel.DesignerSerializationVisibility.Hidden
    )]
    public virtual int LargeChange
    {
      get
      {
        if (ocx == null)
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(nameof(LargeChange), System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
        return ocx.LargeChange;
      }
      set
      {
        if (ocx == null)
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(nameof(LargeChange), System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
        ocx.LargeChange = value;
      }
    }

    /// <summary>
    /// Overrides the inherited Enabled so it mirrors the control's stock enabled property while
    /// keeping the Windows Forms state in step.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibility(
      System.ComponentModel.DesignerSerializationVisibility.Hidden
    )]
    [System.ComponentModel.Browsable(true)]
    [System.Runtime.InteropServices.DispId(-514)]
    public override bool Enabled
    {
      get
      {
        // Reads from the COM object only when it exists and PropsValid reports its properties
        // usable; otherwise the base value is returned instead of throwing.
        if (this.ocx != null && this.PropsValid())
          return this.ocx.Enabled;
        return base.Enabled;
      }
      set
      {
        // The base value is set first and unconditionally, so an assignment made before the COM
        // object exists is still recorded on the Windows Forms side; the COM side is updated only
        // when ocx is present.
        base.Enabled = value;
        if (this.ocx == null)
          return;
        this.ocx.Enabled = value;
      }
    }

    /// <summary>
    /// Exposes the control's window handle as a 32-bit int and hides it from the property grid; the
    /// setter forwards the value unchanged, so any validation belongs to the control.
    /// </summary>
    [System.ComponentModel.Browsable(false)]
    [System.Runtime.InteropServices.DispId(-515)]
    [System.Runtime.InteropServices.ComAliasName("System.Int32")]
    [System.ComponentModel.DesignerSerializationVisibility(
      System.ComponentModel.DesignerSerializationVisibility.Hidden
    )]
    public virtual int hWnd
    {
      get
      {
        if (ocx == null)
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(nameof(hWnd), System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
        return ocx.hWnd;
      }
      set
      {
        if (ocx == null)
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(nameof(hWnd), System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
        ocx.hWnd = value;
      }
    }

    /// <summary>
    /// Enum-typed properties such as Orientation and TickStyle pass the COM enum values straight
    /// through without conversion.
    /// </summary>
    [System.Runtime.InteropServices.DispId(5)]
    [System.ComponentModel.DesignerSerializationVisibility(
      System.ComponentModel.DesignerSerializationVisibility.Hidden
    )]
    public virtual XtremeSuiteControls.SliderOrientation Orientation
    {
      get
      {
        if (ocx == null)
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(nameof(Orientation), System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
        return ocx.Orientation;
      }
      set
      {
        if (ocx == null)
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(nameof(Orientation), System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
        ocx.Orientation = value;
      }
    }

    [System.Runtime.InteropServices.DispId(6)]
    [System.ComponentModel.DesignerSerializationVisibility(
      System.ComponentModel.DesignerSerializationVisibility.Hidden
    )]
    public virtual XtremeSuiteControls.SliderTickStyle TickStyle
    {
      get
      {
        if (ocx == null)
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(nameof(TickStyle), System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
        return ocx.TickStyle;
      }
      set
      {
        if (ocx == null)
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(nameof(TickStyle), System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
        ocx.TickStyle = value;
      }
    }

    [System.Runtime.InteropServices.DispId(7)]
    [System.ComponentModel.DesignerSerializationVisibility(
      System.ComponentModel.DesignerSerializationVisibility.Hidden
    )]
    public virtual int TickFrequency
    {
      get
      {
        if (ocx == null)
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(nameof(TickFrequency), System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
        return ocx.TickFrequency;
      }
      set
      {
        if (ocx == null)
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(nameof(TickFrequency), System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
        ocx.TickFrequency = value;
      }
    }

    /// <summary>
    /// SelectRange, SelStart and SelLength forward three independent COM properties; nothing here
    /// checks that the selection lies within Min and Max.
    /// </summary>
    [System.Runtime.InteropServices.DispId(8)]
    [System.ComponentModel.DesignerSerializationVisibility(
      System.ComponentModel.DesignerSerializationVisibility.Hidden
    )]
    public virtual bool SelectRange
    {
      get
      {
        if (ocx == null)
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(nameof(SelectRange), System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
        return ocx.SelectRange;
      }
      set
      {
        if (ocx == null)
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(nameof(SelectRange), System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
        ocx.SelectRange = value;
      }
    }

    [System.Runtime.InteropServices.DispId(9)]
    [System.ComponentModel.DesignerSerializationVisibility(
      System.ComponentModel.DesignerSerializationVisibility.Hidden
    )]
    public virtual int SelStart
    {
      get
      {
        if (ocx == null)
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(nameof(SelStart), System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
        return ocx.SelStart;
      }
      set
      {
        if (ocx == null)
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(nameof(SelStart), System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
        ocx.SelStart = value;
      }
    }

    [System.Runtime.InteropServices.DispId(10)]
    [System.ComponentModel.DesignerSerializationVisibility(
      System.ComponentModel.DesignerSerializationVisibility.Hidden
    )]
    public virtual int SelLength
    {
      get
      {
        if (ocx == null)
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(nameof(SelLength), System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
        return ocx.SelLength;
      }
      set
      {
        if (ocx == null)
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(nameof(SelLength), System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
        ocx.SelLength = value;
      }
    }

    [System.Runtime.InteropServices.DispId(11)]
    [System.ComponentModel.DesignerSerializationVisibility(
      System.ComponentModel.DesignerSerializationVisibility.Hidden
    )]
    public virtual bool ShowTooltips
    {
      get
      {
        if (ocx == null)
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(nameof(ShowTooltips), System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
        return ocx.ShowTooltips;
      }
      set
      {
        if (ocx == null)
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(nameof(ShowTooltips), System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
        ocx.ShowTooltips = value;
      }
    }

    /// <summary>
    /// Also the delegate registered in the constructor, so the designer's about command throws the
    /// same exception while ocx is null.
    /// </summary>
    public virtual void AboutBox()
    {
      if (ocx == null)
        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(nameof(AboutBox), System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);

      ocx.AboutBox();
    }

    /// <summary>
    /// The multicaster must exist before the cookie, because the cookie constructor connects it
    /// immediately. If either step throws, the exception is swallowed: the control still works, but
    /// none of the six events fire.
    /// </summary>
    protected override void CreateSink()
    {
      try
      {
        eventMulticaster = new AxSliderEventMulticaster(this);
        // Subscribes the multicaster to the control's _DSliderEvents connection point; if ocx is
        // null or lacks that interface, this throws and cookie stays null.
        cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(XtremeSuiteControls._DSliderEvents));
      }
      catch (Exception)
      {
      }
    }

    /// <summary>
    /// If CreateSink failed, cookie is null and the resulting exception is caught, so DetachSink
    /// does not propagate it.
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
    /// The cast throws if the object does not implement _DSlider; the failure is swallowed and ocx
    /// stays null, so later member access reports InvalidActiveXStateException.
    /// </summary>
    protected override void AttachInterfaces()
    {
      try
      {
        ocx = (XtremeSuiteControls._DSlider) GetOcx();
      }
      catch (Exception)
      {
      }
    }

    /// <summary>
    /// Called by the multicaster on each COM MouseDown. The field is copied to a local before the
    /// null check, so a handler removed on another thread between the check and the call cannot
    /// cause a null invocation; the other Raise methods do the same with their own fields.
    /// </summary>
    internal void RaiseOnMouseDownEvent(object sender, _DSliderEvents_MouseDownEvent e)
    {
      _DSliderEvents_MouseDownEventHandler mouseDownEvent = this.mouseDownHandlers;
      if (mouseDownEvent == null)
        return;
      mouseDownEvent(sender, e);
    }

    internal void RaiseOnMouseMoveEvent(object sender, _DSliderEvents_MouseMoveEvent e)
    {
      _DSliderEvents_MouseMoveEventHandler mouseMoveEvent = this.mouseMoveHandlers;
      if (mouseMoveEvent == null)
        return;
      mouseMoveEvent(sender, e);
    }

    internal void RaiseOnMouseUpEvent(object sender, _DSliderEvents_MouseUpEvent e)
    {
      _DSliderEvents_MouseUpEventHandler mouseUpEvent = this.mouseUpHandlers;
      if (mouseUpEvent == null)
        return;
      mouseUpEvent(sender, e);
    }

    internal void RaiseOnClickEvent(object sender, EventArgs e)
    {
      EventHandler clickEvent = this.clickHandlers;
      if (clickEvent == null)
        return;
      clickEvent(sender, e);
    }

    internal void RaiseOnScroll(object sender, EventArgs e)
    {
      EventHandler scroll = this.scrollHandlers;
      if (scroll == null)
        return;
      scroll(sender, e);
    }

    internal void RaiseOnChange(object sender, EventArgs e)
    {
      EventHandler change = this.changeHandlers;
      if (change == null)
        return;
      change(sender, e);
    }
  }

  /// <summary>
  /// Argument holder for the MouseDown callback. Its fields are public and writable, but nothing
  /// reads them back after handlers run, so changes never reach the control; the MouseMove and
  /// MouseUp classes below have the same shape.
  /// </summary>
  public class _DSliderEvents_MouseDownEvent
  {
    /// <summary>
    /// button and shift carry the control's 16-bit values unchanged; x and y are the coordinates
    /// exactly as the control reported them.
    /// </summary>
    public short button;
    public short shift;
    public int x;
    public int y;

    public _DSliderEvents_MouseDownEvent(short button, short shift, int x, int y)
    {
      this.button = button;
      this.shift = shift;
      this.x = x;
      this.y = y;
    }
  }

  public class _DSliderEvents_MouseMoveEvent
  {
    public short button;
    public short shift;
    public int x;
    public int y;

    public _DSliderEvents_MouseMoveEvent(short button, short shift, int x, int y)
    {
      this.button = button;
      this.shift = shift;
      this.x = x;
      this.y = y;
    }
  }

  public class _DSliderEvents_MouseUpEvent
  {
    public short button;
    public short shift;
    public int x;
    public int y;

    public _DSliderEvents_MouseUpEvent(short button, short shift, int x, int y)
    {
      this.button = button;
      this.shift = shift;
      this.x = x;
      this.y = y;
    }
  }

  /// <summary>
  /// ClassInterfaceType.None makes COM see only the _DSliderEvents interface this class implements,
  /// which is the interface the connection point asks for.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  public class AxSliderEventMulticaster : XtremeSuiteControls._DSliderEvents
  {
    /// <summary>
    /// Wrapper that receives every forwarded event; it is also passed as the sender, so handlers
    /// see the AxSlider rather than the COM object.
    /// </summary>
    private AxSlider parent;

    public AxSliderEventMulticaster(AxSlider parent)
    {
      this.parent = parent;
    }

    /// <summary>
    /// A fresh argument object is built for each call; handlers subscribed to the same event share
    /// that one object, but each event gets a new one.
    /// </summary>
    public virtual void MouseDown(short button, short shift, int x, int y)
    {
      _DSliderEvents_MouseDownEvent e = new _DSliderEvents_MouseDownEvent(button, shift, x, y);
      parent.RaiseOnMouseDownEvent(parent, e);
    }

    public virtual void MouseMove(short button, short shift, int x, int y)
    {
      _DSliderEvents_MouseMoveEvent e = new _DSliderEvents_MouseMoveEvent(button, shift, x, y);
      parent.RaiseOnMouseMoveEvent(parent, e);
    }

    public virtual void MouseUp(short button, short shift, int x, int y)
    {
      _DSliderEvents_MouseUpEvent e = new _DSliderEvents_MouseUpEvent(button, shift, x, y);
      parent.RaiseOnMouseUpEvent(parent, e);
    }

    /// <summary>
    /// Click, Scroll and Change carry no data from the control, so each passes a new empty
    /// EventArgs.
    /// </summary>
    public virtual void Click()
    {
      EventArgs e = new EventArgs();
      parent.RaiseOnClickEvent(parent, e);
    }

    public virtual void Scroll()
    {
      EventArgs e = new EventArgs();
      parent.RaiseOnScroll(parent, e);
    }

    public virtual void Change()
    {
      EventArgs e = new EventArgs();
      parent.RaiseOnChange(parent, e);
    }
  }
}
