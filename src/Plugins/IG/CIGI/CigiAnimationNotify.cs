using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#region Namespace
namespace Dravorix.Plugins.IG.CIGI
{
#endregion
	/// <summary>
	/// CIGI Animation Notify packet class.
	/// </summary>
	public class CigiAnimationNotify : CigiIGPacket
	{
		/// <summary>
		/// Native packet handle. Equality, hashing and IsNullPtr depend on it.
		/// </summary>
		internal HandleRef self;
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr CIGIConnector_CigiAnimationNotify_getCigiIGPacket(IntPtr ptr);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void CIGIConnector_CigiAnimationNotify_setEntityID(HandleRef self, int id);
#region Internal
		/// <summary>
		/// The base class receives the CigiIGPacket view pointer that the native library returns.
		/// self keeps the original pointer for Animation Notify calls.
		/// </summary>
		internal CigiAnimationNotify(IntPtr ptr) : base(CIGIConnector_CigiAnimationNotify_getCigiIGPacket(ptr))
		{
			// HandleRef keeps this wrapper reachable while a native call is using its handle.
			self = new HandleRef(this, ptr);
		}

		/// <summary>
		/// A null wrapper yields CigiIGPacket.empty_self instead of throwing.
		/// </summary>
		internal static HandleRef GetSelf(CigiAnimationNotify obj) => obj == null ? CigiIGPacket.empty_self : obj.self;
		
		/// <summary>
		/// Gets node's unmanaged pointer.
		/// </summary>
		/// <returns>Unmanaged pointer.</returns>
		public override IntPtr GetPtr() { return self.Handle; }
		
		/// <summary>
		/// Gets a value indicating whether this instance is equal to a null pointer.
		/// </summary>
		/// <value>True if this instance is null pointer, false otherwise.</value>
		public override bool IsNullPtr { get { return this.self.Handle == IntPtr.Zero; } }
		/// <summary>
		/// Determines whether the specified objects are equal.
		/// </summary>
		/// <param name="left">Left CigiAnimationNotify object.</param>
		/// <param name="right">Right CigiAnimationNotify object.</param>
		/// <returns><b>true</b> if both objects are equal; otherwise, <b>false</b>.</returns>
		public static bool operator ==(CigiAnimationNotify left, CigiAnimationNotify right)
		{
			// Two nulls are equal. A null left operand never equals a non-null right.
			if (ReferenceEquals(left, null))
			{
				if (ReferenceEquals(right, null)) return true;
				else return false;
			}
			else return left.Equals(right);
		}
		
		/// <summary>
		/// Determines whether the specified objects aren't equal.
		/// </summary>
		/// <param name="left">Left CigiAnimationNotify object.</param>
		/// <param name="right">Right CigiAnimationNotify object.</param>
		/// <returns><b>true</b> if objects aren't equal; otherwise, <b>false</b>.</returns>
		public static bool operator !=(CigiAnimationNotify left, CigiAnimationNotify right)
		{
			return !(left == right);
		}
		
		/// <summary>
		/// Implicitly converts CigiAnimationNotify object to bool type.
		/// </summary>
		/// <param name="obj">Source CigiAnimationNotify object.</param>
		/// <returns><b>True</b> if conversion of the source object has succeeded, otherwise, <b>false</b>.</returns>
		public static implicit operator bool(CigiAnimationNotify obj) { return !ReferenceEquals(obj, null) && obj.IsValidPtr; }
		
		/// <summary>
		/// Determines whether the specified objects are equal.
		/// </summary>
		/// <param name="other">Another Dravorix object.</param>
		/// <returns><b>true</b> if both objects are equal; otherwise, <b>false</b>.</returns>
		public bool Equals(CigiAnimationNotify other)
		{
			if (ReferenceEquals(other, null)) return false;
			// Equality depends only on the native pointer, so separate wrappers over one packet
			// are equal.
			return this.self.Handle == other.self.Handle;
		}
		
		/// <summary>
		/// Determines whether the specified objects are equal.
		/// </summary>
		/// <param name="obj">Another Dravorix object.</param>
		/// <returns><b>true</b> if both objects are equal; otherwise, <b>false</b>.</returns>
		public override bool Equals(object obj)
		{
			return Equals(obj as CigiAnimationNotify);
		}
		
		/// <summary>
		/// Gets hash code.
		/// </summary>
		/// <returns>Integer hash code.</returns>
		public override int GetHashCode()
		{
			// The handle's hash is used here, so equal wrappers share a hash code.
			return self.Handle.GetHashCode();
		}
		
#endregion
		/// <summary>
		/// Set entity ID.
		/// </summary>
		/// <param name="id">Entity ID.</param>
		public void SetEntityID(int id)
		{
			// Entity ID is the only field this wrapper can write.
			CIGIConnector_CigiAnimationNotify_setEntityID(self, id);
		}
	}
}
