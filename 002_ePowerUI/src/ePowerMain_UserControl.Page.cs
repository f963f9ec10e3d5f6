/*
 * Lets the user view and edit one power plan at a time, for one power source at a time, through
 * PowerApi. The constructor picks the active plan and the tab for the current power source.
 * ShowScheme then marks the plan's button and calls LoadSchemeSetting, which fills three timer
 * lists and three trackbars. The change handlers only set bSettingChanged. Values reach the plan
 * through WriteShownSettings, called from Apply, Save or AskApplyChanges. Every path that leaves
 * the shown values (another plan, another tab, create, pick from the menu) calls AskApplyChanges
 * before loading the new ones, so pending edits go to the plan and power source they were loaded
 * for.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Windows.Forms;
using PowerApiDll;
using Framework.UIComponent.Utility;
using Framework.Library.Enum;
using LEO_UI_PIC_Interface;
using WMIInterface;
using ePower_UI.Resources;

namespace ePower_UI
{
    /// <summary>
    /// The page's state, its start and its handlers: it shows one plan (CurSchemeGuid) for one power
    /// source (the selected tab) and writes what the user changes back to that plan.
    /// </summary>
    public partial class ePowerMain_UserControl
    {
        // Read by Battery_UserControl, which is built after this page.
        public static DPISetting this_dpi;
        /// <summary>
        /// ShowProfileImage draws every profile button from this, and the constructor reaches it
        /// through ShowScheme. It must therefore be set before this page is built.
        /// </summary>
        public static IPIC m_PIC;
        /// <summary>
        /// Filled by UpdatePowerStatus. The constructor reads ACLineStatus from it to choose the
        /// opening tab, so it must be refreshed first.
        /// </summary>
        public static SYSTEM_POWER_STATUS PwrStatus;
        /// <summary>
        /// Assigned once by ConnectService. Its null check keeps later pages from registering a
        /// second channel or making a second proxy.
        /// </summary>
        public static WMIServiceRemotingInterface m_pService;

        private System.ComponentModel.IContainer components = null;
        private ToolTip toolTip;

        /// <summary>
        /// Every read and write of plan values goes through this instance.
        /// </summary>
        private PowerApi m_Power = new PowerApi();
        /// <summary>
        /// The plan whose values the controls show. ShowScheme sets it before redrawing the
        /// buttons, because ShowProfileImage compares each button's plan with it.
        /// </summary>
        private Guid CurSchemeGuid;
        // The plan behind the fourth (user) button; Guid.Empty while there is no user plan.
        private Guid UserSchemeGuid = Guid.Empty;

        // Index-aligned with the items of the three timer lists: minutes, 0 for None.
        private ArrayList DisplayTimerTable = new ArrayList();
        private ArrayList SleepTimerTable = new ArrayList();
        private ArrayList HibernationTimerTable = new ArrayList();

        private VGA_Vender VGAVender;
        private int nVGA_Level;
        /// <summary>
        /// When false, LoadSchemeSetting and WriteShownSettings leave VGA_TrackBar and the plan's
        /// graphics power mode untouched.
        /// </summary>
        private bool bPowerModeSupport;
        // The tray program's window (caption "ePower_DMC"); 0 when it is not running.
        private int ePowerDMC_HWND;

        // True while the page fills its controls, so their change events are not taken as the user's.
        private bool bLoading;
        // Which power source the controls show (the tab they were loaded for).
        private bool bShownOnAC;
        // A shown value was changed and is not applied or saved yet.
        private bool bSettingChanged;
        /// <summary>
        /// Value at the moment a trackbar was pressed, compared on release to decide whether the
        /// user really changed it.
        /// </summary>
        private int nTrackBarValueBefore;

        public ePowerMain_UserControl()
        {
            // The log is set up before the first logTime call.
            ePowerGeneralFunction.InitLog();
            ePowerGeneralFunction.logTime("+++ Enter ePowerMain_UserControl()");
            // All controls are created here. Nothing below may touch a control before this call.
            InitializeComponent();
            SetSchemeType();

            Apply_Button.Text = stringResources.Apply;
            btnSave.Text = stringResources.Save;
            btnRestore.Text = stringResources.Restore;
            tabDC.Text = stringResources.On_Battery;
            tabAC.Text = stringResources.Plugged_In;
            lblDisplayTimer.Text = stringResources.Turn_Off_The_Display_After;
            lblSleepTimer.Text = stringResources.Put_The_Computer_To_Sleep_After;
            lblHibernationTimer.Text = stringResources.Hibernate_The_Computer_After;
            CpuSpeedLabel.Text = stringResources.CPU_Speed;
            LCDBright_Label.Text = stringResources.LCD_brightness;
            lblGFXPowerMode.Text = stringResources.Graphics_Power_Mode;
            toolTip = new ToolTip(components);
            toolTip.SetToolTip(btnCreateProfile, stringResources.CreatePowerPlan);
            toolTip.SetToolTip(btnDeleteProfile, stringResources.DeleteThisPlan);
            toolTip.SetToolTip(btnMorePwrOption, stringResources.More_Power_Options);

            // Returns 0 when no window with that caption exists.
            ePowerDMC_HWND = WIN32.FindWindow(null, "ePower_DMC");
            InitGfxPowerMode();
            ConnectService();

            // Must come before the tab choice below, which reads PwrStatus.ACLineStatus.
            UpdatePowerStatus();
            CurSchemeGuid = m_Power.GetActiveScheme();
            // If the active plan is not a built-in one, it becomes the fourth button's plan.
            // Otherwise the first user plan in enumeration order is used, or Guid.Empty when there
            // is none.
            UserSchemeGuid = IsUserScheme(CurSchemeGuid) ? CurSchemeGuid : FirstUserScheme();

            // Opens on the tab of the power source in use.
            bLoading = true;
            // An ACLineStatus of 1 (on AC power) opens the Plugged In tab at index 1. Any other
            // value opens On Battery at index 0. bLoading makes the tab-change handler return, so
            // it neither prompts nor loads values here.
            tabSchemeSetting.SelectedIndex = PwrStatus.ACLineStatus == 1 ? 1 : 0;
            // One tabPanel holds all setting controls. Adding it to a tab's Controls moves it from
            // its previous parent, so both tabs share one set of controls.
            tabSchemeSetting.SelectedTab.Controls.Add(tabPanel);
            bLoading = false;
            // Runs after bLoading is cleared; LoadSchemeSetting sets the flag again around its own
            // filling.
            ShowScheme(CurSchemeGuid);
            ePowerGeneralFunction.logTime("--- Leave ePowerMain_UserControl()");
        }

        protected override void Dispose(bool disposing)
        {
            // Only managed components created through the container are disposed here, such as the
            // tooltip.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>The service plug-in's object, at the URL setting EPOWER_SRV_URL (this machine by default).</summary>
        private static void ConnectService()
        {
            // The connection is made once per process, since m_pService is static.
            if (m_pService != null)
                return;
            string url = Environment.GetEnvironmentVariable("EPOWER_SRV_URL");
            if (string.IsNullOrEmpty(url))
                url = "tcp://localhost:8086/ePowerSrvObject";
            // A client channel without a name, so it stands beside any "tcp" channel of the host.
            ChannelServices.RegisterChannel(new TcpClientChannel("", null), false);
            // Activator.GetObject returns a remoting proxy without contacting the server. A
            // service that is not reachable therefore shows up only at the first call made through
            // m_pService.
            m_pService = (WMIServiceRemotingInterface)Activator.GetObject(typeof(WMIServiceRemotingInterface), url);
        }

        /// <summary>Reads the charger and charge again and shows the battery life.</summary>
        public void UpdatePowerStatus()
        {
            // Fills the static PwrStatus in place, which other classes read as well.
            m_Power.GetSystemPowerStatus(ref PwrStatus);
            // A percentage of -1 shows the Not available text. Any other value is shown with a
            // percent sign, so 57 appears as the Battery_Life text followed by 57%.
            ShowBattLife_Label.Text = stringResources.Battery_Life + " " +
                (PwrStatus.BatteryLifePercent == -1 ? stringResources.Not_available : PwrStatus.BatteryLifePercent + "%");
        }

        private Bitmap Resize_Bitmap(Bitmap bmp, int nWidth, int nHeight)
        {
            Bitmap result = new Bitmap(Math.Max(1, nWidth), Math.Max(1, nHeight));
            using (Graphics g = Graphics.FromImage(result))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(bmp, 0, 0, result.Width, result.Height);
            }
            return result;
        }

        /// <summary>
        /// Any plan other than the three built-in ones counts as a user plan, and so does
        /// Guid.Empty.
        /// </summary>
        private bool IsUserScheme(Guid scheme)
        {
            return scheme != PowerApi.HighPerformance && scheme != PowerApi.Balanced && scheme != PowerApi.PowerSaver;
        }

        private Guid FirstUserScheme()
        {
            // Follows the order EnumSchemes returns. Guid.Empty means no user plan exists, which
            // also disables Delete and blanks the fourth button.
            foreach (Guid scheme in m_Power.EnumSchemes())
                if (IsUserScheme(scheme))
                    return scheme;
            return Guid.Empty;
        }

        #region Showing a plan

        /// <summary>Selects a plan: its button takes the Select images and its values are shown.</summary>
        private void ShowScheme(Guid scheme)
        {
            // Set first, because the ShowProfileImage calls below pick the Select images by
            // comparing against it.
            CurSchemeGuid = scheme;
            btn_Profile_User.Text = UserSchemeGuid == Guid.Empty ? "" : m_Power.GetSchemeName(UserSchemeGuid);
            btnDeleteProfile.Enabled = UserSchemeGuid != Guid.Empty;
            // All four buttons are redrawn in their non-hover state, so the button of the
            // previously shown plan loses its Select images.
            foreach (System.Windows.Forms.Button btn in new[] { btn_Profile_HighPerf, btn_Profile_Balance, btn_Profile_PowerSaver, btn_Profile_User })
                ShowProfileImage(btn, false);

            // The built-in plans get a fixed description. Any other plan shows its name.
            if (scheme == PowerApi.HighPerformance)
                label1.Text = stringResources.Favors_Performance_But_May_Use_More_Energy;
            else if (scheme == PowerApi.Balanced)
                label1.Text = stringResources.Automatically_Balances_Performance_With_Energy_Consumption_On_Capable_Hardware;
            else if (scheme == PowerApi.PowerSaver)
                label1.Text = stringResources.Save_Energy_By_Reducing_Your_Computers_Performance_Where_Possible;
            else
                label1.Text = stringResources.Plan_Name + ": " + m_Power.GetSchemeName(scheme);

            // Values load for the power source of the selected tab, where index 1 is Plugged In.
            LoadSchemeSetting(tabSchemeSetting.SelectedIndex == 1);
        }

        /// <summary>Fills the lists and trackbars with the plan's values for one power source.</summary>
        private void LoadSchemeSetting(bool bOnAC)
        {
            // bLoading keeps the SelectedIndexChanged handlers from treating the assignments below
            // as user edits. bShownOnAC records which source these values belong to, for
            // WriteShownSettings.
            bLoading = true;
            bShownOnAC = bOnAC;
            // Each list is rebuilt before its selection, because the rebuilt list contains the
            // plan's own value. IndexOf then finds it among the boxed minutes. A value the table
            // lacks gives -1, which leaves the list with no selection.
            UpdateDisplayCombobox(bOnAC);
            cbxDisplayTimer.SelectedIndex = DisplayTimerTable.IndexOf(m_Power.GetDisplayTimer(CurSchemeGuid, bOnAC));
            UpdateSleepCombobox(bOnAC);
            cbxSleepTimer.SelectedIndex = SleepTimerTable.IndexOf(m_Power.GetSleepTimer(CurSchemeGuid, bOnAC));
            UpdateHibernationCombobox(bOnAC);
            cbxHibernationTimer.SelectedIndex = HibernationTimerTable.IndexOf(m_Power.GetHibernateTimer(CurSchemeGuid, bOnAC));

            // The plan's value is clamped into the trackbar's range, because assigning a Value
            // outside Minimum to Maximum throws.
            CPU_TrackBar.Value = Math.Max(CPU_TrackBar.Minimum, Math.Min(CPU_TrackBar.Maximum, (int)m_Power.GetCpuLevel(CurSchemeGuid, bOnAC)));
            LCD_TrackBar.Value = Math.Max(LCD_TrackBar.Minimum, Math.Min(LCD_TrackBar.Maximum, (int)m_Power.GetBrightnessLevel(CurSchemeGuid, bOnAC)));
            // Called directly because assigning a Value equal to the current one raises no
            // ValueChanged, which would leave the label showing a previous plan's text.
            CPU_TrackBar_ValueChanged(CPU_TrackBar, EventArgs.Empty);
            LCD_TrackBar_ValueChanged(LCD_TrackBar, EventArgs.Empty);
            if (bPowerModeSupport)
            {
                VGA_TrackBar.Value = Math.Max(VGA_TrackBar.Minimum, Math.Min(VGA_TrackBar.Maximum, (int)m_Power.GetGfxPowerMode(CurSchemeGuid, bOnAC)));
                VGA_TrackBar_ValueChanged(VGA_TrackBar, EventArgs.Empty);
            }
            bLoading = false;
            // The shown values now equal the stored ones, so nothing is pending.
            bSettingChanged = false;
        }

        /// <summary>
        /// Built like the display and sleep lists: the presets in ascending order with the plan's own
        /// value put in its sorted place, None last; HibernationTimerTable holds the minutes.
        /// </summary>
        private void UpdateHibernationCombobox(bool bOnAC)
        {
            // Example: a plan value of 7 gives the items 1, 2, 3, 5, 7, 10 and so on up to 300,
            // then None, with 7 at index 4. A value of 0 adds nothing extra and is matched by the
            // None entry. A value of 400 goes after 300 and before None. A value equal to a preset
            // adds no duplicate.
            uint HibernationTimer = m_Power.GetHibernateTimer(CurSchemeGuid, bOnAC);
            uint[] presets = { 1, 2, 3, 5, 10, 15, 20, 25, 30, 45, 60, 120, 180, 240, 300 };

            ePowerGeneralFunction.logTime("UpdateHibernationCombobox()");

            cbxHibernationTimer.Items.Clear();
            // The item list and the minutes table are cleared together, so their indexes stay
            // aligned.
            HibernationTimerTable.Clear();

            for (int i = 0; i < presets.Length; i++)
            {
                // The plan's value goes ahead of the first preset above it; past the last preset it
                // goes after it.
                if (HibernationTimer > (i == 0 ? 0 : presets[i - 1]) && HibernationTimer < presets[i])
                    AddHibernationItem(HibernationTimer);
                AddHibernationItem(presets[i]);
            }
            if (HibernationTimer > presets[presets.Length - 1])
                AddHibernationItem(HibernationTimer);

            cbxHibernationTimer.Items.Add(new Framework.UIComponent.ImageItem(stringResources.None));
            HibernationTimerTable.Add((uint)0);
        }

        private void AddHibernationItem(uint Minutes)
        {
            // Splits the minutes into hours and a remainder for the label. For example, 90 gives 1
            // hour and 30 minutes, with the singular or plural resource word for each. The table
            // still receives the full 90.
            uint Hours = Minutes / 60;
            Minutes -= Hours * 60;
            string text = "";
            if (Hours > 0)
                text = Hours + " " + (Hours == 1 ? stringResources.Hour : stringResources.Hours);
            if (Minutes > 0)
                text += (text.Length > 0 ? " " : "") + Minutes + " " + (Minutes == 1 ? stringResources.Min : stringResources.Mins);
            cbxHibernationTimer.Items.Add(new Framework.UIComponent.ImageItem(text));
            HibernationTimerTable.Add(Hours * 60 + Minutes);
        }

        /// <summary>A profile button's pictures: its plain set, or its Select set when its plan is shown.</summary>
        private void ShowProfileImage(System.Windows.Forms.Button btn, bool bHover)
        {
            // The fourth button uses the user plan and its custom pictures. With no user plan it
            // uses the default custom pictures and Guid.Empty as its plan.
            int nBase;
            Guid scheme;
            if (btn == btn_Profile_HighPerf) { nBase = ePower_UI_PIC.Profile_HightPerformanceBtn_F; scheme = PowerApi.HighPerformance; }
            else if (btn == btn_Profile_Balance) { nBase = ePower_UI_PIC.Profile_BalanceBtn_F; scheme = PowerApi.Balanced; }
            else if (btn == btn_Profile_PowerSaver) { nBase = ePower_UI_PIC.Profile_PowerSaverBtn_F; scheme = PowerApi.PowerSaver; }
            else if (UserSchemeGuid != Guid.Empty) { nBase = ePower_UI_PIC.Profile_CustomBtn_F; scheme = UserSchemeGuid; }
            else { nBase = ePower_UI_PIC.Profile_CustomDefaultBtn_F; scheme = Guid.Empty; }

            // The button of the shown plan moves its base up by 4. Hover then adds 1 and the plain
            // state adds 2, so a shown, hovered button uses nBase + 5.
            if (scheme == CurSchemeGuid)
                nBase += 4;
            btn.BackgroundImage = (Bitmap)m_PIC.Get_ePower_PIC(nBase + (bHover ? 1 : 2));
            btn.BackgroundImageLayout = ImageLayout.Stretch;
        }

        /// <summary>Leaving the shown values: asks whether to apply what was changed first.</summary>
        private void AskApplyChanges()
        {
            // The question is asked only when something is pending. Answering Yes applies, which
            // writes the values and also makes the shown plan active. The flag is cleared either
            // way, so the caller can load new values without asking again.
            if (bSettingChanged &&
                MessageBox.Show(this, stringResources.Some_Alririo_Epower_Management_Settings_Have_Been_Changed_Do_You_Want_To_ApplyThem_Before_Leaving,
                    stringResources.Alririo_ePower_Management, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Apply_Button_Click(Apply_Button, EventArgs.Empty);
            }
            bSettingChanged = false;
        }

        private void SelectScheme(Guid scheme)
        {
            // Guid.Empty (the fourth button with no user plan) and the plan already shown are
            // ignored, so there is neither a prompt nor a reload.
            if (scheme == Guid.Empty || scheme == CurSchemeGuid)
                return;
            AskApplyChanges();
            ShowScheme(scheme);
        }

        /// <summary>Writes the shown values to the shown plan for the power source they were loaded for.</summary>
        private void WriteShownSettings()
        {
            // bShownOnAC is used instead of the selected tab, because on a tab change
            // AskApplyChanges runs after the tab has already switched. The values must still go to
            // the source they were loaded for.
            bool bOnAC = bShownOnAC;
            // A list with no selection (-1) leaves that timer in the plan as it was.
            if (cbxDisplayTimer.SelectedIndex >= 0)
                m_Power.SetDisplayTimer(CurSchemeGuid, bOnAC, (uint)DisplayTimerTable[cbxDisplayTimer.SelectedIndex]);
            if (cbxSleepTimer.SelectedIndex >= 0)
                m_Power.SetSleepTimer(CurSchemeGuid, bOnAC, (uint)SleepTimerTable[cbxSleepTimer.SelectedIndex]);
            if (cbxHibernationTimer.SelectedIndex >= 0)
                m_Power.SetHibernateTimer(CurSchemeGuid, bOnAC, (uint)HibernationTimerTable[cbxHibernationTimer.SelectedIndex]);
            m_Power.SetCpuLevel(CurSchemeGuid, bOnAC, (uint)CPU_TrackBar.Value);
            m_Power.SetBrightnessLevel(CurSchemeGuid, bOnAC, (uint)LCD_TrackBar.Value);
            if (bPowerModeSupport)
                m_Power.SetGfxPowerMode(CurSchemeGuid, bOnAC, (uint)VGA_TrackBar.Value);
            bSettingChanged = false;
        }

        #endregion

        #region Buttons

        /// <summary>Writes the shown values to the plan and makes it the active plan.</summary>
        private void Apply_Button_Click(object sender, EventArgs e)
        {
            WriteShownSettings();
            // Makes the shown plan active after its values are written, even if another plan was
            // active before.
            m_Power.SetActiveScheme(CurSchemeGuid);
        }

        /// <summary>Writes the shown values to the plan; the active plan's values take effect at once.</summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            WriteShownSettings();
            // Save keeps the active plan unchanged. Setting it again only when it is the shown one
            // lets the new values take effect at once.
            if (CurSchemeGuid == m_Power.GetActiveScheme())
                m_Power.SetActiveScheme(CurSchemeGuid);
        }

        private void btnRestore_Click(object sender, EventArgs e)
        {
            // Anything other than Yes returns without changing the plan.
            if (MessageBox.Show(this, stringResources.Are_You_Sure_You_Want_To_Restore_This_Plans_Default_Settings,
                    stringResources.Alririo_ePower_Management, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            m_Power.RestoreDefaultSettings(CurSchemeGuid);
            if (CurSchemeGuid == m_Power.GetActiveScheme())
                m_Power.SetActiveScheme(CurSchemeGuid);
            // Reloads the same power source, which also clears bSettingChanged, so unsaved edits
            // are discarded along with the restored plan's old values.
            LoadSchemeSetting(bShownOnAC);
        }

        /// <summary>Create plan: asks for a name and makes a plan from the shown one.</summary>
        private void btnCreateProfile_Click(object sender, EventArgs e)
        {
            string name = AskPlanName();
            // A null name means the dialog was cancelled or closed.
            if (name == null)
                return;
            name = name.Trim();
            if (name.Length == 0)
            {
                MessageBox.Show(this, stringResources.Plan_Creation_Failed, stringResources.Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The new name is compared with every existing plan's name, ignoring case.
            foreach (Guid scheme in m_Power.EnumSchemes())
            {
                if (string.Equals(m_Power.GetSchemeName(scheme), name, StringComparison.OrdinalIgnoreCase))
                {
                    MessageBox.Show(this, stringResources.You_Cannot_Use_An_Exisiting_Name_For_A_New_Power_Plan, stringResources.Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            // The new plan is created from CurSchemeGuid after this prompt. Applied edits are
            // therefore part of the copy, while declined ones are not.
            AskApplyChanges();
            // The new plan takes the fourth button and is shown.
            UserSchemeGuid = m_Power.CreateScheme(CurSchemeGuid, name);
            ShowScheme(UserSchemeGuid);
        }

        private string AskPlanName()
        {
            using (Form dlg = new Form())
            {
                dlg.Text = stringResources.CreatePowerPlan;
                dlg.FormBorderStyle = FormBorderStyle.FixedDialog;
                dlg.StartPosition = FormStartPosition.CenterParent;
                dlg.MinimizeBox = dlg.MaximizeBox = dlg.ShowInTaskbar = false;
                dlg.ClientSize = new Size(300, 100);
                Label prompt = new Label { Text = stringResources.Enter_A_Name_For_The_Power_Plan, Location = new Point(10, 10), AutoSize = true };
                TextBox txtName = new TextBox { Name = "txtName", Location = new Point(10, 34), Width = 280 };
                System.Windows.Forms.Button ok = new System.Windows.Forms.Button { Text = stringResources.OK, DialogResult = DialogResult.OK, Location = new Point(134, 66) };
                System.Windows.Forms.Button cancel = new System.Windows.Forms.Button { Text = stringResources.Cancel, DialogResult = DialogResult.Cancel, Location = new Point(214, 66) };
                dlg.Controls.AddRange(new Control[] { prompt, txtName, ok, cancel });
                dlg.AcceptButton = ok;
                dlg.CancelButton = cancel;
                // The text is read before the using block disposes the dialog. Anything but OK
                // returns null.
                return dlg.ShowDialog(this) == DialogResult.OK ? txtName.Text : null;
            }
        }

        /// <summary>Delete plan: removes the user plan after confirmation; an active one hands over to Balanced.</summary>
        private void btnDeleteProfile_Click(object sender, EventArgs e)
        {
            // Does nothing without a user plan, or unless the user confirms.
            if (UserSchemeGuid == Guid.Empty ||
                MessageBox.Show(this, stringResources.Are_You_Sure_You_Want_To_Delete_This_Power_Plan, stringResources.DeleteThisPlan,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // If the plan being deleted is active, Balanced is activated first, so the deleted
            // plan is never the active one.
            if (UserSchemeGuid == m_Power.GetActiveScheme())
                m_Power.SetActiveScheme(PowerApi.Balanced);
            // The guid is kept because UserSchemeGuid is reassigned below, and the last line still
            // needs to know which plan was removed.
            Guid deleted = UserSchemeGuid;
            m_Power.DeleteScheme(deleted);
            UserSchemeGuid = FirstUserScheme();
            // Pending edits are dropped instead of being offered for a plan that may no longer
            // exist.
            bSettingChanged = false;
            // If the deleted plan was shown, the now active plan is shown instead. Otherwise the
            // current plan is shown again so the fourth button's text and the Delete state are
            // refreshed.
            ShowScheme(CurSchemeGuid == deleted ? m_Power.GetActiveScheme() : CurSchemeGuid);
        }

        /// <summary>The view button lists every plan; the one picked is shown (a user plan takes the fourth button).</summary>
        private void btnViewProfile_MouseUp(object sender, MouseEventArgs e)
        {
            // The menu is rebuilt on every click, so it lists plans created or deleted since it
            // was last opened, with the shown plan checked.
            contextMenu_Profile.Items.Clear();
            foreach (Guid scheme in m_Power.EnumSchemes())
            {
                // Each menu item's handler keeps its own copy of the plan it stands for.
                Guid picked = scheme;
                ToolStripMenuItem item = new ToolStripMenuItem(m_Power.GetSchemeName(scheme));
                item.Checked = scheme == CurSchemeGuid;
                item.Click += delegate
                {
                    // A user plan that is not on the fourth button takes it over. The prompt comes
                    // before UserSchemeGuid changes, so applying still writes to the plan being
                    // left. Any other pick goes through SelectScheme, which ignores the plan
                    // already shown.
                    if (IsUserScheme(picked) && picked != UserSchemeGuid)
                    {
                        AskApplyChanges();
                        UserSchemeGuid = picked;
                        ShowScheme(picked);
                    }
                    else
                        SelectScheme(picked);
                };
                contextMenu_Profile.Items.Add(item);
            }
            contextMenu_Profile.Show(btnViewProfile, new Point(0, btnViewProfile.Height));
        }

        /// <summary>More power options: Windows' Power Options in the control panel.</summary>
        private void LaunchVistaPowerOption(object sender, EventArgs e)
        {
            try
            {
                // Opens the Power Options control panel page. A failure to start it is only
                // written to the log.
                Process.Start(new ProcessStartInfo("control.exe", "/name Microsoft.PowerOptions") { UseShellExecute = false });
            }
            catch (Exception ex)
            {
                ePowerGeneralFunction.logTime("LaunchVistaPowerOption failed, " + ex.Message);
            }
        }

        private void tabSchemeSetting_TabPageChangedEvent(object sender, EventArgs e)
        {
            // Ignored while the constructor selects the opening tab.
            if (bLoading)
                return;
            // Pending edits are offered for the previous source (through bShownOnAC) before the
            // shared panel moves and the new source's values load.
            AskApplyChanges();
            tabSchemeSetting.SelectedTab.Controls.Add(tabPanel);
            LoadSchemeSetting(tabSchemeSetting.SelectedIndex == 1);
        }

        private void btn_Profile_HighPerf_Click(object sender, EventArgs e) { SelectScheme(PowerApi.HighPerformance); }
        private void btn_Profile_Balance_Click(object sender, EventArgs e) { SelectScheme(PowerApi.Balanced); }
        private void btn_Profile_PowerSaver_Click(object sender, EventArgs e) { SelectScheme(PowerApi.PowerSaver); }
        /// <summary>
        /// Passes Guid.Empty when there is no user plan, which SelectScheme ignores.
        /// </summary>
        private void btn_Profile_User_Click(object sender, EventArgs e) { SelectScheme(UserSchemeGuid); }
        private void btn_Profile_HighPerf_MouseEnter(object sender, EventArgs e) { ShowProfileImage(btn_Profile_HighPerf, true); }
        private void btn_Profile_Balance_MouseEnter(object sender, EventArgs e) { ShowProfileImage(btn_Profile_Balance, true); }
        private void btn_Profile_PowerSaver_MouseEnter(object sender, EventArgs e) { ShowProfileImage(btn_Profile_PowerSaver, true); }
        private void btn_Profile_User_MouseEnter(object sender, EventArgs e) { ShowProfileImage(btn_Profile_User, true); }
        private void btn_Profile_HighPerf_MouseLeave(object sender, EventArgs e) { ShowProfileImage(btn_Profile_HighPerf, false); }
        private void btn_Profile_Balance_MouseLeave(object sender, EventArgs e) { ShowProfileImage(btn_Profile_Balance, false); }
        private void btn_Profile_PowerSaver_MouseLeave(object sender, EventArgs e) { ShowProfileImage(btn_Profile_PowerSaver, false); }
        private void btn_Profile_User_MouseLeave(object sender, EventArgs e) { ShowProfileImage(btn_Profile_User, false); }

        #endregion

        #region Timer lists

        // Display off < sleep < hibernate, None counting as the longest: a change moves the other lists
        // to keep that order; a list set to None takes the shorter ones to None as well.
        private void cbxDisplayTimer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also returns while LoadSchemeSetting sets SelectedIndex.
            if (bLoading)
                return;
            bSettingChanged = true;
            ePowerGeneralFunction.cbxLogicCheck(cbxDisplayTimer, DisplayTimerTable, cbxSleepTimer, SleepTimerTable, true, false);
        }

        private void cbxSleepTimer_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bLoading)
                return;
            bSettingChanged = true;
            // Sleep sits between the two other lists. It is checked against display with the flags
            // reversed, and against hibernation the same way display is checked against sleep.
            ePowerGeneralFunction.cbxLogicCheck(cbxSleepTimer, SleepTimerTable, cbxDisplayTimer, DisplayTimerTable, false, true);
            ePowerGeneralFunction.cbxLogicCheck(cbxSleepTimer, SleepTimerTable, cbxHibernationTimer, HibernationTimerTable, true, false);
        }

        private void cbxHibernationTimer_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bLoading)
                return;
            bSettingChanged = true;
            ePowerGeneralFunction.cbxLogicCheck(cbxHibernationTimer, HibernationTimerTable, cbxSleepTimer, SleepTimerTable, false, true);
        }

        // Opening one list closes the others.
        private void cbxDisplayTimer_MouseDown(object sender, MouseEventArgs e) { cbxSleepTimer.DroppedDown = cbxHibernationTimer.DroppedDown = false; }
        private void cbxSleepTimer_MouseDown(object sender, MouseEventArgs e) { cbxDisplayTimer.DroppedDown = cbxHibernationTimer.DroppedDown = false; }
        private void cbxHibernationTimer_MouseDown(object sender, MouseEventArgs e) { cbxDisplayTimer.DroppedDown = cbxSleepTimer.DroppedDown = false; }

        #endregion

        #region Trackbars

        // The value label follows the slider; a change counts once the slider is let go.
        private void CPU_TrackBar_ValueChanged(object sender, EventArgs e)
        {
            string[] levels = { stringResources.Low, stringResources.Medium, stringResources.High, stringResources.Maximum };
            // The Value must lie from 1 to 4 for this lookup. For example, 3 shows the High text.
            ShowCPU_Label.Text = levels[CPU_TrackBar.Value - 1];
        }

        private void LCD_TrackBar_ValueChanged(object sender, EventArgs e)
        {
            ShowLCD_Label.Text = LCD_TrackBar.Value.ToString();
        }

        private void VGA_TrackBar_ValueChanged(object sender, EventArgs e)
        {
            // Only a value of 1 shows High. Every other value shows Low.
            ShowVGA_Label.Text = VGA_TrackBar.Value == 1 ? stringResources.High : stringResources.Low;
        }

        private void TrackBarPressed(object sender)
        {
            // Stores the value at press time, for each mouse press or key press on any of the
            // three trackbars.
            nTrackBarValueBefore = ((System.Windows.Forms.TrackBar)sender).Value;
        }

        private void TrackBarReleased(object sender)
        {
            // A slider moved from 2 to 4 and back to 2 before release marks nothing as changed.
            if (((System.Windows.Forms.TrackBar)sender).Value != nTrackBarValueBefore)
                bSettingChanged = true;
        }

        private void CPU_TrackBar_MouseDown(object sender, MouseEventArgs e) { TrackBarPressed(sender); }
        private void CPU_TrackBar_KeyDown(object sender, KeyEventArgs e) { TrackBarPressed(sender); }
        private void CPU_TrackBar_MouseUp(object sender, MouseEventArgs e) { TrackBarReleased(sender); }
        private void CPU_TrackBar_KeyUp(object sender, KeyEventArgs e) { TrackBarReleased(sender); }
        private void LCD_TrackBar_MouseDown(object sender, MouseEventArgs e) { TrackBarPressed(sender); }
        private void LCD_TrackBar_KeyDown(object sender, KeyEventArgs e) { TrackBarPressed(sender); }
        private void LCD_TrackBar_MouseUp(object sender, MouseEventArgs e) { TrackBarReleased(sender); }
        private void LCD_TrackBar_KeyUp(object sender, KeyEventArgs e) { TrackBarReleased(sender); }
        private void VGA_TrackBar_MouseDown(object sender, MouseEventArgs e) { TrackBarPressed(sender); }
        private void VGA_TrackBar_KeyDown(object sender, KeyEventArgs e) { TrackBarPressed(sender); }
        private void VGA_TrackBar_MouseUp(object sender, MouseEventArgs e) { TrackBarReleased(sender); }
        private void VGA_TrackBar_KeyUp(object sender, KeyEventArgs e) { TrackBarReleased(sender); }

        #endregion

        private Framework.UIComponent.Button Apply_Button;
        private Framework.UIComponent.TabControl tabSchemeSetting;
        private Framework.UIComponent.TabPage tabDC;
        private System.Windows.Forms.Panel tabPanel;
        private Framework.UIComponent.ValueLabel ShowVGA_Label;
        private Framework.UIComponent.TrackBar VGA_TrackBar;
        private System.Windows.Forms.Label lblHibernationTimer;
        private Framework.UIComponent.ComboBox cbxHibernationTimer;
        private Framework.UIComponent.ComboBox cbxSleepTimer;
        private Framework.UIComponent.ComboBox cbxDisplayTimer;
        private System.Windows.Forms.Label lblSleepTimer;
        private System.Windows.Forms.Label lblDisplayTimer;
        private System.Windows.Forms.Label lblGFXPowerMode;
        private Framework.UIComponent.ValueLabel ShowLCD_Label;
        private Framework.UIComponent.ValueLabel ShowCPU_Label;
        private Framework.UIComponent.TrackBar LCD_TrackBar;
        private Framework.UIComponent.TrackBar CPU_TrackBar;
        private System.Windows.Forms.Label LCDBright_Label;
        private System.Windows.Forms.Label CpuSpeedLabel;
        private Framework.UIComponent.TabPage tabAC;
        private System.Windows.Forms.ImageList imlTab;
        private Framework.UIComponent.Button btnRestore;
        private Framework.UIComponent.ImageButton btnViewProfile;
        private Framework.UIComponent.ImageButton btnDeleteProfile;
        private System.Windows.Forms.Label ShowBattLife_Label;
        private System.Windows.Forms.ContextMenuStrip contextMenu_Profile;
        private System.Windows.Forms.Button btn_Profile_HighPerf;
        private System.Windows.Forms.Button btn_Profile_Balance;
        private System.Windows.Forms.Button btn_Profile_PowerSaver;
        private System.Windows.Forms.Button btn_Profile_User;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private Framework.UIComponent.ImageButton btnMorePwrOption;
        private Framework.UIComponent.ImageButton btnCreateProfile;
        private Framework.UIComponent.Button btnSave;
    }
}
