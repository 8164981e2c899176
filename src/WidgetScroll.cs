using System;
using System.Runtime.InteropServices;
#if DRAVORIX_DOUBLE
using Math = System.Math;
using Vec2 = Dravorix.dvec2;
using Vec3 = Dravorix.dvec3;
using Vec4 = Dravorix.dvec4;
using Mat4 = Dravorix.dmat4;
#else
using Math = System.Math;
using Vec2 = Dravorix.vec2;
using Vec3 = Dravorix.vec3;
using Vec4 = Dravorix.vec4;
using Mat4 = Dravorix.mat4;
#endif

namespace Dravorix
{
	/// <summary>
	/// <b>WidgetScroll</b> class.
	/// </summary>
	public class WidgetScroll : Widget
	{
		#region Internal

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern IntPtr WidgetScroll_ctor(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void WidgetScroll_dtor(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern IntPtr WidgetScroll_getPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe internal static extern bool WidgetScroll_isValidPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe internal static extern bool WidgetScroll_isNullPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void WidgetScroll_deleteLaterPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe internal static extern bool WidgetScroll_isDeletedPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void WidgetScroll_deleteForcePtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern IntPtr WidgetScroll_create(HandleRef gui, int obj,int frame,int step,int val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern IntPtr WidgetScroll_create_1(int obj,int frame,int step,int val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void WidgetScroll_setScrollColor(HandleRef self, in vec4 color);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void WidgetScroll_getScrollColor(HandleRef self, out vec4 __ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void WidgetScroll_setOrientation(HandleRef self, int orientation);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern int WidgetScroll_getOrientation(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void WidgetScroll_setMouseWheelOrientation(HandleRef self, int orientation);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern int WidgetScroll_getMouseWheelOrientation(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void WidgetScroll_setObjectSize(HandleRef self, int size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern int WidgetScroll_getObjectSize(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void WidgetScroll_setFrameSize(HandleRef self, int size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern int WidgetScroll_getFrameSize(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void WidgetScroll_setStepSize(HandleRef self, int size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern int WidgetScroll_getStepSize(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void WidgetScroll_setValue(HandleRef self, int val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern int WidgetScroll_getValue(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void WidgetScroll_setSliderButton(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool button);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe internal static extern bool WidgetScroll_isSliderButton(HandleRef self);

		#pragma warning disable 169
		private bool disposed = false;
		#pragma warning restore 169

		internal WidgetScroll(IntPtr ptr) : base(ptr) { }

		public override IntPtr GetPtr() {
			return WidgetScroll_getPtr(self);
		}
		public override bool IsValidPtr { get { return WidgetScroll_isValidPtr(self); } }
		public override bool IsNullPtr { get { return WidgetScroll_isNullPtr(self); } }
		public override void DeleteLater() {
			WidgetScroll_deleteLaterPtr(self);
		}
		public override bool IsDeleted { get { return WidgetScroll_isDeletedPtr(self); } }
		public override void DeleteForce() {
			WidgetScroll_deleteForcePtr(self);
		}

		#endregion

		public bool Equals(WidgetScroll other)
		{
			if(other == null) return false;
			return WidgetScroll_getPtr(self) == WidgetScroll_getPtr(other.self);
		}
		
		public WidgetScroll(Dravorix.Gui gui, int obj = 100,int frame = 10,int step = 1,int val = 0) : this(WidgetScroll_create(Dravorix.Gui.GetSelf(gui), obj, frame, step, val)) {}

		public WidgetScroll(int obj = 100,int frame = 10,int step = 1,int val = 0) : this(WidgetScroll_create_1(obj, frame, step, val)) {}

		protected void InternalSetScrollColor(in vec4 color)
		{
			WidgetScroll_setScrollColor(self, in color);
		}
		protected vec4 InternalGetScrollColor()
		{
			vec4 __ret;
			WidgetScroll_getScrollColor(self, out __ret);
			return __ret;
		}
		public vec4 ScrollColor {
			get => InternalGetScrollColor();
			set => InternalSetScrollColor(in value);
		}

		protected void InternalSetOrientation(int orientation)
		{
			WidgetScroll_setOrientation(self, orientation);
		}
		protected int InternalGetOrientation()
		{
			int __ret = WidgetScroll_getOrientation(self);
			return __ret;
		}
		public int Orientation {
			get => InternalGetOrientation();
			set => InternalSetOrientation(value);
		}

		protected void InternalSetMouseWheelOrientation(int orientation)
		{
			WidgetScroll_setMouseWheelOrientation(self, orientation);
		}
		protected int InternalGetMouseWheelOrientation()
		{
			int __ret = WidgetScroll_getMouseWheelOrientation(self);
			return __ret;
		}
		public int MouseWheelOrientation {
			get => InternalGetMouseWheelOrientation();
			set => InternalSetMouseWheelOrientation(value);
		}

		protected void InternalSetObjectSize(int size)
		{
			WidgetScroll_setObjectSize(self, size);
		}
		protected int InternalGetObjectSize()
		{
			int __ret = WidgetScroll_getObjectSize(self);
			return __ret;
		}
		public int ObjectSize {
			get => InternalGetObjectSize();
			set => InternalSetObjectSize(value);
		}

		protected void InternalSetFrameSize(int size)
		{
			WidgetScroll_setFrameSize(self, size);
		}
		protected int InternalGetFrameSize()
		{
			int __ret = WidgetScroll_getFrameSize(self);
			return __ret;
		}
		public int FrameSize {
			get => InternalGetFrameSize();
			set => InternalSetFrameSize(value);
		}

		protected void InternalSetStepSize(int size)
		{
			WidgetScroll_setStepSize(self, size);
		}
		protected int InternalGetStepSize()
		{
			int __ret = WidgetScroll_getStepSize(self);
			return __ret;
		}
		public int StepSize {
			get => InternalGetStepSize();
			set => InternalSetStepSize(value);
		}

		protected void InternalSetValue(int val)
		{
			WidgetScroll_setValue(self, val);
		}
		protected int InternalGetValue()
		{
			int __ret = WidgetScroll_getValue(self);
			return __ret;
		}
		public int Value {
			get => InternalGetValue();
			set => InternalSetValue(value);
		}

		protected void InternalSetSliderButton(bool button)
		{
			WidgetScroll_setSliderButton(self, button);
		}
		protected bool InternalIsSliderButton()
		{
			bool __ret = WidgetScroll_isSliderButton(self);
			return __ret;
		}
		public bool SliderButton {
			get => InternalIsSliderButton();
			set => InternalSetSliderButton(value);
		}
	}
}
