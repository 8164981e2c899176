/*
 * Wraps a native symbol surface definition packet and reads its fields through P/Invoke calls. The
 * fields are surface and entity IDs, integer state and mode fields, offset and rotation vectors,
 * width and height, and min and max vectors. The constructor passes the base class the host-packet
 * pointer derived from the raw pointer and keeps the raw pointer in self. Every later call goes
 * through self. Each property getter calls native code on every access, so values are not cached
 * and can change between reads. Equality, hashing and the bool conversion follow the same
 * pointer-based pattern as the other packet wrappers.
 */
using System;
using System.Runtime.InteropServices;
using Runtime = System.Runtime.CompilerServices.RuntimeHelpers;

#pragma warning disable 1591

namespace Dravorix.Plugins.IG.CIGI
{
	public class CigiSymbolSurfaceDef : CigiHostPacket
	{
		/// <summary>
		/// This holds the raw native pointer passed to the constructor. It is a HandleRef so the
		/// wrapper stays reachable until each native call returns.
		/// </summary>
		internal HandleRef self;

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiSymbolSurfaceDef_getCigiHostPacket")]
		internal static extern IntPtr CIGIConnector_CigiSymbolSurfaceDef_getCigiHostPacket(IntPtr ptr);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiSymbolSurfaceDef_getSurfaceID")]
		internal static extern int CIGIConnector_CigiSymbolSurfaceDef_getSurfaceID(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiSymbolSurfaceDef_getEntityID")]
		internal static extern int CIGIConnector_CigiSymbolSurfaceDef_getEntityID(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiSymbolSurfaceDef_getSurfaceState")]
		internal static extern int CIGIConnector_CigiSymbolSurfaceDef_getSurfaceState(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiSymbolSurfaceDef_getAttachType")]
		internal static extern int CIGIConnector_CigiSymbolSurfaceDef_getAttachType(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiSymbolSurfaceDef_getBillboard")]
		internal static extern int CIGIConnector_CigiSymbolSurfaceDef_getBillboard(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiSymbolSurfaceDef_getPerspective")]
		internal static extern int CIGIConnector_CigiSymbolSurfaceDef_getPerspective(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiSymbolSurfaceDef_getOffset")]
		internal static extern void CIGIConnector_CigiSymbolSurfaceDef_getOffset(HandleRef self, out vec3 ret);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiSymbolSurfaceDef_getRotation")]
		internal static extern void CIGIConnector_CigiSymbolSurfaceDef_getRotation(HandleRef self, out vec3 ret);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiSymbolSurfaceDef_getWidth")]
		internal static extern float CIGIConnector_CigiSymbolSurfaceDef_getWidth(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiSymbolSurfaceDef_getHeight")]
		internal static extern float CIGIConnector_CigiSymbolSurfaceDef_getHeight(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiSymbolSurfaceDef_getMin")]
		internal static extern void CIGIConnector_CigiSymbolSurfaceDef_getMin(HandleRef self, out vec3 ret);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiSymbolSurfaceDef_getMax")]
		internal static extern void CIGIConnector_CigiSymbolSurfaceDef_getMax(HandleRef self, out vec3 ret);
		
		
		/// <summary>
		/// The base class is built from the derived host-packet pointer before self is set. Inside
		/// base construction, self is still default.
		/// </summary>
		internal CigiSymbolSurfaceDef(IntPtr ptr) : base(CIGIConnector_CigiSymbolSurfaceDef_getCigiHostPacket(ptr))
		{
			self = new HandleRef(this, ptr);
		}

		internal static HandleRef GetSelf(CigiSymbolSurfaceDef obj)
		{
			// A null wrapper gives the base class's empty handle, which lets a null wrapper be
			// passed where a HandleRef is needed. The overloaded == checks null by reference, so
			// it does not recurse.
			return (obj == null) ? CigiHostPacket.empty_self : obj.self;
		}
		public override IntPtr GetPtr() { return self.Handle; }
		public override bool IsNullPtr { get { return (self.Handle == IntPtr.Zero); } }
		
		public static bool operator ==(CigiSymbolSurfaceDef left, CigiSymbolSurfaceDef right)
		{
			if (ReferenceEquals(left, null))
			{
				if (ReferenceEquals(right, null))
					return true;

				return false;
			}

			// Both operands null gives true, and only left null gives false. Otherwise equality is
			// decided by native pointer.
			return left.Equals(right);
		}
		
		public static bool operator !=(CigiSymbolSurfaceDef left, CigiSymbolSurfaceDef right)
		{
			return !(left == right);
		}
		
		public static implicit operator bool(CigiSymbolSurfaceDef obj)
		{
			// Null converts to false. A non-null wrapper converts to the inherited IsValidPtr
			// result.
			return !ReferenceEquals(obj, null) && obj.IsValidPtr;
		}
		
		public bool Equals(CigiSymbolSurfaceDef other)
		{
			if (ReferenceEquals(other, null))
				return false;
			// Two distinct wrapper instances holding the same native pointer compare equal here.
			return self.Handle == other.self.Handle;
		}
		
		public override bool Equals(object obj)
		{
			// Any argument that is not a CigiSymbolSurfaceDef casts to null and gives false.
			return Equals(obj as CigiSymbolSurfaceDef);
		}
		
		public override int GetHashCode()
		{
			// Hash comes from the native pointer so equal pointers should land in the same bucket.
			return self.Handle.GetHashCode();
		}
		
		protected int InternalGetSurfaceID()
		{
			return CIGIConnector_CigiSymbolSurfaceDef_getSurfaceID(self);
		}
		public int SurfaceID { get => InternalGetSurfaceID(); }
		
		protected int InternalGetEntityID()
		{
			return CIGIConnector_CigiSymbolSurfaceDef_getEntityID(self);
		}
		public int EntityID { get => InternalGetEntityID(); }
		
		protected int InternalGetSurfaceState()
		{
			return CIGIConnector_CigiSymbolSurfaceDef_getSurfaceState(self);
		}
		/// <summary>
		/// SurfaceState, AttachType, Billboard and Perspective are returned as raw ints from native
		/// code, with no managed mapping to named values.
		/// </summary>
		public int SurfaceState { get => InternalGetSurfaceState(); }
		
		protected int InternalGetAttachType()
		{
			return CIGIConnector_CigiSymbolSurfaceDef_getAttachType(self);
		}
		public int AttachType { get => InternalGetAttachType(); }
		
		protected int InternalGetBillboard()
		{
			return CIGIConnector_CigiSymbolSurfaceDef_getBillboard(self);
		}
		public int Billboard { get => InternalGetBillboard(); }
		
		protected int InternalGetPerspective()
		{
			return CIGIConnector_CigiSymbolSurfaceDef_getPerspective(self);
		}
		public int Perspective { get => InternalGetPerspective(); }
		
		protected vec3 InternalGetOffset()
		{
			vec3 ret;
			// The native call fills ret through the out parameter. Offset, Rotation, Min and Max
			// each use this pattern.
			CIGIConnector_CigiSymbolSurfaceDef_getOffset(self, out ret);
			return ret;
		}
		public vec3 Offset { get => InternalGetOffset(); }
		
		protected vec3 InternalGetRotation()
		{
			vec3 ret;
			CIGIConnector_CigiSymbolSurfaceDef_getRotation(self, out ret);
			return ret;
		}
		public vec3 Rotation { get => InternalGetRotation(); }
		
		protected float InternalGetWidth()
		{
			return CIGIConnector_CigiSymbolSurfaceDef_getWidth(self);
		}
		/// <summary>
		/// Width and Height come from separate native calls, so reading both is not one atomic
		/// snapshot.
		/// </summary>
		public float Width { get => InternalGetWidth(); }
		
		protected float InternalGetHeight()
		{
			return CIGIConnector_CigiSymbolSurfaceDef_getHeight(self);
		}
		public float Height { get => InternalGetHeight(); }
		
		protected vec3 InternalGetMin()
		{
			vec3 ret;
			CIGIConnector_CigiSymbolSurfaceDef_getMin(self, out ret);
			return ret;
		}
		/// <summary>
		/// Min and Max are fetched by separate native calls. A caller reading both to form a range
		/// gets two independent reads.
		/// </summary>
		public vec3 Min { get => InternalGetMin(); }
		
		protected vec3 InternalGetMax()
		{
			vec3 ret;
			CIGIConnector_CigiSymbolSurfaceDef_getMax(self, out ret);
			return ret;
		}
		public vec3 Max { get => InternalGetMax(); }
		
	}
}
