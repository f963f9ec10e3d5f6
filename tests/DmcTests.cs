using System;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Windows.Forms;
using ePower_DMC;
using Laptop;
using Microsoft.Win32;
using Xunit;

public unsafe class DmcTests
{
    private static readonly string[] State =
    {
        "ac=1", "battery.count=1", "battery1.remaining=42000", "battery1.full=50000", "brightness.level=7",
        "cpu.vendor=1", "gfx.vendor=1", "gfx.level=2", "dmc.brightness.min=0", "dmc.brightness.max=15", "dmc.throttle=0",
        "scheme.active=0", "scheme.0.name=Balanced", "scheme.0.standby.ac=1200", "scheme.0.standby.dc=600",
        "scheme.1.name=Portable", "scheme.1.standby.ac=300", "scheme.1.hibernate.ac=1800", "scheme.1.cpu.ac=3",
    };

    /// <summary>The registry values the installer writes, then the tray program's form over a laptop state of the test's own.</summary>
    private static DMC_Form Start(int vendor = 1, int min = 0, int max = 15, int acScheme = 0, int dcScheme = 1)
    {
        RegistryKey key = Registry.LocalMachine.CreateSubKey("Software\\alririo\\ePower");
        key.SetValue("ProcessorVendor", vendor);
        key.SetValue("BrightnessMin", min);
        key.SetValue("BrightnessMax", max);
        key.SetValue("ePowerInitFlag", 1);
        key.SetValue("ACScheme", acScheme);
        key.SetValue("DCScheme", dcScheme);
        key.Close();
        return new DMC_Form();
    }

    private static T Get<T>(object form, string name)
    {
        return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
    }

    private static object Call(object form, string name, params object[] args)
    {
        return form.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
    }

    /// <summary>The form's device manager (reflection on a pointer field crashes Mono, so through IL).</summary>
    private static ePower_DM* Dm(DMC_Form form)
    {
        var read = new DynamicMethod("pDM", typeof(IntPtr), new[] { typeof(DMC_Form) }, typeof(DMC_Form), true);
        ILGenerator il = read.GetILGenerator();
        il.Emit(OpCodes.Ldarg_0);
        il.Emit(OpCodes.Ldfld, typeof(DMC_Form).GetField("pDM", BindingFlags.Instance | BindingFlags.NonPublic));
        il.Emit(OpCodes.Ret);
        return (ePower_DM*)(IntPtr)read.Invoke(null, new object[] { form });
    }

    private static void Click(DMC_Form form, string handler, string item)
    {
        Call(form, handler, Get<MenuItem>(form, item), EventArgs.Empty);
    }

    private static Message Send(DMC_Form form, int msg, int wParam)
    {
        var args = new object[] { Message.Create(IntPtr.Zero, msg, (IntPtr)wParam, IntPtr.Zero) };
        form.GetType().GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
        return (Message)args[0];
    }

    [Fact]
    public void IconFollowsPowerSourceAndBatteryPercent()
    {
        using (var laptop = new LaptopFile(State))
        using (var form = Start())
        {
            var icons = Get<System.Drawing.Icon[]>(form, "IconList");
            Assert.Same(icons[10], Get<NotifyIcon>(form, "notifyIcon1").Icon);
            LaptopState.Set("ac", 0);
            Call(form, "OnPowerChange");
            Assert.Same(icons[4], Get<NotifyIcon>(form, "notifyIcon1").Icon);
            LaptopState.Set("ac", 1);
            LaptopState.Set("battery.count", 0);
            Call(form, "OnPowerChange");
            Assert.Same(icons[12], Get<NotifyIcon>(form, "notifyIcon1").Icon);
        }
    }

    [Fact]
    public void BrightnessPickSetsTheLevelFromTheRangeAndIsCheckedBack()
    {
        using (var laptop = new LaptopFile(State))
        using (var form = Start())
        {
            Call(form, "Update_Device_Menu");
            Assert.True(Get<MenuItem>(form, "menuItem_BRT_40").Checked);
            Click(form, "menuItem_BRIGHTNESS_GROUP_Click", "menuItem_BRT_80");
            Assert.Equal(12, LaptopState.GetInt("brightness.level", -1));
            Call(form, "Update_Device_Menu");
            Assert.True(Get<MenuItem>(form, "menuItem_BRT_80").Checked);
            Assert.False(Get<MenuItem>(form, "menuItem_BRT_40").Checked);
        }
    }

    [Fact]
    public void CpuSpeedGoesToTheThrottleForVendor1AndToTheSchemeForVendor2()
    {
        using (var laptop = new LaptopFile(State))
        {
            using (var form = Start())
            {
                Click(form, "menuItem_CPU_GROUP_Click", "menuItem_CPU_MEDIUM");
                Assert.Equal(4, LaptopState.GetInt("dmc.throttle", -1));
                Call(form, "Update_Device_Menu");
                Assert.True(Get<MenuItem>(form, "menuItem_CPU_MEDIUM").Checked);
            }
            using (var form = Start(vendor: 2))
            {
                Call(form, "Update_Device_Menu");
                Assert.False(Get<MenuItem>(form, "menuItem_CPU_LOW").Visible);
                Click(form, "menuItem_CPU_GROUP_Click", "menuItem_CPU_HIGH");
                Assert.Equal(3, LaptopState.GetInt("scheme.0.cpu.ac", -1));
                Call(form, "Update_Device_Menu");
                Assert.True(Get<MenuItem>(form, "menuItem_CPU_HIGH").Checked);
            }
        }
    }

    [Fact]
    public void SchemeMenuListsTheSchemesAndPickingOneSwitchesToIt()
    {
        using (var laptop = new LaptopFile(State))
        using (var form = Start())
        {
            Call(form, "Update_PowerScheme_Menu_V2");
            var menu = Get<Menu>(form, "contextMenu_PowerScheme").MenuItems.Cast<MenuItem>().ToList();
            Assert.Equal(new[] { "Balanced", "Portable", "-" }, menu.Take(3).Select(m => m.Text));
            Assert.True(menu[0].Checked);
            Call(form, "menuItem_POWERSCHEME_GROUP_Click", menu[1], EventArgs.Empty);
            Assert.Equal(1, LaptopState.GetInt("scheme.active", -1));
            Assert.Equal(1, Convert.ToInt32(Registry.LocalMachine.OpenSubKey("Software\\alririo\\ePower").GetValue("ACScheme")));
            Call(form, "Update_PowerScheme_Menu_V2");
            Assert.True(Get<Menu>(form, "contextMenu_PowerScheme").MenuItems[1].Checked);
            Assert.Equal("Portable", Get<MenuItem>(form, "menuItem_CurrentProfile").Text);
        }
    }

    [Fact]
    public void SchemeMadeCurrentOutsideIsReadByThePollAndTheSwitchBySourceComparesWithIt()
    {
        using (var laptop = new LaptopFile(State))
        using (var form = Start())
        {
            LaptopState.Set("scheme.active", 1);
            Module.RefreshPowerStatus(Dm(form));
            Call(form, "Update_PowerScheme_Menu_V2");
            Assert.Equal("Portable", Get<MenuItem>(form, "menuItem_CurrentProfile").Text);
            Call(form, "OnPowerChange");
            Assert.Equal(0, LaptopState.GetInt("scheme.active", -1));
        }
    }

    [Fact]
    public void UnpluggingAppliesTheBatterySchemeAndRunsSixPollsBeforeBatteryInfo()
    {
        using (var laptop = new LaptopFile(State))
        using (var form = Start())
        {
            LaptopState.Set("ac", 0);
            Send(form, 0x218, 10);
            Assert.Equal(1, LaptopState.GetInt("scheme.active", -1));
            Assert.Equal(0, *(int*)((byte*)Dm(form) + 4724));
            for (int i = 0; i < 6; i++) Call(form, "Batt_Polling_Timer_ACDC_Tick", null, EventArgs.Empty);
            Assert.Equal(1, *(int*)((byte*)Dm(form) + 148));
            Call(form, "Batt_Polling_Timer_ACDC_Tick", null, EventArgs.Empty);
            Assert.Equal(1, *(int*)((byte*)Dm(form) + 4724));
            Assert.Equal(0, *(int*)((byte*)Dm(form) + 148));
        }
    }

    [Fact]
    public void AwayModeDelayIsHalfTheStandbyOrHibernateTimeout()
    {
        using (var laptop = new LaptopFile(State))
        using (var form = Start())
        {
            Assert.Equal(600000, Call(form, "GetAwayModeTimer"));
            LaptopState.Set("scheme.active", 1);
            Assert.Equal(0, Call(form, "GetAwayModeTimer"));
            LaptopState.Set("scheme.1.standby.ac", 0);
            Assert.Equal(900000, Call(form, "GetAwayModeTimer"));
        }
    }

    [Fact]
    public void PagesQueriesAreAnsweredFromTheDevice()
    {
        using (var laptop = new LaptopFile(State))
        using (var form = Start())
        {
            Assert.Equal((IntPtr)1, Send(form, 2048, 18).Result);
            Assert.Equal((IntPtr)2, Send(form, 2048, 19).Result);
            Assert.Equal((IntPtr)7, Send(form, 2048, 82).Result);
        }
    }

    [Fact]
    public void DeviceManagerRejectsUnknownObjectsAndLevels()
    {
        using (var laptop = new LaptopFile(State))
        using (var form = Start())
        {
            Assert.Equal(-1, Module.DmSetObject(Dm(form), 65, 1u));
            LaptopState.Set("dmc.throttle", 6);
            Assert.Equal(0, Module.DmSetCpuSpeedLevel(Dm(form), 5u));
            Assert.Equal(0, LaptopState.GetInt("dmc.throttle", -1));
        }
    }

    [Fact]
    public void BrightnessRangeIsTakenFromTheCacheOnlyWhenValidAndMapsTheLevelWithinIt()
    {
        using (var laptop = new LaptopFile(State))
        {
            using (var form = Start(min: 0, max: 9))
            {
                Assert.Equal(9, *(int*)((byte*)Dm(form) + 84));
            }
            using (var form = Start(min: 0, max: 12))
            {
                Assert.Equal(15, *(int*)((byte*)Dm(form) + 84));
                Assert.Equal(15, Convert.ToInt32(Registry.LocalMachine.OpenSubKey("Software\\alririo\\ePower").GetValue("BrightnessMax")));
            }
            LaptopState.Set("dmc.brightness.min", 2);
            LaptopState.Set("brightness.level", 1);
            using (var form = Start(min: -1, max: -1))
            {
                Call(form, "Update_Device_Menu");
                Assert.True(Get<MenuItem>(form, "menuItem_BRT_0").Checked);
            }
            LaptopState.Set("dmc.brightness.max", 2);
            using (var form = Start(min: -1, max: -1))
            {
                Call(form, "Update_Device_Menu");
                Assert.DoesNotContain(Get<MenuItem>(form, "menuItem_Brightness").MenuItems.Cast<MenuItem>(), m => m.Checked);
            }
        }
    }

    [Fact]
    public void RegistryDwordIsReadFromTheHiveItIsGiven()
    {
        const string path = "Software\\ePowerTest";
        Registry.LocalMachine.CreateSubKey(path).SetValue("Level", 1);
        Registry.CurrentUser.CreateSubKey(path).SetValue("Level", 2);
        IntPtr subKey = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(path);
        IntPtr name = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi("Level");
        try
        {
            uint data = 0;
            Assert.Equal(1, Module.RegEditReadDword(null, (HKEY__*)(-2147483646), (sbyte*)subKey, (sbyte*)name, &data));
            Assert.Equal(1u, data);
            Assert.Equal(1, Module.RegEditReadDword(null, (HKEY__*)(-2147483647), (sbyte*)subKey, (sbyte*)name, &data));
            Assert.Equal(2u, data);
        }
        finally
        {
            System.Runtime.InteropServices.Marshal.FreeHGlobal(subKey);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(name);
            Registry.LocalMachine.DeleteSubKeyTree(path);
            Registry.CurrentUser.DeleteSubKeyTree(path);
        }
    }
}
