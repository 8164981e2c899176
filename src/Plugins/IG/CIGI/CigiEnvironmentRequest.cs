/*
 * Wraps a native environment-request packet in a managed class and reads its request ID, request
 * type and position through P/Invoke calls. The constructor hands the base class the host-packet
 * pointer derived from the raw pointer, and keeps the raw pointer in self for every later call.
 * Equality and hashing go by that native pointer. Each property read calls native code again, and
 * nothing is cached.
 */
using System;
using System.Runtime.InteropServices;
using Runtime = System.Runtime.CompilerServices.RuntimeHelpers;

#pragma warning disable 1591

namespace Dravorix.Plugins.IG.CIGI
{
	public class CigiEnvironmentRequest : CigiHostPacket
	{
		/// <summary>
		/// HandleRef keeps this wrapper reachable by the garbage collector while a native call that
		/// receives it is still running.
		/// </summary>
		internal HandleRef self;

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiEnvironmentRequest_getCigiHostPacket")]
		internal static extern IntPtr CIGIConnector_CigiEnvironmentRequest_getCigiHostPacket(IntPtr ptr);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiEnvironmentRequest_getRequestID")]
		internal static extern int CIGIConnector_CigiEnvironmentRequest_getRequestID(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiEnvironmentRequest_getRequestType")]
		internal static extern int CIGIConnector_CigiEnvironmentRequest_getRequestType(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiEnvironmentRequest_getPosition")]
		internal static extern void CIGIConnector_CigiEnvironmentRequest_getPosition(HandleRef self, out dvec3 ret);
		
		
		/// <summary>
		/// The base constructor runs first, with the host-packet pointer that the native getter
		/// derives from ptr. Only after that is self assigned.
		/// </summary>
		internal CigiEnvironmentRequest(IntPtr ptr) : base(CIGIConnector_CigiEnvironmentRequest_getCigiHostPacket(ptr))
		{
			self = new HandleRef(this, ptr);
		}

		internal static HandleRef GetSelf(CigiEnvironmentRequest obj)
		{
			// A null wrapper maps to the shared empty handle instead of being dereferenced. The
			// null test calls the overloaded ==, which checks with ReferenceEquals, so it does not
			// recurse.
			return (obj == null) ? CigiHostPacket.empty_self : obj.self;
		}
		public override IntPtr GetPtr() { return self.Handle; }
		public override bool IsNullPtr { get { return (self.Handle == IntPtr.Zero); } }
		
		public static bool operator ==(CigiEnvironmentRequest left, CigiEnvironmentRequest right)
		{
			if (ReferenceEquals(left, null))
			{
				if (ReferenceEquals(right, null))
					return true;

				return false;
			}

			// Left null gives true only when right is also null. Otherwise the result comes from
			// the pointer comparison in Equals.
			return left.Equals(right);
		}
		
		public static bool operator !=(CigiEnvironmentRequest left, CigiEnvironmentRequest right)
		{
			return !(left == right);
		}
		
		public static implicit operator bool(CigiEnvironmentRequest obj)
		{
			// A null reference gives false. Otherwise the result is whatever the inherited
			// IsValidPtr reports.
			return !ReferenceEquals(obj, null) && obj.IsValidPtr;
		}
		
		public bool Equals(CigiEnvironmentRequest other)
		{
			if (ReferenceEquals(other, null))
				return false;
			return self.Handle == other.self.Handle;
		}
		
		public override bool Equals(object obj)
		{
			return Equals(obj as CigiEnvironmentRequest);
		}
		
		public override int GetHashCode()
		{
			// Hashes the native pointer, which is consistent with pointer-based equality.
			return self.Handle.GetHashCode();
		}
		
		protected int InternalGetRequestID()
		{
			return CIGIConnector_CigiEnvironmentRequest_getRequestID(self);
		}
		public int RequestID { get => InternalGetRequestID(); }
		
		protected int InternalGetRequestType()
		{
			return CIGIConnector_CigiEnvironmentRequest_getRequestType(self);
		}
		public int RequestType { get => InternalGetRequestType(); }
		
		protected dvec3 InternalGetPosition()
		{
			dvec3 ret;
			// The native call writes the position into ret through the out parameter, and that
			// value is returned.
			CIGIConnector_CigiEnvironmentRequest_getPosition(self, out ret);
			return ret;
		}
		public dvec3 Position { get => InternalGetPosition(); }
		
	}
}
