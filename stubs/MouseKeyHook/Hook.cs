// Stand-in for Gma.System.MouseKeyHook (NuGet MouseKeyHook, not served here). The real library installs a Windows
// low-level keyboard hook, a Windows service this machine lacks. This stand-in never touches the machine's keyboard:
// Hook.GlobalEvents() returns one shared IKeyboardEvents that, while it has subscribers, sees the key messages of the
// program's own windows through an IMessageFilter and raises KeyDown/KeyUp (and KeyPress for typed characters);
// Handled = true swallows the key, as the hook does.
using System.Windows.Forms;

namespace Gma.System.MouseKeyHook
{
    public interface IKeyboardEvents
    {
        event KeyEventHandler KeyDown;

        event KeyPressEventHandler KeyPress;

        event KeyEventHandler KeyUp;
    }

    public static class Hook
    {
        private static readonly GlobalKeyboardEvents globalEvents = new GlobalKeyboardEvents();

        public static IKeyboardEvents GlobalEvents()
        {
            return globalEvents;
        }
    }

    // The filter is added with the first subscriber and removed with the last, as the real hook is installed lazily.
    public sealed class GlobalKeyboardEvents : IKeyboardEvents, IMessageFilter
    {
        private const int WM_KEYDOWN = 0x100;
        private const int WM_KEYUP = 0x101;
        private const int WM_CHAR = 0x102;
        private const int WM_SYSKEYDOWN = 0x104;
        private const int WM_SYSKEYUP = 0x105;

        private readonly object gate = new object();
        private KeyEventHandler keyDown;
        private KeyPressEventHandler keyPress;
        private KeyEventHandler keyUp;
        private bool filtering;

        public event KeyEventHandler KeyDown
        {
            add { lock (gate) { keyDown += value; Update(); } }
            remove { lock (gate) { keyDown -= value; Update(); } }
        }

        public event KeyPressEventHandler KeyPress
        {
            add { lock (gate) { keyPress += value; Update(); } }
            remove { lock (gate) { keyPress -= value; Update(); } }
        }

        public event KeyEventHandler KeyUp
        {
            add { lock (gate) { keyUp += value; Update(); } }
            remove { lock (gate) { keyUp -= value; Update(); } }
        }

        // True = the message is swallowed before it reaches the window.
        public bool PreFilterMessage(ref Message m)
        {
            switch (m.Msg)
            {
                case WM_KEYDOWN:
                case WM_SYSKEYDOWN:
                    return Raise(keyDown, m);
                case WM_KEYUP:
                case WM_SYSKEYUP:
                    return Raise(keyUp, m);
                case WM_CHAR:
                    KeyPressEventHandler handler = keyPress;
                    if (handler == null)
                    {
                        return false;
                    }
                    KeyPressEventArgs args = new KeyPressEventArgs((char)m.WParam.ToInt64());
                    handler(this, args);
                    return args.Handled;
                default:
                    return false;
            }
        }

        private bool Raise(KeyEventHandler handler, Message m)
        {
            if (handler == null)
            {
                return false;
            }
            KeyEventArgs args = new KeyEventArgs((Keys)(m.WParam.ToInt64() & 0xFFFF) | Control.ModifierKeys);
            handler(this, args);
            return args.Handled || args.SuppressKeyPress;
        }

        private void Update()
        {
            bool wanted = keyDown != null || keyPress != null || keyUp != null;
            if (wanted && !filtering)
            {
                Application.AddMessageFilter(this);
            }
            else if (!wanted && filtering)
            {
                Application.RemoveMessageFilter(this);
            }
            filtering = wanted;
        }
    }
}
