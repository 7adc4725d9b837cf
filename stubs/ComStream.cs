// Stand-in for COM's IStream over memory: a stream handle holds its own copy of the bytes.
using System;

internal struct IStream { }

internal partial class Module1
{
    /// <summary>
    /// A stream over a copy of cbInit bytes at pInit.
    /// </summary>
    internal static unsafe IStream* SHCreateMemStream(byte* pInit, uint cbInit) {
        return (IStream*)NewHandle(new ReadOnlySpan<byte>(pInit, (int)cbInit).ToArray());
    }
    internal static unsafe byte[] StreamBytes(IStream* stream) {
        return (byte[])handles[(int)stream];
    }

    internal static unsafe void ReleaseStream(IStream* stream) {
        handles[(int)stream] = null;
    }
}
