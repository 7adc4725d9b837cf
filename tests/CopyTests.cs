using System.Runtime.InteropServices;
using ATL;
using Xunit;

public unsafe class CopyTests
{
    [Fact]
    public void RawCopiesAndFills()
    {
        int* ints = stackalloc int[] { 1, 2, 3 };
        int* intCopy = stackalloc int[3];
        Assert.True(Module1.CopyIntsOut(ints, ints + 3, intCopy, null, default, default) == intCopy + 3);
        Assert.Equal(3, intCopy[2]);

        double* doubles = stackalloc double[] { 1.5, 2.5, 3.5, 0 };
        double* doubleCopy = stackalloc double[3];
        Assert.True(Module1.CopyDoubleRangeAlloc(doubles, doubles + 3, doubleCopy, null, default, default) == doubleCopy + 3);
        Assert.Equal(3.5, doubleCopy[2]);
        Assert.True(Module1.CopyDoublesBackward(doubles, doubles + 3, doubles + 4, default, default, default) == doubles + 1);
        Assert.Equal((1.5, 1.5, 2.5, 3.5), (doubles[0], doubles[1], doubles[2], doubles[3]));
        double fill = 7;
        Module1.FillDoubles(doubles, 2, &fill, default);
        Assert.Equal((7.0, 7.0, 2.5), (doubles[0], doubles[1], doubles[2]));

        _cell a, b, c;
        _cell** cells = stackalloc _cell*[] { &a, &b, &c, null };
        _cell** cellCopy = stackalloc _cell*[3];
        Assert.True(Module1.CopyCellsOut(cells, cells + 3, cellCopy, null, default, default) == cellCopy + 3);
        Assert.True(cellCopy[2] == &c);
        Assert.True(Module1.CopyCellsBackward(cells, cells + 3, cells + 4, default, default, default) == cells + 1);
        Assert.True(cells[1] == &a && cells[2] == &b && cells[3] == &c);
        _cell* one = &b;
        Module1.FillCellRange(cells, cells + 2, &one);
        Assert.True(cells[0] == &b && cells[1] == &b && cells[2] == &b);
        Assert.True(Module1.CopyPointsBackward(null, null, (_point**)cells, default, default, default) == (_point**)cells);
        Assert.True(Module1.CopyCellsForward(cells, cells, cellCopy, null, default, default) == cellCopy);
    }

    static string[] Texts(NativeValue* records, int count)
    {
        var texts = new string[count];
        for (int i = 0; i < count; i++) {
            texts[i] = Module1.RecordText(records + i);
        }
        return texts;
    }

    [Fact]
    public void StringRecords()
    {
        NativeValue* records = (NativeValue*)NativeMemory.AllocZeroed(4 * 4);
        Module1.SetRecordText(records, "a");
        Module1.SetRecordText(records + 1, "b");
        Module1.SetRecordText(records + 2, "c");
        NativeValue.Assign(records + 3, records + 1);
        Assert.Equal(new[] { "a", "b", "c", "b" }, Texts(records, 4));
        NativeValue.Release(records + 3);
        Assert.Equal(0, *(int*)(records + 3));

        Assert.True(Module1.CopyRecordsBackward(records, records + 3, records + 4, default, default, default) == records + 1);
        Assert.Equal(new[] { "a", "a", "b", "c" }, Texts(records, 4));
        NativeValue* raw = (NativeValue*)NativeMemory.Alloc(3 * 4);
        Assert.True(Module1.CopyRecordRangeAlloc(records + 1, records + 4, raw, null, default, default) == raw + 3);
        Assert.Equal(new[] { "a", "b", "c" }, Texts(raw, 3));
        Module1.FillRecordRange(records, records + 3, raw + 2);
        Assert.Equal(new[] { "c", "c", "c", "c" }, Texts(records, 4));

        Module1.DestroyRecordAt(null, raw);
        Assert.Equal("", Module1.RecordText(raw));
        Module1.ConstructRecordAt(null, raw, records);
        Assert.True(Module1.DeleteRecord(raw, 0) == raw);
        Assert.Equal(0, *(int*)raw);
        Assert.True(Module1.LastDeleted != raw);
        NativeValue* single = (NativeValue*)NativeMemory.AllocZeroed(4);
        Module1.SetRecordText(single, "d");
        Module1.DeleteRecord(single, 1);
        Assert.True(Module1.LastDeleted == single);
    }

    [Fact]
    public void SignalAndAssignerCopies()
    {
        byte* source = (byte*)NativeMemory.Alloc(12672);
        byte* target = (byte*)NativeMemory.AllocZeroed(12672);
        source[0] = 1;
        source[12671] = 2;
        _rm_signal.Assign((_rm_signal*)target, (_rm_signal*)source);
        Assert.Equal((1, 2), (target[0], target[12671]));
        _rm_signal.Release((_rm_signal*)target);
        Assert.Equal((0, 0), (target[0], target[12671]));

        byte from = 5, to = 0;
        std.HashAssigner.Assign((std.HashAssigner*)&to, (std.HashAssigner*)&from);
        Assert.Equal(5, to);
    }
}
