/*
 * Supplies thin pointer-level helpers for a wizard-style license install and revoke UI and for the
 * linked containers that UI keeps. The dialog and page accessors return shared base message maps,
 * runtime classes or fixed command values, and the destroy helpers run member cleanup before an
 * optional sized free chosen by bit 0 of a flags argument. Every iterator helper here treats an
 * iterator as one 8-byte node address, so copying, comparing or resetting one is a single 64-bit
 * move or compare, and a node's stored value sits 16 bytes past its start. Buffers are sized in
 * 24-byte elements and split between AllocateLargeBlock and @new at 4096 bytes, while map nodes
 * are freed as 88-byte blocks. Managed WebRevokeVerify and WebRevokeInitiate objects are reached
 * from native memory through a GCHandle whose value fills the first 8 bytes of a root, so Alloc
 * must come before Get or Set, and Free ends its use.
 */
using ATL;
using SeltetorCls.Web;
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// The instance is never read; the result comes only from GetActivateBaseMessageMap, so every
    /// CLicInstActivate shares one message map.
    /// </summary>
    unsafe internal static AFX_MSGMAP* GetActivateMessageMap(CLicInstActivate* self)
    {
        return GetActivateBaseMessageMap();
    }

    /// <summary>
    /// Reinterprets the start of the ServercodeFeatureInfo as its CString. The returned pointer
    /// aliases self, no copy is made, and it is valid only as long as the feature info is.
    /// </summary>
    unsafe internal static CString* AsStringBuffer(ServercodeFeatureInfo* self)
    {
        return (CString*)self;
    }

    /// <summary>
    /// No instance is involved; the handler shares its runtime class with the base returned by
    /// GetHandlerBaseRuntimeClass, as GetRevokeBaseRuntimeClass also does.
    /// </summary>
    unsafe internal static CRuntimeClass* GetHandlerRuntimeClass()
    {
        return GetHandlerBaseRuntimeClass();
    }

    /// <summary>
    /// Destroys the leading string, then frees the 3512-byte block only when bit 0 of flags is set.
    /// With flags 1 both steps run; with flags 0 only the string is destroyed and the memory stays
    /// allocated. Self is returned either way, so after a freeing call the result must not be
    /// dereferenced.
    /// </summary>
    unsafe internal static void* DestroyFeatureInfo(ServercodeFeatureInfo* self, uint flags)
    {
        // The string goes first because its buffer is reachable only through self; freeing the
        // block first would leak the buffer and leave the string unreachable.
        DestroyString((CString*)self);
        if (((uint)flags & 1U) != 0U)
        {
            delete((void*)self, 3512ul);
        }
        return (void*)self;
    }

    /// <summary>
    /// Behaves like DestroyFeatureInfo with flags 0: the string is destroyed but the block itself
    /// is never freed here.
    /// </summary>
    unsafe internal static void ReleaseFeatureInfo(ServercodeFeatureInfo* self)
    {
        DestroyString((CString*)self);
    }

    unsafe internal static AFX_MSGMAP* GetInstallDlgMessageMap(CLicInstallDlg* self)
    {
        return GetInstallDlgBaseMessageMap();
    }

    /// <summary>
    /// Reinterprets the install functor as a ReadServerDetailsFunctor, so the two must be usable
    /// through the same layout for RunReadServerDetails to see valid data.
    /// </summary>
    unsafe internal static void InvokeReadServerDetails(InstallServerDetailsFunctor* self)
    {
        RunReadServerDetails((ReadServerDetailsFunctor*)self);
    }

    /// <summary>
    /// The dialog-specific members are torn down before the CWnd base, so their cleanup still runs
    /// against a live window object; reversing the two calls would run member cleanup after the
    /// base is gone.
    /// </summary>
    unsafe internal static void CleanUpInstallDlg(CLicInstallDlg* self)
    {
        DestroyInstallDlgMembers(self);
        DestroyWindowObject((CWnd*)self);
    }

    /// <summary>
    /// Takes an untyped caller so it can be passed where a plain callback is needed; the cast is
    /// unchecked, so the pointer must really be a CLicInstallDlg.
    /// </summary>
    unsafe internal static void EnableInstallDlgControls(void* caller)
    {
        SetInstallDlgControlsEnabled((CLicInstallDlg*)caller, true);
    }

    /// <summary>
    /// Mirror of EnableInstallDlgControls with false; the same unchecked cast applies.
    /// </summary>
    unsafe internal static void DisableInstallDlgControls(void* caller)
    {
        SetInstallDlgControlsEnabled((CLicInstallDlg*)caller, false);
    }

    /// <summary>
    /// Returns false for every functor without reading it.
    /// </summary>
    unsafe internal static bool CanReadServerDetails(InstallServerDetailsFunctor* self)
    {
        return false;
    }

    /// <summary>
    /// Two iterators differ exactly when their stored node addresses differ; nothing checks that
    /// both belong to the same list. Iterators at nodes 0x1000 and 0x1000 give false, at 0x1000 and
    /// 0x1018 give true.
    /// </summary>
    unsafe internal static bool IteratorNotEqual(std.ListIterator2* self, std.ListIterator2* _Right)
    {
        return (byte)(*(long*)self == *(long*)_Right ? 1 : 0) == 0;
    }

    unsafe internal static ServercodeFeatureInfo** GetNodeHeadSlot(std.ListIterator2* self)
    {
        // A node's value starts 16 bytes past the node address; with the 24-byte nodes freed in
        // this file that leaves exactly 8 bytes, one ServercodeFeatureInfo pointer.
        return (ServercodeFeatureInfo**)(*(long*)self + 16L);
    }

    /// <summary>
    /// Copies the single 8-byte node address and returns target so the call can be chained; no
    /// other state is carried.
    /// </summary>
    unsafe internal static std.ListIterator2* CopyIteratorTo(std.IteratorBase* self, std.ListIterator2* target)
    {
        *(long*)target = *(long*)self;
        return target;
    }

    unsafe internal static std.ConstListIterator* CopyIteratorTo(std.IteratorBase* self, std.ConstListIterator* target)
    {
        *(long*)target = *(long*)self;
        return target;
    }

    /// <summary>
    /// Frees through the head view; the list head and node head share one layout here.
    /// </summary>
    unsafe internal static void ReleaseListHeader(std.ListNodeHead* self)
    {
        DeallocateListHead((std.ListHead2*)self);
    }

    /// <summary>
    /// Equality by node address only, the exact negation of IteratorNotEqual for the same pair.
    /// </summary>
    unsafe internal static bool IteratorEqual(std.ListIterator2* self, std.ListIterator2* _Right)
    {
        return (byte)(*(long*)self == *(long*)_Right ? 1 : 0) != 0;
    }

    /// <summary>
    /// Only the node address is stored; _Plist is ignored, so the iterator carries no link back to
    /// its list and cannot tell which list it came from.
    /// </summary>
    unsafe internal static std.ListIterator2* InitIteratorFromNode(std.ListIterator2* self, std.ListNode2* _Pnode, std.ListSentinel* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    unsafe internal static std.ConstListIterator* InitConstIteratorFromNode(std.ConstListIterator* self, std.ListNode2* _Pnode, std.ListSentinel* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    /// <summary>
    /// The head's first 8 bytes are the address of its head node, which is why the head itself can
    /// be returned as the slot.
    /// </summary>
    unsafe internal static std.ListNode2** GetNodePointerSlot(std.ListHead2* self)
    {
        return (std.ListNode2**)self;
    }

    unsafe internal static std.ListNode2** GetNodeSlotView(std.ListHead2* self)
    {
        return (std.ListNode2**)self;
    }

    /// <summary>
    /// This and the other view helpers return the same address under another type; nothing is
    /// converted or checked.
    /// </summary>
    unsafe internal static std.ListSentinel* GetListSentinel(std.ListHead2* self)
    {
        return (std.ListSentinel*)self;
    }

    unsafe internal static std.ListSentinel* GetListSentinelView(std.ListHead2* self)
    {
        return (std.ListSentinel*)self;
    }

    /// <summary>
    /// Frees the node whose address is stored in the head's first 8 bytes as a 24-byte block. The
    /// stored address is left unchanged, so the head must not be used to reach that node again
    /// afterwards.
    /// </summary>
    unsafe internal static void DeallocateListHead(std.ListHead2* self)
    {
        int size = 24;
        delete((void*)(*(long*)self), (ulong)size);
    }

    /// <summary>
    /// Frees exactly 24 bytes and runs no destructor on the node's value, so anything the value
    /// owns must be released before this call; self is not read.
    /// </summary>
    unsafe internal static void DeallocateNode(std.ListNodeHead* self, std.ListNode2* _Pnode)
    {
        void* memory = _Pnode;
        ulong size = 24L;
        delete(memory, size);
    }

    /// <summary>
    /// Forwards directly to ReleaseIteratorBase; nothing else is released.
    /// </summary>
    unsafe internal static void DestroyIterator(std.IteratorBase* self)
    {
        ReleaseIteratorBase(self);
    }

    unsafe internal static std.BaseIterator* CopyIteratorBase(std.IteratorBase* self, std.BaseIterator* target)
    {
        *(long*)target = *(long*)self;
        return target;
    }

    /// <summary>
    /// Frees the head node of a map, the address read from the head's first 8 bytes, through the
    /// same 88-byte path as any other map node.
    /// </summary>
    unsafe internal static void DeallocateMapHead(std.MapHead2* self)
    {
        DeallocateMapBuffer((std.MapBuffer2*)self, (std.MapNode2*)(*(long*)self));
    }

    unsafe internal static std.ListSentinel* GetMapSentinel(std.MapSentinel* self)
    {
        return (std.ListSentinel*)self;
    }

    unsafe internal static std.ListSentinel* GetMapSentinelView(std.MapSentinel* self)
    {
        return (std.ListSentinel*)self;
    }

    /// <summary>
    /// Same single-address layout as the list iterators; _Plist is ignored.
    /// </summary>
    unsafe internal static std.MapIterator2* InitMapIteratorFromNode(std.MapIterator2* self, std.ListNode2* _Pnode, std.ListSentinel* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    unsafe internal static std.BaseIterator* InitBaseIteratorFromNode(std.BaseIterator* self, std.ListNode2* _Pnode, std.ListSentinel* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    unsafe internal static std.VectorHeader* GetVectorHeader(std.ListHead2* self)
    {
        return (std.VectorHeader*)self;
    }

    /// <summary>
    /// Identical to DeallocateNode: a fixed 24-byte free with self unused.
    /// </summary>
    unsafe internal static void DeallocateVectorNode(std.ListHead2* self, std.ListNode2* _Pnode)
    {
        void* memory = _Pnode;
        ulong size = 24L;
        delete(memory, size);
    }

    unsafe internal static std.SetHead2* GetMapHeadView(std.MapHead2* self)
    {
        return (std.SetHead2*)self;
    }

    /// <summary>
    /// Goes through DeallocateMapBuffer, so a map node is always freed as 88 bytes, never as 24.
    /// </summary>
    unsafe internal static void DeallocateMapNode(std.MapHead2* self, std.MapNode2* _Pnode)
    {
        DeallocateMapBuffer((std.MapBuffer2*)self, _Pnode);
    }

    /// <summary>
    /// Copies only the 8-byte node address from the map iterator into the set iterator.
    /// </summary>
    unsafe internal static std.SetIterator2* CopyMapIterator(std.MapIteratorBase* self, std.SetIterator2* target)
    {
        *(long*)target = *(long*)self;
        return target;
    }

    unsafe internal static std.VectorHeader* GetVectorHeaderFromMap(std.MapSentinel* self)
    {
        return (std.VectorHeader*)self;
    }

    unsafe internal static std.ListNode2* CreateListHead(std.ListHead2* self)
    {
        return BuyListNode(self, 0L, 0L);
    }

    unsafe internal static std.SetBase* GetSetHeaderView(std.SetHeader* self)
    {
        return (std.SetBase*)self;
    }

    unsafe internal static std.SetHead2* GetSetNodeView(std.SetBase* self)
    {
        return (std.SetHead2*)self;
    }

    /// <summary>
    /// Same address comparison as IteratorNotEqual, applied to set iterators.
    /// </summary>
    unsafe internal static bool SetIteratorNotEqual(std.SetIteratorRef* self, std.SetIteratorRef* _Right)
    {
        return (byte)(*(long*)self == *(long*)_Right ? 1 : 0) == 0;
    }

    unsafe internal static bool SetIteratorEqual(std.SetIteratorRef* self, std.SetIteratorRef* _Right)
    {
        return (byte)(*(long*)self == *(long*)_Right ? 1 : 0) != 0;
    }

    /// <summary>
    /// Stores the map node address and ignores _Plist, like the other init helpers.
    /// </summary>
    unsafe internal static std.SetIterator2* InitSetIterator(std.SetIterator2* self, std.MapNode2* _Pnode, std.SetHead2* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    /// <summary>
    /// Returns the head node's address itself, the slot at offset 0; GetSetSentinelSlot and
    /// GetSetHeadSlot reach the slots at offsets 8 and 16 of that same node.
    /// </summary>
    unsafe internal static std.MapNode2** GetSetNodeSlot(std.SetHead2* self)
    {
        return (std.MapNode2**)(*(long*)self);
    }

    unsafe internal static std.MapBuffer2* GetMapBaseView(std.MapHead2* self)
    {
        return (std.MapBuffer2*)self;
    }

    unsafe internal static std.MapBuffer2* GetSetBaseView(std.SetBase* self)
    {
        return (std.MapBuffer2*)self;
    }

    /// <summary>
    /// Releases through the deque iterator routine by reinterpreting self, then returns self for
    /// chaining.
    /// </summary>
    unsafe internal static std.SetIteratorRef* DestroySetIterator(std.SetIteratorRef* self)
    {
        ReleaseDequeIterator((std.DequeIterator2*)self);
        return self;
    }

    unsafe internal static std.SetIteratorRef* InitSetIteratorFromNode(std.SetIteratorRef* self, std.MapNode2* _Pnode, std.SetHead2* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    unsafe internal static std.MapNode2** GetSetHeadSlot(std.SetHead2* self)
    {
        // Offset 16 of the head node, following the slot at 8 that GetSetSentinelSlot returns.
        return (std.MapNode2**)(*(long*)self + 16L);
    }

    unsafe internal static std.MapNode2** GetSetSentinelSlot(std.SetHead2* self)
    {
        return (std.MapNode2**)(*(long*)self + 8L);
    }

    unsafe internal static std.ListNode2* AllocateVectorBuffer(std.VectorHeader* self, ulong _Count)
    {
        // Each element takes 24 bytes: a count of 10 asks for 240 bytes, 170 for 4080 and 171 for
        // 4104.
        ulong size = _Count * 24ul;
        // Above this count the product wraps; one more element than the cap would give 8 bytes
        // instead of the true size, so the request is raised to ulong.MaxValue rather than passed
        // on wrapped.
        if (768614336404564650ul < _Count)
        {
            size = ulong.MaxValue;
        }
        void* memory;
        // Requests of 4096 bytes or more go through AllocateLargeBlock and smaller ones through @new. The
        // matching free must use the same path, so this threshold must not change on one side
        // only.
        if (size >= 4096ul)
        {
            memory = AllocateLargeBlock(size);
        }
        else if (size != 0ul)
        {
            // Covers the range from 24 up to 4080 bytes, that is 1 to 170 elements.
            memory = @new(size);
        }
        else
        {
            // A count of zero allocates nothing and returns null, so callers must accept null for
            // an empty buffer.
            memory = null;
        }
        return (std.ListNode2*)memory;
    }

    unsafe internal static std.DequeIterator2* InitDequeIterator(std.DequeIterator2* self, std.MapNode2* _Pnode, std.SetHead2* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    /// <summary>
    /// This and the other identity helpers return their argument unchanged; they exist only so the
    /// pointer can be passed where that signature is expected.
    /// </summary>
    unsafe internal static std.ListSentinel* IdentityListPointer(std.ListSentinel* _Val)
    {
        return _Val;
    }

    unsafe internal static std.ListSentinel* IdentityListRef(std.ListSentinel* _Val)
    {
        return _Val;
    }

    unsafe internal static ServercodeFeatureInfo** IdentityFeatureSlot(ServercodeFeatureInfo** _Arg)
    {
        return _Arg;
    }

    unsafe internal static ServercodeFeatureInfo** IdentityFeatureSlotValue(ServercodeFeatureInfo** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Intentionally empty: the slot holds a raw ServercodeFeatureInfo pointer, and the object it
    /// points to is not destroyed here.
    /// </summary>
    unsafe internal static void DestroyFeatureSlot(std.VectorHeader* allocator, ServercodeFeatureInfo** _Ptr)
    {
    }

    unsafe internal static void DeallocateVectorBuffer(std.VectorHeader* _Al, std.ListNode2* _Ptr)
    {
        void* memory = _Ptr;
        ulong size = 24L;
        delete(memory, size);
    }

    /// <summary>
    /// Map nodes are 88 bytes; DeallocateMapHead and DeallocateMapNode both end here, so this size
    /// must match how those nodes were allocated.
    /// </summary>
    unsafe internal static void DeallocateMapBuffer(std.MapBuffer2* _Al, std.MapNode2* _Ptr)
    {
        void* memory = _Ptr;
        ulong size = 88L;
        delete(memory, size);
    }

    unsafe internal static std.SetHead2* IdentitySetNodePtr(std.SetHead2* _Val)
    {
        return _Val;
    }

    unsafe internal static std.DequeBlock* IdentityDequeRef(std.DequeBlock* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Runs the block's destructor but frees nothing; the allocator argument is not read, so the
    /// memory stays owned by the caller.
    /// </summary>
    unsafe internal static void DestroyDequeBlock(std.MapBuffer2* allocator, std.DequeBlock* _Ptr)
    {
        DestructDequeBlock(_Ptr);
    }

    unsafe internal static std.ListNode2** IdentityListNodeSlot(std.ListNode2** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Copies the 8-byte node address from value into the slot; neither node is touched.
    /// </summary>
    unsafe internal static void AssignListNodeSlot(std.VectorHeader* allocator, std.ListNode2** _Ptr, std.ListNode2** value)
    {
        *(long*)_Ptr = *(long*)value;
    }

    /// <summary>
    /// Destroys the deque block, then frees its 56 bytes only when bit 0 of flags is set; self is
    /// returned even after the free, so it must not be used then.
    /// </summary>
    unsafe internal static void* DeleteDequeObject(std.DequeBlock* self, uint flags)
    {
        DestructDequeBlock(self);
        if (((uint)flags & 1U) != 0U)
        {
            delete((void*)self, 56ul);
        }
        return (void*)self;
    }

    unsafe internal static std.VectorHeader* IdentityVectorHeader(std.VectorHeader* self)
    {
        return self;
    }

    /// <summary>
    /// Returns the same cap the 24-byte allocators test against, so a count accepted by this limit
    /// never overflows count * 24.
    /// </summary>
    unsafe internal static ulong GetIteratorMaxSize(std.IteratorBase* self)
    {
        return 768614336404564650UL;
    }

    unsafe internal static ulong GetVectorMaxSize(std.VectorHeader* allocator)
    {
        return 768614336404564650UL;
    }

    unsafe internal static std.VectorHeader* GetVectorHeaderView(std.ListHead2* self)
    {
        return (std.VectorHeader*)self;
    }

    unsafe internal static std.VectorHeader* GetVectorHeaderFromMapView(std.MapSentinel* self)
    {
        return (std.VectorHeader*)self;
    }

    unsafe internal static ServercodeFeatureInfo** IdentityFeatureSlotArg(ServercodeFeatureInfo** _Arg)
    {
        return _Arg;
    }

    unsafe internal static void DestroyListNodeSlot(std.VectorHeader* allocator, std.ListNode2** _Ptr)
    {
    }

    unsafe internal static std.MapNode2** IdentityMapNodeSlot(std.MapNode2** _Val)
    {
        return _Val;
    }

    unsafe internal static void DestroyMapNodeSlot(std.MapBuffer2* allocator, std.MapNode2** _Ptr)
    {
    }

    unsafe internal static std.ListNode2** IdentityListNodeArg(std.ListNode2** _Arg)
    {
        return _Arg;
    }

    unsafe internal static void AssignFeatureSlot(std.VectorHeader* allocator, ServercodeFeatureInfo** _Ptr, ServercodeFeatureInfo** value)
    {
        *(long*)_Ptr = *(long*)value;
    }

    /// <summary>
    /// Returns 1 for every sheet without reading self.
    /// </summary>
    unsafe internal static int ShouldShowPropertySheet(CPropertySheet* self)
    {
        return 1;
    }

    /// <summary>
    /// Returns 0 whatever window is passed.
    /// </summary>
    unsafe internal static int IsPropertySheetHandled(CPropertySheet* self, HWND__* window)
    {
        return 0;
    }

    unsafe internal static void DestroyWindowBase(CWnd* self)
    {
        DestroyWindowObject(self);
    }

    unsafe internal static CRuntimeClass* GetPropertySheetRuntimeClass()
    {
        return GetCommonRuntimeClass();
    }

    unsafe internal static AFX_MSGMAP* GetConfirmMessageMap(CLicInstConfirm* self)
    {
        return GetConfirmBaseMessageMap();
    }

    unsafe internal static CRuntimeClass* GetConfirmRuntimeClass()
    {
        return GetCommonRuntimeClass();
    }

    /// <summary>
    /// Intentionally empty: no control values are exchanged for the finish page, so pDX is ignored.
    /// </summary>
    unsafe internal static void DoFinishDataExchange(CLicInstFinish* self, CDataExchange* pDX)
    {
    }

    unsafe internal static AFX_MSGMAP* GetFinishMessageMap(CLicInstFinish* self)
    {
        return GetFinishBaseMessageMap();
    }

    unsafe internal static CRuntimeClass* GetFinishRuntimeClass()
    {
        return GetCommonRuntimeClass();
    }

    unsafe internal static AFX_MSGMAP* GetSelectLicenseMessageMap(CLicInstSelectLicense* self)
    {
        return GetSelectLicenseBaseMessageMap();
    }

    /// <summary>
    /// Same body as RefreshSelectLicense; both entry points run UpdateSelectLicense, so they cannot
    /// diverge unless one is changed.
    /// </summary>
    unsafe internal static void ProcessSelectLicense(CLicInstSelectLicense* self)
    {
        UpdateSelectLicense(self);
    }

    unsafe internal static void RefreshSelectLicense(CLicInstSelectLicense* self)
    {
        UpdateSelectLicense(self);
    }

    unsafe internal static CRuntimeClass* GetSelectLicenseRuntimeClass()
    {
        return GetCommonRuntimeClass();
    }

    unsafe internal static AFX_MSGMAP* GetStudentMessageMap(CLicInstStudent* self)
    {
        return GetStudentBaseMessageMap();
    }

    unsafe internal static CRuntimeClass* GetRevokeBaseRuntimeClass()
    {
        return GetHandlerBaseRuntimeClass();
    }

    unsafe internal static AFX_MSGMAP* GetRevokeDlgMessageMap(CLicRevokeDlg* self)
    {
        return GetRevokeDlgBaseMessageMap();
    }

    /// <summary>
    /// The ticket is always cleaned up through DestroyTicket. Its 16 bytes are freed only when bit 0 of flags
    /// is set.
    /// </summary>
    unsafe internal static void* DeleteRmsTicket(CRmsTicket* self, uint flags)
    {
        // The ticket's own cleanup runs before any free, for the same reason as in
        // DestroyFeatureInfo.
        DestroyTicket(self);
        if (((uint)flags & 1U) != 0U)
        {
            delete((void*)self, 16ul);
        }
        // Self is returned even when the 16 bytes were freed, so callers that set bit 0 must not
        // use the result.
        return (void*)self;
    }

    unsafe internal static bool CompareVbNotEqual(std.VbIterator* self, std.VbIterator* _Right)
    {
        return (byte)(*(long*)self == *(long*)_Right ? 1 : 0) == 0;
    }

    /// <summary>
    /// The stored CString lives 16 bytes past the node address, the same payload offset as the
    /// other list nodes.
    /// </summary>
    unsafe internal static CString* GetStringBufferFromVc(std.VcIterator* self)
    {
        return (CString*)(*(long*)self + 16L);
    }

    /// <summary>
    /// A reset iterator holds address 0 and compares equal only to other reset iterators.
    /// </summary>
    unsafe internal static std.VcIterator* ResetVcIterator(std.VcIterator* self)
    {
        *(long*)self = 0L;
        return self;
    }

    unsafe internal static std.VcIterator* CopyVdToVc(std.VdRange* self, std.VcIterator* target)
    {
        *(long*)target = *(long*)self;
        return target;
    }

    /// <summary>
    /// The root's first 8 bytes hold a GCHandle value, which is turned back into the handle to read
    /// its target. A null target returns null, a target of another type throws
    /// InvalidCastException, and a zero slot, as left by FreeWebRevokeVerifyHandle, makes the
    /// GCHandle conversion throw before Target is read.
    /// </summary>
    [SecuritySafeCritical]
    unsafe internal static WebRevokeVerify GetWebRevokeVerify(WebRevokeVerifyRoot* self)
    {
        IntPtr handlePtr = new IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)handlePtr;
        return (WebRevokeVerify)handle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    unsafe internal static WebRevokeVerifyRoot* SetWebRevokeVerify(WebRevokeVerifyRoot* self, WebRevokeVerify t)
    {
        IntPtr handlePtr = new IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)handlePtr;
        // Replaces the target in place; the handle value in the root stays the same, so every
        // holder of that value now reaches t.
        handle.Target = t;
        return self;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    unsafe internal static void FreeWebRevokeVerifyHandle(WebRevokeVerifyRoot* self)
    {
        IntPtr handlePtr = new IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)handlePtr;
        // After Free the handle value may be handed out again, so the slot is zeroed at once; a
        // later Get, Set or Free then fails at the conversion instead of acting on a handle that
        // no longer belongs to this root.
        handle.Free();
        *(long*)self = 0L;
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    unsafe internal static WebRevokeVerifyRoot* AllocWebRevokeVerifyHandle(WebRevokeVerifyRoot* self)
    {
        // A normal handle with a null target keeps whatever object is set later alive without
        // pinning it; only the handle value, never the object's address, is stored, so the object
        // may move freely.
        IntPtr handlePtr = (IntPtr)GCHandle.Alloc(null);
        *(long*)self = (long)handlePtr.ToPointer();
        return self;
    }

    [SecuritySafeCritical]
    unsafe internal static WebRevokeInitiate GetWebRevokeInitiate(WebRevokeInitiateRoot* self)
    {
        // Same lookup as GetWebRevokeVerify, cast to WebRevokeInitiate; it needs
        // AllocWebRevokeInitiateHandle to have run first.
        IntPtr handlePtr = new IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)handlePtr;
        return (WebRevokeInitiate)handle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    unsafe internal static WebRevokeInitiateRoot* SetWebRevokeInitiate(WebRevokeInitiateRoot* self, WebRevokeInitiate t)
    {
        IntPtr handlePtr = new IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)handlePtr;
        handle.Target = t;
        return self;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    unsafe internal static void FreeWebRevokeInitiateHandle(WebRevokeInitiateRoot* self)
    {
        IntPtr handlePtr = new IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)handlePtr;
        // Zeroed right after Free for the same reason as in FreeWebRevokeVerifyHandle.
        handle.Free();
        *(long*)self = 0L;
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    unsafe internal static WebRevokeInitiateRoot* AllocWebRevokeInitiateHandle(WebRevokeInitiateRoot* self)
    {
        // Each call allocates a new handle and overwrites the slot; calling it again before Free
        // would leave the earlier handle unreachable and never freed.
        IntPtr handlePtr = (IntPtr)GCHandle.Alloc(null);
        *(long*)self = (long)handlePtr.ToPointer();
        return self;
    }

    unsafe internal static bool CompareVgNotEqual(std.VgIterator* self, std.VgIterator* _Right)
    {
        return (byte)(*(long*)self == *(long*)_Right ? 1 : 0) == 0;
    }

    unsafe internal static CRmsTicket** GetVgRmsTicketSlot(std.VgIterator* self)
    {
        // The 8 bytes 16 past the node address hold a CRmsTicket pointer; the ticket itself is
        // owned elsewhere and is not destroyed through this slot.
        return (CRmsTicket**)(*(long*)self + 16L);
    }

    unsafe internal static std.VhIterator* CopyVaToVh(std.VaRange* self, std.VhIterator* target)
    {
        *(long*)target = *(long*)self;
        return target;
    }

    /// <summary>
    /// Frees through the Vm head layout by reinterpreting the holder.
    /// </summary>
    unsafe internal static void DeallocateVi(std.ViHolder* self)
    {
        DeallocateVmBuffer((std.VmHeader*)self);
    }

    unsafe internal static void DestroyVjBase(std.VjHolder* self)
    {
        DeallocateVqBuffer((std.VqHeader*)self);
    }

    unsafe internal static bool CompareVbEqual(std.VbIterator* self, std.VbIterator* _Right)
    {
        return (byte)(*(long*)self == *(long*)_Right ? 1 : 0) != 0;
    }

    unsafe internal static CString* GetVbStringData(std.VbIterator* self)
    {
        return (CString*)(*(long*)self + 16L);
    }

    unsafe internal static std.VbIterator* ResetVbIterator(std.VbIterator* self)
    {
        *(long*)self = 0L;
        return self;
    }

    unsafe internal static std.VcIterator* InitVcFromNode(std.VcIterator* self, std.VkNode* _Pnode, std.VlPointer* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    unsafe internal static std.VkNode** GetVmNodeSlot(std.VmHeader* self)
    {
        return (std.VkNode**)self;
    }

    unsafe internal static std.VlPointer* GetVmListHeader(std.VmHeader* self)
    {
        return (std.VlPointer*)self;
    }

    /// <summary>
    /// Same as DeallocateListHead: frees the 24-byte node named by the head's first 8 bytes and
    /// leaves that address in place.
    /// </summary>
    unsafe internal static void DeallocateVmBuffer(std.VmHeader* self)
    {
        int size = 24;
        delete((void*)(*(long*)self), (ulong)size);
    }

    unsafe internal static void DestroyVdIterator(std.VdRange* self)
    {
        // Forwards to ReleaseVdRange; nothing else is released.
        ReleaseVdRange(self);
    }

    unsafe internal static std.VnIterator* CopyVdToVn(std.VdRange* self, std.VnIterator* target)
    {
        *(long*)target = *(long*)self;
        return target;
    }

    unsafe internal static bool CompareVgEqual(std.VgIterator* self, std.VgIterator* _Right)
    {
        return (byte)(*(long*)self == *(long*)_Right ? 1 : 0) != 0;
    }

    /// <summary>
    /// Stores only the node address; _Plist is not kept.
    /// </summary>
    unsafe internal static std.VhIterator* InitVhFromNode(std.VhIterator* self, std.VoNode* _Pnode, std.VpPointer* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    unsafe internal static std.VoNode** GetVqNodeSlot(std.VqHeader* self)
    {
        return (std.VoNode**)self;
    }

    unsafe internal static std.VpPointer* GetVqListHeader(std.VqHeader* self)
    {
        return (std.VpPointer*)self;
    }

    unsafe internal static void DeallocateVqBuffer(std.VqHeader* self)
    {
        int size = 24;
        delete((void*)(*(long*)self), (ulong)size);
    }

    /// <summary>
    /// A fixed 24-byte free with self unused; the node's value is not destroyed first.
    /// </summary>
    unsafe internal static void DeallocateVjNode(std.VjHolder* self, std.VoNode* _Pnode)
    {
        void* memory = _Pnode;
        ulong size = 24L;
        delete(memory, size);
    }

    unsafe internal static void DestroyVaIterator(std.VaRange* self)
    {
        ReleaseVaRange(self);
    }

    unsafe internal static std.VrIterator* CopyVaToVr(std.VaRange* self, std.VrIterator* target)
    {
        *(long*)target = *(long*)self;
        return target;
    }

    unsafe internal static std.VlPointer* GetVsListHeader(std.VsHeader* self)
    {
        return (std.VlPointer*)self;
    }

    unsafe internal static std.StringIterator* ResetStringIterator(std.StringIterator* self)
    {
        *(long*)self = 0L;
        return self;
    }

    unsafe internal static std.VnIterator* InitVnFromNode(std.VnIterator* self, std.VkNode* _Pnode, std.VlPointer* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    unsafe internal static std.VbIterator* InitVbFromNode(std.VbIterator* self, std.VkNode* _Pnode, std.VlPointer* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    unsafe internal static std.VtBuffer* GetVmSentinelView(std.VmHeader* self)
    {
        return (std.VtBuffer*)self;
    }

    /// <summary>
    /// Same fixed 24-byte free as DeallocateNode; the header is not read.
    /// </summary>
    unsafe internal static void DeallocateVmNode(std.VmHeader* self, std.VkNode* _Pnode)
    {
        void* memory = _Pnode;
        ulong size = 24L;
        delete(memory, size);
    }

    unsafe internal static std.VpPointer* GetVuListHeader(std.VuHeader* self)
    {
        return (std.VpPointer*)self;
    }

    unsafe internal static std.VrIterator* InitVrFromNode(std.VrIterator* self, std.VoNode* _Pnode, std.VpPointer* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    unsafe internal static std.VgIterator* InitVgFromNode(std.VgIterator* self, std.VoNode* _Pnode, std.VpPointer* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    unsafe internal static std.VpPointer* GetVqSentinelView(std.VqHeader* self)
    {
        return (std.VpPointer*)self;
    }

    unsafe internal static std.VvBuffer* GetVqHeaderView(std.VqHeader* self)
    {
        return (std.VvBuffer*)self;
    }

    unsafe internal static void DeallocateVqNode(std.VqHeader* self, std.VoNode* _Pnode)
    {
        void* memory = _Pnode;
        ulong size = 24L;
        delete(memory, size);
    }

    unsafe internal static std.VtBuffer* GetVsSentinelView(std.VsHeader* self)
    {
        return (std.VtBuffer*)self;
    }

    unsafe internal static std.StringIterator* InitStringIteratorFromNode(std.StringIterator* self, std.VkNode* _Pnode, std.VlPointer* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    /// <summary>
    /// The new head node comes from BuyVmNode called with zero for both trailing arguments.
    /// </summary>
    unsafe internal static std.VkNode* AllocateVmHead(std.VmHeader* self)
    {
        return BuyVmNode(self, 0L, 0L);
    }

    unsafe internal static std.VpPointer* GetVuSentinelView(std.VuHeader* self)
    {
        return (std.VpPointer*)self;
    }

    unsafe internal static std.VvBuffer* GetVuHeaderView(std.VuHeader* self)
    {
        return (std.VvBuffer*)self;
    }

    unsafe internal static std.ListIteratorAlt2* InitListIteratorAlt2FromNode(std.ListIteratorAlt2* self, std.VoNode* _Pnode, std.VpPointer* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    /// <summary>
    /// Same pattern as AllocateVmHead, for the Vq nodes through BuyVqNode.
    /// </summary>
    unsafe internal static std.VoNode* AllocateVqHead(std.VqHeader* self)
    {
        return BuyVqNode(self, 0L, 0L);
    }

    /// <summary>
    /// Same sizing rules as AllocateVectorBuffer: 24-byte elements, the count capped at
    /// ulong.MaxValue / 24, AllocateLargeBlock from 4096 bytes up, and null for zero.
    /// </summary>
    unsafe internal static std.VkNode* AllocateVtBuffer(std.VtBuffer* self, ulong _Count)
    {
        ulong size = _Count * 24ul;
        if (768614336404564650ul < _Count)
        {
            size = ulong.MaxValue;
        }
        void* memory;
        // Uses the same 4096-byte split as AllocateVectorBuffer, so blocks from either function
        // must be freed by the matching path.
        if (size >= 4096ul)
        {
            memory = AllocateLargeBlock(size);
        }
        else if (size != 0ul)
        {
            memory = @new(size);
        }
        else
        {
            memory = null;
        }
        return (std.VkNode*)memory;
    }

    /// <summary>
    /// Same sizing rules as AllocateVectorBuffer: 24-byte elements, the count capped at
    /// ulong.MaxValue / 24, AllocateLargeBlock from 4096 bytes up, and null for zero.
    /// </summary>
    unsafe internal static std.VoNode* AllocateVvBuffer(std.VvBuffer* self, ulong _Count)
    {
        ulong size = _Count * 24ul;
        if (768614336404564650ul < _Count)
        {
            size = ulong.MaxValue;
        }
        void* memory;
        if (size >= 4096ul)
        {
            memory = AllocateLargeBlock(size);
        }
        else if (size != 0ul)
        {
            memory = @new(size);
        }
        else
        {
            // As in AllocateVectorBuffer, zero elements yield null with no allocation.
            memory = null;
        }
        return (std.VoNode*)memory;
    }

    unsafe internal static std.VlPointer* IdentityVlPointer(std.VlPointer* _Val)
    {
        return _Val;
    }

    unsafe internal static std.VpPointer* IdentityVpPointer(std.VpPointer* _Val)
    {
        return _Val;
    }

    unsafe internal static CString* IdentityStringBuffer(CString* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Strings need real destruction through DestroyString. The slots for raw pointers are left alone, since
    /// they own nothing.
    /// </summary>
    unsafe internal static void DestroyVtString(std.VtBuffer* allocator, CString* _Ptr)
    {
        DestroyString(_Ptr);
    }

    unsafe internal static void DeallocateVtNode(std.VtBuffer* _Al, std.VkNode* _Ptr)
    {
        // Frees one 24-byte node; the allocator is not read.
        void* memory = _Ptr;
        ulong size = 24L;
        delete(memory, size);
    }

    unsafe internal static CRmsTicket** IdentityRmsTicketSlot(CRmsTicket** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Intentionally empty: the slot holds a raw ticket pointer and ownership of the ticket stays
    /// with the caller.
    /// </summary>
    unsafe internal static void DestroyVvRmsSlot(std.VvBuffer* allocator, CRmsTicket** _Ptr)
    {
    }

    unsafe internal static void DeallocateVvNode(std.VvBuffer* _Al, std.VoNode* _Ptr)
    {
        void* memory = _Ptr;
        ulong size = 24L;
        delete(memory, size);
    }

    unsafe internal static std.VkNode** IdentityVkSlot(std.VkNode** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Plain 8-byte copy, because the slot holds a node address and owns nothing.
    /// </summary>
    unsafe internal static void AssignVkSlot(std.VtBuffer* allocator, std.VkNode** _Ptr, std.VkNode** value)
    {
        *(long*)_Ptr = *(long*)value;
    }

    unsafe internal static std.VoNode** IdentityVoSlot(std.VoNode** _Val)
    {
        return _Val;
    }

    unsafe internal static void AssignVoSlot(std.VvBuffer* allocator, std.VoNode** _Ptr, std.VoNode** value)
    {
        *(long*)_Ptr = *(long*)value;
    }

    unsafe internal static std.VtBuffer* IdentityVtHeader(std.VtBuffer* self)
    {
        return self;
    }

    unsafe internal static std.VvBuffer* IdentityVvHeader(std.VvBuffer* self)
    {
        return self;
    }

    /// <summary>
    /// Returns the same element cap used in the 24-byte allocators, so the limit for the range
    /// matches what those allocators can size.
    /// </summary>
    unsafe internal static ulong GetVdMaxSize(std.VdRange* self)
    {
        return 768614336404564650UL;
    }

    unsafe internal static ulong GetVaMaxSize(std.VaRange* self)
    {
        return 768614336404564650UL;
    }

    unsafe internal static ulong GetVtMaxSize(std.VtBuffer* allocator)
    {
        return 768614336404564650UL;
    }

    unsafe internal static std.VtBuffer* GetVmHeaderView(std.VmHeader* self)
    {
        return (std.VtBuffer*)self;
    }

    unsafe internal static ulong GetVvMaxSize(std.VvBuffer* allocator)
    {
        return 768614336404564650UL;
    }

    unsafe internal static std.VvBuffer* GetVqBufferView(std.VqHeader* self)
    {
        return (std.VvBuffer*)self;
    }

    unsafe internal static std.VtBuffer* GetVsHeaderView(std.VsHeader* self)
    {
        return (std.VtBuffer*)self;
    }

    unsafe internal static std.VvBuffer* GetVuBufferView(std.VuHeader* self)
    {
        return (std.VvBuffer*)self;
    }

    unsafe internal static CString* IdentityStringArg(CString* _Arg)
    {
        return _Arg;
    }

    unsafe internal static CRmsTicket** IdentityRmsSlotArg(CRmsTicket** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Intentionally empty, like the other raw-slot destroy helpers: a node address needs no
    /// cleanup.
    /// </summary>
    unsafe internal static void DestroyVtSlot(std.VtBuffer* allocator, std.VkNode** _Ptr)
    {
    }

    unsafe internal static void DestroyVvSlot(std.VvBuffer* allocator, std.VoNode** _Ptr)
    {
    }

    unsafe internal static std.VkNode** IdentityVkSlotArg(std.VkNode** _Arg)
    {
        return _Arg;
    }

    unsafe internal static std.VoNode** IdentityVoSlotArg(std.VoNode** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies the string through ConstructString rather than bitwise, because the string owns its buffer.
    /// </summary>
    unsafe internal static void AssignVtString(std.VtBuffer* allocator, CString* _Ptr, CString* value)
    {
        ConstructString(_Ptr, value);
    }

    /// <summary>
    /// Copies only the ticket pointer; both slots then refer to the same ticket, and neither copy
    /// owns it.
    /// </summary>
    unsafe internal static void AssignVvRmsSlot(std.VvBuffer* allocator, CRmsTicket** _Ptr, CRmsTicket** value)
    {
        *(long*)_Ptr = *(long*)value;
    }

    /// <summary>
    /// Passes the UTF-16, null-terminated path straight to DeleteFileW and returns its result
    /// unchanged, nonzero on success and zero on failure.
    /// </summary>
    unsafe internal static int DeleteFile(char* lpFileName)
    {
        return DeleteFileW(lpFileName);
    }

    /// <summary>
    /// Both revoke dialog variants share the base cleanup in CleanUpRevokeDlg.
    /// </summary>
    unsafe internal static void CleanUpNetworkRevokeDlg(CLicNetworkRevokeDlg* self)
    {
        // The network dialog is treated as a CLicRevokeDlg, so its cleanup is exactly the shared
        // base cleanup.
        CleanUpRevokeDlg((CLicRevokeDlg*)self);
    }

    /// <summary>
    /// Sorts the range in ascending order using the default less-than comparison, which orders
    /// strings through StringCompare.
    /// </summary>
    unsafe internal static void SortVdRange(std.VdRange* self)
    {
        // The comparer carries no state, so a default instance is enough and no ordering data
        // needs to be set up.
        std.LessCompare comparer = default(std.LessCompare);
        SortRange(self, comparer);
    }

    /// <summary>
    /// Returns true only when StringCompare reports a negative comparison result, so equal strings are not
    /// less. This strict ordering is required for sorting.
    /// </summary>
    unsafe internal static bool CompareStringLess(CString* str1, CString* str2)
    {
        return StringCompare(str1, StringGetString((CharUnit*)str2)) < 0;
    }

    /// <summary>
    /// Passes both ranges with the default less comparison, so range order is built from the same
    /// string ordering used for sorting.
    /// </summary>
    internal static bool IsVcRangeLess(std.VcIterator _First1, std.VcIterator _Last1, std.VcIterator _First2, std.VcIterator _Last2)
    {
        std.LessCompare comparer = default(std.LessCompare);
        return LexicographicalCompare(_First1, _Last1, _First2, _Last2, comparer);
    }

    unsafe internal static CString* IdentityStringPointer(CString* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies the node address from a Vc iterator into a Vn iterator, so both then refer to the
    /// same node.
    /// </summary>
    unsafe internal static std.VnIterator* AssignVnFromVc(std.VnIterator* self, std.VcIterator* _It)
    {
        *(long*)self = *(long*)_It;
        return self;
    }

    unsafe internal static CString* IdentityStringRef(CString* _Arg)
    {
        return _Arg;
    }

    unsafe internal static bool CompareStringIteratorNotEqual(std.StringIterator* self, std.StringIterator* _Right)
    {
        return (byte)(*(long*)self == *(long*)_Right ? 1 : 0) == 0;
    }

    unsafe internal static bool CompareStringIteratorEqual(std.StringIterator* self, std.StringIterator* _Right)
    {
        return (byte)(*(long*)self == *(long*)_Right ? 1 : 0) != 0;
    }

    unsafe internal static CString* GetVnStringData(std.VnIterator* self)
    {
        // Same 16-byte payload offset as GetStringBufferFromVc; both read the CString stored in a
        // node.
        return (CString*)(*(long*)self + 16L);
    }

    unsafe internal static std.VnIterator* CopyVcToVn(std.VcIterator* self, std.VnIterator* target)
    {
        *(long*)target = *(long*)self;
        return target;
    }

    unsafe internal static CString* GetStringIteratorData(std.StringIterator* self)
    {
        return (CString*)(*(long*)self + 16L);
    }

    unsafe internal static void InsertVdRange(std.VdRange* self, std.VbIterator _Where, std.VdRange* _Right, std.VbIterator _First, std.VbIterator _Last, ulong _Count)
    {
        // Forwards every argument unchanged to SpliceVdRange, including _Count, which must agree
        // with the span from _First to _Last.
        SpliceVdRange(self, _Where, _Right, _First, _Last, _Count);
    }

    /// <summary>
    /// Intentionally empty: no element in the range is destroyed or changed.
    /// </summary>
    unsafe internal static void ClearVcRange(std.VcIterator* _First, std.VcIterator* _Last)
    {
    }

    unsafe internal static bool LessCompareStrings(std.LessCompare* self, CString* _Left, CString* _Right)
    {
        // Same test as CompareStringLess: equal strings give a result of 0 and so return false,
        // which keeps the order strict.
        return StringCompare(_Left, StringGetString((CharUnit*)_Right)) < 0;
    }

    unsafe internal static void AssignVtStringRef(std.VtBuffer* allocator, CString* _Ptr, CString* value)
    {
        // Builds the string in place through ConstructString, like AssignVtString, instead of
        // copying bytes.
        ConstructString(_Ptr, value);
    }

    unsafe internal static std.VdRange* IdentityVdPointer(std.VdRange* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Returns false for every pair, without reading either buffer.
    /// </summary>
    unsafe internal static bool CanCompareVt(std.VtBuffer* left, std.VtBuffer* right)
    {
        return false;
    }

    /// <summary>
    /// Intentionally empty; the range and the tag are ignored.
    /// </summary>
    unsafe internal static void ReserveVcRange(std.VcIterator* first, std.VcIterator* last, std.AllocTag tag)
    {
    }

    /// <summary>
    /// The standalone dialog also reduces to the shared CLicRevokeDlg cleanup.
    /// </summary>
    unsafe internal static void CleanUpStandaloneRevokeDlg(CLicStandaloneRevokeDlg* self)
    {
        CleanUpRevokeDlg((CLicRevokeDlg*)self);
    }

    unsafe internal static CRuntimeClass* GetStandaloneRuntimeClass()
    {
        return GetCommonRuntimeClass();
    }

    /// <summary>
    /// Intentionally empty: both the filter and the extension are ignored.
    /// </summary>
    unsafe internal static void SetRvkBaseFileFilter(CLicRvkBase* self, CString* filter, CString* extension)
    {
    }

    unsafe internal static AFX_MSGMAP* GetRvkBaseMessageMap(CLicRvkBase* self)
    {
        return GetRevokePageBaseMessageMap();
    }

    /// <summary>
    /// The revoke pages shown all report the runtime class from GetRevokePageRuntimeClass.
    /// </summary>
    unsafe internal static CRuntimeClass* GetRvkBaseRuntimeClass()
    {
        return GetRevokePageRuntimeClass();
    }

    /// <summary>
    /// Returns a fixed value for every instance without reading self. Each revoke page type in this
    /// file returns a different constant, so a changed value could collide with another page's.
    /// </summary>
    unsafe internal static int GetContinueManualCommandId(CLicRvkContinueManual* self)
    {
        return 7052;
    }

    unsafe internal static AFX_MSGMAP* GetContinueManualMessageMap(CLicRvkContinueManual* self)
    {
        return GetContinueManualBaseMessageMap();
    }

    unsafe internal static CRuntimeClass* GetContinueManualRuntimeClass()
    {
        return GetRevokePageRuntimeClass();
    }

    unsafe internal static int GetRvkFailedCommandId(CLicRvkFailed* self)
    {
        return 7051;
    }

    unsafe internal static AFX_MSGMAP* GetRvkFailedMessageMap(CLicRvkFailed* self)
    {
        return GetRvkFailedBaseMessageMap();
    }

    unsafe internal static CRuntimeClass* GetRvkFailedRuntimeClass()
    {
        return GetRevokePageRuntimeClass();
    }

    unsafe internal static int GetRvkFinishCommandId(CLicRvkFinish* self)
    {
        return 7050;
    }

    unsafe internal static AFX_MSGMAP* GetRvkFinishMessageMap(CLicRvkFinish* self)
    {
        return GetRvkFinishBaseMessageMap();
    }

    unsafe internal static CRuntimeClass* GetRvkFinishRuntimeClass()
    {
        return GetRevokePageRuntimeClass();
    }

    unsafe internal static int GetGenerateTicketCommandId(CLicRvkGenerateTicket* self)
    {
        // Fixed value for the ticket-generation page; like the other pages, it does not depend on
        // the instance.
        return 7047;
    }

    unsafe internal static AFX_MSGMAP* GetGenerateTicketMessageMap(CLicRvkGenerateTicket* self)
    {
        return GetGenerateTicketBaseMessageMap();
    }

    unsafe internal static CRuntimeClass* GetGenerateTicketRuntimeClass()
    {
        return GetRevokePageRuntimeClass();
    }

    unsafe internal static int GetInitiateCommandId(CLicRvkInitiate* self)
    {
        return 7043;
    }

    unsafe internal static AFX_MSGMAP* GetInitiateMessageMap(CLicRvkInitiate* self)
    {
        return GetInitiateBaseMessageMap();
    }

    unsafe internal static CRuntimeClass* GetInitiateRuntimeClass()
    {
        return GetRevokePageRuntimeClass();
    }

    unsafe internal static int GetReadConfirmCommandId(CLicRvkReadConfirm* self)
    {
        return 7049;
    }

    unsafe internal static AFX_MSGMAP* GetReadConfirmMessageMap(CLicRvkReadConfirm* self)
    {
        return GetReadConfirmBaseMessageMap();
    }

    unsafe internal static CRuntimeClass* GetReadConfirmRuntimeClass()
    {
        return GetRevokePageRuntimeClass();
    }

    unsafe internal static int GetReadPermissionCommandId(CLicRvkReadPermission* self)
    {
        // Fixed value for the read-permission page, distinct from the values returned by the other
        // revoke pages.
        return 7046;
    }

    unsafe internal static AFX_MSGMAP* GetReadPermissionMessageMap(CLicRvkReadPermission* self)
    {
        return GetReadPermissionBaseMessageMap();
    }
}
