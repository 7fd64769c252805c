/*
 * Supplies Module1 with small static helpers behind several MFC dialogs and the node-based
 * containers that hold license options, features, server details and server items. Most container
 * helpers treat the first 8 bytes of a cursor, iterator or storage struct as a node address: Init
 * helpers write it, Copy helpers duplicate it, equality helpers compare it, and item accessors add
 * 16 bytes to reach the stored value. Node blocks are freed as 24-byte blocks through FreeMemory.
 * Allocation goes to AllocateLargeBlock from 4096 bytes up, to AllocateMemory below that, and
 * returns null for zero. Time values are kept as seconds in a single long. The help handlers show
 * their dialog's help and return 1.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Forwards to __ExceptionPtrDestroy. It pairs with AssignExceptionPtr, which fills the same
    /// storage through __ExceptionPtrCopy.
    /// </summary>
    internal static unsafe void DestroyExceptionPtr(std.exception_ptr* self) => __ExceptionPtrDestroy(self);

    /// <summary>
    /// Copies _Rhs into self through __ExceptionPtrCopy and returns self, so assignments can be
    /// chained the way an operator would chain them.
    /// </summary>
    [SpecialName]
    internal static unsafe std.exception_ptr* AssignExceptionPtr(std.exception_ptr* self, std.exception_ptr* _Rhs)
    {
        __ExceptionPtrCopy(self, _Rhs);
        return self;
    }

    /// <summary>
    /// Zeroes the first 8 bytes of self and never reads other. The result holds a null leading
    /// field whatever other contained. Returns self for chaining.
    /// </summary>
    [SpecialName]
    internal static unsafe std._Container_base12* ResetContainerBase(std._Container_base12* self, std._Container_base12* other)
    {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Copies the parent's leading 8-byte field into the iterator only when a parent is supplied.
    /// With a null _Parent, the iterator keeps whatever it held before.
    /// </summary>
    internal static unsafe void CopyIteratorBase(std._Iterator_base12* self, std._Container_base12* _Parent)
    {
        if (_Parent != null)
        {
            *(long*)self = *(long*)_Parent;
        }
    }

    /// <summary>
    /// The Get...RuntimeClass helpers in this file all return the result of the parameterless
    /// GetThisRuntimeClass call.
    /// </summary>
    internal static unsafe CRuntimeClass* GetPageRuntimeClass() => GetThisRuntimeClass();

    /// <summary>
    /// The dialog pointer is not read. The map comes from GetChangePasswordBaseMessageMap alone.
    /// </summary>
    internal static unsafe AFX_MSGMAP* GetChangePasswordMessageMap(CChangePasswordDlg* dialog) => GetChangePasswordBaseMessageMap();

    /// <summary>
    /// Shows the change password help and returns 1, which tells MFC the help request was handled.
    /// lpHelpInfo is not read.
    /// </summary>
    internal static unsafe int OnChangePasswordHelpInfo(CChangePasswordDlg* dialog, tagHELPINFO* lpHelpInfo)
    {
        ShowChangePasswordHelp(dialog);
        return 1;
    }

    /// <summary>
    /// The strings count as equal only when CompareString returns exactly 0 against str2's raw
    /// character data. Any other result, positive or negative, yields false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreStringsEqual(ATL.CString* str1, ATL.CString* str2) => CompareString(str1, GetStringData((ATL.CharUnit*)str2)) == 0;

    /// <summary>
    /// Turns the numeric template ID into a resource-name pointer by casting it through ushort, the
    /// integer-resource form Win32 accepts in place of a string. IDs above 65535 lose their upper
    /// bits, so 65637 becomes 101.
    /// </summary>
    internal static unsafe int CreateDialogFromTemplate(CDialog* dialog, uint nIDTemplate, CWnd* pParentWnd) => CreateDialogFromTemplate(dialog, (char*)(ushort)nIDTemplate, pParentWnd);

    /// <summary>
    /// The dump, reset and serialize bodies here are empty. Calling them leaves the object, the
    /// dump context and the archive untouched.
    /// </summary>
    internal static unsafe void DumpObject(CObject* self, CDumpContext* dc)
    {
    }

    internal static unsafe void ResetObject(CObject* self)
    {
    }

    internal static unsafe void SerializeObject(CObject* self, CArchive* ar)
    {
    }

    /// <summary>
    /// A thin forward to ShowWindowMessageBox with the same text, caption and style flags. It
    /// returns whatever that call returns.
    /// </summary>
    internal static unsafe int ShowMessageBox(CWnd* window, char* lpszText, char* lpszCaption, uint nType) => ShowWindowMessageBox(window, lpszText, lpszCaption, nType);

    /// <summary>
    /// No body, so no control data is exchanged with pDX here.
    /// </summary>
    internal static unsafe void DoDataExchange(CWnd* window, CDataExchange* pDX)
    {
    }

    /// <summary>
    /// Frees p through FreeMemory's one-argument form, unlike the node helpers below, which pass a
    /// 24-byte size.
    /// </summary>
    internal static unsafe void DeleteBuffer(void* p) => FreeMemory(p);

    internal static long GetMaxInt64() => long.MaxValue;

    /// <summary>
    /// Copies one signed byte from _Right to _Left. Neither pointer is checked for null.
    /// </summary>
    internal static unsafe void CopyByte(sbyte* _Left, sbyte* _Right) => *_Left = *_Right;

    internal static unsafe void ClearContainerBase(std._Container_base0* self)
    {
    }

    internal static unsafe void ClearIteratorBase(std._Iterator_base0* self, void* other)
    {
    }

    internal static ulong PassThroughCount(ulong _Count) => _Count;

    /// <summary>
    /// Passes the byte count straight to AllocateMemory, without the 4096-byte split that
    /// AllocateBlock and AllocateNodes apply.
    /// </summary>
    internal static unsafe void* AllocateBytes(ulong _Bytes) => AllocateMemory(_Bytes);

    /// <summary>
    /// Never reads other and returns self unchanged, so an assignment through this helper copies
    /// nothing.
    /// </summary>
    [SpecialName]
    internal static unsafe std.PassThroughRef* AssignPassThroughRef(std.PassThroughRef* self, std.PassThroughRef* other) => self;

    internal static unsafe CRuntimeClass* GetDialogRuntimeClass() => GetThisRuntimeClass();

    internal static unsafe AFX_MSGMAP* GetCommuteLicenseMessageMap(CCommuteLicenseDlg* dialog) => GetCommuteLicenseBaseMessageMap();

    /// <summary>
    /// Shows the commute license help and returns 1 to mark the request as handled. lpHelpInfo is
    /// not read.
    /// </summary>
    internal static unsafe int OnCommuteLicenseHelpInfo(CCommuteLicenseDlg* dialog, tagHELPINFO* lpHelpInfo)
    {
        ShowCommuteLicenseHelp(dialog);
        return 1;
    }

    /// <summary>
    /// Cursors are compared by their first 8 bytes only, which is the node address. The result is
    /// the negation of AreNodesEqual below.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreNodesNotEqual(std.LicenseOptionCursor* self, std.LicenseOptionCursor* _Right) => (*(long*)self == *(long*)_Right ? 1 : 0) == 0;

    /// <summary>
    /// Reads the node address from the cursor's first 8 bytes and returns the address 16 bytes past
    /// it, typed as the CLicenseOption itself. A node at 0x1000 yields 0x1010.
    /// </summary>
    internal static unsafe CLicenseOption* GetLicenseOptionPointer(std.LicenseOptionCursor* self) => (CLicenseOption*)((byte*)*(long*)self + 16);

    internal static unsafe void ResetListBase(std.LicenseListStorage* self)
    {
    }

    internal static unsafe void ResetListNode(std.LicenseListNodeStorage* self)
    {
    }

    internal static unsafe void ResetTreeBase(std.TreeStorage* self)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreNodesEqual(std.LicenseOptionCursor* self, std.LicenseOptionCursor* _Right) => (*(long*)self == *(long*)_Right ? 1 : 0) != 0;

    /// <summary>
    /// Copies only the leading 8-byte node address from the source into result and returns result.
    /// The copy then refers to the same node as the source.
    /// </summary>
    internal static unsafe std.LicenseOptionCursor* CopyNodeIterator(std.LicenseOptionCursorSource* self, std.LicenseOptionCursor* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    internal static unsafe void ResetTreeBuffer(std.TreeStorage._Bxty* self)
    {
    }

    /// <summary>
    /// Returns self without reading _Al.
    /// </summary>
    internal static unsafe std.ByteAllocator* AssignAllocator(std.ByteAllocator* self, std.ByteAllocator* _Al) => self;

    /// <summary>
    /// This cast and the three that follow reinterpret the same storage address as a tree view or
    /// an allocator view. No bytes move and the pointer value does not change.
    /// </summary>
    internal static unsafe std.TreeStorage* CastListToTree(std.LicenseListStorage* self) => (std.TreeStorage*)self;

    internal static unsafe std.TreeStorage* CastListToTreeAlt(std.LicenseListStorage* self) => (std.TreeStorage*)self;

    internal static unsafe std.ByteAllocator* CastListToAllocator(std.LicenseListStorage* self) => (std.ByteAllocator*)self;

    internal static unsafe std.ByteAllocator* CastListToAllocatorAlt(std.LicenseListStorage* self) => (std.ByteAllocator*)self;

    internal static unsafe void ResetListAlloc(std.LicenseListStorage* self)
    {
    }

    /// <summary>
    /// Returns a fixed bound equal to long.MaxValue, the same value GetMaxInt64 returns, whatever
    /// self points to.
    /// </summary>
    internal static unsafe ulong GetMaxNodeCount(std.NodeCountTraits* self) => 9223372036854775807ul;

    /// <summary>
    /// Returns the pointer whose target holds the larger value, and _Left on a tie because the test
    /// is &gt;=. With 5 and 9 it returns _Right; with 7 and 7 it returns _Left.
    /// </summary>
    internal static unsafe ulong* MaxPointerByValue(ulong* _Left, ulong* _Right) => *_Left >= *_Right ? _Left : _Right;

    /// <summary>
    /// _Count is a byte count here. Requests of 4096 bytes or more go to AllocateLargeBlock,
    /// smaller nonzero requests go to AllocateMemory, and zero returns null without allocating. So
    /// 4096 takes the large path and 4095 the plain one. self is not read.
    /// </summary>
    internal static unsafe sbyte* AllocateNodes(std.ByteAllocator* self, ulong _Count)
    {
        void* block;
        if (_Count >= 4096ul)
        {
            block = AllocateLargeBlock(_Count);
        }
        else if (_Count != 0ul)
        {
            block = AllocateMemory(_Count);
        }
        else
        {
            block = null;
        }
        return (sbyte*)block;
    }

    /// <summary>
    /// Stores the node address in the iterator's first 8 bytes. _Plist is not recorded, so the
    /// iterator carries no link back to its list.
    /// </summary>
    internal static unsafe std.LicenseOptionCursor* InitNodeIterator(std.LicenseOptionCursor* self, std.LicenseNode* _Pnode, std.LicenseList* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    /// <summary>
    /// Views the list value's leading field as the head-node pointer. CastToListHead below returns
    /// the same address under a different type.
    /// </summary>
    internal static unsafe std.LicenseNode** CastToNodePointer(std.LicenseListValue* self) => (std.LicenseNode**)self;

    internal static unsafe std.LicenseList* CastToListHead(std.LicenseListValue* self) => (std.LicenseList*)self;

    /// <summary>
    /// These four casts view list-node storage at its own address as a tree or an allocator.
    /// Nothing is read or written.
    /// </summary>
    internal static unsafe std.TreeStorage* CastListNodeToTree(std.LicenseListNodeStorage* self) => (std.TreeStorage*)self;

    internal static unsafe std.TreeStorage* CastListNodeToTreeAlt(std.LicenseListNodeStorage* self) => (std.TreeStorage*)self;

    internal static unsafe std.ByteAllocator* CastListNodeToAllocator(std.LicenseListNodeStorage* self) => (std.ByteAllocator*)self;

    internal static unsafe std.ByteAllocator* CastListNodeToAllocatorAlt(std.LicenseListNodeStorage* self) => (std.ByteAllocator*)self;

    /// <summary>
    /// Reports ulong.MaxValue as the allocation limit for any allocator.
    /// </summary>
    internal static unsafe ulong GetMaxAllocCount(std.ByteAllocator* allocator) => ulong.MaxValue;

    internal static unsafe std.LicenseList* CastToListHeadFromIt(std.LicenseListRef* self) => (std.LicenseList*)self;

    internal static unsafe std.LicenseListIterator* InitListIterator(std.LicenseListIterator* self, std.LicenseNode* _Pnode, std.LicenseList* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    /// <summary>
    /// Returns the pointer whose target holds the smaller value, and _Left on a tie because *_Right
    /// &gt;= *_Left is then true. With 9 and 5 it returns _Right.
    /// </summary>
    internal static unsafe ulong* MinPointerByValue(ulong* _Left, ulong* _Right) => *_Right >= *_Left ? _Left : _Right;

    internal static unsafe sbyte* PassThroughPointer(sbyte* _Ptr) => _Ptr;

    internal static unsafe std.LicenseList* PassThroughListHead(std.LicenseList* _Val) => _Val;

    internal static unsafe sbyte** PassThroughPointerRef(sbyte** _Val) => _Val;

    /// <summary>
    /// No body, so the pointer slot is left as it is.
    /// </summary>
    internal static unsafe void DeallocatePointer(std.ByteAllocator* allocator, sbyte** _Ptr)
    {
    }

    /// <summary>
    /// Copies the 8-byte pointer stored at value into the slot at _Ptr. The allocator is not used.
    /// </summary>
    internal static unsafe void AssignPointer(std.ByteAllocator* allocator, sbyte** _Ptr, sbyte** value)
    {
        *(long*)_Ptr = *(long*)value;
    }

    /// <summary>
    /// Uses the same size rule as AllocateNodes, written with early returns: 0 gives null, 1 to
    /// 4095 uses AllocateMemory, and 4096 or more uses AllocateLargeBlock.
    /// </summary>
    internal static unsafe void* AllocateBlock(ulong _Bytes)
    {
        if (_Bytes >= 4096ul)
        {
            return AllocateLargeBlock(_Bytes);
        }
        if (_Bytes != 0ul)
        {
            return AllocateMemory(_Bytes);
        }
        return null;
    }

    internal static unsafe std.TreeStorage._Bxty* PassThroughBuffer(std.TreeStorage._Bxty* self) => self;

    internal static unsafe std.ByteAllocator* PassThroughAllocator(std.ByteAllocator* _Arg) => _Arg;

    internal static unsafe sbyte** PassThroughPointerArg(sbyte** _Arg) => _Arg;

    /// <summary>
    /// Treats a short read as an error. If ReadArchive returns fewer bytes than nCount, for example
    /// 5 of 8, AfxThrowArchiveException is raised with code 3. Callers therefore get either a full
    /// buffer or an exception.
    /// </summary>
    internal static unsafe void ReadArchiveExact(CArchive* archive, void* lpBuf, uint nCount)
    {
        if (ReadArchive(archive, lpBuf, nCount) != nCount)
        {
            AfxThrowArchiveException(3, null);
        }
    }

    /// <summary>
    /// Placement form: returns _Where and allocates nothing. _Size is ignored, so the caller must
    /// already supply storage large enough for the object.
    /// </summary>
    internal static unsafe void* PlacementAllocate(ulong _Size, void* _Where) => _Where;

    internal static unsafe void ResetCObject(CObject* self)
    {
    }

    internal static unsafe CObject* PassThroughCObject(CObject* self) => self;

    /// <summary>
    /// The span stores seconds in its first 8 bytes. Dividing by 86400 gives whole days, truncated
    /// toward zero, so 93784 gives 1 and -90000 gives -1.
    /// </summary>
    internal static unsafe long GetTotalDays(ATL.CTimeSpan* self) => *(long*)self / 86400L;

    internal static unsafe ATL.CTimeSpan* SetTimeSpanTicks(ATL.CTimeSpan* self, long time)
    {
        *(long*)self = time;
        return self;
    }

    /// <summary>
    /// The math widens to long at the first multiplication, so large day counts cannot overflow
    /// int. For example, 1 day, 2 h, 3 min and 4 s give ((24+2)*60+3)*60+4 = 93784 seconds.
    /// Negative parts are summed as given, with no normalising.
    /// </summary>
    internal static unsafe ATL.CTimeSpan* SetTimeSpanFromParts(ATL.CTimeSpan* self, int lDays, int nHours, int nMins, int nSecs)
    {
        *(long*)self = ((lDays * 24L + nHours) * 60L + nMins) * 60L + nSecs;
        return self;
    }

    internal static unsafe long GetTimeSpanTicks(ATL.CTimeSpan* self) => *(long*)self;

    internal static unsafe ATL.CTime* SetTimeTicks(ATL.CTime* self, long time)
    {
        *(long*)self = time;
        return self;
    }

    /// <summary>
    /// Stores _time64(null), the current time in seconds since the epoch, straight into the CTime's
    /// 8-byte field.
    /// </summary>
    internal static unsafe ATL.CTime* SetTimeToNow(ATL.CTime* self)
    {
        *(long*)self = _time64(null);
        return self;
    }

    /// <summary>
    /// Updates existing item nItem through SetListItem rather than adding a row. It targets subitem
    /// 0 with mask 4 and passes dwData, cast to long, as the last argument; the other fields are
    /// zero or null.
    /// </summary>
    internal static unsafe int InsertListItemData(CListCtrl* list, int nItem, ulong dwData) => SetListItem(list, nItem, 0, 4u, null, 0, 0u, 0u, (long)dwData);

    /// <summary>
    /// Adds a new row through InsertListItem, using mask 1 and the given text at index nItem. It
    /// returns what InsertListItem returns.
    /// </summary>
    internal static unsafe int InsertListItemText(CListCtrl* list, int nItem, char* lpszItem) => InsertListItem(list, 1u, nItem, lpszItem, 0u, 0u, 0, 0L);

    /// <summary>
    /// A direct forward to SendMessageW, which is synchronous and returns the target window's
    /// result.
    /// </summary>
    internal static unsafe long SendMessage(HWND__* hWnd, uint Msg, ulong wParam, long lParam) => SendMessageW(hWnd, Msg, wParam, lParam);

    /// <summary>
    /// Never returns normally. The one special code is raised as an MFC memory exception, and every
    /// other value, success codes included, reaches AfxThrowOleException. Callers must test for
    /// failure before calling.
    /// </summary>
    internal static void ThrowOnFailedHResult(int hr)
    {
        if (hr == -2147024882)
        {
            AfxThrowMemoryException();
        }
        AfxThrowOleException(hr);
    }

    internal static unsafe CRuntimeClass* GetCreateCleaningRuntimeClass() => GetThisRuntimeClass();

    internal static unsafe AFX_MSGMAP* GetCreateCleaningMessageMap(CreateCleaningDlg* dialog) => GetCreateCleaningBaseMessageMap();

    /// <summary>
    /// Runs the control setup step first and the data load second, with no check between them.
    /// </summary>
    internal static unsafe void InitCreateCleaningDlg(CreateCleaningDlg* dialog)
    {
        InitCreateCleaningControls(dialog);
        LoadCreateCleaningData(dialog);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreFeatureNodesNotEqual(std.TreeIteratorRange* self, std.TreeIteratorRange* _Right) => (*(long*)self == *(long*)_Right ? 1 : 0) == 0;

    /// <summary>
    /// Unlike GetLicenseOptionPointer, the value at offset 16 here is itself a FeatureItem pointer.
    /// This returns the address of that stored pointer, not the item.
    /// </summary>
    internal static unsafe FeatureItem** GetFeatureItemPointer(std.TreeIteratorRange* self) => (FeatureItem**)((byte*)*(long*)self + 16);

    internal static unsafe std.TreeIteratorRange* CopyFeatureIterator(std.SizeTraits* self, std.TreeIteratorRange* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreFeatureNodesEqual(std.TreeIteratorRange* self, std.TreeIteratorRange* _Right) => (*(long*)self == *(long*)_Right ? 1 : 0) != 0;

    /// <summary>
    /// Records only the node address. The list argument is dropped, as in the other Init helpers.
    /// </summary>
    internal static unsafe std.TreeIteratorRange* InitFeatureIterator(std.TreeIteratorRange* self, std.MapBuffer* _Pnode, std.ValueRef* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    internal static unsafe std.MapBuffer** CastToFeatureNodePointer(std.FeatureNodeStorage* self) => (std.MapBuffer**)self;

    internal static unsafe std.ValueRef* CastToFeatureListHead(std.FeatureNodeStorage* self) => (std.ValueRef*)self;

    internal static unsafe std.ValueRef* CastToFeatureListHeadAlt(std.MapBase* self) => (std.ValueRef*)self;

    internal static unsafe std.TreeIterator* InitFeatureListIterator(std.TreeIterator* self, std.MapBuffer* _Pnode, std.ValueRef* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    internal static unsafe std.ValueRef* PassThroughFeatureListHead(std.ValueRef* _Val) => _Val;

    /// <summary>
    /// The comparer object is not consulted. The result is CompareLicenseOptionValues(x, y)
    /// unchanged.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CompareLicenseOptions(pLicenseOptionCompare* comparer, CLicenseOption* x, CLicenseOption* y) => CompareLicenseOptionValues(x, y);

    /// <summary>
    /// Treats the start of the LicenseInfo as an ATL CString and releases only that leading string.
    /// </summary>
    internal static unsafe void ReleaseLicenseInfo(LicenseInfo* info) => ReleaseString((ATL.CString*)info);

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreOptionNodesNotEqual(std.OptionNodeCursor* self, std.OptionNodeCursor* _Right) => (*(long*)self == *(long*)_Right ? 1 : 0) == 0;

    /// <summary>
    /// Returns the address of the CLicenseOption pointer stored 16 bytes into the node, so callers
    /// dereference once more to reach the option.
    /// </summary>
    internal static unsafe CLicenseOption** GetLicenseOptionItemPointer(std.OptionNodeCursor* self) => (CLicenseOption**)((byte*)*(long*)self + 16);

    internal static unsafe std.OptionCursor* CopyOptionIterator(std.DequeRelease* self, std.OptionCursor* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreOptionNodesEqual(std.OptionNodeCursor* self, std.OptionNodeCursor* _Right) => (*(long*)self == *(long*)_Right ? 1 : 0) != 0;

    internal static unsafe std.OptionCursor* InitOptionIterator(std.OptionCursor* self, std.DequeNode* _Pnode, std.OptionList* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    internal static unsafe std.DequeNode** CastToOptionNodePointer(std.DequeAllocator* self) => (std.DequeNode**)self;

    internal static unsafe std.OptionList* CastToOptionListHead(std.DequeAllocator* self) => (std.OptionList*)self;

    /// <summary>
    /// Frees the node as a 24-byte block; self is not used. Every option and server node free in
    /// this file passes this same size.
    /// </summary>
    internal static unsafe void DeallocateOptionNode(std.DequeBase* self, std.DequeNode* _Pnode) => FreeMemory((void*)_Pnode, 24ul);

    internal static unsafe std.OptionCursorAlt* CopyOptionIteratorAlt(std.DequeRelease* self, std.OptionCursorAlt* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    internal static unsafe std.OptionList* CastToOptionListHeadAlt(std.OptionListStorage* self) => (std.OptionList*)self;

    internal static unsafe std.OptionCursorAlt* InitOptionIteratorAlt(std.OptionCursorAlt* self, std.DequeNode* _Pnode, std.OptionList* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    internal static unsafe std.OptionNodeCursor* InitOptionNodeIterator(std.OptionNodeCursor* self, std.DequeNode* _Pnode, std.OptionList* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    internal static unsafe std.NaRef* CastToOptionAllocator(std.DequeAllocator* self) => (std.NaRef*)self;

    internal static unsafe std.NaRef* CastToOptionAllocatorAlt(std.OptionListStorage* self) => (std.NaRef*)self;

    internal static unsafe std.OptionPointerCursor* InitOptionPointerIterator(std.OptionPointerCursor* self, std.DequeNode* _Pnode, std.OptionList* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    internal static unsafe std.OptionList* PassThroughOptionListHead(std.OptionList* _Val) => _Val;

    internal static unsafe CLicenseOption** PassThroughLicenseOptionPointer(CLicenseOption** _Val) => _Val;

    internal static unsafe void DeallocateLicenseOptionPointer(std.NaRef* allocator, CLicenseOption** _Ptr)
    {
    }

    internal static unsafe void DeallocateOptionBlock(std.NaRef* _Al, std.DequeNode* _Ptr) => FreeMemory((void*)_Ptr, 24ul);

    /// <summary>
    /// 768614336404564650 is ulong.MaxValue / 24 rounded down, the largest count whose 24-byte
    /// total still fits in 64 bits. The Alt version below returns the same bound.
    /// </summary>
    internal static unsafe ulong GetMaxOptionCount(std.DequeRelease* self) => 768614336404564650ul;

    internal static unsafe ulong GetMaxOptionCountAlt(std.NaRef* allocator) => 768614336404564650ul;

    internal static unsafe std.NaRef* CastToOptionAllocatorAlt2(std.DequeAllocator* self) => (std.NaRef*)self;

    internal static unsafe std.NaRef* CastToOptionAllocatorAlt3(std.OptionListStorage* self) => (std.NaRef*)self;

    internal static unsafe CLicenseOption** PassThroughLicenseOptionArg(CLicenseOption** _Arg) => _Arg;

    internal static unsafe std.DequeNode** PassThroughOptionNodePointer(std.DequeNode** _Val) => _Val;

    internal static unsafe void DeallocateOptionNodePointer(std.NaRef* allocator, std.DequeNode** _Ptr)
    {
    }

    internal static unsafe CLicenseOption** GetLicenseOptionListPointer(std.OptionCursor* self) => (CLicenseOption**)((byte*)*(long*)self + 16);

    /// <summary>
    /// Clamps before allocating: counts above the bound set bytes to ulong.MaxValue instead of a
    /// wrapped product, and then the usual size split applies. For example, 3 nodes give 72 bytes
    /// via AllocateMemory, 200 give 4800 via AllocateLargeBlock, and 0 gives null.
    /// </summary>
    internal static unsafe std.DequeNode* AllocateOptionNodes(std.NaRef* allocator, ulong _Count)
    {
        ulong bytes = _Count * 24ul;
        if (768614336404564650ul < _Count)
        {
            bytes = ulong.MaxValue;
        }
        void* block;
        if (bytes >= 4096ul)
        {
            block = AllocateLargeBlock(bytes);
        }
        else if (bytes != 0ul)
        {
            block = AllocateMemory(bytes);
        }
        else
        {
            block = null;
        }
        return (std.DequeNode*)block;
    }

    /// <summary>
    /// Forwards every argument unchanged to SpliceOptionNodes. The cursors are passed by value.
    /// </summary>
    internal static unsafe void SpliceOptionRange(std.DequeRelease* self, std.OptionNodeCursor _Where, std.DequeRelease* _Right, std.OptionNodeCursor _First, std.OptionNodeCursor _Last, ulong _Count)
    {
        SpliceOptionNodes(self, _Where, _Right, _First, _Last, _Count);
    }

    internal static unsafe void AssignLicenseOptionPointer(std.NaRef* allocator, CLicenseOption** _Ptr, CLicenseOption** value)
    {
        *(long*)_Ptr = *(long*)value;
    }

    internal static unsafe void AssignOptionNodePointer(std.NaRef* allocator, std.DequeNode** _Ptr, std.DequeNode** value)
    {
        *(long*)_Ptr = *(long*)value;
    }

    internal static unsafe std.DequeRelease* PassThroughOptionIterator(std.DequeRelease* _Val) => _Val;

    /// <summary>
    /// Applies the same clamp as AllocateOptionNodes: 10 gives 240, and any count past the bound
    /// gives ulong.MaxValue.
    /// </summary>
    internal static ulong GetMaxOptionBytes(ulong _Count) => 768614336404564650ul >= _Count ? _Count * 24ul : ulong.MaxValue;

    /// <summary>
    /// Returns false for every pair, including a pointer compared with itself.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreAllocatorsEqual(std.NaRef* first, std.NaRef* second) => false;

    internal static unsafe std.DequeNode** PassThroughOptionNodeArg(std.DequeNode** _Arg) => _Arg;

    internal static unsafe CRuntimeClass* GetConfigureServerRuntimeClass() => GetThisRuntimeClass();

    internal static unsafe AFX_MSGMAP* GetConfigureDefinedServerMessageMap(ConfigureDefinedServerDlg* dialog) => GetConfigureDefinedServerBaseMessageMap();

    /// <summary>
    /// Only the CDialog base initialisation runs here.
    /// </summary>
    internal static unsafe void InitConfigureDefinedServerDlg(ConfigureDefinedServerDlg* dialog) => InitDialogBase((CDialog*)dialog);

    internal static unsafe int OnConfigureDefinedServerHelpInfo(ConfigureDefinedServerDlg* dialog, tagHELPINFO* lpHelpInfo)
    {
        ShowConfigureDefinedServerHelp(dialog);
        return 1;
    }

    /// <summary>
    /// Always returns null; self is not read.
    /// </summary>
    internal static unsafe std._Container_base0* GetNullContainerBase(std._Iterator_base0* self) => null;

    internal static ClsShowError CombineShowErrorFlags(ClsShowError first, ClsShowError second) => first | second;

    /// <summary>
    /// Increments the int stored at product in place and returns the new value, so a product of 2
    /// becomes 3 and 3 is returned. The int argument is not used.
    /// </summary>
    internal static unsafe ClsProduct IncrementProduct(ClsProduct* product, int unused)
    {
        *(int*)product = *(int*)product + 1;
        return (ClsProduct)(*(int*)product);
    }

    /// <summary>
    /// Forwards to PathRemoveFileSpecW, which truncates pszPath in place. The buffer must be
    /// writable and null-terminated.
    /// </summary>
    internal static unsafe int RemoveFileSpec(char* pszPath) => PathRemoveFileSpecW(pszPath);

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsServerNameValid(ATL.CString* serverName) => ValidateServerName(serverName);

    internal static unsafe CRuntimeClass* GetConfigureLicenseRuntimeClass() => GetThisRuntimeClass();

    internal static unsafe AFX_MSGMAP* GetConfigureLicenseMessageMap(CConfigureLicenseServerDlg* dialog) => GetConfigureLicenseBaseMessageMap();

    /// <summary>
    /// Calls VLScleanup without touching the dialog.
    /// </summary>
    internal static unsafe void CleanupVls(CConfigureLicenseServerDlg* dialog) => VLScleanup();

    internal static unsafe int OnConfigureLicenseHelpInfo(CConfigureLicenseServerDlg* dialog, tagHELPINFO* lpHelpInfo)
    {
        ShowConfigureLicenseHelp(dialog);
        return 1;
    }

    /// <summary>
    /// Both search helpers go through the three-argument SearchServers, which in turn adds true as
    /// the final argument. This one searches the network but not dongles; the next does the
    /// reverse.
    /// </summary>
    internal static unsafe void SearchNetworkOnly(CConfigureLicenseServerDlg* dialog) => SearchServers(dialog, NETWORK_SEARCH.SEARCH_NETWORK, DONGLE_SEARCH.NO_DONGLE_SEARCH);

    internal static unsafe void SearchDonglesOnly(CConfigureLicenseServerDlg* dialog) => SearchServers(dialog, NETWORK_SEARCH.NO_NETWORK_SEARCH, DONGLE_SEARCH.SEARCH_DONGLES);

    internal static unsafe void InitConfigureLicenseDlg(CConfigureLicenseServerDlg* dialog) => InitDialogBase((CDialog*)dialog);

    /// <summary>
    /// Adds true as the third argument and passes through whatever the three-argument overload
    /// returns.
    /// </summary>
    internal static unsafe uint AddServerItem(CConfigureLicenseServerDlg* dialog, ServerItem* serverItem) => AddServerItem(dialog, serverItem, true);

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SearchServers(CConfigureLicenseServerDlg* dialog, NETWORK_SEARCH searchNetwork, DONGLE_SEARCH searchDongles) => SearchServers(dialog, searchNetwork, searchDongles, true);

    /// <summary>
    /// pMenu is ignored; the dialog's window menu is refreshed through UpdateWindowMenu instead.
    /// </summary>
    internal static unsafe void InitServerMenu(CConfigureLicenseServerDlg* dialog, CMenu* pMenu) => UpdateWindowMenu((CWnd*)dialog);

    internal static unsafe void ReleaseServerString(ATL.PathString* path) => ReleaseString((ATL.CString*)path);

    /// <summary>
    /// Same rule as AreStringsEqual: true only when CompareString returns exactly 0.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreServerNamesEqual(ATL.CString* str1, ATL.CString* str2) => CompareString(str1, GetStringData((ATL.CharUnit*)str2)) == 0;

    /// <summary>
    /// Copies through AssignString with both entries viewed as CStrings, so only each entry's
    /// leading string is copied. Returns the target for chaining.
    /// </summary>
    [SpecialName]
    internal static unsafe MatchingServercode* AssignMatchingServercodeCopy(MatchingServercode* servercodeEntry, MatchingServercode* source)
    {
        AssignString((ATL.CString*)servercodeEntry, (ATL.CString*)source);
        return servercodeEntry;
    }

    internal static unsafe MatchingServercode* AssignMatchingServercode(MatchingServercode* servercodeEntry, ATL.CString* servercode)
    {
        AssignString((ATL.CString*)servercodeEntry, servercode);
        return servercodeEntry;
    }

    internal static unsafe void ReleaseMatchingServercode(MatchingServercode* servercodeEntry) => ReleaseString((ATL.CString*)servercodeEntry);

    /// <summary>
    /// GetStringBuffer exposes a writable buffer of the current length, and PathRemoveFileSpecW
    /// truncates it in place. StringReleaseBuffer with -1 then recomputes the length from the new
    /// terminator; without that step the string would still report its old length. For example,
    /// C:\a\b.txt becomes C:\a. The PathRemoveFileSpecW result is returned.
    /// </summary>
    internal static unsafe int RemoveServerFileSpec(ATL.PathString* path)
    {
        int result = PathRemoveFileSpecW(GetStringBuffer((ATL.CharUnit*)path, GetStringLength((ATL.CharUnit*)path)));
        StringReleaseBuffer((ATL.CharUnit*)path, -1);
        return result;
    }

    internal static unsafe ATL.PathString* AssignServerPath(ATL.PathString* path, char* pszPath)
    {
        AssignString((ATL.CString*)path, pszPath);
        return path;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreServerNodesNotEqual(std.ServerDetailsCursor* self, std.ServerDetailsCursor* _Right) => (*(long*)self == *(long*)_Right ? 1 : 0) == 0;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreServerNodesEqual(std.ServerDetailsCursor* self, std.ServerDetailsCursor* _Right) => (*(long*)self == *(long*)_Right ? 1 : 0) != 0;

    /// <summary>
    /// Same layout as the other item accessors: the stored ConfigureServerDetails pointer sits 16
    /// bytes past the node address.
    /// </summary>
    internal static unsafe ConfigureServerDetails** GetConfigureServerDetailsPointer(std.ServerDetailsCursor* self) => (ConfigureServerDetails**)((byte*)*(long*)self + 16);

    internal static unsafe ConfigureServerDetails** GetConfigureServerDetailsListPointer(std.ForwardIteratorRange* self) => (ConfigureServerDetails**)((byte*)*(long*)self + 16);

    /// <summary>
    /// Requests a node from BuyFeatureNode with both link arguments null, so the new node starts
    /// with no neighbours passed in.
    /// </summary>
    internal static unsafe std.MapBuffer* GetFeatureNodeHead(std.FeatureNodeStorage* self) => BuyFeatureNode(self, null, null);

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreServerItemNodesNotEqual(std.ServerItemCursor* self, std.ServerItemCursor* _Right) => (*(long*)self == *(long*)_Right ? 1 : 0) == 0;

    internal static unsafe ServerItem** GetServerItemPointer(std.ServerItemCursor* self) => (ServerItem**)((byte*)*(long*)self + 16);

    internal static unsafe std.ServerCursor* CopyServerIterator(std.SizeTraits* self, std.ServerCursor* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    /// <summary>
    /// Views the storage as feature-node storage and frees the block whose address sits in its
    /// first 8 bytes, as 24 bytes.
    /// </summary>
    internal static unsafe void ResetServerMapBase(std.ServerMapStorage* self)
    {
        std.FeatureNodeStorage* storage = (std.FeatureNodeStorage*)self;
        DeleteServerListBlock(storage);
    }

    internal static unsafe std.ServerDetailsCursor* CopyServerDetailsIterator(std.ForwardContainer* self, std.ServerDetailsCursor* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    internal static unsafe std.ForwardIteratorRange* CopyServerDetailsListIterator(std.ForwardContainer* self, std.ForwardIteratorRange* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    internal static unsafe void ResetServerSetBase(std.ServerSetStorage* self)
    {
        std.ServerNodeStorage* storage = (std.ServerNodeStorage*)self;
        DeleteServerBlock(storage);
    }

    /// <summary>
    /// Reads the node pointer from the first 8 bytes and passes it to DeallocateListNode, with the
    /// same storage viewed as its allocator.
    /// </summary>
    internal static unsafe void ClearServerTree(std.ServerTreeStorage* self)
    {
        std.ListNodeAllocator* allocator = (std.ListNodeAllocator*)self;
        DeallocateListNode(allocator, (std.ListNode*)*(long*)self);
    }

    internal static unsafe std.ServerItemPosition* CopyServerItemIterator(std.StdPointerCell* self, std.ServerItemPosition* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    internal static unsafe std.ServerDetailsCursor* InitServerDetailsIterator(std.ServerDetailsCursor* self, std.ListBuffer* _Pnode, std.ValueRefSource* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    internal static unsafe std.ForwardIteratorRange* InitServerDetailsListIterator(std.ForwardIteratorRange* self, std.ListBuffer* _Pnode, std.ValueRefSource* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    internal static unsafe std.ListBuffer** CastToServerNodePointer(std.ServerNodeStorage* self) => (std.ListBuffer**)self;

    internal static unsafe std.ListBuffer** CastToServerNodePointerAlt(std.ServerNodeStorage* self) => (std.ListBuffer**)self;

    internal static unsafe std.ValueRefSource* CastToServerListHead(std.ServerNodeStorage* self) => (std.ValueRefSource*)self;

    internal static unsafe std.ValueRefSource* CastToServerListHeadAlt(std.ServerNodeStorage* self) => (std.ValueRefSource*)self;

    internal static unsafe std.ListAllocator* CastToServerAllocator(std.ServerNodeStorage* self) => (std.ListAllocator*)self;

    internal static unsafe void ResetServerAllocator(std.ServerNodeStorage* self, std.ListAllocator* _Al)
    {
    }

    /// <summary>
    /// Frees the pointer stored in self's first 8 bytes, not self itself.
    /// </summary>
    internal static unsafe void DeleteServerBlock(std.ServerNodeStorage* self) => FreeMemory((void*)*(long*)self, 24ul);

    internal static unsafe std.ServerCursor* InitServerIterator(std.ServerCursor* self, std.MapBuffer* _Pnode, std.ValueRef* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    /// <summary>
    /// Returns self without reading _Al.
    /// </summary>
    internal static unsafe std.MapAllocator* PassThroughServerAllocator(std.MapAllocator* self, std.MapAllocator* _Al) => self;

    internal static unsafe std.MapBuffer** CastToServerNodePointerAlt2(std.FeatureNodeStorage* self) => (std.MapBuffer**)self;

    internal static unsafe std.ValueRef* CastToServerListHeadAlt2(std.FeatureNodeStorage* self) => (std.ValueRef*)self;

    internal static unsafe std.MapAllocator* CastToServerAllocatorAlt(std.FeatureNodeStorage* self) => (std.MapAllocator*)self;

    internal static unsafe void DeleteServerListBlock(std.FeatureNodeStorage* self) => FreeMemory((void*)*(long*)self, 24ul);

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreServerItemNodesEqual(std.ServerItemCursor* self, std.ServerItemCursor* _Right) => (*(long*)self == *(long*)_Right ? 1 : 0) != 0;

    internal static unsafe std.ServerItemPosition* InitServerItemIterator(std.ServerItemPosition* self, std.ServerItemNode* _Pnode, std.ValueRefTarget* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    internal static unsafe std.ServerItemNode** CastToServerItemNodePointer(std.ServerItemValue* self) => (std.ServerItemNode**)self;

    internal static unsafe std.ValueRefTarget* CastToServerItemListHead(std.ServerItemValue* self) => (std.ValueRefTarget*)self;

    /// <summary>
    /// Hands the cursor storage to ReleaseSizeTraits; the details variant below uses
    /// ReleaseForwardContainer in the same way.
    /// </summary>
    internal static unsafe void ClearServerIterator(std.SizeTraits* self) => ReleaseSizeTraits(self);

    internal static unsafe std.ServerCursorCopy* CopyServerIteratorAlt(std.SizeTraits* self, std.ServerCursorCopy* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    internal static unsafe void ClearServerDetailsIterator(std.ForwardContainer* self) => ReleaseForwardContainer(self);

    internal static unsafe std.ForwardIteratorCopy* CopyServerDetailsIteratorAlt(std.ForwardContainer* self, std.ForwardIteratorCopy* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    internal static unsafe std.ListHead* CastToServerTreeNode(std.ServerTreeStorage* self) => (std.ListHead*)self;

    /// <summary>
    /// Uses the storage itself as the allocator and frees _Pnode through DeallocateListNode.
    /// </summary>
    internal static unsafe void ResetServerTreeNode(std.ServerTreeStorage* self, std.ListNode* _Pnode)
    {
        std.ListNodeAllocator* allocator = (std.ListNodeAllocator*)self;
        DeallocateListNode(allocator, _Pnode);
    }

    internal static unsafe std.ServerNodeCursor* CopyServerNodeIterator(std.ServerNodeContainer* self, std.ServerNodeCursor* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    internal static unsafe std.ValueRefSource* CastToServerIteratorPointer(std.ServerIteratorStorage* self) => (std.ValueRefSource*)self;

    internal static unsafe std.ValueRefSource* CastToServerIteratorPointerAlt(std.ServerIteratorStorage* self) => (std.ValueRefSource*)self;

    internal static unsafe std.ListAllocator* CastToServerAllocatorAlt2(std.ServerIteratorStorage* self) => (std.ListAllocator*)self;

    internal static unsafe std.IteratorPair* InitServerTreeIterator(std.IteratorPair* self, std.ListBuffer* _Pnode, std.ValueRefSource* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    internal static unsafe std.ForwardIteratorCopy* InitServerTreeIteratorAlt(std.ForwardIteratorCopy* self, std.ListBuffer* _Pnode, std.ValueRefSource* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    internal static unsafe std.ListAllocator* CastToServerAllocatorAlt3(std.ServerNodeStorage* self) => (std.ListAllocator*)self;

    internal static unsafe void DeallocateServerNode(std.ServerNodeStorage* self, std.ListBuffer* _Pnode) => FreeMemory((void*)_Pnode, 24ul);

    internal static unsafe std.ListBuffer* GetServerHeadNode(std.ServerNodeStorage* self) => BuyServerNode(self, null, null);

    internal static unsafe void ClearServerHead(std.ServerNodeStorage* self)
    {
    }

    internal static unsafe void ResetServerHead(std.ServerNodeStorage* self)
    {
    }

    /// <summary>
    /// The storage view is not used; the node is freed as a 24-byte block.
    /// </summary>
    internal static unsafe void DeallocateServerSetNode(std.ServerSetStorage* self, std.ListBuffer* _Pnode)
    {
        std.ServerMapStorage* storage = (std.ServerMapStorage*)self;
        FreeMemory((void*)_Pnode, 24ul);
    }

    internal static unsafe std.ValueRef* CastToFeatureListHeadAlt2(std.MapBase* self) => (std.ValueRef*)self;

    internal static unsafe std.MapAllocator* CastToFeatureAllocator(std.MapBase* self) => (std.MapAllocator*)self;

    internal static unsafe std.ServerCursorCopy* InitServerIteratorAlt(std.ServerCursorCopy* self, std.MapBuffer* _Pnode, std.ValueRef* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    /// <summary>
    /// The allocator view is computed but not used; the node is freed directly as 24 bytes.
    /// </summary>
    internal static unsafe void DeallocateFeatureNode(std.FeatureNodeStorage* self, std.MapBuffer* _Pnode)
    {
        std.MapAllocator* _Al = (std.MapAllocator*)self;
        FreeMemory((void*)_Pnode, 24ul);
    }

    internal static unsafe void DeallocateServerMapNode(std.ServerMapStorage* self, std.MapBuffer* _Pnode)
    {
        std.FeatureNodeStorage* storage = (std.FeatureNodeStorage*)self;
        FreeMemory((void*)_Pnode, 24ul);
    }

    internal static unsafe std.ValueRefTarget* CastToServerSetNodePointer(std.ServerSetNodeValue* self) => (std.ValueRefTarget*)self;

    internal static unsafe std.ServerItemCursor* InitServerItemIteratorAlt(std.ServerItemCursor* self, std.ServerItemNode* _Pnode, std.ValueRefTarget* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    internal static unsafe std.ServerNodeListBase* CastToServerNodeList(std.ServerNodeListStorage* self) => (std.ServerNodeListBase*)self;

    internal static unsafe std.ListHead* CastToServerNodeListHead(std.ServerNodeListBase* self) => (std.ListHead*)self;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreServerNodeListsNotEqual(std.ServerNodeList* self, std.ServerNodeList* _Right) => (*(long*)self == *(long*)_Right ? 1 : 0) == 0;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreServerNodeListsEqual(std.ServerNodeList* self, std.ServerNodeList* _Right) => (*(long*)self == *(long*)_Right ? 1 : 0) != 0;

    /// <summary>
    /// Releases through ReleaseListIterator on the same address and returns self for chaining.
    /// </summary>
    internal static unsafe std.ServerNodeList* ReleaseServerNodeList(std.ServerNodeList* self)
    {
        std.ListIterator* iterator = (std.ListIterator*)self;
        ReleaseListIterator(iterator);
        return self;
    }

    internal static unsafe std.ServerNodeCursor* InitServerNodeListIterator(std.ServerNodeCursor* self, std.ListNode* _Pnode, std.ListHead* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    /// <summary>
    /// The list head stores a node address in its first 8 bytes. This returns that address as a
    /// pointer to the node's first link slot.
    /// </summary>
    internal static unsafe std.ListNode** GetServerNodeListHead(std.ListHead* self) => (std.ListNode**)*(long*)self;

    internal static unsafe std.ListNodeAllocator* CastToServerTreeBase(std.ServerTreeStorage* self) => (std.ListNodeAllocator*)self;

    internal static unsafe std.ListAllocator* CastToServerAllocatorAlt4(std.ServerIteratorStorage* self) => (std.ListAllocator*)self;

    internal static unsafe std.MapAllocator* CastToFeatureAllocatorAlt(std.FeatureNodeStorage* self) => (std.MapAllocator*)self;

    internal static unsafe std.ServerSetCursor* InitServerSetIterator(std.ServerSetCursor* self, std.ServerItemNode* _Pnode, std.ValueRefTarget* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    internal static unsafe std.ListNodeAllocator* CastToServerTreeBaseAlt(std.ServerNodeListBase* self) => (std.ListNodeAllocator*)self;

    internal static unsafe std.ServerNodeList* InitServerNodeListHead(std.ServerNodeList* self, std.ListNode* _Pnode, std.ListHead* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    /// <summary>
    /// Steps two pointer slots, 16 bytes, past the node address, so a node at 0x2000 gives 0x2010.
    /// </summary>
    internal static unsafe std.ListNode** GetServerNodeListEnd(std.ListHead* self) => ((std.ListNode**)*(long*)self + 2);

    /// <summary>
    /// Steps one pointer slot, 8 bytes, past the node address, so a node at 0x2000 gives 0x2008.
    /// </summary>
    internal static unsafe std.ListNode** GetServerNodeListNext(std.ListHead* self) => ((std.ListNode**)*(long*)self + 1);

    /// <summary>
    /// DestroyFeatureItem always runs, but the 88-byte block is freed only when bit 0 of flags is
    /// set. Flags 0 destroys in place; flags 1 also frees. Either way the original address is
    /// returned, and after a free it no longer refers to live memory.
    /// </summary>
    internal static unsafe void* DeleteFeatureItem(FeatureItem* item, uint flags)
    {
        DestroyFeatureItem(item);
        if ((flags & 1) != 0)
        {
            FreeMemory(item, 88);
        }
        return item;
    }
}
