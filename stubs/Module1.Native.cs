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

    internal static bool gbx;

    internal static bool gbz;

    internal static int gca;

    internal static bool gcc;

    internal static bool gcf;

    /// <summary>
    /// Begin, end and capacity of the module's exit list, encoded as _initatexit_m stores them.
    /// Typed void*, since Mono cannot compile code that touches a pointer to a function pointer.
    /// </summary>
    internal static unsafe void* gdz;

    internal static unsafe void* ged;

    internal static ulong gea;

    /// <summary>The dialog whose help was last asked for; the help viewer itself is not here.</summary>
    internal static unsafe void* HelpShownFor;

    private static unsafe void ShowHelp(void* dialog) => HelpShownFor = dialog;

    // Memory: operator new and delete, and the 32-byte aligned path that blocks of 4096 bytes and
    // more take, which keeps the address that operator new returned just before the block.
    internal static unsafe void* AllocateMemory(ulong size) => @new(size);

    internal static unsafe void* AllocateLargeBlock(ulong size)
    {
        ulong padded = size + 39ul;
        if (padded <= size)
        {
            throw new OutOfMemoryException("bad array new length");
        }
        ulong block = (ulong)@new(padded);
        ulong aligned = (block + 39ul) & ~31ul;
        ((ulong*)aligned)[-1] = block;
        return (void*)aligned;
    }

    internal static unsafe void* glg(ulong size) => AllocateLargeBlock(size);

    internal static unsafe void FreeMemory(void* p) => delete(p);

    internal static unsafe void FreeMemory(void* p, ulong size) => delete(p, size);

    /// <summary>memcpy_s: 0 on success, 22 for a null argument, 34 when the count exceeds the room.</summary>
    internal static unsafe int jkl(void* dest, ulong destSize, void* src, ulong count)
    {
        if (count == 0ul)
        {
            return 0;
        }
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
    internal static unsafe int CompareString(BdItem* str, char* other) => StringCompare(str, other);

    internal static unsafe int jwt(BdItem* str, char* other) => StringCompare(str, other);

    internal static unsafe char* GetStringData(CharUnit* str) => StringGetString(str);

    internal static unsafe char* jwy(CharUnit* str) => StringGetString(str);

    internal static unsafe int GetStringLength(CharUnit* str) => StringGetLength(str);

    internal static unsafe char* GetStringBuffer(CharUnit* str, int minLength) => StringGetBuffer(str, minLength);

    internal static unsafe void ReleaseString(BdItem* str) => DestroyString(str);

    internal static unsafe void jxm(BdItem* str) => DestroyString(str);

    internal static unsafe void jxb(BdItem* target, BdItem* source) => ConstructString(target, source);

    internal static unsafe void gia(ServerId* target, ServerId* source) => *target = *source;

    // The C runtime's per-module exit list.
    internal static unsafe int _atexit_m(delegate*<void> function)
    {
        var begin = (void**)DecodePointer(gdz);
        var end = (void**)DecodePointer(ged);
        if (begin == null)
        {
            return -1;
        }
        ulong count = (ulong)(end - begin);
        if (count == gea)
        {
            begin = (void**)Marshal.ReAllocHGlobal((IntPtr)begin, (IntPtr)(long)(gea * 2ul * 8ul));
            end = begin + count;
            gea *= 2ul;
        }
        *end = EncodePointer(function);
        gdz = EncodePointer(begin);
        ged = EncodePointer(end + 1);
        return 0;
    }

    /// <summary>Runs the exit list newest first, each entry once, then frees it.</summary>
    internal static unsafe void _exit_callback()
    {
        var begin = (void**)DecodePointer(gdz);
        if (begin == null)
        {
            return;
        }
        for (var entry = (void**)DecodePointer(ged) - 1; entry >= begin; entry--)
        {
            var function = (delegate*<void>)DecodePointer(*entry);
            *entry = EncodePointer(null);
            if (function != null)
            {
                function();
            }
        }
        Marshal.FreeHGlobal((IntPtr)begin);
        gdz = ged = EncodePointer(null);
        gea = 0ul;
    }

    internal static void _app_exit_callback()
    {
    }

    /// <summary>Destroys count elements of size bytes each, last first.</summary>
    internal static unsafe void __ehvec_dtor(void* ptr, ulong size, ulong count, delegate*<void*, void> destructor)
    {
        byte* element = (byte*)ptr + size * count;
        while (count-- > 0ul)
        {
            element -= size;
            destructor(element);
        }
    }

    internal static unsafe void ___CxxCallUnwindDelDtor(delegate*<void*, void> destructor, void* obj) => destructor(obj);

    internal static bool jux() => false;

    internal static bool juy() => false;

    internal static void jvb()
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
    internal static unsafe void jvp(Reporting.LanguageSupport* support)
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

    internal static unsafe void jvs() => ExitNativeRuntime(null);

    // The lock object that the scope count guards, held through a GC handle in PointerStore.
    internal static unsafe void jwe(object value) => PointerStore = (void*)GCHandle.ToIntPtr(GCHandle.Alloc(value));

    internal static unsafe object jwf() => PointerStore != null ? GCHandle.FromIntPtr((IntPtr)PointerStore).Target : null;

    internal static unsafe void jwg()
    {
        if (PointerStore != null)
        {
            GCHandle.FromIntPtr((IntPtr)PointerStore).Free();
            PointerStore = null;
        }
    }

    // Static objects whose destructors the exit list runs; their finalizers are named in Module1.
    internal static void jmb() => RunCrtShutdown();

    internal static void jor() => ReleaseCrtState();

    internal static void jqw() => ReleaseCrtStateAgain();

    internal static void jud() => ReleaseCrtExitState();

    /// <summary>Releases ATL's managed class factories; there are none without COM.</summary>
    internal static void jcw()
    {
    }

    internal static void jdd()
    {
    }

    // Help for each dialog.
    internal static unsafe void ShowChangePasswordHelp(CChangePasswordDlg* dialog) => ShowHelp(dialog);

    internal static unsafe void ShowCommuteLicenseHelp(CCommuteLicenseDlg* dialog) => ShowHelp(dialog);

    internal static unsafe void ShowConfigureDefinedServerHelp(ConfigureDefinedServerDlg* dialog) => ShowHelp(dialog);

    internal static unsafe void ShowConfigureLicenseHelp(CConfigureLicenseServerDlg* dialog) => ShowHelp(dialog);

    internal static unsafe void hga(CInternetProxyDlg* dialog) => ShowHelp(dialog);

    internal static unsafe void irh(CPasswordDlg* dialog) => ShowHelp(dialog);

    internal static unsafe void jgi(CWebAlertsDlg* dialog) => ShowHelp(dialog);

    internal static unsafe void jkn(CLicenseConfigDlg* dialog) => ShowHelp(dialog);

    // Message maps and runtime classes of the MFC classes.
    internal static unsafe AFX_MSGMAP* GetChangePasswordBaseMessageMap() => null;

    internal static unsafe AFX_MSGMAP* GetCommuteLicenseBaseMessageMap() => null;

    internal static unsafe AFX_MSGMAP* GetConfigureDefinedServerBaseMessageMap() => null;

    internal static unsafe AFX_MSGMAP* GetConfigureLicenseBaseMessageMap() => null;

    internal static unsafe AFX_MSGMAP* GetCreateCleaningBaseMessageMap() => null;

    internal static unsafe AFX_MSGMAP* hft() => null;

    internal static unsafe AFX_MSGMAP* hgd() => null;

    internal static unsafe AFX_MSGMAP* hkm() => null;

    internal static unsafe AFX_MSGMAP* hrm() => null;

    internal static unsafe AFX_MSGMAP* hts() => null;

    internal static unsafe AFX_MSGMAP* hux() => null;

    internal static unsafe AFX_MSGMAP* hvr() => null;

    internal static unsafe AFX_MSGMAP* ibc() => null;

    internal static unsafe AFX_MSGMAP* ibq() => null;

    internal static unsafe AFX_MSGMAP* icc() => null;

    internal static unsafe AFX_MSGMAP* icw() => null;

    internal static unsafe AFX_MSGMAP* idk() => null;

    internal static unsafe AFX_MSGMAP* ilk() => null;

    internal static unsafe AFX_MSGMAP* ilu() => null;

    internal static unsafe AFX_MSGMAP* imf() => null;

    internal static unsafe AFX_MSGMAP* imp() => null;

    internal static unsafe AFX_MSGMAP* imz() => null;

    internal static unsafe AFX_MSGMAP* inj() => null;

    internal static unsafe AFX_MSGMAP* inx() => null;

    internal static unsafe AFX_MSGMAP* iol() => null;

    internal static unsafe AFX_MSGMAP* ioz() => null;

    internal static unsafe AFX_MSGMAP* ipn() => null;

    internal static unsafe AFX_MSGMAP* ipy() => null;

    internal static unsafe AFX_MSGMAP* irg() => null;

    internal static unsafe AFX_MSGMAP* iyd() => null;

    internal static unsafe AFX_MSGMAP* iyp() => null;

    internal static unsafe AFX_MSGMAP* izd() => null;

    internal static unsafe AFX_MSGMAP* jfr() => null;

    internal static unsafe AFX_MSGMAP* jgf() => null;

    internal static unsafe CRuntimeClass* GetThisRuntimeClass() => null;

    internal static unsafe CRuntimeClass* iku() => null;

    internal static unsafe CRuntimeClass* jxk() => null;

    internal static unsafe CRuntimeClass* kfb() => null;

    internal static unsafe CRuntimeClass* kft() => null;

    internal static unsafe CRuntimeClass* kgc() => null;

    internal static unsafe CRuntimeClass* khb() => null;

    // MFC window, dialog and GDI calls, through the externs that declare them.
    internal static unsafe int ShowWindowMessageBox(CWnd* window, char* text, char* caption, uint type) => WindowMessageBox(window, text, caption, type);

    internal static unsafe uint ReadArchive(CArchive* archive, void* buffer, uint count) => ArchiveRead(archive, buffer, count);

    internal static unsafe int InitDialogBase(CDialog* dialog) => DialogOnInitDialog(dialog);

    internal static unsafe void jzk(CDialog* dialog) => DialogOnOK(dialog);

    internal static unsafe void kca(CWnd* window) => DestroyWindowObject(window);

    internal static unsafe long kiv(CWnd* window, uint message, ulong wParam, long lParam) => WindowDefProc(window, message, wParam, lParam);

    internal static unsafe uint jyt(CWnd* window) => WindowGetStyle(window);

    internal static unsafe CGdiObject* kdt(void* handle) => GdiFromHandle(handle);

    internal static unsafe int kap(CGdiObject* obj, void* handle) => GdiAttach(obj, handle);

    internal static unsafe int kfi(CMenu* menu, HMENU__* handle) => MenuAttach(menu, handle);

    internal static unsafe int glz(CListCtrl* list, uint mask, int item, char* text, uint state, uint stateMask, int image, long param) => InsertListItem(list, mask, item, text, state, stateMask, image, param);

    internal static unsafe void kew(CMFCListCtrl* list) => DestroyMfcList(list);

    internal static unsafe void kfw(LicMutex* mutex) => DestroyMutex(mutex);

    internal static unsafe void khl(CRmsTicket* ticket) => DestroyTicket(ticket);

    internal static unsafe void kiq(CUIntArray* array, long size, long growBy) => UIntArraySetSize(array, size, growBy);

    internal static unsafe int kiw(_RTL_CRITICAL_SECTION* section, uint spinCount, uint flags) => InitCriticalSection(section, spinCount, flags);

    internal static unsafe int jpk(_SYSTEMTIME* time, double* date) => SystemTimeToVariantTime(time, date);

    internal static unsafe bool CompareLicenseOptionValues(CLicenseOption* x, CLicenseOption* y) => LicenseOptionLess(x, y);

    internal static unsafe bool jzi(CLicenseOption* x, CLicenseOption* y) => LicenseOptionEquals(x, y);

    internal static unsafe void UpdateWindowMenu(CWnd* window)
    {
    }

    internal static unsafe void kiu(CWnd* window)
    {
    }

    internal static unsafe bool ValidateServerName(BdItem* name) => !StringIsEmpty((CharUnit*)name);

    // The native half's own dialog members; their windows are not here.
    internal static unsafe void InitCreateCleaningControls(CreateCleaningDlg* dialog)
    {
    }

    internal static unsafe void LoadCreateCleaningData(CreateCleaningDlg* dialog)
    {
    }

    internal static unsafe bool SearchServers(CConfigureLicenseServerDlg* dialog, NETWORK_SEARCH searchNetwork, DONGLE_SEARCH searchDongles, bool updateList) => SearchServers((LicenseUtils*)null, searchNetwork, searchDongles);

    internal static unsafe uint AddServerItem(CConfigureLicenseServerDlg* dialog, ServerItem* item, bool select) => 0u;

    internal static unsafe void hkq(CLicenseDrillDownDlg* dialog)
    {
    }

    internal static unsafe void htc(CLicenseManagerMenu* menu)
    {
    }

    internal static unsafe CLicensesApp* htv(CLicensesApp* app) => app;

    internal static unsafe void hvu(ReadServerDetailsFunctor* functor)
    {
    }

    internal static unsafe void hwc(CLicInstallDlg* dialog)
    {
    }

    internal static unsafe void hwn(CLicInstallDlg* dialog, bool enable)
    {
    }

    internal static unsafe void icm(CLicInstSelectLicense* page)
    {
    }

    internal static unsafe void idi(CLicRevokeDlg* dialog)
    {
    }

    internal static unsafe void iqm(CLicenseConfigDlg* dialog)
    {
    }

    internal static unsafe void iqn(CLicenseConfigDlg* dialog)
    {
    }

    internal static unsafe void iqx(CLicenseConfigDlg* dialog, CLicenseProfile.TakeType take)
    {
    }

    internal static unsafe void iyw(CRegistrationDlg* dialog)
    {
    }

    internal static unsafe void izk(CServerCodeEditCtl* control)
    {
    }

    internal static unsafe void izl(CServerCodeEditCtl* control)
    {
    }

    internal static unsafe int jft(TraceOptionsDlg* dialog) => 0;

    internal static unsafe void jdt(zv* obj)
    {
    }

    internal static unsafe void jml(WebUtils.WebUtilsParams* parameters)
    {
    }

    internal static unsafe void jmj(WebUtils* utils)
    {
    }

    internal static unsafe void DestroyFeatureItem(FeatureItem* item)
    {
    }

    // STL containers: node buying, clearing and range algorithms of the template instances.
    internal static unsafe std.MapBuffer* BuyFeatureNode(std.FeatureNodeStorage* storage, void* next, void* prev) => null;

    internal static unsafe std.ListBuffer* BuyServerNode(std.ServerNodeStorage* storage, void* next, void* prev) => null;

    internal static unsafe std.DequeNode* gph(std.DequeAllocator* allocator, long next, long prev) => null;

    internal static unsafe std.MapNode* hlv(std.MapNodeBase* node, long next, long prev) => null;

    internal static unsafe std.ListNode2* hyu(std.ListHead2* head, long next, long prev) => null;

    internal static unsafe std.VkNode* ihj(std.VmHeader* head, long next, long prev) => null;

    internal static unsafe std.VoNode* ihk(std.VqHeader* head, long next, long prev) => null;

    internal static unsafe std.aij* jir(std.ail* head, long next, long prev) => null;

    internal static unsafe void* hoh(std.SetContainer* container) => null;

    internal static unsafe void* hpx(std.SetContainerRef* container, CLicenseOption* key) => null;

    internal static unsafe void hpd(std.OptionMap* map, std.OptionEntry* entry, CLicenseOption* key)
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

    internal static unsafe void gny(std.DequeRelease* release)
    {
    }

    internal static unsafe void hia(std.DequeContainer* container)
    {
    }

    internal static unsafe void hib(std.StdBuffer* buffer)
    {
    }

    internal static unsafe void hky(std.ClientContainer* container)
    {
    }

    internal static unsafe void hjc(CLSProfile.ProfileInfo* first, CLSProfile.ProfileInfo* last, std.ProfileVectorIterator* target)
    {
    }

    internal static unsafe void hjd(BdItem* first, BdItem* last, std.BdVectorHead* target)
    {
    }

    internal static unsafe void hoj(std.SetIteratorClear* iterator)
    {
    }

    internal static unsafe void hqo(std.SetIteratorClear* iterator)
    {
    }

    internal static unsafe void hxc(std.IteratorBase* iterator)
    {
    }

    internal static unsafe void hzd(std.DequeIterator2* iterator)
    {
    }

    internal static unsafe void hzy(std.DequeBlock* block)
    {
    }

    internal static unsafe void iew(std.VdRange* range)
    {
    }

    internal static unsafe void ifn(std.VaRange* range)
    {
    }

    internal static unsafe void ijl(std.VdRange* range, std.LessCompare comparer)
    {
    }

    internal static bool ijo(std.VcIterator first1, std.VcIterator last1, std.VcIterator first2, std.VcIterator last2, std.LessCompare comparer) => false;

    internal static unsafe void ikc(std.VdRange* self, std.VbIterator where, std.VdRange* right, std.VbIterator first, std.VbIterator last, ulong count)
    {
    }

    internal static unsafe void irt(std.wr* vector, int* value)
    {
    }

    internal static unsafe void isl(std.wr* vector)
    {
    }

    internal static unsafe void isv(std.wq* vector, std.wn* result, std.wm where, ulong count, bool* value)
    {
    }

    internal static unsafe void iti(std.ww* vector)
    {
    }

    internal static unsafe void itm(std.wm* iterator, long offset)
    {
    }

    internal static unsafe void ivv(std.wn first, std.wn last, bool* value)
    {
    }

    internal static unsafe int* iwf(int* first, int* last, int* dest, std.wv* allocator)
    {
        while (first != last)
        {
            *dest++ = *first++;
        }
        return dest;
    }

    internal static unsafe uint* iwh(uint* first, uint* last, uint* dest, std.xb* allocator) => (uint*)iwf((int*)first, (int*)last, (int*)dest, null);

    internal static unsafe void jhe(std.aif* list)
    {
    }
}
