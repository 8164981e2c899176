/*
 * Exposes a native particle system to C# through the ObjectParticles class. A long block of
 * P/Invoke declarations binds each native entry point, and the managed members below forward to
 * those imports using the handle held in self. Simple settings follow one pattern: a protected
 * Internal getter and setter make the native call, and a public property routes to them. Because
 * of that, every read or write crosses into native code and nothing is cached on the managed side.
 * Indexed members for particles, forces, noises, deflectors and contacts pass their index through
 * unchecked, and struct values come back through out parameters that native code fills. A native
 * object must exist before any member is used: the public constructor creates one, and the
 * internal constructor adopts an existing pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

#pragma warning disable 1591

namespace Dravorix
{
	/// <summary>
	/// Particles object class.
	/// </summary>
	public partial class ObjectParticles : Object
	{
		/// <summary>
		/// Every import in this block binds to the same native library with the cdecl convention,
		/// so a change of library name or calling convention has to be made on each declaration.
		/// Instance calls take the object as a HandleRef, which keeps the managed wrapper reachable
		/// by the garbage collector until the native call returns. This entry alone takes a raw
		/// IntPtr instead of a HandleRef.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ObjectParticles_ctor(IntPtr self);
		
		/// <summary>
		/// The new modifier on this import and the next six pointer-management imports hides any
		/// inherited static member with the same name. Calls made from this class therefore resolve
		/// to these ObjectParticles-specific exports.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal new static extern void ObjectParticles_dtor(HandleRef self);
		
		/// <summary>
		/// Returns the raw native address behind the handle. GetPtr returns it directly, and Equals
		/// compares two of these addresses to decide identity.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal new static extern IntPtr ObjectParticles_getPtr(HandleRef self);
		
		/// <summary>
		/// Native bool results here and below are marshaled as one unsigned byte (U1). Without that
		/// attribute the marshaler would treat the result as a four-byte BOOL and could read bytes
		/// the native side never set.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.U1)]
		internal new static extern bool ObjectParticles_isValidPtr(HandleRef self);
		
		/// <summary>
		/// Both this check and isValidPtr take only the handle and return a one-byte bool; the
		/// IsNullPtr and IsValidPtr overrides near the end read them.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.U1)]
		internal new static extern bool ObjectParticles_isNullPtr(HandleRef self);
		
		/// <summary>
		/// Backs the DeleteLater override; it returns nothing, so the only way to observe its
		/// effect from here is the isDeletedPtr query below.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal new static extern void ObjectParticles_deleteLaterPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.U1)]
		internal new static extern bool ObjectParticles_isDeletedPtr(HandleRef self);
		
		/// <summary>
		/// Backs DeleteForce. Like the other pointer-management imports, it is reached only through
		/// the override of the same concept near the end of the class.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal new static extern void ObjectParticles_deleteForcePtr(HandleRef self);
		
		/// <summary>
		/// Takes no handle because no object exists yet. The public parameterless constructor calls
		/// it and hands the returned pointer to the internal constructor.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ObjectParticles_create();
		
		/// <summary>
		/// The camera, shadow and invisibility values are plain ints on both sides. The wrapper
		/// passes them unchanged, so any range the native side expects is not enforced here.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setFPSVisibleCamera(HandleRef self, int camera);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectParticles_getFPSVisibleCamera(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setFPSVisibleShadow(HandleRef self, int shadow);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectParticles_getFPSVisibleShadow(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setFPSInvisible(HandleRef self, int invisible);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectParticles_getFPSInvisible(HandleRef self);
		
		/// <summary>
		/// The update distance limit crosses as a single-precision float, passed by value.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setUpdateDistanceLimit(HandleRef self, float limit);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectParticles_getUpdateDistanceLimit(HandleRef self);
		
		/// <summary>
		/// The seed crosses as an unsigned 32-bit value, so a C# uint maps to it with no sign
		/// conversion. The per-noise seed imports further down use int instead.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setSeed(HandleRef self, uint seed);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern uint ObjectParticles_getSeed(HandleRef self);
		
		/// <summary>
		/// Particle types travel as bare ints rather than an enum, which is why the TYPE_ constants
		/// below are declared as int constants.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setParticlesType(HandleRef self, int type);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectParticles_getParticlesType(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setWarming(HandleRef self, int warming);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectParticles_getWarming(HandleRef self);
		
		/// <summary>
		/// The maximum warming time is a float and is kept apart from the int warming setting
		/// above, each with its own native setter and getter.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setMaxWarmingTime(HandleRef self, float time);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectParticles_getMaxWarmingTime(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setDepthSort(HandleRef self, int sort);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectParticles_getDepthSort(HandleRef self);
		
		/// <summary>
		/// The two variation settings, X and Y, are separate int imports, not one vector, so each
		/// axis costs its own native call.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setVariationX(HandleRef self, int variationx);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectParticles_getVariationX(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setVariationY(HandleRef self, int variationy);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectParticles_getVariationY(HandleRef self);
		
		/// <summary>
		/// The atlas flag is an int, while the atlas size just below is an ivec2 passed by
		/// reference.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setTextureAtlas(HandleRef self, int atlas);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectParticles_getTextureAtlas(HandleRef self);
		
		/// <summary>
		/// The in modifier passes the ivec2 by read-only reference, so native code receives a
		/// pointer to the caller's struct instead of a copy pushed by value. The managed struct
		/// layout must match what native code reads.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setTextureAtlasSize(HandleRef self, in ivec2 size);
		
		/// <summary>
		/// Getters for struct values return void and write through an out parameter. The native
		/// side fills the caller's storage, and the compiler treats the variable as assigned once
		/// the call returns.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_getTextureAtlasSize(HandleRef self, out ivec2 ret);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setPhysicsIntersection(HandleRef self, int intersection);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectParticles_getPhysicsIntersection(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setCollision(HandleRef self, int collision);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectParticles_getCollision(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setCulling(HandleRef self, int culling);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectParticles_getCulling(HandleRef self);
		
		/// <summary>
		/// Boolean arguments use the same one-byte U1 marshaling as boolean results, so true and
		/// false reach native code as a single byte.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setClearOnEnable(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool enable);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectParticles_isClearOnEnable(HandleRef self);
		
		/// <summary>
		/// The count per spawn is an int, while the rate, scale and threshold that follow are
		/// floats; each is its own native call.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setNumberPerSpawn(HandleRef self, int spawn);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectParticles_getNumberPerSpawn(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setSpawnRate(HandleRef self, float rate);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectParticles_getSpawnRate(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setSpawnScale(HandleRef self, float scale);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectParticles_getSpawnScale(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setSpawnThreshold(HandleRef self, float threshold);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectParticles_getSpawnThreshold(HandleRef self);
		
		/// <summary>
		/// Takes only the handle and returns nothing; the public ClearParticles method is a direct
		/// pass-through to it.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_clearParticles(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectParticles_getNumParticles(HandleRef self);
		
		/// <summary>
		/// Per-particle lookups take the index num as a plain int. Positions come back as
		/// double-precision dvec3, while velocity uses single-precision vec3.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectParticles_getParticleRadius(HandleRef self, int num);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_getParticlePosition(HandleRef self, int num, out dvec3 ret);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_getParticleVelocity(HandleRef self, int num, out vec3 ret);
		
		/// <summary>
		/// Returns a native buffer and its element count through two out parameters instead of
		/// filling a managed array. The wrapper GetParticleTransforms copies the elements out and
		/// then releases the buffer through DeleteUtils, so that wrapper call owns the buffer's
		/// lifetime.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_getParticleTransforms(HandleRef self, out IntPtr transforms, out int transforms_size);
		
		/// <summary>
		/// Mask, mass, damping, restitution and roughness are object-wide physical settings.
		/// Deflectors carry their own per-index restitution and roughness further down.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setPhysicalMask(HandleRef self, int mask);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectParticles_getPhysicalMask(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setPhysicalMass(HandleRef self, float mass);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectParticles_getPhysicalMass(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setLinearDamping(HandleRef self, float damping);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectParticles_getLinearDamping(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setRestitution(HandleRef self, float restitution);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectParticles_getRestitution(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setRoughness(HandleRef self, float roughness);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectParticles_getRoughness(HandleRef self);
		
		/// <summary>
		/// Emitter types are bare ints, matched by the EMITTER_ int constants below.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setEmitterType(HandleRef self, int type);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectParticles_getEmitterType(HandleRef self);
		
		/// <summary>
		/// Procedural rendering is a one-byte bool, while procedural positioning and parenting
		/// below are ints.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setProceduralRendering(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool rendering);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectParticles_isProceduralRendering(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setProceduralPositioning(HandleRef self, int positioning);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectParticles_getProceduralPositioning(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setProceduralParenting(HandleRef self, int parenting);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectParticles_getProceduralParenting(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setProceduralTextureResolution(HandleRef self, in vec3 res);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_getProceduralTextureResolution(HandleRef self, out vec3 ret);
		
		/// <summary>
		/// These four emitter flags (enabled, based, shift, continuous) all use one-byte bool
		/// marshaling in both directions.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setEmitterEnabled(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool enabled);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectParticles_isEmitterEnabled(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setEmitterBased(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool based);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectParticles_isEmitterBased(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setEmitterShift(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool shift);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectParticles_isEmitterShift(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setEmitterContinuous(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool continuous);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectParticles_isEmitterContinuous(HandleRef self);
		
		/// <summary>
		/// Sequence, limit per spawn and sync are int settings; size and velocity below are float
		/// vec3 values passed by reference.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setEmitterSequence(HandleRef self, int sequence);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectParticles_getEmitterSequence(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setEmitterLimitPerSpawn(HandleRef self, int spawn);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectParticles_getEmitterLimitPerSpawn(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setEmitterSync(HandleRef self, int sync);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectParticles_getEmitterSync(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setEmitterSize(HandleRef self, in vec3 size);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_getEmitterSize(HandleRef self, out vec3 ret);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setEmitterVelocity(HandleRef self, in vec3 velocity);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_getEmitterVelocity(HandleRef self, out vec3 ret);
		
		/// <summary>
		/// The spark position is double precision, while its normal and velocity are single
		/// precision. This matches the dvec3/vec3 split used for particle and contact data
		/// elsewhere in this class.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_addEmitterSpark(HandleRef self, in dvec3 point, in vec3 normal, in vec3 velocity);

		/// <summary>
		/// Each timing setting (delay, period, duration, life) is written as a mean and spread pair
		/// in one call. It is read back through two separate getters, one per half.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setDelay(HandleRef self, float mean, float spread);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectParticles_getDelayMean(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectParticles_getDelaySpread(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setPeriod(HandleRef self, float mean, float spread);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectParticles_getPeriodMean(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectParticles_getPeriodSpread(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setDuration(HandleRef self, float mean, float spread);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectParticles_getDurationMean(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectParticles_getDurationSpread(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setLife(HandleRef self, float mean, float spread);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectParticles_getLifeMean(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectParticles_getLifeSpread(HandleRef self);
		
		/// <summary>
		/// Modifier getters return raw native pointers. The managed wrappers treat IntPtr.Zero as
		/// no modifier and otherwise build a new ParticleModifierScalar or ParticleModifierVector
		/// around the address.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ObjectParticles_getAngleOverTimeModifier(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ObjectParticles_getRotationOverTimeModifier(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ObjectParticles_getRadiusOverTimeModifier(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ObjectParticles_getGrowthOverTimeModifier(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ObjectParticles_getLengthStretchOverTimeModifier(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ObjectParticles_getLengthFlatteningOverTimeModifier(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ObjectParticles_getVelocityOverTimeModifier(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ObjectParticles_getDirectionOverTimeModifier(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ObjectParticles_getPositionOverTimeModifier(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ObjectParticles_getGravityOverTimeModifier(HandleRef self);

		/// <summary>
		/// Adding a force, noise or deflector returns an int from native code, and the remove and
		/// per-item calls take an int num. This layer keeps no record of those numbers.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectParticles_addForce(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_removeForce(HandleRef self, int num);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setNumForces(HandleRef self, int forces);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectParticles_getNumForces(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setForceEnabled(HandleRef self, int num, [MarshalAs(UnmanagedType.U1)] bool enabled);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectParticles_isForceEnabled(HandleRef self, int num);
		
		/// <summary>
		/// The attached flag is an int in both directions, including the isForceAttached result,
		/// unlike the U1-marshaled enabled flag above it. The same holds for noises and deflectors.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setForceAttached(HandleRef self, int num, int attached);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectParticles_isForceAttached(HandleRef self, int num);
		
		/// <summary>
		/// Transforms pass as double-precision dmat4, by read-only reference going in and by out
		/// reference coming back.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setForceTransform(HandleRef self, int num, in dmat4 transform);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_getForceTransform(HandleRef self, int num, out dmat4 ret);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setForceRadius(HandleRef self, int num, float radius);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectParticles_getForceRadius(HandleRef self, int num);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setForceAttenuation(HandleRef self, int num, float attenuation);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectParticles_getForceAttenuation(HandleRef self, int num);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setForceAttractor(HandleRef self, int num, float attractor);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectParticles_getForceAttractor(HandleRef self, int num);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setForceRotator(HandleRef self, int num, float rotator);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectParticles_getForceRotator(HandleRef self, int num);
		
		/// <summary>
		/// The noise group mirrors the force group: add, remove, count, enabled, attached and
		/// transform. It then adds offset, step, force, scale, frequency, size and seed per index.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectParticles_addNoise(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_removeNoise(HandleRef self, int num);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setNumNoises(HandleRef self, int noises);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectParticles_getNumNoises(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setNoiseEnabled(HandleRef self, int num, [MarshalAs(UnmanagedType.U1)] bool enabled);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectParticles_isNoiseEnabled(HandleRef self, int num);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setNoiseAttached(HandleRef self, int num, int attached);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectParticles_isNoiseAttached(HandleRef self, int num);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setNoiseTransform(HandleRef self, int num, in dmat4 transform);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_getNoiseTransform(HandleRef self, int num, out dmat4 ret);
		
		/// <summary>
		/// Noise offset and step are single-precision vec3 values passed by reference, unlike the
		/// double-precision transform above them.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setNoiseOffset(HandleRef self, int num, in vec3 offset);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_getNoiseOffset(HandleRef self, int num, out vec3 ret);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setNoiseStep(HandleRef self, int num, in vec3 step);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_getNoiseStep(HandleRef self, int num, out vec3 ret);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setNoiseForce(HandleRef self, int num, float force);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectParticles_getNoiseForce(HandleRef self, int num);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setNoiseScale(HandleRef self, int num, float scale);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectParticles_getNoiseScale(HandleRef self, int num);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setNoiseFrequency(HandleRef self, int num, int frequency);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectParticles_getNoiseFrequency(HandleRef self, int num);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setNoiseSize(HandleRef self, int num, int size);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectParticles_getNoiseSize(HandleRef self, int num);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setNoiseSeed(HandleRef self, int num, int seed);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectParticles_getNoiseSeed(HandleRef self, int num);
				
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ObjectParticles_getNoiseImage(HandleRef self, int num);
		
		/// <summary>
		/// The deflector group repeats the add, remove, count, enabled, attached and transform
		/// pattern. It adds a type, a vec3 size, and its own restitution and roughness per index.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectParticles_addDeflector(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_removeDeflector(HandleRef self, int num);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setNumDeflectors(HandleRef self, int deflectors);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectParticles_getNumDeflectors(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setDeflectorType(HandleRef self, int num, int type);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectParticles_getDeflectorType(HandleRef self, int num);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setDeflectorEnabled(HandleRef self, int num, [MarshalAs(UnmanagedType.U1)] bool enabled);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectParticles_isDeflectorEnabled(HandleRef self, int num);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setDeflectorAttached(HandleRef self, int num, int attached);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectParticles_isDeflectorAttached(HandleRef self, int num);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setDeflectorTransform(HandleRef self, int num, in dmat4 transform);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_getDeflectorTransform(HandleRef self, int num, out dmat4 ret);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setDeflectorSize(HandleRef self, int num, in vec3 size);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_getDeflectorSize(HandleRef self, int num, out vec3 ret);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setDeflectorRestitution(HandleRef self, int num, float restitution);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectParticles_getDeflectorRestitution(HandleRef self, int num);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setDeflectorRoughness(HandleRef self, int num, float roughness);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectParticles_getDeflectorRoughness(HandleRef self, int num);
		
		/// <summary>
		/// Contact data is read by index: a count first, then point, normal, velocity and the
		/// touched object, one native call per field.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectParticles_getNumContacts(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_getContactPoint(HandleRef self, int num, out dvec3 ret);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_getContactNormal(HandleRef self, int num, out vec3 ret);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_getContactVelocity(HandleRef self, int num, out vec3 ret);
		
		/// <summary>
		/// Returns a raw node pointer that the managed GetContactObject turns into a wrapper.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ObjectParticles_getContactObject(HandleRef self, int num);
		
		/// <summary>
		/// The world offset is double precision and is filled through an out parameter like the
		/// other struct getters.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_getWorldOffset(HandleRef self, out dvec3 ret);
		
		/// <summary>
		/// The save and restore imports take both the particles object and the stream as
		/// HandleRefs, keeping both wrappers alive for the call. They return an int result that the
		/// wrappers pass straight back.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectParticles_saveStateSelf(HandleRef self, HandleRef stream);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectParticles_restoreStateSelf(HandleRef self, HandleRef stream);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectParticles_saveStateForces(HandleRef self, HandleRef stream);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectParticles_restoreStateForces(HandleRef self, HandleRef stream);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectParticles_saveStateNoises(HandleRef self, HandleRef stream);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectParticles_restoreStateNoises(HandleRef self, HandleRef stream);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectParticles_saveStateDeflectors(HandleRef self, HandleRef stream);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectParticles_restoreStateDeflectors(HandleRef self, HandleRef stream);
		
		/// <summary>
		/// Bound boxes come back through out parameters like the other struct values, so the
		/// managed BoundBox and WorldBoundBox layouts are what native code writes into.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_getBoundBoxParticles(HandleRef self, out BoundBox ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_getBoundBoxSimulation(HandleRef self, out BoundBox ret);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_getWorldBoundBoxParticles(HandleRef self, out WorldBoundBox ret);
	
		
		/// <summary>
		/// The sync mode crosses as the enum type itself. Since SYNC_MODE is int-backed, it
		/// marshals as a 32-bit integer in both directions.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_setSyncMode(HandleRef self, ObjectParticles.SYNC_MODE mode);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern ObjectParticles.SYNC_MODE ObjectParticles_getSyncMode(HandleRef self);
		
		/// <summary>
		/// Both sync calls hand over only the object and a stream handle and return nothing. What
		/// gets written or read is decided on the native side.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_takeSyncData(HandleRef self, HandleRef stream);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectParticles_applySyncData(HandleRef self, HandleRef stream);
		
		private bool disposed = false;
		
		/// <summary>
		/// The int backing lets the values 0, 1 and 2 travel unchanged through the sync-mode
		/// imports. Casting any other int to this enum still compiles, and such a value is passed
		/// through as is.
		/// </summary>
		public enum SYNC_MODE : int
		{
			NONE = 0,
			MASTER = 1,
			SLAVE = 2,
		}
		
		// type constants
		/// <summary>
		/// Billboard type of particles, that always face direction of the camera.
		/// </summary>
		public const int TYPE_BILLBOARD = 0;
		/// <summary>
		/// Flat type of particles, that are always parallel with their own plane.
		/// </summary>
		public const int TYPE_FLAT = 1;
		/// <summary>
		/// Spherical particles.
		/// </summary>
		public const int TYPE_POINT = 2;
		/// <summary>
		/// Capsule particles that are always parallel with direction.
		/// </summary>
		public const int TYPE_LENGTH = 3;
		/// <summary>
		/// Billboard particles that are always parallel with normal.
		/// </summary>
		public const int TYPE_RANDOM = 4;
		/// <summary>
		/// Billboard particles that are always directed to path.
		/// </summary>
		public const int TYPE_ROUTE = 5;
		/// <summary>
		/// Point particles, rendered as a screen space aligned curve connecting particles.
		/// </summary>
		public const int TYPE_CHAIN = 6;

		// emitter type constants
		/// <summary>
		/// The point type creates particles within a 2D point of the source.
		/// </summary>
		public const int EMITTER_POINT = 0;
		/// <summary>
		/// The sphere type creates particles within a sphere of the defined radius.
		/// </summary>
		public const int EMITTER_SPHERE = 1;
		/// <summary>
		/// The cylinder type creates particles within a circle of the defined radius.
		/// </summary>
		public const int EMITTER_CYLINDER = 2;
		/// <summary>
		/// The box type creates particles within a box of the defined dimensions.
		/// </summary>
		public const int EMITTER_BOX = 3;
		/// <summary>
		/// The random type creates particles on the randomly chosen geometry surface.
		/// </summary>
		public const int EMITTER_RANDOM = 4;
		/// <summary>
		/// The spark type creates particles in the location of the collision. Particles direction depends on the normal of the collision surface.
		/// </summary>
		public const int EMITTER_SPARK = 5;
		
		// deflectors constants
		/// <summary>
		/// The plane reflects particles off the surfaces.
		/// </summary>
		public const int DEFLECTOR_REFLECTOR = 0;
		/// <summary>
		/// The plane clips particles.
		/// </summary>
		public const int DEFLECTOR_CLIPPER = 1;

		
		/// <summary>
		/// Creates a native particles object first and only then runs the constructor chain with
		/// its pointer. The base class receives whatever ObjectParticles_create returned, with no
		/// check here for IntPtr.Zero.
		/// </summary>
		public ObjectParticles() : this(ObjectParticles_create())
		{}

		/// <summary>
		/// Like every Internal setter in this class, this forwards straight to native code with the
		/// handle in self. It is protected, so derived types can reach the raw call while public
		/// code goes through the property.
		/// </summary>
		protected void InternalSetFPSVisibleCamera(int camera)
		{
			ObjectParticles_setFPSVisibleCamera(this.self, camera);
		}
		
		/// <summary>
		/// Like every Internal getter here, the value is fetched from native code on each call and
		/// returned as is.
		/// </summary>
		protected int InternalGetFPSVisibleCamera()
		{
			return ObjectParticles_getFPSVisibleCamera(this.self);
		}
		
		/// <summary>
		/// <b>FPS Visible Camera</b> enable property.
		/// </summary>
		public int FPSVisibleCamera
		{
			// Each get and set is a native round trip with no managed caching. Reading the
			// property in a tight loop therefore costs one interop call per read.
			get => InternalGetFPSVisibleCamera();
			set => InternalSetFPSVisibleCamera(value);
		}
		
		/// <summary>
		/// The shadow setting follows the same int pass-through as the camera setting above, with
		/// no value check on this side.
		/// </summary>
		protected void InternalSetFPSVisibleShadow(int shadow)
		{
			ObjectParticles_setFPSVisibleShadow(this.self, shadow);
		}
		
		protected int InternalGetFPSVisibleShadow()
		{
			return ObjectParticles_getFPSVisibleShadow(this.self);
		}
		
		/// <summary>
		/// <b>FPS Visible Shadow</b> enable property.
		/// </summary>
		public int FPSVisibleShadow
		{
			get => InternalGetFPSVisibleShadow();
			set => InternalSetFPSVisibleShadow(value);
		}
		
		/// <summary>
		/// The invisibility setting is an int like the two FPS settings before it, forwarded
		/// unchanged.
		/// </summary>
		protected void InternalSetFPSInvisible(int invisible)
		{
			ObjectParticles_setFPSInvisible(this.self, invisible);
		}
		
		protected int InternalGetFPSInvisible()
		{
			return ObjectParticles_getFPSInvisible(this.self);
		}
		
		/// <summary>
		/// <b>FPS Invisible</b> enable property.
		/// </summary>
		public int FPSInvisible
		{
			get => InternalGetFPSInvisible();
			set => InternalSetFPSInvisible(value);
		}
		
		/// <summary>
		/// The limit is a float handed to native code as is; no clamping or sign check happens
		/// here.
		/// </summary>
		protected void InternalSetUpdateDistanceLimit(float limit)
		{
			ObjectParticles_setUpdateDistanceLimit(this.self, limit);
		}
		
		protected float InternalGetUpdateDistanceLimit()
		{
			return ObjectParticles_getUpdateDistanceLimit(this.self);
		}
		
		/// <summary>
		/// Distance limit of particles update.
		/// </summary>
		public float UpdateDistanceLimit
		{
			get => InternalGetUpdateDistanceLimit();
			set => InternalSetUpdateDistanceLimit(value);
		}
		
		protected void InternalSetSeed(uint seed)
		{
			ObjectParticles_setSeed(this.self, seed);
		}
		
		/// <summary>
		/// Returns the native uint unchanged. Because the setter also takes a uint, the full 32-bit
		/// range round-trips with no sign issues.
		/// </summary>
		protected uint InternalGetSeed()
		{
			return ObjectParticles_getSeed(this.self);
		}
		
		/// <summary>
		/// <b>Seed</b> property - key radomization for particles.
		/// </summary>
		public uint Seed
		{
			get => InternalGetSeed();
			set => InternalSetSeed(value);
		}
		
		/// <summary>
		/// Any int is forwarded. The TYPE_ constants cover 0 through 6, but a value outside that
		/// set is not rejected on this side.
		/// </summary>
		protected void InternalSetParticlesType(int type)
		{
			ObjectParticles_setParticlesType(this.self, type);
		}
		
		protected int InternalGetParticlesType()
		{
			return ObjectParticles_getParticlesType(this.self);
		}
		
		/// <summary>
		/// <b>Particles Type</b> property  type of particles.
		/// </summary>
		public int ParticlesType
		{
			get => InternalGetParticlesType();
			set => InternalSetParticlesType(value);
		}
		/// <summary>
		/// Warming is exposed as an int rather than a bool, so whatever int the caller sets is what
		/// native code receives.
		/// </summary>
		protected void InternalSetWarming(int warming)
		{
			ObjectParticles_setWarming(this.self, warming);
		}
		
		protected int InternalGetWarming()
		{
			return ObjectParticles_getWarming(this.self);
		}
		
		/// <summary>
		/// <b>Warming</b> property.
		/// </summary>
		public int Warming
		{
			get => InternalGetWarming();
			set => InternalSetWarming(value);
		}
		
		/// <summary>
		/// The time is a float forwarded unchanged; it is a separate native setting from the int
		/// Warming value above.
		/// </summary>
		protected void InternalSetMaxWarmingTime(float time)
		{
			ObjectParticles_setMaxWarmingTime(this.self, time);
		}
		
		protected float InternalGetMaxWarmingTime()
		{
			return ObjectParticles_getMaxWarmingTime(this.self);
		}
		
		/// <summary>
		/// <b>Max Warming Time</b> property.
		/// </summary>
		public float MaxWarmingTime
		{
			get => InternalGetMaxWarmingTime();
			set => InternalSetMaxWarmingTime(value);
		}
		
		/// <summary>
		/// The sort flag is an int property even though it is described as enabling, so any nonzero
		/// int reaches native code as given.
		/// </summary>
		protected void InternalSetDepthSort(int sort)
		{
			ObjectParticles_setDepthSort(this.self, sort);
		}
		
		protected int InternalGetDepthSort()
		{
			return ObjectParticles_getDepthSort(this.self);
		}
		
		/// <summary>
		/// <b>Depth Sort</b> enable property.
		/// </summary>
		public int DepthSort
		{
			get => InternalGetDepthSort();
			set => InternalSetDepthSort(value);
		}
		
		/// <summary>
		/// The X and Y variation settings are independent properties; setting one does not touch
		/// the other.
		/// </summary>
		protected void InternalSetVariationX(int variationx)
		{
			ObjectParticles_setVariationX(this.self, variationx);
		}
		
		protected int InternalGetVariationX()
		{
			return ObjectParticles_getVariationX(this.self);
		}
		
		/// <summary>
		/// <b>Variation X</b> enable property.
		/// </summary>
		public int VariationX
		{
			get => InternalGetVariationX();
			set => InternalSetVariationX(value);
		}
		
		protected void InternalSetVariationY(int variationy)
		{
			ObjectParticles_setVariationY(this.self, variationy);
		}
		
		protected int InternalGetVariationY()
		{
			return ObjectParticles_getVariationY(this.self);
		}
		
		/// <summary>
		/// <b>Variation Y</b> enable property.
		/// </summary>
		public int VariationY
		{
			get => InternalGetVariationY();
			set => InternalSetVariationY(value);
		}
		
		/// <summary>
		/// The atlas flag and the atlas size below are separate settings, each with its own native
		/// call.
		/// </summary>
		protected void InternalSetTextureAtlas(int atlas)
		{
			ObjectParticles_setTextureAtlas(this.self, atlas);
		}
		
		protected int InternalGetTextureAtlas()
		{
			return ObjectParticles_getTextureAtlas(this.self);
		}
		
		/// <summary>
		/// <b>Texture Atlas</b> enable property.
		/// </summary>
		public int TextureAtlas
		{
			get => InternalGetTextureAtlas();
			set => InternalSetTextureAtlas(value);
		}
		
		/// <summary>
		/// Takes the size by read-only reference and passes that same reference to native code,
		/// avoiding a copy of the ivec2 on the managed side.
		/// </summary>
		protected void InternalSetTextureAtlasSize(in ivec2 size)
		{
			ObjectParticles_setTextureAtlasSize(this.self, in size);
		}
		
		protected ivec2 InternalGetTextureAtlasSize()
		{
			// ret_ needs no initializer: the out argument makes the compiler treat it as assigned
			// once the native call returns, and it is then returned by value.
			ivec2 ret_;
			ObjectParticles_getTextureAtlasSize(this.self, out ret_);
			return ret_;
		}
		
		/// <summary>
		/// <b>Texture Atlas Size</b> property.
		/// </summary>
		public ivec2 TextureAtlasSize
		{
			get => InternalGetTextureAtlasSize();
			// The setter passes its value parameter with in, so the native call reads the struct
			// through a reference to that parameter.
			set => InternalSetTextureAtlasSize(in value);
		}
		
		/// <summary>
		/// The intersection setting is an int passed through unchanged, like the collision and
		/// culling settings that follow.
		/// </summary>
		protected void InternalSetPhysicsIntersection(int intersection)
		{
			ObjectParticles_setPhysicsIntersection(this.self, intersection);
		}
		
		protected int InternalGetPhysicsIntersection()
		{
			return ObjectParticles_getPhysicsIntersection(this.self);
		}
		
		/// <summary>
		/// <b>Physics Intersection</b> enable property.
		/// </summary>
		public int PhysicsIntersection
		{
			get => InternalGetPhysicsIntersection();
			set => InternalSetPhysicsIntersection(value);
		}
		
		/// <summary>
		/// Collision is an int forwarded as given; this wrapper neither validates it nor ties it to
		/// PhysicalMask.
		/// </summary>
		protected void InternalSetCollision(int collision)
		{
			ObjectParticles_setCollision(this.self, collision);
		}
		
		protected int InternalGetCollision()
		{
			return ObjectParticles_getCollision(this.self);
		}
		
		/// <summary>
		/// Use this parameter to enable particles collisions processing and set up their settings. 
		/// This property determines whether application checks that particles are already beyond the bounding box, 
		/// or continues to generate and update them.
		/// </summary>
		public int Collision
		{
			get => InternalGetCollision();
			set => InternalSetCollision(value);
		}
		
		protected void InternalSetCulling(int culling)
		{
			ObjectParticles_setCulling(this.self, culling);
		}
		
		protected int InternalGetCulling()
		{
			return ObjectParticles_getCulling(this.self);
		}
		
		/// <summary>
		/// <b>Culling</b> property.
		/// </summary>
		public int Culling
		{
			get => InternalGetCulling();
			set => InternalSetCulling(value);
		}

		protected void InternalSetClearOnEnable(bool enable)
		{
			// The bool reaches native code as one byte, following the U1 attribute on the import.
			ObjectParticles_setClearOnEnable(this.self, enable);
		}
		
		protected bool InternalIsClearOnEnable()
		{
			return ObjectParticles_isClearOnEnable(this.self);
		}
		
		/// <summary>
		/// <b>Clear On Enable</b> property  recreation of particles during simulation stop/continue operation.
		/// </summary>
		public bool ClearOnEnable
		{
			get => InternalIsClearOnEnable();
			set => InternalSetClearOnEnable(value);
		}

		/// <summary>
		/// The count per spawn is an int with no lower bound enforced here; zero or negative values
		/// reach native code unchanged.
		/// </summary>
		protected void InternalSetNumberPerSpawn(int spawn)
		{
			ObjectParticles_setNumberPerSpawn(this.self, spawn);
		}
		
		protected int InternalGetNumberPerSpawn()
		{
			return ObjectParticles_getNumberPerSpawn(this.self);
		}
		
		/// <summary>
		/// <b>Number Per Spawn</b> property.
		/// </summary>
		public int NumberPerSpawn
		{
			get => InternalGetNumberPerSpawn();
			set => InternalSetNumberPerSpawn(value);
		}
		
		/// <summary>
		/// Rate, scale and threshold are floats forwarded as given; each property is an independent
		/// native setting.
		/// </summary>
		protected void InternalSetSpawnRate(float rate)
		{
			ObjectParticles_setSpawnRate(this.self, rate);
		}
		
		protected float InternalGetSpawnRate()
		{
			return ObjectParticles_getSpawnRate(this.self);
		}
		
		/// <summary>
		/// <b>Spawn Rate</b> property.
		/// </summary>
		public float SpawnRate
		{
			get => InternalGetSpawnRate();
			set => InternalSetSpawnRate(value);
		}
		
		protected void InternalSetSpawnScale(float scale)
		{
			ObjectParticles_setSpawnScale(this.self, scale);
		}
		
		protected float InternalGetSpawnScale()
		{
			return ObjectParticles_getSpawnScale(this.self);
		}
		
		/// <summary>
		/// <b>Spawn Scale</b> property.
		/// </summary>
		public float SpawnScale
		{
			get => InternalGetSpawnScale();
			set => InternalSetSpawnScale(value);
		}
		
		protected void InternalSetSpawnThreshold(float threshold)
		{
			ObjectParticles_setSpawnThreshold(this.self, threshold);
		}
		
		protected float InternalGetSpawnThreshold()
		{
			return ObjectParticles_getSpawnThreshold(this.self);
		}
		
		/// <summary>
		/// <b>Spawn Threshold</b> property.
		/// </summary>
		public float SpawnThreshold
		{
			get => InternalGetSpawnThreshold();
			set => InternalSetSpawnThreshold(value);
		}

		/// <summary>
		/// Clear all particles with invisible clear flag.
		/// </summary>
		public void ClearParticles()
		{
			// Clears through the native call alone. No particle data is held on the managed side,
			// so there is no local state to reset.
			ObjectParticles_clearParticles(this.self);
		}
		
		protected int InternalGetNumParticles()
		{
			// The count is fetched from native code on every access rather than stored in this
			// class.
			return ObjectParticles_getNumParticles(this.self);
		}
		
		/// <summary>
		/// Number of particles.
		/// </summary>
		public int NumParticles => InternalGetNumParticles();

		/// <summary>
		/// Get particle radius.
		/// </summary>
		/// <param name="num">Particle argument.</param>
		/// <returns>Particle radius.</returns>
		public float GetParticleRadius(int num)
		{
			// num is not checked against NumParticles here; it goes to native code as given. Loops
			// over particles should be bounded by a NumParticles value read before the loop.
			return ObjectParticles_getParticleRadius(this.self, num);
		}
		
		/// <summary>
		/// Get particle position.
		/// </summary>
		/// <param name="num">Particle argument.</param>
		/// <returns>Particle position.</returns>
		public dvec3 GetParticlePosition(int num)
		{
			// The position arrives as a double-precision dvec3 written by native code into ret_,
			// which is then returned to the caller.
			dvec3 ret_;
			ObjectParticles_getParticlePosition(this.self, num, out ret_);
			return ret_;
		}
		
		/// <summary>
		/// Get particle velocity.
		/// </summary>
		/// <param name="num">Particle argument.</param>
		/// <returns>Particle velocity.</returns>
		public vec3 GetParticleVelocity(int num)
		{
			// Velocity uses single-precision vec3, unlike the double-precision position above.
			vec3 ret_;
			ObjectParticles_getParticleVelocity(this.self, num, out ret_);
			return ret_;
		}
		
		/// <summary>
		/// Returns unsorted array of particle transforms (matrices). If the <b>Particle Type</b> property is set to <see cref="Dravorix.ObjectParticles.TYPE_POINT"/>, this method returns array of particle translation.
		/// </summary>
		/// <param name="transforms">Buffer for storing array of particle transforms.</param>
		public void GetParticleTransforms(ICollection<dmat4> transforms)
		{
			// Emptying the collection first means the result holds only this call's transforms. If
			// transforms is null, this line throws before any native call is made.
			transforms.Clear();
			// Starting at IntPtr.Zero and zero gives the finally block a defined pointer even when
			// the native call throws before writing its out parameters.
			IntPtr transforms_ = IntPtr.Zero;
			int transforms_size_ = 0;
			try
			{
				ObjectParticles_getParticleTransforms(this.self, out transforms_, out transforms_size_);
				// A count of zero or less runs no iterations and leaves the collection empty, but
				// the finally block still passes the buffer pointer on for release.
				for(int i_ = 0; i_ < transforms_size_; i_++)
				{
					// Each element starts at its index times the marshaled size of dmat4, measured
					// from the buffer start; for a size of S bytes, element 3 starts at byte 3*S.
					// The size is recomputed on each pass but comes out the same every time.
					IntPtr ptr_ = IntPtr.Add(transforms_, i_ * Marshal.SizeOf(typeof(dmat4)));
					// PtrToStructure copies the native bytes into a new managed dmat4, so the
					// collection keeps no reference into the native buffer freed below. If this
					// throws partway, the collection keeps the elements already added.
					transforms.Add((dmat4)Marshal.PtrToStructure(ptr_, typeof(dmat4)));
				}
			}
			finally
			{
				// Runs whether the copy loop finishes or throws, so the pointer returned by native
				// code is handed to DeleteUtils on every path, including when it is still
				// IntPtr.Zero.
				DeleteUtils.delete_Mat4_array(transforms_);
			}
		}
		
		/// <summary>
		/// The mask is a plain int forwarded unchanged; this class does not interpret its bits.
		/// </summary>
		protected void InternalSetPhysicalMask(int mask)
		{
			ObjectParticles_setPhysicalMask(this.self, mask);
		}
		
		protected int InternalGetPhysicalMask()
		{
			return ObjectParticles_getPhysicalMask(this.self);
		}
		
		/// <summary>
		/// <b>Physical Mask</b> property.
		/// </summary>
		public int PhysicalMask
		{
			get => InternalGetPhysicalMask();
			set => InternalSetPhysicalMask(value);
		}
		
		/// <summary>
		/// Mass, damping, restitution and roughness are floats forwarded as given, with no range
		/// checks on this side.
		/// </summary>
		protected void InternalSetPhysicalMass(float mass)
		{
			ObjectParticles_setPhysicalMass(this.self, mass);
		}
		
		protected float InternalGetPhysicalMass()
		{
			return ObjectParticles_getPhysicalMass(this.self);
		}
		
		/// <summary>
		/// <b>Physical Mass</b> property.
		/// </summary>
		public float PhysicalMass
		{
			get => InternalGetPhysicalMass();
			set => InternalSetPhysicalMass(value);
		}
		
		protected void InternalSetLinearDamping(float damping)
		{
			ObjectParticles_setLinearDamping(this.self, damping);
		}
		
		protected float InternalGetLinearDamping()
		{
			return ObjectParticles_getLinearDamping(this.self);
		}
		
		/// <summary>
		/// <b>Linear Damping</b> property.
		/// </summary>
		public float LinearDamping
		{
			get => InternalGetLinearDamping();
			set => InternalSetLinearDamping(value);
		}
		
		protected void InternalSetRestitution(float restitution)
		{
			ObjectParticles_setRestitution(this.self, restitution);
		}
		
		protected float InternalGetRestitution()
		{
			return ObjectParticles_getRestitution(this.self);
		}
		
		/// <summary>
		/// <b>Restitution</b> property.
		/// </summary>
		public float Restitution
		{
			get => InternalGetRestitution();
			set => InternalSetRestitution(value);
		}
		
		/// <summary>
		/// This object-wide roughness is distinct from the per-deflector roughness set through
		/// SetDeflectorRoughness.
		/// </summary>
		protected void InternalSetRoughness(float roughness)
		{
			ObjectParticles_setRoughness(this.self, roughness);
		}
		
		protected float InternalGetRoughness()
		{
			return ObjectParticles_getRoughness(this.self);
		}
		
		/// <summary>
		/// <b>Roughness</b> property.
		/// </summary>
		public float Roughness
		{
			get => InternalGetRoughness();
			set => InternalSetRoughness(value);
		}
				
		/// <summary>
		/// Expects one of the EMITTER_ constants, 0 through 5, but any int is forwarded unchanged.
		/// </summary>
		protected void InternalSetEmitterType(int type)
		{
			ObjectParticles_setEmitterType(this.self, type);
		}
		
		protected int InternalGetEmitterType()
		{
			return ObjectParticles_getEmitterType(this.self);
		}
		
		/// <summary>
		/// <b>Emitter Type</b> property.
		/// </summary>
		public int EmitterType
		{
			get => InternalGetEmitterType();
			set => InternalSetEmitterType(value);
		}
		
		/// <summary>
		/// The flag crosses as a one-byte bool per the import's U1 attribute.
		/// </summary>
		protected void InternalSetProceduralRendering(bool rendering)
		{
			ObjectParticles_setProceduralRendering(this.self, rendering);
		}
		
		protected bool InternalIsProceduralRendering()
		{
			return ObjectParticles_isProceduralRendering(this.self);
		}
		
		/// <summary>
		/// <b>Procedural Rendering</b> enable property.
		/// </summary>
		public bool ProceduralRendering
		{
			get => InternalIsProceduralRendering();
			set => InternalSetProceduralRendering(value);
		}
				
		/// <summary>
		/// Positioning and parenting are ints forwarded unchanged, unlike the bool
		/// ProceduralRendering flag above.
		/// </summary>
		protected void InternalSetProceduralPositioning(int positioning)
		{
			ObjectParticles_setProceduralPositioning(this.self, positioning);
		}
		
		protected int InternalGetProceduralPositioning()
		{
			return ObjectParticles_getProceduralPositioning(this.self);
		}
		
		/// <summary>
		/// <b>Procedural Positioning</b> property.
		/// </summary>
		public int ProceduralPositioning
		{
			get => InternalGetProceduralPositioning();
			set => InternalSetProceduralPositioning(value);
		}
				
		protected void InternalSetProceduralParenting(int parenting)
		{
			ObjectParticles_setProceduralParenting(this.self, parenting);
		}
		
		protected int InternalGetProceduralParenting()
		{
			return ObjectParticles_getProceduralParenting(this.self);
		}
		
		/// <summary>
		/// <b>Procedural Parenting</b> property.
		/// </summary>
		public int ProceduralParenting
		{
			get => InternalGetProceduralParenting();
			set => InternalSetProceduralParenting(value);
		}
		
		/// <summary>
		/// Sets the resolution of the internal textures for particle calculation.
		/// </summary>
		/// <param name="res">Texture resolution data.</param>
		public void SetProceduralTextureResolution(in vec3 res)
		{
			// The resolution is a float vec3 passed by read-only reference. It is exposed as a
			// Set/Get method pair rather than a property, and it calls native code directly
			// without an Internal helper.
			ObjectParticles_setProceduralTextureResolution(this.self, in res);
		}
		
		/// <summary>
		/// Returns resolution of the internal textures for particle calculation.
		/// </summary>
		/// <returns>Texture resolution data.</returns>
		public vec3 GetProceduralTextureResolution()
		{
			vec3 ret_;
			ObjectParticles_getProceduralTextureResolution(this.self, out ret_);
			return ret_;
		}
				
		/// <summary>
		/// The four emitter flags that follow each map one bool property to its own native set/is
		/// pair.
		/// </summary>
		protected void InternalSetEmitterEnabled(bool enabled)
		{
			ObjectParticles_setEmitterEnabled(this.self, enabled);
		}
		
		protected bool InternalIsEmitterEnabled()
		{
			return ObjectParticles_isEmitterEnabled(this.self);
		}
		
		/// <summary>
		/// <b>Emitter Enabled</b> enable property.
		/// </summary>
		public bool EmitterEnabled
		{
			get => InternalIsEmitterEnabled();
			set => InternalSetEmitterEnabled(value);
		}
		
		protected void InternalSetEmitterBased(bool based)
		{
			ObjectParticles_setEmitterBased(this.self, based);
		}
		
		protected bool InternalIsEmitterBased()
		{
			return ObjectParticles_isEmitterBased(this.self);
		}
		
		/// <summary>
		/// <b>Emitter Based</b> enable property.
		/// </summary>
		public bool EmitterBased
		{
			get => InternalIsEmitterBased();
			set => InternalSetEmitterBased(value);
		}
		
		protected void InternalSetEmitterShift(bool shift)
		{
			ObjectParticles_setEmitterShift(this.self, shift);
		}
		
		protected bool InternalIsEmitterShift()
		{
			return ObjectParticles_isEmitterShift(this.self);
		}
		
		/// <summary>
		/// <b>Emitter Shift</b> enable property.
		/// </summary>
		public bool EmitterShift
		{
			get => InternalIsEmitterShift();
			set => InternalSetEmitterShift(value);
		}
		
		protected void InternalSetEmitterContinuous(bool continuous)
		{
			ObjectParticles_setEmitterContinuous(this.self, continuous);
		}
		
		protected bool InternalIsEmitterContinuous()
		{
			return ObjectParticles_isEmitterContinuous(this.self);
		}
		
		/// <summary>
		/// <b>Emitter Continuous</b> enable property.
		/// </summary>
		public bool EmitterContinuous
		{
			get => InternalIsEmitterContinuous();
			set => InternalSetEmitterContinuous(value);
		}
		
		/// <summary>
		/// Sequence, limit per spawn and sync are int properties forwarded unchanged; no
		/// relationship among them is enforced here.
		/// </summary>
		protected void InternalSetEmitterSequence(int sequence)
		{
			ObjectParticles_setEmitterSequence(this.self, sequence);
		}
		
		protected int InternalGetEmitterSequence()
		{
			return ObjectParticles_getEmitterSequence(this.self);
		}
		
		/// <summary>
		/// <b>Emitter Sequence</b> property.
		/// </summary>
		public int EmitterSequence
		{
			get => InternalGetEmitterSequence();
			set => InternalSetEmitterSequence(value);
		}
		
		protected void InternalSetEmitterLimitPerSpawn(int spawn)
		{
			ObjectParticles_setEmitterLimitPerSpawn(this.self, spawn);
		}
		
		protected int InternalGetEmitterLimitPerSpawn()
		{
			return ObjectParticles_getEmitterLimitPerSpawn(this.self);
		}
		
		/// <summary>
		/// <b>Emitter Limit Per Spawn</b> property.
		/// </summary>
		public int EmitterLimitPerSpawn
		{
			get => InternalGetEmitterLimitPerSpawn();
			set => InternalSetEmitterLimitPerSpawn(value);
		}
		
		protected void InternalSetEmitterSync(int sync)
		{
			ObjectParticles_setEmitterSync(this.self, sync);
		}
		
		protected int InternalGetEmitterSync()
		{
			return ObjectParticles_getEmitterSync(this.self);
		}
		
		/// <summary>
		/// <b>Emitter Sync</b> property.
		/// </summary>
		public int EmitterSync
		{
			get => InternalGetEmitterSync();
			set => InternalSetEmitterSync(value);
		}
		
		/// <summary>
		/// The emitter size is a float vec3 sent by read-only reference; reading it back returns a
		/// fresh copy filled by native code.
		/// </summary>
		protected void InternalSetEmitterSize(in vec3 size)
		{
			ObjectParticles_setEmitterSize(this.self, in size);
		}
		
		protected vec3 InternalGetEmitterSize()
		{
			vec3 ret_;
			ObjectParticles_getEmitterSize(this.self, out ret_);
			return ret_;
		}

		/// <summary>
		/// <b>Emitter Size</b> property.
		/// </summary>
		public vec3 EmitterSize
		{
			get => InternalGetEmitterSize();
			set => InternalSetEmitterSize(in value);
		}
		
		/// <summary>
		/// Velocity follows the same in/out pattern as EmitterSize, with single-precision
		/// components.
		/// </summary>
		protected void InternalSetEmitterVelocity(in vec3 velocity)
		{
			ObjectParticles_setEmitterVelocity(this.self, in velocity);
		}
		
		protected vec3 InternalGetEmitterVelocity()
		{
			vec3 ret_;
			ObjectParticles_getEmitterVelocity(this.self, out ret_);
			return ret_;
		}
		
		/// <summary>
		/// <b>Emitter Velocity</b> property.
		/// </summary>
		public vec3 EmitterVelocity
		{
			get => InternalGetEmitterVelocity();
			set => InternalSetEmitterVelocity(in value);
		}
		
		/// <summary>
		/// Sets a spark on a specific <see cref="Dravorix.ObjectParticles"/> node <b>Emitter Type</b> of which is <see cref="Dravorix.ObjectParticles.EMITTER_SPARK"/>.
		/// </summary>
		/// <param name="point"> Position of a spark creation.</param>
		/// <param name="normal">Direction of spark at the time of creation.</param>
		/// <param name="velocity">Movement speed of spark at the time of creation.</param>
		public void AddEmitterSpark(in dvec3 point, in vec3 normal, in vec3 velocity)
		{
			// All three vectors go by read-only reference. The method does not check EmitterType,
			// so whether a spark has any effect under another emitter type is up to native code.
			ObjectParticles_addEmitterSpark(this.self, in point, in normal, in velocity);
		}

		/// <summary>
		/// <b>Delay</b> property.
		/// </summary>
		public void SetDelay(float mean, float spread)
		{
			// Mean and spread are always set together. To change only the spread, read
			// GetDelayMean first and pass it back: SetDelay(GetDelayMean(), 0.5f) keeps the mean
			// and replaces the spread with 0.5.
			ObjectParticles_setDelay(this.self, mean, spread);
		}
		
		/// <summary>
		/// Reads the mean half of the pair stored by SetDelay. GetDelaySpread reads the other half
		/// with a separate native call, so the two halves are not read in one step.
		/// </summary>
		public float GetDelayMean()
		{
			return ObjectParticles_getDelayMean(this.self);
		}

		public float GetDelaySpread()
		{
			return ObjectParticles_getDelaySpread(this.self);
		}

		/// <summary>
		/// <b>Period</b> property.
		/// </summary>
		public void SetPeriod(float mean, float spread)
		{
			// Same mean-and-spread pattern as SetDelay: changing one half requires passing the
			// current value of the other. SetPeriod(2.0f, GetPeriodSpread()) sets a mean of 2
			// while keeping the spread.
			ObjectParticles_setPeriod(this.self, mean, spread);
		}

		public float GetPeriodMean()
		{
			return ObjectParticles_getPeriodMean(this.self);
		}

		public float GetPeriodSpread()
		{
			return ObjectParticles_getPeriodSpread(this.self);
		}

		/// <summary>
		/// <b>Duration</b> property.
		/// </summary>
		public void SetDuration(float mean, float spread)
		{
			// The duration pair works the same way; a mean of 1 with a spread of 0.25 is written
			// as SetDuration(1.0f, 0.25f), and the two getters below return those halves
			// separately.
			ObjectParticles_setDuration(this.self, mean, spread);
		}

		public float GetDurationMean()
		{
			return ObjectParticles_getDurationMean(this.self);
		}

		public float GetDurationSpread()
		{
			return ObjectParticles_getDurationSpread(this.self);
		}
		
		/// <summary>
		/// <b>Life</b> property.
		/// </summary>
		public void SetLife(float mean, float spread)
		{
			// The life pair follows the same rule: both halves go in one call, and each is read
			// back with its own getter.
			ObjectParticles_setLife(this.self, mean, spread);
		}

		public float GetLifeMean()
		{
			return ObjectParticles_getLifeMean(this.self);
		}

		public float GetLifeSpread()
		{
			return ObjectParticles_getLifeSpread(this.self);
		}
		
		protected ParticleModifierScalar InternalGetAngleOverTimeModifier()
		{
			// The native getter may return IntPtr.Zero, which is mapped to null, so callers must
			// null-check the property result.
			IntPtr ptr = ObjectParticles_getAngleOverTimeModifier(this.self);
			// A new ParticleModifierScalar is built around the address on every call. Two reads of
			// the property therefore give distinct C# objects, and reference equality between them
			// is false even for the same native modifier.
			return ptr == IntPtr.Zero ? null : new ParticleModifierScalar(ptr);
		}

		/// <summary>
		/// <b>Angle Over Time</b> property.
		/// </summary>
		public ParticleModifierScalar AngleOverTimeModifier
		{
			get => InternalGetAngleOverTimeModifier();
		}

		/// <summary>
		/// Same null mapping and per-call wrapper construction as the angle modifier above.
		/// </summary>
		protected ParticleModifierScalar InternalGetRotationOverTimeModifier()
		{
			IntPtr ptr = ObjectParticles_getRotationOverTimeModifier(this.self);
			return ptr == IntPtr.Zero ? null : new ParticleModifierScalar(ptr);
		}

		/// <summary>
		/// <b>Rotation Over Time</b> property.
		/// </summary>
		public ParticleModifierScalar RotationOverTimeModifier
		{
			get => InternalGetRotationOverTimeModifier();
		}
		
		protected ParticleModifierScalar InternalGetRadiusOverTimeModifier()
		{
			IntPtr ptr = ObjectParticles_getRadiusOverTimeModifier(this.self);
			return ptr == IntPtr.Zero ? null : new ParticleModifierScalar(ptr);
		}

		/// <summary>
		/// <b>Radius Over Time</b> property.
		/// </summary>
		public ParticleModifierScalar RadiusOverTimeModifier
		{
			get => InternalGetRadiusOverTimeModifier();
		}
		
		protected ParticleModifierScalar InternalGetGrowthOverTimeModifier()
		{
			IntPtr ptr = ObjectParticles_getGrowthOverTimeModifier(this.self);
			return ptr == IntPtr.Zero ? null : new ParticleModifierScalar(ptr);
		}

		/// <summary>
		/// <b>Growth Over Time</b> property.
		/// </summary>
		public ParticleModifierScalar GrowthOverTimeModifier
		{
			get => InternalGetGrowthOverTimeModifier();
		}
		
		protected ParticleModifierScalar InternalGetLengthStretchOverTimeModifier()
		{
			IntPtr ptr = ObjectParticles_getLengthStretchOverTimeModifier(this.self);
			return ptr == IntPtr.Zero ? null : new ParticleModifierScalar(ptr);
		}

		/// <summary>
		/// <b>Length Stretch Over Time</b> property.
		/// </summary>
		public ParticleModifierScalar LengthStretchOverTimeModifier
		{
			get => InternalGetLengthStretchOverTimeModifier();
		}
		
		protected ParticleModifierScalar InternalGetLengthFlatteningOverTimeModifier()
		{
			IntPtr ptr = ObjectParticles_getLengthFlatteningOverTimeModifier(this.self);
			return ptr == IntPtr.Zero ? null : new ParticleModifierScalar(ptr);
		}

		/// <summary>
		/// <b>Length Flattening Over Time</b> property.
		/// </summary>
		public ParticleModifierScalar LengthFlatteningOverTimeModifier
		{
			get => InternalGetLengthFlatteningOverTimeModifier();
		}
		
		protected ParticleModifierScalar InternalGetVelocityOverTimeModifier()
		{
			IntPtr ptr = ObjectParticles_getVelocityOverTimeModifier(this.self);
			return ptr == IntPtr.Zero ? null : new ParticleModifierScalar(ptr);
		}

		/// <summary>
		/// <b>Velocity Over Time</b> property.
		/// </summary>		
		public ParticleModifierScalar VelocityOverTimeModifier
		{
			get => InternalGetVelocityOverTimeModifier();
		}
		
		protected ParticleModifierVector InternalGetDirectionOverTimeModifier()
		{
			IntPtr ptr = ObjectParticles_getDirectionOverTimeModifier(this.self);
			// Direction, position and gravity modifiers use ParticleModifierVector, while the
			// seven modifiers above use ParticleModifierScalar. The null mapping and per-call
			// construction are the same.
			return ptr == IntPtr.Zero ? null : new ParticleModifierVector(ptr);
		}

		/// <summary>
		/// <b>Direction Over Time</b> property.
		/// </summary>
		public ParticleModifierVector DirectionOverTimeModifier
		{
			get => InternalGetDirectionOverTimeModifier();
		}
		
		protected ParticleModifierVector InternalGetPositionOverTimeModifier()
		{
			IntPtr ptr = ObjectParticles_getPositionOverTimeModifier(this.self);
			// Same pattern as the direction modifier: IntPtr.Zero becomes null, and any other
			// address gets a new vector wrapper on each read.
			return ptr == IntPtr.Zero ? null : new ParticleModifierVector(ptr);
		}

		/// <summary>
		/// <b>Position Over Time</b> property.
		/// </summary>	
		public ParticleModifierVector PositionOverTimeModifier
		{
			get => InternalGetPositionOverTimeModifier();
		}
		
		protected ParticleModifierVector InternalGetGravityOverTimeModifier()
		{
			IntPtr ptr = ObjectParticles_getGravityOverTimeModifier(this.self);
			return ptr == IntPtr.Zero ? null : new ParticleModifierVector(ptr);
		}

		/// <summary>
		/// <b>Gravity Over Time</b> property.
		/// </summary>
		public ParticleModifierVector GravityOverTimeModifier
		{
			get => InternalGetGravityOverTimeModifier();
		}
		

		public int AddForce()
		{
			// Returns the int produced by the native add call unchanged. No list of forces is kept
			// on the managed side, so NumForces is how the current count is read.
			return ObjectParticles_addForce(this.self);
		}
		
		public void RemoveForce(int num)
		{
			// num is forwarded without checking it against NumForces. How other force numbers are
			// affected by a removal is decided by native code.
			ObjectParticles_removeForce(this.self, num);
		}
		
		protected void InternalSetNumForces(int forces)
		{
			// Sets the count in a single native call; no per-force work happens on the managed
			// side.
			ObjectParticles_setNumForces(this.self, forces);
		}
		
		protected int InternalGetNumForces()
		{
			return ObjectParticles_getNumForces(this.self);
		}
		
		/// <summary>
		/// <b>Num Forces</b> (N) property.
		/// </summary>
		public int NumForces
		{
			get => InternalGetNumForces();
			set => InternalSetNumForces(value);
		}

		public void SetForceEnabled(int num, bool enabled)
		{
			// Force members take num first and forward it unchecked, and enabled crosses as a
			// one-byte bool.
			ObjectParticles_setForceEnabled(this.self, num, enabled);
		}
		
		public bool IsForceEnabled(int num)
		{
			return ObjectParticles_isForceEnabled(this.self, num);
		}
		
		public void SetForceAttached(int num, int attached)
		{
			// attached is an int in and out, unlike the bool enabled flag, so IsForceAttached
			// returns an int rather than a bool.
			ObjectParticles_setForceAttached(this.self, num, attached);
		}
		
		public int IsForceAttached(int num)
		{
			return ObjectParticles_isForceAttached(this.self, num);
		}
		
		/// <summary>
		/// The transform is passed by read-only reference to avoid copying the double-precision
		/// matrix. GetForceTransform returns a copy written by native code.
		/// </summary>
		public void SetForceTransform(int num, in dmat4 transform)
		{
			ObjectParticles_setForceTransform(this.self, num, in transform);
		}
		
		public dmat4 GetForceTransform(int num)
		{
			dmat4 ret_;
			ObjectParticles_getForceTransform(this.self, num, out ret_);
			return ret_;
		}
		
		/// <summary>
		/// Radius, attenuation, attractor and rotator are per-force floats, each set and read
		/// through its own native call with the same unchecked num.
		/// </summary>
		public void SetForceRadius(int num, float radius)
		{
			ObjectParticles_setForceRadius(this.self, num, radius);
		}
		
		public float GetForceRadius(int num)
		{
			return ObjectParticles_getForceRadius(this.self, num);
		}
	
		public void SetForceAttenuation(int num, float attenuation)
		{
			ObjectParticles_setForceAttenuation(this.self, num, attenuation);
		}
		
		public float GetForceAttenuation(int num)
		{
			return ObjectParticles_getForceAttenuation(this.self, num);
		}
		
		public void SetForceAttractor(int num, float attractor)
		{
			ObjectParticles_setForceAttractor(this.self, num, attractor);
		}
		
		public float GetForceAttractor(int num)
		{
			return ObjectParticles_getForceAttractor(this.self, num);
		}
		
		public void SetForceRotator(int num, float rotator)
		{
			ObjectParticles_setForceRotator(this.self, num, rotator);
		}
		
		public float GetForceRotator(int num)
		{
			return ObjectParticles_getForceRotator(this.self, num);
		}

		public int AddNoise()
		{
			// Returns the native add result unchanged, as AddForce does; noises are tracked only
			// on the native side.
			return ObjectParticles_addNoise(this.self);
		}
		
		public void RemoveNoise(int num)
		{
			ObjectParticles_removeNoise(this.self, num);
		}
		
		protected void InternalSetNumNoises(int noises)
		{
			ObjectParticles_setNumNoises(this.self, noises);
		}
		
		protected int InternalGetNumNoises()
		{
			return ObjectParticles_getNumNoises(this.self);
		}
		
		/// <summary>
		/// <b>Num Noises</b> (N) property.
		/// </summary>
		public int NumNoises
		{
			get => InternalGetNumNoises();
			set => InternalSetNumNoises(value);
		}
				
		/// <summary>
		/// Noise members mirror the force members: num is forwarded unchecked, and enabled is a
		/// one-byte bool.
		/// </summary>
		public void SetNoiseEnabled(int num, bool enabled)
		{
			ObjectParticles_setNoiseEnabled(this.self, num, enabled);
		}
		
		public bool IsNoiseEnabled(int num)
		{
			return ObjectParticles_isNoiseEnabled(this.self, num);
		}
		
		public void SetNoiseAttached(int num, int attached)
		{
			ObjectParticles_setNoiseAttached(this.self, num, attached);
		}
		
		public int IsNoiseAttached(int num)
		{
			return ObjectParticles_isNoiseAttached(this.self, num);
		}
		
		/// <summary>
		/// The noise transform is a double-precision dmat4 sent by read-only reference.
		/// </summary>
		public void SetNoiseTransform(int num, in dmat4 transform)
		{
			ObjectParticles_setNoiseTransform(this.self, num, in transform);
		}
		
		public dmat4 GetNoiseTransform(int num)
		{
			dmat4 ret_;
			ObjectParticles_getNoiseTransform(this.self, num, out ret_);
			return ret_;
		}
		
		/// <summary>
		/// Offset and step are single-precision vec3 values, while the noise transform above is a
		/// double-precision dmat4.
		/// </summary>
		public void SetNoiseOffset(int num, in vec3 offset)
		{
			ObjectParticles_setNoiseOffset(this.self, num, in offset);
		}
		
		public vec3 GetNoiseOffset(int num)
		{
			vec3 ret_;
			ObjectParticles_getNoiseOffset(this.self, num, out ret_);
			return ret_;
		}
		
		public void SetNoiseStep(int num, in vec3 step)
		{
			ObjectParticles_setNoiseStep(this.self, num, in step);
		}
		
		public vec3 GetNoiseStep(int num)
		{
			vec3 ret_;
			ObjectParticles_getNoiseStep(this.self, num, out ret_);
			return ret_;
		}

		/// <summary>
		/// Force and scale are per-noise floats forwarded as given.
		/// </summary>
		public void SetNoiseForce(int num, float force)
		{
			ObjectParticles_setNoiseForce(this.self, num, force);
		}
		
		public float GetNoiseForce(int num)
		{
			return ObjectParticles_getNoiseForce(this.self, num);
		}
		
		public void SetNoiseScale(int num, float scale)
		{
			ObjectParticles_setNoiseScale(this.self, num, scale);
		}
		
		public float GetNoiseScale(int num)
		{
			return ObjectParticles_getNoiseScale(this.self, num);
		}
		
		/// <summary>
		/// Frequency and size are ints forwarded unchanged, with no range check here.
		/// </summary>
		public void SetNoiseFrequency(int num, int frequency)
		{
			ObjectParticles_setNoiseFrequency(this.self, num, frequency);
		}
		
		public int GetNoiseFrequency(int num)
		{
			return ObjectParticles_getNoiseFrequency(this.self, num);
		}
		
		public void SetNoiseSize(int num, int size)
		{
			ObjectParticles_setNoiseSize(this.self, num, size);
		}
		
		public int GetNoiseSize(int num)
		{
			return ObjectParticles_getNoiseSize(this.self, num);
		}
		
		/// <summary>
		/// The noise seed is a signed int, unlike the object-level Seed, which is a uint. A seed
		/// above int.MaxValue cannot be passed here without casting.
		/// </summary>
		public void SetNoiseSeed(int num, int seed)
		{
			ObjectParticles_setNoiseSeed(this.self, num, seed);
		}
		
		public int GetNoiseSeed(int num)
		{
			return ObjectParticles_getNoiseSeed(this.self, num);
		}

		public int AddDeflector()
		{
			// Returns the native add result unchanged, matching AddForce and AddNoise.
			return ObjectParticles_addDeflector(this.self);
		}
		
		public void RemoveDeflector(int num)
		{
			ObjectParticles_removeDeflector(this.self, num);
		}
		
		protected void InternalSetNumDeflectors(int deflectors)
		{
			ObjectParticles_setNumDeflectors(this.self, deflectors);
		}
		
		protected int InternalGetNumDeflectors()
		{
			return ObjectParticles_getNumDeflectors(this.self);
		}
		
		/// <summary>
		/// <b>Num Deflectors</b> property.
		/// </summary>
		public int NumDeflectors
		{
			get => InternalGetNumDeflectors();
			set => InternalSetNumDeflectors(value);
		}

		public void SetDeflectorType(int num, int type)
		{
			// type is meant to be DEFLECTOR_REFLECTOR (0) or DEFLECTOR_CLIPPER (1), but no check
			// is made here.
			ObjectParticles_setDeflectorType(this.self, num, type);
		}
		
		public int GetDeflectorType(int num)
		{
			return ObjectParticles_getDeflectorType(this.self, num);
		}
		
		/// <summary>
		/// enabled crosses as a one-byte bool, while the attached flag below is an int in both
		/// directions.
		/// </summary>
		public void SetDeflectorEnabled(int num, bool enabled)
		{
			ObjectParticles_setDeflectorEnabled(this.self, num, enabled);
		}
		
		public bool IsDeflectorEnabled(int num)
		{
			return ObjectParticles_isDeflectorEnabled(this.self, num);
		}
		
		public void SetDeflectorAttached(int num, int attached)
		{
			ObjectParticles_setDeflectorAttached(this.self, num, attached);
		}
		
		public int IsDeflectorAttached(int num)
		{
			return ObjectParticles_isDeflectorAttached(this.self, num);
		}
		
		/// <summary>
		/// The deflector transform is double precision and is passed by read-only reference, like
		/// the force and noise transforms.
		/// </summary>
		public void SetDeflectorTransform(int num, in dmat4 transform)
		{
			ObjectParticles_setDeflectorTransform(this.self, num, in transform);
		}
		
		public dmat4 GetDeflectorTransform(int num)
		{
			dmat4 ret_;
			ObjectParticles_getDeflectorTransform(this.self, num, out ret_);
			return ret_;
		}
		
		/// <summary>
		/// The size is a float vec3 sent by reference; GetDeflectorSize returns a copy filled by
		/// native code.
		/// </summary>
		public void SetDeflectorSize(int num, in vec3 size)
		{
			ObjectParticles_setDeflectorSize(this.self, num, in size);
		}
		
		public vec3 GetDeflectorSize(int num)
		{
			vec3 ret_;
			ObjectParticles_getDeflectorSize(this.self, num, out ret_);
			return ret_;
		}
		
		/// <summary>
		/// Per-deflector restitution and roughness are separate from the object-wide Restitution
		/// and Roughness properties.
		/// </summary>
		public void SetDeflectorRestitution(int num, float restitution)
		{
			ObjectParticles_setDeflectorRestitution(this.self, num, restitution);
		}
		
		public float GetDeflectorRestitution(int num)
		{
			return ObjectParticles_getDeflectorRestitution(this.self, num);
		}
		
		public void SetDeflectorRoughness(int num, float roughness)
		{
			ObjectParticles_setDeflectorRoughness(this.self, num, roughness);
		}
		
		public float GetDeflectorRoughness(int num)
		{
			return ObjectParticles_getDeflectorRoughness(this.self, num);
		}
		
		protected int InternalGetNumContacts()
		{
			// Read fresh from native code on each access, so a loop over contacts should use one
			// value read beforehand.
			return ObjectParticles_getNumContacts(this.self);
		}
		
		/// <summary>
		/// <b>Num Contacts</b> property.
		/// </summary>
		public int NumContacts => InternalGetNumContacts();

		/// <summary>
		/// Contact points come back in double precision, while normals and velocities use single
		/// precision. Each call reads one field for contact num, so gathering a full contact takes
		/// four native calls.
		/// </summary>
		public dvec3 GetContactPoint(int num)
		{
			dvec3 ret_;
			ObjectParticles_getContactPoint(this.self, num, out ret_);
			return ret_;
		}
		
		public vec3 GetContactNormal(int num)
		{
			vec3 ret_;
			ObjectParticles_getContactNormal(this.self, num, out ret_);
			return ret_;
		}
		
		public vec3 GetContactVelocity(int num)
		{
			vec3 ret_;
			ObjectParticles_getContactVelocity(this.self, num, out ret_);
			return ret_;
		}
		
		public Object GetContactObject(int num)
		{
			// GetNodeFromPtr maps the raw pointer to a node wrapper, and the as-cast returns null
			// instead of throwing. Callers get null both when that result is null and when it is
			// not an Object.
			return CreateUtils.GetNodeFromPtr(ObjectParticles_getContactObject(this.self, num)) as Object;
		}

		protected dvec3 InternalGetWorldOffset()
		{
			// The offset is double precision, filled by native code through the out parameter and
			// returned by value.
			dvec3 ret_;
			ObjectParticles_getWorldOffset(this.self, out ret_);
			return ret_;
		}
		
		/// <summary>
		/// Current offset of the specified ObjectParticles system in the virtual world.
		/// </summary>
		public dvec3 WorldOffset => InternalGetWorldOffset();

		/// <summary>
		/// Save the particles object state and parameters to a stream.
		/// </summary>
		/// <param name="stream">The stream to record the current state of the node to.</param>
		/// <returns>1 if the state is successfully saved to the stream; 0 otherwise.</returns>
		public int SaveStateSelf(Stream stream)
		{
			// Stream.GetSelf turns the managed stream into the handle the native call needs. The
			// int result is returned unmodified, and this method does not turn a failure result
			// into an exception.
			return ObjectParticles_saveStateSelf(this.self, Stream.GetSelf(stream));
		}
		
		/// <summary>
		/// Restore the particles object state and parameters from a stream.
		/// </summary>
		/// <param name="stream">The stream to restore the state of the node from.</param>
		/// <returns>1 if the state is successfully restored from the stream; 0 otherwise.</returns>
		public int RestoreStateSelf(Stream stream)
		{
			// Each save/restore pair here covers one part of the object (object settings, forces,
			// noises, deflectors) through its own native call.
			return ObjectParticles_restoreStateSelf(this.self, Stream.GetSelf(stream));
		}
		
		/// <summary>
		/// Save the current state of forces specified for a particles object into a stream.
		/// </summary>
		/// <param name="stream">The stream to write the current state of the forces to.</param>
		/// <returns>1 if the state is successfully written to the stream; 0 otherwise.</returns>
		public int SaveStateForces(Stream stream)
		{
			// Forces are saved through their own native call, separate from SaveStateSelf.
			return ObjectParticles_saveStateForces(this.self, Stream.GetSelf(stream));
		}
		
		/// <summary>
		/// Restore previously saved state of force fields for a particles object from the specified stream.
		/// </summary>
		/// <param name="stream">The stream to restore the state of the forces from.</param>
		/// <returns>1 if the state is successfully restored from the stream; 0 otherwise.</returns>
		public int RestoreStateForces(Stream stream)
		{
			// The restore result is passed straight back for the caller to test, as with the other
			// restore methods.
			return ObjectParticles_restoreStateForces(this.self, Stream.GetSelf(stream));
		}
		
		/// <summary>
		/// Save the current state of noises specified for a particles object into a stream.
		/// </summary>
		/// <param name="stream">The stream to write the current state of the noises to.</param>
		/// <returns>1 if the state is successfully written to the stream; 0 otherwise.</returns>
		public int SaveStateNoises(Stream stream)
		{
			// Noises are saved through their own native call, separate from the object settings
			// and the forces.
			return ObjectParticles_saveStateNoises(this.self, Stream.GetSelf(stream));
		}
		
		/// <summary>
		/// Restore previously saved state of noises for a particles object from the specified stream.
		/// </summary>
		/// <param name="stream">The stream to restore the state of the noises from.</param>
		/// <returns>1 if the state is successfully restored from the stream; 0 otherwise.</returns>
		public int RestoreStateNoises(Stream stream)
		{
			return ObjectParticles_restoreStateNoises(this.self, Stream.GetSelf(stream));
		}
		
		/// <summary>
		/// Save the current state of deflectors specified for a particles object into a stream.
		/// </summary>
		/// <param name="stream">The stream to write the current state of the deflectors to.</param>
		/// <returns>1 if the state is successfully written to the stream; 0 otherwise.</returns>
		public int SaveStateDeflectors(Stream stream)
		{
			// Deflectors are saved through their own native call, and the int result is returned
			// unmodified.
			return ObjectParticles_saveStateDeflectors(this.self, Stream.GetSelf(stream));
		}
		
		/// <summary>
		/// Restore previously saved state of deflectors for a particles object from the specified stream.
		/// </summary>
		/// <param name="stream">The stream to restore the state of the deflectors from.</param>
		/// <returns>1 if the state is successfully restored from the stream; 0 otherwise.</returns>
		public int RestoreStateDeflectors(Stream stream)
		{
			return ObjectParticles_restoreStateDeflectors(this.self, Stream.GetSelf(stream));
		}

		protected BoundBox InternalGetBoundBoxParticles()
		{
			BoundBox ret_;
			// The bounding box is filled by native code through the out parameter and returned by
			// value.
			ObjectParticles_getBoundBoxParticles(this.self, out ret_);
			return ret_;
		}

		/// <summary>
		/// Returns minimum and maximum point of the particles bounding box.
		/// </summary>
		public BoundBox BoundBoxParticles
		{
			get => InternalGetBoundBoxParticles();
		}

		protected BoundBox InternalGetBoundBoxSimulation()
		{
			BoundBox ret_;
			// The simulation box comes from its own native call, separate from the particles box
			// above.
			ObjectParticles_getBoundBoxSimulation(this.self, out ret_);
			return ret_;
		}

		/// <summary>
		/// Returns minimum and maximum point of the simulation bounding box.
		/// </summary>
		public BoundBox BoundBoxSimulation
		{
			get => InternalGetBoundBoxSimulation();
		}
		
		protected WorldBoundBox InternalGetWorldBoundBoxParticles()
		{
			WorldBoundBox ret_;
			// Fetched from native code in one call rather than computed here from WorldTransform
			// and BoundBoxParticles.
			ObjectParticles_getWorldBoundBoxParticles(this.self, out ret_);
			return ret_;
		}

		/// <summary>
		/// Returns the world-transformed bounding box of the particles. 
		/// This method is shorthand for: <c>particles.WorldTransform * particles.BoundBoxParticles</c>.
		/// </summary>
		public WorldBoundBox WorldBoundBoxParticles
		{
			get => InternalGetWorldBoundBoxParticles();
		}
		
		protected void InternalSetSyncMode(ObjectParticles.SYNC_MODE mode)
		{
			// Any SYNC_MODE value, including one cast from an undefined int, is passed to native
			// code unchanged.
			ObjectParticles_setSyncMode(this.self, mode);
		}
		
		protected ObjectParticles.SYNC_MODE InternalGetSyncMode()
		{
			// Returns whatever int native code reports, typed as SYNC_MODE, even if it is not one
			// of the three named members.
			return ObjectParticles_getSyncMode(this.self);
		}
		
		/// <summary>
		/// <b>Sync Mode</b> (<see cref="Dravorix.ObjectParticles.SYNC_MODE"/>) property.
		/// </summary>
		public ObjectParticles.SYNC_MODE SyncMode
		{
			get => InternalGetSyncMode();
			set => InternalSetSyncMode(value);
		}
		
		/// <summary>
		/// Take synchronization data. The used on byte stream is containing data for 1 second long particle emulation.
		/// </summary>
		/// <param name="stream">Stream to take data.</param>
		public void TakeSyncData(Stream stream)
		{
			// The stream handle comes from Stream.GetSelf. No result is returned, so the caller
			// gets no success signal from this method.
			ObjectParticles_takeSyncData(this.self, Stream.GetSelf(stream));
		}
		
		/// <summary>
		/// Applyies synchronization data.
		/// </summary>
		/// <param name="stream">Stream to apply data from.</param>
		public void ApplySyncData(Stream stream)
		{
			// Like TakeSyncData, this passes only the object and the stream handle, and returns
			// nothing.
			ObjectParticles_applySyncData(this.self, Stream.GetSelf(stream));
		}
		
		
		/// <summary>
		/// Compares native addresses rather than wrapper references, so two separate wrappers
		/// around the same native object count as equal. This is an overload taking
		/// ObjectParticles, not an override of Equals(object).
		/// </summary>
		public bool Equals(ObjectParticles other)
		{
			// A null argument returns false before other.self is touched; without this check the
			// comparison would dereference null.
			if (other == null) return false;
			else return ObjectParticles_getPtr(this.self) == ObjectParticles_getPtr(other.self);
		}
		
		/// <summary>
		/// Adopts an existing native pointer without creating anything. The public constructor also
		/// funnels through here after calling ObjectParticles_create.
		/// </summary>
		internal ObjectParticles(IntPtr ptr) : base(ptr) {}
		
		public override IntPtr GetPtr()
		{
			// Overrides the base version so the address comes from the ObjectParticles export
			// rather than a base-level one.
			return ObjectParticles_getPtr(this.self);
		}
		
		public override bool IsValidPtr
		{
			// Each read makes a native call; the validity result is not stored on the managed
			// side.
			get { return ObjectParticles_isValidPtr(this.self); }
		}
		
		public override bool IsNullPtr
		{
			// Asks native code whether the handle is null, instead of comparing a stored pointer
			// on the managed side.
			get { return ObjectParticles_isNullPtr(this.self); }
		}
		
		public override void DeleteLater()
		{
			// Routes to the ObjectParticles-specific delete-later export. Whether the object is
			// gone afterwards can be checked through IsDeleted.
			ObjectParticles_deleteLaterPtr(this.self);
		}
		
		public override bool IsDeleted
		{
			// Reads the deleted state from native code on every access.
			get { return ObjectParticles_isDeletedPtr(this.self); }
		}
		
		public override void DeleteForce()
		{
			// Routes to the ObjectParticles-specific force-delete export; nothing on the managed
			// side is cleared here.
			ObjectParticles_deleteForcePtr(this.self);
		}
	}
}
