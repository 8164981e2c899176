using System;
using System.Runtime.InteropServices;
namespace Dravorix {
				/// <summary>
				/// Type of the node that represents a projection volume node. Volume nodes are special-shaped volumes that leave participating media effects. Particularly, you can combine volumetric lights and nodes.
				/// <para>A projection volume is the frustum with the top having the shape of a cone and the bottom one having the shape of a cylinder with a specified height, radius, and field of view.</para>
				/// </summary>
				public  class ObjectVolumeProj : Object {
	/// <summary>
	/// Same library binding as the omni volume; keep the two classes pointing at one native
	/// library.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe internal static extern IntPtr ObjectVolumeProj_ctor(IntPtr self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe internal static extern void ObjectVolumeProj_dtor(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe internal static extern IntPtr ObjectVolumeProj_getPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAsAttribute(UnmanagedType.I1)]
	unsafe internal static extern bool ObjectVolumeProj_isValidPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAsAttribute(UnmanagedType.I1)]
	unsafe internal static extern bool ObjectVolumeProj_isNullPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe internal static extern void ObjectVolumeProj_deleteLaterPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAsAttribute(UnmanagedType.I1)]
	unsafe internal static extern bool ObjectVolumeProj_isDeletedPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe internal static extern void ObjectVolumeProj_deleteForcePtr(HandleRef self);
	/// <summary>
	/// The native create takes width, height and field of view, while the managed wrapper later
	/// exposes Size and Radius instead of width and height, so the creation arguments do not map
	/// one-to-one onto the properties.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe internal static extern IntPtr ObjectVolumeProj_create(float width, float height, float fov);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe internal static extern void ObjectVolumeProj_setSize(HandleRef self, float size);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe internal static extern float ObjectVolumeProj_getSize(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe internal static extern void ObjectVolumeProj_setRadius(HandleRef self, float radius);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe internal static extern float ObjectVolumeProj_getRadius(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe internal static extern void ObjectVolumeProj_setFov(HandleRef self, float fov);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe internal static extern float ObjectVolumeProj_getFov(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe internal static extern void ObjectVolumeProj_setStep(HandleRef self, float step);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe internal static extern float ObjectVolumeProj_getStep(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe internal static extern void ObjectVolumeProj_setVelocity(HandleRef self, float velocity);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe internal static extern float ObjectVolumeProj_getVelocity(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe internal static extern void ObjectVolumeProj_setVolumeRotation(HandleRef self, float rotation);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe internal static extern float ObjectVolumeProj_getVolumeRotation(HandleRef self);

	/// <exclude />
	private bool disposed = false;
	/// <summary>
	/// Wraps an existing native handle without creating a new object; the public constructor passes
	/// the pointer returned by create through here.
	/// </summary>
	internal ObjectVolumeProj(IntPtr ptr) : base(ptr) {}
	/// <exclude />
	public override IntPtr GetPtr() {
		return ObjectVolumeProj_getPtr(self);
	}

	/// <exclude />
	public override bool IsValidPtr {
		get {
			return ObjectVolumeProj_isValidPtr(self);
		}
	}

	/// <exclude />
	public override bool IsNullPtr {
		get {
			return ObjectVolumeProj_isNullPtr(self);
		}
	}

	/// <summary>
	/// Deletes this instance and makes it null.
	/// </summary>
	public override void DeleteLater() {
		// Only schedules deletion on the native side; IsDeleted reports the result, and
		// DeleteForce is the immediate variant.
		ObjectVolumeProj_deleteLaterPtr(self);
	}

	/// <exclude />
	public override bool IsDeleted {
		get {
			return ObjectVolumeProj_isDeletedPtr(self);
		}
	}

	/// <exclude />
	public override void DeleteForce() {
		ObjectVolumeProj_deleteForcePtr(self);
	}

	/// <exclude />
	public bool Equals(ObjectVolumeProj other) {
		// A null argument returns false before any native call is made with its handle.
		if (other is null)
			return false;
		// Equality compares native pointers, so two wrappers around one native node compare equal
		// even though they are distinct managed objects.
		return ObjectVolumeProj_getPtr(self) == ObjectVolumeProj_getPtr(other.self);
	}

				/// <summary>
				/// Constructs an empty instance of the object node that represents a volume of the certain shape.
				/// </summary>
				/// <param name="width"> Width of the volume.</param>
				/// <param name="height"> Height of the volume.</param>
				/// <param name="fov"> Field of view angle in degrees.</param>
				public ObjectVolumeProj(float width, float height, float fov) : this(ObjectVolumeProj_create(width, height, fov)) {}
	/// \cond HIDDEN
	protected void InternalSetSize(float size) {
					// A single value sets the size of the lower cylindrical part; no width or
					// height setter exists for this shape.
					ObjectVolumeProj_setSize(self, size);
}
	protected float InternalGetSize() {
					return ObjectVolumeProj_getSize(self);
}
	/// \endcond

				/// <summary>
				/// Size of the lower cylindrical part of the volume.
				/// </summary>
				/// <value>Size value.</value>
				public float Size {
		// Each property read queries the native object rather than a cached field, so changes made
		// elsewhere on the node are visible immediately.
		get => InternalGetSize();
		set => InternalSetSize(value);
	}
	/// \cond HIDDEN
	protected void InternalSetRadius(float radius) {
					ObjectVolumeProj_setRadius(self, radius);
}
	protected float InternalGetRadius() {
					return ObjectVolumeProj_getRadius(self);
}
	/// \endcond

				/// <summary>
				/// Radius of the volume.
				/// </summary>
				/// <value>Radius value.</value>
				public float Radius {
		get => InternalGetRadius();
		set => InternalSetRadius(value);
	}
	/// \cond HIDDEN
	protected void InternalSetFov(float fov) {
					// The field of view is in degrees and is passed through unchanged, so range
					// limits, if any, are applied by the native side.
					ObjectVolumeProj_setFov(self, fov);
}
	protected float InternalGetFov() {
					return ObjectVolumeProj_getFov(self);
}
	/// \endcond

				/// <summary>
				/// Field of view angle in degrees.
				/// </summary>
				/// <value>Fov value.</value>
				public float Fov {
		get => InternalGetFov();
		set => InternalSetFov(value);
	}
	/// \cond HIDDEN
	protected void InternalSetStep(float step) {
					// Step is the spacing between samples, so a smaller step means more samples
					// across the same volume; the value is passed through unchecked.
					ObjectVolumeProj_setStep(self, step);
}
	protected float InternalGetStep() {
					return ObjectVolumeProj_getStep(self);
}
	/// \endcond

				/// <summary>
				/// Distance between samples of the volume.
				/// </summary>
				/// <value>Step value.</value>
				public float Step {
		get => InternalGetStep();
		set => InternalSetStep(value);
	}
	/// \cond HIDDEN
	protected void InternalSetVelocity(float velocity) {
					// Velocity drives only the animated noise, not the position of the volume.
					ObjectVolumeProj_setVelocity(self, velocity);
}
	protected float InternalGetVelocity() {
					return ObjectVolumeProj_getVelocity(self);
}
	/// \endcond

				/// <summary>
				/// Velocity of animated noise for Projected Volumes.
				/// </summary>
				/// <value>Velocity value.</value>
				public float Velocity {
		get => InternalGetVelocity();
		set => InternalSetVelocity(value);
	}
	/// \cond HIDDEN
	protected void InternalSetVolumeRotation(float rotation) {
					// The summary describes this as the cone angle while the native name says
					// rotation; the value is passed through as is, in whatever unit the native
					// side expects.
					ObjectVolumeProj_setVolumeRotation(self, rotation);
}
	protected float InternalGetVolumeRotation() {
					return ObjectVolumeProj_getVolumeRotation(self);
}
	/// \endcond

				/// <summary>
				/// Angle of the cone.
				/// </summary>
				/// <value>Rotation value.</value>
				public float VolumeRotation {
		get => InternalGetVolumeRotation();
		set => InternalSetVolumeRotation(value);
	}
};
}
