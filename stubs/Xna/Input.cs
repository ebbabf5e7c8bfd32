// Stand-in for the Input part of XNA 3.1's Microsoft.Xna.Framework.dll, read from Windows Forms:
// the keyboard state is kept by a message filter from WM_KEYDOWN/WM_KEYUP (a key counts as down
// while the window that took it keeps the focus, since its key-up goes elsewhere once the focus
// has moved), the mouse comes from Cursor.Position.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.Xna.Framework.Input
{
    // XNA's key values are the Windows virtual-key codes.
    public enum Keys
    {
        Tab = 9, Escape = 27, Left = 37, Up = 38, Right = 39, Down = 40,
        A = 65, D = 68, S = 83, W = 87
    }

    public struct KeyboardState
    {
        private readonly HashSet<int> down;

        internal KeyboardState(IEnumerable<int> keys) { down = new HashSet<int>(keys); }

        public bool IsKeyDown(Keys key) { return down != null && down.Contains((int)key); }
    }

    public static class Keyboard
    {
        private static readonly Dictionary<int, IntPtr> keysDown = new Dictionary<int, IntPtr>();

        static Keyboard()
        {
            Application.AddMessageFilter(new KeyFilter());
        }

        public static KeyboardState GetState()
        {
            foreach (KeyValuePair<int, IntPtr> key in keysDown.ToArray())
            {
                Control window = Control.FromHandle(key.Value);
                if (window == null || window.IsDisposed || !window.Focused)
                    keysDown.Remove(key.Key);
            }
            return new KeyboardState(keysDown.Keys);
        }

        private class KeyFilter : IMessageFilter
        {
            private const int WM_KEYDOWN = 0x100, WM_KEYUP = 0x101, WM_SYSKEYDOWN = 0x104, WM_SYSKEYUP = 0x105;

            public bool PreFilterMessage(ref Message m)
            {
                int key = (int)m.WParam.ToInt64() & 0xFFFF;
                if (m.Msg == WM_KEYDOWN || m.Msg == WM_SYSKEYDOWN)
                    keysDown[key] = m.HWnd;
                else if (m.Msg == WM_KEYUP || m.Msg == WM_SYSKEYUP)
                    keysDown.Remove(key);
                return false;
            }
        }
    }

    public struct MouseState
    {
        public int X, Y;
    }

    public static class Mouse
    {
        public static MouseState GetState()
        {
            System.Drawing.Point p = Cursor.Position;
            return new MouseState { X = p.X, Y = p.Y };
        }
    }
}
