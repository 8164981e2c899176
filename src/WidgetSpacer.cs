/*
 * Exposes a native spacer widget to managed code, following the same pattern as the slider
 * wrapper: each member forwards to a native entry point with the inherited self handle. The two
 * public constructors create the native spacer, with or without a Gui handle, and pass the
 * resulting pointer through the internal constructor to the Widget base. Its only setting of its
 * own, Orientation, is read and written through native calls on each access.
 */
namespace Dravorix {
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	
	
	/// <exclude/> 
	public class WidgetSpacer : Widget {
	    
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetSpacer_ctor(IntPtr self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSpacer_dtor(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetSpacer_getPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetSpacer_isValidPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetSpacer_isNullPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSpacer_deleteLaterPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetSpacer_isDeletedPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSpacer_deleteForcePtr(HandleRef self);
		
		/// <summary>
		/// Creates the native spacer attached to the given Gui handle; create_1 below does the same
		/// without one.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetSpacer_create(HandleRef gui);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetSpacer_create_1();
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSpacer_setOrientation(HandleRef self, int orientation);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetSpacer_getOrientation(HandleRef self);
		
		bool disposed = false;
		
		internal WidgetSpacer(IntPtr ptr) : base(ptr) {
			
		}
		
		public override IntPtr GetPtr() {
			return WidgetSpacer_getPtr(self);
		}
		
		/// <summary>
		/// Validity, null and deletion checks each call this type's own native entry point on the
		/// inherited handle.
		/// </summary>
		public override bool IsValidPtr { get {
			return WidgetSpacer_isValidPtr(self);
		} }
		
		public override bool IsNullPtr { get {
			return WidgetSpacer_isNullPtr(self);
		} }
		
		public override void DeleteLater() {
			WidgetSpacer_deleteLaterPtr(self);
		}
		
		public override bool IsDeleted { get {
			return WidgetSpacer_isDeletedPtr(self);
		} }
		
		public override void DeleteForce() {
			WidgetSpacer_deleteForcePtr(self);
		}
		
		/// <summary>
		/// Equality compares the native addresses returned by getPtr, so two wrappers over the same
		/// native spacer are equal; a null argument gives false.
		/// </summary>
		public bool Equals(WidgetSpacer other) {
			if(other is null)
				return false;
			
			return WidgetSpacer_getPtr(self) == WidgetSpacer_getPtr(other.self);
		}
		
		/// <summary>
		/// Gui.GetSelf supplies the native handle of gui, which the create call attaches the spacer
		/// to.
		/// </summary>
		public WidgetSpacer(Gui gui) : this(WidgetSpacer_create(Dravorix.Gui.GetSelf(gui))) {
			
		}
		
		public WidgetSpacer() : this(WidgetSpacer_create_1()) {
			
		}
		
		protected void InternalSetOrientation(int orientation) {
			WidgetSpacer_setOrientation(self, orientation);
		}
		
		protected int InternalGetOrientation() {
			int result = WidgetSpacer_getOrientation(self);
			return result;
		}
		
		/// <summary>
		/// The int is handed to native code unchanged on set and read back fresh on each get, with
		/// no managed copy.
		/// </summary>
		public int Orientation { get => InternalGetOrientation(); set => InternalSetOrientation(value); }
		
	}
}
