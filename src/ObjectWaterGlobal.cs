/*
 * Exposes a native global water object to managed code: every property and method here forwards to
 * one function of a native wrapper library through P/Invoke. Each call passes the handle held in
 * self, plus any arguments. Public properties route through protected Internal getter and setter
 * pairs. Those pairs make the single native call and, for the enum settings, cast between the enum
 * and the int the native side takes. None of the members shown keeps a copy of a water setting, so
 * each read asks the native object again. An instance either creates a fresh native object through
 * the create entry point or wraps a pointer it is given; deletion and pointer-state checks are
 * forwarded the same way.
 */
using System;
using System.Runtime.InteropServices;
using System.Linq;
using System.Reflection.Emit;

namespace Dravorix
{
	/// <summary>
	/// Global water object.
	/// </summary>
	public partial class ObjectWaterGlobal : Object
	{
		/// <summary>
		/// Every import in this block names the same native library and uses the Cdecl calling
		/// convention, under which the caller pops the arguments. The declared convention has to
		/// match how each native function is exported; if it differs, the stack is left unbalanced
		/// after the call returns.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ObjectWaterGlobal_ctor(IntPtr _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_dtor(HandleRef _this);

		/// <summary>
		/// Instance entry points take the object's handle as a HandleRef rather than a bare IntPtr.
		/// HandleRef keeps the object it wraps reachable until the native call returns, so the
		/// garbage collector cannot finalize that object while native code is still using the
		/// pointer.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ObjectWaterGlobal_getPtr(HandleRef _this);

		/// <summary>
		/// The return is marshaled as U1, a single byte. The default marshaling for bool is a
		/// four-byte value, so without this attribute three bytes the native function never wrote
		/// would be read as part of the result.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)][return:MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectWaterGlobal_isValidPtr(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)][return:MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectWaterGlobal_isNullPtr(HandleRef _this);

		/// <summary>
		/// Two deletion paths are imported: a deferred one here and an immediate one below.
		/// DeleteLater and DeleteForce each call just one of them, and nothing on the managed side
		/// tracks which was used.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_deleteLaterPtr(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)][return:MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectWaterGlobal_isDeletedPtr(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_deleteForcePtr(HandleRef _this);

		/// <summary>
		/// Takes no handle, since no native object exists yet, and returns the raw pointer of a
		/// newly created one. The public parameterless constructor passes this pointer to the
		/// IntPtr constructor, which hands it to the base class.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ObjectWaterGlobal_create();

		/// <summary>
		/// Boolean parameters carry the same U1 attribute as the boolean returns, so true and false
		/// cross as single bytes and match the native parameter width.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setActiveWater(HandleRef _this, [MarshalAs(UnmanagedType.U1)]bool water);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)][return:MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectWaterGlobal_isActiveWater(HandleRef _this);

		/// <summary>
		/// Animation time and almost every tuning value cross as 32-bit floats; only the positions
		/// given to the height and normal queries use the double-precision dvec3.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setAnimationTime(HandleRef _this, float time);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getAnimationTime(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getMeanLevel(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setWindDirectionAngle(HandleRef _this, float angle);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getWindDirectionAngle(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setWindAffect(HandleRef _this, float affect);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getWindAffect(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setWavesSpeedScale(HandleRef _this, float scale);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getWavesSpeedScale(HandleRef _this);

		/// <summary>
		/// The position is an in parameter: a read-only reference to the caller's dvec3, not a
		/// copy, so all three double coordinates reach native code at full precision. The height
		/// comes back as a single float return value.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_fetchHeight(HandleRef _this, in dvec3 position);

		/// <summary>
		/// A vector result comes back through an out parameter, which the native function writes
		/// into storage the caller supplies. The managed vec3 layout must therefore match the
		/// native one field for field, or the normal is read with shifted components.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_fetchNormal(HandleRef _this, in dvec3 position, out vec3 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setFetchAmplitudeThreshold(HandleRef _this, float threshold);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getFetchAmplitudeThreshold(HandleRef _this);

		/// <summary>
		/// Steepness quality crosses as a plain int. The managed STEEPNESS_QUALITY enum is cast to
		/// and from that int, so the enum's numeric values are the contract with native code.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setFetchSteepnessQuality(HandleRef _this, int quality);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectWaterGlobal_getFetchSteepnessQuality(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setIntersectionPrecision(HandleRef _this, float precision);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getIntersectionPrecision(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setIntersectionAmplitudeThreshold(HandleRef _this, float threshold);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getIntersectionAmplitudeThreshold(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setIntersectionSteepnessQuality(HandleRef _this, int quality);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectWaterGlobal_getIntersectionSteepnessQuality(HandleRef _this);

		/// <summary>
		/// Only getters are imported for the physics and visual field masks, so both properties
		/// built on them are read-only in this class.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectWaterGlobal_getPhysicsFieldMask(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectWaterGlobal_getVisualFieldMask(HandleRef _this);

		/// <summary>
		/// Sync functions take a second HandleRef for the stream. Both the water object and the
		/// stream therefore stay reachable for the length of the call.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_takeSyncData(HandleRef _this, HandleRef stream);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_applySyncData(HandleRef _this, HandleRef stream);

		/// <summary>
		/// Waves mode crosses as an int holding a WAVES_MODE value, in the same way as the quality
		/// settings.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setWavesMode(HandleRef _this, int mode);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectWaterGlobal_getWavesMode(HandleRef _this);

		/// <summary>
		/// All five wave parameters are floats, in the order length, amplitude, steepness,
		/// direction angle, phase. Because they share one type, swapping two of them in either
		/// declaration would still compile and would silently mix up the values.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectWaterGlobal_addWave(HandleRef _this, float length, float amplitude, float steepness, float direction_angle, float phase);

		/// <summary>
		/// Per-wave functions address a wave by an int index. The managed wrappers below forward
		/// that index without checking it.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_removeWave(HandleRef _this, int index);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectWaterGlobal_getNumWaves(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getWaveLength(HandleRef _this, int index);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setWaveLength(HandleRef _this, int index, float val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getWaveAmplitude(HandleRef _this, int index);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setWaveAmplitude(HandleRef _this, int index, float val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getWaveSteepness(HandleRef _this, int index);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setWaveSteepness(HandleRef _this, int index, float val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getWaveDirectionAngle(HandleRef _this, int index);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setWaveDirectionAngle(HandleRef _this, int index, float val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getWavePhaseOffset(HandleRef _this, int index);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setWavePhaseOffset(HandleRef _this, int index, float val);

		/// <summary>
		/// Layer functions mirror the wave functions but address a layer by index. addLayer returns
		/// an int, which AddLayer hands back unchanged.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectWaterGlobal_addLayer(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_removeLayer(HandleRef _this, int layer);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectWaterGlobal_getNumLayers(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_swapLayer(HandleRef _this, int num_0, int num_1);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setLayerEnabled(HandleRef _this, int layer, [MarshalAs(UnmanagedType.U1)]bool enabled);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)][return:MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectWaterGlobal_isLayerEnabled(HandleRef _this, int layer);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectWaterGlobal_getLayerNumWaves(HandleRef _this, int layer);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setLayerNumWaves(HandleRef _this, int layer, int num);

		/// <summary>
		/// Range getters fill a vec2 through an out parameter, and the matching setters pass a vec2
		/// by in reference. Both ends of a range therefore move together in one call.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_getLayerLengthRange(HandleRef _this, int layer, out vec2 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setLayerLengthRange(HandleRef _this, int layer, in vec2 val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_getLayerAmplitudeRange(HandleRef _this, int layer, out vec2 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setLayerAmplitudeRange(HandleRef _this, int layer, in vec2 val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getLayerSteepnessScale(HandleRef _this, int layer);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setLayerSteepnessScale(HandleRef _this, int layer, float val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getLayerDirectionAngleVariance(HandleRef _this, int layer);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setLayerDirectionAngleVariance(HandleRef _this, int layer, float val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getLayerWeight(HandleRef _this, int layer);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setLayerWeight(HandleRef _this, int layer, float val);

		/// <summary>
		/// Strings go through the custom UTF8Marshaler, which converts between the native UTF-8
		/// byte string and a managed string. The same marshaler is named on every string parameter
		/// and every string return in this block.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)][return:MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]
		internal static extern string ObjectWaterGlobal_getLayerName(HandleRef _this, int layer);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setLayerName(HandleRef _this, int layer, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]string val);

		/// <summary>
		/// The Beaufort value is a float, not an int, so fractional wind force values can be
		/// passed.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setBeaufort(HandleRef _this, float beaufort);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getBeaufort(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setGeometryNormalIntensity(HandleRef _this, float intensity);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getGeometryNormalIntensity(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setTextureNormalBlur(HandleRef _this, float blur);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getTextureNormalBlur(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setTextureNormalIntensity(HandleRef _this, float intensity);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getTextureNormalIntensity(HandleRef _this);

		/// <summary>
		/// Each texture path has its own setter and getter pair. Paths cross as UTF-8 through the
		/// custom marshaler in both directions.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setDetailTexturePath(HandleRef _this, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]string path);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)][return:MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]
		internal static extern string ObjectWaterGlobal_getDetailTexturePath(HandleRef _this);

		/// <summary>
		/// Detail layers 0 and 1 each have their own native size, speed and intensity functions:
		/// size and speed as vec2, intensity as float.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setDetail0UVSize(HandleRef _this, in vec2 size);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_getDetail0UVSize(HandleRef _this, out vec2 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setDetail0UVSpeed(HandleRef _this, in vec2 speed);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_getDetail0UVSpeed(HandleRef _this, out vec2 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setDetail0Intensity(HandleRef _this, float intensity);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getDetail0Intensity(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setDetail1UVSize(HandleRef _this, in vec2 size);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_getDetail1UVSize(HandleRef _this, out vec2 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setDetail1UVSpeed(HandleRef _this, in vec2 speed);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_getDetail1UVSpeed(HandleRef _this, out vec2 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setDetail1Intensity(HandleRef _this, float intensity);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getDetail1Intensity(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setDistantWavesTexturePath(HandleRef _this, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]string path);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)][return:MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]
		internal static extern string ObjectWaterGlobal_getDistantWavesTexturePath(HandleRef _this);

		/// <summary>
		/// UV transforms are vec4 values, passed by in reference to set them and written through
		/// out to read them back.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setDistantWavesUVTransform(HandleRef _this, in vec4 transform);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_getDistantWavesUVTransform(HandleRef _this, out vec4 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setDistantWavesIntensity(HandleRef _this, float intensity);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getDistantWavesIntensity(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setDistantWavesBlendDistanceStart(HandleRef _this, float start);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getDistantWavesBlendDistanceStart(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setDistantWavesBlendDistanceEnd(HandleRef _this, float end);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getDistantWavesBlendDistanceEnd(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setDistantWavesBlendMin(HandleRef _this, float val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getDistantWavesBlendMin(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setDistantWavesBlendMax(HandleRef _this, float val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getDistantWavesBlendMax(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setFoamTexturePath(HandleRef _this, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]string path);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)][return:MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]
		internal static extern string ObjectWaterGlobal_getFoamTexturePath(HandleRef _this);

		/// <summary>
		/// Foam UV scale and speed are single floats per foam layer, unlike the detail layers,
		/// which take vec2 values.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setFoam0UVScale(HandleRef _this, float scale);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getFoam0UVScale(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setFoam0UVSpeed(HandleRef _this, float speed);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getFoam0UVSpeed(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setFoam1UVScale(HandleRef _this, float scale);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getFoam1UVScale(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setFoam1UVSpeed(HandleRef _this, float speed);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getFoam1UVSpeed(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setFoamPeakContrast(HandleRef _this, float contrast);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getFoamPeakContrast(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setFoamPeakIntensity(HandleRef _this, float intensity);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getFoamPeakIntensity(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setFoamWhitecapContrast(HandleRef _this, float contrast);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getFoamWhitecapContrast(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setFoamWhitecapIntensity(HandleRef _this, float intensity);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getFoamWhitecapIntensity(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setFoamWindContrast(HandleRef _this, float contrast);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getFoamWindContrast(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setFoamWindIntensity(HandleRef _this, float intensity);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getFoamWindIntensity(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setFoamContactIntensity(HandleRef _this, float intensity);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getFoamContactIntensity(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setFoamTextureAffect(HandleRef _this, float affect);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getFoamTextureAffect(HandleRef _this);

		/// <summary>
		/// Colors cross as vec4 using the same in and out pattern as the UV transforms.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setSubsurfaceColor(HandleRef _this, in vec4 color);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_getSubsurfaceColor(HandleRef _this, out vec4 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setSubsurfaceAmbientIntensity(HandleRef _this, float intensity);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getSubsurfaceAmbientIntensity(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setSubsurfaceWaveIntensity(HandleRef _this, float intensity);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getSubsurfaceWaveIntensity(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setSubsurfaceWaveFoamIntensity(HandleRef _this, float intensity);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getSubsurfaceWaveFoamIntensity(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setSubsurfaceDiffuseIntensity(HandleRef _this, float intensity);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getSubsurfaceDiffuseIntensity(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setDepthLUTTexturePath(HandleRef _this, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]string path);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)][return:MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]
		internal static extern string ObjectWaterGlobal_getDepthLUTTexturePath(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setUnderwaterFogColor(HandleRef _this, in vec4 color);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_getUnderwaterFogColor(HandleRef _this, out vec4 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setUnderwaterFogTransparency(HandleRef _this, float transparency);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getUnderwaterFogTransparency(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setUnderwaterFogDepth(HandleRef _this, float depth);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getUnderwaterFogDepth(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setUnderwaterFogOffset(HandleRef _this, float offset);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getUnderwaterFogOffset(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setUnderwaterFogEnvironmentInfluence(HandleRef _this, float influence);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getUnderwaterFogEnvironmentInfluence(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setUnderwaterFogSunInfluence(HandleRef _this, float influence);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getUnderwaterFogSunInfluence(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setUnderwaterShaftIntensity(HandleRef _this, float intensity);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getUnderwaterShaftIntensity(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setWaterlineSize(HandleRef _this, float size);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getWaterlineSize(HandleRef _this);

		/// <summary>
		/// Feature flags from here on come in setter and getter pairs, with U1-marshaled bools in
		/// both directions.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setUnderwaterDOF(HandleRef _this, [MarshalAs(UnmanagedType.U1)]bool underwaterdof);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)][return:MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectWaterGlobal_isUnderwaterDOF(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setUnderwaterDofDistance(HandleRef _this, float distance);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getUnderwaterDofDistance(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setPlanarReflection(HandleRef _this, [MarshalAs(UnmanagedType.U1)]bool reflection);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)][return:MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectWaterGlobal_isPlanarReflection(HandleRef _this);

		/// <summary>
		/// The reflection map size type crosses as an int holding a PLANAR_REFLECTION_SIZE value.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setPlanarReflectionMapSizeType(HandleRef _this, int type);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectWaterGlobal_getPlanarReflectionMapSizeType(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setPlanarReflectionDistance(HandleRef _this, float distance);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getPlanarReflectionDistance(HandleRef _this);

		/// <summary>
		/// The pivot offset is a full vec3, set by in reference and read back through out.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setPlanarReflectionPivotOffset(HandleRef _this, in vec3 offset);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_getPlanarReflectionPivotOffset(HandleRef _this, out vec3 ret);

		/// <summary>
		/// The viewport mask is a plain int bitmask, and both its setter and its getter are
		/// imported.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setPlanarReflectionViewportMask(HandleRef _this, int mask);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectWaterGlobal_getPlanarReflectionViewportMask(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setReflectionRoughness(HandleRef _this, float roughness);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getReflectionRoughness(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setReflectionOcclusion(HandleRef _this, float occlusion);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getReflectionOcclusion(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setReflectionOcclusionSlope(HandleRef _this, float slope);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getReflectionOcclusionSlope(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setCaustics(HandleRef _this, [MarshalAs(UnmanagedType.U1)]bool caustics);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)][return:MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectWaterGlobal_isCaustics(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setCausticsDistortion(HandleRef _this, [MarshalAs(UnmanagedType.U1)]bool distortion);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)][return:MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectWaterGlobal_isCausticsDistortion(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setCausticsTexturePath(HandleRef _this, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]string path);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)][return:MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]
		internal static extern string ObjectWaterGlobal_getCausticsTexturePath(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setCausticUVTransform(HandleRef _this, in vec4 transform);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_getCausticUVTransform(HandleRef _this, out vec4 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setCausticDistanceFade(HandleRef _this, float fade);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getCausticDistanceFade(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setCausticAnimationSpeed(HandleRef _this, float speed);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getCausticAnimationSpeed(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setCausticBrightness(HandleRef _this, float brightness);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getCausticBrightness(HandleRef _this);

		/// <summary>
		/// Field height and shoreline settings follow: flags as one-byte bools, tuning values as
		/// floats, and the LUT path as a UTF-8 string.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setFieldHeightEnabled(HandleRef _this, [MarshalAs(UnmanagedType.U1)]bool enabled);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)][return:MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectWaterGlobal_isFieldHeightEnabled(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setFieldHeightFoamContrast(HandleRef _this, float contrast);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getFieldHeightFoamContrast(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setFieldHeightFoamIntensity(HandleRef _this, float intensity);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getFieldHeightFoamIntensity(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setFieldHeightSteepness(HandleRef _this, float steepness);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getFieldHeightSteepness(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setFieldShorelineEnabled(HandleRef _this, [MarshalAs(UnmanagedType.U1)]bool enabled);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)][return:MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectWaterGlobal_isFieldShorelineEnabled(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setFieldShorelineHighPrecision(HandleRef _this, [MarshalAs(UnmanagedType.U1)]bool precision);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)][return:MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectWaterGlobal_isFieldShorelineHighPrecision(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setFieldShorelineNormal(HandleRef _this, [MarshalAs(UnmanagedType.U1)]bool normal);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)][return:MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectWaterGlobal_isFieldShorelineNormal(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setFieldShorelineGeometry(HandleRef _this, [MarshalAs(UnmanagedType.U1)]bool geometry);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)][return:MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectWaterGlobal_isFieldShorelineGeometry(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setFieldShorelineFoam(HandleRef _this, [MarshalAs(UnmanagedType.U1)]bool foam);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)][return:MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectWaterGlobal_isFieldShorelineFoam(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setFieldShorelineLUTTexturePath(HandleRef _this, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]string path);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)][return:MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]
		internal static extern string ObjectWaterGlobal_getFieldShorelineLUTTexturePath(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setFieldShorelineWaveSpeed(HandleRef _this, float speed);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getFieldShorelineWaveSpeed(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setFieldShorelineWaveTiling(HandleRef _this, float tiling);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getFieldShorelineWaveTiling(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setFieldShorelineWaveHeight(HandleRef _this, float height);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getFieldShorelineWaveHeight(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setFieldShorelineWaveFalloff(HandleRef _this, float falloff);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getFieldShorelineWaveFalloff(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setFieldShorelineWaveExponent(HandleRef _this, float exponent);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getFieldShorelineWaveExponent(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setFieldShorelineWaveFrontExponent(HandleRef _this, float exponent);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getFieldShorelineWaveFrontExponent(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setFieldShorelineFoamStretching(HandleRef _this, float stretching);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getFieldShorelineFoamStretching(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setFieldShorelineFoamIntensity(HandleRef _this, float intensity);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getFieldShorelineFoamIntensity(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setFieldShorelineFoamExponent(HandleRef _this, float exponent);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getFieldShorelineFoamExponent(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setFieldShorelineMaskTiling(HandleRef _this, float tiling);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getFieldShorelineMaskTiling(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setFieldShorelineBeaufortFalloff(HandleRef _this, float falloff);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getFieldShorelineBeaufortFalloff(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setShorelineWetnessIntensity(HandleRef _this, float intensity);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getShorelineWetnessIntensity(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setShorelineWetnessDistance(HandleRef _this, float distance);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getShorelineWetnessDistance(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setShorelineWetnessOffset(HandleRef _this, float offset);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getShorelineWetnessOffset(HandleRef _this);

		/// <summary>
		/// The auxiliary flag and auxiliary color are separate native settings, so changing one
		/// does not pass the other.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setAuxiliary(HandleRef _this, [MarshalAs(UnmanagedType.U1)]bool auxiliary);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)][return:MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectWaterGlobal_isAuxiliary(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setAuxiliaryColor(HandleRef _this, in vec4 color);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_getAuxiliaryColor(HandleRef _this, out vec4 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setRefractionScale(HandleRef _this, float scale);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getRefractionScale(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setDiffuseDistortion(HandleRef _this, float distortion);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getDiffuseDistortion(HandleRef _this);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setSoftIntersection(HandleRef _this, float intersection);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectWaterGlobal_getSoftIntersection(HandleRef _this);

		/// <summary>
		/// The last imported pair toggles the spacer field flag. Like every other flag here, it
		/// uses one-byte bool marshaling in both directions.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectWaterGlobal_setFieldSpacerEnabled(HandleRef _this, [MarshalAs(UnmanagedType.U1)]bool enabled);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)][return:MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectWaterGlobal_isFieldSpacerEnabled(HandleRef _this);

		/// <summary>
		/// Each member is sent to native code as its underlying int, which follows declaration
		/// order from 0: LOW is 0, MEDIUM 1, HIGH 2, ULTRA 3 and EXTREME 4. Reordering or inserting
		/// a member changes the number the native side receives for existing names.
		/// </summary>
		public enum STEEPNESS_QUALITY
		{
			LOW,
			MEDIUM,
			HIGH,
			ULTRA,
			EXTREME,
		}

		/// <summary>
		/// Underlying ints run from 0 to 8 in declaration order: RESOLUTION_128 is 0,
		/// RESOLUTION_4096 is 5 and RESOLUTION_HEIGHT is 8. The same positional rule as for
		/// STEEPNESS_QUALITY applies, so members must not be reordered.
		/// </summary>
		public enum PLANAR_REFLECTION_SIZE
		{
			RESOLUTION_128,
			RESOLUTION_256,
			RESOLUTION_512,
			RESOLUTION_1024,
			RESOLUTION_2048,
			RESOLUTION_4096,
			RESOLUTION_HEIGHT_QUART,
			RESOLUTION_HEIGHT_HALF,
			RESOLUTION_HEIGHT,
		}

		/// <summary>
		/// When cast for the native call, MANUAL is 0, LAYERS is 1 and BEAUFORTS is 2.
		/// </summary>
		public enum WAVES_MODE
		{
			MANUAL,
			LAYERS,
			BEAUFORTS,
		}

		bool disposed = false;

		// internal constructor
		internal ObjectWaterGlobal(IntPtr ptr) : base(ptr) { }

		/// <summary>
		/// Returns a pointer to the native object.
		/// </summary>
		/// <returns>A pointer to the native object.</returns>
		public override IntPtr GetPtr()
		{
			// Asks the native side for the pointer on every call instead of returning a stored
			// field. Equals below relies on this, so its comparison always reflects what native
			// code reports at that moment.
			return ObjectWaterGlobal_getPtr(self);
		}

		/// <summary>
		/// Checks the native object pointer validity.
		/// </summary>
		/// <returns>The native object pointer validity.</returns>
		public override bool IsValidPtr
		{
			// Validity is a fresh native query each time it is read, so the answer can change
			// between two reads of the property.
			get { return ObjectWaterGlobal_isValidPtr(self); }
		}

		/// <summary>
		/// Checks the native object pointer equals null.
		/// </summary>
		/// <returns>True if the native object pointer equals null, otherwise false.</returns>
		public override bool IsNullPtr
		{
			get { return ObjectWaterGlobal_isNullPtr(self); }
		}

		/// <summary>
		/// Deletes the object's native pointer on the next engine cycle.
		/// </summary>
		public override void DeleteLater()
		{
			// Nothing on the managed side changes here: the wrapper keeps its handle, so later
			// property calls still reach the native functions with it. Check IsDeleted before
			// relying on the object afterwards.
			ObjectWaterGlobal_deleteLaterPtr(self);
		}

		/// <summary>
		/// Checks the native object is removed.
		/// </summary>
		/// <returns>True if the native object is deleted, otherwise false.</returns>
		public override bool IsDeleted
		{
			// Reported by the native side on each read rather than cached, so it can turn true
			// between two reads, for example once a deferred deletion has run.
			get { return ObjectWaterGlobal_isDeletedPtr(self); }
		}

		/// <summary>
		/// Deletes the object's native pointer.
		/// </summary>
		public override void DeleteForce()
		{
			// Forwards to the immediate native deletion function; like DeleteLater, it leaves the
			// managed handle as it was.
			ObjectWaterGlobal_deleteForcePtr(self);
		}

		/// <summary>
		/// Two wrappers are equal when their native pointers are equal. Two separate managed
		/// instances created around the same native object therefore compare equal even though they
		/// are different references.
		/// </summary>
		public bool Equals(ObjectWaterGlobal other)
		{
			// A null argument returns false before any native call, so other.GetPtr() is never
			// reached on null.
			if(other is null) return false;
			// Each side makes its own native GetPtr call. Comparing the two IntPtr values tests
			// pointer identity, not whether two water objects have the same settings.
			return this.GetPtr() == other.GetPtr();
		}

		/// <summary>
		/// Default constructor.
		/// </summary>
		public ObjectWaterGlobal() : this(ObjectWaterGlobal_create()) { }

		/// <summary>
		/// Every setting in the class follows this shape: a protected Internal setter and getter
		/// that each make exactly one native call, and a public property that routes to them.
		/// Derived classes can therefore call the native pair directly, without going through the
		/// property.
		/// </summary>
		protected void InternalSetActiveWater(bool water)
		{
			// self is the handle this class passes as the first argument to every instance native
			// call.
			ObjectWaterGlobal_setActiveWater(self, water);
		}

		protected bool InternalIsActiveWater()
		{
			return ObjectWaterGlobal_isActiveWater(self);
		}

		/// <summary>
		/// Active water flag.
		/// </summary>
		public bool ActiveWater
		{
			// No value is cached in the property: every read of ActiveWater goes to the native
			// object, so a change made through another wrapper of the same pointer is seen at
			// once.
			get => InternalIsActiveWater();
			set => InternalSetActiveWater(value);
		}

		protected void InternalSetAnimationTime(float time)
		{
			// The time is forwarded as given; the managed side adds no clamping, wrapping or
			// validation of negative values.
			ObjectWaterGlobal_setAnimationTime(self, time);
		}

		protected float InternalGetAnimationTime()
		{
			return ObjectWaterGlobal_getAnimationTime(self);
		}

		/// <summary>
		/// Animation time.
		/// </summary>
		public float AnimationTime
		{
			get => InternalGetAnimationTime();
			set => InternalSetAnimationTime(value);
		}

		protected float InternalGetMeanLevel()
		{
			// The mean level is only ever read from native code; the class has no way to set it
			// directly.
			return ObjectWaterGlobal_getMeanLevel(self);
		}

		/// <summary>
		/// Get current mean level.
		/// </summary>
		public float MeanLevel
		{
			get => InternalGetMeanLevel();
		}

		protected void InternalSetWindDirectionAngle(float angle)
		{
			ObjectWaterGlobal_setWindDirectionAngle(self, angle);
		}

		protected float InternalGetWindDirectionAngle()
		{
			return ObjectWaterGlobal_getWindDirectionAngle(self);
		}

		/// <summary>
		/// Wind direction angle.
		/// </summary>
		public float WindDirectionAngle
		{
			get => InternalGetWindDirectionAngle();
			set => InternalSetWindDirectionAngle(value);
		}

		protected void InternalSetWindAffect(float affect)
		{
			// The summary documents a range of [0, 1], but neither this setter nor the property
			// checks it. A value such as 1.5 or -0.2 reaches the native call unchanged.
			ObjectWaterGlobal_setWindAffect(self, affect);
		}

		protected float InternalGetWindAffect()
		{
			return ObjectWaterGlobal_getWindAffect(self);
		}

		/// <summary>
		/// Normal energy affect.
		/// Range: [0, 1]
		/// </summary>
		public float WindAffect
		{
			get => InternalGetWindAffect();
			set => InternalSetWindAffect(value);
		}

		protected void InternalSetWavesSpeedScale(float scale)
		{
			// The speed scale is forwarded untouched, and no managed-side check prevents zero or
			// negative values.
			ObjectWaterGlobal_setWavesSpeedScale(self, scale);
		}

		protected float InternalGetWavesSpeedScale()
		{
			return ObjectWaterGlobal_getWavesSpeedScale(self);
		}

		/// <summary>
		/// Wave speed coefficient.
		/// </summary>
		public float WavesSpeedScale
		{
			get => InternalGetWavesSpeedScale();
			set => InternalSetWavesSpeedScale(value);
		}

		/// <summary>
		/// Calculate height on the specified point.
		/// </summary>
		public float FetchHeight(in dvec3 position)
		{
			// Returns the native float result directly. The position stays in double precision
			// until the native call, so only the height itself is single precision.
			return ObjectWaterGlobal_fetchHeight(self, in position);
		}

		/// <summary>
		/// Calculate normal on the specified point.
		/// </summary>
		public vec3 FetchNormal(in dvec3 position)
		{
			// retval is declared without a value; the out argument lets the native function write
			// the normal into it before it is returned.
			vec3 retval;
			ObjectWaterGlobal_fetchNormal(self, in position, out retval);
			return retval;
		}

		protected void InternalSetFetchAmplitudeThreshold(float threshold)
		{
			// The threshold is a plain float handed straight to the native side; this wrapper does
			// no comparison against wave amplitudes.
			ObjectWaterGlobal_setFetchAmplitudeThreshold(self, threshold);
		}

		protected float InternalGetFetchAmplitudeThreshold()
		{
			return ObjectWaterGlobal_getFetchAmplitudeThreshold(self);
		}

		/// <summary>
		/// Fetch wave amplitude threshold.
		/// </summary>
		public float FetchAmplitudeThreshold
		{
			get => InternalGetFetchAmplitudeThreshold();
			set => InternalSetFetchAmplitudeThreshold(value);
		}

		protected void InternalSetFetchSteepnessQuality(STEEPNESS_QUALITY quality)
		{
			// The enum is cast to its underlying int for the native call, so setting HIGH sends 2
			// and EXTREME sends 4.
			ObjectWaterGlobal_setFetchSteepnessQuality(self, (int)quality);
		}

		protected STEEPNESS_QUALITY InternalGetFetchSteepnessQuality()
		{
			// The native int is cast back without a range check. A value outside 0 to 4 becomes an
			// unnamed STEEPNESS_QUALITY rather than an exception, so a switch on the result needs
			// a default branch.
			return (STEEPNESS_QUALITY)ObjectWaterGlobal_getFetchSteepnessQuality(self);
		}

		/// <summary>
		/// Fetch waves' steepness quality.
			/// <b>Note.</b> Aimed at improving the calculation speed, this option sets the number of waves taken into account when calculating the height of actual peaks.
		/// </summary>
		public STEEPNESS_QUALITY FetchSteepnessQuality
		{
			get => InternalGetFetchSteepnessQuality();
			set => InternalSetFetchSteepnessQuality(value);
		}

		protected void InternalSetIntersectionPrecision(float precision)
		{
			// The summary documents [0, 1], but the float goes to the native call exactly as
			// given, with no clamping here.
			ObjectWaterGlobal_setIntersectionPrecision(self, precision);
		}

		protected float InternalGetIntersectionPrecision()
		{
			return ObjectWaterGlobal_getIntersectionPrecision(self);
		}

		/// <summary>
		/// Intersection calculation precision [0, 1].
		/// </summary>
		public float IntersectionPrecision
		{
			get => InternalGetIntersectionPrecision();
			set => InternalSetIntersectionPrecision(value);
		}

		protected void InternalSetIntersectionAmplitudeThreshold(float threshold)
		{
			// The intersection amplitude threshold is a separate native setting from the fetch
			// threshold, so the two can hold different values.
			ObjectWaterGlobal_setIntersectionAmplitudeThreshold(self, threshold);
		}

		protected float InternalGetIntersectionAmplitudeThreshold()
		{
			return ObjectWaterGlobal_getIntersectionAmplitudeThreshold(self);
		}

		/// <summary>
		/// Wave amplitude threshold for intersection.
		/// </summary>
		public float IntersectionAmplitudeThreshold
		{
			get => InternalGetIntersectionAmplitudeThreshold();
			set => InternalSetIntersectionAmplitudeThreshold(value);
		}

		protected void InternalSetIntersectionSteepnessQuality(STEEPNESS_QUALITY quality)
		{
			// Uses the same enum as the fetch quality but a separate native setting. Setting
			// EXTREME here sends 4 and leaves FetchSteepnessQuality unchanged.
			ObjectWaterGlobal_setIntersectionSteepnessQuality(self, (int)quality);
		}

		protected STEEPNESS_QUALITY InternalGetIntersectionSteepnessQuality()
		{
			// Same unchecked cast back as the fetch quality; an unknown int yields an unnamed enum
			// value.
			return (STEEPNESS_QUALITY)ObjectWaterGlobal_getIntersectionSteepnessQuality(self);
		}

		/// <summary>
		/// Waves' steepness quality for the intersection part.
			/// <b>Note.</b> Aimed at improving the calculation speed, this option sets the number of waves taken into account when calculating the height of actual peaks.
		/// </summary>
		public STEEPNESS_QUALITY IntersectionSteepnessQuality
		{
			get => InternalGetIntersectionSteepnessQuality();
			set => InternalSetIntersectionSteepnessQuality(value);
		}

		protected int InternalGetPhysicsFieldMask()
		{
			// The mask comes back as an int bitmask; for example, 5 has bits 0 and 2 set and all
			// others clear. Only a getter exists, so this class cannot change it.
			return ObjectWaterGlobal_getPhysicsFieldMask(self);
		}

		/// <summary>
		/// Bitmask of the layers that join calculation of the normal and height of physical surface.
		/// </summary>
		public int PhysicsFieldMask
		{
			get => InternalGetPhysicsFieldMask();
		}

		protected int InternalGetVisualFieldMask()
		{
			// Read the same way as the physics mask. The two are separate native values, so
			// comparing them is how a caller can see whether they match.
			return ObjectWaterGlobal_getVisualFieldMask(self);
		}

		/// <summary>
		/// Bitmask of the layers that join visual representation of the water surface.
		/// </summary>
		public int VisualFieldMask
		{
			get => InternalGetVisualFieldMask();
		}

		/// <summary>
		///	 	<b>Note.</b> Use it to take all synchronizable properties into a stream.
		/// </summary>
		/// <param name="stream">The stream instance to read.</param>
		public void TakeSyncData(Stream stream)
		{
			// The stream's own handle is obtained with Stream.GetSelf and passed next to this
			// object's handle. All the data transfer happens inside the native call.
			ObjectWaterGlobal_takeSyncData(self, Stream.GetSelf(stream));
		}

		/// <summary>
		///	 	<b>Note.</b> Use it to apply all the data from a stream to synchronizable properties.
		/// </summary>
		/// <param name="stream">The stream instance to write.</param>
		public void ApplySyncData(Stream stream)
		{
			// Same handle passing as TakeSyncData, but into the native apply function; the
			// stream's contents are consumed on the native side.
			ObjectWaterGlobal_applySyncData(self, Stream.GetSelf(stream));
		}

		protected void InternalSetWavesMode(WAVES_MODE mode)
		{
			// Sends the enum position, so LAYERS is sent as 1 and BEAUFORTS as 2.
			ObjectWaterGlobal_setWavesMode(self, (int)mode);
		}

		protected WAVES_MODE InternalGetWavesMode()
		{
			// As with the quality enums, an int from native code outside 0 to 2 becomes an unnamed
			// WAVES_MODE value instead of throwing.
			return (WAVES_MODE)ObjectWaterGlobal_getWavesMode(self);
		}

		/// <summary>
		/// Waves mode.
		/// </summary>
		public WAVES_MODE WavesMode
		{
			get => InternalGetWavesMode();
			set => InternalSetWavesMode(value);
		}

		public int AddWave(float length, float amplitude, float steepness, float direction_angle, float phase)
		{
			// Arguments are forwarded in declaration order, and the int returned by the native add
			// comes back untouched; no managed bookkeeping of waves is done here.
			return ObjectWaterGlobal_addWave(self, length, amplitude, steepness, direction_angle, phase);
		}

		public void RemoveWave(int index)
		{
			// The index is not checked against NumWaves here, so the result of a bad index is
			// decided entirely by the native side.
			ObjectWaterGlobal_removeWave(self, index);
		}

		protected int InternalGetNumWaves()
		{
			// The wave count is queried from native code on every read, so it reflects any AddWave
			// or RemoveWave call made just before.
			return ObjectWaterGlobal_getNumWaves(self);
		}

		/// <summary>
		/// Number of waves.
		/// </summary>
		public int NumWaves
		{
			get => InternalGetNumWaves();
		}

		public float GetWaveLength(int index)
		{
			// Each per-wave getter and setter takes the index first and forwards it unchecked, one
			// native call per field. Reading all five values of one wave therefore costs five
			// native calls.
			return ObjectWaterGlobal_getWaveLength(self, index);
		}

		public void SetWaveLength(int index, float val)
		{
			// Changes only the length of the wave at this index; the other four fields of that
			// wave are separate native calls.
			ObjectWaterGlobal_setWaveLength(self, index, val);
		}

		public float GetWaveAmplitude(int index)
		{
			return ObjectWaterGlobal_getWaveAmplitude(self, index);
		}

		public void SetWaveAmplitude(int index, float val)
		{
			// Amplitude is set per wave by index, with the same unchecked forwarding as length.
			ObjectWaterGlobal_setWaveAmplitude(self, index, val);
		}

		public float GetWaveSteepness(int index)
		{
			return ObjectWaterGlobal_getWaveSteepness(self, index);
		}

		public void SetWaveSteepness(int index, float val)
		{
			// Steepness is forwarded as a float with no range check on the managed side.
			ObjectWaterGlobal_setWaveSteepness(self, index, val);
		}

		public float GetWaveDirectionAngle(int index)
		{
			return ObjectWaterGlobal_getWaveDirectionAngle(self, index);
		}

		public void SetWaveDirectionAngle(int index, float val)
		{
			// The direction angle is forwarded raw; any unit or wrapping rule is not applied here.
			ObjectWaterGlobal_setWaveDirectionAngle(self, index, val);
		}

		public float GetWavePhaseOffset(int index)
		{
			return ObjectWaterGlobal_getWavePhaseOffset(self, index);
		}

		public void SetWavePhaseOffset(int index, float val)
		{
			// The phase offset is forwarded raw by index, like the other per-wave fields.
			ObjectWaterGlobal_setWavePhaseOffset(self, index, val);
		}

		public int AddLayer()
		{
			// Returns whatever int the native add reports. The NumLayers summary documents at most
			// 16 layers, which is not checked here, so the outcome of adding past that limit
			// depends on the native reply.
			return ObjectWaterGlobal_addLayer(self);
		}

		public void RemoveLayer(int layer)
		{
			// The layer index is forwarded unchecked. If removal shifts the positions of later
			// layers on the native side, indices held by the caller can go stale, so re-read
			// NumLayers afterwards.
			ObjectWaterGlobal_removeLayer(self, layer);
		}

		protected int InternalGetNumLayers()
		{
			return ObjectWaterGlobal_getNumLayers(self);
		}

		/// <summary>
		/// Number of layers [0, 16].
		/// </summary>
		public int NumLayers
		{
			// Like NumWaves, the count is re-queried on every read and never cached.
			get => InternalGetNumLayers();
		}

		public void SwapLayer(int num_0, int num_1)
		{
			// Both indices go to native code unchanged; swapping a layer with itself, or with an
			// out-of-range index, is not screened here.
			ObjectWaterGlobal_swapLayer(self, num_0, num_1);
		}

		public void SetLayerEnabled(int layer, bool enabled)
		{
			// The enabled flag is set per layer index and crosses as a one-byte bool.
			ObjectWaterGlobal_setLayerEnabled(self, layer, enabled);
		}

		public bool IsLayerEnabled(int layer)
		{
			// Reads one layer's enabled flag from native code; nothing here checks the index
			// first.
			return ObjectWaterGlobal_isLayerEnabled(self, layer);
		}

		public int GetLayerNumWaves(int layer)
		{
			// Wave count for a single layer, which is separate from NumWaves; that property takes
			// no layer argument.
			return ObjectWaterGlobal_getLayerNumWaves(self, layer);
		}

		public void SetLayerNumWaves(int layer, int num)
		{
			// The new count is passed as given, so zero and negative numbers are not rejected on
			// the managed side.
			ObjectWaterGlobal_setLayerNumWaves(self, layer, num);
		}

		public vec2 GetLayerLengthRange(int layer)
		{
			vec2 retval;
			// The native function fills retval through out, and the filled vec2 is returned as is.
			ObjectWaterGlobal_getLayerLengthRange(self, layer, out retval);
			return retval;
		}

		public void SetLayerLengthRange(int layer, in vec2 val)
		{
			// val is passed on by in reference, so the caller's vec2 is not copied again before
			// the native call.
			ObjectWaterGlobal_setLayerLengthRange(self, layer, in val);
		}

		public vec2 GetLayerAmplitudeRange(int layer)
		{
			vec2 retval;
			// Same out-filled vec2 pattern as the length range, but through the native
			// amplitude-range getter.
			ObjectWaterGlobal_getLayerAmplitudeRange(self, layer, out retval);
			return retval;
		}

		public void SetLayerAmplitudeRange(int layer, in vec2 val)
		{
			// Both ends of the amplitude range go in one call; nothing here checks that the first
			// component is below the second.
			ObjectWaterGlobal_setLayerAmplitudeRange(self, layer, in val);
		}

		public float GetLayerSteepnessScale(int layer)
		{
			// Steepness scale is a per-layer float read by index.
			return ObjectWaterGlobal_getLayerSteepnessScale(self, layer);
		}

		public void SetLayerSteepnessScale(int layer, float val)
		{
			// The scale is forwarded unclamped, so zero and negative values reach the native side
			// unchanged.
			ObjectWaterGlobal_setLayerSteepnessScale(self, layer, val);
		}

		public float GetLayerDirectionAngleVariance(int layer)
		{
			return ObjectWaterGlobal_getLayerDirectionAngleVariance(self, layer);
		}

		public void SetLayerDirectionAngleVariance(int layer, float val)
		{
			// The variance is forwarded as a raw float for the given layer.
			ObjectWaterGlobal_setLayerDirectionAngleVariance(self, layer, val);
		}

		public float GetLayerWeight(int layer)
		{
			return ObjectWaterGlobal_getLayerWeight(self, layer);
		}

		public void SetLayerWeight(int layer, float val)
		{
			// Layer weight is forwarded unchecked, and this wrapper does not normalise it against
			// the other layers' weights.
			ObjectWaterGlobal_setLayerWeight(self, layer, val);
		}

		public string GetLayerName(int layer)
		{
			// The name is converted from native UTF-8 text by the custom marshaler on the import;
			// no further processing is done here.
			return ObjectWaterGlobal_getLayerName(self, layer);
		}

		public void SetLayerName(int layer, string val)
		{
			// The managed string is converted to UTF-8 by the same marshaler before the native
			// call, so non-ASCII characters cross as multi-byte sequences.
			ObjectWaterGlobal_setLayerName(self, layer, val);
		}

		protected void InternalSetBeaufort(float beaufort)
		{
			// The summary documents [0, 12], but the value is forwarded unclamped, so 13 or -1
			// reaches the native setter as given.
			ObjectWaterGlobal_setBeaufort(self, beaufort);
		}

		protected float InternalGetBeaufort()
		{
			return ObjectWaterGlobal_getBeaufort(self);
		}

		/// <summary>
		/// Beaufort wind force scale.
		/// Range: [0, 12]
		/// </summary>
		public float Beaufort
		{
			get => InternalGetBeaufort();
			set => InternalSetBeaufort(value);
		}

		protected void InternalSetGeometryNormalIntensity(float intensity)
		{
			// The intensity is passed straight through; scaling heights into normals is done on
			// the native side.
			ObjectWaterGlobal_setGeometryNormalIntensity(self, intensity);
		}

		protected float InternalGetGeometryNormalIntensity()
		{
			return ObjectWaterGlobal_getGeometryNormalIntensity(self);
		}

		/// <summary>
		/// Scale factor to convert height into normal map values.
		/// </summary>
		public float GeometryNormalIntensity
		{
			get => InternalGetGeometryNormalIntensity();
			set => InternalSetGeometryNormalIntensity(value);
		}

		protected void InternalSetTextureNormalBlur(float blur)
		{
			// Blur is a raw float with no managed-side limit.
			ObjectWaterGlobal_setTextureNormalBlur(self, blur);
		}

		protected float InternalGetTextureNormalBlur()
		{
			return ObjectWaterGlobal_getTextureNormalBlur(self);
		}

		/// <summary>
		/// Normal blur to make transitions smoother.
		/// </summary>
		public float TextureNormalBlur
		{
			get => InternalGetTextureNormalBlur();
			set => InternalSetTextureNormalBlur(value);
		}

		protected void InternalSetTextureNormalIntensity(float intensity)
		{
			ObjectWaterGlobal_setTextureNormalIntensity(self, intensity);
		}

		protected float InternalGetTextureNormalIntensity()
		{
			return ObjectWaterGlobal_getTextureNormalIntensity(self);
		}

		/// <summary>
		/// Normal intensity of the texture layer.
		/// </summary>
		public float TextureNormalIntensity
		{
			get => InternalGetTextureNormalIntensity();
			set => InternalSetTextureNormalIntensity(value);
		}

		protected void InternalSetDetailTexturePath(string path)
		{
			// The path is converted to UTF-8 on the way in. No check is made here that the file
			// exists or that the string is non-empty.
			ObjectWaterGlobal_setDetailTexturePath(self, path);
		}

		protected string InternalGetDetailTexturePath()
		{
			return ObjectWaterGlobal_getDetailTexturePath(self);
		}

		/// <summary>
		/// Path to a detail layer texture.
		/// </summary>
		public string DetailTexturePath
		{
			get => InternalGetDetailTexturePath();
			set => InternalSetDetailTexturePath(value);
		}

		protected void InternalSetDetail0UVSize(in vec2 size)
		{
			// The vec2 goes by in reference, which avoids copying it into the call.
			ObjectWaterGlobal_setDetail0UVSize(self, in size);
		}

		protected vec2 InternalGetDetail0UVSize()
		{
			// out var declares retval inline, and the native function fills it with the current
			// size.
			ObjectWaterGlobal_getDetail0UVSize(self, out var retval);
			return retval;
		}

		/// <summary>
		/// UV size of the detail layer.
		/// </summary>
		public vec2 Detail0UVSize
		{
			get => InternalGetDetail0UVSize();
			// value is the setter's implicit parameter, passed on by in reference just like the
			// Internal method's own argument.
			set => InternalSetDetail0UVSize(in value);
		}

		protected void InternalSetDetail0UVSpeed(in vec2 speed)
		{
			// The speed vector is passed by reference in the same way as the size.
			ObjectWaterGlobal_setDetail0UVSpeed(self, in speed);
		}

		protected vec2 InternalGetDetail0UVSpeed()
		{
			ObjectWaterGlobal_getDetail0UVSpeed(self, out var retval);
			return retval;
		}

		/// <summary>
		/// UV speed of the detail layer texture.
		/// </summary>
		public vec2 Detail0UVSpeed
		{
			get => InternalGetDetail0UVSpeed();
			set => InternalSetDetail0UVSpeed(in value);
		}

		protected void InternalSetDetail0Intensity(float intensity)
		{
			// Intensity for detail layer 0 is a single float and is not clamped here.
			ObjectWaterGlobal_setDetail0Intensity(self, intensity);
		}

		protected float InternalGetDetail0Intensity()
		{
			return ObjectWaterGlobal_getDetail0Intensity(self);
		}

		/// <summary>
		/// Intensity of the detail layer texture.
		/// </summary>
		public float Detail0Intensity
		{
			get => InternalGetDetail0Intensity();
			set => InternalSetDetail0Intensity(value);
		}

		protected void InternalSetDetail1UVSize(in vec2 size)
		{
			// Layer 1 has its own native size, speed and intensity functions, separate from layer
			// 0's, and none of them reads or writes layer 0's values.
			ObjectWaterGlobal_setDetail1UVSize(self, in size);
		}

		protected vec2 InternalGetDetail1UVSize()
		{
			ObjectWaterGlobal_getDetail1UVSize(self, out var retval);
			return retval;
		}

		/// <summary>
		/// Depends on Details 0.
		/// </summary>
		public vec2 Detail1UVSize
		{
			get => InternalGetDetail1UVSize();
			set => InternalSetDetail1UVSize(in value);
		}

		protected void InternalSetDetail1UVSpeed(in vec2 speed)
		{
			ObjectWaterGlobal_setDetail1UVSpeed(self, in speed);
		}

		protected vec2 InternalGetDetail1UVSpeed()
		{
			ObjectWaterGlobal_getDetail1UVSpeed(self, out var retval);
			return retval;
		}

		/// <summary>
		/// Depends on Details 0.
		/// </summary>
		public vec2 Detail1UVSpeed
		{
			get => InternalGetDetail1UVSpeed();
			set => InternalSetDetail1UVSpeed(in value);
		}

		protected void InternalSetDetail1Intensity(float intensity)
		{
			// Forwarded raw, like the layer 0 intensity.
			ObjectWaterGlobal_setDetail1Intensity(self, intensity);
		}

		protected float InternalGetDetail1Intensity()
		{
			return ObjectWaterGlobal_getDetail1Intensity(self);
		}

		/// <summary>
		/// Depends on Details 0.
		/// </summary>
		public float Detail1Intensity
		{
			get => InternalGetDetail1Intensity();
			set => InternalSetDetail1Intensity(value);
		}

		protected void InternalSetDistantWavesTexturePath(string path)
		{
			// The distant-waves texture path is converted to UTF-8 on the way in, with no file
			// check here.
			ObjectWaterGlobal_setDistantWavesTexturePath(self, path);
		}

		protected string InternalGetDistantWavesTexturePath()
		{
			return ObjectWaterGlobal_getDistantWavesTexturePath(self);
		}

		/// <summary>
		/// Distant waves texture image filepath.
		/// </summary>
		public string DistantWavesTexturePath
		{
			get => InternalGetDistantWavesTexturePath();
			set => InternalSetDistantWavesTexturePath(value);
		}

		protected void InternalSetDistantWavesUVTransform(in vec4 transform)
		{
			// All four components of the vec4 go to native code together in one call; there is no
			// setter for a single component.
			ObjectWaterGlobal_setDistantWavesUVTransform(self, in transform);
		}

		protected vec4 InternalGetDistantWavesUVTransform()
		{
			ObjectWaterGlobal_getDistantWavesUVTransform(self, out var retval);
			return retval;
		}

		/// <summary>
		/// 2D vector that defines tiling and offset of the UV coordinates.
		/// Range: [0, 1]
		/// </summary>
		public vec4 DistantWavesUVTransform
		{
			get => InternalGetDistantWavesUVTransform();
			set => InternalSetDistantWavesUVTransform(in value);
		}

		protected void InternalSetDistantWavesIntensity(float intensity)
		{
			// The intensity is a raw float with no managed-side range check.
			ObjectWaterGlobal_setDistantWavesIntensity(self, intensity);
		}

		protected float InternalGetDistantWavesIntensity()
		{
			return ObjectWaterGlobal_getDistantWavesIntensity(self);
		}

		/// <summary>
		/// Distant waves intensity.
		/// </summary>
		public float DistantWavesIntensity
		{
			get => InternalGetDistantWavesIntensity();
			set => InternalSetDistantWavesIntensity(value);
		}

		protected void InternalSetDistantWavesBlendDistanceStart(float start)
		{
			// Start and end distances are separate native settings. Nothing here keeps start below
			// end, so that ordering is left to the caller.
			ObjectWaterGlobal_setDistantWavesBlendDistanceStart(self, start);
		}

		protected float InternalGetDistantWavesBlendDistanceStart()
		{
			return ObjectWaterGlobal_getDistantWavesBlendDistanceStart(self);
		}

		/// <summary>
		/// Distance at which the distant pattern starts to take effect.
		/// Range: [0, 1int.MaxValue)
		/// </summary>
		public float DistantWavesBlendDistanceStart
		{
			get => InternalGetDistantWavesBlendDistanceStart();
			set => InternalSetDistantWavesBlendDistanceStart(value);
		}

		protected void InternalSetDistantWavesBlendDistanceEnd(float end)
		{
			// Set independently of the start distance; for example, start 500 with end 100 is
			// passed through without complaint.
			ObjectWaterGlobal_setDistantWavesBlendDistanceEnd(self, end);
		}

		protected float InternalGetDistantWavesBlendDistanceEnd()
		{
			return ObjectWaterGlobal_getDistantWavesBlendDistanceEnd(self);
		}

		/// <summary>
		/// Distance at which the effect of the distant pattern is fully applied.
		/// Range: [0, 1int.MaxValue)
		/// </summary>
		public float DistantWavesBlendDistanceEnd
		{
			get => InternalGetDistantWavesBlendDistanceEnd();
			set => InternalSetDistantWavesBlendDistanceEnd(value);
		}

		protected void InternalSetDistantWavesBlendMin(float val)
		{
			// Min and max blend factors are likewise independent: setting Min to 0.8 and Max to
			// 0.2 is not prevented here, and the documented [0, 1] range is not enforced.
			ObjectWaterGlobal_setDistantWavesBlendMin(self, val);
		}

		protected float InternalGetDistantWavesBlendMin()
		{
			return ObjectWaterGlobal_getDistantWavesBlendMin(self);
		}

		/// <summary>
		/// The minimum blend factor at which the distant pattern is taken effect.
		/// Range: [0, 1]
		/// </summary>
		public float DistantWavesBlendMin
		{
			get => InternalGetDistantWavesBlendMin();
			set => InternalSetDistantWavesBlendMin(value);
		}

		protected void InternalSetDistantWavesBlendMax(float val)
		{
			// Same unchecked forwarding as the minimum blend factor.
			ObjectWaterGlobal_setDistantWavesBlendMax(self, val);
		}

		protected float InternalGetDistantWavesBlendMax()
		{
			return ObjectWaterGlobal_getDistantWavesBlendMax(self);
		}

		/// <summary>
		/// The maximum blend factor at which the distant pattern is taken effect.
		/// Range: [0, 1]
		/// </summary>
		public float DistantWavesBlendMax
		{
			get => InternalGetDistantWavesBlendMax();
			set => InternalSetDistantWavesBlendMax(value);
		}

		protected void InternalSetFoamTexturePath(string path)
		{
			// The foam texture path is converted to UTF-8 and forwarded, with no file check.
			ObjectWaterGlobal_setFoamTexturePath(self, path);
		}

		protected string InternalGetFoamTexturePath()
		{
			return ObjectWaterGlobal_getFoamTexturePath(self);
		}

		/// <summary>
		/// Path to the foam layer texture.
		/// </summary>
		public string FoamTexturePath
		{
			get => InternalGetFoamTexturePath();
			set => InternalSetFoamTexturePath(value);
		}

		protected void InternalSetFoam0UVScale(float scale)
		{
			// Foam layers take a single float for scale and speed, whereas the detail layers take
			// vec2 values for the same kinds of setting.
			ObjectWaterGlobal_setFoam0UVScale(self, scale);
		}

		protected float InternalGetFoam0UVScale()
		{
			return ObjectWaterGlobal_getFoam0UVScale(self);
		}

		/// <summary>
		/// The standard UV scale of the foam layer texture.
		/// </summary>
		public float Foam0UVScale
		{
			get => InternalGetFoam0UVScale();
			set => InternalSetFoam0UVScale(value);
		}

		protected void InternalSetFoam0UVSpeed(float speed)
		{
			// The speed is passed as a raw float; negative values are not rejected here.
			ObjectWaterGlobal_setFoam0UVSpeed(self, speed);
		}

		protected float InternalGetFoam0UVSpeed()
		{
			return ObjectWaterGlobal_getFoam0UVSpeed(self);
		}

		/// <summary>
		/// The standard UV speed of the foam layer texture.
		/// </summary>
		public float Foam0UVSpeed
		{
			get => InternalGetFoam0UVSpeed();
			set => InternalSetFoam0UVSpeed(value);
		}

		protected void InternalSetFoam1UVScale(float scale)
		{
			// Foam layer 1 has its own native scale and speed, separate from layer 0's.
			ObjectWaterGlobal_setFoam1UVScale(self, scale);
		}

		protected float InternalGetFoam1UVScale()
		{
			return ObjectWaterGlobal_getFoam1UVScale(self);
		}

		/// <summary>
		/// The foam UV scale for small waves.
		/// </summary>
		public float Foam1UVScale
		{
			get => InternalGetFoam1UVScale();
			set => InternalSetFoam1UVScale(value);
		}

		protected void InternalSetFoam1UVSpeed(float speed)
		{
			ObjectWaterGlobal_setFoam1UVSpeed(self, speed);
		}

		protected float InternalGetFoam1UVSpeed()
		{
			return ObjectWaterGlobal_getFoam1UVSpeed(self);
		}

		/// <summary>
		/// The foam UV speed for small waves.
		/// </summary>
		public float Foam1UVSpeed
		{
			get => InternalGetFoam1UVSpeed();
			set => InternalSetFoam1UVSpeed(value);
		}

		protected void InternalSetFoamPeakContrast(float contrast)
		{
			// The [0, 1] ranges in the foam summaries are not enforced by any of these setters;
			// each value goes to native code exactly as given.
			ObjectWaterGlobal_setFoamPeakContrast(self, contrast);
		}

		protected float InternalGetFoamPeakContrast()
		{
			return ObjectWaterGlobal_getFoamPeakContrast(self);
		}

		/// <summary>
		/// Wave crest contrast.
		/// Range: [0, 1]
		/// </summary>
		public float FoamPeakContrast
		{
			get => InternalGetFoamPeakContrast();
			set => InternalSetFoamPeakContrast(value);
		}

		protected void InternalSetFoamPeakIntensity(float intensity)
		{
			// Intensity for crests is a separate native value from their contrast.
			ObjectWaterGlobal_setFoamPeakIntensity(self, intensity);
		}

		protected float InternalGetFoamPeakIntensity()
		{
			return ObjectWaterGlobal_getFoamPeakIntensity(self);
		}

		/// <summary>
		/// Wave crest intensity.
		/// Range: [0, 1]
		/// </summary>
		public float FoamPeakIntensity
		{
			get => InternalGetFoamPeakIntensity();
			set => InternalSetFoamPeakIntensity(value);
		}

		protected void InternalSetFoamWhitecapContrast(float contrast)
		{
			// Whitecap contrast and intensity each have their own native pair, like the crest
			// settings.
			ObjectWaterGlobal_setFoamWhitecapContrast(self, contrast);
		}

		protected float InternalGetFoamWhitecapContrast()
		{
			return ObjectWaterGlobal_getFoamWhitecapContrast(self);
		}

		/// <summary>
		/// white cap contrast.
		/// </summary>
		public float FoamWhitecapContrast
		{
			get => InternalGetFoamWhitecapContrast();
			set => InternalSetFoamWhitecapContrast(value);
		}

		protected void InternalSetFoamWhitecapIntensity(float intensity)
		{
			ObjectWaterGlobal_setFoamWhitecapIntensity(self, intensity);
		}

		protected float InternalGetFoamWhitecapIntensity()
		{
			return ObjectWaterGlobal_getFoamWhitecapIntensity(self);
		}

		/// <summary>
		/// white cap intensity.
		/// </summary>
		public float FoamWhitecapIntensity
		{
			get => InternalGetFoamWhitecapIntensity();
			set => InternalSetFoamWhitecapIntensity(value);
		}

		protected void InternalSetFoamWindContrast(float contrast)
		{
			// Wind-trace contrast is forwarded unclamped.
			ObjectWaterGlobal_setFoamWindContrast(self, contrast);
		}

		protected float InternalGetFoamWindContrast()
		{
			return ObjectWaterGlobal_getFoamWindContrast(self);
		}

		/// <summary>
		/// Wind trace contrast.
		/// Range: [0, 1]
		/// </summary>
		public float FoamWindContrast
		{
			get => InternalGetFoamWindContrast();
			set => InternalSetFoamWindContrast(value);
		}

		protected void InternalSetFoamWindIntensity(float intensity)
		{
			ObjectWaterGlobal_setFoamWindIntensity(self, intensity);
		}

		protected float InternalGetFoamWindIntensity()
		{
			return ObjectWaterGlobal_getFoamWindIntensity(self);
		}

		/// <summary>
		/// Wind trace intensity.
		/// Range: [0, 1]
		/// </summary>
		public float FoamWindIntensity
		{
			get => InternalGetFoamWindIntensity();
			set => InternalSetFoamWindIntensity(value);
		}

		protected void InternalSetFoamContactIntensity(float intensity)
		{
			// Contact foam has an intensity setting only; no contrast pair exists for it in this
			// class.
			ObjectWaterGlobal_setFoamContactIntensity(self, intensity);
		}

		protected float InternalGetFoamContactIntensity()
		{
			return ObjectWaterGlobal_getFoamContactIntensity(self);
		}

		/// <summary>
		/// Contact foam intensity.
		/// Range: [0, 1]
		/// </summary>
		public float FoamContactIntensity
		{
			get => InternalGetFoamContactIntensity();
			set => InternalSetFoamContactIntensity(value);
		}

		protected void InternalSetFoamTextureAffect(float affect)
		{
			// The affect factor is forwarded raw, without the documented [0, 1] clamp.
			ObjectWaterGlobal_setFoamTextureAffect(self, affect);
		}

		protected float InternalGetFoamTextureAffect()
		{
			return ObjectWaterGlobal_getFoamTextureAffect(self);
		}

		/// <summary>
		/// How strong is the effect of the foam layer texture.
		/// Range: [0, 1]
		/// </summary>
		public float FoamTextureAffect
		{
			get => InternalGetFoamTextureAffect();
			set => InternalSetFoamTextureAffect(value);
		}

		protected void InternalSetSubsurfaceColor(in vec4 color)
		{
			// The whole vec4 is passed by reference in one call, so all four components change
			// together; there is no per-channel setter.
			ObjectWaterGlobal_setSubsurfaceColor(self, in color);
		}

		protected vec4 InternalGetSubsurfaceColor()
		{
			// The color is filled through out by native code and returned as a copy of the vec4.
			ObjectWaterGlobal_getSubsurfaceColor(self, out var retval);
			return retval;
		}

		/// <summary>
		/// Subsurface scattering color.
		/// </summary>
		public vec4 SubsurfaceColor
		{
			get => InternalGetSubsurfaceColor();
			set => InternalSetSubsurfaceColor(in value);
		}

		protected void InternalSetSubsurfaceAmbientIntensity(float intensity)
		{
			// Ambient intensity is a raw float; the documented [0, 1] range is not checked.
			ObjectWaterGlobal_setSubsurfaceAmbientIntensity(self, intensity);
		}

		protected float InternalGetSubsurfaceAmbientIntensity()
		{
			return ObjectWaterGlobal_getSubsurfaceAmbientIntensity(self);
		}

		/// <summary>
		/// Ambient color intensity.
		/// Range: [0, 1]
		/// </summary>
		public float SubsurfaceAmbientIntensity
		{
			get => InternalGetSubsurfaceAmbientIntensity();
			set => InternalSetSubsurfaceAmbientIntensity(value);
		}

		protected void InternalSetSubsurfaceWaveIntensity(float intensity)
		{
			// Wave scattering intensity is forwarded unclamped, like the ambient one.
			ObjectWaterGlobal_setSubsurfaceWaveIntensity(self, intensity);
		}

		protected float InternalGetSubsurfaceWaveIntensity()
		{
			return ObjectWaterGlobal_getSubsurfaceWaveIntensity(self);
		}

		/// <summary>
		/// Scattering color intensity of waves.
		/// Range: [0, 1]
		/// </summary>
		public float SubsurfaceWaveIntensity
		{
			get => InternalGetSubsurfaceWaveIntensity();
			set => InternalSetSubsurfaceWaveIntensity(value);
		}

		protected void InternalSetSubsurfaceWaveFoamIntensity(float intensity)
		{
			// A separate native value from SubsurfaceWaveIntensity, even though the two summaries
			// read alike.
			ObjectWaterGlobal_setSubsurfaceWaveFoamIntensity(self, intensity);
		}

		protected float InternalGetSubsurfaceWaveFoamIntensity()
		{
			return ObjectWaterGlobal_getSubsurfaceWaveFoamIntensity(self);
		}

		/// <summary>
		/// Scanttering color intensity of wave.
		/// Range: [0, 1]
		/// </summary>
		public float SubsurfaceWaveFoamIntensity
		{
			get => InternalGetSubsurfaceWaveFoamIntensity();
			set => InternalSetSubsurfaceWaveFoamIntensity(value);
		}

		protected void InternalSetSubsurfaceDiffuseIntensity(float intensity)
		{
			// Transmission intensity is forwarded raw.
			ObjectWaterGlobal_setSubsurfaceDiffuseIntensity(self, intensity);
		}

		protected float InternalGetSubsurfaceDiffuseIntensity()
		{
			return ObjectWaterGlobal_getSubsurfaceDiffuseIntensity(self);
		}

		/// <summary>
		/// Transmission intensity.
		/// Range: [0, 1]
		/// </summary>
		public float SubsurfaceDiffuseIntensity
		{
			get => InternalGetSubsurfaceDiffuseIntensity();
			set => InternalSetSubsurfaceDiffuseIntensity(value);
		}

		protected void InternalSetDepthLUTTexturePath(string path)
		{
			// The depth LUT path is converted to UTF-8 and forwarded with no file check.
			ObjectWaterGlobal_setDepthLUTTexturePath(self, path);
		}

		protected string InternalGetDepthLUTTexturePath()
		{
			return ObjectWaterGlobal_getDepthLUTTexturePath(self);
		}

		/// <summary>
		/// A path to the depth LUT texture which is defined in the water material.
		/// </summary>
		public string DepthLUTTexturePath
		{
			get => InternalGetDepthLUTTexturePath();
			set => InternalSetDepthLUTTexturePath(value);
		}

		protected void InternalSetUnderwaterFogColor(in vec4 color)
		{
			// The fog color vec4 is passed by reference, with all four components together.
			ObjectWaterGlobal_setUnderwaterFogColor(self, in color);
		}

		protected vec4 InternalGetUnderwaterFogColor()
		{
			ObjectWaterGlobal_getUnderwaterFogColor(self, out var retval);
			return retval;
		}

		/// <summary>
		/// Color of the fog effect that appears underwater.
		/// </summary>
		public vec4 UnderwaterFogColor
		{
			get => InternalGetUnderwaterFogColor();
			set => InternalSetUnderwaterFogColor(in value);
		}

		protected void InternalSetUnderwaterFogTransparency(float transparency)
		{
			// Transparency is a raw float; no managed-side range applies.
			ObjectWaterGlobal_setUnderwaterFogTransparency(self, transparency);
		}

		protected float InternalGetUnderwaterFogTransparency()
		{
			return ObjectWaterGlobal_getUnderwaterFogTransparency(self);
		}

		/// <summary>
		/// Transparency of the fog effect underwater.
		/// </summary>
		public float UnderwaterFogTransparency
		{
			get => InternalGetUnderwaterFogTransparency();
			set => InternalSetUnderwaterFogTransparency(value);
		}

		protected void InternalSetUnderwaterFogDepth(float depth)
		{
			// Fog depth is forwarded untouched, including zero or negative values.
			ObjectWaterGlobal_setUnderwaterFogDepth(self, depth);
		}

		protected float InternalGetUnderwaterFogDepth()
		{
			return ObjectWaterGlobal_getUnderwaterFogDepth(self);
		}

		/// <summary>
		/// Fog depth underwater.
		/// </summary>
		public float UnderwaterFogDepth
		{
			get => InternalGetUnderwaterFogDepth();
			set => InternalSetUnderwaterFogDepth(value);
		}

		protected void InternalSetUnderwaterFogOffset(float offset)
		{
			// The offset is passed as given.
			ObjectWaterGlobal_setUnderwaterFogOffset(self, offset);
		}

		protected float InternalGetUnderwaterFogOffset()
		{
			return ObjectWaterGlobal_getUnderwaterFogOffset(self);
		}

		/// <summary>
		/// Fog offset from the camera underwater.
		/// </summary>
		public float UnderwaterFogOffset
		{
			get => InternalGetUnderwaterFogOffset();
			set => InternalSetUnderwaterFogOffset(value);
		}

		protected void InternalSetUnderwaterFogEnvironmentInfluence(float influence)
		{
			// Environment influence is a raw float with no clamp.
			ObjectWaterGlobal_setUnderwaterFogEnvironmentInfluence(self, influence);
		}

		protected float InternalGetUnderwaterFogEnvironmentInfluence()
		{
			return ObjectWaterGlobal_getUnderwaterFogEnvironmentInfluence(self);
		}

		/// <summary>
		/// Environment color influence to the fog underwater.
		/// </summary>
		public float UnderwaterFogEnvironmentInfluence
		{
			get => InternalGetUnderwaterFogEnvironmentInfluence();
			set => InternalSetUnderwaterFogEnvironmentInfluence(value);
		}

		protected void InternalSetUnderwaterFogSunInfluence(float influence)
		{
			// Sun influence is forwarded in the same way as environment influence.
			ObjectWaterGlobal_setUnderwaterFogSunInfluence(self, influence);
		}

		protected float InternalGetUnderwaterFogSunInfluence()
		{
			return ObjectWaterGlobal_getUnderwaterFogSunInfluence(self);
		}

		/// <summary>
		/// Sun influence to the fog underwater.
		/// </summary>
		public float UnderwaterFogSunInfluence
		{
			get => InternalGetUnderwaterFogSunInfluence();
			set => InternalSetUnderwaterFogSunInfluence(value);
		}

		protected void InternalSetUnderwaterShaftIntensity(float intensity)
		{
			// Shaft intensity is forwarded unclamped.
			ObjectWaterGlobal_setUnderwaterShaftIntensity(self, intensity);
		}

		protected float InternalGetUnderwaterShaftIntensity()
		{
			return ObjectWaterGlobal_getUnderwaterShaftIntensity(self);
		}

		/// <summary>
		/// Sunshaft intensity underwater.
		/// </summary>
		public float UnderwaterShaftIntensity
		{
			get => InternalGetUnderwaterShaftIntensity();
			set => InternalSetUnderwaterShaftIntensity(value);
		}

		protected void InternalSetWaterlineSize(float size)
		{
			// The waterline size factor is passed straight to native code.
			ObjectWaterGlobal_setWaterlineSize(self, size);
		}

		protected float InternalGetWaterlineSize()
		{
			return ObjectWaterGlobal_getWaterlineSize(self);
		}

		/// <summary>
		/// Waterline size factor.
		/// </summary>
		public float WaterlineSize
		{
			get => InternalGetWaterlineSize();
			set => InternalSetWaterlineSize(value);
		}

		protected void InternalSetUnderwaterDOF(bool underwaterdof)
		{
			// The flag crosses as a one-byte bool. The DOF distance is a separate property and is
			// not changed by this setter.
			ObjectWaterGlobal_setUnderwaterDOF(self, underwaterdof);
		}

		protected bool InternalIsUnderwaterDOF()
		{
			return ObjectWaterGlobal_isUnderwaterDOF(self);
		}

		/// <summary>
		/// Enables/disables underwater depth-of-field effect.
		/// <i>true</i> if the DOF effect for underwater rendering is enabled; otherwise, <i>false</i>.
		/// </summary>
		public bool UnderwaterDOF
		{
			get => InternalIsUnderwaterDOF();
			set => InternalSetUnderwaterDOF(value);
		}

		protected void InternalSetUnderwaterDofDistance(float distance)
		{
			// The distance is forwarded raw and does not switch the DOF flag on.
			ObjectWaterGlobal_setUnderwaterDofDistance(self, distance);
		}

		protected float InternalGetUnderwaterDofDistance()
		{
			return ObjectWaterGlobal_getUnderwaterDofDistance(self);
		}

		/// <summary>
		/// Distance of the effect.
		/// </summary>
		public float UnderwaterDofDistance
		{
			get => InternalGetUnderwaterDofDistance();
			set => InternalSetUnderwaterDofDistance(value);
		}

		protected void InternalSetPlanarReflection(bool reflection)
		{
			// Toggles planar reflection; the map size, distance, offset and mask are separate
			// settings that this call does not touch.
			ObjectWaterGlobal_setPlanarReflection(self, reflection);
		}

		protected bool InternalIsPlanarReflection()
		{
			return ObjectWaterGlobal_isPlanarReflection(self);
		}

		/// <summary>
		/// Planar reflection flag: if the flag is set, then planar reflection would be calculated.
		/// </summary>
		public bool PlanarReflection
		{
			get => InternalIsPlanarReflection();
			set => InternalSetPlanarReflection(value);
		}

		protected void InternalSetPlanarReflectionMapSizeType(PLANAR_REFLECTION_SIZE type)
		{
			// The size type is sent as its enum position, so RESOLUTION_512 sends 2 and
			// RESOLUTION_HEIGHT_HALF sends 7.
			ObjectWaterGlobal_setPlanarReflectionMapSizeType(self, (int)type);
		}

		protected PLANAR_REFLECTION_SIZE InternalGetPlanarReflectionMapSizeType()
		{
			// Cast back without validation, so an int above 8 from native code becomes an unnamed
			// PLANAR_REFLECTION_SIZE rather than an exception.
			return (PLANAR_REFLECTION_SIZE)ObjectWaterGlobal_getPlanarReflectionMapSizeType(self);
		}

		/// <summary>
		/// The type of the resulting reflection map size.
		/// </summary>
		public PLANAR_REFLECTION_SIZE PlanarReflectionMapSizeType
		{
			get => InternalGetPlanarReflectionMapSizeType();
			set => InternalSetPlanarReflectionMapSizeType(value);
		}

		protected void InternalSetPlanarReflectionDistance(float distance)
		{
			// The extra distance is forwarded unchecked, including negative values.
			ObjectWaterGlobal_setPlanarReflectionDistance(self, distance);
		}

		protected float InternalGetPlanarReflectionDistance()
		{
			return ObjectWaterGlobal_getPlanarReflectionDistance(self);
		}

		/// <summary>
		/// The additional far clipping distance, that allows to <b>increase</b> far clipping plane of the reflection camera.
		/// </summary>
		public float PlanarReflectionDistance
		{
			get => InternalGetPlanarReflectionDistance();
			set => InternalSetPlanarReflectionDistance(value);
		}

		protected void InternalSetPlanarReflectionPivotOffset(in vec3 offset)
		{
			// All three components of the vec3 are passed together in one call.
			ObjectWaterGlobal_setPlanarReflectionPivotOffset(self, in offset);
		}

		protected vec3 InternalGetPlanarReflectionPivotOffset()
		{
			ObjectWaterGlobal_getPlanarReflectionPivotOffset(self, out var retval);
			return retval;
		}

		/// <summary>
		/// The offset along the AxisZ normal that allows to adjust the point, from which the reflected image initiates.
		/// </summary>
		public vec3 PlanarReflectionPivotOffset
		{
			get => InternalGetPlanarReflectionPivotOffset();
			set => InternalSetPlanarReflectionPivotOffset(in value);
		}

		protected void InternalSetPlanarReflectionViewportMask(int mask)
		{
			// The mask is an int bitmask passed through untouched: 0 clears every bit, and -1 sets
			// all 32.
			ObjectWaterGlobal_setPlanarReflectionViewportMask(self, mask);
		}

		protected int InternalGetPlanarReflectionViewportMask()
		{
			return ObjectWaterGlobal_getPlanarReflectionViewportMask(self);
		}

		/// <summary>
		/// Mask which defines what nodes will be displayed in the reflection viewport.
		/// </summary>
		public int PlanarReflectionViewportMask
		{
			get => InternalGetPlanarReflectionViewportMask();
			set => InternalSetPlanarReflectionViewportMask(value);
		}

		protected void InternalSetReflectionRoughness(float roughness)
		{
			// Roughness is forwarded as a raw float.
			ObjectWaterGlobal_setReflectionRoughness(self, roughness);
		}

		protected float InternalGetReflectionRoughness()
		{
			return ObjectWaterGlobal_getReflectionRoughness(self);
		}

		/// <summary>
		/// The reflection roughness.
		/// </summary>
		public float ReflectionRoughness
		{
			get => InternalGetReflectionRoughness();
			set => InternalSetReflectionRoughness(value);
		}

		protected void InternalSetReflectionOcclusion(float occlusion)
		{
			// Occlusion and its slope are separate native values, each with its own pair.
			ObjectWaterGlobal_setReflectionOcclusion(self, occlusion);
		}

		protected float InternalGetReflectionOcclusion()
		{
			return ObjectWaterGlobal_getReflectionOcclusion(self);
		}

		/// <summary>
		/// The vertical reflection occlusion.
		/// </summary>
		public float ReflectionOcclusion
		{
			get => InternalGetReflectionOcclusion();
			set => InternalSetReflectionOcclusion(value);
		}

		protected void InternalSetReflectionOcclusionSlope(float slope)
		{
			// The slope is forwarded as given.
			ObjectWaterGlobal_setReflectionOcclusionSlope(self, slope);
		}

		protected float InternalGetReflectionOcclusionSlope()
		{
			return ObjectWaterGlobal_getReflectionOcclusionSlope(self);
		}

		/// <summary>
		/// The water surface slope.
		/// </summary>
		public float ReflectionOcclusionSlope
		{
			get => InternalGetReflectionOcclusionSlope();
			set => InternalSetReflectionOcclusionSlope(value);
		}

		protected void InternalSetCaustics(bool caustics)
		{
			// Toggles caustics only; distortion has its own flag below, so the two can be set
			// independently.
			ObjectWaterGlobal_setCaustics(self, caustics);
		}

		protected bool InternalIsCaustics()
		{
			return ObjectWaterGlobal_isCaustics(self);
		}

		/// <summary>
		/// <b>                                                       Note.</b> At the moment, only Forward renderer with shadows enabled supports this feature, Deferred supports only distortion for the time being.<br>
		/// Enables/disables the caustics effect.
		/// <i>true</i> if the effect is enabled; otherwise, <i>false</i>.
		/// </summary>
		public bool Caustics
		{
			get => InternalIsCaustics();
			set => InternalSetCaustics(value);
		}

		protected void InternalSetCausticsDistortion(bool distortion)
		{
			// The distortion flag is set separately from the main caustics flag.
			ObjectWaterGlobal_setCausticsDistortion(self, distortion);
		}

		protected bool InternalIsCausticsDistortion()
		{
			return ObjectWaterGlobal_isCausticsDistortion(self);
		}

		/// <summary>
		/// Enables/disables the caustics distortion.
		/// <i>true</i> if the effect is enabled; otherwise, <i>false</i>.
		/// </summary>
		public bool CausticsDistortion
		{
			get => InternalIsCausticsDistortion();
			set => InternalSetCausticsDistortion(value);
		}

		protected void InternalSetCausticsTexturePath(string path)
		{
			// The caustics texture path crosses as UTF-8, with no file check.
			ObjectWaterGlobal_setCausticsTexturePath(self, path);
		}

		protected string InternalGetCausticsTexturePath()
		{
			return ObjectWaterGlobal_getCausticsTexturePath(self);
		}

		/// <summary>
		/// Path to the caustic map texture.
		/// </summary>
		public string CausticsTexturePath
		{
			get => InternalGetCausticsTexturePath();
			set => InternalSetCausticsTexturePath(value);
		}

		protected void InternalSetCausticUVTransform(in vec4 transform)
		{
			// The vec4 transform is passed whole, by reference.
			ObjectWaterGlobal_setCausticUVTransform(self, in transform);
		}

		protected vec4 InternalGetCausticUVTransform()
		{
			ObjectWaterGlobal_getCausticUVTransform(self, out var retval);
			return retval;
		}

		/// <summary>
		/// 2D vector that defines tiling and offset of the UV coordinates.
		/// Range: [0, 1]
		/// </summary>
		public vec4 CausticUVTransform
		{
			get => InternalGetCausticUVTransform();
			set => InternalSetCausticUVTransform(in value);
		}

		protected void InternalSetCausticDistanceFade(float fade)
		{
			// The fade distance is forwarded raw.
			ObjectWaterGlobal_setCausticDistanceFade(self, fade);
		}

		protected float InternalGetCausticDistanceFade()
		{
			return ObjectWaterGlobal_getCausticDistanceFade(self);
		}

		/// <summary>
		/// The distance at which caustics appear, in units.
		/// </summary>
		public float CausticDistanceFade
		{
			get => InternalGetCausticDistanceFade();
			set => InternalSetCausticDistanceFade(value);
		}

		protected void InternalSetCausticAnimationSpeed(float speed)
		{
			// Animation speed is forwarded untouched.
			ObjectWaterGlobal_setCausticAnimationSpeed(self, speed);
		}

		protected float InternalGetCausticAnimationSpeed()
		{
			return ObjectWaterGlobal_getCausticAnimationSpeed(self);
		}

		/// <summary>
		/// Caustic animation speed.
		/// </summary>
		public float CausticAnimationSpeed
		{
			get => InternalGetCausticAnimationSpeed();
			set => InternalSetCausticAnimationSpeed(value);
		}

		protected void InternalSetCausticBrightness(float brightness)
		{
			// Brightness is a raw float; this wrapper sets no upper bound.
			ObjectWaterGlobal_setCausticBrightness(self, brightness);
		}

		protected float InternalGetCausticBrightness()
		{
			return ObjectWaterGlobal_getCausticBrightness(self);
		}

		/// <summary>
		/// Caustics brightness.
		/// </summary>
		public float CausticBrightness
		{
			get => InternalGetCausticBrightness();
			set => InternalSetCausticBrightness(value);
		}

		protected void InternalSetFieldHeightEnabled(bool enabled)
		{
			// Only the height field flag is set here; the foam contrast, foam intensity and
			// steepness values below are separate native settings.
			ObjectWaterGlobal_setFieldHeightEnabled(self, enabled);
		}

		protected bool InternalIsFieldHeightEnabled()
		{
			return ObjectWaterGlobal_isFieldHeightEnabled(self);
		}

		/// <summary>
		/// Enables/disables height field for the water.
		/// </summary>
		public bool FieldHeightEnabled
		{
			get => InternalIsFieldHeightEnabled();
			set => InternalSetFieldHeightEnabled(value);
		}

		protected void InternalSetFieldHeightFoamContrast(float contrast)
		{
			// Contrast is forwarded unclamped.
			ObjectWaterGlobal_setFieldHeightFoamContrast(self, contrast);
		}

		protected float InternalGetFieldHeightFoamContrast()
		{
			return ObjectWaterGlobal_getFieldHeightFoamContrast(self);
		}

		/// <summary>
		/// Field height contrast.
		/// </summary>
		public float FieldHeightFoamContrast
		{
			get => InternalGetFieldHeightFoamContrast();
			set => InternalSetFieldHeightFoamContrast(value);
		}

		protected void InternalSetFieldHeightFoamIntensity(float intensity)
		{
			// Foam intensity for the height field is forwarded raw.
			ObjectWaterGlobal_setFieldHeightFoamIntensity(self, intensity);
		}

		protected float InternalGetFieldHeightFoamIntensity()
		{
			return ObjectWaterGlobal_getFieldHeightFoamIntensity(self);
		}

		/// <summary>
		/// Field height foam intensity.
		/// </summary>
		public float FieldHeightFoamIntensity
		{
			get => InternalGetFieldHeightFoamIntensity();
			set => InternalSetFieldHeightFoamIntensity(value);
		}

		protected void InternalSetFieldHeightSteepness(float steepness)
		{
			// Steepness is passed as given.
			ObjectWaterGlobal_setFieldHeightSteepness(self, steepness);
		}

		protected float InternalGetFieldHeightSteepness()
		{
			return ObjectWaterGlobal_getFieldHeightSteepness(self);
		}

		/// <summary>
		/// Gets components blending factor.
		/// </summary>
		public float FieldHeightSteepness
		{
			get => InternalGetFieldHeightSteepness();
			set => InternalSetFieldHeightSteepness(value);
		}

		protected void InternalSetFieldShorelineEnabled(bool enabled)
		{
			// The master shoreline flag; the shoreline sub-flags below are separate native
			// settings and are not changed by this call.
			ObjectWaterGlobal_setFieldShorelineEnabled(self, enabled);
		}

		protected bool InternalIsFieldShorelineEnabled()
		{
			return ObjectWaterGlobal_isFieldShorelineEnabled(self);
		}

		/// <summary>
		/// Enables/disables shoreline effects, that always occur at the areas where the water surface and physical surface intersect.
		/// </summary>
		public bool FieldShorelineEnabled
		{
			get => InternalIsFieldShorelineEnabled();
			set => InternalSetFieldShorelineEnabled(value);
		}

		protected void InternalSetFieldShorelineHighPrecision(bool precision)
		{
			// The precision flag is a one-byte bool, independent of the master shoreline flag.
			ObjectWaterGlobal_setFieldShorelineHighPrecision(self, precision);
		}

		protected bool InternalIsFieldShorelineHighPrecision()
		{
			return ObjectWaterGlobal_isFieldShorelineHighPrecision(self);
		}

		/// <summary>
		/// The flag to be used for high-precision calculation of the intersection of the water surface and unevenness of the physical surface.
		/// <b>Note.</b> This is a good solution for sloping areas, however it makes the rendering search loop more difficult, thus decreasing performance.
		/// </summary>
		public bool FieldShorelineHighPrecision
		{
			get => InternalIsFieldShorelineHighPrecision();
			set => InternalSetFieldShorelineHighPrecision(value);
		}

		protected void InternalSetFieldShorelineNormal(bool normal)
		{
			// Sets only this flag. The field masks the summary mentions have no setters in this
			// class, so they cannot be adjusted here.
			ObjectWaterGlobal_setFieldShorelineNormal(self, normal);
		}

		protected bool InternalIsFieldShorelineNormal()
		{
			return ObjectWaterGlobal_isFieldShorelineNormal(self);
		}

		/// <summary>
		/// Flag to be used to take into account the physical surface and water surface to calculate the waveform and normals.
		/// If this flag is not set, then the calculation will be limited to the water surface only.
		/// The default value is <i>1</i>.
		/// <b>Note.</b> Please note that for this effect to take place, the physical layer and the visual layer of the water need to be synchronized (can be set by <b>setPhysicsFieldMask()</b> and <b>setVisualFieldMask()</b> methods).
		/// </summary>
		public bool FieldShorelineNormal
		{
			get => InternalIsFieldShorelineNormal();
			set => InternalSetFieldShorelineNormal(value);
		}

		protected void InternalSetFieldShorelineGeometry(bool geometry)
		{
			// Forwarded like the other shoreline flags; no mask state is touched.
			ObjectWaterGlobal_setFieldShorelineGeometry(self, geometry);
		}

		protected bool InternalIsFieldShorelineGeometry()
		{
			return ObjectWaterGlobal_isFieldShorelineGeometry(self);
		}

		/// <summary>
		/// In case the used vertex geometry provides no height, then it is possible to use the physical layer and the visual layer of the water together by setting this flag that allows to use the levels' heights to adjust the vertex geometry.
		/// Otherwise, if the flag is not set, the vertex layer would entirely define the vertex geometry.
		/// <b>Note.</b> Please note that for this effect to take place, the physical layer and the visual layer of the water need to be synchronized (can be set by <b>setPhysicsFieldMask()</b> and <b>setVisualFieldMask()</b> methods).
		/// </summary>
		public bool FieldShorelineGeometry
		{
			get => InternalIsFieldShorelineGeometry();
			set => InternalSetFieldShorelineGeometry(value);
		}

		protected void InternalSetFieldShorelineFoam(bool foam)
		{
			// Shoreline foam has its own flag, separate from FieldShorelineEnabled.
			ObjectWaterGlobal_setFieldShorelineFoam(self, foam);
		}

		protected bool InternalIsFieldShorelineFoam()
		{
			return ObjectWaterGlobal_isFieldShorelineFoam(self);
		}

		/// <summary>
		/// Enables/disables wave crest foam at the areas where the water surface and physical surface intersect.
		/// </summary>
		public bool FieldShorelineFoam
		{
			get => InternalIsFieldShorelineFoam();
			set => InternalSetFieldShorelineFoam(value);
		}

		protected void InternalSetFieldShorelineLUTTexturePath(string path)
		{
			// The LUT path crosses as UTF-8 and is forwarded with no file check.
			ObjectWaterGlobal_setFieldShorelineLUTTexturePath(self, path);
		}

		protected string InternalGetFieldShorelineLUTTexturePath()
		{
			return ObjectWaterGlobal_getFieldShorelineLUTTexturePath(self);
		}

		/// <summary>
		/// Curve texture to remap foam texture that allows to stretch 2d texture look.
		/// </summary>
		public string FieldShorelineLUTTexturePath
		{
			get => InternalGetFieldShorelineLUTTexturePath();
			set => InternalSetFieldShorelineLUTTexturePath(value);
		}

		protected void InternalSetFieldShorelineWaveSpeed(float speed)
		{
			// The coastal wave speed is forwarded raw.
			ObjectWaterGlobal_setFieldShorelineWaveSpeed(self, speed);
		}

		protected float InternalGetFieldShorelineWaveSpeed()
		{
			return ObjectWaterGlobal_getFieldShorelineWaveSpeed(self);
		}

		/// <summary>
		/// The coastal wave speed.
		/// </summary>
		public float FieldShorelineWaveSpeed
		{
			get => InternalGetFieldShorelineWaveSpeed();
			set => InternalSetFieldShorelineWaveSpeed(value);
		}

		protected void InternalSetFieldShorelineWaveTiling(float tiling)
		{
			// Tiling is passed as given; zero is not rejected here.
			ObjectWaterGlobal_setFieldShorelineWaveTiling(self, tiling);
		}

		protected float InternalGetFieldShorelineWaveTiling()
		{
			return ObjectWaterGlobal_getFieldShorelineWaveTiling(self);
		}

		/// <summary>
		/// Wave tiling.
		/// </summary>
		public float FieldShorelineWaveTiling
		{
			get => InternalGetFieldShorelineWaveTiling();
			set => InternalSetFieldShorelineWaveTiling(value);
		}

		protected void InternalSetFieldShorelineWaveHeight(float height)
		{
			// The height is forwarded unclamped.
			ObjectWaterGlobal_setFieldShorelineWaveHeight(self, height);
		}

		protected float InternalGetFieldShorelineWaveHeight()
		{
			return ObjectWaterGlobal_getFieldShorelineWaveHeight(self);
		}

		/// <summary>
		/// Whitewater wave height.
		/// </summary>
		public float FieldShorelineWaveHeight
		{
			get => InternalGetFieldShorelineWaveHeight();
			set => InternalSetFieldShorelineWaveHeight(value);
		}

		protected void InternalSetFieldShorelineWaveFalloff(float falloff)
		{
			// The falloff factor is forwarded untouched.
			ObjectWaterGlobal_setFieldShorelineWaveFalloff(self, falloff);
		}

		protected float InternalGetFieldShorelineWaveFalloff()
		{
			return ObjectWaterGlobal_getFieldShorelineWaveFalloff(self);
		}

		/// <summary>
		/// Whitewater wave falloff factor.
		/// </summary>
		public float FieldShorelineWaveFalloff
		{
			get => InternalGetFieldShorelineWaveFalloff();
			set => InternalSetFieldShorelineWaveFalloff(value);
		}

		protected void InternalSetFieldShorelineWaveExponent(float exponent)
		{
			// The rear and front exponents are separate native values; this one sets only the
			// rear.
			ObjectWaterGlobal_setFieldShorelineWaveExponent(self, exponent);
		}

		protected float InternalGetFieldShorelineWaveExponent()
		{
			return ObjectWaterGlobal_getFieldShorelineWaveExponent(self);
		}

		/// <summary>
		/// Rear exponent of the wave.
		/// </summary>
		public float FieldShorelineWaveExponent
		{
			get => InternalGetFieldShorelineWaveExponent();
			set => InternalSetFieldShorelineWaveExponent(value);
		}

		protected void InternalSetFieldShorelineWaveFrontExponent(float exponent)
		{
			// Sets only the front exponent.
			ObjectWaterGlobal_setFieldShorelineWaveFrontExponent(self, exponent);
		}

		protected float InternalGetFieldShorelineWaveFrontExponent()
		{
			return ObjectWaterGlobal_getFieldShorelineWaveFrontExponent(self);
		}

		/// <summary>
		/// Front exponent of the wave.
		/// </summary>
		public float FieldShorelineWaveFrontExponent
		{
			get => InternalGetFieldShorelineWaveFrontExponent();
			set => InternalSetFieldShorelineWaveFrontExponent(value);
		}

		protected void InternalSetFieldShorelineFoamStretching(float stretching)
		{
			// The LUT path is a separate property, and this setter does not touch it.
			ObjectWaterGlobal_setFieldShorelineFoamStretching(self, stretching);
		}

		protected float InternalGetFieldShorelineFoamStretching()
		{
			return ObjectWaterGlobal_getFieldShorelineFoamStretching(self);
		}

		/// <summary>
		/// Stretching level of the foam over the whole surface of the water which stretches 2d texture look over the entire surface.
		/// <b>Note.</b> Set <b>setFieldShorelineLUTTexturePath()</b> for this effect to take place.
		/// </summary>
		public float FieldShorelineFoamStretching
		{
			get => InternalGetFieldShorelineFoamStretching();
			set => InternalSetFieldShorelineFoamStretching(value);
		}

		protected void InternalSetFieldShorelineFoamIntensity(float intensity)
		{
			// The intensity is forwarded raw.
			ObjectWaterGlobal_setFieldShorelineFoamIntensity(self, intensity);
		}

		protected float InternalGetFieldShorelineFoamIntensity()
		{
			return ObjectWaterGlobal_getFieldShorelineFoamIntensity(self);
		}

		/// <summary>
		/// Intensity of the foam over the whole surface of the water.
		/// </summary>
		public float FieldShorelineFoamIntensity
		{
			get => InternalGetFieldShorelineFoamIntensity();
			set => InternalSetFieldShorelineFoamIntensity(value);
		}

		protected void InternalSetFieldShorelineFoamExponent(float exponent)
		{
			// The exponent is passed as given.
			ObjectWaterGlobal_setFieldShorelineFoamExponent(self, exponent);
		}

		protected float InternalGetFieldShorelineFoamExponent()
		{
			return ObjectWaterGlobal_getFieldShorelineFoamExponent(self);
		}

		/// <summary>
		/// Exponent of the foam over the whole surface of the water.
		/// </summary>
		public float FieldShorelineFoamExponent
		{
			get => InternalGetFieldShorelineFoamExponent();
			set => InternalSetFieldShorelineFoamExponent(value);
		}

		protected void InternalSetFieldShorelineMaskTiling(float tiling)
		{
			// Mask tiling is forwarded untouched.
			ObjectWaterGlobal_setFieldShorelineMaskTiling(self, tiling);
		}

		protected float InternalGetFieldShorelineMaskTiling()
		{
			return ObjectWaterGlobal_getFieldShorelineMaskTiling(self);
		}

		/// <summary>
		/// Shoreline vanishing tiling.
		/// </summary>
		public float FieldShorelineMaskTiling
		{
			get => InternalGetFieldShorelineMaskTiling();
			set => InternalSetFieldShorelineMaskTiling(value);
		}

		protected void InternalSetFieldShorelineBeaufortFalloff(float falloff)
		{
			// The falloff is forwarded raw; it is not tied to the current Beaufort value on the
			// managed side.
			ObjectWaterGlobal_setFieldShorelineBeaufortFalloff(self, falloff);
		}

		protected float InternalGetFieldShorelineBeaufortFalloff()
		{
			return ObjectWaterGlobal_getFieldShorelineBeaufortFalloff(self);
		}

		/// <summary>
		/// Gets/sets the power of the white waves on the coastline depending on Beaufort values.
		/// </summary>
		public float FieldShorelineBeaufortFalloff
		{
			get => InternalGetFieldShorelineBeaufortFalloff();
			set => InternalSetFieldShorelineBeaufortFalloff(value);
		}

		protected void InternalSetShorelineWetnessIntensity(float intensity)
		{
			// Wetness intensity is forwarded unclamped.
			ObjectWaterGlobal_setShorelineWetnessIntensity(self, intensity);
		}

		protected float InternalGetShorelineWetnessIntensity()
		{
			return ObjectWaterGlobal_getShorelineWetnessIntensity(self);
		}

		/// <summary>
		/// The wet strip power across the water line among the terrain areas, located close to the water bodies.
		/// </summary>
		public float ShorelineWetnessIntensity
		{
			get => InternalGetShorelineWetnessIntensity();
			set => InternalSetShorelineWetnessIntensity(value);
		}

		protected void InternalSetShorelineWetnessDistance(float distance)
		{
			// The distance is passed as given.
			ObjectWaterGlobal_setShorelineWetnessDistance(self, distance);
		}

		protected float InternalGetShorelineWetnessDistance()
		{
			return ObjectWaterGlobal_getShorelineWetnessDistance(self);
		}

		/// <summary>
		/// The maxumum distance from the surface where the effect of the wetnes will be blended.
		/// </summary>
		public float ShorelineWetnessDistance
		{
			get => InternalGetShorelineWetnessDistance();
			set => InternalSetShorelineWetnessDistance(value);
		}

		protected void InternalSetShorelineWetnessOffset(float offset)
		{
			// The offset is forwarded raw, and negative values pass through.
			ObjectWaterGlobal_setShorelineWetnessOffset(self, offset);
		}

		protected float InternalGetShorelineWetnessOffset()
		{
			return ObjectWaterGlobal_getShorelineWetnessOffset(self);
		}

		/// <summary>
		/// The height offset of the underwater terrain's point.
		/// </summary>
		public float ShorelineWetnessOffset
		{
			get => InternalGetShorelineWetnessOffset();
			set => InternalSetShorelineWetnessOffset(value);
		}

		protected void InternalSetAuxiliary(bool auxiliary)
		{
			// The flag crosses as a one-byte bool; AuxiliaryColor keeps its own separate native
			// value.
			ObjectWaterGlobal_setAuxiliary(self, auxiliary);
		}

		protected bool InternalIsAuxiliary()
		{
			return ObjectWaterGlobal_isAuxiliary(self);
		}

		/// <summary>
		/// Auxiliary flag. If the flag is enabled, then the water material will be drawn in depth, otherwise transparent pass will be used.
		/// </summary>
		public bool Auxiliary
		{
			get => InternalIsAuxiliary();
			set => InternalSetAuxiliary(value);
		}

		protected void InternalSetAuxiliaryColor(in vec4 color)
		{
			// The color vec4 is passed whole, by reference; the documented [0, 1] range is not
			// checked.
			ObjectWaterGlobal_setAuxiliaryColor(self, in color);
		}

		protected vec4 InternalGetAuxiliaryColor()
		{
			ObjectWaterGlobal_getAuxiliaryColor(self, out var retval);
			return retval;
		}

		/// <summary>
		/// Auxiliary color. This color is used in the post-material when the Auxiliary flag is enabled.
		/// Range: [0, 1]
		/// </summary>
		public vec4 AuxiliaryColor
		{
			get => InternalGetAuxiliaryColor();
			set => InternalSetAuxiliaryColor(in value);
		}

		protected void InternalSetRefractionScale(float scale)
		{
			// Refraction scale is forwarded untouched.
			ObjectWaterGlobal_setRefractionScale(self, scale);
		}

		protected float InternalGetRefractionScale()
		{
			return ObjectWaterGlobal_getRefractionScale(self);
		}

		/// <summary>
		/// Refraction scale.
		/// </summary>
		public float RefractionScale
		{
			get => InternalGetRefractionScale();
			set => InternalSetRefractionScale(value);
		}

		protected void InternalSetDiffuseDistortion(float distortion)
		{
			// Distortion is forwarded raw.
			ObjectWaterGlobal_setDiffuseDistortion(self, distortion);
		}

		protected float InternalGetDiffuseDistortion()
		{
			return ObjectWaterGlobal_getDiffuseDistortion(self);
		}

		/// <summary>
		/// The amount of distortion of the texture due to the surface normal.
		/// </summary>
		public float DiffuseDistortion
		{
			get => InternalGetDiffuseDistortion();
			set => InternalSetDiffuseDistortion(value);
		}

		protected void InternalSetSoftIntersection(float intersection)
		{
			// The intersection amount is passed as given.
			ObjectWaterGlobal_setSoftIntersection(self, intersection);
		}

		protected float InternalGetSoftIntersection()
		{
			return ObjectWaterGlobal_getSoftIntersection(self);
		}

		/// <summary>
		/// The intersection amount between two surfaces.
		/// </summary>
		public float SoftIntersection
		{
			get => InternalGetSoftIntersection();
			set => InternalSetSoftIntersection(value);
		}

		protected void InternalSetFieldSpacerEnabled(bool enabled)
		{
			// Sets only the spacer flag, through the last imported pair.
			ObjectWaterGlobal_setFieldSpacerEnabled(self, enabled);
		}

		protected bool InternalIsFieldSpacerEnabled()
		{
			return ObjectWaterGlobal_isFieldSpacerEnabled(self);
		}

		/// <summary>
		/// A switch that forcibly sets field heights to the same height as in GPU.
		/// </summary>
		public bool FieldSpacerEnabled
		{
			// As with every property in the class, the getter queries native state again and the
			// setter forwards immediately. Reading back right after setting shows whatever the
			// native object kept.
			get => InternalIsFieldSpacerEnabled();
			set => InternalSetFieldSpacerEnabled(value);
		}

	};
}
