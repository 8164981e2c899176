using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#region Namespace
namespace Dravorix.Plugins.IG.CIGI
{
#endregion
	/// <summary>
	/// CIGI Segment Notify packet class.
	/// </summary>
	public class CigiSegmentNotify : CigiIGPacket
	{
		/// <summary>
		/// Native packet handle. Equality, hashing and IsNullPtr all use this handle, so two
		/// wrappers over the same native packet compare equal.
		/// </summary>
		internal HandleRef self;
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr CIGIConnector_CigiSegmentNotify_getCigiIGPacket(IntPtr ptr);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void CIGIConnector_CigiSegmentNotify_setEntityID(HandleRef self, int id);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void CIGIConnector_CigiSegmentNotify_setSegmentID(HandleRef self, int id);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void CIGIConnector_CigiSegmentNotify_setContactEntityID(HandleRef self, int id);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void CIGIConnector_CigiSegmentNotify_setCollisionType(HandleRef self, int type);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void CIGIConnector_CigiSegmentNotify_setMaterialCode(HandleRef self, uint code);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void CIGIConnector_CigiSegmentNotify_setDistance(HandleRef self, float d);
#region Internal
		/// <summary>
		/// The base class receives the packet pointer converted by the native library to its
		/// CigiIGPacket view, while self keeps the original pointer. The two can differ, so calls
		/// to this class's setters must use self, not the base pointer.
		/// </summary>
		internal CigiSegmentNotify(IntPtr ptr) : base(CIGIConnector_CigiSegmentNotify_getCigiIGPacket(ptr))
		{
			// HandleRef keeps this wrapper reachable for the duration of each native call that
			// receives self.
			self = new HandleRef(this, ptr);
		}

		/// <summary>
		/// A null wrapper maps to CigiIGPacket.empty_self, so native calls can be given a handle
		/// even when no object exists.
		/// </summary>
		internal static HandleRef GetSelf(CigiSegmentNotify obj) => obj == null ? CigiIGPacket.empty_self : obj.self;
		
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
		/// <param name="left">Left CigiSegmentNotify object.</param>
		/// <param name="right">Right CigiSegmentNotify object.</param>
		/// <returns><b>true</b> if both objects are equal; otherwise, <b>false</b>.</returns>
		public static bool operator ==(CigiSegmentNotify left, CigiSegmentNotify right)
		{
			// Two null references are equal. A null on the left is never equal to a non-null
			// right, even one whose handle is zero.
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
		/// <param name="left">Left CigiSegmentNotify object.</param>
		/// <param name="right">Right CigiSegmentNotify object.</param>
		/// <returns><b>true</b> if objects aren't equal; otherwise, <b>false</b>.</returns>
		public static bool operator !=(CigiSegmentNotify left, CigiSegmentNotify right)
		{
			return !(left == right);
		}
		
		/// <summary>
		/// Implicitly converts CigiSegmentNotify object to bool type.
		/// </summary>
		/// <param name="obj">Source CigiSegmentNotify object.</param>
		/// <returns><b>True</b> if conversion of the source object has succeeded, otherwise, <b>false</b>.</returns>
		public static implicit operator bool(CigiSegmentNotify obj) { return !ReferenceEquals(obj, null) && obj.IsValidPtr; }
		
		/// <summary>
		/// Determines whether the specified objects are equal.
		/// </summary>
		/// <param name="other">Another Dravorix object.</param>
		/// <returns><b>true</b> if both objects are equal; otherwise, <b>false</b>.</returns>
		public bool Equals(CigiSegmentNotify other)
		{
			if (ReferenceEquals(other, null)) return false;
			// Two distinct wrappers made from the same pointer are equal. Two wrappers with zero
			// handles are also equal to each other.
			return this.self.Handle == other.self.Handle;
		}
		
		/// <summary>
		/// Determines whether the specified objects are equal.
		/// </summary>
		/// <param name="obj">Another Dravorix object.</param>
		/// <returns><b>true</b> if both objects are equal; otherwise, <b>false</b>.</returns>
		public override bool Equals(object obj)
		{
			return Equals(obj as CigiSegmentNotify);
		}
		
		/// <summary>
		/// Gets hash code.
		/// </summary>
		/// <returns>Integer hash code.</returns>
		public override int GetHashCode()
		{
			// The handle's hash is used here, so two wrappers that Equals treats as equal share a
			// hash code.
			return self.Handle.GetHashCode();
		}
		
#endregion
		/// <summary>
		/// Set entity ID.
		/// </summary>
		/// <param name="id">Entity ID.</param>
		public void SetEntityID(int id)
		{
			CIGIConnector_CigiSegmentNotify_setEntityID(self, id);
		}
		
		/// <summary>
		/// Set segment ID.
		/// </summary>
		/// <param name="id">Segment ID.</param>
		public void SetSegmentID(int id)
		{
			CIGIConnector_CigiSegmentNotify_setSegmentID(self, id);
		}
		
		/// <summary>
		/// Set contact entity ID.
		/// </summary>
		/// <param name="id">Contact entity ID.</param>
		public void SetContactEntityID(int id)
		{
			CIGIConnector_CigiSegmentNotify_setContactEntityID(self, id);
		}
		
		/// <summary>
		/// Set collision type.
		/// </summary>
		/// <param name="type">Collision type.</param>
		public void SetCollisionType(int type)
		{
			CIGIConnector_CigiSegmentNotify_setCollisionType(self, type);
		}
		
		/// <summary>
		/// Set material code.
		/// </summary>
		/// <param name="code">Material code.</param>
		public void SetMaterialCode(uint code)
		{
			CIGIConnector_CigiSegmentNotify_setMaterialCode(self, code);
		}
		
		/// <summary>
		/// Set distance.
		/// </summary>
		/// <param name="d">Distance in meters.</param>
		public void SetDistance(float d)
		{
			// The distance is passed as a single-precision float, even though the library variant
			// is the double build.
			CIGIConnector_CigiSegmentNotify_setDistance(self, d);
		}
	}
}
