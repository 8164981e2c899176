#pragma warning disable 1591
#pragma warning disable 1573
#pragma warning disable 0108

using System;
using System.Runtime.InteropServices;

namespace Dravorix.Plugins.IG.CIGI
{
	/// <summary>
	/// The class is responsible for Dynamic Data Management. The IG Control Packet provides general information about IG mode and processing. Look for more information in the CIGI Plugin Structure section.<br>
	/// </summary>
	public partial class CigiIGControl : CigiHostPacket {
		/// <summary>
		/// Hides the base handle: this one points at the native IG Control object, while the base
		/// handle points at its host packet part.
		/// </summary>
		internal new HandleRef self;

		/// <summary>
		/// The base constructor gets the host packet pointer derived from the same native object,
		/// so base members like Type and IsClone keep working.
		/// </summary>
		internal CigiIGControl(IntPtr ptr) : base(CIGIConnector_CigiIGControl_getCigiHostPacket(ptr)) {
			self = new HandleRef(this, ptr);
		}

		#region casts
		/// <summary>
		/// Returns this class's handle, not the base one, for calls that need the derived native
		/// object.
		/// </summary>
		internal static new HandleRef GetSelf(CigiIGControl obj) { return obj == null ? empty_self : obj.self; }
		public override IntPtr GetPtr () { return self.Handle; }
		public override bool IsNullPtr { get { return self.Handle == IntPtr.Zero; } }

		/// <summary>
		/// Equality here compares the derived handle; comparing through the base type uses the base
		/// handle instead.
		/// </summary>
		public static bool operator ==(CigiIGControl left, CigiIGControl right) {
			if ((object)left == null) {
				if ((object)right == null) return true;
				else return false;
			}
			else return left.Equals(right);
		}
		public static bool operator !=(CigiIGControl left, CigiIGControl right) { return !(left == right); }

		/// <summary>
		/// Same truth test as the base: non-null and a valid pointer.
		/// </summary>
		public static implicit operator bool (CigiIGControl obj) { return (object)obj != null && obj.IsValidPtr; }

		public bool Equals(CigiIGControl other) {
			if ((object)other == null) return false;
			return self.Handle == other.self.Handle;
		}
		public override bool Equals(object obj) { return Equals(obj as CigiIGControl); }
		public override int GetHashCode() { return self.Handle.GetHashCode(); }
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal IntPtr CIGIConnector_CigiIGControl_getCigiHostPacket(IntPtr ptr);
		#endregion
		/// <summary>
		/// Every getter reads the native packet on each call; the flags are raw ints, not bools,
		/// and are passed through without range checks.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal int CIGIConnector_CigiIGControl_getDatabase(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal int CIGIConnector_CigiIGControl_getIGMode(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal int CIGIConnector_CigiIGControl_getTimeValid(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal int CIGIConnector_CigiIGControl_getInterpolation(HandleRef self);
		/// <summary>
		/// Frame counters are unsigned 32-bit values, so they wrap to zero after 4294967295;
		/// compare them with wrap-around in mind.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal uint CIGIConnector_CigiIGControl_getIGFrame(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal uint CIGIConnector_CigiIGControl_getHostFrame(HandleRef self);
		/// <summary>
		/// Time stamp is unsigned 32-bit; read as microseconds it wraps after about 4295 seconds,
		/// roughly 71.6 minutes.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal uint CIGIConnector_CigiIGControl_getTimeStamp(HandleRef self);

		protected int InternalGetDatabase() { return CIGIConnector_CigiIGControl_getDatabase(self); }

		/// <summary>
		/// Returns database toggle; the flag reports whether the Host should reload or not.
		/// </summary>
		/// <return>True if the host should reload a database; false if not.</return>
		public int Database{
			get { return InternalGetDatabase(); }
		}

		protected int InternalGetIGMode() { return CIGIConnector_CigiIGControl_getIGMode(self); }

		/// <summary>
		/// Returns IG mode type.
		/// </summary>
		/// <return>IG mode type.</return>
		public int IGMode{
			get { return InternalGetIGMode(); }
		}

		protected int InternalGetTimeValid() { return CIGIConnector_CigiIGControl_getTimeValid(self); }

		/// <summary>
		/// Returns time-of-day evaluity flag; the flag reports whether the IG can handle time-of-day information.
		/// </summary>
		/// <return>True if IG can handle time-of-day information; false if can not.</return>
		public int TimeValid{
			get { return InternalGetTimeValid(); }
		}

		protected int InternalGetInterpolation() { return CIGIConnector_CigiIGControl_getInterpolation(self); }

		/// <summary>
		/// Returns interpolation mode.
		/// </summary>
		/// <return>Interpolation mode.</return>
		public int Interpolation{
			get { return InternalGetInterpolation(); }
		}

		protected uint InternalGetIGFrame() { return CIGIConnector_CigiIGControl_getIGFrame(self); }

		/// <summary>
		/// Returns IG frame count.
		/// </summary>
		/// <return>IG frame count.</return>
		public uint IGFrame{
			get { return InternalGetIGFrame(); }
		}

		protected uint InternalGetHostFrame() { return CIGIConnector_CigiIGControl_getHostFrame(self); }

		/// <summary>
		/// Returns host frame count that IG last receives.
		/// </summary>
		/// <return>Host frame count that IG last receives.</return>
		public uint HostFrame{
			get { return InternalGetHostFrame(); }
		}

		protected uint InternalGetTimeStamp() { return CIGIConnector_CigiIGControl_getTimeStamp(self); }

		/// <summary>
		/// Returns host packet time stamp; the number of microseconds since IG application was launched.
		/// </summary>
		/// <return>time stamp; the number of microseconds since IG application was launched.</return>
		public uint TimeStamp{
			get { return InternalGetTimeStamp(); }
		}
	}
}
