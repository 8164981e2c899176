namespace Dravorix
{
	/// <summary>
	/// Base class for all nodes that support masks.<br>
	/// 
	/// </summary>
	public class Field : Node {
		/// <summary>
		/// The bindings follow the same pattern as the other wrappers, with Field-specific exports
		/// for the two masks.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr Field_ctor(System.IntPtr self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Field_dtor(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr Field_getPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool Field_isValidPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool Field_isNullPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Field_deleteLaterPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool Field_isDeletedPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Field_deleteForcePtr(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Masks cross to native code as a signed 32-bit int, so bit 31 shows up as a negative
		/// value on the managed side.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Field_setFieldMask(System.Runtime.InteropServices.HandleRef self, int mask);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Field_getFieldMask(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Field_setViewportMask(System.Runtime.InteropServices.HandleRef self, int mask);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Field_getViewportMask(System.Runtime.InteropServices.HandleRef self);
		private bool disposed = false;
		
		/// <summary>
		/// Wraps an existing native pointer; no public constructor is declared, so Field instances
		/// come from subclasses or internal wrapping.
		/// </summary>
		internal Field(System.IntPtr ptr) : base(ptr) {}
		public override System.IntPtr GetPtr() {
			return Field_getPtr(self);
		}
		public override bool IsValidPtr { get { return Field_isValidPtr(self); } }
		public override bool IsNullPtr { get { return Field_isNullPtr(self); } }
		public override void DeleteLater() {
			Field_deleteLaterPtr(self);
		}
		public override bool IsDeleted { get { return Field_isDeletedPtr(self); } }
		public override void DeleteForce() {
			Field_deleteForcePtr(self);
		}
		
		/// <summary>
		/// A comparison <b>==</b> operator.<br>
		/// 
		/// </summary>
		/// <param name="other">Other class instance.</param>
		/// <returns></returns>
		public bool Equals(Field other) {
			// Compares by native object identity after a reference null check.
			if((object)other == null) return false;
			else return Field_getPtr(self) == Field_getPtr(other.self);
		}
		
		/// <summary>
		/// Method setting the field masks that allow rendering the node into field.<br>
		/// 
		/// </summary>
		/// <param name="mask">Field masks.</param>
		protected void InternalSetFieldMask(int mask) {
			// Per the property docs, the node renders into a field when at least one bit position
			// is set in both masks. For example, a node mask of 0x6 and a field mask of 0x4 share
			// bit 2, so the node renders, while 0x6 against 0x1 shares no bit, so it does not.
			Field_setFieldMask(self, mask);
		}
		/// <summary>
		/// Method returning current field masks.<br>
		/// 
		/// </summary>
		/// <returns>Field masks.</returns>
		protected int InternalGetFieldMask() {
			return Field_getFieldMask(self);
		}
		/// <summary>
		/// Field masks (32 bits). Bit-wise masks. Determines where the object will be rendered. An object will be rendered into a certain field if the bits 1) in both masks (the object's and the field's one) have the same serial number (numbered from 0 to 31) and 2) at least one of these bits is set.<br>
		/// 
		/// </summary>
		public int FieldMask { get => InternalGetFieldMask(); set => InternalSetFieldMask(value); }
		
		/// <summary>
		/// Method setting the viewport masks that allow rendering the node in viewport.<br>
		/// 
		/// </summary>
		/// <param name="mask">Viewport masks.</param>
		protected void InternalSetViewportMask(int mask) {
			// Matches the field mask pattern: the 32-bit mask is passed through unchanged, and a
			// value of 0 sets no bits at all.
			Field_setViewportMask(self, mask);
		}
		/// <summary>
		/// Method returning current viewport masks.<br>
		/// 
		/// </summary>
		/// <returns>Viewport masks.</returns>
		protected int InternalGetViewportMask() {
			return Field_getViewportMask(self);
		}
		/// <summary>
		/// Viewport masks (32 bits). Bit-wise masks.<br>
		/// 
		/// </summary>
		public int ViewportMask { get => InternalGetViewportMask(); set => InternalSetViewportMask(value); }
	}
} // namespace Dravorix
