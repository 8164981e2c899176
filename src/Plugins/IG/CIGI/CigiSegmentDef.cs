using System;
using System.Runtime.InteropServices;

#region Additional Use Namespaces

#endregion

// DO NOT EDIT! This file was generated automatically

namespace Dravorix.Plugins.IG.CIGI
{
	public class CigiSegmentDef : Dravorix.Plugins.IG.CIGI.CigiHostPacket
	{
		internal HandleRef self;

		#region Extern

		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr CIGIConnector_CigiSegmentDef_getCigiHostPacket(IntPtr ptr);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int CIGIConnector_CigiSegmentDef_getEntityID(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int CIGIConnector_CigiSegmentDef_getSegmentID(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int CIGIConnector_CigiSegmentDef_getSegmentEnabled(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static uint CIGIConnector_CigiSegmentDef_getMaterialMask(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void CIGIConnector_CigiSegmentDef_getPoint1(HandleRef self, out vec3 ret);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void CIGIConnector_CigiSegmentDef_getPoint2(HandleRef self, out vec3 ret);
		

		#endregion

		#region Pointer Constructor

		internal CigiSegmentDef(IntPtr ptr) : base(CIGIConnector_CigiSegmentDef_getCigiHostPacket(ptr) ) {
			self = new HandleRef(this, ptr);
		}

		internal static HandleRef GetSelf(CigiSegmentDef obj) { return (obj == null) ? CigiHostPacket.empty_self : obj.self; }

		public override IntPtr GetPtr() { return self.Handle; }

		public override bool IsNullPtr { get { return (self.Handle == IntPtr.Zero); } }
		#endregion


		#region Mix

		public static bool operator ==(CigiSegmentDef left, CigiSegmentDef right) {
			if (((object)left) == null) {
				if (((object)right) == null) return true;
				else return false;
			} else return left.Equals(right);
		}

		public static bool operator !=(CigiSegmentDef left, CigiSegmentDef right) { return !(left == right); }

		public static implicit operator bool(CigiSegmentDef obj) { return obj != null && obj.IsValidPtr; }

		public bool Equals(CigiSegmentDef other) {
			if (((object)other) == null) return false;
			return (self.Handle == other.self.Handle);
		}

		public override bool Equals(object obj) { return Equals(obj as CigiSegmentDef); }

		public override int GetHashCode() { return self.Handle.GetHashCode(); }

		#endregion

		#region Wrappers
		protected int InternalGetEntityID() {
			int retValue = CIGIConnector_CigiSegmentDef_getEntityID(self);
			return retValue;
		}
		public int EntityID {
			get => InternalGetEntityID();
		}
		protected int InternalGetSegmentID() {
			int retValue = CIGIConnector_CigiSegmentDef_getSegmentID(self);
			return retValue;
		}
		public int SegmentID {
			get => InternalGetSegmentID();
		}
		protected int InternalGetSegmentEnabled() {
			int retValue = CIGIConnector_CigiSegmentDef_getSegmentEnabled(self);
			return retValue;
		}
		public int SegmentEnabled {
			get => InternalGetSegmentEnabled();
		}
		protected uint InternalGetMaterialMask() {
			uint retValue = CIGIConnector_CigiSegmentDef_getMaterialMask(self);
			return retValue;
		}
		public uint MaterialMask {
			get => InternalGetMaterialMask();
		}
		protected vec3 InternalGetPoint1() {
			vec3 ret;
			CIGIConnector_CigiSegmentDef_getPoint1(self, out ret);
			return ret;
		}
		public vec3 Point1 {
			get => InternalGetPoint1();
		}
		protected vec3 InternalGetPoint2() {
			vec3 ret;
			CIGIConnector_CigiSegmentDef_getPoint2(self, out ret);
			return ret;
		}
		public vec3 Point2 {
			get => InternalGetPoint2();
		}
		#endregion
	}
}
