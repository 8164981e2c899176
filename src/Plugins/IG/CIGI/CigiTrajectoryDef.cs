using System;
using System.Runtime.InteropServices;

#region Additional Use Namespaces

#endregion

// DO NOT EDIT! This file was generated automatically

namespace Dravorix.Plugins.IG.CIGI
{
	public class CigiTrajectoryDef : Dravorix.Plugins.IG.CIGI.CigiHostPacket
	{
		internal HandleRef self;

		#region Extern

		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr CIGIConnector_CigiTrajectoryDef_getCigiHostPacket(IntPtr ptr);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int CIGIConnector_CigiTrajectoryDef_getEntityID(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void CIGIConnector_CigiTrajectoryDef_getAcceleration(HandleRef self, out vec3 ret);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static float CIGIConnector_CigiTrajectoryDef_getRetardationRate(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static float CIGIConnector_CigiTrajectoryDef_getTerminalVelocity(HandleRef self);
		

		#endregion

		#region Pointer Constructor

		internal CigiTrajectoryDef(IntPtr ptr) : base(CIGIConnector_CigiTrajectoryDef_getCigiHostPacket(ptr) ) {
			self = new HandleRef(this, ptr);
		}

		internal static HandleRef GetSelf(CigiTrajectoryDef obj) { return (obj == null) ? CigiHostPacket.empty_self : obj.self; }

		public override IntPtr GetPtr() { return self.Handle; }

		public override bool IsNullPtr { get { return (self.Handle == IntPtr.Zero); } }
		#endregion


		#region Mix

		public static bool operator ==(CigiTrajectoryDef left, CigiTrajectoryDef right) {
			if (((object)left) == null) {
				if (((object)right) == null) return true;
				else return false;
			} else return left.Equals(right);
		}

		public static bool operator !=(CigiTrajectoryDef left, CigiTrajectoryDef right) { return !(left == right); }

		public static implicit operator bool(CigiTrajectoryDef obj) { return obj != null && obj.IsValidPtr; }

		public bool Equals(CigiTrajectoryDef other) {
			if (((object)other) == null) return false;
			return (self.Handle == other.self.Handle);
		}

		public override bool Equals(object obj) { return Equals(obj as CigiTrajectoryDef); }

		public override int GetHashCode() { return self.Handle.GetHashCode(); }

		#endregion

		#region Wrappers
		protected int InternalGetEntityID() {
			int retValue = CIGIConnector_CigiTrajectoryDef_getEntityID(self);
			return retValue;
		}
		public int EntityID {
			get => InternalGetEntityID();
		}
		protected vec3 InternalGetAcceleration() {
			vec3 ret;
			CIGIConnector_CigiTrajectoryDef_getAcceleration(self, out ret);
			return ret;
		}
		public vec3 Acceleration {
			get => InternalGetAcceleration();
		}
		protected float InternalGetRetardationRate() {
			float retValue = CIGIConnector_CigiTrajectoryDef_getRetardationRate(self);
			return retValue;
		}
		public float RetardationRate {
			get => InternalGetRetardationRate();
		}
		protected float InternalGetTerminalVelocity() {
			float retValue = CIGIConnector_CigiTrajectoryDef_getTerminalVelocity(self);
			return retValue;
		}
		public float TerminalVelocity {
			get => InternalGetTerminalVelocity();
		}
		#endregion
	}
}
