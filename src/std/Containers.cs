using System.Runtime.InteropServices;

namespace std
{
	// Tags: empty types whose only use is to pick an overload.
	internal struct _Unchanged_checked_iterator_base_type_tag { }
	internal struct _Different_checked_iterator_base_type_tag { }
	internal struct _Undefined_move_tag { }
	internal struct _Scalar_ptr_iterator_tag { }
	internal struct _Nonscalar_ptr_iterator_tag { }
	internal struct _Range_checked_iterator_tag { }
	internal struct forward_iterator_tag { }
	internal struct bidirectional_iterator_tag { }
	internal struct random_access_iterator_tag { }

	/// <summary>
	/// The container part of a checked container. Only its address is used, as the container's
	/// identity.
	/// </summary>
	internal struct _Container_base_aux { }

	/// <summary>
	/// The base part of a checked iterator: the container it belongs to, null for none.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal unsafe struct _Iterator_base_aux
	{
		public _Container_base_aux* _Mycont;
	}

	[StructLayout(LayoutKind.Sequential)]
	internal unsafe struct CellIterator
	{
		public _Iterator_base_aux _Base;
		public _cell** _Myptr;
	}

	/// <summary>
	/// Same layout as CellIterator, which the code casts it to.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal unsafe struct MutableCellIterator
	{
		public _Iterator_base_aux _Base;
		public _cell** _Myptr;
	}

	[StructLayout(LayoutKind.Sequential)]
	internal unsafe struct PointIterator
	{
		public _Iterator_base_aux _Base;
		public _point** _Myptr;
	}

	[StructLayout(LayoutKind.Sequential)]
	internal unsafe struct DoubleIterator
	{
		public _Iterator_base_aux _Base;
		public double* _Myptr;
	}

	/// <summary>
	/// A vector of cell pointers: the container part first, so the vector's address is its identity.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal unsafe struct CellVector
	{
		public _Container_base_aux _Base;
		public PairAssigner _Alval;
		public _cell** _Myfirst;
		public _cell** _Mylast;
	}

	[StructLayout(LayoutKind.Sequential)]
	internal unsafe struct PointVector
	{
		public _Container_base_aux _Base;
		public RangeAssigner _Alval;
		public _point** _Myfirst;
		public _point** _Mylast;
	}

	/// <summary>
	/// A node of the map's tree. The head node's _Parent is the root, and every missing child
	/// points back at the head.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal unsafe struct IntMapNode
	{
		public IntMapNode* _Left;
		public IntMapNode* _Parent;
		public IntMapNode* _Right;
		public int _Key;
	}

	/// <summary>
	/// A map keyed by int: its head node, which also stands for the end, and its element count.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal unsafe struct IntMap
	{
		public IntMapNode* _Myhead;
		public nuint _Mysize;

		internal struct const_iterator { }
	}

	[StructLayout(LayoutKind.Sequential)]
	internal unsafe struct IntMapIterator
	{
		public IntMapNode* _Ptr;
	}
}
