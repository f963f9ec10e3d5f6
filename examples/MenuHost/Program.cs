// Host example for 003: the framework's menu manager's part and no more. It loads the menu plug-in
// (ePowerMenuPlugin.dll beside it), waits for Ready, and shows its Menu at a point of the screen. Closing
// the panel (Escape) ends it; F5 hides and shows it again, as the menu manager does each time the
// quick-key area is opened.
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Framework.PluginInterface;

class MenuHost
{
    [STAThread]
    static void Main()
    {
        Assembly assembly = Assembly.LoadFrom(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ePowerMenuPlugin.dll"));
        ISlideMenu plugin = null;
        foreach (Type type in assembly.GetTypes())
            if (typeof(ISlideMenu).IsAssignableFrom(type))
                plugin = (ISlideMenu)Activator.CreateInstance(type);
        Console.WriteLine("loaded plug-in {0} ({1})", plugin.ID, plugin.Type);
        plugin.OnUpdateMenu += (sender, e) => Console.WriteLine("OnUpdateMenu from {0}: {1}", e.ID, string.Join(",", e.UpdateObjects));

        Timer wait = new Timer { Interval = 200 };
        wait.Tick += delegate
        {
            if (!plugin.Ready) return;
            wait.Stop();
            Console.WriteLine("Ready");
            plugin.Menu.KeyPreview = true;
            plugin.Menu.KeyDown += (s, k) =>
            {
                if (k.KeyCode == Keys.Escape) { plugin.CloseMenu(); Application.Exit(); }
                if (k.KeyCode == Keys.F5) { plugin.HideMenu(); plugin.ShowMenu(0, new Point(40, 40)); }
            };
            plugin.ShowMenu(0, new Point(40, 40));
        };
        wait.Start();
        Application.Run();
    }
}
