using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#region Namespace
namespace Dravorix.Plugins.IG.CIGI
{
#endregion
	/// <summary>
	/// CIGI Volume Notify packet class.
	/// </summary>
	public class CigiVolumeNotify : CigiIGPacket
	{
		/// <summary>
		/// Native packet handle. Equality, hashing and IsNullPtr compare this handle, not the
		/// base-class pointer.
		/// </summary>
		internal HandleRef self;
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr CIGIConnector_CigiVolumeNotify_getCigiIGPacket(IntPtr ptr);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void CIGIConnector_CigiVolumeNotify_setEntityID(HandleRef self, int id);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void CIGIConnector_CigiVolumeNotify_setVolumeID(HandleRef self, int id);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void CIGIConnector_CigiVolumeNotify_setContactEntityID(HandleRef self, int id);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void CIGIConnector_CigiVolumeNotify_setContactVolumeID(HandleRef self, int id);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void CIGIConnector_CigiVolumeNotify_setCollisionType(HandleRef self, int type);
#region Internal
		/// <summary>
		/// The base class is built from the pointer the native library returns for the CigiIGPacket
		/// view. Setters in this class must pass self, which holds the original Volume Notify
		/// pointer.
		/// </summary>
		internal CigiVolumeNotify(IntPtr ptr) : base(CIGIConnector_CigiVolumeNotify_getCigiIGPacket(ptr))
		{
			// HandleRef keeps this wrapper reachable during each native call that receives self.
			self = new HandleRef(this, ptr);
		}

		/// <summary>
		/// A null wrapper maps to CigiIGPacket.empty_self, so a handle is still available for
		/// native calls.
		/// </summary>
		internal static HandleRef GetSelf(CigiVolumeNotify obj) => obj == null ? CigiIGPacket.empty_self : obj.self;
		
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
		/// <param name="left">Left CigiVolumeNotify object.</param>
		/// <param name="right">Right CigiVolumeNotify object.</param>
		/// <returns><b>true</b> if both objects are equal; otherwise, <b>false</b>.</returns>
		public static bool operator ==(CigiVolumeNotify left, CigiVolumeNotify right)
		{
			// Two null references compare equal. A null left operand is never equal to a non-null
			// right.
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
		/// <param name="left">Left CigiVolumeNotify object.</param>
		/// <param name="right">Right CigiVolumeNotify object.</param>
		/// <returns><b>true</b> if objects aren't equal; otherwise, <b>false</b>.</returns>
		public static bool operator !=(CigiVolumeNotify left, CigiVolumeNotify right)
		{
			return !(left == right);
		}
		
		/// <summary>
		/// Implicitly converts CigiVolumeNotify object to bool type.
		/// </summary>
		/// <param name="obj">Source CigiVolumeNotify object.</param>
		/// <returns><b>True</b> if conversion of the source object has succeeded, otherwise, <b>false</b>.</returns>
		public static implicit operator bool(CigiVolumeNotify obj) { return !ReferenceEquals(obj, null) && obj.IsValidPtr; }
		
		/// <summary>
		/// Determines whether the specified objects are equal.
		/// </summary>
		/// <param name="other">Another Dravorix object.</param>
		/// <returns><b>true</b> if both objects are equal; otherwise, <b>false</b>.</returns>
		public bool Equals(CigiVolumeNotify other)
		{
			if (ReferenceEquals(other, null)) return false;
			// Wrappers compare equal whenever they hold the same native pointer, including two
			// wrappers whose handles are both zero.
			return this.self.Handle == other.self.Handle;
		}
		
		/// <summary>
		/// Determines whether the specified objects are equal.
		/// </summary>
		/// <param name="obj">Another Dravorix object.</param>
		/// <returns><b>true</b> if both objects are equal; otherwise, <b>false</b>.</returns>
		public override bool Equals(object obj)
		{
			return Equals(obj as CigiVolumeNotify);
		}
		
		/// <summary>
		/// Gets hash code.
		/// </summary>
		/// <returns>Integer hash code.</returns>
		public override int GetHashCode()
		{
			// The handle's hash is used here, so two wrappers that are equal by handle share a hash
			// code.
			return self.Handle.GetHashCode();
		}
		
#endregion
		/// <summary>
		/// Set entity ID.
		/// </summary>
		/// <param name="id">Entity ID.</param>
		public void SetEntityID(int id)
		{
			CIGIConnector_CigiVolumeNotify_setEntityID(self, id);
		}
		
		/// <summary>
		/// Set volume ID.
		/// </summary>
		/// <param name="id">Volume ID.</param>
		public void SetVolumeID(int id)
		{
			CIGIConnector_CigiVolumeNotify_setVolumeID(self, id);
		}
		
		/// <summary>
		/// Set contact entity ID.
		/// </summary>
		/// <param name="id">Contact entity ID.</param>
		public void SetContactEntityID(int id)
		{
			CIGIConnector_CigiVolumeNotify_setContactEntityID(self, id);
		}
		
		/// <summary>
		/// Set contact volume ID.
		/// </summary>
		/// <param name="id">Contact volume ID.</param>
		public void SetContactVolumeID(int id)
		{
			// This sets the volume on the contact entity, separate from the notifying entity's own
			// volume ID.
			CIGIConnector_CigiVolumeNotify_setContactVolumeID(self, id);
		}
		
		/// <summary>
		/// Set collision type.
		/// </summary>
		/// <param name="type">Collision type.</param>
		public void SetCollisionType(int type)
		{
			CIGIConnector_CigiVolumeNotify_setCollisionType(self, type);
		}
	}
}
