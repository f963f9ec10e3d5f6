// DMC_Form's constructor, its start and the members its own code wires up: the window
// procedure (power changes and the pages' message 2048 queries), the scheme menu, the launch and
// exit items, the tray tooltip, the timers and the removal of Windows' own battery icon.
using System;
using System.Diagnostics;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;

namespace ePower_DMC
{
    public partial class DMC_Form
    {
        private bool showSchemeMenu;

        private System.Drawing.Point schemeMenuAt;

        private const int WM_POWERBROADCAST = 0x218, PBT_APMPOWERSTATUSCHANGE = 10, WM_EPOWER_QUERY = 2048;

        public unsafe DMC_Form()
        {
            this.InitializeComponent();
            this.pRM = new ResourceManager("ePower_DMC.Strings", typeof(DMC_Form).Assembly);
            this.Init_IconList();
            this.pDM = Module.DmCreate();
            Module.DmLoadBrightnessRange(this.pDM);
            Module.DmLoadProcessorVendor(this.pDM);
            Module.DmApplyFirstRunDefaults(this.pDM);
            this.Update_Control_Language();
            // As Windows' tray icon does on a right click: the Click handler's device menu first, then the
            // icon's context menu, the power-scheme menu, once the device menu is closed.
            this.notifyIcon1.MouseUp += (sender, e) =>
            {
                this.showSchemeMenu = e.Button == MouseButtons.Right;
                this.schemeMenuAt = Control.MousePosition;
            };
            this.contextMenu_Device.Collapse += (sender, e) =>
            {
                if (!this.showSchemeMenu) return;
                this.showSchemeMenu = false;
                this.contextMenu_PowerScheme.Show(this, this.PointToClient(this.schemeMenuAt));
            };
            this.OnPowerChange();
            this.timer_TrapApp.Start();
            this.EnhanceTimer.Start();
        }

        /// <summary>One instance: a second start finds the mutex and ends.</summary>
        [STAThread]
        public static unsafe void Main()
        {
            Module.CreateMutexA(null, 1, (sbyte*)Marshal.StringToHGlobalAnsi("ePowerDMC"));
            if (Module.GetLastError() == 183u) return;
            SeedSettings();
            DMC_Form form = new DMC_Form();
            PowerBroadcast.Watch(form.Handle);
            WindowMessages.Publish(form);
            Application.Run(form);
        }

        /// <summary>The values the product's installer writes: unknown vendor and range (detected on first start), defaults not yet applied.</summary>
        private static void SeedSettings()
        {
            RegistryKey key = Registry.LocalMachine.CreateSubKey("Software\\alririo\\ePower");
            foreach (string name in new[] { "ProcessorVendor", "BrightnessMin", "BrightnessMax", "ePowerInitFlag" })
            {
                if (key.GetValue(name) == null) key.SetValue(name, name == "ePowerInitFlag" ? 0 : -1);
            }
            key.Close();
        }

        protected override unsafe void WndProc(ref Message m)
        {
            if (m.Msg == WM_POWERBROADCAST && (int)m.WParam == PBT_APMPOWERSTATUSCHANGE)
            {
                this.OnPowerChange();
                // Battery figures settle over the next polls; OnPowerChange reads them again after the series.
                *(int*)((byte*)this.pDM + 4724) = 0;
                this.Battery_Polling_Count_ACDC = 0;
                this.Batt_Polling_Timer_ACDC.Start();
                m.Result = (IntPtr)1;
                return;
            }
            if (m.Msg == WM_EPOWER_QUERY)
            {
                // 18 the graphics vendor, 19 its level (firmware devices); any other a device object's value.
                int query = (int)m.WParam;
                int answer = query == 18 || query == 19 ? Laptop.Firmware.GetDevice(query) : Module.GetDeviceValue(this.pDM, query);
                m.Result = (IntPtr)answer;
                return;
            }
            base.WndProc(ref m);
        }

        /// <summary>Starts the ePower panel's program (EPOWER_PANEL, default ePowerPanel on the PATH).</summary>
        private void notifyIconEx_TrayIcon_DoubleClick(object sender, EventArgs e)
        {
            string panel = Environment.GetEnvironmentVariable("EPOWER_PANEL");
            try
            {
                Process.Start(string.IsNullOrEmpty(panel) ? "ePowerPanel" : panel);
            }
            catch (System.ComponentModel.Win32Exception exception)
            {
                Console.WriteLine(exception.Message);
            }
        }

        private unsafe void menuItem_POWERSCHEME_GROUP_Click(object sender, EventArgs e)
        {
            MenuItem menuItem = (MenuItem)sender;
            if (menuItem == this.menuItem_LaunchUI)
            {
                this.notifyIconEx_TrayIcon_DoubleClick(null, null);
            }
            else if (menuItem == this.menuItem_ExitDMC)
            {
                this.notifyIcon1.Visible = false;
                Application.Exit();
            }
            else
            {
                Module.DmSetScheme(this.pDM, (int)menuItem.Tag);
            }
        }

        /// <summary>Lists the schemes (records at 240 + 528 x index) above the launch and exit items, the current one (offset 100) checked.</summary>
        private unsafe void Update_PowerScheme_Menu_V2()
        {
            int current = *(int*)((byte*)this.pDM + 100);
            this.contextMenu_PowerScheme.MenuItems.Clear();
            for (int i = 0; i < 8; i++)
            {
                if (!Module.SchemeExists(this.pDM, i)) continue;
                MenuItem item = new MenuItem(new string((sbyte*)((byte*)this.pDM + 240 + i * 528)), this.menuItem_POWERSCHEME_GROUP_Click);
                item.Tag = i;
                item.RadioCheck = true;
                item.Checked = i == current;
                this.contextMenu_PowerScheme.MenuItems.Add(item);
                if (i == current) this.menuItem_CurrentProfile.Text = item.Text;
            }
            this.contextMenu_PowerScheme.MenuItems.AddRange(new MenuItem[] { this.menuItem_PowerScheme_Seperator, this.menuItem_LaunchUI, this.menuItem_ExitDMC });
        }

        /// <summary>The tooltip: battery percent, power source and the away-mode delay.</summary>
        private unsafe void notifyIcon1_MouseMove(object sender, MouseEventArgs e)
        {
            int awayMinutes = this.GetAwayModeTimer() / 60000;
            string source = *(int*)((byte*)this.pDM + 60) != 0 ? "plugged in" : "on battery";
            string battery = *(int*)((byte*)this.pDM + 64) != 0 ? *(int*)((byte*)this.pDM + 200) + "%, " : "no battery, ";
            this.notifyIcon1.Text = battery + source + (awayMinutes > 0 ? ", away mode after " + awayMinutes + " min" : "");
        }

        /// <summary>The notification toolbar's window classes under the taskbar, then the class of Windows' own tray program's window.</summary>
        private static readonly IntPtr[] trayClasses = Array.ConvertAll(
            new[] { "Shell_TrayWnd", "TrayNotifyWnd", "SysPager", "ToolbarWindow32", "SystemTray_Main" }, Marshal.StringToHGlobalAnsi);

        /// <summary>
        /// Removes Windows' own battery icon from the taskbar's notification toolbar (a host
        /// program): reads each button's tray data out of the taskbar's process and deletes the icon
        /// whose window belongs to Windows' tray program. bTrapDone records that it was removed.
        /// </summary>
        private unsafe void RmMsTrayIcon()
        {
            HWND__* toolbar = Module.FindWindowA((sbyte*)trayClasses[0], null);
            for (int i = 1; i < 4 && toolbar != null; i++)
            {
                toolbar = Module.FindWindowExA(toolbar, null, (sbyte*)trayClasses[i], null);
            }
            if (toolbar == null) return;
            uint processId = 0;
            Module.GetWindowThreadProcessId(toolbar, &processId);
            RemoteBuffer* remote = (RemoteBuffer*)Module.@new(8u);
            Module.RemoteBufferConstruct(remote, processId, 2035711u, 4096u, 4u);
            byte* button = stackalloc byte[20];
            byte* trayData = stackalloc byte[24];
            sbyte* className = stackalloc sbyte[64];
            byte* data = stackalloc byte[88];
            int buttons = Module.SendMessageA(toolbar, 1048u, 0u, 0);
            for (int i = 0; i < buttons && !this.bTrapDone; i++)
            {
                // TB_GETBUTTON into the taskbar's process; dwData (offset 12) points at the tray data: hWnd, uID.
                Module.SendMessageA(toolbar, 1047u, (uint)i, (int)Module.RemoteBufferGetAddress(remote));
                if (Module.RemoteBufferReadButton(remote, (_TBBUTTON*)button) == 0) continue;
                if (Module.RemoteBufferReadTrayData(remote, (TRAYDATA*)trayData, (void*)*(int*)(button + 12)) == 0) continue;
                Module.GetClassNameA((HWND__*)*(int*)trayData, className, 64);
                if (Module.strcmp(className, (sbyte*)trayClasses[4]) != 0) continue;
                Module.memset(data, 0, 88u);
                *(int*)data = 88;
                *(int*)(data + 4) = *(int*)trayData;
                *(int*)(data + 8) = *(int*)(trayData + 4);
                this.bTrapDone = Module.Shell_NotifyIconA(2u, (_NOTIFYICONDATAA*)data) != 0;
            }
            Module.RemoteBufferDestruct(remote);
            Module.delete(remote);
        }

        /// <summary>Keeps the icon current every 5 seconds, except while a full-screen program is in front.</summary>
        private unsafe void EnhanceTimer_Tick(object sender, EventArgs e)
        {
            HWND__* foreground = Module.GetForegroundWindow();
            int* rect = stackalloc int[4];
            System.Drawing.Rectangle screen = Screen.PrimaryScreen.Bounds;
            this.bFullScreen = foreground != null && Module.GetWindowRect(foreground, rect) != 0
                && rect[2] - rect[0] >= screen.Width && rect[3] - rect[1] >= screen.Height;
            if (!this.bFullScreen) this.OnPowerChange();
        }

        /// <summary>Retries removing Windows' battery icon every 10 seconds until it is gone.</summary>
        private void timer_TrapApp_Tick(object sender, EventArgs e)
        {
            if (this.bTrapDone)
            {
                this.timer_TrapApp.Stop();
                return;
            }
            this.RmMsTrayIcon();
        }
    }
}
