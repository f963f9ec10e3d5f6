/*
 * Holds a flat table of integer IDs for the power UI's images, numbered from 1 to 80 with no gaps
 * or repeats and grouped by button, icon or background. Most groups are four consecutive values,
 * one per suffix letter, so each variant sits at a fixed offset from its group's first value.
 */
namespace ePower_UI
{
    public class ePower_UI_PIC
    {
        /// <summary>
        /// Each profile button takes eight values, four plain suffixes then four Select suffixes in
        /// the same F, H, N, P order; Balance runs 9 to 16, so any plain value plus 4 gives its
        /// Select counterpart, such as 9 to 13.
        /// </summary>
        public const int Profile_HightPerformanceBtn_F = 1;
        public const int Profile_HightPerformanceBtn_H = 2;
        public const int Profile_HightPerformanceBtn_N = 3;
        public const int Profile_HightPerformanceBtn_P = 4;
        public const int Profile_HightPerformanceBtn_Select_F = 5;
        public const int Profile_HightPerformanceBtn_Select_H = 6;
        public const int Profile_HightPerformanceBtn_Select_N = 7;
        public const int Profile_HightPerformanceBtn_Select_P = 8;
        public const int Profile_BalanceBtn_F = 9;
        public const int Profile_BalanceBtn_H = 10;
        public const int Profile_BalanceBtn_N = 11;
        public const int Profile_BalanceBtn_P = 12;
        public const int Profile_BalanceBtn_Select_F = 13;
        public const int Profile_BalanceBtn_Select_H = 14;
        public const int Profile_BalanceBtn_Select_N = 15;
        public const int Profile_BalanceBtn_Select_P = 16;
        public const int Profile_PowerSaverBtn_F = 17;
        public const int Profile_PowerSaverBtn_H = 18;
        public const int Profile_PowerSaverBtn_N = 19;
        public const int Profile_PowerSaverBtn_P = 20;
        public const int Profile_PowerSaverBtn_Select_F = 21;
        public const int Profile_PowerSaverBtn_Select_H = 22;
        public const int Profile_PowerSaverBtn_Select_N = 23;
        public const int Profile_PowerSaverBtn_Select_P = 24;
        public const int Profile_CustomBtn_F = 25;
        public const int Profile_CustomBtn_H = 26;
        public const int Profile_CustomBtn_N = 27;
        public const int Profile_CustomBtn_P = 28;
        public const int Profile_CustomBtn_Select_F = 29;
        public const int Profile_CustomBtn_Select_H = 30;
        public const int Profile_CustomBtn_Select_N = 31;
        public const int Profile_CustomBtn_Select_P = 32;

        /// <summary>
        /// Action buttons take four values each in D, H, N, P order; DropDownBtn_D is 41 and
        /// DropDownBtn_P is 44.
        /// </summary>
        public const int AddBtn_D = 33;
        public const int AddBtn_H = 34;
        public const int AddBtn_N = 35;
        public const int AddBtn_P = 36;
        public const int DeleteBtn_D = 37;
        public const int DeleteBtn_H = 38;
        public const int DeleteBtn_N = 39;
        public const int DeleteBtn_P = 40;
        public const int DropDownBtn_D = 41;
        public const int DropDownBtn_H = 42;
        public const int DropDownBtn_N = 43;
        public const int DropDownBtn_P = 44;
        public const int MorePwrOptionBtn_D = 45;
        public const int MorePwrOptionBtn_H = 46;
        public const int MorePwrOptionBtn_N = 47;
        public const int MorePwrOptionBtn_P = 48;
        /// <summary>
        /// The battery condition block is five values long, not four, so groups after it start one
        /// past a multiple of four plus one: BatteryBtn starts at 54, while AddBtn starts at 33.
        /// </summary>
        public const int BatteryCondition_Good = 49;
        public const int BatteryCondition_Weak = 50;
        public const int BatteryCondition_Replace = 51;
        public const int BatteryCondition_Unknown = 52;
        public const int BatteryCondition_calibrate = 53;
        public const int BatteryBtn_F = 54;
        public const int BatteryBtn_H = 55;
        public const int BatteryBtn_N = 56;
        public const int BatteryBtn_P = 57;

        /// <summary>
        /// Tab groups keep the D, H, N, P order of the action buttons, at 58 and 62.
        /// </summary>
        public const int TabPwrPlan_D = 58;
        public const int TabPwrPlan_H = 59;
        public const int TabPwrPlan_N = 60;
        public const int TabPwrPlan_P = 61;
        public const int TabBattery_D = 62;
        public const int TabBattery_H = 63;
        public const int TabBattery_N = 64;
        public const int TabBattery_P = 65;

        /// <summary>
        /// Backgrounds and icons from 66 to 74 each take one value, with no state variants.
        /// </summary>
        public const int MainBtnBG = 66;
        public const int Add_Del_BG = 67;
        public const int Display_Icon = 68;
        public const int Sleep_Icon = 69;
        public const int Hibernation_Icon = 70;
        public const int Performance_Icon = 71;
        public const int BatteryLife_Icon = 72;
        public const int Plug_In_Icon = 73;
        public const int Battery_Icon = 74;

        /// <summary>
        /// Sits after the icons at 75 to 78 and, unlike the other profile buttons, has no Select
        /// run.
        /// </summary>
        public const int Profile_CustomDefaultBtn_F = 75;
        public const int Profile_CustomDefaultBtn_H = 76;
        public const int Profile_CustomDefaultBtn_N = 77;
        public const int Profile_CustomDefaultBtn_P = 78;

        /// <summary>
        /// The highest value is 80, so a new ID must use 81 or above to stay unique; as const
        /// values they are copied into each compiled caller, so renumbering needs every user
        /// rebuilt.
        /// </summary>
        public const int BatteryInforBg_L = 79;
        public const int BatteryInforBg_R = 80;

    }
}
