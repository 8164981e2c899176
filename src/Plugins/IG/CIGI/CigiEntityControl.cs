#pragma warning disable 1591
#pragma warning disable 1573
#pragma warning disable 0108

using System;
using System.Runtime.InteropServices;

namespace Dravorix.Plugins.IG.CIGI
{
	/// <summary>
	/// The class is responsible for Entity Control. The Entity Control packet provides means to update node's position in a scene. Look for more information in the CIGI Plugin Structure section.<br>
	/// </summary>
	public partial class CigiEntityControl : CigiHostPacket {
		/// <summary>
		/// Hides the base handle: this one points at the native Entity Control object, while the
		/// base handle points at its host packet part.
		/// </summary>
		internal new HandleRef self;

		/// <summary>
		/// Base constructor receives the host packet part of the same native object, so Type and
		/// IsClone still resolve correctly.
		/// </summary>
		internal CigiEntityControl(IntPtr ptr) : base(CIGIConnector_CigiEntityControl_getCigiHostPacket(ptr)) {
			self = new HandleRef(this, ptr);
		}

		#region casts
		/// <summary>
		/// Static helper for native calls that need the derived handle and must accept a null
		/// wrapper.
		/// </summary>
		internal static new HandleRef GetSelf(CigiEntityControl obj) { return obj == null ? empty_self : obj.self; }
		public override IntPtr GetPtr () { return self.Handle; }
		public override bool IsNullPtr { get { return self.Handle == IntPtr.Zero; } }

		/// <summary>
		/// Equality uses the derived handle; comparing through a CigiHostPacket reference uses the
		/// base handle instead.
		/// </summary>
		public static bool operator ==(CigiEntityControl left, CigiEntityControl right) {
			if ((object)left == null) {
				if ((object)right == null) return true;
				else return false;
			}
			else return left.Equals(right);
		}
		public static bool operator !=(CigiEntityControl left, CigiEntityControl right) { return !(left == right); }

		/// <summary>
		/// Treats a null wrapper and an invalid pointer alike as false.
		/// </summary>
		public static implicit operator bool (CigiEntityControl obj) { return (object)obj != null && obj.IsValidPtr; }

		public bool Equals(CigiEntityControl other) {
			if ((object)other == null) return false;
			return self.Handle == other.self.Handle;
		}
		public override bool Equals(object obj) { return Equals(obj as CigiEntityControl); }
		/// <summary>
		/// Hash matches Equals by using the derived handle.
		/// </summary>
		public override int GetHashCode() { return self.Handle.GetHashCode(); }
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal IntPtr CIGIConnector_CigiEntityControl_getCigiHostPacket(IntPtr ptr);
		#endregion
		/// <summary>
		/// Identifiers and flags come back as raw ints; this layer neither maps them to enums nor
		/// checks them.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal int CIGIConnector_CigiEntityControl_getEntityID(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal int CIGIConnector_CigiEntityControl_getParentID(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal int CIGIConnector_CigiEntityControl_getEntityType(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal int CIGIConnector_CigiEntityControl_getEntityState(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal int CIGIConnector_CigiEntityControl_getAttachState(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal int CIGIConnector_CigiEntityControl_getCollision(HandleRef self);
		/// <summary>
		/// Flag meanings such as alpha inheritance and ground clamp are set by the native side;
		/// nonzero means set here only by convention.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal int CIGIConnector_CigiEntityControl_getInheritAlpha(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal int CIGIConnector_CigiEntityControl_getGroundClamp(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal int CIGIConnector_CigiEntityControl_getAnimationBack(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal int CIGIConnector_CigiEntityControl_getAnimationLoop(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal int CIGIConnector_CigiEntityControl_getAnimationState(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal int CIGIConnector_CigiEntityControl_getInterpolation(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal int CIGIConnector_CigiEntityControl_getAlpha(HandleRef self);
		/// <summary>
		/// Rotation comes back in single precision, while position below is double precision.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal void CIGIConnector_CigiEntityControl_getRotation(HandleRef self, out vec3 ret);
		/// <summary>
		/// Position uses double precision so large world coordinates keep their accuracy.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal void CIGIConnector_CigiEntityControl_getPosition(HandleRef self, out dvec3 ret);

		protected int InternalGetEntityID() { return CIGIConnector_CigiEntityControl_getEntityID(self); }

		/// <summary>
		/// Returns unique entity identifier.
		/// </summary>
		/// <return>Entity identifier.</return>
		public int EntityID{
			get { return InternalGetEntityID(); }
		}

		protected int InternalGetParentID() { return CIGIConnector_CigiEntityControl_getParentID(self); }

		/// <summary>
		/// Returns entity identifier that the entity is attched to.
		/// </summary>
		/// <return>Parent identifier.</return>
		public int ParentID{
			get { return InternalGetParentID(); }
		}

		protected int InternalGetEntityType() { return CIGIConnector_CigiEntityControl_getEntityType(self); }

		/// <summary>
		/// Returns entity type.
		/// </summary>
		/// <return>Entity type.</return>
		public int EntityType{
			get { return InternalGetEntityType(); }
		}

		protected int InternalGetEntityState() { return CIGIConnector_CigiEntityControl_getEntityState(self); }

		/// <summary>
		/// Returns entity state flag.
		/// </summary>
		/// <return>Entity state.</return>
		public int EntityState{
			get { return InternalGetEntityState(); }
		}

		protected int InternalGetAttachState() { return CIGIConnector_CigiEntityControl_getAttachState(self); }

		/// <summary>
		/// Returns attach state flag.
		/// </summary>
		/// <return>Attach state.</return>
		public int AttachState{
			get { return InternalGetAttachState(); }
		}

		protected int InternalGetCollision() { return CIGIConnector_CigiEntityControl_getCollision(self); }

		/// <summary>
		/// Returns collision detection flag.
		/// </summary>
		/// <return>Collision.</return>
		public int Collision{
			get { return InternalGetCollision(); }
		}

		protected int InternalGetInheritAlpha() { return CIGIConnector_CigiEntityControl_getInheritAlpha(self); }

		/// <summary>
		/// Returns "Alpha inheritance" flag. In case false the entity will not inherit alpha from parent entity.
		/// </summary>
		/// <return>Flag to inherit alpha.</return>
		public int InheritAlpha{
			get { return InternalGetInheritAlpha(); }
		}

		protected int InternalGetGroundClamp() { return CIGIConnector_CigiEntityControl_getGroundClamp(self); }

		/// <summary>
		/// Returns ground clamping flag. If set to CLAMPED_1, the IG Host should attempt to place entity on the ground, applying the current pitch and roll values (from this packet) to the surface.
		/// </summary>
		/// <return>Ground clamping state.</return>
		public int GroundClamp{
			get { return InternalGetGroundClamp(); }
		}

		protected int InternalGetAnimationBack() { return CIGIConnector_CigiEntityControl_getAnimationBack(self); }

		/// <summary>
		/// Returns animation back flag. If set to an animation will play "in reverse" from the last to first frame available.
		/// </summary>
		/// <return>Animation back state.</return>
		public int AnimationBack{
			get { return InternalGetAnimationBack(); }
		}

		protected int InternalGetAnimationLoop() { return CIGIConnector_CigiEntityControl_getAnimationLoop(self); }

		/// <summary>
		/// Returns animation loop state.
		/// </summary>
		/// <return>Animation loop state.</return>
		public int AnimationLoop{
			get { return InternalGetAnimationLoop(); }
		}

		protected int InternalGetAnimationState() { return CIGIConnector_CigiEntityControl_getAnimationState(self); }

		/// <summary>
		/// Returns animation state flag.
		/// </summary>
		/// <return>Animation state.</return>
		public int AnimationState{
			get { return InternalGetAnimationState(); }
		}

		protected int InternalGetInterpolation() { return CIGIConnector_CigiEntityControl_getInterpolation(self); }

		/// <summary>
		/// Returns "Interpolation" flag. In case true the motion data will be interpolated.
		/// </summary>
		/// <return>Interpolation state.</return>
		public int Interpolation{
			get { return InternalGetInterpolation(); }
		}

		protected int InternalGetAlpha() { return CIGIConnector_CigiEntityControl_getAlpha(self); }

		/// <summary>
		/// Returns alpha value.
		/// </summary>
		/// <return>Alpha value.</return>
		public int Alpha{
			get { return InternalGetAlpha(); }
		}

		/// <summary>
		/// The native call fills a stack copy, so the returned vector does not track later changes
		/// to the packet.
		/// </summary>
		protected vec3 InternalGetRotation() { CIGIConnector_CigiEntityControl_getRotation(self, out var ret); return ret; }

		/// <summary>
		/// Returns rotation value.
		/// </summary>
		/// <return>Rotation value</return>
		public vec3 Rotation{
			get { return InternalGetRotation(); }
		}

		/// <summary>
		/// Returns a copy of the native position value; assigning to the result does not change the
		/// packet.
		/// </summary>
		protected dvec3 InternalGetPosition() { CIGIConnector_CigiEntityControl_getPosition(self, out var ret); return ret; }

		/// <summary>
		/// Returns position value.
		/// </summary>
		/// <return>Position value.</return>
		public dvec3 Position{
			get { return InternalGetPosition(); }
		}
	}
}
