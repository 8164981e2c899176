// THIS FILE IS GENERATED AUTOMATICALLY, DO NOT EDIT IT BY HAND.

using System;
using System.Runtime.InteropServices;
namespace Dravorix {
	///<summary>
	///<para>Builds a spin box widget with double values. </para>
	///</summary>
	public unsafe class WidgetSpinBoxDouble : Widget {
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.IntPtr WidgetSpinBoxDouble_ctor(System.IntPtr self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSpinBoxDouble_dtor(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.IntPtr WidgetSpinBoxDouble_getPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetSpinBoxDouble_isValidPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetSpinBoxDouble_isNullPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSpinBoxDouble_deleteLaterPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetSpinBoxDouble_isDeletedPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSpinBoxDouble_deleteForcePtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.IntPtr WidgetSpinBoxDouble_create(HandleRef gui, double min, double max, double val, double step);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.IntPtr WidgetSpinBoxDouble_create_1(double min, double max, double val, double step);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSpinBoxDouble_setButtonColor(HandleRef self, in Dravorix.vec4 color);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSpinBoxDouble_getButtonColor(HandleRef self, out Dravorix.vec4 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSpinBoxDouble_setMinValue(HandleRef self, double val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern double WidgetSpinBoxDouble_getMinValue(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSpinBoxDouble_setMaxValue(HandleRef self, double val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern double WidgetSpinBoxDouble_getMaxValue(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSpinBoxDouble_setMinExpand(HandleRef self, double expand);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern double WidgetSpinBoxDouble_getMinExpand(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSpinBoxDouble_setMaxExpand(HandleRef self, double expand);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern double WidgetSpinBoxDouble_getMaxExpand(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSpinBoxDouble_setValue(HandleRef self, double val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern double WidgetSpinBoxDouble_getValue(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSpinBoxDouble_setStep(HandleRef self, double step);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern double WidgetSpinBoxDouble_getStep(HandleRef self);

		bool disposed = false;
		//////////////////////////////////////////////////////////////////////////
		// Constructor / Destructor
		//////////////////////////////////////////////////////////////////////////

		internal WidgetSpinBoxDouble(System.IntPtr ptr) : base(ptr) { }

		//////////////////////////////////////////////////////////////////////////
		// PtrWrapper
		//////////////////////////////////////////////////////////////////////////

		
		///<summary>
		///<para> Gets a pointer to a native <see cref="Dravorix.WidgetSpinBoxDouble"/> instance to transfer it to a native library.
		///</para>
		///</summary>
		///<returns>Pointer to a native <see cref="Dravorix.WidgetSpinBoxDouble"/> instance.</returns>
		public override System.IntPtr GetPtr() {
			return WidgetSpinBoxDouble_getPtr(self);
		}

		
		///<summary>
		///<para> Checks if a given pointer is valid.
		///</para>
		///</summary>
		public override bool IsValidPtr {
			get {
				return WidgetSpinBoxDouble_isValidPtr(self);
			}
		}

		
		///<summary>
		///<para> Checks if pointer is nullptr.
		///</para>
		///</summary>
		public override bool IsNullPtr {
			get {
				return WidgetSpinBoxDouble_isNullPtr(self);
			}
		}

		
		///<summary>
		///<para> Marks a pointer to be deleted later.
		///</para>
		///</summary>
		public override void DeleteLater() {
			WidgetSpinBoxDouble_deleteLaterPtr(self);
		}

		
		///<summary>
		///<para> Checks if a pointer is marked to be deleted later.
		///</para>
		///</summary>
		public override bool IsDeleted {
			get {
				return WidgetSpinBoxDouble_isDeletedPtr(self);
			}
		}

		
		///<summary>
		///<para> Deletes a pointer as is. Owned objects will be deleted too if existed. <b>WARNING:</b> It is unsafe for objects in C++ written by a different compiler.
		///</para>
		///</summary>
		public override void DeleteForce() {
			WidgetSpinBoxDouble_deleteForcePtr(self);
		}
		
		///<summary>
		///<para> Compares pointers to native instances.
		///</para>
		///</summary>
		///<param name="other">Instance of the <see cref="Dravorix.WidgetSpinBoxDouble"/> type.</param>
		///<returns>true if pointers point to the same instance, otherwise - false.</returns>
		public bool Equals(WidgetSpinBoxDouble other) {
			if (other is null) return false;
			return WidgetSpinBoxDouble_getPtr(self) == WidgetSpinBoxDouble_getPtr(other.self);
		}
			
		///<summary>
		///<para> Class constructor.
		///</para>
		///</summary>
		public WidgetSpinBoxDouble(Gui gui, double min = 0, double max = 100, double val = 0, double step = 1) : this(WidgetSpinBoxDouble_create(Dravorix.Gui.GetSelf(gui), min, max, val, step)) {
		}
		
		
		///<summary>
		///<para> Class constructor.
		///</para>
		///</summary>
		public WidgetSpinBoxDouble(double min = 0, double max = 100, double val = 0, double step = 1) : this(WidgetSpinBoxDouble_create_1(min, max, val, step)) {
		}
		
		
		///<summary>
		///<para> Sets a new color of the buttons of the spin box widget.
		///</para>
		///</summary>
		///<param name="color">New buttons color value.</param>
		protected void InternalSetButtonColor(in Dravorix.vec4 color) {
			WidgetSpinBoxDouble_setButtonColor(self, in color);
		}

		
		///<summary>
		///<para> Returns the color of the spin box widget buttons.
		///</para>
		///</summary>
		///<returns>Buttons color value.</returns>
		protected Dravorix.vec4 InternalGetButtonColor() {
			Dravorix.vec4 tmp_result;
			WidgetSpinBoxDouble_getButtonColor(self, out tmp_result);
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
		protected void InternalSetMinValue(double val) {
			WidgetSpinBoxDouble_setMinValue(self, val);
		}

		
		///<summary>
		///<para> Returns the minimum value of the spin box widget.
		///</para>
		///</summary>
		///<returns>The minimum value.</returns>
		protected double InternalGetMinValue() {
			return WidgetSpinBoxDouble_getMinValue(self);
		}
		
		///<summary>
		/// Minimum value.
		///</summary>
		public double MinValue { get { return InternalGetMinValue(); } set { InternalSetMinValue(value); } }
		
		
		///<summary>
		///<para> Sets a new maximum value in the spin box widget. When stepping out of the range new value will be rounded down to the closest step value that fits the range.
		///</para>
		///</summary>
		///<param name="val">New maximum value.</param>
		protected void InternalSetMaxValue(double val) {
			WidgetSpinBoxDouble_setMaxValue(self, val);
		}

		
		///<summary>
		///<para> Returns the maximum value of the spin box widget.
		///</para>
		///</summary>
		///<returns>The maximum value.</returns>
		protected double InternalGetMaxValue() {
			return WidgetSpinBoxDouble_getMaxValue(self);
		}
		
		///<summary>
		/// Maximum value.
		///</summary>
		public double MaxValue { get { return InternalGetMaxValue(); } set { InternalSetMaxValue(value); } }
		
		
		///<summary>
		///<para> Sets a new minimum expanding value of free space in the spin box widget expand region.
		///</para>
		///</summary>
		///<param name="expand">An expand value.</param>
		protected void InternalSetMinExpand(double expand) {
			WidgetSpinBoxDouble_setMinExpand(self, expand);
		}

		
		///<summary>
		///<para> Returns a new minimum expanding value of free space in the spin box widget expand region.
		///</para>
		///</summary>
		///<returns>An expand value.</returns>
		protected double InternalGetMinExpand() {
			return WidgetSpinBoxDouble_getMinExpand(self);
		}
		
		///<summary>
		/// A minimum expanding value of free space in the spin box widget expand region.
		///</summary>
		public double MinExpand { get { return InternalGetMinExpand(); } set { InternalSetMinExpand(value); } }
		
		
		///<summary>
		///<para> Sets a new maximum expanding value of free space in the spin box widget expand region.
		///</para>
		///</summary>
		///<param name="expand">An expand value.</param>
		protected void InternalSetMaxExpand(double expand) {
			WidgetSpinBoxDouble_setMaxExpand(self, expand);
		}

		
		///<summary>
		///<para> Returns the maximum expanding value of free space in the spin box widget expand region.
		///</para>
		///</summary>
		///<returns>An expanding value.</returns>
		protected double InternalGetMaxExpand() {
			return WidgetSpinBoxDouble_getMaxExpand(self);
		}
		
		///<summary>
		/// A maximum expanding value of free space in the widget expand region.
		///</summary>
		public double MaxExpand { get { return InternalGetMaxExpand(); } set { InternalSetMaxExpand(value); } }
		
		
		///<summary>
		///<para> Sets a new value for the spin box widget.
		///</para>
		///</summary>
		///<param name="val">New value for the spin box widget.</param>
		protected void InternalSetValue(double val) {
			WidgetSpinBoxDouble_setValue(self, val);
		}

		
		///<summary>
		///<para> Returns the value of the spin box widget.
		///</para>
		///</summary>
		///<returns>The value of the spin box widget.</returns>
		protected double InternalGetValue() {
			return WidgetSpinBoxDouble_getValue(self);
		}
		
		///<summary>
		/// Value of the spin box widget.
		///</summary>
		public double Value { get { return InternalGetValue(); } set { InternalSetValue(value); } }
		
		
		///<summary>
		///<para> Sets a new step for the spin box widget.
		///</para>
		///</summary>
		///<param name="step">New step for the spin box widget.</param>
		protected void InternalSetStep(double step) {
			WidgetSpinBoxDouble_setStep(self, step);
		}

		
		///<summary>
		///<para> Returns the step for the spin box widget.
		///</para>
		///</summary>
		///<returns>The step of the spin box widget.</returns>
		protected double InternalGetStep() {
			return WidgetSpinBoxDouble_getStep(self);
		}
		
		///<summary>
		/// Step of the spin box widget.
		///</summary>
		public double Step { get { return InternalGetStep(); } set { InternalSetStep(value); } }

	}
}
