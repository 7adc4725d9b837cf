using Xunit;

// The routines share static tables (windows, strings), so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public unsafe class GeometryTests
{
    [Fact]
    public void CellCentreOffsetsAndPoint()
    {
        _cell cell;
        Assert.True(Module1.InitCell(&cell, 4, 9, 10, 15, 3) == &cell);
        Assert.Equal((12, 6), (Module1.CellCenterX(&cell), Module1.CellCenterY(&cell)));
        Assert.Equal((2, 11, 8, 17), (Module1.CellOffsetTop(&cell, 2), Module1.CellOffsetBottom(&cell, 2), Module1.CellOffsetLeft(&cell, 2), Module1.CellOffsetRight(&cell, 2)));
        Assert.Equal((5, 8), (Module1.CellOffsetTop(&cell, -1), Module1.CellOffsetBottom(&cell, -1)));
        Assert.True(cell.is_nbr_top && cell.is_nbr_bottom);
        Assert.Equal(3, cell.count_cell);
        _point point;
        Module1.InitPoint(&point, 1.5, -2.25);
        Assert.Equal((1.5, -2.25), (point.x, point.y));
    }
}
