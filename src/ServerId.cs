using System.Diagnostics.CodeAnalysis;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;

/// <summary>
/// Size fixes the struct at 24 bytes although only 8 are declared; copies go through CopyConstructServerId.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct ServerId
{
	[SpecialName]
	public unsafe static void CopyServerId(ServerId* A_0, ServerId* A_1)
	{
		Module1.CopyConstructServerId(A_0, A_1);
	}

	private long data;
}
