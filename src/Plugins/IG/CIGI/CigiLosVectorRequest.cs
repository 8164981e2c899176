/*
 * Gives read-only C# access to a native line-of-sight vector request. Unlike the segment request,
 * the request has one position and one entity, plus a direction given as azimuth and elevation and
 * a range window given as minimum and maximum. The constructor passes the base class a host-packet
 * pointer derived from the native pointer and stores the original pointer in self. Each property
 * calls its native getter on every read without caching. Equality goes by native pointer.
 */
using System;
using System.Runtime.InteropServices;
using Dravorix;

namespace Dravorix.Plugins.IG.CIGI
{
	public class CigiLosVectorRequest : CigiHostPacket
	{
		/// <summary>
		/// The HandleRef ties the native pointer to this wrapper, so the wrapper stays alive until
		/// each native call that takes it has returned.
		/// </summary>
		internal HandleRef self;

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.IntPtr CIGIConnector_CigiLosVectorRequest_getCigiHostPacket(System.IntPtr ptr);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int CIGIConnector_CigiLosVectorRequest_getLosID(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int CIGIConnector_CigiLosVectorRequest_getEntityID(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int CIGIConnector_CigiLosVectorRequest_getRequestType(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int CIGIConnector_CigiLosVectorRequest_getSrcCoordSystem(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int CIGIConnector_CigiLosVectorRequest_getRespCoordSystem(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int CIGIConnector_CigiLosVectorRequest_getAlphaThreshold(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int CIGIConnector_CigiLosVectorRequest_getUpdatePeriod(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int CIGIConnector_CigiLosVectorRequest_getMaterialMask(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float CIGIConnector_CigiLosVectorRequest_getAzimuth(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float CIGIConnector_CigiLosVectorRequest_getElevation(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float CIGIConnector_CigiLosVectorRequest_getMinRange(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float CIGIConnector_CigiLosVectorRequest_getMaxRange(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void CIGIConnector_CigiLosVectorRequest_getPosition(HandleRef self, out dvec3 ret);
		
		/// <summary>
		/// The base gets the host-packet pointer looked up from ptr; self keeps ptr itself, which
		/// every getter in this class passes to the native side.
		/// </summary>
		internal CigiLosVectorRequest(System.IntPtr ptr) : base(CIGIConnector_CigiLosVectorRequest_getCigiHostPacket(ptr))
		{
			self = new HandleRef(this, ptr);
		}
		
		internal static HandleRef GetSelf(CigiLosVectorRequest obj)
		{
			// Null maps to empty_self instead of throwing.
			return (object)obj == null ? empty_self : obj.self;
		}
		
		public override System.IntPtr GetPtr() { return self.Handle; }
		public override bool IsNullPtr { get { return self.Handle == System.IntPtr.Zero; } }
		
		public static bool operator==(CigiLosVectorRequest left, CigiLosVectorRequest right)
		{
			// Handles a null left operand before calling Equals, which would otherwise throw. Two
			// nulls are equal; null against a wrapper is not.
			if((object)left == null) {
				if((object)right == null) return true;
				else return false;
			} else return left.Equals(right);
		}
		
		public static bool operator!=(CigiLosVectorRequest left, CigiLosVectorRequest right)
		{
			return !(left == right);
		}
		
		public static implicit operator bool(CigiLosVectorRequest obj)
		{
			// False for a null reference; for a non-null wrapper the result is the base's
			// IsValidPtr.
			return (object)obj != null && obj.IsValidPtr;
		}
		
		public bool Equals(CigiLosVectorRequest other)
		{
			// Compares native pointers only, so two wrappers from the same ptr are equal even
			// though they are different objects.
			if((object)other == null) return false;
			else return self.Handle == other.self.Handle;
		}
		
		public override bool Equals(object obj)
		{
			// A non-matching type becomes null through as and compares unequal.
			return Equals(obj as CigiLosVectorRequest);
		}
		
		public override int GetHashCode()
		{
			// Hash and Equals both use self.Handle, so equal wrappers hash alike.
			return self.Handle.GetHashCode();
		}
		
		protected int InternalGetLosID()
		{
			return CIGIConnector_CigiLosVectorRequest_getLosID(self);
		}
		public int LosID { get => InternalGetLosID(); }
		
		protected int InternalGetEntityID()
		{
			return CIGIConnector_CigiLosVectorRequest_getEntityID(self);
		}
		public int EntityID { get => InternalGetEntityID(); }
		
		protected int InternalGetRequestType()
		{
			return CIGIConnector_CigiLosVectorRequest_getRequestType(self);
		}
		/// <summary>
		/// Integer fields such as this one are passed through raw, with no enum or validation on
		/// this side.
		/// </summary>
		public int RequestType { get => InternalGetRequestType(); }
		
		protected int InternalGetSrcCoordSystem()
		{
			return CIGIConnector_CigiLosVectorRequest_getSrcCoordSystem(self);
		}
		public int SrcCoordSystem { get => InternalGetSrcCoordSystem(); }
		
		protected int InternalGetRespCoordSystem()
		{
			return CIGIConnector_CigiLosVectorRequest_getRespCoordSystem(self);
		}
		public int RespCoordSystem { get => InternalGetRespCoordSystem(); }
		
		protected int InternalGetAlphaThreshold()
		{
			return CIGIConnector_CigiLosVectorRequest_getAlphaThreshold(self);
		}
		public int AlphaThreshold { get => InternalGetAlphaThreshold(); }
		
		protected int InternalGetUpdatePeriod()
		{
			return CIGIConnector_CigiLosVectorRequest_getUpdatePeriod(self);
		}
		public int UpdatePeriod { get => InternalGetUpdatePeriod(); }
		
		protected int InternalGetMaterialMask()
		{
			return CIGIConnector_CigiLosVectorRequest_getMaterialMask(self);
		}
		/// <summary>
		/// Returned as the native int without interpretation.
		/// </summary>
		public int MaterialMask { get => InternalGetMaterialMask(); }
		
		protected float InternalGetAzimuth()
		{
			return CIGIConnector_CigiLosVectorRequest_getAzimuth(self);
		}
		/// <summary>
		/// Azimuth, Elevation, MinRange and MaxRange come back as single-precision float, while
		/// Position is a double-precision dvec3. Mixing them in arithmetic widens the floats to
		/// double.
		/// </summary>
		public float Azimuth { get => InternalGetAzimuth(); }
		
		protected float InternalGetElevation()
		{
			return CIGIConnector_CigiLosVectorRequest_getElevation(self);
		}
		public float Elevation { get => InternalGetElevation(); }
		
		protected float InternalGetMinRange()
		{
			return CIGIConnector_CigiLosVectorRequest_getMinRange(self);
		}
		/// <summary>
		/// MinRange and MaxRange are read by separate native calls. Nothing here checks that
		/// MinRange does not exceed MaxRange.
		/// </summary>
		public float MinRange { get => InternalGetMinRange(); }
		
		protected float InternalGetMaxRange()
		{
			return CIGIConnector_CigiLosVectorRequest_getMaxRange(self);
		}
		public float MaxRange { get => InternalGetMaxRange(); }
		
		protected dvec3 InternalGetPosition()
		{
			dvec3 result;
			// The vector is written by the native call through the out parameter.
			CIGIConnector_CigiLosVectorRequest_getPosition(self,out result);
			return result;
		}
		/// <summary>
		/// A fresh copy is returned on every read; changes to it are not written back to the native
		/// packet.
		/// </summary>
		public dvec3 Position { get => InternalGetPosition(); }
	}
}
