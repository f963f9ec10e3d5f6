using System;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module
{
    /// <summary>
    /// SuppressUnmanagedCodeSecurity on these imports skips the runtime's unmanaged-code permission
    /// stack walk on each call. The C++ runtime imports at the top support the string, locale and
    /// exception helpers further down.
    /// </summary>
    [DllImport("msvcp71.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void LockitDestruct(std._Lockit* self);
    
    [DllImport("msvcp71.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std._Lockit* LockitConstruct(std._Lockit* self, int kind);
    
    /// <summary>
    /// StringErase and StringAssignSubstring call this when an offset lies beyond the current
    /// string size. An offset equal to the size does not reach it.
    /// </summary>
    [DllImport("msvcp71.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void StringThrowOutOfRange(std._String_base* self);
    
    /// <summary>
    /// CharCopy wraps this import. It is used only where source and destination cannot overlap,
    /// such as copying from a different string in StringAssignSubstring or from the heap block into
    /// the inline area in StringTidy.
    /// </summary>
    [DllImport("MSVCR71.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* memcpy(void* dest, void* src, uint count);
    
    /// <summary>
    /// CharMove wraps this import. StringErase needs it because it shifts the tail of a string down
    /// onto the same buffer, so the ranges overlap.
    /// </summary>
    [DllImport("MSVCR71.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* memmove(void* dest, void* src, uint count);
    
    /// <summary>
    /// StringGrow calls this when the requested size exceeds StringMaxSize.
    /// </summary>
    [DllImport("msvcp71.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void StringThrowLengthError(std._String_base* self);
    
    [DllImport("msvcr71.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void delete(void* ptr);
    
    [DllImport("msvcr71.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void __CxxUnregisterExceptionObject(void* pStorage, int rethrow);
    
    [DllImport("msvcr71.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void _CxxThrowException(void* pExceptionObject, _s__ThrowInfo* pThrowInfo);
    
    [DllImport("msvcr71.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int __CxxRegisterExceptionObject(void* ppExcept, void* pStorage);
    
    [DllImport("msvcr71.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int __CxxQueryExceptionSize();
    
    [DllImport("msvcr71.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int __CxxDetectRethrow(void* ppExcept);
    
    [DllImport("msvcr71.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int __CxxExceptionFilter(void* ppExcept, void* pType, int adjectives, void* pBuildObj);
    
    /// <summary>
    /// Every allocation made by the string, tree-node and BSTR-data helpers comes from this import,
    /// so those blocks must go back through delete.
    /// </summary>
    [DllImport("msvcr71.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* @new(uint size);
    
    [DllImport("KERNEL32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int GetSystemPowerStatus(_SYSTEM_POWER_STATUS* lpSystemPowerStatus);
    
    [DllImport("SETUPAPI.DLL", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int SetupDiDestroyDeviceInfoList(void* DeviceInfoSet);
    
    [DllImport("KERNEL32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* GlobalFree(void* hMem);
    
    [DllImport("MSVCR71.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe sbyte* strcpy(sbyte* strDestination, sbyte* strSource);
    
    [DllImport("SETUPAPI.DLL", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int SetupDiGetDeviceInterfaceDetailA(void* DeviceInfoSet, _SP_DEVICE_INTERFACE_DATA* DeviceInterfaceData, _SP_DEVICE_INTERFACE_DETAIL_DATA_A* DeviceInterfaceDetailData, uint DeviceInterfaceDetailDataSize, uint* RequiredSize, _SP_DEVINFO_DATA* DeviceInfoData);
    
    [DllImport("SETUPAPI.DLL", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int SetupDiEnumDeviceInterfaces(void* DeviceInfoSet, _SP_DEVINFO_DATA* DeviceInfoData, _GUID* InterfaceClassGuid, uint MemberIndex, _SP_DEVICE_INTERFACE_DATA* DeviceInterfaceData);
    
    [DllImport("KERNEL32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* GlobalAlloc(uint uFlags, uint dwBytes);
    
    [DllImport("SETUPAPI.DLL", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* SetupDiGetClassDevsA(_GUID* ClassGuid, sbyte* Enumerator, HWND__* hwndParent, uint Flags);
    
    /// <summary>
    /// BatteryOpenDevice is the caller shown here. The handle it returns is not stored anywhere by
    /// that method.
    /// </summary>
    [DllImport("KERNEL32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* CreateFileA(sbyte* lpFileName, uint dwDesiredAccess, uint dwShareMode, _SECURITY_ATTRIBUTES* lpSecurityAttributes, uint dwCreationDisposition, uint dwFlagsAndAttributes, void* hTemplateFile);
    
    [DllImport("KERNEL32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int DeviceIoControl(void* hDevice, uint dwIoControlCode, void* lpInBuffer, uint nInBufferSize, void* lpOutBuffer, uint nOutBufferSize, uint* lpBytesReturned, _OVERLAPPED* lpOverlapped);
    
    [DllImport("msvcr71.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void DeleteArray(void* ptr);
    
    [DllImport("msvcr71.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* NewArray(uint size);
    
    [DllImport("POWRPROF.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int CallNtPowerInformation(int InformationLevel, void* InputBuffer, uint InputBufferLength, void* OutputBuffer, uint OutputBufferLength);
    
    [DllImport("msvcr71.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* memset(void* dest, int c, uint count);
    
    /// <summary>
    /// Both reference counts in this code go through the interlocked imports: BSTR data keeps its
    /// count at offset 8 and the WMI sinks keep theirs at offset 4. This keeps AddRef and Release
    /// from different threads consistent.
    /// </summary>
    [DllImport("KERNEL32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int InterlockedIncrement(int* Addend);
    
    /// <summary>
    /// VariantCopy expects a valid destination. That is why VariantCopyConstruct runs VariantInit
    /// first and ComVariantCopyConstruct clears the type tag before copying.
    /// </summary>
    [DllImport("OLEAUT32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int VariantCopy(tagVARIANT* pvargDest, tagVARIANT* pvargSrc);
    
    [DllImport("OLEAUT32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void VariantInit(tagVARIANT* pvarg);
    
    /// <summary>
    /// CheckComError calls this for any negative HRESULT. It raises a COM error exception instead
    /// of returning a status.
    /// </summary>
    [DllImport("comsupp.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void _com_issue_error(int hr);
    
    [DllImport("KERNEL32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* LocalFree(void* hMem);
    
    [DllImport("KERNEL32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int GetVersionExA(_OSVERSIONINFOA* lpVersionInformation);
    
    [DllImport("KERNEL32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int InterlockedExchange(int* Target, int Value);
    
    [DllImport("KERNEL32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint GetACP();
    
    [DllImport("KERNEL32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int GetLocaleInfoA(uint Locale, uint LCType, sbyte* lpLCData, int cchData);
    
    [DllImport("KERNEL32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint GetThreadLocale();
    
    [DllImport("OLEAUT32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint SysStringByteLen(ushort* bstr);
    
    [DllImport("OLEAUT32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe ushort* SysAllocStringByteLen(sbyte* psz, uint len);
    
    [DllImport("MSVCR71.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void bgq();
    
    [DllImport("USER32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int UnregisterClassA(sbyte* lpClassName, HINSTANCE__* hInstance);
    
    /// <summary>
    /// CriticalSectionTerm is the caller. It must only run on a section that CriticalSectionInit
    /// initialised.
    /// </summary>
    [DllImport("KERNEL32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void DeleteCriticalSection(_RTL_CRITICAL_SECTION* lpCriticalSection);
    
    [DllImport("KERNEL32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void InitializeCriticalSection(_RTL_CRITICAL_SECTION* lpCriticalSection);
    
    [DllImport("MSVCR71.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe sbyte* strstr(sbyte* str, sbyte* strSearch);
    
    [DllImport("USER32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int GetWindowTextA(HWND__* hWnd, sbyte* lpString, int nMaxCount);
    
    [DllImport("SHELL32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint SHAppBarMessage(uint dwMessage, _AppBarData* pData);
    
    [DllImport("USER32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int PostMessageA(HWND__* hWnd, uint Msg, uint wParam, int lParam);
    
    [DllImport("WTSAPI32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int WTSRegisterSessionNotification(HWND__* hWnd, uint dwFlags);
    
    [DllImport("MSVCR71.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int strcmp(sbyte* string1, sbyte* string2);
    
    [DllImport("USER32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int GetClassNameA(HWND__* hWnd, sbyte* lpClassName, int nMaxCount);
    
    [DllImport("USER32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe HWND__* GetForegroundWindow();
    
    [DllImport("USER32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int KillTimer(HWND__* hWnd, uint uIDEvent);
    
    [DllImport("SHELL32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe HINSTANCE__* ShellExecuteA(HWND__* hwnd, sbyte* lpOperation, sbyte* lpFile, sbyte* lpParameters, sbyte* lpDirectory, int nShowCmd);
    
    [DllImport("USER32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe HWND__* FindWindowA(sbyte* lpClassName, sbyte* lpWindowName);
    
    [DllImport("USER32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint GetWindowThreadProcessId(HWND__* hWnd, uint* lpdwProcessId);
    
    [DllImport("PSAPI.DLL", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int EnumProcesses(uint* lpidProcess, uint cb, uint* lpcbNeeded);
    
    [DllImport("KERNEL32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int CloseHandle(void* hObject);
    
    [DllImport("PSAPI.DLL", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint GetModuleBaseNameA(void* hProcess, HINSTANCE__* hModule, sbyte* lpBaseName, uint nSize);
    
    [DllImport("PSAPI.DLL", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int EnumProcessModules(void* hProcess, HINSTANCE__** lphModule, uint cb, uint* lpcbNeeded);
    
    /// <summary>
    /// RemoteBufferConstruct opens the target process here. A zero handle makes every RemoteBuffer
    /// reader return 0 without reading.
    /// </summary>
    [DllImport("KERNEL32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* OpenProcess(uint dwDesiredAccess, int bInheritHandle, uint dwProcessId);
    
    [DllImport("advapi32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int RegCloseKey(HKEY__* hKey);
    
    [DllImport("advapi32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int RegSetValueExA(HKEY__* hKey, sbyte* lpValueName, uint Reserved, uint dwType, byte* lpData, uint cbData);
    
    [DllImport("advapi32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int RegCreateKeyExA(HKEY__* hKey, sbyte* lpSubKey, uint Reserved, sbyte* lpClass, uint dwOptions, uint samDesired, _SECURITY_ATTRIBUTES* lpSecurityAttributes, HKEY__** phkResult, uint* lpdwDisposition);
    
    [DllImport("advapi32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int RegQueryValueExA(HKEY__* hKey, sbyte* lpValueName, uint* lpReserved, uint* lpType, byte* lpData, uint* lpcbData);
    
    [DllImport("advapi32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int RegOpenKeyExA(HKEY__* hKey, sbyte* lpSubKey, uint ulOptions, uint samDesired, HKEY__** phkResult);
    
    [DllImport("USER32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int SystemParametersInfoA(uint uiAction, uint uiParam, void* pvParam, uint fWinIni);
    
    [DllImport("KERNEL32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe HINSTANCE__* LoadLibraryA(sbyte* lpLibFileName);
    
    [DllImport("SHELL32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int Shell_NotifyIconA(uint dwMessage, _NOTIFYICONDATAA* lpData);
    
    [DllImport("USER32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int SendMessageA(HWND__* hWnd, uint Msg, uint wParam, int lParam);
    
    [DllImport("advapi32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe SC_HANDLE__* OpenSCManagerA(sbyte* lpMachineName, sbyte* lpDatabaseName, uint dwDesiredAccess);
    
    /// <summary>
    /// AtlThrowLastWin32 reads the error code through this import and converts it to an HRESULT.
    /// </summary>
    [DllImport("KERNEL32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint GetLastError();
    
    [DllImport("KERNEL32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* CreateMutexA(_SECURITY_ATTRIBUTES* lpMutexAttributes, int bInitialOwner, sbyte* lpName);
    
    [DllImport("MSVCR71.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void free(void* memblock);
    
    /// <summary>
    /// AtlRaiseException calls this with no argument array, so only the code and the flags reach
    /// the handler.
    /// </summary>
    [DllImport("KERNEL32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void RaiseException(uint dwExceptionCode, uint dwExceptionFlags, uint nNumberOfArguments, uint* lpArguments);
    
    /// <summary>
    /// RemoteBufferConstruct reserves its 20-byte block in the other process through this import.
    /// RemoteBufferDestruct releases it with VirtualFreeEx.
    /// </summary>
    [DllImport("KERNEL32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* VirtualAllocEx(void* hProcess, void* lpAddress, uint dwSize, uint flAllocationType, uint flProtect);
    
    [DllImport("KERNEL32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint GetCurrentProcessId();
    
    [DllImport("KERNEL32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int VirtualFreeEx(void* hProcess, void* lpAddress, uint dwSize, uint dwFreeType);
    
    /// <summary>
    /// Both RemoteBuffer readers pass null for the byte count, so the BOOL result is the only
    /// signal that the copy succeeded.
    /// </summary>
    [DllImport("KERNEL32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int ReadProcessMemory(void* hProcess, void* lpBaseAddress, void* lpBuffer, uint nSize, uint* lpNumberOfBytesRead);
    
    [DllImport("msvcr71.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void bgr();
    
    [DllImport("msvcr71.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int fclose(_iobuf* stream);
    
    [DllImport("msvcr71.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe _iobuf* fopen(sbyte* filename, sbyte* mode);
    
    [DllImport("EPOWER.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool bgs(WMI* wmi);
    
    /// <summary>
    /// DmPollThread is the caller, sleeping 5000 ms between status refreshes.
    /// </summary>
    [DllImport("KERNEL32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void Sleep(uint dwMilliseconds);
    
    [DllImport("KERNEL32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int GetExitCodeThread(void* hThread, uint* lpExitCode);
    
    [DllImport("KERNEL32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int SetThreadPriority(void* hThread, int nPriority);
    
    [DllImport("ole32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void CoUninitialize();
    
    [DllImport("ole32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int CoCreateInstance(_GUID* rclsid, IUnknown* pUnkOuter, uint dwClsContext, _GUID* riid, void** ppv);
    
    [DllImport("ole32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int CoInitializeEx(void* pvReserved, uint dwCoInit);
    
    [DllImport("KERNEL32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void LeaveCriticalSection(_RTL_CRITICAL_SECTION* lpCriticalSection);
    
    [DllImport("MSVCR71.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int abs(int n);
    
    [DllImport("KERNEL32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void EnterCriticalSection(_RTL_CRITICAL_SECTION* lpCriticalSection);
    
    [DllImport("msvcp71.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe exception* ExceptionConstruct(exception* self);
    
    [DllImport("msvcp71.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void ExceptionDestruct(exception* self);
    
    [DllImport("msvcp71.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe exception* ExceptionCopyConstruct(exception* self, exception* other);
    
    [DllImport("MSVCR71.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint strlen(sbyte* str);
    
    /// <summary>
    /// The power-profile imports return a BOOLEAN declared as byte. The callers below test it
    /// against 0 or 1 rather than as a managed bool.
    /// </summary>
    [DllImport("POWRPROF.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe byte ReadProcessorPwrScheme(uint uiID, _MACHINE_PROCESSOR_POWER_POLICY* pMachineProcessorPowerPolicy);
    
    [DllImport("POWRPROF.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe byte ReadPwrScheme(uint uiID, _POWER_POLICY* pPowerPolicy);
    
    [DllImport("POWRPROF.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe byte ReadGlobalPwrPolicy(_GLOBAL_POWER_POLICY* pGlobalPowerPolicy);
    
    [DllImport("POWRPROF.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe byte GetActivePwrScheme(uint* puiID);
    
    [DllImport("POWRPROF.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe byte WriteProcessorPwrScheme(uint uiID, _MACHINE_PROCESSOR_POWER_POLICY* pMachineProcessorPowerPolicy);
    
    [DllImport("POWRPROF.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe byte WritePwrScheme(uint* puiID, sbyte* lpszSchemeName, sbyte* lpszDescription, _POWER_POLICY* lpScheme);
    
    [DllImport("POWRPROF.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern byte DeletePwrScheme(uint uiID);
    
    /// <summary>
    /// SchemeSetStandbyTimeout and SchemeSetHibernateTimeout write their timeout fields only when
    /// these return exactly 1.
    /// </summary>
    [DllImport("POWRPROF.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern byte IsPwrSuspendAllowed();
    
    [DllImport("POWRPROF.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern byte IsPwrHibernateAllowed();
    
    [DllImport("POWRPROF.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe byte SetActivePwrScheme(uint uiID, _GLOBAL_POWER_POLICY* pGlobalPowerPolicy, _POWER_POLICY* pPowerPolicy);
    
    /// <summary>
    /// SchemeApply writes the main power policy only when this returns 1. Otherwise only the
    /// processor policy is written.
    /// </summary>
    [DllImport("POWRPROF.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern byte CanUserWritePwrScheme();
    
    [DllImport("POWRPROF.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe byte WriteGlobalPwrPolicy(_GLOBAL_POWER_POLICY* pGlobalPowerPolicy);
    
    [DllImport("KERNEL32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void bgv();
    
    /// <summary>
    /// SelectPlatformThunk treats the top bit of this value as marking a Win9x-family system.
    /// </summary>
    [DllImport("KERNEL32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint GetVersion();
    
    [DllImport("KERNEL32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int MultiByteToWideChar(uint CodePage, uint dwFlags, sbyte* lpMultiByteStr, int cbMultiByte, ushort* lpWideCharStr, int cchWideChar);
    
    [DllImport("KERNEL32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint GetEnvironmentVariableA(sbyte* lpName, sbyte* lpBuffer, uint nSize);
    
    [DllImport("KERNEL32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int CompareStringA(uint Locale, uint dwCmpFlags, sbyte* lpString1, int cchCount1, sbyte* lpString2, int cchCount2);
    
    [DllImport("KERNEL32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int lstrlenW(ushort* lpString);
    
    [DllImport("MSVCR71.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int _resetstkoflw();
    
    /// <summary>
    /// W2AInit, WideToAnsiLength and WideToAnsi all pass the code page from GetThreadCodePage,
    /// which is the thread's ANSI code page.
    /// </summary>
    [DllImport("KERNEL32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int WideCharToMultiByte(uint CodePage, uint dwFlags, ushort* lpWideCharStr, int cchWideChar, sbyte* lpMultiByteStr, int cbMultiByte, sbyte* lpDefaultChar, int* lpUsedDefaultChar);
    
    [DllImport("KERNEL32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int GetStringTypeExA(uint Locale, uint dwInfoType, sbyte* lpSrcStr, int cchSrc, ushort* lpCharType);
    
    [DllImport("KERNEL32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int lstrcmpiA(sbyte* lpString1, sbyte* lpString2);
    
    [DllImport("MSVCR71.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe ushort* wcscpy(ushort* strDestination, ushort* strSource);
    
    [DllImport("KERNEL32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int lstrlenA(sbyte* lpString);
    
    [DllImport("USER32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe sbyte* CharLowerA(sbyte* lpsz);
    
    [DllImport("USER32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe sbyte* CharUpperA(sbyte* lpsz);
    
    [DllImport("MSVCR71.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* malloc(uint size);
    
    [DllImport("SETUPAPI.DLL", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int SetupDiClassGuidsFromNameA(sbyte* ClassName, _GUID* ClassGuidList, uint ClassGuidListSize, uint* RequiredSize);
    
    [DllImport("SETUPAPI.DLL", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint CM_Get_DevNode_Status(uint* pulStatus, uint* pulProblemNumber, uint dnDevInst, uint ulFlags);
    
    [DllImport("SETUPAPI.DLL", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int SetupDiGetDeviceRegistryPropertyA(void* DeviceInfoSet, _SP_DEVINFO_DATA* DeviceInfoData, uint Property, uint* PropertyRegDataType, byte* PropertyBuffer, uint PropertyBufferSize, uint* RequiredSize);
    
    [DllImport("SETUPAPI.DLL", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int SetupDiEnumDeviceInfo(void* DeviceInfoSet, uint MemberIndex, _SP_DEVINFO_DATA* DeviceInfoData);
    
    [DllImport("SETUPAPI.DLL", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int SetupDiGetDeviceInstallParamsA(void* DeviceInfoSet, _SP_DEVINFO_DATA* DeviceInfoData, _SP_DEVINSTALL_PARAMS_A* DeviceInstallParams);
    
    [DllImport("SETUPAPI.DLL", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int SetupDiCallClassInstaller(uint InstallFunction, void* DeviceInfoSet, _SP_DEVINFO_DATA* DeviceInfoData);
    
    [DllImport("SETUPAPI.DLL", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int SetupDiSetClassInstallParamsA(void* DeviceInfoSet, _SP_DEVINFO_DATA* DeviceInfoData, _SP_CLASSINSTALL_HEADER* ClassInstallParams, uint ClassInstallParamsSize);
    
    [DllImport("USER32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe HICON__* LoadCursorA(HINSTANCE__* hInstance, sbyte* lpCursorName);
    
    [DllImport("USER32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe HICON__* SetCursor(HICON__* hCursor);
    
    [DllImport("SETUPAPI.DLL", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint CM_Reenumerate_DevNode(uint dnDevInst, uint ulFlags);
    
    [DllImport("SETUPAPI.DLL", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint CM_Locate_DevNodeA(uint* pdnDevInst, sbyte* pDeviceID, uint ulFlags);
    
    [DllImport("KERNEL32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint QueryDosDeviceA(sbyte* lpDeviceName, sbyte* lpTargetPath, uint ucchMax);
    
    /// <summary>
    /// _tcscmp forwards to this multibyte-aware comparison, so double-byte characters are compared
    /// as whole characters.
    /// </summary>
    [DllImport("MSVCR71.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int _mbscmp(byte* string1, byte* string2);
    
    [DllImport("USER32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe HWND__* FindWindowExA(HWND__* hWndParent, HWND__* hWndChildAfter, sbyte* lpszClass, sbyte* lpszWindow);
    
    [DllImport("USER32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int EnumDisplaySettingsA(sbyte* lpszDeviceName, uint iModeNum, _devicemodeA* lpDevMode);
    
    [DllImport("USER32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int ChangeDisplaySettingsA(_devicemodeA* lpDevMode, uint dwFlags);
    
    [DllImport("ole32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int CoInitialize(void* pvReserved);
    
    [DllImport("ole32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int CLSIDFromProgID(ushort* lpszProgID, _GUID* lpclsid);
    
    [DllImport("OLEAUT32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe ushort* SysAllocString(ushort* psz);
    
    [DllImport("KERNEL32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe sbyte* lstrcpyA(sbyte* lpString1, sbyte* lpString2);
    
    [DllImport("MSVCR71.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int stricmp(sbyte* string1, sbyte* string2);
    
    [DllImport("USER32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int EnumDisplayDevicesA(sbyte* lpDevice, uint iDevNum, _DISPLAY_DEVICEA* lpDisplayDevice, uint dwFlags);
    
    [DllImport("KERNEL32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int CreateProcessA(sbyte* lpApplicationName, sbyte* lpCommandLine, _SECURITY_ATTRIBUTES* lpProcessAttributes, _SECURITY_ATTRIBUTES* lpThreadAttributes, int bInheritHandles, uint dwCreationFlags, void* lpEnvironment, sbyte* lpCurrentDirectory, _STARTUPINFOA* lpStartupInfo, _PROCESS_INFORMATION* lpProcessInformation);
    
    [DllImport("USER32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int ReleaseDC(HWND__* hWnd, HDC__* hDC);
    
    [DllImport("GDI32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int GetDeviceCaps(HDC__* hdc, int index);
    
    [DllImport("USER32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe HDC__* GetDC(HWND__* hWnd);
    
    [DllImport("USER32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int ChangeDisplaySettingsExA(sbyte* lpszDeviceName, _devicemodeA* lpDevMode, HWND__* hwnd, uint dwflags, void* lParam);
    
    [DllImport("OLEAUT32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void bgw();
    
    [DllImport("ole32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int CoSetProxyBlanket(IUnknown* pProxy, uint dwAuthnSvc, uint dwAuthzSvc, ushort* pServerPrincName, uint dwAuthnLevel, uint dwImpLevel, void* pAuthInfo, uint dwCapabilities);
    
    [DllImport("ole32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int CoInitializeSecurity(void* pSecDesc, int cAuthSvc, tagSOLE_AUTHENTICATION_SERVICE* asAuthSvc, void* pReserved1, uint dwAuthnLevel, uint dwImpLevel, void* pAuthList, uint dwCapabilities, void* pReserved3);
    
    /// <summary>
    /// BstrDataConstruct converts a narrow string to the BSTR it keeps at offset 0.
    /// </summary>
    [DllImport("ole32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe ushort* ConvertStringToBSTR(sbyte* pSrc);
    
    [DllImport("MSVCR71.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe sbyte* strncat(sbyte* strDest, sbyte* strSource, uint count);
    
    [DllImport("OLEAUT32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int VariantClear(tagVARIANT* pvarg);
    
    [DllImport("ole32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe sbyte* ConvertBSTRToString(ushort* pSrc);
    
    /// <summary>
    /// The *Release helpers destroy the object when this returns 0, so no code may touch the object
    /// after that return.
    /// </summary>
    [DllImport("KERNEL32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int InterlockedDecrement(int* Addend);
    
    /// <summary>
    /// BstrDataFree releases the wide string at offset 0 through this import.
    /// </summary>
    [DllImport("OLEAUT32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void SysFreeString(ushort* bstrString);

    [DllImport("KERNEL32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int GetComputerNameA(sbyte* lpBuffer, uint* nSize);

    [DllImport("KERNEL32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int GetUserNameA(sbyte* lpBuffer, uint* pcbBuffer);

    /// <summary>
    /// IsEqualGUID compares all 16 GUID bytes through this import.
    /// </summary>
    [DllImport("MSVCR71.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int memcmp(void* buffer1, void* buffer2, uint count);

    [DllImport("NETAPI32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint NetUserGetInfo(ushort* servername, ushort* username, uint level, byte** bufptr);

    [DllImport("NETAPI32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint NetWkstaGetInfo(sbyte* servername, uint level, byte** bufptr);

    [DllImport("NETAPI32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint NetApiBufferFree(void* Buffer);

    [DllImport("NETAPI32.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint NetWkstaUserGetInfo(sbyte* reserved, uint level, byte** bufptr);

    /// <summary>
    /// StringCompareNoCase and CStringCompareNoCase use this case-insensitive multibyte comparison.
    /// </summary>
    [DllImport("MSVCR71.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int _mbsicmp(byte* string1, byte* string2);

    [DllImport("MSVCR71.dll", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint _WinMainCRTStartup();
    
    public static unsafe void CharAssign(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }
    
    /// <summary>
    /// Returns memcpy's destination pointer. The ranges must not overlap; use CharMove when they
    /// do.
    /// </summary>
    public static unsafe sbyte* CharCopy(sbyte* _First1, sbyte* _First2, uint _Count)
    {
        return (sbyte*)memcpy(_First1, _First2, _Count);
    }
    
    public static unsafe sbyte* CharMove(sbyte* _First1, sbyte* _First2, uint _Count)
    {
        return (sbyte*)memmove(_First1, _First2, _Count);
    }
    
    /// <summary>
    /// Copies no bytes and returns the destination unchanged.
    /// </summary>
    public static unsafe std.d* DCopyConstruct(std.d* self, std.d* other)
    {
        return self;
    }
    
    /// <summary>
    /// Delegates to TimevecAssign, so the source is emptied here too and a copy is really a move.
    /// </summary>
    public static unsafe std._Timevec* TimevecCopyConstruct(std._Timevec* self, std._Timevec* _Right)
    {
        TimevecAssign(self, _Right);
        return self;
    }
    
    /// <summary>
    /// Moves the 32-bit value at offset 0 from _Right to self and zeroes it in _Right. Afterwards
    /// only self holds it, so only one object releases it.
    /// </summary>
    public static unsafe std._Timevec* TimevecAssign(std._Timevec* self, std._Timevec* _Right)
    {
        *(int*)self = *(int*)_Right;
        *(int*)_Right = 0;
        return self;
    }
    
    /// <summary>
    /// Shares the implementation value at offset 0 and raises its count through LocaleAddRef. Both
    /// locales then hold a reference and each must drop it.
    /// </summary>
    public static unsafe std.locale* LocaleCopyConstruct(std.locale* self, std.locale* _Right)
    {
        *(int*)self = *(int*)_Right;
        LocaleAddRef(*(int*)self);
        
        return self;
    }
    
    /// <summary>
    /// The string layout has three fields used here. Offset 4 holds either the inline characters or
    /// a heap pointer, offset 20 the size and offset 24 the capacity. This method reads the size.
    /// </summary>
    public static unsafe uint StringSize(std.basic_string* self)
    {
        return (uint)*(int*)((nint)self + 20);
    }
    
    /// <summary>
    /// Assigns characters [_Roff, _Roff + count) of _Right to self, where count is _Count clamped
    /// to what remains after _Roff. For example, size 10, _Roff 3 and _Count 20 give count 7.
    /// </summary>
    public static unsafe std.basic_string* StringAssignSubstring(std.basic_string* self, std.basic_string* _Right, uint _Roff, uint _Count)
    {
        // An _Roff equal to the size is accepted and produces an empty result. Only a larger
        // offset throws.
        if (StringSize(_Right) < _Roff)
        {
            StringThrowOutOfRange((std._String_base*)self);
        }
        
        uint count = StringSize(_Right) - _Roff;
        
        // Clamping keeps the copy inside _Right. A _Count of npos simply means "to the end".
        if (_Count < count)
        {
            count = _Count;
        }
        
        // Self-assignment cannot copy from its own buffer, so it erases around the kept range
        // instead. The tail goes first so that _Roff still points at the start of the substring;
        // erasing the head first would shift the tail offset. With size 10, _Roff 3 and count 4,
        // erase(7, npos) followed by erase(0, 3) leaves the former characters 3 to 6.
        if ((nint)self == (nint)_Right)
        {
            StringErase(self, _Roff + count, npos);
            StringErase(self, 0u, _Roff);
        }
        else if (StringGrow(self, count, false))
        {
            // Reached only when StringGrow returned true, meaning count is nonzero and the
            // capacity now holds count characters. When count is 0, StringGrow has already set the
            // length to 0.
            CharCopy(StringPtr(self), (sbyte*)((nint)StringConstPtr(_Right) + (int)_Roff), count);
            StringSetLength(self, count);
        }
        
        return self;
    }
    
    /// <summary>
    /// Returns the string to inline storage. The size is then _Newsize and the capacity 15.
    /// </summary>
    public static unsafe void StringTidy(std.basic_string* self, [MarshalAs(UnmanagedType.U1)] bool _Built, uint _Newsize)
    {
        // A capacity of 16 or more means offset 4 holds a heap pointer. Below that the characters
        // are already inline and nothing is freed.
        if (_Built && 16u <= (uint)(*(int*)((nint)self + 24)))
        {
            // The heap pointer must be saved first, because copying characters into offset 4
            // overwrites it.
            sbyte* buffer = (sbyte*)*(int*)((nint)self + 4);
            
            if (0u < _Newsize)
            {
                // Callers keep _Newsize at 15 or less on this path: StringGrow passes the smaller
                // of size and a request below 16, and StringDestruct passes 0. That guarantees the
                // copy fits the inline area.
                CharCopy((sbyte*)((nint)self + 4), buffer, _Newsize);
            }
            
            // Frees capacity + 1 bytes, which includes the terminator. AllocatorDeallocate ignores
            // the count and releases the whole block.
            AllocatorDeallocate((std.allocator_char*)self, buffer, (uint)(*(int*)((nint)self + 24) + 1));
        }
        
        *(int*)((nint)self + 24) = 15;
        // The capacity was just reset to 15, the inline limit: 16 bytes at offset 4 hold 15
        // characters plus a terminator. The length written here must stay within that limit.
        StringSetLength(self, _Newsize);
    }
    
    /// <summary>
    /// A capacity of 16 or more means offset 4 stores a heap pointer. Otherwise the characters
    /// start at offset 4 itself, inside the string object.
    /// </summary>
    public static unsafe sbyte* StringConstPtr(std.basic_string* self)
    {
        nint ptr;
        
        if (16u <= (uint)(*(int*)((nint)self + 24)))
        {
            ptr = *(int*)((nint)self + 4);
        }
        else
        {
            ptr = (nint)self + 4;
        }
        
        return (sbyte*)ptr;
    }
    
    /// <summary>
    /// The allocator copy does nothing, so this only returns self.
    /// </summary>
    public static unsafe std._String_val* StringValConstruct(std._String_val* self, std.allocator_char* _Al)
    {
        AllocatorCopyConstruct((std.allocator_char*)self, _Al);
        return self;
    }
    
    public static unsafe std.allocator_char* AllocatorCopyConstruct(std.allocator_char* self, std.allocator_char* other)
    {
        return self;
    }
    
    /// <summary>
    /// Removes up to _Count characters starting at _Off by moving the tail down. For example, size
    /// 10, _Off 3 and _Count 20 is clamped to 7 and leaves size 3.
    /// </summary>
    public static unsafe std.basic_string* StringErase(std.basic_string* self, uint _Off, uint _Count)
    {
        // An _Off equal to the size is accepted and erases nothing. Only a larger offset throws.
        if ((uint)(*(int*)((nint)self + 20)) < _Off)
        {
            StringThrowOutOfRange((std._String_base*)self);
        }
        
        // Comparing _Count against size - _Off, rather than testing _Off + _Count, avoids unsigned
        // overflow when a caller passes npos.
        if ((uint)(*(int*)((nint)self + 20) - (int)_Off) < _Count)
        {
            _Count = (uint)(*(int*)((nint)self + 20)) - _Off;
        }
        
        if (0u < _Count)
        {
            // Moves the size - _Off - _Count characters after the erased range. The ranges
            // overlap, hence CharMove.
            CharMove((sbyte*)((nint)StringPtr(self) + (int)_Off), (sbyte*)((nint)StringPtr(self) + (int)_Off + (int)_Count), (uint)(*(int*)((nint)self + 20)) - _Off - _Count);
            uint newSize = (uint)(*(int*)((nint)self + 20)) - _Count;
            StringSetLength(self, newSize);
        }
        
        return self;
    }
    
    /// <summary>
    /// Ensures the capacity can hold _Newsize characters and returns whether _Newsize is nonzero.
    /// StringAssignSubstring copies only when this returns true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool StringGrow(std.basic_string* self, uint _Newsize, [MarshalAs(UnmanagedType.U1)] bool _Trim)
    {
        // StringMaxSize is 4294967294 here, so only a request of 4294967295 throws.
        if (StringMaxSize(self) < _Newsize)
        {
            StringThrowLengthError((std._String_base*)self);
        }
        
        // Reallocation is asked to keep the current size (offset 20) worth of existing characters.
        if ((uint)(*(int*)((nint)self + 24)) < _Newsize)
        {
            StringReallocate(self, _Newsize, (uint)(*(int*)((nint)self + 20)));
        }
        else if (_Trim && _Newsize < 16u)
        {
            // With _Trim set and a request below 16, the string moves back to inline storage,
            // keeping min(_Newsize, size) characters. For example, size 10 and _Newsize 4 keep 4.
            uint keep;
            
            if (_Newsize < (uint)(*(int*)((nint)self + 20)))
            {
                keep = _Newsize;
            }
            else
            {
                keep = (uint)(*(int*)((nint)self + 20));
            }
            
            StringTidy(self, true, keep);
        }
        else if (_Newsize == 0u)
        {
            // A zero request with enough capacity empties the string but keeps any heap buffer.
            StringSetLength(self, 0u);
        }
        
        return 0u < _Newsize;
    }
    
    public static unsafe sbyte* StringPtr(std.basic_string* self)
    {
        nint ptr;
        
        if (16u <= (uint)(*(int*)((nint)self + 24)))
        {
            ptr = *(int*)((nint)self + 4);
        }
        else
        {
            ptr = (nint)self + 4;
        }
        
        return (sbyte*)ptr;
    }
    
    public static unsafe void AllocatorDeallocate(std.allocator_char* self, sbyte* _Ptr, uint count)
    {
        delete(_Ptr);
    }
    
    /// <summary>
    /// One less than the allocator limit, leaving room for the terminator. With AllocatorMaxSize
    /// returning 4294967295 the result is 4294967294; the floor of 1 covers a limit of 0 or 1.
    /// </summary>
    public static unsafe uint StringMaxSize(std.basic_string* self)
    {
        uint max = AllocatorMaxSize((std.allocator_char*)self);
        int result;
        
        if (max <= 1u)
        {
            result = 1;
        }
        else
        {
            result = (int)max - 1;
        }
        
        return (uint)result;
    }
    
    public static unsafe sbyte* AllocatorAllocate(std.allocator_char* self, uint _Count)
    {
        return AllocateChars(_Count, null);
    }
    
    /// <summary>
    /// count is the constant 4294967295, so the else branch never runs and the result is always
    /// 4294967295.
    /// </summary>
    public static unsafe uint AllocatorMaxSize(std.allocator_char* self)
    {
        uint count = uint.MaxValue;
        uint result;
        
        if (0u < count)
        {
            result = count;
        }
        else
        {
            result = 1u;
        }
        
        return result;
    }
    
    public static unsafe sbyte* AllocateChars(uint _Count, sbyte* hint)
    {
        return (sbyte*)@new(_Count);
    }
    
    /// <summary>
    /// Sets the fields at offsets 12 and 16 to -1 and stores the value from BatteryInvalidHandle at
    /// offset 0, before any device is opened.
    /// </summary>
    public static unsafe Battery* BatteryConstruct(Battery* self)
    {
        *(int*)((nint)self + 12) = -1;
        *(int*)((nint)self + 16) = -1;
        *(int*)self = BatteryInvalidHandle(self);
        
        return self;
    }
    
    /// <summary>
    /// Does nothing. The value at offset 0 is not closed here.
    /// </summary>
    public static unsafe void BatteryDestruct(Battery* self)
    {
    }
    
    /// <summary>
    /// Opens an existing device path for read and write (0xC0000000) with shared read and write (3)
    /// and OPEN_EXISTING (3). The handle is returned, not stored in the Battery, so the caller owns
    /// it and must close it.
    /// </summary>
    public static unsafe void* BatteryOpenDevice(Battery* self, sbyte* pszDevicePath)
    {
        void* handle;
        handle = CreateFileA(pszDevicePath, 3221225472u, 3u, null, 3u, 0u, null);
        return handle;
    }
    
    /// <summary>
    /// Turns any negative HRESULT into a thrown COM error. Zero and positive success codes pass
    /// through.
    /// </summary>
    public static void CheckComError(int hr)
    {
        if (hr < 0)
        {
            _com_issue_error(hr);
        }
    }
    
    /// <summary>
    /// Shares the source's data block and raises its reference count. A null source leaves self
    /// null, because BstrAddRef skips a zero pointer.
    /// </summary>
    public static unsafe _bstr_t* BstrCopyConstruct(_bstr_t* self, _bstr_t* s)
    {
        *(int*)self = *(int*)s;
        BstrAddRef(self);
        
        return self;
    }
    
    public static unsafe void BstrAddRef(_bstr_t* self)
    {
        if (*(int*)self != 0)
        {
            BstrDataAddRef((_bstr_t.Data_t*)*(int*)self);
        }
    }
    
    /// <summary>
    /// Increments the count at offset 8 atomically and returns the count as read back after the
    /// increment.
    /// </summary>
    public static unsafe uint BstrDataAddRef(_bstr_t.Data_t* self)
    {
        InterlockedIncrement((int*)((nint)self + 8));
        return (uint)*(int*)((nint)self + 8);
    }
    
    /// <summary>
    /// VariantInit runs first so VariantCopy sees an empty destination rather than stale bytes. A
    /// failed copy throws through CheckComError.
    /// </summary>
    public static unsafe _variant_t* VariantCopyConstruct(_variant_t* self, _variant_t* varSrc)
    {
        VariantInit((tagVARIANT*)self);
        CheckComError(VariantCopy((tagVARIANT*)self, (tagVARIANT*)varSrc));
        
        return self;
    }
    
    /// <summary>
    /// Exchanges the pointer as a 32-bit int. This depends on 4-byte pointers, like every layout in
    /// this code.
    /// </summary>
    public static unsafe void* InterlockedExchangePointer(void** pp, void* pNew)
    {
        return (void*)InterlockedExchange((int*)pp, (int)pNew);
    }
    
    /// <summary>
    /// Always returns 3, CP_THREAD_ACP, so every conversion that uses it follows the calling
    /// thread's ANSI code page.
    /// </summary>
    public static uint GetThreadCodePage()
    {
        return 3u;
    }
    
    /// <summary>
    /// Raises a structured exception with no arguments. AtomArrayAt passes flag 1, which makes the
    /// exception non-continuable.
    /// </summary>
    public static unsafe void AtlRaiseException(uint dwExceptionCode, uint dwExceptionFlags)
    {
        RaiseException(dwExceptionCode, dwExceptionFlags, 0u, null);
    }
    
    /// <summary>
    /// Stores the HRESULT as the exception's only field.
    /// </summary>
    public static unsafe ATL.CAtlException* AtlExceptionConstruct(ATL.CAtlException* self, int hr)
    {
        *(int*)self = hr;
        return self;
    }
    
    /// <summary>
    /// Zeroes the 24 bytes of the critical section. It is not usable until CriticalSectionInit
    /// runs.
    /// </summary>
    public static unsafe ATL.CComCriticalSection* CriticalSectionConstruct(ATL.CComCriticalSection* self)
    {
        memset(self, 0, 24u);
        return self;
    }
    
    /// <summary>
    /// Returns S_OK, or turns a structured exception from InitializeCriticalSection into an
    /// HRESULT. STATUS_NO_MEMORY becomes E_OUTOFMEMORY and any other code becomes E_FAIL.
    /// </summary>
    public static unsafe int CriticalSectionInit(ATL.CComCriticalSection* self)
    {
        int hr = 0;
        
        try
        {
            InitializeCriticalSection((_RTL_CRITICAL_SECTION*)self);
        }
        catch
        {
            if (-1073741801 == Marshal.GetExceptionCode())
            {
                hr = -2147024882;
            }
            else
            {
                hr = -2147467259;
            }
        }
        
        return hr;
    }
    
    /// <summary>
    /// Always reports success. It must follow a successful CriticalSectionInit on the same section.
    /// </summary>
    public static unsafe int CriticalSectionTerm(ATL.CComCriticalSection* self)
    {
        DeleteCriticalSection((_RTL_CRITICAL_SECTION*)self);
        return 0;
    }
    
    /// <summary>
    /// The instance handle is the 32-bit value at offset 4.
    /// </summary>
    public static unsafe HINSTANCE__* GetModuleInstance(ATL.CAtlBaseModule* self)
    {
        return (HINSTANCE__*)*(int*)((nint)self + 4);
    }
    
    /// <summary>
    /// Copies the interface pointer through ComPtrSetAddRef, so the source and self each hold their
    /// own reference.
    /// </summary>
    public static unsafe ATL.aj* ComPtrCopyConstruct(ATL.aj* self, ATL.aj* lp)
    {
        ComPtrSetAddRef((ATL.cc*)self, *(int*)lp);
        return self;
    }
    
    public static unsafe ATL.ak* ComPtrCopyConstructAk(ATL.ak* self, ATL.ak* lp)
    {
        ComPtrBaseConstruct((ATL.al*)self, (IUnknown*)*(int*)lp);
        return self;
    }
    
    /// <summary>
    /// Drops this smart pointer's reference through ComPtrRelease.
    /// </summary>
    public static unsafe void ComPtrDestruct(ATL.al* self)
    {
        ComPtrRelease((ATL.cd*)self);
    }
    
    /// <summary>
    /// Duplicates the BSTR through ComBstrCopy. A null copy of a non-null source means allocation
    /// failed, so it throws E_OUTOFMEMORY; a null source correctly gives a null copy.
    /// </summary>
    public static unsafe ATL.CComBSTR* ComBstrCopyConstruct(ATL.CComBSTR* self, ATL.CComBSTR* src)
    {
        *(int*)self = (int)ComBstrCopy(src);
        
        if (!ComBstrIsNull(src))
        {
            if (*(int*)self == 0)
            {
                AtlThrow(-2147024882);
            }
        }
        
        return self;
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool ComBstrIsNull(ATL.CComBSTR* self)
    {
        return *(int*)self == 0;
    }
    
    /// <summary>
    /// Clearing the 16-bit type tag to 0 (VT_EMPTY) lets VariantCopy treat the destination as
    /// initialised without a full VariantInit.
    /// </summary>
    public static unsafe ATL.CComVariant* ComVariantCopyConstruct(ATL.CComVariant* self, ATL.CComVariant* varSrc)
    {
        *(short*)self = 0;
        ComVariantInternalCopy(self, (tagVARIANT*)varSrc);
        
        return self;
    }
    
    public static unsafe int ComVariantCopy(ATL.CComVariant* self, tagVARIANT* pSrc)
    {
        return VariantCopy((tagVARIANT*)self, pSrc);
    }
    
    /// <summary>
    /// On failure the variant becomes VT_ERROR (10) with the HRESULT stored at offset 8. The error
    /// then travels inside the copy instead of being thrown.
    /// </summary>
    public static unsafe void ComVariantInternalCopy(ATL.CComVariant* self, tagVARIANT* pSrc)
    {
        int hr = ComVariantCopy(self, pSrc);
        
        if (hr < 0)
        {
            *(short*)self = 10;
            *(int*)((nint)self + 8) = hr;
        }
    }
    
    /// <summary>
    /// Transfers the handle: the source is detached (zeroed) and self takes it, so only one CHandle
    /// holds it afterwards.
    /// </summary>
    public static unsafe ATL.CHandle* HandleCopyConstruct(ATL.CHandle* self, ATL.CHandle* other)
    {
        *(int*)self = 0;
        HandleAttach(self, HandleDetach(other));
        
        return self;
    }
    
    public static unsafe void HandleAttach(ATL.CHandle* self, void* h)
    {
        *(int*)self = (int)h;
    }
    
    /// <summary>
    /// Returns the handle and zeroes the field, handing ownership to the caller.
    /// </summary>
    public static unsafe void* HandleDetach(ATL.CHandle* self)
    {
        void* handle = (void*)*(int*)self;
        *(int*)self = 0;
        return handle;
    }
    
    /// <summary>
    /// Constructs the critical section at offset 4 and the atom array at offset 32. The section is
    /// not usable until WinModuleInit initialises it.
    /// </summary>
    public static unsafe ATL._ATL_WIN_MODULE70* WinModuleConstruct(ATL._ATL_WIN_MODULE70* self)
    {
        CriticalSectionConstruct((ATL.CComCriticalSection*)((nint)self + 4));
        AtomArrayConstruct((ATL.CSimpleArray*)((nint)self + 32));
        
        return self;
    }
    
    /// <summary>
    /// Frees only the atom array. The critical section is deleted by WinModuleTerm.
    /// </summary>
    public static unsafe void WinModuleDestruct(ATL._ATL_WIN_MODULE70* self)
    {
        AtomArrayDestruct((ATL.CSimpleArray*)((nint)self + 32));
    }
    
    /// <summary>
    /// Same transfer as HandleCopyConstruct: the key moves from key to self and key is left zero.
    /// </summary>
    public static unsafe ATL.CRegKey* RegKeyCopyConstruct(ATL.CRegKey* self, ATL.CRegKey* key)
    {
        *(int*)self = 0;
        RegKeyAttach(self, RegKeyDetach(key));
        
        return self;
    }
    
    public static unsafe HKEY__* RegKeyDetach(ATL.CRegKey* self)
    {
        HKEY__* key = (HKEY__*)*(int*)self;
        *(int*)self = 0;
        return key;
    }
    
    public static unsafe void RegKeyAttach(ATL.CRegKey* self, HKEY__* hKey)
    {
        *(int*)self = (int)hKey;
    }
    
    /// <summary>
    /// The first field is the structure size. 0 means the module is already terminated (S_OK), 44
    /// is the only size accepted for a live module, and a null pointer or any other size gives
    /// E_INVALIDARG.
    /// </summary>
    public static unsafe int WinModuleTerm(ATL._ATL_WIN_MODULE70* pWinModule, HINSTANCE__* hInst)
    {
        int hr;
        
        if (pWinModule == null)
        {
            hr = -2147024809;
        }
        else if (*(int*)pWinModule == 0)
        {
            hr = 0;
        }
        else if (*(int*)pWinModule != 44)
        {
            hr = -2147024809;
        }
        else
        {
            // Unregisters every recorded window class, passing each 16-bit atom as the class-name
            // pointer. This must happen before AtomArrayRemoveAll frees the array it reads from.
            for (int index = 0; index < AtomArrayGetSize((ATL.CSimpleArray*)((nint)pWinModule + 32)); index = index + 1)
            {
                UnregisterClassA((sbyte*)*AtomArrayAt((ATL.CSimpleArray*)((nint)pWinModule + 32), index), hInst);
            }
            
            AtomArrayRemoveAll((ATL.CSimpleArray*)((nint)pWinModule + 32));
            // The size field is zeroed after this, so a second call returns S_OK without touching
            // the freed members.
            CriticalSectionTerm((ATL.CComCriticalSection*)((nint)pWinModule + 4));
            *(int*)pWinModule = 0;
            hr = 0;
        }
        
        return hr;
    }
    
    /// <summary>
    /// Requires the size field to be 44 already. It clears the field at offset 28 and returns the
    /// HRESULT of the critical-section setup.
    /// </summary>
    public static unsafe int WinModuleInit(ATL._ATL_WIN_MODULE70* pWinModule)
    {
        int hr;
        
        if (pWinModule == null)
        {
            hr = -2147024809;
        }
        else if (*(int*)pWinModule != 44)
        {
            hr = -2147024809;
        }
        else
        {
            *(int*)((nint)pWinModule + 28) = 0;
            int initResult = CriticalSectionInit((ATL.CComCriticalSection*)((nint)pWinModule + 4));
            hr = initResult;
        }
        
        return hr;
    }
    
    public static unsafe ATL.al* ComPtrBaseConstruct(ATL.al* self, IUnknown* lp)
    {
        ComPtrSetUnknown((ATL.cd*)self, lp);
        return self;
    }
    
    /// <summary>
    /// An empty array has its data pointer at 0, size at 4 and capacity at 8.
    /// </summary>
    public static unsafe ATL.CSimpleArray* AtomArrayConstruct(ATL.CSimpleArray* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        
        return self;
    }
    
    public static unsafe void AtomArrayDestruct(ATL.CSimpleArray* self)
    {
        AtomArrayRemoveAll(self);
    }
    
    public static unsafe int AtomArrayGetSize(ATL.CSimpleArray* self)
    {
        return *(int*)((nint)self + 4);
    }
    
    /// <summary>
    /// Releases the element block through free and resets size and capacity, so the array can be
    /// refilled afterwards.
    /// </summary>
    public static unsafe void AtomArrayRemoveAll(ATL.CSimpleArray* self)
    {
        if (*(int*)self != 0)
        {
            free((void*)*(int*)self);
            *(int*)self = 0;
        }
        
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
    }
    
    /// <summary>
    /// The index is checked against the size at offset 4. An index out of range raises
    /// EXCEPTION_ARRAY_BOUNDS_EXCEEDED as non-continuable. Elements are 2-byte atoms, so index 3
    /// lies 6 bytes into the block.
    /// </summary>
    public static unsafe ushort* AtomArrayAt(ATL.CSimpleArray* self, int nIndex)
    {
        if (nIndex < 0 || nIndex >= *(int*)((nint)self + 4))
        {
            AtlRaiseException(3221225612u, 1u);
        }
        
        return (ushort*)(*(int*)self + nIndex * 2);
    }
    
    /// <summary>
    /// Opens the target process, where a process id of 0 means the current process. It then
    /// reserves 20 bytes there, the same 20 bytes RemoteBufferReadButton later copies out.
    /// </summary>
    public static unsafe RemoteBuffer* RemoteBufferConstruct(RemoteBuffer* self, uint dwProcessId, uint dwDesiredAccess, uint flAllocationType, uint flProtect)
    {
        uint processId;
        
        if (dwProcessId != 0u)
        {
            processId = dwProcessId;
        }
        else
        {
            processId = GetCurrentProcessId();
        }
        
        *(int*)self = (int)OpenProcess(dwDesiredAccess, 0, processId);
        
        // No allocation is attempted without a process handle.
        if (*(int*)self != 0)
        {
            *(int*)((nint)self + 4) = (int)VirtualAllocEx((void*)*(int*)self, null, 20u, flAllocationType, flProtect);
        }
        
        return self;
    }
    
    /// <summary>
    /// Frees the remote block with MEM_RELEASE (32768), which requires size 0. This happens before
    /// the process handle is closed, because freeing needs that handle.
    /// </summary>
    public static unsafe void RemoteBufferDestruct(RemoteBuffer* self)
    {
        if (*(int*)self != 0)
        {
            if (*(int*)((nint)self + 4) != 0)
            {
                VirtualFreeEx((void*)*(int*)self, (void*)*(int*)((nint)self + 4), 0u, 32768u);
            }
            
            CloseHandle((void*)*(int*)self);
        }
    }
    
    /// <summary>
    /// Copies the 20-byte record from the remote block into data. It returns 0 without reading when
    /// either the process handle or the block is missing.
    /// </summary>
    public static unsafe int RemoteBufferReadButton(RemoteBuffer* self, _TBBUTTON* data)
    {
        int read;
        
        if (*(int*)self != 0 && *(int*)((nint)self + 4) != 0)
        {
            read = ReadProcessMemory((void*)*(int*)self, (void*)*(int*)((nint)self + 4), data, 20u, null);
        }
        else
        {
            read = 0;
        }
        
        return read;
    }
    
    /// <summary>
    /// Returns the remote address only when both the handle and the block exist, and null
    /// otherwise. The address is valid in the target process, not in this one.
    /// </summary>
    public static unsafe _TBBUTTON* RemoteBufferGetAddress(RemoteBuffer* self)
    {
        int address;
        
        if (*(int*)self != 0 && *(int*)((nint)self + 4) != 0)
        {
            address = *(int*)((nint)self + 4);
        }
        else
        {
            address = 0;
        }
        
        return (_TBBUTTON*)address;
    }
    
    /// <summary>
    /// Reads 24 bytes from any address in the target process rather than from the reserved block.
    /// It therefore needs only the process handle.
    /// </summary>
    public static unsafe int RemoteBufferReadTrayData(RemoteBuffer* self, TRAYDATA* data, void* lpData)
    {
        int read;
        
        if (*(int*)self != 0)
        {
            read = ReadProcessMemory((void*)*(int*)self, lpData, data, 24u, null);
        }
        else
        {
            read = 0;
        }
        
        return read;
    }
    
    /// <summary>
    /// Placement form: returns _Where unchanged, so ConstructNodePtr can build a value in memory
    /// the caller already owns.
    /// </summary>
    public static unsafe void* @new(uint size, void* _Where)
    {
        return _Where;
    }
    
    public static unsafe void delete(void* pointer, void* where)
    {
    }
    
    public static unsafe uint StringLength(sbyte* _First)
    {
        return strlen(_First);
    }
    
    /// <summary>
    /// The message string lives at offset 12 of the logic_error.
    /// </summary>
    public static unsafe sbyte* LogicErrorWhat(std.logic_error* self)
    {
        return StringCStr((std.basic_string*)((nint)self + 12));
    }
    
    public static unsafe void WindowSetDestruct(std.set* self)
    {
        SetTreeDestruct((std._Tree*)self);
    }
    
    /// <summary>
    /// Always reports success.
    /// </summary>
    public static unsafe int DmAlwaysSucceeds(ePower_DM* self)
    {
        return 1;
    }
    
    /// <summary>
    /// Switches to SchemeIndex while the busy flag at offset 88 is 1. It always returns 1 and
    /// clears the flag again on every path.
    /// </summary>
    public static unsafe int DmSetScheme(ePower_DM* self, int SchemeIndex)
    {
        *(int*)((nint)self + 88) = 1;
        // The new index is stored before the comparison, so the switch below runs only when the
        // index actually changes. Calling with the current index only sets and clears the busy
        // flag.
        int previous = *(int*)((nint)self + 100);
        *(int*)((nint)self + 100) = SchemeIndex;
        
        if (previous != *(int*)((nint)self + 100))
        {
            DmActivateScheme(self, SchemeIndex);
            // The index is written to offset 100 again after this call, so the field ends up equal
            // to SchemeIndex whatever the two calls did to it.
            DmApplySchemeDeviceValues(self, SchemeIndex);
            *(int*)((nint)self + 100) = SchemeIndex;
            
            // A nonzero flag at offset 56 enables graphics-mode switching. Scheme 4 selects mode 2
            // and every other index, including unexpected ones, selects mode 1.
            if (*(int*)((nint)self + 56) != 0)
            {
                switch (SchemeIndex)
                {
                    case 0:
                    {
                        DmSetGraphicsMode(self, 1);
                        break;
                    }
                    
                    case 1:
                    {
                        DmSetGraphicsMode(self, 1);
                        break;
                    }
                    
                    case 2:
                    {
                        DmSetGraphicsMode(self, 1);
                        break;
                    }
                    
                    case 3:
                    {
                        DmSetGraphicsMode(self, 1);
                        break;
                    }
                    
                    case 4:
                    {
                        DmSetGraphicsMode(self, 2);
                        break;
                    }
                    
                    default:
                    {
                        DmSetGraphicsMode(self, 1);
                        break;
                    }
                }
            }
            
            // Power status is refreshed here only when the field at offset 4724 equals 1.
            // DmReapplyScheme refreshes unconditionally.
            if (*(int*)((nint)self + 4724) == 1)
            {
                RefreshPowerStatus(self);
            }
            
            // DmActivateScheme already sends 2304 on success, so a successful switch notifies
            // windows twice. Both messages carry wParam 1 and the scheme index as lParam.
            DmNotifyWindows(self, 2304u, 1u, SchemeIndex);
        }
        
        *(int*)((nint)self + 88) = 0;
        
        return 1;
    }
    
    /// <summary>
    /// Reads the scheme, writes it back and activates it. The report to DmStoreSourceScheme uses 2 or 3 depending
    /// on the DmIsOnAC result for the scheme. Returns 0 without reporting when the scheme cannot be
    /// read.
    /// </summary>
    public static unsafe int DmActivateScheme(ePower_DM* self, int SchemeIndex)
    {
        int result;
        
        // The PwrScheme at offset 4 is shared with DmSetDeviceValue, so this read replaces
        // whatever policy was loaded there before.
        if (SchemeRead((PwrScheme*)*(int*)((nint)self + 4), SchemeIndex))
        {
            // The SchemeApply result does not affect the return value or the reporting below.
            SchemeApply((PwrScheme*)*(int*)((nint)self + 4), true);
            
            if (DmIsOnAC(self, SchemeIndex) != 0)
            {
                DmStoreSourceScheme(self, 2, (uint)SchemeIndex);
            }
            else
            {
                DmStoreSourceScheme(self, 3, (uint)SchemeIndex);
            }
            
            // Message 2304 carries wParam 1 and the activated index as lParam.
            DmNotifyWindows(self, 2304u, 1u, SchemeIndex);
            result = 1;
        }
        else
        {
            result = 0;
        }
        
        return result;
    }
    
    /// <summary>
    /// SchemeIndex -1 means "act on the device now"; any other index is passed on to DmStoreSchemeDeviceEnabled to store
    /// per scheme. The node type at offset 12 picks the back end (1 goes to InstallerSetDeviceEnabled, 0 to WmiSetDeviceEnabled), and
    /// 2305 is sent only after a change succeeds. A null node returns 0.
    /// </summary>
    public static unsafe int DmSetDeviceEnabled(ePower_DM* self, DEVICE_NODE* pDeviceNode, int bEnabled, int SchemeIndex, int bOnAC)
    {
        int result = 0;
        
        if (pDeviceNode != null)
        {
            if (SchemeIndex == -1)
            {
                // In immediate mode only node types 1 and 0 are handled. Any other type leaves
                // result at 0.
                int done;
                
                if (*(int*)((nint)pDeviceNode + 12) == 1)
                {
                    // The installer back end receives the manager's field at offset 8. The WMI
                    // branch below receives offset 0 and the node's own id at offset 8.
                    done = InstallerSetDeviceEnabled(*(int*)((nint)self + 8), pDeviceNode, bEnabled);
                    
                    if (done != 0)
                    {
                        // wParam is the low 16 bits of the node's first field and lParam is the
                        // new state. The message goes out only after a successful change.
                        DmNotifyWindows(self, 2305u, (ushort)(*(ushort*)pDeviceNode & 65535), bEnabled);
                    }
                    
                    result = done;
                }
                else if (*(int*)((nint)pDeviceNode + 12) == 0)
                {
                    done = WmiSetDeviceEnabled(*(int*)self, *(int*)((nint)pDeviceNode + 8), bEnabled) ? 1 : 0;
                    
                    if (done != 0)
                    {
                        DmNotifyWindows(self, 2305u, (ushort)(*(ushort*)pDeviceNode & 65535), bEnabled);
                    }
                    
                    result = done;
                }
            }
            else
            {
                result = DmStoreSchemeDeviceEnabled(self, pDeviceNode, bEnabled, SchemeIndex, bOnAC);
            }
        }
        
        return result;
    }
    
    /// <summary>
    /// Type 0 nodes set a value directly. Type 2 nodes are CPU speed: vendor 2 (offset 124) writes
    /// the speed into the current power scheme; when offset 76 is set, the scheme is written and
    /// WmiSetCpuThrottle is also told 6 for mode 1 and 0 otherwise; in every other case it falls back to
    /// DmSetCpuSpeedLevel.
    /// </summary>
    public static unsafe int DmSetDeviceValue(ePower_DM* self, DEVICE_NODE* pDeviceNode, uint Value, int SchemeIndex, int bOnAC)
    {
        int result = 0;
        
        if (pDeviceNode != null)
        {
            if (SchemeIndex == -1)
            {
                int done;
                
                // Type 0 nodes hand the value straight to WMI using the node id at offset 8. Type
                // 1 nodes are not handled here and return 0.
                if (*(int*)((nint)pDeviceNode + 12) == 0)
                {
                    done = WmiSetDeviceValue(*(int*)self, *(int*)((nint)pDeviceNode + 8), Value) ? 1 : 0;
                    
                    if (done != 0)
                    {
                        DmNotifyWindows(self, 2305u, (ushort)(*(ushort*)pDeviceNode & 65535), (int)Value);
                    }
                    
                    result = done;
                }
                else if (*(int*)((nint)pDeviceNode + 12) == 2)
                {
                    // Both scheme branches reload the current scheme (offset 100) into the shared
                    // PwrScheme, set the CPU speed mode, then write it back and activate it. Any
                    // unsaved edits in that PwrScheme are therefore lost.
                    if (*(int*)((nint)self + 124) == 2)
                    {
                        SchemeRead((PwrScheme*)*(int*)((nint)self + 4), *(int*)((nint)self + 100));
                        SchemeSetCpuSpeedMode((PwrScheme*)*(int*)((nint)self + 4), Value);
                        done = SchemeApply((PwrScheme*)*(int*)((nint)self + 4), true) ? 1 : 0;
                        
                        if (done != 0)
                        {
                            DmNotifyWindows(self, 2305u, (ushort)(*(ushort*)pDeviceNode & 65535), (int)Value);
                        }
                        
                        result = done;
                    }
                    else if (*(int*)((nint)self + 76) != 0)
                    {
                        SchemeRead((PwrScheme*)*(int*)((nint)self + 4), *(int*)((nint)self + 100));
                        SchemeSetCpuSpeedMode((PwrScheme*)*(int*)((nint)self + 4), Value);
                        done = SchemeApply((PwrScheme*)*(int*)((nint)self + 4), true) ? 1 : 0;
                        
                        // The throttle call runs whether or not the scheme write succeeded. Only
                        // the notification depends on done.
                        if (Value == 1u)
                        {
                            WmiSetCpuThrottle(*(int*)self, 6u);
                        }
                        else
                        {
                            WmiSetCpuThrottle(*(int*)self, 0u);
                        }
                        
                        if (done != 0)
                        {
                            DmNotifyWindows(self, 2305u, (ushort)(*(ushort*)pDeviceNode & 65535), (int)Value);
                        }
                        
                        result = done;
                    }
                    else
                    {
                        // The fallback maps the value through DmSetCpuSpeedLevel, so only values 1
                        // to 4 report success.
                        done = DmSetCpuSpeedLevel(self, Value);
                        
                        if (done != 0)
                        {
                            DmNotifyWindows(self, 2305u, (ushort)(*(ushort*)pDeviceNode & 65535), (int)Value);
                        }
                        
                        result = done;
                    }
                }
            }
            else
            {
                result = DmStoreSchemeDeviceValue(self, pDeviceNode, Value, SchemeIndex, bOnAC);
            }
        }
        
        return result;
    }
    
    /// <summary>
    /// Levels 1 to 4 map to WmiSetCpuThrottle codes 3, 4, 6 and 0. Any other level, including 0, still sends 0
    /// but returns failure.
    /// </summary>
    public static unsafe int DmSetCpuSpeedLevel(ePower_DM* self, uint CpuSpeedLevel)
    {
        uint level = CpuSpeedLevel;
        // The unsigned subtraction makes level 0 wrap to 4294967295, so it lands in default
        // together with every level above 4.
        level = level - 1u;
        int result;
        
        switch (level)
        {
            case 0:
            {
                WmiSetCpuThrottle(*(int*)self, 3u);
                result = 1;
                break;
            }
            
            case 1:
            {
                WmiSetCpuThrottle(*(int*)self, 4u);
                result = 1;
                break;
            }
            
            case 2:
            {
                WmiSetCpuThrottle(*(int*)self, 6u);
                result = 1;
                break;
            }
            
            case 3:
            {
                WmiSetCpuThrottle(*(int*)self, 0u);
                result = 1;
                break;
            }
            
            default:
            {
                WmiSetCpuThrottle(*(int*)self, 0u);
                result = 0;
                break;
            }
        }
        
        return result;
    }
    
    public static unsafe int DmSetObject(ePower_DM* self, ushort EpmObject, uint ObjectValue)
    {
        // Object numbers are rebased by 60 so the cases read as small indices. 60, 61, 62, 63, 67
        // and 70 toggle a device, and 82 and 90 set a value; 82 and 90 are also the objects
        // DmApplyFirstRunDefaults seeds.
        int objectIndex = EpmObject;
        objectIndex = objectIndex - 60;
        // -1 stays as the result both when the change fails and for any object this switch does
        // not list.
        int result = -1;
        
        switch (objectIndex)
        {
            case 0:
            case 2:
            case 3:
            case 7:
            case 10:
            {
                // Applies the change immediately (SchemeIndex -1). Only on success does it also
                // record the value in the current scheme for the source DmIsOnAC reports, then
                // refresh the status.
                if (DmSetDeviceEnabled(self, DmFindDeviceNode(self, EpmObject), (int)ObjectValue, -1, 0) != 0)
                {
                    DmSetSchemeObject(self, *(int*)((nint)self + 100), DmIsOnAC(self, *(int*)((nint)self + 100)), EpmObject, ObjectValue);
                    RefreshPowerStatus(self);
                    result = 0;
                }
                
                break;
            }
            
            case 1:
            {
                if (DmSetDeviceEnabled(self, DmFindDeviceNode(self, EpmObject), (int)ObjectValue, -1, 0) != 0)
                {
                    DmSetSchemeObject(self, *(int*)((nint)self + 100), DmIsOnAC(self, *(int*)((nint)self + 100)), EpmObject, ObjectValue);
                    RefreshPowerStatus(self);
                    result = 0;
                }
                
                break;
            }
            
            case 22:
            case 30:
            {
                if (DmSetDeviceValue(self, DmFindDeviceNode(self, EpmObject), ObjectValue, -1, 0) != 0)
                {
                    DmSetSchemeObject(self, *(int*)((nint)self + 100), DmIsOnAC(self, *(int*)((nint)self + 100)), EpmObject, ObjectValue);
                    RefreshPowerStatus(self);
                    result = 0;
                }
                
                break;
            }
        }
        
        return result;
    }
    
    public static unsafe int DmSetSchemeObject(ePower_DM* self, int SchemeIndex, int bOnAC, ushort EpmObject, uint ObjectValue)
    {
        int objectIndex = EpmObject;
        objectIndex = objectIndex - 60;
        // Result codes are 0 for success, 31 when the device call or the store is refused, and 55
        // for an object number this switch does not handle.
        int result = 55;
        
        switch (objectIndex)
        {
            case 0:
            case 2:
            case 3:
            case 7:
            case 10:
            {
                if (DmSetDeviceEnabled(self, DmFindDeviceNode(self, EpmObject), (int)ObjectValue, SchemeIndex, bOnAC) == 0)
                {
                    result = 31;
                }
                else
                {
                    result = 0;
                }
                
                break;
            }
            
            case 1:
            {
                if (DmSetDeviceEnabled(self, DmFindDeviceNode(self, EpmObject), (int)ObjectValue, SchemeIndex, bOnAC) == 0)
                {
                    result = 31;
                }
                else
                {
                    result = 0;
                }
                
                break;
            }
            
            case 22:
            case 30:
            {
                if (DmSetDeviceValue(self, DmFindDeviceNode(self, EpmObject), ObjectValue, SchemeIndex, bOnAC) == 0)
                {
                    result = 31;
                }
                else
                {
                    result = 0;
                }
                
                break;
            }
            
            case 51:
            {
                // Object 111 (case 51) is not a device. Once DmCanStoreSchemeValue accepts the
                // value, it goes straight into the scheme's record.
                if (DmCanStoreSchemeValue(self, SchemeIndex, ObjectValue) == 0)
                {
                    result = 31;
                }
                else
                {
                    *(int*)((nint)self + 240 + SchemeIndex * 528 + 520) = (int)ObjectValue;
                    // Scheme records are 528 bytes each, starting at offset 240, with this value
                    // 520 bytes in. Scheme 2 therefore writes at 240 + 2 × 528 + 520 = 1816.
                    result = 0;
                }
                
                break;
            }
        }
        
        return result;
    }
    
    /// <summary>
    /// Reports a mismatch only when DmCanSwitchBySource allows it and the current scheme differs from the one
    /// stored for the present power source: offset 104 when offset 60 is set, otherwise 108. RefreshPowerStatus
    /// refreshes the state first.
    /// </summary>
    public static unsafe int DmIsSchemeMismatch(ePower_DM* self)
    {
        int result;
        
        if (DmCanSwitchBySource(self) == 0)
        {
            result = 0;
        }
        else
        {
            RefreshPowerStatus(self);
            result = 0;
            
            if (*(int*)((nint)self + 60) != 0)
            {
                if (*(int*)((nint)self + 100) != *(int*)((nint)self + 104))
                {
                    result = 1;
                }
            }
            else if (*(int*)((nint)self + 100) != *(int*)((nint)self + 108))
            {
                result = 1;
            }
        }
        
        return result;
    }
    
    /// <summary>
    /// Switches to the scheme stored for whichever power source offset 60 selects; DmCanSwitchBySource returning 0
    /// blocks the switch.
    /// </summary>
    public static unsafe int DmApplyPowerSourceScheme(ePower_DM* self)
    {
        int result;
        
        if (DmCanSwitchBySource(self) == 0)
        {
            result = 0;
        }
        else
        {
            if (*(int*)((nint)self + 60) != 0)
            {
                DmSetScheme(self, *(int*)((nint)self + 104));
            }
            else
            {
                DmSetScheme(self, *(int*)((nint)self + 108));
            }
            
            // Returns 1 once a switch was requested. DmSetScheme does nothing beyond the busy flag
            // when the target is already current.
            result = 1;
        }
        
        return result;
    }
    
    /// <summary>
    /// Empties the window-handle set stored at offset 228, freeing every node.
    /// </summary>
    public static unsafe void DmClearWindowSet(ePower_DM* self)
    {
        SetClear((std._Tree*)((nint)self + 228));
    }
    
    /// <summary>
    /// Thread procedure that refreshes the power status every 5000 ms and never returns. The thread
    /// ends only when it is terminated or the process exits.
    /// </summary>
    public static unsafe uint DmPollThread(void* pParam)
    {
        ePower_DM* manager = (ePower_DM*)pParam;
        
        while (true)
        {
            RefreshPowerStatus(manager);
            Sleep(5000u);
        }
    }
    
    /// <summary>
    /// Runs the same sequence as a DmSetScheme switch for the current index at offset 100, but
    /// without the change check. RefreshPowerStatus is called regardless of the flag at 4724, and
    /// 2304 is sent after the activation's own notification.
    /// </summary>
    public static unsafe int DmReapplyScheme(ePower_DM* self)
    {
        int schemeIndex = *(int*)((nint)self + 100);
        *(int*)((nint)self + 88) = 1;
        DmActivateScheme(self, schemeIndex);
        DmApplySchemeDeviceValues(self, schemeIndex);
        
        // Same graphics mapping as DmSetScheme: scheme 4 selects mode 2 and every other index
        // selects mode 1.
        if (*(int*)((nint)self + 56) != 0)
        {
            switch (schemeIndex)
            {
                case 0:
                {
                    DmSetGraphicsMode(self, 1);
                    break;
                }
                
                case 1:
                {
                    DmSetGraphicsMode(self, 1);
                    break;
                }
                
                case 2:
                {
                    DmSetGraphicsMode(self, 1);
                    break;
                }
                
                case 3:
                {
                    DmSetGraphicsMode(self, 1);
                    break;
                }
                
                case 4:
                {
                    DmSetGraphicsMode(self, 2);
                    break;
                }
                
                default:
                {
                    DmSetGraphicsMode(self, 1);
                    break;
                }
            }
        }
        
        RefreshPowerStatus(self);
        DmNotifyWindows(self, 2304u, 1u, schemeIndex);
        *(int*)((nint)self + 88) = 0;
        
        return 1;
    }
    
    /// <summary>
    /// The cached vendor is trusted only when it is 1 or 2; anything else is detected again through
    /// WmiGetProcessorVendor and written back. A missing value makes ToString throw, so a fresh key is not handled
    /// here.
    /// </summary>
    public static unsafe int DmLoadProcessorVendor(ePower_DM* self)
    {
        // CreateSubKey opens the application's key under Software in HKEY_LOCAL_MACHINE, creating
        // it when absent. A null key falls back to detection without caching.
        Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey("Software\\alririo\\ePower");
        int result;
        
        if (key == null)
        {
            *(int*)((nint)self + 124) = WmiGetProcessorVendor(*(int*)self);
            result = 1;
        }
        else
        {
            // Convert.ToInt32 on the value's text throws FormatException for non-numeric data, and
            // nothing here catches it.
            int vendor = Convert.ToInt32(key.GetValue("ProcessorVendor").ToString());
            
            if (vendor == 1 || vendor == 2)
            {
                *(int*)((nint)self + 124) = vendor;
                key.Close();
                result = 1;
            }
            else
            {
                *(int*)((nint)self + 124) = WmiGetProcessorVendor(*(int*)self);
                // The detected vendor is written back. A later start then uses it directly if it
                // is 1 or 2.
                key.SetValue("ProcessorVendor", *(int*)((nint)self + 124));
                key.Close();
                result = 1;
            }
        }
        
        return result;
    }
    
    /// <summary>
    /// The stored range is accepted only when the minimum is 0 and the maximum is 9 or 15;
    /// otherwise WmiGetBrightnessRange queries the hardware and the result is cached. Returns 0 only when that query
    /// fails.
    /// </summary>
    public static unsafe int DmLoadBrightnessRange(ePower_DM* self)
    {
        Microsoft.Win32.RegistryKey key = null;
        int max;
        int min = -1;
        max = -1;
        key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey("Software\\alririo\\ePower");
        int result;
        
        if (key == null)
        {
            // Without a key, the hardware range is written straight into offsets 80 (minimum) and
            // 84 (maximum), and nothing is cached.
            if (!WmiGetBrightnessRange(*(int*)self, (uint*)((nint)self + 80), (uint*)((nint)self + 84)))
            {
                result = 0;
            }
            else
            {
                result = 1;
            }
        }
        else
        {
            min = Convert.ToInt32(key.GetValue("BrightnessMin").ToString());
            max = Convert.ToInt32(key.GetValue("BrightnessMax").ToString());
            
            // Stored values 0 and 15 are used as they are. Stored values 0 and 12 trigger a fresh
            // hardware query whose result overwrites both fields and both registry values.
            if (min == 0 && (max == 9 || max == 15))
            {
                *(int*)((nint)self + 80) = min;
                *(int*)((nint)self + 84) = max;
                key.Close();
                result = 1;
            }
            else if (!WmiGetBrightnessRange(*(int*)self, (uint*)((nint)self + 80), (uint*)((nint)self + 84)))
            {
                key.Close();
                result = 0;
            }
            else
            {
                min = *(int*)((nint)self + 80);
                max = *(int*)((nint)self + 84);
                // Only a successful query is cached, so a failed query is retried on the next
                // call.
                key.SetValue("BrightnessMin", min);
                key.SetValue("BrightnessMax", max);
                key.Close();
                result = 1;
            }
        }
        
        return result;
    }
    
    /// <summary>
    /// Runs once. The flag is written before the defaults are applied, so a failure part-way
    /// through is not retried on the next start. Vendor 2 gets CPU object 90 defaults, and a
    /// matching DmGetPlatform value gets brightness object 82 defaults per scheme.
    /// </summary>
    public static unsafe int DmApplyFirstRunDefaults(ePower_DM* self)
    {
        Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey("Software\\alririo\\ePower");
        int result;
        
        if (key == null)
        {
            result = 1;
        }
        else
        {
            ushort brightnessObject, cpuObject;
            
            int flagValue;
            int initFlag = Convert.ToInt32(key.GetValue("ePowerInitFlag").ToString());
            
            if (initFlag == 1)
            {
                key.Close();
                result = 1;
            }
            else
            {
                flagValue = 1;
                // The flag is stored as 1, the only value the check above treats as already
                // initialised.
                key.SetValue("ePowerInitFlag", flagValue);
                key.Close();
                
                if (*(int*)((nint)self + 124) == 2)
                {
                    cpuObject = 90;
                    // CPU object 90 gets value 3 for scheme 0 with bOnAC 1 and value 2 for scheme
                    // 4 with bOnAC 0. These are stored per scheme, not applied now.
                    DmStoreSchemeDeviceValue(self, DmFindDeviceNode(self, cpuObject), 3u, 0, 1);
                    DmStoreSchemeDeviceValue(self, DmFindDeviceNode(self, cpuObject), 2u, 4, 0);
                }
                
                if (DmGetPlatform(self) == 851968)
                {
                    brightnessObject = 82;
                    // Brightness object 82 gets 7 for scheme 0 on AC, 15 for scheme 1 and 7 for
                    // schemes 2 and 3; those last three are stored with bOnAC 0.
                    DmStoreSchemeDeviceValue(self, DmFindDeviceNode(self, brightnessObject), 7u, 0, 1);
                    DmStoreSchemeDeviceValue(self, DmFindDeviceNode(self, brightnessObject), 15u, 1, 0);
                    DmStoreSchemeDeviceValue(self, DmFindDeviceNode(self, brightnessObject), 7u, 2, 0);
                    DmStoreSchemeDeviceValue(self, DmFindDeviceNode(self, brightnessObject), 7u, 3, 0);
                }
                
                result = 1;
            }
        }
        
        return result;
    }
    
    /// <summary>
    /// Frees any heap buffer and leaves an empty inline string.
    /// </summary>
    public static unsafe void StringDestruct(std.basic_string* self)
    {
        StringTidy(self, true, 0u);
    }
    
    public static unsafe sbyte* StringCStr(std.basic_string* self)
    {
        return StringConstPtr(self);
    }
    
    public static unsafe void SetTreeDestruct(std._Tree* self)
    {
        SetFreeAll(self);
    }
    
    /// <summary>
    /// The head's left link caches the leftmost node, so begin starts there. For an empty set it is
    /// the head itself, which equals end.
    /// </summary>
    public static unsafe std._Tree.iterator* SetBegin(std._Tree* self, std._Tree.iterator* iterator)
    {
        IteratorConstruct(iterator, (std._Tree_nod._Node*)*(int*)SetLeftmost(self));
        return iterator;
    }
    
    /// <summary>
    /// End is the head sentinel stored at offset 4.
    /// </summary>
    public static unsafe std._Tree.iterator* SetEnd(std._Tree* self, std._Tree.iterator* iterator)
    {
        IteratorConstruct(iterator, (std._Tree_nod._Node*)*(int*)((nint)self + 4));
        return iterator;
    }
    
    /// <summary>
    /// Frees every node under the root, then points root, leftmost and rightmost back at the head
    /// and zeroes the size at offset 8. This is the same state SetInit creates.
    /// </summary>
    public static unsafe void SetClear(std._Tree* self)
    {
        SetEraseSubtree(self, (std._Tree_nod._Node*)*(int*)SetRoot(self));
        *(int*)SetRoot(self) = *(int*)((nint)self + 4);
        *(int*)((nint)self + 8) = 0;
        *(int*)SetLeftmost(self) = *(int*)((nint)self + 4);
        *(int*)SetRightmost(self) = *(int*)((nint)self + 4);
    }
    
    /// <summary>
    /// A default iterator holds a null node and must be assigned before use.
    /// </summary>
    public static unsafe std._Tree.iterator* IteratorConstruct(std._Tree.iterator* self)
    {
        ConstIteratorConstruct((std._Tree.const_iterator*)self);
        return self;
    }
    
    public static unsafe HWND__** IteratorDereference(std._Tree.iterator* self)
    {
        return ConstIteratorDereference((std._Tree.const_iterator*)self);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool ConstIteratorNotEqual(std._Tree.const_iterator* self, std._Tree.const_iterator* _Right)
    {
        return !ConstIteratorEqual(self, _Right);
    }
    
    /// <summary>
    /// Assigns the whole C string, with its length taken from strlen, so _Ptr must be
    /// null-terminated.
    /// </summary>
    public static unsafe std.basic_string* StringAssign(std.basic_string* self, sbyte* _Ptr)
    {
        return StringAssignChars(self, _Ptr, StringLength(_Ptr));
    }
    
    /// <summary>
    /// Node layout is left link at 0, parent at 4, right at 8, handle value at 12, color byte at 16
    /// and nil byte at 17, for 20 bytes per node. This returns the address of the nil byte.
    /// </summary>
    public static unsafe sbyte* NodeIsNil(std._Tree_nod._Node* _Pnode)
    {
        return (sbyte*)((nint)_Pnode + 17);
    }
    
    public static unsafe HWND__** NodeKey(std._Tree_nod._Node* _Pnode)
    {
        return KeyOf(NodeValue(_Pnode));
    }
    
    public static unsafe std._Tree_nod._Node** NodeLeft(std._Tree_nod._Node* _Pnode)
    {
        return (std._Tree_nod._Node**)_Pnode;
    }
    
    public static unsafe std._Tree_nod._Node** NodeRight(std._Tree_nod._Node* _Pnode)
    {
        return (std._Tree_nod._Node**)((nint)_Pnode + 8);
    }
    
    /// <summary>
    /// Frees a subtree. Recursion handles each right child and the loop walks down the left links.
    /// A node is freed only after its left link has been saved in node, so the walk never reads
    /// freed memory.
    /// </summary>
    public static unsafe void SetEraseSubtree(std._Tree* self, std._Tree_nod._Node* _Rootnode)
    {
        std._Tree_nod._Node* node = _Rootnode;
        
        while (*NodeIsNil(node) == 0)
        {
            SetEraseSubtree(self, (std._Tree_nod._Node*)*(int*)NodeRight(node));
            node = (std._Tree_nod._Node*)*(int*)NodeLeft(node);
            NodeAllocatorDestroy((std.allocator_Node*)((nint)self + 1), _Rootnode);
            NodeAllocatorDeallocate((std.allocator_Node*)((nint)self + 1), _Rootnode, 1u);
            _Rootnode = node;
        }
    }
    
    /// <summary>
    /// The head's left link caches the leftmost node, its right link the rightmost node and its
    /// parent link the root.
    /// </summary>
    public static unsafe std._Tree_nod._Node** SetLeftmost(std._Tree* self)
    {
        return NodeLeft((std._Tree_nod._Node*)*(int*)((nint)self + 4));
    }
    
    public static unsafe std._Tree_nod._Node** SetRightmost(std._Tree* self)
    {
        return NodeRight((std._Tree_nod._Node*)*(int*)((nint)self + 4));
    }
    
    public static unsafe std._Tree_nod._Node** SetRoot(std._Tree* self)
    {
        return NodeParent((std._Tree_nod._Node*)*(int*)((nint)self + 4));
    }
    
    public static unsafe HWND__** KeyOf(HWND__** _Val)
    {
        return _Val;
    }
    
    public static unsafe std.allocator_HWND* NodeAllocatorConstruct(std.allocator_HWND* self)
    {
        return self;
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool HwndLess(std.less* self, HWND__** _Left, HWND__** _Right)
    {
        // Orders handles by their unsigned 32-bit value. Lookups and bounds in the set rely on
        // this strict ordering.
        return (uint)(*(int*)_Left) < (uint)(*(int*)_Right);
    }
    
    public static unsafe std._Tree.iterator* IteratorConstruct(std._Tree.iterator* self, std._Tree_nod._Node* _Pnode)
    {
        ConstIteratorConstruct((std._Tree.const_iterator*)self, _Pnode);
        return self;
    }
    
    public static unsafe std._Tree.iterator* IteratorIncrement(std._Tree.iterator* self)
    {
        ConstIteratorIncrement((std._Tree.const_iterator*)self);
        return self;
    }
    
    public static unsafe std._Tree.iterator* IteratorDecrement(std._Tree.iterator* self)
    {
        ConstIteratorDecrement((std._Tree.const_iterator*)self);
        return self;
    }
    
    public static unsafe std._Tree.const_iterator* ConstIteratorConstruct(std._Tree.const_iterator* self)
    {
        *(int*)self = 0;
        return self;
    }
    
    public static unsafe HWND__** ConstIteratorDereference(std._Tree.const_iterator* self)
    {
        return NodeValue((std._Tree_nod._Node*)*(int*)self);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool ConstIteratorEqual(std._Tree.const_iterator* self, std._Tree.const_iterator* _Right)
    {
        return *(int*)self == *(int*)_Right;
    }
    
    public static unsafe std._Tree_nod._Node* ConstIteratorNode(std._Tree.const_iterator* self)
    {
        return (std._Tree_nod._Node*)*(int*)self;
    }
    
    public static unsafe sbyte* NodeColor(std._Tree_nod._Node* _Pnode)
    {
        return (sbyte*)((nint)_Pnode + 16);
    }
    
    public static unsafe std._Tree_nod._Node** NodeParent(std._Tree_nod._Node* _Pnode)
    {
        return (std._Tree_nod._Node**)((nint)_Pnode + 4);
    }
    
    public static unsafe HWND__** NodeValue(std._Tree_nod._Node* _Pnode)
    {
        return (HWND__**)((nint)_Pnode + 12);
    }
    
    /// <summary>
    /// The set's limit is the handle allocator's limit, 1073741823.
    /// </summary>
    public static unsafe uint SetMaxSize(std._Tree* self)
    {
        return NodeAllocatorMaxSize((std.allocator_HWND*)((nint)self + 3));
    }
    
    public static unsafe std._Tree.iterator* SetLowerBound(std._Tree* self, std._Tree.iterator* iterator, HWND__** _Keyval)
    {
        IteratorConstruct(iterator, SetLowerBoundNode(self, _Keyval));
        return iterator;
    }
    
    public static unsafe std._Tree.iterator* SetUpperBound(std._Tree* self, std._Tree.iterator* iterator, HWND__** _Keyval)
    {
        IteratorConstruct(iterator, SetUpperBoundNode(self, _Keyval));
        return iterator;
    }
    
    /// <summary>
    /// Allocates the head, marks it nil and points root, leftmost and rightmost at it with size 0.
    /// An empty tree is just the head linked to itself.
    /// </summary>
    public static unsafe void SetInit(std._Tree* self)
    {
        *(int*)((nint)self + 4) = (int)SetAllocateHead(self);
        *NodeIsNil((std._Tree_nod._Node*)*(int*)((nint)self + 4)) = 1;
        *(int*)SetRoot(self) = *(int*)((nint)self + 4);
        *(int*)SetLeftmost(self) = *(int*)((nint)self + 4);
        *(int*)SetRightmost(self) = *(int*)((nint)self + 4);
        *(int*)((nint)self + 8) = 0;
    }
    
    /// <summary>
    /// Left rotation around _Wherenode: its right child becomes the parent, and that child's left
    /// subtree moves over to _Wherenode's right.
    /// </summary>
    public static unsafe void SetRotateLeft(std._Tree* self, std._Tree_nod._Node* _Wherenode)
    {
        std._Tree_nod._Node* pivot = (std._Tree_nod._Node*)*(int*)NodeRight(_Wherenode);
        *(int*)NodeRight(_Wherenode) = *(int*)NodeLeft(pivot);
        
        // SetInit makes the head the nil node and stores the root in its parent link. Writing
        // through a nil child here would overwrite that root link, so only real nodes are updated.
        if (*NodeIsNil((std._Tree_nod._Node*)*(int*)NodeLeft(pivot)) == 0)
        {
            *(int*)NodeParent((std._Tree_nod._Node*)*(int*)NodeLeft(pivot)) = (int)_Wherenode;
        }
        
        *(int*)NodeParent(pivot) = *(int*)NodeParent(_Wherenode);
        
        // When _Wherenode was the root, the head's root link must move to the new parent.
        // Otherwise the parent's matching child link does.
        if ((int)_Wherenode != *(int*)SetRoot(self))
        {
            if ((int)_Wherenode != *(int*)NodeLeft((std._Tree_nod._Node*)*(int*)NodeParent(_Wherenode)))
            {
                *(int*)NodeRight((std._Tree_nod._Node*)*(int*)NodeParent(_Wherenode)) = (int)pivot;
            }
            else
            {
                *(int*)NodeLeft((std._Tree_nod._Node*)*(int*)NodeParent(_Wherenode)) = (int)pivot;
            }
        }
        else
        {
            *(int*)SetRoot(self) = (int)pivot;
        }
        
        *(int*)NodeLeft(pivot) = (int)_Wherenode;
        *(int*)NodeParent(_Wherenode) = (int)pivot;
    }
    
    /// <summary>
    /// Mirror of SetRotateLeft: the left child becomes the parent, and its right subtree moves over
    /// to _Wherenode's left.
    /// </summary>
    public static unsafe void SetRotateRight(std._Tree* self, std._Tree_nod._Node* _Wherenode)
    {
        std._Tree_nod._Node* pivot = (std._Tree_nod._Node*)*(int*)NodeLeft(_Wherenode);
        *(int*)NodeLeft(_Wherenode) = *(int*)NodeRight(pivot);
        
        // The same nil-node guard as in SetRotateLeft protects the head's root link.
        if (*NodeIsNil((std._Tree_nod._Node*)*(int*)NodeRight(pivot)) == 0)
        {
            *(int*)NodeParent((std._Tree_nod._Node*)*(int*)NodeRight(pivot)) = (int)_Wherenode;
        }
        
        *(int*)NodeParent(pivot) = *(int*)NodeParent(_Wherenode);
        
        if ((int)_Wherenode != *(int*)SetRoot(self))
        {
            if ((int)_Wherenode != *(int*)NodeRight((std._Tree_nod._Node*)*(int*)NodeParent(_Wherenode)))
            {
                *(int*)NodeLeft((std._Tree_nod._Node*)*(int*)NodeParent(_Wherenode)) = (int)pivot;
            }
            else
            {
                *(int*)NodeRight((std._Tree_nod._Node*)*(int*)NodeParent(_Wherenode)) = (int)pivot;
            }
        }
        else
        {
            *(int*)SetRoot(self) = (int)pivot;
        }
        
        *(int*)NodeRight(pivot) = (int)_Wherenode;
        *(int*)NodeParent(_Wherenode) = (int)pivot;
    }
    
    public static unsafe std.allocator_HWND* NodeAllocatorConstruct(std.allocator_HWND* self, std.allocator_HWND* other)
    {
        return self;
    }
    
    public static unsafe void NodeAllocatorDeallocate(std.allocator_Node* self, std._Tree_nod._Node* _Ptr, uint count)
    {
        delete(_Ptr);
    }
    
    public static unsafe void NodeAllocatorDestroy(std.allocator_Node* self, std._Tree_nod._Node* _Ptr)
    {
        DestroyNode(_Ptr);
    }
    
    public static unsafe void NodePtrAllocatorDestroy(std.allocator_Nodeptr* self, std._Tree_nod._Node** _Ptr)
    {
        DestroyNodePtr(_Ptr);
    }
    
    public static unsafe std._Tree.const_iterator* ConstIteratorConstruct(std._Tree.const_iterator* self, std._Tree_nod._Node* _Pnode)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }
    
    public static unsafe std._Tree.const_iterator* ConstIteratorIncrement(std._Tree.const_iterator* self)
    {
        ConstIteratorInc(self);
        return self;
    }
    
    public static unsafe std._Tree.const_iterator* ConstIteratorDecrement(std._Tree.const_iterator* self)
    {
        ConstIteratorDec(self);
        return self;
    }
    
    /// <summary>
    /// True when _Ptr lies in [start, start + size) of the current characters. The end address
    /// itself counts as outside.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool StringInside(std.basic_string* self, sbyte* _Ptr)
    {
        int inside;
        
        if ((nuint)(nint)_Ptr < (nuint)(nint)StringPtr(self) || (nuint)((nint)StringPtr(self) + *(int*)((nint)self + 20)) <= (nuint)(nint)_Ptr)
        {
            inside = 0;
        }
        else
        {
            inside = 1;
        }
        
        return inside != 0;
    }
    
    public static unsafe std.allocator_char* AllocatorConstruct(std.allocator_char* self)
    {
        return self;
    }
    
    /// <summary>
    /// Descends from the root, remembering the last node whose key is not less than _Keyval, and
    /// returns the head (end) when every key is smaller. Keys 10, 20, 30 with _Keyval 20 give the
    /// node 20; _Keyval 25 gives 30.
    /// </summary>
    public static unsafe std._Tree_nod._Node* SetLowerBoundNode(std._Tree* self, HWND__** _Keyval)
    {
        std._Tree_nod._Node* node = (std._Tree_nod._Node*)*(int*)SetRootPointer(self);
        std._Tree_nod._Node* bound = (std._Tree_nod._Node*)*(int*)((nint)self + 4);
        
        while (*NodeIsNil(node) == 0)
        {
            if (HwndLess((std.less*)self, NodeKey(node), _Keyval))
            {
                node = (std._Tree_nod._Node*)*(int*)NodeRight(node);
            }
            else
            {
                bound = node;
                node = (std._Tree_nod._Node*)*(int*)NodeLeft(node);
            }
        }
        
        return bound;
    }
    
    /// <summary>
    /// Follows right links until the next one is nil, which yields the largest key in the subtree.
    /// </summary>
    public static unsafe std._Tree_nod._Node* SetMax(std._Tree_nod._Node* _Pnode)
    {
        while (*NodeIsNil((std._Tree_nod._Node*)*(int*)NodeRight(_Pnode)) == 0)
        {
            _Pnode = (std._Tree_nod._Node*)*(int*)NodeRight(_Pnode);
        }
        
        return _Pnode;
    }
    
    /// <summary>
    /// Follows left links until the next one is nil, which yields the smallest key in the subtree.
    /// </summary>
    public static unsafe std._Tree_nod._Node* SetMin(std._Tree_nod._Node* _Pnode)
    {
        while (*NodeIsNil((std._Tree_nod._Node*)*(int*)NodeLeft(_Pnode)) == 0)
        {
            _Pnode = (std._Tree_nod._Node*)*(int*)NodeLeft(_Pnode);
        }
        
        return _Pnode;
    }
    
    /// <summary>
    /// First node whose key is greater than _Keyval, or the head when none is. Keys 10, 20, 30 with
    /// _Keyval 20 give 30.
    /// </summary>
    public static unsafe std._Tree_nod._Node* SetUpperBoundNode(std._Tree* self, HWND__** _Keyval)
    {
        std._Tree_nod._Node* node = (std._Tree_nod._Node*)*(int*)SetRootPointer(self);
        std._Tree_nod._Node* bound = (std._Tree_nod._Node*)*(int*)((nint)self + 4);
        
        while (*NodeIsNil(node) == 0)
        {
            if (HwndLess((std.less*)self, _Keyval, NodeKey(node)))
            {
                bound = node;
                node = (std._Tree_nod._Node*)*(int*)NodeLeft(node);
            }
            else
            {
                node = (std._Tree_nod._Node*)*(int*)NodeRight(node);
            }
        }
        
        return bound;
    }
    
    /// <summary>
    /// 1073741823 equals 4294967295 / 4, one slot per 4-byte handle. The else branch cannot run.
    /// </summary>
    public static unsafe uint NodeAllocatorMaxSize(std.allocator_HWND* self)
    {
        uint count = 1073741823u;
        uint result;
        
        if (0u < count)
        {
            result = count;
        }
        else
        {
            result = 1u;
        }
        
        return result;
    }
    
    public static unsafe std._Tree_nod._Node* NodeAllocatorAllocate(std.allocator_Node* self, uint _Count)
    {
        return AllocateNodes(_Count, null);
    }
    
    /// <summary>
    /// Predecessor step. From the head (end) it moves to the rightmost node. With a left subtree it
    /// takes that subtree's maximum. Otherwise it climbs while the current node is a left child and
    /// then steps to the parent.
    /// </summary>
    public static unsafe void ConstIteratorDec(std._Tree.const_iterator* self)
    {
        if (*NodeIsNil(ConstIteratorNode(self)) != 0)
        {
            *(int*)self = *(int*)NodeRight(ConstIteratorNode(self));
        }
        else if (*NodeIsNil((std._Tree_nod._Node*)*(int*)NodeLeft(ConstIteratorNode(self))) == 0)
        {
            *(int*)self = (int)SetMax((std._Tree_nod._Node*)*(int*)NodeLeft(ConstIteratorNode(self)));
        }
        else
        {
            std._Tree_nod._Node* parent;
            
            while (true)
            {
                parent = (std._Tree_nod._Node*)*(int*)NodeParent(ConstIteratorNode(self));
                
                if (*NodeIsNil(parent) != 0)
                {
                    break;
                }
                
                if (*(int*)self != *(int*)NodeLeft(parent))
                {
                    break;
                }
                
                *(int*)self = (int)parent;
            }
            
            if (*NodeIsNil(parent) == 0)
            {
                *(int*)self = (int)parent;
            }
        }
    }
    
    /// <summary>
    /// Successor step: the minimum of the right subtree if there is one, otherwise the first
    /// ancestor reached from a left child. Past the largest node this lands on the head, i.e. end,
    /// and incrementing end leaves it unchanged.
    /// </summary>
    public static unsafe void ConstIteratorInc(std._Tree.const_iterator* self)
    {
        if (*NodeIsNil(ConstIteratorNode(self)) == 0)
        {
            if (*NodeIsNil((std._Tree_nod._Node*)*(int*)NodeRight(ConstIteratorNode(self))) == 0)
            {
                *(int*)self = (int)SetMin((std._Tree_nod._Node*)*(int*)NodeRight(ConstIteratorNode(self)));
            }
            else
            {
                std._Tree_nod._Node* parent;
                
                while (true)
                {
                    parent = (std._Tree_nod._Node*)*(int*)NodeParent(ConstIteratorNode(self));
                    
                    if (*NodeIsNil(parent) != 0)
                    {
                        break;
                    }
                    
                    if (*(int*)self != *(int*)NodeRight(parent))
                    {
                        break;
                    }
                    
                    *(int*)self = (int)parent;
                }
                
                *(int*)self = (int)parent;
            }
        }
    }
    
    /// <summary>
    /// Fills the three links, copies the handle value, sets the color and marks the node as real
    /// (nil byte 0).
    /// </summary>
    public static unsafe std._Tree_nod._Node* NodeConstruct(std._Tree_nod._Node* self, std._Tree_nod._Node* _Larg, std._Tree_nod._Node* _Parg, std._Tree_nod._Node* _Rarg, HWND__** _Val, sbyte _Carg)
    {
        *(int*)self = (int)_Larg;
        *(int*)((nint)self + 4) = (int)_Parg;
        *(int*)((nint)self + 8) = (int)_Rarg;
        *(int*)((nint)self + 12) = *(int*)_Val;
        *(sbyte*)((nint)self + 16) = _Carg;
        *(sbyte*)((nint)self + 17) = 0;
        
        return self;
    }
    
    /// <summary>
    /// Same slot as SetRoot: the head's parent link holds the root.
    /// </summary>
    public static unsafe std._Tree_nod._Node** SetRootPointer(std._Tree* self)
    {
        return NodeParent((std._Tree_nod._Node*)*(int*)((nint)self + 4));
    }
    
    public static unsafe std._Tree_nod* TreeValConstruct(std._Tree_nod* self, std.less* _Parg, std.allocator_HWND* _Al)
    {
        CompareHolderConstruct((std._Tset_traits*)self, *_Parg);
        NodeAllocatorCopyConstruct((std.allocator_Node*)((nint)self + 1), _Al);
        return self;
    }
    
    public static unsafe void NodePtrConstructAt(std.allocator_Nodeptr* self, std._Tree_nod._Node** _Ptr, std._Tree_nod._Node** _Val)
    {
        ConstructNodePtr(_Ptr, _Val);
    }
    
    public static unsafe std._Tset_traits* CompareHolderConstruct(std._Tset_traits* self, std.less _Parg)
    {
        return self;
    }
    
    public static unsafe void CharSwap(sbyte* _Left, sbyte* _Right)
    {
        sbyte temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }
    
    public static unsafe void DestroyNode(std._Tree_nod._Node* _Ptr)
    {
    }
    
    public static unsafe void DestroyNodePtr(std._Tree_nod._Node** _Ptr)
    {
    }
    
    public static unsafe std.allocator_Nodeptr* NodePtrAllocatorCopyConstruct(std.allocator_Nodeptr* self, std.allocator_HWND* other)
    {
        return self;
    }
    
    public static unsafe std._Tree_nod._Node* AllocateNodes(uint _Count, std._Tree_nod._Node* hint)
    {
        return (std._Tree_nod._Node*)@new(_Count * 20u);
    }
    
    public static unsafe std.allocator_Node* NodeAllocatorCopyConstruct(std.allocator_Node* self, std.allocator_HWND* other)
    {
        return self;
    }
    
    public static unsafe void ConstructNodePtr(std._Tree_nod._Node** _Ptr, std._Tree_nod._Node** _Val)
    {
        std._Tree_nod._Node** slot = (std._Tree_nod._Node**)@new(4u, _Ptr);
        
        if (slot != null)
        {
            *(int*)slot = *(int*)_Val;
        }
    }
    
    public static unsafe std.bidirectional_iterator_tag* IteratorCategory(std.bidirectional_iterator_tag* self, std._Tree.iterator* iterator)
    {
        return self;
    }
    
    /// <summary>
    /// Loads scheme Index. The power policy goes to offset 8 and the processor policy to offset
    /// 152, and the index stays at offset 4 for SchemeApply.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool SchemeRead(PwrScheme* self, int Index)
    {
        bool ok = false;
        *(int*)((nint)self + 4) = Index;
        
        if (ReadPwrScheme((uint)(*(int*)((nint)self + 4)), (_POWER_POLICY*)((nint)self + 8)) != 0)
        {
            ok = true;
        }
        else
        {
            ok = false;
        }
        
        if (ReadProcessorPwrScheme((uint)(*(int*)((nint)self + 4)), (_MACHINE_PROCESSOR_POWER_POLICY*)((nint)self + 152)) != 0)
        {
            ok = true;
        }
        else
        {
            ok = false;
        }
        
        return ok;
    }
    
    /// <summary>
    /// Fills the global policy at offset 308. The button, lid, alarm and flag setters below edit
    /// this copy.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool SchemeReadGlobal(PwrScheme* self)
    {
        bool ok = false;
        
        if (ReadGlobalPwrPolicy((_GLOBAL_POWER_POLICY*)((nint)self + 308)) != 0)
        {
            ok = true;
        }
        else
        {
            ok = false;
        }
        
        return ok;
    }
    
    /// <summary>
    /// Stores both policies under Index with the given name and description. It returns true
    /// whatever the two API calls report.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool SchemeWrite(PwrScheme* self, int Index, sbyte* szName, sbyte* szDesc)
    {
        bool ok = false;
        *(int*)((nint)self + 4) = Index;
        WritePwrScheme((uint*)((nint)self + 4), szName, szDesc, (_POWER_POLICY*)((nint)self + 8));
        WriteProcessorPwrScheme((uint)(*(int*)((nint)self + 4)), (_MACHINE_PROCESSOR_POWER_POLICY*)((nint)self + 152));
        ok = true;
        
        return ok;
    }
    
    /// <summary>
    /// Deletes scheme Index and returns true whatever DeletePwrScheme reports.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool SchemeDelete(PwrScheme* self, int Index)
    {
        bool ok = false;
        *(int*)((nint)self + 4) = Index;
        DeletePwrScheme((uint)(*(int*)((nint)self + 4)));
        ok = true;
        
        return ok;
    }
    
    /// <summary>
    /// Maps the AC dynamic-throttle byte at offset 160 back to the mode numbers
    /// SchemeSetCpuSpeedMode takes: 0 to 4, 1 to 2, 2 to 1 and 3 to 3. Any other byte yields 0.
    /// </summary>
    public static unsafe int SchemeGetCpuSpeedMode(PwrScheme* self)
    {
        int mode = default;
        
        switch (*(byte*)((nint)self + 160))
        {
            case 0:
            {
                mode = 4;
                break;
            }
            
            case 1:
            {
                mode = 2;
                break;
            }
            
            case 2:
            {
                mode = 1;
                break;
            }
            
            case 3:
            {
                mode = 3;
                break;
            }
        }
        
        return mode;
    }
    
    /// <summary>
    /// Writes the same byte to the AC copy (160) and the DC copy (236): mode 1 gives 2, 2 gives 1,
    /// 3 gives 3 and 4 gives 0. Other modes, including 0 after the unsigned wrap, change nothing
    /// and still return true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool SchemeSetCpuSpeedMode(PwrScheme* self, uint SpeedMode)
    {
        uint mode;
        bool ok = false;
        mode = SpeedMode;
        mode = mode - 1u;
        
        switch (mode)
        {
            case 0:
            {
                *(sbyte*)((nint)self + 160) = 2;
                *(sbyte*)((nint)self + 236) = 2;
                break;
            }
            
            case 1:
            {
                *(sbyte*)((nint)self + 160) = 1;
                *(sbyte*)((nint)self + 236) = 1;
                break;
            }
            
            case 2:
            {
                *(sbyte*)((nint)self + 160) = 3;
                *(sbyte*)((nint)self + 236) = 3;
                break;
            }
            
            case 3:
            {
                *(sbyte*)((nint)self + 160) = 0;
                *(sbyte*)((nint)self + 236) = 0;
                break;
            }
        }
        
        ok = true;
        
        return ok;
    }
    
    /// <summary>
    /// Reads the AC forced-throttle byte at offset 84. The setter writes AC (84) and DC (85) alike.
    /// </summary>
    public static unsafe int SchemeGetThrottle(PwrScheme* self)
    {
        return *(byte*)((nint)self + 84);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool SchemeSetThrottle(PwrScheme* self, int Throttle)
    {
        bool ok = false;
        *(sbyte*)((nint)self + 84) = (sbyte)Throttle;
        *(sbyte*)((nint)self + 85) = (sbyte)Throttle;
        ok = true;
        
        return ok;
    }
    
    /// <summary>
    /// Stored in seconds at offset 64, so integer division truncates: 599 seconds reads back as 9
    /// minutes.
    /// </summary>
    public static unsafe uint SchemeGetMonitorTimeout(PwrScheme* self)
    {
        return (uint)(*(int*)((nint)self + 64)) / 60u;
    }
    
    /// <summary>
    /// Minutes × 60 go to the AC (64) and DC (68) video timeouts, so 10 becomes 600.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool SchemeSetMonitorTimeout(PwrScheme* self, uint Timer)
    {
        uint seconds;
        bool ok = false;
        seconds = Timer * 60u;
        *(int*)((nint)self + 64) = (int)seconds;
        *(int*)((nint)self + 68) = (int)seconds;
        ok = true;
        
        return ok;
    }
    
    /// <summary>
    /// Disk spindown timeout in seconds at offset 72, truncated to whole minutes.
    /// </summary>
    public static unsafe uint SchemeGetDiskTimeout(PwrScheme* self)
    {
        return (uint)(*(int*)((nint)self + 72)) / 60u;
    }
    
    /// <summary>
    /// Minutes × 60 go to the AC (72) and DC (76) spindown timeouts.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool SchemeSetDiskTimeout(PwrScheme* self, uint Timer)
    {
        uint seconds;
        bool ok = false;
        seconds = Timer * 60u;
        *(int*)((nint)self + 72) = (int)seconds;
        *(int*)((nint)self + 76) = (int)seconds;
        ok = true;
        
        return ok;
    }
    
    public static unsafe uint SchemeGetStandbyTimeout(PwrScheme* self)
    {
        uint minutes;
        
        // With an idle timeout but no extra hibernate delay (offset 116 zero), the AC idle action
        // at offset 12 decides what the timeout means. Action 2 (sleep) makes it the standby time,
        // and anything else leaves standby at 0.
        if (*(int*)((nint)self + 36) != 0 && *(int*)((nint)self + 116) == 0)
        {
            if (*(int*)((nint)self + 12) == 2)
            {
                minutes = (uint)(*(int*)((nint)self + 36)) / 60u;
            }
            else
            {
                minutes = 0u;
            }
        }
        else
        {
            // With a hibernate delay, the idle timeout is the standby time: 600 seconds gives 10.
            // With no idle timeout the result is 0.
            minutes = (uint)(*(int*)((nint)self + 36)) / 60u;
        }
        
        return minutes;
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool SchemeSetStandbyTimeout(PwrScheme* self, uint Timer)
    {
        bool ok = false;
        uint seconds = Timer * 60u;
        
        // Sets the idle action to 2 (sleep) for AC (12) and DC (24), with the timeout at 36 and
        // 40. Nothing is written, and false is returned, unless IsPwrSuspendAllowed returns 1.
        if (IsPwrSuspendAllowed() == 1)
        {
            *(int*)((nint)self + 36) = (int)seconds;
            *(int*)((nint)self + 12) = 2;
            *(int*)((nint)self + 40) = (int)seconds;
            *(int*)((nint)self + 24) = 2;
            ok = true;
        }
        else
        {
            ok = false;
        }
        
        return ok;
    }
    
    public static unsafe uint SchemeGetHibernateTimeout(PwrScheme* self)
    {
        uint minutes;
        
        // Idle 900 seconds with action 3 and no delay gives 15. Idle 600 with action 2 and a
        // 1200-second delay takes the else branch: 10 + 20 = 30.
        if (*(int*)((nint)self + 36) != 0 && *(int*)((nint)self + 116) == 0)
        {
            if (*(int*)((nint)self + 12) == 2)
            {
                minutes = 0u;
            }
            else
            {
                minutes = (uint)(*(int*)((nint)self + 36)) / 60u;
            }
        }
        else
        {
            minutes = SchemeGetStandbyTimeout(self) + (uint)(*(int*)((nint)self + 116)) / 60u;
        }
        
        return minutes;
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool SchemeSetHibernateTimeout(PwrScheme* self, uint Timer)
    {
        uint seconds;
        bool ok = false;
        
        // With no idle timeout, the idle action itself becomes hibernate (3) after Timer minutes
        // for AC and DC, and the extra delay is set to 0.
        if (*(int*)((nint)self + 36) == 0)
        {
            if (Timer != 0u)
            {
                *(int*)((nint)self + 36) = (int)Timer * 60;
                *(int*)((nint)self + 12) = 3;
                *(int*)((nint)self + 40) = (int)Timer * 60;
                *(int*)((nint)self + 24) = 3;
            }
            
            seconds = 0u;
        }
        else if (Timer == 0u)
        {
            seconds = 0u;
        }
        else
        {
            // Otherwise the delay is the minutes beyond the standby time. Idle 600 seconds (10
            // minutes) with Timer 30 gives (30 − 10) × 60 = 1200.
            seconds = (Timer - (uint)(*(int*)((nint)self + 36)) / 60u) * 60u;
        }
        
        // The idle fields above are written even when hibernation is not allowed. Only the delay
        // fields at 116 and 120 depend on this check.
        if (IsPwrHibernateAllowed() == 1)
        {
            *(int*)((nint)self + 116) = (int)seconds;
            *(int*)((nint)self + 120) = (int)seconds;
            ok = true;
        }
        else
        {
            ok = false;
        }
        
        return ok;
    }
    
    /// <summary>
    /// Alarm records are 24 bytes each, starting at offset 384 in the global policy, and Mode
    /// selects the record. Mode 1 writes its enable byte at 408.
    /// </summary>
    public static unsafe void SchemeSetAlarmEnabled(PwrScheme* self, [MarshalAs(UnmanagedType.U1)] bool Enable, int Mode)
    {
        *(bool*)((nint)self + 384 + Mode * 24) = Enable;
    }
    
    /// <summary>
    /// The battery level sits 4 bytes into the selected record.
    /// </summary>
    public static unsafe void SchemeSetAlarmLevel(PwrScheme* self, uint Level, int Mode)
    {
        *(int*)((nint)self + 384 + Mode * 24 + 4) = (int)Level;
    }
    
    /// <summary>
    /// Edits the flag word 16 bytes into the record, where value 1 is text notification and value 2
    /// is sound. Method 0 clears both, 1 sound only, 2 text only, 3 both. Other bits are kept, and
    /// an unknown method changes nothing.
    /// </summary>
    public static unsafe void SchemeSetAlarmNotify(PwrScheme* self, int NotifyMethod, int Mode)
    {
        switch (NotifyMethod)
        {
            case 0:
            {
                *(int*)((nint)self + 384 + Mode * 24 + 16) = *(int*)((nint)self + 384 + Mode * 24 + 16) & -3;
                *(int*)((nint)self + 384 + Mode * 24 + 16) = *(int*)((nint)self + 384 + Mode * 24 + 16) & -2;
                break;
            }
            
            case 1:
            {
                *(int*)((nint)self + 384 + Mode * 24 + 16) = *(int*)((nint)self + 384 + Mode * 24 + 16) | 2;
                *(int*)((nint)self + 384 + Mode * 24 + 16) = *(int*)((nint)self + 384 + Mode * 24 + 16) & -2;
                break;
            }
            
            case 2:
            {
                *(int*)((nint)self + 384 + Mode * 24 + 16) = *(int*)((nint)self + 384 + Mode * 24 + 16) | 1;
                *(int*)((nint)self + 384 + Mode * 24 + 16) = *(int*)((nint)self + 384 + Mode * 24 + 16) & -3;
                break;
            }
            
            case 3:
            {
                *(int*)((nint)self + 384 + Mode * 24 + 16) = *(int*)((nint)self + 384 + Mode * 24 + 16) | 2;
                *(int*)((nint)self + 384 + Mode * 24 + 16) = *(int*)((nint)self + 384 + Mode * 24 + 16) | 1;
                break;
            }
        }
    }
    
    /// <summary>
    /// Writes the power action 8 bytes into the record: 0 none, 1 becomes 2 (sleep), 2 becomes 3
    /// (hibernate), 3 becomes 6 (shut down). Other values change nothing.
    /// </summary>
    public static unsafe void SchemeSetAlarmAction(PwrScheme* self, int Action, int Mode)
    {
        switch (Action)
        {
            case 0:
            {
                *(int*)((nint)self + 384 + Mode * 24 + 8) = 0;
                break;
            }
            
            case 1:
            {
                *(int*)((nint)self + 384 + Mode * 24 + 8) = 2;
                break;
            }
            
            case 2:
            {
                *(int*)((nint)self + 384 + Mode * 24 + 8) = 3;
                break;
            }
            
            case 3:
            {
                *(int*)((nint)self + 384 + Mode * 24 + 8) = 6;
                break;
            }
        }
    }
    
    /// <summary>
    /// Value 4 in the same flag word controls running a program. Every other bit is kept.
    /// </summary>
    public static unsafe void SchemeSetAlarmRunProgram(PwrScheme* self, [MarshalAs(UnmanagedType.U1)] bool Enable, int Mode)
    {
        if (Enable)
        {
            *(int*)((nint)self + 384 + Mode * 24 + 16) = *(int*)((nint)self + 384 + Mode * 24 + 16) | 4;
        }
        else
        {
            *(int*)((nint)self + 384 + Mode * 24 + 16) = *(int*)((nint)self + 384 + Mode * 24 + 16) & -5;
        }
    }
    
    /// <summary>
    /// Sets the lid action for AC (360) and DC (372): 0 none, 1 sleep (2), 2 hibernate (3). Other
    /// values change nothing.
    /// </summary>
    public static unsafe void SchemeSetLidCloseAction(PwrScheme* self, int Action)
    {
        int action = Action;
        
        switch (action)
        {
            case 0:
            {
                *(int*)((nint)self + 360) = 0;
                *(int*)((nint)self + 372) = 0;
                break;
            }
            
            case 1:
            {
                *(int*)((nint)self + 360) = 2;
                *(int*)((nint)self + 372) = 2;
                break;
            }
            
            case 2:
            {
                *(int*)((nint)self + 360) = 3;
                *(int*)((nint)self + 372) = 3;
                break;
            }
        }
    }
    
    public static unsafe void SchemeSetPowerButtonAction(PwrScheme* self, int Action)
    {
        switch (Action)
        {
            // Each action writes the AC (312, event code at 320) and DC (324, event code at 332)
            // entries. Action 0 keeps the other event bits but sets the top bit and clears 16 and
            // 8. Actions 1 and 4 use no power action with event codes 8 and 16. Actions 2 and 3
            // select sleep or hibernate with event code 0.
            case 0:
            {
                *(int*)((nint)self + 312) = 0;
                *(int*)((nint)self + 324) = 0;
                *(int*)((nint)self + 320) = *(int*)((nint)self + 320) | -2147483648;
                *(int*)((nint)self + 332) = *(int*)((nint)self + 332) | -2147483648;
                *(int*)((nint)self + 320) = *(int*)((nint)self + 320) & -17;
                *(int*)((nint)self + 332) = *(int*)((nint)self + 332) & -17;
                *(int*)((nint)self + 320) = *(int*)((nint)self + 320) & -9;
                *(int*)((nint)self + 332) = *(int*)((nint)self + 332) & -9;
                break;
            }
            
            case 1:
            {
                *(int*)((nint)self + 312) = 0;
                *(int*)((nint)self + 324) = 0;
                *(int*)((nint)self + 320) = 8;
                *(int*)((nint)self + 332) = 8;
                break;
            }
            
            case 2:
            {
                *(int*)((nint)self + 312) = 2;
                *(int*)((nint)self + 324) = 2;
                *(int*)((nint)self + 320) = 0;
                *(int*)((nint)self + 332) = 0;
                break;
            }
            
            case 3:
            {
                *(int*)((nint)self + 312) = 3;
                *(int*)((nint)self + 324) = 3;
                *(int*)((nint)self + 320) = 0;
                *(int*)((nint)self + 332) = 0;
                break;
            }
            
            case 4:
            {
                *(int*)((nint)self + 312) = 0;
                *(int*)((nint)self + 324) = 0;
                *(int*)((nint)self + 320) = 16;
                *(int*)((nint)self + 332) = 16;
                break;
            }
        }
    }
    
    public static unsafe void SchemeSetSleepButtonAction(PwrScheme* self, int Action)
    {
        switch (Action)
        {
            // Same scheme as SchemeSetPowerButtonAction, applied to the sleep-button entries at
            // 336/344 (AC) and 348/356 (DC).
            case 0:
            {
                *(int*)((nint)self + 336) = 0;
                *(int*)((nint)self + 348) = 0;
                *(int*)((nint)self + 344) = *(int*)((nint)self + 344) | -2147483648;
                *(int*)((nint)self + 356) = *(int*)((nint)self + 356) | -2147483648;
                *(int*)((nint)self + 344) = *(int*)((nint)self + 344) & -17;
                *(int*)((nint)self + 356) = *(int*)((nint)self + 356) & -17;
                *(int*)((nint)self + 344) = *(int*)((nint)self + 344) & -9;
                *(int*)((nint)self + 356) = *(int*)((nint)self + 356) & -9;
                break;
            }
            
            case 1:
            {
                *(int*)((nint)self + 336) = 0;
                *(int*)((nint)self + 348) = 0;
                *(int*)((nint)self + 344) = 8;
                *(int*)((nint)self + 356) = 8;
                break;
            }
            
            case 2:
            {
                *(int*)((nint)self + 336) = 2;
                *(int*)((nint)self + 348) = 2;
                *(int*)((nint)self + 344) = 0;
                *(int*)((nint)self + 356) = 0;
                break;
            }
            
            case 3:
            {
                *(int*)((nint)self + 336) = 3;
                *(int*)((nint)self + 348) = 3;
                *(int*)((nint)self + 344) = 0;
                *(int*)((nint)self + 356) = 0;
                break;
            }
            
            case 4:
            {
                *(int*)((nint)self + 336) = 0;
                *(int*)((nint)self + 348) = 0;
                *(int*)((nint)self + 344) = 16;
                *(int*)((nint)self + 356) = 16;
                break;
            }
        }
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool SchemeIsPasswordLogonEnabled(PwrScheme* self)
    {
        bool enabled;
        
        // Value 4 in the global flags word at offset 480.
        if ((*(int*)((nint)self + 480) & 4) == 4)
        {
            enabled = true;
        }
        else
        {
            enabled = false;
        }
        
        return enabled;
    }
    
    public static unsafe void SchemeSetPasswordLogon(PwrScheme* self, [MarshalAs(UnmanagedType.U1)] bool Enable)
    {
        if (Enable)
        {
            *(int*)((nint)self + 480) = *(int*)((nint)self + 480) | 4;
        }
        else
        {
            *(int*)((nint)self + 480) = *(int*)((nint)self + 480) & -5;
        }
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool SchemeIsTrayIconEnabled(PwrScheme* self)
    {
        bool enabled;
        
        // Value 1 in the same global flags word.
        if ((*(int*)((nint)self + 480) & 1) == 1)
        {
            enabled = true;
        }
        else
        {
            enabled = false;
        }
        
        return enabled;
    }
    
    public static unsafe void SchemeSetTrayIcon(PwrScheme* self, int Enable)
    {
        if (Enable != 0)
        {
            *(int*)((nint)self + 480) = *(int*)((nint)self + 480) | 1;
        }
        else
        {
            *(int*)((nint)self + 480) = *(int*)((nint)self + 480) & -2;
        }
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool SchemeApply(PwrScheme* self, [MarshalAs(UnmanagedType.U1)] bool Active)
    {
        bool ok = false;
        // The processor policy is written unconditionally, before any permission check.
        WriteProcessorPwrScheme((uint)(*(int*)((nint)self + 4)), (_MACHINE_PROCESSOR_POWER_POLICY*)((nint)self + 152));
        
        if (CanUserWritePwrScheme() == 1)
        {
            // WritePwrScheme receives the index at offset 4 by pointer, along with the shared
            // scheme name and description. With Active set, the policy is then made current with a
            // null global policy, so the global settings stay as they are.
            byte written = WritePwrScheme((uint*)((nint)self + 4), CurPolInUse_sName, CurPolInUse_sDesc, (_POWER_POLICY*)((nint)self + 8));
            
            if (written != 0)
            {
                if (Active)
                {
                    if (SetActivePwrScheme((uint)(*(int*)((nint)self + 4)), null, (_POWER_POLICY*)((nint)self + 8)) != 0)
                    {
                        ok = true;
                    }
                    else
                    {
                        ok = false;
                    }
                }
                else
                {
                    // Returns false when the user cannot write schemes, even though the processor
                    // policy was already written above.
                    ok = true;
                }
            }
            else
            {
                ok = false;
            }
        }
        
        return ok;
    }
    
    public static unsafe void* AtlMalloc(uint nBytes)
    {
        return malloc(nBytes);
    }
    
    public static unsafe void AtlFree(void* p)
    {
        free(p);
    }
    
    public static void AtlThrowLastWin32()
    {
        uint error = GetLastError();
        uint hr;
        
        // A positive Win32 code becomes a FACILITY_WIN32 failure HRESULT: error 5 becomes
        // 0x80070005. Zero, or a value whose top bit is already set, is thrown as it is.
        if ((int)error > 0)
        {
            hr = error & 65535u | 458752u | 2147483648u;
        }
        else
        {
            hr = error;
        }
        
        AtlThrow((int)hr);
    }
    
    /// <summary>
    /// Picks the Win9x or NT variant once and publishes it into the thunk slot atomically, so
    /// racing callers all store a valid function. Bit 0 of platformFlags records that the platform check ran;
    /// isWin9xPlatform holds its result.
    /// </summary>
    public static unsafe void SelectPlatformThunk(void** ppThunk, void* pfnWin9x, void* pfnNT)
    {
        if ((platformFlags & 1u) == 0u)
        {
            platformFlags = platformFlags | 1u;
            int isWin9x;
            
            // GetVersion sets its top bit on Win9x-family systems.
            if ((GetVersion() & 2147483648u) == 0u)
            {
                isWin9x = 0;
            }
            else
            {
                isWin9x = 1;
            }
            
            isWin9xPlatform = isWin9x != 0;
        }
        
        void* function = pfnNT;
        
        if (isWin9xPlatform)
        {
            function = pfnWin9x;
        }
        
        InterlockedExchangePointer(ppThunk, function);
    }
    
    public static unsafe CRegEdit* RegEditConstruct(CRegEdit* self)
    {
        return self;
    }
    
    public static unsafe void RegEditDestruct(CRegEdit* self)
    {
    }
    
    /// <summary>
    /// hKeyRoot names the hive that is read (HKEY_LOCAL_MACHINE, HKEY_CURRENT_USER, ...). A
    /// missing value surfaces as NullReferenceException and returns 0; a missing key also returns
    /// 0.
    /// </summary>
    public static unsafe int RegEditReadDword(CRegEdit* self, HKEY__* hKeyRoot, sbyte* szSubKey, sbyte* szValueName, uint* pdwData)
    {
        Microsoft.Win32.RegistryKey key = null;
        int result = 0;

        // -2147483646 is HKEY_LOCAL_MACHINE (0x80000002) and goes through Registry.LocalMachine.
        // Other roots are cast to RegistryHive, whose values equal the predefined key handles.
        if ((nint)hKeyRoot != -2147483646)
        {
            key = Microsoft.Win32.RegistryKey.OpenBaseKey((Microsoft.Win32.RegistryHive)(int)(nint)hKeyRoot, Microsoft.Win32.RegistryView.Default).OpenSubKey(new string(szSubKey));
        }
        else
        {
            key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(new string(szSubKey));
        }
        
        if (key != null)
        {
            // Only NullReferenceException, from an absent value, is caught. A non-numeric value
            // makes Convert throw FormatException out of this method.
            try
            {
                *(int*)pdwData = Convert.ToInt32(key.GetValue(new string(szValueName)).ToString());
                key.Close();
                result = 1;
            }
            catch (System.NullReferenceException exception)
            {
                System.Console.WriteLine(exception.Message);
                key.Close();
                result = 0;
            }
        }
        
        return result;
    }
    
    public static unsafe ATL._ATL_SAFE_ALLOCA_IMPL.ai* SafeAllocaConstruct(ATL._ATL_SAFE_ALLOCA_IMPL.ai* self)
    {
        *(int*)self = 0;
        return self;
    }
    
    public static unsafe ATL.CTempBuffer* TempBufferConstruct(ATL.CTempBuffer* self)
    {
        *(int*)self = 0;
        return self;
    }
    
    /// <summary>
    /// The inline area starts at offset 4, and any other pointer came from the heap and is freed. A
    /// buffer that was never allocated holds 0, which free accepts.
    /// </summary>
    public static unsafe void TempBufferDestruct(ATL.CTempBuffer* self)
    {
        if (*(int*)self != (nint)self + 4)
        {
            TempBufferFreeHeap(self);
        }
    }
    
    public static unsafe sbyte* TempBufferGet(ATL.CTempBuffer* self)
    {
        return (sbyte*)*(int*)self;
    }
    
    /// <summary>
    /// Elements are one byte each, so the element count is the byte count.
    /// </summary>
    public static unsafe sbyte* TempBufferAllocate(ATL.CTempBuffer* self, uint nElements)
    {
        return TempBufferAllocateBytes(self, nElements);
    }
    
    /// <summary>
    /// Points at the inline buffer at offset 4 before converting. W2AInit switches to a malloc
    /// block when more than 128 bytes are needed.
    /// </summary>
    public static unsafe ATL.CW2A* W2AConstruct(ATL.CW2A* self, ushort* psz)
    {
        *(int*)self = (int)((nint)self + 4);
        W2AInit(self, psz, GetThreadCodePage());
        return self;
    }
    
    public static unsafe void W2ADestruct(ATL.CW2A* self)
    {
        // Only a pointer outside the inline area came from malloc. A null result from a null
        // source reaches free, which accepts it.
        if (*(int*)self != (nint)self + 4)
        {
            free((void*)*(int*)self);
        }
    }
    
    public static unsafe sbyte* W2AGet(ATL.CW2A* self)
    {
        return (sbyte*)*(int*)self;
    }
    
    public static unsafe sbyte* TempBufferAllocateBytes(ATL.CTempBuffer* self, uint nBytes)
    {
        // Up to 128 bytes use the inline area. Larger requests go to the heap and throw
        // E_OUTOFMEMORY if allocation fails.
        if (nBytes > 128u)
        {
            TempBufferAllocateHeap(self, nBytes);
        }
        else
        {
            *(int*)self = (int)((nint)self + 4);
        }
        
        return (sbyte*)*(int*)self;
    }
    
    public static unsafe void TempBufferFreeHeap(ATL.CTempBuffer* self)
    {
        AtlFree((void*)*(int*)self);
    }
    
    public static unsafe void W2AInit(ATL.CW2A* self, ushort* psz, uint nCodePage)
    {
        // A null source leaves a null result pointer, and W2AGet then returns null.
        if (psz == null)
        {
            *(int*)self = 0;
        }
        else
        {
            int byteLength;
            // Sizes the output at two bytes per UTF-16 unit, terminator included, which covers
            // double-byte code pages. "abc" needs (3 + 1) × 2 = 8 bytes and stays inline; 64
            // characters need 130 bytes and go to the heap.
            int charLength = lstrlenW(psz) + 1;
            byteLength = charLength * 2;
            
            if (byteLength > 128)
            {
                *(int*)self = (int)malloc((uint)byteLength);
                
                if (*(int*)self == 0)
                {
                    AtlThrow(-2147024882);
                }
            }
            
            // Converts the terminator as well (charLength includes it). A failed conversion throws
            // through AtlThrowLastWin32.
            if (WideCharToMultiByte(nCodePage, 0u, psz, charLength, (sbyte*)*(int*)self, byteLength, null, null) == 0)
            {
                AtlThrowLastWin32();
            }
        }
    }
    
    /// <summary>
    /// The payload starts 8 bytes after the node header.
    /// </summary>
    public static unsafe void* SafeAllocNodeData(ATL._ATL_SAFE_ALLOCA_IMPL.ai.CAtlSafeAllocBufferNode* self)
    {
        return (void*)((nint)self + 8);
    }
    
    public static unsafe void TempBufferAllocateHeap(ATL.CTempBuffer* self, uint nBytes)
    {
        sbyte* buffer = (sbyte*)AtlMalloc(nBytes);
        
        if (buffer == null)
        {
            AtlThrow(-2147024882);
        }
        
        *(int*)self = (int)buffer;
    }
    
    public static unsafe CSetupDI* SetupDIConstruct(CSetupDI* self)
    {
        return self;
    }
    
    public static unsafe void SetupDIDestruct(CSetupDI* self)
    {
    }
    
    public static unsafe int _tcscmp(sbyte* _s1, sbyte* _s2)
    {
        return _mbscmp((byte*)_s1, (byte*)_s2);
    }
    
    /// <summary>
    /// Offset 8 takes precedence over offset 144, and VgaResetMode is the fallback. Only a result of exactly
    /// 1 counts as success.
    /// </summary>
    public static unsafe int VgaApply(VGA* self)
    {
        int result;
        
        if (*(int*)((nint)self + 8) != 0)
        {
            if (VgaChangeMode(self) == 1)
            {
                result = 1;
            }
            else
            {
                result = 0;
            }
        }
        else if (*(int*)((nint)self + 144) != 0)
        {
            if (VgaChangeDeviceMode(self) == 1)
            {
                result = 1;
            }
            else
            {
                result = 0;
            }
        }
        else if (VgaResetMode(self) == 1)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        
        return result;
    }
    
    /// <summary>
    /// Compares all 16 GUID bytes and returns 1 when they are equal, otherwise 0.
    /// </summary>
    public static unsafe int IsEqualGUID(_GUID* rguid1, _GUID* rguid2)
    {
        bool equal = memcmp(rguid1, rguid2, 16u) == 0;
        return equal ? 1 : 0;
    }
    
    public static unsafe int GuidEquals(_GUID* guidOne, _GUID* guidOther)
    {
        return IsEqualGUID(guidOne, guidOther);
    }
    
    public static unsafe void BstrDestruct(_bstr_t* self)
    {
        BstrRelease(self);
    }
    
    /// <summary>
    /// Returns the wide string of the shared data block, or null when the holder is empty.
    /// </summary>
    public static unsafe ushort* BstrGetWide(_bstr_t* self)
    {
        int text;
        
        if (*(int*)self != 0)
        {
            text = *(int*)BstrDataGetWString((_bstr_t.Data_t*)*(int*)self);
        }
        else
        {
            text = 0;
        }
        
        return (ushort*)text;
    }
    
    /// <summary>
    /// Drops this holder's reference and nulls its pointer, so a second release does nothing.
    /// </summary>
    public static unsafe void BstrRelease(_bstr_t* self)
    {
        if (*(int*)self != 0)
        {
            BstrDataRelease((_bstr_t.Data_t*)*(int*)self);
            *(int*)self = 0;
        }
    }
    
    /// <summary>
    /// Data block layout is wide BSTR at 0, cached narrow copy at 4 (none yet) and reference count
    /// at 8. The count starts at 1 for the holder that creates the block.
    /// </summary>
    public static unsafe _bstr_t.Data_t* BstrDataConstruct(_bstr_t.Data_t* self, sbyte* s)
    {
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 1;
        *(int*)self = (int)ConvertStringToBSTR(s);
        
        return self;
    }
    
    /// <summary>
    /// At count 0 the block is destroyed and its memory freed. Otherwise the count is read again
    /// and returned.
    /// </summary>
    public static unsafe uint BstrDataRelease(_bstr_t.Data_t* self)
    {
        int count;
        
        if (InterlockedDecrement((int*)((nint)self + 8)) == 0)
        {
            _bstr_t.Data_t* data = self;
            
            if (data != null)
            {
                BstrDataDelete(data, 1u);
            }
            
            count = 0;
        }
        else
        {
            count = *(int*)((nint)self + 8);
        }
        
        return (uint)count;
    }
    
    /// <summary>
    /// Bit 1 of flags decides whether the memory is freed after destruction. The Release paths pass
    /// 1.
    /// </summary>
    public static unsafe void* BstrDataDelete(_bstr_t.Data_t* self, uint flags)
    {
        BstrDataDestruct(self);
        
        if ((flags & 1u) != 0u)
        {
            delete(self);
        }
        
        return self;
    }
    
    public static unsafe ushort** BstrDataGetWString(_bstr_t.Data_t* self)
    {
        return (ushort**)self;
    }
    
    public static unsafe void* BstrDataNew(uint sz)
    {
        return @new(sz);
    }
    
    public static unsafe void BstrDataDestruct(_bstr_t.Data_t* self)
    {
        BstrDataFree(self);
    }
    
    /// <summary>
    /// Frees the wide string with SysFreeString and the narrow copy with the array delete. Either
    /// field may be zero and is then skipped.
    /// </summary>
    public static unsafe void BstrDataFree(_bstr_t.Data_t* self)
    {
        if (*(int*)self != 0)
        {
            SysFreeString((ushort*)*(int*)self);
        }
        
        if (*(int*)((nint)self + 4) != 0)
        {
            DeleteArray((void*)*(int*)((nint)self + 4));
        }
    }
    
    public static unsafe IWbemObjectSink* WbemObjectSinkConstruct(IWbemObjectSink* self)
    {
        UnknownConstruct((IUnknown*)self);
        return self;
    }
    
    public static unsafe IUnknown* UnknownConstruct(IUnknown* self)
    {
        return self;
    }
    
    public static unsafe void* StringDataGetData(ATL.CStringData* self)
    {
        return (void*)((nint)self + 16);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool StringDataIsLocked(ATL.CStringData* self)
    {
        // A negative reference count marks a locked buffer.
        return *(int*)((nint)self + 12) < 0;
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool StringDataIsShared(ATL.CStringData* self)
    {
        // A count above 1 means another CString shares the buffer, so a write must fork it first.
        return *(int*)((nint)self + 12) > 1;
    }
    
    /// <summary>
    /// Each HRESULT is stored at offset 80. The result is 2 for one specific connection failure
    /// code, 0 for any other failure and 1 when both connecting and WmiGetObject succeed.
    /// </summary>
    public static unsafe int WmiConnect(WMI* self)
    {
        *(int*)((nint)self + 80) = WmiConnectServer(self, 1);
        int result;
        
        if (*(int*)((nint)self + 80) < 0)
        {
            if (*(int*)((nint)self + 80) == -2147217396)
            {
                result = 2;
            }
            else
            {
                result = 0;
            }
        }
        else
        {
            *(int*)((nint)self + 80) = WmiGetObject(self);
            
            if (*(int*)((nint)self + 80) < 0)
            {
                result = 0;
            }
            else
            {
                result = 1;
            }
        }
        
        return result;
    }
    
    /// <summary>
    /// The sink's reference count is at offset 4, and the returned value is the count after the
    /// increment.
    /// </summary>
    public static unsafe uint EventSinkAddRef(EventSink* self)
    {
        return (uint)InterlockedIncrement((int*)((nint)self + 4));
    }
    
    /// <summary>
    /// At count 0 the sink deletes itself. The returned 0 is then the only valid information, and
    /// the object must not be touched again.
    /// </summary>
    public static unsafe uint EventSinkRelease(EventSink* self)
    {
        EventSink* sink;
        int count = InterlockedDecrement((int*)((nint)self + 4));
        
        if (count == 0)
        {
            sink = self;
            
            if (sink != null)
            {
                EventSinkDelete(sink, 1u);
            }
        }
        
        return (uint)count;
    }
    
    public static unsafe void* EventSinkDelete(EventSink* self, uint flags)
    {
        EventSinkDestruct(self);
        
        if ((flags & 1u) != 0u)
        {
            delete(self);
        }
        
        return self;
    }
    
    /// <summary>
    /// Acknowledges every status call with 0 and does nothing else.
    /// </summary>
    public static unsafe int EventSinkSetStatus(EventSink* self, int lFlags, int hResult, ushort* strParam, IWbemClassObject* pObjParam)
    {
        return 0;
    }
    
    /// <summary>
    /// Same counting scheme as EventSink, with the count at offset 4.
    /// </summary>
    public static unsafe uint SchemeSinkAddRef(SchemeSink* self)
    {
        return (uint)InterlockedIncrement((int*)((nint)self + 4));
    }
    
    /// <summary>
    /// Deletes the sink at count 0, exactly as EventSinkRelease does.
    /// </summary>
    public static unsafe uint SchemeSinkRelease(SchemeSink* self)
    {
        SchemeSink* sink;
        int count = InterlockedDecrement((int*)((nint)self + 4));
        
        if (count == 0)
        {
            sink = self;
            
            if (sink != null)
            {
                SchemeSinkDelete(sink, 1u);
            }
        }
        
        return (uint)count;
    }
    
    public static unsafe void* SchemeSinkDelete(SchemeSink* self, uint flags)
    {
        SchemeSinkDestruct(self);
        
        if ((flags & 1u) != 0u)
        {
            delete(self);
        }
        
        return self;
    }
    
    public static unsafe int SchemeSinkSetStatus(SchemeSink* self, int lFlags, int hResult, ushort* strParam, IWbemClassObject* pObjParam)
    {
        return 0;
    }
    
    /// <summary>
    /// Every CString starts attached to the shared nil string, so its character pointer is never
    /// null.
    /// </summary>
    public static unsafe ATL.CString* CStringConstruct(ATL.CString* self)
    {
        CStringAttachNil((ATL.CSimpleString*)self, GetNilString());
        return self;
    }
    
    public static unsafe void CStringDestruct(ATL.CString* self)
    {
        CStringBaseDestruct((ATL.CSimpleString*)self);
    }
    
    public static unsafe ATL.CString* CStringAssignWide(ATL.CString* self, ushort* pszSrc)
    {
        int length;
        
        // The ANSI length excludes the terminator. A null or empty source takes the CStringEmpty
        // branch below.
        if (pszSrc != null)
        {
            length = WideToAnsiLength(pszSrc);
        }
        else
        {
            length = 0;
        }
        
        int destLength = length;
        
        if (destLength > 0)
        {
            // Prepares a buffer of exactly that length and converts the whole null-terminated
            // source (length -1) into it. CStringReleaseBuffer then fixes the stored length.
            sbyte* buffer = CStringGetBuffer((ATL.CSimpleString*)self, destLength);
            WideToAnsi(buffer, destLength, pszSrc, -1);
            CStringReleaseBuffer((ATL.CSimpleString*)self, destLength);
        }
        else
        {
            CStringEmpty((ATL.CSimpleString*)self);
        }
        
        return self;
    }
    
    public static unsafe int CStringCompareNoCase(ATL.CString* self, sbyte* psz)
    {
        return StringCompareNoCase(CStringGetChars((ATL.CSimpleString*)self), psz);
    }
    
    public static unsafe sbyte* CStringGetString(ATL.CSimpleString* self)
    {
        return (sbyte*)*(int*)self;
    }
    
    public static unsafe void CStringBaseDestruct(ATL.CSimpleString* self)
    {
        // The data header sits 16 bytes before the characters, and releasing it drops this
        // string's reference.
        ATL.CStringData* data = CStringGetData(self);
        StringDataRelease(data);
    }
    
    public static unsafe sbyte* CStringGetBuffer(ATL.CSimpleString* self, int nMinBufferLength)
    {
        return CStringPrepareWrite(self, nMinBufferLength);
    }
    
    public static unsafe sbyte* CStringGetChars(ATL.CSimpleString* self)
    {
        return (sbyte*)*(int*)self;
    }
    
    public static unsafe void CStringReleaseBuffer(ATL.CSimpleString* self, int nNewLength)
    {
        CStringSetLength(self, nNewLength);
    }
    
    public static unsafe int StringCompareNoCase(sbyte* pszA, sbyte* pszB)
    {
        return _mbsicmp((byte*)pszA, (byte*)pszB);
    }
    
    public static unsafe int WideToAnsiLength(ushort* pszSource)
    {
        // With -1 the API counts the terminator, hence the − 1: "abc" gives 4 − 1 = 3.
        return WideCharToMultiByte(GetThreadCodePage(), 0u, pszSource, -1, null, 0, null, null) - 1;
    }
    
    public static unsafe void WideToAnsi(sbyte* pszDest, int nDestLength, ushort* pszSrc, int nSrcLength)
    {
        WideCharToMultiByte(GetThreadCodePage(), 0u, pszSrc, nSrcLength, pszDest, nDestLength, null, null);
    }
    
    /// <summary>
    /// The CString stores a pointer to its characters, which begin 16 bytes after the CStringData
    /// header. CStringGetData reverses this.
    /// </summary>
    public static unsafe void CStringAttach(ATL.CSimpleString* self, ATL.CStringData* pData)
    {
        *(int*)self = (int)StringDataGetData(pData);
    }
    
    public static unsafe ATL.CStringData* CStringGetData(ATL.CSimpleString* self)
    {
        // Header fields are data length at 4, allocation length at 8 and reference count at 12.
        return (ATL.CStringData*)(*(int*)self - 16);
    }
    
    public static unsafe sbyte* CStringPrepareWrite(ATL.CSimpleString* self, int nLength)
    {
        ATL.CStringData* data = CStringGetData(self);
        int shortfall;
        int shared = 1 - *(int*)((nint)data + 12);
        
        shortfall = *(int*)((nint)data + 8) - nLength;
        
        // One OR tests both conditions through their sign bits: shared is negative when more than
        // one reference exists, and shortfall is negative when the buffer is too small. Refs 2
        // gives −1, and refs 1 with allocation 10 and a request of 20 gives −10; either case takes
        // the slow path. A locked buffer (refs −1) gives 2 and is treated as unshared.
        if ((shared | shortfall) < 0)
        {
            CStringPrepareWriteSlow(self, nLength);
        }
        
        return (sbyte*)*(int*)self;
    }
    
    public static unsafe void CStringPrepareWriteSlow(ATL.CSimpleString* self, int nLength)
    {
        int newLength;
        ATL.CStringData* data = CStringGetData(self);
        
        // The request is raised to the current data length so the existing content survives the
        // fork or reallocation.
        if (*(int*)((nint)data + 4) > nLength)
        {
            nLength = *(int*)((nint)data + 4);
        }
        
        if (StringDataIsShared(data))
        {
            CStringFork(self, nLength);
        }
        else if (*(int*)((nint)data + 8) < nLength)
        {
            newLength = *(int*)((nint)data + 8);
            
            // An unshared buffer grows by doubling up to 1024 and by 1024 beyond that, and never
            // below the request. Allocation 600 for a request of 700 becomes 1200; allocation 2000
            // for 2500 becomes 3024.
            if (newLength > 1024)
            {
                newLength = newLength + 1024;
            }
            else
            {
                newLength = newLength * 2;
            }
            
            if (newLength < nLength)
            {
                newLength = nLength;
            }
            
            CStringReallocate(self, newLength);
        }
    }
    
    /// <summary>
    /// memcpy requires that source and destination do not overlap.
    /// </summary>
    public static unsafe void CopyChars(sbyte* pchDest, sbyte* pchSrc, int nChars)
    {
        memcpy(pchDest, pchSrc, (uint)nChars);
    }
    
    /// <summary>
    /// Throws E_OUTOFMEMORY through AtlThrow.
    /// </summary>
    public static void ThrowMemoryException()
    {
        AtlThrow(-2147024882);
    }
}
