using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#region Namespace
namespace Dravorix.Plugins.IG.CIGI
{
#endregion
	/// <summary>
	/// CIGI Event Notify packet class.
	/// </summary>
	public class CigiEventNotify : CigiIGPacket
	{
		/// <summary>
		/// Native packet handle. Equality, hashing and IsNullPtr depend on it.
		/// </summary>
		internal HandleRef self;
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr CIGIConnector_CigiEventNotify_getCigiIGPacket(IntPtr ptr);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void CIGIConnector_CigiEventNotify_setEventID(HandleRef self, int id);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void CIGIConnector_CigiEventNotify_setData1(HandleRef self, uint d);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void CIGIConnector_CigiEventNotify_setData2(HandleRef self, uint d);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void CIGIConnector_CigiEventNotify_setData3(HandleRef self, uint d);
#region Internal
		/// <summary>
		/// The base class gets the CigiIGPacket view pointer from the native library. Event Notify
		/// setters use self, which holds the original pointer.
		/// </summary>
		internal CigiEventNotify(IntPtr ptr) : base(CIGIConnector_CigiEventNotify_getCigiIGPacket(ptr))
		{
			// HandleRef keeps this wrapper reachable during native calls that use its handle.
			self = new HandleRef(this, ptr);
		}

		/// <summary>
		/// A null wrapper maps to CigiIGPacket.empty_self.
		/// </summary>
		internal static HandleRef GetSelf(CigiEventNotify obj) => obj == null ? CigiIGPacket.empty_self : obj.self;
		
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
		/// <param name="left">Left CigiEventNotify object.</param>
		/// <param name="right">Right CigiEventNotify object.</param>
		/// <returns><b>true</b> if both objects are equal; otherwise, <b>false</b>.</returns>
		public static bool operator ==(CigiEventNotify left, CigiEventNotify right)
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
		/// <param name="left">Left CigiEventNotify object.</param>
		/// <param name="right">Right CigiEventNotify object.</param>
		/// <returns><b>true</b> if objects aren't equal; otherwise, <b>false</b>.</returns>
		public static bool operator !=(CigiEventNotify left, CigiEventNotify right)
		{
			return !(left == right);
		}
		
		/// <summary>
		/// Implicitly converts CigiEventNotify object to bool type.
		/// </summary>
		/// <param name="obj">Source CigiEventNotify object.</param>
		/// <returns><b>True</b> if conversion of the source object has succeeded, otherwise, <b>false</b>.</returns>
		public static implicit operator bool(CigiEventNotify obj) { return !ReferenceEquals(obj, null) && obj.IsValidPtr; }
		
		/// <summary>
		/// Determines whether the specified objects are equal.
		/// </summary>
		/// <param name="other">Another Dravorix object.</param>
		/// <returns><b>true</b> if both objects are equal; otherwise, <b>false</b>.</returns>
		public bool Equals(CigiEventNotify other)
		{
			if (ReferenceEquals(other, null)) return false;
			// Wrappers over the same native pointer are equal, even if they are separate objects.
			return this.self.Handle == other.self.Handle;
		}
		
		/// <summary>
		/// Determines whether the specified objects are equal.
		/// </summary>
		/// <param name="obj">Another Dravorix object.</param>
		/// <returns><b>true</b> if both objects are equal; otherwise, <b>false</b>.</returns>
		public override bool Equals(object obj)
		{
			return Equals(obj as CigiEventNotify);
		}
		
		/// <summary>
		/// Gets hash code.
		/// </summary>
		/// <returns>Integer hash code.</returns>
		public override int GetHashCode()
		{
			// The native handle's hash is used here, so it agrees with handle-based Equals.
			return self.Handle.GetHashCode();
		}
		
#endregion
		/// <summary>
		/// Set Event ID.
		/// </summary>
		/// <param name="id">Event ID.</param>
		public void SetEventID(int id)
		{
			CIGIConnector_CigiEventNotify_setEventID(self, id);
		}
		
		/// <summary>
		/// These three setters each write a raw unsigned 32-bit data word. The code gives no
		/// meaning to these values; they are passed to the native library unchanged.
		/// </summary>
		public void SetData1(uint d)
		{
			CIGIConnector_CigiEventNotify_setData1(self, d);
		}
		public void SetData2(uint d)
		{
			CIGIConnector_CigiEventNotify_setData2(self, d);
		}
		public void SetData3(uint d)
		{
			CIGIConnector_CigiEventNotify_setData3(self, d);
		}
	}
}
