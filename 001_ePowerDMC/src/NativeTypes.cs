// The native types Module.cs and DMC_Form.cs see only through pointers and byte offsets. Each is a
// value type of the size its offsets need; the code reads none of them by field.
using System.Runtime.InteropServices;

// ePower_DM: 0 WMI*, 4 PwrScheme*, 8 device installer, 56..124 state (60 on AC, 64 battery present,
// 80/84 brightness min/max, 100 current scheme, 104/108 schemes for AC/DC, 124 processor vendor),
// 148 polling, 200 battery percent, 228 window set, 240 + 528 x scheme records, 4724 battery-info flag.
[StructLayout(LayoutKind.Explicit, Size = 4728)] public struct ePower_DM { }
// PwrScheme: 4 index, 8 _POWER_POLICY, 152 _MACHINE_PROCESSOR_POWER_POLICY, 308 _GLOBAL_POWER_POLICY.
[StructLayout(LayoutKind.Explicit, Size = 512)] public struct PwrScheme { }
// DEVICE_NODE: 0 object id, 8 firmware device id, 12 kind (0 value, 1 device installer, 2 CPU speed).
[StructLayout(LayoutKind.Explicit, Size = 16)] public struct DEVICE_NODE { }
[StructLayout(LayoutKind.Explicit, Size = 84)] public struct WMI { }
[StructLayout(LayoutKind.Explicit, Size = 16)] public struct _GUID { }
[StructLayout(LayoutKind.Explicit, Size = 16)] public struct tagVARIANT { }
[StructLayout(LayoutKind.Explicit, Size = 16)] public struct _variant_t { }
public struct _bstr_t { public struct Data_t { } }
public struct _AppBarData { } public struct _DISPLAY_DEVICEA { } public struct _GLOBAL_POWER_POLICY { }
public struct _MACHINE_PROCESSOR_POWER_POLICY { } public struct _NOTIFYICONDATAA { } public struct _OSVERSIONINFOA { }
public struct _OVERLAPPED { } public struct _POWER_POLICY { } public struct _PROCESS_INFORMATION { }
public struct _RTL_CRITICAL_SECTION { } public struct _SECURITY_ATTRIBUTES { } public struct _SP_CLASSINSTALL_HEADER { }
public struct _SP_DEVICE_INTERFACE_DATA { } public struct _SP_DEVICE_INTERFACE_DETAIL_DATA_A { } public struct _SP_DEVINFO_DATA { }
public struct _SP_DEVINSTALL_PARAMS_A { } public struct _STARTUPINFOA { } public struct _SYSTEM_POWER_STATUS { }
public struct _TBBUTTON { } public struct _devicemodeA { } public struct _iobuf { } public struct _s__ThrowInfo { }
public struct Battery { } public struct RemoteBuffer { } public struct CRegEdit { } public struct CSetupDI { } public struct EventSink { }
public struct exception { } public struct HDC__ { } public struct HICON__ { } public struct HINSTANCE__ { } public struct HKEY__ { }
public struct HWND__ { } public struct IUnknown { } public struct IWbemClassObject { } public struct IWbemObjectSink { }
public struct SC_HANDLE__ { } public struct SchemeSink { } public struct tagSOLE_AUTHENTICATION_SERVICE { } public struct TRAYDATA { }
public struct VGA { }

namespace ATL
{
    public struct CAtlBaseModule { } public struct CAtlException { } public struct CComBSTR { } public struct CComCriticalSection { }
    public struct CComVariant { } public struct CHandle { } public struct CRegKey { } public struct CStringData { }
    public struct _ATL_WIN_MODULE70 { } public struct aj { } public struct ak { } public struct al { } public struct CTempBuffer { }
    public struct cc { } public struct cd { } public struct CSimpleArray { } public struct CW2A { } public struct CString { }
    public struct CSimpleString { }
    namespace _ATL_SAFE_ALLOCA_IMPL { public struct ai { public struct CAtlSafeAllocBufferNode { } } }
}

namespace std
{
    public struct _Lockit { } public struct _String_base { } public struct _Timevec { } public struct bidirectional_iterator_tag { }
    public struct set { } public struct d { } public struct _Tree { public struct iterator { } public struct const_iterator { } }
    public struct allocator_HWND { } public struct less { } public struct _Tree_nod { public struct _Node { } }
    public struct allocator_Node { } public struct allocator_Nodeptr { } public struct _Tset_traits { } public struct basic_string { }
    public struct locale { } public struct logic_error { } public struct allocator_char { } public struct _String_val { }
}
