/*
 * Four-byte native value whose assignment and release are forwarded to Module1 helpers, with the
 * pointers passed through unchecked.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualC;
using std;

namespace ATL
{
	[DebugInfoInPDB]
	[NativeCppClass]
	[MiscellaneousBits(64)]
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct NativeValue
	{
		[SpecialName]
		public unsafe static void Assign(NativeValue* target, NativeValue* source)
		{
			Module1.AssignRecord(target, source);
		}

		[SpecialName]
		public unsafe static void Release(NativeValue* target)
		{
			// The target pointer goes to ReleaseRecord as given, without a null check.
			Module1.ReleaseRecord(target);
		}
	}
}
