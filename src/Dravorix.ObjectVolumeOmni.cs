using System;
using System.Runtime.InteropServices;
namespace Dravorix {
				/// <summary>
				/// Type of the node that represents an omnidirectional volume node. Volume nodes are special-shaped volumes that leave participating media effects. Particularly, you can combine volumetric lights and nodes.
				/// <para>An omnidirectional volume is a cylinder with spherical caps  with a certain width (Width property), height (Height property), and radius (Radius property). You can also set the attenuation radius (Attenuation property) to create blend volumes.</para>
				/// </summary>
				public  class ObjectVolumeOmni : Object {
	/// <summary>
	/// Every import binds to the same native library by name; renaming it here without renaming
	/// every other import splits the class across two libraries at load time.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe internal static extern IntPtr ObjectVolumeOmni_ctor(IntPtr self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe internal static extern void ObjectVolumeOmni_dtor(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe internal static extern IntPtr ObjectVolumeOmni_getPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAsAttribute(UnmanagedType.I1)]
	unsafe internal static extern bool ObjectVolumeOmni_isValidPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAsAttribute(UnmanagedType.I1)]
	unsafe internal static extern bool ObjectVolumeOmni_isNullPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe internal static extern void ObjectVolumeOmni_deleteLaterPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAsAttribute(UnmanagedType.I1)]
	unsafe internal static extern bool ObjectVolumeOmni_isDeletedPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe internal static extern void ObjectVolumeOmni_deleteForcePtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe internal static extern IntPtr ObjectVolumeOmni_create(float width, float height, float radius);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe internal static extern void ObjectVolumeOmni_setSize(HandleRef self, float width, float height);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe internal static extern float ObjectVolumeOmni_getWidth(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe internal static extern float ObjectVolumeOmni_getHeight(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe internal static extern void ObjectVolumeOmni_setRadius(HandleRef self, float radius);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe internal static extern float ObjectVolumeOmni_getRadius(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe internal static extern void ObjectVolumeOmni_setAttenuation(HandleRef self, float attenuation);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe internal static extern float ObjectVolumeOmni_getAttenuation(HandleRef self);

	/// <exclude />
	private bool disposed = false;
	/// <summary>
	/// Wraps an existing native handle without creating a new object; the public constructor and
	/// any code that already holds a native pointer both funnel through here.
	/// </summary>
	internal ObjectVolumeOmni(IntPtr ptr) : base(ptr) {}
	/// <exclude />
	public override IntPtr GetPtr() {
		return ObjectVolumeOmni_getPtr(self);
	}

	/// <exclude />
	public override bool IsValidPtr {
		get {
			return ObjectVolumeOmni_isValidPtr(self);
		}
	}

	/// <exclude />
	public override bool IsNullPtr {
		get {
			return ObjectVolumeOmni_isNullPtr(self);
		}
	}

	/// <summary>
	/// Deletes this instance and makes it null.
	/// </summary>
	public override void DeleteLater() {
		// Only schedules deletion on the native side; IsDeleted reports the result, and
		// DeleteForce is the immediate variant.
		ObjectVolumeOmni_deleteLaterPtr(self);
	}

	/// <exclude />
	public override bool IsDeleted {
		get {
			return ObjectVolumeOmni_isDeletedPtr(self);
		}
	}

	/// <exclude />
	public override void DeleteForce() {
		ObjectVolumeOmni_deleteForcePtr(self);
	}

	/// <exclude />
	public bool Equals(ObjectVolumeOmni other) {
		// A null argument returns false before any native call, so the native side never receives
		// a handle built from a missing object.
		if (other is null)
			return false;
		// Equality compares the native pointers, not the managed wrappers, so two separate
		// wrappers around the same native node compare equal.
		return ObjectVolumeOmni_getPtr(self) == ObjectVolumeOmni_getPtr(other.self);
	}

				/// <summary>
				/// Constructs an empty instance of the object node that represents a volume of the certain shape.
				/// </summary>
				/// <param name="width"> Width of the volume.</param>
				/// <param name="height"> Height of the volume.</param>
				/// <param name="radius"> Radius of the volume.</param>
				public ObjectVolumeOmni(float width, float height, float radius) : this(ObjectVolumeOmni_create(width, height, radius)) {}
				/// <summary>
				/// Sets the width and height values for the volume.
				/// </summary>
				/// <param name="width"> Width of the volume.</param>
				/// <param name="height"> Height of the volume.</param>
				public void SetSize(float width, float height) {
					// Width and height are set together in one native call; there is no separate
					// setter for either, which is why Width and Height expose only getters.
					ObjectVolumeOmni_setSize(self, width, height);
}
	/// \cond HIDDEN
	protected float InternalGetWidth() {
					return ObjectVolumeOmni_getWidth(self);
}
	/// \endcond

				/// <summary>
				/// Width of the volume.
				/// </summary>
				/// <value>Width value.</value>
				public float Width {
		// Each read goes to the native side rather than to a cached field, so a value changed by
		// SetSize shows up here at once.
		get => InternalGetWidth();
	}
	/// \cond HIDDEN
	protected float InternalGetHeight() {
					return ObjectVolumeOmni_getHeight(self);
}
	/// \endcond

				/// <summary>
				/// Height of the volume.
				/// </summary>
				/// <value>Height value.</value>
				public float Height {
		get => InternalGetHeight();
	}
	/// \cond HIDDEN
	protected void InternalSetRadius(float radius) {
					ObjectVolumeOmni_setRadius(self, radius);
}
	protected float InternalGetRadius() {
					return ObjectVolumeOmni_getRadius(self);
}
	/// \endcond

				/// <summary>
				/// Radius of the volume.
				/// </summary>
				/// <value>Radius value.</value>
				public float Radius {
		get => InternalGetRadius();
		// The value is handed to the native library unchanged; any clamping or validation of the
		// radius happens there, if at all.
		set => InternalSetRadius(value);
	}
	/// \cond HIDDEN
	protected void InternalSetAttenuation(float attenuation) {
					ObjectVolumeOmni_setAttenuation(self, attenuation);
}
	protected float InternalGetAttenuation() {
					return ObjectVolumeOmni_getAttenuation(self);
}
	/// \endcond

				/// <summary>
				/// Attenuation value for the volume. If this field is not null, blend volume is created.
				/// </summary>
				/// <value>Attenuation value.</value>
				public float Attenuation {
		get => InternalGetAttenuation();
		// Passed through unchecked like Radius; the summary ties a blend volume to a non-null
		// attenuation, but a float can never be null, so read that as a nonzero value.
		set => InternalSetAttenuation(value);
	}
};
}
