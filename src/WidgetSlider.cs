/*
 * Exposes a native slider widget to managed code. Each member forwards through a P/Invoke entry
 * point to the native wrapper library, passing the inherited self handle. The public constructors
 * first create the native object, with or without a Gui handle and defaulting to a 0 to 100 range
 * starting at 0. They then hand the returned pointer to the internal constructor, which passes it
 * to the Widget base. Each public property pairs a protected getter and setter that call native
 * code on every access, so nothing is cached on the managed side.
 */
namespace Dravorix {
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	
	
	/// <exclude/> 
	public class WidgetSlider : Widget {
	    
		/// <summary>
		/// Every import here uses Cdecl, which has to match how the native wrapper exports its
		/// functions; a mismatch corrupts the stack on return.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetSlider_ctor(IntPtr self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSlider_dtor(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetSlider_getPtr(HandleRef self);
		
		/// <summary>
		/// U1 marshals the return as a one-byte bool; the default four-byte Win32 BOOL marshaling
		/// would read bytes the native side never set.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetSlider_isValidPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetSlider_isNullPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSlider_deleteLaterPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetSlider_isDeletedPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSlider_deleteForcePtr(HandleRef self);
		
		/// <summary>
		/// Creates the native slider attached to the given Gui handle with the range and starting
		/// value; the returned pointer becomes this wrapper's handle.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetSlider_create(HandleRef gui, int min, int max, int val);
		
		/// <summary>
		/// Same as the create call above, but with no Gui handle.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetSlider_create_1(int min, int max, int val);
		
		/// <summary>
		/// The color travels by reference through in, and the matching getter fills a caller-owned
		/// vec4 through out.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSlider_setBackgroundColor(HandleRef self, in vec4 color);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSlider_getBackgroundColor(HandleRef self, out vec4 ret);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSlider_setButtonColor(HandleRef self, in vec4 color);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSlider_getButtonColor(HandleRef self, out vec4 ret);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSlider_setOrientation(HandleRef self, int orientation);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetSlider_getOrientation(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSlider_setButtonWidth(HandleRef self, int width);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetSlider_getButtonWidth(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSlider_setButtonHeight(HandleRef self, int height);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetSlider_getButtonHeight(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSlider_setMinValue(HandleRef self, int val);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetSlider_getMinValue(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSlider_setMaxValue(HandleRef self, int val);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetSlider_getMaxValue(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSlider_setMinExpand(HandleRef self, int expand);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetSlider_getMinExpand(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSlider_setMaxExpand(HandleRef self, int expand);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetSlider_getMaxExpand(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSlider_setValue(HandleRef self, int val);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetSlider_getValue(HandleRef self);
		
		bool disposed = false;
		
		/// <summary>
		/// Wraps an existing native pointer without creating anything; the public constructors
		/// chain here after their native create call, and the base Widget constructor receives the
		/// pointer.
		/// </summary>
		internal WidgetSlider(IntPtr ptr) : base(ptr) {
			
		}
		
		/// <summary>
		/// Asks the native side for the address of the wrapped object each time rather than
		/// returning a stored value.
		/// </summary>
		public override IntPtr GetPtr() {
			return WidgetSlider_getPtr(self);
		}
		
		public override bool IsValidPtr { get {
			return WidgetSlider_isValidPtr(self);
		} }
		
		public override bool IsNullPtr { get {
			return WidgetSlider_isNullPtr(self);
		} }
		
		public override void DeleteLater() {
			WidgetSlider_deleteLaterPtr(self);
		}
		
		public override bool IsDeleted { get {
			return WidgetSlider_isDeletedPtr(self);
		} }
		
		public override void DeleteForce() {
			WidgetSlider_deleteForcePtr(self);
		}
		
		/// <summary>
		/// Two wrappers are equal when the native side reports the same address for both, so
		/// separate managed objects around one native slider compare equal; a null argument returns
		/// false before any native call.
		/// </summary>
		public bool Equals(WidgetSlider other) {
			if(other is null)
				return false;
			
			return WidgetSlider_getPtr(self) == WidgetSlider_getPtr(other.self);
		}
		
		/// <summary>
		/// For example, new WidgetSlider(gui) sends min 0, max 100 and val 0 to the native create
		/// call, together with the handle that Gui.GetSelf takes from gui.
		/// </summary>
		public WidgetSlider(Gui gui, int min = 0, int max = 100, int val = 0) : this(WidgetSlider_create(Dravorix.Gui.GetSelf(gui), min, max, val)) {
			
		}
		
		/// <summary>
		/// Builds the slider through the Gui-less create entry point with the same defaults.
		/// </summary>
		public WidgetSlider(int min = 0, int max = 100, int val = 0) : this(WidgetSlider_create_1(min, max, val)) {
			
		}
		
		/// <summary>
		/// The protected Internal pair lets subclasses reach the native accessors directly; the
		/// public BackgroundColor property is a thin wrapper over them.
		/// </summary>
		protected void InternalSetBackgroundColor(in vec4 color) {
			WidgetSlider_setBackgroundColor(self, color);
		}
		
		/// <summary>
		/// result is left for the native call to write through out, and the method returns whatever
		/// the native side stored there.
		/// </summary>
		protected vec4 InternalGetBackgroundColor() {
			vec4 result;
			WidgetSlider_getBackgroundColor(self, out result);
			return result;
		}
		
		public vec4 BackgroundColor { get => InternalGetBackgroundColor(); set => InternalSetBackgroundColor(value); }
		
		protected void InternalSetButtonColor(in vec4 color) {
			WidgetSlider_setButtonColor(self, color);
		}
		
		protected vec4 InternalGetButtonColor() {
			vec4 result;
			WidgetSlider_getButtonColor(self, out result);
			return result;
		}
		
		public vec4 ButtonColor { get => InternalGetButtonColor(); set => InternalSetButtonColor(value); }
		
		protected void InternalSetOrientation(int orientation) {
			WidgetSlider_setOrientation(self, orientation);
		}
		
		protected int InternalGetOrientation() {
			int result = WidgetSlider_getOrientation(self);
			return result;
		}
		
		/// <summary>
		/// Orientation is passed through as a plain int with no checking here, so the meaning of
		/// its values is decided on the native side.
		/// </summary>
		public int Orientation { get => InternalGetOrientation(); set => InternalSetOrientation(value); }
		
		protected void InternalSetButtonWidth(int width) {
			WidgetSlider_setButtonWidth(self, width);
		}
		
		protected int InternalGetButtonWidth() {
			int result = WidgetSlider_getButtonWidth(self);
			return result;
		}
		
		/// <summary>
		/// Button width and height are read and written independently, each as a single native
		/// call.
		/// </summary>
		public int ButtonWidth { get => InternalGetButtonWidth(); set => InternalSetButtonWidth(value); }
		
		protected void InternalSetButtonHeight(int height) {
			WidgetSlider_setButtonHeight(self, height);
		}
		
		protected int InternalGetButtonHeight() {
			int result = WidgetSlider_getButtonHeight(self);
			return result;
		}
		
		public int ButtonHeight { get => InternalGetButtonHeight(); set => InternalSetButtonHeight(value); }
		
		/// <summary>
		/// Minimum, maximum and current value are separate native calls; nothing here keeps min at
		/// or below max or keeps the value inside the range, so any such rule comes from the native
		/// side.
		/// </summary>
		protected void InternalSetMinValue(int val) {
			WidgetSlider_setMinValue(self, val);
		}
		
		protected int InternalGetMinValue() {
			int result = WidgetSlider_getMinValue(self);
			return result;
		}
		
		public int MinValue { get => InternalGetMinValue(); set => InternalSetMinValue(value); }
		
		protected void InternalSetMaxValue(int val) {
			WidgetSlider_setMaxValue(self, val);
		}
		
		protected int InternalGetMaxValue() {
			int result = WidgetSlider_getMaxValue(self);
			return result;
		}
		
		public int MaxValue { get => InternalGetMaxValue(); set => InternalSetMaxValue(value); }
		
		protected void InternalSetMinExpand(int expand) {
			WidgetSlider_setMinExpand(self, expand);
		}
		
		protected int InternalGetMinExpand() {
			int result = WidgetSlider_getMinExpand(self);
			return result;
		}
		
		public int MinExpand { get => InternalGetMinExpand(); set => InternalSetMinExpand(value); }
		
		protected void InternalSetMaxExpand(int expand) {
			WidgetSlider_setMaxExpand(self, expand);
		}
		
		protected int InternalGetMaxExpand() {
			int result = WidgetSlider_getMaxExpand(self);
			return result;
		}
		
		public int MaxExpand { get => InternalGetMaxExpand(); set => InternalSetMaxExpand(value); }
		
		protected void InternalSetValue(int val) {
			WidgetSlider_setValue(self, val);
		}
		
		protected int InternalGetValue() {
			int result = WidgetSlider_getValue(self);
			return result;
		}
		
		/// <summary>
		/// Every read of Value goes to native code, so changes made on the native side show up on
		/// the next read without any managed refresh.
		/// </summary>
		public int Value { get => InternalGetValue(); set => InternalSetValue(value); }
		
	}
}
