/*
 * Gives read-only C# access to a native line-of-sight segment request. The request has a source
 * end and a destination end, each with its own position, entity ID and coordinate-system code,
 * plus a third code for the response. The constructor passes the base class a host-packet pointer
 * derived from the native pointer and keeps the original pointer in self. Every property below
 * makes one native call through self on each read and caches nothing. Equality goes by native
 * pointer.
 */
using System;
using System.Runtime.InteropServices;
using Dravorix;

namespace Dravorix.Plugins.IG.CIGI
{
	public class CigiLosSegmentRequest : CigiHostPacket
	{
		/// <summary>
		/// HandleRef keeps this wrapper reachable for the length of each native call that receives
		/// it, so the native object is not left without its managed owner mid-call.
		/// </summary>
		internal HandleRef self;

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.IntPtr CIGIConnector_CigiLosSegmentRequest_getCigiHostPacket(System.IntPtr ptr);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int CIGIConnector_CigiLosSegmentRequest_getLosID(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int CIGIConnector_CigiLosSegmentRequest_getSrcEntityID(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int CIGIConnector_CigiLosSegmentRequest_getDestEntityID(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int CIGIConnector_CigiLosSegmentRequest_getRequestType(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int CIGIConnector_CigiLosSegmentRequest_getSrcCoordSystem(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int CIGIConnector_CigiLosSegmentRequest_getDestCoordSystem(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int CIGIConnector_CigiLosSegmentRequest_getRespCoordSystem(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int CIGIConnector_CigiLosSegmentRequest_getDestEntityValid(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int CIGIConnector_CigiLosSegmentRequest_getAlphaThreshold(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int CIGIConnector_CigiLosSegmentRequest_getUpdatePeriod(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int CIGIConnector_CigiLosSegmentRequest_getMaterialMask(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void CIGIConnector_CigiLosSegmentRequest_getSrcPosition(HandleRef self, out dvec3 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void CIGIConnector_CigiLosSegmentRequest_getDestPosition(HandleRef self, out dvec3 ret);
		
		/// <summary>
		/// The base is built over the pointer returned by the host-packet lookup, while self stores
		/// the incoming ptr. The getters below depend on self, not on the base's pointer.
		/// </summary>
		internal CigiLosSegmentRequest(System.IntPtr ptr) : base(CIGIConnector_CigiLosSegmentRequest_getCigiHostPacket(ptr))
		{
			self = new HandleRef(this, ptr);
		}
		
		internal static HandleRef GetSelf(CigiLosSegmentRequest obj)
		{
			// Null input returns empty_self rather than dereferencing obj.
			return (object)obj == null ? empty_self : obj.self;
		}
		
		public override System.IntPtr GetPtr() { return self.Handle; }
		public override bool IsNullPtr { get { return self.Handle == System.IntPtr.Zero; } }
		
		public static bool operator==(CigiLosSegmentRequest left, CigiLosSegmentRequest right)
		{
			// Only the left operand needs an explicit null check. A null right operand is caught
			// inside Equals, which returns false.
			if((object)left == null) {
				if((object)right == null) return true;
				else return false;
			} else return left.Equals(right);
		}
		
		public static bool operator!=(CigiLosSegmentRequest left, CigiLosSegmentRequest right)
		{
			// Defined through == so the two operators cannot disagree.
			return !(left == right);
		}
		
		public static implicit operator bool(CigiLosSegmentRequest obj)
		{
			// Null gives false without touching the native side; a non-null wrapper defers to the
			// base's IsValidPtr.
			return (object)obj != null && obj.IsValidPtr;
		}
		
		public bool Equals(CigiLosSegmentRequest other)
		{
			// Identity is the native pointer. Wrappers created separately over one packet are
			// equal, and wrappers over different packets are not, even if every field matches.
			if((object)other == null) return false;
			else return self.Handle == other.self.Handle;
		}
		
		public override bool Equals(object obj)
		{
			// The as cast turns an object of another type into null, which the typed overload then
			// reports as unequal.
			return Equals(obj as CigiLosSegmentRequest);
		}
		
		/// <summary>
		/// Hashing uses the native pointer, so equal pointers hash alike; this matters
		/// when the wrappers are used as dictionary keys.
		/// </summary>
		public override int GetHashCode()
		{
			return self.Handle.GetHashCode();
		}
		
		protected int InternalGetLosID()
		{
			return CIGIConnector_CigiLosSegmentRequest_getLosID(self);
		}
		public int LosID { get => InternalGetLosID(); }
		
		protected int InternalGetSrcEntityID()
		{
			return CIGIConnector_CigiLosSegmentRequest_getSrcEntityID(self);
		}
		/// <summary>
		/// The source and destination entity IDs come from separate native getters. Reading both is
		/// two calls, not one snapshot, so they reflect the packet at two slightly different
		/// moments if it changes in between.
		/// </summary>
		public int SrcEntityID { get => InternalGetSrcEntityID(); }
		
		protected int InternalGetDestEntityID()
		{
			return CIGIConnector_CigiLosSegmentRequest_getDestEntityID(self);
		}
		public int DestEntityID { get => InternalGetDestEntityID(); }
		
		protected int InternalGetRequestType()
		{
			return CIGIConnector_CigiLosSegmentRequest_getRequestType(self);
		}
		public int RequestType { get => InternalGetRequestType(); }
		
		protected int InternalGetSrcCoordSystem()
		{
			return CIGIConnector_CigiLosSegmentRequest_getSrcCoordSystem(self);
		}
		/// <summary>
		/// The source, destination and response coordinate-system codes are independent ints. Each
		/// must be read from its own getter; none is derived from another here.
		/// </summary>
		public int SrcCoordSystem { get => InternalGetSrcCoordSystem(); }
		
		protected int InternalGetDestCoordSystem()
		{
			return CIGIConnector_CigiLosSegmentRequest_getDestCoordSystem(self);
		}
		public int DestCoordSystem { get => InternalGetDestCoordSystem(); }
		
		protected int InternalGetRespCoordSystem()
		{
			return CIGIConnector_CigiLosSegmentRequest_getRespCoordSystem(self);
		}
		public int RespCoordSystem { get => InternalGetRespCoordSystem(); }
		
		protected int InternalGetDestEntityValid()
		{
			return CIGIConnector_CigiLosSegmentRequest_getDestEntityValid(self);
		}
		/// <summary>
		/// Returned as an int, not converted to bool here, so callers compare the raw value
		/// themselves.
		/// </summary>
		public int DestEntityValid { get => InternalGetDestEntityValid(); }
		
		protected int InternalGetAlphaThreshold()
		{
			return CIGIConnector_CigiLosSegmentRequest_getAlphaThreshold(self);
		}
		/// <summary>
		/// Passed through unchanged as an int; any range checking is left to the caller.
		/// </summary>
		public int AlphaThreshold { get => InternalGetAlphaThreshold(); }
		
		protected int InternalGetUpdatePeriod()
		{
			return CIGIConnector_CigiLosSegmentRequest_getUpdatePeriod(self);
		}
		public int UpdatePeriod { get => InternalGetUpdatePeriod(); }
		
		protected int InternalGetMaterialMask()
		{
			return CIGIConnector_CigiLosSegmentRequest_getMaterialMask(self);
		}
		/// <summary>
		/// The native int is returned as is, with no bit interpretation on this side.
		/// </summary>
		public int MaterialMask { get => InternalGetMaterialMask(); }
		
		protected dvec3 InternalGetSrcPosition()
		{
			dvec3 result;
			// The dvec3 is filled by the native call through an out parameter.
			CIGIConnector_CigiLosSegmentRequest_getSrcPosition(self,out result);
			return result;
		}
		/// <summary>
		/// Each read yields a new copy, so editing the returned vector leaves the native packet
		/// unchanged.
		/// </summary>
		public dvec3 SrcPosition { get => InternalGetSrcPosition(); }
		
		protected dvec3 InternalGetDestPosition()
		{
			dvec3 result;
			CIGIConnector_CigiLosSegmentRequest_getDestPosition(self,out result);
			return result;
		}
		/// <summary>
		/// Read separately from SrcPosition with its own native call; the two ends are never
		/// fetched together.
		/// </summary>
		public dvec3 DestPosition { get => InternalGetDestPosition(); }
	}
}
