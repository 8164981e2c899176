/*
 * Exposes a native light object to managed code through P/Invoke, with each operation a static
 * extern entry point in one native wrapper library that receives the HandleRef self naming the
 * native object. The protected Internal methods make the native call, and the public properties
 * and methods only forward to them, so every read or write crosses into native code and no value
 * is cached on the managed side. Vectors travel by reference (in for setters, out for getters),
 * enums as their int values, bools as single bytes and strings through a custom marshaler. Texture
 * getters turn a zero pointer into null and otherwise wrap the pointer in a new Texture on each
 * call. The nested enums define the integer codes that those calls exchange.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
#pragma warning disable 1591

namespace Dravorix
{
	public partial class Light : Node
	{
		/// <summary>
		/// Every entry point binds by name to the same native library with the cdecl calling
		/// convention, so the managed signature must match the native one in parameter order, types
		/// and by-reference passing. A mismatch is not caught when compiling; the library is loaded
		/// on the first call, and a missing library or entry point shows up as an exception only
		/// then.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr Light_ctor(IntPtr self);
		/// <summary>
		/// HandleRef pairs the native pointer with its managed owner and keeps that owner reachable
		/// until the native call returns, so the garbage collector cannot finalize the wrapper
		/// while native code is still using its pointer.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Light_dtor(HandleRef self);
		/// <summary>
		/// GetPtr and Equals both get the pointer from this call rather than from a stored field,
		/// so they see whatever pointer the native side reports at the moment of the call.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr Light_getPtr(HandleRef self);
		/// <summary>
		/// The return attribute reads the result as a single byte. Without it, the marshaller would
		/// expect a four-byte Win32 BOOL and could pick up undefined upper bytes from a one-byte
		/// native bool. The same attribute is repeated on every bool-returning entry point below.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Light_isValidPtr(HandleRef self);
		/// <summary>
		/// Backs the IsNullPtr override and is a separate native query from IsValidPtr, so the two
		/// properties can be read independently.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Light_isNullPtr(HandleRef self);
		/// <summary>
		/// Has no return value, so DeleteLater gives the caller no managed-side result; IsDeleted
		/// is the only query here for the object's deletion state.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Light_deleteLaterPtr(HandleRef self);
		/// <summary>
		/// Backs IsDeleted, which is read fresh from native code on every access.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Light_isDeletedPtr(HandleRef self);
		/// <summary>
		/// DeleteForce forwards here unchanged. As with every other call in this class, it runs
		/// through the handle in self.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Light_deleteForcePtr(HandleRef self);
		/// <summary>
		/// Returns a raw IntPtr for the flare at index num. Turning that pointer into a managed
		/// object is left to the caller.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr Light_getLensFlare(HandleRef self, int num);
		/// <summary>
		/// The color comes back through an out parameter that native code writes, not as a struct
		/// return value. The vec4 layout therefore has to match the native one field for field, or
		/// the values land in the wrong fields.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Light_calculateFinalColor(HandleRef self, out vec4 ret);
		/// <summary>
		/// Parameter-side U1 sends the flag as one byte, the same width the matching getter reads
		/// back with its return attribute.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Light_setLensFlaresEnabled(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool enabled);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Light_isLensFlaresEnabled(HandleRef self);
		/// <summary>
		/// Strings in both directions go through the custom marshaler Wrapper.UTF8Marshaler instead
		/// of the default string conversion. The getter below uses the same marshaler on its return
		/// value, so writing and reading use one conversion.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Light_setLensFlaresTextureName(HandleRef self, [MarshalAs (UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))] string name);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs (UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]
		internal extern static string Light_getLensFlaresTextureName(HandleRef self);
		/// <summary>
		/// Floats are blittable and pass by value with no marshalling attribute, which is why none
		/// of the float setters and getters carry one.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Light_setLensFlaresIntensity(HandleRef self, float intensity);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static float Light_getLensFlaresIntensity(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Light_setLensFlaresOcclusionFade(HandleRef self, float fade);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static float Light_getLensFlaresOcclusionFade(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Light_setLensFlaresOcclusionFadeBorder(HandleRef self, float border);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static float Light_getLensFlaresOcclusionFadeBorder(HandleRef self);
		/// <summary>
		/// The in modifier passes the vector as a read-only reference, so native code receives a
		/// pointer to the caller's struct rather than a copy on the stack.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Light_setLensFlaresWorldPositionOffset(HandleRef self, in vec3 offset);
		/// <summary>
		/// Native code fills ret in place. The managed getter declares an uninitialized local and
		/// returns it after this call.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Light_getLensFlaresWorldPositionOffset(HandleRef self, out vec3 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Light_setLensFlaresUseLightColor(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool color);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Light_isLensFlaresUseLightColor(HandleRef self);
		/// <summary>
		/// Sets the flare count to num directly, whereas AddLensFlare and RemoveLensFlare change it
		/// one flare at a time.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Light_allocateLensFlares(HandleRef self, int num);
		/// <summary>
		/// The count is read from native state on every call, so NumLensFlares reflects any
		/// allocate, add, remove, clone or clear made earlier.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int Light_getNumLensFlares(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Light_addLensFlare(HandleRef self);
		/// <summary>
		/// num is an index into the light's flares. It is forwarded exactly as given, with no
		/// managed-side adjustment.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Light_removeLensFlare(HandleRef self, int num);
		/// <summary>
		/// Copies the flare at index num. NumLensFlares is the value to check afterwards for the
		/// new count.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Light_cloneLensFlare(HandleRef self, int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Light_clearLensFlares(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Light_setVisibleDistance(HandleRef self, float distance);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static float Light_getVisibleDistance(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Light_setShadowDistance(HandleRef self, float distance);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static float Light_getShadowDistance(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Light_setFadeDistance(HandleRef self, float distance);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static float Light_getFadeDistance(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Light_setRenderWater(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool water);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Light_getRenderWater(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Light_setRenderTransparent(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool transparent);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Light_getRenderTransparent(HandleRef self);
		/// <summary>
		/// Masks cross as plain int. A mask with every bit set is -1 in int, because 0xFFFFFFFF
		/// does not fit a positive int literal.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Light_setShadowMask(HandleRef self, int mask);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int Light_getShadowMask(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Light_setViewportMask(HandleRef self, int mask);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int Light_getViewportMask(HandleRef self);
		/// <summary>
		/// Enum parameters cross as their underlying int, so the numeric values in the nested enums
		/// below are what native code actually receives.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Light_setColorMode(HandleRef self, Light.COLOR_MODE mode);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static Light.COLOR_MODE Light_getColorMode(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Light_setColor(HandleRef self, in vec4 color);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Light_getColor(HandleRef self, out vec4 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Light_setIntensity(HandleRef self, float intensity);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static float Light_getIntensity(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Light_setLux(HandleRef self, float lux);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static float Light_getLux(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Light_setColorTemperature(HandleRef self, float temperature);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static float Light_getColorTemperature(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Light_setColorFilter(HandleRef self, in vec4 filter);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Light_getColorFilter(HandleRef self, out vec4 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Light_setAttenuationPower(HandleRef self, float power);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static float Light_getAttenuationPower(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Light_setShadow(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool shadow);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Light_getShadow(HandleRef self);
		/// <summary>
		/// For example, passing SHADOW_RESOLUTION.MODE_2048 sends the integer 5 to native code.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Light_setShadowResolution(HandleRef self, Light.SHADOW_RESOLUTION resolution);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static Light.SHADOW_RESOLUTION Light_getShadowResolution(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Light_setShadowBias(HandleRef self, float bias);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static float Light_getShadowBias(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Light_setShadowNormalBias(HandleRef self, float bias);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static float Light_getShadowNormalBias(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Light_setMode(HandleRef self, Light.MODE mode);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static Light.MODE Light_getMode(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Light_setShadowMode(HandleRef self, Light.SHADOW_MODE mode);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static Light.SHADOW_MODE Light_getShadowMode(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Light_setShadowFilterMode(HandleRef self, Light.SHADOW_FILTER mode);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static Light.SHADOW_FILTER Light_getShadowFilterMode(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Light_setShadowFilter(HandleRef self, float filter);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static float Light_getShadowFilter(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Light_setShadowPenumbraMode(HandleRef self, Light.SHADOW_PENUMBRA mode);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static Light.SHADOW_PENUMBRA Light_getShadowPenumbraMode(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Light_setShadowPenumbra(HandleRef self, float penumbra);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static float Light_getShadowPenumbra(HandleRef self);
		/// <summary>
		/// Takes a second HandleRef for the texture, obtained through Texture.GetSelf, so the
		/// texture wrapper is also kept reachable for the length of the call.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Light_setDynamicDepthTexture(HandleRef self, HandleRef texture);
		/// <summary>
		/// Returns a raw pointer. The managed getter decides between null and a new Texture wrapper
		/// based on whether the pointer is zero.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr Light_getDynamicDepthTexture(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Light_setBakedDepthTexturePath(HandleRef self, [MarshalAs (UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))] string path);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs (UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]
		internal extern static string Light_getBakedDepthTexturePath(HandleRef self);
		/// <summary>
		/// Read-only on the managed side: there is no matching setter entry point for the baked
		/// texture itself, only for its path.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr Light_getBakedDepthTexture(HandleRef self);
		/// <summary>
		/// Same raw-pointer return pattern as the other texture getters, wrapped by the managed
		/// code below.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr Light_getShadowColorTexture(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Light_setShadowColorTextureMode(HandleRef self, Light.SHADOW_COLOR_MODE mode);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static Light.SHADOW_COLOR_MODE Light_getShadowColorTextureMode(HandleRef self);
		/// <summary>
		/// Same raw-pointer return pattern, backing the read-only DepthTexture property.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr Light_getDepthTexture(HandleRef self);
		/// <summary>
		/// Screen-space shadow state crosses as an int rather than a bool, so values other than 0
		/// and 1 reach native code unchanged.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Light_setShadowScreenSpace(HandleRef self, int space);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int Light_getShadowScreenSpace(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Light_setShadowScreenSpaceNumRays(HandleRef self, int rays);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int Light_getShadowScreenSpaceNumRays(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Light_setShadowScreenSpaceNumSteps(HandleRef self, int steps);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int Light_getShadowScreenSpaceNumSteps(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Light_setShadowScreenSpaceNoiseRay(HandleRef self, float ray);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static float Light_getShadowScreenSpaceNoiseRay(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Light_setShadowScreenSpaceNoiseStep(HandleRef self, float step);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static float Light_getShadowScreenSpaceNoiseStep(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Light_setShadowScreenSpaceStepSizeFarDistance(HandleRef self, float distance);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static float Light_getShadowScreenSpaceStepSizeFarDistance(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Light_setShadowScreenSpaceStepSizeNearDistance(HandleRef self, float distance);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static float Light_getShadowScreenSpaceStepSizeNearDistance(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Light_setShadowScreenSpaceStepSizeNear(HandleRef self, float val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static float Light_getShadowScreenSpaceStepSizeNear(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Light_setShadowScreenSpaceStepSizeFar(HandleRef self, float val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static float Light_getShadowScreenSpaceStepSizeFar(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Light_setShadowScreenSpaceThresholdNearDistance(HandleRef self, float distance);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static float Light_getShadowScreenSpaceThresholdNearDistance(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Light_setShadowScreenSpaceThresholdFarDistance(HandleRef self, float distance);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static float Light_getShadowScreenSpaceThresholdFarDistance(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Light_setShadowScreenSpaceThresholdNear(HandleRef self, float val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static float Light_getShadowScreenSpaceThresholdNear(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Light_setShadowScreenSpaceThresholdFar(HandleRef self, float val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static float Light_getShadowScreenSpaceThresholdFar(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Light_setShadowScreenSpaceSoftness(HandleRef self, float softness);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static float Light_getShadowScreenSpaceSoftness(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Light_setShadowScreenSpaceTranslucentDepth(HandleRef self, float depth);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static float Light_getShadowScreenSpaceTranslucentDepth(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Light_setShadowScreenSpaceTranslucentDepthPerspectiveCompensation(HandleRef self, float compensation);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static float Light_getShadowScreenSpaceTranslucentDepthPerspectiveCompensation(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Light_setShadowScreenSpaceTranslucentViewBias(HandleRef self, float bias);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static float Light_getShadowScreenSpaceTranslucentViewBias(HandleRef self);
		/// <summary>
		/// The stream goes in as its own HandleRef, and the one-byte bool result is the native
		/// success flag that SaveStateLight returns to its caller.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Light_saveStateLight(HandleRef self, HandleRef stream);
		/// <summary>
		/// Mirrors saveStateLight with the same stream handling and the same one-byte result.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Light_restoreStateLight(HandleRef self, HandleRef stream);
		/// <summary>
		/// Lens flare state has its own save entry point, separate from the light's own state.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Light_saveStateLensFlares(HandleRef self, HandleRef stream);
		/// <summary>
		/// Restores the lens flare state saved by the entry point above, with the same stream and
		/// result handling.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Light_restoreStateLensFlares(HandleRef self, HandleRef stream);
		private bool disposed = false;
		/// <summary>
		/// Internal, so only code in the same assembly can wrap an existing native pointer as a
		/// Light; the pointer goes to the Node base constructor unchanged.
		/// </summary>
		internal Light(IntPtr ptr) : base(ptr) { }
		/// <summary>
		/// Overrides the base lookup and asks the native side through the Light-specific entry
		/// point every time it is called.
		/// </summary>
		public override IntPtr GetPtr() { return Light_getPtr(self); }
		/// <summary>
		/// Each of these overrides is a direct native query with no managed fallback, so its value
		/// can change between two reads if the native object changes.
		/// </summary>
		public override bool IsValidPtr { get { return Light_isValidPtr(self); } }
		public override bool IsNullPtr { get { return Light_isNullPtr(self); } }
		/// <summary>
		/// DeleteLater and DeleteForce forward to separate native entry points, and IsDeleted can
		/// be read afterwards to see the resulting state.
		/// </summary>
		public override void DeleteLater() { Light_deleteLaterPtr(self); }
		public override bool IsDeleted { get { return Light_isDeletedPtr(self); } }
		public override void DeleteForce() { Light_deleteForcePtr(self); }
		/// <summary>
		/// Identity here is by native pointer, not by managed reference. Two distinct Light
		/// wrappers for which Light_getPtr reports the same pointer compare equal, even though
		/// ReferenceEquals on them is false.
		/// </summary>
		public bool Equals(Light other)
		{
			// This check must come before other.self is touched; without it, the access on the
			// next line would throw a NullReferenceException for a null argument.
			if (other == null)
				return false;
			// Makes two native calls, one per handle, and compares the resulting IntPtr values for
			// equality.
			return Light_getPtr(self) == Light_getPtr(other.self);
		}

		/** \brief Method returns the total value of light that is visible to a player, taking into account a range of flickering and occlusion.
		 */
		public vec4 CalculateFinalColor()
		{
			// x is declared without a value. The out argument satisfies definite assignment
			// because native code is expected to write all of it before the method returns it by
			// value.
			vec4 x; Light_calculateFinalColor(self, out x);
			return x;
		}
		
		/// <summary>
		/// The protected Internal pair holds the native call and the public property only forwards
		/// to it, so derived code can reach the raw accessors without going through the property.
		/// </summary>
		protected void InternalSetLensFlaresEnabled(bool enabled) { Light_setLensFlaresEnabled(self, enabled); }
		protected bool InternalIsLensFlaresEnabled() { return Light_isLensFlaresEnabled(self); }
		
		/// Flag indicating is the lens flares are on (`true` means that are on, `false` - off).
		public bool LensFlaresEnabled { get { return InternalIsLensFlaresEnabled(); } set { InternalSetLensFlaresEnabled( value); } }
		
		/// <summary>
		/// The string passes straight to the extern, where the custom marshaler converts it, and no
		/// managed-side checks are applied to the name first.
		/// </summary>
		protected void InternalSetLensFlaresTextureName(string name) { Light_setLensFlaresTextureName(self, name); }
		protected string InternalGetLensFlaresTextureName() { return Light_getLensFlaresTextureName(self); }
		
		/// Name of the texture to be used for lens flares.
		public string LensFlaresTextureName { get { return InternalGetLensFlaresTextureName(); } set { InternalSetLensFlaresTextureName( value); } }
		
		/// <summary>
		/// Each read of LensFlaresIntensity makes a fresh native call, so reading it in a tight
		/// loop costs one interop transition per read.
		/// </summary>
		protected void InternalSetLensFlaresIntensity(float intensity) { Light_setLensFlaresIntensity(self, intensity); }
		protected float InternalGetLensFlaresIntensity() { return Light_getLensFlaresIntensity(self); }
		
		/// Intensity factor of all lens flares on the certain light.
		public float LensFlaresIntensity { get { return InternalGetLensFlaresIntensity(); } set { InternalSetLensFlaresIntensity( value); } }
		
		/// <summary>
		/// The fade value is forwarded as-is; any clamping or range rule would have to live in
		/// native code, since none is applied here.
		/// </summary>
		protected void InternalSetLensFlaresOcclusionFade(float fade) { Light_setLensFlaresOcclusionFade(self, fade); }
		protected float InternalGetLensFlaresOcclusionFade() { return Light_getLensFlaresOcclusionFade(self); }
		
		/// Maximum fade factor for lens flare based on occlusion.
		public float LensFlaresOcclusionFade { get { return InternalGetLensFlaresOcclusionFade(); } set { InternalSetLensFlaresOcclusionFade( value); } }
		
		/// <summary>
		/// Same forwarding pattern as the fade value above, with the border stored by a separate
		/// native call.
		/// </summary>
		protected void InternalSetLensFlaresOcclusionFadeBorder(float border) { Light_setLensFlaresOcclusionFadeBorder(self, border); }
		protected float InternalGetLensFlaresOcclusionFadeBorder() { return Light_getLensFlaresOcclusionFadeBorder(self); }
		
		/// Occlusion fade border of all lens flares on the certain light.
		public float LensFlaresOcclusionFadeBorder { get { return InternalGetLensFlaresOcclusionFadeBorder(); } set { InternalSetLensFlaresOcclusionFadeBorder( value); } }
		
		/// <summary>
		/// Using in on both this wrapper and the extern keeps the vector passed by reference end to
		/// end. The property setter passes its value parameter by reference rather than copying it
		/// again.
		/// </summary>
		protected void InternalSetLensFlaresWorldPositionOffset(in vec3 offset) { Light_setLensFlaresWorldPositionOffset(self, in offset); }
		/// <summary>
		/// Declares the vector uninitialized, lets native code fill it through out, and returns the
		/// filled copy by value.
		/// </summary>
		protected vec3 InternalGetLensFlaresWorldPositionOffset() { vec3 x; Light_getLensFlaresWorldPositionOffset(self, out x); return x; }
		
		/// World position offset of lens flares, relative to light position.
		public vec3 LensFlaresWorldPositionOffset { get { return InternalGetLensFlaresWorldPositionOffset(); } set { InternalSetLensFlaresWorldPositionOffset(in value); } }
		
		/// <summary>
		/// The bool goes through the U1-marshalled extern, so it arrives as one byte.
		/// </summary>
		protected void InternalSetLensFlaresUseLightColor(bool color) { Light_setLensFlaresUseLightColor(self, color); }
		protected bool InternalIsLensFlaresUseLightColor() { return Light_isLensFlaresUseLightColor(self); }
		
		/// Flag indicating to is a light color is used by lens flares (`true` means that lens flares uses the light color, `false` - otherwise).
		public bool LensFlaresUseLightColor { get { return InternalIsLensFlaresUseLightColor(); } set { InternalSetLensFlaresUseLightColor( value); } }
		
		/** \{
		* \name Methods
		* Methods of working with the lens flares.
		*/
		
		/// Sets the new number of lens flares of the current light.
		/// @param num New number of lens flares.
		public void AllocateLensFlares(int num) { Light_allocateLensFlares(self, num); }
		
		/// <summary>
		/// The count is read from native state on each access. A local copy taken before
		/// RemoveLensFlare or AddLensFlare calls can therefore differ from what a fresh read of
		/// NumLensFlares returns.
		/// </summary>
		protected int InternalGetNumLensFlares() { return Light_getNumLensFlares(self); }
		
		/// Number of lens flares of the current light.
		public int NumLensFlares { get { return InternalGetNumLensFlares(); } }
		
		/// Adds a new lens flare of the current light.
		public void AddLensFlare() { Light_addLensFlare(self); }
		
		/// Removes a lens flare with the specified index.
		/// @param num Index of the lens flare.
		public void RemoveLensFlare(int num) { Light_removeLensFlare(self, num); }
		
		/// Makes a copy of a lens flare with the specified index.
		/// @param num Index of the lens flare.
		public void CloneLensFlare(int num) { Light_cloneLensFlare(self, num); }
		
		/// Removes all the lens flares of the light.
		public void ClearLensFlares() { Light_clearLensFlares(self); }
		/// <summary>
		/// Visible, shadow and fade distances are three independent native values. Setting one here
		/// does not write either of the other two.
		/// </summary>
		protected void InternalSetVisibleDistance(float distance) { Light_setVisibleDistance(self, distance); }
		protected float InternalGetVisibleDistance() { return Light_getVisibleDistance(self); }
		
		/// Maximum distance at which the light is visible.
		public float VisibleDistance { get { return InternalGetVisibleDistance(); } set { InternalSetVisibleDistance( value); } }
		
		/// <summary>
		/// Forwarded unchanged; whether this distance must stay within the visible distance is not
		/// checked on the managed side.
		/// </summary>
		protected void InternalSetShadowDistance(float distance) { Light_setShadowDistance(self, distance); }
		protected float InternalGetShadowDistance() { return Light_getShadowDistance(self); }
		
		/// Maximum distance at which a light source casts a shadow.
		public float ShadowDistance { get { return InternalGetShadowDistance(); } set { InternalSetShadowDistance( value); } }
		
		/// <summary>
		/// Same forwarding pattern as the other distance setters, with no conversion of units.
		/// </summary>
		protected void InternalSetFadeDistance(float distance) { Light_setFadeDistance(self, distance); }
		protected float InternalGetFadeDistance() { return Light_getFadeDistance(self); }
		
		/// Distance at which the light source fades out.
		public float FadeDistance { get { return InternalGetFadeDistance(); } set { InternalSetFadeDistance( value); } }
		
		/// <summary>
		/// A bool toggle forwarded as one byte, and read back through a separate getter entry
		/// point.
		/// </summary>
		protected void InternalSetRenderWater(bool water) { Light_setRenderWater(self, water); }
		protected bool InternalGetRenderWater() { return Light_getRenderWater(self); }
		
		/// Rendering water
		public bool RenderWater { get { return InternalGetRenderWater(); } set { InternalSetRenderWater( value); } }
		
		/// <summary>
		/// Same pattern as RenderWater, kept as its own native setting.
		/// </summary>
		protected void InternalSetRenderTransparent(bool transparent) { Light_setRenderTransparent(self, transparent); }
		protected bool InternalGetRenderTransparent() { return Light_getRenderTransparent(self); }
		
		/// Rendering transparency
		public bool RenderTransparent { get { return InternalGetRenderTransparent(); } set { InternalSetRenderTransparent( value); } }
		
		/// <summary>
		/// Applying the rule in the property's comment: a light mask of 5 (binary 101) with an
		/// object mask of 4 (binary 100) gives 5 &amp; 4 = 4, which is greater than 0, so the
		/// shadow is drawn. An object mask of 2 gives 5 &amp; 2 = 0, so it is not.
		/// </summary>
		protected void InternalSetShadowMask(int mask) { Light_setShadowMask(self, mask); }
		protected int InternalGetShadowMask() { return Light_getShadowMask(self); }
		
		/// Bit mask. The shadow from the static mesh is rendered if the result of operation (light->shadow_mask & object->shadow_mask) is greater than 0.
		public int ShadowMask { get { return InternalGetShadowMask(); } set { InternalSetShadowMask( value); } }
		
		/// <summary>
		/// The viewport mask is an int, so enabling every bit means passing -1 rather than
		/// 0xFFFFFFFF, which would need an unchecked cast.
		/// </summary>
		protected void InternalSetViewportMask(int mask) { Light_setViewportMask(self, mask); }
		protected int InternalGetViewportMask() { return Light_getViewportMask(self); }
		
		/// Bitmask that controls in which viewports a particular light source is rendered.
		public int ViewportMask { get { return InternalGetViewportMask(); } set { InternalSetViewportMask( value); } }
		
		/// <summary>
		/// COLOR_MODE crosses as int: CLASSIC sends 0 and TEMPERATURE sends 1, as implied by its
		/// position after CLASSIC = 0.
		/// </summary>
		protected void InternalSetColorMode(Light.COLOR_MODE mode) { Light_setColorMode(self, mode); }
		protected Light.COLOR_MODE InternalGetColorMode() { return Light_getColorMode(self); }
		
		/// Light source color mode.
		public Light.COLOR_MODE ColorMode { get { return InternalGetColorMode(); } set { InternalSetColorMode( value); } }
		
		/// <summary>
		/// Color is a vec4 passed by reference in both directions. Reading Color, changing a field
		/// and not assigning it back leaves the native color untouched, because the getter returns
		/// a copy.
		/// </summary>
		protected void InternalSetColor(in vec4 color) { Light_setColor(self, in color); }
		protected vec4 InternalGetColor() { vec4 x; Light_getColor(self, out x); return x; }
		
		/// Light source color.
		public vec4 Color { get { return InternalGetColor(); } set { InternalSetColor(in value); } }
		
		/// <summary>
		/// Intensity and Lux use separate native setters. This class does no conversion between
		/// them, so any link between the two values lives in native code.
		/// </summary>
		protected void InternalSetIntensity(float intensity) { Light_setIntensity(self, intensity); }
		protected float InternalGetIntensity() { return Light_getIntensity(self); }
		
		/// Light source intensity.
		public float Intensity { get { return InternalGetIntensity(); } set { InternalSetIntensity( value); } }
		
		/// <summary>
		/// Lux is forwarded as a plain float with no unit conversion on the managed side.
		/// </summary>
		protected void InternalSetLux(float lux) { Light_setLux(self, lux); }
		protected float InternalGetLux() { return Light_getLux(self); }
		
		/// Light source intensity in Lux units. Used in a Physically Based Rendering (PBR) system.
		public float Lux { get { return InternalGetLux(); } set { InternalSetLux( value); } }
		
		/// <summary>
		/// The temperature is forwarded as a float. The COLOR_MODE enum has a TEMPERATURE member,
		/// and ColorMode is set through its own native call, independent of this one.
		/// </summary>
		protected void InternalSetColorTemperature(float temperature) { Light_setColorTemperature(self, temperature); }
		protected float InternalGetColorTemperature() { return Light_getColorTemperature(self); }
		
		/// Light source color temperature.
		public float ColorTemperature { get { return InternalGetColorTemperature(); } set { InternalSetColorTemperature( value); } }
		
		/// <summary>
		/// The filter travels as vec4 by reference, exactly like Color, and the getter likewise
		/// returns a copy.
		/// </summary>
		protected void InternalSetColorFilter(in vec4 filter) { Light_setColorFilter(self, in filter); }
		protected vec4 InternalGetColorFilter() { vec4 x; Light_getColorFilter(self, out x); return x; }
		
		/// Light source filter color.
		public vec4 ColorFilter { get { return InternalGetColorFilter(); } set { InternalSetColorFilter(in value); } }
		
		/// <summary>
		/// The power value is forwarded unchanged; whatever range native code accepts, nothing is
		/// clamped here.
		/// </summary>
		protected void InternalSetAttenuationPower(float power) { Light_setAttenuationPower(self, power); }
		protected float InternalGetAttenuationPower() { return Light_getAttenuationPower(self); }
		
		/// Exponential power of light source attenuation.
		public float AttenuationPower { get { return InternalGetAttenuationPower(); } set { InternalSetAttenuationPower( value); } }
		
		/// <summary>
		/// Turning shadows on or off is a single bool. The resolution, filter and penumbra settings
		/// below are stored separately and are not reset by it.
		/// </summary>
		protected void InternalSetShadow(bool shadow) { Light_setShadow(self, shadow); }
		protected bool InternalGetShadow() { return Light_getShadow(self); }
		
		/// Flag indicating if the light source casts a shadow (`true` means that the light source casts  a shadow, `false` - it doesn't cast a shadow).
		public bool Shadow { get { return InternalGetShadow(); } set { InternalSetShadow( value); } }
		
		/// <summary>
		/// Resolution is chosen by enum code, not pixel count: MODE_1024 sends 4, and MODE_DEFAULT
		/// sends -1.
		/// </summary>
		protected void InternalSetShadowResolution(Light.SHADOW_RESOLUTION resolution) { Light_setShadowResolution(self, resolution); }
		protected Light.SHADOW_RESOLUTION InternalGetShadowResolution() { return Light_getShadowResolution(self); }
		
		/// Shadow resoltuion mode.
		public Light.SHADOW_RESOLUTION ShadowResolution { get { return InternalGetShadowResolution(); } set { InternalSetShadowResolution( value); } }
		
		/// <summary>
		/// Shadow bias and normal bias are two separate floats set through two native calls, so
		/// changing one leaves the other unchanged.
		/// </summary>
		protected void InternalSetShadowBias(float bias) { Light_setShadowBias(self, bias); }
		protected float InternalGetShadowBias() { return Light_getShadowBias(self); }
		
		/// Shadow bias.
		public float ShadowBias { get { return InternalGetShadowBias(); } set { InternalSetShadowBias( value); } }
		
		/// <summary>
		/// Forwarded as-is, the same way as ShadowBias.
		/// </summary>
		protected void InternalSetShadowNormalBias(float bias) { Light_setShadowNormalBias(self, bias); }
		protected float InternalGetShadowNormalBias() { return Light_getShadowNormalBias(self); }
		
		/// Shadow normal bias.
		public float ShadowNormalBias { get { return InternalGetShadowNormalBias(); } set { InternalSetShadowNormalBias( value); } }
		
		/// <summary>
		/// MODE crosses as int: DYNAMIC is 0 and STATIC is 1.
		/// </summary>
		protected void InternalSetMode(Light.MODE mode) { Light_setMode(self, mode); }
		protected Light.MODE InternalGetMode() { return Light_getMode(self); }
		
		/// Mode to be used to synthesize the image based on baked depth textures.
		public Light.MODE Mode { get { return InternalGetMode(); } set { InternalSetMode( value); } }
		
		/// <summary>
		/// SHADOW_MODE has its own STATIC = 1. It is a distinct type from MODE.STATIC, so the
		/// compiler rejects passing one where the other is expected.
		/// </summary>
		protected void InternalSetShadowMode(Light.SHADOW_MODE mode) { Light_setShadowMode(self, mode); }
		protected Light.SHADOW_MODE InternalGetShadowMode() { return Light_getShadowMode(self); }
		
		/// Mode for the way how shadows are rendered.
		public Light.SHADOW_MODE ShadowMode { get { return InternalGetShadowMode(); } set { InternalSetShadowMode( value); } }
		
		/// <summary>
		/// ShadowFilterMode (an enum) and ShadowFilter (a float) below are two different native
		/// settings with similar names; setting one does not set the other.
		/// </summary>
		protected void InternalSetShadowFilterMode(Light.SHADOW_FILTER mode) { Light_setShadowFilterMode(self, mode); }
		protected Light.SHADOW_FILTER InternalGetShadowFilterMode() { return Light_getShadowFilterMode(self); }
		
		/// Quality of light source shadow filtering.
		public Light.SHADOW_FILTER ShadowFilterMode { get { return InternalGetShadowFilterMode(); } set { InternalSetShadowFilterMode( value); } }
		
		/// <summary>
		/// The float filter value is forwarded unchanged, separately from the filter mode enum.
		/// </summary>
		protected void InternalSetShadowFilter(float filter) { Light_setShadowFilter(self, filter); }
		protected float InternalGetShadowFilter() { return Light_getShadowFilter(self); }
		
		/// Light source shadow filtering.
		public float ShadowFilter { get { return InternalGetShadowFilter(); } set { InternalSetShadowFilter( value); } }
		
		/// <summary>
		/// Like the filter pair, the penumbra has an enum mode and a separate float value, each
		/// with its own native call.
		/// </summary>
		protected void InternalSetShadowPenumbraMode(Light.SHADOW_PENUMBRA mode) { Light_setShadowPenumbraMode(self, mode); }
		protected Light.SHADOW_PENUMBRA InternalGetShadowPenumbraMode() { return Light_getShadowPenumbraMode(self); }
		
		/// Shadow penumbra mode.
		public Light.SHADOW_PENUMBRA ShadowPenumbraMode { get { return InternalGetShadowPenumbraMode(); } set { InternalSetShadowPenumbraMode( value); } }
		
		/// <summary>
		/// Forwarded unchanged, independently of ShadowPenumbraMode.
		/// </summary>
		protected void InternalSetShadowPenumbra(float penumbra) { Light_setShadowPenumbra(self, penumbra); }
		protected float InternalGetShadowPenumbra() { return Light_getShadowPenumbra(self); }
		
		/// Shadow penumbra
		public float ShadowPenumbra { get { return InternalGetShadowPenumbra(); } set { InternalSetShadowPenumbra( value); } }
		
		/// <summary>
		/// The texture's handle comes from Texture.GetSelf, the same helper pattern that the save
		/// and restore methods use with Stream.GetSelf.
		/// </summary>
		protected void InternalSetDynamicDepthTexture(Dravorix.Texture texture) { Light_setDynamicDepthTexture(self, Texture.GetSelf(texture)); }
		/// <summary>
		/// A zero pointer becomes null. Any other pointer is wrapped in a new Texture on every
		/// read, so two reads of DynamicDepthTexture give different managed objects even when they
		/// wrap the same native texture.
		/// </summary>
		protected Dravorix.Texture InternalGetDynamicDepthTexture() { IntPtr ptr = Light_getDynamicDepthTexture(self); return ptr == IntPtr.Zero ? null : new Dravorix.Texture(ptr); }
		
		/// Dynamically created texture for shadow rendering.
		public Dravorix.Texture DynamicDepthTexture { get { return InternalGetDynamicDepthTexture(); } set { InternalSetDynamicDepthTexture( value); } }
		
		/// <summary>
		/// The path string goes through the same custom marshaler as the lens flare texture name.
		/// </summary>
		protected void InternalSetBakedDepthTexturePath(string path) { Light_setBakedDepthTexturePath(self, path); }
		/// <summary>
		/// Returns the string the marshaler builds from native memory on each read.
		/// </summary>
		protected string InternalGetBakedDepthTexturePath() { return Light_getBakedDepthTexturePath(self); }
		
		/// Path to the texture baked in external application, used for drawing shadows.
		public string BakedDepthTexturePath { get { return InternalGetBakedDepthTexturePath(); } set { InternalSetBakedDepthTexturePath( value); } }
		
		/// <summary>
		/// Read-only: a zero pointer gives null, otherwise a fresh Texture wrapper per read, as
		/// with the dynamic depth texture.
		/// </summary>
		protected Dravorix.Texture InternalGetBakedDepthTexture() { IntPtr ptr = Light_getBakedDepthTexture(self); return ptr == IntPtr.Zero ? null : new Dravorix.Texture(ptr); }
		
		/// Texture baked with a thrid-party application.
		public Dravorix.Texture BakedDepthTexture { get { return InternalGetBakedDepthTexture(); } }
		
		/// <summary>
		/// Same zero-to-null and new-wrapper-per-read handling as the other texture getters.
		/// </summary>
		protected Dravorix.Texture InternalGetShadowColorTexture() { IntPtr ptr = Light_getShadowColorTexture(self); return ptr == IntPtr.Zero ? null : new Dravorix.Texture(ptr); }
		
		/// The resulted texture.
		public Dravorix.Texture ShadowColorTexture { get { return InternalGetShadowColorTexture(); } }
		
		/// <summary>
		/// SHADOW_COLOR_MODE crosses as int: IES is 0 and SIMPLE is 1.
		/// </summary>
		protected void InternalSetShadowColorTextureMode(Light.SHADOW_COLOR_MODE mode) { Light_setShadowColorTextureMode(self, mode); }
		protected Light.SHADOW_COLOR_MODE InternalGetShadowColorTextureMode() { return Light_getShadowColorTextureMode(self); }
		
		/// Mode to use to calculate a color for a light source that is not completely shadowed.
		public Light.SHADOW_COLOR_MODE ShadowColorTextureMode { get { return InternalGetShadowColorTextureMode(); } set { InternalSetShadowColorTextureMode( value); } }
		
		/// <summary>
		/// Same zero-to-null and new-wrapper-per-read handling; there is no setter.
		/// </summary>
		protected Dravorix.Texture InternalGetDepthTexture() { IntPtr ptr = Light_getDepthTexture(self); return ptr == IntPtr.Zero ? null : new Dravorix.Texture(ptr); }
		
		/// Depth texture that is a buffer of the depth from the light source to a given point.
		public Dravorix.Texture DepthTexture { get { return InternalGetDepthTexture(); } }
		
		/// <summary>
		/// Stored as an int rather than a bool, so callers pass an integer; the managed side does
		/// not restrict it to any particular set of values.
		/// </summary>
		protected void InternalSetShadowScreenSpace(int space) { Light_setShadowScreenSpace(self, space); }
		protected int InternalGetShadowScreenSpace() { return Light_getShadowScreenSpace(self); }
		
		/// Screen space shadows.
		public int ShadowScreenSpace { get { return InternalGetShadowScreenSpace(); } set { InternalSetShadowScreenSpace( value); } }
		
		/// <summary>
		/// The ray count is forwarded as an int without any lower or upper bound applied here.
		/// </summary>
		protected void InternalSetShadowScreenSpaceNumRays(int rays) { Light_setShadowScreenSpaceNumRays(self, rays); }
		protected int InternalGetShadowScreenSpaceNumRays() { return Light_getShadowScreenSpaceNumRays(self); }
		
		/// Number of horizontal rays per quad
		public int ShadowScreenSpaceNumRays { get { return InternalGetShadowScreenSpaceNumRays(); } set { InternalSetShadowScreenSpaceNumRays( value); } }
		
		/// <summary>
		/// The step count likewise passes through unchanged as an int.
		/// </summary>
		protected void InternalSetShadowScreenSpaceNumSteps(int steps) { Light_setShadowScreenSpaceNumSteps(self, steps); }
		protected int InternalGetShadowScreenSpaceNumSteps() { return Light_getShadowScreenSpaceNumSteps(self); }
		
		/// Number of rays per pixel
		public int ShadowScreenSpaceNumSteps { get { return InternalGetShadowScreenSpaceNumSteps(); } set { InternalSetShadowScreenSpaceNumSteps( value); } }
		
		/// <summary>
		/// Both noise multipliers, for rays here and for steps below, are plain floats with
		/// independent native setters.
		/// </summary>
		protected void InternalSetShadowScreenSpaceNoiseRay(float ray) { Light_setShadowScreenSpaceNoiseRay(self, ray); }
		protected float InternalGetShadowScreenSpaceNoiseRay() { return Light_getShadowScreenSpaceNoiseRay(self); }
		
		/// Noise multiplier for ray origins
		public float ShadowScreenSpaceNoiseRay { get { return InternalGetShadowScreenSpaceNoiseRay(); } set { InternalSetShadowScreenSpaceNoiseRay( value); } }
		
		/// <summary>
		/// Forwarded unchanged, independently of the ray noise value.
		/// </summary>
		protected void InternalSetShadowScreenSpaceNoiseStep(float step) { Light_setShadowScreenSpaceNoiseStep(self, step); }
		protected float InternalGetShadowScreenSpaceNoiseStep() { return Light_getShadowScreenSpaceNoiseStep(self); }
		
		/// Noise multiplier for step sizes
		public float ShadowScreenSpaceNoiseStep { get { return InternalGetShadowScreenSpaceNoiseStep(); } set { InternalSetShadowScreenSpaceNoiseStep( value); } }
		
		/// <summary>
		/// Step size uses two pairs of values, a near and far distance and a near and far step
		/// size. Each of the four has its own setter, so setting one pair does not touch the other.
		/// </summary>
		protected void InternalSetShadowScreenSpaceStepSizeFarDistance(float distance) { Light_setShadowScreenSpaceStepSizeFarDistance(self, distance); }
		protected float InternalGetShadowScreenSpaceStepSizeFarDistance() { return Light_getShadowScreenSpaceStepSizeFarDistance(self); }
		
		/// Step size falloff distance
		public float ShadowScreenSpaceStepSizeFarDistance { get { return InternalGetShadowScreenSpaceStepSizeFarDistance(); } set { InternalSetShadowScreenSpaceStepSizeFarDistance( value); } }
		
		/// <summary>
		/// The near distance is set independently of the far distance; no ordering between the two
		/// is enforced on the managed side.
		/// </summary>
		protected void InternalSetShadowScreenSpaceStepSizeNearDistance(float distance) { Light_setShadowScreenSpaceStepSizeNearDistance(self, distance); }
		protected float InternalGetShadowScreenSpaceStepSizeNearDistance() { return Light_getShadowScreenSpaceStepSizeNearDistance(self); }
		
		/// Step size start falloff distance
		public float ShadowScreenSpaceStepSizeNearDistance { get { return InternalGetShadowScreenSpaceStepSizeNearDistance(); } set { InternalSetShadowScreenSpaceStepSizeNearDistance( value); } }
		
		/// <summary>
		/// Base step size at the near end, forwarded unchanged.
		/// </summary>
		protected void InternalSetShadowScreenSpaceStepSizeNear(float val) { Light_setShadowScreenSpaceStepSizeNear(self, val); }
		protected float InternalGetShadowScreenSpaceStepSizeNear() { return Light_getShadowScreenSpaceStepSizeNear(self); }
		
		/// Base step size at near distance
		public float ShadowScreenSpaceStepSizeNear { get { return InternalGetShadowScreenSpaceStepSizeNear(); } set { InternalSetShadowScreenSpaceStepSizeNear( value); } }
		
		/// <summary>
		/// Base step size at the far end, set independently of the near step size.
		/// </summary>
		protected void InternalSetShadowScreenSpaceStepSizeFar(float val) { Light_setShadowScreenSpaceStepSizeFar(self, val); }
		protected float InternalGetShadowScreenSpaceStepSizeFar() { return Light_getShadowScreenSpaceStepSizeFar(self); }
		
		/// Base step size at far distance
		public float ShadowScreenSpaceStepSizeFar { get { return InternalGetShadowScreenSpaceStepSizeFar(); } set { InternalSetShadowScreenSpaceStepSizeFar( value); } }
		
		/// <summary>
		/// The threshold settings repeat the step-size layout: near and far distances plus near and
		/// far values, four independent native floats.
		/// </summary>
		protected void InternalSetShadowScreenSpaceThresholdNearDistance(float distance) { Light_setShadowScreenSpaceThresholdNearDistance(self, distance); }
		protected float InternalGetShadowScreenSpaceThresholdNearDistance() { return Light_getShadowScreenSpaceThresholdNearDistance(self); }
		
		/// Threshold falloff near distance
		public float ShadowScreenSpaceThresholdNearDistance { get { return InternalGetShadowScreenSpaceThresholdNearDistance(); } set { InternalSetShadowScreenSpaceThresholdNearDistance( value); } }
		
		/// <summary>
		/// The far threshold distance is set independently of the near one, with no ordering
		/// checked here.
		/// </summary>
		protected void InternalSetShadowScreenSpaceThresholdFarDistance(float distance) { Light_setShadowScreenSpaceThresholdFarDistance(self, distance); }
		protected float InternalGetShadowScreenSpaceThresholdFarDistance() { return Light_getShadowScreenSpaceThresholdFarDistance(self); }
		
		/// Threshold falloff far distance
		public float ShadowScreenSpaceThresholdFarDistance { get { return InternalGetShadowScreenSpaceThresholdFarDistance(); } set { InternalSetShadowScreenSpaceThresholdFarDistance( value); } }
		
		/// <summary>
		/// Threshold value at the near end, forwarded unchanged.
		/// </summary>
		protected void InternalSetShadowScreenSpaceThresholdNear(float val) { Light_setShadowScreenSpaceThresholdNear(self, val); }
		protected float InternalGetShadowScreenSpaceThresholdNear() { return Light_getShadowScreenSpaceThresholdNear(self); }
		
		/// Threshold value at near distance
		public float ShadowScreenSpaceThresholdNear { get { return InternalGetShadowScreenSpaceThresholdNear(); } set { InternalSetShadowScreenSpaceThresholdNear( value); } }
		
		/// <summary>
		/// Threshold value at the far end, set independently of the near value.
		/// </summary>
		protected void InternalSetShadowScreenSpaceThresholdFar(float val) { Light_setShadowScreenSpaceThresholdFar(self, val); }
		protected float InternalGetShadowScreenSpaceThresholdFar() { return Light_getShadowScreenSpaceThresholdFar(self); }
		
		/// Threshold value at far distance
		public float ShadowScreenSpaceThresholdFar { get { return InternalGetShadowScreenSpaceThresholdFar(); } set { InternalSetShadowScreenSpaceThresholdFar( value); } }
		
		/// <summary>
		/// Softness is a single float forwarded as-is.
		/// </summary>
		protected void InternalSetShadowScreenSpaceSoftness(float softness) { Light_setShadowScreenSpaceSoftness(self, softness); }
		protected float InternalGetShadowScreenSpaceSoftness() { return Light_getShadowScreenSpaceSoftness(self); }
		
		/// Softness value for contact shadows
		public float ShadowScreenSpaceSoftness { get { return InternalGetShadowScreenSpaceSoftness(); } set { InternalSetShadowScreenSpaceSoftness( value); } }
		
		/// <summary>
		/// The three translucency settings (depth, perspective compensation and view bias) are
		/// separate floats, each with its own setter and getter.
		/// </summary>
		protected void InternalSetShadowScreenSpaceTranslucentDepth(float depth) { Light_setShadowScreenSpaceTranslucentDepth(self, depth); }
		protected float InternalGetShadowScreenSpaceTranslucentDepth() { return Light_getShadowScreenSpaceTranslucentDepth(self); }
		
		/// Maximum assumed thickness for objects when viewed from shadow-caster
		public float ShadowScreenSpaceTranslucentDepth { get { return InternalGetShadowScreenSpaceTranslucentDepth(); } set { InternalSetShadowScreenSpaceTranslucentDepth( value); } }
		
		/// <summary>
		/// Forwarded unchanged, independently of the translucent depth itself.
		/// </summary>
		protected void InternalSetShadowScreenSpaceTranslucentDepthPerspectiveCompensation(float compensation) { Light_setShadowScreenSpaceTranslucentDepthPerspectiveCompensation(self, compensation); }
		protected float InternalGetShadowScreenSpaceTranslucentDepthPerspectiveCompensation() { return Light_getShadowScreenSpaceTranslucentDepthPerspectiveCompensation(self); }
		
		/// Strength of depth adjustment based on distance to shadow-caster
		public float ShadowScreenSpaceTranslucentDepthPerspectiveCompensation { get { return InternalGetShadowScreenSpaceTranslucentDepthPerspectiveCompensation(); } set { InternalSetShadowScreenSpaceTranslucentDepthPerspectiveCompensation( value); } }
		
		/// <summary>
		/// The view bias is the third translucency value, and it too is set without touching the
		/// other two.
		/// </summary>
		protected void InternalSetShadowScreenSpaceTranslucentViewBias(float bias) { Light_setShadowScreenSpaceTranslucentViewBias(self, bias); }
		protected float InternalGetShadowScreenSpaceTranslucentViewBias() { return Light_getShadowScreenSpaceTranslucentViewBias(self); }
		
		/// Strength of angle bias added based on view-angle
		public float ShadowScreenSpaceTranslucentViewBias { get { return InternalGetShadowScreenSpaceTranslucentViewBias(); } set { InternalSetShadowScreenSpaceTranslucentViewBias( value); } }
		/// <summary>
		/// Returns the native success flag directly. A false result raises no exception here, so
		/// callers must check the return value themselves.
		/// </summary>
		public bool SaveStateLight(Dravorix.Stream stream) { return Light_saveStateLight(self, Dravorix.Stream.GetSelf(stream)); }
		/// <summary>
		/// Like SaveStateLight, it reports failure only through its bool result.
		/// </summary>
		public bool RestoreStateLight(Dravorix.Stream stream) { return Light_restoreStateLight(self, Dravorix.Stream.GetSelf(stream)); }
		/// <summary>
		/// Lens flare state is saved separately from the light state, so saving a light fully takes
		/// both SaveStateLight and this call.
		/// </summary>
		public bool SaveStateLensFlares(Dravorix.Stream stream) { return Light_saveStateLensFlares(self, Dravorix.Stream.GetSelf(stream)); }
		/// <summary>
		/// Reads lens flare state through the stream's handle and returns the native success flag.
		/// </summary>
		public bool RestoreStateLensFlares(Dravorix.Stream stream) { return Light_restoreStateLensFlares(self, Dravorix.Stream.GetSelf(stream)); }
		
		/** \}
		*/
		public enum COLOR_MODE : int
		{
			/// <summary>
			/// TEMPERATURE has no explicit value, so it takes 1 from its position after CLASSIC =
			/// 0. Inserting a member between them would shift it to 2 and change what native code
			/// receives.
			/// </summary>
			CLASSIC = 0,
			TEMPERATURE,
		}
		
		public enum MODE : int
		{
			/// <summary>
			/// STATIC is implicitly 1, following DYNAMIC = 0.
			/// </summary>
			DYNAMIC = 0,
			STATIC,
		}
		
		public enum SHADOW_COLOR_MODE : int
		{
			/// <summary>
			/// SIMPLE is implicitly 1, following IES = 0.
			/// </summary>
			IES = 0,
			SIMPLE,
		}
		
		public enum SHADOW_FILTER : int
		{
			/// <summary>
			/// Every member is numbered explicitly, so adding or reordering members does not shift
			/// the existing codes. GLOBAL sits at -1, below DISABLED = 0.
			/// </summary>
			GLOBAL = -1,
			DISABLED = 0,
			LOW = 1,
			MEDIUM = 2,
			HIGH = 3,
			ULTRA = 4,
		}
		
		public enum SHADOW_MODE : int
		{
			/// <summary>
			/// STATIC is implicitly 1. It shares that number with MODE.STATIC but is a separate
			/// type.
			/// </summary>
			MIXED = 0,
			STATIC,
		}
		
		public enum SHADOW_PENUMBRA : int
		{
			/// <summary>
			/// Uses the same numbers as SHADOW_FILTER, but it is its own type, so a filter value
			/// cannot be passed as a penumbra mode without an explicit cast.
			/// </summary>
			GLOBAL = -1,
			DISABLED = 0,
			LOW = 1,
			MEDIUM = 2,
			HIGH = 3,
			ULTRA = 4,
		}
		
		public enum SHADOW_RESOLUTION : int
		{
			/// <summary>
			/// The names follow the pattern 64 &lt;&lt; value: MODE_1024 is 4, and 64 &lt;&lt; 4 =
			/// 1024, while MODE_16384 is 8, and 64 &lt;&lt; 8 = 16384. MODE_DEFAULT at -1 falls
			/// outside that pattern.
			/// </summary>
			MODE_DEFAULT = -1,
			MODE_64 = 0,
			MODE_128 = 1,
			MODE_256 = 2,
			MODE_512 = 3,
			MODE_1024 = 4,
			MODE_2048 = 5,
			MODE_4096 = 6,
			MODE_8192 = 7,
			MODE_16384 = 8,
		}
		
		public enum SHAPE : int
		{
			/// <summary>
			/// Numbered explicitly from -1 for DEFAULT through 3 for RECTANGLE, like the other
			/// explicitly numbered enums.
			/// </summary>
			DEFAULT = -1,
			POINT = 0,
			SPHERE = 1,
			CAPSULE = 2,
			RECTANGLE = 3,
		}
	}
} // namespace Dravorix
