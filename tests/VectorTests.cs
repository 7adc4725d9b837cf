using System;
using Xunit;

public unsafe class VectorTests
{
    [Fact]
    public void CellVectorFillWalkAndCopy()
    {
        _cell cell;
        _cell* value = &cell;
        _cell** slots = stackalloc _cell*[3];
        _cell** copy = stackalloc _cell*[3];
        std.CellVector vector = default;
        vector._Myfirst = slots;
        vector._Mylast = Module1.FillCellsReturnEnd(&vector, slots, 3, &value);
        Assert.True(vector._Mylast == slots + 3);

        std.CellIterator begin, end, it;
        Module1.BeginCellIterator(&vector, &begin);
        Module1.EndCellIterator(&vector, &end);
        it = begin;
        Assert.True(*Module1.DerefCellIterator((std.MutableCellIterator*)&it) == &cell);
        for (int i = 0; i < 3; i++) {
            Module1.AdvanceCellIterator((std.MutableCellIterator*)&it);
        }
        Assert.True(it._Myptr == end._Myptr);
        Assert.Equal(3, Module1.CellIteratorDistance(&end, &begin));
        Module1.OffsetCellIteratorRef((std.MutableCellIterator*)&it, -3);
        Assert.True(it._Myptr == begin._Myptr);

        Assert.True(Module1.CopyCellsFromIterators(&vector, begin, end, copy) == copy + 3);
        Assert.True(copy[0] == &cell && copy[2] == &cell);
        copy[2] = null;
        Assert.True(Module1.CopyCellsFromRange(&vector, slots, slots + 3, copy) == copy + 3);
        Assert.True(copy[2] == &cell);
    }

    [Fact]
    public void PointVectorFillWalkAndCopy()
    {
        _point point;
        _point* value = &point;
        _point** slots = stackalloc _point*[3];
        _point** copy = stackalloc _point*[3];
        std.PointVector vector = default;
        vector._Myfirst = slots;
        vector._Mylast = Module1.FillPointsReturnEnd(&vector, slots, 3, &value);
        Assert.True(vector._Mylast == slots + 3 && slots[2] == &point);

        std.PointIterator begin, end;
        Module1.BeginPointIterator(&vector, &begin);
        Module1.EndPointIterator(&vector, &end);
        Assert.Equal(3, Module1.PointIteratorDistance(&end, &begin));
        Assert.True(Module1.CopyPointsFromIterators(&vector, begin, end, copy) == copy + 3);
        Assert.True(copy[0] == &point && copy[2] == &point);
        Assert.True(Module1.CopyPointsFromRange(&vector, slots, slots + 3, copy) == copy + 3);
    }

    [Fact]
    public void CheckedIteratorsRejectInvalidUse()
    {
        _cell** slots = stackalloc _cell*[2];
        _cell** others = stackalloc _cell*[2];
        std.CellVector vector = default, other = default;
        vector._Myfirst = slots;
        vector._Mylast = slots + 2;
        other._Myfirst = others;
        other._Mylast = others + 2;
        std.CellIterator begin, end, foreign, loose = default;
        Module1.BeginCellIterator(&vector, &begin);
        Module1.EndCellIterator(&vector, &end);
        Module1.BeginCellIterator(&other, &foreign);
        std.CellIterator* endPtr = &end, beginPtr = &begin, foreignPtr = &foreign, loosePtr = &loose;

        Assert.Throws<ArgumentException>(() => Module1.DerefCellIterator((std.MutableCellIterator*)endPtr));
        Assert.Throws<ArgumentException>(() => Module1.AdvanceCellIterator((std.MutableCellIterator*)endPtr));
        Assert.Throws<ArgumentException>(() => Module1.OffsetCellIterator(beginPtr, 3));
        Assert.Throws<ArgumentException>(() => Module1.OffsetCellIterator(beginPtr, -1));
        Assert.Throws<ArgumentException>(() => Module1.CellIteratorDistance(beginPtr, foreignPtr));
        Assert.Throws<ArgumentException>(() => Module1.DerefCellIterator((std.MutableCellIterator*)loosePtr));
        Assert.True(begin._Myptr == slots && end._Myptr == slots + 2);
    }
}
