/*
 * Wraps a native window handle given at construction and exposes it with a title, a user-resize
 * flag, read-only client bounds and screen device name, and two change events. The events use
 * custom accessors that store subscribers in private delegate fields.
 */
using System;
namespace Microsoft.Xna.Framework
{
    public class GameWindow
    {
        private Rectangle clientBounds;
        private IntPtr handle;
        private string screenDeviceName;
        private string title;
        /// <summary>
        /// The event accessors below combine handlers into these fields with += and -=, so a
        /// handler added twice stays subscribed until it is removed twice.
        /// </summary>
        private EventHandler ClientSizeChangedEvent;
        private EventHandler ScreenDeviceNameChangedEvent;
        private bool AllowUserResizingVar;

        /// <summary>
        /// The handle is stored as given, with no check, so IntPtr.Zero is accepted.
        /// </summary>
        public GameWindow(IntPtr h)
        {
            this.handle = h;
        }

        public bool AllowUserResizing
        {
            get { return AllowUserResizingVar;}
            set {AllowUserResizingVar = value;}
        }

        /// <summary>
        /// No member of this class assigns clientBounds, so this reads as a default Rectangle
        /// unless set from elsewhere.
        /// </summary>
        public Rectangle ClientBounds
        {
            get
            {
                return clientBounds;
            }
        }

        public IntPtr Handle
        {
            get
            {
                return handle;
            }
        }

        /// <summary>
        /// Like clientBounds, screenDeviceName has no setter here and starts as null.
        /// </summary>
        public string ScreenDeviceName
        {
            get
            {
                return screenDeviceName;
            }
        }

        public string Title
        {
            get { return title; }
            set
            {
                title = value;
            }
        }

        public event EventHandler ClientSizeChanged
        {
            add { ClientSizeChangedEvent += value; }
            remove { ClientSizeChangedEvent -= value; }
        }

        public event EventHandler ScreenDeviceNameChanged
        {
            add { ScreenDeviceNameChangedEvent += value; }
            remove { ScreenDeviceNameChangedEvent -= value; }
        }

        public void BeginScreenDeviceChange(bool willBeFullScreen)
        {
        }

        public void EndScreenDeviceChange(string screenDeviceName)
        {
        }

        public void EndScreenDeviceChange(string screenDeviceName, int clientWidth, int clientHeight)
        {
        }

        protected void OnActivated()
        {
        }

        protected void OnClientSizeChanged()
        {
        }

        protected void OnDeactivated()
        {
        }

        protected void OnPaint()
        {
        }

        protected void OnScreenDeviceNameChanged()
        {
        }

        protected void SetTitle(string title)
        {
        }

    }
}
