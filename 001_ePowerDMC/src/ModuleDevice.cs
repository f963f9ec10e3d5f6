// The device manager's creation and its members that Module.cs and DMC_Form call: the
// WMI object's firmware methods (offset 0), device nodes, per-scheme device values, the scheme per
// power source, the power status and the reports to listening windows.
using System;
using System.Runtime.InteropServices;
using System.Threading;
using Laptop;
using Microsoft.Win32;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("tests")]

internal partial class Module
{
    private const string SettingsKey = "Software\\alririo\\ePower";

    /// <summary>The device nodes (16 bytes each): 0 object id, 8 firmware device id, 12 kind.</summary>
    private static int deviceNodes, deviceNodeCount;

    public unsafe delegate byte PwrSchemesEnumProc(uint index, uint nameSize, sbyte* name, uint descSize, sbyte* desc, _POWER_POLICY* policy, nint lParam);

    [DllImport("USER32.dll", ExactSpelling = true)]
    public static extern unsafe int GetWindowRect(HWND__* hWnd, int* rect);

    [DllImport("POWRPROF.dll", ExactSpelling = true)]
    public static extern byte EnumPwrSchemes(PwrSchemesEnumProc callback, nint lParam);

    /// <summary>
    /// Creates the device manager and connects it: the WMI object, the scheme reader, the device
    /// nodes (82 brightness, 90 CPU speed), the scheme records from EnumPwrSchemes (up to 8, name at
    /// 0 and description at 256 of each 528-byte record), the current scheme, the schemes stored
    /// per power source, the power status and the window set; then starts the 5-second poll.
    /// </summary>
    public static unsafe ePower_DM* DmCreate()
    {
        ePower_DM* self = (ePower_DM*)@new((uint)sizeof(ePower_DM));
        memset(self, 0, (uint)sizeof(ePower_DM));
        WMI* wmi = (WMI*)@new((uint)sizeof(WMI));
        memset(wmi, 0, (uint)sizeof(WMI));
        *(int*)self = (int)wmi;
        WmiConnect(wmi);
        *(int*)((nint)self + 4) = (int)@new((uint)sizeof(PwrScheme));
        deviceNodeCount = 2;
        deviceNodes = (int)@new(16u * 2u);
        memset((void*)deviceNodes, 0, 32u);
        *(ushort*)deviceNodes = 82;
        *(int*)(deviceNodes + 8) = 82;
        *(ushort*)(deviceNodes + 16) = 90;
        *(int*)(deviceNodes + 16 + 12) = 2;
        EnumPwrSchemes((index, nameSize, name, descSize, desc, policy, lParam) =>
        {
            if (index < 8u)
            {
                strncat((sbyte*)((nint)self + 240 + index * 528), name, 255u);
                strncat((sbyte*)((nint)self + 240 + index * 528 + 256), desc, 255u);
            }
            return 1;
        }, 0);
        *(int*)((nint)self + 100) = (int)GetActiveSchemeId(*(int*)((nint)self + 4));
        RegistryKey key = Registry.LocalMachine.CreateSubKey(SettingsKey);
        *(int*)((nint)self + 104) = Convert.ToInt32(key.GetValue("ACScheme", *(int*)((nint)self + 100)));
        *(int*)((nint)self + 108) = Convert.ToInt32(key.GetValue("DCScheme", *(int*)((nint)self + 100)));
        key.Close();
        *(int*)((nint)self + 56) = Firmware.GetDevice(18) == 1 ? 1 : 0;
        SetInit((std._Tree*)((nint)self + 228));
        RefreshPowerStatus(self);
        *(int*)((nint)self + 4724) = 1;
        ePower_DM* manager = self;
        new Thread(() => DmPollThread(manager)) { IsBackground = true }.Start();
        return self;
    }

    // The WMI object's methods (the firmware).
    public static unsafe int WmiConnectServer(WMI* self, int impersonate) { return Firmware.Connect(); }
    public static unsafe int WmiGetObject(WMI* self) { return Firmware.Connect(); }
    public static bool WmiSetDeviceValue(int wmi, int device, uint value) { return Firmware.SetDevice(device, value); }
    public static bool WmiSetDeviceEnabled(int wmi, int device, int enabled) { return Firmware.SetDevice(device, (uint)enabled); }
    public static void WmiSetCpuThrottle(int wmi, uint throttle) { Firmware.Throttle = (int)throttle; }
    public static int WmiGetProcessorVendor(int wmi) { return Firmware.CpuVendor; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool WmiGetBrightnessRange(int wmi, uint* min, uint* max)
    {
        return Firmware.GetBrightnessRange(out *min, out *max);
    }

    /// <summary>Enables a device through the device installer (offset 8); its firmware id is at node offset 8.</summary>
    public static unsafe int InstallerSetDeviceEnabled(int installer, DEVICE_NODE* node, int enabled)
    {
        return WmiSetDeviceEnabled(installer, *(int*)((nint)node + 8), enabled) ? 1 : 0;
    }

    /// <summary>The platform id, which picks the brightness defaults of the first run.</summary>
    public static unsafe int DmGetPlatform(ePower_DM* self) { return Firmware.Platform; }

    public static unsafe DEVICE_NODE* DmFindDeviceNode(ePower_DM* self, ushort epmObject)
    {
        for (int i = 0; i < deviceNodeCount; i++)
        {
            if (*(ushort*)(deviceNodes + i * 16) == epmObject) return (DEVICE_NODE*)(deviceNodes + i * 16);
        }
        return null;
    }

    /// <summary>Stores a device's value for a scheme and power source; DmApplySchemeDeviceValues applies it when the scheme is set.</summary>
    public static unsafe int DmStoreSchemeDeviceValue(ePower_DM* self, DEVICE_NODE* node, uint value, int schemeIndex, int bOnAC)
    {
        RegistryKey key = Registry.LocalMachine.CreateSubKey(SettingsKey + "\\Scheme" + schemeIndex);
        key.SetValue(*(ushort*)node + (bOnAC != 0 ? "AC" : "DC"), (int)value);
        key.Close();
        return 1;
    }

    public static unsafe int DmStoreSchemeDeviceEnabled(ePower_DM* self, DEVICE_NODE* node, int enabled, int schemeIndex, int bOnAC)
    {
        return DmStoreSchemeDeviceValue(self, node, (uint)enabled, schemeIndex, bOnAC);
    }

    /// <summary>Applies the device values stored for the scheme and the present power source.</summary>
    public static unsafe void DmApplySchemeDeviceValues(ePower_DM* self, int schemeIndex)
    {
        RegistryKey key = Registry.LocalMachine.OpenSubKey(SettingsKey + "\\Scheme" + schemeIndex);
        if (key == null) return;
        for (int i = 0; i < deviceNodeCount; i++)
        {
            DEVICE_NODE* node = (DEVICE_NODE*)(deviceNodes + i * 16);
            object value = key.GetValue(*(ushort*)node + (*(int*)((nint)self + 60) != 0 ? "AC" : "DC"));
            if (value != null) DmSetDeviceValue(self, node, (uint)Convert.ToInt32(value), -1, 0);
        }
        key.Close();
    }

    /// <summary>Sets the graphics power mode (firmware device 19) a scheme asks for.</summary>
    public static unsafe void DmSetGraphicsMode(ePower_DM* self, int mode)
    {
        WmiSetDeviceValue(*(int*)self, 19, (uint)mode);
    }

    /// <summary>Whether a scheme set now is the one for AC (the present power source).</summary>
    public static unsafe int DmIsOnAC(ePower_DM* self, int schemeIndex)
    {
        return *(int*)((nint)self + 60);
    }

    /// <summary>Records the scheme for AC (2, offset 104) or battery (3, offset 108).</summary>
    public static unsafe void DmStoreSourceScheme(ePower_DM* self, int source, uint schemeIndex)
    {
        *(int*)((nint)self + (source == 2 ? 104 : 108)) = (int)schemeIndex;
        RegistryKey key = Registry.LocalMachine.CreateSubKey(SettingsKey);
        key.SetValue(source == 2 ? "ACScheme" : "DCScheme", (int)schemeIndex);
        key.Close();
    }

    /// <summary>Switching by power source is possible when both stored schemes exist.</summary>
    public static unsafe int DmCanSwitchBySource(ePower_DM* self)
    {
        return SchemeExists(self, *(int*)((nint)self + 104)) && SchemeExists(self, *(int*)((nint)self + 108)) ? 1 : 0;
    }

    public static unsafe bool SchemeExists(ePower_DM* self, int schemeIndex)
    {
        return schemeIndex >= 0 && schemeIndex < 8 && *(sbyte*)((nint)self + 240 + schemeIndex * 528) != 0;
    }

    /// <summary>Object 111's value is kept only for a scheme that exists.</summary>
    public static unsafe int DmCanStoreSchemeValue(ePower_DM* self, int schemeIndex, uint value)
    {
        return SchemeExists(self, schemeIndex) ? 1 : 0;
    }


    /// <summary>Posts a report (2304 scheme, 2305 device) to every window in the set at offset 228.</summary>
    public static unsafe void DmNotifyWindows(ePower_DM* self, uint message, uint wParam, int lParam)
    {
        std._Tree* set = (std._Tree*)((nint)self + 228);
        if (*(int*)((nint)set + 4) == 0) return;
        int* it = stackalloc int[1], end = stackalloc int[1];
        SetEnd(set, (std._Tree.iterator*)end);
        for (SetBegin(set, (std._Tree.iterator*)it); ConstIteratorNotEqual((std._Tree.const_iterator*)it, (std._Tree.const_iterator*)end); IteratorIncrement((std._Tree.iterator*)it))
        {
            PostMessageA(*IteratorDereference((std._Tree.iterator*)it), message, wParam, lParam);
        }
    }

    /// <summary>
    /// Offsets 60 (on AC) and 64 (a battery present) from the system power status, and the current
    /// scheme (offset 100), which may have been made current outside the program, read again.
    /// </summary>
    public static unsafe void RefreshPowerStatus(ePower_DM* self)
    {
        *(int*)((nint)self + 100) = (int)GetActiveSchemeId(*(int*)((nint)self + 4));
        byte* status = stackalloc byte[12];
        if (GetSystemPowerStatus((_SYSTEM_POWER_STATUS*)status) == 0) return;
        *(int*)((nint)self + 60) = status[0] == 1 ? 1 : 0;
        *(int*)((nint)self + 64) = (status[1] & 128) == 0 ? 1 : 0;
    }

    /// <summary>The battery percent (offset 200) from the system power status; 0 when unknown.</summary>
    public static unsafe void UpdateBatteryInfo(ePower_DM* self)
    {
        byte* status = stackalloc byte[12];
        if (GetSystemPowerStatus((_SYSTEM_POWER_STATUS*)status) == 0) return;
        *(int*)((nint)self + 200) = status[2] <= 100 ? status[2] : 0;
    }

    /// <summary>One poll of the series after a power-source change: offset 148 marks it running.</summary>
    public static unsafe void PollBatteryStatus(ePower_DM* self)
    {
        *(int*)((nint)self + 148) = 1;
        UpdateBatteryInfo(self);
    }

    /// <summary>Applies the scheme stored for the present power source when another one is in use.</summary>
    public static unsafe void ApplyPowerProfile(ePower_DM* self)
    {
        if (DmIsSchemeMismatch(self) != 0) DmApplyPowerSourceScheme(self);
    }

    public static uint GetActiveSchemeId(int pwrScheme)
    {
        uint id = 0;
        unsafe { GetActivePwrScheme(&id); }
        return id;
    }

    /// <summary>
    /// The device's present value, uint.MaxValue (-1) when unknown. CPU speed (90) comes from the
    /// current scheme where DmSetDeviceValue writes it there (vendor 2 or offset 76), otherwise from
    /// the throttle code DmSetCpuSpeedLevel sets (3, 4, 6, 0 for levels 1 to 4).
    /// </summary>
    public static unsafe int GetDeviceValue(ePower_DM* self, int epmObject)
    {
        DEVICE_NODE* node = DmFindDeviceNode(self, (ushort)epmObject);
        if (node == null) return -1;
        if (*(int*)((nint)node + 12) != 2) return Firmware.GetDevice(*(int*)((nint)node + 8));
        if (*(int*)((nint)self + 124) == 2 || *(int*)((nint)self + 76) != 0)
        {
            PwrScheme* scheme = (PwrScheme*)*(int*)((nint)self + 4);
            return SchemeRead(scheme, *(int*)((nint)self + 100)) ? SchemeGetCpuSpeedMode(scheme) : -1;
        }
        int level = Array.IndexOf(new[] { 3, 4, 6, 0 }, Firmware.Throttle) + 1;
        return level > 0 ? level : -1;
    }
}
