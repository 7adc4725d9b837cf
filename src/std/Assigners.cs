/*
 * Six native assigner structs whose Assign methods all forward both pointers to the same
 * Module1.CopyAssigner, so changing that helper changes copying for every one of them. None of
 * them declares a layout size or a release method, and no pointer is checked before the call.
 */
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

namespace std
{
	[DebugInfoInPDB]
	[NativeCppClass]
	[MiscellaneousBits(64)]
	internal struct PairAssigner
	{
		[SpecialName]
		public unsafe static void Assign(PairAssigner* target, PairAssigner* source)
		{
			// Each struct passes its own pointer type to the one CopyAssigner name, so that name
			// must accept all six pointer types.
			Module1.CopyAssigner(target, source);
		}
	}

	[DebugInfoInPDB]
	[NativeCppClass]
	[MiscellaneousBits(64)]
	internal struct RangeAssigner
	{
		[SpecialName]
		public unsafe static void Assign(RangeAssigner* target, RangeAssigner* source)
		{
			Module1.CopyAssigner(target, source);
		}
	}

	[DebugInfoInPDB]
	[NativeCppClass]
	[MiscellaneousBits(64)]
	internal struct ListAssigner
	{
		[SpecialName]
		public unsafe static void Assign(ListAssigner* target, ListAssigner* source)
		{
			Module1.CopyAssigner(target, source);
		}
	}

	[DebugInfoInPDB]
	[NativeCppClass]
	[MiscellaneousBits(64)]
	internal struct TupleAssigner
	{
		[SpecialName]
		public unsafe static void Assign(TupleAssigner* target, TupleAssigner* source)
		{
			Module1.CopyAssigner(target, source);
		}
	}

	[DebugInfoInPDB]
	[NativeCppClass]
	[MiscellaneousBits(64)]
	internal struct BufferAssigner
	{
		[SpecialName]
		public unsafe static void Assign(BufferAssigner* target, BufferAssigner* source)
		{
			Module1.CopyAssigner(target, source);
		}
	}

	[DebugInfoInPDB]
	[NativeCppClass]
	[MiscellaneousBits(64)]
	internal struct HashAssigner
	{
		[SpecialName]
		public unsafe static void Assign(HashAssigner* target, HashAssigner* source)
		{
			// Last of the six forwarders, with the same target-then-source order.
			Module1.CopyAssigner(target, source);
		}
	}
}
