// The C++ runtime helpers that Module.cs calls: std string and set, ATL strings and COM pointers.
using System;
using System.Runtime.InteropServices;

internal partial class Module
{
    /// <summary>npos: "to the end of the string".</summary>
    public static uint npos = uint.MaxValue;

    /// <summary>Bit 0: the platform check ran (SelectPlatformThunk).</summary>
    public static uint platformFlags;

    /// <summary>The platform check's result: true on the Win9x family.</summary>
    public static bool isWin9xPlatform;

    /// <summary>The name and description an applied scheme is written under (SchemeApply): empty, so the scheme keeps its own.</summary>
    public static unsafe sbyte* CurPolInUse_sName = (sbyte*)Marshal.StringToHGlobalAnsi("");
    public static unsafe sbyte* CurPolInUse_sDesc = (sbyte*)Marshal.StringToHGlobalAnsi("");

    /// <summary>Raises an HRESULT as an exception (AtlThrow).</summary>
    public static void AtlThrow(int hr)
    {
        throw new COMException(null, hr);
    }

    /// <summary>Sets the string's size (offset 20) and writes the terminator after it.</summary>
    public static unsafe void StringSetLength(std.basic_string* self, uint newSize)
    {
        *(int*)((nint)self + 20) = (int)newSize;
        *(StringPtr(self) + newSize) = 0;
    }

    /// <summary>Moves the text to a heap block of at least newSize (rounded up to 16 - 1), keeping oldLength characters.</summary>
    public static unsafe void StringReallocate(std.basic_string* self, uint newSize, uint oldLength)
    {
        uint capacity = newSize | 15u;
        sbyte* buffer = AllocatorAllocate((std.allocator_char*)self, capacity + 1u);
        if (0u < oldLength) CharCopy(buffer, StringPtr(self), oldLength);
        StringTidy(self, true, 0u);
        *(int*)((nint)self + 4) = (int)buffer;
        *(int*)((nint)self + 24) = (int)capacity;
        StringSetLength(self, oldLength);
    }

    public static unsafe std.basic_string* StringAssignChars(std.basic_string* self, sbyte* ptr, uint count)
    {
        if (StringGrow(self, count, false))
        {
            CharCopy(StringPtr(self), ptr, count);
            StringSetLength(self, count);
        }
        return self;
    }

    /// <summary>Adds a reference to the locale implementation (its count at offset 4).</summary>
    public static unsafe void LocaleAddRef(int locimp)
    {
        if (locimp != 0) InterlockedIncrement((int*)(locimp + 4));
    }

    /// <summary>The battery device is opened on first use, so the handle starts invalid.</summary>
    public static unsafe int BatteryInvalidHandle(Battery* self)
    {
        return -1;
    }

    public static unsafe ushort* ComBstrCopy(ATL.CComBSTR* src)
    {
        ushort* text = (ushort*)*(int*)src;
        return text == null ? null : SysAllocStringByteLen((sbyte*)text, SysStringByteLen(text));
    }

    /// <summary>IUnknown through its vtable: slot 1 AddRef, slot 2 Release.</summary>
    private static unsafe uint ComCall(int unknown, int slot)
    {
        return ((delegate* unmanaged[Stdcall]<int, uint>)*(int*)(*(int*)unknown + slot * 4))(unknown);
    }

    public static unsafe void ComPtrSetAddRef(ATL.cc* self, int lp)
    {
        *(int*)self = lp;
        if (lp != 0) ComCall(lp, 1);
    }

    public static unsafe void ComPtrRelease(ATL.cd* self)
    {
        if (*(int*)self != 0) ComCall(*(int*)self, 2);
    }

    public static unsafe void ComPtrSetUnknown(ATL.cd* self, IUnknown* lp)
    {
        ComPtrSetAddRef((ATL.cc*)self, (int)lp);
    }

    /// <summary>Frees every node and then the head.</summary>
    public static unsafe void SetFreeAll(std._Tree* self)
    {
        SetEraseSubtree(self, (std._Tree_nod._Node*)*(int*)SetRoot(self));
        delete((void*)*(int*)((nint)self + 4));
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
    }

    /// <summary>A head node whose links point at itself, black (color 1).</summary>
    public static unsafe std._Tree_nod._Node* SetAllocateHead(std._Tree* self)
    {
        std._Tree_nod._Node* head = NodeAllocatorAllocate((std.allocator_Node*)((nint)self + 1), 1u);
        *(int*)head = *(int*)((nint)head + 4) = *(int*)((nint)head + 8) = (int)head;
        *(sbyte*)((nint)head + 16) = 1;
        *(sbyte*)((nint)head + 17) = 0;
        return head;
    }

    /// <summary>Display switching through the VGA object: offset 8 the mode to set, 144 the device name.</summary>
    public static unsafe int VgaChangeMode(VGA* self)
    {
        return ChangeDisplaySettingsA((_devicemodeA*)((nint)self + 8), 0u) == 0 ? 1 : 0;
    }

    public static unsafe int VgaChangeDeviceMode(VGA* self)
    {
        return ChangeDisplaySettingsExA((sbyte*)((nint)self + 144), null, null, 0u, null) == 0 ? 1 : 0;
    }

    public static unsafe int VgaResetMode(VGA* self)
    {
        return ChangeDisplaySettingsA(null, 0u) == 0 ? 1 : 0;
    }

    public static unsafe void SchemeSinkDestruct(SchemeSink* self)
    {
        delete(self);
    }

    public static unsafe void EventSinkDestruct(EventSink* self)
    {
        delete(self);
    }

    /// <summary>Drops a reference to string data (count at 12); the last one frees the block.</summary>
    public static unsafe void StringDataRelease(ATL.CStringData* data)
    {
        if (InterlockedDecrement((int*)((nint)data + 12)) <= 0) free(data);
    }

    /// <summary>The shared empty string: a header (16 bytes) with a locked count and one NUL.</summary>
    public static unsafe ATL.CStringData* GetNilString()
    {
        if (nilString == null)
        {
            nilString = (ATL.CStringData*)malloc(20u);
            memset(nilString, 0, 20u);
            *(int*)((nint)nilString + 12) = 2;
        }
        return nilString;
    }

    private static unsafe ATL.CStringData* nilString;

    public static unsafe void CStringAttachNil(ATL.CSimpleString* self, ATL.CStringData* nil)
    {
        *(int*)((nint)nil + 12) += 1;
        CStringAttach(self, nil);
    }

    /// <summary>Empties the string (CString::Empty).</summary>
    public static unsafe void CStringEmpty(ATL.CSimpleString* self)
    {
        CStringBaseDestruct(self);
        CStringAttachNil(self, GetNilString());
    }

    /// <summary>Sets the length after a write into the buffer (ReleaseBuffer).</summary>
    public static unsafe void CStringSetLength(ATL.CSimpleString* self, int length)
    {
        if (length < 0) length = (int)strlen(CStringGetChars(self));
        *(int*)((nint)CStringGetData(self) + 4) = length;
        *(CStringGetChars(self) + length) = 0;
    }

    /// <summary>A private copy of shared data with room for nLength characters (Fork).</summary>
    public static unsafe void CStringFork(ATL.CSimpleString* self, int nLength)
    {
        ATL.CStringData* old = CStringGetData(self);
        int length = *(int*)((nint)old + 4);
        ATL.CStringData* data = (ATL.CStringData*)malloc((uint)(16 + nLength + 1));
        *(int*)((nint)data + 4) = length;
        *(int*)((nint)data + 8) = nLength;
        *(int*)((nint)data + 12) = 1;
        CopyChars((sbyte*)StringDataGetData(data), (sbyte*)StringDataGetData(old), length + 1);
        StringDataRelease(old);
        CStringAttach(self, data);
    }

    /// <summary>Grows private data to newLength characters (Reallocate).</summary>
    public static unsafe void CStringReallocate(ATL.CSimpleString* self, int newLength)
    {
        CStringFork(self, newLength);
    }
}
