using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace Dravorix
{
	/// <summary>
	/// Object GUI.
	/// </summary>
	public class ObjectGui : Object
	{
		
		/// <summary>
		/// Standard mouse mode.
		/// </summary>
		public const int MOUSE_STANDARD = 0;

		/// <summary>
		/// Virtual mouse mode.
		/// </summary>
		public const int MOUSE_VIRTUAL = 1;
#region Internal
#pragma warning disable 1591
		
		/// <summary>
		/// Every import binds to the same native library with the Cdecl convention; a signature
		/// changed here must match the exported function exactly, since a mismatch corrupts the
		/// stack or arguments with no managed error.
		/// </summary>
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr ObjectGui_ctor(IntPtr self);
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ObjectGui_dtor(HandleRef self);

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr ObjectGui_getPtr(HandleRef self);
		
		/// <summary>
		/// Native bools are one byte, so U1 marshalling is required; the default four-byte Win32
		/// BOOL would read three stray bytes as part of the result.
		/// </summary>
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool ObjectGui_isValidPtr(HandleRef self);
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool ObjectGui_isNullPtr(HandleRef self);
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ObjectGui_deleteLaterPtr(HandleRef self);

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool ObjectGui_isDeletedPtr(HandleRef self);
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ObjectGui_deleteForcePtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]

	internal static extern IntPtr ObjectGui_create(float width, float height, [MarshalAs (UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
	
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]

	internal static extern IntPtr ObjectGui_getGui(HandleRef self);
	
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]

	internal static extern void ObjectGui_setBillboard(HandleRef self, [MarshalAs (UnmanagedType.U1)] bool billboard);
	
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]

	[return: MarshalAs (UnmanagedType.U1)]

	internal static extern bool ObjectGui_isBillboard(HandleRef self);
	
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]

	internal static extern void ObjectGui_setBackground(HandleRef self, [MarshalAs (UnmanagedType.U1)] bool background);
	
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]

	[return: MarshalAs (UnmanagedType.U1)]

	internal static extern bool ObjectGui_isBackground(HandleRef self);
	
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]

	internal static extern void ObjectGui_setDepthTest(HandleRef self, [MarshalAs (UnmanagedType.U1)] bool test);
	
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]

	[return: MarshalAs (UnmanagedType.U1)]

	internal static extern bool ObjectGui_isDepthTest(HandleRef self);
	
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]

	internal static extern void ObjectGui_setMouseShow(HandleRef self, [MarshalAs (UnmanagedType.U1)] bool show);
	
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]

	[return: MarshalAs (UnmanagedType.U1)]

	internal static extern bool ObjectGui_isMouseShow(HandleRef self);
	
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]

	internal static extern void ObjectGui_setMouseMode(HandleRef self, int mode);
	
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]

	internal static extern int ObjectGui_getMouseMode(HandleRef self);
	
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]

	internal static extern void ObjectGui_setMouse(HandleRef self, in dvec3 p0, in dvec3 p1, int mouse_buttons, [MarshalAs (UnmanagedType.U1)] bool mouse_show);
	
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]

	internal static extern void ObjectGui_setControlDistance(HandleRef self, float distance);
	
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]

	internal static extern float ObjectGui_getControlDistance(HandleRef self);
	
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]

	internal static extern void ObjectGui_setPolygonOffset(HandleRef self, float offset);
	
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]

	internal static extern float ObjectGui_getPolygonOffset(HandleRef self);
	
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]

	internal static extern void ObjectGui_setPhysicalSize(HandleRef self, float width, float height);
	
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]

	internal static extern float ObjectGui_getPhysicalWidth(HandleRef self);
	
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]

	internal static extern float ObjectGui_getPhysicalHeight(HandleRef self);
	
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]

	internal static extern void ObjectGui_setScreenSize(HandleRef self, int width, int height);
	
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]

	internal static extern int ObjectGui_getScreenWidth(HandleRef self);
	
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]

	internal static extern int ObjectGui_getScreenHeight(HandleRef self);
	/// <summary>
	/// Not read or written anywhere in this class.
	/// </summary>
	private bool disposed = false;
	/// <summary>
	/// Wraps a pointer returned by the native side; the base class owns it as "self", which every
	/// call below passes as a HandleRef so the wrapper stays reachable for the length of each
	/// native call.
	/// </summary>
	internal ObjectGui(IntPtr ptr) : base(ptr) {}
	public override IntPtr GetPtr() {
		return ObjectGui_getPtr(self);
	}
	public override bool IsValidPtr {
		get {
			return ObjectGui_isValidPtr(self);
		}
	}
	
	public override bool IsNullPtr {
		get {
			return ObjectGui_isNullPtr(self);
		}
	}
	
	/// <summary>
	/// Defers destruction to the engine; IsDeleted reports when it has happened. DeleteForce below
	/// destroys without waiting. After either, the wrapper still holds the old pointer, so
	/// IsValidPtr should be checked before further calls.
	/// </summary>
	public override void DeleteLater() {
		ObjectGui_deleteLaterPtr(self);
	}
	public override bool IsDeleted {
		get {
			return ObjectGui_isDeletedPtr(self);
		}
	}
	
	public override void DeleteForce() {
		ObjectGui_deleteForcePtr(self);
	}
	
#pragma warning restore 1591
#endregion

		/// <summary>
		/// Equality is identity of the native object: two wrappers are equal when the native side
		/// reports the same pointer for both, even if they are distinct managed instances. A null
		/// argument is never equal.
		/// </summary>
		public bool Equals(ObjectGui other) {
			if (other is null) return false;
			else return ObjectGui_getPtr(self) == ObjectGui_getPtr(other.self);
		}



		/// <summary>
		/// Constructor.
		/// </summary>
		public ObjectGui(float width, float height, string name = null) : this(ObjectGui_create(width, height, name)) { }

		#region Billboard property

		protected void InternalSetBillboard(bool billboard) {
			ObjectGui_setBillboard(self, billboard);
		}
		protected bool InternalIsBillboard() {
			bool retVal = ObjectGui_isBillboard(self);
			return retVal;
		}

		/// <summary>
		/// Sets a billboard mode for the object GUI.
		/// </summary>
		public bool Billboard {
			// Each property call goes straight to the native object with no managed caching, so
			// the getter always returns the engine's current state, including changes made from
			// native code.
			get => InternalIsBillboard();
			set => InternalSetBillboard(value);
		}
			#endregion
		#region Background property

		protected void InternalSetBackground(bool background) {
			ObjectGui_setBackground(self, background);
		}
		protected bool InternalIsBackground() {
			bool retVal = ObjectGui_isBackground(self);
			return retVal;
		}

		/// <summary>
		/// Sets a flag indicating if the GUI background is visible.
		/// </summary>
		public bool Background {
			get => InternalIsBackground();
			set => InternalSetBackground(value);
		}
			#endregion
		#region DepthTest property

		protected void InternalSetDepthTest(bool test) {
			ObjectGui_setDepthTest(self, test);
		}
		protected bool InternalIsDepthTest() {
			bool retVal = ObjectGui_isDepthTest(self);
			return retVal;
		}

		/// <summary>
		/// Sets a flag indicating if the depth test is used.
		///  @param test True to use depth test, false otherwise.
		/// </summary>
		public bool DepthTest {
			get => InternalIsDepthTest();
			set => InternalSetDepthTest(value);
		}
			#endregion
		#region MouseShow property

		protected void InternalSetMouseShow(bool show) {
			ObjectGui_setMouseShow(self, show);
		}
		protected bool InternalIsMouseShow() {
			bool retVal = ObjectGui_isMouseShow(self);
			return retVal;
		}

		/// <summary>
		/// Sets a flag indicating if mouse cursor is visible when GUI is controlled by camera.
		///  When the mouse cursor is visible it means that the mouse pointer is unlocked and we can interact natively with a system cursor.
		///  When the mouse cursor is invisible the mouse is used as a virtual mouse and we can interact with the object GUI relatively to its rotation.
		/// </summary>
		public bool MouseShow {
			get => InternalIsMouseShow();
			set => InternalSetMouseShow(value);
		}
			#endregion
		#region MouseMode property

		/// <summary>
		/// Accepts any int and passes it through unchecked; the values defined here are
		/// MOUSE_STANDARD (0) and MOUSE_VIRTUAL (1).
		/// </summary>
		protected void InternalSetMouseMode(int mode) {
			ObjectGui_setMouseMode(self, mode);
		}
		protected int InternalGetMouseMode() {
			int retVal = ObjectGui_getMouseMode(self);
			return retVal;
		}

		/// <summary>
		/// Define the mouse  mode variable.
		/// </summary>
		public int MouseMode {
			get => InternalGetMouseMode();
			set => InternalSetMouseMode(value);
		}
			#endregion
		/// <summary>
		/// Sets the mouse position and mouse root. Mouse position is set by ray origin (pos0) and direction (pos1). Unlike in Gui::setMouse() if both origin and direction are zeros, it keeps a last known position.
		///@param pos0 Ray origin or buttons..
		///@param pos1 Ray direction..
		///@param mouse_buttons 0 if pos0 is ray origin, some mouse button flags overwise..
		///@param mouse_show 1 to show mouse cursor. You can disable mouse cursor call Input::setMouseEnabled() every frame..
		/// </summary>
		public void SetMouse(in dvec3 p0, in dvec3 p1, int mouse_buttons, bool mouse_show) {
			// Both vectors are passed by reference with "in", so the native side reads the
			// caller's storage for the length of the call without a managed copy. Per the summary,
			// a zero origin and zero direction keep the last known position rather than resetting
			// it.
			ObjectGui_setMouse(self, in p0, in p1, mouse_buttons, mouse_show);
		}
				#region ControlDistance property

		protected void InternalSetControlDistance(float distance) {
			ObjectGui_setControlDistance(self, distance);
		}
		protected float InternalGetControlDistance() {
			float retVal = ObjectGui_getControlDistance(self);
			return retVal;
		}

		/// <summary>
		/// Defines the distance to the controlled object GUI for the camera or player. Close controlled.
		/// Parameter.control_distance
		/// </summary>
		public float ControlDistance {
			// Passed through as is; this wrapper applies no range check to negative or zero
			// distances.
			get => InternalGetControlDistance();
			set => InternalSetControlDistance(value);
		}
			#endregion
		#region PolygonOffset property

		protected void InternalSetPolygonOffset(float offset) {
			ObjectGui_setPolygonOffset(self, offset);
		}
		protected float InternalGetPolygonOffset() {
			float retVal = ObjectGui_getPolygonOffset(self);
			return retVal;
		}

		/// <summary>
		/// Sets an offset for the position of all GUI.
		///  If GUI is interactive, the offset will be relative to the camera.
		/// </summary>
		public float PolygonOffset {
			get => InternalGetPolygonOffset();
			set => InternalSetPolygonOffset(value);
		}
			#endregion
			/// <summary>
		/// Sets the object GUI physical size .
		///@param width The width of object GUI, in units. If width is 0 physical width is calculated as width * scale using object GUI scale..
		///@param height The height of object GUI, in units. If height is 0 physical width is calculated as height * scale using object GUI scale..
		/// </summary>
		public void SetPhysicalSize(float width, float height) {
			// Per the summary, a zero width or height is derived from the object's scale instead
			// of used as given; PhysicalWidth and PhysicalHeight then return the resulting size,
			// not the raw arguments.
			ObjectGui_setPhysicalSize(self, width, height);
		}
				#region PhysicalWidth property

		protected float InternalGetPhysicalWidth() {
			float retVal = ObjectGui_getPhysicalWidth(self);
			return retVal;
		}

		/// <summary>
		/// Readonly. Returns the width of the object GUI.
		/// </summary>
		public float PhysicalWidth {
			// Read-only here; the width changes only through SetPhysicalSize, which sets both
			// dimensions together.
			get => InternalGetPhysicalWidth();
		}
			#endregion
		#region PhysicalHeight property

		protected float InternalGetPhysicalHeight() {
			float retVal = ObjectGui_getPhysicalHeight(self);
			return retVal;
		}

		/// <summary>
		/// Readonly. Returns the height of the object GUI.
		/// </summary>
		public float PhysicalHeight {
			get => InternalGetPhysicalHeight();
		}
			#endregion
			/// <summary>
		/// Sets the object GUI screen size, pixels .
		///@param width The width of object GUI. If width or height is 0 screen size is calculated as width * app width using object GUI scale..
		///@param height The height of object GUI. If width or height is 0 screen size is calculated as height * app height using object GUI scale..
		/// </summary>
		public void SetScreenSize(int width, int height) {
			// Per the summary, a zero width or height makes the native side derive the size from
			// the application size and the object's scale; ScreenWidth and ScreenHeight read back
			// the result.
			ObjectGui_setScreenSize(self, width, height);
		}
				#region ScreenWidth property

		protected int InternalGetScreenWidth() {
			int retVal = ObjectGui_getScreenWidth(self);
			return retVal;
		}

		/// <summary>
		/// Readonly. Returns the width of the object GUI.
		/// </summary>
		public int ScreenWidth {
			// Read-only here; the width changes only through SetScreenSize, which sets both
			// dimensions together.
			get => InternalGetScreenWidth();
		}
			#endregion
		#region ScreenHeight property

		protected int InternalGetScreenHeight() {
			int retVal = ObjectGui_getScreenHeight(self);
			return retVal;
		}

		/// <summary>
		/// Readonly. Returns the height of the object GUI.
		/// </summary>
		public int ScreenHeight {
			get => InternalGetScreenHeight();
		}
			#endregion
		}
}
