/*
 * Wraps a native manipulator widget so C# code can read and change its state through P/Invoke
 * calls into the DravorixWrapper_double_x64d library. Each public property forwards to a protected
 * Internal method, which passes the `self` handle to one extern entry point. All state therefore
 * lives on the native side and nothing is cached here, so every read is a fresh native query.
 * Instances come from the public constructors, which create the native object first and then hand
 * its pointer to the internal constructor. The MASK constants are bit flags for Mask, and vectors
 * and matrices cross the boundary through in and out parameters.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Dravorix
{
	public partial class WidgetManipulator : Widget
	{
		#region mask
		/// <summary>
		/// Axis masks are single bits, so they combine with |. For example, MASK_X | MASK_Z is 1 |
		/// 4 = 5, and (Mask &amp; MASK_Y) != 0 tests whether Y is enabled.
		/// </summary>
		public const int MASK_X = 1 << 0; /** X axis mask. **/
		public const int MASK_Y = 1 << 1; /** Y axis mask. **/
		public const int MASK_Z = 1 << 2; /** Z axis mask. **/
		/// <summary>
		/// All three bits together: 1 | 2 | 4 = 7.
		/// </summary>
		public const int MASK_XYZ = (MASK_X | MASK_Y | MASK_Z); /** XYZ axis mask. **/
		#endregion

		/// <summary>
		/// Each extern is bound by its exact name in the native wrapper library using the cdecl
		/// convention. A name that the library does not export fails at the first call, not at load
		/// time.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetManipulator_ctor(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetManipulator_dtor(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetManipulator_getPtr(HandleRef self);

		/// <summary>
		/// U1 marshals the return as a one-byte bool instead of the default four-byte Win32 BOOL.
		/// The same attribute is on every bool-returning import in these classes.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetManipulator_isValidPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetManipulator_isNullPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetManipulator_deleteLaterPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetManipulator_isDeletedPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetManipulator_deleteForcePtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetManipulator_create(HandleRef gui);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetManipulator_create_1();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetManipulator_getFocusedAxis(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetManipulator_isFocusAxis(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetManipulator_isHoverAxis(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetManipulator_setRenderGui(HandleRef self, HandleRef gui);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetManipulator_getRenderGui(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetManipulator_setMask(HandleRef self, int mask);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetManipulator_getMask(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetManipulator_setStep(HandleRef self, float step);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float WidgetManipulator_getStep(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetManipulator_setSize(HandleRef self, int size);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetManipulator_getSize(HandleRef self);

		/// <summary>
		/// Vectors and matrices are passed in through in parameters and come back through out
		/// parameters instead of as return values.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetManipulator_setColor(HandleRef self, in vec4 color);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetManipulator_getColor(HandleRef self, out vec4 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetManipulator_setBasis(HandleRef self, in dmat4 basis);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetManipulator_getBasis(HandleRef self, out dmat4 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetManipulator_setTransform(HandleRef self, in dmat4 transform);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetManipulator_getTransform(HandleRef self, out dmat4 ret);

		/// <summary>
		/// Projection uses the single-precision mat4, while basis, transform and modelview use
		/// dmat4.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetManipulator_setProjection(HandleRef self, in mat4 projection);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetManipulator_getProjection(HandleRef self, out mat4 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetManipulator_setModelview(HandleRef self, in dmat4 modelview);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetManipulator_getModelview(HandleRef self, out dmat4 ret);

		/// <summary>
		/// Wraps an already existing native pointer and hands it to the base class. Both public
		/// constructors end up here after the native create call.
		/// </summary>
		internal WidgetManipulator(IntPtr ptr) : base(ptr) { }

		bool disposed = false;

		/// <summary>
		/// The pointer, validity and deletion overrides call the WidgetManipulator_ entry points
		/// instead of the base class's, with the same `self` handle.
		/// </summary>
		public override IntPtr GetPtr()
		{
			return WidgetManipulator_getPtr(self);
		}

		public override bool IsValidPtr
		{
			get { return WidgetManipulator_isValidPtr(self); }
		}

		public override bool IsNullPtr
		{
			get { return WidgetManipulator_isNullPtr(self); }
		}

		/// <summary>
		/// DeleteLater and DeleteForce both act on the native object. IsDeleted asks the native
		/// side on every read.
		/// </summary>
		public override void DeleteLater()
		{
			WidgetManipulator_deleteLaterPtr(self);
		}

		public override bool IsDeleted
		{
			get { return WidgetManipulator_isDeletedPtr(self); }
		}

		public override void DeleteForce()
		{
			WidgetManipulator_deleteForcePtr(self);
		}

		/// <summary>
		/// Determines if an object is the same as another one.
		/// </summary>
		/// <returns>true if two objects are the same in C++; otherwise false.</returns>
		/// <param name="other">Another WidgetManipulator object to compare with.</param>
		public bool Equals(WidgetManipulator other)
		{
			// The cast to object makes this a plain reference null check, so any == overload is
			// bypassed. A null argument gives false.
			if ((object)other == null)
				return false;
			
			// Two wrappers are equal when they resolve to the same native pointer, even if they
			// are distinct C# objects, as with the per-read wrappers from RenderGui.
			return WidgetManipulator_getPtr(self) == WidgetManipulator_getPtr(other.self);
		}

		/// <summary>
		/// Gui.GetSelf turns the Gui into the handle the native create call takes, and the returned
		/// pointer then goes through the internal constructor.
		/// </summary>
		public WidgetManipulator(Gui gui) : this(WidgetManipulator_create(Gui.GetSelf(gui))) { }
		/// <summary>
		/// Creates the native widget without a GUI argument.
		/// </summary>
		public WidgetManipulator() : this(WidgetManipulator_create_1()) { }

		// int getFocusedAxis(
		protected int InternalGetFocusedAxis()
		{
			return WidgetManipulator_getFocusedAxis(self);
		}

		/// <summary>
		/// Read-only and queried from the native widget on every access, so its value can change
		/// between two reads.
		/// </summary>
		public int FocusedAxis { get => InternalGetFocusedAxis(); }

		// bool isFocusAxis(
		protected bool InternalIsFocusAxis()
		{
			return WidgetManipulator_isFocusAxis(self);
		}

		public bool IsFocusAxis { get => InternalIsFocusAxis(); }

		// bool isHoverAxis(
		protected bool InternalIsHoverAxis()
		{
			return WidgetManipulator_isHoverAxis(self);
		}

		public bool IsHoverAxis { get => InternalIsHoverAxis(); }

		// void setRenderGui(Dravorix::GuiPtr& gui)
		protected void InternalSetRenderGui(Gui gui)
		{
			// The Gui is converted to its handle with Gui.GetSelf before being passed to native
			// code.
			WidgetManipulator_setRenderGui(self, Gui.GetSelf(gui));
		}

		protected Gui InternalGetRenderGui()
		{
			IntPtr ptr = WidgetManipulator_getRenderGui(self);
			// A zero pointer becomes null. Otherwise a new Gui wrapper is built on each read, so
			// two reads never return the same object even for the same native GUI.
			return ptr == IntPtr.Zero ? null : new Gui(ptr);
		}

		// Dravorix::GuiPtr getRenderGui(
		public Gui RenderGui
		{
			get => InternalGetRenderGui();
			set => InternalSetRenderGui(value);
		}

		// void setMask(int mask)
		protected void InternalSetMask(int mask)
		{
			WidgetManipulator_setMask(self, mask);
		}

		// int getMask(
		protected int InternalGetMask()
		{
			return WidgetManipulator_getMask(self);
		}

		/// <summary>
		/// Takes an OR of the MASK_ flags, such as MASK_X | MASK_Y = 3. The value goes to native
		/// code unchanged, with no range check here.
		/// </summary>
		public int Mask
		{
			get => InternalGetMask();
			set => InternalSetMask(value);
		}

		// void setStep(float step)
		protected void InternalSetStep(float step)
		{
			WidgetManipulator_setStep(self, step);
		}

		// float getStep(
		protected float InternalGetStep()
		{
			return WidgetManipulator_getStep(self);
		}

		/// <summary>
		/// Passed to native code as a float, unchanged.
		/// </summary>
		public float Step
		{
			get => InternalGetStep();
			set => InternalSetStep(value);
		}

		// void setSize(int size)
		protected void InternalSetSize(int size)
		{
			WidgetManipulator_setSize(self, size);
		}

		// int getSize(
		protected int InternalGetSize()
		{
			return WidgetManipulator_getSize(self);
		}

		/// <summary>
		/// Passed to native code as an int, unchanged.
		/// </summary>
		public int Size
		{
			get => InternalGetSize();
			set => InternalSetSize(value);
		}

		// void setColor(const Dravorix::Math::vec4& color)
		protected void InternalSetColor(in vec4 color)
		{
			WidgetManipulator_setColor(self, in color);
		}

		// Dravorix::Math::vec4 getColor(
		protected vec4 InternalGetColor()
		{
			WidgetManipulator_getColor(self, out vec4 ret);
			return ret;
		}

		/// <summary>
		/// Each get and set is a separate native call, so reading right after a write returns
		/// whatever the native widget reports.
		/// </summary>
		public vec4 Color
		{
			get => InternalGetColor();
			set => InternalSetColor(in value);
		}

		// void setBasis(const Dravorix::Math::dmat4& basis)
		protected void InternalSetBasis(in dmat4 basis)
		{
			WidgetManipulator_setBasis(self, in basis);
		}

		// Dravorix::Math::dmat4 getBasis(
		protected dmat4 InternalGetBasis()
		{
			WidgetManipulator_getBasis(self, out dmat4 ret);
			return ret;
		}

		/// <summary>
		/// Basis, Transform and Modelview are three separate native values of type dmat4, each set
		/// and read through its own entry point.
		/// </summary>
		public dmat4 Basis
		{
			get => InternalGetBasis();
			set => InternalSetBasis(in value);
		}

		// void setTransform(const Dravorix::Math::dmat4& transform)
		protected void InternalSetTransform(in dmat4 transform)
		{
			WidgetManipulator_setTransform(self, in transform);
		}

		// Dravorix::Math::dmat4 getTransform(
		protected dmat4 InternalGetTransform()
		{
			WidgetManipulator_getTransform(self, out dmat4 ret);
			return ret;
		}

		public dmat4 Transform
		{
			get => InternalGetTransform();
			set => InternalSetTransform(in value);
		}

		// void setProjection(const Dravorix::Math::mat4& projection)
		protected void InternalSetProjection(in mat4 projection)
		{
			WidgetManipulator_setProjection(self, in projection);
		}

		// Dravorix::Math::mat4 getProjection(
		protected mat4 InternalGetProjection()
		{
			WidgetManipulator_getProjection(self, out mat4 ret);
			return ret;
		}

		public mat4 Projection
		{
			get => InternalGetProjection();
			set => InternalSetProjection(in value);
		}

		// void setModelview(const Dravorix::Math::dmat4& modelview)
		protected void InternalSetModelview(in dmat4 modelview)
		{
			WidgetManipulator_setModelview(self, in modelview);
		}

		// Dravorix::Math::dmat4 getModelview(
		protected dmat4 InternalGetModelview()
		{
			WidgetManipulator_getModelview(self, out dmat4 ret);
			return ret;
		}

		public dmat4 Modelview
		{
			get => InternalGetModelview();
			set => InternalSetModelview(in value);
		}
	} // class WidgetManipulator
} // namespace Dravorix
