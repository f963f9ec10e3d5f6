// Stand-in for Windows' window messages between processes: Windows finds a top-level window of any
// process by its caption (FindWindow), and SendMessage runs that window's procedure on its own thread
// and returns the result it set. Here a program publishes its window as it starts, over a .NET Remoting
// IPC channel at a per-user path (the temp folder, "<caption>.<user>"); Find connects there and Send
// hands the message to the window's own WndProc. With no such window Find gives 0, as Windows does.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Windows.Forms;

public class WindowMessages : MarshalByRefObject
{
    /// <summary>The windows found in other processes, by the handle Find returned.</summary>
    private static readonly Dictionary<int, WindowMessages> found = new Dictionary<int, WindowMessages>();
    private static bool clientChannel;
    private readonly Form window;

    private WindowMessages(Form window)
    {
        this.window = window;
    }

    /// <summary>The window's handle in its own process.</summary>
    public int Handle
    {
        get { return window.Handle.ToInt32(); }
    }

    /// <summary>Windows Forms' SendMessage, on the window's UI thread: its WndProc runs and its result comes back.</summary>
    public int Send(int msg, int wParam, int lParam)
    {
        Type xplat = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUI");
        Type message = typeof(Form).Assembly.GetType("System.Windows.Forms.Msg");
        MethodInfo send = xplat.GetMethod("SendMessage", BindingFlags.Static | BindingFlags.NonPublic, null,
            new[] { typeof(IntPtr), message, typeof(IntPtr), typeof(IntPtr) }, null);
        object[] args = { window.Handle, Enum.ToObject(message, msg), (IntPtr)wParam, (IntPtr)lParam };
        return ((IntPtr)window.Invoke(new Func<object>(() => send.Invoke(null, args)))).ToInt32();
    }

    /// <summary>Published for as long as its program runs.</summary>
    public override object InitializeLifetimeService()
    {
        return null;
    }

    private static string PortName(string caption)
    {
        return caption + "." + Environment.UserName;
    }

    /// <summary>Makes the window reachable by its caption from other processes.</summary>
    public static void Publish(Form form)
    {
        ChannelServices.RegisterChannel(new IpcServerChannel("window messages", PortName(form.Text)), false);
        RemotingServices.Marshal(new WindowMessages(form), "window");
    }

    /// <summary>The handle of the window published under this caption; 0 when none answers.</summary>
    public static int Find(string caption)
    {
        if (!clientChannel)
        {
            ChannelServices.RegisterChannel(new IpcClientChannel(), false);
            clientChannel = true;
        }
        var window = (WindowMessages)Activator.GetObject(typeof(WindowMessages), "ipc://" + PortName(caption) + "/window");
        try
        {
            int handle = window.Handle;
            found[handle] = window;
            return handle;
        }
        catch (RemotingException)
        {
            return 0;
        }
    }

    /// <summary>Sends to a window Find returned; 0 for any other handle, as Windows answers for no window.</summary>
    public static int Send(int hWnd, int msg, int wParam, int lParam)
    {
        WindowMessages window;
        return found.TryGetValue(hWnd, out window) ? window.Send(msg, wParam, lParam) : 0;
    }
}
