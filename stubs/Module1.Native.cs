// Stand-in for the native members of Module1 that the managed half calls and that lived in the
// native half: MFC dialog, message-map and runtime-class glue, ATL string calls, STL node and
// range helpers, and the C runtime's exit list, start-up state and the module constructor that
// runs the module's start-up stages. The native half is not here; where an extern already
// declares the same call under another name, the member forwards to it.
// Windows, menus and resources do not exist here, so message maps and runtime classes are null
// and the dialog calls do nothing.
using System;
using System.Runtime.InteropServices;
using ATL;

internal partial class Module1
{
    internal static uint __scrt_native_dllmain_reason = uint.MaxValue;

    internal static __scrt_native_startup_state __scrt_current_native_startup_state;

    internal static bool NativeStartupFlag;

    internal static bool IsPerProcessInitialized;

    internal static int LoadCount;

    internal static bool IsNativeCrtInitialized;

    internal static bool IsNativeInitialized;

    /// <summary>
    /// Begin, end and capacity of the module's exit list, encoded as _initatexit_m stores them.
    /// Typed void*, since Mono cannot compile code that touches a pointer to a function pointer.
    /// </summary>
    internal static unsafe void* __onexitbegin_m;

    internal static unsafe void* __onexitend_m;

    internal static ulong __exit_list_size_m;

    /// <summary>The dialog whose help was last asked for; the help viewer itself is not here.</summary>
    internal static unsafe void* HelpShownFor;

    private static unsafe void ShowHelp(void* dialog) => HelpShownFor = dialog;

    // Memory: operator new and delete, and the 32-byte aligned path that blocks of 4096 bytes and
    // more take, which keeps the address that operator new returned just before the block.
    internal static unsafe void* AllocateMemory(ulong size) => @new(size);

    internal static unsafe void* AllocateLargeBlock(ulong size)
    {
        ulong padded = size + 39ul;
        // MSVC's STL reports this wrap-around by throwing std::bad_array_new_length, but this stub
        // throws OutOfMemoryException.
        if (padded <= size)
        {
            throw new OutOfMemoryException("bad array new length");
        }
        ulong block = (ulong)@new(padded);
        ulong aligned = (block + 39ul) & ~31ul;
        ((ulong*)aligned)[-1] = block;
        return (void*)aligned;
    }

    internal static unsafe void FreeMemory(void* p) => delete(p);

    internal static unsafe void FreeMemory(void* p, ulong size) => delete(p, size);

    /// <summary>memcpy_s: 0 on success, 22 for a null argument, 34 when the count exceeds the room.</summary>
    internal static unsafe int memcpy_s(void* dest, ulong destSize, void* src, ulong count)
    {
        if (count == 0ul)
        {
            return 0;
        }
        // The CRT's memcpy_s also calls the invalid parameter handler and sets errno in each error
        // case below, but this stub only returns the code: 22 (EINVAL) or 34 (ERANGE).
        if (dest == null)
        {
            return 22;
        }
        if (src == null || destSize < count)
        {
            for (ulong i = 0ul; i < destSize; i++)
            {
                ((byte*)dest)[i] = 0;
            }
            return src == null ? 22 : 34;
        }
        Buffer.MemoryCopy(src, dest, destSize, count);
        return 0;
    }

    // ATL strings, through the string externs.
    internal static unsafe int CompareString(CString* str, char* other) => StringCompare(str, other);

    internal static unsafe char* GetStringData(CharUnit* str) => StringGetString(str);

    internal static unsafe int GetStringLength(CharUnit* str) => StringGetLength(str);

    internal static unsafe char* GetStringBuffer(CharUnit* str, int minLength) => StringGetBuffer(str, minLength);

    internal static unsafe void ReleaseString(CString* str) => DestroyString(str);

    internal static unsafe void CopyConstructServerId(ServerId* target, ServerId* source) => *target = *source;

    // The C runtime's per-module exit list.
    internal static unsafe int _atexit_m(delegate*<void> function)
    {
        var begin = (void**)DecodePointer(__onexitbegin_m);
        var end = (void**)DecodePointer(__onexitend_m);
        if (begin == null)
        {
            return -1;
        }
        ulong count = (ulong)(end - begin);
        if (count == __exit_list_size_m)
        {
            begin = (void**)Marshal.ReAllocHGlobal((IntPtr)begin, (IntPtr)(long)(__exit_list_size_m * 2ul * 8ul));
            end = begin + count;
            __exit_list_size_m *= 2ul;
        }
        *end = EncodePointer(function);
        __onexitbegin_m = EncodePointer(begin);
        __onexitend_m = EncodePointer(end + 1);
        return 0;
    }

    /// <summary>Runs the exit list newest first, each entry once, then frees it.</summary>
    internal static unsafe void _exit_callback()
    {
        var begin = (void**)DecodePointer(__onexitbegin_m);
        if (begin == null)
        {
            return;
        }
        for (var entry = (void**)DecodePointer(__onexitend_m) - 1; entry >= begin; entry--)
        {
            var function = (delegate*<void>)DecodePointer(*entry);
            *entry = EncodePointer(null);
            if (function != null)
            {
                function();
            }
        }
        Marshal.FreeHGlobal((IntPtr)begin);
        __onexitbegin_m = __onexitend_m = EncodePointer(null);
        __exit_list_size_m = 0ul;
    }

    internal static void _app_exit_callback()
    {
    }

    /// <summary>Destroys count elements of size bytes each, last first.</summary>
    internal static unsafe void __ehvec_dtor(void* ptr, ulong size, ulong count, delegate*<void*, void> destructor)
    {
        byte* element = (byte*)ptr + size * count;
        // If a destructor throws, this loop stops and the remaining lower elements are never
        // destroyed, whereas the CRT's __ehvec_dtor goes on to unwind them.
        while (count-- > 0ul)
        {
            element -= size;
            destructor(element);
        }
    }

    internal static unsafe void ___CxxCallUnwindDelDtor(delegate*<void*, void> destructor, void* obj) => destructor(obj);

    internal static bool HasPerProcessInitializers() => false;

    internal static bool HasNativeInitializers() => false;

    internal static void InitializeDefaultAppDomain()
    {
    }

    /// <summary>The module constructor: loads the module once, before any of its members runs.</summary>
    static unsafe Module1()
    {
        Reporting.LanguageSupport support;
        AllocLanguageSupportHandle(&support);
        try
        {
            LoadNativeModule(&support);
        }
        finally
        {
            FreeLanguageSupportHandle(&support);
        }
    }

    /// <summary>The module's start-up stages, in order.</summary>
    internal static unsafe void InitializeModule(Reporting.LanguageSupport* support)
    {
        OnDefaultAppDomainInitFailed(support);
        _initatexit_m();
        RegisterExitHandler();
        RegisterSecondExitHandler();
        RegisterThirdExitHandler();
        RegisterFourthExitHandler();
        _initatexit_app_domain();
        ResetPendingExitCount();
        ResetExitGuardFlag();
        ClearInitFlag();
        ResetLoadProgress();
        ResetUnloadProgress();
        ResetRegisterProgress();
        ResetInitProgress();
        LockDepth = 1;
        RegisterUnloadEvents(support);
    }

    internal static unsafe void UnloadNativeModule() => ExitNativeRuntime(null);

    // The lock object that the scope count guards, held through a GC handle in PointerStore.
    internal static unsafe void AllocStoredValueHandle(object value) => PointerStore = (void*)GCHandle.ToIntPtr(GCHandle.Alloc(value));

    internal static unsafe object GetStoredTarget() => PointerStore != null ? GCHandle.FromIntPtr((IntPtr)PointerStore).Target : null;

    internal static unsafe void FreeStoredValueHandle()
    {
        if (PointerStore != null)
        {
            GCHandle.FromIntPtr((IntPtr)PointerStore).Free();
            PointerStore = null;
        }
    }

    /// <summary>Releases ATL's managed class factories; there are none without COM.</summary>
    internal static void ReleaseManagedClassFactories()
    {
    }

    /// <summary>The empty body that the static objects' constructors and destructors share.</summary>
    internal static void NoOp()
    {
    }

    // Help for each dialog.
    internal static unsafe void ShowChangePasswordHelp(CChangePasswordDlg* dialog) => ShowHelp(dialog);

    internal static unsafe void ShowCommuteLicenseHelp(CCommuteLicenseDlg* dialog) => ShowHelp(dialog);

    internal static unsafe void ShowConfigureDefinedServerHelp(ConfigureDefinedServerDlg* dialog) => ShowHelp(dialog);

    internal static unsafe void ShowConfigureLicenseHelp(CConfigureLicenseServerDlg* dialog) => ShowHelp(dialog);

    internal static unsafe void ShowProxyHelp(CInternetProxyDlg* dialog) => ShowHelp(dialog);

    internal static unsafe void ShowPasswordHelp(CPasswordDlg* dialog) => ShowHelp(dialog);

    internal static unsafe void ShowWebAlertsHelp(CWebAlertsDlg* dialog) => ShowHelp(dialog);

    internal static unsafe void ShowLicenseConfigHelp(CLicenseConfigDlg* dialog) => ShowHelp(dialog);

    // Message maps and runtime classes of the MFC classes.
    internal static unsafe AFX_MSGMAP* GetChangePasswordBaseMessageMap() => null;

    internal static unsafe AFX_MSGMAP* GetCommuteLicenseBaseMessageMap() => null;

    internal static unsafe AFX_MSGMAP* GetConfigureDefinedServerBaseMessageMap() => null;

    internal static unsafe AFX_MSGMAP* GetConfigureLicenseBaseMessageMap() => null;

    internal static unsafe AFX_MSGMAP* GetCreateCleaningBaseMessageMap() => null;

    internal static unsafe AFX_MSGMAP* GetProxyDlgBaseMessageMap() => null;

    internal static unsafe AFX_MSGMAP* GetLicenseConfigBaseMessageMap() => null;

    internal static unsafe AFX_MSGMAP* GetDrillDownBaseMessageMap() => null;

    internal static unsafe AFX_MSGMAP* GetFeatureListBaseMessageMap() => null;

    internal static unsafe AFX_MSGMAP* GetLicensesAppBaseMessageMap() => null;

    internal static unsafe AFX_MSGMAP* GetActivateBaseMessageMap() => null;

    internal static unsafe AFX_MSGMAP* GetInstallDlgBaseMessageMap() => null;

    internal static unsafe AFX_MSGMAP* GetConfirmBaseMessageMap() => null;

    internal static unsafe AFX_MSGMAP* GetFinishBaseMessageMap() => null;

    internal static unsafe AFX_MSGMAP* GetSelectLicenseBaseMessageMap() => null;

    internal static unsafe AFX_MSGMAP* GetStudentBaseMessageMap() => null;

    internal static unsafe AFX_MSGMAP* GetRevokeDlgBaseMessageMap() => null;

    internal static unsafe AFX_MSGMAP* GetRevokePageBaseMessageMap() => null;

    internal static unsafe AFX_MSGMAP* GetContinueManualBaseMessageMap() => null;

    internal static unsafe AFX_MSGMAP* GetRvkFailedBaseMessageMap() => null;

    internal static unsafe AFX_MSGMAP* GetRvkFinishBaseMessageMap() => null;

    internal static unsafe AFX_MSGMAP* GetGenerateTicketBaseMessageMap() => null;

    internal static unsafe AFX_MSGMAP* GetInitiateBaseMessageMap() => null;

    internal static unsafe AFX_MSGMAP* GetReadConfirmBaseMessageMap() => null;

    internal static unsafe AFX_MSGMAP* GetReadPermissionBaseMessageMap() => null;

    internal static unsafe AFX_MSGMAP* GetLicRvkConfirmBaseMessageMap() => null;

    internal static unsafe AFX_MSGMAP* GetLicRvkPermissionBaseMessageMap() => null;

    internal static unsafe AFX_MSGMAP* GetLicRvkSelectBaseMessageMap() => null;

    internal static unsafe AFX_MSGMAP* GetPasswordDlgBaseMessageMap() => null;

    internal static unsafe AFX_MSGMAP* GetLicenseRemoveBaseMessageMap() => null;

    internal static unsafe AFX_MSGMAP* GetRegistrationBaseMessageMap() => null;

    internal static unsafe AFX_MSGMAP* GetServerCodeEditBaseMessageMap() => null;

    internal static unsafe AFX_MSGMAP* GetTraceOptionsBaseMessageMap() => null;

    internal static unsafe AFX_MSGMAP* GetWebAlertsBaseMessageMap() => null;

    internal static unsafe CRuntimeClass* GetThisRuntimeClass() => null;

    internal static unsafe CRuntimeClass* GetRevokePageRuntimeClass() => null;

    internal static unsafe CRuntimeClass* GetDialogBaseRuntimeClass() => null;

    internal static unsafe CRuntimeClass* GetFeatureBaseRuntimeClass() => null;

    internal static unsafe CRuntimeClass* GetLicensesAppBaseRuntimeClass() => null;

    internal static unsafe CRuntimeClass* GetCommonRuntimeClass() => null;

    internal static unsafe CRuntimeClass* GetHandlerBaseRuntimeClass() => null;

    // MFC window, dialog and GDI calls, through the externs that declare them.
    internal static unsafe int ShowWindowMessageBox(CWnd* window, char* text, char* caption, uint type) => WindowMessageBox(window, text, caption, type);

    internal static unsafe uint ReadArchive(CArchive* archive, void* buffer, uint count) => ArchiveRead(archive, buffer, count);

    internal static unsafe int InitDialogBase(CDialog* dialog) => DialogOnInitDialog(dialog);

    internal static unsafe bool CompareLicenseOptionValues(CLicenseOption* x, CLicenseOption* y) => LicenseOptionLess(x, y);

    internal static unsafe void UpdateWindowMenu(CWnd* window)
    {
    }

    internal static unsafe void WindowInvalidate(CWnd* window)
    {
    }

    internal static unsafe bool ValidateServerName(CString* name) => !StringIsEmpty((CharUnit*)name);

    // The native half's own dialog members; their windows are not here.
    internal static unsafe void InitCreateCleaningControls(CreateCleaningDlg* dialog)
    {
    }

    internal static unsafe void LoadCreateCleaningData(CreateCleaningDlg* dialog)
    {
    }

    internal static unsafe bool SearchServers(CConfigureLicenseServerDlg* dialog, NETWORK_SEARCH searchNetwork, DONGLE_SEARCH searchDongles, bool updateList) => SearchServers((LicenseUtils*)null, searchNetwork, searchDongles);

    internal static unsafe uint AddServerItem(CConfigureLicenseServerDlg* dialog, ServerItem* item, bool select) => 0u;

    internal static unsafe void InitDrillDownDlg(CLicenseDrillDownDlg* dialog)
    {
    }

    internal static unsafe void InitLicenseManagerMenu(CLicenseManagerMenu* menu)
    {
    }

    internal static unsafe CLicensesApp* ConstructLicensesApp(CLicensesApp* app) => app;

    internal static unsafe void RunReadServerDetails(ReadServerDetailsFunctor* functor)
    {
    }

    internal static unsafe void DestroyInstallDlgMembers(CLicInstallDlg* dialog)
    {
    }

    internal static unsafe void SetInstallDlgControlsEnabled(CLicInstallDlg* dialog, bool enable)
    {
    }

    internal static unsafe void UpdateSelectLicense(CLicInstSelectLicense* page)
    {
    }

    internal static unsafe void CleanUpRevokeDlg(CLicRevokeDlg* dialog)
    {
    }

    internal static unsafe void ClearLicenseConfigView(CLicenseConfigDlg* dialog)
    {
    }

    internal static unsafe void FillLicenseConfigView(CLicenseConfigDlg* dialog)
    {
    }

    internal static unsafe void SetLicenseConfigTakeType(CLicenseConfigDlg* dialog, CLicenseProfile.TakeType take)
    {
    }

    internal static unsafe void UpdateRegistration(CRegistrationDlg* dialog)
    {
    }

    internal static unsafe void OnServerCodeEditPaste(CServerCodeEditCtl* control)
    {
    }

    internal static unsafe void OnServerCodeEditCutOrClear(CServerCodeEditCtl* control)
    {
    }

    internal static unsafe int CanCloseTraceOptions(TraceOptionsDlg* dialog) => 0;

    internal static unsafe void DestroyZvObject(zv* obj)
    {
    }

    internal static unsafe void DestroyWebUtilsParams(WebUtils.WebUtilsParams* parameters)
    {
    }

    internal static unsafe void DestroyWebUtils(WebUtils* utils)
    {
    }

    internal static unsafe void DestroyFeatureItem(FeatureItem* item)
    {
    }

    // STL containers: node buying, clearing and range algorithms of the template instances.
    internal static unsafe std.MapBuffer* BuyFeatureNode(std.FeatureNodeStorage* storage, void* next, void* prev) => null;

    internal static unsafe std.ListBuffer* BuyServerNode(std.ServerNodeStorage* storage, void* next, void* prev) => null;

    internal static unsafe std.DequeNode* BuyDequeNode(std.DequeAllocator* allocator, long next, long prev) => null;

    internal static unsafe std.MapNode* BuyMapNode(std.MapNodeBase* node, long next, long prev) => null;

    internal static unsafe std.ListNode2* BuyListNode(std.ListHead2* head, long next, long prev) => null;

    internal static unsafe std.VkNode* BuyVmNode(std.VmHeader* head, long next, long prev) => null;

    internal static unsafe std.VoNode* BuyVqNode(std.VqHeader* head, long next, long prev) => null;

    internal static unsafe std.aij* BuyEmptyNode(std.ail* head, long next, long prev) => null;

    internal static unsafe void* BuySetHeadNode(std.SetContainer* container) => null;

    internal static unsafe void* EmplaceOptionNode(std.SetContainerRef* container, CLicenseOption* key) => null;

    internal static unsafe void ConstructOptionEntry(std.OptionMap* map, std.OptionEntry* entry, CLicenseOption* key)
    {
    }

    internal static unsafe void ReleaseForwardContainer(std.ForwardContainer* container)
    {
    }

    internal static unsafe void ReleaseListIterator(std.ListIterator* iterator)
    {
    }

    internal static unsafe void ReleaseSizeTraits(std.SizeTraits* traits)
    {
    }

    internal static unsafe void SpliceOptionNodes(std.DequeRelease* self, std.OptionNodeCursor where, std.DequeRelease* right, std.OptionNodeCursor first, std.OptionNodeCursor last, ulong count)
    {
    }

    internal static unsafe void DestroyDequeRelease(std.DequeRelease* release)
    {
    }

    internal static unsafe void TidyDequeContainer(std.DequeContainer* container)
    {
    }

    internal static unsafe void TidyDequeBase(std.StdBuffer* buffer)
    {
    }

    internal static unsafe void TidyClientContainer(std.ClientContainer* container)
    {
    }

    internal static unsafe void AssignProfileRange(CLSProfile.ProfileInfo* first, CLSProfile.ProfileInfo* last, std.ProfileVectorIterator* target)
    {
    }

    internal static unsafe void AssignStringRange(CString* first, CString* last, std.StringVectorHead* target)
    {
    }

    internal static unsafe void ResetSetIterator(std.SetIteratorClear* iterator)
    {
    }

    internal static unsafe void ReleaseSetIterator(std.SetIteratorClear* iterator)
    {
    }

    internal static unsafe void ReleaseIteratorBase(std.IteratorBase* iterator)
    {
    }

    internal static unsafe void ReleaseDequeIterator(std.DequeIterator2* iterator)
    {
    }

    internal static unsafe void DestructDequeBlock(std.DequeBlock* block)
    {
    }

    internal static unsafe void ReleaseVdRange(std.VdRange* range)
    {
    }

    internal static unsafe void ReleaseVaRange(std.VaRange* range)
    {
    }

    internal static unsafe void SortRange(std.VdRange* range, std.LessCompare comparer)
    {
    }

    internal static bool LexicographicalCompare(std.VcIterator first1, std.VcIterator last1, std.VcIterator first2, std.VcIterator last2, std.LessCompare comparer) => false;

    internal static unsafe void SpliceVdRange(std.VdRange* self, std.VbIterator where, std.VdRange* right, std.VbIterator first, std.VbIterator last, ulong count)
    {
    }

    internal static unsafe void StoreIntElement(std.IntVector* vector, int* value)
    {
    }

    internal static unsafe void TidyIntVector(std.IntVector* vector)
    {
    }

    internal static unsafe void InsertBoolValues(std.BoolVector* vector, std.BitIterator* result, std.ConstBitIterator where, ulong count, bool* value)
    {
    }

    internal static unsafe void TidyUintVector(std.UintVector* vector)
    {
    }

    internal static unsafe void AdvanceBitIterator(std.ConstBitIterator* iterator, long offset)
    {
    }

    internal static unsafe void FillBits(std.BitIterator first, std.BitIterator last, bool* value)
    {
    }

    internal static unsafe int* CopyIntElements(int* first, int* last, int* dest, std.IntAllocator* allocator)
    {
        while (first != last)
        {
            *dest++ = *first++;
        }
        return dest;
    }

    internal static unsafe uint* CopyUintElements(uint* first, uint* last, uint* dest, std.UintAllocator* allocator) => (uint*)CopyIntElements((int*)first, (int*)last, (int*)dest, null);

    internal static unsafe void TidyIteratorList(std.aif* list)
    {
    }
}
