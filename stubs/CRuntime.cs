// Stand-in for the few C runtime calls the program makes: memmove_s, _time64, operator delete and
// the invalid-parameter handler.
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// The last block that delete freed, for the host to check.
    /// </summary>
    internal static unsafe void* LastDeleted;

    internal static unsafe int memmove_s(void* dest, uint numberOfElements, void* src, uint count) {
        // Buffer.MemoryCopy copies overlapping blocks as memmove does.
        Buffer.MemoryCopy(src, dest, numberOfElements, count);
        return 0;
    }
    internal static unsafe long _time64(long* timer) {
        long now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        if (timer != null) {
            *timer = now;
        }
        return now;
    }
    internal static unsafe void delete(void* block) {
        // Blocks of this process come from NativeMemory.
        NativeMemory.Free(block);
        LastDeleted = block;
    }
    internal static void _invalid_parameter_noinfo() {
        // The CRT ends the program here; throwing stops the caller just as surely.
        throw new ArgumentException("invalid parameter");
    }
}
