/*
 * Wraps a native collision segment behind the pointer in self. A start point, an end point, an
 * enabled flag and an integer material mask are each read or written by one native call, with
 * nothing cached on the managed side. The nested Marshaler converts between that pointer and a
 * wrapper, so a P/Invoke signature can declare CollisionSegment directly through MarshalAs with a
 * custom marshaler. Equality and hashing use only the pointer value, and a wrapper over a zero
 * pointer tests false as a bool.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using Dravorix;

#pragma warning disable 169, 108, 1591


namespace Dravorix.Plugins.IG
{
	public partial class CollisionSegment
	{
		/// <summary>
		/// HandleRef keeps this wrapper alive while a native call that received it is running; the
		/// handle is IntPtr.Zero until the constructor sets it.
		/// </summary>
		internal HandleRef self = new HandleRef();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "IG_CollisionSegment_getID")]
		internal static extern int IG_CollisionSegment_getID(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "IG_CollisionSegment_getEntity")]
		internal static extern IntPtr IG_CollisionSegment_getEntity(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "IG_CollisionSegment_setEnabled")]
		internal static extern void IG_CollisionSegment_setEnabled(HandleRef self, [MarshalAsAttribute(UnmanagedType.U1)] bool enabled);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "IG_CollisionSegment_isEnabled")]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool IG_CollisionSegment_isEnabled(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "IG_CollisionSegment_setStartPoint")]
		internal static extern void IG_CollisionSegment_setStartPoint(HandleRef self, in vec3 point);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "IG_CollisionSegment_getStartPoint")]
		internal static extern void IG_CollisionSegment_getStartPoint(HandleRef self, out vec3 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "IG_CollisionSegment_setEndPoint")]
		internal static extern void IG_CollisionSegment_setEndPoint(HandleRef self, in vec3 point);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "IG_CollisionSegment_getEndPoint")]
		internal static extern void IG_CollisionSegment_getEndPoint(HandleRef self, out vec3 ret);

		/// <summary>
		/// The mask is a plain int passed unchanged in both directions; its bits are not
		/// interpreted on the managed side.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "IG_CollisionSegment_setMaterialMask")]
		internal static extern void IG_CollisionSegment_setMaterialMask(HandleRef self, int mask);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "IG_CollisionSegment_getMaterialMask")]
		internal static extern int IG_CollisionSegment_getMaterialMask(HandleRef self);

		/// <summary>
		/// Maps a CollisionSegment to its raw pointer and back; the runtime obtains it through the
		/// static GetInstance method.
		/// </summary>
		public class Marshaler : ICustomMarshaler
		{
			/// <summary>
			/// Created once with the class and handed out for every request.
			/// </summary>
			static ICustomMarshaler marshaler = new CollisionSegment.Marshaler();
		
			/// <summary>
			/// The cookie is ignored, so every MarshalAs usage shares the same instance.
			/// </summary>
			public static ICustomMarshaler GetInstance(String cookie)
			{
				return marshaler;
			}
			/// <summary>
			/// The native form is just a pointer, so its size is the process pointer size, 8 bytes
			/// in a 64-bit process.
			/// </summary>
			public int GetNativeDataSize()
			{
				return IntPtr.Size;
			}
			/// <summary>
			/// Both cleanup methods are empty because marshaling only passes the existing pointer
			/// through and allocates no native memory.
			/// </summary>
			public void CleanUpNativeData(IntPtr ptr)
			{
			}
			public void CleanUpManagedData(object obj)
			{
			}
			/// <summary>
			/// Creates a fresh wrapper on every call, even for IntPtr.Zero, so a null native result
			/// arrives as a non-null object whose IsNullPtr is true.
			/// </summary>
			public object MarshalNativeToManaged(IntPtr ptr)
			{
				return new Dravorix.Plugins.IG.CollisionSegment(ptr);
			}
			/// <summary>
			/// A null object, or an object of another type, becomes IntPtr.Zero.
			/// </summary>
			public IntPtr MarshalManagedToNative(object obj)
			{
				Dravorix.Plugins.IG.CollisionSegment? tmp = obj as Dravorix.Plugins.IG.CollisionSegment;
				return (tmp != null) ? tmp.self.Handle : IntPtr.Zero;
			}
		}

		internal static HandleRef empty_self = new HandleRef();
		internal CollisionSegment(IntPtr ptr)
		{
			this.self = new HandleRef(this, ptr);
		}
		internal static HandleRef GetSelf(CollisionSegment obj)
		{
			// A null wrapper yields empty_self, whose handle is IntPtr.Zero, rather than throwing.
			return (object)obj != null ? obj.self : empty_self;
		}
		public virtual IntPtr GetPtr()
		{
			return this.self.Handle;
		}
		public virtual bool IsNullPtr
		{
			get
			{
				return this.self.Handle == IntPtr.Zero;
			}
		}
		public bool IsValidPtr { get { return this.self.Handle != IntPtr.Zero; } }
		/// <summary>
		/// null == null is true and null == wrapper is false even for a zero-pointer wrapper;
		/// otherwise wrappers compare by handle value.
		/// </summary>
		public static bool operator ==(CollisionSegment? left, CollisionSegment? right)
		{
			if ((object)left == null)
			{
				if ((object)right == null)
					return true;
				else
					return false;
			}
			else
				return left.Equals(right);
		}
		public static bool operator !=(CollisionSegment? left, CollisionSegment? right)
		{
			return !(left == right);
		}
		/// <summary>
		/// A null reference and a wrapper over IntPtr.Zero both convert to false.
		/// </summary>
		public static implicit operator bool(CollisionSegment obj)
		{
			return (((object)obj != null) && obj.IsValidPtr);
		}
		public bool Equals(CollisionSegment? other)
		{
			if ((object)other == null)
				return false;
			else
				return this.self.Handle == other.self.Handle;
		}
		/// <summary>
		/// A non-CollisionSegment argument becomes null through as, so the result is false.
		/// </summary>
		public override bool Equals(object? obj)
		{
			return Equals(obj as CollisionSegment);
		}
		public override int GetHashCode()
		{
			return self.Handle.GetHashCode();
		}

		#region Getters & Setters
		protected int InternalGetID()
		{
			int _result = Dravorix.Plugins.IG.CollisionSegment.IG_CollisionSegment_getID(self);
			return _result;
		}
		public int ID
		{
			get {return InternalGetID(); }
		}
		protected Entity InternalGetEntity()
		{
			IntPtr _result = Dravorix.Plugins.IG.CollisionSegment.IG_CollisionSegment_getEntity(self);
			// Unlike MarshalNativeToManaged, this maps IntPtr.Zero to null; any other pointer gets
			// a new Entity wrapper on each read, so two reads return distinct objects.
			return _result == IntPtr.Zero ? null : new Entity(_result);
		}
		public Entity Entity
		{
			get {return InternalGetEntity(); }
		}
		protected void InternalSetEnabled(bool enabled)
		{
			Dravorix.Plugins.IG.CollisionSegment.IG_CollisionSegment_setEnabled(self, enabled);
		}
		protected bool InternalIsEnabled()
		{
			bool _result = Dravorix.Plugins.IG.CollisionSegment.IG_CollisionSegment_isEnabled(self);
			return _result;
		}
		public bool Enabled
		{
			set {InternalSetEnabled(value); }
			get {return InternalIsEnabled(); }
		}
		protected void InternalSetStartPoint(in vec3 point)
		{
			Dravorix.Plugins.IG.CollisionSegment.IG_CollisionSegment_setStartPoint(self, point);
		}
		protected vec3 InternalGetStartPoint()
		{
			vec3 _ret;
			Dravorix.Plugins.IG.CollisionSegment.IG_CollisionSegment_getStartPoint(self, out _ret);
			return _ret;
		}
		/// <summary>
		/// StartPoint and EndPoint are stored and read independently; no ordering or distinctness
		/// between them is enforced here.
		/// </summary>
		public vec3 StartPoint
		{
			set {InternalSetStartPoint(value); }
			get {return InternalGetStartPoint(); }
		}
		protected void InternalSetEndPoint(in vec3 point)
		{
			Dravorix.Plugins.IG.CollisionSegment.IG_CollisionSegment_setEndPoint(self, point);
		}
		protected vec3 InternalGetEndPoint()
		{
			vec3 _ret;
			Dravorix.Plugins.IG.CollisionSegment.IG_CollisionSegment_getEndPoint(self, out _ret);
			return _ret;
		}
		public vec3 EndPoint
		{
			set {InternalSetEndPoint(value); }
			get {return InternalGetEndPoint(); }
		}
		protected void InternalSetMaterialMask(int mask)
		{
			Dravorix.Plugins.IG.CollisionSegment.IG_CollisionSegment_setMaterialMask(self, mask);
		}
		protected int InternalGetMaterialMask()
		{
			int _result = Dravorix.Plugins.IG.CollisionSegment.IG_CollisionSegment_getMaterialMask(self);
			return _result;
		}
		/// <summary>
		/// Each read and each write is a separate native call.
		/// </summary>
		public int MaterialMask
		{
			set {InternalSetMaterialMask(value); }
			get {return InternalGetMaterialMask(); }
		}
		#endregion
		#region Methods

		#endregion
		#region Enums

		#endregion
		#region Classes

		#endregion
	}
}
