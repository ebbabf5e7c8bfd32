// Stand-in for the ActiveX host of Windows Forms. Mono's AxHost can't create a control off
// Windows and there is no COM here, so this class, compiled into the program's assembly, takes
// its place for the project's wrappers (src/Ax*): it creates the stand-in control class whose
// [Guid] is the wrapper's CLSID, hosts it, and joins the wrapper's event sink to the control's
// connection point.
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace System.Windows.Forms
{
    public abstract class AxHost : Control, ISupportInitialize
    {
        private readonly Guid clsid;
        private object ocx;
        private AboutBoxDelegate aboutBoxDelegate;

        protected AxHost(string clsid)
        {
            this.clsid = new Guid(clsid);
            // The focus goes to the hosted control: Tab passes the wrapper and stops inside it.
            SetStyle(ControlStyles.Selectable, false);
        }

        [AttributeUsage(AttributeTargets.Class, Inherited = false)]
        public sealed class ClsidAttribute : Attribute
        {
            private readonly string val;

            public ClsidAttribute(string clsid) { val = clsid; }

            public string Value { get { return val; } }
        }

        public enum ActiveXInvokeKind { MethodInvoke, PropertyGet, PropertySet }

        public class InvalidActiveXStateException : Exception
        {
            public InvalidActiveXStateException(string name, ActiveXInvokeKind kind)
                : base("The ActiveX control is not created, so " + name + " (" + kind + ") can't be reached.")
            {
            }
        }

        protected delegate void AboutBoxDelegate();

        protected void SetAboutBoxDelegate(AboutBoxDelegate d)
        {
            aboutBoxDelegate = d;
        }

        // The control's saved state. The stand-in controls start from their defaults.
        [Serializable]
        public class State
        {
        }

        public State OcxState { get; set; }

        public virtual new bool Enabled { get { return base.Enabled; } set { base.Enabled = value; } }

        public virtual new bool RightToLeft
        {
            get { return base.RightToLeft == System.Windows.Forms.RightToLeft.Yes; }
            set { base.RightToLeft = value ? System.Windows.Forms.RightToLeft.Yes : System.Windows.Forms.RightToLeft.No; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            CreateOcx();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            CreateOcx();
        }

        private void CreateOcx()
        {
            if (ocx != null)
                return;
            Type type = typeof(AxHost).Assembly.GetTypes().FirstOrDefault(t => t.IsClass && !t.IsAbstract && t.GUID == clsid
                && t.GetCustomAttributes(typeof(GuidAttribute), false).Length > 0);
            if (type == null)
                return;
            ocx = Activator.CreateInstance(type);
            AttachInterfaces();
            CreateSink();
            Control control = ocx as Control;
            if (control != null)
            {
                // A wrapper placed without a size takes the control's own, as an ActiveX control
                // gives its extent.
                if (Width == 0) Width = control.Width;
                if (Height == 0) Height = control.Height;
                control.Dock = DockStyle.Fill;
                Controls.Add(control);
            }
        }

        public object GetOcx()
        {
            return ocx;
        }

        protected virtual void AttachInterfaces() { }
        protected virtual void CreateSink() { }
        protected virtual void DetachSink() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing && ocx != null)
            {
                DetachSink();
                ocx = null;
            }
            base.Dispose(disposing);
        }

        public class ConnectionPointCookie
        {
            private IConnectionPoint connectionPoint;
            private int cookie;

            public ConnectionPointCookie(object source, object sink, Type eventInterface)
            {
                Guid iid = eventInterface.GUID;
                ((IConnectionPointContainer)source).FindConnectionPoint(ref iid, out connectionPoint);
                connectionPoint.Advise(sink, out cookie);
            }

            public void Disconnect()
            {
                if (connectionPoint == null)
                    return;
                connectionPoint.Unadvise(cookie);
                connectionPoint = null;
            }
        }

        // The control's properties can be read once it exists.
        protected bool PropsValid()
        {
            return ocx != null;
        }

        protected static object GetIFontFromFont(Font font)
        {
            return font == null ? null : new ActiveX.OleFont(font);
        }

        protected static Font GetFontFromIFont(object font)
        {
            return font == null ? null : ActiveX.OleFont.ToFont((stdole.Font)font);
        }

        // OLE colours: 0x00BBGGRR, or a system colour index with the high bit set.
        protected static Color GetColorFromOleColor(uint oleColor)
        {
            return ColorTranslator.FromOle(unchecked((int)oleColor));
        }

        protected static uint GetOleColorFromColor(Color color)
        {
            return unchecked((uint)ColorTranslator.ToOle(color));
        }

        protected static object GetIPictureFromPicture(Image image)
        {
            return image == null ? null : new ActiveX.OlePicture(image);
        }

        protected static Image GetPictureFromIPicture(object picture)
        {
            return picture == null ? null : ((ActiveX.OlePicture)picture).Image;
        }
    }
}
