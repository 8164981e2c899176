/*
 * Wraps a native CIGI host packet pointer in a managed object and turns raw pointers from native
 * code into the matching typed subclass. The nested marshaler reads the packet's type number, gets
 * a cast pointer from native code and picks a subclass, which keeps that pointer and also the
 * host-packet pointer it derives from it. Each property getter calls into the native wrapper
 * library on every access, so no value is cached on the managed side. Equality, hashing and the
 * bool conversion compare pointer values, not object references.
 */
#pragma warning disable 1591
#pragma warning disable 1573
#pragma warning disable 0108

using System;
using System.Runtime.InteropServices;

namespace Dravorix.Plugins.IG.CIGI
{
	/// <summary>
	/// The class provides interface to operate with CIGI host packets preventing access to the CIGI controller directly. Look for more information in the CIGI Plugin Structure section.
	/// </summary>
	public partial class CigiHostPacket {
		/// <summary>
		/// Holds the native host-packet pointer. In a subclass this is the pointer from its
		/// getCigiHostPacket call, while the subclass's own hiding self holds the cast pointer.
		/// </summary>
		internal HandleRef self;
		/// <summary>
		/// Zero-pointer handle that GetSelf returns for a null object, so native calls receive a
		/// null pointer instead of the code throwing.
		/// </summary>
		internal static HandleRef empty_self = new HandleRef(null, IntPtr.Zero);

		/// <summary>
		/// Singleton marshaler that only maps between pointers and wrappers; it owns no native
		/// memory, so both cleanup methods do nothing.
		/// </summary>
		public class Marshaler : ICustomMarshaler {
			private static CigiHostPacket.Marshaler marshaler = new CigiHostPacket.Marshaler();
			public static ICustomMarshaler GetInstance(string cookie) { return marshaler; }

			public int GetNativeDataSize() { return IntPtr.Size; }
			public void CleanUpNativeData(IntPtr ptr) { }
			public void CleanUpManagedData(object obj) { }

			public object MarshalNativeToManaged(IntPtr ptr) {
				return FromPtr(ptr);
			}
			/// <summary>
			/// The field read here is the base self, so a subclass instance passes its host-packet
			/// pointer, not its cast pointer. Null, or an object that is not a packet, becomes
			/// IntPtr.Zero.
			/// </summary>
			public IntPtr MarshalManagedToNative(object obj) {
				var inst = obj as CigiHostPacket;
				return (inst != null) ? inst.self.Handle : IntPtr.Zero;
			}

			public static CigiHostPacket FromPtr(IntPtr ptr) {
				if (ptr == IntPtr.Zero) return null;
				// The type is read through the IntPtr overload because no wrapper, and so no
				// HandleRef, exists yet.
				int type = CIGIConnector_CigiHostPacket_getType(ptr);
				var cast_ptr = CIGIConnector_HostPacketCast(ptr);
				// For example, type 3 yields a CigiEntityClampedControl built on the cast pointer.
				// Any number without a case, such as 0 or 36, reaches the plain wrapper below.
				switch(type) {
					case 1: return new CigiIGControl(cast_ptr);
					case 2: return new CigiEntityControl(cast_ptr);
					case 3: return new CigiEntityClampedControl(cast_ptr);
					case 4: return new CigiComponentControl(cast_ptr);
					case 5: return new CigiComponentShortControl(cast_ptr);
					case 6: return new CigiArticulatedControl(cast_ptr);
					case 7: return new CigiArticulatedShortControl(cast_ptr);
					case 8: return new CigiRateControl(cast_ptr);
					case 9: return new CigiCelestialControl(cast_ptr);
					case 10: return new CigiAtmosphereControl(cast_ptr);
					case 11: return new CigiEnvironmentControl(cast_ptr);
					case 12: return new CigiWeatherControl(cast_ptr);
					case 13: return new CigiMaritimeControl(cast_ptr);
					case 14: return new CigiWaveControl(cast_ptr);
					case 15: return new CigiTerrestrialControl(cast_ptr);
					case 16: return new CigiViewControl(cast_ptr);
					case 17: return new CigiSensorControl(cast_ptr);
					case 18: return new CigiTrackerControl(cast_ptr);
					case 19: return new CigiEarthModelDef(cast_ptr);
					case 20: return new CigiTrajectoryDef(cast_ptr);
					case 21: return new CigiViewDef(cast_ptr);
					case 22: return new CigiSegmentDef(cast_ptr);
					case 23: return new CigiVolumeDef(cast_ptr);
					case 24: return new CigiHatHotRequest(cast_ptr);
					case 25: return new CigiLosSegmentRequest(cast_ptr);
					case 26: return new CigiLosVectorRequest(cast_ptr);
					case 27: return new CigiPositionRequest(cast_ptr);
					case 28: return new CigiEnvironmentRequest(cast_ptr);
					case 29: return new CigiSymbolSurfaceDef(cast_ptr);
					case 30: return new CigiSymbolTextDef(cast_ptr);
					case 31: return new CigiSymbolCircleDef(cast_ptr);
					case 32: return new CigiSymbolLineDef(cast_ptr);
					case 33: return new CigiSymbolClone(cast_ptr);
					case 34: return new CigiSymbolControl(cast_ptr);
					case 35: return new CigiSymbolShortControl(cast_ptr);
					case 50: return new CigiEnvironmentPolygonControl(cast_ptr);
				}
				// An unmatched type gets a base wrapper over the original, uncast pointer.
				return new CigiHostPacket(ptr);
			}
		}

		internal CigiHostPacket(IntPtr ptr) {
			self = new HandleRef(this, ptr);
		}

		#region casts
		internal static HandleRef GetSelf(CigiHostPacket obj) { return obj == null ? empty_self : obj.self; }
		public virtual IntPtr GetPtr () { return self.Handle; }
		/// <summary>
		/// IsNullPtr is virtual, and subclasses test their own cast pointer with it; IsValidPtr
		/// always tests this base pointer.
		/// </summary>
		public virtual bool IsNullPtr { get { return self.Handle == IntPtr.Zero; } }
		public bool IsValidPtr { get { return self.Handle != IntPtr.Zero; } }

		/// <summary>
		/// Two nulls compare equal. Otherwise two wrappers are equal when their base pointers
		/// match, even if they are distinct objects.
		/// </summary>
		public static bool operator ==(CigiHostPacket left, CigiHostPacket right) {
			if ((object)left == null) {
				if ((object)right == null) return true;
				else return false;
			}
			else return left.Equals(right);
		}
		public static bool operator !=(CigiHostPacket left, CigiHostPacket right) { return !(left == right); }

		/// <summary>
		/// Lets code write if (packet) to test for both a null reference and a zero pointer.
		/// </summary>
		public static implicit operator bool (CigiHostPacket obj) { return (object)obj != null && obj.IsValidPtr; }

		public bool Equals(CigiHostPacket other) {
			if ((object)other == null) return false;
			return self.Handle == other.self.Handle;
		}
		public override bool Equals(object obj) { return Equals(obj as CigiHostPacket); }
		public override int GetHashCode() { return self.Handle.GetHashCode(); }
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal IntPtr CIGIConnector_HostPacketCast(IntPtr ptr);
		#endregion
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal int CIGIConnector_CigiHostPacket_getType(IntPtr ptr);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal int CIGIConnector_CigiHostPacket_getType(HandleRef self);
		/// <summary>
		/// The returned name is decoded as UTF-8 by the wrapper's custom marshaler.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		extern static internal string CIGIConnector_CigiHostPacket_getTypeName(HandleRef self);
		/// <summary>
		/// U1 reads the return as a one-byte native bool.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		extern static internal bool CIGIConnector_CigiHostPacket_isClone(HandleRef self);

		/// <summary>
		/// Passing the HandleRef keeps this wrapper reachable until the native call returns.
		/// </summary>
		protected int InternalGetType() { return CIGIConnector_CigiHostPacket_getType(self); }

		/// <summary>
		/// Returns packet type identifier. It can be cigiControlType casted to int.
		/// </summary>
		/// <return>Packed type identifier.</return>
		public int Type{
			get { return InternalGetType(); }
		}

		protected string InternalGetTypeName() { return CIGIConnector_CigiHostPacket_getTypeName(self); }

		/// <summary>
		/// Returns packet type name.
		/// </summary>
		/// <return>Packed type name.</return>
		public string TypeName
		{
			get { return InternalGetTypeName(); }
		}

		protected bool InternalIsClone() { return CIGIConnector_CigiHostPacket_isClone(self); }

		/// <summary>
		/// Returns either the packet is a clone (i.e. it is controlled by another packet) or not.
		/// </summary>
		/// <return>True if the packet is a clone; otherwise false.</return>
		public bool IsClone
		{
			get { return InternalIsClone(); }
		}
	}
}
