/*
 * Forwards the uninitialized fill and copy operations for ranges of cell pointers, point pointers,
 * doubles and records, adding default tag values that carry no data and only pick the overload
 * that does the work. Copies taken between checked iterators first reduce each iterator to its raw
 * pointer, then follow the same raw-range path as pointer copies. A checked iterator is tied to
 * its container by holding the container's _Container_base_aux address, and the query helpers only
 * read or compare that address. The signal and assigner routines copy or clear a whole struct at
 * once.
 */
using ATL;
using std;

// The vector, iterator and copy routines that the routines in Module1.cs call: each hands on to the
// scalar, memmove or record path that Module1.cs already has.
internal partial class Module1
{
    /// <summary>
    /// The two tag arguments are empty structs, so nothing is passed here but the range, the value
    /// and the assigner.
    /// </summary>
    internal static unsafe void UninitializedFillCells(_cell** _First, uint _Count, _cell** _Val, PairAssigner* _Al) {
        FillCellsScalar(_First, _Count, _Val, _Al, default(std._Scalar_ptr_iterator_tag), default(std._Range_checked_iterator_tag));
    }
    internal static unsafe void UninitializedFillPoints(_point** _First, uint _Count, _point** _Val, RangeAssigner* _Al) {
        FillPointsScalar(_First, _Count, _Val, _Al, default(std._Scalar_ptr_iterator_tag), default(std._Range_checked_iterator_tag));
    }
    internal static unsafe void FillCellsN(_cell** _First, uint _Count, _cell** _Val) {
        FillCellsCounted(_First, _Count, _Val, default(std._Range_checked_iterator_tag));
    }
    internal static unsafe void FillPointsN(_point** _First, uint _Count, _point** _Val) {
        FillPointsCounted(_First, _Count, _Val, default(std._Range_checked_iterator_tag));
    }
    internal static unsafe _cell** UninitializedCopyCells(_cell** _First, _cell** _Last, _cell** _Dest, PairAssigner* _Al) {
        // The move tag is made from the address of the local _Dest copy; only its type matters for
        // choosing CopyCellRangeAlloc's overload.
        return CopyCellRangeAlloc(_First, _Last, _Dest, _Al, MakeUndefinedMoveTagCell(&_Dest), default(std._Range_checked_iterator_tag));
    }
    internal static unsafe _point** UninitializedCopyPoints(_point** _First, _point** _Last, _point** _Dest, RangeAssigner* _Al) {
        return CopyPointRangeAlloc(_First, _Last, _Dest, _Al, MakeUndefinedMoveTagPoint(&_Dest), default(std._Range_checked_iterator_tag));
    }
    /// <summary>
    /// Unlike UninitializedCopyCells, this builds no move tag and goes straight to the scalar
    /// forward copy.
    /// </summary>
    internal static unsafe _cell** UninitializedCopyCellsRaw(_cell** _First, _cell** _Last, _cell** _Dest, PairAssigner* _Al) {
        return CopyCellsForward(_First, _Last, _Dest, _Al, default(std._Scalar_ptr_iterator_tag), default(std._Range_checked_iterator_tag));
    }
    internal static unsafe _point** UninitializedCopyPointsRaw(_point** _First, _point** _Last, _point** _Dest, RangeAssigner* _Al) {
        return CopyPointsForward(_First, _Last, _Dest, _Al, default(std._Scalar_ptr_iterator_tag), default(std._Range_checked_iterator_tag));
    }
    internal static unsafe _cell** UninitializedCopyCellIterators(std.CellIterator _First, std.CellIterator _Last, _cell** _Dest, PairAssigner* _Al) {
        // The checked iterators are unwrapped to raw pointers, and the raw range is copied.
        return UninitializedCopyCells(GetCellIteratorPointer(&_First), GetCellIteratorPointer(&_Last), _Dest, _Al);
    }
    internal static unsafe _point** UninitializedCopyPointIterators(std.PointIterator _First, std.PointIterator _Last, _point** _Dest, RangeAssigner* _Al) {
        return UninitializedCopyPoints(GetPointIteratorPointer(&_First), GetPointIteratorPointer(&_Last), _Dest, _Al);
    }
    internal static unsafe double* UninitializedCopyDoubles(double* _First, double* _Last, double* _Dest, BufferAssigner* _Al) {
        return CopyDoublesForward(_First, _Last, _Dest, _Al, default(std._Scalar_ptr_iterator_tag), default(std._Range_checked_iterator_tag));
    }
    internal static unsafe NativeValue* UninitializedCopyRecords(NativeValue* _First, NativeValue* _Last, NativeValue* _Dest, HashAssigner* _Al) {
        // Each record is constructed in raw storage; the result is one past the last one.
        for (; _First != _Last; ++_First, ++_Dest) {
            // Each destination slot gets its own record built from the source. When _First equals
            // _Last, nothing is built and _Dest is returned unchanged.
            ConstructRecordAt(_Al, _Dest, _First);
        }
        return _Dest;
    }
    /// <summary>
    /// A null _Pcont leaves the iterator without a container, and IteratorHasContainer then reports
    /// false for it.
    /// </summary>
    internal static unsafe void InitCellIterator(std.CellIterator* _this, _cell** _Ptr, std._Container_base_aux* _Pcont) {
        _this->_Base._Mycont = _Pcont;
        _this->_Myptr = _Ptr;
    }
    internal static unsafe void InitPointIterator(std.PointIterator* _this, _point** _Ptr, std._Container_base_aux* _Pcont) {
        _this->_Base._Mycont = _Pcont;
        _this->_Myptr = _Ptr;
    }
    internal static unsafe bool IteratorHasContainer(std._Iterator_base_aux* _this) {
        return _this->_Mycont != null;
    }
    internal static unsafe std._Container_base_aux* GetIteratorContainer(std._Iterator_base_aux* _this) {
        return _this->_Mycont;
    }
    /// <summary>
    /// Only the addresses are compared, so two iterators that have no container both hold null and
    /// count as sharing one.
    /// </summary>
    internal static unsafe bool IteratorsShareContainer(std._Iterator_base_aux* _this, std._Iterator_base_aux* _Right) {
        return _this->_Mycont == _Right->_Mycont;
    }

    // Whole-object copies behind the assignment operators of _rm_signal and the std assigners.
    internal static unsafe void CopySignal(_rm_signal* target, _rm_signal* source) {
        *target = *source;
    }
    internal static unsafe void ClearSignal(_rm_signal* target) {
        *target = default(_rm_signal);
    }
    /// <summary>
    /// The unmanaged constraint means T holds no managed references, so one bitwise assignment
    /// copies all of it.
    /// </summary>
    internal static unsafe void CopyAssigner<T>(T* target, T* source) where T : unmanaged {
        *target = *source;
    }
}
