namespace Dravorix
{
	/// <summary>
	/// Decal node, see [[Decals|How to setup and use decals]] for details.
	/// </summary>
	public partial class Decal : Node
	{
		/// <summary>
		/// A Decal shares its handle and lifetime logic with Node. Each member below calls the
		/// Decal-specific entry point for the same handle.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d")]
		internal static extern System.IntPtr Decal_ctor(System.IntPtr self);
		internal Decal(System.IntPtr ptr) : base(ptr) {}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d")]
		internal static extern void Decal_dtor(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d")]
		internal static extern System.IntPtr Decal_getPtr(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Returns raw pointer to the wrapped native object.
		/// </summary>
		/// <returns>Pointer to native object.</returns>
		public override System.IntPtr GetPtr()
		{
			// This override makes Equals and the base hashing compare the pointer as seen through
			// the Decal entry point.
			return Decal_getPtr(self);
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		internal static extern bool Decal_isValidPtr(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Checks whether the wrapped native object is valid.
		/// </summary>
		/// <value>1 if the wrapped native object is valid, otherwise 0.</value>
		public override bool IsValidPtr { get { return Decal_isValidPtr(self); } }

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		internal static extern bool Decal_isNullPtr(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Checks whether the wrapped native object is null or invalid.
		/// </summary>
		/// <value>1 if the wrapped native object is null or invalid, otherwise 0.</value>
		public override bool IsNullPtr { get { return Decal_isNullPtr(self); } }

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d")]
		internal static extern void Decal_deleteLaterPtr(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Removes the wrapped native object when the appropriate engine cycle is finished.
		/// </summary>
		public override void DeleteLater()
		{
			Decal_deleteLaterPtr(self);
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		internal static extern bool Decal_isDeletedPtr(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Checks whether the wrapped native object is deleted or queued for deletion.
		/// </summary>
		/// <value>true if the wrapped native object is deleted or queued for deletion, otherwise false.</value>
		public override bool IsDeleted { get { return Decal_isDeletedPtr(self); } }

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d")]
		internal static extern void Decal_deleteForcePtr(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Removes the wrapped native object immediately. Use the IsDeleted property to make sure the object was deleted.
		/// </summary>
		public override void DeleteForce()
		{
			Decal_deleteForcePtr(self);
		}

		private bool disposed = false;

		/// <summary>
		/// Checks whether the values of two Decal objects are equal.
		/// </summary>
		/// <param name="other">Another Decal object.</param>
		/// <returns>true if the values of two objects are equal, otherwise false.</returns>
		public bool Equals(Decal other)
		{
			if (other is null) return false;
			// As in the base type, equality means both wrappers resolve to the same native object.
			// A null argument is simply unequal and never throws.
			return Decal_getPtr(self) == Decal_getPtr(other.self);
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d")]
		internal static extern void Decal_setMaterialPath(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Dravorix.Wrapper.UTF8Marshaler))] string path);
		protected void InternalSetMaterialPath(string path)
		{
			Decal_setMaterialPath(self, path);
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Dravorix.Wrapper.UTF8Marshaler))]
		internal static extern string Decal_getMaterialPath(System.Runtime.InteropServices.HandleRef self);
		protected string InternalGetMaterialPath()
		{
			return Decal_getMaterialPath(self);
		}

		public string MaterialPath
		{
			get { return InternalGetMaterialPath(); }
			set { InternalSetMaterialPath(value); }
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d")]
		internal static extern void Decal_setMaterialGUID(System.Runtime.InteropServices.HandleRef self, in UGUID materialguid);
		protected void InternalSetMaterialGUID(in UGUID materialguid)
		{
			Decal_setMaterialGUID(self, in materialguid);
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d")]
		internal static extern void Decal_getMaterialGUID(System.Runtime.InteropServices.HandleRef self, out UGUID ret);
		protected UGUID InternalGetMaterialGUID()
		{
			UGUID ret;
			Decal_getMaterialGUID(self, out ret);
			return ret;
		}

		public UGUID MaterialGUID
		{
			get { return InternalGetMaterialGUID(); }
			set { InternalSetMaterialGUID(value); }
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d")]
		internal static extern void Decal_setMaterial(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef material);
		protected void InternalSetMaterial(Material material)
		{
			// Passing null is allowed at this level. GetSelf turns it into the shared empty handle
			// rather than a zero pointer.
			Decal_setMaterial(self, Dravorix.Material.GetSelf(material));
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d")]
		internal static extern System.IntPtr Decal_getMaterial(System.Runtime.InteropServices.HandleRef self);

		protected Material InternalGetMaterial()
		{
			System.IntPtr ptr = Decal_getMaterial(self);
			return ptr == System.IntPtr.Zero ? null : new Material(ptr);
		}

		/// <summary>
		/// Access to the decal material.
		/// </summary>
		public Material Material
		{
			get { return InternalGetMaterial(); }
			set { InternalSetMaterial(value); }
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d")]
		internal static extern System.IntPtr Decal_getMaterialInherit(System.Runtime.InteropServices.HandleRef self);

		protected Material InternalGetMaterialInherit()
		{
			System.IntPtr ptr = Decal_getMaterialInherit(self);
			return ptr == System.IntPtr.Zero ? null : new Material(ptr);
		}

		/// <summary>
		/// This property is read-only: there is no setter, and no native setter is declared for the
		/// inherited material.
		/// </summary>
		public Material MaterialInherit
		{
			// The inherited material is reached through the separate Decal_getMaterialInherit
			// entry point, not through Material, so the two properties can return different
			// objects.
			get { return InternalGetMaterialInherit(); }
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d")]
		internal static extern void Decal_setRadius(System.Runtime.InteropServices.HandleRef self, float radius);
		protected void InternalSetRadius(float radius)
		{
			Decal_setRadius(self, radius);
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d")]
		internal static extern float Decal_getRadius(System.Runtime.InteropServices.HandleRef self);
		protected float InternalGetRadius()
		{
			return Decal_getRadius(self);
		}

		/// <summary>
		/// Scale of the decal's half-size.
		/// </summary>
		public float Radius
		{
			get { return InternalGetRadius(); }
			set { InternalSetRadius(value); }
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d")]
		internal static extern void Decal_setMaxFadeDistance(System.Runtime.InteropServices.HandleRef self, float distance);
		protected void InternalSetMaxFadeDistance(float distance)
		{
			Decal_setMaxFadeDistance(self, distance);
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d")]
		internal static extern float Decal_getMaxFadeDistance(System.Runtime.InteropServices.HandleRef self);
		protected float InternalGetMaxFadeDistance()
		{
			return Decal_getMaxFadeDistance(self);
		}

		/// <summary>
		/// Maximum LOD distance starting from which the decal starts decreasing its size at the draw as it moves away from the camera.
		/// </summary>
		public float MaxFadeDistance
		{
			get { return InternalGetMaxFadeDistance(); }
			set { InternalSetMaxFadeDistance(value); }
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d")]
		internal static extern void Decal_setMaxVisibleDistance(System.Runtime.InteropServices.HandleRef self, float distance);
		protected void InternalSetMaxVisibleDistance(float distance)
		{
			Decal_setMaxVisibleDistance(self, distance);
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d")]
		internal static extern float Decal_getMaxVisibleDistance(System.Runtime.InteropServices.HandleRef self);
		protected float InternalGetMaxVisibleDistance()
		{
			return Decal_getMaxVisibleDistance(self);
		}

		/// <summary>
		/// Maximum LOD distance at which the decal disappears. Given that the fade_distance is less than the visible_distance, the object stops displaying when the its amplitude goes below one pixel.
		/// 
		/// <b>Note.</b> The visible_distance can only be smaller than the value of the visibility_distance global variable. In this case, the visible distance can be adjusted for a certain LOD using the Maximum visible distance parameter in Dravorix#39; Settings.
		/// </summary>
		public float MaxVisibleDistance
		{
			get { return InternalGetMaxVisibleDistance(); }
			set { InternalSetMaxVisibleDistance(value); }
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d")]
		internal static extern void Decal_setMinFadeDistance(System.Runtime.InteropServices.HandleRef self, float distance);
		protected void InternalSetMinFadeDistance(float distance)
		{
			Decal_setMinFadeDistance(self, distance);
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d")]
		internal static extern float Decal_getMinFadeDistance(System.Runtime.InteropServices.HandleRef self);
		protected float InternalGetMinFadeDistance()
		{
			return Decal_getMinFadeDistance(self);
		}

		/// <summary>
		/// Minimum LOD distance starting from which the decal starts increasing its size at the draw as it moves away from the camera.
		/// </summary>
		public float MinFadeDistance
		{
			get { return InternalGetMinFadeDistance(); }
			set { InternalSetMinFadeDistance(value); }
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d")]
		internal static extern void Decal_setMinVisibleDistance(System.Runtime.InteropServices.HandleRef self, float distance);
		protected void InternalSetMinVisibleDistance(float distance)
		{
			Decal_setMinVisibleDistance(self, distance);
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d")]
		internal static extern float Decal_getMinVisibleDistance(System.Runtime.InteropServices.HandleRef self);
		protected float InternalGetMinVisibleDistance()
		{
			return Decal_getMinVisibleDistance(self);
		}

		/// <summary>
		/// Minimum LOD distance at which the decal appears. In this case, the decal size at the draw increases relative to distance, while being close to zero.
		/// </summary>
		public float MinVisibleDistance
		{
			get { return InternalGetMinVisibleDistance(); }
			set { InternalSetMinVisibleDistance(value); }
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d")]
		internal static extern void Decal_setOpacity(System.Runtime.InteropServices.HandleRef self, float opacity);
		protected void InternalSetOpacity(float opacity)
		{
			Decal_setOpacity(self, opacity);
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d")]
		internal static extern float Decal_getOpacity(System.Runtime.InteropServices.HandleRef self);
		protected float InternalGetOpacity()
		{
			return Decal_getOpacity(self);
		}

		/// <summary>
		/// Opacity value of the decal.
		/// </summary>
		public float Opacity
		{
			get { return InternalGetOpacity(); }
			set { InternalSetOpacity(value); }
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d")]
		internal static extern void Decal_setViewportMask(System.Runtime.InteropServices.HandleRef self, int mask);
		protected void InternalSetViewportMask(int mask)
		{
			Decal_setViewportMask(self, mask);
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d")]
		internal static extern int Decal_getViewportMask(System.Runtime.InteropServices.HandleRef self);
		protected int InternalGetViewportMask()
		{
			return Decal_getViewportMask(self);
		}

		/// <summary>
		/// Viewport mask.
		/// 
		/// <b>Note.</b> In case the camera's viewport mask (<see cref="Player.ViewportMask"/>) matches the node's viewport mask, the node is visible "through" this camera.
		/// </summary>
		public int ViewportMask
		{
			get { return InternalGetViewportMask(); }
			set { InternalSetViewportMask(value); }
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d")]
		internal static extern void Decal_setIntersectionMask(System.Runtime.InteropServices.HandleRef self, int mask);
		protected void InternalSetIntersectionMask(int mask)
		{
			Decal_setIntersectionMask(self, mask);
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d")]
		internal static extern int Decal_getIntersectionMask(System.Runtime.InteropServices.HandleRef self);
		protected int InternalGetIntersectionMask()
		{
			return Decal_getIntersectionMask(self);
		}

		/// <summary>
		/// Intersection mask.
		/// </summary>
		public int IntersectionMask
		{
			get { return InternalGetIntersectionMask(); }
			set { InternalSetIntersectionMask(value); }
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d")]
		internal static extern int Decal_isMaterialInherited(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// Returns a value indicating whether the material is inherited from the global decal parameters.
		/// </summary>
		/// <returns>If the node's material is inherited from the global decal parameters returns 1; otherwise, 0.</returns>
		public int IsMaterialInherited()
		{
			return Decal_isMaterialInherited(self);
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d")]
		internal static extern int Decal_isTerrainHole(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// Returns a value indicating whether the decal is set as a hole in  terrain.
		/// </summary>
		/// <returns>If the decal is a hole in terrain returns 1; otherwise, 0.</returns>
		public int IsTerrainHole()
		{
			return Decal_isTerrainHole(self);
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d")]
		internal static extern int Decal_inside(System.Runtime.InteropServices.HandleRef self, in vec3 p);

		/// <summary>
		/// Returns a value indicating whether a point is inside the decal.
		/// </summary>
		/// <param name="p">Vector specifying the point in global coordinates. The vector should be converted to local coordinates (to global space) in advance.</param>
		/// <returns>If the point is inside the decal returns 1; otherwise, 0.</returns>
		public int Inside(in vec3 p)
		{
			return Decal_inside(self, in p);
		}
	}
}
