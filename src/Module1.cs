/*
 * Collects small unsafe helpers of one partial class: copy, fill and iterator routines for vectors
 * of cell pointers, point pointers, doubles, ints and 4-byte records, plus thin wrappers over
 * Win32, MFC and GDI+ calls and some grid and plate geometry. The copy helpers measure a range as
 * a byte distance and turn it into an element count. They move the bytes with memmove_s and return
 * the end of the destination block, or its start for backward copies. The checked iterator helpers
 * first confirm that the iterator has an owning container and lies within that container's first
 * and last pointers, and call _invalid_parameter_noinfo if not. Many methods take tag or allocator
 * parameters they never read; these only decide which overload runs. The window and control
 * wrappers forward to SendMessage or the default handler through the object's stored window or
 * device-context handle.
 */
using System;
using System.Security;
using ATL;
using std;

partial class Module1 {
    /// <summary>
    /// Builds an unchanged-base tag so the call resolves to GetIteratorBaseChecked, which
    /// dereferences _It; the result is the record pointer stored in *_It.
    /// </summary>
    internal static unsafe NativeValue* GetIteratorBase(NativeValue** _It) {
        NativeValue* _Next;
        std._Unchanged_checked_iterator_base_type_tag _Tag = new std._Unchanged_checked_iterator_base_type_tag();
        _Next = GetIteratorBaseChecked(_It, _Tag);
        return _Next;
    }
    /// <summary>
    /// Assigns *_Val into each slot from _First up to but not including _Last, stepping 4 bytes per
    /// record. _Last must be reachable from _First in 4-byte steps for the inequality test to end
    /// the loop. An empty range (_First == _Last) assigns nothing.
    /// </summary>
    internal static unsafe void FillRecordRange(NativeValue* _First, NativeValue* _Last, NativeValue* _Val) {
        for (; _First != (_Last); (_First) = (NativeValue*)((nint)(_First) + 4)) {
            AssignRecord(_First, _Val);
        }
    }
    /// <summary>
    /// Returns the tag pointer unchanged; the two iterator arguments are not read and only pick
    /// this overload.
    /// </summary>
    internal static unsafe std.random_access_iterator_tag* PassThroughRandomAccessTag(std.random_access_iterator_tag* _Tag, NativeValue** _First, NativeValue** _Last) {
        std.random_access_iterator_tag* _Result = _Tag;
        return _Result;
    }
    /// <summary>
    /// Returns a default move tag; _Ptr is not read.
    /// </summary>
    internal static unsafe std._Undefined_move_tag MakeUndefinedMoveTag(NativeValue** _Ptr) {
        std._Undefined_move_tag _Result = default(std._Undefined_move_tag);
        return _Result;
    }
    /// <summary>
    /// The allocator argument is ignored, and construction goes straight to ConstructRecord at
    /// _Ptr.
    /// </summary>
    internal static unsafe void ConstructRecordAt(HashAssigner* _Al, NativeValue* _Ptr, NativeValue* _Val) {
        ConstructRecord(_Ptr, _Val);
    }
    /// <summary>
    /// Ignores the allocator like ConstructRecordAt and calls DestroyRecord, which releases the
    /// record but leaves its storage allocated.
    /// </summary>
    internal static unsafe void DestroyRecordAt(HashAssigner* _Al, NativeValue* _Ptr) {
        DestroyRecord(_Ptr);
    }
    /// <summary>
    /// Returns the raw pointer held in *_It; the tag only selects this overload.
    /// </summary>
    internal static unsafe _cell** GetUncheckedCellBase(_cell*** _It, std._Unchanged_checked_iterator_base_type_tag __unnamed001) {
        _cell** _Next = *(_It);
        return _Next;
    }
    /// <summary>
    /// The element count is the byte distance shifted right by 2, so each element counts as 4
    /// bytes: a 12-byte range gives 3 elements and a result of _Dest plus 12 bytes. The result is
    /// the end of the destination block even when nothing is copied. memmove_s gets the byte count
    /// as both the destination size and the length, and it handles source and destination that
    /// overlap.
    /// </summary>
    internal static unsafe _cell** CopyCellsOut(_cell** _First, _cell** _Last, _cell** _Dest, PairAssigner* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005) {
        uint _Count = (uint)((int)((nint)(_Last) - (nint)(_First)) >> 2);
        _cell** _Next = (_cell**)((nint)(_Dest) + _Count * 4u);
        if (_Count > 0u) {
            memmove_s(_Dest, _Count * 4u, _First, _Count * 4u);
        }
        return _Next;
    }
    internal static unsafe _point** GetUncheckedPointBase(_point*** _It, std._Unchanged_checked_iterator_base_type_tag __unnamed001) {
        _point** _Next = *(_It);
        return _Next;
    }
    /// <summary>
    /// Uses the same byte arithmetic as CopyCellsOut for point pointers: 4 bytes per element, and
    /// the result is the end of the destination block.
    /// </summary>
    internal static unsafe _point** CopyPointsOut(_point** _First, _point** _Last, _point** _Dest, RangeAssigner* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005) {
        uint _Count = (uint)((int)((nint)(_Last) - (nint)(_First)) >> 2);
        _point** _Next = (_point**)((nint)(_Dest) + _Count * 4u);
        if (_Count > 0u) {
            memmove_s(_Dest, _Count * 4u, _First, _Count * 4u);
        }
        return _Next;
    }
    /// <summary>
    /// Returns the int pointer stored in *_It; the tag is unread.
    /// </summary>
    internal static unsafe int* GetUncheckedIntBase(int** _It, std._Unchanged_checked_iterator_base_type_tag __unnamed001) {
        int* _Next = *(_It);
        return _Next;
    }
    /// <summary>
    /// Same pattern for ints: with First and Last 20 bytes apart, 5 ints are copied and the result
    /// is _Dest plus 20 bytes.
    /// </summary>
    internal static unsafe int* CopyIntsOut(int* _First, int* _Last, int* _Dest, ListAssigner* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005) {
        uint _Count = (uint)((int)((nint)(_Last) - (nint)(_First)) >> 2);
        int* _Next = (int*)((nint)(_Dest) + _Count * 4u);
        if (_Count > 0u) {
            memmove_s(_Dest, _Count * 4u, _First, _Count * 4u);
        }
        return _Next;
    }
    /// <summary>
    /// The different-base tag routes the call to GetDoubleBase, which reads the iterator's _Myptr
    /// through GetDoubleIteratorPointer.
    /// </summary>
    internal static unsafe double* GetDoubleIteratorBase(std.DoubleIterator* _It) {
        double* _Base;
        std._Different_checked_iterator_base_type_tag _Tag = new std._Different_checked_iterator_base_type_tag();
        _Base = GetDoubleBase(_It, _Tag);
        return _Base;
    }
    /// <summary>
    /// Delegates to UninitializedCopyDoubles with the allocator and returns the end pointer that
    /// helper gives back; the move and range tags are not read.
    /// </summary>
    internal static unsafe double* CopyDoubleRangeAlloc(double* _First, double* _Last, double* _Dest, BufferAssigner* _Al, std._Undefined_move_tag _Undef, std._Range_checked_iterator_tag _Range) {
        double* _Next = UninitializedCopyDoubles(_First, _Last, _Dest, _Al);
        return _Next;
    }
    internal static unsafe double* GetUncheckedDoubleBase(double** _It, std._Unchanged_checked_iterator_base_type_tag __unnamed001) {
        double* _Next = *(_It);
        return _Next;
    }
    /// <summary>
    /// Here _Dest is the end of the destination, not its start. The count is the byte distance
    /// divided by 8: a 24-byte source gives 3 doubles, _Next becomes _Dest minus 24 bytes, and the
    /// bytes land in [_Next, _Dest). Returning that start lets a caller keep copying further down.
    /// memmove_s handles the overlap that arises when a block shifts to higher addresses in one
    /// buffer.
    /// </summary>
    internal static unsafe double* CopyDoublesBackward(double* _First, double* _Last, double* _Dest, std.random_access_iterator_tag __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005) {
        int _Count = (int)((nint)(_Last) - (nint)(_First)) >> 3;
        double* _Next = (double*)((nint)(_Dest) - _Count * 8);
        if (_Count > 0) {
            memmove_s(_Next, (uint)(_Count * 8), _First, (uint)(_Count * 8));
        }
        return _Next;
    }
    /// <summary>
    /// Forwards to UninitializedCopyRecords with the allocator; the two tags are unread.
    /// </summary>
    internal static unsafe NativeValue* CopyRecordRangeAlloc(NativeValue* _First, NativeValue* _Last, NativeValue* _Dest, HashAssigner* _Al, std._Undefined_move_tag _Undef, std._Range_checked_iterator_tag _Range) {
        NativeValue* _Next = UninitializedCopyRecords(_First, _Last, _Dest, _Al);
        return _Next;
    }
    /// <summary>
    /// Dereferences _It to get the stored record pointer; the unnamed tag is unread.
    /// </summary>
    internal static unsafe NativeValue* GetIteratorBaseChecked(NativeValue** _It, std._Unchanged_checked_iterator_base_type_tag __unnamed001) {
        NativeValue* _Next = *(_It);
        return _Next;
    }
    /// <summary>
    /// Passes flags 0, so DeleteRecord releases the record but does not free its storage, and the
    /// slot stays usable for a new record.
    /// </summary>
    internal static unsafe void DestroyRecord(NativeValue* _Ptr) {
        DeleteRecord(_Ptr, 0u);
    }
    /// <summary>
    /// ReleaseRecord runs in every case. Only when bit 0 of _Flags is set is the memory also passed
    /// to delete, so flags 1 releases and frees while flags 0 or 2 only releases. The pointer comes
    /// back unchanged either way; after a freeing call it must not be dereferenced.
    /// </summary>
    internal static unsafe void* DeleteRecord(NativeValue* _Ptr, uint _Flags) {
        ReleaseRecord(_Ptr);
        if ((_Flags & 1u) != 0u) {
            delete(_Ptr);
        }
        void* _Next = _Ptr;
        return _Next;
    }
    /// <summary>
    /// Reads the double pointer through GetDoubleIteratorPointer; the tag only selects this
    /// overload.
    /// </summary>
    internal static unsafe double* GetDoubleBase(std.DoubleIterator* _It, std._Different_checked_iterator_base_type_tag __unnamed001) {
        double* _Result = GetDoubleIteratorPointer(_It);
        return _Result;
    }
    /// <summary>
    /// Returns _First1 unchanged; _First2 is not read.
    /// </summary>
    internal static unsafe std.random_access_iterator_tag* PassThroughRandomAccessTagDouble(std.random_access_iterator_tag* _First1, double** _First2) {
        std.random_access_iterator_tag* _Result;
        _Result = _First1;
        return _Result;
    }
    /// <summary>
    /// Walks both ranges from their ends toward the front and assigns one 4-byte record at a time
    /// with AssignRecord. This order leaves source records intact when the destination overlaps the
    /// source at higher addresses. For a 3-record source the loop runs 3 times and returns _Dest
    /// moved back 12 bytes, the first slot written.
    /// </summary>
    internal static unsafe NativeValue* CopyRecordsBackward(NativeValue* _First, NativeValue* _Last, NativeValue* _Dest, std.forward_iterator_tag __unnamed003, std._Nonscalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005) {
        while (_First != (_Last)) {
            _Last = (NativeValue*)((nint)(_Last) - 4);
            _Dest = (NativeValue*)((nint)(_Dest) - 4);
            AssignRecord(_Dest, _Last);
        }
        return _Dest;
    }
    /// <summary>
    /// Reads the raw double pointer stored in the iterator, with no container or range check.
    /// </summary>
    internal static unsafe double* GetDoubleIteratorPointer(std.DoubleIterator* _Ptr) {
        double* _Result = _Ptr->_Myptr;
        return _Result;
    }
    /// <summary>
    /// Forward counterpart of CopyDoublesBackward: the count is the byte distance divided by 8,
    /// copying starts at _Dest, and the result is past the last copied double. For example, 40
    /// bytes gives 5 doubles and a result of _Dest plus 40 bytes.
    /// </summary>
    internal static unsafe double* CopyDoublesForward(double* _First, double* _Last, double* _Dest, BufferAssigner* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005) {
        uint _Count = (uint)((int)((nint)(_Last) - (nint)(_First)) >> 3);
        double* _Next = (double*)((nint)(_Dest) + _Count * 8u);
        if (_Count > 0u) {
            memmove_s(_Dest, _Count * 8u, _First, _Count * 8u);
        }
        return _Next;
    }
    /// <summary>
    /// Writes *_Val into _Count consecutive doubles 8 bytes apart, counting down to zero; a _Count
    /// of 0 writes nothing. The caller must supply room for _Count values.
    /// </summary>
    internal static unsafe void FillDoubles(double* _First, uint _Count, double* _Val, std._Range_checked_iterator_tag __unnamed003) {
        for (; 0u < _Count; --_Count, (_First) = (double*)((nint)(_First) + 8)) {
            *(_First) = *(_Val);
        }
    }
    /// <summary>
    /// Sends the item index as wParam; the uint cast keeps the bit pattern, so -1 arrives as
    /// 0xFFFFFFFF. The raw SendMessage result is returned.
    /// </summary>
    internal static unsafe int DeleteListItem(CListCtrl* this_, int nItem) {
        int _Result = SendMessage(this_->m_hWnd, 4104u, (uint)(nItem), 0);
        return _Result;
    }
    /// <summary>
    /// nFlags is narrowed to its low 16 bits before being sent as lParam, so 0x12345 arrives as
    /// 0x2345 and higher flag bits are dropped.
    /// </summary>
    internal static unsafe int ApplyListItemFlags(CListCtrl* this_, int nItem, int nFlags) {
        int iResult = SendMessage(this_->m_hWnd, 4108u, (uint)(nItem), (ushort)nFlags);
        return iResult;
    }
    /// <summary>
    /// Sends the query with both parameters 0 and returns the SendMessage result as-is.
    /// </summary>
    internal static unsafe int GetTabCurSel(CTabCtrl* this_) {
        int _Result = SendMessage(this_->m_hWnd, 4875u, 0, 0);
        return _Result;
    }
    /// <summary>
    /// _time64 returns the current time in seconds and also stores it through _Time when that
    /// pointer is non-null.
    /// </summary>
    internal static unsafe long ReadTime64(long* _Time) {
        long _Result = _time64(_Time);
        return _Result;
    }
    /// <summary>
    /// nIDEvent is not read; the timer event is passed to the default window handling.
    /// </summary>
    internal static unsafe void HandleTimer(CWnd* this_, uint nIDEvent) {
        CallDefault(this_);
    }
    /// <summary>
    /// Calls UpdateWindow on the stored window handle.
    /// </summary>
    internal static unsafe void RefreshWindow(CWnd* this_) {
        UpdateWindow(this_->m_hWnd);
    }
    /// <summary>
    /// A thin wrapper over CreateDirectoryW: nonzero means the directory was created, and zero
    /// means failure, with the cause in the thread's last error.
    /// </summary>
    internal static unsafe int CreateDirectory(char* lpPathName, _SECURITY_ATTRIBUTES* lpSecurityAttributes) {
        int _Result = CreateDirectoryW(lpPathName, lpSecurityAttributes);
        return _Result;
    }
    /// <summary>
    /// Draws through the CDC's stored device-context handle and returns DrawIcon's success value.
    /// </summary>
    internal static unsafe int DrawIconAt(CDC* this_, int x, int y, HICON__* hIcon) {
        int _Result = DrawIcon(this_->m_hDC, x, y, hIcon);
        return _Result;
    }
    /// <summary>
    /// Returns IsIconic's result for the stored handle; nonzero means the window is minimized.
    /// </summary>
    internal static unsafe int IsWindowIconic(CWnd* this_) {
        int _Result = IsIconic(this_->m_hWnd);
        return _Result;
    }
    /// <summary>
    /// nID and lParam are not read; the notification is passed to default handling.
    /// </summary>
    internal static unsafe void NotifyCommand(CWnd* this_, uint nID, int lParam) {
        CallDefault(this_);
    }
    /// <summary>
    /// The SendMessage result is reinterpreted as unsigned style bits; SetExtendedListStyle writes
    /// them.
    /// </summary>
    internal static unsafe uint GetExtendedListStyle(CListCtrl* this_) {
        uint _Result = (uint)(SendMessage(this_->m_hWnd, 4151u, 0, 0));
        return _Result;
    }
    /// <summary>
    /// The new style goes in lParam with wParam 0. The int cast keeps the bit pattern, so a style
    /// with the top bit set is sent unchanged.
    /// </summary>
    internal static unsafe uint SetExtendedListStyle(CListCtrl* this_, uint dwNewStyle) {
        uint _Result = (uint)(SendMessage(this_->m_hWnd, 4150u, 0, (int)(dwNewStyle)));
        return _Result;
    }
    /// <summary>
    /// Sends nItem as wParam; negative values wrap through the uint cast in the same way as in
    /// DeleteListItem.
    /// </summary>
    internal static unsafe int SetTabCurSel(CTabCtrl* this_, int nItem) {
        int _Result = SendMessage(this_->m_hWnd, 4876u, (uint)(nItem), 0);
        return _Result;
    }
    /// <summary>
    /// Calls the six-argument InsertTabItem overload with first argument 1u and zeros for the last
    /// two. Overload resolution by argument count is what keeps this call from recursing into
    /// itself.
    /// </summary>
    internal static unsafe int InsertTabItem(CTabCtrl* this_, int nItem, char* lpszItem) {
        int _Result = InsertTabItem(this_, 1u, nItem, lpszItem, 0, 0);
        return _Result;
    }
    /// <summary>
    /// The ID is narrowed to 16 bits to find the resource module and is passed to LoadMenuW as a
    /// pointer, the Win32 form for naming a resource by integer. Attach then binds the loaded menu
    /// handle to this CMenu, and its result is returned.
    /// </summary>
    internal static unsafe int LoadMenuResource(CMenu* this_, uint nIDResource) {
        int _Result = Attach(this_, LoadMenuW(AfxFindResourceHandle((ushort)(nIDResource), 4), (char*)(nIDResource)));
        return _Result;
    }
    /// <summary>
    /// bBigIcon goes in wParam and the icon handle in lParam; the SendMessage result is
    /// reinterpreted as an icon handle.
    /// </summary>
    internal static unsafe HICON__* SetWindowIcon(CWnd* this_, HICON__* hIcon, int bBigIcon) {
        HICON__* _Result = (HICON__*)SendMessage(this_->m_hWnd, 128u, (uint)(bBigIcon), (nint)hIcon);
        return _Result;
    }
    /// <summary>
    /// bRevert is passed through to GetSystemMenu, and FromHandle wraps the native menu handle in a
    /// CMenu.
    /// </summary>
    internal static unsafe CMenu* GetSystemMenuOf(CWnd* this_, int bRevert) {
        CMenu* _Result = FromHandle(GetSystemMenu(this_->m_hWnd, bRevert));
        return _Result;
    }
    /// <summary>
    /// Reads the current application pointer from the module state; no object is created.
    /// </summary>
    internal static unsafe CWinApp* AfxGetApp() {
        CWinApp* _Result = AfxGetModuleState()->m_pCurrentWinApp;
        return _Result;
    }
    /// <summary>
    /// As in LoadMenuResource, the ID is narrowed to 16 bits for the module lookup and passed to
    /// LoadIconW as an integer-resource pointer.
    /// </summary>
    internal static unsafe HICON__* LoadAppIcon(CWinApp* this_, uint nIDResource) {
        HICON__* _Result = LoadIconW(AfxFindResourceHandle((ushort)(nIDResource), 14), (char*)(nIDResource));
        return _Result;
    }
    /// <summary>
    /// The coordinates are not read; the move is passed to default handling.
    /// </summary>
    internal static unsafe void NotifyMove(CWnd* this_, int x, int y) {
        CallDefault(this_);
    }
    /// <summary>
    /// Returns GetDialogRuntimeClass, the same value that GetRuntimeClassSecond returns.
    /// </summary>
    internal static unsafe CRuntimeClass* GetRuntimeClassFirst() {
        CRuntimeClass* _Result = GetDialogRuntimeClass();
        return _Result;
    }
    internal static unsafe CRuntimeClass* GetRuntimeClassSecond() {
        CRuntimeClass* _Result = GetDialogRuntimeClass();
        return _Result;
    }
    /// <summary>
    /// Sets the four edges and the count from the arguments and marks is_nbr_top and is_nbr_bottom
    /// true; no other flags are set here. Returns _this so the call can serve as a constructor
    /// expression.
    /// </summary>
    internal static unsafe _cell* InitCell(_cell* _this, int _top, int _bottom, int _left, int _right, int _count) {
        _this->top_cell = _top;
        _this->bottom_cell = _bottom;
        _this->left_cell = _left;
        _this->right_cell = _right;
        _this->count_cell = _count;
        _this->is_nbr_top = true;
        _this->is_nbr_bottom = true;
        return _this;
    }
    /// <summary>
    /// Computes the midpoint as half the width plus left, with integer division truncating toward
    /// zero: left 10 and right 25 give 15 / 2 = 7, plus 10 = 17.
    /// </summary>
    internal static unsafe int CellCenterX(_cell* _this) {
        int _Result = ((_this->right_cell - _this->left_cell) / 2) + _this->left_cell;
        return _Result;
    }
    /// <summary>
    /// Vertical counterpart of CellCenterX: top 4 and bottom 9 give 5 / 2 = 2, plus 4 = 6.
    /// </summary>
    internal static unsafe int CellCenterY(_cell* _this) {
        int _Result = ((_this->bottom_cell - _this->top_cell) / 2) + _this->top_cell;
        return _Result;
    }
    /// <summary>
    /// With a positive offset, top and left decrease and bottom and right increase, so the four
    /// offset helpers together describe the cell grown by offset on every side. For example, top 10
    /// with offset 3 gives 7.
    /// </summary>
    internal static unsafe int CellOffsetTop(_cell* _this, int offset) {
        int _Result = _this->top_cell - offset;
        return _Result;
    }
    /// <summary>
    /// Bottom 20 with offset 3 gives 23; a negative offset moves the edge inward.
    /// </summary>
    internal static unsafe int CellOffsetBottom(_cell* _this, int offset) {
        int _Result = _this->bottom_cell + offset;
        return _Result;
    }
    internal static unsafe int CellOffsetLeft(_cell* _this, int offset) {
        int _Result = _this->left_cell - offset;
        return _Result;
    }
    internal static unsafe int CellOffsetRight(_cell* _this, int offset) {
        int _Result = _this->right_cell + offset;
        return _Result;
    }
    /// <summary>
    /// Stores both coordinates and returns _this, in the same constructor style as InitCell.
    /// </summary>
    internal static unsafe _point* InitPoint(_point* _this, double _x, double _y) {
        _this->x = _x;
        _this->y = _y;
        return _this;
    }
    /// <summary>
    /// Dereferences through CheckedCellValue, so its container and end checks apply here too.
    /// </summary>
    internal static unsafe _cell** DerefCellIterator(std.MutableCellIterator* _this) {
        _cell** _Result = CheckedCellValue((std.CellIterator*)(_this));
        return _Result;
    }
    /// <summary>
    /// Fills the caller-supplied iterator with _Myfirst and the owning vector, then returns that
    /// same iterator; no new storage is made.
    /// </summary>
    internal static unsafe std.CellIterator* BeginCellIterator(std.CellVector* _this, std.CellIterator* _Where) {
        InitCellIterator(_Where, _this->_Myfirst, (std._Container_base_aux*)_this);
        std.CellIterator* _Result = _Where;
        return _Result;
    }
    /// <summary>
    /// Same as BeginCellIterator but positioned at _Mylast, which CheckedCellValue refuses to
    /// dereference.
    /// </summary>
    internal static unsafe std.CellIterator* EndCellIterator(std.CellVector* _this, std.CellIterator* _Where) {
        InitCellIterator(_Where, _this->_Mylast, (std._Container_base_aux*)_this);
        std.CellIterator* _Result = _Where;
        return _Result;
    }
    internal static unsafe _cell** FillCellsReturnEnd(std.CellVector* _this, _cell** _Ptr, uint _Count, _cell** _Val) {
        // Constructs _Count copies in raw storage, then returns the end of the filled block. For
        // example, 5 pointers from byte 0 end at byte 5 * sizeof(_cell*).
        UninitializedFillCells(_Ptr, _Count, _Val, &_this->_Alval);
        _cell** _Result = (_cell**)((nint)(_Ptr) + _Count * (uint)sizeof(_cell*));
        return _Result;
    }
    /// <summary>
    /// Point-vector counterpart of BeginCellIterator, filling _Where with _Myfirst.
    /// </summary>
    internal static unsafe std.PointIterator* BeginPointIterator(std.PointVector* _this, std.PointIterator* _Where) {
        InitPointIterator(_Where, _this->_Myfirst, (std._Container_base_aux*)_this);
        std.PointIterator* _Result = _Where;
        return _Result;
    }
    /// <summary>
    /// Point-vector counterpart of EndCellIterator, filling _Where with _Mylast.
    /// </summary>
    internal static unsafe std.PointIterator* EndPointIterator(std.PointVector* _this, std.PointIterator* _Where) {
        InitPointIterator(_Where, _this->_Mylast, (std._Container_base_aux*)_this);
        std.PointIterator* _Result = _Where;
        return _Result;
    }
    internal static unsafe _point** FillPointsReturnEnd(std.PointVector* _this, _point** _Ptr, uint _Count, _point** _Val) {
        // Same as FillCellsReturnEnd for point pointers: the returned end is _Ptr + _Count *
        // sizeof(_point*) bytes.
        UninitializedFillPoints(_Ptr, _Count, _Val, &_this->_Alval);
        _point** _Result = (_point**)((nint)(_Ptr) + _Count * (uint)sizeof(_point*));
        return _Result;
    }
    /// <summary>
    /// Advances through IncrementCellIterator and returns the same iterator, so increments can
    /// chain.
    /// </summary>
    internal static unsafe std.MutableCellIterator* AdvanceCellIterator(std.MutableCellIterator* _this) {
        IncrementCellIterator((std.CellIterator*)(_this));
        std.MutableCellIterator* _Result = _this;
        return _Result;
    }
    /// <summary>
    /// Two checks run before the read. The iterator must be attached to a container, and its
    /// pointer must lie below the owner's _Mylast, so an end iterator is rejected. A failed check
    /// calls _invalid_parameter_noinfo. The owner is looked up only after the attachment check.
    /// </summary>
    internal static unsafe _cell** CheckedCellValue(std.CellIterator* _this) {
        if (!IteratorHasContainer((std._Iterator_base_aux*)_this)) {
            _invalid_parameter_noinfo();
        }
        std.CellVector* _Owner = (std.CellVector*)(GetIteratorContainer((std._Iterator_base_aux*)_this));
        if ((nuint)(_this->_Myptr) >= (nuint)(_Owner->_Mylast)) {
            _invalid_parameter_noinfo();
        }
        _cell** _Result = _this->_Myptr;
        return _Result;
    }
    /// <summary>
    /// Runs the same checks as CheckedCellValue, so an iterator already at _Mylast cannot move past
    /// it. On success it moves forward by one element, sizeof(_cell*) bytes.
    /// </summary>
    internal static unsafe std.CellIterator* IncrementCellIterator(std.CellIterator* _this) {
        if (!IteratorHasContainer((std._Iterator_base_aux*)_this)) {
            _invalid_parameter_noinfo();
        }
        std.CellVector* _Owner = (std.CellVector*)(GetIteratorContainer((std._Iterator_base_aux*)_this));
        if ((nuint)(_this->_Myptr) >= (nuint)(_Owner->_Mylast)) {
            _invalid_parameter_noinfo();
        }
        _this->_Myptr = (_cell**)((nint)(_this->_Myptr) + sizeof(_cell*));
        std.CellIterator* _Result = _this;
        return _Result;
    }
    internal static unsafe int CellIteratorDistance(std.CellIterator* _this, std.CellIterator* _Right) {
        // A distance is only taken between iterators of the same container. The result is in
        // elements, for example 2 * sizeof(_cell*) bytes apart gives 2.
        if (!IteratorHasContainer((std._Iterator_base_aux*)_this) || !IteratorsShareContainer((std._Iterator_base_aux*)_this, (std._Iterator_base_aux*)_Right)) {
            _invalid_parameter_noinfo();
        }
        int _Result = (int)(((nint)(_this->_Myptr) - (nint)(_Right->_Myptr)) / sizeof(_cell*));
        return _Result;
    }
    /// <summary>
    /// The result is positive when _this is after _Right and negative when it is before; swapping
    /// two iterators 3 elements apart gives -3.
    /// </summary>
    internal static unsafe int PointIteratorDistance(std.PointIterator* _this, std.PointIterator* _Right) {
        if (!IteratorHasContainer((std._Iterator_base_aux*)_this) || !IteratorsShareContainer((std._Iterator_base_aux*)_this, (std._Iterator_base_aux*)_Right)) {
            _invalid_parameter_noinfo();
        }
        int _Result = (int)(((nint)(_this->_Myptr) - (nint)(_Right->_Myptr)) / sizeof(_point*));
        return _Result;
    }
    /// <summary>
    /// Offsets through OffsetCellIterator and returns the same iterator for chaining.
    /// </summary>
    internal static unsafe std.MutableCellIterator* OffsetCellIteratorRef(std.MutableCellIterator* _this, int _Off) {
        OffsetCellIterator((std.CellIterator*)_this, _Off);
        std.MutableCellIterator* _Result = _this;
        return _Result;
    }
    /// <summary>
    /// Take a 3-element vector as an example. An iterator at element 1 with _Off 2 lands exactly on
    /// _Mylast and is accepted. _Off 3 or _Off -2 leaves the range and triggers
    /// _invalid_parameter_noinfo.
    /// </summary>
    internal static unsafe std.CellIterator* OffsetCellIterator(std.CellIterator* _this, int _Off) {
        if (!IteratorHasContainer((std._Iterator_base_aux*)_this)) {
            _invalid_parameter_noinfo();
        }
        std.CellVector* _Owner = (std.CellVector*)(GetIteratorContainer((std._Iterator_base_aux*)_this));
        nint _Target = (nint)(_this->_Myptr) + _Off * sizeof(_cell*);
        // The target may equal _Mylast (one past the last element) but not go beyond it or below
        // _Myfirst. _Off counts elements, so the byte offset is _Off * sizeof(_cell*).
        if ((nuint)(_Target) > (nuint)(_Owner->_Mylast) || (nuint)(_Target) < (nuint)(_Owner->_Myfirst)) {
            _invalid_parameter_noinfo();
        }
        _this->_Myptr = (_cell**)(_Target);
        std.CellIterator* _Result = _this;
        return _Result;
    }
    /// <summary>
    /// Passes the iterators by value to UninitializedCopyCellIterators with this vector's allocator
    /// and returns the destination pointer that helper gives back.
    /// </summary>
    internal static unsafe _cell** CopyCellsFromIterators(std.CellVector* _this, std.CellIterator _First, std.CellIterator _Last, _cell** _Ptr) {
        _cell** _Result = UninitializedCopyCellIterators(_First, _Last, _Ptr, &_this->_Alval);
        return _Result;
    }
    /// <summary>
    /// Point-vector counterpart of CopyCellsFromIterators.
    /// </summary>
    internal static unsafe _point** CopyPointsFromIterators(std.PointVector* _this, std.PointIterator _First, std.PointIterator _Last, _point** _Ptr) {
        _point** _Result = UninitializedCopyPointIterators(_First, _Last, _Ptr, &_this->_Alval);
        return _Result;
    }
    /// <summary>
    /// Copies a raw pointer range into _Ptr with this vector's allocator and returns the helper's
    /// resulting pointer.
    /// </summary>
    internal static unsafe _cell** CopyCellsFromRange(std.CellVector* _this, _cell** _First, _cell** _Last, _cell** _Ptr) {
        _cell** _Result = UninitializedCopyCells(_First, _Last, _Ptr, &_this->_Alval);
        return _Result;
    }
    /// <summary>
    /// Point-vector counterpart of CopyCellsFromRange.
    /// </summary>
    internal static unsafe _point** CopyPointsFromRange(std.PointVector* _this, _point** _First, _point** _Last, _point** _Ptr) {
        _point** _Result = UninitializedCopyPoints(_First, _Last, _Ptr, &_this->_Alval);
        return _Result;
    }
    /// <summary>
    /// The scalar pointer tag routes this counted fill to FillCellsN; the allocator and tags are
    /// unread.
    /// </summary>
    internal static unsafe void FillCellsScalar(_cell** _First, uint _Count, _cell** _Val, PairAssigner* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005) {
        FillCellsN(_First, _Count, _Val);
    }
    /// <summary>
    /// Point counterpart of FillCellsScalar, forwarding to FillPointsN.
    /// </summary>
    internal static unsafe void FillPointsScalar(_point** _First, uint _Count, _point** _Val, RangeAssigner* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005) {
        FillPointsN(_First, _Count, _Val);
    }
    /// <summary>
    /// Writes *_Val into each slot until _Last; an empty range writes nothing.
    /// </summary>
    internal static unsafe void FillCellRange(_cell** _First, _cell** _Last, _cell** _Val) {
        for (; _First != (_Last); ++_First) {
            *_First = *(_Val);
        }
    }
    internal static unsafe std._Undefined_move_tag MakeUndefinedMoveTagCell(_cell*** _Ptr) {
        std._Undefined_move_tag _Result = default(std._Undefined_move_tag);
        return _Result;
    }
    /// <summary>
    /// Same loop as FillCellRange for point pointers.
    /// </summary>
    internal static unsafe void FillPointRange(_point** _First, _point** _Last, _point** _Val) {
        for (; _First != (_Last); ++_First) {
            *_First = *(_Val);
        }
    }
    /// <summary>
    /// Returns a default move tag; _Ptr is not read.
    /// </summary>
    internal static unsafe std._Undefined_move_tag MakeUndefinedMoveTagPoint(_point*** _Ptr) {
        std._Undefined_move_tag _Result = default(std._Undefined_move_tag);
        return _Result;
    }
    /// <summary>
    /// The different-base tag selects CellIteratorPointer, which reads _Myptr without the checks
    /// that CheckedCellValue makes.
    /// </summary>
    internal static unsafe _cell** GetCellIteratorPointer(std.CellIterator* _It) {
        _cell** _Base;
        std._Different_checked_iterator_base_type_tag _Tag = new std._Different_checked_iterator_base_type_tag();
        _Base = CellIteratorPointer(_It, _Tag);
        return _Base;
    }
    /// <summary>
    /// Returns a default scalar tag; both arguments only choose the overload.
    /// </summary>
    internal static unsafe std._Scalar_ptr_iterator_tag MakeScalarIteratorTagCell(std.CellIterator* _First1, _cell*** _First2) {
        std._Scalar_ptr_iterator_tag _Result = default(std._Scalar_ptr_iterator_tag);
        return _Result;
    }
    /// <summary>
    /// Same arithmetic as CopyCellsOut: the count is the byte distance divided by 4, and the result
    /// is _Dest plus that many 4-byte slots.
    /// </summary>
    internal static unsafe _cell** CopyCellsForward(_cell** _First, _cell** _Last, _cell** _Dest, PairAssigner* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005) {
        uint _Count = (uint)((int)((nint)(_Last) - (nint)(_First)) >> 2);
        _cell** _Next = (_cell**)((nint)(_Dest) + _Count * 4u);
        if (_Count > 0u) {
            memmove_s(_Dest, _Count * 4u, _First, _Count * 4u);
        }
        return _Next;
    }
    /// <summary>
    /// Point counterpart of GetCellIteratorPointer, reading _Myptr unchecked.
    /// </summary>
    internal static unsafe _point** GetPointIteratorPointer(std.PointIterator* _It) {
        _point** _Base;
        std._Different_checked_iterator_base_type_tag _Tag = new std._Different_checked_iterator_base_type_tag();
        _Base = PointIteratorPointer(_It, _Tag);
        return _Base;
    }
    internal static unsafe std._Scalar_ptr_iterator_tag MakeScalarIteratorTagPoint(std.PointIterator* _First1, _point*** _First2) {
        std._Scalar_ptr_iterator_tag _Result = default(std._Scalar_ptr_iterator_tag);
        return _Result;
    }
    /// <summary>
    /// Point counterpart of CopyCellsForward with the same 4-byte step.
    /// </summary>
    internal static unsafe _point** CopyPointsForward(_point** _First, _point** _Last, _point** _Dest, RangeAssigner* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005) {
        uint _Count = (uint)((int)((nint)(_Last) - (nint)(_First)) >> 2);
        _point** _Next = (_point**)((nint)(_Dest) + _Count * 4u);
        if (_Count > 0u) {
            memmove_s(_Dest, _Count * 4u, _First, _Count * 4u);
        }
        return _Next;
    }
    /// <summary>
    /// Forwards to UninitializedCopyCellsRaw with the allocator; the tags are unread.
    /// </summary>
    internal static unsafe _cell** CopyCellRangeAlloc(_cell** _First, _cell** _Last, _cell** _Dest, PairAssigner* _Al, std._Undefined_move_tag _Undef, std._Range_checked_iterator_tag _Range) {
        _cell** _Next = UninitializedCopyCellsRaw(_First, _Last, _Dest, _Al);
        return _Next;
    }
    /// <summary>
    /// Backward form where _Dest marks the destination end. For 2 elements the block is written
    /// from _Dest minus 8 bytes up to _Dest, and that start is returned.
    /// </summary>
    internal static unsafe _cell** CopyCellsBackward(_cell** _First, _cell** _Last, _cell** _Dest, std.random_access_iterator_tag __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005) {
        int _Count = (int)((nint)(_Last) - (nint)(_First)) >> 2;
        _cell** _Next = (_cell**)((nint)(_Dest) - _Count * 4);
        if (_Count > 0) {
            memmove_s(_Next, (uint)(_Count * 4), _First, (uint)(_Count * 4));
        }
        return _Next;
    }
    /// <summary>
    /// Forwards to UninitializedCopyPointsRaw with the allocator; the tags are unread.
    /// </summary>
    internal static unsafe _point** CopyPointRangeAlloc(_point** _First, _point** _Last, _point** _Dest, RangeAssigner* _Al, std._Undefined_move_tag _Undef, std._Range_checked_iterator_tag _Range) {
        _point** _Next = UninitializedCopyPointsRaw(_First, _Last, _Dest, _Al);
        return _Next;
    }
    /// <summary>
    /// Point counterpart of CopyCellsBackward with the same 4-byte step.
    /// </summary>
    internal static unsafe _point** CopyPointsBackward(_point** _First, _point** _Last, _point** _Dest, std.random_access_iterator_tag __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005) {
        int _Count = (int)((nint)(_Last) - (nint)(_First)) >> 2;
        _point** _Next = (_point**)((nint)(_Dest) - _Count * 4);
        if (_Count > 0) {
            memmove_s(_Next, (uint)(_Count * 4), _First, (uint)(_Count * 4));
        }
        return _Next;
    }
    internal static unsafe _cell** CellIteratorPointer(std.CellIterator* _It, std._Different_checked_iterator_base_type_tag __unnamed001) {
        _cell** _Result = ReadCellIteratorPointer(_It);
        return _Result;
    }
    internal static unsafe _point** PointIteratorPointer(std.PointIterator* _It, std._Different_checked_iterator_base_type_tag __unnamed001) {
        _point** _Result = ReadPointIteratorPointer(_It);
        return _Result;
    }
    internal static unsafe std.random_access_iterator_tag* PassThroughRandomAccessTagCell(std.random_access_iterator_tag* _First1, _cell*** _First2) {
        std.random_access_iterator_tag* _Result;
        _Result = _First1;
        return _Result;
    }
    internal static unsafe std.random_access_iterator_tag* PassThroughRandomAccessTagPoint(std.random_access_iterator_tag* _First1, _point*** _First2) {
        std.random_access_iterator_tag* _Result;
        _Result = _First1;
        return _Result;
    }
    internal static unsafe _cell** ReadCellIteratorPointer(std.CellIterator* _Ptr) {
        _cell** _Result = _Ptr->_Myptr;
        return _Result;
    }
    internal static unsafe _point** ReadPointIteratorPointer(std.PointIterator* _Ptr) {
        _point** _Result = _Ptr->_Myptr;
        return _Result;
    }
    /// <summary>
    /// Counted fill that steps sizeof(_cell*) bytes per element; a _Count of 0 writes nothing.
    /// </summary>
    internal static unsafe void FillCellsCounted(_cell** _First, uint _Count, _cell** _Val, std._Range_checked_iterator_tag __unnamed003) {
        for (; 0u < _Count; --_Count, (_First) = (_cell**)((nint)(_First) + sizeof(_cell*))) {
            *(_First) = *(_Val);
        }
    }
    /// <summary>
    /// Point counterpart of FillCellsCounted.
    /// </summary>
    internal static unsafe void FillPointsCounted(_point** _First, uint _Count, _point** _Val, std._Range_checked_iterator_tag __unnamed003) {
        for (; 0u < _Count; --_Count, (_First) = (_point**)((nint)(_First) + sizeof(_point*))) {
            *(_First) = *(_Val);
        }
    }
    /// <summary>
    /// Memory from GdipAlloc goes back through GdipFree; FreeGdiplusBuffer and ReleaseGdiplusBuffer
    /// both do exactly this.
    /// </summary>
    internal static unsafe void FreeGdiplusBuffer(void* in_pVoid) {
        GdipFree(in_pVoid);
    }
    /// <summary>
    /// Returns a block of in_size bytes from GdipAlloc, which must be released through one of the
    /// two GdipFree wrappers.
    /// </summary>
    internal static unsafe void* AllocGdiplusBuffer(uint in_size) {
        void* _Result = GdipAlloc(in_size);
        return _Result;
    }
    internal static unsafe void ReleaseGdiplusBuffer(void* in_pVoid) {
        GdipFree(in_pVoid);
    }
    /// <summary>
    /// Any non-Ok status is saved in lastResult, while Ok leaves lastResult as it was, so an
    /// earlier error stays recorded. The incoming status is returned in both branches. For example,
    /// Ok after a failure returns Ok while lastResult still holds the failure.
    /// </summary>
    internal static unsafe Gdiplus.Status SetImageStatus(Gdiplus.Image* this_, Gdiplus.Status status) {
        Gdiplus.Status _Result;
        if (status != Gdiplus.Status.Ok) {
            this_->lastResult = status;
            _Result = status;
        } else {
            _Result = status;
        }
        return _Result;
    }
    /// <summary>
    /// Releases the handle held in nativeGraphics through GdipDeleteGraphics.
    /// </summary>
    internal static unsafe void DisposeGraphics(Gdiplus.Graphics* this_) {
        GdipDeleteGraphics(this_->nativeGraphics);
    }
    /// <summary>
    /// A null image is passed to GDI+ as a null native image instead of being dereferenced. The
    /// draw status goes through SetGraphicsStatus, so a failure is also kept in lastResult.
    /// </summary>
    internal static unsafe Gdiplus.Status DrawImageRectangle(Gdiplus.Graphics* this_, Gdiplus.Image* image, int x, int y, int width, int height) {
        Gdiplus.GpImage* _this_native;
        if (image != null) {
            _this_native = image->nativeImage;
        } else {
            _this_native = null;
        }
        Gdiplus.Status _Result = SetGraphicsStatus(this_, GdipDrawImageRectI(this_->nativeGraphics, _this_native, x, y, width, height));
        return _Result;
    }
    internal static unsafe void SetNativeGraphics(Gdiplus.Graphics* this_, Gdiplus.GpGraphics* graphics) {
        this_->nativeGraphics = graphics;
    }
    /// <summary>
    /// Applies the same rule as SetImageStatus to the Graphics object's lastResult.
    /// </summary>
    internal static unsafe Gdiplus.Status SetGraphicsStatus(Gdiplus.Graphics* this_, Gdiplus.Status status) {
        Gdiplus.Status _Result;
        if (status != Gdiplus.Status.Ok) {
            this_->lastResult = status;
            _Result = status;
        } else {
            _Result = status;
        }
        return _Result;
    }
    internal static unsafe void SetNativeImage(Gdiplus.Image* this_, Gdiplus.GpImage* nativeImage) {
        this_->nativeImage = nativeImage;
    }
    /// <summary>
    /// The three loaders forward to the picture-loading helpers by source: a file path, a stream,
    /// or a byte buffer with its size.
    /// </summary>
    internal static unsafe int LoadPictureFromFile(CPictureCtrl* this_, NativeValue* szFilePath) {
        int _Result = LoadPictureFile(this_, szFilePath);
        return _Result;
    }
    internal static unsafe int LoadPictureFromStream(CPictureCtrl* this_, IStream* piStream) {
        int _Result = LoadPictureCore(this_, piStream);
        return _Result;
    }
    internal static unsafe int LoadPictureFromBytes(CPictureCtrl* this_, byte* pData, uint nSize) {
        int _Result = LoadPictureCore(this_, pData, nSize);
        return _Result;
    }
    /// <summary>
    /// Invalidates the control first and then calls RedrawControl with the fixed arguments 0, 13
    /// and 0.
    /// </summary>
    internal static unsafe void InvalidatePicture(CPictureCtrl* this_) {
        InvalidateControl((CWnd*)this_);
        RedrawControl((CWnd*)this_, 0u, 13u, 0u);
    }
    /// <summary>
    /// pDC is not read; the erase is passed to default handling and its result is returned.
    /// </summary>
    internal static unsafe int HandleEraseBackground(CWnd* this_, CDC* pDC) {
        int _Result = CallDefault(this_);
        return _Result;
    }
    internal static unsafe void DestroyException(CException* this_) {
        DestroyObject((CObject*)this_);
    }
    /// <summary>
    /// Converts the region object to its raw handle through GetSafeHandle before calling
    /// RedrawWindow; the rectangle and flags pass through unchanged.
    /// </summary>
    internal static unsafe int InvalidateWindowRegion(CWnd* this_, tagRECT* lpRectUpdate, CRgn* prgnUpdate, uint flags) {
        int _Result = RedrawWindow(this_->m_hWnd, lpRectUpdate, (HRGN__*)(GetSafeHandle((CGdiObject*)prgnUpdate)), flags);
        return _Result;
    }
    /// <summary>
    /// GetPlateWidth returns plate_height and GetPlateHeight returns plate_width, each converted to
    /// uint.
    /// </summary>
    internal static unsafe uint GetPlateWidth(_plate* _this) {
        uint _Result = (uint)(_this->plate_height);
        return _Result;
    }
    internal static unsafe uint GetPlateHeight(_plate* _this) {
        uint _Result = (uint)(_this->plate_width);
        return _Result;
    }
    /// <summary>
    /// The size comes from the range map's size, not from multiplying the two dimensions.
    /// </summary>
    internal static unsafe uint GetPlateSize(_plate* _this) {
        uint _Result = (uint)(GetMapSize(&_this->range));
        return _Result;
    }
    /// <summary>
    /// Scales x by 6.5, adds half of plate_height in unsigned integer division, then truncates. For
    /// example, x 2 with plate_height 100 gives 13 + 50 = 63, and an odd 101 still adds 50. x -10
    /// gives -15, which the uint cast stores as a wrapped value.
    /// </summary>
    internal static unsafe uint ToPlateColumn(_plate* _this, float x) {
        uint _Result = (uint)((int)((x * 6.5) + ((uint)(_this->plate_height) / 2u)));
        return _Result;
    }
    /// <summary>
    /// Scales y by 3.6 and adds half of plate_width. For example, y 10 with plate_width 40 gives 36
    /// + 20 = 56.
    /// </summary>
    internal static unsafe uint ToPlateRow(_plate* _this, float y) {
        uint _Result = (uint)((int)((y * 3.6) + ((uint)(_this->plate_width) / 2u)));
        return _Result;
    }
    /// <summary>
    /// Maps the float position to grid coordinates with ToPlateColumn and ToPlateRow, then asks
    /// IsInsideAt about that cell. The cast to _plate* means a _sub_plate must begin with the
    /// _plate fields these helpers read.
    /// </summary>
    internal static unsafe bool TestSubPlateCell(_sub_plate* _this, float x, float y) {
        bool _Result;
        int _pX;
        int _pY;
        _pX = (int)(ToPlateColumn((_plate*)(_this), x));
        _pY = (int)(ToPlateRow((_plate*)(_this), y));
        _Result = IsInsideAt(_this, _pX, _pY);
        return _Result;
    }
    /// <summary>
    /// The int-to-uint casts turn negative coordinates into large unsigned values before they reach
    /// SetBitmapPixel.
    /// </summary>
    internal static unsafe void SetSubPlateCellColor(_sub_plate* _this, int x, int y, sbyte color) {
        SetBitmapPixel(&_this->mask, (uint)x, (uint)y, color);
    }
    /// <summary>
    /// Converts to grid coordinates the same way TestSubPlateCell does, then colors that cell
    /// through SetSubPlateCellColor.
    /// </summary>
    internal static unsafe void SetSubPlateColorAt(_sub_plate* _this, float x, float y, sbyte color) {
        int _pX;
        int _pY;
        _pX = (int)(ToPlateColumn((_plate*)(_this), x));
        _pY = (int)(ToPlateRow((_plate*)(_this), y));
        SetSubPlateCellColor(_this, _pX, _pY, color);
    }
    /// <summary>
    /// Loads the named image file into the mask's bitmap.
    /// </summary>
    internal static unsafe void LoadSubPlateImage(_sub_plate* _this, sbyte* imgname) {
        LoadBitmapFile(&_this->mask.bitmap, imgname);
    }
    /// <summary>
    /// FindMapNode writes its result into location, and that same pointer is returned so the caller
    /// can use it directly.
    /// </summary>
    internal static unsafe std.IntMapIterator* LocateMapNode(std.IntMap* _this, std.IntMapIterator* location, int* _Keyval) {
        FindMapNode(_this, location, _Keyval);
        std.IntMapIterator* _Next = location;
        return _Next;
    }
    /// <summary>
    /// Returns _First1 unchanged; _First2 is not read.
    /// </summary>
    internal static unsafe std.bidirectional_iterator_tag* PassThroughBidirectionalTag(std.bidirectional_iterator_tag* _First1, std.IntMap.const_iterator* _First2) {
        std.bidirectional_iterator_tag* _Result = _First1;
        return _Result;
    }
    /// <summary>
    /// The runtime class helpers Third through Sixth each return GetBaseRuntimeClass.
    /// </summary>
    internal static unsafe CRuntimeClass* GetRuntimeClassThird() {
        CRuntimeClass* _Result = GetBaseRuntimeClass();
        return _Result;
    }
    /// <summary>
    /// Only the base data exchange runs; no controls are bound here.
    /// </summary>
    internal static unsafe void ExchangeScellData(Scell* _this, CDataExchange* pDX) {
        BaseDataExchange((CWnd*)_this, pDX);
    }
    internal static unsafe AFX_MSGMAP* GetScellMessageMap(Scell* _this) {
        AFX_MSGMAP* _Result = GetScellBaseMessageMap();
        return _Result;
    }
    /// <summary>
    /// A toggled button draws m_dibToggledSel, passing 1, 1 when pressed and 0, 0 otherwise; an
    /// untoggled button draws m_dibFace with 0, 0. pRect is not read, and the result is 0 in every
    /// branch.
    /// </summary>
    internal static unsafe uint DrawShadeButton(CShadeButtonST* this_, CDC* pDC, CRect* pRect) {
        if (this_->m_bIsToggled != 0) {
            if (this_->m_bIsPressed != 0) {
                DrawDib(&this_->m_dibToggledSel, GetSafeHdc(pDC), 1u, 1u);
            } else {
                DrawDib(&this_->m_dibToggledSel, GetSafeHdc(pDC), 0u, 0u);
            }
        } else {
            DrawDib(&this_->m_dibFace, GetSafeHdc(pDC), 0u, 0u);
        }
        uint _Result = 0u;
        return _Result;
    }
    /// <summary>
    /// Delegates drawing to the base button's BaseDrawItem and returns 0 whatever happens there.
    /// </summary>
    internal static unsafe uint DrawShadeButtonItem(CShadeButtonST* this_, CDC* pDC, CRect* pRect) {
        BaseDrawItem((CButtonST*)this_, pDC, pRect);
        uint _Result = 0u;
        return _Result;
    }
    internal static unsafe CRuntimeClass* GetRuntimeClassFourth() {
        CRuntimeClass* _Result = GetBaseRuntimeClass();
        return _Result;
    }
    /// <summary>
    /// After the base exchange, binds the dialog control with ID 1099 to a member control.
    /// </summary>
    internal static unsafe void ExchangeShowInformationData(Show_information* _this, CDataExchange* pDX) {
        BaseDataExchange((CWnd*)_this, pDX);
        DDX_Control(pDX, 1099, &_this->m_about_QSpec2013);
    }
    internal static unsafe AFX_MSGMAP* GetShowInformationMessageMap(Show_information* _this) {
        AFX_MSGMAP* _Result = GetShowInformationBaseMessageMap();
        return _Result;
    }
    internal static unsafe CRuntimeClass* GetRuntimeClassFifth() {
        CRuntimeClass* _Result = GetBaseRuntimeClass();
        return _Result;
    }
    /// <summary>
    /// After the base exchange, binds the dialog control with ID 1089 to m_pic.
    /// </summary>
    internal static unsafe void ExchangeSPictureData(SPicture* _this, CDataExchange* pDX) {
        BaseDataExchange((CWnd*)_this, pDX);
        DDX_Control(pDX, 1089, (CWnd*)(&_this->m_pic));
    }
    internal static unsafe AFX_MSGMAP* GetSPictureMessageMap(SPicture* _this) {
        AFX_MSGMAP* _Result = GetSPictureBaseMessageMap();
        return _Result;
    }
    /// <summary>
    /// Returns 1 whatever the base initialization does.
    /// </summary>
    internal static unsafe int InitSPictureDialog(SPicture* _this) {
        BaseInitDialog((CDialog*)_this);
        int _Result = 1;
        return _Result;
    }
    internal static unsafe CRuntimeClass* GetRuntimeClassSixth() {
        CRuntimeClass* _Result = GetBaseRuntimeClass();
        return _Result;
    }
    /// <summary>
    /// Only the base data exchange runs; this dialog binds no controls of its own.
    /// </summary>
    internal static unsafe void ExchangeTparameterData(Tparameter* _this, CDataExchange* pDX) {
        BaseDataExchange((CWnd*)_this, pDX);
    }
    internal static unsafe AFX_MSGMAP* GetTparameterMessageMap(Tparameter* _this) {
        AFX_MSGMAP* _Result = GetTparameterBaseMessageMap();
        return _Result;
    }
}
