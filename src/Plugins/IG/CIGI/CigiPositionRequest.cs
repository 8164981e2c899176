/*
 * Gives read-only C# access to a native position request. Unlike the other request wrappers, this
 * one exposes only integer fields and no position vector. The constructor passes the base class a
 * host-packet pointer derived from the native pointer and keeps the original in self for the five
 * getters. Each property makes one native call per read. Equality and hashing use the native
 * pointer.
 */
using System;
using System.Runtime.InteropServices;
using Dravorix;

namespace Dravorix.Plugins.IG.CIGI
{
	public class CigiPositionRequest : CigiHostPacket
	{
		/// <summary>
		/// HandleRef keeps this wrapper alive for the duration of each native call that receives
		/// it.
		/// </summary>
		internal HandleRef self;

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.IntPtr CIGIConnector_CigiPositionRequest_getCigiHostPacket(System.IntPtr ptr);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int CIGIConnector_CigiPositionRequest_getObjectID(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int CIGIConnector_CigiPositionRequest_getPartID(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int CIGIConnector_CigiPositionRequest_getUpdateMode(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int CIGIConnector_CigiPositionRequest_getObjectClass(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int CIGIConnector_CigiPositionRequest_getCoordSystem(HandleRef self);
		
		/// <summary>
		/// The base is constructed from the host-packet pointer obtained from ptr, while self
		/// stores ptr itself for the getters.
		/// </summary>
		internal CigiPositionRequest(System.IntPtr ptr) : base(CIGIConnector_CigiPositionRequest_getCigiHostPacket(ptr))
		{
			self = new HandleRef(this, ptr);
		}
		
		internal static HandleRef GetSelf(CigiPositionRequest obj)
		{
			// Returns empty_self for a null wrapper rather than dereferencing it.
			return (object)obj == null ? empty_self : obj.self;
		}
		
		public override System.IntPtr GetPtr() { return self.Handle; }
		public override bool IsNullPtr { get { return self.Handle == System.IntPtr.Zero; } }
		
		public static bool operator==(CigiPositionRequest left, CigiPositionRequest right)
		{
			// Explicit null check on the left only; Equals covers a null right operand by
			// returning false.
			if((object)left == null) {
				if((object)right == null) return true;
				else return false;
			} else return left.Equals(right);
		}
		
		public static bool operator!=(CigiPositionRequest left, CigiPositionRequest right)
		{
			return !(left == right);
		}
		
		public static implicit operator bool(CigiPositionRequest obj)
		{
			// Null gives false; otherwise the base's IsValidPtr decides.
			return (object)obj != null && obj.IsValidPtr;
		}
		
		public bool Equals(CigiPositionRequest other)
		{
			// Equality is pointer identity: wrappers over the same native packet are equal
			// regardless of which object instance holds them.
			if((object)other == null) return false;
			else return self.Handle == other.self.Handle;
		}
		
		public override bool Equals(object obj)
		{
			return Equals(obj as CigiPositionRequest);
		}
		
		public override int GetHashCode()
		{
			// Matches Equals by hashing the same pointer.
			return self.Handle.GetHashCode();
		}
		
		protected int InternalGetObjectID()
		{
			return CIGIConnector_CigiPositionRequest_getObjectID(self);
		}
		/// <summary>
		/// ObjectID and PartID are separate native reads. Reading both costs two calls and is not
		/// an atomic snapshot.
		/// </summary>
		public int ObjectID { get => InternalGetObjectID(); }
		
		protected int InternalGetPartID()
		{
			return CIGIConnector_CigiPositionRequest_getPartID(self);
		}
		public int PartID { get => InternalGetPartID(); }
		
		protected int InternalGetUpdateMode()
		{
			return CIGIConnector_CigiPositionRequest_getUpdateMode(self);
		}
		public int UpdateMode { get => InternalGetUpdateMode(); }
		
		protected int InternalGetObjectClass()
		{
			return CIGIConnector_CigiPositionRequest_getObjectClass(self);
		}
		/// <summary>
		/// Passed through as the raw native int with no mapping to named values.
		/// </summary>
		public int ObjectClass { get => InternalGetObjectClass(); }
		
		protected int InternalGetCoordSystem()
		{
			return CIGIConnector_CigiPositionRequest_getCoordSystem(self);
		}
		public int CoordSystem { get => InternalGetCoordSystem(); }
	}
}
