// Stand-in for the framework's utility classes the power-plan page (002) names: Logger (declared, never
// called), the WIN32 window helper (over the window-messages stand-in, stubs/win32/WindowMessages.cs),
// and the namespaces the page lists in its usings and takes nothing from (one empty marker type each, so
// those usings resolve).
namespace Framework.Utility
{
    public class Logger
    {
    }
}

namespace Framework.UIComponent.Utility
{
    public static class WIN32
    {
        /// <summary>The window with this caption, in any process; 0 when there is none.</summary>
        public static int FindWindow(string lpClassName, string lpWindowName)
        {
            return WindowMessages.Find(lpWindowName);
        }

        /// <summary>Runs the found window's procedure on its UI thread and returns its result; 0 for no window.</summary>
        public static int SendMessage(int hWnd, int Msg, int wParam, int lParam)
        {
            return WindowMessages.Send(hWnd, Msg, wParam, lParam);
        }
    }
}

namespace Framework.Library.Utility { internal class Marker { } }
namespace Framework.Library.Exceptions { internal class Marker { } }
namespace Alririo.Empowering { internal class Marker { } }
