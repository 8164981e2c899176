using System;
using System.Runtime.InteropServices;

#region Additional Use Namespaces

#endregion

// DO NOT EDIT! This file was generated automatically

namespace Dravorix.Plugins.IG.CIGI
{
	public class CigiVolumeDef : Dravorix.Plugins.IG.CIGI.CigiHostPacket
	{
		internal HandleRef self;

		#region Extern

		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr CIGIConnector_CigiVolumeDef_getCigiHostPacket(IntPtr ptr);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int CIGIConnector_CigiVolumeDef_getEntityID(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int CIGIConnector_CigiVolumeDef_getVolumeID(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int CIGIConnector_CigiVolumeDef_getVolumeEnabled(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int CIGIConnector_CigiVolumeDef_getVolumeType(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void CIGIConnector_CigiVolumeDef_getCenter(HandleRef self, out vec3 ret);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void CIGIConnector_CigiVolumeDef_getSize(HandleRef self, out vec3 ret);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void CIGIConnector_CigiVolumeDef_getRotation(HandleRef self, out vec3 ret);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static float CIGIConnector_CigiVolumeDef_getRadius(HandleRef self);
		

		#endregion

		#region Pointer Constructor

		internal CigiVolumeDef(IntPtr ptr) : base(CIGIConnector_CigiVolumeDef_getCigiHostPacket(ptr) ) {
			self = new HandleRef(this, ptr);
		}

		internal static HandleRef GetSelf(CigiVolumeDef obj) { return (obj == null) ? CigiHostPacket.empty_self : obj.self; }

		public override IntPtr GetPtr() { return self.Handle; }

		public override bool IsNullPtr { get { return (self.Handle == IntPtr.Zero); } }
		#endregion


		#region Mix

		public static bool operator ==(CigiVolumeDef left, CigiVolumeDef right) {
			if (((object)left) == null) {
				if (((object)right) == null) return true;
				else return false;
			} else return left.Equals(right);
		}

		public static bool operator !=(CigiVolumeDef left, CigiVolumeDef right) { return !(left == right); }

		public static implicit operator bool(CigiVolumeDef obj) { return obj != null && obj.IsValidPtr; }

		public bool Equals(CigiVolumeDef other) {
			if (((object)other) == null) return false;
			return (self.Handle == other.self.Handle);
		}

		public override bool Equals(object obj) { return Equals(obj as CigiVolumeDef); }

		public override int GetHashCode() { return self.Handle.GetHashCode(); }

		#endregion

		#region Wrappers
		protected int InternalGetEntityID() {
			int retValue = CIGIConnector_CigiVolumeDef_getEntityID(self);
			return retValue;
		}
		public int EntityID {
			get => InternalGetEntityID();
		}
		protected int InternalGetVolumeID() {
			int retValue = CIGIConnector_CigiVolumeDef_getVolumeID(self);
			return retValue;
		}
		public int VolumeID {
			get => InternalGetVolumeID();
		}
		protected int InternalGetVolumeEnabled() {
			int retValue = CIGIConnector_CigiVolumeDef_getVolumeEnabled(self);
			return retValue;
		}
		public int VolumeEnabled {
			get => InternalGetVolumeEnabled();
		}
		protected int InternalGetVolumeType() {
			int retValue = CIGIConnector_CigiVolumeDef_getVolumeType(self);
			return retValue;
		}
		public int VolumeType {
			get => InternalGetVolumeType();
		}
		protected vec3 InternalGetCenter() {
			vec3 ret;
			CIGIConnector_CigiVolumeDef_getCenter(self, out ret);
			return ret;
		}
		public vec3 Center {
			get => InternalGetCenter();
		}
		protected vec3 InternalGetSize() {
			vec3 ret;
			CIGIConnector_CigiVolumeDef_getSize(self, out ret);
			return ret;
		}
		public vec3 Size {
			get => InternalGetSize();
		}
		protected vec3 InternalGetRotation() {
			vec3 ret;
			CIGIConnector_CigiVolumeDef_getRotation(self, out ret);
			return ret;
		}
		public vec3 Rotation {
			get => InternalGetRotation();
		}
		protected float InternalGetRadius() {
			float retValue = CIGIConnector_CigiVolumeDef_getRadius(self);
			return retValue;
		}
		public float Radius {
			get => InternalGetRadius();
		}
		#endregion
	}
}
