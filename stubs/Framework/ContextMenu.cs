// Stand-in for the framework's ContextMenu (Alririo.Empowering.Windows.Forms): the Windows Forms
// context menu the tray program fills and shows; it adds nothing the program uses.
namespace Alririo.Empowering.Windows.Forms
{
    public class ContextMenu : System.Windows.Forms.ContextMenu
    {
    }
}
