/*
 * Wraps two native object kinds: WorldExtern, a Node created from an integer class id, and
 * WorldExternBase, a Base with only the common pointer and deletion calls. WorldExtern keeps a
 * static table from native handle to the managed object built by its public constructor. The get
 * method looks a pointer up in that table, so a registered object, including a subclass instance,
 * is returned instead of a new wrapper. A pointer missing from the table gets a new plain
 * WorldExtern on each call. Both classes forward their overrides to native entry points through
 * the self handle and compare equality by native pointer.
 */
namespace Dravorix
{
	public class WorldExtern : Node
	{
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static System.IntPtr WorldExtern_ctor(System.IntPtr _this);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void WorldExtern_dtor(System.Runtime.InteropServices.HandleRef _this);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static System.IntPtr WorldExtern_getPtr(System.Runtime.InteropServices.HandleRef _this);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal extern static bool WorldExtern_isValidPtr(System.Runtime.InteropServices.HandleRef _this);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal extern static bool WorldExtern_isNullPtr(System.Runtime.InteropServices.HandleRef _this);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void WorldExtern_deleteLaterPtr(System.Runtime.InteropServices.HandleRef _this);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal extern static bool WorldExtern_isDeletedPtr(System.Runtime.InteropServices.HandleRef _this);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void WorldExtern_deleteForcePtr(System.Runtime.InteropServices.HandleRef _this);

		/// <summary>
		/// The class id is passed unchanged as a 32-bit int. GetClassID reads back whatever the
		/// native side reports for the object.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static System.IntPtr WorldExtern_create(int class_id);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static int WorldExtern_getClassID(System.Runtime.InteropServices.HandleRef _this);

		/// <summary>
		/// Does not add the object to instances. Only the public constructor does that, so wrappers
		/// made here or through get are never found by later lookups.
		/// </summary>
		internal WorldExtern(System.IntPtr ptr) : base(ptr) { }
		// The C# object made for each native node, so a user's subclass comes back as itself.
		private static System.Collections.Generic.Dictionary<System.IntPtr, WorldExtern> instances = new System.Collections.Generic.Dictionary<System.IntPtr, WorldExtern>();
		/// <summary>
		/// Example: if new WorldExtern(5) left handle P in self, every get(P) returns that same
		/// object. For a pointer Q that was never registered, TryGetValue fails and a new
		/// WorldExtern(Q) is built but not stored, so two get(Q) calls give two distinct objects.
		/// Their Equals result comes from comparing native pointers.
		/// </summary>
		internal static WorldExtern get(System.IntPtr ptr)
		{
			WorldExtern res;
			if (instances.TryGetValue(ptr, out res) == false)
				res = new WorldExtern(ptr);
			return res;
		}

		public override System.IntPtr GetPtr() { return WorldExtern_getPtr(self); }
		public override bool IsValidPtr => WorldExtern_isValidPtr(self);
		public override bool IsNullPtr => WorldExtern_isNullPtr(self);
		public override void DeleteLater() { WorldExtern_deleteLaterPtr(self); }
		public override bool IsDeleted => WorldExtern_isDeletedPtr(self);
		public override void DeleteForce() { WorldExtern_deleteForcePtr(self); }
		public bool Equals(WorldExtern other) { return ((object)other == null) ? false : WorldExtern_getPtr(self) == WorldExtern_getPtr(other.self); }		
		private bool disposed = false;

		/// <summary>
		/// The chained constructor runs first, so self already holds the new handle when the body
		/// registers it. If a second object registers with the same handle, the indexer replaces
		/// the earlier entry rather than throwing.
		/// </summary>
		public WorldExtern(int class_id) : this(WorldExtern_create(class_id))
		{
			instances[self.Handle] = this;
		}
		
		/// <summary>
		/// Each call asks the native side, because the id passed to the constructor is not stored
		/// on the managed side.
		/// </summary>
		public int GetClassID()
		{
			return WorldExtern_getClassID(self);
		}
	}

	/// <summary>
	/// Derives from Base rather than Node and has only the common pointer, deletion and equality
	/// members. With no public constructor, instances come only from the internal pointer
	/// constructor.
	/// </summary>
	public class WorldExternBase : Base
	{
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static System.IntPtr WorldExternBase_ctor(System.IntPtr _this);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void WorldExternBase_dtor(System.Runtime.InteropServices.HandleRef _this);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static System.IntPtr WorldExternBase_getPtr(System.Runtime.InteropServices.HandleRef _this);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal extern static bool WorldExternBase_isValidPtr(System.Runtime.InteropServices.HandleRef _this);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal extern static bool WorldExternBase_isNullPtr(System.Runtime.InteropServices.HandleRef _this);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void WorldExternBase_deleteLaterPtr(System.Runtime.InteropServices.HandleRef _this);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal extern static bool WorldExternBase_isDeletedPtr(System.Runtime.InteropServices.HandleRef _this);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void WorldExternBase_deleteForcePtr(System.Runtime.InteropServices.HandleRef _this);
		
		internal WorldExternBase(System.IntPtr ptr) : base(ptr) { }

		public override System.IntPtr GetPtr() { return WorldExternBase_getPtr(self); }
		public override bool IsValidPtr => WorldExternBase_isValidPtr(self);
		public override bool IsNullPtr => WorldExternBase_isNullPtr(self);
		public override void DeleteLater() { WorldExternBase_deleteLaterPtr(self); }
		public override bool IsDeleted => WorldExternBase_isDeletedPtr(self);
		public override void DeleteForce() { WorldExternBase_deleteForcePtr(self); }
		/// <summary>
		/// Compares the native pointers reported for both objects, as WorldExtern does. A null
		/// argument gives false.
		/// </summary>
		public bool Equals(WorldExternBase other) { return (other == null) ? false : WorldExternBase_getPtr(self) == WorldExternBase_getPtr(other.self); }		
		private bool disposed = false;
	}
}
