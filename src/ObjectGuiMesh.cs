namespace Dravorix
{
	/// <summary>
	/// GUI Mesh class.
	/// <br/>
	/// 
	/// This is a GUI Mesh class. The standard GUI that has been transformed to a polygonal mesh and
	/// rendered to a texture. GUI Mesh allows you to insert GUI elements into your scene and place
	/// them anywhere you want. You can then interact with these GUI elements like with standard GUI
	/// elements.
	/// </summary>
	public partial class ObjectGuiMesh : Object
	{

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern nint ObjectGuiMesh_ctor(nint self);

		/// <summary>
		/// Receives a HandleRef so that the managed wrapper stays reachable until the native call
		/// returns.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ObjectGuiMesh_dtor(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Returns the native pointer that Equals compares and that GetPtr exposes.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern nint ObjectGuiMesh_getPtr(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// U1 marshals the return value as a single byte. The default for bool would be a four-byte
		/// Win32 BOOL, which would misread the native result.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool ObjectGuiMesh_isValidPtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool ObjectGuiMesh_isNullPtr(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// DeleteLater asks the native side to delete the object later, whereas DeleteForce deletes
		/// it immediately. After either call, use IsDeleted or IsValidPtr before using this wrapper
		/// again.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ObjectGuiMesh_deleteLaterPtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool ObjectGuiMesh_isDeletedPtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ObjectGuiMesh_deleteForcePtr(System.Runtime.InteropServices.HandleRef self);
		private bool disposed = false;
		/// <summary>
		/// Wraps a native pointer that already exists. Both public constructors pass the pointer
		/// returned by their create call through here, so the base class holds the handle that
		/// every other call uses as self.
		/// </summary>
		internal ObjectGuiMesh(nint ptr) : base(ptr) {}

		public override nint GetPtr()
		{
			return ObjectGuiMesh_getPtr(self);
		}

		public override bool IsValidPtr
		{
			get
			{
				return ObjectGuiMesh_isValidPtr(self);
			}
		}

		public override bool IsNullPtr
		{
			get
			{
				return ObjectGuiMesh_isNullPtr(self);
			}
		}

		/// <summary>
		/// Hands deletion over to the native side. The managed wrapper stays in place and still
		/// holds its handle.
		/// </summary>
		public override void DeleteLater()
		{
			ObjectGuiMesh_deleteLaterPtr(self);
		}

		public override bool IsDeleted
		{
			get
			{
				return ObjectGuiMesh_isDeletedPtr(self);
			}
		}

		/// <summary>
		/// Calls into the native force-delete right away. Any later call through this wrapper
		/// reaches an object that has already been deleted.
		/// </summary>
		public override void DeleteForce()
		{
			ObjectGuiMesh_deleteForcePtr(self);
		}

		public bool Equals(ObjectGuiMesh other)
		{
			// The cast to object makes this a reference check against null, so it does not go
			// through any equality operator overloads. Two wrappers are equal when they point at
			// the same native object, even if they are separate managed instances.
			if((object)other == null) return false;
			else return ObjectGuiMesh_getPtr(self) == ObjectGuiMesh_getPtr(other.self);
		}
		/// <summary>
		/// Standard mouse mode.
		/// </summary>
		public const int MOUSE_STANDARD = 0;
		/// <summary>
		/// Pairs with MOUSE_STANDARD as a value for MouseMode. The setter forwards any int without
		/// checking it against these constants.
		/// </summary>
		public const int MOUSE_VIRTUAL = 1;

		/// <summary>
		/// path is passed to the native side as UTF-8. When the constructor leaves it out, null is
		/// sent rather than an empty string.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern nint ObjectGuiMesh_create(System.Runtime.InteropServices.HandleRef mesh, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path);
		/// <summary>
		/// Constructor. Creates a GUI mesh object with the given GUI mesh.
		/// </summary>
		/// <param name="mesh"> GUI mesh.</param>
		/// <param name="path">
		/// Path to the mesh file.
		/// </param>
		public ObjectGuiMesh(Mesh mesh, string path = null) : this(ObjectGuiMesh_create(Mesh.GetSelf(mesh), path)) { }

		/// <summary>
		/// The unique flag travels as a one-byte bool to match the U1 marshaling used throughout
		/// this class.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern nint ObjectGuiMesh_create_1([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string mesh_name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool unique);
		/// <summary>
		/// Constructor. Creates a GUI Mesh object with the given name.
		/// </summary>
		/// <param name="mesh_name">A GUI mesh name.</param>
		/// <param name="path">
		/// Path to the mesh file.
		/// </param>
		/// <param name="unique"> Unique GUI mesh.</param>
		public ObjectGuiMesh(string mesh_name, string path = null, bool unique = false) : this(ObjectGuiMesh_create_1(mesh_name, path, unique)) { }

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern nint ObjectGuiMesh_getGui(System.Runtime.InteropServices.HandleRef self);
		protected Gui InternalGetGui()
		{
			nint ptr = ObjectGuiMesh_getGui(self);
			return ptr == 0 ? null : new Gui(ptr);
		}
		/// <summary>
		/// The GUI assigned to the mesh object.
		/// </summary>
		public Gui Gui { get => InternalGetGui(); }

		/// <summary>
		/// Success is reported as an int, 1 or 0, not as a bool. Callers have to compare against
		/// the number, and any new native result codes would still fit through this signature.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ObjectGuiMesh_createMesh(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool unique);
		/// <summary>
		/// Creates the GUI Mesh mesh with the given name. The name can contain an absolute or relative
		/// path.
		/// </summary>
		/// <param name="path"> Path to the mesh file.</param>
		/// <param name="unique">
		/// true to create a unique GUI Mesh mesh; otherwise, false.
		/// </param>
		/// <returns>
		/// 1 if the GUI Mesh mesh is successfully created; otherwise, 0.
		/// </returns>
		public int CreateMesh(string path, bool unique = false)
		{
			return ObjectGuiMesh_createMesh(self, path, unique);
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ObjectGuiMesh_loadMesh(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path);
		/// <summary>
		/// Loads the GUI Mesh mesh from the given file.
		/// </summary>
		/// <param name="path"> Path to file.</param>
		/// <returns>
		/// 1 if the GUI Mesh is successfully loaded; otherwise, 0.
		/// </returns>
		public int LoadMesh(string path)
		{
			return ObjectGuiMesh_loadMesh(self, path);
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ObjectGuiMesh_saveMesh(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path);
		/// <summary>
		/// Saves the GUI Mesh mesh to the given file.
		/// </summary>
		/// <param name="path"> Path to file.</param>
		/// <returns>
		/// 1 if the GUI Mesh is successfully saved; otherwise, 0.
		/// </returns>
		public int SaveMesh(string path)
		{
			return ObjectGuiMesh_saveMesh(self, path);
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ObjectGuiMesh_setMesh(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef mesh);
		/// <summary>
		/// Sets the GUI Mesh mesh.
		/// </summary>
		/// <param name="mesh"> GUI mesh.</param>
		/// <returns>
		/// 1 if the GUI Mesh is successfully changed; otherwise, 0.
		/// </returns>
		public int SetMesh(Mesh mesh)
		{
			// The mesh is handed over by its native handle. The result is 1 when the object's mesh
			// was changed and 0 otherwise.
			return ObjectGuiMesh_setMesh(self, Mesh.GetSelf(mesh));
		}

		/// <summary>
		/// The mesh argument is the target that the native call fills. The caller must supply an
		/// existing Mesh, and its contents are replaced rather than a new Mesh being returned.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ObjectGuiMesh_getMesh(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef mesh);
		/// <summary>
		/// Returns the GUI Mesh mesh set for the object.
		/// </summary>
		/// <param name="mesh">GUI mesh.</param>
		/// <returns>
		/// 1 if the GUI Mesh is returned successfully; otherwise, 0.
		/// </returns>
		public int GetMesh(Mesh mesh)
		{
			return ObjectGuiMesh_getMesh(self, Mesh.GetSelf(mesh));
		}

		/// <summary>
		/// Forwards to the native flush with no result, so this method reports neither success nor
		/// failure.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ObjectGuiMesh_flushMesh(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Flushes the GUI mesh.
		/// </summary>
		public void FlushMesh()
		{
			ObjectGuiMesh_flushMesh(self);
		}

		/// <summary>
		/// The name is sent as UTF-8, matching the path arguments of the create and load calls.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ObjectGuiMesh_setMeshName(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		/// <summary>
		/// MeshName reads and writes through this pair of protected methods. Both reach the native
		/// object directly on every access, and nothing is cached on the managed side.
		/// </summary>
		protected void InternalSetMeshName(string name)
		{
			ObjectGuiMesh_setMeshName(self, name);
		}

		/// <summary>
		/// The returned string is converted from UTF-8 by the custom marshaler on every read of
		/// MeshName.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string ObjectGuiMesh_getMeshName(System.Runtime.InteropServices.HandleRef self);
		protected string InternalGetMeshName()
		{
			return ObjectGuiMesh_getMeshName(self);
		}
		/// <summary>
		/// Name of GUI Mesh.
		/// </summary>
		public string MeshName { get => InternalGetMeshName(); set => InternalSetMeshName(value); }

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ObjectGuiMesh_setMouseShow(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool show);
		/// <summary>
		/// MouseShow writes here and takes effect immediately on the native object. SetMouse also
		/// passes its own mouse_show flag.
		/// </summary>
		protected void InternalSetMouseShow(bool show)
		{
			ObjectGuiMesh_setMouseShow(self, show);
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool ObjectGuiMesh_isMouseShow(System.Runtime.InteropServices.HandleRef self);
		protected bool InternalIsMouseShow()
		{
			return ObjectGuiMesh_isMouseShow(self);
		}
		/// <summary>
		/// Enables mouse cursor display.
		/// </summary>
		public bool MouseShow { get => InternalIsMouseShow(); set => InternalSetMouseShow(value); }

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ObjectGuiMesh_setBackground(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool background);
		/// <summary>
		/// This is the setter behind Background. It forwards the flag to the native side unchanged.
		/// </summary>
		protected void InternalSetBackground(bool background)
		{
			ObjectGuiMesh_setBackground(self, background);
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool ObjectGuiMesh_isBackground(System.Runtime.InteropServices.HandleRef self);
		protected bool InternalIsBackground()
		{
			return ObjectGuiMesh_isBackground(self);
		}
		/// <summary>
		/// Background drawing mode of the GUI.
		/// </summary>
		public bool Background { get => InternalIsBackground(); set => InternalSetBackground(value); }

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ObjectGuiMesh_setMouseMode(System.Runtime.InteropServices.HandleRef self, int mode);
		/// <summary>
		/// The mode is forwarded without validation, so only MOUSE_STANDARD or MOUSE_VIRTUAL should
		/// be passed.
		/// </summary>
		protected void InternalSetMouseMode(int mode)
		{
			ObjectGuiMesh_setMouseMode(self, mode);
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ObjectGuiMesh_getMouseMode(System.Runtime.InteropServices.HandleRef self);
		protected int InternalGetMouseMode()
		{
			return ObjectGuiMesh_getMouseMode(self);
		}
		/// <summary>
		/// Mouse mode.
		/// </summary>
		public int MouseMode { get => InternalGetMouseMode(); set => InternalSetMouseMode(value); }

		/// <summary>
		/// The two points are passed with in, so the dvec3 values go by reference and are not
		/// copied on each call. Together they define the ray that is used to place the cursor on
		/// the mesh.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ObjectGuiMesh_setMouse(System.Runtime.InteropServices.HandleRef self, in dvec3 p0, in dvec3 p1, int mouse_buttons, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool mouse_show);
		/// <summary>
		/// Sets the mouse position in the ray defined by the given points ( * p0* and * p1*).
		/// </summary>
		/// <param name="p0"> First ray point.</param>
		/// <param name="p1"> Second ray point.</param>
		/// <param name="mouse_buttons">
		/// Mouse buttons state.
		/// </param>
		/// <param name="mouse_show"> Mouse cursor display flag.</param>
		public void SetMouse(in dvec3 p0, in dvec3 p1, int mouse_buttons, bool mouse_show)
		{
			ObjectGuiMesh_setMouse(self, in p0, in p1, mouse_buttons, mouse_show);
		}

		/// <summary>
		/// The distance crosses as a float, even though SetMouse works in double-precision points.
		/// Very large scene coordinates therefore lose precision in this value.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ObjectGuiMesh_setControlDistance(System.Runtime.InteropServices.HandleRef self, float distance);
		protected void InternalSetControlDistance(float distance)
		{
			ObjectGuiMesh_setControlDistance(self, distance);
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float ObjectGuiMesh_getControlDistance(System.Runtime.InteropServices.HandleRef self);
		protected float InternalGetControlDistance()
		{
			return ObjectGuiMesh_getControlDistance(self);
		}
		/// <summary>
		/// Maximum distance of mouse action.
		/// </summary>
		public float ControlDistance { get => InternalGetControlDistance(); set => InternalSetControlDistance(value); }

		/// <summary>
		/// Width and height are set together in one call but are read back separately through
		/// ScreenWidth and ScreenHeight. That is why there is no settable size property.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ObjectGuiMesh_setScreenSize(System.Runtime.InteropServices.HandleRef self, int width, int height);
		public void SetScreenSize(int width, int height)
		{
			ObjectGuiMesh_setScreenSize(self, width, height);
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ObjectGuiMesh_getScreenWidth(System.Runtime.InteropServices.HandleRef self);
		protected int InternalGetScreenWidth()
		{
			return ObjectGuiMesh_getScreenWidth(self);
		}
		/// <summary>
		/// This property is read-only because the size can only be changed with SetScreenSize.
		/// </summary>
		public int ScreenWidth { get => InternalGetScreenWidth(); }

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ObjectGuiMesh_getScreenHeight(System.Runtime.InteropServices.HandleRef self);
		protected int InternalGetScreenHeight()
		{
			return ObjectGuiMesh_getScreenHeight(self);
		}
		public int ScreenHeight { get => InternalGetScreenHeight(); }
	}
}
