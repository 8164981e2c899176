/*
 * Wraps a native grid box widget for managed code. Each member forwards through P/Invoke to the
 * DravorixWrapper_double_x64d library, passing the native handle held in self. The public
 * constructors get a native pointer from a create export and hand it to the internal pointer
 * constructor, which passes it on to the WidgetVBox base. Pointer-state and lifetime members
 * override the base versions with grid-box exports. The column count and per-column ratios are
 * read from or written to the native object on every access, with no managed copy kept.
 */
using System;
using System.Runtime.InteropServices;
using System.Linq;
using Dravorix;
namespace Dravorix {
	// The box is divided into a grid where cells with the same width or height are formed from different widgets.
	public class WidgetGridBox : WidgetVBox {

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetGridBox_ctor(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetGridBox_dtor(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetGridBox_getPtr(HandleRef self);
		/// <summary>
		/// The U1 return marshaling reads a one-byte native bool, where default bool marshaling
		/// would expect a four-byte value and could misread the result.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetGridBox_isValidPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetGridBox_isNullPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetGridBox_deleteLaterPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetGridBox_isDeletedPtr(HandleRef self);	
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetGridBox_deleteForcePtr(HandleRef self);


		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetGridBox_create(HandleRef gui, int num, int x, int y);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetGridBox_create_1(int num, int x, int y);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetGridBox_setNumColumns(HandleRef self, int columns);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetGridBox_getNumColumns(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetGridBox_setColumnRatio(HandleRef self, int num, int ratio);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetGridBox_getColumnRatio(HandleRef self, int num);
		private bool disposed = false;
		/// <summary>
		/// Wraps an existing native pointer without creating anything. Both public constructors
		/// chain here with the pointer returned by their create export.
		/// </summary>
		internal WidgetGridBox(IntPtr ptr) : base(ptr) { }


		public override IntPtr GetPtr() { return WidgetGridBox_getPtr(self);}
		public override bool IsValidPtr {
			get {
				return WidgetGridBox_isValidPtr(self);
			}
		}
		public override bool IsNullPtr {
			get {
				return WidgetGridBox_isNullPtr(self);
			}
		}
		/// <summary>
		/// Overrides the base so that this type uses the grid-box export; IsDeleted and DeleteForce
		/// below follow the same pattern.
		/// </summary>
		public override void DeleteLater() {
			WidgetGridBox_deleteLaterPtr(self);
		}
		public override bool IsDeleted {
			get {
				return WidgetGridBox_isDeletedPtr(self);
			}
		}
		public override void DeleteForce() {
			WidgetGridBox_deleteForcePtr(self);
		}
		/// <summary>
		/// Equality is by native identity: two separate wrappers around the same native grid box
		/// compare equal, because each side's pointer is fetched through getPtr.
		/// </summary>
		public bool Equals(WidgetGridBox other)
		{
			// A null argument returns false before other.self is touched, so the native call is
			// never made with a missing handle.
			if (other == null)
				return false;
			
			return (WidgetGridBox_getPtr(self) == WidgetGridBox_getPtr(other.self));
		}
		/// <param name="gui"> gui.</param>
		public WidgetGridBox(Gui gui,int num = 2,int x = 0,int y = 0) : this(WidgetGridBox_create(Gui.GetSelf(gui),num,x,y)) {
		}
		/// <summary>
		/// Same as the Gui overload but calls create_1, which takes no Gui handle. The defaults
		/// give num 2, x 0 and y 0.
		/// </summary>
		public WidgetGridBox(int num = 2,int x = 0,int y = 0) : this(WidgetGridBox_create_1(num,x,y)) {
		}
		protected void InternalSetNumColumns(int columns)
		{
			WidgetGridBox_setNumColumns(self, columns);
		}

		protected int InternalGetNumColumns()
		{
			return WidgetGridBox_getNumColumns(self);
		}

		/// <summary>
		/// Number of columns in the grid box.
		/// </summary>
		public int NumColumns
		{
			// Both accessors go straight to the native object through the protected Internal pair,
			// so every read reflects the current native state.
			get => InternalGetNumColumns();
			set => InternalSetNumColumns(value);
		}
		/// <param name="num"> num.</param>
		/// <param name="ratio"> ratio.</param>
		public void SetColumnRatio(int num,int ratio) {
			// num selects the column whose ratio is set. Both values are passed through unchanged,
			// with no range check on the managed side.
			WidgetGridBox_setColumnRatio(self,num,ratio);
		}
		/// <param name="num"> num.</param>
		public int GetColumnRatio(int num) {
			return WidgetGridBox_getColumnRatio(self,num);
		}
	}
}
