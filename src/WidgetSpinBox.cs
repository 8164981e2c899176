// THIS FILE IS GENERATED AUTOMATICALLY, DO NOT EDIT IT BY HAND.

using System;
using System.Runtime.InteropServices;
namespace Dravorix {
	///<summary>
	///<para>Builds a spin box widget. </para>
	///</summary>
	public unsafe class WidgetSpinBox : Widget {
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.IntPtr WidgetSpinBox_ctor(System.IntPtr self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSpinBox_dtor(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.IntPtr WidgetSpinBox_getPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetSpinBox_isValidPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetSpinBox_isNullPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSpinBox_deleteLaterPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetSpinBox_isDeletedPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSpinBox_deleteForcePtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.IntPtr WidgetSpinBox_create(HandleRef gui, int min, int max, int val, int step);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.IntPtr WidgetSpinBox_create_1(int min, int max, int val, int step);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSpinBox_setButtonColor(HandleRef self, in Dravorix.vec4 color);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSpinBox_getButtonColor(HandleRef self, out Dravorix.vec4 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSpinBox_setMinValue(HandleRef self, int val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetSpinBox_getMinValue(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSpinBox_setMaxValue(HandleRef self, int val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetSpinBox_getMaxValue(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSpinBox_setMinExpand(HandleRef self, int expand);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetSpinBox_getMinExpand(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSpinBox_setMaxExpand(HandleRef self, int expand);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetSpinBox_getMaxExpand(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSpinBox_setValue(HandleRef self, int val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetSpinBox_getValue(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSpinBox_setStep(HandleRef self, int step);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetSpinBox_getStep(HandleRef self);

		bool disposed = false;
		//////////////////////////////////////////////////////////////////////////
		// Constructor / Destructor
		//////////////////////////////////////////////////////////////////////////

		internal WidgetSpinBox(System.IntPtr ptr) : base(ptr) { }

		//////////////////////////////////////////////////////////////////////////
		// PtrWrapper
		//////////////////////////////////////////////////////////////////////////

		
		///<summary>
		///<para> Gets a pointer to a native <see cref="Dravorix.WidgetSpinBox"/> instance to transfer it to a native library.
		///</para>
		///</summary>
		///<returns>Pointer to a native <see cref="Dravorix.WidgetSpinBox"/> instance.</returns>
		public override System.IntPtr GetPtr() {
			return WidgetSpinBox_getPtr(self);
		}

		
		///<summary>
		///<para> Checks if a given pointer is valid.
		///</para>
		///</summary>
		public override bool IsValidPtr {
			get {
				return WidgetSpinBox_isValidPtr(self);
			}
		}

		
		///<summary>
		///<para> Checks if pointer is nullptr.
		///</para>
		///</summary>
		public override bool IsNullPtr {
			get {
				return WidgetSpinBox_isNullPtr(self);
			}
		}

		
		///<summary>
		///<para> Marks a pointer to be deleted later.
		///</para>
		///</summary>
		public override void DeleteLater() {
			WidgetSpinBox_deleteLaterPtr(self);
		}

		
		///<summary>
		///<para> Checks if a pointer is marked to be deleted later.
		///</para>
		///</summary>
		public override bool IsDeleted {
			get {
				return WidgetSpinBox_isDeletedPtr(self);
			}
		}

		
		///<summary>
		///<para> Deletes a pointer as is. Owned objects will be deleted too if existed. <b>WARNING:</b> It is unsafe for objects in C++ written by a different compiler.
		///</para>
		///</summary>
		public override void DeleteForce() {
			WidgetSpinBox_deleteForcePtr(self);
		}
		
		///<summary>
		///<para> Compares pointers to native instances.
		///</para>
		///</summary>
		///<param name="other">Instance of the <see cref="Dravorix.WidgetSpinBox"/> type.</param>
		///<returns>true if pointers point to the same instance, otherwise - false.</returns>
		public bool Equals(WidgetSpinBox other) {
			if (other is null) return false;
			return WidgetSpinBox_getPtr(self) == WidgetSpinBox_getPtr(other.self);
		}
			
		///<summary>
		///<para> Class constructor.
		///</para>
		///</summary>
		public WidgetSpinBox(Gui gui, int min = 0, int max = 100, int val = 0, int step = 1) : this(WidgetSpinBox_create(Dravorix.Gui.GetSelf(gui), min, max, val, step)) {
		}
		
		
		///<summary>
		///<para> Class constructor.
		///</para>
		///</summary>
		public WidgetSpinBox(int min = 0, int max = 100, int val = 0, int step = 1) : this(WidgetSpinBox_create_1(min, max, val, step)) {
		}
		
		
		///<summary>
		///<para> Sets a new color of the buttons of the spin box widget.
		///</para>
		///</summary>
		///<param name="color">New buttons color value.</param>
		protected void InternalSetButtonColor(in Dravorix.vec4 color) {
			WidgetSpinBox_setButtonColor(self, in color);
		}

		
		///<summary>
		///<para> Returns the color of the spin box widget buttons.
		///</para>
		///</summary>
		///<returns>Buttons color value.</returns>
		protected Dravorix.vec4 InternalGetButtonColor() {
			Dravorix.vec4 tmp_result;
			WidgetSpinBox_getButtonColor(self, out tmp_result);
			return tmp_result;
		}
		
		///<summary>
		/// Color of the widget buttons.
		///</summary>
		public Dravorix.vec4 ButtonColor { get { return InternalGetButtonColor(); } set { InternalSetButtonColor(in value); } }
		
		
		///<summary>
		///<para> Sets a new minimum value in the spin box widget. When stepping out of the range new value will be rounded up to the closest step value that fits the range.
		///</para>
		///</summary>
		///<param name="val">New minimum value.</param>
		protected void InternalSetMinValue(int val) {
			WidgetSpinBox_setMinValue(self, val);
		}

		
		///<summary>
		///<para> Returns the minimum value of the spin box widget.
		///</para>
		///</summary>
		///<returns>The minimum value.</returns>
		protected int InternalGetMinValue() {
			return WidgetSpinBox_getMinValue(self);
		}
		
		///<summary>
		/// Minimum value.
		///</summary>
		public int MinValue { get { return InternalGetMinValue(); } set { InternalSetMinValue(value); } }
		
		
		///<summary>
		///<para> Sets a new maximum value in the spin box widget. When stepping out of the range new value will be rounded down to the closest step value that fits the range.
		///</para>
		///</summary>
		///<param name="val">New maximum value.</param>
		protected void InternalSetMaxValue(int val) {
			WidgetSpinBox_setMaxValue(self, val);
		}

		
		///<summary>
		///<para> Returns the maximum value of the spin box widget.
		///</para>
		///</summary>
		///<returns>The maximum value.</returns>
		protected int InternalGetMaxValue() {
			return WidgetSpinBox_getMaxValue(self);
		}
		
		///<summary>
		/// Maximum value.
		///</summary>
		public int MaxValue { get { return InternalGetMaxValue(); } set { InternalSetMaxValue(value); } }
		
		
		///<summary>
		///<para> Sets a new minimum expanding value of free space in the spin box widget expand region.
		///</para>
		///</summary>
		///<param name="expand">An expand value.</param>
		protected void InternalSetMinExpand(int expand) {
			WidgetSpinBox_setMinExpand(self, expand);
		}

		
		///<summary>
		///<para> Returns a new minimum expanding value of free space in the spin box widget expand region.
		///</para>
		///</summary>
		///<returns>An expand value.</returns>
		protected int InternalGetMinExpand() {
			return WidgetSpinBox_getMinExpand(self);
		}
		
		///<summary>
		/// A minimum expanding value of free space in the spin box widget expand region.
		///</summary>
		public int MinExpand { get { return InternalGetMinExpand(); } set { InternalSetMinExpand(value); } }
		
		
		///<summary>
		///<para> Sets a new maximum expanding value of free space in the spin box widget expand region.
		///</para>
		///</summary>
		///<param name="expand">An expand value.</param>
		protected void InternalSetMaxExpand(int expand) {
			WidgetSpinBox_setMaxExpand(self, expand);
		}

		
		///<summary>
		///<para> Returns the maximum expanding value of free space in the spin box widget expand region.
		///</para>
		///</summary>
		///<returns>An expanding value.</returns>
		protected int InternalGetMaxExpand() {
			return WidgetSpinBox_getMaxExpand(self);
		}
		
		///<summary>
		/// A maximum expanding value of free space in the widget expand region.
		///</summary>
		public int MaxExpand { get { return InternalGetMaxExpand(); } set { InternalSetMaxExpand(value); } }
		
		
		///<summary>
		///<para> Sets a new value for the spin box widget.
		///</para>
		///</summary>
		///<param name="val">New value for the spin box widget.</param>
		protected void InternalSetValue(int val) {
			WidgetSpinBox_setValue(self, val);
		}

		
		///<summary>
		///<para> Returns the value of the spin box widget.
		///</para>
		///</summary>
		///<returns>The value of the spin box widget.</returns>
		protected int InternalGetValue() {
			return WidgetSpinBox_getValue(self);
		}
		
		///<summary>
		/// Value of the spin box widget.
		///</summary>
		public int Value { get { return InternalGetValue(); } set { InternalSetValue(value); } }
		
		
		///<summary>
		///<para> Sets a new step for the spin box widget.
		///</para>
		///</summary>
		///<param name="step">New step for the spin box widget.</param>
		protected void InternalSetStep(int step) {
			WidgetSpinBox_setStep(self, step);
		}

		
		///<summary>
		///<para> Returns the step for the spin box widget.
		///</para>
		///</summary>
		///<returns>The step of the spin box widget.</returns>
		protected int InternalGetStep() {
			return WidgetSpinBox_getStep(self);
		}
		
		///<summary>
		/// Step of the spin box widget.
		///</summary>
		public int Step { get { return InternalGetStep(); } set { InternalSetStep(value); } }

	}
}
