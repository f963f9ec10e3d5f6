/*
 * Shows the battery page of the power UI. Label texts come from stringResources, layout and
 * colours are adjusted for DPI and theme, and readings from a shared BatteryClass become a
 * remaining percentage, a charge status, and standby and hibernate time estimates. The constructor
 * either disables the controls when built with Enabled false, or picks the first battery and calls
 * UpdateBatteryInfo. UpdateBatteryInfo enumerates batteries on every call, shows or hides the
 * battery and no-battery buttons, and then fills the value labels for the battery that
 * Select_Batt_Index names. Click handlers change that index and refresh, hover handlers pick
 * button images from it, and the details button opens a modal dialog for it.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Management;
using System.Runtime.Remoting;
using BatteryDLL;
using LEO_UI_PIC_Interface;
using Framework.Library.Enum;
using ePower_UI.Resources;
using ePower_UI;
using Framework.Library;
using Framework.Utility;
using Framework.UIComponent;

namespace ePower_UI
{
    public partial class Battery_UserControl : Framework.UIComponent.UserControl
    {
        /// <summary>
        /// Enabled decides whether any battery data is read. When it is false the control only gets
        /// its texts, layout and theme colours.
        /// </summary>
        public Battery_UserControl(bool Enabled)
        {
            // Must run first, because every statement below sets properties on controls that
            // InitializeComponent creates.
            InitializeComponent();

            this.Label_General.Text = stringResources.General;
            this.Label_Remaining.Text = stringResources.Remaining;
            this.Label_Status.Text = stringResources.Status;
            this.Label_StandbyTime.Text = stringResources.Remaining_Time_On_Standby;
            this.Label_HibernateTime.Text = stringResources.Remaining_Time_In_Hibernate;
            this.Btn_Batt_Detail.Text = stringResources.Details;
            this.label_battery_tips.Text = stringResources.Battery_Tips1 + " " +
                stringResources.Battery_Tips2 + " " + stringResources.Battery_Tips3;

            // The adjustment below runs in every DPI mode except DPISetting.Free.
            if (ePowerMain_UserControl.this_dpi != DPISetting.Free)
            {
                pictureBox1.BackgroundImage = (Bitmap)ePowerMain_UserControl.m_PIC.Get_ePower_PIC(ePower_UI_PIC.MainBtnBG);

                // Right edge of the separator line, in parent coordinates. It is the limit the
                // details button must not pass.
                int SeparateLine_Width = this.SeparateLine_General.Location.X + this.SeparateLine_General.Size.Width;

                // How far the details button sticks out past that limit. For example, a separator
                // at X 20 with width 400 ends at 420, and a button at X 380 with width 60 ends at
                // 440, so the overhang is 20.
                int DetailBtnMovetoLeft = this.Btn_Batt_Detail.Location.X + this.Btn_Batt_Detail.Size.Width - SeparateLine_Width;

                // Zero or a negative value means the button already fits, so it stays where the
                // designer put it.
                if (DetailBtnMovetoLeft > 0)
                {
                    // Only X changes. In the example the button moves from 380 to 360, which puts
                    // its right edge on the separator's edge.
                    this.Btn_Batt_Detail.Location = new System.Drawing.Point(this.Btn_Batt_Detail.Location.X - DetailBtnMovetoLeft, this.Btn_Batt_Detail.Location.Y);
                }
            }

            // Under the ThinkMedia theme the text of the labels and battery buttons is recoloured.
            // Value labels and the details button keep their designer colours.
            if (Framework.Utility.eAPHelper.GetCurrentUITheme() == UIStyle.ThinkMedia)
            {
                Color color = Color.FromArgb(2, 41, 68);

                this.btn_Battery_1.ForeColor = color;
                this.btn_Battery_2.ForeColor = color;
                this.Label_General.ForeColor = color;
                this.Label_Remaining.ForeColor = color;
                this.Label_Status.ForeColor = color;
                this.Label_StandbyTime.ForeColor = color;
                this.Label_HibernateTime.ForeColor = color;
                this.label_battery_tips.ForeColor = color;
            }

            // Stored so other code can see whether this control was built in its disabled state.
            this.Batt_UI_Enabled = Enabled;

            // The early return skips battery enumeration. Select_Batt_Index keeps its default of
            // 0, and the battery buttons never get their "Battery 1" and "Battery 2" texts.
            if (!Batt_UI_Enabled)
            {
                DisableBattComponent();

                return;
            }

            
            bool IsTwoBatteries = false;
            // Only the count is used here. UpdateBatteryInfo enumerates again and also reads the
            // IsTwoBatteries flag.
            int batteryCount = Batt_Power.EnumBattery(ref IsTwoBatteries);


            // Any count of one or more selects the first battery. Select_Batt_Index has to be set
            // before the refresh below, because UpdateBatteryInfo only fills the labels for the
            // battery this index names.
            if (batteryCount >= 1)
            {
                this.Select_Batt_Index = 1;
            }
            else
            {
                this.Select_Batt_Index = 0;
            }

            // Sets button visibility and the value labels from a fresh enumeration. It may
            // override the index chosen above, for example forcing it back to 1 when only one
            // battery is found.
            this.UpdateBatteryInfo();

            this.btn_Battery_1.Text = stringResources.Battery + " 1";
            this.btn_Battery_2.Text = stringResources.Battery + " 2";
                
            
        }

     

        /// <summary>
        /// Leaves the controls visible but disabled. The standby and hibernate value labels are not
        /// part of this set.
        /// </summary>
        private void DisableBattComponent()
        {
            this.btn_Battery_1.Enabled = false;
            this.btn_Battery_2.Enabled = false;
            this.Batt_ACOnly_btn.Enabled = false;
            this.Show_Batt_Remaining.Enabled = false;
            this.Show_Batt_Status.Enabled = false;
            this.Btn_Batt_Detail.Enabled = false;
        }

        /// <summary>
        /// A click with no battery selected, where the index is 0, falls back to battery 1 so the
        /// dialog always gets 1 or 2.
        /// </summary>
        private void Btn_Batt_Detail_Click(object sender, EventArgs e)
        {
            if (this.Select_Batt_Index != 1 && this.Select_Batt_Index != 2)
            {
                this.Select_Batt_Index = 1;
            }


            BatteryDialog bd = new BatteryDialog(this.Select_Batt_Index);
            // ShowDialog blocks until the dialog closes, so Dispose runs only after the user is
            // done with it.
            bd.ShowDialog(this);
            bd.Dispose();
            
        }

        /// <summary>
        /// Rebuilds the whole battery view on each call. The branch on the battery count sets
        /// visibility and may adjust Select_Batt_Index. The visible, selected button then decides
        /// which battery's values fill the shared labels. The unselected visible button only gets
        /// its normal image.
        /// </summary>
        public void UpdateBatteryInfo()
        {
            bool IsTwoBatteries = false;

            // Battery number passed to BatteryClass for the first button. It is 1 unless the
            // one-battery case below changes it to 2.
            int Batt_Num = 1;

            int batteryCount = 0;

            // Read once and used for every battery in this call. The status branches test it only
            // for 0 and 1.
            uint charging_status = Batt_Power.GetPowerStatus();

            uint RemainingCapacityPercent = 0;

            uint Batt_Remain_Capacity = 0;

            uint Batt1_Full_Capacity = 0;

            uint Batt2_Full_Capacity = 0;


            /****************** Detect how many battery do you have. ****************************/
            batteryCount = Batt_Power.EnumBattery(ref IsTwoBatteries);

            /****************************** Set Battery Number !!! *********************/
            if (batteryCount == 1)  //one battery
            {
                    // With a single battery the selection is forced to 1, even if battery 2 was
                    // selected before.
                    this.Select_Batt_Index = 1;

                    this.btn_Battery_1.Visible = true;

                    this.btn_Battery_2.Visible = false;

                    this.Batt_ACOnly_btn.Visible = false;

                    this.Btn_Batt_Detail.Enabled = true;

                    // When EnumBattery reports one battery but sets IsTwoBatteries, the readings
                    // for button 1 are taken from battery number 2.
                    if (IsTwoBatteries == true)
                    {
                        Batt_Num = 2;
                    }
                    else
                    {
                        Batt_Num = 1;
                    }
            }
            else if (batteryCount >= 2)  //Batt 1 & Batt 2
            {
                    // With two batteries, an existing selection of 1 or 2 is kept. Only the
                    // no-selection value 0 is moved to 1.
                    if (this.Select_Batt_Index == 0)
                    {
                        this.Select_Batt_Index = 1;
                    }




                    this.btn_Battery_1.Visible = true;

                    this.btn_Battery_2.Visible = true;

                    this.Batt_ACOnly_btn.Visible = false;

                    this.Btn_Batt_Detail.Enabled = true;
            }
            else //no battery
            {
                    // With no battery both buttons are hidden, so neither block below runs. The
                    // labels are cleared here and the no-battery message is shown instead.
                    this.Select_Batt_Index = 0;

                    this.btn_Battery_1.Visible = false;

                    this.btn_Battery_2.Visible = false;

                    this.Batt_ACOnly_btn.Visible = true;

                    this.Batt_ACOnly_btn.Text = stringResources.No_Battery_Is_Detected;

                    this.Show_Batt_Remaining.Text = "";

                    this.Show_Batt_Status.Text = "";

                    this.Show_Batt_StandbyTime.Text = "";

                    this.Show_Batt_HibernateTime.Text = "";

                    this.Btn_Batt_Detail.Enabled = false;
            }

            // The block runs only when button 1 is visible, which means at least one battery was
            // counted.
            if (this.btn_Battery_1.Visible == true)
            {
                if (this.Select_Batt_Index == 1)
                {
                    // The full capacity decides how the remaining percentage is derived. A
                    // positive value allows a ratio, and 0 falls back to the system percentage.
                    Batt1_Full_Capacity = Batt_Power.GetMaximunCapacity(Batt_Num);
                    

                    if (Batt1_Full_Capacity > 0)
                    {
                        if (batteryCount == 1)
                            {
                                // With exactly one battery the percentage shown is the system
                                // BatteryLifePercent, not a ratio of capacities.
                                this.Show_Batt_Remaining.Text = ePowerMain_UserControl.PwrStatus.BatteryLifePercent.ToString() + "%";
                                RemainingCapacityPercent = (uint)ePowerMain_UserControl.PwrStatus.BatteryLifePercent;
                            }
                            else
                            {
                                // Integer percentage of remaining to full capacity. For example,
                                // 3000 of 6000 gives 100*3000/6000 = 50. Because the division
                                // truncates, 5999 of 6000 gives 99 and shows Charging rather than
                                // Fully_Charged.
                                RemainingCapacityPercent = 100 * Batt_Power.GetRemainingCapacity(Batt_Num) / Batt1_Full_Capacity;

                                this.Show_Batt_Remaining.Text = RemainingCapacityPercent.ToString() + "%";
                            }

                        // Each of the else-if branches below calls IsCharing again. Values 1, 0
                        // and 2 pick Charging, Discharging or Not_Charging below 100 percent. At
                        // exactly 100 each of them shows Fully_Charged. Any other value shows the
                        // no-battery text.
                        if (charging_status == 0)   //not connect to AC , discharging
                        {
                            this.Show_Batt_Status.Text = stringResources.Discharging;
                        }
                        else if ((charging_status == 1) && Batt_Power.IsCharing(Batt_Num) == 1)
                        {
                            if (RemainingCapacityPercent<100 && RemainingCapacityPercent>=0)
                            {
                                this.Show_Batt_Status.Text = stringResources.Charging;
                            }
                            else if (RemainingCapacityPercent == 100)
                            {
                                this.Show_Batt_Status.Text = stringResources.Fully_Charged;
                            }
                            else 
                            {
                                this.Show_Batt_Status.Text = stringResources.Not_Charging;
                            }
                         
                        }
                        else if ((charging_status == 1) && Batt_Power.IsCharing(Batt_Num) == 0)
                        {
                            if (RemainingCapacityPercent < 100 && RemainingCapacityPercent >= 0)
                            {
                                this.Show_Batt_Status.Text = stringResources.Discharging;
                            }
                            else if (RemainingCapacityPercent == 100)
                            {
                                this.Show_Batt_Status.Text = stringResources.Fully_Charged;
                            }
                            else
                            {
                                this.Show_Batt_Status.Text = stringResources.Not_Charging;
                            }
                        }
                        else if ((charging_status == 1) && Batt_Power.IsCharing(Batt_Num) == 2)
                        {
                            if (RemainingCapacityPercent < 100 && RemainingCapacityPercent >= 0)
                            {
                                this.Show_Batt_Status.Text = stringResources.Not_Charging;
                            }
                            else if (RemainingCapacityPercent == 100)
                            {
                                this.Show_Batt_Status.Text = stringResources.Fully_Charged;
                            }
                            else
                            {
                                this.Show_Batt_Status.Text = stringResources.Not_Charging;
                            }
                        }
                        else
                        {
                            this.Show_Batt_Status.Text = stringResources.No_Battery_Is_Detected;
                        }

                    }
                    else if (Batt1_Full_Capacity == 0)
                    {

                        // With no full capacity, the system BatteryLifePercent is used. The value
                        // -1 shows Unknown instead of a number.
                        if (batteryCount == 1)
                        {
                            if (ePowerMain_UserControl.PwrStatus.BatteryLifePercent == -1)
                            {
                                this.Show_Batt_Remaining.Text = stringResources.Unknown;
                            }
                            else
                            {
                                this.Show_Batt_Remaining.Text = ePowerMain_UserControl.PwrStatus.BatteryLifePercent.ToString() + "%";
                            }
                            RemainingCapacityPercent = (uint)ePowerMain_UserControl.PwrStatus.BatteryLifePercent;

                        }
                        else
                        {
                            if (ePowerMain_UserControl.PwrStatus.BatteryLifePercent == -1)
                            {
                                this.Show_Batt_Remaining.Text = stringResources.Unknown;
                            }
                            else
                            {
                                RemainingCapacityPercent = (uint)ePowerMain_UserControl.PwrStatus.BatteryLifePercent;
                                this.Show_Batt_Remaining.Text = RemainingCapacityPercent.ToString() + "%";
                            }

                        }

                        // Without a capacity reading, only the case where IsCharing returns 2 on
                        // AC gives a real status. Every other case shows the no-battery text.
                        if (charging_status == 1 && Batt_Power.IsCharing(Batt_Num) == 2)  
                        {
                            this.Show_Batt_Status.Text = stringResources.Not_Charging;
                        }
                        else
                        {
                            this.Show_Batt_Status.Text = stringResources.No_Battery_Is_Detected;
                        }

                    }
                    else
                    {
                        this.Show_Batt_Remaining.Text = stringResources.Unknown;

                        this.Show_Batt_Status.Text = stringResources.Unknown;
                    }

                    // Remaining capacity is read again for the time estimates, using the same
                    // battery number as the readings above.
                    Batt_Remain_Capacity = Batt_Power.GetRemainingCapacity(Batt_Num);

                    // It starts at -1, so a failed service call leaves a value that is not
                    // positive and the label shows Unknown.
                    int S3_power = -1;
                    try
                    {
                        // Query 0 of the service gives the divisor for the standby estimate.
                        S3_power = ePowerMain_UserControl.m_pService.GetBatteryInfo(0);

                    }
                    catch (Exception ex)
                    {
                        // The failure is only logged. The exception is not passed on, so the rest
                        // of the refresh still runs.
                        ePowerGeneralFunction.logTime("Get S3 power 1 failed ," + ex.Message);
                    }
                    if (S3_power > 0)
                    {
                        // Integer division of remaining capacity by that value, shown as hours.
                        // For example, 40000 / 500 = 80 hours.
                        uint StandbyTime = Batt_Remain_Capacity / (uint)S3_power;
                        this.Show_Batt_StandbyTime.Text = StandbyTime + " " + stringResources.Hours;
                    }
                    else
                    {
                        this.Show_Batt_StandbyTime.Text = stringResources.Unknown;
                    }

                    int S4_power = -1;
                    try
                    {
                        // Query 1 gives the divisor for the hibernate estimate.
                        S4_power = ePowerMain_UserControl.m_pService.GetBatteryInfo(1);
                    }
                    catch (Exception ex)
                    {
                        ePowerGeneralFunction.logTime("Get S4 power 1 failed ," + ex.Message);
                    }
                    if (S4_power > 0)
                    {
                        // The same kind of ratio divided by 24, shown as whole days. For example,
                        // 40000 / 50 = 800, and 800 / 24 = 33 days after truncation.
                        uint HibernateTime = Batt_Remain_Capacity / (uint)S4_power / 24;
                        this.Show_Batt_HibernateTime.Text = HibernateTime + " " + stringResources.Days;
                    }
                    else
                    {
                        this.Show_Batt_HibernateTime.Text = stringResources.Unknown;
                    }

                    // BatteryBtn_F marks the selected battery button and BatteryBtn_N the unselected one. The
                    // MouseLeave handlers restore the same pair.
                    this.btn_Battery_1.BackgroundImage = (Bitmap)ePowerMain_UserControl.m_PIC.Get_ePower_PIC(ePower_UI_PIC.BatteryBtn_F);
                }
                else
                {
                    // The visible button that is not selected gets the normal image. Its battery's
                    // values are not read in this call.
                    this.btn_Battery_1.BackgroundImage = (Bitmap)ePowerMain_UserControl.m_PIC.Get_ePower_PIC(ePower_UI_PIC.BatteryBtn_N);
                }
            }

            // Visible only when two or more batteries were counted. It is always queried as
            // battery number 2, whatever Batt_Num holds.
            if (this.btn_Battery_2.Visible == true)
            {
                if (this.Select_Batt_Index == 2)
                {
                    Batt2_Full_Capacity = Batt_Power.GetMaximunCapacity(2);

                    if (Batt2_Full_Capacity > 0)
                    {
                        // Same truncating percentage as for battery 1. With two batteries the
                        // system percentage is never used while a full capacity is reported.
                        RemainingCapacityPercent = 100 * Batt_Power.GetRemainingCapacity(2) / Batt2_Full_Capacity;

                        this.Show_Batt_Remaining.Text = RemainingCapacityPercent.ToString() + "%";

                        if (charging_status == 0)   //not connect to AC , discharging
                        {
                            this.Show_Batt_Status.Text = stringResources.Discharging;
                        }
                        else if ((charging_status == 1) && Batt_Power.IsCharing(2) == 1)
                        {

                            if (RemainingCapacityPercent < 100 && RemainingCapacityPercent >= 0)
                            {
                                this.Show_Batt_Status.Text = stringResources.Charging;
                            }
                            else if (RemainingCapacityPercent == 100)
                            {
                                this.Show_Batt_Status.Text = stringResources.Fully_Charged;
                            }
                            else
                            {
                                this.Show_Batt_Status.Text = stringResources.Not_Charging;
                            }

                        }
                        else if ((charging_status == 1) && Batt_Power.IsCharing(2) == 0)
                        {
                            if (RemainingCapacityPercent < 100 && RemainingCapacityPercent >= 0)
                            {
                                this.Show_Batt_Status.Text = stringResources.Discharging;
                            }
                            else if (RemainingCapacityPercent == 100)
                            {
                                this.Show_Batt_Status.Text = stringResources.Fully_Charged;
                            }
                            else
                            {
                                this.Show_Batt_Status.Text = stringResources.Not_Charging;
                            }
                        }
                        else if ((charging_status == 1) && Batt_Power.IsCharing(2) == 2)
                        {
                            if (RemainingCapacityPercent < 100 && RemainingCapacityPercent >= 0)
                            {
                                this.Show_Batt_Status.Text = stringResources.Not_Charging; ;
                            }
                            else if (RemainingCapacityPercent == 100)
                            {
                                this.Show_Batt_Status.Text = stringResources.Fully_Charged;
                            }
                            else
                            {
                                this.Show_Batt_Status.Text = stringResources.Not_Charging;
                            }
                        }
                        else
                        {
                            this.Show_Batt_Status.Text = stringResources.No_Battery_Is_Detected;
                        }

                    }
                    else if (Batt2_Full_Capacity == 0)
                    {

                        // Without a full capacity, battery 2 falls back to the system
                        // BatteryLifePercent, the same way battery 1 does.
                        if (ePowerMain_UserControl.PwrStatus.BatteryLifePercent == -1)
                        {
                            this.Show_Batt_Remaining.Text = stringResources.Unknown;
                        }
                        else
                        {
                            RemainingCapacityPercent = (uint)ePowerMain_UserControl.PwrStatus.BatteryLifePercent;
                            this.Show_Batt_Remaining.Text = RemainingCapacityPercent.ToString() + "%";
                        }

                        if (charging_status == 1 && Batt_Power.IsCharing(2) == 2)  
                        {
                            this.Show_Batt_Status.Text = stringResources.Not_Charging;
                        }
                        else
                        {
                            this.Show_Batt_Status.Text = stringResources.No_Battery_Is_Detected;
                        }
                    }
                    else
                    {
                        this.Show_Batt_Remaining.Text = stringResources.Unknown;

                        this.Show_Batt_Status.Text = stringResources.Unknown;
                    }

                    // The time estimates for battery 2 use its own remaining capacity with the
                    // same two service divisors.
                    Batt_Remain_Capacity = Batt_Power.GetRemainingCapacity(2);

                    int S3_power = -1;
                    try
                    {
                        S3_power = ePowerMain_UserControl.m_pService.GetBatteryInfo(0);

                    }
                    catch (Exception ex)
                    {
                        ePowerGeneralFunction.logTime("Get S3 power 2 failed ," + ex.Message);
                    }
                    if (S3_power > 0)
                    {
                        uint StandbyTime = Batt_Remain_Capacity / (uint)S3_power;
                        this.Show_Batt_StandbyTime.Text = StandbyTime + " " + stringResources.Hours;
                    }
                    else
                    {
                        this.Show_Batt_StandbyTime.Text = stringResources.Unknown;
                    }

                    int S4_power = -1;
                    try
                    {
                        S4_power = ePowerMain_UserControl.m_pService.GetBatteryInfo(1);
                    }
                    catch (Exception ex)
                    {
                        ePowerGeneralFunction.logTime("Get S4 power 2 failed ," + ex.Message);
                    }
                    if (S4_power > 0)
                    {
                        uint HibernateTime = Batt_Remain_Capacity / (uint)S4_power / 24;
                        this.Show_Batt_HibernateTime.Text = HibernateTime + " " + stringResources.Days;
                    }
                    else
                    {
                        this.Show_Batt_HibernateTime.Text = stringResources.Unknown;
                    }

                    // Marks button 2 as the selected one. The MouseLeave handler restores this
                    // image after a hover.
                    this.btn_Battery_2.BackgroundImage = (Bitmap)ePowerMain_UserControl.m_PIC.Get_ePower_PIC(ePower_UI_PIC.BatteryBtn_F);
                }
                else
                {
                    this.btn_Battery_2.BackgroundImage = (Bitmap)ePowerMain_UserControl.m_PIC.Get_ePower_PIC(ePower_UI_PIC.BatteryBtn_N);
                }
            }

            
        }

        /// <summary>
        /// 0 means no battery is selected, and 1 or 2 names the battery whose values are shown.
        /// Button images, the refresh and the details dialog all read it.
        /// </summary>
        public int Select_Batt_Index;

        public bool Batt_UI_Enabled;

        /// <summary>
        /// Static, so every instance of this control shares one BatteryClass.
        /// </summary>
        public static BatteryClass Batt_Power = new BatteryClass();


        #region MouseClicked Event

        private void btn_Battery_1_Click(object sender, EventArgs e)
        {
            // Clicking the battery that is already selected does nothing, which avoids a full
            // re-query.
            if (this.Select_Batt_Index != 1)
            {
                this.Select_Batt_Index = 1;
                UpdateBatteryInfo();

            }

        }


        private void btn_Battery_2_Click(object sender, EventArgs e)
        {
            // A refresh only runs when the selection moves to battery 2.
            if (this.Select_Batt_Index != 2)
            {
                this.Select_Batt_Index = 2;
                UpdateBatteryInfo();

            }

        }

        private void btn_Battery_1_MouseEnter(object sender, EventArgs e)
        {
            // Shows the hover image whatever the selection is. MouseLeave then puts back the image
            // that matches Select_Batt_Index.
            this.btn_Battery_1.BackgroundImage = (Bitmap)ePowerMain_UserControl.m_PIC.Get_ePower_PIC(ePower_UI_PIC.BatteryBtn_H);
        }

        private void btn_Battery_1_MouseLeave(object sender, EventArgs e)
        {
            // Picks the same selected or normal image that UpdateBatteryInfo would set, so
            // hovering leaves no stale look.
            if (this.Select_Batt_Index == 1)
            {
                this.btn_Battery_1.BackgroundImage = (Bitmap)ePowerMain_UserControl.m_PIC.Get_ePower_PIC(ePower_UI_PIC.BatteryBtn_F);
            }
            else
            {
                this.btn_Battery_1.BackgroundImage = (Bitmap)ePowerMain_UserControl.m_PIC.Get_ePower_PIC(ePower_UI_PIC.BatteryBtn_N);
            }
        }

        private void btn_Battery_2_MouseEnter(object sender, EventArgs e)
        {
            // Hover image for button 2, undone by its MouseLeave handler.
            this.btn_Battery_2.BackgroundImage = (Bitmap)ePowerMain_UserControl.m_PIC.Get_ePower_PIC(ePower_UI_PIC.BatteryBtn_H);
        }

        private void btn_Battery_2_MouseLeave(object sender, EventArgs e)
        {
            // Restores button 2 from the current selection, as its refresh block does.
            if (this.Select_Batt_Index == 2)
            {
                this.btn_Battery_2.BackgroundImage = (Bitmap)ePowerMain_UserControl.m_PIC.Get_ePower_PIC(ePower_UI_PIC.BatteryBtn_F);
            }
            else
            {
                this.btn_Battery_2.BackgroundImage = (Bitmap)ePowerMain_UserControl.m_PIC.Get_ePower_PIC(ePower_UI_PIC.BatteryBtn_N);
            }
        }

        #endregion

    }
}
