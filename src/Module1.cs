/*
 * Declares module-wide static state and the native entry points that code in this class calls
 * into; nothing here has a managed body. Each static carries FixedAddressValueType, so it keeps
 * one address for its lifetime and native code can hold a pointer to it. Methods with DllImport
 * are bound at their first call, by cdecl, to an export of licenses_native (EncodePointer and
 * DecodePointer come from KERNEL32.dll instead). The licenses_native imports set SetLastError, so
 * the runtime saves the thread's last Win32 error after each call. Declarations with
 * MethodImplOptions.Unmanaged and PreserveSig but no DllImport are native code in this same image,
 * called with their signatures exactly as written. Nearly every argument is a raw pointer or
 * handle, so allocating, pinning, constructing and releasing what is passed in is left to the
 * caller.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using ATL;
using std;

internal partial class Module1
{
    /// <summary>
    /// FixedAddressValueType keeps this static at one address for its whole lifetime, so a native
    /// pointer to it stays valid across garbage collections, which an ordinary static does not
    /// promise. As a signed 32-bit int it can hold negative values as well as zero, and it starts
    /// at zero because it has no initializer.
    /// </summary>
    [FixedAddressValueType]
    internal static int ExitStatus;

    /// <summary>
    /// A CrtImplementationDetails.Progress value at a fixed address, so native code can keep its
    /// address between calls without pinning it again. With no initializer it starts as the type's
    /// default value.
    /// </summary>
    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress PrimaryProgress;

    /// <summary>
    /// Same type and fixed-address guarantee as PrimaryProgress, but separate storage: writing one
    /// of these Progress statics leaves the others unchanged.
    /// </summary>
    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress SecondaryProgress;

    /// <summary>
    /// Signed 32-bit static at a fixed address. Unchecked arithmetic wraps: one increment past
    /// int.MaxValue (2147483647) gives int.MinValue (-2147483648), and a decrement below zero goes
    /// negative rather than stopping at zero.
    /// </summary>
    [FixedAddressValueType]
    internal static int LockDepth;

    /// <summary>
    /// A C# bool takes one byte of storage, so native code reading this fixed address must read a
    /// single byte. Reading four bytes, as for a Win32 BOOL, would also pick up the bytes that
    /// follow it.
    /// </summary>
    [FixedAddressValueType]
    internal static bool IsInitialized;

    /// <summary>
    /// The third of four Progress statics (primary, secondary, tertiary, quaternary), each with its
    /// own storage and its own fixed address.
    /// </summary>
    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress TertiaryProgress;

    /// <summary>
    /// The fourth Progress static. Like the other three it holds the type's default value until
    /// something assigns it.
    /// </summary>
    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress QuaternaryProgress;

    /// <summary>
    /// Holds a raw unmanaged address. The garbage collector does not track void* values, so this
    /// field neither keeps its target alive nor moves it. Whatever it points at has to be allocated
    /// and freed by native code.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe void* __onexitend_app_domain;

    /// <summary>
    /// A void* static with no initializer starts as null, so it has to be checked for null before
    /// it is dereferenced. The attribute fixes where this pointer variable lives, not where its
    /// target lives.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe void* PointerStore;

    /// <summary>
    /// Signed 32-bit count at a fixed address. It starts at zero and cannot go above 2147483647;
    /// one more unchecked increment turns it negative.
    /// </summary>
    [FixedAddressValueType]
    internal static int PointerCount;

    /// <summary>
    /// Unsigned 64-bit, so it never holds a negative size. An unchecked subtraction below zero
    /// wraps to 18446744073709551615 rather than giving -1, so test for zero before decrementing.
    /// </summary>
    [FixedAddressValueType]
    internal static ulong __exit_list_size_app_domain;

    /// <summary>
    /// Another fixed-address raw pointer that starts as null. Because it is void*, any read through
    /// it needs a cast to the right pointer type first.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe void* __onexitbegin_app_domain;

    /// <summary>
    /// Bound straight to KERNEL32.dll's DecodePointer, which reverses EncodePointer within the same
    /// process. A value encoded in another process, or never encoded, does not decode to a usable
    /// address. SetLastError is left false here, so Marshal.GetLastWin32Error still reports
    /// whichever SetLastError import ran last.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
    [SecurityCritical]
    [SuppressUnmanagedCodeSecurity]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    public unsafe static extern void* DecodePointer(void* _Ptr);

    /// <summary>
    /// Transforms a pointer with a value private to the current process, and the result must go
    /// through DecodePointer before it is used. Encoding null does not in general give null, so
    /// test a stored value for null only after decoding it. The ReliabilityContract states that the
    /// call succeeds without corrupting state, which is what allows these two imports inside
    /// constrained execution regions.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
    [SuppressUnmanagedCodeSecurity]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    public unsafe static extern void* EncodePointer(void* _Ptr);

    /// <summary>
    /// Native code in this image, with no DllImport and no export lookup. It takes no arguments and
    /// returns a uint unchanged. STAThread has effect only on the method the runtime starts the
    /// process with; there it puts the main thread in a single-threaded COM apartment before any
    /// other code runs.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [STAThread]
    [SuppressUnmanagedCodeSecurity]
    internal static extern uint wWinMainCRTStartup();

    /// <summary>
    /// The U1 return marshaling reads only the single byte a native bool sets. Without it, the
    /// default four-byte BOOL marshaling could pick up leftover upper bits and report true for a
    /// false result. Cdecl means the caller removes the arguments from the stack; on x64 there is
    /// only one convention and the setting has no effect.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool StringIsEmpty(CharUnit* p0);

    /// <summary>
    /// p1 is a raw UTF-16 pointer and is not marshaled. Passing a managed string means pinning it
    /// with fixed for the call, which also gives the null-terminated buffer that .NET keeps behind
    /// every string. The int result is passed through unchanged.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int StringCompare(CString* p0, char* p1);

    /// <summary>
    /// Three raw pointers are passed with no managed-side check, so a null argument reaches native
    /// code as a null pointer. The int result comes back as the export produced it.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int CreateDialogFromTemplate(CDialog* p0, char* p1, CWnd* p2);

    /// <summary>
    /// Takes an HWND__ pointer rather than a CWnd, so a caller holding a CWnd object has to get its
    /// window handle first. The flag is an int, and any nonzero value passes through unchanged.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int EnableWindow(HWND__* p0, int p1);

    /// <summary>
    /// Implemented as native code in this image. PreserveSig keeps the signature exactly as
    /// declared, so the int result reaches the caller as produced and is never converted into an
    /// exception.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int PasswordDoModal(CLS_Password* p0);

    /// <summary>
    /// The bool argument is declared as one byte, 1 for true and 0 for false, to match a native
    /// one-byte bool rather than a four-byte BOOL.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void PasswordSetFlag(CLS_Password* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Both arguments are native object pointers; the CString is passed by address and not copied
    /// on the managed side.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void PasswordSetText(CLS_Password* p0, CString* p1);

    /// <summary>
    /// Returns a one-byte bool, read through U1 so that stray upper register bits cannot turn false
    /// into true.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool PasswordIsValid(CLS_Password* p0);

    /// <summary>
    /// The returned char* points into native memory and is not copied. new string(ptr) copies
    /// characters up to the first null into managed memory; take that copy before the native string
    /// changes or is released.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern char* StringGetString(CharUnit* p0);

    /// <summary>
    /// Two wide-text pointers and a uint flag word. Any pinned managed text must stay pinned until
    /// the call returns, which for a modal box can be a long time while the garbage collector keeps
    /// running.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int WindowMessageBox(CWnd* p0, char* p1, char* p2, uint p3);

    /// <summary>
    /// One-byte bool result through U1. Both arguments are native pointers, and the password text
    /// goes in as a CString object, not as a managed string.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool PasswordCheck(CLS_Password* p0, CString* p1);

    /// <summary>
    /// Overload for an 8-bit character buffer. C# picks it when the argument is sbyte* and the wide
    /// overload when it is char*. A managed string has to be converted to bytes first; pinning it
    /// gives 16-bit chars, not 8-bit ones.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CString* ConstructString(CString* p0, sbyte* p1);

    /// <summary>
    /// Three-argument form returning a CString pointer. The other TranslateText takes a uint and
    /// returns nothing, and C# chooses between the two by argument list.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CString* TranslateText(Translate* p0, CString* p1, CString* p2);

    /// <summary>
    /// The int flag is passed as is; the export alone decides what zero and nonzero mean.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int WindowUpdateData(CWnd* p0, int p1);

    /// <summary>
    /// Parameterless; returns a raw AFX_MODULE_STATE pointer that the runtime neither copies nor
    /// wraps.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern AFX_MODULE_STATE* AfxGetModuleState();

    /// <summary>
    /// Native code writes through the int*, so it must point at an unmanaged int or a managed int
    /// pinned for the call. If a managed variable moved, the write would land at its old address.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DDX_Check(CDataExchange* p0, int p1, int* p2);

    /// <summary>
    /// String form of DDX_Text: the CString object is exchanged by address. The int* form is
    /// declared separately, and C# picks between them by the third argument's type.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DDX_Text(CDataExchange* p0, int p1, CString* p2);

    /// <summary>
    /// Second TranslateText overload: takes a uint instead of CString pointers and returns nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void TranslateText(Translate* p0, uint p1);

    /// <summary>
    /// Native in-image call on a Translate object, returning nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void TranslateApply(Translate* p0);

    /// <summary>
    /// The int result is returned unchanged, with no bool marshaling in between.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int DialogOnInitDialog(CDialog* p0);

    /// <summary>
    /// No EntryPoint is given, so the runtime looks up an export named after the method, delete. A
    /// sized overload that also takes a ulong is declared as well.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void delete(void* p0);

    /// <summary>
    /// One-byte bool result read through U1.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool PasswordIsEnabled(CLS_Password* p0);

    /// <summary>
    /// Two-argument form that takes a CDialog pointer as well; the one-argument ConstructTranslate
    /// takes only the Translate storage. Both return the Translate pointer type they receive.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern Translate* ConstructTranslate(Translate* p0, CDialog* p1);

    /// <summary>
    /// Takes the CDialog pointer only; nothing comes back to show whether the call succeeded.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DialogDestroy(CDialog* p0);

    /// <summary>
    /// Takes storage for the dialog, a uint and a parent window pointer, and returns a CDialog
    /// pointer of the same type as the storage.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CDialog* ConstructDialog(CDialog* p0, uint p1, CWnd* p2);

    /// <summary>
    /// Copies from one CString to another by address. The return type matches p0, so the result can
    /// be passed straight on to another string call.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CString* AssignString(CString* p0, CString* p1);

    /// <summary>
    /// Wide-character overload. A pinned managed string supplies a null-terminated UTF-16 buffer
    /// for p1.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CString* ConstructString(CString* p0, char* p1);

    /// <summary>
    /// Overload whose source is another CString object rather than a raw buffer.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CString* ConstructString(CString* p0, CString* p1);

    /// <summary>
    /// Counterpart to the ConstructString overloads: takes only the string's address and returns
    /// nothing.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DestroyString(CString* p0);

    /// <summary>
    /// One-argument overload: only the storage goes in, with no initial text.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CString* ConstructString(CString* p0);

    /// <summary>
    /// Both arguments are untyped void* pointers, so the compiler cannot check that they point at
    /// the right kind of object.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void __ExceptionPtrCopy(void* p0, void* p1);

    /// <summary>
    /// Takes a single untyped pointer and returns nothing.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void __ExceptionPtrDestroy(void* p0);

    /// <summary>
    /// Native in-image call that takes a block pointer together with a 64-bit size.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void FreeBlock(void* p0, ulong p1);

    /// <summary>
    /// Sized form of delete, carrying both DllImport and the Unmanaged/PreserveSig MethodImpl
    /// flags. The size is a ulong, so it can describe blocks larger than 4 GB.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void delete(void* p0, ulong p1);

    /// <summary>
    /// Takes a pointer to an __std_exception_data structure; the structure itself is not marshaled.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void __std_exception_destroy(__std_exception_data* p0);

    /// <summary>
    /// Two pointers of the same structure type. The declaration does not say which one is the
    /// source, so the argument order has to follow the export.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void __std_exception_copy(__std_exception_data* p0, __std_exception_data* p1);

    /// <summary>
    /// Same shape as StringCompare: a CString address and a raw UTF-16 pointer, with an int result
    /// passed through unchanged.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int StringCompareNoCase(CString* p0, char* p1);

    /// <summary>
    /// One-argument overload; another StringGetBuffer takes an int length as well. The returned
    /// char* points into native memory.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern char* StringGetBuffer(CharUnit* p0);

    /// <summary>
    /// The count and result are uint, so a single call covers at most 4294967295 bytes. The void*
    /// buffer has to stay fixed while native code fills it.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern uint ArchiveRead(CArchive* p0, void* p1, uint p2);

    /// <summary>
    /// Takes an int code and a wide-text pointer. If native code raises an exception that reaches
    /// managed code, the runtime reports it as an SEHException or a mapped exception type.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void AfxThrowArchiveException(int p0, char* p1);

    /// <summary>
    /// Writes from a caller-owned buffer. The uint count limits a single call to 4294967295 bytes.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ArchiveWrite(CArchive* p0, void* p1, uint p2);

    /// <summary>
    /// The CPlex** lets native code update the caller's list-head pointer, so the variable it
    /// points at must not move during the call. Both sizes are 64-bit ulongs.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CPlex* PlexCreate(CPlex** p0, ulong p1, ulong p2);

    /// <summary>
    /// Takes the head block and returns nothing.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void PlexFreeDataChain(CPlex* p0);

    /// <summary>
    /// Returns a 64-bit unsigned count read from the archive.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ulong ArchiveReadCount(CArchive* p0);

    /// <summary>
    /// Counterpart that writes a 64-bit unsigned count to the archive.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ArchiveWriteCount(CArchive* p0, ulong p1);

    /// <summary>
    /// The time value goes in by pointer as a 64-bit long, and the int result is returned as
    /// produced.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int _localtime64_s(tm* p0, long* p1);

    /// <summary>
    /// A signed 64-bit seconds count does not run out where a signed 32-bit one does, after
    /// 2147483647 seconds, which is about 68 years.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern long _time64(long* p0);

    /// <summary>
    /// Returns a signed 64-bit long, so results beyond the 32-bit range are not cut off on their
    /// way back.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern long _mktime64(tm* p0);

    /// <summary>
    /// The commuter_info_struct pointer lets native code fill a caller-owned structure. The uint
    /// result is returned as produced.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern uint GetCommuterInfo(CSafeNetHelper* p0, CString* p1, CString* p2, commuter_info_struct* p3);

    /// <summary>
    /// p4 is an out-style int pointer, so the int behind it has to be unmanaged or pinned. The
    /// CString arguments go in by address.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern uint QueryServerLicense(CSafeNetHelper* p0, ServerId* p1, CString* p2, CString* p3, int* p4);

    /// <summary>
    /// Two CString addresses and a uint result, passed through unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern uint CheckInLicense(CSafeNetHelper* p0, CString* p1, CString* p2);

    /// <summary>
    /// Constructs into caller-provided ServerId storage and returns a pointer of the same type.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ServerId* ConstructServerId(ServerId* p0);

    /// <summary>
    /// Fills a feature_info_struct owned by the caller. FeatureIsValid, FeatureGetName and
    /// FeatureGetLicenseType all take that same structure type.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern uint GetFeatureInfo(CSafeNetHelper* p0, CString* p1, CString* p2, feature_info_struct* p3);

    /// <summary>
    /// The bool is marshaled as one byte; the ServerId is passed by address.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern uint SetServer(CSafeNetHelper* p0, ServerId* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

    /// <summary>
    /// One-byte bool result, with three CString addresses as arguments.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool GetCommuterLockCode(CSafeNetHelper* p0, CString* p1, CString* p2, CString* p3);

    /// <summary>
    /// The first argument is CString storage for the result and is also the return type. The option
    /// object goes in by address.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CString* GetLicenseOptionName(CString* p0, CLicenseOption* p1);

    /// <summary>
    /// Takes the string and an int length. It shares the CharUnit pointer type with
    /// StringGetBuffer, StringLockBuffer and StringGetBufferSetLength.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void StringReleaseBuffer(CharUnit* p0, int p1);

    /// <summary>
    /// Takes a destination, a 64-bit count and a source, in that order. C# char is 16-bit, so the
    /// byte size of a wide buffer is twice its char count: 260 chars take 520 bytes.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int wcscpy_s(char* p0, ulong p1, char* p2);

    /// <summary>
    /// Same shape as GetLicenseOptionName: result storage first, then the option.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CString* GetLicenseOptionDescription(CString* p0, CLicenseOption* p1);

    /// <summary>
    /// One-byte bool result read through U1.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool LicenseOptionIsValid(CLicenseOption* p0);

    /// <summary>
    /// Nine arguments: list control, two ints, a uint, a text pointer, an int, two uints and a
    /// 64-bit long. The final long keeps values outside int range intact.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int SetListItem(CListCtrl* p0, int p1, int p2, uint p3, char* p4, int p5, uint p6, uint p7, long p8);

    /// <summary>
    /// Eight arguments, ending with a 64-bit long. The text pointer has to stay pinned until the
    /// call returns.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int InsertListItem(CListCtrl* p0, uint p1, int p2, char* p3, uint p4, uint p5, int p6, long p7);

    /// <summary>
    /// Takes a text pointer and three ints after the column index.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int InsertListColumn(CListCtrl* p0, int p1, char* p2, int p3, int p4, int p5);

    /// <summary>
    /// Sets window text from a raw wide pointer; no managed string is marshaled.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void WindowSetText(CWnd* p0, char* p1);

    /// <summary>
    /// Returns a 64-bit unsigned value, so per-item data wider than 32 bits comes back intact.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ulong GetListItemData(CListCtrl* p0, int p1);

    /// <summary>
    /// The third and fourth parameters are fixed at 64 bits (ulong and long), and the result is a
    /// long. A value such as 0xFFFFFFFF passed as a ulong arrives as 4294967295, while -1 as a long
    /// has all 64 bits set.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern long SendMessageW(HWND__* p0, uint p1, ulong p2, long p3);

    /// <summary>
    /// Takes the data-exchange object, an int identifier and the control object, all by pointer.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DDX_Control(CDataExchange* p0, int p1, CWnd* p2);

    /// <summary>
    /// Three ints follow the exchange object. The declaration does not say which one is the value
    /// and which are the bounds.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DDV_MinMaxInt(CDataExchange* p0, int p1, int p2, int p3);

    /// <summary>
    /// Integer form of DDX_Text. The int* has to point at unmanaged or pinned memory because native
    /// code may write through it.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DDX_Text(CDataExchange* p0, int p1, int* p2);

    /// <summary>
    /// Parameterless and returns a raw ICLS_Configuration pointer. The runtime adds no reference
    /// counting and no wrapper object around it.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ICLS_Configuration* CLS_Configuration();

    /// <summary>
    /// Destroy call for a CButton; takes the object address only.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DestroyButton(CButton* p0);

    /// <summary>
    /// Constructs a CWnd in caller storage and returns the same pointer type. DestroyWindowObject
    /// is the CWnd counterpart declared here.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CWnd* ConstructWindow(CWnd* p0);

    /// <summary>
    /// Takes only the CWnd pointer; nothing comes back to report failure.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DestroyWindowObject(CWnd* p0);

    /// <summary>
    /// Destroy call for a CListCtrl object.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DestroyListCtrl(CListCtrl* p0);

    /// <summary>
    /// No arguments and no result. If control leaves through a native exception that reaches
    /// managed code, the runtime reports it as an SEHException or a mapped type.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void AfxThrowInvalidArgException();

    /// <summary>
    /// Parameterless void import, like the other Afx throw helpers declared here.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void AfxThrowMemoryException();

    /// <summary>
    /// The int argument passes through unchanged.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void AfxThrowOleException(int p0);

    /// <summary>
    /// The @ prefix lets the C# keyword new serve as the method name. With no EntryPoint, the
    /// export looked up is the name new. The size is a 64-bit ulong and the result is a raw void*.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* @new(ulong p0);

    /// <summary>
    /// Parameterless void import.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _invalid_parameter_noinfo_noreturn();

    /// <summary>
    /// ClsProduct is passed by value, and the returned CLicenseList pointer is not copied.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CLicenseList* GetProductLicenses(ClsProduct p0);

    /// <summary>
    /// Both arguments are CLicenseList pointers; the declaration does not say which one is the
    /// source.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void LicenseListCopy(CLicenseList* p0, CLicenseList* p1);

    /// <summary>
    /// Parameterless; returns a Platform.ProductInfo.ProductFlags value directly.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern Platform.ProductInfo.ProductFlags GetProductFlags();

    /// <summary>
    /// Takes the list address only and returns nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void LicenseListDestroy(CLicenseList* p0);

    /// <summary>
    /// Int result, where the meaning of zero and nonzero comes from the export.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int WindowIsEnabled(CWnd* p0);

    /// <summary>
    /// Returns an unsigned 32-bit value. Bit tests against it should use uint masks so the top bit
    /// does not turn the value negative.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern uint WindowGetStyle(CWnd* p0);

    /// <summary>
    /// Takes a CString pointer and returns one of the same type.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CString* NormalizeString(CString* p0);

    /// <summary>
    /// Takes a raw HWND__ pointer; the int result is passed through.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int UpdateWindow(HWND__* p0);

    /// <summary>
    /// The int command goes through unchanged; the int result is returned as produced.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int WindowShow(CWnd* p0, int p1);

    /// <summary>
    /// Destroy call for a CStatic object.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DestroyStatic(CStatic* p0);

    /// <summary>
    /// Takes an untyped object pointer and a _s__ThrowInfo pointer.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

    /// <summary>
    /// Takes an untyped pointer and an int.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void __CxxUnregisterExceptionObject(void* p0, int p1);

    /// <summary>
    /// Parameterless; returns an int.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int __CxxQueryExceptionSize();

    /// <summary>
    /// Takes one untyped pointer and returns an int.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int __CxxDetectRethrow(void* p0);

    /// <summary>
    /// Two untyped pointers, so the compiler cannot check that they point at the right kinds of
    /// object.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int __CxxRegisterExceptionObject(void* p0, void* p1);

    /// <summary>
    /// Three untyped pointers around an int, returning an int.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

    /// <summary>
    /// sbyte* marks an 8-bit text buffer, unlike the UTF-16 char* parameters elsewhere. A managed
    /// string has to be converted to bytes, for example with Encoding, not just pinned.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ReportAnsiText(sbyte* p0);

    /// <summary>
    /// Returns a pointer to a CLicenseProfile.TakeType rather than the value itself.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CLicenseProfile.TakeType* GetTakeType(CLicenseProfile* p0, CLicenseOption* p1);

    /// <summary>
    /// Takes a CWnd pointer and an int flag. EnableWindow is the same operation shape but works on
    /// a raw HWND__.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int WindowEnable(CWnd* p0, int p1);

    /// <summary>
    /// Takes the profile and a CLicenseList pointer; nothing is returned.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ProfileGetLicenses(CLicenseProfile* p0, CLicenseList* p1);

    /// <summary>
    /// One-byte bool result.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool LicenseListIsEmpty(CLicenseList* p0);

    /// <summary>
    /// Two CLicenseList pointers, returning nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void LicenseListAppend(CLicenseList* p0, CLicenseList* p1);

    /// <summary>
    /// Adds one option to a list, both passed by address.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void LicenseListAdd(CLicenseList* p0, CLicenseOption* p1);

    /// <summary>
    /// Constructs into LicenseInfo storage from an option and returns the same pointer type.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern LicenseInfo* ConstructLicenseInfo(LicenseInfo* p0, CLicenseOption* p1);

    /// <summary>
    /// One-byte bool result read through U1.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool ArePreRequisitesPresent(CLicenseList* p0, CLicenseOption* p1);

    /// <summary>
    /// One-argument form; another ConstructLicenseList also takes a source list.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CLicenseList* ConstructLicenseList(CLicenseList* p0);

    /// <summary>
    /// Takes only the list address.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void LicenseListClear(CLicenseList* p0);

    /// <summary>
    /// Two-argument form. A three-argument overload also takes a CLicenseProfile.TakeType by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CLicenseList* ProfileGetTakenLicenses(CLicenseProfile* p0, CLicenseList* p1);

    /// <summary>
    /// Carries both DllImport and the Unmanaged/PreserveSig flags, and returns a one-byte bool.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool LicenseOptionEquals(CLicenseOption* p0, CLicenseOption* p1);

    /// <summary>
    /// One-byte bool result, with the LicenseUtils object and two CString addresses as arguments.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool ValidateServer(LicenseUtils* p0, CString* p1, CString* p2);

    /// <summary>
    /// Takes only the dialog pointer.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DialogOnOK(CDialog* p0);

    /// <summary>
    /// Writes the window text into the CString passed by address.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void WindowGetText(CWnd* p0, CString* p1);

    /// <summary>
    /// Returns a __POSITION pointer rather than a count or a flag.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern __POSITION* StringListAddTail(CStringList* p0, CString* p1);

    /// <summary>
    /// Takes a list box, an int index and result storage.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ListBoxGetText(CListBox* p0, int p1, CString* p2);

    /// <summary>
    /// Takes only the list address.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void StringListRemoveAll(CStringList* p0);

    /// <summary>
    /// Destroy call for a CEdit object.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DestroyEdit(CEdit* p0);

    /// <summary>
    /// Destroy call for a CListBox object.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DestroyListBox(CListBox* p0);

    /// <summary>
    /// The int argument is the only number passed; the result goes into the storage given as p0.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CString* StringLeft(CString* p0, CString* p1, int p2);

    /// <summary>
    /// Four-argument form with two ints. The three-argument StringMid takes a single int.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CString* StringMid(CString* p0, CString* p1, int p2, int p3);

    /// <summary>
    /// Takes and returns CString pointers of the same type.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CString* StringTrim(CString* p0);

    /// <summary>
    /// Text-pointer form; the other StringFind takes a single char marshaled as U2. Both end with
    /// an int.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int StringFind(CString* p0, char* p1, int p2);

    /// <summary>
    /// The int* lets native code carry a position from one call to the next, so the int behind it
    /// has to stay at a fixed address between calls.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CString* StringTokenize(CString* p0, CString* p1, char* p2, int* p3);

    /// <summary>
    /// CharUnit form. The other AppendString overloads take an sbyte* buffer or a single char.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CString* AppendString(CString* p0, CharUnit* p1);

    /// <summary>
    /// Takes the string and an int length, and returns nothing.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void StringTruncate(CharUnit* p0, int p1);

    /// <summary>
    /// Returns the string's IAtlStringMgr pointer. It can be passed to the ConstructString
    /// overloads that accept a manager.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern IAtlStringMgr* StringGetManager(CString* p0);

    /// <summary>
    /// Overload taking both an 8-bit buffer and a string manager.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CString* ConstructString(CString* p0, sbyte* p1, IAtlStringMgr* p2);

    /// <summary>
    /// Overload taking only a string manager, with no initial text.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CString* ConstructString(CString* p0, IAtlStringMgr* p1);

    /// <summary>
    /// Takes two buffer and length pairs, each char* followed by its own int, after the
    /// destination.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void StringConcatenate(CharUnit* p0, char* p1, int p2, char* p3, int p4);

    /// <summary>
    /// Same argument shape as WindowMessageBox but on a raw HWND__, not a CWnd.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int MessageBoxW(HWND__* p0, char* p1, char* p2, uint p3);

    /// <summary>
    /// One-argument form that takes only the storage, with no dialog.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern Translate* ConstructTranslate(Translate* p0);

    /// <summary>
    /// The uint argument and result pass through unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern uint SetHelperOption(CSafeNetHelper* p0, uint p1);

    /// <summary>
    /// Same shape as SetHelperOption but a separate call.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern uint SetHelperMode(CSafeNetHelper* p0, uint p1);

    /// <summary>
    /// The uint* output has to point at unmanaged or pinned memory.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern uint GetLicenseStatus(CSafeNetHelper* p0, CString* p1, CString* p2, uint* p3);

    /// <summary>
    /// Takes two ServerDetails pointers and returns one of the same type.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ServerDetails* CopyServerDetails(ServerDetails* p0, ServerDetails* p1);

    /// <summary>
    /// Takes three pointers and a uint flag word. Null pointers pass straight through with no
    /// check.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int RedrawWindow(HWND__* p0, tagRECT* p1, HRGN__* p2, uint p3);

    /// <summary>
    /// One-byte bool result.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool DateIsValid(ClsDate* p0);

    /// <summary>
    /// Result storage first, then the date.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CString* DateFormat(ClsDate* p0, CString* p1);

    /// <summary>
    /// One-byte bool result.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool DateIsExpired(ClsDate* p0);

    /// <summary>
    /// Copies between two ClsDate pointers and returns the same type.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ClsDate* DateCopy(ClsDate* p0, ClsDate* p1);

    /// <summary>
    /// Form taking an int; the other ConstructDate takes only the storage.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ClsDate* ConstructDate(ClsDate* p0, int p1);

    /// <summary>
    /// Result storage, a source date and an int offset. The result comes back through p0's type.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ClsDate* DateAddDays(ClsDate* p0, ClsDate* p1, int p2);

    /// <summary>
    /// Storage-only form of ConstructDate.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ClsDate* ConstructDate(ClsDate* p0);

    /// <summary>
    /// Constructs into caller storage and returns the same pointer type.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ConfigureServerDetails* ConstructConfigureServerDetails(ConfigureServerDetails* p0);

    /// <summary>
    /// Takes an int index and result storage.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ComboGetText(CComboBox* p0, int p1, CString* p2);

    /// <summary>
    /// One-byte bool result.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool FeatureIsValid(feature_info_struct* p0);

    /// <summary>
    /// Takes a raw _IMAGELIST handle and returns a CImageList pointer.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CImageList* ImageListFromHandle(_IMAGELIST* p0);

    /// <summary>
    /// Writes a tagRECT into caller storage, which has to be unmanaged or pinned.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int GetWindowRect(HWND__* p0, tagRECT* p1);

    /// <summary>
    /// Takes an image list handle, a bitmap handle and a uint value.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int ImageList_AddMasked(_IMAGELIST* p0, HBITMAP__* p1, uint p2);

    /// <summary>
    /// The untyped void* handle has no compile-time type check.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int GdiAttach(CGdiObject* p0, void* p1);

    /// <summary>
    /// Takes an instance handle and a wide name pointer, and returns a bitmap handle.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern HBITMAP__* LoadBitmapW(HINSTANCE__* p0, char* p1);

    /// <summary>
    /// Two wide-character pointers in, an instance handle out.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern HINSTANCE__* AfxFindResourceHandle(char* p0, char* p1);

    /// <summary>
    /// Takes the GDI object address only.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int GdiDeleteObject(CGdiObject* p0);

    /// <summary>
    /// Takes the image list and five further parameters: four ints around one uint.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int ImageListCreate(CImageList* p0, int p1, int p2, uint p3, int p4, int p5);

    /// <summary>
    /// Takes only the CImageList pointer.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int ImageListDeleteImageList(CImageList* p0);

    /// <summary>
    /// One-argument form; another GetServerType also takes a ServerId.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern SERVER_TYPE GetServerType(LicenseUtils* p0);

    /// <summary>
    /// ClsShowError is passed by value; the int result comes back as produced.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int ValidLicenseConnection(ClsShowError p0);

    /// <summary>
    /// Destroy call for a CStdioFile object.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DestroyStdioFile(CStdioFile* p0);

    /// <summary>
    /// Reads into the CString passed by address and returns an int.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int ReadLine(CStdioFile* p0, CString* p1);

    /// <summary>
    /// Takes only the file pointer.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void CloseFile(CStdioFile* p0);

    /// <summary>
    /// Takes storage, a wide path pointer and a uint flags word.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CStdioFile* ConstructStdioFile(CStdioFile* p0, char* p1, uint p2);

    /// <summary>
    /// Writes into the CString storage passed in and returns the same pointer type.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CString* GetComputerNameString(CString* p0);

    /// <summary>
    /// One-byte bool result for a server given as a CString.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool IsServerReachable(LicenseUtils* p0, CString* p1);

    /// <summary>
    /// ClsDialogType is passed by value; nothing is returned.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ShowClsDialog(ClsDialogType p0);

    /// <summary>
    /// ServerId form. A CString form is declared as well, and both return a ServerItem pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ServerItem* FindServer(LicenseUtils* p0, ServerId* p1);

    /// <summary>
    /// Parameterless; returns a CLicenseList pointer without copying.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CLicenseList* GetGlobalLicenseList();

    /// <summary>
    /// Two CLicenseList pointers, returning nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void LicenseListMerge(CLicenseList* p0, CLicenseList* p1);

    /// <summary>
    /// One-byte bool result.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool LicenseListContains(CLicenseList* p0, CLicenseOption* p1);

    /// <summary>
    /// One-byte bool result comparing two lists given by address.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool LicenseListEquals(CLicenseList* p0, CLicenseList* p1);

    /// <summary>
    /// Takes a list and an option; returns a CLicenseList pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CLicenseList* PreRequisiteList(CLicenseList* p0, CLicenseOption* p1);

    /// <summary>
    /// Result storage first, then two CString parts.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CString* CombinePath(CString* p0, CString* p1, CString* p2);

    /// <summary>
    /// Takes a ServerItem pointer and returns nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void AddServer(LicenseUtils* p0, ServerItem* p1);

    /// <summary>
    /// Two-argument form that adds a ServerId.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern SERVER_TYPE GetServerType(LicenseUtils* p0, ServerId* p1);

    /// <summary>
    /// A static-style call with no LicenseUtils argument; returns a one-byte bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool IsValidAddress(CString* p0);

    /// <summary>
    /// Writes into the CString storage given.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CString* GetAppDataPath(CString* p0);

    /// <summary>
    /// CString form of FindServer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ServerItem* FindServer(LicenseUtils* p0, CString* p1);

    /// <summary>
    /// Takes an int index and two uint values.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int SetListItemState(CListCtrl* p0, int p1, uint p2, uint p3);

    /// <summary>
    /// Returns a SERVER_TYPE by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern SERVER_TYPE GetDefaultServerType(LicenseUtils* p0);

    /// <summary>
    /// Ten arguments: six wide-character pointers, then four ints. Every pinned buffer has to stay
    /// pinned until the call returns.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int AboutOpen(char* p0, char* p1, char* p2, char* p3, char* p4, char* p5, int p6, int p7, int p8, int p9);

    /// <summary>
    /// Writes into the CString storage given.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CString* GetInstallPath(CString* p0);

    /// <summary>
    /// Two CString pointers; the result comes back as the first one's type.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CString* GetFullPath(CString* p0, CString* p1);

    /// <summary>
    /// Takes one wide buffer pointer and returns an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int GetClsPath(char* p0);

    /// <summary>
    /// Parameterless and returns a raw CString pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CString* GetHelpFilePath();

    /// <summary>
    /// Parameterless, with the same shape as GetHelpFilePath.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CString* GetLogFilePath();

    /// <summary>
    /// Int-index form; another GetServerName takes a ServerId.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern uint GetServerName(CSafeNetHelper* p0, int p1, CString* p2);

    /// <summary>
    /// ServerId form of GetServerName.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern uint GetServerName(CSafeNetHelper* p0, ServerId* p1, CString* p2);

    /// <summary>
    /// One-byte bool result.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool PasswordIsRequired(CLS_Password* p0);

    /// <summary>
    /// Takes only a CLSProfile.Profile pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DestroyProfile(CLSProfile.Profile* p0);

    /// <summary>
    /// Two-argument form that takes a source list.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CLicenseList* ConstructLicenseList(CLicenseList* p0, CLicenseList* p1);

    /// <summary>
    /// The TakeType value is passed directly, unlike GetTakeType, which returns a pointer to one.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CLicenseList* ProfileGetTakenLicenses(CLicenseProfile* p0, CLicenseList* p1, CLicenseProfile.TakeType p2);

    /// <summary>
    /// Returns an int count.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int LicenseProfileGetCount(CLicenseProfile* p0);

    /// <summary>
    /// Constructs a CLicenseProfile in caller storage.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CLicenseProfile* ConstructLicenseProfile(CLicenseProfile* p0);

    /// <summary>
    /// Parameterless and returns nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void CloseLicenseConnection();

    /// <summary>
    /// Wide text pointer plus two uints, returning an int.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int AfxMessageBox(char* p0, uint p1, uint p2);

    /// <summary>
    /// Parameterless; returns an int rather than a bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int IsDongleConfigurable();

    /// <summary>
    /// Takes a wide pointer, two enums by value and two ints.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int OpenLicenseConnection(char* p0, ClsShowError p1, ClsProduct p2, int p3, int p4);

    /// <summary>
    /// Takes a ClsShowError and returns another.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern ClsShowError GetDisplayOptions(ClsShowError p0);

    /// <summary>
    /// Three CString pointers, returning nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void SplitPath(CString* p0, CString* p1, CString* p2);

    /// <summary>
    /// One-byte bool result.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool GetServerVersion(CSafeNetHelper* p0, ServerId* p1, CString* p2);

    /// <summary>
    /// Two-argument form. Four FormatResourceMessage overloads are declared here, all starting with
    /// a wide pointer and a uint.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void FormatResourceMessage(char* p0, uint p1);

    /// <summary>
    /// One-byte bool result.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool RemoveServer(LicenseUtils* p0, ServerItem* p1);

    /// <summary>
    /// Returns a 64-bit long.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern long WindowDefault(CWnd* p0);

    /// <summary>
    /// The result is a 16-bit short, so a value with its top bit set, such as 0x8000, reads as
    /// -32768. Testing that bit therefore amounts to a test for a negative result.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern short GetKeyState(int p0);

    /// <summary>
    /// Returns a StdPointerCell pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern StdPointerCell* GetServerListHead(LicenseUtils* p0);

    /// <summary>
    /// Declared with both DllImport and the Unmanaged/PreserveSig flags. Two search enums are
    /// passed by value, and a one-byte bool comes back.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool SearchServers(LicenseUtils* p0, NETWORK_SEARCH p1, DONGLE_SEARCH p2);

    /// <summary>
    /// CString form. A feature_info_struct form is declared as well.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern uint CheckOutLicense(CSafeNetHelper* p0, CString* p1, CString* p2);

    /// <summary>
    /// The bool argument is marshaled as one byte, and SERVER_TYPE is passed by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ServerItem* CreateServerItem(LicenseUtils* p0, ServerId* p1, [MarshalAs(UnmanagedType.U1)] bool p2, SERVER_TYPE p3);

    /// <summary>
    /// One-byte bool result.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool IsServerOfType(LicenseUtils* p0, ServerId* p1, SERVER_TYPE p2);

    /// <summary>
    /// Returns a uint status as produced.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern uint ConnectServer(LicenseUtils* p0, ServerItem* p1);

    /// <summary>
    /// Takes only the LicenseUtils pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ClearServers(LicenseUtils* p0);

    /// <summary>
    /// Result storage in second place.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CString* GetServerDescription(LicenseUtils* p0, CString* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CString* tr(CString* p0, CString* p1, CString* p2);

    /// <summary>
    /// Two CString arguments, returning a CString pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CString* ResolveServerName(LicenseUtils* p0, CString* p1, CString* p2);

    /// <summary>
    /// Returns a CWnd pointer, which may be null when there is no parent.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CWnd* WindowGetParent(CWnd* p0);

    /// <summary>
    /// Fills a caller-owned CStringList.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void GetServerNames(LicenseUtils* p0, CStringList* p1);

    /// <summary>
    /// Returns a 64-bit long.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern long DialogDoModal(CDialog* p0);

    /// <summary>
    /// Counterpart to GetServerNames with the same argument types.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void SetServerNames(LicenseUtils* p0, CStringList* p1);

    /// <summary>
    /// Parameterless; returns a uint.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern uint VLScleanup();

    /// <summary>
    /// TIMEOUT is passed by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void SetTimeout(LicenseUtils* p0, TIMEOUT p1);

    /// <summary>
    /// Takes an int and returns a uint status.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern uint ResetHelper(CSafeNetHelper* p0, int p1);

    /// <summary>
    /// Four enums are passed by value, and a one-byte bool comes back.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool InitializeLicensing(LicenseUtils* p0, RMS_LIFESPAN p1, SERVER_DATA p2, DONGLE_SEARCH p3, TIMEOUT p4);

    /// <summary>
    /// Same parameter widths as SendMessageW: a 64-bit ulong and a 64-bit long. Returns an int
    /// rather than a long.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int PostMessageW(HWND__* p0, uint p1, ulong p2, long p3);

    /// <summary>
    /// Takes only the Translate pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void TranslateDestroy(Translate* p0);

    /// <summary>
    /// Returns an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int PasswordShow(CLS_Password* p0);

    /// <summary>
    /// Destroy call for a CImageList object.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DestroyImageList(CImageList* p0);

    /// <summary>
    /// Constructs into caller CImageList storage.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CImageList* ConstructImageList(CImageList* p0);

    /// <summary>
    /// Destroy call for a CLS_Password object.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DestroyPassword(CLS_Password* p0);

    /// <summary>
    /// Constructs into caller CLS_Password storage.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CLS_Password* ConstructPassword(CLS_Password* p0);

    /// <summary>
    /// Destroy call for a CStringList object.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DestroyStringList(CStringList* p0);

    /// <summary>
    /// The second argument is a 64-bit long.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CStringList* ConstructStringList(CStringList* p0, long p1);

    /// <summary>
    /// Destroy call for a LicenseUtils object.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DestroyLicenseUtils(LicenseUtils* p0);

    /// <summary>
    /// Constructs into caller LicenseUtils storage.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern LicenseUtils* ConstructLicenseUtils(LicenseUtils* p0);

    /// <summary>
    /// Destroy call for a CComboBox object.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DestroyComboBox(CComboBox* p0);

    /// <summary>
    /// Returns the CSafeNetHelper pointer that many license calls here take as their first
    /// argument.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CSafeNetHelper* GetHelper(LicenseUtils* p0);

    /// <summary>
    /// One-byte bool result.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool DirectoryExists(CString* p0);

    /// <summary>
    /// Only a pointer goes in, so any change the export makes lands directly in the caller's
    /// buffer. That buffer has to be writable unmanaged memory or a pinned char array, not a pinned
    /// string, because strings are immutable.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int PathRemoveFileSpecW(char* p0);

    /// <summary>
    /// Takes one wide path pointer and returns an int.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int PathFileExistsW(char* p0);

    /// <summary>
    /// Both arguments are raw wide pointers, and the first must be a writable buffer.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int PathAppendW(char* p0, char* p1);

    /// <summary>
    /// 8-bit overload of AssignString.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CString* AssignString(CString* p0, sbyte* p1);

    /// <summary>
    /// Returns an int length.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int StringGetLength(CharUnit* p0);

    /// <summary>
    /// Returns a char* into the string's buffer.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern char* StringLockBuffer(CharUnit* p0);

    /// <summary>
    /// Form taking an int as well.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern char* StringGetBuffer(CharUnit* p0, int p1);

    /// <summary>
    /// Takes a raw wide pointer.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int StringLength(char* p0);

    /// <summary>
    /// The EntryPoint binds this overload to the export AssignStringChars instead of an export
    /// named after the method.
    /// </summary>
    [DllImport("licenses_native", EntryPoint = "AssignStringChars", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CString* AssignString(CString* p0, char* p1);

    /// <summary>
    /// Declared with both DllImport and the MethodImpl flags, and returns a one-byte bool.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool LicenseOptionLess(CLicenseOption* p0, CLicenseOption* p1);

    /// <summary>
    /// Takes CharUnit storage and a string manager, and returns a CharUnit pointer.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CharUnit* ConstructSimpleString(CharUnit* p0, IAtlStringMgr* p1);

    /// <summary>
    /// Returns an IAtlStringMgr pointer that can be passed to the manager-taking ConstructString
    /// overloads.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern IAtlStringMgr* AfxGetStringManager();

    /// <summary>
    /// Takes a CharUnit pointer and returns nothing.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void StringDestroy(CharUnit* p0);

    /// <summary>
    /// Writes the selected path into the CString storage given.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CString* FileDialogGetPathName(CFileDialog* p0, CString* p1);

    /// <summary>
    /// Returns a 64-bit long.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern long FileDialogDoModal(CFileDialog* p0);

    /// <summary>
    /// Destroy call for a CFolderPickerDialog.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DestroyFolderPicker(CFolderPickerDialog* p0);

    /// <summary>
    /// Takes a wide pointer, two uints, a parent window and an int.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CFolderPickerDialog* ConstructFolderPicker(CFolderPickerDialog* p0, char* p1, uint p2, CWnd* p3, uint p4, int p5);

    /// <summary>
    /// Destroy call for a CLicenseProfile.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DestroyLicenseProfile(CLicenseProfile* p0);

    /// <summary>
    /// Result storage first, then the source path.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CString* GetFileName(CString* p0, CString* p1);

    /// <summary>
    /// Same shape as GetFileName.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CString* GetFileExtension(CString* p0, CString* p1);

    /// <summary>
    /// The bool is marshaled as one byte.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void LicenseProfileSetDefault(CLicenseProfile* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// One-byte bool argument.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void LicenseProfileSetReadOnly(CLicenseProfile* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Takes an int and returns an int.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GetSystemMetrics(int p0);

    /// <summary>
    /// Takes a window handle and a DC handle.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int ReleaseDC(HWND__* p0, HDC__* p1);

    /// <summary>
    /// The int travels with the text pointer as its length, and the result goes into a caller
    /// tagSIZE.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int GetTextExtentPoint32W(HDC__* p0, char* p1, int p2, tagSIZE* p3);

    /// <summary>
    /// Writes into a caller tagTEXTMETRICW, which has to be unmanaged or pinned.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int GetTextMetricsW(HDC__* p0, tagTEXTMETRICW* p1);

    /// <summary>
    /// Takes an untyped handle and returns a CGdiObject pointer.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CGdiObject* GdiFromHandle(void* p0);

    /// <summary>
    /// Takes a DC handle and returns a CDC pointer.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CDC* DcFromHandle(HDC__* p0);

    /// <summary>
    /// Returns an HDC__ pointer. ReleaseDC takes the same window and DC handle types.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern HDC__* GetDC(HWND__* p0);

    /// <summary>
    /// One-byte bool result.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool LicenseProfileIsDefault(CLicenseProfile* p0);

    /// <summary>
    /// ProfileInfo form; another ProfileDisplayName takes two CStrings.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CString* ProfileDisplayName(CString* p0, CLSProfile.ProfileInfo* p1);

    /// <summary>
    /// Takes storage and a DequeContainer pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern StdBuffer* ConstructBuffer(StdBuffer* p0, DequeContainer* p1);

    /// <summary>
    /// Writes into the caller's DequeContainer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern DequeContainer* LicenseProfileGetItems(CLicenseProfile* p0, DequeContainer* p1);

    /// <summary>
    /// Result storage second.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CString* LicenseProfileGetName(CLicenseProfile* p0, CString* p1);

    /// <summary>
    /// CString form of ProfileDisplayName.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CString* ProfileDisplayName(CString* p0, CString* p1, CString* p2);

    /// <summary>
    /// Returns an int index.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int LicenseProfileGetIndex(CLicenseProfile* p0);

    /// <summary>
    /// Takes a CString pointer and returns nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void LicenseProfileSetName(CLicenseProfile* p0, CString* p1);

    /// <summary>
    /// Same shape as LicenseProfileSetName.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void LicenseProfileSetDescription(CLicenseProfile* p0, CString* p1);

    /// <summary>
    /// Result storage second.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CString* LicenseProfileGetDescription(CLicenseProfile* p0, CString* p1);

    /// <summary>
    /// Takes a CString pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void LicenseProfileSetPath(CLicenseProfile* p0, CString* p1);

    /// <summary>
    /// Imported from licenses_native rather than KERNEL32 and marked SetLastError itself, so after
    /// it returns the runtime also records the thread's error value.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern uint GetLastError();

    /// <summary>
    /// Takes a wide path and a _SECURITY_ATTRIBUTES pointer, which may be passed as null.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int CreateDirectoryW(char* p0, _SECURITY_ATTRIBUTES* p1);

    /// <summary>
    /// Takes and returns a CString pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CString* GetDirectoryName(CString* p0);

    /// <summary>
    /// Result storage second.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CString* LicenseProfileGetPath(CLicenseProfile* p0, CString* p1);

    /// <summary>
    /// One-byte bool result.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool LicenseProfileIsReadOnly(CLicenseProfile* p0);

    /// <summary>
    /// One-byte bool result.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool LicenseProfileIsModified(CLicenseProfile* p0);

    /// <summary>
    /// Two CLicenseList pointers.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void LicenseListRemove(CLicenseList* p0, CLicenseList* p1);

    /// <summary>
    /// Takes a list pointer and returns one.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CLicenseList* GetOfferedLicenseList(CLicenseList* p0);

    /// <summary>
    /// Returns a CLicenseList pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CLicenseList* LicenseListAssign(CLicenseList* p0, CLicenseList* p1);

    /// <summary>
    /// Despite being named much like StringIsEmpty, this one returns nothing; the two are separate
    /// exports.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void StringEmpty(CharUnit* p0);

    /// <summary>
    /// Takes two ints and a wide text pointer.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int SetListItemText(CListCtrl* p0, int p1, int p2, char* p3);

    /// <summary>
    /// Result storage second.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CString* ClientGetName(CLicenseClient* p0, CString* p1);

    /// <summary>
    /// One-byte bool result.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool ClientIsActive(CLicenseClient* p0);

    /// <summary>
    /// Same shape as ClientGetName.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CString* ClientGetHost(CLicenseClient* p0, CString* p1);

    /// <summary>
    /// Same shape as ClientGetName.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CString* ClientGetUser(CLicenseClient* p0, CString* p1);

    /// <summary>
    /// Constructs an option from a CString.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CLicenseOption* ConstructLicenseOption(CLicenseOption* p0, CString* p1);

    /// <summary>
    /// Fills a ClientContainer and returns a uint status.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern uint GetClients(CSafeNetHelper* p0, ClientContainer* p1);

    /// <summary>
    /// Takes two ints after the list.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void MfcListSort(CMFCListCtrl* p0, int p1, int p2);

    /// <summary>
    /// A float goes in and an int comes back, so any fraction is dropped or rounded on the native
    /// side; the declaration does not say which.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int ScaleToDpi(float p0);

    /// <summary>
    /// Result storage second, followed by two ints.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CString* GetListItemText(CListCtrl* p0, CString* p1, int p2, int p3);

    /// <summary>
    /// Result storage second.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CLicenseOption* ClientGetLicenseOption(CLicenseClient* p0, CLicenseOption* p1);

    /// <summary>
    /// Destroy call for a CMFCListCtrl.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DestroyMfcList(CMFCListCtrl* p0);

    /// <summary>
    /// Constructs into caller CMFCListCtrl storage.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CMFCListCtrl* ConstructMfcList(CMFCListCtrl* p0);

    /// <summary>
    /// Result storage second.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CString* LicenseOptionGetFeature(CLicenseOption* p0, CString* p1);

    /// <summary>
    /// Returns a uint, so a value with the top bit set stays positive and does not read as
    /// negative.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern uint GetSysColor(int p0);

    /// <summary>
    /// One-byte bool result.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool LicenseListIsOffered(CLicenseList* p0, CLicenseOption* p1);

    /// <summary>
    /// One-byte bool result.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool IsGlobalConfigurationLicense(CLicenseOption* p0);

    /// <summary>
    /// One-byte bool result.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool IsGlobalLicense(CLicenseOption* p0);

    /// <summary>
    /// Parameterless; returns a CRuntimeClass pointer.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CRuntimeClass* GetWndRuntimeClass();

    /// <summary>
    /// The fourth parameter is a 64-bit ulong.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int ModifyMenuW(HMENU__* p0, uint p1, uint p2, ulong p3, char* p4);

    /// <summary>
    /// Writes into the caller's CString.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int MenuGetString(CMenu* p0, uint p1, CString* p2, uint p3);

    /// <summary>
    /// Takes a menu handle and two uints.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int DeleteMenu(HMENU__* p0, uint p1, uint p2);

    /// <summary>
    /// Takes an int and returns an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GetOptionalAccessCode(int p0);

    /// <summary>
    /// Returns a ClsProduct by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern ClsProduct GetCurrentProduct();

    /// <summary>
    /// The final tagRECT pointer may be null.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int MenuTrackPopup(CMenu* p0, uint p1, int p2, int p3, CWnd* p4, tagRECT* p5);

    /// <summary>
    /// Takes a window handle and returns an int.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int SetForegroundWindow(HWND__* p0);

    /// <summary>
    /// Writes into a caller tagPOINT, which has to be unmanaged or pinned.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int GetCursorPos(tagPOINT* p0);

    /// <summary>
    /// Takes a command target and an int.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int CmdUiDoUpdate(CCmdUI* p0, CCmdTarget* p1, int p2);

    /// <summary>
    /// Takes a menu handle and returns a CMenu pointer.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CMenu* MenuFromHandle(HMENU__* p0);

    /// <summary>
    /// Takes an int index.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern HMENU__* GetSubMenu(HMENU__* p0, int p1);

    /// <summary>
    /// Returns a uint.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern uint GetMenuItemID(HMENU__* p0, int p1);

    /// <summary>
    /// Returns an int count.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int GetMenuItemCount(HMENU__* p0);

    /// <summary>
    /// Constructs into caller CCmdUI storage.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CCmdUI* ConstructCmdUi(CCmdUI* p0);

    /// <summary>
    /// Takes a CMenu and a menu handle.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int MenuAttach(CMenu* p0, HMENU__* p1);

    /// <summary>
    /// Takes an instance handle and a wide name pointer.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern HMENU__* LoadMenuW(HINSTANCE__* p0, char* p1);

    /// <summary>
    /// Takes only the CMenu pointer.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int MenuDestroy(CMenu* p0);

    /// <summary>
    /// The uint* output has to point at unmanaged or pinned memory.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern uint GetWindowThreadProcessId(HWND__* p0, uint* p1);

    /// <summary>
    /// Takes a single uint.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int AllowSetForegroundWindow(uint p0);

    /// <summary>
    /// One-byte bool result.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool MutexLock(LicMutex* p0);

    /// <summary>
    /// One-byte bool result, matching MutexLock.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool MutexUnlock(LicMutex* p0);

    /// <summary>
    /// Constructs a shared mutex from a CString name.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern LicSharedMutex* ConstructSharedMutex(LicSharedMutex* p0, CString* p1);

    /// <summary>
    /// Writes into the caller's CString.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CString* GetSharedMutexName(CString* p0);

    /// <summary>
    /// Constructs into caller Profile storage.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CLSProfile.Profile* ConstructProfile(CLSProfile.Profile* p0);

    /// <summary>
    /// Takes a raw wide pointer and returns an int.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int _wtoi(char* p0);

    /// <summary>
    /// Takes an application pointer and a uint.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void AppSetHelpMode(CWinApp* p0, uint p1);

    /// <summary>
    /// Parameterless; returns an int.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int AfxInitRichEdit2();

    /// <summary>
    /// Parameterless; returns a window handle.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern HWND__* GetDesktopWindow();

    /// <summary>
    /// Native in-image call whose last parameter is a 64-bit ulong.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern HWND__* HtmlHelpW(HWND__* p0, char* p1, uint p2, ulong p3);

    /// <summary>
    /// Result storage first.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CString* GetHelpTopicPath(CString* p0, CString* p1);

    /// <summary>
    /// Returns a char* to native memory, with no managed copy made.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern char* _wcsdup(char* p0);

    /// <summary>
    /// PO_TYPE is passed by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void InitLanguageTranslation(PO_TYPE p0, CString* p1);

    /// <summary>
    /// Destroy call for a CWinApp.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DestroyApp(CWinApp* p0);

    /// <summary>
    /// Constructs with a wide name pointer.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CWinApp* ConstructApp(CWinApp* p0, char* p1);

    /// <summary>
    /// Parameterless; returns a CRuntimeClass pointer.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CRuntimeClass* GetAppRuntimeClass();

    /// <summary>
    /// Parameterless in-image call with no result.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ModuleInitialize();

    /// <summary>
    /// Parameterless in-image call.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ModuleShutdown();

    /// <summary>
    /// Declared with both DllImport and the MethodImpl flags.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DestroyMutex(LicMutex* p0);

    /// <summary>
    /// Takes an untyped pointer.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void free(void* p0);

    /// <summary>
    /// Returns an int.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int PageOnSetActive(CPropertyPage* p0);

    /// <summary>
    /// Wide title pointer and a uint.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void SheetSetTitle(CPropertySheet* p0, char* p1, uint p2);

    /// <summary>
    /// Raw handle and wide text pointer.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int SetWindowTextW(HWND__* p0, char* p1);

    /// <summary>
    /// Takes an int identifier and returns a handle.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern HWND__* GetDlgItem(HWND__* p0, int p1);

    /// <summary>
    /// CWnd form of the item lookup.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CWnd* WindowGetDlgItem(CWnd* p0, int p1);

    /// <summary>
    /// Destroy call for a CPropertyPage.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DestroyPropertyPage(CPropertyPage* p0);

    /// <summary>
    /// Takes three uints after the storage pointer.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CPropertyPage* ConstructPropertyPage(CPropertyPage* p0, uint p1, uint p2, uint p3);

    /// <summary>
    /// Parameterless; returns a CRuntimeClass pointer.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CRuntimeClass* GetPropertyPageRuntimeClass();

    /// <summary>
    /// U2 returns a 16-bit char. Under the default Ansi CharSet of DllImport a char would otherwise
    /// be marshaled as one byte, and non-ASCII characters would be lost.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U2)]
    internal unsafe static extern char StringGetAt(CharUnit* p0, int p1);

    /// <summary>
    /// Constructs into caller ReadServerDetailsFunctor storage.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ReadServerDetailsFunctor* ConstructServerDetailsReader(ReadServerDetailsFunctor* p0);

    /// <summary>
    /// Four CString pointers in, one-byte bool out.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool ReadIniValue(CString* p0, CString* p1, CString* p2, CString* p3);

    /// <summary>
    /// Result storage second.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CString* FileSpecGetFullPath(CLS_FileSystem.CFileSpec* p0, CString* p1);

    /// <summary>
    /// Wide-pointer form; another ConstructFileSpec takes an FS_BUILTINS value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CLS_FileSystem.CFileSpec* ConstructFileSpec(CLS_FileSystem.CFileSpec* p0, char* p1);

    /// <summary>
    /// Fills a caller CStringList and returns a one-byte bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool ListFiles(CString* p0, CStringList* p1, CString* p2);

    /// <summary>
    /// Result storage second.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CString* FileSpecGetFolder(CLS_FileSystem.CFileSpec* p0, CString* p1);

    /// <summary>
    /// Takes a wide pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void FileSpecSetFileName(CLS_FileSystem.CFileSpec* p0, char* p1);

    /// <summary>
    /// Takes a wide pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void FileSpecSetExtension(CLS_FileSystem.CFileSpec* p0, char* p1);

    /// <summary>
    /// Takes an FS_BUILTINS value by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CLS_FileSystem.CFileSpec* ConstructFileSpec(CLS_FileSystem.CFileSpec* p0, CLS_FileSystem.CFileSpec.FS_BUILTINS p1);

    /// <summary>
    /// One-byte bool result.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool CopyFileTo(CString* p0, CString* p1, CString* p2);

    /// <summary>
    /// Returns a 64-bit long.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern long SheetDoModal(CPropertySheet* p0);

    /// <summary>
    /// Takes a page pointer.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int SheetSetActivePage(CPropertySheet* p0, CPropertyPage* p1);

    /// <summary>
    /// Takes a tagMSG pointer.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int SheetPreTranslateMessage(CPropertySheet* p0, tagMSG* p1);

    /// <summary>
    /// Takes an int flag.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern HMENU__* GetSystemMenu(HWND__* p0, int p1);

    /// <summary>
    /// Returns an int.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int SheetOnInitDialog(CPropertySheet* p0);

    /// <summary>
    /// Returns a page pointer.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CPropertyPage* SheetGetActivePage(CPropertySheet* p0);

    /// <summary>
    /// Result storage first.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CString* FeatureGetName(CString* p0, feature_info_struct* p1);

    /// <summary>
    /// The bool argument is one byte.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CString* FeatureFormatExpiry(CString* p0, feature_info_struct* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

    /// <summary>
    /// Returns a CSafeNetHelper.LICENSE_TYPE by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CSafeNetHelper.LICENSE_TYPE FeatureGetLicenseType(feature_info_struct* p0);

    /// <summary>
    /// feature_info_struct form of CheckOutLicense.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern uint CheckOutLicense(CSafeNetHelper* p0, feature_info_struct* p1);

    /// <summary>
    /// One-byte bool result.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool FeatureMatchesOption(feature_info_struct* p0, CLicenseOption* p1);

    /// <summary>
    /// Takes a functor pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern uint ReadServerDetails(CSafeNetHelper* p0, ReadServerDetailsFunctor* p1);

    /// <summary>
    /// Adds a page to the sheet; both are passed by address.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void SheetAddPage(CPropertySheet* p0, CPropertyPage* p1);

    /// <summary>
    /// Destroy call for a CPropertySheet.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DestroyPropertySheet(CPropertySheet* p0);

    /// <summary>
    /// Takes a wide caption, a parent and a uint.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CPropertySheet* ConstructPropertySheet(CPropertySheet* p0, char* p1, CWnd* p2, uint p3);

    /// <summary>
    /// One-byte bool result.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool FileExists(CString* p0);

    /// <summary>
    /// One-byte bool result.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool IsFileWritable(CString* p0);

    /// <summary>
    /// Two wide pointers and a uint.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void EditBrowseEnableFileButton(CMFCEditBrowseCtrl* p0, char* p1, char* p2, uint p3);

    /// <summary>
    /// The int* has to point at unmanaged or pinned memory.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DDX_Radio(CDataExchange* p0, int p1, int* p2);

    /// <summary>
    /// Destroy call for a CMFCEditBrowseCtrl.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DestroyEditBrowse(CMFCEditBrowseCtrl* p0);

    /// <summary>
    /// Constructs into caller storage.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CMFCEditBrowseCtrl* ConstructEditBrowse(CMFCEditBrowseCtrl* p0);

    /// <summary>
    /// The character is marshaled as U2, keeping all 16 bits.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int StringReverseFind(CString* p0, [MarshalAs(UnmanagedType.U2)] char p1);

    /// <summary>
    /// Takes only the exchange pointer.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DataExchangeFail(CDataExchange* p0);

    /// <summary>
    /// Takes a wide pointer of characters.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CString* StringTrimChars(CString* p0, char* p1);

    /// <summary>
    /// Returns the same CString pointer type.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CString* StringMakeUpper(CString* p0);

    /// <summary>
    /// 8-bit buffer form of AppendString.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CString* AppendString(CString* p0, sbyte* p1);

    /// <summary>
    /// Declared with both DllImport and the MethodImpl flags.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DestroyTicket(CRmsTicket* p0);

    /// <summary>
    /// CString form; another GetLicenseInfo takes two ints.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern uint GetLicenseInfo(CSafeNetHelper* p0, CString* p1, CString* p2, license_info_struct* p3);

    /// <summary>
    /// Result storage second.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CString* FileSpecGetFileName(CLS_FileSystem.CFileSpec* p0, CString* p1);

    /// <summary>
    /// A uint never equals -1 in C#: the comparison promotes both sides to long and is always
    /// false. Test an all-ones result against uint.MaxValue (4294967295) instead.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern uint GetFileAttributesW(char* p0);

    /// <summary>
    /// Result storage second.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CString* TicketToBase64(CRmsTicket* p0, CString* p1);

    /// <summary>
    /// Takes a wide path pointer.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int DeleteFileW(char* p0);

    /// <summary>
    /// One-byte bool result.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool IsHelperInitialized(CSafeNetHelper* p0);

    /// <summary>
    /// Result storage third.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern uint GetServerLockCode(CSafeNetHelper* p0, ServerId* p1, CString* p2);

    /// <summary>
    /// Result storage first.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CString* GetTicketFilePath(CString* p0);

    /// <summary>
    /// The int* output has to be unmanaged or pinned; the result is a one-byte bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool RevokeByPermissionTicket(CSafeNetHelper* p0, ServerId* p1, CRmsTicket* p2, CRmsTicket* p3, int* p4);

    /// <summary>
    /// Returns a uint status.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern uint RefreshServer(CSafeNetHelper* p0, ServerId* p1);

    /// <summary>
    /// Returns a CRmsTicket.Base64Error by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CRmsTicket.Base64Error TicketFromBase64(CRmsTicket* p0, CString* p1);

    /// <summary>
    /// Constructs into caller ticket storage.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CRmsTicket* ConstructTicket(CRmsTicket* p0);

    /// <summary>
    /// Int form of GetLicenseInfo.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern uint GetLicenseInfo(CSafeNetHelper* p0, int p1, int p2, license_info_struct* p3);

    /// <summary>
    /// Returns a uint status.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern uint ReturnCommuterLicense(CSafeNetHelper* p0, CString* p1, CString* p2);

    /// <summary>
    /// Takes a CException pointer.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DeleteException(CException* p0);

    /// <summary>
    /// Result storage first.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CString* GetLastErrorMessage(CString* p0);

    /// <summary>
    /// Takes a handle and returns an int.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int IsWindow(HWND__* p0);

    /// <summary>
    /// Takes a handle and returns an int.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int IsWindowVisible(HWND__* p0);

    /// <summary>
    /// ClsProduct is passed by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CLicenseList* GetProductSystems(ClsProduct p0);

    /// <summary>
    /// One-byte bool result.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool IsSystemLicense(CLicenseOption* p0);

    /// <summary>
    /// One-byte bool result.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool LicenseProfileContains(CLicenseProfile* p0, CLicenseOption* p1);

    /// <summary>
    /// Takes a uint identifier and returns an int.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int StringLoad(CString* p0, uint p1);

    /// <summary>
    /// The bool argument is one byte.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ProfileSetModified(CLSProfile.Profile* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Result storage second.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CString* ProfileGetName(CLSProfile.Profile* p0, CString* p1);

    /// <summary>
    /// Result storage second.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CString* ProfileGetPath(CLSProfile.Profile* p0, CString* p1);

    /// <summary>
    /// Takes only the Profile pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ProfileLoad(CLSProfile.Profile* p0);

    /// <summary>
    /// Takes a CString pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ProfileSetName(CLSProfile.Profile* p0, CString* p1);

    /// <summary>
    /// Takes a CString pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ProfileSetPath(CLSProfile.Profile* p0, CString* p1);

    /// <summary>
    /// Writes into the caller's DequeContainer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern DequeContainer* ProfileGetItems(CLSProfile.Profile* p0, DequeContainer* p1);

    /// <summary>
    /// Takes a uint, so a cast from -1 passes 4294967295.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void Sleep(uint p0);

    /// <summary>
    /// Takes an int count and an untyped buffer.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int GetBitmapBits(HBITMAP__* p0, int p1, void* p2);

    /// <summary>
    /// Takes an untyped handle, an int and an untyped buffer.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int GetObjectW(void* p0, int p1, void* p2);

    /// <summary>
    /// Parameterless in-image call.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void InitializeColors();

    /// <summary>
    /// One-byte bool result.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool ProfileSave(CLSProfile.Profile* p0);

    /// <summary>
    /// The size is a 64-bit ulong.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* memmove(void* p0, void* p1, ulong p2);

    /// <summary>
    /// The bool* points at a one-byte C# bool, so native code must write exactly one byte through
    /// it.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int ApplyProfile(LicenseUtils* p0, CLSProfile.ProfileInfo* p1, bool* p2);

    /// <summary>
    /// One-byte bool result.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool SearchDongles(LicenseUtils* p0, DONGLE_SEARCH p1);

    /// <summary>
    /// The character is marshaled as U2.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int StringInsert(CString* p0, int p1, [MarshalAs(UnmanagedType.U2)] char p2);

    /// <summary>
    /// Returns an int.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int WindowIsVisible(CWnd* p0);

    /// <summary>
    /// Char form of StringFind, with the character marshaled as U2.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int StringFind(CString* p0, [MarshalAs(UnmanagedType.U2)] char p1, int p2);

    /// <summary>
    /// Takes two ints.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int StringDelete(CString* p0, int p1, int p2);

    /// <summary>
    /// The character is marshaled as U2.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void StringSetAt(CharUnit* p0, int p1, [MarshalAs(UnmanagedType.U2)] char p2);

    /// <summary>
    /// Returns a 64-bit long.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern long UIntArrayAppend(CUIntArray* p0, CUIntArray* p1);

    /// <summary>
    /// Takes an untyped handle.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int GlobalUnlock(void* p0);

    /// <summary>
    /// Returns an untyped pointer.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* GlobalLock(void* p0);

    /// <summary>
    /// Takes a uint format and returns an untyped handle.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* GetClipboardData(uint p0);

    /// <summary>
    /// Parameterless; returns an int.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int CloseClipboard();

    /// <summary>
    /// Takes a uint.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int IsClipboardFormatAvailable(uint p0);

    /// <summary>
    /// Takes a window handle, which may be null.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int OpenClipboard(HWND__* p0);

    /// <summary>
    /// Char form of AppendString, with the character marshaled as U2.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CString* AppendString(CString* p0, [MarshalAs(UnmanagedType.U2)] char p1);

    /// <summary>
    /// Uses ushort rather than char, so no char marshaling applies. Convert both ways, for example
    /// (char)towupper((ushort)'a').
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern ushort towupper(ushort p0);

    /// <summary>
    /// Takes two 64-bit longs.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void UIntArraySetSize(CUIntArray* p0, long p1, long p2);

    /// <summary>
    /// Takes a 64-bit index and a uint value.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void UIntArraySetAtGrow(CUIntArray* p0, long p1, uint p2);

    /// <summary>
    /// Destroy call for a CUIntArray.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DestroyUIntArray(CUIntArray* p0);

    /// <summary>
    /// Constructs into caller CUIntArray storage.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CUIntArray* ConstructUIntArray(CUIntArray* p0);

    /// <summary>
    /// Takes only the CWnd pointer.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void WindowOnDestroy(CWnd* p0);

    /// <summary>
    /// A uint message, a ulong and a long; returns a long.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern long WindowDefProc(CWnd* p0, uint p1, ulong p2, long p3);

    /// <summary>
    /// Declared with both DllImport and the MethodImpl flags, and takes two uints.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int InitCriticalSection(_RTL_CRITICAL_SECTION* p0, uint p1, uint p2);

    /// <summary>
    /// Constructs into caller storage.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CAtlComModule* ConstructAtlComModule(CAtlComModule* p0);

    /// <summary>
    /// Destroy call for a CAtlComModule.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DestroyAtlComModule(CAtlComModule* p0);

    /// <summary>
    /// Takes only the module pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void AtlComModuleTerm(CAtlComModule* p0);

    /// <summary>
    /// Parameterless; returns an untyped handle.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* GetProcessHeap();

    /// <summary>
    /// Takes a critical-section pointer.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);

    /// <summary>
    /// Takes a wide name and an instance handle.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int UnregisterClassW(char* p0, HINSTANCE__* p1);

    /// <summary>
    /// Takes an untyped handle.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int HeapDestroy(void* p0);

    /// <summary>
    /// The size is a 64-bit ulong.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* HeapAlloc(void* p0, uint p1, ulong p2);

    /// <summary>
    /// The argument array holds 64-bit ulong entries.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void RaiseException(uint p0, uint p1, uint p2, ulong* p3);

    /// <summary>
    /// The size is a 64-bit ulong.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* HeapReAlloc(void* p0, uint p1, void* p2, ulong p3);

    /// <summary>
    /// Returns a uint byte length.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern uint SysStringByteLen(char* p0);

    /// <summary>
    /// Takes an 8-bit pointer and a uint length, and returns a char*.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern char* SysAllocStringByteLen(sbyte* p0, uint p1);

    /// <summary>
    /// Takes two tagVARIANT pointers.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int VariantCopy(tagVARIANT* p0, tagVARIANT* p1);

    /// <summary>
    /// Returns a 64-bit ulong.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ulong HeapSize(void* p0, uint p1, void* p2);

    /// <summary>
    /// Takes a heap handle, a uint and a block pointer.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int HeapFree(void* p0, uint p1, void* p2);

    /// <summary>
    /// Parameterless; returns an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GetLicenseDaysRemaining();

    /// <summary>
    /// Takes a wide pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int GetExpiry(char* p0);

    /// <summary>
    /// Three-argument form of StringMid.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CString* StringMid(CString* p0, CString* p1, int p2);

    /// <summary>
    /// Both sizes are 64-bit ulongs.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* calloc(ulong p0, ulong p1);

    /// <summary>
    /// Takes a pointer and two 64-bit sizes.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* _recalloc(void* p0, ulong p1, ulong p2);

    /// <summary>
    /// Returns a uint.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern uint CheckMenuItem(HMENU__* p0, uint p1, uint p2);

    /// <summary>
    /// The tagPOINT is passed by value and so copied for the call, while the rectangle goes by
    /// pointer.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int PtInRect(tagRECT* p0, tagPOINT p1);

    /// <summary>
    /// Takes five wide pointers and an int, and returns an instance handle.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern HINSTANCE__* ShellExecuteW(HWND__* p0, char* p1, char* p2, char* p3, char* p4, int p5);

    /// <summary>
    /// Takes a CHARFORMAT2W pointer.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int RichEditSetFormat(CRichEditCtrl* p0, CHARFORMAT2W* p1);

    /// <summary>
    /// Takes two int positions.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void RichEditSetSel(CRichEditCtrl* p0, int p1, int p2);

    /// <summary>
    /// Takes a wide buffer, a 64-bit count, a wide format pointer and a time structure pointer.
    /// Returns a 64-bit ulong.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ulong wcsftime(char* p0, ulong p1, char* p2, tm* p3);

    /// <summary>
    /// Destroy call for a CSpinButtonCtrl.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DestroySpinButton(CSpinButtonCtrl* p0);

    /// <summary>
    /// Destroy call for a CRichEditCtrl.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DestroyRichEdit(CRichEditCtrl* p0);

    /// <summary>
    /// Returns an int pointer into native memory.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int* _errno();

    /// <summary>
    /// Parameterless void import.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _invalid_parameter_noinfo();

    /// <summary>
    /// Parameterless; returns an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GetDonglePinCode();

    /// <summary>
    /// Parameterless; returns an int rather than a bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int IsOptionalLicenseSupportedByDongle();

    /// <summary>
    /// Third parameter is a 64-bit ulong.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int AppendMenuW(HMENU__* p0, uint p1, ulong p2, char* p3);

    /// <summary>
    /// Returns an int index.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int GetServerIndex(LicenseUtils* p0, CString* p1);

    /// <summary>
    /// Result storage second.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CString* ExpandEnvironment(CString* p0, CString* p1);

    /// <summary>
    /// The int* output has to be unmanaged or pinned; the result is a one-byte bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool ParseVersion(CString* p0, CString* p1, int* p2);

    /// <summary>
    /// Fills a caller CStringList.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void SplitToList(CString* p0, CStringList* p1);

    /// <summary>
    /// Takes an untyped handle.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int CloseHandle(void* p0);

    /// <summary>
    /// Four-argument overload ending in a CString pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void FormatResourceMessage(char* p0, uint p1, int p2, CString* p3);

    /// <summary>
    /// Four-argument overload ending in an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void FormatResourceMessage(char* p0, uint p1, int p2, int p3);

    /// <summary>
    /// Three-argument overload.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void FormatResourceMessage(char* p0, uint p1, int p2);

    /// <summary>
    /// Returns an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int DateGetYear(ClsDate* p0);

    /// <summary>
    /// Returns an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int DateGetMonth(ClsDate* p0);

    /// <summary>
    /// Returns an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int DateGetDay(ClsDate* p0);

    /// <summary>
    /// One-byte bool result.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool IsLicenseAvailable(CSafeNetHelper* p0, CString* p1, CString* p2);

    /// <summary>
    /// One-byte bool result.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool IsCommuterLicense(CSafeNetHelper* p0, CString* p1, CString* p2);

    /// <summary>
    /// One-byte bool result.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool IsDongleAttached(CSafeNetHelper* p0);

    /// <summary>
    /// Takes an untyped handle and a uint; returns a uint.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern uint WaitForSingleObject(void* p0, uint p1);

    /// <summary>
    /// Constructs into caller parser storage.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CXmlParser* ConstructXmlParser(CXmlParser* p0);

    /// <summary>
    /// Destroy call for a CXmlParser.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DestroyXmlParser(CXmlParser* p0);

    /// <summary>
    /// One-byte bool result.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool XmlLoad(CXmlParser* p0, CString* p1);

    /// <summary>
    /// One-byte bool result.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool XmlGetValue(CXmlParser* p0, CString* p1, CString* p2);

    /// <summary>
    /// One-byte bool result.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool XmlGetAttribute(CXmlParser* p0, CString* p1, CString* p2, CString* p3);

    /// <summary>
    /// Fills a CStringList; one-byte bool result.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool XmlGetValues(CXmlParser* p0, CString* p1, CStringList* p2);

    /// <summary>
    /// Takes a tagVARIANT pointer.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void VariantInit(tagVARIANT* p0);

    /// <summary>
    /// Returns an untyped pointer.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* LocalFree(void* p0);

    /// <summary>
    /// Declared with both DllImport and the MethodImpl flags; takes an int.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _com_issue_error(int p0);

    /// <summary>
    /// Takes an int length and returns a char*.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern char* StringGetBufferSetLength(CharUnit* p0, int p1);

    /// <summary>
    /// Takes a double, a uint and a UDATE pointer.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int VarUdateFromDate(double p0, uint p1, UDATE* p2);

    /// <summary>
    /// Takes a _SYSTEMTIME pointer and writes a double.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int SystemTimeToVariantTime(_SYSTEMTIME* p0, double* p1);

    /// <summary>
    /// Takes a key handle.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int RegCloseKey(HKEY__* p0);

    /// <summary>
    /// Parameterless; returns a CString pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CString* GetTimeZoneName();

    /// <summary>
    /// Writes a _TIME_ZONE_INFORMATION.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern uint GetTimeZoneInformation(_TIME_ZONE_INFORMATION* p0);

    /// <summary>
    /// Writes the opened handle through the double pointer, which has to point at a fixed variable.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int RegOpenKeyExW(HKEY__* p0, char* p1, uint p2, uint p3, HKEY__** p4);

    /// <summary>
    /// Takes a double and writes a _SYSTEMTIME.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int VariantTimeToSystemTime(double p0, _SYSTEMTIME* p1);

    /// <summary>
    /// Data goes to a byte* buffer, with uint* fields for type and size.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int RegQueryValueExW(HKEY__* p0, char* p1, uint* p2, uint* p3, byte* p4, uint* p5);

    /// <summary>
    /// Two wide pointers in, an int out.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int StringReplace(CString* p0, char* p1, char* p2);

    /// <summary>
    /// Takes two CharUnit pointers.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void StringSetString(CharUnit* p0, CharUnit* p1);

    /// <summary>
    /// The char** argument is a pointer to an array of wide-string pointers. The fifth parameter is
    /// a 64-bit ulong.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CHttpFile* OpenHttpRequest(CHttpConnection* p0, int p1, char* p2, char* p3, ulong p4, char** p5, char* p6, uint p7);

    /// <summary>
    /// Takes a wide name, which may be null.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern HINSTANCE__* GetModuleHandleW(char* p0);

    /// <summary>
    /// Seven parameters, including a 64-bit ulong.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CInternetSession* ConstructInternetSession(CInternetSession* p0, char* p1, ulong p2, uint p3, char* p4, char* p5, uint p6);

    /// <summary>
    /// The third parameter is a 64-bit ulong.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CStdioFile* OpenUrl(CInternetSession* p0, char* p1, ulong p2, uint p3, char* p4, uint p5);

    /// <summary>
    /// The ushort parameter holds values from 0 to 65535.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CHttpConnection* GetHttpConnection(CInternetSession* p0, char* p1, uint p2, ushort p3, char* p4, char* p5);

    /// <summary>
    /// Destroy call for a CInternetSession.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DestroyInternetSession(CInternetSession* p0);

    /// <summary>
    /// Takes an untyped buffer and a uint length.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int SendHttpRequest(CHttpFile* p0, char* p1, uint p2, void* p3, uint p4);

    /// <summary>
    /// The last parameter is a pointer to an 8-bit pointer.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern uint FormatMessageW(uint p0, void* p1, uint p2, uint p3, char* p4, uint p5, sbyte** p6);

    /// <summary>
    /// The ushort* output holds values up to 65535.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int AfxParseURL(char* p0, uint* p1, CString* p2, CString* p3, ushort* p4);

    /// <summary>
    /// Destroy call for a CGopherLocator.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DestroyGopherLocator(CGopherLocator* p0);

    /// <summary>
    /// Takes an untyped buffer and three uints.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int QueryInternetOption(CInternetFile* p0, uint p1, void* p2, uint p3, uint p4);

    /// <summary>
    /// Takes an _EXCEPTION_POINTERS pointer.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    /// <summary>
    /// Takes a uint.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _Init_thread_wait(uint p0);

    /// <summary>
    /// Parameterless.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _Init_thread_notify();

    /// <summary>
    /// Parameterless.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _Init_thread_unlock();

    /// <summary>
    /// Parameterless.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _Init_thread_lock();

    /// <summary>
    /// Parameterless void import.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void terminate();

    /// <summary>
    /// Returns an untyped pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* _getFiberPtrId();

    /// <summary>
    /// Parameterless.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _cexit();

    /// <summary>
    /// Parameterless.
    /// </summary>
    [DllImport("licenses_native", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void abort();

    /// <summary>
    /// Parameterless in-image call.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void __security_init_cookie();
}
