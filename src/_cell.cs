using System.Runtime.InteropServices;

/// <summary>
/// A cell of the plate: its four edges, a count, and whether it still has neighbours above and below.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal struct _cell
{
	public int top_cell;
	public int bottom_cell;
	public int left_cell;
	public int right_cell;
	public int count_cell;
	public bool is_nbr_top;
	public bool is_nbr_bottom;
}

[StructLayout(LayoutKind.Sequential)]
internal struct _point
{
	public double x;
	public double y;
}
