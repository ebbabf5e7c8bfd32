/*
 * Carries task-dialog COM events into .NET. AxTaskDialogEventMulticaster receives each call, wraps
 * its arguments in an event class and raises it on its parent AxTaskDialog through the matching
 * RaiseOn method. ButtonClicked and Timer take ref parameters, so for those two the args object is
 * built before raising and its field is written back to the ref parameter once the handlers
 * return.
 */
namespace AxXtremeSuiteControls {
    /// <summary>
    /// A handler that sets closeDialog to false keeps the dialog open; the multicaster copies it back.
    /// </summary>
    public class _DTaskDialogEvents_ButtonClickedEvent {
        public int id;
        /// <summary>
        /// Typed as object to match the ref object parameter it is copied from and back to, so a
        /// handler assigns a boxed value rather than a plain bool.
        /// </summary>
        public object closeDialog;
        public _DTaskDialogEvents_ButtonClickedEvent(int id, object closeDialog) {
            this.id = id;
            this.closeDialog = closeDialog;
        }
    }
    public class _DTaskDialogEvents_HyperlinkClickedEvent {
        public string url;
        public _DTaskDialogEvents_HyperlinkClickedEvent(string url) {
            this.url = url;
        }
    }
    public class _DTaskDialogEvents_RadioButtonClickedEvent {
        public int id;
        public _DTaskDialogEvents_RadioButtonClickedEvent(int id) {
            this.id = id;
        }
    }
    public class _DTaskDialogEvents_VerificationClickedEvent {
        public bool isChecked;
        public _DTaskDialogEvents_VerificationClickedEvent(bool isChecked) {
            this.isChecked = isChecked;
        }
    }
    public class _DTaskDialogEvents_ExpandButtonClickedEvent {
        public bool expanded;
        public _DTaskDialogEvents_ExpandButtonClickedEvent(bool expanded) {
            this.expanded = expanded;
        }
    }
    /// <summary>
    /// A handler that sets reset to true restarts the timer; the multicaster copies it back.
    /// </summary>
    public class _DTaskDialogEvents_TimerEvent {
        public int milliseconds;
        public object reset;
        public _DTaskDialogEvents_TimerEvent(int milliseconds, object reset) {
            this.milliseconds = milliseconds;
            this.reset = reset;
        }
    }
    /// <summary>
    /// Receives the COM event calls from the task dialog and raises them on the owning
    /// AxTaskDialog, copying the by-reference values back after the handlers run.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxTaskDialogEventMulticaster : XtremeSuiteControls._DTaskDialogEvents {
        /// <summary>
        /// Every event is raised on this control, which is also passed as the sender. Handlers
        /// therefore see the AxTaskDialog, not the multicaster.
        /// </summary>
        private AxTaskDialog parent;
        public AxTaskDialogEventMulticaster(AxTaskDialog parent) {
            this.parent = parent;
        }
        public virtual void ButtonClicked(int id, ref object closeDialog) {
            _DTaskDialogEvents_ButtonClickedEvent e = new _DTaskDialogEvents_ButtonClickedEvent(id, closeDialog);
            this.parent.RaiseOnButtonClicked(this.parent, e);
            // Without this copy-back a handler's change would be lost, because e holds its own
            // field rather than the ref slot.
            closeDialog = e.closeDialog;
        }
        public virtual void HyperlinkClicked(string url) {
            this.parent.RaiseOnHyperlinkClicked(this.parent, new _DTaskDialogEvents_HyperlinkClickedEvent(url));
        }
        public virtual void RadioButtonClicked(int id) {
            this.parent.RaiseOnRadioButtonClicked(this.parent, new _DTaskDialogEvents_RadioButtonClickedEvent(id));
        }
        public virtual void VerificationClicked(bool isChecked) {
            this.parent.RaiseOnVerificationClicked(this.parent, new _DTaskDialogEvents_VerificationClickedEvent(isChecked));
        }
        public virtual void ExpandButtonClicked(bool expanded) {
            this.parent.RaiseOnExpandButtonClicked(this.parent, new _DTaskDialogEvents_ExpandButtonClickedEvent(expanded));
        }
        /// <summary>
        /// milliseconds is only read by handlers. reset goes back to the caller after the handlers
        /// run, and if no handler changes e.reset the original value is returned unchanged.
        /// </summary>
        public virtual void Timer(int milliseconds, ref object reset) {
            _DTaskDialogEvents_TimerEvent e = new _DTaskDialogEvents_TimerEvent(milliseconds, reset);
            this.parent.RaiseOnTimer(this.parent, e);
            reset = e.reset;
        }
        /// <summary>
        /// This event has no data, so a fresh EventArgs is passed instead of a dedicated args
        /// class.
        /// </summary>
        public virtual void Constructed() {
            this.parent.RaiseOnConstructed(this.parent, new System.EventArgs());
        }
    }
}
