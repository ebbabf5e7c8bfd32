// Stand-ins for the suite's window controls (Windows COM binaries that can't be had here): the
// task dialog (a modal form built when shown), the tray icon (a NotifyIcon), the popup (a
// borderless top-most form at the screen's corner) and the web browser. No browser can be had
// here: the web browser is a plain stand-in that keeps its navigation state and history and
// raises the navigation events, rendering nothing.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;
using Forms = System.Windows.Forms;

namespace XtremeSuiteControls
{
    [Guid("8a40c0ff-daef-419d-8dd7-6a8dad5612dd")]
    public class TaskDialog : SuiteControl, _DTaskDialog
    {
        private const int IDOK = 1, IDCANCEL = 2, IDRETRY = 4, IDYES = 6, IDNO = 7, IDCLOSE = 8;
        private static readonly int[] commonIds = { IDOK, IDYES, IDNO, IDCANCEL, IDRETRY, IDCLOSE };
        private static readonly string[] commonTexts = { "OK", "Yes", "No", "Cancel", "Retry", "Close" };
        private List<KeyValuePair<int, string>> buttons, radios;
        private HashSet<int> disabled;
        private bool inputBox, marquee;
        private int progressMin, progressMax, progressPos;

        // What is on the dialog while it is shown.
        private Form dialog;
        private Dictionary<int, ButtonBase> shown;
        private Forms.ProgressBar bar;

        public TaskDialog() : base(typeof(_DTaskDialogEvents), new Panel())
        {
            DrawsOnHost = true;
            Reset();
        }

        public void Reset()
        {
            buttons = new List<KeyValuePair<int, string>>();
            radios = new List<KeyValuePair<int, string>>();
            disabled = new HashSet<int>();
            inputBox = marquee = false;
            progressMin = progressPos = 0;
            progressMax = 100;
            WindowTitle = MainInstructionText = ContentText = ExpandedInformationText = FooterText = VerificationText = InputBoxText = "";
            ExpandedControlText = CollapsedControlText = "";
            CommonButtons = 0;
            DefaultButton = DefaultRadioButton = 0;
            VerifyCheckState = ExpandedByDefault = EnableHyperlinks = AllowCancellation = EnableCallbackTimer = false;
            ProgressBarStyle = TaskDialogProgressBarStyle.xtpTaskProgressBarNone;
        }

        public void AddButton(string text, int id) { buttons.Add(new KeyValuePair<int, string>(id, text)); }
        public void AddRadioButton(string text, int id) { radios.Add(new KeyValuePair<int, string>(id, text)); }
        public void AddInputBox() { inputBox = true; }

        public void EnableButton(int id, bool enable) { Enable(id, enable); }
        public void EnableRadioButton(int id, bool enable) { Enable(id, enable); }

        private void Enable(int id, bool enable)
        {
            if (enable) disabled.Remove(id); else disabled.Add(id);
            ButtonBase button;
            if (shown != null && shown.TryGetValue(id, out button))
                button.Enabled = enable;
        }

        // As the user would, while the dialog is shown.
        public void ClickButton(int id) { Click(id); }
        public void ClickRadioButton(int id) { Click(id); }

        private void Click(int id)
        {
            ButtonBase button;
            if (shown != null && shown.TryGetValue(id, out button) && button.Enabled)
            {
                Forms.RadioButton radio = button as Forms.RadioButton;
                if (radio != null) radio.Checked = true;
                else ((Forms.Button)button).PerformClick();
            }
        }

        public void SetProgressBarRange(int min, int max)
        {
            progressMin = min;
            progressMax = max;
            if (bar != null) { bar.Minimum = min; bar.Maximum = max; }
        }

        public int ProgressBarPos
        {
            get { return progressPos; }
            set { progressPos = value; if (bar != null) bar.Value = Math.Max(progressMin, Math.Min(progressMax, value)); }
        }

        public void StartProgressBarMarquee(bool startMarquee, int milliSeconds)
        {
            marquee = startMarquee;
            if (bar != null) { bar.Style = startMarquee ? Forms.ProgressBarStyle.Marquee : Forms.ProgressBarStyle.Continuous; bar.MarqueeAnimationSpeed = milliSeconds; }
        }

        // The children of the element named section set the properties of their names; Button and
        // RadioButton elements (with an id attribute) add buttons.
        public bool CreateFromXML(string xMLString, string section, object parameters)
        {
            XElement root = XElement.Parse(xMLString);
            XElement part = root.DescendantsAndSelf(section).FirstOrDefault();
            if (part == null) return false;
            foreach (XElement element in part.Elements())
            {
                string name = element.Name.LocalName;
                if (name == "Button" || name == "RadioButton")
                {
                    int id = (int)element.Attribute("id");
                    if (name == "Button") AddButton(element.Value, id); else AddRadioButton(element.Value, id);
                    continue;
                }
                System.Reflection.PropertyInfo property = typeof(_DTaskDialog).GetProperty(name);
                if (property == null) return false;
                Type type = property.PropertyType;
                property.SetValue(this, type.IsEnum ? Enum.Parse(type, element.Value) : Convert.ChangeType(element.Value, type), null);
            }
            return true;
        }

        // Builds the dialog, shows it modal and answers the id of the button that closed it.
        public int ShowDialog()
        {
            int result = IDCANCEL;
            bool closed = false;
            shown = new Dictionary<int, ButtonBase>();
            bool cancellable = AllowCancellation || (CommonButtons & TaskDialogCommonButtons.xtpTaskButtonCancel) != 0;
            using (dialog = new Form { Text = WindowTitle, FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false, ControlBox = cancellable, StartPosition = FormStartPosition.CenterParent, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, ShowInTaskbar = false })
            {
                FlowLayoutPanel page = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, WrapContents = false, Padding = new Padding(10), MinimumSize = new Size(DialogWidth > 0 ? DialogWidth : 320, 0) };
                dialog.Controls.Add(page);
                Add(page, new Label { Text = MainInstructionText, Font = new Font(dialog.Font.FontFamily, 11, FontStyle.Bold) }, MainInstructionText);
                AddContent(page);
                foreach (KeyValuePair<int, string> radio in radios)
                {
                    int id = radio.Key;
                    Forms.RadioButton button = new Forms.RadioButton { Text = radio.Value, AutoSize = true, Checked = id == DefaultRadioButton, Enabled = !disabled.Contains(id) };
                    button.CheckedChanged += delegate { if (button.Checked) { DefaultRadioButton = id; Raise("RadioButtonClicked", id); } };
                    shown[id] = button;
                    page.Controls.Add(button);
                }
                TextBox input = new TextBox { Text = InputBoxText, Width = 300 };
                if (inputBox) page.Controls.Add(input);
                bar = ProgressBarStyle == TaskDialogProgressBarStyle.xtpTaskProgressBarNone && !marquee ? null : new Forms.ProgressBar { Width = 300, Minimum = progressMin, Maximum = progressMax };
                if (bar != null)
                {
                    page.Controls.Add(bar);
                    ProgressBarPos = progressPos;
                    StartProgressBarMarquee(marquee || ProgressBarStyle == TaskDialogProgressBarStyle.xtpTaskProgressBarMarquee, 100);
                }
                Label expanded = new Label { Text = ExpandedInformationText, AutoSize = true, MaximumSize = new Size(400, 0), Visible = ExpandedByDefault };
                if (ExpandedInformationText.Length > 0)
                {
                    Forms.Button expand = new Forms.Button { AutoSize = true };
                    Action label = () => expand.Text = expanded.Visible ? (ExpandedControlText.Length > 0 ? ExpandedControlText : "Hide details") : (CollapsedControlText.Length > 0 ? CollapsedControlText : "See details");
                    label();
                    expand.Click += delegate { expanded.Visible = !expanded.Visible; label(); Raise("ExpandButtonClicked", expanded.Visible); };
                    page.Controls.Add(expand);
                    page.Controls.Add(expanded);
                }
                if (VerificationText.Length > 0)
                {
                    Forms.CheckBox verify = new Forms.CheckBox { Text = VerificationText, AutoSize = true, Checked = VerifyCheckState };
                    verify.CheckedChanged += delegate { VerifyCheckState = verify.Checked; Raise("VerificationClicked", verify.Checked); };
                    page.Controls.Add(verify);
                }
                FlowLayoutPanel row = new FlowLayoutPanel { AutoSize = true, WrapContents = false };
                page.Controls.Add(row);
                IEnumerable<KeyValuePair<int, string>> all = buttons.Concat(commonIds.Select((id, i) => new KeyValuePair<int, string>(id, commonTexts[i])).Where((b, i) => ((int)CommonButtons & (1 << i)) != 0));
                foreach (KeyValuePair<int, string> pair in all)
                {
                    int id = pair.Key;
                    Forms.Button button = new Forms.Button { Text = pair.Value, AutoSize = true, Enabled = !disabled.Contains(id) };
                    // A handler that clears closeDialog keeps the dialog open.
                    button.Click += delegate
                    {
                        if (Convert.ToBoolean(Raise("ButtonClicked", id, (object)true)[1]))
                        {
                            result = id;
                            closed = true;
                            dialog.Close();
                        }
                    };
                    shown[id] = button;
                    row.Controls.Add(button);
                    if (id == DefaultButton) dialog.AcceptButton = button;
                }
                Add(page, new Label { Text = FooterText }, FooterText);
                Timer timer = new Timer { Interval = 200 };
                DateTime start = DateTime.Now;
                timer.Tick += delegate
                {
                    if (Convert.ToBoolean(Raise("Timer", (int)(DateTime.Now - start).TotalMilliseconds, (object)false)[1]))
                        start = DateTime.Now;
                };
                dialog.Load += delegate { Raise("Constructed"); if (EnableCallbackTimer) timer.Start(); };
                // Escape and the close box end the dialog as Cancel where it may be cancelled, and
                // ButtonClicked may keep it open.
                dialog.KeyPreview = true;
                dialog.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) dialog.Close(); };
                dialog.FormClosing += (s, e) => e.Cancel = !closed && (!cancellable || !Convert.ToBoolean(Raise("ButtonClicked", IDCANCEL, (object)true)[1]));
                dialog.ShowDialog(FindForm());
                timer.Dispose();
                InputBoxText = input.Text;
            }
            dialog = null;
            shown = null;
            bar = null;
            return result;
        }

        private static void Add(Control page, Label label, string text)
        {
            label.AutoSize = true;
            label.MaximumSize = new Size(400, 0);
            if (text.Length > 0) page.Controls.Add(label);
        }

        // The content, with its <a href="..."> links when hyperlinks are on.
        private void AddContent(Control page)
        {
            if (!EnableHyperlinks || !ContentText.Contains("<a "))
            {
                Add(page, new Label { Text = ContentText }, ContentText);
                return;
            }
            LinkLabel content = new LinkLabel { AutoSize = true, MaximumSize = new Size(400, 0) };
            string text = "";
            List<LinkLabel.Link> links = new List<LinkLabel.Link>();
            int at = 0;
            foreach (Match link in Regex.Matches(ContentText, "<a href=\"([^\"]*)\">(.*?)</a>"))
            {
                text += ContentText.Substring(at, link.Index - at);
                links.Add(new LinkLabel.Link(text.Length, link.Groups[2].Length, link.Groups[1].Value));
                text += link.Groups[2].Value;
                at = link.Index + link.Length;
            }
            content.Text = text + ContentText.Substring(at);
            foreach (LinkLabel.Link link in links) content.Links.Add(link);
            content.LinkClicked += (s, e) => Raise("HyperlinkClicked", (string)e.Link.LinkData);
            page.Controls.Add(content);
        }

        public string WindowTitle { get; set; }
        public string MainInstructionText { get; set; }
        public string ContentText { get; set; }
        public string ExpandedInformationText { get; set; }
        public string FooterText { get; set; }
        public string VerificationText { get; set; }
        public string ExpandedControlText { get; set; }
        public string CollapsedControlText { get; set; }
        public string InputBoxText { get; set; }
        public int DialogWidth { get; set; }
        public bool EnableHyperlinks { get; set; }
        public bool AllowCancellation { get; set; }
        public bool ExpandedByDefault { get; set; }
        public bool VerifyCheckState { get; set; }
        public bool EnableCallbackTimer { get; set; }

        // The radio button chosen the last time the dialog was shown becomes the default.
        public int DefaultRadioButton { get; set; }
        public int DefaultButton { get; set; }
        public TaskDialogCommonButtons CommonButtons { get; set; }
        public TaskDialogProgressBarStyle ProgressBarStyle { get; set; }
        public bool RelativePosition { get; set; }
        /// <summary>
        /// RtlLayout is kept but the stub always lays the dialog out left to right, unlike the
        /// suite's dialog, which mirrors its layout when this is set.
        /// </summary>
        public bool RtlLayout { get; set; }
        public bool ExpandFooterArea { get; set; }
        /// <summary>
        /// Command links are kept but every button here is a plain push button, whereas with this
        /// set the suite's task dialog draws the added buttons as command links.
        /// </summary>
        public bool EnableCommandLinks { get; set; }
        public bool ShowCommandLinkIcons { get; set; }
        public bool UseComCtl32 { get; set; }
        public bool MessageBoxStyle { get; set; }
        /// <summary>
        /// ParentHwnd is never read: the stub's dialog is owned by the form that holds this
        /// control, where the suite's dialog takes this window as its parent.
        /// </summary>
        public int ParentHwnd { get; set; }
        /// <summary>
        /// The icons are kept but the stub's dialog draws none, while the suite's task dialog shows
        /// the chosen main and footer icons.
        /// </summary>
        public TaskDialogIcon MainIcon { get; set; }
        public TaskDialogIcon FooterIcon { get; set; }
        public int MainIconHandle { get; set; }
        public int FooterIconHandle { get; set; }
    }

    [Guid("d4ae54c1-55c7-460d-8a44-84029f38e3d9")]
    public class TrayIcon : SuiteControl, _DTrayIcon
    {
        private readonly NotifyIcon notify = new NotifyIcon();
        private stdole.StdPicture icon;

        public TrayIcon() : base(typeof(_DTrayIconEvents), new Panel())
        {
            DrawsOnHost = true;
            notify.Click += delegate { Raise("Click"); };
            notify.DoubleClick += delegate { Raise("DblClick"); };
            notify.MouseDown += (s, e) => Raise("MouseDown", Button(e), Shift(), e.X, e.Y);
            notify.MouseUp += (s, e) => Raise("MouseUp", Button(e), Shift(), e.X, e.Y);
            notify.BalloonTipShown += delegate { Raise("BalloonTipShown"); };
            notify.BalloonTipClosed += delegate { Raise("BalloonTipClosed"); };
            notify.BalloonTipClicked += delegate { Raise("BalloonTipClicked"); };
        }

        public new string Text { get { return notify.Text; } set { notify.Text = value; } }

        // The icon shows in the tray once it is set.
        public stdole.StdPicture Icon
        {
            get { return icon; }
            set
            {
                icon = value;
                Bitmap image = value == null ? null : new Bitmap(((ActiveX.OlePicture)value).Image);
                notify.Icon = image == null ? null : System.Drawing.Icon.FromHandle(image.GetHicon());
                notify.Visible = image != null;
            }
        }

        public void ShowBalloonTip(int timeout, string tipTitle, string tipText, int tipIcon)
        {
            notify.ShowBalloonTip(timeout, tipTitle, tipText, (ToolTipIcon)tipIcon);
        }

        public void MinimizeToTray(int hWnd) { Control.FromHandle(new IntPtr(hWnd)).Hide(); }

        public void MaximizeFromTray(int hWnd)
        {
            Form form = (Form)Control.FromHandle(new IntPtr(hWnd));
            form.Show();
            form.WindowState = FormWindowState.Normal;
            form.Activate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) notify.Dispose();
            base.Dispose(disposing);
        }
    }

    [Guid("dc19d835-317b-4cbb-8f2d-d77133d1a704")]
    public class PopupControl : SuiteControl, _DPopupControl
    {
        private readonly Form popup = new Form { FormBorderStyle = FormBorderStyle.None, TopMost = true, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual, Size = new Size(170, 100) };
        private readonly List<PopupItem> items = new List<PopupItem>();
        private readonly Timer closeTimer = new Timer();
        private XTPPopupState popupState;
        private int right = -1, bottom = -1, transparency = 255;
        private Point dragFrom;

        private class PopupItem : PopupControlItem
        {
            public Label Label;
        }

        public PopupControl() : base(typeof(_DPopupControlEvents), new Panel())
        {
            DrawsOnHost = true;
            closeTimer.Tick += delegate { Close(); };
            // A popup that may move follows the mouse dragged on it.
            popup.MouseDown += (s, e) => dragFrom = e.Location;
            popup.MouseMove += (s, e) => { if (AllowMove && e.Button == MouseButtons.Left) popup.Location += new Size(e.X - dragFrom.X, e.Y - dragFrom.Y); };
        }

        // Colours left out keep the popup's own.
        public PopupControlItem AddItem(int left, int top, int right, int bottom, string caption, object backgroundColor, object borderColor)
        {
            PopupItem item = new PopupItem { Label = new Label { Text = caption, Bounds = Rectangle.FromLTRB(left, top, right, bottom), BackColor = Color.Transparent } };
            if (backgroundColor != null) item.Label.BackColor = FromOle(Convert.ToUInt32(backgroundColor));
            // Only whether a border colour was given counts here: the stub draws a plain
            // single-line border and ignores the colour, which the suite's popup uses for the
            // item's border.
            if (borderColor != null) item.Label.BorderStyle = BorderStyle.FixedSingle;
            item.Label.Click += delegate { Raise("ItemClick", item); };
            items.Add(item);
            popup.Controls.Add(item.Label);
            return item;
        }

        public PopupControlItem Item(int index) { return items[index]; }
        public int ItemCount { get { return items.Count; } }

        public void RemoveItem(int index)
        {
            popup.Controls.Remove(items[index].Label);
            items.RemoveAt(index);
        }

        public void RemoveAllItems()
        {
            while (items.Count > 0) RemoveItem(0);
        }

        private void SetState(XTPPopupState value)
        {
            popupState = value;
            Raise("StateChanged");
        }

        // At the corner of the screen's working area unless Right and Bottom say where; it closes
        // itself after ShowDelay milliseconds.
        public new void Show()
        {
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            popup.Location = new Point((right < 0 ? area.Right : right) - popup.Width, (bottom < 0 ? area.Bottom : bottom) - popup.Height);
            popup.Opacity = transparency / 255.0;
            popup.Show();
            SetState(XTPPopupState.xtpPopupStateShow);
            closeTimer.Stop();
            if (ShowDelay > 0) { closeTimer.Interval = ShowDelay; closeTimer.Start(); }
        }

        public new void Hide()
        {
            closeTimer.Stop();
            popup.Hide();
            SetState(XTPPopupState.xtpPopupStateClosed);
        }

        public void Close()
        {
            if (popupState != XTPPopupState.xtpPopupStateClosed) Hide();
        }

        public void SetSize(int cx, int cy) { popup.Size = new Size(cx, cy); }
        public new int Width { get { return popup.Width; } set { popup.Width = value; } }
        public new int Height { get { return popup.Height; } set { popup.Height = value; } }
        public new int Right { get { return right; } set { right = value; } }
        public new int Bottom { get { return bottom; } set { bottom = value; } }
        public int Transparency { get { return transparency; } set { transparency = value; popup.Opacity = value / 255.0; } }
        public XTPPopupState state { get { return popupState; } }
        public int ShowDelay { get; set; }
        /// <summary>
        /// The stub shows and hides the popup at once, ignoring Animation and AnimateDelay, where
        /// the suite's popup animates its opening and closing over that delay.
        /// </summary>
        public int AnimateDelay { get; set; }
        public bool AllowMove { get; set; }
        public XTPPopupAnimation Animation { get; set; }
        public XTPPopupPaintTheme VisualTheme { get; set; }
        public ImageManagerIcons Icons { get; set; }
        public int BackgroundBitmap { get; set; }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { closeTimer.Dispose(); popup.Dispose(); }
            base.Dispose(disposing);
        }
    }

    [Guid("85dc6318-3d17-400c-bc91-f74909a4b642")]
    public class WebBrowser : SuiteControl, _DWebBrowser
    {
        private const int READYSTATE_UNINITIALIZED = 0, READYSTATE_COMPLETE = 4, CSC_NAVIGATEFORWARD = 1, CSC_NAVIGATEBACK = 2;
        private readonly List<string> history = new List<string>();
        private int current = -1, readyState = READYSTATE_UNINITIALIZED;
        private object external;

        // The address of the page is all that shows.
        public WebBrowser() : base(typeof(_DWebBrowserEvents), new Label { TextAlign = ContentAlignment.MiddleCenter }) { }

        public void Navigate(string uRL, object flags, object targetFrameName, object postData, object headers)
        {
            if (Go(uRL, flags, targetFrameName, postData, headers))
            {
                history.RemoveRange(current + 1, history.Count - current - 1);
                history.Add(uRL);
                current = history.Count - 1;
                Moved();
            }
        }

        // After each navigation: whether Back and Forward lead anywhere, and the page's title, its
        // address, as no page is rendered.
        private void Moved()
        {
            Raise("CommandStateChange", CSC_NAVIGATEFORWARD, current < history.Count - 1);
            Raise("CommandStateChange", CSC_NAVIGATEBACK, current > 0);
            Raise("TitleChange", LocationURL);
        }

        // BeforeNavigate2 may cancel; the page then is the current one, complete.
        private bool Go(string url, object flags, object targetFrameName, object postData, object headers)
        {
            if ((bool)Raise("BeforeNavigate2", this, url, flags, targetFrameName, postData, headers, false)[6])
                return false;
            Busy = true;
            LocationURL = LocationName = Inner.Text = url;
            Busy = false;
            readyState = READYSTATE_COMPLETE;
            Raise("NavigateComplete2", this, (object)url);
            Raise("DocumentComplete", this, (object)url);
            return true;
        }

        public void GoBack() { if (current > 0 && Go(history[current - 1], null, null, null, null)) { current--; Moved(); } }
        public void GoForward() { if (current < history.Count - 1 && Go(history[current + 1], null, null, null, null)) { current++; Moved(); } }
        /// <summary>
        /// Home in this stub is always about:blank, where the browser goes to the user's home page;
        /// GoSearch below likewise lands on about:blank rather than the search page.
        /// </summary>
        public void GoHome() { Navigate("about:blank", null, null, null, null); }
        public void GoSearch() { GoHome(); }
        public new void Refresh() { if (current >= 0) Raise("DocumentComplete", this, (object)LocationURL); }
        public void Refresh2(object level) { Refresh(); }
        public void Stop() { Busy = false; }

        // Commands have nothing to act on here.
        public void ExecWB(int cmdID, int cmdExecOpt, object pvaIn, object pvaOut) { }
        /// <summary>
        /// The object is only stored: no page runs script here, so nothing reaches it as
        /// window.external as it would in the browser.
        /// </summary>
        public void SetObjectForScripting(object external) { this.external = external; }

        public string LocationURL { get; private set; }
        public string LocationName { get; private set; }
        public bool Busy { get; private set; }
        public int ReadyState { get { return readyState; } }
        /// <summary>
        /// Document is always null in this stub, where the browser gives the loaded page's HTML
        /// document object.
        /// </summary>
        public object Document { get { return null; } }
        public object Application { get { return this; } }
        public string InnerHTML { get; set; }
        public bool Offline { get; set; }
        public bool Silent { get; set; }
        public bool StaticText { get; set; }
        public bool ScriptErrorsSuppressed { get; set; }
        public bool RegisterAsDropTarget { get; set; }
        public bool WebBrowserContextMenu { get; set; }
        public WebBrowserScrollBar ScrollBarStyle { get; set; }
        public new short BorderStyle { get; set; }
        public new short Appearance { get; set; }
    }
}
