/*
 * Wraps a native collision volume in a managed class. Each instance keeps a raw pointer in a
 * HandleRef, and every property or method passes that handle to a matching exported function of
 * the native wrapper library. No value is cached, so each get or set is its own native call. A
 * nested custom marshaler converts between pointers and wrapper objects. Equality, hashing and the
 * bool conversion compare the stored pointer rather than object identity, so separate wrappers
 * around one native object count as equal.
 */
using System;
using System.Runtime.InteropServices;
using Dravorix;

namespace Dravorix.Plugins.IG
{
	public partial class CollisionVolume {
		/// <summary>
		/// Handle passed as the first argument to every native call; the HandleRef keeps this
		/// wrapper reachable for the duration of each call.
		/// </summary>
		internal HandleRef self;
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint="IG_CollisionVolume_getID")]
		internal static extern int IG_CollisionVolume_getID(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint="IG_CollisionVolume_getEntity")]
		internal static extern IntPtr IG_CollisionVolume_getEntity(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint="IG_CollisionVolume_setEnabled")]
		internal static extern void IG_CollisionVolume_setEnabled(HandleRef self, [MarshalAs(UnmanagedType.U1)]bool enabled);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint="IG_CollisionVolume_isEnabled")]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool IG_CollisionVolume_isEnabled(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint="IG_CollisionVolume_setName")]
		internal static extern void IG_CollisionVolume_setName(HandleRef self, [MarshalAs (UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string name);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint="IG_CollisionVolume_getName")]
		[return: MarshalAs (UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]
		internal static extern string IG_CollisionVolume_getName(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint="IG_CollisionVolume_setPosition")]
		internal static extern void IG_CollisionVolume_setPosition(HandleRef self, in vec3 position);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint="IG_CollisionVolume_getPosition")]
		internal static extern void IG_CollisionVolume_getPosition(HandleRef self, out vec3 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint="IG_CollisionVolume_setRotation")]
		internal static extern void IG_CollisionVolume_setRotation(HandleRef self, in quat rotation);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint="IG_CollisionVolume_getRotation")]
		internal static extern void IG_CollisionVolume_getRotation(HandleRef self, out quat ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint="IG_CollisionVolume_setSize")]
		internal static extern void IG_CollisionVolume_setSize(HandleRef self, in vec3 size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint="IG_CollisionVolume_setRadius")]
		internal static extern void IG_CollisionVolume_setRadius(HandleRef self, float radius);
		
		/// <summary>
		/// A default HandleRef, whose handle is IntPtr.Zero, stands in for a null wrapper.
		/// </summary>
		internal static HandleRef empty_self = new HandleRef();
		
		internal CollisionVolume(IntPtr ptr) { self = new HandleRef(this, ptr); }
		/// <summary>
		/// For example, GetSelf(null) yields empty_self, so the native side receives a zero pointer
		/// instead of the call throwing.
		/// </summary>
		internal static HandleRef GetSelf(CollisionVolume obj) { return (object)obj == null ? empty_self : obj.self; }
		
		public virtual IntPtr GetPtr() {
			return self.Handle;
		}
		
		public virtual bool IsNullPtr { get { return self.Handle == IntPtr.Zero; } }
		public bool IsValidPtr { get { return self.Handle != IntPtr.Zero; } }
		
		// marshaling
		public class Marshaler : ICustomMarshaler {
			/// <summary>
			/// One shared instance is returned whatever cookie is passed.
			/// </summary>
			private static Marshaler marshaler = new Marshaler();
			public static ICustomMarshaler GetInstance(string cookie) { return marshaler; }
			public int GetNativeDataSize() { return IntPtr.Size; }
			/// <summary>
			/// Both cleanup methods do nothing, so marshaling never frees native memory.
			/// </summary>
			public void CleanUpNativeData(IntPtr ptr) { }
			public void CleanUpManagedData(object obj) { }
			/// <summary>
			/// Each native-to-managed conversion builds a new wrapper, so the same pointer can
			/// yield several distinct objects that still compare equal.
			/// </summary>
			public object MarshalNativeToManaged(IntPtr ptr) { return new CollisionVolume(ptr); }
			/// <summary>
			/// A null argument, or any object that is not a CollisionVolume, marshals as
			/// IntPtr.Zero.
			/// </summary>
			public IntPtr MarshalManagedToNative(object obj) { CollisionVolume result = obj as CollisionVolume; return result != null ? result.self.Handle : IntPtr.Zero; }
		}
		
		// equality
		public static bool operator==(CollisionVolume left, CollisionVolume right) { if ((object)left == null) { return (object)right == null; } else return left.Equals(right); }
		public static bool operator!=(CollisionVolume left, CollisionVolume right) { return !(left == right); }
		/// <summary>
		/// False both for a null reference and for a wrapper whose pointer is zero, so if (volume)
		/// checks both at once.
		/// </summary>
		public static implicit operator bool(CollisionVolume obj) { return (object)obj != null && obj.IsValidPtr; }
		/// <summary>
		/// Compares pointers only; a null argument is always unequal, even when this wrapper's
		/// pointer is zero.
		/// </summary>
		public bool Equals(CollisionVolume other) { if ((object)other == null) return false; return self.Handle == other.self.Handle; }
		/// <summary>
		/// A non-CollisionVolume argument becomes null through as, and so compares unequal.
		/// </summary>
		public override bool Equals(object obj) { return Equals(obj as CollisionVolume); }
		/// <summary>
		/// Hashes the raw pointer, so equal wrappers share a hash code.
		/// </summary>
		public override int GetHashCode() { return self.Handle.GetHashCode(); }
		
		// property id
		protected int InternalGetID() { return IG_CollisionVolume_getID(self);}
		public int ID { get { return InternalGetID(); } }
		// property entity
		protected Entity InternalGetEntity() { IntPtr ptr = IG_CollisionVolume_getEntity(self); return ptr == IntPtr.Zero ? null : new Entity(ptr);}
		public Entity Entity { get { return InternalGetEntity(); } }
		// property enabled
		protected void InternalSetEnabled(bool enabled) { IG_CollisionVolume_setEnabled(self, enabled);}
		protected bool InternalIsEnabled() { return IG_CollisionVolume_isEnabled(self);}
		public bool Enabled { get { return InternalIsEnabled(); } set { InternalSetEnabled(value); } }
		// property name
		protected void InternalSetName(string name) { IG_CollisionVolume_setName(self, name);}
		protected string InternalGetName() { return IG_CollisionVolume_getName(self);}
		public string Name { get { return InternalGetName(); } set { InternalSetName(value); } }
		// property position
		protected void InternalSetPosition(in vec3 position) { IG_CollisionVolume_setPosition(self, in position);}
		/// <summary>
		/// The native call writes the result into __ret, which is then returned by value, so
		/// changing the returned vector does not move the volume; assign Position to apply a
		/// change.
		/// </summary>
		protected vec3 InternalGetPosition() { vec3 __ret; IG_CollisionVolume_getPosition(self, out __ret); return __ret;}
		public vec3 Position { get { return InternalGetPosition(); } set { InternalSetPosition(in value); } }
		// property rotation
		protected void InternalSetRotation(in quat rotation) { IG_CollisionVolume_setRotation(self, in rotation);}
		/// <summary>
		/// The same holds for rotation: the caller gets a copy, and only the setter writes back.
		/// </summary>
		protected quat InternalGetRotation() { quat __ret; IG_CollisionVolume_getRotation(self, out __ret); return __ret;}
		public quat Rotation { get { return InternalGetRotation(); } set { InternalSetRotation(in value); } }
		
		// method setSize
		public void SetSize(in vec3 size) {
			// There is no matching getter, so the size can be set but not read back through this
			// class.
			IG_CollisionVolume_setSize(self, in size);
		}
		
		// method setRadius
		public void SetRadius(float radius) {
			// The radius is forwarded unchanged; the shown code neither checks nor clamps it.
			IG_CollisionVolume_setRadius(self, radius);
		}
	}
}
