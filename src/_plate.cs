using System.Runtime.InteropServices;

/// <summary>
/// A plate's size, in the pairing ToPlateColumn and ToPlateRow use, and its map of ranges.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal struct _plate
{
	public int plate_height;
	public int plate_width;
	public std.IntMap range;
}

/// <summary>
/// Starts with its plate, since the code casts a sub-plate to _plate*; its mask bitmap sits at byte
/// 12716, where LoadSubPlateImage and SetSubPlateCellColor reach it.
/// </summary>
[StructLayout(LayoutKind.Explicit)]
internal struct _sub_plate
{
	[FieldOffset(0)]
	public _plate plate;
	[FieldOffset(12716)]
	public _bitmap_plus mask;
}

/// <summary>
/// An 8-bit image held top row first, one byte a pixel.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal unsafe struct _bitmap
{
	public int width;
	public int height;
	public byte* pixels;
}

/// <summary>
/// Starts with its _bitmap, so one address serves as both.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal struct _bitmap_plus
{
	public _bitmap bitmap;
}
