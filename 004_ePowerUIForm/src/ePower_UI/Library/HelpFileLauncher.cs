using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;
using System.IO;
using Microsoft.Win32;

using Framework.Utility;
using ePower_UI.Library;


namespace ePower_UI.Library
{
    /// <summary>
    /// This is an object that is designed to show and hide help files
    /// inorder to avoid annoyance to end users.  I try to detect if the complete
    /// compiled help (.chm) file is opened on the machine.  If it is opened, it will
    /// try to grab the handle of the window and bring the window up to be in focus.
    /// Then, if the event is fired to bring the help file up, which will be typically
    /// done when end users hit F1.
    /// </summary>
    public class HelpFileLauncher
    {
        #region external API declaration

        // command show
        public const int SW_HIDE = 0;
        public const int SW_SHOWNORMAL = 1;
        public const int SW_NORMAL = 1;
        public const int SW_SHOWMINIMIZED = 2;
        public const int SW_SHOWMAXIMIZED = 3;
        public const int SW_MAXIMIZE = 3;
        public const int SW_SHOWNOACTIVATE = 4;
        public const int SW_SHOW = 5;
        public const int SW_MINIMIZE = 6;
        public const int SW_SHOWMINNOACTIVE = 7;
        public const int SW_RESTORE = 9;
        public const int SW_SHOWDEFAULT = 10;
        public const int SW_FORCEMINIMIZE = 11;
        public const int SW_MAX = 11;

        // at FindWindow function of user32.dll
        [DllImport("user32.dll")]
        public static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);
        [DllImport("user32.dll")]
        public static extern int FindWindow(string lpClassName, string lpWindowName);

        [DllImport("user32.dll")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("user32.dll")]
        private static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter,
                   int X, int Y, int cx, int cy, uint uFlags);

        private const UInt32 SWP_NOSIZE = 0x0001;
        private const UInt32 SWP_NOMOVE = 0x0002;

        private const UInt32 SWP_NOZORDER = 0x0004;
        private const UInt32 SWP_NOREDRAW = 0x0008;
        private const UInt32 SWP_NOACTIVATE = 0x0010;

        private const UInt32 SWP_FRAMECHANGED = 0x0020;
        private const UInt32 SWP_SHOWWINDOW = 0x0040;
        private const UInt32 SWP_HIDEWINDOW = 0x0080;
        private const UInt32 SWP_NOCOPYBITS = 0x0100;
        private const UInt32 SWP_NOOWNERZORDER = 0x0200;
        private const UInt32 SWP_NOSENDCHANGING = 0x0400;
        #endregion external API declaration

        // The help file may not be right on the Registry but state it under 
        // C:\Program Files\Alririo Empowering Technology\ePowerManagement\Help\
        private static readonly string ETFRegistry = @"SOFTWARE\Alririo\Empowering Technology 3.0\Framework";
        private static ProcessStartInfo startInfo = null;
        private static Process helpFileProcess = null;
        private static object helpFileProcessLock = new object();

        private static readonly IntPtr HWND_TOPMOST = new IntPtr(-1);
        private static readonly IntPtr HWND_NOTOPMOST = new IntPtr(-2);
        private static readonly IntPtr HWND_TOP = new IntPtr(0);
        private static readonly IntPtr HWND_BOTTOM = new IntPtr(1);

        public static bool BringUpWindowByCaption(string caption)
        {
            bool result = false;

            // A null caption returns false without searching.
            if (caption == null) return result;

            int retryCounter = 0;
            int winHandle;
            
            // "HH Parent" is the window class searched for. With no match there are at most 7
            // lookups and 6 sleeps of 500 ms, so the search gives up after about 3 seconds.
            while ((winHandle = FindWindow("HH Parent", caption)) == 0)
            {
                Thread.Sleep(500);
                retryCounter++;
                if (retryCounter > 5)
                {
                    break;
                }
            }
            if (winHandle != 0)
            {
                // SW_RESTORE brings the window back from a minimized state before it is given
                // focus.
                ShowWindow((IntPtr)winHandle, SW_RESTORE);
                SetForegroundWindow((IntPtr)winHandle);
                result = true;
            }
            return result;
        }


        private static Mutex helpFileMutex = new Mutex();
        public static void LaunchHelp(string folderName, string helpFileBaseName, string caption)
        {

            // A caller that cannot get the mutex within 100 ms returns without doing anything, so
            // overlapping requests (for example repeated F1 presses) collapse into one. Only a
            // caller that got the mutex reaches the release at the end, and the catch blocks keep
            // exceptions from skipping it.
            if(!helpFileMutex.WaitOne(100))
                return;
        

            if (helpFileBaseName != null && helpFileBaseName.Length > 0)
            {
                // The start info is built once and shared by all later calls. If the registry key
                // or value is missing, or reading it throws, the working directory stays at its
                // default.
                if (startInfo == null)
                {
                    startInfo = new ProcessStartInfo();
                    // only need to set the working folder once
                    try
                    {
                        RegistryKey Etf = Registry.LocalMachine.OpenSubKey(ETFRegistry, false);
                        if (Etf != null)
                        {
                            object obj = Etf.GetValue("BaseFolder");
                            if (obj != null)
                            {
                                startInfo.WorkingDirectory = obj.ToString();
                            }
                            Etf.Close();
                        }
                    }
                    catch{;}
                }


                string HelpFile = string.Format("{0}\\Help Files\\{1}", (folderName!=null && folderName.Length>0)?folderName:"", helpFileBaseName);
                string curLang=eAPHelper.GetCurrentUICulture().Parent.Name;
                // Builds the path from the parent culture, for example folder "C:\App", base "ePM"
                // and culture "de-DE" give "C:\App\Help Files\ePM_de.CHM". If that file is
                // missing, "C:\App\Help Files\ePM_en.CHM" is used instead. An empty folder name
                // gives a path starting at "\Help Files\".
                string ChmFile = HelpFile + ((curLang!=null && curLang.Length>0)?("_"+curLang):"") + ".CHM";

                try
                {
                    if(File.Exists(ChmFile))
                        HelpFile = ChmFile;
                    else
                        HelpFile = HelpFile + "_en" + ".CHM";
                    
                    startInfo.FileName = HelpFile;
					
                    lock (helpFileProcessLock)
                    {
                        
                        // Only one help process is started at a time. The Exited handler clears
                        // the reference, so the next call starts a new process.
                        // EnableRaisingEvents must be true or Exited never fires.
                        if (helpFileProcess == null)
                        {
                            helpFileProcess = Process.Start(startInfo);
                            helpFileProcess.Exited += new EventHandler(helpFileProcess_Exited);
                            helpFileProcess.EnableRaisingEvents = true;

                            // Wait for .CHM is fully initialized!!!!!
                            helpFileProcess.WaitForInputIdle();
                            // Making the window topmost and then immediately not topmost raises it
                            // above other windows without leaving it pinned there. SWP_NOMOVE and
                            // SWP_NOSIZE make the position and size arguments ignored.
                            SetWindowPos(helpFileProcess.MainWindowHandle, HWND_TOPMOST, 150, 150, 600, 500, (SWP_SHOWWINDOW | SWP_NOMOVE | SWP_NOSIZE));
                            SetWindowPos(helpFileProcess.MainWindowHandle, HWND_NOTOPMOST, 0, 0, 0, 0, (SWP_SHOWWINDOW | SWP_NOMOVE | SWP_NOSIZE));
                        }
                    }

                    // This runs even when the process was already running, so a second request
                    // brings the existing window forward instead of opening another one.
                    BringUpWindowByCaption(caption);
                    
                }
                catch { ;}

            }
            helpFileMutex.ReleaseMutex();


        }

        /// <summary>
        /// Only asks the main window to close. The process reference is cleared later, by the
        /// Exited handler.
        /// </summary>
        public static void Close()
        {
            lock (helpFileProcessLock)
            {
                if (helpFileProcess != null)
                {
                    helpFileProcess.CloseMainWindow();
                }
            }
        }

        /// <summary>
        /// Runs when the help process exits and takes the same lock as LaunchHelp, so the reference
        /// is never cleared while a launch is checking it. The exited process object is disposed.
        /// </summary>
        private static void helpFileProcess_Exited(object sender, EventArgs e)
        {
            lock (helpFileProcessLock)
            {
                ((Process)sender).Dispose();
                helpFileProcess = null;
            }
        }
    }
}
