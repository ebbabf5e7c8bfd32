/*
 * Hosts the progress-bar ActiveX control in Windows Forms through AxHost and exposes its
 * properties to .NET code. AxHost calls AttachInterfaces to fill ocx with the control's interface,
 * and CreateSink and DetachSink to connect and disconnect the event sink. Until ocx is set, most
 * properties and AboutBox throw InvalidActiveXStateException. The stock properties Enabled,
 * BackColor, ForeColor, Text and Font instead fall back to values kept in the base control; their
 * setters write the base value first and then forward it to the control when it exists. Colors and
 * fonts are converted between .NET and OLE forms on every read and write.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing;
using VBRUN;
using XtremeSuiteControls;
using System.Windows.Forms;
namespace AxXtremeSuiteControls {
  /// <summary>
  /// Value is the property a designer selects by default; the class id here and in the constructor
  /// identifies which ActiveX control AxHost creates.
  /// </summary>
  [DefaultProperty("Value")]
    [DesignTimeVisible(true)]
    [AxHost.ClsidAttribute("{672effd7-849f-4b9c-b4a4-de8cec64e295}")]
    public class AxProgressBar : AxHost {

    /// <summary>
    /// Null until AttachInterfaces succeeds; every strict property and AboutBox check it before
    /// touching the control.
    /// </summary>
    private XtremeSuiteControls._DProgressBar ocx = null;
    private AxProgressBarEventMulticaster eventMulticaster = null;
    /// <summary>
    /// Connection handle produced by CreateSink; DetachSink disconnects through it.
    /// </summary>
    private AxHost.ConnectionPointCookie cookie = null;

    
    /// <summary>
    /// Passing the class id to AxHost selects the ActiveX control to create; registering AboutBox
    /// routes AxHost's about-box action to the control's own dialog.
    /// </summary>
    public AxProgressBar() : base("672effd7-849f-4b9c-b4a4-de8cec64e295") {
      SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
    }
    
    /// <summary>
    /// Hidden serialization keeps the designer from emitting code for this property, and no range
    /// check against Min or Max is done here: the value goes straight to the control.
    /// </summary>
    [ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ] 
        [DispId(0)]
    public virtual int Value {
      get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("Value", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.Value; }
      set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("Value", AxHost.ActiveXInvokeKind.PropertySet); ocx.Value = value; }
    }

     [DispId(1)]
    [ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ] 
    public virtual int Min {
      get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("Min", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.Min; }
      set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("Min", AxHost.ActiveXInvokeKind.PropertySet); ocx.Min = value; }
    }

     [DispId(2)]
    [ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ] 
    public virtual int Max {
      get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("Max", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.Max; }
      set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("Max", AxHost.ActiveXInvokeKind.PropertySet); ocx.Max = value; }
    }

    /// <summary>
    /// -515 is the standard OLE dispatch id for the window handle, and Browsable(false) hides it
    /// from the property grid.
    /// </summary>
    [ Browsable(false), ComAliasName("System.Int32"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(-515) ] 
    public virtual int hWnd {
      get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.hWnd; }
      set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertySet); ocx.hWnd = value; }
    }

    [ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),Browsable(true), DispId(-514) ] 
    public override bool Enabled {
      // When ocx is missing or PropsValid reports false, the base value is returned instead of
      // throwing, so reads before the control is ready still succeed.
      get { if (ocx != null && PropsValid()) return ocx.Enabled; else return base.Enabled; }
      // The base copy is updated even while ocx is null, so later reads through the fallback path
      // return the new value.
      set { base.Enabled = value; if (ocx != null) ocx.Enabled = value; }
    }

     [DispId(3)]
    [ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ] 
    public virtual XtremeSuiteControls.ProgressBarScrolling Scrolling {
      get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("Scrolling", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.Scrolling; }
      set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("Scrolling", AxHost.ActiveXInvokeKind.PropertySet); ocx.Scrolling = value; }
    }

     [DispId(4)]
    [ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ] 
    public virtual XtremeSuiteControls.ProgressBarOrientation Orientation {
      get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("Orientation", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.Orientation; }
      set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("Orientation", AxHost.ActiveXInvokeKind.PropertySet); ocx.Orientation = value; }
    }

     [DispId(9)]
    [ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ] 
    public virtual XtremeSuiteControls.AppearanceStyle Appearance {
      get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.Appearance; }
      set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertySet); ocx.Appearance = value; }
    }

    [ Browsable(true), ComAliasName("System.UInt32"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(-501) ] 
    public override System.Drawing.Color BackColor {
      // OLE colors keep red in the low byte, e.g. R=255, G=0, B=0 is 0x0000FF;
      // GetColorFromOleColor and GetOleColorFromColor convert between that form and
      // System.Drawing.Color.
      get { if (ocx != null && PropsValid()) return AxHost.GetColorFromOleColor(ocx.BackColor); else return base.BackColor; }
      set { base.BackColor = value; if (ocx != null) ocx.BackColor = AxHost.GetOleColorFromColor(value); }
    }

    [ ComAliasName("System.UInt32"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ] 
    [DispId(5)]
    public virtual System.Drawing.Color BarColor {
      // Unlike BackColor, BarColor has no base fallback and throws while ocx is null.
      get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("BarColor", AxHost.ActiveXInvokeKind.PropertyGet); return AxHost.GetColorFromOleColor(ocx.BarColor); }
      set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("BarColor", AxHost.ActiveXInvokeKind.PropertySet); ocx.BarColor = AxHost.GetOleColorFromColor(value); }
    }

    [ Browsable(true), ComAliasName("System.UInt32"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(-513) ] 
    public override System.Drawing.Color ForeColor {
      get { if (ocx != null && PropsValid()) return AxHost.GetColorFromOleColor(ocx.ForeColor); else return base.ForeColor; }
      set { base.ForeColor = value; if (ocx != null) ocx.ForeColor = AxHost.GetOleColorFromColor(value); }
    }

    [ Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(-517) ] 
    public override string Text {
      get { if (ocx != null && PropsValid()) return ocx.Text; else return base.Text; }
      set { base.Text = value; if (ocx != null) ocx.Text = value; }
    }

    [ Browsable(true), ComAliasName("stdole.StdFont"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(-512) ] 
    public override System.Drawing.Font Font {
      // The control holds an OLE font, which is converted to a System.Drawing.Font on each read; a
      // set builds a new OLE font from the .NET one and casts it to StdFont.
      get { if (ocx != null && PropsValid()) return AxHost.GetFontFromIFont((object) ocx.Font); else return base.Font; }
      set { base.Font = value; if (ocx != null) ocx.Font = (stdole.StdFont) AxHost.GetIFontFromFont(value); }
    }

     [DispId(6)]
    [ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ] 
    public virtual int MarqueeDelay {
      get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("MarqueeDelay", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.MarqueeDelay; }
      set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("MarqueeDelay", AxHost.ActiveXInvokeKind.PropertySet); ocx.MarqueeDelay = value; }
    }

     [DispId(7)]
    [ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ] 
    public virtual bool UseVisualStyle {
      get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("UseVisualStyle", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.UseVisualStyle; }
      set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("UseVisualStyle", AxHost.ActiveXInvokeKind.PropertySet); ocx.UseVisualStyle = value; }
    }

     [DispId(8)]
    [ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ] 
    public virtual bool FlatStyle {
      get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("FlatStyle", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.FlatStyle; }
      set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("FlatStyle", AxHost.ActiveXInvokeKind.PropertySet); ocx.FlatStyle = value; }
    }

    
      public virtual void AboutBox() {
      // Throws in the same way as the strict properties when the control has not been attached.
      if (ocx == null) throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.AboutBox();
    }

    protected override void CreateSink() {
      // Any failure here is swallowed, leaving the host without an event connection rather than
      // failing creation; eventMulticaster may then be set while cookie stays null.
      try {
        eventMulticaster = new AxProgressBarEventMulticaster(this);
        cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(XtremeSuiteControls._DProgressBarEvents));
      }
      catch(Exception) {
      }
    }

    protected override void DetachSink() {
      // If CreateSink produced no cookie, calling Disconnect on null throws and the catch absorbs
      // it, so detaching passes no exception on.
      try {
        cookie.Disconnect();
      }
      catch(Exception) {
      }
    }

    protected override void AttachInterfaces() {
      // If GetOcx's result can't be cast to _DProgressBar, the exception is swallowed and ocx
      // stays null, so later strict property reads throw InvalidActiveXStateException.
      try {
        ocx = (XtremeSuiteControls._DProgressBar) GetOcx();
      }
      catch(Exception) {
      }
    }
  
  }
  
  /// <summary>
  /// Event sink registered by CreateSink; it keeps only the parent reference and declares no event
  /// methods, so it forwards nothing to AxProgressBar.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
    public class AxProgressBarEventMulticaster : XtremeSuiteControls._DProgressBarEvents {
    private AxProgressBar parent;

    public AxProgressBarEventMulticaster(AxProgressBar parent)  {
      this.parent = parent;
    }
  }
  
}
