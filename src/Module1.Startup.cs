/*
 * Gathers native-interop helpers and the managed side of loading and unloading a mixed native
 * module. LoadNativeModule increments LoadCount and runs InitializeModule. If that fails, it
 * undoes the count through CleanupAfterLoadFailure and rethrows with the message last stored in
 * the error-message handle. OnModuleUnloading, when its guards allow, does the matching decrement
 * and calls UnloadNativeModule once the count reaches zero. IncrementScopeCount and
 * DecrementScopeCount reference-count a stored object that the exit-list initializers require.
 * Several helpers keep managed objects reachable from native memory by storing GCHandle values in
 * 8-byte slots.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using ATL;
using licenses;
using Reporting;
using CrtImplementationDetails;
using std;

internal partial class Module1
{
	/// <summary>
	/// Returns the byte size of _Count 32-byte elements, or ulong.MaxValue when the product would
	/// not fit. The limit 576460752303423487 is 2^59 - 1, and 2^59 times 32 would reach 2^64. For
	/// example, _Count = 3 gives 96, while _Count = 2^59 gives 18446744073709551615.
	/// </summary>
	internal unsafe static ulong CheckedByteCount(ulong _Count)
	{
		ulong num = _Count * 32ul;
		ulong result;
		if (576460752303423487ul >= _Count)
		{
			result = num;
		}
		else
		{
			result = unchecked((ulong)(-1));
		}
		return result;
	}

	/// <summary>
	/// Frees the item's contents, then releases its 16-byte block only when bit 0 of A_0 is set;
	/// with A_0 = 0 the block stays allocated. The pointer is returned in both cases, so callers
	/// must not use it after a delete.
	/// </summary>
	internal unsafe static void* DeleteMessageStartLine(CWebAlertsDlg.MessageStartLine* a, uint A_0)
	{
		Module1.FreeMessageItemHandle((aid*)a);
		if ((A_0 & 1u) != 0u)
		{
			Module1.delete((void*)a, 16ul);
		}
		return (void*)a;
	}

	internal unsafe static StdContainerBase* ToStdContainerBase(StdContainerBase* a)
	{
		return a;
	}

	/// <summary>
	/// Both max-size helpers return the same 2^59 - 1 limit that CheckedByteCount tests, so a count
	/// within it cannot overflow when CheckedByteCount multiplies it by 32.
	/// </summary>
	internal unsafe static ulong GetStdVectorMaxSize(StdVectorTraits* a)
	{
		return 576460752303423487ul;
	}

	internal unsafe static ulong GetStdContainerMaxSize(StdContainerBase* A_0)
	{
		return 576460752303423487ul;
	}

	internal unsafe static StdContainerBase* ToContainerBaseFromHeaderA(StdStringHeaderA* a)
	{
		return (StdContainerBase*)a;
	}

	internal unsafe static StdContainerBase* ToContainerBaseFromHeaderB(StdStringHeaderB* a)
	{
		return (StdContainerBase*)a;
	}

	internal unsafe static CWebAlertsDlg.MessageStartLine* AsMessageStartLine(CWebAlertsDlg.MessageStartLine* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ClearBufferPointer(StdContainerBase* A_0, StdBufferPointer** _Ptr)
	{
	}

	internal unsafe static StdBufferPointer** AsBufferPointerRef(StdBufferPointer** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Return codes 0 and 80 are accepted silently, and 12 calls AfxThrowMemoryException. Every
	/// other code calls AfxThrowInvalidArgException, whichever inner branch is taken.
	/// </summary>
	internal unsafe static void CheckedMemoryCopy(void* _S1, ulong _S1max, void* _S2, ulong _N)
	{
		int num = Module1.memcpy_s(_S1, _S1max, _S2, _N);
		switch (num)
		{
		case 0:
		case 80:
			break;
		case 12:
			Module1.AfxThrowMemoryException();
			break;
		default:
			if (num - 22 <= 1)
			{
				Module1.AfxThrowInvalidArgException();
			}
			else
			{
				Module1.AfxThrowInvalidArgException();
			}
			break;
		}
	}

	internal unsafe static CPoint* AsCPoint(CRect* a)
	{
		return (CPoint*)a;
	}

	internal unsafe static int RectContainsPoint(CRect* a, tagPOINT point)
	{
		return Module1.PtInRect((tagRECT*)a, point);
	}

	internal unsafe static tagRECT* AsNativeRect(CRect* a)
	{
		return (tagRECT*)a;
	}

	/// <summary>
	/// Applies the same code mapping as CheckedMemoryCopy to any CRT result, and when it returns it
	/// passes the code back unchanged; for example, 80 comes back as 80.
	/// </summary>
	internal static int AfxCrtErrorCheck(int error)
	{
		switch (error)
		{
		case 0:
		case 80:
			break;
		case 12:
			Module1.AfxThrowMemoryException();
			break;
		default:
			if (error - 22 <= 1)
			{
				Module1.AfxThrowInvalidArgException();
			}
			else
			{
				Module1.AfxThrowInvalidArgException();
			}
			break;
		}
		return error;
	}

	internal unsafe static int HandleLicenseConfigHelp(CLicenseConfigDlg* a, tagHELPINFO* lpHelpInfo)
	{
		Module1.ShowLicenseConfigHelp(a);
		return 1;
	}

	/// <summary>
	/// Registers RunCrtShutdown on the managed exit list; the callback only calls NoOp. The later
	/// Register*ExitHandler methods follow the same pattern with their own callbacks.
	/// </summary>
	internal unsafe static void RegisterExitHandler()
	{
		Module1._atexit_m(&Module1.RunCrtShutdown);
	}

	internal unsafe static void RunCrtShutdown()
	{
		Module1.NoOp();
	}

	/// <summary>
	/// Same pattern as DeleteMessageStartLine: the contents are always destroyed, and the 192-byte
	/// block is freed only when bit 0 of A_0 is set.
	/// </summary>
	internal unsafe static void* DeleteWebUtilsParams(WebUtils.WebUtilsParams* a, uint A_0)
	{
		Module1.DestroyWebUtilsParams(a);
		if ((A_0 & 1u) != 0u)
		{
			Module1.delete((void*)a, 192ul);
		}
		return (void*)a;
	}

	internal unsafe static void ShutdownWebUtils(WebUtils* a)
	{
		Module1.DestroyWebUtils(a);
	}

	/// <summary>
	/// A zero slot means no handle. Zeroing the slot after CloseHandle makes a second call do
	/// nothing instead of closing the same handle value again.
	/// </summary>
	internal unsafe static void CloseWebUtilsHandle(WebUtils* a, void** handle)
	{
		ulong num = (ulong)(*(long*)handle);
		if (num != 0ul)
		{
			Module1.CloseHandle((void*)num);
			*(long*)handle = 0L;
		}
	}

	[SecuritySafeCritical]
	internal unsafe static SeltetorCls.Web.WebQuery GetWebQuery(WebQueryHandle* a)
	{
		// The Get, Free and Alloc helpers for each handle type share one layout: the struct's
		// first 8 bytes hold a GCHandle that keeps the managed object reachable from native
		// memory. Alloc must run before Get. Free releases the handle and zeroes the slot, so a
		// Get after Free converts a zero IntPtr, and the GCHandle cast throws.
		GCHandle gchandle = (GCHandle)new IntPtr(*(long*)a);
		return (SeltetorCls.Web.WebQuery)gchandle.Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeWebQueryHandle(WebQueryHandle* a)
	{
		GCHandle gchandle = (GCHandle)new IntPtr(*(long*)a);
		gchandle.Free();
		*(long*)a = 0L;
	}

	internal unsafe static WebQueryHandle* AllocWebQueryHandle(WebQueryHandle* a, SeltetorCls.Web.WebQuery t)
	{
		*(long*)a = (long)(IntPtr)GCHandle.Alloc(t);
		return a;
	}

	[SecuritySafeCritical]
	internal unsafe static SeltetorCls.Web.geo.Geolocation GetGeolocation(GeolocationHandle* a)
	{
		GCHandle gchandle = (GCHandle)new IntPtr(*(long*)a);
		return (SeltetorCls.Web.geo.Geolocation)gchandle.Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeGeolocationHandle(GeolocationHandle* a)
	{
		GCHandle gchandle = (GCHandle)new IntPtr(*(long*)a);
		gchandle.Free();
		*(long*)a = 0L;
	}

	internal unsafe static GeolocationHandle* AllocGeolocationHandle(GeolocationHandle* a, SeltetorCls.Web.geo.Geolocation t)
	{
		*(long*)a = (long)(IntPtr)GCHandle.Alloc(t);
		return a;
	}

	[SecuritySafeCritical]
	internal unsafe static SeltetorCls.Web.WebActivation GetWebActivation(WebActivationHandle* a)
	{
		GCHandle gchandle = (GCHandle)new IntPtr(*(long*)a);
		return (SeltetorCls.Web.WebActivation)gchandle.Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeWebActivationHandle(WebActivationHandle* a)
	{
		GCHandle gchandle = (GCHandle)new IntPtr(*(long*)a);
		gchandle.Free();
		*(long*)a = 0L;
	}

	internal unsafe static WebActivationHandle* AllocWebActivationHandle(WebActivationHandle* a, SeltetorCls.Web.WebActivation t)
	{
		*(long*)a = (long)(IntPtr)GCHandle.Alloc(t);
		return a;
	}

	internal unsafe static void RegisterSecondExitHandler()
	{
		Module1._atexit_m(&Module1.ReleaseCrtState);
	}

	internal unsafe static void ReleaseCrtState()
	{
		Module1.NoOp();
	}

	/// <summary>
	/// HRESULTs are failures only when negative, so S_FALSE (1) passes without an error.
	/// </summary>
	internal static void ThrowIfComFailed(int hr)
	{
		if (hr < 0)
		{
			Module1._com_issue_error(hr);
		}
	}

	/// <summary>
	/// VariantInit clears the destination before VariantCopy, so the copy does not try to release
	/// whatever bytes the target held. A negative copy result goes to _com_issue_error instead of
	/// being returned.
	/// </summary>
	[SpecialName]
	internal unsafe static _variant_t* AssignVariant(_variant_t* a, _variant_t* varSrc)
	{
		Module1.VariantInit((tagVARIANT*)a);
		int num = Module1.VariantCopy((tagVARIANT*)a, (tagVARIANT*)varSrc);
		if (num < 0)
		{
			Module1._com_issue_error(num);
		}
		return a;
	}

	internal unsafe static void RegisterThirdExitHandler()
	{
		Module1._atexit_m(&Module1.ReleaseCrtStateAgain);
	}

	internal unsafe static void ReleaseCrtStateAgain()
	{
		Module1.NoOp();
	}

	internal unsafe static double GetOleDateTimeSpanValue(COleDateTimeSpan* a)
	{
		return *(double*)a;
	}

	/// <summary>
	/// Writes the converted date directly into the first 8 bytes of the COleDateTime. It returns
	/// the API's result, which is nonzero on success.
	/// </summary>
	internal unsafe static int ConvertSystemTimeToOleDate(COleDateTime* a, _SYSTEMTIME* systimeSrc)
	{
		return Module1.SystemTimeToVariantTime(systimeSrc, (double*)a);
	}

	/// <summary>
	/// Values above the threshold pass through unchanged. Below it, the value is reflected around
	/// its ceiling: date = -1.25 has ceiling -1, giving -1 - (-0.25) = -0.75.
	/// </summary>
	internal static double NormalizeOleDateCeil(double date)
	{
		double result;
		if (date <= -5.787037037037037E-06)
		{
			double num = Math.Ceiling(date);
			result = num - (date - num);
		}
		else
		{
			result = date;
		}
		return result;
	}

	/// <summary>
	/// Below the threshold, the value is reflected around its floor instead: f = -1.25 has floor
	/// -2, giving -2 + 1.25 - 2 = -2.75. Zero and positive inputs are returned as they are.
	/// </summary>
	internal static double NormalizeOleDateFloor(double f)
	{
		double result;
		if (f <= -5.787037037037037E-06)
		{
			double num = Math.Floor(f);
			result = num - f + num;
		}
		else
		{
			result = f;
		}
		return result;
	}

	internal unsafe static uint FormatMessage(uint dwFlags, void* lpSource, uint dwMessageId, uint dwLanguageId, char* lpBuffer, uint nSize, sbyte** Arguments)
	{
		return Module1.FormatMessageW(dwFlags, lpSource, dwMessageId, dwLanguageId, lpBuffer, nSize, Arguments);
	}

	internal unsafe static void RegisterFourthExitHandler()
	{
		Module1._atexit_m(&Module1.ReleaseCrtExitState);
	}

	internal unsafe static void ReleaseCrtExitState()
	{
		Module1.NoOp();
	}

	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal unsafe static void __ehvec_dtor(void* ptr, ulong size, int count, delegate*<void*, void> destructor)
	{
		Module1.__ehvec_dtor(ptr, size, (ulong)count, destructor);
	}

	/// <summary>
	/// Carries both the original load failure and the failure raised while cleaning it up, so
	/// neither exception is lost.
	/// </summary>
	internal static void ThrowNestedModuleLoadException(Exception innerException, Exception nestedException)
	{
		throw new ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
	}

	internal static void ThrowModuleLoadError(string errorMessage)
	{
		throw new ModuleLoadException(errorMessage);
	}

	internal static void ThrowModuleLoadError(string errorMessage, Exception innerException)
	{
		throw new ModuleLoadException(errorMessage, innerException);
	}

	internal static void AddUninitializeHandler(EventHandler handler)
	{
		ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
	}

	/// <summary>
	/// Returns true only when the stored reason is greater than 1; values 0 and 1 give false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool __scrt_is_safe_for_managed_code()
	{
		return Module1.__scrt_native_dllmain_reason > 1u;
	}

	[SecuritySafeCritical]
	internal unsafe static int KeepIntMaxAlive(void* cookie)
	{
		GC.KeepAlive(int.MaxValue);
		return 0;
	}

	[SecuritySafeCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ShouldRunNativeShutdown()
	{
		// True when per-process initializers exist but have not completed. Also true when native
		// initializers exist, have not completed, and the native startup state is still
		// uninitialized.
		return (Module1.HasPerProcessInitializers() && !Module1.IsPerProcessInitialized) || (Module1.HasNativeInitializers() && !Module1.IsNativeInitialized && Module1.__scrt_current_native_startup_state == __scrt_native_startup_state.uninitialized);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool GetNativeStartupFlag()
	{
		return Module1.NativeStartupFlag;
	}

	/// <summary>
	/// Each of these reset helpers puts one piece of startup state back to zero, false or
	/// NotStarted; none of them touches LoadCount.
	/// </summary>
	internal static void ResetPendingExitCount()
	{
		Module1.LockDepth = 0;
	}

	internal static void ResetExitGuardFlag()
	{
		Module1.ExitStatus = 0;
	}

	internal static void ClearInitFlag()
	{
		Module1.IsInitialized = false;
	}

	internal static void ResetLoadProgress()
	{
		Module1.TertiaryProgress = Progress.NotStarted;
	}

	internal static void ResetUnloadProgress()
	{
		Module1.PrimaryProgress = Progress.NotStarted;
	}

	internal static void ResetRegisterProgress()
	{
		Module1.QuaternaryProgress = Progress.NotStarted;
	}

	internal static void ResetInitProgress()
	{
		Module1.SecondaryProgress = Progress.NotStarted;
	}

	/// <summary>
	/// The message is stored before the step it describes. If InitializeDefaultAppDomain throws,
	/// the catch in LoadNativeModule reads this text as the failure reason. RegisterUnloadEvents
	/// uses the same order.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static void OnDefaultAppDomainInitFailed(LanguageSupport* a)
	{
		Module1.SetLoadErrorMessage((ErrorMessageHandle*)a, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		Module1.InitializeDefaultAppDomain();
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void RegisterUnloadEvents(LanguageSupport* a)
	{
		Module1.SetLoadErrorMessage((ErrorMessageHandle*)a, "The C++ module failed to load during registration for the unload events.\n");
		Module1.AddUninitializeHandler(new EventHandler(Module1.OnModuleUnloading));
	}

	[SecurityCritical]
	internal static void RunAppExitCallback()
	{
		Module1._app_exit_callback();
	}

	/// <summary>
	/// IsNativeCrtInitialized is cleared after _cexit so a repeated call skips it; the startup state returns to
	/// uninitialized so shutdown checks see it.
	/// </summary>
	[SecurityCritical]
	internal unsafe static int ExitNativeRuntime(void* cookie)
	{
		// The exit callback runs while the flags still show the runtime as initialized; they are
		// cleared only afterwards.
		Module1._exit_callback();
		Module1.IsPerProcessInitialized = false;
		if (Module1.IsNativeCrtInitialized)
		{
			Module1._cexit();
			Module1.__scrt_current_native_startup_state = __scrt_native_startup_state.uninitialized;
			Module1.IsNativeCrtInitialized = false;
		}
		Module1.IsNativeInitialized = false;
		return 0;
	}

	/// <summary>
	/// Exchange lets only the first unload event through. LoadCount is decremented before the exit
	/// callback, which runs on every unload, while UnloadNativeModule runs only when LoadCount reaches zero.
	/// </summary>
	[SecurityCritical]
	[PrePrepareMethod]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal static void OnModuleUnloading(object A_0, EventArgs A_1)
	{
		// A LockDepth of 0, which ResetPendingExitCount sets, makes the handler return without
		// doing anything.
		if (Module1.LockDepth != 0)
		{
			bool flag2 = Interlocked.Exchange(ref Module1.ExitStatus, 1) == 0;
			if (flag2)
			{
				bool flag3 = Interlocked.Decrement(ref Module1.LoadCount) == 0;
				Module1.RunAppExitCallback();
				if (flag3)
				{
					Module1.UnloadNativeModule();
				}
			}
		}
	}

	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[DebuggerStepThrough]
	internal unsafe static void CleanupAfterLoadFailure(LanguageSupport* a, Exception innerException)
	{
		// Undoes the LoadCount increment made by LoadNativeModule, using the same sequence as
		// OnModuleUnloading. Any exception thrown here is wrapped together with the original load
		// failure. The bare catch handles throws that are not Exception objects and passes null as
		// the nested exception.
		try
		{
			bool flag = Interlocked.Decrement(ref Module1.LoadCount) == 0;
			Module1.RunAppExitCallback();
			if (flag)
			{
				Module1.UnloadNativeModule();
			}
		}
		catch (Exception nestedException)
		{
			Module1.ThrowNestedModuleLoadException(innerException, nestedException);
		}
		catch
		{
			Module1.ThrowNestedModuleLoadException(innerException, null);
		}
	}

	[SecurityCritical]
	internal unsafe static LanguageSupport* AllocLanguageSupportHandle(LanguageSupport* a)
	{
		Module1.AllocErrorMessageHandle((ErrorMessageHandle*)a);
		return a;
	}

	[SecurityCritical]
	internal unsafe static void FreeLanguageSupportHandle(LanguageSupport* a)
	{
		Module1.FreeErrorMessageHandle((ErrorMessageHandle*)a);
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal unsafe static void LoadNativeModule(LanguageSupport* a)
	{
		// flag records whether LoadCount was incremented, so the catch blocks undo only an
		// increment that really happened.
		bool flag = false;
		global::System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			Module1.SetLoadErrorMessage((ErrorMessageHandle*)a, "The C++ module failed to load.\n");
			// The increment and flag = true sit in the finally of an empty try inside a
			// constrained region. They therefore run as one step that a thread abort cannot split,
			// and a catch never sees an incremented count with flag still false.
			global::System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
			}
			finally
			{
				Interlocked.Increment(ref Module1.LoadCount);
				flag = true;
			}
			Module1.InitializeModule(a);
		}
		catch (Exception innerException)
		{
			if (flag)
			{
				Module1.CleanupAfterLoadFailure(a, innerException);
			}
			// The message comes from the handle, so it names the last stage that stored text
			// before the failure. The handle must have been allocated with
			// AllocLanguageSupportHandle beforehand.
			Module1.ThrowModuleLoadError(Module1.GetLoadErrorMessage((ErrorMessageHandle*)a), innerException);
		}
		catch
		{
			if (flag)
			{
				Module1.CleanupAfterLoadFailure(a, null);
			}
			Module1.ThrowModuleLoadError(Module1.GetLoadErrorMessage((ErrorMessageHandle*)a), null);
		}
	}

	[SecuritySafeCritical]
	internal unsafe static string GetLoadErrorMessage(ErrorMessageHandle* a)
	{
		GCHandle gchandle = (GCHandle)new IntPtr(*(long*)a);
		return (string)gchandle.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static ErrorMessageHandle* SetLoadErrorMessage(ErrorMessageHandle* a, string t)
	{
		GCHandle gchandle = (GCHandle)new IntPtr(*(long*)a);
		gchandle.Target = t;
		return a;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeErrorMessageHandle(ErrorMessageHandle* a)
	{
		GCHandle gchandle = (GCHandle)new IntPtr(*(long*)a);
		gchandle.Free();
		*(long*)a = 0L;
	}

	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal unsafe static ErrorMessageHandle* AllocErrorMessageHandle(ErrorMessageHandle* a)
	{
		*(long*)a = (long)(IntPtr)GCHandle.Alloc(null);
		return a;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static ValueType GetStoredValue()
	{
		ValueType result;
		if (Module1.PointerStore != null)
		{
			GCHandle gchandle = GCHandle.FromIntPtr((IntPtr)Module1.PointerStore);
			result = gchandle;
		}
		else
		{
			result = null;
		}
		return result;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void SetStoredValue(object value)
	{
		Module1.PointerStore = null;
		Module1.AllocStoredValueHandle(value);
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool HasStoredValue()
	{
		return Module1.GetStoredTarget() != null;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void IncrementScopeCount()
	{
		if (!Module1.HasStoredValue())
		{
			Module1.SetStoredValue(new object());
			Module1.PointerCount = 0;
		}
		int num = Module1.PointerCount;
		Module1.PointerCount = num + 1;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void DecrementScopeCount()
	{
		// At zero FreeStoredValueHandle runs. Calls must pair with IncrementScopeCount or the count goes negative.
		int num = Module1.PointerCount;
		Module1.PointerCount = num - 1;
		if (Module1.PointerCount == 0)
		{
			Module1.FreeStoredValueHandle();
		}
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void LockStoredValue()
	{
		Monitor.Enter(Module1.GetStoredTarget());
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void UnlockStoredValue()
	{
		Monitor.Exit(Module1.GetStoredTarget());
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TryLockStoredValue()
	{
		bool result = false;
		if (Module1.HasStoredValue())
		{
			Module1.LockStoredValue();
			result = true;
		}
		return result;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TryUnlockStoredValue()
	{
		bool result = false;
		if (Module1.HasStoredValue())
		{
			Module1.UnlockStoredValue();
			result = true;
		}
		return result;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool EnsureStoredValueExists()
	{
		Module1.IncrementScopeCount();
		return Module1.HasStoredValue();
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void ReleaseScope()
	{
		Module1.DecrementScopeCount();
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static int _initatexit_m()
	{
		int result = 0;
		if (Module1.EnsureStoredValueExists())
		{
			IntPtr intPtr = Marshal.AllocHGlobal(256);
			Module1.__onexitbegin_m = Module1.EncodePointer(intPtr.ToPointer());
			Module1.__onexitend_m = Module1.__onexitbegin_m;
			Module1.__exit_list_size_m = 32ul;
			result = 1;
		}
		return result;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static int _initatexit_app_domain()
	{
		if (Module1.EnsureStoredValueExists())
		{
			IntPtr intPtr = Marshal.AllocHGlobal(256);
			Module1.__onexitbegin_app_domain = (delegate*<void>*)Module1.EncodePointer(intPtr.ToPointer());
			Module1.__onexitend_app_domain = Module1.__onexitbegin_app_domain;
			Module1.__exit_list_size_app_domain = 32ul;
		}
		return 1;
	}

	[DebuggerStepThrough]
	internal static ModuleHandle GetThisModuleHandle()
	{
		return typeof(ThisModule).Module.ModuleHandle;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static delegate*<void*> ResolveFunctionPointer(delegate*<void*> methodToken)
	{
		ModuleHandle moduleHandle = Module1.GetThisModuleHandle();
		RuntimeMethodHandle runtimeMethodHandle = moduleHandle.ResolveMethodHandle((int)((long)methodToken));
		IntPtr functionPointer = runtimeMethodHandle.GetFunctionPointer();
		return (delegate*<void*>)functionPointer.ToPointer();
	}
}
