/*
 * Wraps an ActiveX combo box in a Windows Forms AxHost so .NET code can set its properties, call
 * its list methods and receive its events. Each member forwards to the ocx interface, which
 * AttachInterfaces fills from GetOcx once the control exists; until then most members throw
 * InvalidActiveXStateException, while the overridden ambient properties (colors, font, enabled,
 * text, right-to-left) fall back to the base values. Events flow the other way: CreateSink
 * connects an AxComboBoxEventMulticaster to the control's event interface, and each COM callback
 * becomes an argument object passed to one of this class's internal Raise methods, which invoke
 * the delegate subscribed through the matching public event. For key events, a handler's change to
 * keyCode or keyAscii is copied back to the control through the ref parameters.
 */
namespace AxXtremeSuiteControls;
/// <summary>
/// The class id in this attribute and the one passed to the base constructor are the same string,
/// so AxHost creates the control this wrapper casts to _DComboBox; DefaultEvent and DefaultProperty
/// make Change and Text the designer's defaults.
/// </summary>
[System.Windows.Forms.AxHost.ClsidAttribute("{601bf575-f480-4ae8-aa7d-ae013442cccd}")]
[System.ComponentModel.DesignTimeVisible(true)]
[System.ComponentModel.DefaultEvent("Change")]
[System.ComponentModel.DefaultProperty("Text")]
public class AxComboBox : System.Windows.Forms.AxHost {
  /// <summary>
  /// Null until AttachInterfaces succeeds; if the cast there throws, the exception is swallowed and
  /// this stays null, so every member that checks it keeps throwing or falling back.
  /// </summary>
  private XtremeSuiteControls._DComboBox ocx;
  /// <summary>
  /// Held in a field so the sink object stays referenced for as long as the connection it was
  /// registered with.
  /// </summary>
  private AxComboBoxEventMulticaster eventMulticaster;
  /// <summary>
  /// Set by CreateSink and used only by DetachSink to disconnect; if CreateSink failed it stays
  /// null, and the resulting exception in DetachSink is caught there.
  /// </summary>
  private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
  /// <summary>
  /// Backing delegates for the public events; each stays null while nobody is subscribed, which the
  /// Raise methods check before invoking.
  /// </summary>
  private _DComboBoxEvents_KeyDownEventHandler keyDownHandler;
  private _DComboBoxEvents_KeyPressEventHandler keyPressHandler;
  private _DComboBoxEvents_KeyUpEventHandler keyUpHandler;
  private System.EventHandler clickHandler;
  private System.EventHandler changeHandler;
  private System.EventHandler dblClickHandler;
  private System.EventHandler dropDownHandler;
  /// <summary>
  /// Registers AboutBox as the about-box delegate, so the designer's about command ends up in
  /// AboutBox, which needs ocx and throws without it.
  /// </summary>
  public AxComboBox() : base("601bf575-f480-4ae8-aa7d-ae013442cccd") {
    SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
  }
  [System.Runtime.InteropServices.DispId(-501)]
  [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
  [System.ComponentModel.Browsable(true)]
  [System.Runtime.InteropServices.ComAliasName("System.UInt32")]
  public override System.Drawing.Color BackColor {
    get {
      // PropsValid is AxHost's test for whether properties can be read from the live control; when
      // it is false or ocx is null the value cached in the base is returned instead of throwing.
      // The control's OLE color is converted to a System.Drawing.Color here.
      if (ocx != null && PropsValid()) return GetColorFromOleColor(ocx.BackColor);
      return base.BackColor;
    }
    set {
      // The base is written first so the value is kept even while ocx is null, and the converted
      // OLE color is pushed to the control only when one exists.
      base.BackColor = value;
      if (ocx != null) ocx.BackColor = GetOleColorFromColor(value);
    }
  }
  [System.Runtime.InteropServices.ComAliasName("System.UInt32")]
  [System.ComponentModel.Browsable(true)]
  [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
  [System.Runtime.InteropServices.DispId(-513)]
  public override System.Drawing.Color ForeColor {
    get {
      // Same fallback as BackColor: the live control's color when properties are valid, otherwise
      // the base value.
      if (ocx != null && PropsValid()) return GetColorFromOleColor(ocx.ForeColor);
      return base.ForeColor;
    }
    set {
      // Stored in the base before forwarding, so a color set before the control exists is not lost
      // from the base.
      base.ForeColor = value;
      if (ocx != null) ocx.ForeColor = GetOleColorFromColor(value);
    }
  }
  [System.Runtime.InteropServices.DispId(-514)]
  [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
  [System.ComponentModel.Browsable(true)]
  public override bool Enabled {
    get {
      // Reads the control's own flag once properties are valid, so a change made inside the
      // control is what callers see.
      if (ocx != null && PropsValid()) return ocx.Enabled;
      return base.Enabled;
    }
    set {
      base.Enabled = value;
      if (ocx != null) ocx.Enabled = value;
    }
  }
  [System.Runtime.InteropServices.DispId(-515)]
  [System.Runtime.InteropServices.ComAliasName("System.Int32")]
  [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
  [System.ComponentModel.Browsable(false)]
  public virtual int hWnd {
    get {
      // Unlike the ambient properties above, hWnd has no base fallback and throws while no control
      // is attached.
      if (ocx == null) throw new InvalidActiveXStateException("hWnd", ActiveXInvokeKind.PropertyGet);
      return ocx.hWnd;
    }
    set {
      if (ocx == null) throw new InvalidActiveXStateException("hWnd", ActiveXInvokeKind.PropertySet);
      ocx.hWnd = value;
    }
  }
  [System.Runtime.InteropServices.ComAliasName("stdole.StdFont")]
  [System.ComponentModel.Browsable(true)]
  [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
  [System.Runtime.InteropServices.DispId(-512)]
  public override System.Drawing.Font Font {
    get {
      // The control's font interface is converted to a System.Drawing.Font; with no control, or
      // invalid properties, the base font is returned.
      if (ocx != null && PropsValid()) return GetFontFromIFont(ocx.Font);
      return base.Font;
    }
    set {
      base.Font = value;
      // The converted font is cast to stdole.StdFont because that is the type the control's Font
      // property takes.
      if (ocx != null) ocx.Font = (stdole.StdFont)GetIFontFromFont(value);
    }
  }
  [System.Runtime.InteropServices.DispId(2)]
  [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
  public virtual bool FlatStyle {
    get {
      // Like the rest of the control-specific properties below, FlatStyle has no cached copy: both
      // get and set throw until ocx is attached, and the value lives only in the control.
      if (ocx == null) throw new InvalidActiveXStateException("FlatStyle", ActiveXInvokeKind.PropertyGet);
      return ocx.FlatStyle;
    }
    set {
      if (ocx == null) throw new InvalidActiveXStateException("FlatStyle", ActiveXInvokeKind.PropertySet);
      ocx.FlatStyle = value;
    }
  }
  [System.Runtime.InteropServices.DispId(3)]
  [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
  public virtual bool UseVisualStyle {
    get {
      if (ocx == null) throw new InvalidActiveXStateException("UseVisualStyle", ActiveXInvokeKind.PropertyGet);
      return ocx.UseVisualStyle;
    }
    set {
      if (ocx == null) throw new InvalidActiveXStateException("UseVisualStyle", ActiveXInvokeKind.PropertySet);
      ocx.UseVisualStyle = value;
    }
  }
  [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
  [System.Runtime.InteropServices.DispId(6)]
  public virtual bool Sorted {
    get {
      if (ocx == null) throw new InvalidActiveXStateException("Sorted", ActiveXInvokeKind.PropertyGet);
      return ocx.Sorted;
    }
    set {
      if (ocx == null) throw new InvalidActiveXStateException("Sorted", ActiveXInvokeKind.PropertySet);
      ocx.Sorted = value;
    }
  }
  [System.Runtime.InteropServices.DispId(7)]
  [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
  public virtual bool Locked {
    get {
      if (ocx == null) throw new InvalidActiveXStateException("Locked", ActiveXInvokeKind.PropertyGet);
      return ocx.Locked;
    }
    set {
      if (ocx == null) throw new InvalidActiveXStateException("Locked", ActiveXInvokeKind.PropertySet);
      ocx.Locked = value;
    }
  }
  [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
  [System.Runtime.InteropServices.DispId(11)]
  public virtual XtremeSuiteControls.AppearanceStyle Appearance {
    get {
      if (ocx == null) throw new InvalidActiveXStateException("Appearance", ActiveXInvokeKind.PropertyGet);
      return ocx.Appearance;
    }
    set {
      if (ocx == null) throw new InvalidActiveXStateException("Appearance", ActiveXInvokeKind.PropertySet);
      ocx.Appearance = value;
    }
  }
  [System.Runtime.InteropServices.DispId(15)]
  [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
  public virtual int ListIndex {
    get {
      if (ocx == null) throw new InvalidActiveXStateException("ListIndex", ActiveXInvokeKind.PropertyGet);
      return ocx.ListIndex;
    }
    set {
      if (ocx == null) throw new InvalidActiveXStateException("ListIndex", ActiveXInvokeKind.PropertySet);
      ocx.ListIndex = value;
    }
  }
  [System.Runtime.InteropServices.DispId(19)]
  [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
  public virtual int TopIndex {
    get {
      if (ocx == null) throw new InvalidActiveXStateException("TopIndex", ActiveXInvokeKind.PropertyGet);
      return ocx.TopIndex;
    }
    set {
      if (ocx == null) throw new InvalidActiveXStateException("TopIndex", ActiveXInvokeKind.PropertySet);
      ocx.TopIndex = value;
    }
  }
  [System.Runtime.InteropServices.DispId(10)]
  [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
  public virtual XtremeSuiteControls.ComboBoxStyle Style {
    get {
      if (ocx == null) throw new InvalidActiveXStateException("Style", ActiveXInvokeKind.PropertyGet);
      return ocx.Style;
    }
    set {
      if (ocx == null) throw new InvalidActiveXStateException("Style", ActiveXInvokeKind.PropertySet);
      ocx.Style = value;
    }
  }
  [System.ComponentModel.Browsable(true)]
  [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
  [System.Runtime.InteropServices.DispId(0)]
  public override string Text {
    get {
      // Same pattern as BackColor: the live control's text once properties are valid, otherwise
      // the base's text.
      if (ocx != null && PropsValid()) return ocx.Text;
      return base.Text;
    }
    set {
      // Kept in the base first, so text assigned before the control exists remains readable
      // through the fallback in the getter.
      base.Text = value;
      if (ocx != null) ocx.Text = value;
    }
  }
  [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
  [System.Runtime.InteropServices.DispId(-611)]
  [System.ComponentModel.Browsable(true)]
  public override bool RightToLeft {
    get {
      // Returns the control's own flag when available, else the base value.
      if (ocx != null && PropsValid()) return ocx.RightToLeft;
      return base.RightToLeft;
    }
    set {
      base.RightToLeft = value;
      if (ocx != null) ocx.RightToLeft = value;
    }
  }
  [System.Runtime.InteropServices.DispId(32)]
  [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
  public virtual int SelLength {
    // SelLength, SelStart and SelText are forwarded as given, with no checks of their own against
    // the text length.
    get {
      if (ocx == null) throw new InvalidActiveXStateException("SelLength", ActiveXInvokeKind.PropertyGet);
      return ocx.SelLength;
    }
    set {
      if (ocx == null) throw new InvalidActiveXStateException("SelLength", ActiveXInvokeKind.PropertySet);
      ocx.SelLength = value;
    }
  }
  [System.Runtime.InteropServices.DispId(33)]
  [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
  public virtual int SelStart {
    get {
      if (ocx == null) throw new InvalidActiveXStateException("SelStart", ActiveXInvokeKind.PropertyGet);
      return ocx.SelStart;
    }
    set {
      if (ocx == null) throw new InvalidActiveXStateException("SelStart", ActiveXInvokeKind.PropertySet);
      ocx.SelStart = value;
    }
  }
  [System.Runtime.InteropServices.DispId(34)]
  [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
  public virtual string SelText {
    get {
      if (ocx == null) throw new InvalidActiveXStateException("SelText", ActiveXInvokeKind.PropertyGet);
      return ocx.SelText;
    }
    set {
      if (ocx == null) throw new InvalidActiveXStateException("SelText", ActiveXInvokeKind.PropertySet);
      ocx.SelText = value;
    }
  }
  [System.Runtime.InteropServices.DispId(25)]
  [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
  public virtual bool AutoComplete {
    get {
      if (ocx == null) throw new InvalidActiveXStateException("AutoComplete", ActiveXInvokeKind.PropertyGet);
      return ocx.AutoComplete;
    }
    set {
      if (ocx == null) throw new InvalidActiveXStateException("AutoComplete", ActiveXInvokeKind.PropertySet);
      ocx.AutoComplete = value;
    }
  }
  [System.Runtime.InteropServices.DispId(26)]
  [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
  public virtual int DropDownItemCount {
    get {
      if (ocx == null) throw new InvalidActiveXStateException("DropDownItemCount", ActiveXInvokeKind.PropertyGet);
      return ocx.DropDownItemCount;
    }
    set {
      if (ocx == null) throw new InvalidActiveXStateException("DropDownItemCount", ActiveXInvokeKind.PropertySet);
      ocx.DropDownItemCount = value;
    }
  }
  [System.Runtime.InteropServices.DispId(27)]
  [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
  public virtual int DropDownWidth {
    get {
      if (ocx == null) throw new InvalidActiveXStateException("DropDownWidth", ActiveXInvokeKind.PropertyGet);
      return ocx.DropDownWidth;
    }
    set {
      if (ocx == null) throw new InvalidActiveXStateException("DropDownWidth", ActiveXInvokeKind.PropertySet);
      ocx.DropDownWidth = value;
    }
  }
  [System.Runtime.InteropServices.DispId(30)]
  [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
  public virtual bool EnableMarkup {
    get {
      if (ocx == null) throw new InvalidActiveXStateException("EnableMarkup", ActiveXInvokeKind.PropertyGet);
      return ocx.EnableMarkup;
    }
    set {
      if (ocx == null) throw new InvalidActiveXStateException("EnableMarkup", ActiveXInvokeKind.PropertySet);
      ocx.EnableMarkup = value;
    }
  }
  [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
  [System.Runtime.InteropServices.DispId(31)]
  public virtual bool DroppedState {
    // Both reading and writing go straight to the control, with no cached state in the wrapper.
    get {
      if (ocx == null) throw new InvalidActiveXStateException("DroppedState", ActiveXInvokeKind.PropertyGet);
      return ocx.DroppedState;
    }
    set {
      if (ocx == null) throw new InvalidActiveXStateException("DroppedState", ActiveXInvokeKind.PropertySet);
      ocx.DroppedState = value;
    }
  }
  [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
  [System.Runtime.InteropServices.DispId(12)]
  public virtual int ListCount {
    get {
      if (ocx == null) throw new InvalidActiveXStateException("ListCount", ActiveXInvokeKind.PropertyGet);
      return ocx.ListCount;
    }
  }
  [System.Runtime.InteropServices.DispId(24)]
  [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
  public virtual int NewIndex {
    get {
      if (ocx == null) throw new InvalidActiveXStateException("NewIndex", ActiveXInvokeKind.PropertyGet);
      return ocx.NewIndex;
    }
  }
  /// <summary>
  /// The add and remove accessors are marked Synchronized, so subscription changes lock on this
  /// instance; the Raise methods read the field without taking that lock.
  /// </summary>
  public event _DComboBoxEvents_KeyDownEventHandler KeyDownEvent {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    add { keyDownHandler += value; }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    remove { keyDownHandler -= value; }
  }
  public event _DComboBoxEvents_KeyPressEventHandler KeyPressEvent {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    add { keyPressHandler += value; }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    remove { keyPressHandler -= value; }
  }
  public event _DComboBoxEvents_KeyUpEventHandler KeyUpEvent {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    add { keyUpHandler += value; }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    remove { keyUpHandler -= value; }
  }
  /// <summary>
  /// Named ClickEvent rather than Click, like the key events with their Event suffix.
  /// </summary>
  public event System.EventHandler ClickEvent {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    add { clickHandler += value; }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    remove { clickHandler -= value; }
  }
  /// <summary>
  /// Change is the designer's default event, set by the DefaultEvent attribute on the class.
  /// </summary>
  public event System.EventHandler Change {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    add { changeHandler += value; }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    remove { changeHandler -= value; }
  }
  public event System.EventHandler DblClick {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    add { dblClickHandler += value; }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    remove { dblClickHandler -= value; }
  }
  public event System.EventHandler DropDown {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    add { dropDownHandler += value; }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    remove { dropDownHandler -= value; }
  }
  /// <summary>
  /// Reads through the interface's indexer, so get_List(2) returns what ocx[2] returns.
  /// </summary>
  public virtual string get_List(int index) {
    if (ocx == null) throw new InvalidActiveXStateException("get_List", ActiveXInvokeKind.MethodInvoke);
    return ocx[index];
  }
  /// <summary>
  /// Writes through the same indexer that get_List reads.
  /// </summary>
  public virtual void set_List(int index, string param0) {
    if (ocx == null) throw new InvalidActiveXStateException("set_List", ActiveXInvokeKind.MethodInvoke);
    ocx[index] = param0;
  }
  /// <summary>
  /// Builds the argument array by hand with System.Reflection.Missing.Value in the index slot and
  /// invokes AddItem through reflection, so the optional index argument reaches the control as
  /// omitted rather than as a value. Because of the reflection call, an exception from the control
  /// arrives wrapped in a TargetInvocationException.
  /// </summary>
  public virtual void AddItem(string item) {
    if (ocx == null) throw new InvalidActiveXStateException("AddItem", ActiveXInvokeKind.MethodInvoke);
    var args = new object[2];
    args[0] = item;
    args[1] = System.Reflection.Missing.Value;
    typeof(XtremeSuiteControls._DComboBox).GetMethod("AddItem").Invoke(ocx, args);
  }
  /// <summary>
  /// Here the index is passed directly as an object, so the caller's value, including null, is what
  /// the control receives.
  /// </summary>
  public virtual void AddItem(string item, object index) {
    if (ocx == null) throw new InvalidActiveXStateException("AddItem", ActiveXInvokeKind.MethodInvoke);
    ocx.AddItem(item, index);
  }
  public virtual void Clear() {
    if (ocx == null) throw new InvalidActiveXStateException("Clear", ActiveXInvokeKind.MethodInvoke);
    ocx.Clear();
  }
  /// <summary>
  /// The index is forwarded unchecked to the control.
  /// </summary>
  public virtual void RemoveItem(int index) {
    if (ocx == null) throw new InvalidActiveXStateException("RemoveItem", ActiveXInvokeKind.MethodInvoke);
    ocx.RemoveItem(index);
  }
  /// <summary>
  /// Each item's data value is an int, read and written by index through the control's get_ItemData
  /// and set_ItemData.
  /// </summary>
  public virtual int get_ItemData(int index) {
    if (ocx == null) throw new InvalidActiveXStateException("get_ItemData", ActiveXInvokeKind.MethodInvoke);
    return ocx.get_ItemData(index);
  }
  public virtual void set_ItemData(int index, int param0) {
    if (ocx == null) throw new InvalidActiveXStateException("set_ItemData", ActiveXInvokeKind.MethodInvoke);
    ocx.set_ItemData(index, param0);
  }
  public virtual int FindItem(int indexStart, string @string, bool exact) {
    if (ocx == null) throw new InvalidActiveXStateException("FindItem", ActiveXInvokeKind.MethodInvoke);
    return ocx.FindItem(indexStart, @string, exact);
  }
  public virtual void AboutBox() {
    if (ocx == null) throw new InvalidActiveXStateException("AboutBox", ActiveXInvokeKind.MethodInvoke);
    ocx.AboutBox();
  }
  /// <summary>
  /// The multicaster is created first because the cookie needs it as the sink; any failure is
  /// swallowed, so the control still works but raises none of this class's events.
  /// </summary>
  protected override void CreateSink() {
    try {
      eventMulticaster = new AxComboBoxEventMulticaster(this);
      cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(XtremeSuiteControls._DComboBoxEvents));
    } catch (System.Exception) {
    }
  }
  /// <summary>
  /// A null cookie, from a failed CreateSink, throws here and is caught, so detaching never fails.
  /// </summary>
  protected override void DetachSink() {
    try {
      cookie.Disconnect();
    } catch (System.Exception) {
    }
  }
  /// <summary>
  /// GetOcx returns the control's object; a failed cast is swallowed and leaves ocx null.
  /// </summary>
  protected override void AttachInterfaces() {
    try {
      ocx = (XtremeSuiteControls._DComboBox)GetOcx();
    } catch (System.Exception) {
    }
  }
  /// <summary>
  /// The null check skips the call when nobody is subscribed. The multicaster always passes the
  /// AxComboBox as sender, not the COM control.
  /// </summary>
  internal void RaiseOnKeyDownEvent(object sender, _DComboBoxEvents_KeyDownEvent e) {
    if (null != keyDownHandler) keyDownHandler(sender, e);
  }
  internal void RaiseOnKeyPressEvent(object sender, _DComboBoxEvents_KeyPressEvent e) {
    if (null != keyPressHandler) keyPressHandler(sender, e);
  }
  internal void RaiseOnKeyUpEvent(object sender, _DComboBoxEvents_KeyUpEvent e) {
    if (null != keyUpHandler) keyUpHandler(sender, e);
  }
  internal void RaiseOnClickEvent(object sender, System.EventArgs e) {
    if (null != clickHandler) clickHandler(sender, e);
  }
  /// <summary>
  /// Same pattern as the other Raise methods, for the Change event.
  /// </summary>
  internal void RaiseOnChange(object sender, System.EventArgs e) {
    if (null != changeHandler) changeHandler(sender, e);
  }
  internal void RaiseOnDblClick(object sender, System.EventArgs e) {
    if (null != dblClickHandler) dblClickHandler(sender, e);
  }
  internal void RaiseOnDropDown(object sender, System.EventArgs e) {
    if (null != dropDownHandler) dropDownHandler(sender, e);
  }
}
/// <summary>
/// Public fields let a KeyDown handler change keyCode; the multicaster copies keyCode back to the
/// control, but shift arrived by value, so any change to shift is dropped.
/// </summary>
public class _DComboBoxEvents_KeyDownEvent {
  public short keyCode;
  public short shift;
  public _DComboBoxEvents_KeyDownEvent(short keyCode, short shift) {
    this.keyCode = keyCode;
    this.shift = shift;
  }
}
/// <summary>
/// A handler may overwrite keyAscii; the multicaster returns the new value, so setting it to 0
/// sends 0 back to the control.
/// </summary>
public class _DComboBoxEvents_KeyPressEvent {
  public short keyAscii;
  public _DComboBoxEvents_KeyPressEvent(short keyAscii) {
    this.keyAscii = keyAscii;
  }
}
/// <summary>
/// As with KeyDown, only keyCode is copied back to the control after handlers run.
/// </summary>
public class _DComboBoxEvents_KeyUpEvent {
  public short keyCode;
  public short shift;
  public _DComboBoxEvents_KeyUpEvent(short keyCode, short shift) {
    this.keyCode = keyCode;
    this.shift = shift;
  }
}
/// <summary>
/// ClassInterfaceType.None means no class interface is generated, so COM reaches this object only
/// through the _DComboBoxEvents interface it implements.
/// </summary>
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
public class AxComboBoxEventMulticaster : XtremeSuiteControls._DComboBoxEvents {
  /// <summary>
  /// The wrapper whose Raise methods receive every callback.
  /// </summary>
  private AxComboBox parent;
  public AxComboBoxEventMulticaster(AxComboBox parent) {
    this.parent = parent;
  }
  public virtual void KeyDown(ref short keyCode, short shift) {
    var e = new _DComboBoxEvents_KeyDownEvent(keyCode, shift);
    parent.RaiseOnKeyDownEvent(parent, e);
    keyCode = e.keyCode;
  }
  /// <summary>
  /// The same round trip for keyAscii: the value after all handlers have run goes back to the
  /// control.
  /// </summary>
  public virtual void KeyPress(ref short keyAscii) {
    var e = new _DComboBoxEvents_KeyPressEvent(keyAscii);
    parent.RaiseOnKeyPressEvent(parent, e);
    keyAscii = e.keyAscii;
  }
  /// <summary>
  /// Mirrors KeyDown: only keyCode is returned through the ref parameter.
  /// </summary>
  public virtual void KeyUp(ref short keyCode, short shift) {
    var e = new _DComboBoxEvents_KeyUpEvent(keyCode, shift);
    parent.RaiseOnKeyUpEvent(parent, e);
    keyCode = e.keyCode;
  }
  /// <summary>
  /// A new EventArgs is built for every callback, and the AxComboBox is passed as sender.
  /// </summary>
  public virtual void Click() {
    var e = new System.EventArgs();
    parent.RaiseOnClickEvent(parent, e);
  }
  /// <summary>
  /// Forwards to RaiseOnChange with no data beyond an empty EventArgs.
  /// </summary>
  public virtual void Change() {
    var e = new System.EventArgs();
    parent.RaiseOnChange(parent, e);
  }
  public virtual void DblClick() {
    var e = new System.EventArgs();
    parent.RaiseOnDblClick(parent, e);
  }
  /// <summary>
  /// Like Click, with no argument data from the control.
  /// </summary>
  public virtual void DropDown() {
    var e = new System.EventArgs();
    parent.RaiseOnDropDown(parent, e);
  }
}
