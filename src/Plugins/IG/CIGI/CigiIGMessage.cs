using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#region Namespace
namespace Dravorix.Plugins.IG.CIGI
{
#endregion
	/// <summary>
	/// CIGI IG Message packet class.
	/// </summary>
	public class CigiIGMessage : CigiIGPacket
	{
		/// <summary>
		/// Native packet handle. Equality, hashing and IsNullPtr depend on it.
		/// </summary>
		internal HandleRef self;
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr CIGIConnector_CigiIGMessage_getCigiIGPacket(IntPtr ptr);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void CIGIConnector_CigiIGMessage_setMessageID(HandleRef self, int id);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void CIGIConnector_CigiIGMessage_setMessageText(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string text);
#region Internal
		/// <summary>
		/// The base class gets the CigiIGPacket view pointer from the native library. Message
		/// setters use self, which holds the original pointer.
		/// </summary>
		internal CigiIGMessage(IntPtr ptr) : base(CIGIConnector_CigiIGMessage_getCigiIGPacket(ptr))
		{
			// HandleRef keeps this wrapper reachable while the native setter is running, including
			// during string marshalling.
			self = new HandleRef(this, ptr);
		}

		/// <summary>
		/// A null wrapper maps to CigiIGPacket.empty_self.
		/// </summary>
		internal static HandleRef GetSelf(CigiIGMessage obj) => obj == null ? CigiIGPacket.empty_self : obj.self;
		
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
		/// <param name="left">Left CigiIGMessage object.</param>
		/// <param name="right">Right CigiIGMessage object.</param>
		/// <returns><b>true</b> if both objects are equal; otherwise, <b>false</b>.</returns>
		public static bool operator ==(CigiIGMessage left, CigiIGMessage right)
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
		/// <param name="left">Left CigiIGMessage object.</param>
		/// <param name="right">Right CigiIGMessage object.</param>
		/// <returns><b>true</b> if objects aren't equal; otherwise, <b>false</b>.</returns>
		public static bool operator !=(CigiIGMessage left, CigiIGMessage right)
		{
			return !(left == right);
		}
		
		/// <summary>
		/// Implicitly converts CigiIGMessage object to bool type.
		/// </summary>
		/// <param name="obj">Source CigiIGMessage object.</param>
		/// <returns><b>True</b> if conversion of the source object has succeeded, otherwise, <b>false</b>.</returns>
		public static implicit operator bool(CigiIGMessage obj) { return !ReferenceEquals(obj, null) && obj.IsValidPtr; }
		
		/// <summary>
		/// Determines whether the specified objects are equal.
		/// </summary>
		/// <param name="other">Another Dravorix object.</param>
		/// <returns><b>true</b> if both objects are equal; otherwise, <b>false</b>.</returns>
		public bool Equals(CigiIGMessage other)
		{
			if (ReferenceEquals(other, null)) return false;
			// Equality depends only on the native pointer, so distinct wrappers over one packet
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
			return Equals(obj as CigiIGMessage);
		}
		
		/// <summary>
		/// Gets hash code.
		/// </summary>
		/// <returns>Integer hash code.</returns>
		public override int GetHashCode()
		{
			// The native pointer's hash is used here, so it matches handle-based equality.
			return self.Handle.GetHashCode();
		}
		
#endregion
		/// <summary>
		/// Set message ID.
		/// </summary>
		/// <param name="id">Message ID.</param>
		public void SetMessageID(int id)
		{
			CIGIConnector_CigiIGMessage_setMessageID(self, id);
		}
		
		/// <summary>
		/// Set message.
		/// </summary>
		/// <param name="text">Message text.</param>
		public void SetMessageText(string text)
		{
			// The string is converted to UTF-8 for each call. Nothing in this code limits its
			// length; any limit is up to the native side.
			CIGIConnector_CigiIGMessage_setMessageText(self, text);
		}
	}
}
