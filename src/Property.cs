using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
#if DRAVORIX_DOUBLE
using vec2 = Dravorix.dvec2;
using vec3 = Dravorix.dvec3;
using vec4 = Dravorix.dvec4;
using mat4 = Dravorix.dmat4;
#else
using vec2 = Dravorix.vec2;
using vec3 = Dravorix.vec3;
using vec4 = Dravorix.vec4;
using mat4 = Dravorix.mat4;
#endif

#pragma warning disable 1591

namespace Dravorix
{
	public unsafe partial class Property
	{
		public const int PARAMETER_INT = 0;
		public const int PARAMETER_FLOAT = 1;
		public const int PARAMETER_DOUBLE = 2;
		public const int PARAMETER_TOGGLE = 3;
		public const int PARAMETER_SWITCH = 4;
		public const int PARAMETER_STRING = 5;
		public const int PARAMETER_COLOR = 6;
		public const int PARAMETER_VEC2 = 7;
		public const int PARAMETER_VEC3 = 8;
		public const int PARAMETER_VEC4 = 9;
		public const int PARAMETER_DVEC2 = 10;
		public const int PARAMETER_DVEC3 = 11;
		public const int PARAMETER_DVEC4 = 12;
		public const int PARAMETER_IVEC2 = 13;
		public const int PARAMETER_IVEC3 = 14;
		public const int PARAMETER_IVEC4 = 15;
		public const int PARAMETER_MASK = 16;
		public const int PARAMETER_FILE = 17;
		public const int PARAMETER_PROPERTY = 18;
		public const int PARAMETER_MATERIAL = 19;
		public const int PARAMETER_NODE = 20;
		public const int PARAMETER_CURVE2D = 21;
		public const int PARAMETER_ARRAY = 22;
		public const int PARAMETER_STRUCT = 23;

		public const int PARAMETER_MASK_GENERAL = 0;
		public const int PARAMETER_MASK_PHYSICS_INTERSECTION = 1;
		public const int PARAMETER_MASK_INTERSECTION = 2;
		public const int PARAMETER_MASK_COLLISION = 3;
		public const int PARAMETER_MASK_EXCLUSION = 4;
		public const int PARAMETER_MASK_VIEWPORT = 5;
		public const int PARAMETER_MASK_SHADOWS = 6;
		public const int PARAMETER_MASK_MATERIAL = 7;
		public const int PARAMETER_MASK_SOUND_SOURCE = 8;
		public const int PARAMETER_MASK_SOUND_REVERB = 9;
		public const int PARAMETER_MASK_SOUND_OCCLUSION = 10;
		public const int PARAMETER_MASK_NAVIGATION = 11;
		public const int PARAMETER_MASK_OBSTACLE = 12;
		public const int PARAMETER_MASK_PHYSICAL = 13;
		public const int PARAMETER_MASK_FIELD = 14;

		public const int RESTORE_MODE_REPLACE = 0;
		public const int RESTORE_MODE_OVERRIDES = 1;
		public const int RESTORE_MODE_MERGE = 2;
		public const int RESTORE_MODE_FULL = 3;

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal IntPtr Property_createEmptyPtr();

		internal Property(IntPtr ptr)
		{
			this.self = new HandleRef(this, ptr);
		}

#pragma warning disable 0169
		private bool disposed = false;
#pragma warning restore 0169

		protected virtual void DeleteNativeObject()
		{
			if (!disposed)
			{
				Property_dtor(self);
				disposed = true;
			}
		}

		private static Property empty_class;
		internal static HandleRef GetSelf(Property obj) { return obj == null ? EmptyPtr : obj.self; } 

		private static HandleRef EmptyPtr { 
			get {
				if (empty_class is null) {
					IntPtr handle = Property_createEmptyPtr();
					empty_class = new Property(handle);
				}
				return empty_class.self; 
			}
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal int Property_getID(HandleRef self);
		protected int InternalGetID()
		{
			return Property_getID(self);
		}
		public int ID { get => InternalGetID(); }


		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs (UnmanagedType.U1)]
		extern static internal bool Property_load(HandleRef self, [MarshalAs (UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof (Dravorix.Wrapper.UTF8Marshaler))] string path);
		public bool Load(string path)
		{
			return Property_load(self, path);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs (UnmanagedType.U1)]
		extern static internal bool Property_load_1(HandleRef self);
		public bool Load()
		{
			return Property_load_1(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs (UnmanagedType.U1)]
		extern static internal bool Property_save(HandleRef self, [MarshalAs (UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof (Dravorix.Wrapper.UTF8Marshaler))] string path);
		public bool Save(string path)
		{
			return Property_save(self, path);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs (UnmanagedType.U1)]
		extern static internal bool Property_save_1(HandleRef self);
		public bool Save()
		{
			return Property_save_1(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs (UnmanagedType.U1)]
		extern static internal bool Property_reload(HandleRef self);
		public bool Reload()
		{
			return Property_reload(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs (UnmanagedType.U1)]
		extern static internal bool Property_isBase(HandleRef self);
		protected bool InternalIsBase()
		{
			return Property_isBase(self);
		}
		public bool IsBase { get => InternalIsBase(); }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs (UnmanagedType.U1)]
		extern static internal bool Property_isHidden(HandleRef self);
		protected bool InternalIsHidden()
		{
			return Property_isHidden(self);
		}
		public bool IsHidden { get => InternalIsHidden(); }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs (UnmanagedType.U1)]
		extern static internal bool Property_isEditable(HandleRef self);
		protected bool InternalIsEditable()
		{
			return Property_isEditable(self);
		}
		public bool IsEditable { get => InternalIsEditable(); }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs (UnmanagedType.U1)]
		extern static internal bool Property_isInternal(HandleRef self);
		protected bool InternalIsInternal()
		{
			return Property_isInternal(self);
		}
		public bool IsInternal { get => InternalIsInternal(); }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs (UnmanagedType.U1)]
		extern static internal bool Property_isManual(HandleRef self);
		protected bool InternalIsManual()
		{
			return Property_isManual(self);
		}
		public bool IsManual { get => InternalIsManual(); }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs (UnmanagedType.U1)]
		extern static internal bool Property_isEngine(HandleRef self);
		protected bool InternalIsEngine()
		{
			return Property_isEngine(self);
		}
		public bool IsEngine { get => InternalIsEngine(); }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs (UnmanagedType.U1)]
		extern static internal bool Property_canSaveInFile(HandleRef self);
		public bool CanSaveInFile()
		{
			return Property_canSaveInFile(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal void Property_setName(HandleRef self, [MarshalAs (UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof (Dravorix.Wrapper.UTF8Marshaler))] string name);
		protected void InternalSetName(string name)
		{
			Property_setName(self, name);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs (UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]
		extern static internal string Property_getName(HandleRef self);
		protected string InternalGetName()
		{
			return Property_getName(self);
		}
		public string Name { get => InternalGetName(); set => InternalSetName(value); }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal void Property_getGUID(HandleRef self, out UGUID ret);
		protected UGUID InternalGetGUID()
		{
			UGUID ret_;
			Property_getGUID(self, out ret_);
			return ret_;
		}
		public UGUID GUID { get => InternalGetGUID(); }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal void Property_setPath(HandleRef self, [MarshalAs (UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof (Dravorix.Wrapper.UTF8Marshaler))] string path);
		protected void InternalSetPath(string path)
		{
			Property_setPath(self, path);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs (UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]
		extern static internal string Property_getPath(HandleRef self);
		protected string InternalGetPath()
		{
			return Property_getPath(self);
		}
		public string Path { get => InternalGetPath(); set => InternalSetPath(value); }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal void Property_setFileGUID(HandleRef self, in UGUID fileguid);
		protected void InternalSetFileGUID(in UGUID fileguid)
		{
			Property_setFileGUID(self, in fileguid);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal void Property_getFileGUID(HandleRef self, out UGUID ret);
		protected UGUID InternalGetFileGUID()
		{
			UGUID ret_;
			Property_getFileGUID(self, out ret_);
			return ret_;
		}
		public UGUID FileGUID { get => InternalGetFileGUID(); set => InternalSetFileGUID(in value); }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal void Property_setEditable(HandleRef self, int editable);
		public void SetEditable(int editable)
		{
			Property_setEditable(self, editable);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs (UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]
		extern static internal string Property_getTooltip(HandleRef self);
		protected string InternalGetTooltip()
		{
			return Property_getTooltip(self);
		}
		public string Tooltip { get => InternalGetTooltip(); }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs (UnmanagedType.U1)]
		extern static internal bool Property_isHierarchyValid(HandleRef self);
		protected bool InternalIsHierarchyValid()
		{
			return Property_isHierarchyValid(self);
		}
		public bool IsHierarchyValid { get => InternalIsHierarchyValid(); }

		// hierarchy functions
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal int Property_setParent(HandleRef self, HandleRef property, [MarshalAs (UnmanagedType.U1)]  bool save_all_values);
		public int SetParent(Property property, bool save_all_values = false)
		{
			return Property_setParent(self, GetSelf(property), save_all_values);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal IntPtr Property_getParent(HandleRef self);
		protected Property InternalGetParent()
		{
			IntPtr ptr = Property_getParent(self);
			return ptr == IntPtr.Zero ? null : new Property(ptr);
		}
		public Property Parent { get { return InternalGetParent(); } }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal int Property_getNumChildren(HandleRef self);
		protected int InternalGetNumChildren()
		{
			return Property_getNumChildren(self);
		}
		public int NumChildren { get => InternalGetNumChildren(); }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal IntPtr Property_getChild(HandleRef self, int num);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs (UnmanagedType.U1)]
		extern static internal bool Property_isParent(HandleRef self, [MarshalAs (UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof (Dravorix.Wrapper.UTF8Marshaler))] string name);
		public bool IsParent(string name)
		{
			return Property_isParent(self, name);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs (UnmanagedType.U1)]
		extern static internal bool Property_isParent_1(HandleRef self, in UGUID guid);
		public bool IsParent(in UGUID guid)
		{
			return Property_isParent_1(self, in guid);
		}

		// manipulation functions
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal IntPtr Property_clone(HandleRef self, [MarshalAs (UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof (Dravorix.Wrapper.UTF8Marshaler))] string name, [MarshalAs (UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof (Dravorix.Wrapper.UTF8Marshaler))] string path, in UGUID guid);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal IntPtr Property_clone_1(HandleRef self, [MarshalAs (UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof (Dravorix.Wrapper.UTF8Marshaler))] string name, [MarshalAs (UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof (Dravorix.Wrapper.UTF8Marshaler))] string path);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal IntPtr Property_clone_2(HandleRef self, [MarshalAs (UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof (Dravorix.Wrapper.UTF8Marshaler))] string name);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal IntPtr Property_clone_3(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal IntPtr Property_inherit(HandleRef self, [MarshalAs (UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof (Dravorix.Wrapper.UTF8Marshaler))] string name, [MarshalAs (UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof (Dravorix.Wrapper.UTF8Marshaler))] string path, in UGUID guid);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal IntPtr Property_inherit_1(HandleRef self, [MarshalAs (UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof (Dravorix.Wrapper.UTF8Marshaler))] string name, [MarshalAs (UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof (Dravorix.Wrapper.UTF8Marshaler))] string path);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal IntPtr Property_inherit_2(HandleRef self, [MarshalAs (UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof (Dravorix.Wrapper.UTF8Marshaler))] string name);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal IntPtr Property_inherit_3(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs (UnmanagedType.U1)]
		extern static internal bool Property_hasOverrides(HandleRef self);
		public bool HasOverrides()
		{
			return Property_hasOverrides(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal IntPtr Property_getParameterPtr(HandleRef self);
		protected PropertyParameter InternalGetParameterPtr()
		{
			IntPtr ptr = Property_getParameterPtr(self);
			return ptr == IntPtr.Zero ? null : new PropertyParameter(ptr);
		}
		public PropertyParameter ParameterPtr { get => InternalGetParameterPtr(); }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal IntPtr Property_getParameterPtr_1(HandleRef self, [MarshalAs (UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof (Dravorix.Wrapper.UTF8Marshaler))] string name);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal IntPtr Property_getParameterPtr_2(HandleRef self, int id);

		// struct functions
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal int Property_getNumStructs(HandleRef self);
		protected int InternalGetNumStructs()
		{
			return Property_getNumStructs(self);
		}
		public int NumStructs { get => InternalGetNumStructs(); }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal int Property_findStruct(HandleRef self, [MarshalAs (UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof (Dravorix.Wrapper.UTF8Marshaler))] string name);
		public int FindStruct(string name)
		{
			return Property_findStruct(self, name);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs (UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]
		extern static internal string Property_getStructName(HandleRef self, int num);
		public string GetStructName(int num)
		{
			return Property_getStructName(self, num);
		}

		// xml
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs (UnmanagedType.U1)]
		extern static internal bool Property_loadXml(HandleRef self, HandleRef xml);
		public bool LoadXml(Xml xml)
		{
			return Property_loadXml(self, Xml.GetSelf(xml));
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs (UnmanagedType.U1)]
		extern static internal bool Property_saveXml(HandleRef self, HandleRef xml);
		public bool SaveXml(Xml xml)
		{
			return Property_saveXml(self, Xml.GetSelf(xml));
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs (UnmanagedType.U1)]
		extern static internal bool Property_loadWorld(HandleRef self, HandleRef xml);
		public bool LoadWorld(Xml xml)
		{
			return Property_loadWorld(self, Xml.GetSelf(xml));
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs (UnmanagedType.U1)]
		extern static internal bool Property_saveWorld(HandleRef self, HandleRef xml, int force);
		public bool SaveWorld(Xml xml, int force = 0)
		{
			return Property_saveWorld(self, Xml.GetSelf(xml), force);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs (UnmanagedType.U1)]
		extern static internal bool Property_saveState(HandleRef self, HandleRef stream);
		public bool SaveState(Stream stream)
		{
			return Property_saveState(self, Stream.GetSelf(stream));
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs (UnmanagedType.U1)]
		extern static internal bool Property_restoreState(HandleRef self, HandleRef stream, int restore_mode);
		public bool RestoreState(Stream stream, int restore_mode = 0)
		{
			return Property_restoreState(self, Stream.GetSelf(stream), restore_mode);
		}

		// parameters
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal int Property_parameterTypeByName(HandleRef self, [MarshalAs (UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof (Dravorix.Wrapper.UTF8Marshaler))] string param_type);
		public int ParameterTypeByName(string param_type)
		{
			return Property_parameterTypeByName(self, param_type);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs (UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]
		extern static internal string Property_parameterNameByType(HandleRef self, int param_type);
		public string ParameterNameByType(int param_type)
		{
			return Property_parameterNameByType(self, param_type);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal IntPtr Property_getNode(HandleRef self);
		protected Node InternalGetNode()
		{
			return CreateUtils.GetNodeFromPtr(Property_getNode(self));
		}
		public Node Node { get => InternalGetNode(); }

		// callback index
		public enum CALLBACK_INDEX {
			RELOADED,
			MOVED,
			RENAMED,
			REPARENTED,
			PARAMETER_CHANGED,
			DESTROY
		}

		// callback types: Callback0Delegate,
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void Callback0Delegate([MarshalAs (UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof (Dravorix.Wrapper.PropertyMarshaler))] Property property);

		// callback types: Callback1Delegate,
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void Callback1Delegate([MarshalAs (UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof (Dravorix.Wrapper.PropertyMarshaler))] Property property, int arg2);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal IntPtr Property_addCallback0(HandleRef self, CALLBACK_INDEX callback, IntPtr func, IntPtr handle);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal IntPtr Property_addCallback1(HandleRef self, CALLBACK_INDEX callback, IntPtr func, IntPtr handle);
		// add callback
		public IntPtr AddCallback(CALLBACK_INDEX callback, Callback0Delegate func)
		{
			if (func == null)
				return System.IntPtr.Zero;

			var handle = System.Runtime.InteropServices.GCHandle.Alloc(func);
			IntPtr func_cbk_ret = Property_addCallback0(self, callback, Marshal.GetFunctionPointerForDelegate(func), System.Runtime.InteropServices.GCHandle.ToIntPtr(handle));

			if (func_cbk_ret == System.IntPtr.Zero)
				handle.Free();
			return func_cbk_ret;
		}

		public IntPtr AddCallback(CALLBACK_INDEX callback, Callback1Delegate func)
		{
			if (func == null)
				return System.IntPtr.Zero;

			var handle = System.Runtime.InteropServices.GCHandle.Alloc(func);
			IntPtr func_cbk_ret = Property_addCallback1(self, callback, Marshal.GetFunctionPointerForDelegate(func), System.Runtime.InteropServices.GCHandle.ToIntPtr(handle));

			if (func_cbk_ret == System.IntPtr.Zero)
				handle.Free();
			return func_cbk_ret;
		}

		// remove callback
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs (UnmanagedType.U1)]
		extern static internal bool Property_removeCallback(HandleRef self, CALLBACK_INDEX callback, IntPtr id);
		public bool RemoveCallback(CALLBACK_INDEX callback, IntPtr id)
		{
			return Property_removeCallback(self, callback, id);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal void Property_clearCallbacks(HandleRef self, CALLBACK_INDEX callback);
		public void ClearCallbacks(CALLBACK_INDEX callback)
		{
			Property_clearCallbacks(self, callback);
		}


		#region Object methods

		internal HandleRef self;

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal IntPtr Property_getPtr(HandleRef self);
		public virtual IntPtr GetPtr()
		{
			return Property_getPtr(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		extern static internal bool Property_isValidPtr(HandleRef self);
		public virtual bool IsValidPtr { get => Property_isValidPtr(self); }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		extern static internal bool Property_isNullPtr(HandleRef self);
		public virtual bool IsNullPtr { get => Property_isNullPtr(self); }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal void Property_deleteLaterPtr(HandleRef self);
		public virtual void DeleteLater()
		{
			Property_deleteLaterPtr(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		extern static internal bool Property_isDeletedPtr(HandleRef self);
		public virtual bool IsDeleted { get => Property_isDeletedPtr(self); }


		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal void Property_deleteForcePtr(HandleRef self);
		public virtual void DeleteForce()
		{
			Property_deleteForcePtr(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal void Property_dtor(HandleRef self);

		~Property()
		{
			DeleteNativeObject();
		}
		#endregion Object methods
		#region Overrides of Object

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal IntPtr Property_create();
		public Property() : this(Property_create())
		{
		}

		public static bool operator ==(Property left, Property right)
		{
			if (left is null)
			{
				if (right is null)
					return true;
				return false;
			}
			return left.Equals(right);
		}

		public static bool operator !=(Property left, Property right)
		{
			return !(left == right);
		}

		public static implicit operator bool(Property obj)
		{
			return obj is object && obj.IsValidPtr;
		}

		public bool Equals(Property other)
		{
			if (other is null)
				return false;
			return Property_getPtr(self) == Property_getPtr(other.self);
		}

		public override bool Equals(System.Object other)
		{
			return Equals(other as Property);
		}
		public override int GetHashCode()
		{
			return Property_getPtr(self).GetHashCode();
		}
		#endregion Overrides of Object
	}
}
#pragma warning restore 1591
