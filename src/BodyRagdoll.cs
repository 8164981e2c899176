using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dravorix {
	public partial class BodyRagdoll : Body {
		/// <summary>
		/// Equality compares the native addresses, not the managed wrappers, so two BodyRagdoll
		/// instances around the same native body are equal; a null other is never equal.
		/// </summary>
		public bool Equals(BodyRagdoll other) {
			if(other == null) return false;
			return BodyRagdoll_getPtr(self) == BodyRagdoll_getPtr(other.self);
		}
		
		#region Constructors
		
		public BodyRagdoll() : this(BodyRagdoll_create()) {
		}
		
		/// <summary>
		/// Node.GetSelf supplies the object's native handle, so the ragdoll is created bound to
		/// that object rather than empty.
		/// </summary>
		public BodyRagdoll(Object obj) : this(BodyRagdoll_create_1(Node.GetSelf(obj))) {
		}
		
		#endregion
		
		///<summary>
		/// Mass of the bodies property.
		///</summary>
		protected void InternalSetMass(float mass) { BodyRagdoll_setMass(self, mass); }
		protected float InternalGetMass() { return BodyRagdoll_getMass(self); }
		public float Mass {
			get => InternalGetMass();
			set => InternalSetMass(value);
		}
		///<summary>
		/// Body rigidity property.
		///</summary>
		protected void InternalSetRigidity(float rigidity) { BodyRagdoll_setRigidity(self, rigidity); }
		protected float InternalGetRigidity() { return BodyRagdoll_getRigidity(self); }
		public float Rigidity {
			get => InternalGetRigidity();
			set => InternalSetRigidity(value);
		}
		///<summary>
		/// Frame-based animation of all bone transformations property.
		///</summary>
		protected void InternalSetFrameBased(bool based) { BodyRagdoll_setFrameBased(self, based); }
		protected bool InternalIsFrameBased() { return BodyRagdoll_isFrameBased(self); }
		public bool FrameBased {
			get => InternalIsFrameBased();
			set => InternalSetFrameBased(value);
		}
		///<summary>
		/// Create the bodies and joints of the ragdoll automatically.
		/// </summary>
		/// <param name="error"> Linear deviation from the triangle mesh . </param>
		/// <param name="threshold"> Acceptable deviation from the triangle mesh. </param>
		/// <param name="capsule"> Skinned surface is a capsule. </param>
		/// <returns>
		/// 1 if bodies and joints are successfully created; otherwise, 0.
		///</returns>
		public int CreateBones(float error = 0.2f, float threshold = 0.01f, int capsule = 0) {
			return BodyRagdoll_createBones(self, error, threshold, capsule);
		}
		///<summary>
		/// Sets a flag indicating that the bone is based on the last computed animation; otherwise, it is based on the last frame computed by the specified bone.
		/// </summary>
		/// <param name="bone"> Skin of the body. </param>
		/// <param name="based"> Frame-based flag (1 if the bone is based on the last computed animation; otherwise, 0 if the bone is based on the last frame computed by the specified bone). </param>
		public void SetBoneFrameBased(int bone, int based) {
			BodyRagdoll_setBoneFrameBased(self, bone, based);
		}
		///<summary>
		/// Sets the skeletal surface with bodies defined in the node.
		/// The nodes and parameters set to the bodies will be used for mesh binding.
		/// The ragdoll will contain the corresponding number of bones.
		/// node - object with its own mesh (e.g. an ObjectMeshSkinned); this bodies will animate and collide according to the parameters of the ragdoll.
		/// If a node is set to a ragdoll while another ragdoll already has control over that node, a control of the node via the other ragdoll is lost.
		/// </summary>
		/// <param name="node"> Skeletal surface. </param>
		public void SetBones(Node node) {
			BodyRagdoll_setBones(self, Node.GetSelf(node));
		}
		///<summary>
		/// Returns a number of the first bone with the specified name; or -1 if there is no bone with such name.
		///</summary>
		public int FindBone(string name) {
			return BodyRagdoll_findBone(self, name);
		}
		///<summary>
		/// Returns a name of the specified bone.
		/// </summary>
		/// <param name="bone"> Skin of the body. </param>
		/// <returns>
		/// Bone name.
		///</returns>
		public string GetBoneName(int bone) {
			return BodyRagdoll_getBoneName(self, bone);
		}
		///<summary>
		/// Returns a number of the specified bone.
		/// </summary>
		/// <param name="bone"> Skin of the body. </param>
		/// <returns>
		/// Bone number.
		///</returns>
		public int GetBoneNumber(int bone) {
			return BodyRagdoll_getBoneNumber(self, bone);
		}
		///<summary>
		/// Returns the world transformation of the specified bone.
		/// </summary>
		/// <param name="bone"> Skin of the body. </param>
		/// <returns>
		/// Bone non-scaled transformation matrix (mat4 format).
		///</returns>
		public dmat4 GetBoneTransform(int bone) {
			BodyRagdoll_getBoneTransform(self, bone, out dmat4 ret);
			return ret;
		}
		/// <summary>
		/// Skeletal surface defined in the node property.
		///</summary>
		protected Node InternalGetBones() { return CreateUtils.GetNodeFromPtr(BodyRagdoll_getBones(self)); }
		public Node Bones { get => InternalGetBones(); }
		///<summary>
		/// Number of Ragdoll bones property.
		///</summary>
		protected int InternalGetNumBones() { return BodyRagdoll_getNumBones(self); }
		public int NumBones { get => InternalGetNumBones(); }
		///<summary>
		/// Returns a flag indicating whether the bone is based on the last computed animation (true); otherwise, false if the bone is based on the last frame computed by the specified bone.
		/// </summary>
		/// <param name="bone"> Skin of the body. </param>
		/// <returns>
		/// True if the bone is based on the last computed animation; otherwise, false if the bone is based on the last frame computed by the specified bone.
		/// </returns>
		public bool IsBoneFrameBased(int bone) {
			return BodyRagdoll_isBoneFrameBased(self, bone);
		}
		///<summary>
		/// Updates the transformations of all ragdoll bodies.
		///</summary>
		///<returns>
		/// True if all bodies are successfully updated; otherwise, false.
		///</returns>
		public bool UpdateBones() {
			return BodyRagdoll_updateBones(self);
		}
		
		#region Instance Life Cycle
		
		bool disposed = false;
		
		internal BodyRagdoll(IntPtr ptr) : base(ptr) {}
		
		public override IntPtr GetPtr() {
			return BodyRagdoll_getPtr(self);
		}
		
		public override bool IsValidPtr {
			get { return BodyRagdoll_isValidPtr(self);}
		}
		
		public override bool IsNullPtr {
			get { return BodyRagdoll_isNullPtr(self);}
		}
		
		public override void DeleteLater() {
			BodyRagdoll_deleteLaterPtr(self);
		}
		
		public override bool IsDeleted {
			get { return BodyRagdoll_isDeletedPtr(self);}
		}
		
		public override void DeleteForce() {
			BodyRagdoll_deleteForcePtr(self);
		}
		
		#endregion
	}
	
	public partial class BodyRagdoll {
		/// <summary>
		/// All imports name the same wrapper library and use the Cdecl convention; both must match
		/// the native exports or the calls fail at run time.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr BodyRagdoll_ctor(IntPtr self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyRagdoll_dtor(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr BodyRagdoll_getPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.U1)]
		internal static extern bool BodyRagdoll_isValidPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.U1)]
		internal static extern bool BodyRagdoll_isNullPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyRagdoll_deleteLaterPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.U1)]
		internal static extern bool BodyRagdoll_isDeletedPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyRagdoll_deleteForcePtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr BodyRagdoll_create();
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr BodyRagdoll_create_1(HandleRef obj);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyRagdoll_setMass(HandleRef self, float mass);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float BodyRagdoll_getMass(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyRagdoll_setRigidity(HandleRef self, float rigidity);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float BodyRagdoll_getRigidity(HandleRef self);
		
		/// <summary>
		/// The bool parameter is marshaled as a single byte (U1) to match the native flag size;
		/// without the attribute it would be sent as a 4-byte Win32 BOOL.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyRagdoll_setFrameBased(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool based);
		
		/// <summary>
		/// Native bool results are read as one byte; each bool-returning import carries the same
		/// attribute for this reason.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.U1)]
		internal static extern bool BodyRagdoll_isFrameBased(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int BodyRagdoll_createBones(HandleRef self, float error, float threshold, int capsule);
		
		/// <summary>
		/// Unlike setFrameBased, this flag crosses the boundary as an int, so any non-zero value is
		/// passed through as is.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyRagdoll_setBoneFrameBased(HandleRef self, int bone, int based);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyRagdoll_setBones(HandleRef self, HandleRef node);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int BodyRagdoll_findBone(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))] string name);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]
		internal static extern string BodyRagdoll_getBoneName(HandleRef self, int bone);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int BodyRagdoll_getBoneNumber(HandleRef self, int bone);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyRagdoll_getBoneTransform(HandleRef self, int bone, out dmat4 ret);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr BodyRagdoll_getBones(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int BodyRagdoll_getNumBones(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.U1)]
		internal static extern bool BodyRagdoll_isBoneFrameBased(HandleRef self, int bone);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.U1)]
		internal static extern bool BodyRagdoll_updateBones(HandleRef self);
	}
}
