// Stand-in for the COM connection points of the ActiveX controls: the one helper that every
// stand-in control uses to take its event sinks and raise its events on them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;

namespace ActiveX
{
    /// <summary>
    /// A stand-in control: a Windows Forms control that offers one connection point for each of
    /// its event interfaces and raises its events on the sinks advised there.
    /// </summary>
    public class StandInControl : UserControl, IConnectionPointContainer
    {
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        private readonly Dictionary<Guid, ConnectionPoint> points = new Dictionary<Guid, ConnectionPoint>();

        protected StandInControl(params Type[] eventInterfaces)
        {
            foreach (Type eventInterface in eventInterfaces)
                points[eventInterface.GUID] = new ConnectionPoint(this, eventInterface);
        }

        // A control that draws its bars or panes on its host window, not inside its own box, keeps
        // the box out of sight.
        protected bool DrawsOnHost;

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (DrawsOnHost && Parent != null)
                Parent.Visible = false;
        }

        // Calls each sink advised on the connection point of T.
        protected void Raise<T>(Action<T> call)
        {
            ConnectionPoint point;
            if (points.TryGetValue(typeof(T).GUID, out point))
                foreach (object sink in point.Sinks)
                    call((T)sink);
        }

        // Calls the method of that name on each sink advised on the connection point of the event
        // interface, when the interface has it; by-reference arguments come back in args.
        protected void Raise(Type eventInterface, string name, object[] args)
        {
            ConnectionPoint point;
            System.Reflection.MethodInfo method = eventInterface.GetMethod(name);
            if (method != null && points.TryGetValue(eventInterface.GUID, out point))
                foreach (object sink in point.Sinks)
                    method.Invoke(sink, args);
        }

        // The button and shift state as the controls' mouse and key events give them.
        protected static short Button(MouseEventArgs e)
        {
            return (short)(e.Button == MouseButtons.Left ? 1 : e.Button == MouseButtons.Right ? 2 : e.Button == MouseButtons.Middle ? 4 : 0);
        }

        protected static short Shift()
        {
            return (short)(((ModifierKeys & Keys.Shift) != 0 ? 1 : 0) | ((ModifierKeys & Keys.Control) != 0 ? 2 : 0) | ((ModifierKeys & Keys.Alt) != 0 ? 4 : 0));
        }

        // OLE colours: 0x00BBGGRR, or a system colour index with the high bit set.
        protected static System.Drawing.Color FromOle(uint color)
        {
            return System.Drawing.ColorTranslator.FromOle(unchecked((int)color));
        }

        protected static uint ToOle(System.Drawing.Color color)
        {
            return unchecked((uint)System.Drawing.ColorTranslator.ToOle(color));
        }

        // The host's client area that the docked bars and panes leave free.
        protected static System.Drawing.Rectangle FreeArea(Control host)
        {
            System.Drawing.Rectangle free = host.ClientRectangle;
            foreach (Control c in host.Controls)
            {
                if (!c.Visible) continue;
                switch (c.Dock)
                {
                    case DockStyle.Left: free = System.Drawing.Rectangle.FromLTRB(Math.Max(free.Left, c.Right), free.Top, free.Right, free.Bottom); break;
                    case DockStyle.Right: free = System.Drawing.Rectangle.FromLTRB(free.Left, free.Top, Math.Min(free.Right, c.Left), free.Bottom); break;
                    case DockStyle.Top: free = System.Drawing.Rectangle.FromLTRB(free.Left, Math.Max(free.Top, c.Bottom), free.Right, free.Bottom); break;
                    case DockStyle.Bottom: free = System.Drawing.Rectangle.FromLTRB(free.Left, free.Top, free.Right, Math.Min(free.Bottom, c.Top)); break;
                }
            }
            return free;
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            ConnectionPoint point;
            if (!points.TryGetValue(riid, out point))
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            ppCP = point;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotSupportedException();
        }

        private class ConnectionPoint : IConnectionPoint
        {
            private readonly IConnectionPointContainer container;
            private readonly Type eventInterface;
            private readonly SortedDictionary<int, object> sinks = new SortedDictionary<int, object>();
            private int nextCookie = 1;

            public ConnectionPoint(IConnectionPointContainer container, Type eventInterface)
            {
                this.container = container;
                this.eventInterface = eventInterface;
            }

            // A copy, so a sink may advise or unadvise while an event is raised.
            public object[] Sinks { get { return sinks.Values.ToArray(); } }

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                if (!eventInterface.IsInstanceOfType(pUnkSink))
                    throw new InvalidCastException(pUnkSink.GetType() + " does not implement " + eventInterface);
                pdwCookie = nextCookie++;
                sinks.Add(pdwCookie, pUnkSink);
            }

            public void Unadvise(int dwCookie)
            {
                sinks.Remove(dwCookie);
            }

            public void GetConnectionInterface(out Guid pIID)
            {
                pIID = eventInterface.GUID;
            }

            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
            {
                ppCPC = container;
            }

            public void EnumConnections(out IEnumConnections ppEnum)
            {
                throw new NotSupportedException();
            }
        }
    }
}
