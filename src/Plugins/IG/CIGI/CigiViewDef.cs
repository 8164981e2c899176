using System;
using System.Runtime.InteropServices;

#region Additional Use Namespaces

#endregion

// DO NOT EDIT! This file was generated automatically

namespace Dravorix.Plugins.IG.CIGI
{
	public class CigiViewDef : Dravorix.Plugins.IG.CIGI.CigiHostPacket
	{
		internal HandleRef self;

		#region Extern

		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr CIGIConnector_CigiViewDef_getCigiHostPacket(IntPtr ptr);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int CIGIConnector_CigiViewDef_getViewID(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int CIGIConnector_CigiViewDef_getGroupID(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int CIGIConnector_CigiViewDef_getNearEnabled(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int CIGIConnector_CigiViewDef_getFarEnabled(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int CIGIConnector_CigiViewDef_getLeftEnabled(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int CIGIConnector_CigiViewDef_getRightEnabled(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int CIGIConnector_CigiViewDef_getTopEnabled(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int CIGIConnector_CigiViewDef_getBottomEnabled(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int CIGIConnector_CigiViewDef_getMirrorMode(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int CIGIConnector_CigiViewDef_getReplicationMode(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int CIGIConnector_CigiViewDef_getProjectionType(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int CIGIConnector_CigiViewDef_getViewType(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int CIGIConnector_CigiViewDef_getReorder(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static float CIGIConnector_CigiViewDef_getNear(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static float CIGIConnector_CigiViewDef_getFar(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static float CIGIConnector_CigiViewDef_getLeft(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static float CIGIConnector_CigiViewDef_getRight(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static float CIGIConnector_CigiViewDef_getTop(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static float CIGIConnector_CigiViewDef_getBottom(HandleRef self);
		

		#endregion

		#region Pointer Constructor

		internal CigiViewDef(IntPtr ptr) : base(CIGIConnector_CigiViewDef_getCigiHostPacket(ptr) ) {
			self = new HandleRef(this, ptr);
		}

		internal static HandleRef GetSelf(CigiViewDef obj) { return (obj == null) ? CigiHostPacket.empty_self : obj.self; }

		public override IntPtr GetPtr() { return self.Handle; }

		public override bool IsNullPtr { get { return (self.Handle == IntPtr.Zero); } }
		#endregion


		#region Mix

		public static bool operator ==(CigiViewDef left, CigiViewDef right) {
			if (((object)left) == null) {
				if (((object)right) == null) return true;
				else return false;
			} else return left.Equals(right);
		}

		public static bool operator !=(CigiViewDef left, CigiViewDef right) { return !(left == right); }

		public static implicit operator bool(CigiViewDef obj) { return obj != null && obj.IsValidPtr; }

		public bool Equals(CigiViewDef other) {
			if (((object)other) == null) return false;
			return (self.Handle == other.self.Handle);
		}

		public override bool Equals(object obj) { return Equals(obj as CigiViewDef); }

		public override int GetHashCode() { return self.Handle.GetHashCode(); }

		#endregion

		#region Wrappers
		protected int InternalGetViewID() {
			int retValue = CIGIConnector_CigiViewDef_getViewID(self);
			return retValue;
		}
		public int ViewID {
			get => InternalGetViewID();
		}
		protected int InternalGetGroupID() {
			int retValue = CIGIConnector_CigiViewDef_getGroupID(self);
			return retValue;
		}
		public int GroupID {
			get => InternalGetGroupID();
		}
		protected int InternalGetNearEnabled() {
			int retValue = CIGIConnector_CigiViewDef_getNearEnabled(self);
			return retValue;
		}
		public int NearEnabled {
			get => InternalGetNearEnabled();
		}
		protected int InternalGetFarEnabled() {
			int retValue = CIGIConnector_CigiViewDef_getFarEnabled(self);
			return retValue;
		}
		public int FarEnabled {
			get => InternalGetFarEnabled();
		}
		protected int InternalGetLeftEnabled() {
			int retValue = CIGIConnector_CigiViewDef_getLeftEnabled(self);
			return retValue;
		}
		public int LeftEnabled {
			get => InternalGetLeftEnabled();
		}
		protected int InternalGetRightEnabled() {
			int retValue = CIGIConnector_CigiViewDef_getRightEnabled(self);
			return retValue;
		}
		public int RightEnabled {
			get => InternalGetRightEnabled();
		}
		protected int InternalGetTopEnabled() {
			int retValue = CIGIConnector_CigiViewDef_getTopEnabled(self);
			return retValue;
		}
		public int TopEnabled {
			get => InternalGetTopEnabled();
		}
		protected int InternalGetBottomEnabled() {
			int retValue = CIGIConnector_CigiViewDef_getBottomEnabled(self);
			return retValue;
		}
		public int BottomEnabled {
			get => InternalGetBottomEnabled();
		}
		protected int InternalGetMirrorMode() {
			int retValue = CIGIConnector_CigiViewDef_getMirrorMode(self);
			return retValue;
		}
		public int MirrorMode {
			get => InternalGetMirrorMode();
		}
		protected int InternalGetReplicationMode() {
			int retValue = CIGIConnector_CigiViewDef_getReplicationMode(self);
			return retValue;
		}
		public int ReplicationMode {
			get => InternalGetReplicationMode();
		}
		protected int InternalGetProjectionType() {
			int retValue = CIGIConnector_CigiViewDef_getProjectionType(self);
			return retValue;
		}
		public int ProjectionType {
			get => InternalGetProjectionType();
		}
		protected int InternalGetViewType() {
			int retValue = CIGIConnector_CigiViewDef_getViewType(self);
			return retValue;
		}
		public int ViewType {
			get => InternalGetViewType();
		}
		protected int InternalGetReorder() {
			int retValue = CIGIConnector_CigiViewDef_getReorder(self);
			return retValue;
		}
		public int Reorder {
			get => InternalGetReorder();
		}
		protected float InternalGetNear() {
			float retValue = CIGIConnector_CigiViewDef_getNear(self);
			return retValue;
		}
		public float Near {
			get => InternalGetNear();
		}
		protected float InternalGetFar() {
			float retValue = CIGIConnector_CigiViewDef_getFar(self);
			return retValue;
		}
		public float Far {
			get => InternalGetFar();
		}
		protected float InternalGetLeft() {
			float retValue = CIGIConnector_CigiViewDef_getLeft(self);
			return retValue;
		}
		public float Left {
			get => InternalGetLeft();
		}
		protected float InternalGetRight() {
			float retValue = CIGIConnector_CigiViewDef_getRight(self);
			return retValue;
		}
		public float Right {
			get => InternalGetRight();
		}
		protected float InternalGetTop() {
			float retValue = CIGIConnector_CigiViewDef_getTop(self);
			return retValue;
		}
		public float Top {
			get => InternalGetTop();
		}
		protected float InternalGetBottom() {
			float retValue = CIGIConnector_CigiViewDef_getBottom(self);
			return retValue;
		}
		public float Bottom {
			get => InternalGetBottom();
		}
		#endregion
	}
}
