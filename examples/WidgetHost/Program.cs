// Host example for 005: the framework's widget host (a host program, not rebuilt) does this part:
// shows the widget, fills Profiles with the plan names and sets ePowerStatus and Power from the
// command line, and prints each SelectedIndexChanged. Each further "STATUS POWER" line on standard
// input sets the two again, as the host does when the laptop's state changes.
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Alririo.Empowering.Windows.Forms;
using ePower_UI;

class WidgetHost
{
    [STAThread]
    static void Main(string[] args)
    {
        if (args.Length < 2)
        {
            Console.WriteLine("usage: WidgetHost.exe DC|AC|CHARGING|APPUNEXEC|APPDISABLE POWER [PLAN...]");
            return;
        }
        EPMWidget widget = new EPMWidget();
        widget.Location = new Point(40, 40);
        for (int i = 2; i < args.Length; i++)
            widget.Profiles.Add(new ItemInTransDropDownForm { m_strItem = args[i] });
        widget.SelectedIndexChanged += delegate
        {
            int index = widget.SelectedIndex;
            Console.WriteLine("SelectedIndexChanged: {0} {1}", index, index >= 0 ? widget.Profiles[index].m_strItem : "");
        };
        Set(widget, args[0], args[1]);
        new Thread(delegate ()
        {
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 2)
                    widget.BeginInvoke((MethodInvoker)delegate { Set(widget, words[0], words[1]); });
            }
        }) { IsBackground = true }.Start();
        Application.Run(widget);
    }

    static void Set(EPMWidget widget, string status, string power)
    {
        widget.Power = int.Parse(power);
        widget.ePowerStatus = (EPMWidget.WidgetState)Enum.Parse(typeof(EPMWidget.WidgetState), status, true);
        Console.WriteLine("ePowerStatus={0} Power={1}", widget.ePowerStatus, widget.Power);
    }
}
