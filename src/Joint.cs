using System;
using System.Runtime.InteropServices;

namespace Dravorix {
public partial class Joint {

	#region Custom Functions

	#endregion


#region Marshaling
	/// <summary>
	/// Wrapped native pointer. HandleRef ties the pointer to this wrapper, so the wrapper cannot be
	/// collected while a native call that uses it is still running.
	/// </summary>
	internal System.Runtime.InteropServices.HandleRef self;
	
	/// <summary>
	/// Shared wrapper around a native empty joint. It is created on first use and reused after that
	/// for every null Joint passed to native code.
	/// </summary>
	private static Joint empty_class;

	private bool disposed = false;

	protected virtual void DeleteNativeObject() {
		if (!disposed) {
			Joint_dtor(self);
			disposed = true;
		}
	}
	
	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_createEmptyPtr")]
	internal static extern IntPtr Joint_createEmptyPtr();
	
	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_getPtr")]
	internal static extern IntPtr Joint_getPtr(HandleRef self);
	
	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_isValidPtr")]
	[return: MarshalAsAttribute(UnmanagedType.I1)]
	internal static extern bool Joint_isValidPtr(HandleRef self);
	
	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_isNullPtr")]
	[return: MarshalAsAttribute(UnmanagedType.I1)]
	internal static extern bool Joint_isNullPtr(HandleRef self);
	
	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_deleteLaterPtr")]
	internal static extern void Joint_deleteLaterPtr(HandleRef self);
	
	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_isDeletedPtr")]
	[return: MarshalAsAttribute(UnmanagedType.I1)]
	internal static extern bool Joint_isDeletedPtr(HandleRef self);
	
	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_deleteForcePtr")]
	internal static extern void Joint_deleteForcePtr(HandleRef self);
	
	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_dtor")]
	internal static extern void Joint_dtor(HandleRef self);

	/// <summary>
	/// Wraps an existing native pointer without creating or validating anything. Callers supply a
	/// pointer that came from the native side.
	/// </summary>
	internal Joint(IntPtr ptr) {
	
		self = new HandleRef(this, ptr);
	}
	/// <summary>
	/// Never hands native code a null handle: a null Joint becomes the shared empty object. Native
	/// functions therefore get a real object to check rather than a zero pointer.
	/// </summary>
	internal static HandleRef GetSelf(Joint obj)
	{
		return obj == null ? EmptyPtr : obj.self;
	}
	
	/// <summary>
	/// Lazy accessor. The first call allocates the native empty joint, and later calls return the
	/// same handle.
	/// </summary>
	private static HandleRef EmptyPtr {
		get {
			if (empty_class == null)
			{
				IntPtr ptr = Joint_createEmptyPtr();
				empty_class = new Joint(ptr);
			}
			return empty_class.self;
		}
	}
#endregion
#region Basics
	
	/// <summary>
	/// Values mirror the native integer type codes and are passed across the boundary as ints.
	/// NUM_JOINTS (9) is the count of types, not a joint type, so valid types are 0 to 8.
	/// </summary>
	public enum TYPE {
		JOINT_FIXED = 0,
		JOINT_BALL = 1,
		JOINT_HINGE = 2,
		JOINT_PRISMATIC = 3,
		JOINT_CYLINDRICAL = 4,
		JOINT_SUSPENSION = 5,
		JOINT_WHEEL = 6,
		JOINT_PARTICLES = 7,
		JOINT_PATH = 8,
		NUM_JOINTS = 9,
	}

	/// <exclude/>
	public virtual IntPtr GetPtr() {
	
		return Joint_getPtr(self);
	}

	/// <exclude/>
	public virtual bool IsValidPtr {
		get {
			return Joint_isValidPtr(self);
		}
	}

	/// <exclude/>
	public virtual bool IsNullPtr {
		get {
			return Joint_isNullPtr(self);
		}
	}

	/// <exclude/>
	public virtual void DeleteLater() {
	
		Joint_deleteLaterPtr(self);
	}

	/// <exclude/>
	public virtual bool IsDeleted {
		get {
			return Joint_isDeletedPtr(self);
		}
	}

	/// <exclude/>
	public virtual void DeleteForce() {
	
		Joint_deleteForcePtr(self);
	}

	/// <summary>
	/// The finalizer hands the native object over for cleanup when the wrapper is collected. It
	/// runs on the finalizer thread at an unpredictable time.
	/// </summary>
	~Joint() {
		DeleteNativeObject();
	}

#pragma warning disable 660, 661
	/// <exclude/>
	public static bool operator ==(Joint left, Joint right) {
	
		// ReferenceEquals is used instead of == to avoid calling this operator again. Two nulls
		// are equal; null and non-null are not.
		if (ReferenceEquals(left, null)) {
			if (ReferenceEquals(right, null)) return true;
			else return false;
		}
		else {
			// Delegates to Equals(Joint), so two different wrappers around the same native joint
			// compare equal.
			return left.Equals(right);
		}
	}
#pragma warning restore 660, 661

	/// <exclude/>
	public static bool operator !=(Joint left, Joint right) {
		return !(left == right);
	}

#endregion
#region Casts
	/// <exclude/>
	public static implicit operator bool(Joint obj) {
		// A Joint is true in a boolean context only when it is non-null and the native side
		// reports a valid pointer. A wrapper around a deleted or empty native object is therefore
		// false.
		return !ReferenceEquals(obj, null) && obj.IsValidPtr;
	}
#endregion
#region Equals
	/// <summary>
	/// Equality is by native object identity, not by wrapper reference. Each side's pointer is
	/// fetched through a native call.
	/// </summary>
	public bool Equals(Joint other) {
	
		if (ReferenceEquals(other, null))
			return false;
		// Each pointer is fetched again on every comparison, so the result follows the current
		// native object behind each handle.
		return Joint_getPtr(self) == Joint_getPtr(other.self);
	}
	public override bool Equals(object obj) {
		return Equals(obj as Joint);
	}
	/// <summary>
	/// The hash is taken from the same native pointer that Equals compares, so equal joints always
	/// hash equally.
	/// </summary>
	public override int GetHashCode() {
		return Joint_getPtr(self).GetHashCode();
	}
#endregion

	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_createJoint")]
	static extern IntPtr Joint_createJoint(int type);
	/// <summary>
	/// Creates a joint of the given type.
	/// </summary>
	/// <param name="type">Joint type.</param>
	/// <returns>A new Joint.</returns>
	public static Joint CreateJoint(int type) {
		// The int is passed unchecked. Values outside the TYPE range are left to the native side
		// to handle.
		return Dravorix.CreateUtils.GetJointFromPtr(Joint_createJoint(type));
	}

	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_createJoint_1")]
	static extern IntPtr Joint_createJoint_1([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]string type_name);
	/// <summary>
	/// Creates a joint of the given type.
	/// </summary>
	/// <param name="type_name">Joint type name.</param>
	/// <returns>A new Joint.</returns>
	public static Joint CreateJoint(string type_name) {
		// The name is sent as UTF-8 through the custom marshaler. What an unknown name produces is
		// decided natively.
		return Dravorix.CreateUtils.GetJointFromPtr(Joint_createJoint_1(type_name));
	}
	
	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_setID")]
	static extern int Joint_setID(HandleRef self, int id);
	/// <summary>
	/// Sets an integer ID for this joint.
	/// </summary>
	/// <param name="id">Integer joint ID.</param>
	/// <returns></returns>
	public int SetID(int id) {
		// Returns the native int result unchanged.
		return Joint_setID(self, id);
	}

	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_getID")]
	static extern int Joint_getID(HandleRef self);
	/// <summary>
	/// Returns the ID of the given joint.
	/// </summary>
	/// <returns>Joint ID.</returns>
	public int GetID() {
		return Joint_getID(self);
	}

	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_getType")]
	static extern Dravorix.Joint.TYPE Joint_getType(HandleRef self);
	/// <summary>
	/// Returns the type of the joint.
	/// </summary>
	/// <returns>Joint type.</returns>
	protected Dravorix.Joint.TYPE InternalGetType() {
		// The native call returns the enum directly, so the native int is reinterpreted as TYPE
		// without range checking.
		return Joint_getType(self);
	}
	/// <exclude/>
	public Dravorix.Joint.TYPE Type {
		get => InternalGetType();
	}

	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_getTypeName")]
	[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]
	static extern string Joint_getTypeName(int type);
	/// <summary>
	/// Returns the name of the joint type by its integer identifier.
	/// </summary>
	/// <param name="type">Integer joint type identifier.</param>
	/// <returns>Joint type name.</returns>
	public static string GetTypeName(int type) {
		// Static lookup by integer code; it does not need an instance.
		return Joint_getTypeName(type);
	}

	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_getTypeName_1")]
	[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]
	static extern string Joint_getTypeName_1(HandleRef self);
	/// <summary>
	/// Returns the name of the joint type.
	/// </summary>
	/// <returns>Joint type name.</returns>
	protected string InternalGetTypeName() {
		return Joint_getTypeName_1(self);
	}
	/// <exclude/>
	public string TypeName {
		get => InternalGetTypeName();
	}

	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_setNode0")]
	static extern void Joint_setNode0(HandleRef self, HandleRef node0);
	/// <summary>
	/// Sets a node on the first joint body.
	/// </summary>
	/// <param name="node0">Node instance.</param>
	/// <returns></returns>
	protected void InternalSetNode0(Dravorix.Node node0) {
		// A null node is passed as the shared empty object, not as a zero pointer.
		Joint_setNode0(self, Dravorix.Node.GetSelf(node0));
	}
	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_getNode0")]
	static extern IntPtr Joint_getNode0(HandleRef self);
	/// <summary>
	/// Returns the first joint node.
	/// </summary>
	/// <returns>Node instance.</returns>
	protected Dravorix.Node InternalGetNode0() {
		// The returned pointer is turned into a managed Node by the factory. This getter does not
		// cache it.
		return Dravorix.CreateUtils.GetNodeFromPtr(Joint_getNode0(self));
	}
	/// <exclude/>
	public Dravorix.Node Node0 {
		get => InternalGetNode0();
		set => InternalSetNode0(value);
	}

	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_setNode1")]
	static extern void Joint_setNode1(HandleRef self, HandleRef node1);
	/// <summary>
	/// Sets a node on the second joint body.
	/// </summary>
	/// <param name="node1">Node instance.</param>
	/// <returns></returns>
	protected void InternalSetNode1(Dravorix.Node node1) {
		// A null node is passed as the shared empty object, not as a zero pointer.
		Joint_setNode1(self, Dravorix.Node.GetSelf(node1));
	}
	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_getNode1")]
	static extern IntPtr Joint_getNode1(HandleRef self);
	/// <summary>
	/// Returns the second joint node.
	/// </summary>
	/// <returns>Node instance.</returns>
	protected Dravorix.Node InternalGetNode1() {
		return Dravorix.CreateUtils.GetNodeFromPtr(Joint_getNode1(self));
	}
	/// <exclude/>
	public Dravorix.Node Node1 {
		get => InternalGetNode1();
		set => InternalSetNode1(value);
	}

	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_setBody0")]
	static extern void Joint_setBody0(HandleRef self, HandleRef body);
	/// <summary>
	/// Sets a body of the first joint node. If this node is not a body or a skinned mesh, this parameter can be null.
	/// </summary>
	/// <param name="body">Body instance.</param>
	/// <returns></returns>
	protected void InternalSetBody0(Dravorix.Body body) {
		// Body is marshaled through Body.GetSelf, so the null case is whatever that helper
		// produces.
		Joint_setBody0(self, Dravorix.Body.GetSelf(body));
	}
	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_getBody0")]
	static extern IntPtr Joint_getBody0(HandleRef self);
	/// <summary>
	/// Returns a body of the first joint node.
	/// </summary>
	/// <returns>Body instance.</returns>
	protected Dravorix.Body InternalGetBody0() {
		return Dravorix.CreateUtils.GetBodyFromPtr(Joint_getBody0(self));
	}
	/// <exclude/>
	public Dravorix.Body Body0 {
		get => InternalGetBody0();
		set => InternalSetBody0(value);
	}

	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_setBody1")]
	static extern void Joint_setBody1(HandleRef self, HandleRef body);
	/// <summary>
	/// Sets a body of the second joint node. If this node is not a body or a skinned mesh, this parameter can be null.
	/// </summary>
	/// <param name="body">Body instance.</param>
	/// <returns></returns>
	protected void InternalSetBody1(Dravorix.Body body) {
		// Body is marshaled through Body.GetSelf, so the null case is whatever that helper
		// produces.
		Joint_setBody1(self, Dravorix.Body.GetSelf(body));
	}
	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_getBody1")]
	static extern IntPtr Joint_getBody1(HandleRef self);
	/// <summary>
	/// Returns a body of the second joint node.
	/// </summary>
	/// <returns>Body instance.</returns>
	protected Dravorix.Body InternalGetBody1() {
		return Dravorix.CreateUtils.GetBodyFromPtr(Joint_getBody1(self));
	}
	/// <exclude/>
	public Dravorix.Body Body1 {
		get => InternalGetBody1();
		set => InternalSetBody1(value);
	}

	/// <summary>
	/// Declared import with no managed wrapper in this class.
	/// </summary>
	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_getBodyRigid0")]
	static extern IntPtr Joint_getBodyRigid0(HandleRef self);

	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_getBodyRigid1")]
	static extern IntPtr Joint_getBodyRigid1(HandleRef self);

	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_setEnabled")]
	static extern void Joint_setEnabled(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool enable);
	/// <summary>
	/// Enables or disables the joint.
	/// </summary>
	/// <param name="enable"><code>true</code> to enable the joint; <code>false</code> to disable it.</param>
	/// <returns></returns>
	protected void InternalSetEnabled(bool enable) {
		// Enable is marshaled as one unsigned byte (U1) to match a native one-byte bool.
		Joint_setEnabled(self, enable);
	}
	/// <summary>
	/// The result is marshaled as a one-byte bool (I1). Without this, the default four-byte Win32
	/// BOOL would read the wrong width.
	/// </summary>
	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_isEnabled")]
	[return: MarshalAsAttribute(UnmanagedType.I1)]
	static extern bool Joint_isEnabled(HandleRef self);
	/// <summary>
	/// Checks whether the joint is enabled.
	/// </summary>
	/// <returns><code>true</code> if the joint is enabled; otherwise, <code>false</code>.</returns>
	protected bool InternalIsEnabled() {
		return Joint_isEnabled(self);
	}
	/// <exclude/>
	public bool Enabled {
		get => InternalIsEnabled();
		set => InternalSetEnabled(value);
	}

	/// <summary>
	/// Unlike Enabled, this reports only the joint's own flag; per the summary, the parent node's
	/// state is ignored.
	/// </summary>
	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_isEnabledSelf")]
	[return: MarshalAsAttribute(UnmanagedType.I1)]
	static extern bool Joint_isEnabledSelf(HandleRef self);
	/// <summary>
	/// Checks whether the joint is enabled decoupling the parent node.
	/// </summary>
	/// <returns><code>true</code> if the joint is enabled; otherwise, <code>false</code>.</returns>
	protected bool InternalIsEnabledSelf() {
		return Joint_isEnabledSelf(self);
	}
	/// <exclude/>
	public bool IsEnabledSelf {
		get => InternalIsEnabledSelf();
	}

	/// <summary>
	/// Collision is an int flag, where 1 enables it and 0 disables it, not a bool. Other values are
	/// passed through unchanged.
	/// </summary>
	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_setCollision")]
	static extern void Joint_setCollision(HandleRef self, int c);
	/// <summary>
	/// Sets a flag whether to enable a collision between linked bodies.
	/// </summary>
	/// <param name="c">1 to enable collision; 0 to disable it.</param>
	/// <returns></returns>
	protected void InternalSetCollision(int c) {
		Joint_setCollision(self, c);
	}
	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_getCollision")]
	static extern int Joint_getCollision(HandleRef self);
	/// <summary>
	/// Returns the flag that specifies whether a collision between linked bodies is enabled.
	/// </summary>
	/// <returns>1 if collision is enabled; otherwise, 0.</returns>
	protected int InternalGetCollision() {
		return Joint_getCollision(self);
	}
	/// <exclude/>
	public int Collision {
		get => InternalGetCollision();
		set => InternalSetCollision(value);
	}

	/// <summary>
	/// Per the parameter notes, breaking is one-way. Passing false does not restore a broken joint.
	/// </summary>
	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_setBroken")]
	static extern void Joint_setBroken(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool broken);
	/// <summary>
	/// Breaks the joint so that the bodies are no longer held together.
	/// </summary>
	/// <param name="broken"><code>true</code> to break the joint (a joint can not by unbroken), otherwise, <code>false</code>.</param>
	/// <returns></returns>
	protected void InternalSetBroken(bool broken) {
		Joint_setBroken(self, broken);
	}
	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_isBroken")]
	[return: MarshalAsAttribute(UnmanagedType.I1)]
	static extern bool Joint_isBroken(HandleRef self);
	/// <summary>
	/// Checks whether the joint is broken.
	/// </summary>
	/// <returns><code>true</code> if the joint is broken; otherwise, <code>false</code>.</returns>
	protected bool InternalIsBroken() {
		return Joint_isBroken(self);
	}
	/// <exclude/>
	public bool Broken {
		get => InternalIsBroken();
		set => InternalSetBroken(value);
	}

	/// <summary>
	/// Frozen is a separate flag from Enabled and Broken, and each has its own native setter.
	/// </summary>
	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_setFrozen")]
	static extern void Joint_setFrozen(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool f);
	/// <summary>
	/// Sets a flag that specifies whether the joint is frozen.
	/// </summary>
	/// <param name="f"><b>true</b> to freeze the joint; <b>false</b> to unfreeze it.</param>
	/// <returns></returns>
	protected void InternalSetFrozen(bool f) {
		Joint_setFrozen(self, f);
	}
	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_isFrozen")]
	[return: MarshalAsAttribute(UnmanagedType.I1)]
	static extern bool Joint_isFrozen(HandleRef self);
	/// <summary>
	/// Checks whether the joint is frozen.
	/// </summary>
	/// <returns><b>true</b> if the joint is frozen; otherwise, <b>false</b>.</returns>
	protected bool InternalIsFrozen() {
		return Joint_isFrozen(self);
	}
	/// <exclude/>
	public bool Frozen {
		get => InternalIsFrozen();
		set => InternalSetFrozen(value);
	}

	/// <summary>
	/// The name is converted to UTF-8 by the custom marshaler on the way in.
	/// </summary>
	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_setName")]
	static extern void Joint_setName(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]string name);
	/// <summary>
	/// Sets a name to the joint.
	/// </summary>
	/// <param name="name">Joint name.</param>
	/// <returns></returns>
	protected void InternalSetName(string name) {
		Joint_setName(self, name);
	}
	/// <summary>
	/// The returned native string is converted from UTF-8 by the custom marshaler into a new
	/// managed string.
	/// </summary>
	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_getName")]
	[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]
	static extern string Joint_getName(HandleRef self);
	/// <summary>
	/// Returns the name of the joint.
	/// </summary>
	/// <returns>Joint name.</returns>
	protected string InternalGetName() {
		return Joint_getName(self);
	}
	/// <exclude/>
	public string Name {
		get => InternalGetName();
		set => InternalSetName(value);
	}

	/// <summary>
	/// The count is passed unchecked. Zero or negative values are left to the native side.
	/// </summary>
	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_setNumIterations")]
	static extern void Joint_setNumIterations(HandleRef self, int num_iterations);
	/// <summary>
	/// Sets the number of solver iterations for this joint.
	/// </summary>
	/// <param name="num_iterations">The number of solver iterations.</param>
	/// <returns></returns>
	protected void InternalSetNumIterations(int num_iterations) {
		Joint_setNumIterations(self, num_iterations);
	}
	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_getNumIterations")]
	static extern int Joint_getNumIterations(HandleRef self);
	/// <summary>
	/// Returns the number of solver iterations for this joint.
	/// </summary>
	/// <returns>The number of solver iterations.</returns>
	protected int InternalGetNumIterations() {
		return Joint_getNumIterations(self);
	}
	/// <exclude/>
	public int NumIterations {
		get => InternalGetNumIterations();
		set => InternalSetNumIterations(value);
	}

	/// <summary>
	/// The value is passed unchecked. Range limits such as negative force are left to the native
	/// side.
	/// </summary>
	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_setMaxForce")]
	static extern void Joint_setMaxForce(HandleRef self, float force);
	/// <summary>
	/// Sets the maximal magnitude of a linear force the joint can apply.
	/// </summary>
	/// <param name="force">The maximum force.</param>
	/// <returns></returns>
	protected void InternalSetMaxForce(float force) {
		Joint_setMaxForce(self, force);
	}
	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_getMaxForce")]
	static extern float Joint_getMaxForce(HandleRef self);
	/// <summary>
	/// Returns the maximal magnitude of a linear force the joint can apply.
	/// </summary>
	/// <returns>The maximum force.</returns>
	protected float InternalGetMaxForce() {
		return Joint_getMaxForce(self);
	}
	/// <exclude/>
	public float MaxForce {
		get => InternalGetMaxForce();
		set => InternalSetMaxForce(value);
	}

	/// <summary>
	/// The value is passed unchecked. Range limits such as negative torque are left to the native
	/// side.
	/// </summary>
	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_setMaxTorque")]
	static extern void Joint_setMaxTorque(HandleRef self, float torque);
	/// <summary>
	/// Sets the maximal magnitude of a angular torque the joint can apply.
	/// </summary>
	/// <param name="torque">The maximum torque.</param>
	/// <returns></returns>
	protected void InternalSetMaxTorque(float torque) {
		Joint_setMaxTorque(self, torque);
	}
	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_getMaxTorque")]
	static extern float Joint_getMaxTorque(HandleRef self);
	/// <summary>
	/// Returns the maximal magnitude of a angular torque the joint can apply.
	/// </summary>
	/// <returns>The maximum torque.</returns>
	protected float InternalGetMaxTorque() {
		return Joint_getMaxTorque(self);
	}
	/// <exclude/>
	public float MaxTorque {
		get => InternalGetMaxTorque();
		set => InternalSetMaxTorque(value);
	}

	/// <summary>
	/// Restitution is stored per joint. The linear and angular values are independent.
	/// </summary>
	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_setLinearRestitution")]
	static extern void Joint_setLinearRestitution(HandleRef self, float restitution);
	/// <summary>
	/// Sets the linear restitution parameter to determine the amount of "bounce" the joint would apply when being pulled apart.
	/// </summary>
	/// <param name="restitution">Linear restitution parameter.</param>
	/// <returns></returns>
	protected void InternalSetLinearRestitution(float restitution) {
		Joint_setLinearRestitution(self, restitution);
	}
	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_getLinearRestitution")]
	static extern float Joint_getLinearRestitution(HandleRef self);
	/// <summary>
	/// Returns linear restitution parameter of the joint.
	/// </summary>
	/// <returns>Linear restitution parameter.</returns>
	protected float InternalGetLinearRestitution() {
		return Joint_getLinearRestitution(self);
	}
	/// <exclude/>
	public float LinearRestitution {
		get => InternalGetLinearRestitution();
		set => InternalSetLinearRestitution(value);
	}

	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_setAngularRestitution")]
	static extern void Joint_setAngularRestitution(HandleRef self, float restitution);
	/// <summary>
	/// Sets the angular restitution parameter to determine the amount of "bounce" the joint would apply when being torn apart.
	/// </summary>
	/// <param name="restitution">Angular restitution parameter.</param>
	/// <returns></returns>
	protected void InternalSetAngularRestitution(float restitution) {
		Joint_setAngularRestitution(self, restitution);
	}
	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_getAngularRestitution")]
	static extern float Joint_getAngularRestitution(HandleRef self);
	/// <summary>
	/// Returns angular restitution parameter of the joint.
	/// </summary>
	/// <returns>Angular restitution parameter.</returns>
	protected float InternalGetAngularRestitution() {
		return Joint_getAngularRestitution(self);
	}
	/// <exclude/>
	public float AngularRestitution {
		get => InternalGetAngularRestitution();
		set => InternalSetAngularRestitution(value);
	}

	/// <summary>
	/// Softness is stored per joint. The linear and angular values are independent.
	/// </summary>
	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_setLinearSoftness")]
	static extern void Joint_setLinearSoftness(HandleRef self, float softness);
	/// <summary>
	/// Sets the linear softness parameter that defines how much the joint is softened during the joint error correction.
	/// </summary>
	/// <param name="softness">Linear softness parameter.</param>
	/// <returns></returns>
	protected void InternalSetLinearSoftness(float softness) {
		Joint_setLinearSoftness(self, softness);
	}
	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_getLinearSoftness")]
	static extern float Joint_getLinearSoftness(HandleRef self);
	/// <summary>
	/// Returns linear softness parameter of the joint.
	/// </summary>
	/// <returns>Linear softness parameter.</returns>
	protected float InternalGetLinearSoftness() {
		return Joint_getLinearSoftness(self);
	}
	/// <exclude/>
	public float LinearSoftness {
		get => InternalGetLinearSoftness();
		set => InternalSetLinearSoftness(value);
	}

	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_setAngularSoftness")]
	static extern void Joint_setAngularSoftness(HandleRef self, float softness);
	/// <summary>
	/// Sets the angular softness parameter that defines how much the joint is softened during the joint error correction.
	/// </summary>
	/// <param name="softness">Angular softness parameter.</param>
	/// <returns></returns>
	protected void InternalSetAngularSoftness(float softness) {
		Joint_setAngularSoftness(self, softness);
	}
	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_getAngularSoftness")]
	static extern float Joint_getAngularSoftness(HandleRef self);
	/// <summary>
	/// Returns angular softness parameter of the joint.
	/// </summary>
	/// <returns>Angular softness parameter.</returns>
	protected float InternalGetAngularSoftness() {
		return Joint_getAngularSoftness(self);
	}
	/// <exclude/>
	public float AngularSoftness {
		get => InternalGetAngularSoftness();
		set => InternalSetAngularSoftness(value);
	}

	/// <summary>
	/// The anchor is passed by readonly reference ("in"), so the dvec3 struct is not copied for the
	/// call.
	/// </summary>
	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_setAnchor0")]
	static extern void Joint_setAnchor0(HandleRef self, in Dravorix.dvec3 anchor);
	/// <summary>
	/// Sets a local anchor of the first joint node.
	/// </summary>
	/// <param name="anchor">Coordinates of the anchor in units.</param>
	/// <returns></returns>
	protected void InternalSetAnchor0(in Dravorix.dvec3 anchor) {
		Joint_setAnchor0(self, anchor);
	}
	/// <summary>
	/// The native side fills the struct through the out parameter instead of returning it by value.
	/// </summary>
	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_getAnchor0")]
	static extern void Joint_getAnchor0(HandleRef self, out Dravorix.dvec3 ret);
	/// <summary>
	/// Returns a local anchor of the first joint node.
	/// </summary>
	/// <returns>Coordinates of the anchor in units.</returns>
	protected Dravorix.dvec3 InternalGetAnchor0() {
		// Must be written by the native call before it is returned, because the out parameter is
		// the only source of the value.
		Dravorix.dvec3 retval;
		Joint_getAnchor0(self, out retval);
		return retval;
	}
	/// <exclude/>
	public Dravorix.dvec3 Anchor0 {
		get => InternalGetAnchor0();
		set => InternalSetAnchor0(value);
	}

	/// <summary>
	/// The anchor is passed by readonly reference, like Anchor0.
	/// </summary>
	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_setAnchor1")]
	static extern void Joint_setAnchor1(HandleRef self, in Dravorix.dvec3 anchor);
	/// <summary>
	/// Sets a local anchor of the second joint node.
	/// </summary>
	/// <param name="anchor">Coordinates of the anchor in units.</param>
	/// <returns></returns>
	protected void InternalSetAnchor1(in Dravorix.dvec3 anchor) {
		Joint_setAnchor1(self, anchor);
	}
	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_getAnchor1")]
	static extern void Joint_getAnchor1(HandleRef self, out Dravorix.dvec3 ret);
	/// <summary>
	/// Returns a local anchor of the second joint node.
	/// </summary>
	/// <returns>Coordinates of the anchor in units.</returns>
	protected Dravorix.dvec3 InternalGetAnchor1() {
		// Filled by the native call through the out parameter.
		Dravorix.dvec3 retval;
		Joint_getAnchor1(self, out retval);
		return retval;
	}
	/// <exclude/>
	public Dravorix.dvec3 Anchor1 {
		get => InternalGetAnchor1();
		set => InternalSetAnchor1(value);
	}

	/// <summary>
	/// A world anchor is given in world coordinates, while Anchor0 and Anchor1 are local to each
	/// node.
	/// </summary>
	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_setWorldAnchor")]
	static extern void Joint_setWorldAnchor(HandleRef self, in Dravorix.dvec3 anchor);
	/// <summary>
	/// Sets a world joint anchor.
	/// </summary>
	/// <param name="anchor">Joint world coordinates in units.</param>
	protected void InternalSetWorldAnchor(in Dravorix.dvec3 anchor) {
		Joint_setWorldAnchor(self, anchor);
	}
	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_getWorldAnchor")]
	static extern void Joint_getWorldAnchor(HandleRef self, out Dravorix.dvec3 ret);
	/// <summary>
	/// Returns a world joint anchor.
	/// </summary>
	/// <returns>Joint world coordinates in units.</returns>
	protected Dravorix.dvec3 InternalGetWorldAnchor() {
		// Filled by the native call through the out parameter.
		Dravorix.dvec3 retval;
		Joint_getWorldAnchor(self, out retval);
		return retval;
	}
	/// <exclude/>
	public Dravorix.dvec3 WorldAnchor {
		get => InternalGetWorldAnchor();
		set => InternalSetWorldAnchor(value);
	}

	/// <summary>
	/// Cdecl to match the native caller. The joint argument is built from the native pointer by
	/// JointMarshaler when the callback fires.
	/// </summary>
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	public delegate void BrokenDelegate([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.JointMarshaler))]Dravorix.Joint joint);

	
	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_addBrokenCallback")]
	static extern IntPtr Joint_addBrokenCallback(HandleRef self, IntPtr func, IntPtr handle);
	/// <summary>
	/// Adds the function to be called when the joint is destroyed because of tears.
	/// </summary>
	/// <param name="func">Delegate to be called. If <code>null</code>, nothing is added.</param>
	/// <returns>The identifier of the added function.</returns>
	public IntPtr AddBrokenCallback(BrokenDelegate func) {
		// A null delegate is rejected before any handle is allocated. Zero is returned, the same
		// value as a failed add.
		if (func == null) return System.IntPtr.Zero;
		// Pins the delegate object against collection. Native code keeps only a function pointer,
		// which becomes invalid if the delegate is collected.
		GCHandle gchandle = GCHandle.Alloc(func);
		// The GCHandle is passed with the function pointer, so the native side holds a reference
		// to the managed delegate along with the pointer.
		IntPtr result = Joint_addBrokenCallback(self, Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(gchandle));
		// A zero id means the native add failed. The handle is freed only in that case; on success
		// it stays allocated.
		if (result == System.IntPtr.Zero)
			gchandle.Free();
		return result;
	}

	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_removeBrokenCallback")]
	[return: MarshalAsAttribute(UnmanagedType.I1)]
	static extern bool Joint_removeBrokenCallback(HandleRef self, IntPtr id);
	/// <summary>
	/// Removes the callback from the list of functions that are called when the joint is destroyed because of tears.
	/// </summary>
	/// <param name="id">Identifier of the function to be removed from the list of called functions.</param>
	/// <returns><code>true</code> if the callback is removed; otherwise, <code>false</code>.</returns>
	public bool RemoveBrokenCallback(IntPtr id) {
		// The id must be one returned by AddBrokenCallback. The result reports whether the native
		// side found and removed it.
		return Joint_removeBrokenCallback(self, id);
	}

	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_clearBrokenCallbacks")]
	static extern void Joint_clearBrokenCallbacks(HandleRef self);
	/// <summary>
	/// Removes all callback functions from the list of functions that are called when the joint is destroyed because of tears.
	/// </summary>
	public void ClearBrokenCallbacks() {
		// Removes every registered broken callback on the native side at once.
		Joint_clearBrokenCallbacks(self);
	}

	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_renderVisualizer")]
	static extern void Joint_renderVisualizer(HandleRef self, in Dravorix.vec4 color);
	/// <summary>
	/// Renders joint visualizer.
	/// </summary>
	/// <param name="color">Joint visualizer color.</param>
	/// <returns></returns>
	public void RenderVisualizer(in Dravorix.vec4 color) {
		// The color is passed by readonly reference without a copy.
		Joint_renderVisualizer(self, color);
	}

	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_clone")]
	static extern IntPtr Joint_clone(HandleRef self);
	/// <summary>
	/// Clones a joint instance.
	/// </summary>
	/// <returns>Joint clone.</returns>
	public Dravorix.Joint Clone() {
		// The clone is a new native joint wrapped by the factory. It is not this wrapper.
		return Dravorix.CreateUtils.GetJointFromPtr(Joint_clone(self));
	}

	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_swap")]
	static extern void Joint_swap(HandleRef self, HandleRef joint);
	/// <summary>
	/// Swaps joints between each other.
	/// </summary>
	/// <param name="joint">The second joint to swap.</param>
	/// <returns></returns>
	public void Swap(Dravorix.Joint joint) {
		// A null joint is sent as the shared empty object.
		Joint_swap(self, Dravorix.Joint.GetSelf(joint));
	}

	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_saveState")]
	static extern int Joint_saveState(HandleRef self, HandleRef stream);
	/// <summary>
	///  Saves the state of a joint to the stream.
	/// </summary>
	/// <param name="stream">Stream for saving.</param>
	/// <returns>1 if the state has been saved successfully; otherwise, 0.</returns>
	public int SaveState(Dravorix.Stream stream) {
		// Returns 1 on success and 0 on failure rather than throwing, so callers must check the
		// result.
		return Joint_saveState(self, Dravorix.Stream.GetSelf(stream));
	}

	[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Joint_restoreState")]
	static extern int Joint_restoreState(HandleRef self, HandleRef stream);
	/// <summary>
	///  Restores the state of a joint from the stream.
	/// </summary>
	/// <param name="stream">Stream for restoring.</param>
	/// <returns>1 if the state has been restored successfully; otherwise, 0.</returns>
	public int RestoreState(Dravorix.Stream stream) {
		// Returns 1 on success and 0 on failure. It reads from the stream the state that SaveState
		// wrote.
		return Joint_restoreState(self, Dravorix.Stream.GetSelf(stream));
	}

}
}
