#pragma warning disable 1591
#pragma warning disable 1573
#pragma warning disable 0108

using System;
using System.Runtime.InteropServices;

namespace Dravorix.Plugins.IG.CIGI
{
	/// <summary>
	/// The class is responsible for Clamped Entity Control. The Clamped Entity Control packet provides means to update node's position in a scene. The latitude/longitude to SRS (Spatial Reference System) position conversion is performed by IG. Look for more information in the CIGI Plugin Structure section.<br>
	/// </summary>
	public partial class CigiEntityClampedControl : CigiHostPacket {
		/// <summary>
		/// Hides the base handle: this one points at the native Clamped Entity Control object.
		/// </summary>
		internal new HandleRef self;

		/// <summary>
		/// The base handle is the host packet part of the same native object, which keeps Type and
		/// IsClone usable.
		/// </summary>
		internal CigiEntityClampedControl(IntPtr ptr) : base(CIGIConnector_CigiEntityClampedControl_getCigiHostPacket(ptr)) {
			self = new HandleRef(this, ptr);
		}

		#region casts
		/// <summary>
		/// Returns the derived handle so native getters receive the clamped-control object.
		/// </summary>
		internal static new HandleRef GetSelf(CigiEntityClampedControl obj) { return obj == null ? empty_self : obj.self; }
		public override IntPtr GetPtr () { return self.Handle; }
		public override bool IsNullPtr { get { return self.Handle == IntPtr.Zero; } }

		/// <summary>
		/// Equality compares the derived handle; through a base reference the base handle is
		/// compared instead.
		/// </summary>
		public static bool operator ==(CigiEntityClampedControl left, CigiEntityClampedControl right) {
			if ((object)left == null) {
				if ((object)right == null) return true;
				else return false;
			}
			else return left.Equals(right);
		}
		public static bool operator !=(CigiEntityClampedControl left, CigiEntityClampedControl right) { return !(left == right); }

		/// <summary>
		/// False for a null wrapper or an invalid pointer.
		/// </summary>
		public static implicit operator bool (CigiEntityClampedControl obj) { return (object)obj != null && obj.IsValidPtr; }

		public bool Equals(CigiEntityClampedControl other) {
			if ((object)other == null) return false;
			return self.Handle == other.self.Handle;
		}
		public override bool Equals(object obj) { return Equals(obj as CigiEntityClampedControl); }
		public override int GetHashCode() { return self.Handle.GetHashCode(); }
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal IntPtr CIGIConnector_CigiEntityClampedControl_getCigiHostPacket(IntPtr ptr);
		#endregion
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal int CIGIConnector_CigiEntityClampedControl_getEntityID(HandleRef self);
		/// <summary>
		/// Yaw comes back in single precision, while latitude and longitude are doubles for
		/// geodetic precision.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal float CIGIConnector_CigiEntityClampedControl_getYaw(HandleRef self);
		/// <summary>
		/// Latitude and longitude are returned as received; the native side converts them to scene
		/// position.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal double CIGIConnector_CigiEntityClampedControl_getLatitude(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal double CIGIConnector_CigiEntityClampedControl_getLongitude(HandleRef self);

		protected int InternalGetEntityID() { return CIGIConnector_CigiEntityClampedControl_getEntityID(self); }

		/// <summary>
		/// Returns unique entity identifier.
		/// </summary>
		/// <return>Entity identifier.</return>
		public int EntityID{
			get { return InternalGetEntityID(); }
		}

		protected float InternalGetYaw() { return CIGIConnector_CigiEntityClampedControl_getYaw(self); }

		/// <summary>
		/// Returns Yaw value.
		/// </summary>
		/// <return>Yaw value.</return>
		public float Yaw{
			get { return InternalGetYaw(); }
		}

		protected double InternalGetLatitude() { return CIGIConnector_CigiEntityClampedControl_getLatitude(self); }

		/// <summary>
		/// Returns Latitude value.
		/// </summary>
		/// <return>Latitude value.</return>
		public double Latitude{
			get { return InternalGetLatitude(); }
		}

		protected double InternalGetLongitude() { return CIGIConnector_CigiEntityClampedControl_getLongitude(self); }

		/// <summary>
		/// Returns Longitude value.
		/// </summary>
		/// <return>Longitude value.</return>
		public double Longitude{
			get { return InternalGetLongitude(); }
		}
	}
}
