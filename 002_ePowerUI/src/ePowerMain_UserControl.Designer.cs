using System.Drawing.Text;
namespace ePower_UI
{
	public partial class ePowerMain_UserControl : Framework.UIComponent.UserControl
	{
		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ePowerMain_UserControl));
            this.Apply_Button = new Framework.UIComponent.Button();
            this.tabSchemeSetting = new Framework.UIComponent.TabControl();
            this.tabDC = new Framework.UIComponent.TabPage();
            this.tabPanel = new System.Windows.Forms.Panel();
            this.ShowVGA_Label = new Framework.UIComponent.ValueLabel();
            this.VGA_TrackBar = new Framework.UIComponent.TrackBar();
            this.lblHibernationTimer = new System.Windows.Forms.Label();
            this.cbxHibernationTimer = new Framework.UIComponent.ComboBox();
            this.cbxSleepTimer = new Framework.UIComponent.ComboBox();
            this.cbxDisplayTimer = new Framework.UIComponent.ComboBox();
            this.lblSleepTimer = new System.Windows.Forms.Label();
            this.lblDisplayTimer = new System.Windows.Forms.Label();
            this.lblGFXPowerMode = new System.Windows.Forms.Label();
            this.ShowLCD_Label = new Framework.UIComponent.ValueLabel();
            this.ShowCPU_Label = new Framework.UIComponent.ValueLabel();
            this.LCD_TrackBar = new Framework.UIComponent.TrackBar();
            this.CPU_TrackBar = new Framework.UIComponent.TrackBar();
            this.LCDBright_Label = new System.Windows.Forms.Label();
            this.CpuSpeedLabel = new System.Windows.Forms.Label();
            this.tabAC = new Framework.UIComponent.TabPage();
            this.imlTab = new System.Windows.Forms.ImageList(this.components);
            this.btnRestore = new Framework.UIComponent.Button();
            this.btnViewProfile = new Framework.UIComponent.ImageButton();
            this.btnDeleteProfile = new Framework.UIComponent.ImageButton();
            this.ShowBattLife_Label = new System.Windows.Forms.Label();
            this.contextMenu_Profile = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btn_Profile_HighPerf = new System.Windows.Forms.Button();
            this.btn_Profile_Balance = new System.Windows.Forms.Button();
            this.btn_Profile_PowerSaver = new System.Windows.Forms.Button();
            this.btn_Profile_User = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnMorePwrOption = new Framework.UIComponent.ImageButton();
            this.btnCreateProfile = new Framework.UIComponent.ImageButton();
            this.btnSave = new Framework.UIComponent.Button();
            this.tabSchemeSetting.SuspendLayout();
            this.tabDC.SuspendLayout();
            this.tabPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Apply_Button
            // 
            this.Apply_Button.AutoResizeWithText = false;
            this.Apply_Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.Apply_Button.ButtonIcon = null;
            this.Apply_Button.DisableTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(90)))), ((int)(((byte)(90)))));
            this.Apply_Button.DocksOnTranslucentParent = false;
            this.Apply_Button.EnabledTextColor = System.Drawing.Color.White;
            this.Apply_Button.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.Apply_Button, "Apply_Button");
            this.Apply_Button.Name = "Apply_Button";
            this.Apply_Button.SetTransparency = false;
            this.Apply_Button.TextRendering = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.Apply_Button.UseVisualStyleBackColor = false;
            this.Apply_Button.Click += new System.EventHandler(this.Apply_Button_Click);
            // 
            // tabSchemeSetting
            // 
            this.tabSchemeSetting.Controls.Add(this.tabDC);
            this.tabSchemeSetting.Controls.Add(this.tabAC);
            resources.ApplyResources(this.tabSchemeSetting, "tabSchemeSetting");
            this.tabSchemeSetting.HeightOfTab = 29;
            this.tabSchemeSetting.Name = "tabSchemeSetting";
            this.tabSchemeSetting.SelectedIndex = 0;
            this.tabSchemeSetting.WidthOfTab = 160;
            this.tabSchemeSetting.TabPageChangedEvent += new Framework.UIComponent.TabPageChangedHandler(this.tabSchemeSetting_TabPageChangedEvent);
            // 
            // tabDC
            // 
            this.tabDC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(233)))), ((int)(((byte)(237)))));
            this.tabDC.Controls.Add(this.tabPanel);
            resources.ApplyResources(this.tabDC, "tabDC");
            this.tabDC.Name = "tabDC";
            // 
            // tabPanel
            // 
            this.tabPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(233)))), ((int)(((byte)(237)))));
            this.tabPanel.Controls.Add(this.ShowVGA_Label);
            this.tabPanel.Controls.Add(this.VGA_TrackBar);
            this.tabPanel.Controls.Add(this.lblHibernationTimer);
            this.tabPanel.Controls.Add(this.cbxHibernationTimer);
            this.tabPanel.Controls.Add(this.cbxSleepTimer);
            this.tabPanel.Controls.Add(this.cbxDisplayTimer);
            this.tabPanel.Controls.Add(this.lblSleepTimer);
            this.tabPanel.Controls.Add(this.lblDisplayTimer);
            this.tabPanel.Controls.Add(this.lblGFXPowerMode);
            this.tabPanel.Controls.Add(this.ShowLCD_Label);
            this.tabPanel.Controls.Add(this.ShowCPU_Label);
            this.tabPanel.Controls.Add(this.LCD_TrackBar);
            this.tabPanel.Controls.Add(this.CPU_TrackBar);
            this.tabPanel.Controls.Add(this.LCDBright_Label);
            this.tabPanel.Controls.Add(this.CpuSpeedLabel);
            resources.ApplyResources(this.tabPanel, "tabPanel");
            this.tabPanel.Name = "tabPanel";
            // 
            // ShowVGA_Label
            // 
            this.ShowVGA_Label.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.ShowVGA_Label, "ShowVGA_Label");
            this.ShowVGA_Label.ForeColor = System.Drawing.Color.White;
            this.ShowVGA_Label.LebelCornerRadius = 4;
            this.ShowVGA_Label.Name = "ShowVGA_Label";
            // 
            // VGA_TrackBar
            // 
            this.VGA_TrackBar.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.VGA_TrackBar, "VGA_TrackBar");
            this.VGA_TrackBar.Maximum = 2;
            this.VGA_TrackBar.Minimum = 0;
            this.VGA_TrackBar.Name = "VGA_TrackBar";
            this.VGA_TrackBar.Value = 0;
            this.VGA_TrackBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VGA_TrackBar_MouseDown);
            this.VGA_TrackBar.ValueChanged += new System.EventHandler(this.VGA_TrackBar_ValueChanged);
            this.VGA_TrackBar.KeyUp += new System.Windows.Forms.KeyEventHandler(this.VGA_TrackBar_KeyUp);
            this.VGA_TrackBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VGA_TrackBar_MouseUp);
            this.VGA_TrackBar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VGA_TrackBar_KeyDown);
            // 
            // lblHibernationTimer
            // 
            resources.ApplyResources(this.lblHibernationTimer, "lblHibernationTimer");
            this.lblHibernationTimer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(62)))), ((int)(((byte)(104)))));
            this.lblHibernationTimer.Name = "lblHibernationTimer";
            this.lblHibernationTimer.UseCompatibleTextRendering = true;
            // 
            // cbxHibernationTimer
            // 
            this.cbxHibernationTimer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.cbxHibernationTimer.DroppedDown = false;
            this.cbxHibernationTimer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(41)))), ((int)(((byte)(68)))));
            this.cbxHibernationTimer.ImageCount = 0;
            this.cbxHibernationTimer.MaxDropDownItems = 17;
            this.cbxHibernationTimer.MouseEntered = false;
            resources.ApplyResources(this.cbxHibernationTimer, "cbxHibernationTimer");
            this.cbxHibernationTimer.Name = "cbxHibernationTimer";
            this.cbxHibernationTimer.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(193)))), ((int)(((byte)(251)))));
            this.cbxHibernationTimer.SelectedIndex = -1;
            this.cbxHibernationTimer.SelectedIndexChanged += new System.EventHandler(this.cbxHibernationTimer_SelectedIndexChanged);
            this.cbxHibernationTimer.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cbxHibernationTimer_MouseDown);
            // 
            // cbxSleepTimer
            // 
            this.cbxSleepTimer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.cbxSleepTimer.DroppedDown = false;
            this.cbxSleepTimer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(41)))), ((int)(((byte)(68)))));
            this.cbxSleepTimer.ImageCount = 0;
            this.cbxSleepTimer.MaxDropDownItems = 17;
            this.cbxSleepTimer.MouseEntered = false;
            resources.ApplyResources(this.cbxSleepTimer, "cbxSleepTimer");
            this.cbxSleepTimer.Name = "cbxSleepTimer";
            this.cbxSleepTimer.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(193)))), ((int)(((byte)(251)))));
            this.cbxSleepTimer.SelectedIndex = -1;
            this.cbxSleepTimer.SelectedIndexChanged += new System.EventHandler(this.cbxSleepTimer_SelectedIndexChanged);
            this.cbxSleepTimer.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cbxSleepTimer_MouseDown);
            // 
            // cbxDisplayTimer
            // 
            this.cbxDisplayTimer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.cbxDisplayTimer.DroppedDown = false;
            this.cbxDisplayTimer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(41)))), ((int)(((byte)(68)))));
            this.cbxDisplayTimer.ImageCount = 0;
            this.cbxDisplayTimer.MaxDropDownItems = 17;
            this.cbxDisplayTimer.MouseEntered = false;
            resources.ApplyResources(this.cbxDisplayTimer, "cbxDisplayTimer");
            this.cbxDisplayTimer.Name = "cbxDisplayTimer";
            this.cbxDisplayTimer.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(193)))), ((int)(((byte)(251)))));
            this.cbxDisplayTimer.SelectedIndex = -1;
            this.cbxDisplayTimer.SelectedIndexChanged += new System.EventHandler(this.cbxDisplayTimer_SelectedIndexChanged);
            this.cbxDisplayTimer.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cbxDisplayTimer_MouseDown);
            // 
            // lblSleepTimer
            // 
            resources.ApplyResources(this.lblSleepTimer, "lblSleepTimer");
            this.lblSleepTimer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(62)))), ((int)(((byte)(104)))));
            this.lblSleepTimer.Name = "lblSleepTimer";
            this.lblSleepTimer.UseCompatibleTextRendering = true;
            // 
            // lblDisplayTimer
            // 
            resources.ApplyResources(this.lblDisplayTimer, "lblDisplayTimer");
            this.lblDisplayTimer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(62)))), ((int)(((byte)(104)))));
            this.lblDisplayTimer.Name = "lblDisplayTimer";
            // 
            // lblGFXPowerMode
            // 
            resources.ApplyResources(this.lblGFXPowerMode, "lblGFXPowerMode");
            this.lblGFXPowerMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(62)))), ((int)(((byte)(104)))));
            this.lblGFXPowerMode.Name = "lblGFXPowerMode";
            // 
            // ShowLCD_Label
            // 
            this.ShowLCD_Label.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.ShowLCD_Label, "ShowLCD_Label");
            this.ShowLCD_Label.ForeColor = System.Drawing.Color.White;
            this.ShowLCD_Label.LebelCornerRadius = 4;
            this.ShowLCD_Label.Name = "ShowLCD_Label";
            // 
            // ShowCPU_Label
            // 
            this.ShowCPU_Label.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.ShowCPU_Label, "ShowCPU_Label");
            this.ShowCPU_Label.ForeColor = System.Drawing.Color.White;
            this.ShowCPU_Label.LebelCornerRadius = 4;
            this.ShowCPU_Label.Name = "ShowCPU_Label";
            // 
            // LCD_TrackBar
            // 
            this.LCD_TrackBar.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.LCD_TrackBar, "LCD_TrackBar");
            this.LCD_TrackBar.Maximum = 15;
            this.LCD_TrackBar.Minimum = 0;
            this.LCD_TrackBar.Name = "LCD_TrackBar";
            this.LCD_TrackBar.Value = 0;
            this.LCD_TrackBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LCD_TrackBar_MouseDown);
            this.LCD_TrackBar.ValueChanged += new System.EventHandler(this.LCD_TrackBar_ValueChanged);
            this.LCD_TrackBar.KeyUp += new System.Windows.Forms.KeyEventHandler(this.LCD_TrackBar_KeyUp);
            this.LCD_TrackBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LCD_TrackBar_MouseUp);
            this.LCD_TrackBar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LCD_TrackBar_KeyDown);
            // 
            // CPU_TrackBar
            // 
            this.CPU_TrackBar.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.CPU_TrackBar, "CPU_TrackBar");
            this.CPU_TrackBar.Maximum = 4;
            this.CPU_TrackBar.Minimum = 1;
            this.CPU_TrackBar.Name = "CPU_TrackBar";
            this.CPU_TrackBar.Value = 1;
            this.CPU_TrackBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CPU_TrackBar_MouseDown);
            this.CPU_TrackBar.ValueChanged += new System.EventHandler(this.CPU_TrackBar_ValueChanged);
            this.CPU_TrackBar.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CPU_TrackBar_KeyUp);
            this.CPU_TrackBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CPU_TrackBar_MouseUp);
            this.CPU_TrackBar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CPU_TrackBar_KeyDown);
            // 
            // LCDBright_Label
            // 
            resources.ApplyResources(this.LCDBright_Label, "LCDBright_Label");
            this.LCDBright_Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(62)))), ((int)(((byte)(104)))));
            this.LCDBright_Label.Name = "LCDBright_Label";
            // 
            // CpuSpeedLabel
            // 
            resources.ApplyResources(this.CpuSpeedLabel, "CpuSpeedLabel");
            this.CpuSpeedLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(62)))), ((int)(((byte)(104)))));
            this.CpuSpeedLabel.Name = "CpuSpeedLabel";
            // 
            // tabAC
            // 
            this.tabAC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(233)))), ((int)(((byte)(237)))));
            resources.ApplyResources(this.tabAC, "tabAC");
            this.tabAC.Name = "tabAC";
            // 
            // imlTab
            // 
            this.imlTab.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlTab.ImageStream")));
            this.imlTab.TransparentColor = System.Drawing.Color.Transparent;
            this.imlTab.Images.SetKeyName(0, "Battery.png");
            this.imlTab.Images.SetKeyName(1, "Pin.png");
            // 
            // btnRestore
            // 
            this.btnRestore.AutoResizeWithText = false;
            this.btnRestore.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.btnRestore.ButtonIcon = null;
            this.btnRestore.DisableTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(90)))), ((int)(((byte)(90)))));
            this.btnRestore.DocksOnTranslucentParent = false;
            this.btnRestore.EnabledTextColor = System.Drawing.Color.White;
            this.btnRestore.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnRestore, "btnRestore");
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.SetTransparency = false;
            this.btnRestore.TextRendering = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btnRestore.UseVisualStyleBackColor = false;
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // btnViewProfile
            // 
            this.btnViewProfile.AppImage = null;
            this.btnViewProfile.AppNameImage = null;
            this.btnViewProfile.AutoResizeWithText = false;
            this.btnViewProfile.BackColor = System.Drawing.Color.Transparent;
            this.btnViewProfile.ButtonIcon = null;
            this.btnViewProfile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnViewProfile.DisabledImage = null;
            this.btnViewProfile.DisableTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btnViewProfile.DocksOnTranslucentParent = false;
            this.btnViewProfile.EnabledTextColor = System.Drawing.Color.White;
            this.btnViewProfile.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(41)))), ((int)(((byte)(68)))));
            this.btnViewProfile.HoverImage = null;
            resources.ApplyResources(this.btnViewProfile, "btnViewProfile");
            this.btnViewProfile.Name = "btnViewProfile";
            this.btnViewProfile.NormalImage = null;
            this.btnViewProfile.PressedImage = null;
            this.btnViewProfile.SetTransparency = false;
            this.btnViewProfile.TextRendering = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btnViewProfile.TextVisible = false;
            this.btnViewProfile.UseVisualStyleBackColor = true;
            this.btnViewProfile.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnViewProfile_MouseUp);
            // 
            // btnDeleteProfile
            // 
            this.btnDeleteProfile.AppImage = null;
            this.btnDeleteProfile.AppNameImage = null;
            this.btnDeleteProfile.AutoResizeWithText = false;
            this.btnDeleteProfile.BackColor = System.Drawing.Color.Silver;
            this.btnDeleteProfile.ButtonIcon = null;
            this.btnDeleteProfile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDeleteProfile.DisabledImage = null;
            this.btnDeleteProfile.DisableTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btnDeleteProfile.DocksOnTranslucentParent = false;
            this.btnDeleteProfile.EnabledTextColor = System.Drawing.Color.White;
            this.btnDeleteProfile.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(41)))), ((int)(((byte)(68)))));
            this.btnDeleteProfile.HoverImage = null;
            resources.ApplyResources(this.btnDeleteProfile, "btnDeleteProfile");
            this.btnDeleteProfile.Name = "btnDeleteProfile";
            this.btnDeleteProfile.NormalImage = null;
            this.btnDeleteProfile.PressedImage = null;
            this.btnDeleteProfile.SetTransparency = false;
            this.btnDeleteProfile.TextRendering = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btnDeleteProfile.TextVisible = false;
            this.btnDeleteProfile.UseVisualStyleBackColor = false;
            this.btnDeleteProfile.Click += new System.EventHandler(this.btnDeleteProfile_Click);
            // 
            // ShowBattLife_Label
            // 
            this.ShowBattLife_Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            resources.ApplyResources(this.ShowBattLife_Label, "ShowBattLife_Label");
            this.ShowBattLife_Label.ForeColor = System.Drawing.Color.Black;
            this.ShowBattLife_Label.Name = "ShowBattLife_Label";
            // 
            // contextMenu_Profile
            // 
            this.contextMenu_Profile.Name = "contextMenu_Profile";
            resources.ApplyResources(this.contextMenu_Profile, "contextMenu_Profile");
            // 
            // btn_Profile_HighPerf
            // 
            this.btn_Profile_HighPerf.BackColor = System.Drawing.Color.Transparent;
            this.btn_Profile_HighPerf.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btn_Profile_HighPerf.FlatAppearance.BorderSize = 0;
            this.btn_Profile_HighPerf.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_Profile_HighPerf.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btn_Profile_HighPerf, "btn_Profile_HighPerf");
            this.btn_Profile_HighPerf.Name = "btn_Profile_HighPerf";
            this.btn_Profile_HighPerf.UseVisualStyleBackColor = false;
            this.btn_Profile_HighPerf.MouseLeave += new System.EventHandler(this.btn_Profile_HighPerf_MouseLeave);
            this.btn_Profile_HighPerf.Click += new System.EventHandler(this.btn_Profile_HighPerf_Click);
            this.btn_Profile_HighPerf.MouseEnter += new System.EventHandler(this.btn_Profile_HighPerf_MouseEnter);
            // 
            // btn_Profile_Balance
            // 
            this.btn_Profile_Balance.BackColor = System.Drawing.Color.Transparent;
            this.btn_Profile_Balance.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btn_Profile_Balance.FlatAppearance.BorderSize = 0;
            this.btn_Profile_Balance.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_Profile_Balance.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btn_Profile_Balance, "btn_Profile_Balance");
            this.btn_Profile_Balance.Name = "btn_Profile_Balance";
            this.btn_Profile_Balance.UseVisualStyleBackColor = false;
            this.btn_Profile_Balance.MouseLeave += new System.EventHandler(this.btn_Profile_Balance_MouseLeave);
            this.btn_Profile_Balance.Click += new System.EventHandler(this.btn_Profile_Balance_Click);
            this.btn_Profile_Balance.MouseEnter += new System.EventHandler(this.btn_Profile_Balance_MouseEnter);
            // 
            // btn_Profile_PowerSaver
            // 
            this.btn_Profile_PowerSaver.BackColor = System.Drawing.Color.Transparent;
            this.btn_Profile_PowerSaver.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btn_Profile_PowerSaver.FlatAppearance.BorderSize = 0;
            this.btn_Profile_PowerSaver.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_Profile_PowerSaver.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btn_Profile_PowerSaver, "btn_Profile_PowerSaver");
            this.btn_Profile_PowerSaver.Name = "btn_Profile_PowerSaver";
            this.btn_Profile_PowerSaver.UseVisualStyleBackColor = false;
            this.btn_Profile_PowerSaver.MouseLeave += new System.EventHandler(this.btn_Profile_PowerSaver_MouseLeave);
            this.btn_Profile_PowerSaver.Click += new System.EventHandler(this.btn_Profile_PowerSaver_Click);
            this.btn_Profile_PowerSaver.MouseEnter += new System.EventHandler(this.btn_Profile_PowerSaver_MouseEnter);
            // 
            // btn_Profile_User
            // 
            this.btn_Profile_User.BackColor = System.Drawing.Color.Transparent;
            this.btn_Profile_User.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btn_Profile_User.FlatAppearance.BorderSize = 0;
            this.btn_Profile_User.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_Profile_User.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btn_Profile_User, "btn_Profile_User");
            this.btn_Profile_User.Name = "btn_Profile_User";
            this.btn_Profile_User.UseMnemonic = false;
            this.btn_Profile_User.UseVisualStyleBackColor = false;
            this.btn_Profile_User.MouseLeave += new System.EventHandler(this.btn_Profile_User_MouseLeave);
            this.btn_Profile_User.Click += new System.EventHandler(this.btn_Profile_User_Click);
            this.btn_Profile_User.MouseEnter += new System.EventHandler(this.btn_Profile_User_MouseEnter);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Name = "label1";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Image = global::ePower_UI.Properties.Resources.BatteryInforBg_R;
            this.label2.Name = "label2";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // btnMorePwrOption
            // 
            this.btnMorePwrOption.AppImage = null;
            this.btnMorePwrOption.AppNameImage = null;
            this.btnMorePwrOption.AutoResizeWithText = false;
            this.btnMorePwrOption.BackColor = System.Drawing.Color.Silver;
            this.btnMorePwrOption.ButtonIcon = null;
            this.btnMorePwrOption.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMorePwrOption.DisabledImage = null;
            this.btnMorePwrOption.DisableTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btnMorePwrOption.DocksOnTranslucentParent = false;
            this.btnMorePwrOption.EnabledTextColor = System.Drawing.Color.White;
            this.btnMorePwrOption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(41)))), ((int)(((byte)(68)))));
            this.btnMorePwrOption.HoverImage = null;
            resources.ApplyResources(this.btnMorePwrOption, "btnMorePwrOption");
            this.btnMorePwrOption.Name = "btnMorePwrOption";
            this.btnMorePwrOption.NormalImage = null;
            this.btnMorePwrOption.PressedImage = null;
            this.btnMorePwrOption.SetTransparency = false;
            this.btnMorePwrOption.TextRendering = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btnMorePwrOption.TextVisible = false;
            this.btnMorePwrOption.UseVisualStyleBackColor = false;
            this.btnMorePwrOption.Click += new System.EventHandler(this.LaunchVistaPowerOption);
            // 
            // btnCreateProfile
            // 
            this.btnCreateProfile.AppImage = null;
            this.btnCreateProfile.AppNameImage = null;
            this.btnCreateProfile.AutoResizeWithText = false;
            this.btnCreateProfile.BackColor = System.Drawing.Color.Silver;
            this.btnCreateProfile.ButtonIcon = null;
            this.btnCreateProfile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCreateProfile.DisabledImage = null;
            this.btnCreateProfile.DisableTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btnCreateProfile.DocksOnTranslucentParent = false;
            this.btnCreateProfile.EnabledTextColor = System.Drawing.Color.White;
            this.btnCreateProfile.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(41)))), ((int)(((byte)(68)))));
            this.btnCreateProfile.HoverImage = null;
            resources.ApplyResources(this.btnCreateProfile, "btnCreateProfile");
            this.btnCreateProfile.Name = "btnCreateProfile";
            this.btnCreateProfile.NormalImage = null;
            this.btnCreateProfile.PressedImage = null;
            this.btnCreateProfile.SetTransparency = false;
            this.btnCreateProfile.TextRendering = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btnCreateProfile.TextVisible = false;
            this.btnCreateProfile.UseVisualStyleBackColor = false;
            this.btnCreateProfile.Click += new System.EventHandler(this.btnCreateProfile_Click);
            // 
            // btnSave
            // 
            this.btnSave.AutoResizeWithText = false;
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.btnSave.ButtonIcon = null;
            this.btnSave.DisableTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(90)))), ((int)(((byte)(90)))));
            this.btnSave.DocksOnTranslucentParent = false;
            this.btnSave.EnabledTextColor = System.Drawing.Color.White;
            this.btnSave.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";
            this.btnSave.SetTransparency = false;
            this.btnSave.TextRendering = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // ePowerMain_UserControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.Controls.Add(this.btnCreateProfile);
            this.Controls.Add(this.btnDeleteProfile);
            this.Controls.Add(this.btnMorePwrOption);
            this.Controls.Add(this.btn_Profile_User);
            this.Controls.Add(this.btn_Profile_PowerSaver);
            this.Controls.Add(this.btn_Profile_Balance);
            this.Controls.Add(this.btn_Profile_HighPerf);
            this.Controls.Add(this.btnViewProfile);
            this.Controls.Add(this.ShowBattLife_Label);
            this.Controls.Add(this.btnRestore);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tabSchemeSetting);
            this.Controls.Add(this.Apply_Button);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Name = "ePowerMain_UserControl";
            this.tabSchemeSetting.ResumeLayout(false);
            this.tabDC.ResumeLayout(false);
            this.tabPanel.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion


	}
}
