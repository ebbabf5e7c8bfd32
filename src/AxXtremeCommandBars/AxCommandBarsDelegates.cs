/*
 * Declares the handler delegates for the command-bars events, plus three argument classes that
 * each carry four int edge values. Each delegate takes a sender and a typed args object and
 * matches the type of one event on AxCommandBars. The args classes only copy their constructor
 * values into public, writable fields, so a handler can read and overwrite them on the shared
 * instance.
 */
namespace AxXtremeCommandBars
{
    using System.Windows.Forms;

    public delegate void _DCommandBarsEvents_CommandBarKeyDownEventHandler(object sender, _DCommandBarsEvents_CommandBarKeyDownEvent e);

    public delegate void _DCommandBarsEvents_ControlNotifyEventHandler(object sender, _DCommandBarsEvents_ControlNotifyEvent e);

    public delegate void _DCommandBarsEvents_ControlRButtonUpEventHandler(object sender, _DCommandBarsEvents_ControlRButtonUpEvent e);

    public delegate void _DCommandBarsEvents_ControlSelectedEventHandler(object sender, _DCommandBarsEvents_ControlSelectedEvent e);

    public delegate void _DCommandBarsEvents_CustomizationEventHandler(object sender, _DCommandBarsEvents_CustomizationEvent e);

    public delegate void _DCommandBarsEvents_CustomizationAddToolBarEventHandler(object sender, _DCommandBarsEvents_CustomizationAddToolBarEvent e);

    public delegate void _DCommandBarsEvents_CustomizationDeleteToolBarEventHandler(object sender, _DCommandBarsEvents_CustomizationDeleteToolBarEvent e);

    public delegate void _DCommandBarsEvents_CustomizationResetToolBarEventHandler(object sender, _DCommandBarsEvents_CustomizationResetToolBarEvent e);

    public delegate void _DCommandBarsEvents_ExecuteEventHandler(object sender, _DCommandBarsEvents_ExecuteEvent e);

    public delegate void _DCommandBarsEvents_GetActiveDocumentIDEventHandler(object sender, _DCommandBarsEvents_GetActiveDocumentIDEvent e);

    public delegate void _DCommandBarsEvents_GetClientBordersWidthEventHandler(object sender, _DCommandBarsEvents_GetClientBordersWidthEvent e);

    public delegate void _DCommandBarsEvents_InitCommandsPopupEventHandler(object sender, _DCommandBarsEvents_InitCommandsPopupEvent e);

    public delegate void _DCommandBarsEvents_OLECompleteDragEventHandler(object sender, _DCommandBarsEvents_OLECompleteDragEvent e);

    public delegate void _DCommandBarsEvents_OLEStartDragEventHandler(object sender, _DCommandBarsEvents_OLEStartDragEvent e);

    public delegate void _DCommandBarsEvents_RepositionAlignedControlsEventHandler(object sender, _DCommandBarsEvents_RepositionAlignedControlsEvent e);

    public delegate void _DCommandBarsEvents_ResizeClientEventHandler(object sender, _DCommandBarsEvents_ResizeClientEvent e);

    public delegate void _DCommandBarsEvents_ToolBarContextMenuEventHandler(object sender, _DCommandBarsEvents_ToolBarContextMenuEvent e);

    public delegate void _DCommandBarsEvents_ToolBarVisibleChangedEventHandler(object sender, _DCommandBarsEvents_ToolBarVisibleChangedEvent e);

    public delegate void _DCommandBarsEvents_TrackingModeChangedEventHandler(object sender, _DCommandBarsEvents_TrackingModeChangedEvent e);

    public delegate void _DCommandBarsEvents_UpdateEventHandler(object sender, _DCommandBarsEvents_UpdateEvent e);


    /// <summary>
    /// The fields are public and not readonly. Whoever builds the object and raises the event can
    /// read back any values a handler wrote.
    /// </summary>
    public class _DCommandBarsEvents_GetClientBordersWidthEvent
    {
        public int left;
        public int top;
        public int right;
        public int bottom;

        /// <summary>
        /// Each argument is stored in the field with the same name, without validation. Any int is
        /// accepted, including negative values or a left edge greater than the right.
        /// </summary>
        public _DCommandBarsEvents_GetClientBordersWidthEvent(int left, int top, int right, int bottom)
        {
            this.left = left;
            this.top = top;
            this.right = right;
            this.bottom = bottom;
        }
    }

    /// <summary>
    /// Same four-field layout as GetClientBordersWidth, declared as its own type so that this event
    /// has a distinct args class and delegate.
    /// </summary>
    public class _DCommandBarsEvents_ResizeClientEvent
    {
        public int left;
        public int top;
        public int right;
        public int bottom;

        public _DCommandBarsEvents_ResizeClientEvent(int left, int top, int right, int bottom)
        {
            this.left = left;
            this.top = top;
            this.right = right;
            this.bottom = bottom;
        }
    }

    /// <summary>
    /// A third class with the identical layout. The three classes share no base type, so code that
    /// handles more than one of them must treat each type separately.
    /// </summary>
    public class _DCommandBarsEvents_RepositionAlignedControlsEvent
    {
        public int left;
        public int top;
        public int right;
        public int bottom;

        public _DCommandBarsEvents_RepositionAlignedControlsEvent(int left, int top, int right, int bottom)
        {
            this.left = left;
            this.top = top;
            this.right = right;
            this.bottom = bottom;
        }
    }
}
