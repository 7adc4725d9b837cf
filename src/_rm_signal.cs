/// <summary>
/// Native signal record of 12672 bytes; copying goes to Module1.CopySignal and release goes to
/// Module1.ClearSignal, each given the raw pointers.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 12672)]
[Microsoft.VisualC.MiscellaneousBits(64)]
[System.Runtime.CompilerServices.NativeCppClass]
[Microsoft.VisualC.DebugInfoInPDB]
internal struct _rm_signal
{
	[System.Runtime.CompilerServices.SpecialName]
    public unsafe static void Assign(_rm_signal* target, _rm_signal* source)
    {
        // Target first and source second, matching the order of Assign's parameters.
        Module1.CopySignal(target, source);
    }

	[System.Runtime.CompilerServices.SpecialName]
    public unsafe static void Release(_rm_signal* target)
    {
        Module1.ClearSignal(target);
    }
}
