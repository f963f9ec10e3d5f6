/*
 * Runs as a tray form that shows a battery icon in the notification area and offers context menus
 * for CPU speed and screen brightness. It reads and writes those settings through Module calls on
 * the unmanaged structure that pDM points to, and it also reads that structure directly at fixed
 * byte offsets. Clicking the tray icon rebuilds the menu check marks from current device values
 * before the menu opens. A power change refreshes status, applies the profile and then picks one
 * of thirteen icons. The battery polling timer counts its own ticks and, once the limit is
 * reached, stops itself and writes two fields in pDM.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Threading;
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

namespace ePower_DMC
{
	public partial class DMC_Form : System.Windows.Forms.Form
	{
		/// <summary>
		/// Every Module call takes this pointer, and the form reads it at offsets 4, 60, 64, 80,
		/// 84, 124, 148, 200 and 4724, so it must be valid before any menu or timer handler runs.
		/// </summary>
		private unsafe ePower_DM* pDM;

		private bool bTrapDone;

		private bool bFullScreen;

		private static unsafe sbyte* lpszEPMDMC_FILE;

		/// <summary>
		/// Counts ticks of Batt_Polling_Timer_ACDC and goes back to 0 when that timer stops itself.
		/// </summary>
		private int Battery_Polling_Count_ACDC;

		private ResourceManager pRM;

		private Alririo.Empowering.Windows.Forms.ContextMenu contextMenu_Device;

		private MenuItem menuItem_CpuSpeed;

		private MenuItem menuItem_CPU_MAX;

		private MenuItem menuItem_CPU_HIGH;

		private MenuItem menuItem_CPU_MEDIUM;

		private MenuItem menuItem_CPU_LOW;

		private MenuItem menuItem_Brightness;

		private MenuItem menuItem_BRT_100;

		private MenuItem menuItem_BRT_80;

		private MenuItem menuItem_BRT_60;

		private MenuItem menuItem_BRT_40;

		private MenuItem menuItem_BRT_20;

		private MenuItem menuItem_BRT_0;

		private MenuItem menuItem_Device_Seperator;

		private Alririo.Empowering.Windows.Forms.ContextMenu contextMenu_PowerScheme;

		private MenuItem menuItem_PowerScheme_Seperator;

		private MenuItem menuItem_LaunchUI;

		private ImageList imageList_TrayIcons;

		/// <summary>
		/// OnPowerChange indexes entries 0 through 12, so imageList_TrayIcons must hold at least 13
		/// images.
		/// </summary>
		private Icon[] IconList;

		private System.Windows.Forms.Timer EnhanceTimer;

		private System.Windows.Forms.Timer Batt_Polling_Timer_ACDC;

		private MenuItem menuItem_ExitDMC;

		private System.Windows.Forms.Timer timer_TrapApp;

		private MenuItem menuItem_OpenEPM_Seperator;

		private NotifyIcon notifyIcon1;

		private MenuItem menuItem_OpenEPM;

		private MenuItem menuItem_CurrentProfile;

		private System.ComponentModel.IContainer components;

		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The click handlers switch on the Index values set here, so reordering menu items changes
		/// which setting each item writes. The timers get intervals of 10 s, 5 s and 3 s, and none
		/// of them is started here.
		/// </summary>
		private void InitializeComponent()
		{
			MenuItem[] brightnessItems, deviceItems, cpuItems, schemeItems;
			this.components = new System.ComponentModel.Container();
			ResourceManager resources = new System.Resources.ResourceManager(typeof(DMC_Form));
			this.contextMenu_Device = new Alririo.Empowering.Windows.Forms.ContextMenu();
			this.menuItem_CurrentProfile = new System.Windows.Forms.MenuItem();
			this.menuItem_Device_Seperator = new System.Windows.Forms.MenuItem();
			this.menuItem_CpuSpeed = new System.Windows.Forms.MenuItem();
			this.menuItem_CPU_MAX = new System.Windows.Forms.MenuItem();
			this.menuItem_CPU_HIGH = new System.Windows.Forms.MenuItem();
			this.menuItem_CPU_MEDIUM = new System.Windows.Forms.MenuItem();
			this.menuItem_CPU_LOW = new System.Windows.Forms.MenuItem();
			this.menuItem_Brightness = new System.Windows.Forms.MenuItem();
			this.menuItem_BRT_100 = new System.Windows.Forms.MenuItem();
			this.menuItem_BRT_80 = new System.Windows.Forms.MenuItem();
			this.menuItem_BRT_60 = new System.Windows.Forms.MenuItem();
			this.menuItem_BRT_40 = new System.Windows.Forms.MenuItem();
			this.menuItem_BRT_20 = new System.Windows.Forms.MenuItem();
			this.menuItem_BRT_0 = new System.Windows.Forms.MenuItem();
			this.menuItem_OpenEPM_Seperator = new System.Windows.Forms.MenuItem();
			this.menuItem_OpenEPM = new System.Windows.Forms.MenuItem();
			this.contextMenu_PowerScheme = new Alririo.Empowering.Windows.Forms.ContextMenu();
			this.menuItem_PowerScheme_Seperator = new System.Windows.Forms.MenuItem();
			this.menuItem_LaunchUI = new System.Windows.Forms.MenuItem();
			this.menuItem_ExitDMC = new System.Windows.Forms.MenuItem();
			this.imageList_TrayIcons = new System.Windows.Forms.ImageList(this.components);
			this.timer_TrapApp = new System.Windows.Forms.Timer(this.components);
			this.EnhanceTimer = new System.Windows.Forms.Timer(this.components);
			this.Batt_Polling_Timer_ACDC = new System.Windows.Forms.Timer(this.components);
			this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
			deviceItems = new System.Windows.Forms.MenuItem[] {this.menuItem_CurrentProfile, this.menuItem_Device_Seperator, this.menuItem_CpuSpeed, this.menuItem_Brightness, this.menuItem_OpenEPM_Seperator, this.menuItem_OpenEPM};
			this.contextMenu_Device.MenuItems.AddRange(deviceItems);
			this.menuItem_CurrentProfile.DefaultItem = true;
			this.menuItem_CurrentProfile.Index = 0;
			this.menuItem_CurrentProfile.Text = "Profile";
			this.menuItem_Device_Seperator.Index = 1;
			this.menuItem_Device_Seperator.Text = "-";
			this.menuItem_CpuSpeed.Index = 2;
			cpuItems = new System.Windows.Forms.MenuItem[] {this.menuItem_CPU_MAX, this.menuItem_CPU_HIGH, this.menuItem_CPU_MEDIUM, this.menuItem_CPU_LOW};
			this.menuItem_CpuSpeed.MenuItems.AddRange(cpuItems);
			this.menuItem_CpuSpeed.Text = "CPU Speed";
			this.menuItem_CPU_MAX.Index = 0;
			this.menuItem_CPU_MAX.Text = "Max";
			this.menuItem_CPU_MAX.Click += new System.EventHandler(this.menuItem_CPU_GROUP_Click);
			this.menuItem_CPU_HIGH.Index = 1;
			this.menuItem_CPU_HIGH.Text = "High";
			this.menuItem_CPU_HIGH.Click += new System.EventHandler(this.menuItem_CPU_GROUP_Click);
			this.menuItem_CPU_MEDIUM.Index = 2;
			this.menuItem_CPU_MEDIUM.Text = "Medium";
			this.menuItem_CPU_MEDIUM.Click += new System.EventHandler(this.menuItem_CPU_GROUP_Click);
			this.menuItem_CPU_LOW.Index = 3;
			this.menuItem_CPU_LOW.Text = "Low";
			this.menuItem_CPU_LOW.Click += new System.EventHandler(this.menuItem_CPU_GROUP_Click);
			this.menuItem_Brightness.Index = 3;
			brightnessItems = new System.Windows.Forms.MenuItem[] {this.menuItem_BRT_100, this.menuItem_BRT_80, this.menuItem_BRT_60, this.menuItem_BRT_40, this.menuItem_BRT_20, this.menuItem_BRT_0};
			this.menuItem_Brightness.MenuItems.AddRange(brightnessItems);
			this.menuItem_Brightness.Text = "Brightness";
			this.menuItem_BRT_100.Index = 0;
			this.menuItem_BRT_100.Text = "100%";
			this.menuItem_BRT_100.Click += new System.EventHandler(this.menuItem_BRIGHTNESS_GROUP_Click);
			this.menuItem_BRT_80.Index = 1;
			this.menuItem_BRT_80.Text = "80%";
			this.menuItem_BRT_80.Click += new System.EventHandler(this.menuItem_BRIGHTNESS_GROUP_Click);
			this.menuItem_BRT_60.Index = 2;
			this.menuItem_BRT_60.Text = "60%";
			this.menuItem_BRT_60.Click += new System.EventHandler(this.menuItem_BRIGHTNESS_GROUP_Click);
			this.menuItem_BRT_40.Index = 3;
			this.menuItem_BRT_40.Text = "40%";
			this.menuItem_BRT_40.Click += new System.EventHandler(this.menuItem_BRIGHTNESS_GROUP_Click);
			this.menuItem_BRT_20.Index = 4;
			this.menuItem_BRT_20.Text = "20%";
			this.menuItem_BRT_20.Click += new System.EventHandler(this.menuItem_BRIGHTNESS_GROUP_Click);
			this.menuItem_BRT_0.Index = 5;
			this.menuItem_BRT_0.Text = "0%";
			this.menuItem_BRT_0.Click += new System.EventHandler(this.menuItem_BRIGHTNESS_GROUP_Click);
			this.menuItem_OpenEPM_Seperator.Index = 4;
			this.menuItem_OpenEPM_Seperator.Text = "-";
			this.menuItem_OpenEPM.DefaultItem = true;
			this.menuItem_OpenEPM.Index = 5;
			this.menuItem_OpenEPM.Text = "Launch Alririo ePower Management";
			this.menuItem_OpenEPM.Click += new System.EventHandler(this.menuItem_DEVICE_GROUP_Click);
			schemeItems = new System.Windows.Forms.MenuItem[] {this.menuItem_PowerScheme_Seperator, this.menuItem_LaunchUI, this.menuItem_ExitDMC};
			this.contextMenu_PowerScheme.MenuItems.AddRange(schemeItems);
			this.menuItem_PowerScheme_Seperator.Index = 0;
			this.menuItem_PowerScheme_Seperator.Text = "-";
			this.menuItem_LaunchUI.DefaultItem = true;
			this.menuItem_LaunchUI.Index = 1;
			this.menuItem_LaunchUI.Text = "Launch Alririo ePower Management";
			this.menuItem_LaunchUI.Click += new System.EventHandler(this.menuItem_POWERSCHEME_GROUP_Click);
			this.menuItem_ExitDMC.Index = 2;
			this.menuItem_ExitDMC.Text = "Exit DMC";
			this.menuItem_ExitDMC.Click += new System.EventHandler(this.menuItem_POWERSCHEME_GROUP_Click);
			this.imageList_TrayIcons.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageList_TrayIcons.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList_TrayIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)resources.GetObject("imageList_TrayIcons.ImageStream"));
			this.imageList_TrayIcons.TransparentColor = System.Drawing.Color.Transparent;
			this.timer_TrapApp.Interval = 10000;
			this.timer_TrapApp.Tick += new System.EventHandler(this.timer_TrapApp_Tick);
			this.EnhanceTimer.Interval = 5000;
			this.EnhanceTimer.Tick += new System.EventHandler(this.EnhanceTimer_Tick);
			this.Batt_Polling_Timer_ACDC.Interval = 3000;
			this.Batt_Polling_Timer_ACDC.Tick += new System.EventHandler(this.Batt_Polling_Timer_ACDC_Tick);
			this.notifyIcon1.Icon = ((System.Drawing.Icon)resources.GetObject("notifyIcon1.Icon"));
			this.notifyIcon1.Text = "Alririo ePower Management";
			this.notifyIcon1.Visible = true;
			this.notifyIcon1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseMove);
			this.notifyIcon1.DoubleClick += new System.EventHandler(this.notifyIconEx_TrayIcon_DoubleClick);
			this.notifyIcon1.Click += new System.EventHandler(this.notifyIconEx_TrayIcon_RightClick);
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(184, -19);
			this.Icon = ((System.Drawing.Icon)resources.GetObject("$this.Icon"));
			this.Name = "DMC_Form";
			this.ShowInTaskbar = false;
			this.Text = "ePower_DMC";
			this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
			this.Click += new System.EventHandler(this.notifyIconEx_TrayIcon_Click);
			this.DoubleClick += new System.EventHandler(this.notifyIconEx_TrayIcon_DoubleClick);
		}

		/// <summary>
		/// Must run after InitializeComponent has loaded ImageStream and before OnPowerChange. Each
		/// image is cast to Bitmap and converted through GetHicon in image-list order, so icon
		/// indices match image indices.
		/// </summary>
		private void Init_IconList()
		{
			int count = this.imageList_TrayIcons.Images.Count;
			this.IconList = new Icon[count];
			for (int i = 0; i < count; i++)
			{
				System.IntPtr handle = ((Bitmap)this.imageList_TrayIcons.Images[i]).GetHicon();
				this.IconList[i] = Icon.FromHandle(handle);
			}
		}

		/// <summary>
		/// Requires pRM to be set. Both launch entries use the key "LaunchUI", while the Profile
		/// and Exit items keep their designer text.
		/// </summary>
		private void Update_Control_Language()
		{
			this.menuItem_CpuSpeed.Text = this.pRM.GetString("CpuSpeed");
			this.menuItem_CPU_MAX.Text = this.pRM.GetString("CpuMax");
			this.menuItem_CPU_HIGH.Text = this.pRM.GetString("CpuHigh");
			this.menuItem_CPU_MEDIUM.Text = this.pRM.GetString("CpuMedium");
			this.menuItem_CPU_LOW.Text = this.pRM.GetString("CpuLow");
			this.menuItem_Brightness.Text = this.pRM.GetString("Brightness");
			this.menuItem_BRT_100.Text = this.pRM.GetString("br_100");
			this.menuItem_BRT_80.Text = this.pRM.GetString("br_80");
			this.menuItem_BRT_60.Text = this.pRM.GetString("br_60");
			this.menuItem_BRT_40.Text = this.pRM.GetString("br_40");
			this.menuItem_BRT_20.Text = this.pRM.GetString("br_20");
			this.menuItem_BRT_0.Text = this.pRM.GetString("br_0");
			this.menuItem_LaunchUI.Text = this.pRM.GetString("LaunchUI");
			this.menuItem_OpenEPM.Text = this.pRM.GetString("LaunchUI");
		}

		/// <summary>
		/// Clears all check marks first, so at most one item per group ends up checked. Low is
		/// hidden when the int at offset 124 equals 2. GetDeviceValue returning uint.MaxValue
		/// leaves that group unchecked, and CPU values 1 to 4 map to Low through Max, the inverse
		/// of menuItem_CPU_GROUP_Click.
		/// </summary>
		private unsafe void Update_Device_Menu()
		{
			this.Reset_Device_Menu();
			uint value = 0u;
			if (*(int*)((byte*)this.pDM + 124) == 2)
			{
				this.menuItem_CPU_LOW.Visible = false;
			}
			else
			{
				this.menuItem_CPU_LOW.Visible = true;
			}
			value = (uint)Module.GetDeviceValue(this.pDM, 90);
			if (value != uint.MaxValue)
			{
				switch (value)
				{
				case 1u:
					this.menuItem_CPU_LOW.Checked = true;
					break;
				case 2u:
					this.menuItem_CPU_MEDIUM.Checked = true;
					break;
				case 3u:
					this.menuItem_CPU_HIGH.Checked = true;
					break;
				case 4u:
					this.menuItem_CPU_MAX.Checked = true;
					break;
				}
			}
			value = (uint)Module.GetDeviceValue(this.pDM, 82);
			if (value != uint.MaxValue)
			{
				int minLevel;
				// This range and minimum are the same offsets menuItem_BRIGHTNESS_GROUP_Click
				// uses, so the two methods map levels consistently.
				int range = *(int*)((byte*)this.pDM + 84) - *(int*)((byte*)this.pDM + 80);
				minLevel = *(int*)((byte*)this.pDM + 80);
				// Maps the current level to a 0–10 step within [min, max]. Example: min 0, max
				// 100, value 75 gives 750/100 = 7, so "80%" is checked. A value below the minimum
				// checks the lowest entry; with no range (maximum equal to minimum) no level is
				// checked.
				if (range == 0) return;
				int step = ((int)value - minLevel) * 10 / range;
				if (step >= 9)
				{
					this.menuItem_BRT_100.Checked = true;
				}
				else if (step >= 7)
				{
					this.menuItem_BRT_80.Checked = true;
				}
				else if (step >= 5)
				{
					this.menuItem_BRT_60.Checked = true;
				}
				else if (step >= 3)
				{
					this.menuItem_BRT_40.Checked = true;
				}
				else if (step >= 1)
				{
					this.menuItem_BRT_20.Checked = true;
				}
				else
				{
					this.menuItem_BRT_0.Checked = true;
				}
			}
		}

		/// <summary>
		/// Besides unchecking both submenus, this empties contextMenu_PowerScheme entirely,
		/// including its separator, launch and exit items.
		/// </summary>
		private void Reset_Device_Menu()
		{
			for (int i = 0; i < this.menuItem_CpuSpeed.MenuItems.Count; i++)
			{
				this.menuItem_CpuSpeed.MenuItems[i].Checked = false;
			}
			for (int j = 0; j < this.menuItem_Brightness.MenuItems.Count; j++)
			{
				this.menuItem_Brightness.MenuItems[j].Checked = false;
			}
			this.contextMenu_PowerScheme.MenuItems.Clear();
		}

		/// <summary>
		/// Steps run in order: refresh status, update battery info only when offset 4724 holds 1,
		/// apply the profile, call RmMsTrayIcon, then choose the icon. A nonzero flag at offset 60
		/// selects icons 6 to 12, with 12 whenever offset 64 is zero. The value at offset 200 is
		/// compared as unsigned against 90/70/50/30/10, so with offset 60 at zero a value of 75
		/// selects IconList[4]. A negative value reads as huge and takes the top icon.
		/// </summary>
		private unsafe void OnPowerChange()
		{
			Module.RefreshPowerStatus(this.pDM);
			if (*(int*)((byte*)this.pDM + 4724) == 1)
			{
				Module.UpdateBatteryInfo(this.pDM);
			}
			Module.ApplyPowerProfile(this.pDM);
			this.RmMsTrayIcon();
			if (*(int*)((byte*)this.pDM + 60) != 0)
			{
				if (*(int*)((byte*)this.pDM + 64) == 0)
				{
					this.notifyIcon1.Icon = this.IconList[12];
				}
				else if ((uint)(*(int*)((byte*)this.pDM + 200)) >= 90u)
				{
					this.notifyIcon1.Icon = this.IconList[11];
				}
				else if ((uint)(*(int*)((byte*)this.pDM + 200)) >= 70u)
				{
					this.notifyIcon1.Icon = this.IconList[10];
				}
				else if ((uint)(*(int*)((byte*)this.pDM + 200)) >= 50u)
				{
					this.notifyIcon1.Icon = this.IconList[9];
				}
				else if ((uint)(*(int*)((byte*)this.pDM + 200)) >= 30u)
				{
					this.notifyIcon1.Icon = this.IconList[8];
				}
				else if ((uint)(*(int*)((byte*)this.pDM + 200)) >= 10u)
				{
					this.notifyIcon1.Icon = this.IconList[7];
				}
				else
				{
					this.notifyIcon1.Icon = this.IconList[6];
				}
			}
			else if ((uint)(*(int*)((byte*)this.pDM + 200)) >= 90u)
			{
				this.notifyIcon1.Icon = this.IconList[5];
			}
			else if ((uint)(*(int*)((byte*)this.pDM + 200)) >= 70u)
			{
				this.notifyIcon1.Icon = this.IconList[4];
			}
			else if ((uint)(*(int*)((byte*)this.pDM + 200)) >= 50u)
			{
				this.notifyIcon1.Icon = this.IconList[3];
			}
			else if ((uint)(*(int*)((byte*)this.pDM + 200)) >= 30u)
			{
				this.notifyIcon1.Icon = this.IconList[2];
			}
			else if ((uint)(*(int*)((byte*)this.pDM + 200)) >= 10u)
			{
				this.notifyIcon1.Icon = this.IconList[1];
			}
			else
			{
				this.notifyIcon1.Icon = this.IconList[0];
			}
		}

		/// <summary>
		/// The open item forwards to the double-click handler with null arguments and returns. For
		/// any other item, Index minus 2 selects object ID 60, 70, 61, 62, 63 or 67, and the
		/// handler writes 1 if the item was unchecked or 0 if it was checked. In
		/// InitializeComponent only menuItem_OpenEPM is wired to this handler.
		/// </summary>
		private unsafe void menuItem_DEVICE_GROUP_Click(object sender, EventArgs e)
		{
			MenuItem menuItem = (MenuItem)sender;
			if (menuItem.Index == this.menuItem_OpenEPM.Index)
			{
				this.notifyIconEx_TrayIcon_DoubleClick(null, null);
				return;
			}
			int deviceIndex = menuItem.Index;
			uint enable;
			deviceIndex = deviceIndex - 2;
			switch (deviceIndex)
			{
			case 0:
				enable = ((!menuItem.Checked) ? 1u : 0u);
				Module.DmSetObject(this.pDM, 60, enable);
				break;
			case 1:
				enable = ((!menuItem.Checked) ? 1u : 0u);
				Module.DmSetObject(this.pDM, 70, enable);
				break;
			case 2:
				enable = ((!menuItem.Checked) ? 1u : 0u);
				Module.DmSetObject(this.pDM, 61, enable);
				break;
			case 3:
				enable = ((!menuItem.Checked) ? 1u : 0u);
				Module.DmSetObject(this.pDM, 62, enable);
				break;
			case 4:
				enable = ((!menuItem.Checked) ? 1u : 0u);
				Module.DmSetObject(this.pDM, 63, enable);
				break;
			case 5:
				enable = ((!menuItem.Checked) ? 1u : 0u);
				Module.DmSetObject(this.pDM, 67, enable);
				break;
			}
		}

		/// <summary>
		/// Index 0 to 3 (Max through Low) writes values 4 down to 1 to object 90, matching what
		/// Update_Device_Menu reads back.
		/// </summary>
		private unsafe void menuItem_CPU_GROUP_Click(object sender, EventArgs e)
		{
			MenuItem menuItem = (MenuItem)sender;
			switch (menuItem.Index)
			{
			case 0:
				Module.DmSetObject(this.pDM, 90, 4u);
				break;
			case 1:
				Module.DmSetObject(this.pDM, 90, 3u);
				break;
			case 2:
				Module.DmSetObject(this.pDM, 90, 2u);
				break;
			case 3:
				Module.DmSetObject(this.pDM, 90, 1u);
				break;
			}
		}

		/// <summary>
		/// Middle entries compute range times a fraction plus the minimum, using truncating integer
		/// division, while 100% and 0% write the maximum and minimum directly. Example: min 10, max
		/// 25 gives a range of 15, so 80% writes 15*8/10+10 = 22. Update_Device_Menu maps 22 to
		/// step (12*10)/15 = 8, which checks 80% again.
		/// </summary>
		private unsafe void menuItem_BRIGHTNESS_GROUP_Click(object sender, EventArgs e)
		{
			int level, minLevel;
			int range = *(int*)((byte*)this.pDM + 84) - *(int*)((byte*)this.pDM + 80);
			minLevel = *(int*)((byte*)this.pDM + 80);
			level = range - 1;
			MenuItem menuItem = (MenuItem)sender;
			switch (menuItem.Index)
			{
			case 0:
				Module.DmSetObject(this.pDM, 82, (uint)(*(int*)((byte*)this.pDM + 84)));
				break;
			case 1:
				level = range * 8 / 10 + minLevel;
				Module.DmSetObject(this.pDM, 82, (uint)level);
				break;
			case 2:
				level = range * 6 / 10 + minLevel;
				Module.DmSetObject(this.pDM, 82, (uint)level);
				break;
			case 3:
				level = range * 4 / 10 + minLevel;
				Module.DmSetObject(this.pDM, 82, (uint)level);
				break;
			case 4:
				level = range * 2 / 10 + minLevel;
				Module.DmSetObject(this.pDM, 82, (uint)level);
				break;
			case 5:
				Module.DmSetObject(this.pDM, 82, (uint)(*(int*)((byte*)this.pDM + 80)));
				break;
			default:
				Module.DmSetObject(this.pDM, 82, (uint)(*(int*)((byte*)this.pDM + 84)));
				break;
			}
		}

		/// <summary>
		/// Both this and the right-click handler refresh the menus, then show the device menu at
		/// the cursor converted to form client coordinates.
		/// </summary>
		private void notifyIconEx_TrayIcon_Click(object sender, EventArgs e)
		{
			this.Update_Device_Menu();
			this.Update_PowerScheme_Menu_V2();
			this.contextMenu_Device.Show(this, this.PointToClient(System.Windows.Forms.Control.MousePosition));
		}

		private void notifyIconEx_TrayIcon_RightClick(object sender, EventArgs e)
		{
			this.Update_Device_Menu();
			this.Update_PowerScheme_Menu_V2();
			this.contextMenu_Device.Show(this, this.PointToClient(System.Windows.Forms.Control.MousePosition));
		}

		/// <summary>
		/// Reads the active scheme through the pointer stored at offset 4. A standby timeout of 10
		/// or more yields half that many minutes in milliseconds, so 20 gives 20*60/2*1000 =
		/// 600000. With standby at 0, a hibernate timeout of 10 or more is halved the same way.
		/// Every other case returns 0.
		/// </summary>
		private unsafe int GetAwayModeTimer()
		{
			uint hibernateTimeout;
			int schemeId;
			uint standbyTimeout;
			uint timerMs;
			schemeId = (int)Module.GetActiveSchemeId(*(int*)((byte*)this.pDM + 4));
			Module.SchemeRead((PwrScheme*)*(int*)((byte*)this.pDM + 4), schemeId);
			standbyTimeout = Module.SchemeGetStandbyTimeout((PwrScheme*)*(int*)((byte*)this.pDM + 4));
			hibernateTimeout = Module.SchemeGetHibernateTimeout((PwrScheme*)*(int*)((byte*)this.pDM + 4));
			if (standbyTimeout >= 10u)
			{
				timerMs = standbyTimeout * 60u / 2u * 1000u;
			}
			else if (standbyTimeout == 0u && hibernateTimeout >= 10u)
			{
				timerMs = hibernateTimeout * 60u / 2u * 1000u;
			}
			else
			{
				timerMs = 0;
			}
			return (int)timerMs;
		}

		/// <summary>
		/// The post-increment compares the old count, so counts 0 to 5 each poll (six polls, about
		/// 18 s at 3000 ms). The seventh tick stops the timer, resets the count, sets offset 4724
		/// to 1 so that OnPowerChange calls UpdateBatteryInfo, and clears offset 148.
		/// </summary>
		private unsafe void Batt_Polling_Timer_ACDC_Tick(object sender, EventArgs e)
		{
			if (this.Battery_Polling_Count_ACDC++ < 6)
			{
				Module.PollBatteryStatus(this.pDM);
			}
			else
			{
				this.Batt_Polling_Timer_ACDC.Stop();
				this.Battery_Polling_Count_ACDC = 0;
				*(int*)((byte*)this.pDM + 4724) = 1;
				*(int*)((byte*)this.pDM + 148) = 0;
			}
		}

		static DMC_Form()
		{
		}
	}
}
