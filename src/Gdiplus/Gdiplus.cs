using System.Runtime.InteropServices;

namespace Gdiplus
{
	/// <summary>
	/// GDI+'s status codes, with its numbers.
	/// </summary>
	internal enum Status
	{
		Ok, GenericError, InvalidParameter, OutOfMemory, ObjectBusy, InsufficientBuffer, NotImplemented,
		Win32Error, WrongState, Aborted, FileNotFound, ValueOverflow, AccessDenied, UnknownImageFormat,
		FontFamilyNotFound, FontStyleNotFound, NotTrueTypeFont, UnsupportedGdiplusVersion,
		GdiplusNotInitialized, PropertyNotFound, PropertyNotSupported, ProfileNotFound
	}

	// Opaque handles of the flat API.
	internal struct GpImage { }
	internal struct GpGraphics { }

	[StructLayout(LayoutKind.Sequential)]
	internal unsafe struct Image
	{
		public GpImage* nativeImage;
		public Status lastResult;
	}

	[StructLayout(LayoutKind.Sequential)]
	internal unsafe struct Graphics
	{
		public GpGraphics* nativeGraphics;
		public Status lastResult;
	}
}

/// <summary>
/// GDI+'s flat API, from the library itself (libgdiplus where there is no Windows).
/// </summary>
internal partial class Module1
{
    [DllImport("gdiplus")]
    internal static extern unsafe void* GdipAlloc(nuint size);

    [DllImport("gdiplus")]
    internal static extern unsafe void GdipFree(void* ptr);

    [DllImport("gdiplus")]
    internal static extern unsafe Gdiplus.Status GdipDeleteGraphics(Gdiplus.GpGraphics* graphics);

    [DllImport("gdiplus")]
    internal static extern unsafe Gdiplus.Status GdipDrawImageRectI(Gdiplus.GpGraphics* graphics, Gdiplus.GpImage* image, int x, int y, int width, int height);
}
