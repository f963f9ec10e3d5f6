// Stand-in for Windows' power broadcast: Windows sends WM_POWERBROADCAST (PBT_APMPOWERSTATUSCHANGE)
// to the program's window when the charger is plugged or unplugged or the battery changes. Here the
// laptop state is read each second and, on a change, the message is posted to the window through
// the Windows Forms message queue.
using System;
using System.Reflection;
using System.Windows.Forms;
using Laptop;

public static class PowerBroadcast
{
    public static void Watch(IntPtr window)
    {
        Type xplat = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUI");
        Type msg = typeof(Form).Assembly.GetType("System.Windows.Forms.Msg");
        MethodInfo post = xplat.GetMethod("PostMessage", BindingFlags.Static | BindingFlags.NonPublic, null,
            new[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null);
        object message = Enum.ToObject(msg, 0x218);
        string last = State();
        Timer timer = new Timer { Interval = 1000 };
        timer.Tick += (sender, e) =>
        {
            string now = State();
            if (now == last) return;
            last = now;
            post.Invoke(null, new object[] { window, message, (IntPtr)10, IntPtr.Zero });
        };
        timer.Start();
    }

    private static string State()
    {
        var state = LaptopState.Read();
        string ac, count, remaining;
        state.TryGetValue("ac", out ac);
        state.TryGetValue("battery.count", out count);
        state.TryGetValue("battery1.remaining", out remaining);
        return ac + "|" + count + "|" + remaining;
    }
}
