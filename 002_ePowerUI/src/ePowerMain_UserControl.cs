/*
 * Sets up parts of the Main page user control: it picks a themed image set and colours for the
 * current UI theme and DPI, resizes or rescales some controls at the custom DPI settings, asks the
 * graphics vendor through a window message to decide whether the graphics power-mode slider is
 * shown, and fills the display and sleep timeout combo boxes. SetSchemeType assigns this_dpi and
 * m_PIC first and then draws every button image from m_PIC. The two combo-box fillers read the
 * current timeout of CurSchemeGuid from m_Power for AC or battery. Each builds a fixed ascending
 * list of choices, inserts the current value where it is not already a choice, and keeps a uint
 * list (DisplayTimerTable or SleepTimerTable) whose indexes match the combo items one for one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PowerApiDll;
using Microsoft.Win32;
using Framework.UIComponent;
using Framework.UIComponent.Utility;
using Framework.Utility;
using Alririo.Empowering;
using Framework.Library;
using Framework.Library.Enum;
using Framework.Library.Utility;
using Framework.Library.Exceptions;

namespace ePower_UI
{
    /// <summary>
    /// The user control for the Main page.
    /// </summary>
    public partial class ePowerMain_UserControl : Framework.UIComponent.UserControl
    {
        /// <summary>
        /// Graphics vendor codes. InitGfxPowerMode casts the integer returned by SendMessage
        /// straight to this type, so a result that matches no member still reaches the default
        /// branch of its switch.
        /// </summary>
        enum VGA_Vender
        {
            GFX_NONE = 0,
            GFX_NVIDIA = 1,
            GFX_ATI = 2,
            GFX_INTEL = 3,
            GFX_UNKNOWN = 0xff
        }

        /// <summary>
        /// Applies the images, colors and sizes for the current UI theme and DPI setting.
        /// </summary>
        private void SetSchemeType()
        {
            ePowerGeneralFunction.logTime("+++ Enter SetSchemeType() in ePower_UserControl");
            Color ThemeFontColor_TravelMate;

            // The DPI value is stored in a field because it is read again below to choose the
            // Custom150 or Custom200 adjustments.
            this_dpi = eAPHelper.GetDPISetting();
            // Any theme other than Aspire takes the else branch, which is logged and styled as
            // TravelMate.
            if (eAPHelper.GetCurrentUITheme() == Framework.Library.Enum.UIStyle.Aspire)
            {
                ePowerGeneralFunction.logTime("Current Scheme: Aspire @ " + this_dpi.ToString());
                // Only DPISetting.Normal uses the Normal image set. Every other DPI value, the
                // custom ones included, loads the Large set.
                if (this_dpi == DPISetting.Normal)
                {
                    m_PIC = new AS_Normal.Class1();
                }
                else
                {
                    m_PIC = new AS_Large.Class1();
                }

                // SelectedBackColor of the three timer combo boxes is set only under Aspire. Under
                // the other theme they keep whatever value they already had.
                Color nSpringGreen = Color.FromArgb(164, 218, 121);
                cbxDisplayTimer.SelectedBackColor = nSpringGreen;
                cbxSleepTimer.SelectedBackColor = nSpringGreen;
                cbxHibernationTimer.SelectedBackColor = nSpringGreen;
            }
            else
            {
                ePowerGeneralFunction.logTime("Current Scheme: TravelMate @ " + this_dpi.ToString());
                if (this_dpi == DPISetting.Normal)
                {
                    m_PIC = new TM_Normal.Class1();
                }
                else
                {
                    m_PIC = new TM_Large.Class1();
                }

                // The TravelMate text colours apply to the battery-life label and the four profile
                // buttons. The Aspire branch leaves their ForeColor unchanged.
                ShowBattLife_Label.ForeColor = Color.FromArgb(3, 116, 39);
                ThemeFontColor_TravelMate = Color.FromArgb(2, 41, 68);
                btn_Profile_HighPerf.ForeColor = ThemeFontColor_TravelMate;
                btn_Profile_Balance.ForeColor = ThemeFontColor_TravelMate;
                btn_Profile_PowerSaver.ForeColor = ThemeFontColor_TravelMate;
                btn_Profile_User.ForeColor = ThemeFontColor_TravelMate;
            }

            // Each button gets its hover, pressed, disabled and normal images from the chosen set
            // at native size. At Custom200 these are replaced further down with resized copies, so
            // any image change made here must also be made in that branch.
            btnCreateProfile.HoverImage = (Bitmap)m_PIC.Get_ePower_PIC(ePower_UI_PIC.AddBtn_H);
            btnCreateProfile.PressedImage = (Bitmap)m_PIC.Get_ePower_PIC(ePower_UI_PIC.AddBtn_P);
            btnCreateProfile.DisabledImage = (Bitmap)m_PIC.Get_ePower_PIC(ePower_UI_PIC.AddBtn_D);
            btnCreateProfile.NormalImage = (Bitmap)m_PIC.Get_ePower_PIC(ePower_UI_PIC.AddBtn_N);
      
            btnDeleteProfile.HoverImage = (Bitmap)m_PIC.Get_ePower_PIC(ePower_UI_PIC.DeleteBtn_H);
            btnDeleteProfile.PressedImage = (Bitmap)m_PIC.Get_ePower_PIC(ePower_UI_PIC.DeleteBtn_P);
            btnDeleteProfile.NormalImage = (Bitmap)m_PIC.Get_ePower_PIC(ePower_UI_PIC.DeleteBtn_N);
            btnDeleteProfile.DisabledImage = (Bitmap)m_PIC.Get_ePower_PIC(ePower_UI_PIC.DeleteBtn_D);

            btnMorePwrOption.NormalImage = (Bitmap)m_PIC.Get_ePower_PIC(ePower_UI_PIC.MorePwrOptionBtn_N);
            btnMorePwrOption.HoverImage = (Bitmap)m_PIC.Get_ePower_PIC(ePower_UI_PIC.MorePwrOptionBtn_H);
            btnMorePwrOption.PressedImage = (Bitmap)m_PIC.Get_ePower_PIC(ePower_UI_PIC.MorePwrOptionBtn_P);
            btnMorePwrOption.DisabledImage = (Bitmap)m_PIC.Get_ePower_PIC(ePower_UI_PIC.MorePwrOptionBtn_D);
   
            btnViewProfile.HoverImage = (Bitmap)m_PIC.Get_ePower_PIC(ePower_UI_PIC.DropDownBtn_H);
            btnViewProfile.PressedImage = (Bitmap)m_PIC.Get_ePower_PIC(ePower_UI_PIC.DropDownBtn_P);
            btnViewProfile.NormalImage = (Bitmap)m_PIC.Get_ePower_PIC(ePower_UI_PIC.DropDownBtn_N);
            btnViewProfile.DisabledImage = (Bitmap)m_PIC.Get_ePower_PIC(ePower_UI_PIC.DropDownBtn_D);

            // The three profile buttons are made visible for both themes and at every DPI setting.
            btnCreateProfile.Visible = true;
            btnDeleteProfile.Visible = true;
            btnViewProfile.Visible = true;

            // The plain BackColor of the timer combo boxes is shared by both themes. Only
            // SelectedBackColor differs by theme.
            Color BGcolor_BlueGreen = Color.FromArgb(222, 233, 237);
            cbxDisplayTimer.BackColor = BGcolor_BlueGreen;
            cbxSleepTimer.BackColor = BGcolor_BlueGreen;
            cbxHibernationTimer.BackColor = BGcolor_BlueGreen;

            // Custom150 shifts a few sizes and positions by small pixel offsets and swaps label2's
            // image. Custom200 rescales images instead. Any other DPI value gets neither
            // adjustment.
            if (this_dpi == DPISetting.Custom150)
            {
                // The offsets are added to the current width and X position rather than set
                // absolutely, so each call at Custom150 adds them again on top of the previous
                // values.
                label1.Size = new System.Drawing.Size(label1.Size.Width + 2, label1.Size.Height);
                label2.Location = new System.Drawing.Point(label2.Location.X + 3, label2.Location.Y);
                label2.Image = (Bitmap)m_PIC.Get_ePower_PIC(ePower_UI_PIC.BatteryInforBg_R);

                tabPanel.Size = new System.Drawing.Size(tabPanel.Size.Width + 5, tabPanel.Size.Height);
                tabSchemeSetting.Size = new System.Drawing.Size(tabSchemeSetting.Size.Width + 5, tabSchemeSetting.Size.Height);
            }
            else if (this_dpi == DPISetting.Custom200)
            {
                // The battery background image is stretched to label2's current size rather than
                // shown at its stored size.
                label2.Image = Resize_Bitmap((Bitmap)m_PIC.Get_ePower_PIC(ePower_UI_PIC.BatteryInforBg_R), label2.Width, label2.Height);
                int nbtnWidth = btn_Profile_User.Width;
                // The scale factor is btn_Profile_User's current height divided by 123. For
                // example, a height of 246 gives 2.0 and a height of 185 gives about 1.5.
                double dbtnToOri = btn_Profile_User.Height / 123.0;
                // The drop-down images take their width from btn_Profile_User and their height
                // from btnViewProfile's own height times the factor. With a height of 30 and a
                // factor of 2.0 they become 60 pixels tall.
                int nbtnHeight = (int)(btnViewProfile.Height * dbtnToOri);
                btnViewProfile.HoverImage = Resize_Bitmap((Bitmap)m_PIC.Get_ePower_PIC(ePower_UI_PIC.DropDownBtn_H), nbtnWidth, nbtnHeight);
                btnViewProfile.PressedImage = Resize_Bitmap((Bitmap)m_PIC.Get_ePower_PIC(ePower_UI_PIC.DropDownBtn_P), nbtnWidth, nbtnHeight);
                btnViewProfile.NormalImage = Resize_Bitmap((Bitmap)m_PIC.Get_ePower_PIC(ePower_UI_PIC.DropDownBtn_N), nbtnWidth, nbtnHeight);
                btnViewProfile.DisabledImage = Resize_Bitmap((Bitmap)m_PIC.Get_ePower_PIC(ePower_UI_PIC.DropDownBtn_D), nbtnWidth, nbtnHeight);
                // The add, delete and more-options icons become squares of 20 pixels times the
                // factor, and the int cast truncates. A factor of 2.0 gives 40, and a factor of
                // 1.99 gives 39.
                int nbtnSize = (int)(20 * dbtnToOri);
                nbtnWidth = nbtnSize; nbtnHeight = nbtnSize;
                btnCreateProfile.HoverImage = Resize_Bitmap((Bitmap)m_PIC.Get_ePower_PIC(ePower_UI_PIC.AddBtn_H), nbtnWidth, nbtnHeight);
                btnCreateProfile.PressedImage = Resize_Bitmap((Bitmap)m_PIC.Get_ePower_PIC(ePower_UI_PIC.AddBtn_P), nbtnWidth, nbtnHeight);
                btnCreateProfile.DisabledImage = Resize_Bitmap((Bitmap)m_PIC.Get_ePower_PIC(ePower_UI_PIC.AddBtn_D), nbtnWidth, nbtnHeight);
                btnCreateProfile.NormalImage = Resize_Bitmap((Bitmap)m_PIC.Get_ePower_PIC(ePower_UI_PIC.AddBtn_N), nbtnWidth, nbtnHeight);

                nbtnWidth = nbtnSize; nbtnHeight = nbtnSize;
                btnDeleteProfile.HoverImage = Resize_Bitmap((Bitmap)m_PIC.Get_ePower_PIC(ePower_UI_PIC.DeleteBtn_H), nbtnWidth, nbtnHeight);
                btnDeleteProfile.PressedImage = Resize_Bitmap((Bitmap)m_PIC.Get_ePower_PIC(ePower_UI_PIC.DeleteBtn_P), nbtnWidth, nbtnHeight);
                btnDeleteProfile.NormalImage = Resize_Bitmap((Bitmap)m_PIC.Get_ePower_PIC(ePower_UI_PIC.DeleteBtn_N), nbtnWidth, nbtnHeight);
                btnDeleteProfile.DisabledImage = Resize_Bitmap((Bitmap)m_PIC.Get_ePower_PIC(ePower_UI_PIC.DeleteBtn_D), nbtnWidth, nbtnHeight);

                nbtnWidth = nbtnSize; nbtnHeight = nbtnSize;
                btnMorePwrOption.NormalImage = Resize_Bitmap((Bitmap)m_PIC.Get_ePower_PIC(ePower_UI_PIC.MorePwrOptionBtn_N), nbtnWidth, nbtnHeight);
                btnMorePwrOption.HoverImage = Resize_Bitmap((Bitmap)m_PIC.Get_ePower_PIC(ePower_UI_PIC.MorePwrOptionBtn_H), nbtnWidth, nbtnHeight);
                btnMorePwrOption.PressedImage = Resize_Bitmap((Bitmap)m_PIC.Get_ePower_PIC(ePower_UI_PIC.MorePwrOptionBtn_P), nbtnWidth, nbtnHeight);
                btnMorePwrOption.DisabledImage = Resize_Bitmap((Bitmap)m_PIC.Get_ePower_PIC(ePower_UI_PIC.MorePwrOptionBtn_D), nbtnWidth, nbtnHeight);
            }
            // The panel background is set last for every theme and DPI, and it is never rescaled.
            panel1.BackgroundImage = (Bitmap)m_PIC.Get_ePower_PIC(ePower_UI_PIC.MainBtnBG);
            ePowerGeneralFunction.logTime("--- Leave SetSchemeType() in ePower_UserControl");
        }

        /// <summary>
        /// Probes the graphics hardware with two SendMessage calls to ePowerDMC_HWND, then shows
        /// the power-mode slider only for one vendor. For every other vendor it hides the slider
        /// and its labels.
        /// </summary>
        private void InitGfxPowerMode()
        {
            // The vendor result is used only through the switch below. The second result is kept
            // in nVGA_Level without further use here.
            VGAVender = (VGA_Vender)WIN32.SendMessage( ePowerDMC_HWND, 2048, 18, 0 );
            nVGA_Level = WIN32.SendMessage(ePowerDMC_HWND, 2048, 19, 0);
            // bPowerModeSupport starts true and only the default branch clears it, so it stays
            // true only for GFX_NVIDIA.
            bPowerModeSupport = true;

            switch( VGAVender )
            {
                case VGA_Vender.GFX_NVIDIA:
                    {
                        // Minimum and Maximum are set before Value so that 1 lies inside the range
                        // when it is assigned. A TrackBar rejects a Value outside
                        // Minimum..Maximum.
                        VGA_TrackBar.Minimum = 1;
                        VGA_TrackBar.Maximum = 2;
                        VGA_TrackBar.Value = 1;

                        // The label starts with the High resource text to go with the initial
                        // position of 1.
                        ShowVGA_Label.Text = ePower_UI.Resources.stringResources.High;
                    }
                    break;
                default:
                    {
                        // The label, slider and value label are hidden together, so no part of the
                        // power-mode row is left showing for an unsupported vendor.
                        bPowerModeSupport = false;
                        lblGFXPowerMode.Visible = false;
                        VGA_TrackBar.Visible = false;
                        ShowVGA_Label.Visible = false;
                    }
                    break;
            }
		}
        /// <summary>
        /// Rebuilds cbxDisplayTimer for the AC or battery display timeout of CurSchemeGuid. Fixed
        /// choices of 1, 2, 3, 5, 10, 15, 20, 25, 30 and 45 minutes, 1 to 5 hours, then None are
        /// listed in order, and the current value is inserted between its neighbours when it is not
        /// one of them.
        /// </summary>
        private void UpdateDisplayCombobox(bool bOnAC)
		{
			uint DisplayTimer = 0 , Hours = 0, Minutes = 0;

            // The current timeout is read before the lists are rebuilt because it decides which
            // extra entry, if any, is inserted.
            DisplayTimer = m_Power.GetDisplayTimer(CurSchemeGuid, bOnAC);

            ePowerGeneralFunction.logTime("UpdateDisplayCombobox()");

            // Both lists are cleared together, and every Add below to one is paired with an Add to
            // the other, so combo index i always corresponds to DisplayTimerTable[i]. Each
            // possible value appears exactly once, in ascending order, except the trailing 0.
            cbxDisplayTimer.Items.Clear();
            DisplayTimerTable.Clear();

            cbxDisplayTimer.Items.Add(new ImageItem("1 " + ePower_UI.Resources.stringResources.Min));
            DisplayTimerTable.Add((uint)1);

            cbxDisplayTimer.Items.Add(new ImageItem("2 " + ePower_UI.Resources.stringResources.Mins));
            DisplayTimerTable.Add((uint)2);

            cbxDisplayTimer.Items.Add(new ImageItem("3 " + ePower_UI.Resources.stringResources.Mins));
            DisplayTimerTable.Add((uint)3);

            // 4 is the only whole value between the fixed 3 and 5, so a plain equality test covers
            // that gap.
            if (DisplayTimer == 4)
            {
                cbxDisplayTimer.Items.Add(new ImageItem("4 " + ePower_UI.Resources.stringResources.Mins));
                DisplayTimerTable.Add((uint)4);
            }

            cbxDisplayTimer.Items.Add(new ImageItem("5 " + ePower_UI.Resources.stringResources.Mins));
            DisplayTimerTable.Add((uint)5);

            // Each gap between fixed choices admits the current value as its own entry. For
            // example, 7 is listed as "7 Mins" between 5 and 10.
            if (DisplayTimer > 5 && DisplayTimer < 10)
            {
                cbxDisplayTimer.Items.Add(new ImageItem(DisplayTimer.ToString() + " " + ePower_UI.Resources.stringResources.Mins));
                DisplayTimerTable.Add(DisplayTimer);
            }

            cbxDisplayTimer.Items.Add(new ImageItem("10 " + ePower_UI.Resources.stringResources.Mins));
            DisplayTimerTable.Add((uint)10);

            if (DisplayTimer > 10 && DisplayTimer < 15)
            {
                cbxDisplayTimer.Items.Add(new ImageItem(DisplayTimer.ToString() + " " + ePower_UI.Resources.stringResources.Mins));
                DisplayTimerTable.Add(DisplayTimer);
            }

            cbxDisplayTimer.Items.Add(new ImageItem("15 " + ePower_UI.Resources.stringResources.Mins));
            DisplayTimerTable.Add((uint)15);

            if (DisplayTimer > 15 && DisplayTimer < 20)
            {
                cbxDisplayTimer.Items.Add(new ImageItem(DisplayTimer.ToString() + " " + ePower_UI.Resources.stringResources.Mins));
                DisplayTimerTable.Add(DisplayTimer);
            }

            cbxDisplayTimer.Items.Add(new ImageItem("20 " + ePower_UI.Resources.stringResources.Mins));
            DisplayTimerTable.Add((uint)20);

            if (DisplayTimer > 20 && DisplayTimer < 25)
            {
                cbxDisplayTimer.Items.Add(new ImageItem(DisplayTimer.ToString() + " " + ePower_UI.Resources.stringResources.Mins));
                DisplayTimerTable.Add(DisplayTimer);
            }

            cbxDisplayTimer.Items.Add(new ImageItem("25 " + ePower_UI.Resources.stringResources.Mins));
            DisplayTimerTable.Add((uint)25);

            if (DisplayTimer > 25 && DisplayTimer < 30)
            {
                cbxDisplayTimer.Items.Add(new ImageItem(DisplayTimer.ToString() + " " + ePower_UI.Resources.stringResources.Mins));
                DisplayTimerTable.Add(DisplayTimer);
            }

            cbxDisplayTimer.Items.Add(new ImageItem("30 " + ePower_UI.Resources.stringResources.Mins));
            DisplayTimerTable.Add((uint)30);

            // Values from 31 to 44 fall into the single slot between 30 and 45.
            if (DisplayTimer > 30 && DisplayTimer < 45)
            {
                cbxDisplayTimer.Items.Add(new ImageItem(DisplayTimer.ToString() + " " + ePower_UI.Resources.stringResources.Mins));
                DisplayTimerTable.Add(DisplayTimer);
            }

            cbxDisplayTimer.Items.Add(new ImageItem("45 " + ePower_UI.Resources.stringResources.Mins));
            DisplayTimerTable.Add((uint)45);

            if (DisplayTimer > 45 && DisplayTimer < 60)
            {
                cbxDisplayTimer.Items.Add(new ImageItem(DisplayTimer.ToString() + " " + ePower_UI.Resources.stringResources.Mins));
                DisplayTimerTable.Add(DisplayTimer);
            }

            cbxDisplayTimer.Items.Add(new ImageItem("1 " + ePower_UI.Resources.stringResources.Hour));
            DisplayTimerTable.Add((uint)60);

            // The hour part is fixed and the remainder is shown as minutes, with the singular
            // resource for exactly one. For example, 90 becomes "1 Hour 30 Mins" and 61 becomes "1
            // Hour 1 Min". The remainder is never 0 here because 60 and 120 are excluded.
            if (DisplayTimer > 60 && DisplayTimer < 120)
            {
                Minutes = DisplayTimer - 60;

                if (Minutes == 1)
                    cbxDisplayTimer.Items.Add(new ImageItem("1 " + ePower_UI.Resources.stringResources.Hour + " 1 " + ePower_UI.Resources.stringResources.Min));
                else
                    cbxDisplayTimer.Items.Add(new ImageItem("1 " + ePower_UI.Resources.stringResources.Hour + " " + Minutes.ToString() + " " + ePower_UI.Resources.stringResources.Mins));

                DisplayTimerTable.Add(DisplayTimer);
            }

            cbxDisplayTimer.Items.Add(new ImageItem("2 " + ePower_UI.Resources.stringResources.Hours));
            DisplayTimerTable.Add((uint)120);

            // The same pattern applies with a 120 base: 150 becomes "2 Hours 30 Mins".
            if (DisplayTimer > 120 && DisplayTimer < 180)
            {
                Minutes = DisplayTimer - 120;

                if (Minutes == 1)
                    cbxDisplayTimer.Items.Add(new ImageItem("2 " + ePower_UI.Resources.stringResources.Hours + " 1 " + ePower_UI.Resources.stringResources.Min));
                else
                    cbxDisplayTimer.Items.Add(new ImageItem("2 " + ePower_UI.Resources.stringResources.Hours + " " + Minutes.ToString() + " " + ePower_UI.Resources.stringResources.Mins));

                DisplayTimerTable.Add(DisplayTimer);
            }

            cbxDisplayTimer.Items.Add(new ImageItem("3 " + ePower_UI.Resources.stringResources.Hours));
            DisplayTimerTable.Add((uint)180);

            if (DisplayTimer > 180 && DisplayTimer < 240)
            {
                Minutes = DisplayTimer - 180;

                if (Minutes == 1)
                    cbxDisplayTimer.Items.Add(new ImageItem("3 " + ePower_UI.Resources.stringResources.Hours + " 1 " + ePower_UI.Resources.stringResources.Min));
                else
                    cbxDisplayTimer.Items.Add(new ImageItem("3 " + ePower_UI.Resources.stringResources.Hours + " " + Minutes.ToString() + " " + ePower_UI.Resources.stringResources.Mins));

                DisplayTimerTable.Add(DisplayTimer);
            }

            cbxDisplayTimer.Items.Add(new ImageItem("4 " + ePower_UI.Resources.stringResources.Hours));
            DisplayTimerTable.Add((uint)240);

            if (DisplayTimer > 240 && DisplayTimer < 300)
            {
                Minutes = DisplayTimer - 240;

                if (Minutes == 1)
                    cbxDisplayTimer.Items.Add(new ImageItem("4 " + ePower_UI.Resources.stringResources.Hours + " 1 " + ePower_UI.Resources.stringResources.Min));
                else
                    cbxDisplayTimer.Items.Add(new ImageItem("4 " + ePower_UI.Resources.stringResources.Hours + " " + Minutes.ToString() + " " + ePower_UI.Resources.stringResources.Mins));

                DisplayTimerTable.Add(DisplayTimer);
            }

            cbxDisplayTimer.Items.Add(new ImageItem("5 " + ePower_UI.Resources.stringResources.Hours));
            DisplayTimerTable.Add((uint)300);

            // Above 300 there is no upper bound, so hours and minutes are computed by division.
            // For example, 330 gives 5 and 30, shown as "5 Hours 30 Mins". 360 gives "6 Hours",
            // and 361 gives "6 Hours 1 Min". Hours is at least 5 here, so the plural resource is
            // always used.
            if (DisplayTimer > 300)
            {
                Hours = DisplayTimer / 60;
                Minutes = DisplayTimer - (Hours * 60);

                if (Minutes == 0)
                    cbxDisplayTimer.Items.Add(new ImageItem(Hours.ToString() + " " + ePower_UI.Resources.stringResources.Hours));
                else if (Minutes == 1)
                    cbxDisplayTimer.Items.Add(new ImageItem(Hours.ToString() + " " + ePower_UI.Resources.stringResources.Hours + " 1 " + ePower_UI.Resources.stringResources.Min));
                else
                cbxDisplayTimer.Items.Add(new ImageItem(Hours.ToString() + " " + ePower_UI.Resources.stringResources.Hours + " " + Minutes.ToString() + " " + ePower_UI.Resources.stringResources.Mins));

                // The stored value is the exact timeout, not the rounded hours, so it matches what
                // GetDisplayTimer returned.
                DisplayTimerTable.Add(DisplayTimer);
            }
            
            // None is always last and maps to 0. A current timeout of 0 matches this entry because
            // no earlier branch adds anything for 0.
            cbxDisplayTimer.Items.Add(new ImageItem( ePower_UI.Resources.stringResources.None));
            DisplayTimerTable.Add((uint)0);
        }

        /// <summary>
        /// Rebuilds cbxSleepTimer for the AC or battery sleep timeout of CurSchemeGuid. It uses the
        /// same fixed choices, insertion ranges and labels as UpdateDisplayCombobox, with
        /// cbxSleepTimer and SleepTimerTable kept index for index.
        /// </summary>
        private void UpdateSleepCombobox(bool bOnAC)
        {
            uint SleepTimer = 0, Hours = 0, Minutes = 0;

            // The sleep timeout is read before clearing because its value picks the extra entry
            // inserted below.
            SleepTimer = m_Power.GetSleepTimer(CurSchemeGuid, bOnAC);

            ePowerGeneralFunction.logTime("UpdateSleepCombobox()");

            // Both lists are cleared and then filled in step, so SleepTimerTable[i] always holds
            // the minutes shown by item i.
            cbxSleepTimer.Items.Clear();
            SleepTimerTable.Clear();

            cbxSleepTimer.Items.Add(new ImageItem("1 " + ePower_UI.Resources.stringResources.Min));
            SleepTimerTable.Add((uint)1);

            cbxSleepTimer.Items.Add(new ImageItem("2 " + ePower_UI.Resources.stringResources.Mins));
            SleepTimerTable.Add((uint)2);

            cbxSleepTimer.Items.Add(new ImageItem("3 " + ePower_UI.Resources.stringResources.Mins));
            SleepTimerTable.Add((uint)3);

            // An exact 4 gets its own entry, since it is the only value between the fixed 3 and 5.
            if (SleepTimer == 4)
            {
                cbxSleepTimer.Items.Add(new ImageItem("4 " + ePower_UI.Resources.stringResources.Mins));
                SleepTimerTable.Add((uint)4);
            }

            cbxSleepTimer.Items.Add(new ImageItem("5 " + ePower_UI.Resources.stringResources.Mins));
            SleepTimerTable.Add((uint)5);

            if (SleepTimer > 5 && SleepTimer < 10)
            {
                cbxSleepTimer.Items.Add(new ImageItem(SleepTimer.ToString() + " " + ePower_UI.Resources.stringResources.Mins));
                SleepTimerTable.Add(SleepTimer);
            }

            cbxSleepTimer.Items.Add(new ImageItem("10" + " " + ePower_UI.Resources.stringResources.Mins));
            SleepTimerTable.Add((uint)10);

            if (SleepTimer > 10 && SleepTimer < 15)
            {
                cbxSleepTimer.Items.Add(new ImageItem(SleepTimer.ToString() + " " + ePower_UI.Resources.stringResources.Mins));
                SleepTimerTable.Add(SleepTimer);
            }

            cbxSleepTimer.Items.Add(new ImageItem("15 " + ePower_UI.Resources.stringResources.Mins));
            SleepTimerTable.Add((uint)15);

            if (SleepTimer > 15 && SleepTimer < 20)
            {
                cbxSleepTimer.Items.Add(new ImageItem(SleepTimer.ToString() + " " + ePower_UI.Resources.stringResources.Mins));
                SleepTimerTable.Add(SleepTimer);
            }

            cbxSleepTimer.Items.Add(new ImageItem("20 " + ePower_UI.Resources.stringResources.Mins));
            SleepTimerTable.Add((uint)20);

            if (SleepTimer > 20 && SleepTimer < 25)
            {
                cbxSleepTimer.Items.Add(new ImageItem(SleepTimer.ToString() + " " + ePower_UI.Resources.stringResources.Mins));
                SleepTimerTable.Add(SleepTimer);
            }

            cbxSleepTimer.Items.Add(new ImageItem("25 " + ePower_UI.Resources.stringResources.Mins));
            SleepTimerTable.Add((uint)25);

            if (SleepTimer > 25 && SleepTimer < 30)
            {
                cbxSleepTimer.Items.Add(new ImageItem(SleepTimer.ToString() + " " + ePower_UI.Resources.stringResources.Mins));
                SleepTimerTable.Add(SleepTimer);
            }

            cbxSleepTimer.Items.Add(new ImageItem("30 " + ePower_UI.Resources.stringResources.Mins));
            SleepTimerTable.Add((uint)30);

            // Values from 31 to 44 share one slot. For example, 40 appears as "40 Mins" between 30
            // and 45.
            if (SleepTimer > 30 && SleepTimer < 45)
            {
                cbxSleepTimer.Items.Add(new ImageItem(SleepTimer.ToString() + " " + ePower_UI.Resources.stringResources.Mins));
                SleepTimerTable.Add(SleepTimer);
            }

            cbxSleepTimer.Items.Add(new ImageItem("45 " + ePower_UI.Resources.stringResources.Mins));
            SleepTimerTable.Add((uint)45);

            if (SleepTimer > 45 && SleepTimer < 60)
            {
                cbxSleepTimer.Items.Add(new ImageItem(SleepTimer.ToString() + " " + ePower_UI.Resources.stringResources.Mins));
                SleepTimerTable.Add(SleepTimer);
            }

            cbxSleepTimer.Items.Add(new ImageItem("1 " + ePower_UI.Resources.stringResources.Hour));
            SleepTimerTable.Add((uint)60);

            // Values from 61 to 119 show as one hour plus the remainder. For example, 75 becomes
            // "1 Hour 15 Mins" and 61 becomes "1 Hour 1 Min".
            if (SleepTimer > 60 && SleepTimer < 120)
            {
                Minutes = SleepTimer - 60;

                if (Minutes == 1)
                    cbxSleepTimer.Items.Add(new ImageItem("1 " + ePower_UI.Resources.stringResources.Hour + " 1 " + ePower_UI.Resources.stringResources.Min));
                else
                    cbxSleepTimer.Items.Add(new ImageItem("1 " + ePower_UI.Resources.stringResources.Hour + " " + Minutes.ToString() + " " + ePower_UI.Resources.stringResources.Mins));

                SleepTimerTable.Add(SleepTimer);
            }

            cbxSleepTimer.Items.Add(new ImageItem("2 " + ePower_UI.Resources.stringResources.Hours));
            SleepTimerTable.Add((uint)120);

            if (SleepTimer > 120 && SleepTimer < 180)
            {
                Minutes = SleepTimer - 120;

                if (Minutes == 1)
                    cbxSleepTimer.Items.Add(new ImageItem("2 " + ePower_UI.Resources.stringResources.Hours + " 1 " + ePower_UI.Resources.stringResources.Min));
                else
                    cbxSleepTimer.Items.Add(new ImageItem("2 " + ePower_UI.Resources.stringResources.Hours + " " + Minutes.ToString() + " " + ePower_UI.Resources.stringResources.Mins));

                SleepTimerTable.Add(SleepTimer);
            }

            cbxSleepTimer.Items.Add(new ImageItem("3 " + ePower_UI.Resources.stringResources.Hours));
            SleepTimerTable.Add((uint)180);

            if (SleepTimer > 180 && SleepTimer < 240)
            {
                Minutes = SleepTimer - 180;

                if (Minutes == 1)
                    cbxSleepTimer.Items.Add(new ImageItem("3 " + ePower_UI.Resources.stringResources.Hours + " 1 " + ePower_UI.Resources.stringResources.Min));
                else
                    cbxSleepTimer.Items.Add(new ImageItem("3 " + ePower_UI.Resources.stringResources.Hours + " " + Minutes.ToString() + " " + ePower_UI.Resources.stringResources.Mins));

                SleepTimerTable.Add(SleepTimer);
            }

            cbxSleepTimer.Items.Add(new ImageItem("4 " + ePower_UI.Resources.stringResources.Hours));
            SleepTimerTable.Add((uint)240);

            if (SleepTimer > 240 && SleepTimer < 300)
            {
                Minutes = SleepTimer - 240;

                if (Minutes == 1)
                    cbxSleepTimer.Items.Add(new ImageItem("4 " + ePower_UI.Resources.stringResources.Hours + " 1 " + ePower_UI.Resources.stringResources.Min));
                else
                    cbxSleepTimer.Items.Add(new ImageItem("4 " + ePower_UI.Resources.stringResources.Hours + " " + Minutes.ToString() + " " + ePower_UI.Resources.stringResources.Mins));

                SleepTimerTable.Add(SleepTimer);
            }

            cbxSleepTimer.Items.Add(new ImageItem("5 " + ePower_UI.Resources.stringResources.Hours));
            SleepTimerTable.Add((uint)300);

            // Above 300 the value is split into whole hours and leftover minutes. For example, 420
            // gives "7 Hours", and 421 gives "7 Hours 1 Min".
            if (SleepTimer > 300)
            {
                Hours = SleepTimer / 60;
                Minutes = SleepTimer - (Hours * 60);

                if (Minutes == 0)
                    cbxSleepTimer.Items.Add(new ImageItem(Hours.ToString() + " " + ePower_UI.Resources.stringResources.Hours));
                else if (Minutes == 1)
                    cbxSleepTimer.Items.Add(new ImageItem(Hours.ToString() + " " + ePower_UI.Resources.stringResources.Hours + " 1 " + ePower_UI.Resources.stringResources.Min));
                else
                    cbxSleepTimer.Items.Add(new ImageItem(Hours.ToString() + " " + ePower_UI.Resources.stringResources.Hours + " " + Minutes.ToString() + " " + ePower_UI.Resources.stringResources.Mins));

                // The exact sleep timeout is stored, so an item chosen here maps back to the same
                // value that was read.
                SleepTimerTable.Add(SleepTimer);
            }

            // None closes the list with 0, which is also the entry that matches a current sleep
            // timeout of 0.
            cbxSleepTimer.Items.Add(new ImageItem(ePower_UI.Resources.stringResources.None));
            SleepTimerTable.Add((uint)0);
        }

	}
}
