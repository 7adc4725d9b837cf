// Stand-in for the Microsoft.VisualC attributes that mark native C++ types; .NET 10 has none.
// They carry no behaviour.
using System;

namespace Microsoft.VisualC
{
	[AttributeUsage(AttributeTargets.All)]
	internal sealed class DebugInfoInPDBAttribute : Attribute { }

	[AttributeUsage(AttributeTargets.All)]
	internal sealed class MiscellaneousBitsAttribute : Attribute
	{
		public int m_dwAttrs;

		public MiscellaneousBitsAttribute(int miscellaneousBits)
		{
			m_dwAttrs = miscellaneousBits;
		}
	}
}
