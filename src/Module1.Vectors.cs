/*
 * Thin static helpers that dialog classes and native container code route through. The dialog
 * helpers return fixed dialog ids, base message maps and base runtime classes. The vector,
 * bit-vector and node-list helpers read raw pointer fields, count elements and size allocations
 * with an overflow clamp, sending blocks under 4096 bytes to operator new and larger ones to
 * AllocateLargeBlock. The checked-arithmetic helpers return 0 or a fixed error code and write
 * their result only on success; handle, BSTR and critical-section wrappers sit beside them. The
 * main shared state is the GCHandle slots that let native structures reach managed MessageItem and
 * MessageList objects; each slot must be allocated before its target is read or set, and freed
 * once.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using SeltetorCls.MessageBubble;

internal unsafe partial class Module1 {
    /// <summary>
    /// Returns the revoke page's runtime class; GetLicRvkConfirmClassInfo returns the same pointer.
    /// </summary>
    internal static CRuntimeClass* GetLicRvkConfirmRuntimeClass() {
        return Module1.GetRevokePageRuntimeClass();
    }

    /// <summary>
    /// The instance pointer is never read; every confirm page reports the fixed dialog resource id
    /// 7048.
    /// </summary>
    internal static int GetLicRvkConfirmDialogId(CLicRvkRequestConfirm* a) {
        return 7048;
    }

    /// <summary>
    /// Returns the base message map unchanged; the instance argument is not read.
    /// </summary>
    internal static AFX_MSGMAP* GetLicRvkConfirmMessageMap(CLicRvkRequestConfirm* a) {
        return Module1.GetLicRvkConfirmBaseMessageMap();
    }

    internal static CRuntimeClass* GetLicRvkConfirmClassInfo() {
        return Module1.GetRevokePageRuntimeClass();
    }

    /// <summary>
    /// The instance pointer is never read; every permission page reports the fixed dialog resource
    /// id 7045.
    /// </summary>
    internal static int GetLicRvkPermissionDialogId(CLicRvkRequestPermission* a) {
        return 7045;
    }

    internal static AFX_MSGMAP* GetLicRvkPermissionMessageMap(CLicRvkRequestPermission* a) {
        return Module1.GetLicRvkPermissionBaseMessageMap();
    }

    internal static CRuntimeClass* GetLicRvkPermissionClassInfo() {
        return Module1.GetRevokePageRuntimeClass();
    }

    internal static AFX_MSGMAP* GetLicRvkSelectMessageMap(CLicRvkSelect* a) {
        return Module1.GetLicRvkSelectBaseMessageMap();
    }

    /// <summary>
    /// The instance pointer is never read; every select page reports the fixed dialog resource id
    /// 7044.
    /// </summary>
    internal static int GetLicRvkSelectDialogId(CLicRvkSelect* a) {
        return 7044;
    }

    /// <summary>
    /// Any notification routed here triggers a full refresh whatever its header says; pNMHDR and
    /// pResult are neither read nor written.
    /// </summary>
    internal static void OnLicenseConfigNotify(CLicenseConfigDlg* a, tagNMHDR* pNMHDR, long* pResult) {
        Module1.RefreshLicenseConfig(a);
    }

    internal static void RefreshLicenseConfig(CLicenseConfigDlg* a) {
        // ClearLicenseConfigView runs before FillLicenseConfigView; keep this order when refreshing.
        Module1.ClearLicenseConfigView(a);
        Module1.FillLicenseConfigView(a);
    }

    internal static void ResetLicenseConfigView(CLicenseConfigDlg* a) {
    }

    /// <summary>
    /// Online selection maps to the INSTANCE take type and offline to USER, and both go through
    /// SetLicenseConfigTakeType.
    /// </summary>
    internal static void SelectOnlineLicenseTake(CLicenseConfigDlg* a) {
        Module1.SetLicenseConfigTakeType(a, CLicenseProfile.TakeType.INSTANCE);
    }

    internal static void SelectOfflineLicenseTake(CLicenseConfigDlg* a) {
        Module1.SetLicenseConfigTakeType(a, CLicenseProfile.TakeType.USER);
    }

    internal static CRuntimeClass* GetLicenseConfigRuntimeClass() {
        return Module1.GetDialogBaseRuntimeClass();
    }

    internal static AFX_MSGMAP* GetPasswordDlgMessageMap(CPasswordDlg* a) {
        return Module1.GetPasswordDlgBaseMessageMap();
    }

    /// <summary>
    /// Shows the password help and returns 1 so the help request counts as handled; lpHelpInfo is
    /// not read.
    /// </summary>
    internal static int OnPasswordDlgHelpInfo(CPasswordDlg* a, tagHELPINFO* lpHelpInfo) {
        Module1.ShowPasswordHelp(a);
        return 1;
    }

    /// <summary>
    /// Releases a bool vector by tidying it as a uint vector, since its bits are kept in 32-bit
    /// words (see ComputeBitmapWordCount).
    /// </summary>
    internal static void ReleaseStringBuffer(std.BoolVector* a) {
        Module1.TidyUintVector((std.UintVector*)a);
    }

    /// <summary>
    /// Reads the vector's first field as the data start and adds _Pos * 4 bytes, so _Pos 3 on data
    /// at 0x1000 gives 0x100C; no bounds check is made against the vector's size.
    /// </summary>
    internal static int* GetIteratorElementAddress(std.IntVector* a, ulong _Pos) {
        return (int*)(*(long*)a + (long)(_Pos * 4ul));
    }

    internal static void SetIteratorElement(std.IntVector* a, int* _Val) {
        Module1.StoreIntElement(a, _Val);
    }

    internal static void DestroyIntVector(std.IntVector* a) {
        Module1.TidyIntVector(a);
    }

    /// <summary>
    /// Reads the first pointer-sized field of a as the uint data pointer; GetUintVectorData does
    /// the same for a UintVector.
    /// </summary>
    internal static uint* GetVectorDataPointer(std.wp* a) {
        return *(uint**)a;
    }

    internal static void ReleaseUintVectorBuffer(std.wt* a) {
        Module1.TidyUintVector((std.UintVector*)a);
    }

    /// <summary>
    /// Inserts exactly one copy of *_Val at _Where through InsertBoolValues, passing b for the
    /// resulting position, then returns b so the caller can chain it.
    /// </summary>
    internal static std.BitIterator* FillRangeWithValue(std.BoolVector* a, std.BitIterator* b, std.ConstBitIterator _Where, bool* _Val) {
        Module1.InsertBoolValues(a, b, _Where, 1ul, _Val);
        return b;
    }

    /// <summary>
    /// This and the other cast helpers reinterpret the same address as another pointer type without
    /// moving or copying anything.
    /// </summary>
    internal static int** CastToIntPointerPointer(std.wu* a) {
        return (int**)a;
    }

    internal static std.IntAllocator* CastToIteratorProxy(std.wu* a) {
        return (std.IntAllocator*)a;
    }

    internal static void ValidateIntRange(std.IntVector* a, int* A_0, int* A_1) {
    }

    internal static uint* GetUintVectorData(std.UintVector* a) {
        return *(uint**)a;
    }

    internal static void DestroyUintVector(std.UintVector* a) {
        Module1.TidyUintVector(a);
    }

    internal static void ReserveUintStorage(std.wt* a) {
    }

    internal static void ShrinkUintStorage(std.wt* a) {
    }

    internal static std.IntAllocator* CastToVectorProxy(std.wx* a) {
        return (std.IntAllocator*)a;
    }

    internal static std.wy* CastToRangeProxy(std.wu* a) {
        return (std.wy*)a;
    }

    internal static void ResetRangeProxy(std.wu* a) {
    }

    internal static void EraseIntRange(std.IntVector* a, int* _First, int* _Last) {
    }

    /// <summary>
    /// Moves the iterator in place by _Off through the const-iterator helper, then returns the same
    /// pointer.
    /// </summary>
    internal static std.BitIterator* AdvanceIterator(std.BitIterator* a, long _Off) {
        Module1.AdvanceBitIterator((std.ConstBitIterator*)a, _Off);
        return a;
    }

    internal static uint** CastToUintPointerPointer(std.wz* a) {
        return (uint**)a;
    }

    internal static std.wy* CastToRangeProxyFromVector(std.wx* a) {
        return (std.wy*)a;
    }

    internal static int** CastToIntPointerPointerAlt(std.wu* a) {
        return (int**)a;
    }

    internal static std.wy* CastToRangeProxyAlt(std.wu* a) {
        return (std.wy*)a;
    }

    internal static std.xa* CastToAllocatorProxy(std.wz* a) {
        return (std.xa*)a;
    }

    internal static std.UintAllocator* CastToAllocatorBase(std.wz* a) {
        return (std.UintAllocator*)a;
    }

    internal static void ResetAllocatorProxy(std.wz* a) {
    }

    internal static void EraseUintRange(std.UintVector* a, uint* _First, uint* _Last) {
    }

    /// <summary>
    /// Rounds a bit count up to whole 32-bit words: adding 31 and then shifting right by 5 divides
    /// by 32 rounding up, so 0 bits give 0 words, 32 give 1 and 33 give 2.
    /// </summary>
    internal static ulong ComputeBitmapWordCount(ulong _Count) {
        return (ulong)(((_Count + 31ul) >> 5));
    }

    /// <summary>
    /// The bool vector's size cap is the largest signed 64-bit value, about twice the cap used for
    /// int and uint vectors.
    /// </summary>
    internal static ulong GetMaxVectorSize(std.BoolVector* a) {
        return (ulong)((0x7ffffffffffffffful));
    }

    internal static std.wy* CastToRangeProxyB(std.wx* a) {
        return (std.wy*)a;
    }

    internal static void SwapIteratorValues(std.ConstBitIterator* a, std.ConstBitIterator* _Right) {
    }

    internal static std.xa* CastToAllocatorProxyC(std.xc* a) {
        return (std.xa*)a;
    }

    internal static std.UintAllocator* CastToAllocatorBaseC(std.xc* a) {
        return (std.UintAllocator*)a;
    }

    internal static uint** CastToUintPointerPointerAlt(std.wz* a) {
        return (uint**)a;
    }

    /// <summary>
    /// Caps a uint vector at 0x3fffffffffffffff elements, the largest count whose byte size (count
    /// * 4) still fits in 64 bits; AllocateUintArray checks the same limit.
    /// </summary>
    internal static ulong GetMaxUintVectorSize(std.UintVector* a) {
        return (ulong)((0x3ffffffffffffffful));
    }

    internal static std.xa* CastToAllocatorProxyD(std.wz* a) {
        return (std.xa*)a;
    }

    internal static std.UintAllocator* CastToAllocatorBaseD(std.wz* a) {
        return (std.UintAllocator*)a;
    }

    internal static ulong GetMaxAllocatorSize(std.UintAllocator* A_0) {
        return (ulong)((0x3ffffffffffffffful));
    }

    internal static std.xa* CastToAllocatorProxyE(std.xc* a) {
        return (std.xa*)a;
    }

    internal static std.UintAllocator* CastToAllocatorBaseE(std.xc* a) {
        return (std.UintAllocator*)a;
    }

    internal static int* ForwardIntPointer(int* _Arg) {
        return _Arg;
    }

    internal static int* IdentityIntPointer(int* _Ptr) {
        return _Ptr;
    }

    /// <summary>
    /// Copies the int at a into the slot at _Ptr; the allocator argument is not used.
    /// </summary>
    internal static void AssignIntValue(std.IntAllocator* __unnamed000, int* _Ptr, int* a) {
        *_Ptr = *(a);
    }

    internal static uint* IdentityUintPointer(uint* _Ptr) {
        return _Ptr;
    }

    internal static void FillBoolRange(std.BitIterator _First, std.BitIterator _Last, bool* _Val) {
        Module1.FillBits(_First, _Last, _Val);
    }

    internal static void DestroyIntRange(int* _First, int* _Last, std.IntAllocator* _Al) {
    }

    internal static void DestroyUintRange(uint* _First, uint* _Last, std.UintAllocator* _Al) {
    }

    internal static void ValidateUintRange(std.UintVector* a, uint* A_0, uint* A_1) {
    }

    /// <summary>
    /// Copies [_First, _Last) to _Dest through CopyUintElements, passing the vector itself cast as
    /// its allocator.
    /// </summary>
    internal static void CopyUintRange(std.UintVector* a, uint* _First, uint* _Last, uint* _Dest) {
        Module1.CopyUintElements(_First, _Last, _Dest, (std.UintAllocator*)a);
    }

    /// <summary>
    /// Turns an element count into a byte size and picks an allocator. 10 elements give 40 bytes,
    /// under 4096, so operator new supplies them; 2000 elements give 8000 bytes and go to
    /// AllocateLargeBlock; a count of 0 returns null without allocating.
    /// </summary>
    internal static uint* AllocateUintArray(std.UintAllocator* a, ulong _Count) {
        ulong _Dsize = _Count * 4ul;
        // A count above 4611686018427387903 would overflow count * 4, so the byte size becomes the
        // all-ones value before it reaches AllocateLargeBlock rather than a wrapped small number.
        if (4611686018427387903ul < _Count) {
            _Dsize = (0xfffffffffffffffful);
        } else if (_Dsize < 4096ul) {
            if (_Dsize != (0x0ul)) {
                return (uint*)Module1.@new(_Dsize);
            }
            return null;
        }
        return (uint*)Module1.AllocateLargeBlock(_Dsize);
    }

    internal static std.UintAllocator* IdentityAllocator(std.UintAllocator* a) {
        return a;
    }

    internal static void CopyIntRange(std.IntVector* a, int* _First, int* _Last, int* _Dest) {
        Module1.CopyIntElements(_First, _Last, _Dest, (std.IntAllocator*)a);
    }

    internal static int* CopyIntRangeReturningEnd(std.IntVector* a, int* _First, int* _Last, int* _Dest) {
        return Module1.CopyIntElements(_First, _Last, _Dest, (std.IntAllocator*)a);
    }

    internal static ulong GetMaxIntVectorSize(std.IntVector* a) {
        return (ulong)((0x3ffffffffffffffful));
    }

    /// <summary>
    /// Same sizing rules as AllocateUintArray, applied to 4-byte int elements.
    /// </summary>
    internal static int* AllocateIntArray(std.IntAllocator* a, ulong _Count) {
        ulong _Dsize = _Count * 4ul;
        if (4611686018427387903ul < _Count) {
            _Dsize = (0xfffffffffffffffful);
        } else if (_Dsize < 4096ul) {
            if (_Dsize != (0x0ul)) {
                return (int*)Module1.@new(_Dsize);
            }
            return null;
        }
        return (int*)Module1.AllocateLargeBlock(_Dsize);
    }

    internal static std.IntAllocator* IdentityIntAllocator(std.IntAllocator* a) {
        return a;
    }

    /// <summary>
    /// The trailing tag argument only selects this overload; the copy is the same as CopyUintRange.
    /// </summary>
    internal static void CopyUintRangeWithTag(std.UintVector* a, uint* _First, uint* _Last, uint* _Dest, std.fu __unnamed003) {
        Module1.CopyUintElements(_First, _Last, _Dest, (std.UintAllocator*)a);
    }

    internal static ulong GetMaxIntArraySize(std.IntAllocator* A_0) {
        return (ulong)((0x3ffffffffffffffful));
    }

    internal static std.IntAllocator* CastToIntAllocatorProxy(std.wu* a) {
        return (std.IntAllocator*)a;
    }

    internal static void CopyIntRangeWithTag(std.IntVector* a, int* _First, int* _Last, int* _Dest, std.fu __unnamed003) {
        Module1.CopyIntElements(_First, _Last, _Dest, (std.IntAllocator*)a);
    }

    internal static std.IntAllocator* CastToIntAllocatorProxyB(std.wx* a) {
        return (std.IntAllocator*)a;
    }

    internal static void ValidateIteratorRange(std.BitIterator* _First, std.BitIterator* _Last) {
    }

    internal static std.BitIterator* IdentityIterator(std.BitIterator* _It) {
        return _It;
    }

    internal static void ReleaseIntRange(int* A_0, int* A_1, std.IntAllocator* A_2, std.fu A_3) {
    }

    internal static std.BitIterator* AdvanceIteratorTagged(std.BitIterator* _It, long __unnamed001) {
        return _It;
    }

    internal static void ReleaseUintRange(uint* A_0, uint* A_1, std.UintAllocator* A_2, std.fu A_3) {
    }

    /// <summary>
    /// Computes the same clamped byte size as the array allocators without allocating anything: 100
    /// gives 400, while any count above 4611686018427387903 gives the all-ones value, so a wrapped
    /// product is never returned.
    /// </summary>
    internal static ulong ClampAllocationCount(ulong _Count) {
        ulong byteCount = _Count * 4ul;
        ulong result;
        if (4611686018427387903ul >= _Count) {
            result = byteCount;
        } else {
            result = (0xfffffffffffffffful);
        }
        return result;
    }

    /// <summary>
    /// Counts the elements between the int pointers stored at _First and _Last: the byte difference
    /// shifted right by 2 divides by 4, so addresses 0x1000 and 0x1010 give 4. A _Last before
    /// _First gives a negative count.
    /// </summary>
    internal static long CountIntElements(int** _First, int** _Last) {
        return (long)(((((long)(*(long*)_Last) - (long)(*(long*)_First)) >> 2)));
    }

    internal static long CountUintElements(uint** _First, uint** _Last) {
        return (long)(((((long)(*(long*)_Last) - (long)(*(long*)_First)) >> 2)));
    }

    internal static void ResetSpanState(std.xf* a) {
    }

    internal static void ValidateIteratorOrder(std.BitIterator* A_0, std.BitIterator* A_1, std.AllocTag A_2) {
    }

    internal static int* IdentityIntPointerB(int* _Ptr) {
        return _Ptr;
    }

    internal static long CountIntElementsTagged(int** _First, int** _Last, std.random_access_iterator_tag __unnamed002) {
        return (long)(((((long)(*(long*)_Last) - (long)(*(long*)_First)) >> 2)));
    }

    internal static int* AdvanceIntPointer(int* _Src, long __unnamed001) {
        return _Src;
    }

    internal static std._Really_trivial_ptr_iterator_tag* SelectRandomAccessTag(std._Really_trivial_ptr_iterator_tag* a, int** A_0, int** A_1) {
        return a;
    }

    /// <summary>
    /// Overwrites the iterator with the raw pointer value, stored as a 64-bit integer.
    /// </summary>
    internal static void SetIntIterator(int** _It, int* _UIt) {
        *(long*)_It = (long)(_UIt);
    }

    internal static uint* IdentityUintPointerB(uint* _Ptr) {
        return _Ptr;
    }

    internal static long CountUintElementsTagged(uint** _First, uint** _Last, std.random_access_iterator_tag __unnamed002) {
        return (long)(((((long)(*(long*)_Last) - (long)(*(long*)_First)) >> 2)));
    }

    internal static uint* AdvanceUintPointer(uint* _Src, long __unnamed001) {
        return _Src;
    }

    internal static std._Really_trivial_ptr_iterator_tag* SelectRandomAccessTagUint(std._Really_trivial_ptr_iterator_tag* a, uint** A_0, uint** A_1) {
        return a;
    }

    internal static void SetUintIterator(uint** _It, uint* _UIt) {
        *(long*)_It = (long)(_UIt);
    }

    internal static uint* IdentityUintPointerC(uint* _Ptr) {
        return _Ptr;
    }

    internal static uint* IdentityUintPointerD(uint* _Arg) {
        return _Arg;
    }

    internal static void AssignUintValue(std.UintAllocator* __unnamed000, uint* _Ptr, uint* a) {
        *_Ptr = *a;
    }

    /// <summary>
    /// Forwards to the wide-character GetObjectW and returns its byte-count result unchanged.
    /// </summary>
    internal static int GetObject(void* h, int c, void* pv) {
        return Module1.GetObjectW(h, c, pv);
    }

    internal static AFX_MSGMAP* GetLicenseRemoveMessageMap(CLicenseRemoveDlg* a) {
        return Module1.GetLicenseRemoveBaseMessageMap();
    }

    internal static CRuntimeClass* GetLicenseRemoveRuntimeClass() {
        return Module1.GetDialogBaseRuntimeClass();
    }

    internal static AFX_MSGMAP* GetRegistrationMessageMap(CRegistrationDlg* a) {
        return Module1.GetRegistrationBaseMessageMap();
    }

    /// <summary>
    /// OnRegistrationChangedA through D all call UpdateRegistration, so each of the four change
    /// notifications leads to the same update whichever one fired.
    /// </summary>
    internal static void OnRegistrationChangedA(CRegistrationDlg* a) {
        Module1.UpdateRegistration(a);
    }

    internal static void OnRegistrationChangedB(CRegistrationDlg* a) {
        Module1.UpdateRegistration(a);
    }

    internal static void OnRegistrationChangedC(CRegistrationDlg* a) {
        Module1.UpdateRegistration(a);
    }

    internal static void OnRegistrationChangedD(CRegistrationDlg* a) {
        Module1.UpdateRegistration(a);
    }

    /// <summary>
    /// Masks the window style with 0x800 and returns that bit, giving 0x800 when it is set and 0
    /// otherwise, so callers must test for non-zero rather than for 1.
    /// </summary>
    internal static int GetServerCodeEditStyleFlag(CServerCodeEditCtl* a) {
        return (int)Module1.WindowGetStyle((CWnd*)a) & 0x800;
    }

    internal static AFX_MSGMAP* GetServerCodeEditMessageMap(CServerCodeEditCtl* a) {
        return Module1.GetServerCodeEditBaseMessageMap();
    }

    internal static void InvalidateServerCodeEdit(CServerCodeEditCtl* a) {
        Module1.WindowInvalidate((CWnd*)a);
    }

    internal static long DispatchServerCodeEditMessage(CServerCodeEditCtl* a, uint message, ulong wParam, long lParam) {
        // lResult stays 0 for the three handled messages; only the default branch sets it,
        // narrowing WindowDefProc's 64-bit result to int before it is widened again on return.
        int lResult = 0;
        switch (message) {
            // Messages 0x300, 0x302 and 0x303 are cut, paste and clear; paste has its own handler,
            // while cut and clear share OnServerCodeEditCutOrClear, and only other messages reach the default handler.
            case (0x300):
                {
                    Module1.OnServerCodeEditCutOrClear(a);
                    break;
                }
            case (0x302):
                {
                    Module1.OnServerCodeEditPaste(a);
                    break;
                }
            case (0x303):
                {
                    Module1.OnServerCodeEditCutOrClear(a);
                    break;
                }
            default:
                {
                    lResult = (int)Module1.WindowDefProc((CWnd*)a, message, wParam, lParam);
                    break;
                }
        }
        return (long)(lResult);
    }

    internal static void OnServerCodeEditKeyDown(CWnd* a, uint nChar, uint nRepCnt, uint nFlags) {
        Module1.DestroyWindowObject(a);
    }

    internal static void OnServerCodeEditKeyUp(CWnd* a, uint nChar, uint nRepCnt, uint nFlags) {
        Module1.DestroyWindowObject(a);
    }

    /// <summary>
    /// Empties the array by setting its size to 0, passing -1 as the second argument.
    /// </summary>
    internal static void ClearUintArray(CUIntArray* a) {
        Module1.UIntArraySetSize(a, 0L, -1L);
    }

    /// <summary>
    /// Values that are zero or negative when read as int pass through unchanged; positive Win32
    /// codes keep their low 16 bits and get 0x80070000 or'd in, so 5 becomes 0x80070005.
    /// </summary>
    internal static int HRESULT_FROM_WIN32(uint x) {
        uint hresult;
        if ((int)x <= 0x0) {
            hresult = x;
        } else {
            hresult = (x & 0xffff | 0x80070000);
        }
        return (int)(hresult);
    }

    /// <summary>
    /// Multiplies in 64 bits so the true product is visible: 70000 * 70000 = 4900000000 exceeds
    /// 0xffffffff, so the error code is returned and *piResult keeps its old value; otherwise the
    /// low 32 bits are stored and 0 is returned.
    /// </summary>
    internal static int MultiplyUintChecked(uint* piResult, uint iLeft, uint iRight) {
        ulong product = (ulong)(iLeft) * (ulong)(iRight);
        if (product > 0xfffffffful) {
            return -2147024362;
        }
        *piResult = (uint)(product);
        return 0;
    }

    /// <summary>
    /// Raises the given exception code with no arguments, passing zero as the argument count and
    /// null for the argument array.
    /// </summary>
    internal static void RaiseFatalException(uint dwExceptionCode, uint dwExceptionFlags) {
        Module1.RaiseException(dwExceptionCode, dwExceptionFlags, (0x0u), null);
    }

    internal static void InitCriticalSectionWrapper(ATL.CComCriticalSection* a) {
    }

    internal static int EnterCriticalSectionWrapper(ATL.CComCriticalSection* a) {
        uint dwLastError;
        // Initializes the critical section at a; hr starts at 0, so a successful initialization
        // returns 0.
        int hr = (0x0);
        // A zero return from InitCriticalSection means the critical section could not be set up; the thread's last
        // Win32 error is then turned into an HRESULT with the same rule as HRESULT_FROM_WIN32.
        if (Module1.InitCriticalSection((_RTL_CRITICAL_SECTION*)a, 0u, 0u) == 0) {
            dwLastError = Module1.GetLastError();
            uint errorResult;
            if ((int)dwLastError <= 0x0) {
                errorResult = (dwLastError);
            } else {
                errorResult = (dwLastError & 0xffff | 0x80070000);
            }
            hr = (int)(errorResult);
        }
        return (int)(hr);
    }

    /// <summary>
    /// Returns 0 in every case, since DeleteCriticalSection gives no result to check.
    /// </summary>
    internal static int DeleteCriticalSectionWrapper(ATL.CComCriticalSection* a) {
        Module1.DeleteCriticalSection((_RTL_CRITICAL_SECTION*)(a));
        return (0x0);
    }

    /// <summary>
    /// Returns null for a null BSTR; otherwise it allocates a new BSTR of the same byte length via
    /// SysStringByteLen and SysAllocStringByteLen, so embedded nulls and odd byte lengths survive.
    /// The caller owns the copy.
    /// </summary>
    internal static char* AllocBstrCopy(ATL.CComBSTR* a) {
        char* bstr = *(char**)a;
        if (bstr == null) {
            return null;
        }
        return Module1.SysAllocStringByteLen((sbyte*)bstr, Module1.SysStringByteLen(bstr));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsBstrEmpty(ATL.CComBSTR* a) {
        return *(long*)a == 0L;
    }

    /// <summary>
    /// Treats a directly as the VARIANT, copies pSrc into it through VariantCopy, and returns that
    /// call's HRESULT.
    /// </summary>
    internal static int CopyVariantValue(ATL.CComVariant* a, tagVARIANT* pSrc) {
        return Module1.VariantCopy((tagVARIANT*)(a), pSrc);
    }

    internal static void SetNilStringManager(ATL.CNilStringData* a, ATL.IAtlStringMgr* pMgr) {
        *(ATL.IAtlStringMgr**)a = pMgr;
    }

    [SpecialName]
    internal static ATL.CFileTimeSpan* AssignFileTimeSpan(ATL.CFileTimeSpan* a, ATL.CFileTimeSpan* span) {
        *(long*)a = *(long*)span;
        return a;
    }

    internal static int _AfxInitManaged() {
        return 0;
    }

    [SpecialName]
    internal static CDumpContext* AssignDumpContext(CDumpContext* a, CDumpContext* dcSrc) {
        return a;
    }

    [SpecialName]
    internal static ATL.CHandle* MoveHandleAssign(ATL.CHandle* a, ATL.CHandle* h) {
        // Ownership moves: the source is emptied before the target takes the handle, so only one
        // wrapper ever holds it and it is closed once. A handle the target already held is closed
        // first; on self-assignment it was just emptied, so nothing is closed.
        void* tmpHandle = *(void**)h;
        *(void**)h = null;
        if (*(void**)a != null) {
            Module1.CloseHandle(*(void**)a);
        }
        *(void**)a = tmpHandle;
        return a;
    }

    /// <summary>
    /// Stores h without closing any handle a already holds, so a live handle in a must be detached
    /// or closed first.
    /// </summary>
    internal static void AttachHandle(ATL.CHandle* a, void* h) {
        *(void**)a = h;
    }

    /// <summary>
    /// Returns the stored handle and sets a's slot to null, passing ownership to the caller.
    /// </summary>
    internal static void* DetachHandle(ATL.CHandle* a) {
        void* handle = *(void**)a;
        *(void**)a = null;
        return (handle);
    }

    internal static ATL.CAtlReleaseManagedClassFactories* IdentityReleaseFactories(ATL.CAtlReleaseManagedClassFactories* a) {
        return a;
    }

    internal static void RegisterReleaseAtExit() {
        // Registers ReleaseManagedClassFactories to run at module exit so the release happens during shutdown.
        Module1._atexit_m(&Module1.ReleaseManagedClassFactories);
    }

    internal static ATL.IAtlStringMgr* CastToStringManagerInterface(ATL.CAtlStringMgr* a) {
        return (ATL.IAtlStringMgr*)a;
    }

    internal static void NoOpStringMgrInit() {
    }

    internal static void NoOpStringMgrCleanup(ATL.CAtlStringMgr* a) {
    }

    internal static ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* InitStaticStringManager(ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* a) {
        Module1.NoOp();
        return a;
    }

    internal static void InitStaticStringManagerDefault() {
        Module1.NoOp();
    }

    /// <summary>
    /// Checks headroom before adding: when the ulong maximum minus tLeft is below tRight the sum
    /// would wrap, so the error code is returned and ptResult is untouched; tLeft
    /// 0xfffffffffffffff0 with tRight 0x20 fails this way.
    /// </summary>
    internal static int AddUlongChecked(ulong* ptResult, ulong tLeft, ulong tRight) {
        if (18446744073709551615ul - tLeft < tRight) {
            return -2147024362;
        }
        *(long*)ptResult = (long)(((tLeft + tRight)));
        return 0;
    }

    /// <summary>
    /// Every ForwardCategoryName overload ignores the category name and returns its first argument.
    /// </summary>
    internal static ATL.aag* ForwardCategoryName(ATL.aag* a, char* pszCategoryName) {
        return a;
    }

    internal static ATL.aai* ForwardCategoryName(ATL.aai* a, char* pszCategoryName) {
        return a;
    }

    internal static ATL.aak* ForwardCategoryName(ATL.aak* a, char* pszCategoryName) {
        return a;
    }

    internal static ATL.aam* ForwardCategoryName(ATL.aam* a, char* pszCategoryName) {
        return a;
    }

    internal static ATL.aao* ForwardCategoryName(ATL.aao* a, char* pszCategoryName) {
        return a;
    }

    internal static ATL.aaq* ForwardCategoryName(ATL.aaq* a, char* pszCategoryName) {
        return a;
    }

    internal static ATL.aas* ForwardCategoryName(ATL.aas* a, char* pszCategoryName) {
        return a;
    }

    internal static ATL.aau* ForwardCategoryName(ATL.aau* a, char* pszCategoryName) {
        return a;
    }

    internal static ATL.aaw* ForwardCategoryName(ATL.aaw* a, char* pszCategoryName) {
        return a;
    }

    internal static ATL.aay* ForwardCategoryName(ATL.aay* a, char* pszCategoryName) {
        return a;
    }

    internal static ATL.aba* ForwardCategoryName(ATL.aba* a, char* pszCategoryName) {
        return a;
    }

    internal static ATL.abc* ForwardCategoryName(ATL.abc* a, char* pszCategoryName) {
        return a;
    }

    internal static ATL.abe* ForwardCategoryName(ATL.abe* a, char* pszCategoryName) {
        return a;
    }

    internal static ATL.abg* ForwardCategoryName(ATL.abg* a, char* pszCategoryName) {
        return a;
    }

    internal static ATL.abi* ForwardCategoryName(ATL.abi* a, char* pszCategoryName) {
        return a;
    }

    internal static ATL.abk* ForwardCategoryName(ATL.abk* a, char* pszCategoryName) {
        return a;
    }

    internal static ATL.abm* ForwardCategoryName(ATL.abm* a, char* pszCategoryName) {
        return a;
    }

    internal static ATL.abo* ForwardCategoryName(ATL.abo* a, char* pszCategoryName) {
        return a;
    }

    internal static ATL.abq* ForwardCategoryName(ATL.abq* a, char* pszCategoryName) {
        return a;
    }

    internal static ATL.abs* ForwardCategoryName(ATL.abs* a, char* pszCategoryName) {
        return a;
    }

    internal static ATL.abu* ForwardCategoryName(ATL.abu* a, char* pszCategoryName) {
        return a;
    }

    internal static ATL.abw* ForwardCategoryName(ATL.abw* a, char* pszCategoryName) {
        return a;
    }

    internal static ATL.aby* ForwardCategoryName(ATL.aby* a, char* pszCategoryName) {
        return a;
    }

    /// <summary>
    /// Zero is handled first because the overflow test divides by tLeft; otherwise the product fits
    /// only when tRight is at most the ulong maximum divided by tLeft, so 2^32 times 2^32 fails.
    /// </summary>
    internal static int MultiplyUlongChecked(ulong* ptResult, ulong tLeft, ulong tRight) {
        if (tLeft == 0ul) {
            *(long*)ptResult = (long)((0x0ul));
            return 0;
        }
        if (18446744073709551615ul / tLeft < tRight) {
            return -2147024362;
        }
        *(long*)ptResult = (long)(((tLeft * tRight)));
        return 0;
    }

    /// <summary>
    /// Same headroom test as AddUlongChecked on signed ints: 2147483640 + 10 gives the error code
    /// and leaves *ptResult unchanged.
    /// </summary>
    internal static int AddIntChecked(int* ptResult, int tLeft, int tRight) {
        if (2147483647 - tLeft < tRight) {
            return -2147024362;
        }
        *ptResult = tLeft + tRight;
        return 0;
    }

    internal static void ReleaseZvObject(ATL.zv* a) {
        Module1.DestroyZvObject(a);
    }

    /// <summary>
    /// Rounds n up to a multiple of nAlign, which must be a power of two for the mask to work: n 13
    /// with nAlign 8 gives (13 + 7) &amp; ~7 = 16, and an n that is already aligned is returned
    /// unchanged.
    /// </summary>
    internal static int AlignToBoundary(int n, uint nAlign) {
        return (n + (int)nAlign - 1) & ~((int)nAlign - 1);
    }

    /// <summary>
    /// Same headroom test on uint: 4294967290 + 10 gives the error code, while 5 + 10 stores 15 and
    /// returns 0.
    /// </summary>
    internal static int AddUintChecked(uint* ptResult, uint tLeft, uint tRight) {
        if (4294967295 - tLeft < tRight) {
            return -2147024362;
        }
        *ptResult = tLeft + tRight;
        return 0;
    }

    internal static CRuntimeClass* GetTraceOptionsClassInfo() {
        return Module1.GetDialogBaseRuntimeClass();
    }

    internal static AFX_MSGMAP* GetTraceOptionsMessageMap(TraceOptionsDlg* a) {
        return Module1.GetTraceOptionsBaseMessageMap();
    }

    internal static void CloseTraceOptionsIfNeeded(TraceOptionsDlg* a) {
        // The dialog is closed only when CanCloseTraceOptions reports a non-zero result.
        if (Module1.CanCloseTraceOptions(a) != 0) {
            Module1.DialogOnOK((CDialog*)a);
        }
    }

    /// <summary>
    /// Passes _Time to _time64, which returns the current time and also stores it through _Time
    /// when that pointer is non-null.
    /// </summary>
    internal static long GetCurrentTime64(long* _Time) {
        return Module1._time64(_Time);
    }

    internal static CRuntimeClass* GetSharedDialogRuntimeClass() {
        return Module1.GetDialogBaseRuntimeClass();
    }

    internal static AFX_MSGMAP* GetWebAlertsMessageMap(CWebAlertsDlg* a) {
        return Module1.GetWebAlertsBaseMessageMap();
    }

    /// <summary>
    /// Shows the web alerts help and returns 1 so the request counts as handled; lpHelpInfo is not
    /// read.
    /// </summary>
    internal static int OnWebAlertsHelpInfo(CWebAlertsDlg* a, tagHELPINFO* lpHelpInfo) {
        Module1.ShowWebAlertsHelp(a);
        return 1;
    }

    /// <summary>
    /// Reads no source despite its name; it only allocates a new null-target GCHandle into the
    /// first field of a and returns a.
    /// </summary>
    internal static CWebAlertsDlg.MessageStartLine* CopyMessageStartLine(CWebAlertsDlg.MessageStartLine* a) {
        Module1.AllocMessageItemHandle((aid*)a);
        return a;
    }

    /// <summary>
    /// Frees the line's GCHandle and zeroes its slot, so it must follow exactly one earlier
    /// allocation.
    /// </summary>
    internal static void ReleaseMessageStartLine(CWebAlertsDlg.MessageStartLine* a) {
        Module1.FreeMessageItemHandle((aid*)a);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool AreIteratorsEqualHandle(std.aie* a, std.aie* _Right) {
        return *(long*)a != *(long*)_Right;
    }

    /// <summary>
    /// The element is taken to start 16 bytes past the node address held in the iterator.
    /// </summary>
    internal static CWebAlertsDlg.MessageStartLine* GetMessageStartLineFromIterator(std.aie* a) {
        return (CWebAlertsDlg.MessageStartLine*)(*(long*)a + 16L);
    }

    /// <summary>
    /// Copies the node pointer from a into b and returns b.
    /// </summary>
    internal static std.aie* AssignIteratorFromHandle(std.aif* a, std.aie* b) {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Rebuilds the GCHandle from the first 8 bytes of a and casts its target. A slot allocated but
    /// never set returns null, while a slot zeroed by FreeMessageListHandle throws on the cast from
    /// a zero pointer.
    /// </summary>
    [SecuritySafeCritical]
    internal static MessageList GetMessageListTarget(aig* a) {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)a);
        return (MessageList)gCHandle.Target;
    }

    [SecuritySafeCritical]
    internal static MessageList GetMessageListTargetAlt(aig* a) {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)a);
        return (MessageList)gCHandle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static aig* SetMessageListTarget(aig* a, MessageList t) {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)a);
        gCHandle.Target = t;
        return a;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void FreeMessageListHandle(aig* a) {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)a);
        gCHandle.Free();
        *(long*)a = 0L;
    }

    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static aig* AllocMessageListHandle(aig* a) {
        *(void**)a = GCHandle.ToIntPtr(GCHandle.Alloc((object)null)).ToPointer();
        return a;
    }

    [SecuritySafeCritical]
    internal static MessageItem GetMessageItemTarget(aid* a) {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)a);
        return (MessageItem)gCHandle.Target;
    }

    [SecuritySafeCritical]
    internal static MessageItem GetMessageItemTargetAlt(aid* a) {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)a);
        return (MessageItem)gCHandle.Target;
    }

    /// <summary>
    /// Copies the target, not the handle: a keeps its own handle and only its target is set to r's
    /// item, so the two slots stay independent and are each freed on their own.
    /// </summary>
    internal static aid* CopyMessageItemHandle(aid* a, aid* r) {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)a);
        gCHandle.Target = (object)Module1.GetMessageItemTargetAlt(r);
        return a;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static aid* SetMessageItemTarget(aid* a, MessageItem t) {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)a);
        gCHandle.Target = t;
        return a;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeMessageItemHandle(aid* a) {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)a);
        gCHandle.Free();
        *(long*)a = 0L;
    }

    [SpecialName]
    internal static aid* CloneMessageItemHandle(aid* a, aid* r) {
        GCHandle sourceHandle = (GCHandle)new IntPtr(*(long*)r);
        *(void**)a = GCHandle.ToIntPtr(GCHandle.Alloc(sourceHandle.Target)).ToPointer();
        return a;
    }

    /// <summary>
    /// Allocates a handle that targets t directly, doing the work of AllocMessageItemHandle and
    /// SetMessageItemTarget in one step.
    /// </summary>
    internal static aid* AllocMessageItemHandleFrom(aid* a, MessageItem t) {
        *(void**)a = GCHandle.ToIntPtr(GCHandle.Alloc((object)t)).ToPointer();
        return a;
    }

    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static aid* AllocMessageItemHandle(aid* a) {
        *(void**)a = GCHandle.ToIntPtr(GCHandle.Alloc((object)null)).ToPointer();
        return a;
    }

    internal static char* GetStringBufferPointer(ATL.aih* a) {
        return *(char**)a;
    }

    internal static void ReleaseNodeBlock(std.aii* a) {
        Module1.DeallocateNodeBuffer((std.ail*)a);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool AreIteratorsEqual(std.aie* a, std.aie* _Right) {
        // Two iterators are equal when they hold the same node pointer.
        return *(long*)a == *(long*)_Right;
    }

    /// <summary>
    /// Stores only the node pointer; _Plist is not recorded.
    /// </summary>
    internal static std.aie* SetIteratorNode(std.aie* a, std.aij* _Pnode, std.aik* _Plist) {
        *(std.aij**)a = _Pnode;
        return a;
    }

    internal static std.aij** CastToNodePointerPointer(std.ail* a) {
        return (std.aij**)a;
    }

    internal static std.aij** CastToNodePointerPointerAlt(std.ail* a) {
        return (std.aij**)a;
    }

    internal static std.aik* CastToListHead(std.ail* a) {
        return (std.aik*)a;
    }

    /// <summary>
    /// Deletes the block that a's first field points to with a size of 32 bytes, the per-node size
    /// that AllocateNodeArray uses.
    /// </summary>
    internal static void DeallocateNodeBuffer(std.ail* a) {
        Module1.delete(*(void**)a, 32ul);
    }

    internal static void ClearIteratorList(std.aif* a) {
        Module1.TidyIteratorList(a);
    }

    internal static std.aim* AssignIteratorValue(std.aif* a, std.aim* b) {
        *(long*)b = *(long*)a;
        return b;
    }

    internal static std.aik* CastToListHeadB(std.ain* a) {
        return (std.aik*)a;
    }

    internal static std.aic* SetNodeIterator(std.aic* a, std.aij* _Pnode, std.aik* _Plist) {
        *(std.aij**)a = _Pnode;
        return a;
    }

    internal static std.aim* SetNodeIteratorB(std.aim* a, std.aij* _Pnode, std.aik* _Plist) {
        *(std.aij**)a = _Pnode;
        return a;
    }

    internal static std.aik* CastToListHeadC(std.ail* a) {
        return (std.aik*)a;
    }

    internal static std.aio* CastToAllocatorListProxy(std.ail* a) {
        return (std.aio*)a;
    }

    internal static void FreeNodeMemory(std.ail* a, std.aij* _Pnode) {
        Module1.delete((void*)_Pnode, 32ul);
    }

    internal static std.aik* CastToListHeadD(std.ain* a) {
        return (std.aik*)a;
    }

    internal static std.aio* CastToAllocatorListProxyB(std.ain* a) {
        return (std.aio*)a;
    }

    /// <summary>
    /// Asks BuyEmptyNode for a node, passing zero for both extra arguments.
    /// </summary>
    internal static std.aij* AllocateEmptyNode(std.ail* a) {
        return Module1.BuyEmptyNode(a, 0L, 0L);
    }

    /// <summary>
    /// Sizing follows AllocateUintArray with 32-byte nodes; 576460752303423487 is the largest count
    /// whose product with 32 fits in 64 bits. For example 100 nodes need 3200 bytes and 200 need
    /// 6400.
    /// </summary>
    internal static std.aij* AllocateNodeArray(std.aio* a, ulong _Count) {
        ulong _Dsize = _Count * 32ul;
        if (576460752303423487ul < _Count) {
            _Dsize = (0xfffffffffffffffful);
        } else if (_Dsize < 4096ul) {
            // Small node blocks come from operator new and large ones from AllocateLargeBlock, matching the split
            // used for the int and uint arrays.
            if (_Dsize != (0x0ul)) {
                return (std.aij*)Module1.@new(_Dsize);
            }
            return null;
        }
        return (std.aij*)Module1.AllocateLargeBlock(_Dsize);
    }

    internal static std.aik* IdentityListHead(std.aik* _Val) {
        return _Val;
    }

    /// <summary>
    /// Calls free only when pBuff is not the fixed buffer, so a string that grew onto the heap is
    /// released and the inline buffer is left alone; nFixedBufferLength is not read.
    /// </summary>
    internal static void FreeStringBufferIfHeap(char* pBuff, char* pszFixedBuffer, int nFixedBufferLength) {
        if (pBuff != pszFixedBuffer) {
            Module1.free((void*)pBuff);
        }
    }

    internal static CWebAlertsDlg.MessageStartLine* IdentityMessageStartLine(CWebAlertsDlg.MessageStartLine* _Val) {
        return _Val;
    }

    /// <summary>
    /// Destroying a line means freeing its GCHandle; the allocator argument is not used.
    /// </summary>
    internal static void DestroyMessageStartLine(std.aio* __unnamed000, CWebAlertsDlg.MessageStartLine* _Ptr) {
        Module1.FreeMessageItemHandle((aid*)_Ptr);
    }

    /// <summary>
    /// Deletes one 32-byte node; the allocator argument is not used.
    /// </summary>
    internal static void DestroyNodeAllocation(std.aio* _Al, std.aij* _Ptr) {
        Module1.delete((void*)_Ptr, 32ul);
    }

    internal static std.aij** IdentityNodePointer(std.aij** _Val) {
        return _Val;
    }

    /// <summary>
    /// Copies the node pointer value from a into *_Ptr as one 64-bit word.
    /// </summary>
    internal static void AssignNodePointer(std.aio* __unnamed000, std.aij** _Ptr, std.aij** a) {
        *(long*)_Ptr = *(long*)a;
    }
}
