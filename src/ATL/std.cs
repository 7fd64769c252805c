/*
 * Fixed-size structs that stand in for native objects, each holding one 8-byte field. Copying and
 * destroying them go through Module1 helpers instead of plain struct copies. MatchingServercode
 * reuses the CString string routines by casting its own pointers.
 */
using System.Diagnostics.CodeAnalysis;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using ATL;

namespace ATL
{
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	public struct CString
	{
		[SpecialName]
		public unsafe static void CopyFrom(CString* A_0, CString* A_1)
		{
			Module1.ConstructString(A_0, A_1);
		}

		[SpecialName]
		public unsafe static void Destroy(CString* A_0)
		{
			Module1.DestroyString(A_0);
		}

		private long data;
	}
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct MatchingServercode
{
	[SpecialName]
	public unsafe static void CopyFrom(MatchingServercode* A_0, MatchingServercode* A_1)
	{
		// The cast relies on MatchingServercode having the same 8-byte size as ATL.CString.
		Module1.ConstructString((ATL.CString*)A_0, (ATL.CString*)A_1);
	}

	[SpecialName]
	public unsafe static void Destroy(MatchingServercode* A_0)
	{
		Module1.DestroyString((ATL.CString*)A_0);
	}

	private long data;
}

namespace std
{
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct exception_ptr
	{
		[SpecialName]
		public unsafe static void CopyExceptionPtr(exception_ptr* A_0, exception_ptr* A_1)
		{
			Module1.__ExceptionPtrCopy(A_0, A_1);
		}

		[SpecialName]
		public unsafe static void DestroyExceptionPtr(exception_ptr* A_0)
		{
			Module1.__ExceptionPtrDestroy(A_0);
		}

		private long data;
	}
}
