/*
 * Gives read-only C# access to a native Hat/Hot request packet. The constructor takes a native
 * pointer and passes the base class the pointer that a native lookup derives from it. It keeps the
 * original pointer in self, and every getter below uses that. Each property forwards to one native
 * getter on every read, so nothing is cached and each read queries the native object again.
 * Equality and hashing go by the native pointer, not by the wrapper instance.
 */
using System;
using System.Runtime.InteropServices;
using Dravorix;

namespace Dravorix.Plugins.IG.CIGI
{
	public class CigiHatHotRequest : CigiHostPacket
	{
		/// <summary>
		/// Pairs the native pointer with this wrapper. Passing a HandleRef to the imports keeps the
		/// wrapper from being collected before the native call returns.
		/// </summary>
		internal HandleRef self;

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.IntPtr CIGIConnector_CigiHatHotRequest_getCigiHostPacket(System.IntPtr ptr);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int CIGIConnector_CigiHatHotRequest_getHatHotID(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int CIGIConnector_CigiHatHotRequest_getEntityID(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int CIGIConnector_CigiHatHotRequest_getRequestType(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int CIGIConnector_CigiHatHotRequest_getCoordSystem(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int CIGIConnector_CigiHatHotRequest_getUpdatePeriod(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void CIGIConnector_CigiHatHotRequest_getPosition(HandleRef self, out dvec3 ret);
		
		/// <summary>
		/// Two pointers are in play here. The base receives the host-packet pointer looked up from
		/// ptr, while self keeps ptr itself for the getters.
		/// </summary>
		internal CigiHatHotRequest(System.IntPtr ptr) : base(CIGIConnector_CigiHatHotRequest_getCigiHostPacket(ptr))
		{
			self = new HandleRef(this, ptr);
		}
		
		internal static HandleRef GetSelf(CigiHatHotRequest obj)
		{
			// A null wrapper yields empty_self instead of throwing on obj.self.
			return (object)obj == null ? empty_self : obj.self;
		}
		
		public override System.IntPtr GetPtr() { return self.Handle; }
		public override bool IsNullPtr { get { return self.Handle == System.IntPtr.Zero; } }
		
		public static bool operator==(CigiHatHotRequest left, CigiHatHotRequest right)
		{
			// Null on the left is handled here because left.Equals would throw. Null on the right
			// reaches Equals, which returns false.
			if((object)left == null) {
				if((object)right == null) return true;
				else return false;
			} else return left.Equals(right);
		}
		
		public static bool operator!=(CigiHatHotRequest left, CigiHatHotRequest right)
		{
			return !(left == right);
		}
		
		public static implicit operator bool(CigiHatHotRequest obj)
		{
			// A null reference converts to false; otherwise the base's IsValidPtr decides.
			return (object)obj != null && obj.IsValidPtr;
		}
		
		public bool Equals(CigiHatHotRequest other)
		{
			// Two separate wrapper objects built from the same pointer, e.g. both from 0x1000,
			// compare equal here.
			if((object)other == null) return false;
			else return self.Handle == other.self.Handle;
		}
		
		public override bool Equals(object obj)
		{
			return Equals(obj as CigiHatHotRequest);
		}
		
		public override int GetHashCode()
		{
			// Hashes the same pointer that Equals compares, so equal wrappers always share a hash
			// code.
			return self.Handle.GetHashCode();
		}
		
		protected int InternalGetHatHotID()
		{
			return CIGIConnector_CigiHatHotRequest_getHatHotID(self);
		}
		/// <summary>
		/// The value comes straight from the native getter as an int, with no mapping applied on
		/// this side.
		/// </summary>
		public int HatHotID { get => InternalGetHatHotID(); }
		
		protected int InternalGetEntityID()
		{
			return CIGIConnector_CigiHatHotRequest_getEntityID(self);
		}
		public int EntityID { get => InternalGetEntityID(); }
		
		protected int InternalGetRequestType()
		{
			return CIGIConnector_CigiHatHotRequest_getRequestType(self);
		}
		public int RequestType { get => InternalGetRequestType(); }
		
		protected int InternalGetCoordSystem()
		{
			return CIGIConnector_CigiHatHotRequest_getCoordSystem(self);
		}
		public int CoordSystem { get => InternalGetCoordSystem(); }
		
		protected int InternalGetUpdatePeriod()
		{
			return CIGIConnector_CigiHatHotRequest_getUpdatePeriod(self);
		}
		public int UpdatePeriod { get => InternalGetUpdatePeriod(); }
		
		protected dvec3 InternalGetPosition()
		{
			dvec3 result;
			// The native side fills the vector through an out parameter instead of returning it by
			// value.
			CIGIConnector_CigiHatHotRequest_getPosition(self,out result);
			return result;
		}
		/// <summary>
		/// Each read copies a fresh dvec3 out of the native object, so changing the returned value
		/// does not affect the packet.
		/// </summary>
		public dvec3 Position { get => InternalGetPosition(); }
	}
}
