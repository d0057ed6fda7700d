// Stand-in for Gma.System.MouseKeyHook (NuGet MouseKeyHook, not served here). The real library installs a Windows
// low-level keyboard hook, a Windows service this machine lacks. This stand-in never touches the machine's keyboard:
// Hook.GlobalEvents() returns one shared IKeyboardEvents that keeps its subscribers and raises nothing by itself.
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

    // Holds the subscribers; the handler counts let a caller or test see what is subscribed.
    public sealed class GlobalKeyboardEvents : IKeyboardEvents
    {
        public event KeyEventHandler KeyDown;

        public event KeyPressEventHandler KeyPress;

        public event KeyEventHandler KeyUp;

        public int KeyDownHandlerCount => KeyDown?.GetInvocationList().Length ?? 0;

        public int KeyPressHandlerCount => KeyPress?.GetInvocationList().Length ?? 0;

        public int KeyUpHandlerCount => KeyUp?.GetInvocationList().Length ?? 0;
    }
}
