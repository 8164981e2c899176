/*
 * Wraps native FMOD event instances and event descriptions as managed classes, forwarding every
 * call through P/Invoke to the DravorixWrapper_double_x64d library with the Cdecl convention. Each
 * object holds one native pointer in a HandleRef named self. Every property or method passes that
 * handle straight to a matching native entry point and returns its result, with no managed caching
 * or validation in between. Equality, hashing and the implicit bool conversion look only at the
 * raw pointer value. Vectors and matrices are the double-precision dvec3 and dmat4 types, passed
 * by reference.
 */
using System.Runtime.InteropServices;

namespace Dravorix.Plugins.FMOD;

public partial class EventInstance
{
	/// <summary>
	/// Native pointer paired with this wrapper. Passing a HandleRef rather than a bare pointer
	/// keeps the wrapper object reachable by the garbage collector until each native call returns.
	/// </summary>
	internal HandleRef self;

	/// <summary>
	/// The bool is marshalled as a single byte (U1) rather than the default four-byte Win32 BOOL,
	/// so the native side must take a one-byte boolean.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "FMOD_EventInstance_setPaused", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void FMOD_EventInstance_setPaused(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool paused);

	/// <summary>
	/// The return value is read as one byte as well, so any nonzero byte becomes true.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "FMOD_EventInstance_isPaused", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool FMOD_EventInstance_isPaused(HandleRef self);

	/// <summary>
	/// Pitch and gain values go to native code unchanged; the managed side checks no range.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "FMOD_EventInstance_setPitch", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void FMOD_EventInstance_setPitch(HandleRef self, float pitch);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "FMOD_EventInstance_getPitch", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float FMOD_EventInstance_getPitch(HandleRef self);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "FMOD_EventInstance_setGain", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void FMOD_EventInstance_setGain(HandleRef self, float gain);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "FMOD_EventInstance_getGain", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float FMOD_EventInstance_getGain(HandleRef self);

	/// <summary>
	/// The min and max distance setters are independent calls, so no managed code checks that min
	/// stays below max.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "FMOD_EventInstance_setMaxDistance", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void FMOD_EventInstance_setMaxDistance(HandleRef self, float distance);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "FMOD_EventInstance_getMaxDistance", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float FMOD_EventInstance_getMaxDistance(HandleRef self);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "FMOD_EventInstance_setMinDistance", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void FMOD_EventInstance_setMinDistance(HandleRef self, float distance);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "FMOD_EventInstance_getMinDistance", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float FMOD_EventInstance_getMinDistance(HandleRef self);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "FMOD_EventInstance_setPriority", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void FMOD_EventInstance_setPriority(HandleRef self, float priority);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "FMOD_EventInstance_getPriority", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float FMOD_EventInstance_getPriority(HandleRef self);

	/// <summary>
	/// Timeline position is an int both ways, with no conversion or clamping on the managed side.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "FMOD_EventInstance_setTimeLinePosition", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void FMOD_EventInstance_setTimeLinePosition(HandleRef self, int position);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "FMOD_EventInstance_getTimeLinePosition", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int FMOD_EventInstance_getTimeLinePosition(HandleRef self);

	/// <summary>
	/// The four vectors are passed by read-only reference (in), so the structs are handed over by
	/// address rather than as value arguments.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "FMOD_EventInstance_set3DAttributes", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void FMOD_EventInstance_set3DAttributes(HandleRef self, in dvec3 position, in dvec3 up, in dvec3 forward, in dvec3 velocity);

	/// <summary>
	/// The native side fills all four out vectors; their values after the call come only from
	/// native code.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "FMOD_EventInstance_get3DAttributes", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void FMOD_EventInstance_get3DAttributes(HandleRef self, out dvec3 position, out dvec3 up, out dvec3 forward, out dvec3 velocity);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "FMOD_EventInstance_setVelocity", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void FMOD_EventInstance_setVelocity(HandleRef self, in dvec3 velocity);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "FMOD_EventInstance_isVirtual", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool FMOD_EventInstance_isVirtual(HandleRef self);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "FMOD_EventInstance_isStarting", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool FMOD_EventInstance_isStarting(HandleRef self);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "FMOD_EventInstance_isStopping", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool FMOD_EventInstance_isStopping(HandleRef self);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "FMOD_EventInstance_isStopped", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool FMOD_EventInstance_isStopped(HandleRef self);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "FMOD_EventInstance_isSustaining", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool FMOD_EventInstance_isSustaining(HandleRef self);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "FMOD_EventInstance_isPlaying", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool FMOD_EventInstance_isPlaying(HandleRef self);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "FMOD_EventInstance_isValid", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool FMOD_EventInstance_isValid(HandleRef self);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "FMOD_EventInstance_play", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void FMOD_EventInstance_play(HandleRef self);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "FMOD_EventInstance_stop", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void FMOD_EventInstance_stop(HandleRef self);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "FMOD_EventInstance_release", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void FMOD_EventInstance_release(HandleRef self);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "FMOD_EventInstance_update", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void FMOD_EventInstance_update(HandleRef self);

	/// <summary>
	/// The parameter name is converted by a custom marshaler resolved at runtime by type name; the
	/// plus sign marks UTF8Marshaler as a type nested inside Dravorix.Wrapper.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "FMOD_EventInstance_setParameter", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void FMOD_EventInstance_setParameter(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, float val);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "FMOD_EventInstance_getParameter", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float FMOD_EventInstance_getParameter(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "FMOD_EventInstance_setTransform", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void FMOD_EventInstance_setTransform(HandleRef self, in dmat4 transform);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "FMOD_EventInstance_setParent", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void FMOD_EventInstance_setParent(HandleRef self, HandleRef parent);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "FMOD_EventInstance_releaseFromDefinition", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void FMOD_EventInstance_releaseFromDefinition(HandleRef self);

	/// <summary>
	/// The returned native string is converted to a managed string by the same custom marshaler
	/// named for its return value.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "FMOD_EventInstance_getDescriptionPath", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
	internal static extern string FMOD_EventInstance_getDescriptionPath(HandleRef self);

	/// <summary>
	/// Default HandleRef with a null wrapper and a zero handle, returned by GetSelf when given a
	/// null instance.
	/// </summary>
	internal static HandleRef empty_self = default(HandleRef);

	/// <summary>
	/// Internal, so only code in this assembly can wrap a raw pointer. A zero pointer is accepted
	/// without a check and then gives IsNullPtr true.
	/// </summary>
	internal EventInstance(nint ptr)
	{
		self = new HandleRef(this, ptr);
	}

	/// <summary>
	/// Turns a possibly null instance into a handle that can go to native calls. A null argument
	/// gives empty_self, whose Handle is zero, instead of a NullReferenceException.
	/// </summary>
	internal static HandleRef GetSelf(EventInstance obj) => (object)obj == null ? empty_self : obj.self;

	/// <summary>
	/// Returns the raw pointer held in self; this is the same value that equality and hashing
	/// compare.
	/// </summary>
	public virtual nint GetPtr() => self.Handle;

	/// <summary>
	/// True when the wrapper holds a zero pointer. This checks only the stored value and asks
	/// nothing of the native side.
	/// </summary>
	public virtual bool IsNullPtr => self.Handle == System.IntPtr.Zero;

	public bool IsValidPtr => self.Handle != System.IntPtr.Zero;

	/// <summary>
	/// Casting to object avoids calling this overload again. Null equals null, null never equals a
	/// non-null wrapper, and otherwise Equals compares the pointers.
	/// </summary>
	public static bool operator ==(EventInstance left, EventInstance right)
	{
		if ((object)left == null)
			return (object)right == null;
		return left.Equals(right);
	}

	public static bool operator !=(EventInstance left, EventInstance right) => !(left == right);

	/// <summary>
	/// Lets an instance be tested as a condition. A null reference or a zero pointer gives false. A
	/// nonzero pointer gives true even when IsValid, which asks native code, would return false.
	/// </summary>
	public static implicit operator bool(EventInstance obj) => (object)obj != null && obj.IsValidPtr;

	/// <summary>
	/// Compares only the native pointer values, so two separate wrapper objects built over the same
	/// pointer are equal.
	/// </summary>
	public bool Equals(EventInstance other)
	{
		if ((object)other == null)
			return false;
		return self.Handle == other.self.Handle;
	}

	/// <summary>
	/// An argument of any other type becomes null through the as cast and so compares unequal.
	/// </summary>
	public override bool Equals(object obj) => Equals(obj as EventInstance);

	/// <summary>
	/// Hashes the pointer, so wrappers that Equals treats as equal land in the same hash bucket.
	/// </summary>
	public override int GetHashCode() => self.Handle.GetHashCode();

	/// <summary>
	/// The protected Internal helpers below call the native functions directly; each public
	/// property's accessors forward to one of them.
	/// </summary>
	protected void InternalSetPaused(bool paused) => FMOD_EventInstance_setPaused(self, paused);
	protected bool InternalIsPaused() => FMOD_EventInstance_isPaused(self);

	/// <summary>
	/// Each get and set crosses into native code, so reading right after a write returns whatever
	/// the native side now reports.
	/// </summary>
	public bool Paused
	{
		get => InternalIsPaused();
		set => InternalSetPaused(value);
	}
	
	protected void InternalSetPitch(float pitch) => FMOD_EventInstance_setPitch(self, pitch);
	protected float InternalGetPitch() => FMOD_EventInstance_getPitch(self);

	public float Pitch
	{
		get => InternalGetPitch();
		set => InternalSetPitch(value);
	}
	
	protected void InternalSetGain(float gain) => FMOD_EventInstance_setGain(self, gain);
	protected float InternalGetGain() => FMOD_EventInstance_getGain(self);

	public float Gain
	{
		get => InternalGetGain();
		set => InternalSetGain(value);
	}
	
	protected void InternalSetMaxDistance(float distance) => FMOD_EventInstance_setMaxDistance(self, distance);
	protected float InternalGetMaxDistance() => FMOD_EventInstance_getMaxDistance(self);

	public float MaxDistance
	{
		get => InternalGetMaxDistance();
		set => InternalSetMaxDistance(value);
	}
	
	protected void InternalSetMinDistance(float distance) => FMOD_EventInstance_setMinDistance(self, distance);
	protected float InternalGetMinDistance() => FMOD_EventInstance_getMinDistance(self);

	public float MinDistance
	{
		get => InternalGetMinDistance();
		set => InternalSetMinDistance(value);
	}
	
	protected void InternalSetPriority(float priority) => FMOD_EventInstance_setPriority(self, priority);
	protected float InternalGetPriority() => FMOD_EventInstance_getPriority(self);

	public float Priority
	{
		get => InternalGetPriority();
		set => InternalSetPriority(value);
	}
	
	protected void InternalSetTimeLinePosition(int position) => FMOD_EventInstance_setTimeLinePosition(self, position);
	protected int InternalGetTimeLinePosition() => FMOD_EventInstance_getTimeLinePosition(self);

	/// <summary>
	/// Backed by the int get and set calls above; no unit conversion happens here.
	/// </summary>
	public int TimeLinePosition
	{
		get => InternalGetTimeLinePosition();
		set => InternalSetTimeLinePosition(value);
	}

	/// <summary>
	/// Sends position, up, forward and velocity in one native call; all four must be given even
	/// when only one of them changes.
	/// </summary>
	public void Set3DAttributes(in dvec3 position, in dvec3 up, in dvec3 forward, in dvec3 velocity)
		=> FMOD_EventInstance_set3DAttributes(self, in position, in up, in forward, in velocity);

	/// <summary>
	/// Reads back the same four vectors that Set3DAttributes sends.
	/// </summary>
	public void Get3DAttributes(out dvec3 position, out dvec3 up, out dvec3 forward, out dvec3 velocity)
		=> FMOD_EventInstance_get3DAttributes(self, out position, out up, out forward, out velocity);

	/// <summary>
	/// Updates only the velocity and leaves the other 3D attributes to native code.
	/// </summary>
	public void SetVelocity(in dvec3 velocity) => FMOD_EventInstance_setVelocity(self, in velocity);

	/// <summary>
	/// One protected query per native state flag; each maps directly onto its matching extern.
	/// </summary>
	protected bool InternalIsVirtual() => FMOD_EventInstance_isVirtual(self);
	protected bool InternalIsStarting() => FMOD_EventInstance_isStarting(self);
	protected bool InternalIsStopping() => FMOD_EventInstance_isStopping(self);
	protected bool InternalIsStopped() => FMOD_EventInstance_isStopped(self);
	protected bool InternalIsSustaining() => FMOD_EventInstance_isSustaining(self);
	protected bool InternalIsPlaying() => FMOD_EventInstance_isPlaying(self);
	protected bool InternalIsValid() => FMOD_EventInstance_isValid(self);
	
	/// <summary>
	/// Each state property makes a fresh native call. Reading several in a row can therefore see
	/// different moments if the native state changes between reads.
	/// </summary>
	public bool IsVirtual => InternalIsVirtual();
	public bool IsStarting => InternalIsStarting();
	public bool IsStopping => InternalIsStopping();
	public bool IsStopped => InternalIsStopped();
	public bool IsSustaining => InternalIsSustaining();
	public bool IsPlaying => InternalIsPlaying();
	public bool IsValid => InternalIsValid();

	/// <summary>
	/// These forward straight to native code. self is left as it was, so after Release the pointer,
	/// IsValidPtr and the implicit bool conversion are unchanged; only IsValid asks the native
	/// side.
	/// </summary>
	public void Play() => FMOD_EventInstance_play(self);
	public void Stop() => FMOD_EventInstance_stop(self);
	public void Release() => FMOD_EventInstance_release(self);
	public void Update() => FMOD_EventInstance_update(self);

	/// <summary>
	/// The name is marshalled on every call; GetParameter returns the float that the native side
	/// reports for that name.
	/// </summary>
	public void SetParameter(string name, float val) => FMOD_EventInstance_setParameter(self, name, val);
	public float GetParameter(string name) => FMOD_EventInstance_getParameter(self, name);

	/// <summary>
	/// The double-precision matrix is passed by read-only reference.
	/// </summary>
	public void SetTransform(in dmat4 transform) => FMOD_EventInstance_setTransform(self, in transform);
	/// <summary>
	/// A null parent is turned into a handle by Node.GetSelf before the call, so the native side
	/// receives that handle rather than a managed reference.
	/// </summary>
	public void SetParent(Node parent) => FMOD_EventInstance_setParent(self, Node.GetSelf(parent));

	public void ReleaseFromDefinition() => FMOD_EventInstance_releaseFromDefinition(self);
	/// <summary>
	/// Calls native code each time and builds a new managed string from the result.
	/// </summary>
	public string GetDescriptionPath() => FMOD_EventInstance_getDescriptionPath(self);
}

///<summary>
/// @brief FMOD event description.
///</summary>
public partial class EventDescription
{
	/// <summary>
	/// Native pointer for this description, kept in a HandleRef so the wrapper stays reachable
	/// during each native call.
	/// </summary>
	internal HandleRef self;

	/// <summary>
	/// The sample loading state flags below each return a one-byte bool read from native code.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "FMOD_EventDescription_isSampleUnloading", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool FMOD_EventDescription_isSampleUnloading(HandleRef self);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "FMOD_EventDescription_isSampleUnloaded", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool FMOD_EventDescription_isSampleUnloaded(HandleRef self);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "FMOD_EventDescription_isSampleLoading", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool FMOD_EventDescription_isSampleLoading(HandleRef self);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "FMOD_EventDescription_isSampleLoaded", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool FMOD_EventDescription_isSampleLoaded(HandleRef self);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "FMOD_EventDescription_isSampleError", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool FMOD_EventDescription_isSampleError(HandleRef self);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "FMOD_EventDescription_isValid", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool FMOD_EventDescription_isValid(HandleRef self);

	/// <summary>
	/// Length comes back as an int straight from native code, with no managed conversion.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "FMOD_EventDescription_getLength", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int FMOD_EventDescription_getLength(HandleRef self);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "FMOD_EventDescription_isDopplerEnabled", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool FMOD_EventDescription_isDopplerEnabled(HandleRef self);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "FMOD_EventDescription_isOneShot", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool FMOD_EventDescription_isOneShot(HandleRef self);

	/// <summary>
	/// Returns the new instance as a raw pointer (nint), not as a wrapper object.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "FMOD_EventDescription_createEvent", CallingConvention = CallingConvention.Cdecl)]
	internal static extern nint FMOD_EventDescription_createEvent(HandleRef self);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "FMOD_EventDescription_releaseAllEvents", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void FMOD_EventDescription_releaseAllEvents(HandleRef self);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "FMOD_EventDescription_loadSampleData", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void FMOD_EventDescription_loadSampleData(HandleRef self);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "FMOD_EventDescription_unloadSampleData", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void FMOD_EventDescription_unloadSampleData(HandleRef self);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "FMOD_EventDescription_release", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void FMOD_EventDescription_release(HandleRef self);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "FMOD_EventDescription_releaseFromStudio", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void FMOD_EventDescription_releaseFromStudio(HandleRef self);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "FMOD_EventDescription_update", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void FMOD_EventDescription_update(HandleRef self);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "FMOD_EventDescription_getPath", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
	internal static extern string FMOD_EventDescription_getPath(HandleRef self);

	/// <summary>
	/// Zero handle handed out by GetSelf for a null description.
	/// </summary>
	internal static HandleRef empty_self = default(HandleRef);

	/// <summary>
	/// Wraps a raw pointer without checking it; a zero pointer yields IsNullPtr true.
	/// </summary>
	internal EventDescription(nint ptr)
	{
		self = new HandleRef(this, ptr);
	}

	/// <summary>
	/// Maps a null description to empty_self so it can go to native code as a zero handle.
	/// </summary>
	internal static HandleRef GetSelf(EventDescription obj) => (object)obj == null ? empty_self : obj.self;

	public virtual nint GetPtr() => self.Handle;

	public virtual bool IsNullPtr => self.Handle == System.IntPtr.Zero;

	public bool IsValidPtr => self.Handle != System.IntPtr.Zero;

	/// <summary>
	/// The object casts keep this from calling itself. Two nulls are equal, and two wrappers are
	/// equal when they hold the same pointer.
	/// </summary>
	public static bool operator ==(EventDescription left, EventDescription right)
	{
		if ((object)left == null)
			return (object)right == null;
		return left.Equals(right);
	}

	public static bool operator !=(EventDescription left, EventDescription right) => !(left == right);

	/// <summary>
	/// False for null or a zero pointer; it does not consult the native isValid call.
	/// </summary>
	public static implicit operator bool(EventDescription obj) => (object)obj != null && obj.IsValidPtr;

	/// <summary>
	/// Compares raw pointers only, so distinct wrappers over one native description are equal.
	/// </summary>
	public bool Equals(EventDescription other)
	{
		if ((object)other == null)
			return false;
		return self.Handle == other.self.Handle;
	}

	public override bool Equals(object obj) => Equals(obj as EventDescription);

	/// <summary>
	/// Derived from the pointer, matching Equals.
	/// </summary>
	public override int GetHashCode() => self.Handle.GetHashCode();

	protected bool InternalIsSampleUnloading() => FMOD_EventDescription_isSampleUnloading(self);
	protected bool InternalIsSampleUnloaded() => FMOD_EventDescription_isSampleUnloaded(self);
	protected bool InternalIsSampleLoading() => FMOD_EventDescription_isSampleLoading(self);
	protected bool InternalIsSampleLoaded() => FMOD_EventDescription_isSampleLoaded(self);
	protected bool InternalIsSampleError() => FMOD_EventDescription_isSampleError(self);
	protected bool InternalIsValid() => FMOD_EventDescription_isValid(self);
	protected int InternalGetLength() => FMOD_EventDescription_getLength(self);
	protected bool InternalIsDopplerEnabled() => FMOD_EventDescription_isDopplerEnabled(self);
	protected bool InternalIsOneShot() => FMOD_EventDescription_isOneShot(self);

	/// <summary>
	/// Each flag is queried from native code on every read; nothing is cached, so the values can
	/// differ between consecutive reads.
	/// </summary>
	public bool IsSampleUnloading => InternalIsSampleUnloading();
	public bool IsSampleUnloaded => InternalIsSampleUnloaded();
	public bool IsSampleLoading => InternalIsSampleLoading();
	public bool IsSampleLoaded => InternalIsSampleLoaded();
	public bool IsSampleError => InternalIsSampleError();
	public bool IsValid => InternalIsValid();
	public int Length => InternalGetLength();
	public bool IsDopplerEnabled => InternalIsDopplerEnabled();
	public bool IsOneShot => InternalIsOneShot();

	/// <summary>
	/// These forward directly to native code and leave self untouched, so the wrapper keeps its
	/// pointer after Release or ReleaseFromStudio.
	/// </summary>
	public void ReleaseAllEvents() => FMOD_EventDescription_releaseAllEvents(self);
	public void LoadSampleData() => FMOD_EventDescription_loadSampleData(self);
	public void UnloadSampleData() => FMOD_EventDescription_unloadSampleData(self);
	public void Release() => FMOD_EventDescription_release(self);
	public void ReleaseFromStudio() => FMOD_EventDescription_releaseFromStudio(self);
	public void Update() => FMOD_EventDescription_update(self);
	/// <summary>
	/// Converts the returned native string through the UTF8Marshaler type named on its return
	/// value.
	/// </summary>
	public string GetPath() => FMOD_EventDescription_getPath(self);
}
