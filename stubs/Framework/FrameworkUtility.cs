// Stand-in for the framework's utility classes the power-plan page (002) names: Logger (declared, never
// called), the WIN32 window helper, and the namespaces the page lists in its usings and takes nothing
// from (one empty marker type each, so those usings resolve).
using System.Windows.Forms;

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
        /// <summary>The window with this caption among this process's windows; 0 when there is none.</summary>
        public static int FindWindow(string lpClassName, string lpWindowName)
        {
            foreach (Form form in Application.OpenForms)
                if (form.Text == lpWindowName) return form.Handle.ToInt32();
            return 0;
        }

        /// <summary>
        /// The tray program (001) is another process and no messaging between processes is built here
        /// (STANDINS), so no window answers: 0, as Windows returns for a window it cannot reach.
        /// </summary>
        public static int SendMessage(int hWnd, int Msg, int wParam, int lParam)
        {
            return 0;
        }
    }
}

namespace Framework.Library.Utility { internal class Marker { } }
namespace Framework.Library.Exceptions { internal class Marker { } }
namespace Alririo.Empowering { internal class Marker { } }
