/*
 * Drives the module's static Module1 entry points with plain longs, ints and stack buffers cast to
 * the native types, and checks results and side effects. Most allocations are paired with the
 * matching free call. String and handle tests use a one-long slot that Module1 fills and later
 * zeroes. The exit test registers a callback before simulating unload.
 */
using System;
using System.IO;
using ATL;
using SeltetorCls.Web;
using Xunit;

public unsafe class ModuleTests
{
    [Fact]
    public void ListBufferAllocatesWithinTheCapAndFailsPastIt()
    {
        // Three 24-byte elements make 72 bytes, and long index 8 covers bytes 64 to 71, the last
        // word, so a short block would be overrun here.
        var buffer = Module1.AllocateListBuffer24(null, 3ul);
        Assert.True(buffer != null);
        ((long*)buffer)[8] = 42L;
        Module1.DeallocateListBuffer24(null, buffer);

        // A zero count gives null. 768614336404564651 is the smallest count whose size times 24
        // passes 2^64, and 576460752303423488 is 2^59, which passes 2^64 at 32 bytes or more per
        // node; both must raise OutOfMemoryException rather than wrap to a small block.
        Assert.True(Module1.AllocateListBuffer24(null, 0ul) == null);
        Assert.Throws<OutOfMemoryException>(() => { Module1.AllocateListBuffer24(null, 768614336404564651ul); });
        Assert.Throws<OutOfMemoryException>(() => { Module1.AllocateNodeArray(null, 576460752303423488ul); });
    }

    [Fact]
    public void BlocksOf4096BytesAndMoreTakeTheAlignedPath()
    {
        // 170 × 24 = 4080 bytes stays below 4096, while 171 × 24 = 4104 takes the aligned path.
        var small = (ulong)Module1.AllocateListBuffer24(null, 170ul);
        var large = (ulong)Module1.AllocateListBuffer24(null, 171ul);
        // On the aligned path the word just below the returned pointer holds the raw block
        // address, which is why the large block is freed through that block and not through the
        // returned pointer.
        ulong block = ((ulong*)large)[-1];
        Assert.Equal(0ul, large % 32ul);
        Assert.InRange(large - block, 8ul, 39ul);
        Module1.FreeMemory((void*)small);
        Module1.FreeMemory((void*)block);
    }

    [Fact]
    public void CursorsAreEqualOnlyOnTheSameNode()
    {
        // a and b hold the same value at different addresses, so equality must compare the stored
        // word, not the cursor addresses.
        long a = 100L, b = 100L, c = 200L;
        var first = (std.LicenseOptionCursor*)&a;
        var same = (std.LicenseOptionCursor*)&b;
        var other = (std.LicenseOptionCursor*)&c;
        Assert.True(Module1.AreNodesEqual(first, same));
        Assert.False(Module1.AreNodesNotEqual(first, same));
        Assert.False(Module1.AreNodesEqual(first, other));
        Assert.True(Module1.AreNodesNotEqual(first, other));
    }

    [Fact]
    public void DeletingDestructorFreesOnlyWhenBitZeroIsSet()
    {
        void* Fresh()
        {
            void* p = Module1.@new(16ul);
            Module1.AllocMessageItemHandle((aid*)p);
            return p;
        }
        Module1.DeleteMessageStartLine((CWebAlertsDlg.MessageStartLine*)Fresh(), 1u);

        void* kept = Fresh();
        // Flag 0 only destructs: the same pointer comes back, its handle word reads 0, and the
        // block stays allocated, so a new 16-byte request gets another address.
        Assert.True(Module1.DeleteMessageStartLine((CWebAlertsDlg.MessageStartLine*)kept, 0u) == kept);
        Assert.Equal(0L, *(long*)kept);
        Assert.True(Module1.@new(16ul) != kept);

        void* freed = Fresh();
        Module1.DeleteMessageStartLine((CWebAlertsDlg.MessageStartLine*)freed, 1u);
        // With flag 1 the block is freed; this check relies on the heap handing the just-freed
        // block to the next equal-size request.
        Assert.True(Module1.@new(16ul) == freed);
    }

    [Fact]
    public void CrtErrorCheckPassesSuccessAndRaisesMfcExceptions()
    {
        // Codes are CRT errno values: 0 and 80 (STRUNCATE) pass through, 12 (ENOMEM) raises
        // OutOfMemoryException, and 22 (EINVAL) and others such as 5 raise ArgumentException.
        Assert.Equal(0, Module1.AfxCrtErrorCheck(0));
        Assert.Equal(80, Module1.AfxCrtErrorCheck(80));
        Assert.Throws<OutOfMemoryException>(() => Module1.AfxCrtErrorCheck(12));
        Assert.Throws<ArgumentException>(() => Module1.AfxCrtErrorCheck(22));
        Assert.Throws<ArgumentException>(() => Module1.AfxCrtErrorCheck(5));
    }

    [Fact]
    public void CheckedMemoryCopyCopiesOrRaisesForTooSmallATarget()
    {
        long source = 0x1122334455667788L, target = 0L;
        Module1.CheckedMemoryCopy(&target, 8ul, &source, 8ul);
        Assert.Equal(source, target);
        // The addresses are taken outside the lambda, since taking the address of a local a lambda
        // captures does not compile.
        var t = (IntPtr)(&target);
        var s = (IntPtr)(&source);
        Assert.Throws<ArgumentException>(() => Module1.CheckedMemoryCopy((void*)t, 4ul, (void*)s, 8ul));
        // The low four bytes, which held the earlier copy, read 0 after the refused copy, so a
        // failure clears the target instead of leaving partial data.
        Assert.Equal(0L, target & 0xFFFFFFFFL);
    }

    [Fact]
    public void PathBuffersHoldMaxPathAndDropTheirFileSpec()
    {
        char* buffer = stackalloc char[260];
        fixed (char* path = "C:\\Licenses\\profile.xml")
        {
            Assert.Equal(0, Module1.CopyPathBuffer((PathBuffer*)buffer, path));
        }
        Assert.NotEqual(0, Module1.RemoveFileSpec(buffer));
        Assert.Equal("C:\\Licenses", new string(buffer));
        // 260 characters plus the terminator need 261 slots, one past MAX_PATH, so the copy
        // returns 34 (ERANGE).
        fixed (char* tooLong = new string('a', 260))
        {
            Assert.Equal(34, Module1.CopyPathBuffer((PathBuffer*)buffer, tooLong));
        }
    }

    /// <summary>
    /// The slot is one long that receives the string pointer; the returned pointer is the slot
    /// itself. The characters are pinned only during the call, yet are read back later.
    /// </summary>
    private static CString* MakeCString(long* slot, string text)
    {
        fixed (char* chars = text)
        {
            return (CString*)Module1.AssignServerPath((PathString*)slot, chars);
        }
    }

    [Fact]
    public void CStringsCompareAsTheirCharactersAndTheirPathLosesItsFileSpec()
    {
        long a = 0L, b = 0L, c = 0L, empty = 0L;
        MakeCString(&a, "alpha");
        MakeCString(&b, "alpha");
        MakeCString(&c, "beta");
        Assert.True(Module1.AreStringsEqual((CString*)&a, (CString*)&b));
        Assert.False(Module1.AreStringsEqual((CString*)&a, (CString*)&c));
        // "alpha" sorts before "beta", and equal strings are not less than each other.
        Assert.True(Module1.CompareStringLess((CString*)&a, (CString*)&c));
        Assert.False(Module1.CompareStringLess((CString*)&c, (CString*)&a));
        Assert.False(Module1.CompareStringLess((CString*)&a, (CString*)&b));
        Assert.True(Module1.IsServerNameValid((CString*)&a));
        Assert.False(Module1.IsServerNameValid(MakeCString(&empty, "")));

        MakeCString(&a, "C:\\Licenses\\server.lic");
        // "C:\Licenses" is 11 characters, the length read back from the same slot; releasing then
        // zeroes the slot.
        Assert.NotEqual(0, Module1.RemoveServerFileSpec((PathString*)&a));
        Assert.Equal("C:\\Licenses", new string(Module1.GetStringData((CharUnit*)&a)));
        Assert.Equal(11, Module1.GetStringLength((CharUnit*)&a));
        Module1.ReleaseServerString((PathString*)&a);
        Assert.Equal(0L, a);
    }

    [Fact]
    public void SystemTimesBecomeOleDatesAndNonDatesFail()
    {
        // The words follow SYSTEMTIME order: year, month, day of week, day, hour, minute, second,
        // milliseconds; hour 12 gives the .5 of 46375.5, and month 13 below fails.
        ushort* time = stackalloc ushort[8] { 2026, 12, 6, 19, 12, 0, 0, 0 };
        double date = 0.0;
        Assert.NotEqual(0, Module1.ConvertSystemTimeToOleDate((COleDateTime*)&date, (_SYSTEMTIME*)time));
        Assert.Equal(46375.5, date);
        time[1] = 13;
        Assert.Equal(0, Module1.ConvertSystemTimeToOleDate((COleDateTime*)&date, (_SYSTEMTIME*)time));
    }

    [Fact]
    public void LicenseOptionsOrderAndMatchByTheirValue()
    {
        int one = 1, two = 2, alsoOne = 1;
        // Options compare by their first int: 1 orders before 2, and two options holding 1 match.
        Assert.True(Module1.CompareLicenseOptions(null, (CLicenseOption*)&one, (CLicenseOption*)&two));
        Assert.False(Module1.CompareLicenseOptions(null, (CLicenseOption*)&two, (CLicenseOption*)&one));
        Assert.True(Module1.IsEqualOptionSetBase(null, (CLicenseOption*)&one, (CLicenseOption*)&alsoOne));
        Assert.False(Module1.IsEqualOptionSetBase(null, (CLicenseOption*)&one, (CLicenseOption*)&two));
    }

    [Fact]
    public void NegativeOleDatesAreMirroredAroundTheirWholeDay()
    {
        // For -1.25 both results equal 2 × whole − value, with whole = ceil = -1 giving -0.75 and
        // floor = -2 giving -2.75; -1e-6 and positive 3.5 stay unchanged.
        Assert.Equal(-0.75, Module1.NormalizeOleDateCeil(-1.25));
        Assert.Equal(-2.75, Module1.NormalizeOleDateFloor(-1.25));
        Assert.Equal(-1e-6, Module1.NormalizeOleDateCeil(-1e-6));
        Assert.Equal(3.5, Module1.NormalizeOleDateFloor(3.5));
    }

    [Fact]
    public void TimeSpanCountsSecondsAndWholeDays()
    {
        long span = 0L;
        // 86400 + 7200 + 180 + 4 = 93784 seconds, one whole day.
        Module1.SetTimeSpanFromParts((CTimeSpan*)&span, 1, 2, 3, 4);
        Assert.Equal(93784L, Module1.GetTimeSpanTicks((CTimeSpan*)&span));
        Assert.Equal(1L, Module1.GetTotalDays((CTimeSpan*)&span));
        // -90000 seconds is about -1.04 days, truncated toward zero to -1.
        Module1.SetTimeSpanTicks((CTimeSpan*)&span, -90000L);
        Assert.Equal(-1L, Module1.GetTotalDays((CTimeSpan*)&span));
    }

    [Fact]
    public void GcRootsHandBackTheObjectTheyHold()
    {
        // Each slot starts at 0 and gets the GC handle; a root yields null until set, and freeing
        // zeroes its slot.
        long verifySlot = 0L, initiateSlot = 0L;
        var verifyRoot = Module1.AllocWebRevokeVerifyHandle((WebRevokeVerifyRoot*)&verifySlot);
        var initiateRoot = Module1.AllocWebRevokeInitiateHandle((WebRevokeInitiateRoot*)&initiateSlot);
        Assert.Null(Module1.GetWebRevokeVerify(verifyRoot));
        var verify = new WebRevokeVerify();
        var initiate = new WebRevokeInitiate();
        Module1.SetWebRevokeVerify(verifyRoot, verify);
        Module1.SetWebRevokeInitiate(initiateRoot, initiate);
        Assert.Same(verify, Module1.GetWebRevokeVerify(verifyRoot));
        Assert.Same(initiate, Module1.GetWebRevokeInitiate(initiateRoot));
        Module1.FreeWebRevokeVerifyHandle(verifyRoot);
        Module1.FreeWebRevokeInitiateHandle(initiateRoot);
        Assert.Equal(0L, verifySlot);
        Assert.Equal(0L, initiateSlot);
    }

    private static int exitRuns;

    /// <summary>
    /// &amp;CountExit needs a static method, hence the static counter.
    /// </summary>
    private static void CountExit() => exitRuns++;

    [Fact]
    public void AfterStartTheFirstUnloadRunsTheExitListOnce()
    {
        // Registration returns 0, and the second unload must not rerun the list, so the count
        // stays 1.
        Assert.Equal(0, Module1._atexit_m(&CountExit));
        Module1.OnModuleUnloading(null, EventArgs.Empty);
        Module1.OnModuleUnloading(null, EventArgs.Empty);
        Assert.Equal(1, exitRuns);
    }

    [Fact]
    public void HelpRequestsShowTheDialogsHelpAndCountAsHandled()
    {
        // HelpShownFor records the dialog address given help, and is cleared between calls so each
        // check sees only its own handler.
        long dialog = 0L;
        Assert.Equal(1, Module1.OnChangePasswordHelpInfo((CChangePasswordDlg*)&dialog, null));
        Assert.True(Module1.HelpShownFor == &dialog);
        Module1.HelpShownFor = null;
        Assert.Equal(1, Module1.OnConfigureLicenseHelpInfo((CConfigureLicenseServerDlg*)&dialog, null));
        Assert.True(Module1.HelpShownFor == &dialog);
        Module1.HelpShownFor = null;
        Assert.Equal(1, Module1.HandleLicenseConfigHelp((CLicenseConfigDlg*)&dialog, null));
        Assert.True(Module1.HelpShownFor == &dialog);
    }
}
