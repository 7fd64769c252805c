internal partial class Module1
{
    /// <summary>
    /// Allocates storage for _Count elements of 24 bytes each. Counts above the limit are never
    /// multiplied through: the size is forced to ulong.MaxValue so the request fails rather than
    /// wrapping to a small block.
    /// </summary>
    internal unsafe static std.ListBuffer* AllocateListBuffer24(std.ListAllocator* allocator, ulong _Count)
    {
        // The product is taken before the limit check. Past the limit it can wrap: for example, a
        // count of 2305843009213693952 multiplies to exactly three times 2^64 and wraps to 0. The
        // else branch overwrites _Size before any use, so that wrapped zero never reaches the
        // null-for-empty test below.
        ulong _Size = _Count * 24UL;
        bool flag;
        // 768614336404564650 is ulong.MaxValue / 24 rounded down, so _Count * 24 cannot overflow
        // inside this branch. For example, 768614336404564650 * 24 = 18446744073709551600, just
        // under ulong.MaxValue.
        if (_Count <= 768614336404564650UL)
        {
            // Requests under 4096 bytes go to plain @new; 4096 bytes or more go through AllocateLargeBlock. For
            // example, 170 elements take 4080 bytes and use @new, while 171 elements take 4104
            // bytes and use AllocateLargeBlock.
            flag = (_Size < 4096UL);
        }
        else
        {
            _Size = ulong.MaxValue;
            // Clearing flag sends every oversized count to the AllocateLargeBlock branch. The
            // zero-size test is therefore reached only by counts whose product is known to be
            // exact.
            flag = false;
        }
        // result ends up as null, a block from @new, or a block from AllocateLargeBlock. All three
        // paths share the single cast and return below.
        void* result;
        if (flag)
        {
            // A zero count returns null without allocating, so callers must accept a null buffer
            // for an empty request.
            if (_Size == 0UL)
            {
                result = null;
            }
            else
            {
                result = @new(_Size);
            }
        }
        else
        {
            // Oversized requests also reach this branch with _Size set to ulong.MaxValue, so AllocateLargeBlock
            // sees a size that cannot be satisfied.
            result = AllocateLargeBlock(_Size);
        }
        // Nothing is written into the block here. The raw address is only retyped as a list
        // buffer, so its contents are whatever the allocator left.
        return (std.ListBuffer*)((void*)result);
    }

    /// <summary>
    /// Reinterprets the map base address as its allocator without adding any offset. The allocator
    /// is therefore taken to start at the same address as the map base.
    /// </summary>
    internal unsafe static std.MapAllocator* CastToMapBase(std.MapBase* map)
    {
        return (std.MapAllocator*)((void*)map);
    }

    /// <summary>
    /// Only the node address is stored, in the iterator's first 8 bytes. _Plist is ignored, so the
    /// iterator keeps no link back to the list that owns the node.
    /// </summary>
    internal unsafe static std.ListIterator* ConstructListIteratorFromNode(std.ListIterator* iterator, std.ListNode* _Pnode, std.ListHead* _Plist)
    {
        *(long*)iterator = (long)_Pnode;
        // Returning the same iterator pointer lets the caller use the freshly constructed iterator
        // in the same expression. The other constructor-style helpers here follow the same
        // pattern.
        return iterator;
    }

    internal unsafe static std.MapBuffer* AllocateMapBuffer(std.MapAllocator* allocator, ulong _Count)
    {
        ulong _Size = _Count * 24UL;
        bool flag;
        if (_Count <= 768614336404564650UL)
        {
            flag = (_Size < 4096UL);
        }
        else
        {
            // For example, a count of 768614336404564651 would need 18446744073709551624 bytes,
            // which is 9 past ulong.MaxValue and would wrap to 8. Saturating here keeps that from
            // becoming a tiny 8-byte allocation.
            _Size = ulong.MaxValue;
            flag = false;
        }
        void* result;
        if (flag)
        {
            if (_Size == 0UL)
            {
                // An empty request returns null, so anything storing this buffer must accept a
                // null pointer when the count is zero.
                result = null;
            }
            else
            {
                result = @new(_Size);
            }
        }
        else
        {
            result = AllocateLargeBlock(_Size);
        }
        // The block is only retyped as a map buffer; no element in it is initialised here.
        return (std.MapBuffer*)((void*)result);
    }

    /// <summary>
    /// The PathBuffer is reinterpreted as a plain char array and must really hold at least 260
    /// chars (520 bytes), because wcscpy_s is allowed to write up to that limit. wcscpy_s returns 0
    /// on success and a nonzero error code otherwise, for example when the source does not fit.
    /// </summary>
    internal unsafe static int CopyPathBuffer(PathBuffer* _Destination, char* _Source)
    {
        // The destination is treated as a 260-character buffer, so the source string must fit in
        // 259 characters plus the terminator. The wcscpy_s result is returned unchanged.
        return wcscpy_s((char*)_Destination, 260UL, _Source);
    }

    /// <summary>
    /// Stores the container's own address in the iterator's first slot, not the address of a node.
    /// ConstructIteratorFromContainer below does exactly the same.
    /// </summary>
    internal unsafe static std.ForwardIterator* ConstructForwardIterator(std.ForwardIterator* iterator, std.ForwardContainer* _Cont)
    {
        *(long*)iterator = (long)_Cont;
        return iterator;
    }

    /// <summary>
    /// Only the first 8 bytes, the stored address, are copied. Any later bytes of target keep
    /// whatever they held before.
    /// </summary>
    internal unsafe static std.ForwardIteratorCopy* CopyForwardIterator(std.ForwardIteratorCopy* target, std.ForwardIteratorRange* _It)
    {
        *(long*)target = *(long*)_It;
        return target;
    }

    /// <summary>
    /// Returns its argument unchanged, with no null check and no copy of the pointed-to value. The
    /// Return helpers that follow behave the same way for their own types.
    /// </summary>
    internal unsafe static std.ValueRef* ReturnValueRef(std.ValueRef* _Val)
    {
        return _Val;
    }

    internal unsafe static std.ValueRefSource* ReturnValueRefSource(std.ValueRefSource* _Val)
    {
        return _Val;
    }

    internal unsafe static std.ValueRefSource* ReturnValueRefSourceAlt(std.ValueRefSource* _Val)
    {
        return _Val;
    }

    internal unsafe static std.ForwardContainer* ReturnForwardContainer(std.ForwardContainer* _Val)
    {
        return _Val;
    }

    internal unsafe static std.ValueRefTarget* ReturnValueRefTarget(std.ValueRefTarget* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Nothing is exchanged: both allocators are left exactly as they were.
    /// </summary>
    internal unsafe static void NoOpSwapListAllocators(std.ListAllocator* _Left, std.ListAllocator* _Right)
    {
    }

    /// <summary>
    /// Frees a node with a fixed size of 56 bytes, so every node passed here must have been
    /// allocated at that size.
    /// </summary>
    internal unsafe static void DeallocateListNode(std.ListNodeAllocator* _Al, std.ListNode* _Ptr)
    {
        // No count is taken, so each call frees exactly one 56-byte node.
        ulong _Size = 56UL;
        delete((void*)_Ptr, _Size);
    }

    internal unsafe static std.ListHead* ReturnListHead(std.ListHead* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Frees with a size of 24 bytes whatever count the buffer was allocated with. The size given
    /// here must match the allocation.
    /// </summary>
    internal unsafe static void DeallocateListBuffer24(std.ListAllocator* _Al, std.ListBuffer* _Ptr)
    {
        // For example, a buffer from AllocateListBuffer24 with a count of 1 was allocated at 24
        // bytes and matches this size. A buffer from a count of 3 was allocated at 72 bytes.
        ulong _Size = 24UL;
        delete((void*)_Ptr, _Size);
    }

    internal unsafe static ConfigureServerDetails** ReturnServerDetailsPointer(ConfigureServerDetails** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Only the slot is involved. Nothing is run on the ConfigureServerDetails object it points to,
    /// and that object is not freed here.
    /// </summary>
    internal unsafe static void NoOpDestroyServerDetails(std.ListAllocator* allocator, ConfigureServerDetails** _Ptr)
    {
    }

    /// <summary>
    /// The fixed size of 24 bytes matches an AllocateMapBuffer call with a count of 1.
    /// </summary>
    internal unsafe static void DeallocateMapBuffer(std.MapAllocator* _Al, std.MapBuffer* _Ptr)
    {
        ulong _Size = 24UL;
        delete((void*)_Ptr, _Size);
    }

    internal unsafe static FeatureItem** ReturnFeatureItemPointer(FeatureItem** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// The FeatureItem the slot points to is left untouched and is not freed.
    /// </summary>
    internal unsafe static void NoOpDestroyFeatureItem(std.MapAllocator* allocator, FeatureItem** _Ptr)
    {
    }

    internal unsafe static std.ListIteratorAlt* ReturnListIteratorAltPointer(std.ListIteratorAlt* _Val)
    {
        return _Val;
    }

    internal unsafe static std.ListBuffer** ReturnBufferPointer(std.ListBuffer** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Copies the pointer value, not the buffer. Afterwards both slots refer to the same buffer, so
    /// only one of them may be used to free it.
    /// </summary>
    internal unsafe static void AssignBufferPointer(std.ListAllocator* allocator, std.ListBuffer** _Ptr, std.ListBuffer** source)
    {
        *_Ptr = *source;
    }

    /// <summary>
    /// Swaps one byte through a temporary. If both pointers refer to the same byte, that byte is
    /// left unchanged.
    /// </summary>
    internal unsafe static void SwapBytes(sbyte* _Left, sbyte* _Right)
    {
        // saved holds the original left byte, so the value that was on the left still reaches the
        // right side after *_Left is overwritten.
        sbyte saved = *_Left;
        *_Left = *_Right;
        *_Right = saved;
    }

    internal unsafe static std.MapBuffer** ReturnMapBufferPointer(std.MapBuffer** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// As with AssignBufferPointer, both slots then share one map buffer; the buffer itself is not
    /// copied.
    /// </summary>
    internal unsafe static void AssignMapBufferPointer(std.MapAllocator* allocator, std.MapBuffer** _Ptr, std.MapBuffer** source)
    {
        *_Ptr = *source;
    }

    internal unsafe static std.ForwardIterator* ReturnIteratorPointer(std.ForwardIterator* iterator)
    {
        return iterator;
    }

    internal unsafe static std.ForwardIterator* ReturnIteratorRef(std.ForwardIterator* iterator)
    {
        return iterator;
    }

    /// <summary>
    /// Stores the container address, the same as ConstructForwardIterator.
    /// </summary>
    internal unsafe static std.ForwardIterator* ConstructIteratorFromContainer(std.ForwardIterator* iterator, std.ForwardContainer* _Cont)
    {
        *(long*)iterator = (long)_Cont;
        return iterator;
    }

    /// <summary>
    /// Iterators compare equal only when their first 8 bytes, the stored node address, are equal.
    /// The other iterator fields play no part.
    /// </summary>
    internal unsafe static bool IsNotEqualIteratorPair(std.IteratorPair* iterator, std.IteratorPair* _Right)
    {
        return *(long*)iterator != *(long*)_Right;
    }

    /// <summary>
    /// The element slot lies 16 bytes past the node address held by the iterator. For example, a
    /// node at 0x1000 gives its element at 0x1010.
    /// </summary>
    internal unsafe static ConfigureServerDetails** GetIteratorHeadPointer(std.ForwardIteratorCopy* iterator)
    {
        // Reads the node address from the iterator and adds 16. The result is the address of the
        // slot that holds a ConfigureServerDetails pointer, not the object itself.
        return (ConfigureServerDetails**)(*(long*)iterator + 16L);
    }

    /// <summary>
    /// Does the same as CopyForwardIterator, but takes its arguments in source-then-target order.
    /// </summary>
    internal unsafe static std.ForwardIteratorCopy* CopyToIterator(std.ForwardIteratorRange* source, std.ForwardIteratorCopy* target)
    {
        *(long*)target = *(long*)source;
        return target;
    }

    internal unsafe static std.ListAllocator* ReturnAllocator(std.ListAllocator* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// Copies only the stored node address from the range into the tree iterator.
    /// </summary>
    internal unsafe static std.TreeIterator* CopyTreeIterator(std.TreeIteratorRange* source, std.TreeIterator* target)
    {
        *(long*)target = *(long*)source;
        return target;
    }

    internal unsafe static std.MapAllocator* ReturnMapAllocator(std.MapAllocator* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// Exact complement of IsNotEqualIteratorPair: for any two pairs, one of the two returns true.
    /// </summary>
    internal unsafe static bool IsEqualIteratorPair(std.IteratorPair* iterator, std.IteratorPair* _Right)
    {
        return *(long*)iterator == *(long*)_Right;
    }

    internal unsafe static ConfigureServerDetails** GetIteratorPairHeadPointer(std.IteratorPair* iterator)
    {
        // Applies the same 16-byte element offset as GetIteratorHeadPointer, here to an iterator
        // pair.
        return (ConfigureServerDetails**)(*(long*)iterator + 16L);
    }

    /// <summary>
    /// Returns the same element limit that AllocateListBuffer24 checks before it multiplies by 24.
    /// </summary>
    internal unsafe static ulong GetSizeTraitsMaxSize(std.SizeTraits* traits)
    {
        return 768614336404564650UL;
    }

    /// <summary>
    /// All four max-size helpers return 768614336404564650 whatever pointer they are given. The
    /// pointer is never read.
    /// </summary>
    internal unsafe static ulong GetForwardContainerMaxSize(std.ForwardContainer* container)
    {
        return 768614336404564650UL;
    }

    internal unsafe static ulong GetMaxSizeListAllocator(std.ListAllocator* allocator)
    {
        return 768614336404564650UL;
    }

    internal unsafe static ulong GetMaxSizeMapAllocator(std.MapAllocator* allocator)
    {
        return 768614336404564650UL;
    }

    /// <summary>
    /// No element in the range is touched; the range is left exactly as it was.
    /// </summary>
    internal unsafe static void NoOpDestroyRange(std.ForwardIteratorRange* _First, std.ForwardIteratorRange* _Last)
    {
    }

    internal unsafe static std.ForwardIterator* ReturnIteratorIt(std.ForwardIterator* _It)
    {
        return _It;
    }

    internal unsafe static FeatureItem** ReturnFeatureItemArg(FeatureItem** _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.MapAllocator* ReturnMapAllocatorArg(std.MapAllocator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same copy as CopyTreeIterator, with the target given first.
    /// </summary>
    internal unsafe static std.TreeIterator* CopyTreeIteratorFromRange(std.TreeIterator* target, std.TreeIteratorRange* _It)
    {
        *(long*)target = *(long*)_It;
        return target;
    }

    internal unsafe static ConfigureServerDetails** ReturnServerDetailsArg(ConfigureServerDetails** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// This overload takes an extra tag argument but, like the two-argument form, exchanges
    /// nothing.
    /// </summary>
    internal unsafe static void NoOpSwapListAllocators(std.ListAllocator* left, std.ListAllocator* right, std.AllocTag tag)
    {
    }

    internal unsafe static std.ListNode** ReturnNodePointer(std.ListNode** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// The slot and the node it points to are both left as they are.
    /// </summary>
    internal unsafe static void NoOpDestroyNodePointer(std.ListNodeAllocator* allocator, std.ListNode** _Ptr)
    {
    }

    internal unsafe static void NoOpDestroyBufferPointer(std.ListAllocator* allocator, std.ListBuffer** _Ptr)
    {
    }

    internal unsafe static void NoOpDestroyMapBufferPointer(std.MapAllocator* allocator, std.MapBuffer** _Ptr)
    {
    }

    internal unsafe static std.ListBuffer** ReturnBufferPointerArg(std.ListBuffer** _Arg)
    {
        return _Arg;
    }

    internal unsafe static sbyte* ReturnBytePointer(sbyte* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.MapBuffer** ReturnMapBufferPointerArg(std.MapBuffer** _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.ForwardContainer* ReturnContainerPointer(std.ForwardContainer* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Compares only the stored node addresses, the first 8 bytes of each tree iterator.
    /// </summary>
    internal unsafe static bool IsNotEqualTree(std.TreeIterator* iterator, std.TreeIterator* _Right)
    {
        return *(long*)iterator != *(long*)_Right;
    }

    internal unsafe static FeatureItem** GetTreeHeadPointer(std.TreeIterator* iterator)
    {
        // For example, a tree iterator holding 0x3000 yields the FeatureItem slot at 0x3010.
        return (FeatureItem**)(*(long*)iterator + 16L);
    }

    internal unsafe static bool IsEqualTree(std.TreeIterator* iterator, std.TreeIterator* _Right)
    {
        return *(long*)iterator == *(long*)_Right;
    }

    /// <summary>
    /// No elements are copied; the range and the tag are both ignored.
    /// </summary>
    internal unsafe static void NoOpCopyRange(std.ForwardIteratorRange* first, std.ForwardIteratorRange* last, std.AllocTag tag)
    {
    }

    internal unsafe static void AssignFeatureItemPointer(std.MapAllocator* allocator, FeatureItem** _Ptr, FeatureItem** source)
    {
        *_Ptr = *source;
    }

    internal unsafe static void NoOpDestroyTreeRange(std.TreeIteratorRange* _First, std.TreeIteratorRange* _Last)
    {
    }

    internal unsafe static void AssignServerDetailsPointer(std.ListAllocator* allocator, ConfigureServerDetails** _Ptr, ConfigureServerDetails** source)
    {
        *_Ptr = *source;
    }

    internal unsafe static void NoOpCopyTreeRange(std.TreeIteratorRange* first, std.TreeIteratorRange* last, std.AllocTag tag)
    {
    }

    /// <summary>
    /// Thin wrapper: the arguments and the MessageBoxW result pass through unchanged.
    /// </summary>
    internal unsafe static int MessageBox(HWND__* hWnd, char* lpText, char* lpCaption, uint uType)
    {
        return MessageBoxW(hWnd, lpText, lpCaption, uType);
    }

    /// <summary>
    /// Only the low 16 bits of the resource ID are used. For example, 0x10005 loads resource 5.
    /// </summary>
    internal unsafe static int LoadBitmapResource(CBitmap* bitmap, uint nIDResource)
    {
        // The ID is first narrowed through ushort, then widened again and passed as a pointer,
        // which is the Win32 convention for integer resource IDs. The same value is used both to
        // find the module and to load the bitmap.
        long nIDResource2 = (long)((ulong)((ushort)nIDResource));
        // Resource type 2 is passed to AfxFindResourceHandle when the bitmap is looked up.
        return GdiAttach((CGdiObject*)bitmap, LoadBitmapW(AfxFindResourceHandle((char*)nIDResource2, (char*)2L), (char*)nIDResource2));
    }

    internal unsafe static void* AllocateRaw(ulong nSize)
    {
        return @new(nSize);
    }

    /// <summary>
    /// pMenu is never used. The only action taken is DestroyWindowObject on the window.
    /// </summary>
    internal unsafe static void HandleMenuPopup(CWnd* window, CMenu* pMenu)
    {
        DestroyWindowObject(window);
    }

    internal unsafe static int InsertListItem(CListCtrl* list, int nItem, char* lpszItem, int nImage)
    {
        // Forwards to the eight-argument InsertListItem and fixes the other arguments to 3, 0, 0
        // and 0. The caller's item index, text and image are passed through, and the overload's
        // return value is passed back.
        return InsertListItem(list, 3U, nItem, lpszItem, 0U, 0U, nImage, 0L);
    }

    internal unsafe static ATL.IAtlStringMgr* GetStringManager()
    {
        // Returns the AfxGetStringManager result as is.
        return AfxGetStringManager();
    }

    internal unsafe static AFX_MSGMAP* GetProxyDlgMessageMap(CInternetProxyDlg* dialog)
    {
        // The dialog pointer is ignored, so every dialog gets the same base message map.
        return GetProxyDlgBaseMessageMap();
    }

    /// <summary>
    /// Returns 1 for every help request, after ShowProxyHelp has run on the dialog.
    /// </summary>
    internal unsafe static int OnProxyDlgHelpInfo(CInternetProxyDlg* dialog, tagHELPINFO* lpHelpInfo)
    {
        // ShowProxyHelp always runs before the method returns. The fixed 1 does not depend on what
        // ShowProxyHelp does.
        ShowProxyHelp(dialog);
        return 1;
    }

    internal unsafe static AFX_MSGMAP* GetLicenseConfigMessageMap(CLicenseConfigDlg* dialog)
    {
        // The dialog pointer is ignored, as in GetProxyDlgMessageMap.
        return GetLicenseConfigBaseMessageMap();
    }

    internal unsafe static bool IsNotEqualDequeIterator(std.DequeIterator* iterator, std.DequeIterator* _Right)
    {
        // Deque iterators compare only their stored element addresses.
        return *(long*)iterator != *(long*)_Right;
    }

    /// <summary>
    /// Moves the stored address forward by 24 bytes, the size of one element. For example, an
    /// address of 0x2000 becomes 0x2018.
    /// </summary>
    internal unsafe static std.DequeIterator* AdvanceDequeIterator(std.DequeIterator* iterator)
    {
        *(long*)iterator += 24;
        // Returning the iterator itself gives prefix-increment behaviour: the advanced address can
        // be used at once.
        return iterator;
    }

    internal unsafe static CLSProfile.ProfileInfo* GetProfileInfo(std.DequeIterator* iterator)
    {
        // The iterator's stored address is used directly as the profile element; no offset is
        // added.
        return (CLSProfile.ProfileInfo*)(*(long*)iterator);
    }

    /// <summary>
    /// Copies the container's first 8 bytes, so the copy starts at the address held at the start of
    /// the container.
    /// </summary>
    internal unsafe static std.DequeIteratorCopy* CopyDequeCopy(std.DequeContainer* source, std.DequeIteratorCopy* target)
    {
        *(long*)target = *(long*)source;
        return target;
    }

    internal unsafe static void ClearDequeContainer(std.DequeContainer* container)
    {
        // Forwards to TidyDequeContainer with the container pointer unchanged.
        TidyDequeContainer(container);
    }

    internal unsafe static void ClearDequeBase(std.StdBuffer* buffer)
    {
        TidyDequeBase(buffer);
    }

    internal unsafe static void DeallocateDequeBase(std.DequeBase* deque)
    {
        // Passes the deque itself as the allocator. DeallocateDequeBuffer then frees the block
        // whose address is stored in the deque's first 8 bytes, not the deque object.
        DeallocateDequeBuffer((std.DequeAllocator*)((void*)deque));
    }

    internal unsafe static bool IsEqualDequeIterator(std.DequeIterator* iterator, std.DequeIterator* _Right)
    {
        return *(long*)iterator == *(long*)_Right;
    }

    /// <summary>
    /// _Pvector is ignored; the iterator keeps only the profile element's address.
    /// </summary>
    internal unsafe static std.DequeIteratorCopy* ConstructDequeFromProfile(std.DequeIteratorCopy* iterator, CLSProfile.ProfileInfo* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)iterator = (long)_Parg;
        return iterator;
    }

    internal unsafe static CLSProfile.ProfileInfo** GetProfileVectorArray(std.ProfileVector* vector)
    {
        // The vector's first 8 bytes are treated as the array-pointer slot. The returned value is
        // the address of that slot, not the array.
        return (CLSProfile.ProfileInfo**)((void*)vector);
    }

    internal unsafe static CLSProfile.ProfileInfo** GetProfileVectorArrayView(std.ProfileVector* vector)
    {
        return (CLSProfile.ProfileInfo**)((void*)vector);
    }

    internal unsafe static std.ProfileVectorHead* ToProfileVectorHead(std.ProfileVector* vector)
    {
        return (std.ProfileVectorHead*)((void*)vector);
    }

    /// <summary>
    /// Frees the block whose address is stored in the allocator's first 8 bytes, with a size of 24
    /// bytes.
    /// </summary>
    internal unsafe static void DeallocateDequeBuffer(std.DequeAllocator* allocator)
    {
        ulong _Size = 24UL;
        // For example, if the allocator's first 8 bytes hold 0x5000, the 24-byte block at 0x5000
        // is freed and the allocator object itself is not.
        delete((void*)(*(long*)allocator), _Size);
    }

    internal unsafe static void ReleaseDequeRelease(std.DequeRelease* release)
    {
        // Forwards to DestroyDequeRelease with the same pointer.
        DestroyDequeRelease(release);
    }

    internal unsafe static std.ProfileVectorHead* ToProfileVectorHeadFromView(std.ProfileVectorView* view)
    {
        return (std.ProfileVectorHead*)((void*)view);
    }

    /// <summary>
    /// Nothing is swapped: both iterators keep their stored addresses.
    /// </summary>
    internal unsafe static void NoOpSwapDequeIterator(std.DequeIterator* iterator, std.DequeIterator* _Right)
    {
    }

    internal unsafe static std.DequeIterator* ConstructDequeIteratorFromProfile(std.DequeIterator* iterator, CLSProfile.ProfileInfo* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)iterator = (long)_Parg;
        return iterator;
    }

    internal unsafe static std.ProfileVectorHead* ToProfileVectorHeadFromVector(std.ProfileVector* vector)
    {
        return (std.ProfileVectorHead*)((void*)vector);
    }

    internal unsafe static std.ProfileVectorIterator* ToProfileVectorIterator(std.ProfileVector* vector)
    {
        // Same address, reinterpreted as an iterator. No offset is applied, so the iterator reads
        // the vector's first slot.
        return (std.ProfileVectorIterator*)((void*)vector);
    }

    internal unsafe static void NoOpDestroyProfileVector(std.ProfileVector* vector)
    {
    }

    internal unsafe static ATL.CString** GetStringVectorArray(std.StringVector* vector)
    {
        // The same reinterpretation as GetProfileVectorArray, here for a vector of CString
        // pointers.
        return (ATL.CString**)vector;
    }

    internal unsafe static std.StringVectorHead* ToStringVectorHead(std.StringVector* vector)
    {
        return (std.StringVectorHead*)vector;
    }

    internal unsafe static void NoOpDestroyStringVector(std.StringVector* vector)
    {
    }

    internal unsafe static void DeallocateDequeNode(std.DequeAllocator* allocator, std.DequeNode* _Pnode)
    {
        ulong _Size = 24UL;
        // Frees exactly one 24-byte deque node. The allocator argument is not used.
        delete((void*)_Pnode, _Size);
    }

    internal unsafe static void RangeAssignDequeContainer(std.DequeContainer* container, CLSProfile.ProfileInfo* _First, CLSProfile.ProfileInfo* _Last)
    {
        // The argument order changes here: the range comes first and the container, retyped as a
        // profile vector iterator, comes last.
        AssignProfileRange(_First, _Last, (std.ProfileVectorIterator*)container);
    }

    internal unsafe static void RangeAssignStringContainer(std.StdBuffer* buffer, ATL.CString* _First, ATL.CString* _Last)
    {
        // The buffer is retyped as a string vector head and placed after the range, mirroring
        // RangeAssignDequeContainer.
        AssignStringRange(_First, _Last, (std.StringVectorHead*)buffer);
    }

    internal unsafe static std.ProfileVectorHead* ToProfileVectorHeadFromViewAlt(std.ProfileVectorView* view)
    {
        return (std.ProfileVectorHead*)((void*)view);
    }

    internal unsafe static std.ProfileVectorIterator* ToProfileVectorIteratorFromView(std.ProfileVectorView* view)
    {
        return (std.ProfileVectorIterator*)((void*)view);
    }

    internal unsafe static std.StringVectorHead* ToStringVectorHeadFromView(std.StringVectorView* view)
    {
        return (std.StringVectorHead*)view;
    }

    internal unsafe static ATL.CString** GetStringVectorArrayView(std.StringVector* vector)
    {
        return (ATL.CString**)vector;
    }

    internal unsafe static std.StringVectorIterator* ToStringVectorIterator(std.StringVector* vector)
    {
        return (std.StringVectorIterator*)vector;
    }

    internal unsafe static std.DequeNode* CreateDequeNode(std.DequeAllocator* allocator)
    {
        // Always passes 0 for both extra arguments of BuyDequeNode and returns the node it gives
        // back.
        return BuyDequeNode(allocator, 0L, 0L);
    }

    internal unsafe static std.StringVectorIterator* ToStringVectorIteratorFromView(std.StringVectorView* view)
    {
        return (std.StringVectorIterator*)view;
    }

    internal unsafe static std.StringVectorIterator* ToStringVectorIteratorFromVector(std.StringVector* vector)
    {
        return (std.StringVectorIterator*)vector;
    }

    internal unsafe static std.StringVectorIterator* ToStringVectorIteratorFromViewAlt(std.StringVectorView* view)
    {
        return (std.StringVectorIterator*)view;
    }

    internal unsafe static std.ProfileVectorHead* ReturnProfileVectorHeadPointer(std.ProfileVectorHead* _Val)
    {
        return _Val;
    }

    internal unsafe static std.NaRef* ReturnNaPointer(std.NaRef* reference)
    {
        return reference;
    }

    internal unsafe static CLSProfile.ProfileInfo* ReturnProfileInfoPointer(CLSProfile.ProfileInfo* _Ptr)
    {
        return _Ptr;
    }

    internal unsafe static ATL.CString* ReturnCStringPointer(ATL.CString* _Ptr)
    {
        return _Ptr;
    }

    internal unsafe static void DestroyCString(std.StringVectorHead* allocator, ATL.CString* _Ptr)
    {
        // The allocator argument is unused. DestroyString runs on the item, but its memory is not
        // freed; DestroyCStringAndFree does both.
        DestroyString(_Ptr);
    }

    /// <summary>
    /// Destroys the item first and frees its memory only when bit 0 of flags is set. The address is
    /// returned either way, so it must not be dereferenced after a free.
    /// </summary>
    internal unsafe static void* DestroyCStringAndFree(ATL.CString* item, uint flags)
    {
        // The item is destroyed before any free, so DestroyString never touches memory that has
        // already been released.
        DestroyString(item);
        if ((flags & 1U) != 0U)
        {
            // The item is freed with a size of 8 bytes, which must match how it was allocated.
            delete((void*)item, 8UL);
        }
        // Returning the address even when bit 0 is clear lets the caller go on using an item that
        // was destroyed but not freed.
        return (void*)item;
    }

    internal unsafe static int GetTextMetrics(HDC__* hdc, tagTEXTMETRICW* lptm)
    {
        return GetTextMetricsW(hdc, lptm);
    }

    internal unsafe static CFont* GetFontFromHandle(HFONT__* hFont)
    {
        // The GdiFromHandle result is cast to CFont with no type check, so the handle must refer
        // to a font.
        return (CFont*)GdiFromHandle(hFont);
    }

    internal unsafe static int CreateDirectory(char* lpPathName, _SECURITY_ATTRIBUTES* lpSecurityAttributes)
    {
        // Returns the CreateDirectoryW result unchanged; the security attributes pointer is passed
        // through as given.
        return CreateDirectoryW(lpPathName, lpSecurityAttributes);
    }

    internal unsafe static void HandleWindowCommand(CWnd* window, uint nID, long lParam)
    {
        // nID and lParam are never used; every command leads to DestroyWindowObject on the window.
        DestroyWindowObject(window);
    }

    internal unsafe static int GetLicenseOptionValue(CLicenseOption* option)
    {
        // Reads the option's first 4 bytes as an int. No other field of the option is consulted.
        return *(int*)option;
    }

    internal unsafe static CRuntimeClass* GetLicenseRuntimeClass()
    {
        return GetDialogBaseRuntimeClass();
    }

    internal unsafe static void ResetLicListCtrl(CLicListCtrl* list)
    {
        // The list is retyped as its CMFCListCtrl base before DestroyMfcList is called on it.
        DestroyMfcList((CMFCListCtrl*)list);
    }

    internal unsafe static AFX_MSGMAP* GetDrillDownMessageMap(CLicenseDrillDownDlg* dialog)
    {
        return GetDrillDownBaseMessageMap();
    }

    internal unsafe static void OnDrillDownInit(CLicenseDrillDownDlg* dialog)
    {
        // Forwards directly to InitDrillDownDlg.
        InitDrillDownDlg(dialog);
    }

    internal unsafe static bool IsNotEqualClientIterator(std.ClientIterator* iterator, std.ClientIterator* _Right)
    {
        // Compares only the stored node addresses of the two client iterators.
        return *(long*)iterator != *(long*)_Right;
    }

    /// <summary>
    /// As with the other node iterators, the value is stored 16 bytes past the node address.
    /// </summary>
    internal unsafe static CLicenseClient* GetClientFromIterator(std.ClientIterator* iterator)
    {
        // For example, an iterator holding 0x4000 yields the client at 0x4010. The client is
        // embedded in the node, so this is an object address, not a slot.
        return (CLicenseClient*)(*(long*)iterator + 16L);
    }

    internal unsafe static std.ClientIteratorCopy* CopyClientIteratorCopy(std.ClientContainer* source, std.ClientIteratorCopy* target)
    {
        *(long*)target = *(long*)source;
        return target;
    }

    internal unsafe static void DeallocateClientBase(std.ClientBase* client)
    {
        // The client base is treated as a map node base, so the block freed is the 80-byte node
        // whose address sits in its first 8 bytes.
        DeallocateMapNodeBase((std.MapNodeBase*)((void*)client));
    }

    internal unsafe static bool IsEqualClientIterator(std.ClientIterator* iterator, std.ClientIterator* _Right)
    {
        return *(long*)iterator == *(long*)_Right;
    }

    /// <summary>
    /// _Plist is ignored; only the map node address is stored.
    /// </summary>
    internal unsafe static std.ClientIteratorCopy* ConstructClientIteratorFromNode(std.ClientIteratorCopy* iterator, std.MapNode* _Pnode, std.MapHead* _Plist)
    {
        *(long*)iterator = (long)_Pnode;
        return iterator;
    }

    internal unsafe static std.MapNode** GetMapNodePointer(std.MapNodeBase* node)
    {
        // Returns the base address retyped as a node slot. Its first 8 bytes hold the node address
        // that DeallocateMapNodeBase reads.
        return (std.MapNode**)((void*)node);
    }

    internal unsafe static std.MapHead* ToMapHeadFromNode(std.MapNodeBase* node)
    {
        return (std.MapHead*)((void*)node);
    }

    /// <summary>
    /// Frees the node whose address is stored in the first 8 bytes of the base, using the 80-byte
    /// node size.
    /// </summary>
    internal unsafe static void DeallocateMapNodeBase(std.MapNodeBase* node)
    {
        ulong _Size = 80UL;
        // For example, if the base's first 8 bytes hold 0x6000, the 80-byte block at 0x6000 is
        // freed and the base stays in place.
        delete((void*)(*(long*)node), _Size);
    }

    internal unsafe static void ClearClientContainer(std.ClientContainer* container)
    {
        // Forwards to TidyClientContainer with the container unchanged.
        TidyClientContainer(container);
    }

    internal unsafe static std.MapHead* ToMapHeadFromView(std.MapHeadView* view)
    {
        return (std.MapHead*)((void*)view);
    }

    internal unsafe static std.ClientIterator* ConstructClientFromNode(std.ClientIterator* iterator, std.MapNode* _Pnode, std.MapHead* _Plist)
    {
        *(long*)iterator = (long)_Pnode;
        return iterator;
    }

    internal unsafe static std.MapAllocatorAlt* ToMapAllocatorFromNode(std.MapNodeBase* node)
    {
        return (std.MapAllocatorAlt*)((void*)node);
    }

    internal unsafe static void DeallocateMapNode(std.MapNodeBase* node, std.MapNode* _Pnode)
    {
        ulong _Size = 80UL;
        // _Pnode is freed directly at 80 bytes; the node argument is not read.
        delete((void*)_Pnode, _Size);
    }

    internal unsafe static std.MapAllocatorAlt* ToMapAllocatorFromView(std.MapHeadView* view)
    {
        return (std.MapAllocatorAlt*)((void*)view);
    }

    internal unsafe static std.MapIterator* ConstructMapIteratorFromNode(std.MapIterator* iterator, std.MapNode* _Pnode, std.MapHead* _Plist)
    {
        *(long*)iterator = (long)_Pnode;
        return iterator;
    }

    internal unsafe static std.MapNode* CreateMapHead(std.MapNodeBase* node)
    {
        // Passes zeros for both extra arguments of BuyMapNode, as CreateDequeNode does for
        // BuyDequeNode.
        return BuyMapNode(node, 0L, 0L);
    }

    /// <summary>
    /// Allocates nodes of 80 bytes each, using the same zero-size, overflow and 4096-byte rules as
    /// the 24-byte allocators.
    /// </summary>
    internal unsafe static std.MapNode* AllocateMapNodes(std.MapAllocatorAlt* allocator, ulong _Count)
    {
        // As in AllocateListBuffer24, the product may wrap for huge counts, but the else branch
        // replaces it before it is used.
        ulong _Size = _Count * 80UL;
        bool flag;
        // 230584300921369395 is ulong.MaxValue / 80 rounded down, so _Count * 80 cannot overflow.
        // Below 4096 bytes means at most 51 nodes (4080 bytes); 52 nodes take 4160 bytes and go
        // through AllocateLargeBlock.
        if (_Count <= 230584300921369395UL)
        {
            flag = (_Size < 4096UL);
        }
        else
        {
            _Size = ulong.MaxValue;
            // With flag cleared, AllocateLargeBlock receives ulong.MaxValue for any count past the
            // 80-byte limit.
            flag = false;
        }
        void* result;
        if (flag)
        {
            if (_Size == 0UL)
            {
                // A zero count gives null, so callers must handle a null node block for an empty
                // request.
                result = null;
            }
            else
            {
                result = @new(_Size);
            }
        }
        else
        {
            result = AllocateLargeBlock(_Size);
        }
        // The block is retyped as the first map node; no node field is set here.
        return (std.MapNode*)((void*)result);
    }

    internal unsafe static std.MapHead* ReturnMapHeadPointer(std.MapHead* _Val)
    {
        return _Val;
    }

    internal unsafe static CLicenseClient* ReturnLicenseClient(CLicenseClient* _Val)
    {
        return _Val;
    }

    internal unsafe static void DeallocateMapAllocatorNode(std.MapAllocatorAlt* _Al, std.MapNode* _Ptr)
    {
        ulong _Size = 80UL;
        // Frees one 80-byte node. The allocator argument is unused.
        delete((void*)_Ptr, _Size);
    }

    internal unsafe static std.MapNode** ReturnMapNodePointer(std.MapNode** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Copies the node address between slots; the node itself is shared, not duplicated.
    /// </summary>
    internal unsafe static void AssignMapNodePointer(std.MapAllocatorAlt* allocator, std.MapNode** _Ptr, std.MapNode** source)
    {
        *_Ptr = *source;
    }

    /// <summary>
    /// Returns the byte size of _Count 80-byte nodes. Counts past the overflow limit give
    /// ulong.MaxValue instead of a wrapped product.
    /// </summary>
    internal unsafe static ulong GetMapAllocatorMaxSize(ulong _Count)
    {
        ulong _Size = _Count * 80UL;
        ulong _Result;
        if (_Count <= 230584300921369395UL)
        {
            // For example, 3 nodes give 240 bytes, and 51 nodes give 4080 bytes.
            _Result = _Size;
        }
        else
        {
            // A count of 230584300921369396 would need more than ulong.MaxValue bytes, so
            // ulong.MaxValue is returned instead.
            _Result = ulong.MaxValue;
        }
        // _Size gets back the chosen value, so the exact or saturated size is what the method
        // returns.
        _Size = _Result;
        return _Size;
    }

    internal unsafe static std.MapAllocatorAlt* ReturnMapAllocatorAlt(std.MapAllocatorAlt* allocator)
    {
        return allocator;
    }

    internal unsafe static void NoOpDestroyMapNodePointer(std.MapAllocatorAlt* allocator, std.MapNode** _Ptr)
    {
    }

    internal unsafe static std.MapNode** ReturnMapNodePointerArg(std.MapNode** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Always returns null, so this hook never supplies a font for any item or subitem.
    /// </summary>
    internal unsafe static HFONT__* GetNullFont(CMFCListCtrl* list, int item, int subItem, uint data)
    {
        return null;
    }

    internal unsafe static std.PassThroughRef* ReturnPassThroughRefPointer(std.PassThroughRef* reference)
    {
        return reference;
    }

    internal unsafe static std.SetValue* GetSetHeadPointer(std.SetIterator* iterator)
    {
        // Set elements are stored 32 bytes past the node address, not 16 bytes as in the list and
        // map nodes.
        return (std.SetValue*)(*(long*)iterator + 32L);
    }

    /// <summary>
    /// Relies on InitializeSetContainerHead having stored a head node address in the container's
    /// first slot.
    /// </summary>
    internal unsafe static void DeallocateSetContainerNode(std.SetContainer* container)
    {
        // The container's first 8 bytes hold the address of its node, and that node is what gets
        // freed.
        DeallocateSetAllocatorNode((std.SetAllocator*)((void*)container), (std.SetNode*)(*(long*)container));
    }

    internal unsafe static std.SetValue* ReturnSetValuePointer(std.SetValue* _Val)
    {
        return _Val;
    }

    internal unsafe static std.SetValue* GetSetSentinel(std.SetIterator* iterator)
    {
        // Computes exactly what GetSetHeadPointer does: the stored node address plus 32.
        return (std.SetValue*)(*(long*)iterator + 32L);
    }

    internal unsafe static std.SetHead* ToSetHeadFromContainer(std.SetContainer* container)
    {
        // No offset is applied; the set head is taken to begin at the container's address.
        return (std.SetHead*)((void*)container);
    }

    internal unsafe static void DeallocateSetNodePointer(std.SetContainer* container, std.SetNode* _Pnode)
    {
        // Same as FreeSetContainerNode: the container is retyped as its allocator and the given
        // node is freed at 56 bytes.
        DeallocateSetAllocatorNode((std.SetAllocator*)((void*)container), _Pnode);
    }

    internal unsafe static std.SetIterator* CopySetIterator(std.SetContainerRef* source, std.SetIterator* target)
    {
        *(long*)target = *(long*)source;
        return target;
    }

    internal unsafe static std.SetContainerView* ToSetContainerViewFromAlt(std.SetContainerAlt* container)
    {
        return (std.SetContainerView*)((void*)container);
    }

    internal unsafe static std.SetHead* ToSetHeadFromView(std.SetContainerView* view)
    {
        return (std.SetHead*)((void*)view);
    }

    internal unsafe static bool IsNotEqualSetIterator(std.SetIteratorBase* iterator, std.SetIteratorBase* _Right)
    {
        // Only the stored node addresses of the two set iterators are compared.
        return *(long*)iterator != *(long*)_Right;
    }

    internal unsafe static bool IsEqualSetIterator(std.SetIteratorBase* iterator, std.SetIteratorBase* _Right)
    {
        // Exact complement of IsNotEqualSetIterator.
        return *(long*)iterator == *(long*)_Right;
    }

    internal unsafe static std.SetValue* GetSetIteratorHeadPointer(std.SetIteratorBase* iterator)
    {
        // For example, an iterator holding 0x7000 yields the value at 0x7020.
        return (std.SetValue*)(*(long*)iterator + 32L);
    }

    internal unsafe static std.SetIterator* ConstructSetIteratorFromNode(std.SetIterator* iterator, std.SetNode* _Pnode, std.SetHead* _Plist)
    {
        *(long*)iterator = (long)_Pnode;
        return iterator;
    }

    internal unsafe static std.SetNode** GetSetHeadNodePointer(std.SetHead* head)
    {
        // Reads the node address from the head and returns it retyped as a node slot. For set
        // heads, offset 0 is used here, 8 by GetSetHeadSizePointer and 16 by
        // GetSetHeadLinkPointer.
        return (std.SetNode**)(*(long*)head);
    }

    internal unsafe static std.SetAllocator* ToSetAllocatorFromContainer(std.SetContainer* container)
    {
        // The container address serves directly as the allocator, matching how the deallocation
        // helpers here retype it.
        return (std.SetAllocator*)((void*)container);
    }

    /// <summary>
    /// The head node address returned by BuySetHeadNode is stored in the container's first 8 bytes. The
    /// deallocation and head-access helpers here read it back from that slot.
    /// </summary>
    internal unsafe static void InitializeSetContainerHead(std.SetContainer* container)
    {
        *(long*)container = (long)BuySetHeadNode(container);
    }

    internal unsafe static std.SetAllocator* ToSetAllocatorFromView(std.SetContainerView* view)
    {
        return (std.SetAllocator*)((void*)view);
    }

    internal unsafe static std.SetIteratorBase* ClearSetIteratorBase(std.SetIteratorBase* iterator)
    {
        // ResetSetIterator runs on the same address retyped as the clear-iterator type, and the
        // original pointer is returned.
        ResetSetIterator((std.SetIteratorClear*)iterator);
        return iterator;
    }

    internal unsafe static std.SetIteratorBase* ConstructSetIteratorBaseFromNode(std.SetIteratorBase* iterator, std.SetNode* _Pnode, std.SetHead* _Plist)
    {
        *(long*)iterator = (long)_Pnode;
        return iterator;
    }

    internal unsafe static std.SetNode** GetSetHeadLinkPointer(std.SetHead* head)
    {
        // For example, if the head's first 8 bytes hold 0x8000, this returns 0x8010.
        return (std.SetNode**)(*(long*)head + 16L);
    }

    internal unsafe static std.SetNode** GetSetHeadSizePointer(std.SetHead* head)
    {
        // With the same head, this returns 0x8008.
        return (std.SetNode**)(*(long*)head + 8L);
    }

    internal unsafe static std.SetIteratorClear* ConstructSetIteratorClearFromNode(std.SetIteratorClear* iterator, std.SetNode* _Pnode, std.SetHead* _Plist)
    {
        *(long*)iterator = (long)_Pnode;
        return iterator;
    }

    /// <summary>
    /// Follows the same zero, overflow and 4096-byte rules as the other sized allocators, for
    /// 56-byte set nodes.
    /// </summary>
    internal unsafe static std.SetNode* AllocateSetNodes(std.SetAllocator* allocator, ulong _Count)
    {
        ulong _Size = _Count * 56UL;
        bool flag;
        // 329406144173384850 is ulong.MaxValue / 56 rounded down. 73 nodes take 4088 bytes and use
        // @new; 74 nodes take 4144 bytes and go through AllocateLargeBlock.
        if (_Count <= 329406144173384850UL)
        {
            flag = (_Size < 4096UL);
        }
        else
        {
            // Counts past the 56-byte limit are saturated instead of multiplied through, as in the
            // other allocators.
            _Size = ulong.MaxValue;
            flag = false;
        }
        void* result;
        if (flag)
        {
            if (_Size == 0UL)
            {
                // An empty request returns null without allocating.
                result = null;
            }
            else
            {
                result = @new(_Size);
            }
        }
        else
        {
            result = AllocateLargeBlock(_Size);
        }
        return (std.SetNode*)((void*)result);
    }

    internal unsafe static std.OptionEntry* EmplaceOptionEntry(std.OptionMap* map, std.OptionEntry* entry, CLicenseOption* _Keyval)
    {
        // ConstructOptionEntry fills the caller's entry, and that same pointer is returned rather
        // than a new one.
        ConstructOptionEntry(map, entry, _Keyval);
        return entry;
    }

    internal unsafe static std.SetValue* ReturnSetValueArg(std.SetValue* _Val)
    {
        return _Val;
    }

    internal unsafe static void DeallocateSetAllocatorNode(std.SetAllocator* _Al, std.SetNode* _Ptr)
    {
        ulong _Size = 56UL;
        // Frees one 56-byte set node. The allocator argument is unused.
        delete((void*)_Ptr, _Size);
    }

    internal unsafe static std.SetHead* ReturnSetHeadPointer(std.SetHead* _Val)
    {
        return _Val;
    }

    internal unsafe static std.SetNode** ReturnSetNodePointer(std.SetNode** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Both slots then refer to the same set node.
    /// </summary>
    internal unsafe static void AssignSetNodePointer(std.SetAllocator* allocator, std.SetNode** _Ptr, std.SetNode** source)
    {
        *_Ptr = *source;
    }

    /// <summary>
    /// Returns the byte size of _Count 56-byte set nodes, saturating to ulong.MaxValue past the
    /// overflow limit.
    /// </summary>
    internal unsafe static ulong GetSetAllocatorMaxSize(ulong _Count)
    {
        ulong _Size = _Count * 56UL;
        ulong _Result;
        if (_Count <= 329406144173384850UL)
        {
            // For example, 2 nodes give 112 bytes, and 73 nodes give 4088 bytes.
            _Result = _Size;
        }
        else
        {
            _Result = ulong.MaxValue;
        }
        // Saturated or exact, the chosen value is what the method returns.
        _Size = _Result;
        return _Size;
    }

    internal unsafe static void NoOpDestroySetNodePointer(std.SetAllocator* allocator, std.SetNode** _Ptr)
    {
    }

    internal unsafe static std.OptionSetBase* ReturnOptionSetBaseArg(std.OptionSetBase* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std._Zero_then_variadic_args_t* ReturnZeroVariadicArg(std._Zero_then_variadic_args_t* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.SetNode** ReturnSetNodePointerArg(std.SetNode** _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.SetAllocator* ReturnSetAllocatorPointer(std.SetAllocator* allocator)
    {
        return allocator;
    }

    internal unsafe static std.OptionSetBase* ToOptionSetBaseFromContainer(std.SetContainer* container)
    {
        // No offset is applied; the container address is reused as the option set base.
        return (std.OptionSetBase*)((void*)container);
    }

    /// <summary>
    /// Only the node address returned by EmplaceOptionNode is kept; the rest of the target iterator is left
    /// unchanged.
    /// </summary>
    internal unsafe static std.SetIterator* EmplaceSetIteratorFromOption(std.SetContainerRef* container, std.SetIterator* target, CLicenseOption* _Keyval)
    {
        *(long*)target = (long)EmplaceOptionNode(container, _Keyval);
        return target;
    }

    /// <summary>
    /// Equality between options is decided entirely by LicenseOptionEquals; the set argument is not used.
    /// </summary>
    internal unsafe static bool IsEqualOptionSetBase(std.OptionSetBase* set, CLicenseOption* _Left, CLicenseOption* _Right)
    {
        return LicenseOptionEquals(_Left, _Right);
    }

    internal unsafe static std.OptionSetBase* ToOptionSetBaseFromAlt(std.SetContainerAlt* container)
    {
        return (std.OptionSetBase*)((void*)container);
    }

    internal unsafe static CLicenseOption* ToLicenseOptionFromValue(std.SetContainerRef* container, std.SetValue* _Val)
    {
        // The value slot itself is taken as the option, so a set value and its CLicenseOption
        // share one address. The container argument is unused.
        return (CLicenseOption*)((void*)_Val);
    }

    internal unsafe static CLicenseOption* ReturnLicenseOptionArg(CLicenseOption* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The pair keeps only the option's address, in its first 8 bytes. GetOptionPairOption reads
    /// that address back.
    /// </summary>
    internal unsafe static std.OptionPair* SetOptionPairPointer(std.OptionPair* pair, CLicenseOption* option)
    {
        *(long*)pair = (long)option;
        return pair;
    }

    internal unsafe static std.PassThroughRef* ReturnPassThroughRefRef(std.PassThroughRef* reference)
    {
        return reference;
    }

    internal unsafe static CLicenseOption* ToLicenseOptionPointer(std.SetValue* _Val)
    {
        // Same retyping as ToLicenseOptionFromValue, without a container argument.
        return (CLicenseOption*)((void*)_Val);
    }

    internal unsafe static std.SetHead* ToSetHeadFromContainerView(std.SetContainer* container)
    {
        return (std.SetHead*)((void*)container);
    }

    internal unsafe static bool IsEqualOptionSetRef(std.SetContainerRef* container, CLicenseOption* _Left, CLicenseOption* _Right)
    {
        // Like IsEqualOptionSetBase, the container is unused and LicenseOptionEquals alone decides
        // equality.
        return LicenseOptionEquals(_Left, _Right);
    }

    internal unsafe static std.SetContainerView* ToSetContainerViewFromAltView(std.SetContainerAlt* container)
    {
        return (std.SetContainerView*)((void*)container);
    }

    internal unsafe static std.SetHead* ToSetHeadFromContainerAlt(std.SetContainerView* view)
    {
        return (std.SetHead*)((void*)view);
    }

    internal unsafe static std.OptionSetBase* ToOptionSetBaseFromContainerView(std.SetContainer* container)
    {
        return (std.OptionSetBase*)((void*)container);
    }

    internal unsafe static std.OptionSetBase* ToOptionSetBaseFromAltView(std.SetContainerAlt* container)
    {
        return (std.OptionSetBase*)((void*)container);
    }

    internal unsafe static std.OptionPair* InitOptionPairFromOption(std.OptionPair* pair, CLicenseOption* _This_arg)
    {
        *(long*)pair = (long)_This_arg;
        // Stores the option address exactly as SetOptionPairPointer does.
        return pair;
    }

    internal unsafe static std.piecewise_construct_t* ReturnPiecewiseArg(std.piecewise_construct_t* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.OptionPair* ReturnOptionPairArg(std.OptionPair* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.PassThroughRef* ReturnPassThroughRefArg(std.PassThroughRef* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.SetIterator* ReturnSetIteratorArg(std.SetIterator* _Arg)
    {
        return _Arg;
    }

    internal unsafe static bool* ReturnBoolArg(bool* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.SetIterator* ReturnSetIteratorRef(std.SetIterator* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.SetIteratorBase* ClearSetBaseAndReturn(std.SetIteratorBase* iterator)
    {
        // Calls ReleaseSetIterator, whereas ClearSetIteratorBase calls ResetSetIterator. The two
        // helpers therefore run different routines on the same iterator.
        ReleaseSetIterator((std.SetIteratorClear*)iterator);
        return iterator;
    }

    /// <summary>
    /// Clears the stored address to 0, leaving an iterator that points at no node.
    /// </summary>
    internal unsafe static std.SetIteratorBase* ResetSetIteratorBase(std.SetIteratorBase* iterator)
    {
        *(long*)iterator = 0L;
        return iterator;
    }

    internal unsafe static void FreeSetContainerNode(std.SetContainer* container, std.SetNode* _Pnode)
    {
        DeallocateSetAllocatorNode((std.SetAllocator*)((void*)container), _Pnode);
    }

    internal unsafe static std.SetIteratorClear* ResetSetIteratorClear(std.SetIteratorClear* iterator)
    {
        *(long*)iterator = 0L;
        // Applies the same zeroing as ResetSetIteratorBase, here to the clear-iterator type.
        return iterator;
    }

    internal unsafe static std.OptionPair* InitOptionPairFromOptionExact(std.OptionPair* pair, std._Exact_args_t exactArgs, CLicenseOption* _This_arg)
    {
        *(long*)pair = (long)_This_arg;
        return pair;
    }

    internal unsafe static std.SetValue* ReturnSetValueRef(std.SetValue* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.SetIterator* ClearSetIteratorAndReturn(std.SetIterator* iterator)
    {
        // Runs ReleaseSetIterator on the iterator retyped as the clear-iterator type, as
        // ClearSetBaseAndReturn does.
        ReleaseSetIterator((std.SetIteratorClear*)iterator);
        return iterator;
    }

    internal unsafe static ulong GetSetIteratorMaxSize(std.SetContainerRef* container)
    {
        // Returns the 56-byte node limit used by AllocateSetNodes, whatever container is passed.
        return 329406144173384850UL;
    }

    internal unsafe static ulong GetSetAllocatorMaxSizeByNode(std.SetAllocator* allocator)
    {
        // Returns the same limit as GetSetIteratorMaxSize; the allocator is not read.
        return 329406144173384850UL;
    }

    internal unsafe static std.SetAllocator* ToSetAllocatorFromContainerView(std.SetContainer* container)
    {
        return (std.SetAllocator*)((void*)container);
    }

    internal unsafe static std.SetAllocator* ToSetAllocatorFromAltView(std.SetContainerView* view)
    {
        return (std.SetAllocator*)((void*)view);
    }

    internal unsafe static std.PassThroughRef* ReturnPassThroughRefExact(std.PassThroughRef* reference, std._Exact_args_t exactArgs)
    {
        // exactArgs is ignored and the reference is returned unchanged.
        return reference;
    }

    internal unsafe static std.OptionValue* SetOptionValuePointer(std.OptionValue* value, CLicenseOption* _Arg)
    {
        *(long*)value = (long)_Arg;
        // Stores the option's address in the value's first 8 bytes.
        return value;
    }

    internal unsafe static std.SetNode* ReturnNodeFromSetFactory(std.SetContainerRef* container, std.SetNode* _Node, std.SetValue* value)
    {
        // Returns _Node unchanged. The container and value arguments are not used, so nothing is
        // written into the node.
        return _Node;
    }

    internal unsafe static std.OptionPair* ReturnOptionPairPointer(std.OptionPair* _Arg)
    {
        return _Arg;
    }

    internal unsafe static CLicenseOption* GetOptionPairOption(std.OptionPair* _Tuple)
    {
        // Reads back the address stored by SetOptionPairPointer or InitOptionPairFromOption.
        return (CLicenseOption*)(*(long*)_Tuple);
    }

    internal unsafe static CRuntimeClass* GetFeatureRuntimeClass()
    {
        return GetFeatureBaseRuntimeClass();
    }

    internal unsafe static AFX_MSGMAP* GetFeatureListMessageMap(CFeatureListCtrl* list)
    {
        // The list pointer is ignored; the same base message map is returned for every feature
        // list.
        return GetFeatureListBaseMessageMap();
    }

    /// <summary>
    /// Loads the menu with resource ID 1504 first, and only then runs InitLicenseManagerMenu on it.
    /// </summary>
    internal unsafe static void LoadLicenseManagerMenu(CLicenseManagerMenu* menu)
    {
        LoadMenuResource((CMenu*)((void*)menu), 1504U);
        InitLicenseManagerMenu(menu);
    }

    internal unsafe static int LoadMenuResource(CMenu* menu, uint nIDResource)
    {
        // The resource ID is cut to its low 16 bits, and the menu is looked up with resource type
        // 4.
        long nIDResource2 = (long)((ulong)((ushort)nIDResource));
        // The MenuAttach result is returned unchanged. Its value comes from the attach step, not
        // from LoadMenuW.
        return MenuAttach(menu, LoadMenuW(AfxFindResourceHandle((char*)nIDResource2, (char*)4L), (char*)nIDResource2));
    }

    /// <summary>
    /// Allocates 376 bytes and constructs the application object in that block. If the constructor
    /// does not complete, the finally block releases the raw memory so it is not leaked.
    /// </summary>
    internal unsafe static CObject* CreateLicensesApp()
    {
        // Only raw memory is obtained here; no constructor has run on the block yet.
        CLicensesApp* app = (CLicensesApp*)@new(376UL);
        // constructed starts false so that any exception leaving the try block is seen as a failed
        // construction.
        bool constructed = false;
        CLicensesApp* result;
        try
        {
            // If the allocation returned null, the result is null and no constructor runs.
            result = app != null ? ConstructLicensesApp(app) : null;
            constructed = true;
        }
        finally
        {
            // constructed is set only after ConstructLicensesApp returns, so the memory is released only when
            // construction fails partway.
            if (!constructed)
            {
                // app and the address of DeleteBuffer are passed together, so the cleanup acts on
                // the same block that @new returned.
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&DeleteBuffer), (void*)app);
            }
        }
        // The application object is handed back as a CObject pointer; it is null only when @new
        // returned null.
        return (CObject*)result;
    }

    internal unsafe static CRuntimeClass* GetLicensesAppRuntimeClass()
    {
        return GetLicensesAppBaseRuntimeClass();
    }

    internal unsafe static AFX_MSGMAP* GetLicensesAppMessageMap(CLicensesApp* app)
    {
        return GetLicensesAppBaseMessageMap();
    }

    internal unsafe static void ReleaseSharedMutex(LicSharedMutex* mutex)
    {
        // The shared mutex is retyped as a LicMutex before DestroyMutex runs on it.
        DestroyMutex((LicMutex*)mutex);
    }

    /// <summary>
    /// Always returns a fixed timeout of 5000 for any app.
    /// </summary>
    internal unsafe static uint GetWinAppTimeout(CWinApp* app)
    {
        return 5000U;
    }

    internal unsafe static void* GetWinAppNull(CWinApp* app)
    {
        // Returns null for any app; the app pointer is not read.
        return null;
    }

    internal unsafe static uint GetWinAppZero(CWinApp* app)
    {
        // Returns 0 for any app; the app pointer is not read.
        return 0U;
    }

    internal unsafe static CRuntimeClass* GetSharedMutexRuntimeClass()
    {
        // Forwards to GetCommonRuntimeClass with no arguments.
        return GetCommonRuntimeClass();
    }
}
