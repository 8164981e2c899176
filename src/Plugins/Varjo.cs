/*
 * Exposes a native headset plugin to managed code as static members of one class, each forwarding
 * to a Cdecl entry point in one native library. A public property calls a protected Internal
 * helper, and a public method does the work itself; either way it first calls GetPlugin for the
 * shared native instance pointer, then passes that pointer as the first argument of the P/Invoke
 * call. The pointer and a loaded flag are the only shared state. Nothing else is cached, so every
 * property read or write is a fresh native call. Vector, matrix and marker results come back
 * through out parameters, and the nested enums and the explicitly laid-out MarkerObject struct
 * define the binary shapes exchanged with the native side.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Dravorix.Plugins {
	/// <summary>
	/// Every member that reaches the native side is static, so the public parameterless constructor
	/// builds an object with no state of its own. The plugin handle lives in the two static fields
	/// below and is shared by all callers in the process.
	/// </summary>
	public class Varjo {
		/// <summary>
		/// self holds the native instance pointer returned by Varjo_Varjo_get and is passed as the
		/// first argument of every entry point in this class. It starts as IntPtr.Zero and is
		/// assigned only inside GetPlugin.
		/// </summary>
		internal static IntPtr self = IntPtr.Zero;
		/// <summary>
		/// loaded records that GetPlugin has already fetched the handle. Once it is true, GetPlugin
		/// no longer calls the native getter, so self keeps whatever value the first fetch
		/// produced.
		/// </summary>
		internal static bool loaded = false;
		// get plugin instance 
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern IntPtr Varjo_Varjo_get();
		// getHMDName
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string Varjo_Varjo_getHMDName(IntPtr self);
		// getHMDType
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern Dravorix.Plugins.Varjo.HMD_TYPE Varjo_Varjo_getHMDType(IntPtr self);
		// getHandtrackingOffset
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_getHandtrackingOffset(IntPtr self,out dvec3 ret);
		// setHeadPositionLock
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_setHeadPositionLock(IntPtr self,[MarshalAs(UnmanagedType.I1)]bool loc);
		// isHeadPositionLock
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Varjo_Varjo_isHeadPositionLock(IntPtr self);
		// setHeadRotationLock
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_setHeadRotationLock(IntPtr self,[MarshalAs(UnmanagedType.I1)]bool loc);
		// isHeadRotationLock
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Varjo_Varjo_isHeadRotationLock(IntPtr self);
		// getMaxTrackedDeviceCount
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern int Varjo_Varjo_getMaxTrackedDeviceCount(IntPtr self);
		// getControllerStateAxisCount
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern int Varjo_Varjo_getControllerStateAxisCount(IntPtr self);
		// getDevicePose
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_getDevicePose(IntPtr self,int device_num,out mat4 ret);
		// getDeviceVelocity
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_getDeviceVelocity(IntPtr self,int device_num,out vec3 ret);
		// getDeviceAngularVelocity
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_getDeviceAngularVelocity(IntPtr self,int device_num,out vec3 ret);
		// isDeviceConnected
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Varjo_Varjo_isDeviceConnected(IntPtr self,int device_num);
		// isPoseValid
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Varjo_Varjo_isPoseValid(IntPtr self,int device_num);
		// getTrackingResult
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern int Varjo_Varjo_getTrackingResult(IntPtr self,int device_num);
		// getDeviceType
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern Dravorix.Plugins.Varjo.DEVICE Varjo_Varjo_getDeviceType(IntPtr self,int device_num);
		// getDeviceAxisType
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern Dravorix.Plugins.Varjo.AXIS Varjo_Varjo_getDeviceAxisType(IntPtr self,int device_num,int axis_num);
		// getDeviceManufacturerName
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string Varjo_Varjo_getDeviceManufacturerName(IntPtr self,int device);
		// getDeviceModelNumber
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string Varjo_Varjo_getDeviceModelNumber(IntPtr self,int device);
		// getControllerRole
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern Dravorix.Plugins.Varjo.CONTROLLER_ROLE Varjo_Varjo_getControllerRole(IntPtr self,int device_num);
		// getControllerPacketNum
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern int Varjo_Varjo_getControllerPacketNum(IntPtr self,int device_num);
		// getControllerButtonPressed
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Varjo_Varjo_getControllerButtonPressed(IntPtr self,int device_num,Dravorix.Plugins.Varjo.BUTTON button);
		// getControllerButtonTouched
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Varjo_Varjo_getControllerButtonTouched(IntPtr self,int device_num,Dravorix.Plugins.Varjo.BUTTON button);
		// getControllerAxis
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_getControllerAxis(IntPtr self,int device_num,int axis_num,out vec2 ret);
		// setControllerVibration
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_setControllerVibration(IntPtr self,int device_num,ushort duration);
		// render
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_render(IntPtr self,HandleRef player,in Dravorix.ivec2 size,[MarshalAs(UnmanagedType.I1)]bool render_window);
		// setViewportMode
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_setViewportMode(IntPtr self,Dravorix.Plugins.Varjo.VIEWPORT mode);
		// getViewportMode
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern Dravorix.Plugins.Varjo.VIEWPORT Varjo_Varjo_getViewportMode(IntPtr self);
		// setFocusViewportSupersamplingFactor
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_setFocusViewportSupersamplingFactor(IntPtr self,float factor);
		// getFocusViewportSupersamplingFactor
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern float Varjo_Varjo_getFocusViewportSupersamplingFactor(IntPtr self);
		// setFoveatedRenderingEnabled
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_setFoveatedRenderingEnabled(IntPtr self,[MarshalAs(UnmanagedType.I1)]bool enabled);
		// isFoveatedRenderingEnabled
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Varjo_Varjo_isFoveatedRenderingEnabled(IntPtr self);
		// isMixedRealityAvailable
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Varjo_Varjo_isMixedRealityAvailable(IntPtr self);
		// setMarkerTrackingEnabled
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_setMarkerTrackingEnabled(IntPtr self,[MarshalAs(UnmanagedType.I1)]bool enabled);
		// isMarkerTrackingEnabled
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Varjo_Varjo_isMarkerTrackingEnabled(IntPtr self);
		// setAlphaBlend
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_setAlphaBlend(IntPtr self,[MarshalAs(UnmanagedType.I1)]bool blend);
		// isAlphaBlend
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Varjo_Varjo_isAlphaBlend(IntPtr self);
		// setAlphaInvert
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_setAlphaInvert(IntPtr self,[MarshalAs(UnmanagedType.I1)]bool invert);
		// isAlphaInvert
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Varjo_Varjo_isAlphaInvert(IntPtr self);
		// setVideo
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_setVideo(IntPtr self,[MarshalAs(UnmanagedType.I1)]bool video);
		// isVideo
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Varjo_Varjo_isVideo(IntPtr self);
		// setDepthTest
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_setDepthTest(IntPtr self,[MarshalAs(UnmanagedType.I1)]bool test);
		// isDepthTest
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Varjo_Varjo_isDepthTest(IntPtr self);
		// setDepthTestRangeEnabled
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_setDepthTestRangeEnabled(IntPtr self,[MarshalAs(UnmanagedType.I1)]bool enabled);
		// isDepthTestRangeEnabled
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Varjo_Varjo_isDepthTestRangeEnabled(IntPtr self);
		// setStreamColorCorrectionEnabled
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_setStreamColorCorrectionEnabled(IntPtr self,[MarshalAs(UnmanagedType.I1)]bool enabled);
		// isStreamColorCorrectionEnabled
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Varjo_Varjo_isStreamColorCorrectionEnabled(IntPtr self);
		// setStreamColorCorrectionWhiteBalanceEnabled
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_setStreamColorCorrectionWhiteBalanceEnabled(IntPtr self,[MarshalAs(UnmanagedType.I1)]bool enabled);
		// isStreamColorCorrectionWhiteBalanceEnabled
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Varjo_Varjo_isStreamColorCorrectionWhiteBalanceEnabled(IntPtr self);
		// setStreamEnvironmentCubemapEnabled
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_setStreamEnvironmentCubemapEnabled(IntPtr self,[MarshalAs(UnmanagedType.I1)]bool enabled);
		// isStreamEnvironmentCubemapEnabled
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Varjo_Varjo_isStreamEnvironmentCubemapEnabled(IntPtr self);
		// setStreamEnvironmentCubemapGGXQuality
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_setStreamEnvironmentCubemapGGXQuality(IntPtr self,float quality);
		// getStreamEnvironmentCubemapGGXQuality
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern float Varjo_Varjo_getStreamEnvironmentCubemapGGXQuality(IntPtr self);
		// setDepthTestRange
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_setDepthTestRange(IntPtr self,in Dravorix.dvec2 range);
		// getDepthTestRange
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_getDepthTestRange(IntPtr self,out dvec2 ret);
		// setViewOffset
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_setViewOffset(IntPtr self,double offset);
		// getViewOffset
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern double Varjo_Varjo_getViewOffset(IntPtr self);
		// setStreamEnvironmentCubemapMode
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_setStreamEnvironmentCubemapMode(IntPtr self,Dravorix.Plugins.Varjo.ENVIRONMENT_MODE mode);
		// getStreamEnvironmentCubemapMode
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern Dravorix.Plugins.Varjo.ENVIRONMENT_MODE Varjo_Varjo_getStreamEnvironmentCubemapMode(IntPtr self);
		// setStreamEnvironmentCubemapPresetIndex
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_setStreamEnvironmentCubemapPresetIndex(IntPtr self,int index);
		// getStreamEnvironmentCubemapPresetIndex
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern int Varjo_Varjo_getStreamEnvironmentCubemapPresetIndex(IntPtr self);
		// setMotionPrediction
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_setMotionPrediction(IntPtr self,[MarshalAs(UnmanagedType.I1)]bool prediction);
		// isMotionPrediction
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Varjo_Varjo_isMotionPrediction(IntPtr self);
		// setMotionPredictionVelocityPrecision
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_setMotionPredictionVelocityPrecision(IntPtr self,float precision);
		// getMotionPredictionVelocityPrecision
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern float Varjo_Varjo_getMotionPredictionVelocityPrecision(IntPtr self);
		// setMotionPredictionVelocityTimeDelta
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_setMotionPredictionVelocityTimeDelta(IntPtr self,float delta);
		// getMotionPredictionVelocityTimeDelta
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern float Varjo_Varjo_getMotionPredictionVelocityTimeDelta(IntPtr self);
		// setBlendMaskingMode
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_setBlendMaskingMode(IntPtr self,Dravorix.Plugins.Varjo.BLEND_MASKING_MODE mode);
		// getBlendMaskingMode
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern Dravorix.Plugins.Varjo.BLEND_MASKING_MODE Varjo_Varjo_getBlendMaskingMode(IntPtr self);
		// setBlendMaskingDebugEnabled
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_setBlendMaskingDebugEnabled(IntPtr self,[MarshalAs(UnmanagedType.I1)]bool enabled);
		// isBlendMaskingDebugEnabled
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Varjo_Varjo_isBlendMaskingDebugEnabled(IntPtr self);
		// setMarkerLifetime
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_setMarkerLifetime(IntPtr self,float lifetime,ulong[] marker_ids,int marker_ids_size);
		// setMarkerLifetime
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_setMarkerLifetime_1(IntPtr self,float lifetime,ulong marker_id);
		// setMarkerFlags
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_setMarkerFlags(IntPtr self,Dravorix.Plugins.Varjo.MARKER_FLAGS flags,ulong[] marker_ids,int marker_ids_size);
		// setMarkerFlags
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_setMarkerFlags_1(IntPtr self,Dravorix.Plugins.Varjo.MARKER_FLAGS flags,ulong marker_id);
		// getMarkerObject
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_getMarkerObject(IntPtr self,int index,out Dravorix.Plugins.Varjo.MarkerObject ret);
		// getMarkerObjectNum
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern int Varjo_Varjo_getMarkerObjectNum(IntPtr self);
		// setChromaKey
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_setChromaKey(IntPtr self,[MarshalAs(UnmanagedType.I1)]bool key);
		// isChromaKey
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Varjo_Varjo_isChromaKey(IntPtr self);
		// getChromaKeyConfigNum
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern int Varjo_Varjo_getChromaKeyConfigNum(IntPtr self);
		// chromaKeyConfigSubmit
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_chromaKeyConfigSubmit(IntPtr self,int index);
		// getChromaKeyConfigType
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern Dravorix.Plugins.Varjo.CHROMAKEY_TYPE Varjo_Varjo_getChromaKeyConfigType(IntPtr self,int index);
		// setChromaKeyConfigType
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_setChromaKeyConfigType(IntPtr self,int index,Dravorix.Plugins.Varjo.CHROMAKEY_TYPE type);
		// getChromaKeyConfigFalloff
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_getChromaKeyConfigFalloff(IntPtr self,int index,out vec3 ret);
		// setChromaKeyConfigFalloff
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_setChromaKeyConfigFalloff(IntPtr self,int index,in Dravorix.vec3 falloff);
		// getChromaKeyConfigTargetColor
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_getChromaKeyConfigTargetColor(IntPtr self,int index,out vec3 ret);
		// setChromaKeyConfigTargetColor
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_setChromaKeyConfigTargetColor(IntPtr self,int index,in Dravorix.vec3 target_color);
		// getChromaKeyConfigTolerance
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_getChromaKeyConfigTolerance(IntPtr self,int index,out vec3 ret);
		// setChromaKeyConfigTolerance
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_setChromaKeyConfigTolerance(IntPtr self,int index,in Dravorix.vec3 tolerance);
		// setCameraExposureTime
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_setCameraExposureTime(IntPtr self,double time);
		// getCameraExposureTime
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern double Varjo_Varjo_getCameraExposureTime(IntPtr self);
		// setCameraExposureTimeAuto
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_setCameraExposureTimeAuto(IntPtr self);
		// setCameraExposureTimeManual
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_setCameraExposureTimeManual(IntPtr self);
		// isCameraExposureTimeAuto
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Varjo_Varjo_isCameraExposureTimeAuto(IntPtr self);
		// setCameraWhiteBalance
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_setCameraWhiteBalance(IntPtr self,int balance);
		// getCameraWhiteBalance
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern int Varjo_Varjo_getCameraWhiteBalance(IntPtr self);
		// setCameraWhiteBalanceAuto
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_setCameraWhiteBalanceAuto(IntPtr self);
		// setCameraWhiteBalanceManual
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_setCameraWhiteBalanceManual(IntPtr self);
		// isCameraWhiteBalanceAuto
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Varjo_Varjo_isCameraWhiteBalanceAuto(IntPtr self);
		// setCameraISO
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_setCameraISO(IntPtr self,int cameraiso);
		// getCameraISO
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern int Varjo_Varjo_getCameraISO(IntPtr self);
		// setCameraISOAuto
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_setCameraISOAuto(IntPtr self);
		// setCameraISOManual
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_setCameraISOManual(IntPtr self);
		// isCameraISOAuto
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Varjo_Varjo_isCameraISOAuto(IntPtr self);
		// setCameraFlickerCompensation
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_setCameraFlickerCompensation(IntPtr self,int compensation);
		// getCameraFlickerCompensation
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern int Varjo_Varjo_getCameraFlickerCompensation(IntPtr self);
		// setCameraSharpness
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_setCameraSharpness(IntPtr self,int sharpness);
		// getCameraSharpness
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern int Varjo_Varjo_getCameraSharpness(IntPtr self);
		// isEyeTrackingValid
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Varjo_Varjo_isEyeTrackingValid(IntPtr self);
		// getFocusWorldPosition
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_getFocusWorldPosition(IntPtr self,out dvec3 ret);
		// requestCalibration
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_requestCalibration(IntPtr self);
		// getLeftEyeWorldPosition
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_getLeftEyeWorldPosition(IntPtr self,out dvec3 ret);
		// getLeftEyeWorldDirection
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_getLeftEyeWorldDirection(IntPtr self,out dvec3 ret);
		// getRightEyeWorldPosition
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_getRightEyeWorldPosition(IntPtr self,out dvec3 ret);
		// getRightEyeWorldDirection
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_getRightEyeWorldDirection(IntPtr self,out dvec3 ret);
		// getGazeWorldDirection
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_getGazeWorldDirection(IntPtr self,out dvec3 ret);
		// getLeftEyePupilSize
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern double Varjo_Varjo_getLeftEyePupilSize(IntPtr self);
		// getRightEyePupilSize
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern double Varjo_Varjo_getRightEyePupilSize(IntPtr self);
		// getCaptureTime
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern long Varjo_Varjo_getCaptureTime(IntPtr self);
		// getFocusDistance
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern double Varjo_Varjo_getFocusDistance(IntPtr self);
		// getStability
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern double Varjo_Varjo_getStability(IntPtr self);
		// getEyeTrackingStatus
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern Dravorix.Plugins.Varjo.EYETRACKING_STATUS Varjo_Varjo_getEyeTrackingStatus(IntPtr self);
		// getLeftEyeStatus
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern Dravorix.Plugins.Varjo.EYE_STATUS Varjo_Varjo_getLeftEyeStatus(IntPtr self);
		// getRightEyeStatus
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern Dravorix.Plugins.Varjo.EYE_STATUS Varjo_Varjo_getRightEyeStatus(IntPtr self);
		// getFrameNum
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern long Varjo_Varjo_getFrameNum(IntPtr self);
		// setVisualizerEnabled
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Varjo_Varjo_setVisualizerEnabled(IntPtr self,[MarshalAs(UnmanagedType.I1)]bool enabled);
		// isVisualizerEnabled
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Varjo_Varjo_isVisualizerEnabled(IntPtr self);
		// get plugin instance
		internal static void GetPlugin() {
			// The native getter runs only while loaded is false, which is on the first call of any
			// wrapper in this class. Later calls reuse self without crossing into native code for
			// the lookup.
			if(loaded == false) self = Dravorix.Plugins.Varjo.Varjo_Varjo_get();
			// Setting loaded here, after the fetch, reduces every later GetPlugin call to a check
			// of this flag. The pointer obtained by the first call is the one all wrappers use
			// from then on.
			loaded = true;
		}
		// getHMDName
		protected static string InternalGetHMDName() {
			// GetPlugin has to run before self is read, because self is IntPtr.Zero until the
			// first fetch. Every wrapper below keeps this same two-step order: fetch the handle,
			// then make the native call with it.
			GetPlugin();
			// The string is built by the custom marshaler named on the extern,
			// Dravorix.Wrapper+UTF8Marshaler, where the plus sign is the reflection form of a type
			// nested in Wrapper. Conversion from native text to a managed string therefore happens
			// in that marshaler, not in this method.
			return Dravorix.Plugins.Varjo.Varjo_Varjo_getHMDName(self);
		}
		/// <summary>
		/// This property is read-only and has no backing field, so each read asks the native side
		/// again instead of returning a stored name.
		/// </summary>
		public static string HMDName {
			get { return InternalGetHMDName();}
		}
		// getHMDType
		protected static Dravorix.Plugins.Varjo.HMD_TYPE InternalGetHMDType() {
			GetPlugin();
			// The native int return is taken directly as the int-backed HMD_TYPE enum, so the
			// numbers declared at the bottom of the class must match the ones the native side
			// returns. An int outside the listed values still converts, because C# enums accept
			// any value of their underlying type.
			return Dravorix.Plugins.Varjo.Varjo_Varjo_getHMDType(self);
		}
		public static Dravorix.Plugins.Varjo.HMD_TYPE HMDType {
			get { return InternalGetHMDType();}
		}
		// getHandtrackingOffset
		protected static Dravorix.dvec3 InternalGetHandtrackingOffset() {
			GetPlugin();
			// __ret is declared without a value. The out parameter on the extern lets the native
			// call write the vector into it, which also satisfies C#'s definite-assignment rule
			// before the return.
			Dravorix.dvec3 __ret;
			Dravorix.Plugins.Varjo.Varjo_Varjo_getHandtrackingOffset(self,out __ret);
			return __ret;
		}
		/// <summary>
		/// Read-only, with no setter. Each read makes a new native call and returns a fresh dvec3
		/// from it.
		/// </summary>
		public static Dravorix.dvec3 HandtrackingOffset {
			get { return InternalGetHandtrackingOffset();}
		}
		// setHeadPositionLock
		protected static void InternalSetHeadPositionLock(bool loc) {
			GetPlugin();
			// The bool crosses as a single byte because the extern marks it UnmanagedType.I1.
			// Without that attribute, P/Invoke would marshal bool as a four-byte Win32 BOOL.
			Dravorix.Plugins.Varjo.Varjo_Varjo_setHeadPositionLock(self,loc);
		}
		// isHeadPositionLock
		protected static bool InternalIsHeadPositionLock() {
			GetPlugin();
			// The return is also marked I1, so one byte comes back and any nonzero value is read
			// as true.
			return Dravorix.Plugins.Varjo.Varjo_Varjo_isHeadPositionLock(self);
		}
		/// <summary>
		/// The getter and the setter are two separate native calls. No managed copy is kept, so a
		/// read after a write reports whatever the native side holds at that moment.
		/// </summary>
		public static bool HeadPositionLock {
			get { return InternalIsHeadPositionLock();}
			set { InternalSetHeadPositionLock(value);}
		}
		// setHeadRotationLock
		protected static void InternalSetHeadRotationLock(bool loc) {
			GetPlugin();
			Dravorix.Plugins.Varjo.Varjo_Varjo_setHeadRotationLock(self,loc);
		}
		// isHeadRotationLock
		protected static bool InternalIsHeadRotationLock() {
			GetPlugin();
			return Dravorix.Plugins.Varjo.Varjo_Varjo_isHeadRotationLock(self);
		}
		/// <summary>
		/// Same pattern as HeadPositionLock, but bound to separate rotation-lock entry points, so
		/// setting one of the two locks makes no call to the other.
		/// </summary>
		public static bool HeadRotationLock {
			get { return InternalIsHeadRotationLock();}
			set { InternalSetHeadRotationLock(value);}
		}
		// getMaxTrackedDeviceCount
		public static int GetMaxTrackedDeviceCount() {
			GetPlugin();
			// Returns the native count unchanged. The per-device methods below take a device_num
			// with no range check in managed code, so any int, including a negative one, reaches
			// the native call as given.
			return Dravorix.Plugins.Varjo.Varjo_Varjo_getMaxTrackedDeviceCount(self);
		}
		// getControllerStateAxisCount
		public static int GetControllerStateAxisCount() {
			GetPlugin();
			// Returned as a raw int. GetDeviceAxisType and GetControllerAxis take an axis_num that
			// is likewise passed through without checking.
			return Dravorix.Plugins.Varjo.Varjo_Varjo_getControllerStateAxisCount(self);
		}
		// getDevicePose
		public static Dravorix.mat4 GetDevicePose(int device_num) {
			GetPlugin();
			// The unqualified mat4 on the extern resolves to Dravorix.mat4, because the namespace
			// Dravorix.Plugins is nested in Dravorix. The local here and the out parameter there
			// therefore name the same type, which the out argument requires.
			Dravorix.mat4 __ret;
			Dravorix.Plugins.Varjo.Varjo_Varjo_getDevicePose(self,device_num,out __ret);
			return __ret;
		}
		// getDeviceVelocity
		public static Dravorix.vec3 GetDeviceVelocity(int device_num) {
			GetPlugin();
			// Velocity comes back as the single-precision vec3, while positions elsewhere in this
			// class use the double-precision dvec3. The out type on the extern must match this
			// local exactly for the call to compile.
			Dravorix.vec3 __ret;
			Dravorix.Plugins.Varjo.Varjo_Varjo_getDeviceVelocity(self,device_num,out __ret);
			return __ret;
		}
		// getDeviceAngularVelocity
		public static Dravorix.vec3 GetDeviceAngularVelocity(int device_num) {
			GetPlugin();
			// Same shape as GetDeviceVelocity, but bound to the angular-velocity entry point, with
			// its own vec3 filled through the out parameter.
			Dravorix.vec3 __ret;
			Dravorix.Plugins.Varjo.Varjo_Varjo_getDeviceAngularVelocity(self,device_num,out __ret);
			return __ret;
		}
		// isDeviceConnected
		public static bool IsDeviceConnected(int device_num) {
			GetPlugin();
			// The connection flag returns as one I1 byte mapped to bool, and device_num is passed
			// unchanged.
			return Dravorix.Plugins.Varjo.Varjo_Varjo_isDeviceConnected(self,device_num);
		}
		// isPoseValid
		public static bool IsPoseValid(int device_num) {
			GetPlugin();
			// This is a separate native query from IsDeviceConnected. The managed code does not
			// combine the two, so a caller that needs both answers makes two calls.
			return Dravorix.Plugins.Varjo.Varjo_Varjo_isPoseValid(self,device_num);
		}
		// getTrackingResult
		public static int GetTrackingResult(int device_num) {
			GetPlugin();
			// The tracking result comes back as a plain int with no enum mapping in this class, so
			// its values are left to the caller to interpret.
			return Dravorix.Plugins.Varjo.Varjo_Varjo_getTrackingResult(self,device_num);
		}
		// getDeviceType
		public static Dravorix.Plugins.Varjo.DEVICE GetDeviceType(int device_num) {
			GetPlugin();
			// The int return is read straight into DEVICE, so a value outside the five declared
			// members still comes back as an unnamed enum value rather than an error.
			return Dravorix.Plugins.Varjo.Varjo_Varjo_getDeviceType(self,device_num);
		}
		// getDeviceAxisType
		public static Dravorix.Plugins.Varjo.AXIS GetDeviceAxisType(int device_num,int axis_num) {
			GetPlugin();
			// Takes two unchecked indices, device and axis, and returns the int-backed AXIS enum,
			// whose NONE member is 0.
			return Dravorix.Plugins.Varjo.Varjo_Varjo_getDeviceAxisType(self,device_num,axis_num);
		}
		// getDeviceManufacturerName
		public static string GetDeviceManufacturerName(int device) {
			GetPlugin();
			// Uses the same UTF-8 custom marshaling as HMDName. The index parameter is named
			// device here rather than device_num, but it is passed the same way.
			return Dravorix.Plugins.Varjo.Varjo_Varjo_getDeviceManufacturerName(self,device);
		}
		// getDeviceModelNumber
		public static string GetDeviceModelNumber(int device) {
			GetPlugin();
			// Mirrors GetDeviceManufacturerName: the same marshaler and the same unchecked device
			// index, bound to the model-number entry point.
			return Dravorix.Plugins.Varjo.Varjo_Varjo_getDeviceModelNumber(self,device);
		}
		// getControllerRole
		public static Dravorix.Plugins.Varjo.CONTROLLER_ROLE GetControllerRole(int device_num) {
			GetPlugin();
			// The role is read into CONTROLLER_ROLE. An int equal to MAX, 5, would come back as
			// that member like any other value.
			return Dravorix.Plugins.Varjo.Varjo_Varjo_getControllerRole(self,device_num);
		}
		// getControllerPacketNum
		public static int GetControllerPacketNum(int device_num) {
			GetPlugin();
			// Returns the packet count as an int straight from the native side, with no comparison
			// against an earlier value in managed code.
			return Dravorix.Plugins.Varjo.Varjo_Varjo_getControllerPacketNum(self,device_num);
		}
		// getControllerButtonPressed
		public static bool GetControllerButtonPressed(int device_num,Dravorix.Plugins.Varjo.BUTTON button) {
			GetPlugin();
			// BUTTON crosses as its int value, so aliases that share a number are
			// indistinguishable here. GRIP and DASHBOARD_BACK both send 2, and AXIS0 and
			// STEAMVR_TOUCHPAD both send 32.
			return Dravorix.Plugins.Varjo.Varjo_Varjo_getControllerButtonPressed(self,device_num,button);
		}
		// getControllerButtonTouched
		public static bool GetControllerButtonTouched(int device_num,Dravorix.Plugins.Varjo.BUTTON button) {
			GetPlugin();
			// Same button encoding as GetControllerButtonPressed, but bound to the touched entry
			// point, so pressed and touched state for one button take two native calls.
			return Dravorix.Plugins.Varjo.Varjo_Varjo_getControllerButtonTouched(self,device_num,button);
		}
		// getControllerAxis
		public static Dravorix.vec2 GetControllerAxis(int device_num,int axis_num) {
			GetPlugin();
			Dravorix.vec2 __ret;
			// Fills a vec2 through the out parameter. device_num and axis_num go through
			// unchecked.
			Dravorix.Plugins.Varjo.Varjo_Varjo_getControllerAxis(self,device_num,axis_num,out __ret);
			return __ret;
		}
		// setControllerVibration
		public static void SetControllerVibration(int device_num,ushort duration) {
			GetPlugin();
			// duration is a ushort, so only 0 to 65535 can be passed. A caller holding an int must
			// cast it, and in the default unchecked context (ushort)70000 wraps to 4464.
			Dravorix.Plugins.Varjo.Varjo_Varjo_setControllerVibration(self,device_num,duration);
		}
		// render
		public static void Render(Dravorix.Player player,in Dravorix.ivec2 size,bool render_window) {
			GetPlugin();
			// Dravorix.Node.GetSelf turns the player into a HandleRef, which keeps the managed
			// player object reachable until the native render call returns. size goes by readonly
			// reference through in, and render_window as one byte.
			Dravorix.Plugins.Varjo.Varjo_Varjo_render(self,Dravorix.Node.GetSelf(player),size,render_window);
		}
		// setViewportMode
		protected static void InternalSetViewportMode(Dravorix.Plugins.Varjo.VIEWPORT mode) {
			GetPlugin();
			// The mode is sent as its int value from VIEWPORT: 0 for BLACK_SCREEN, 1 for MONO, 2
			// for STEREO.
			Dravorix.Plugins.Varjo.Varjo_Varjo_setViewportMode(self,mode);
		}
		// getViewportMode
		protected static Dravorix.Plugins.Varjo.VIEWPORT InternalGetViewportMode() {
			GetPlugin();
			return Dravorix.Plugins.Varjo.Varjo_Varjo_getViewportMode(self);
		}
		/// <summary>
		/// The getter and the setter each go to the native side. An int cast to VIEWPORT outside 0
		/// to 2 is passed on unchanged.
		/// </summary>
		public static Dravorix.Plugins.Varjo.VIEWPORT ViewportMode {
			get { return InternalGetViewportMode();}
			set { InternalSetViewportMode(value);}
		}
		// setFocusViewportSupersamplingFactor
		protected static void InternalSetFocusViewportSupersamplingFactor(float factor) {
			GetPlugin();
			// The factor is passed as a float with no clamping or validation in managed code.
			Dravorix.Plugins.Varjo.Varjo_Varjo_setFocusViewportSupersamplingFactor(self,factor);
		}
		// getFocusViewportSupersamplingFactor
		protected static float InternalGetFocusViewportSupersamplingFactor() {
			GetPlugin();
			return Dravorix.Plugins.Varjo.Varjo_Varjo_getFocusViewportSupersamplingFactor(self);
		}
		public static float FocusViewportSupersamplingFactor {
			get { return InternalGetFocusViewportSupersamplingFactor();}
			set { InternalSetFocusViewportSupersamplingFactor(value);}
		}
		// setFoveatedRenderingEnabled
		protected static void InternalSetFoveatedRenderingEnabled(Boolean enabled) {
			GetPlugin();
			// Boolean is the same type as bool, so the one-byte I1 marshaling on the extern
			// applies here exactly as it does elsewhere.
			Dravorix.Plugins.Varjo.Varjo_Varjo_setFoveatedRenderingEnabled(self,enabled);
		}
		// isFoveatedRenderingEnabled
		protected static Boolean InternalIsFoveatedRenderingEnabled() {
			GetPlugin();
			return Dravorix.Plugins.Varjo.Varjo_Varjo_isFoveatedRenderingEnabled(self);
		}
		/// <summary>
		/// Declared with Boolean rather than bool, but it behaves identically to the other bool
		/// properties, with one native call per read or write.
		/// </summary>
		public static Boolean FoveatedRenderingEnabled {
			get { return InternalIsFoveatedRenderingEnabled();}
			set { InternalSetFoveatedRenderingEnabled(value);}
		}
		// isMixedRealityAvailable
		protected static bool InternalIsMixedRealityAvailable() {
			GetPlugin();
			return Dravorix.Plugins.Varjo.Varjo_Varjo_isMixedRealityAvailable(self);
		}
		/// <summary>
		/// Read-only property. Availability is queried on every access rather than stored.
		/// </summary>
		public static bool IsMixedRealityAvailable {
			get { return InternalIsMixedRealityAvailable();}
		}
		// setMarkerTrackingEnabled
		protected static void InternalSetMarkerTrackingEnabled(bool enabled) {
			GetPlugin();
			// Marker tracking is toggled through its own entry point. GetMarkerObject and
			// MarkerObjectNum do not call this, so the managed code enforces no order between
			// enabling tracking and reading markers.
			Dravorix.Plugins.Varjo.Varjo_Varjo_setMarkerTrackingEnabled(self,enabled);
		}
		// isMarkerTrackingEnabled
		protected static bool InternalIsMarkerTrackingEnabled() {
			GetPlugin();
			return Dravorix.Plugins.Varjo.Varjo_Varjo_isMarkerTrackingEnabled(self);
		}
		public static bool MarkerTrackingEnabled {
			get { return InternalIsMarkerTrackingEnabled();}
			set { InternalSetMarkerTrackingEnabled(value);}
		}
		// setAlphaBlend
		protected static void InternalSetAlphaBlend(bool blend) {
			GetPlugin();
			// Sends the blend flag as one byte. AlphaInvert below uses separate entry points, and
			// neither setter touches the other.
			Dravorix.Plugins.Varjo.Varjo_Varjo_setAlphaBlend(self,blend);
		}
		// isAlphaBlend
		protected static bool InternalIsAlphaBlend() {
			GetPlugin();
			return Dravorix.Plugins.Varjo.Varjo_Varjo_isAlphaBlend(self);
		}
		public static bool AlphaBlend {
			get { return InternalIsAlphaBlend();}
			set { InternalSetAlphaBlend(value);}
		}
		// setAlphaInvert
		protected static void InternalSetAlphaInvert(bool invert) {
			GetPlugin();
			// The invert flag crosses as one I1 byte, the same way as AlphaBlend.
			Dravorix.Plugins.Varjo.Varjo_Varjo_setAlphaInvert(self,invert);
		}
		// isAlphaInvert
		protected static bool InternalIsAlphaInvert() {
			GetPlugin();
			return Dravorix.Plugins.Varjo.Varjo_Varjo_isAlphaInvert(self);
		}
		public static bool AlphaInvert {
			get { return InternalIsAlphaInvert();}
			set { InternalSetAlphaInvert(value);}
		}
		// setVideo
		protected static void InternalSetVideo(bool video) {
			GetPlugin();
			// Sets video on or off with one byte, and no other property is changed by the managed
			// code.
			Dravorix.Plugins.Varjo.Varjo_Varjo_setVideo(self,video);
		}
		// isVideo
		protected static bool InternalIsVideo() {
			GetPlugin();
			return Dravorix.Plugins.Varjo.Varjo_Varjo_isVideo(self);
		}
		public static bool Video {
			get { return InternalIsVideo();}
			set { InternalSetVideo(value);}
		}
		// setDepthTest
		protected static void InternalSetDepthTest(bool test) {
			GetPlugin();
			// The depth-test flag is separate from DepthTestRangeEnabled and from the
			// DepthTestRange value. Each of the three has its own native entry point.
			Dravorix.Plugins.Varjo.Varjo_Varjo_setDepthTest(self,test);
		}
		// isDepthTest
		protected static bool InternalIsDepthTest() {
			GetPlugin();
			return Dravorix.Plugins.Varjo.Varjo_Varjo_isDepthTest(self);
		}
		public static bool DepthTest {
			get { return InternalIsDepthTest();}
			set { InternalSetDepthTest(value);}
		}
		// setDepthTestRangeEnabled
		protected static void InternalSetDepthTestRangeEnabled(bool enabled) {
			GetPlugin();
			// Only the enabled flag is set here. The range values themselves travel through
			// InternalSetDepthTestRange.
			Dravorix.Plugins.Varjo.Varjo_Varjo_setDepthTestRangeEnabled(self,enabled);
		}
		// isDepthTestRangeEnabled
		protected static bool InternalIsDepthTestRangeEnabled() {
			GetPlugin();
			return Dravorix.Plugins.Varjo.Varjo_Varjo_isDepthTestRangeEnabled(self);
		}
		public static bool DepthTestRangeEnabled {
			get { return InternalIsDepthTestRangeEnabled();}
			set { InternalSetDepthTestRangeEnabled(value);}
		}
		// setStreamColorCorrectionEnabled
		protected static void InternalSetStreamColorCorrectionEnabled(bool enabled) {
			GetPlugin();
			// Stream color correction and its white-balance sub-option below are separate native
			// flags. Setting this one makes no call for the other.
			Dravorix.Plugins.Varjo.Varjo_Varjo_setStreamColorCorrectionEnabled(self,enabled);
		}
		// isStreamColorCorrectionEnabled
		protected static bool InternalIsStreamColorCorrectionEnabled() {
			GetPlugin();
			return Dravorix.Plugins.Varjo.Varjo_Varjo_isStreamColorCorrectionEnabled(self);
		}
		public static bool StreamColorCorrectionEnabled {
			get { return InternalIsStreamColorCorrectionEnabled();}
			set { InternalSetStreamColorCorrectionEnabled(value);}
		}
		// setStreamColorCorrectionWhiteBalanceEnabled
		protected static void InternalSetStreamColorCorrectionWhiteBalanceEnabled(bool enabled) {
			GetPlugin();
			// Bound to its own entry point, so enabling white balance does not call
			// InternalSetStreamColorCorrectionEnabled.
			Dravorix.Plugins.Varjo.Varjo_Varjo_setStreamColorCorrectionWhiteBalanceEnabled(self,enabled);
		}
		// isStreamColorCorrectionWhiteBalanceEnabled
		protected static bool InternalIsStreamColorCorrectionWhiteBalanceEnabled() {
			GetPlugin();
			return Dravorix.Plugins.Varjo.Varjo_Varjo_isStreamColorCorrectionWhiteBalanceEnabled(self);
		}
		public static bool StreamColorCorrectionWhiteBalanceEnabled {
			get { return InternalIsStreamColorCorrectionWhiteBalanceEnabled();}
			set { InternalSetStreamColorCorrectionWhiteBalanceEnabled(value);}
		}
		// setStreamEnvironmentCubemapEnabled
		protected static void InternalSetStreamEnvironmentCubemapEnabled(bool enabled) {
			GetPlugin();
			// The cubemap enable flag is independent in managed code from
			// StreamEnvironmentCubemapMode, StreamEnvironmentCubemapPresetIndex and
			// StreamEnvironmentCubemapGGXQuality, which each make their own calls.
			Dravorix.Plugins.Varjo.Varjo_Varjo_setStreamEnvironmentCubemapEnabled(self,enabled);
		}
		// isStreamEnvironmentCubemapEnabled
		protected static bool InternalIsStreamEnvironmentCubemapEnabled() {
			GetPlugin();
			return Dravorix.Plugins.Varjo.Varjo_Varjo_isStreamEnvironmentCubemapEnabled(self);
		}
		public static bool StreamEnvironmentCubemapEnabled {
			get { return InternalIsStreamEnvironmentCubemapEnabled();}
			set { InternalSetStreamEnvironmentCubemapEnabled(value);}
		}
		// setStreamEnvironmentCubemapGGXQuality
		protected static void InternalSetStreamEnvironmentCubemapGGXQuality(float quality) {
			GetPlugin();
			// The quality is passed as a float and stored nowhere in managed code.
			Dravorix.Plugins.Varjo.Varjo_Varjo_setStreamEnvironmentCubemapGGXQuality(self,quality);
		}
		// getStreamEnvironmentCubemapGGXQuality
		protected static float InternalGetStreamEnvironmentCubemapGGXQuality() {
			GetPlugin();
			return Dravorix.Plugins.Varjo.Varjo_Varjo_getStreamEnvironmentCubemapGGXQuality(self);
		}
		public static float StreamEnvironmentCubemapGGXQuality {
			get { return InternalGetStreamEnvironmentCubemapGGXQuality();}
			set { InternalSetStreamEnvironmentCubemapGGXQuality(value);}
		}
		// setDepthTestRange
		protected static void InternalSetDepthTestRange(in Dravorix.dvec2 range) {
			GetPlugin();
			// range is passed by readonly reference through in on both this helper and the extern,
			// so the dvec2 is not copied into a new local before the call.
			Dravorix.Plugins.Varjo.Varjo_Varjo_setDepthTestRange(self,range);
		}
		// getDepthTestRange
		protected static Dravorix.dvec2 InternalGetDepthTestRange() {
			GetPlugin();
			dvec2 __ret;
			// The unqualified dvec2 here, as on the extern, resolves to Dravorix.dvec2 through the
			// enclosing Dravorix namespace, matching the property's declared type.
			Dravorix.Plugins.Varjo.Varjo_Varjo_getDepthTestRange(self,out __ret);
			return __ret;
		}
		public static Dravorix.dvec2 DepthTestRange {
			get { return InternalGetDepthTestRange();}
			set { InternalSetDepthTestRange(value);}
		}
		// setViewOffset
		protected static void InternalSetViewOffset(double offset) {
			GetPlugin();
			// The offset is a double passed by value with no range check.
			Dravorix.Plugins.Varjo.Varjo_Varjo_setViewOffset(self,offset);
		}
		// getViewOffset
		protected static double InternalGetViewOffset() {
			GetPlugin();
			return Dravorix.Plugins.Varjo.Varjo_Varjo_getViewOffset(self);
		}
		public static double ViewOffset {
			get { return InternalGetViewOffset();}
			set { InternalSetViewOffset(value);}
		}
		// setStreamEnvironmentCubemapMode
		protected static void InternalSetStreamEnvironmentCubemapMode(Dravorix.Plugins.Varjo.ENVIRONMENT_MODE mode) {
			GetPlugin();
			// The mode crosses as its int value, 0 for PRESET or 1 for OVERLAP. The preset number
			// is set separately through StreamEnvironmentCubemapPresetIndex.
			Dravorix.Plugins.Varjo.Varjo_Varjo_setStreamEnvironmentCubemapMode(self,mode);
		}
		// getStreamEnvironmentCubemapMode
		protected static Dravorix.Plugins.Varjo.ENVIRONMENT_MODE InternalGetStreamEnvironmentCubemapMode() {
			GetPlugin();
			return Dravorix.Plugins.Varjo.Varjo_Varjo_getStreamEnvironmentCubemapMode(self);
		}
		public static Dravorix.Plugins.Varjo.ENVIRONMENT_MODE StreamEnvironmentCubemapMode {
			get { return InternalGetStreamEnvironmentCubemapMode();}
			set { InternalSetStreamEnvironmentCubemapMode(value);}
		}
		// setStreamEnvironmentCubemapPresetIndex
		protected static void InternalSetStreamEnvironmentCubemapPresetIndex(int index) {
			GetPlugin();
			// The index is passed as an int with no bound check against any preset count, so a
			// negative value reaches the native side unchanged.
			Dravorix.Plugins.Varjo.Varjo_Varjo_setStreamEnvironmentCubemapPresetIndex(self,index);
		}
		// getStreamEnvironmentCubemapPresetIndex
		protected static int InternalGetStreamEnvironmentCubemapPresetIndex() {
			GetPlugin();
			return Dravorix.Plugins.Varjo.Varjo_Varjo_getStreamEnvironmentCubemapPresetIndex(self);
		}
		public static int StreamEnvironmentCubemapPresetIndex {
			get { return InternalGetStreamEnvironmentCubemapPresetIndex();}
			set { InternalSetStreamEnvironmentCubemapPresetIndex(value);}
		}
		// setMotionPrediction
		protected static void InternalSetMotionPrediction(bool prediction) {
			GetPlugin();
			// Toggles prediction as one byte. The precision and time-delta floats below are set by
			// separate calls and keep their own native values.
			Dravorix.Plugins.Varjo.Varjo_Varjo_setMotionPrediction(self,prediction);
		}
		// isMotionPrediction
		protected static bool InternalIsMotionPrediction() {
			GetPlugin();
			return Dravorix.Plugins.Varjo.Varjo_Varjo_isMotionPrediction(self);
		}
		public static bool MotionPrediction {
			get { return InternalIsMotionPrediction();}
			set { InternalSetMotionPrediction(value);}
		}
		// setMotionPredictionVelocityPrecision
		protected static void InternalSetMotionPredictionVelocityPrecision(float precision) {
			GetPlugin();
			// The precision float goes through as given, and the managed code does not check
			// whether MotionPrediction is on.
			Dravorix.Plugins.Varjo.Varjo_Varjo_setMotionPredictionVelocityPrecision(self,precision);
		}
		// getMotionPredictionVelocityPrecision
		protected static float InternalGetMotionPredictionVelocityPrecision() {
			GetPlugin();
			return Dravorix.Plugins.Varjo.Varjo_Varjo_getMotionPredictionVelocityPrecision(self);
		}
		public static float MotionPredictionVelocityPrecision {
			get { return InternalGetMotionPredictionVelocityPrecision();}
			set { InternalSetMotionPredictionVelocityPrecision(value);}
		}
		// setMotionPredictionVelocityTimeDelta
		protected static void InternalSetMotionPredictionVelocityTimeDelta(float delta) {
			GetPlugin();
			// The time delta is sent as a float with no unit conversion in managed code.
			Dravorix.Plugins.Varjo.Varjo_Varjo_setMotionPredictionVelocityTimeDelta(self,delta);
		}
		// getMotionPredictionVelocityTimeDelta
		protected static float InternalGetMotionPredictionVelocityTimeDelta() {
			GetPlugin();
			return Dravorix.Plugins.Varjo.Varjo_Varjo_getMotionPredictionVelocityTimeDelta(self);
		}
		public static float MotionPredictionVelocityTimeDelta {
			get { return InternalGetMotionPredictionVelocityTimeDelta();}
			set { InternalSetMotionPredictionVelocityTimeDelta(value);}
		}
		// setBlendMaskingMode
		protected static void InternalSetBlendMaskingMode(Dravorix.Plugins.Varjo.BLEND_MASKING_MODE mode) {
			GetPlugin();
			// The mode crosses as an int from 0 (DISABLED) to 3
			// (RESTRICT_VR_TO_CHROMAKEY_REDUCED_BY_MASK).
			Dravorix.Plugins.Varjo.Varjo_Varjo_setBlendMaskingMode(self,mode);
		}
		// getBlendMaskingMode
		protected static Dravorix.Plugins.Varjo.BLEND_MASKING_MODE InternalGetBlendMaskingMode() {
			GetPlugin();
			return Dravorix.Plugins.Varjo.Varjo_Varjo_getBlendMaskingMode(self);
		}
		public static Dravorix.Plugins.Varjo.BLEND_MASKING_MODE BlendMaskingMode {
			get { return InternalGetBlendMaskingMode();}
			set { InternalSetBlendMaskingMode(value);}
		}
		// setBlendMaskingDebugEnabled
		protected static void InternalSetBlendMaskingDebugEnabled(bool enabled) {
			GetPlugin();
			// The debug flag has its own entry point and is set without reading BlendMaskingMode
			// first.
			Dravorix.Plugins.Varjo.Varjo_Varjo_setBlendMaskingDebugEnabled(self,enabled);
		}
		// isBlendMaskingDebugEnabled
		protected static bool InternalIsBlendMaskingDebugEnabled() {
			GetPlugin();
			return Dravorix.Plugins.Varjo.Varjo_Varjo_isBlendMaskingDebugEnabled(self);
		}
		public static bool BlendMaskingDebugEnabled {
			get { return InternalIsBlendMaskingDebugEnabled();}
			set { InternalSetBlendMaskingDebugEnabled(value);}
		}
		// setMarkerLifetime
		public static void SetMarkerLifetime(float lifetime,ICollection<ulong> marker_ids) {
			// If marker_ids is null, Enumerable.ToArray throws ArgumentNullException after
			// GetPlugin has run but before any native call. An empty collection sends a
			// zero-length array with count 0, and ids {5, 9} arrive natively as the array [5, 9]
			// with count 2.
			GetPlugin();
			// The ids and their count go to the native side; the caller's collection is left as
			// it is.
			Dravorix.Plugins.Varjo.Varjo_Varjo_setMarkerLifetime(self,lifetime,System.Linq.Enumerable.ToArray(marker_ids),marker_ids.Count);
		}
		// setMarkerLifetime
		public static void SetMarkerLifetime(float lifetime,ulong marker_id) {
			GetPlugin();
			// This single-id overload binds to the separate _1 entry point, so no array is
			// allocated and the ulong id is passed by value.
			Dravorix.Plugins.Varjo.Varjo_Varjo_setMarkerLifetime_1(self,lifetime,marker_id);
		}
		// setMarkerFlags
		public static void SetMarkerFlags(Dravorix.Plugins.Varjo.MARKER_FLAGS flags,ICollection<ulong> marker_ids) {
			GetPlugin();
			// Same conversion as the collection overload of SetMarkerLifetime: the ids are copied
			// to a ulong[] and its count is passed alongside. flags travels as its int value, so
			// DO_PREDICTION arrives as 1.
			Dravorix.Plugins.Varjo.Varjo_Varjo_setMarkerFlags(self,flags,System.Linq.Enumerable.ToArray(marker_ids),marker_ids.Count);
		}
		// setMarkerFlags
		public static void SetMarkerFlags(Dravorix.Plugins.Varjo.MARKER_FLAGS flags,ulong marker_id) {
			GetPlugin();
			// Single-id form bound to the _1 entry point, with the flags sent as an int and the id
			// as a ulong.
			Dravorix.Plugins.Varjo.Varjo_Varjo_setMarkerFlags_1(self,flags,marker_id);
		}
		// getMarkerObject
		public static Dravorix.Plugins.Varjo.MarkerObject GetMarkerObject(int index) {
			GetPlugin();
			Dravorix.Plugins.Varjo.MarkerObject __ret;
			// The native side writes a MarkerObject through the out parameter, so the explicit
			// field offsets of that struct must match the native layout byte for byte.
			Dravorix.Plugins.Varjo.Varjo_Varjo_getMarkerObject(self,index,out __ret);
			return __ret;
		}
		// getMarkerObjectNum
		protected static int InternalGetMarkerObjectNum() {
			GetPlugin();
			// The count and GetMarkerObject are separate calls. GetMarkerObject does not check its
			// index against this number, so a caller walking indices 0 to count minus 1 makes one
			// native call for the count and one per marker.
			return Dravorix.Plugins.Varjo.Varjo_Varjo_getMarkerObjectNum(self);
		}
		/// <summary>
		/// Read-only. The count is fetched on every access, so it can differ between two reads.
		/// </summary>
		public static int MarkerObjectNum {
			get { return InternalGetMarkerObjectNum();}
		}
		// setChromaKey
		protected static void InternalSetChromaKey(bool key) {
			GetPlugin();
			// Sends the chroma-key on/off flag as one byte. The per-config settings below are
			// addressed by index and set separately.
			Dravorix.Plugins.Varjo.Varjo_Varjo_setChromaKey(self,key);
		}
		// isChromaKey
		protected static bool InternalIsChromaKey() {
			GetPlugin();
			return Dravorix.Plugins.Varjo.Varjo_Varjo_isChromaKey(self);
		}
		public static bool ChromaKey {
			get { return InternalIsChromaKey();}
			set { InternalSetChromaKey(value);}
		}
		// getChromaKeyConfigNum
		protected static int InternalGetChromaKeyConfigNum() {
			GetPlugin();
			return Dravorix.Plugins.Varjo.Varjo_Varjo_getChromaKeyConfigNum(self);
		}
		/// <summary>
		/// Read-only count of chroma-key configurations, fetched from native code on every access.
		/// </summary>
		public static int ChromaKeyConfigNum {
			get { return InternalGetChromaKeyConfigNum();}
		}
		// chromaKeyConfigSubmit
		public static void ChromaKeyConfigSubmit(int index) {
			GetPlugin();
			// The managed code stores none of the values set through the ChromaKeyConfig setters,
			// so this call sends only the handle and the index.
			Dravorix.Plugins.Varjo.Varjo_Varjo_chromaKeyConfigSubmit(self,index);
		}
		// getChromaKeyConfigType
		public static Dravorix.Plugins.Varjo.CHROMAKEY_TYPE GetChromaKeyConfigType(int index) {
			GetPlugin();
			// Returns the type of configuration index as CHROMAKEY_TYPE, where 0 is DISABLED and 1
			// is HSV. The index is passed unchecked.
			return Dravorix.Plugins.Varjo.Varjo_Varjo_getChromaKeyConfigType(self,index);
		}
		// setChromaKeyConfigType
		public static void SetChromaKeyConfigType(int index,Dravorix.Plugins.Varjo.CHROMAKEY_TYPE type) {
			GetPlugin();
			// Sends the index and the type's int value together in one call.
			Dravorix.Plugins.Varjo.Varjo_Varjo_setChromaKeyConfigType(self,index,type);
		}
		// getChromaKeyConfigFalloff
		public static Dravorix.vec3 GetChromaKeyConfigFalloff(int index) {
			GetPlugin();
			Dravorix.vec3 __ret;
			// The falloff comes back as a single-precision vec3 written through the out parameter.
			Dravorix.Plugins.Varjo.Varjo_Varjo_getChromaKeyConfigFalloff(self,index,out __ret);
			return __ret;
		}
		// setChromaKeyConfigFalloff
		public static void SetChromaKeyConfigFalloff(int index,in Dravorix.vec3 falloff) {
			GetPlugin();
			// falloff is passed by readonly reference through in on both this method and the
			// extern.
			Dravorix.Plugins.Varjo.Varjo_Varjo_setChromaKeyConfigFalloff(self,index,falloff);
		}
		// getChromaKeyConfigTargetColor
		public static Dravorix.vec3 GetChromaKeyConfigTargetColor(int index) {
			GetPlugin();
			Dravorix.vec3 __ret;
			// Same out pattern as the falloff getter, but for the target color of configuration
			// index.
			Dravorix.Plugins.Varjo.Varjo_Varjo_getChromaKeyConfigTargetColor(self,index,out __ret);
			return __ret;
		}
		// setChromaKeyConfigTargetColor
		public static void SetChromaKeyConfigTargetColor(int index,in Dravorix.vec3 target_color) {
			GetPlugin();
			// target_color travels by readonly reference, with no range check on its components in
			// managed code.
			Dravorix.Plugins.Varjo.Varjo_Varjo_setChromaKeyConfigTargetColor(self,index,target_color);
		}
		// getChromaKeyConfigTolerance
		public static Dravorix.vec3 GetChromaKeyConfigTolerance(int index) {
			GetPlugin();
			Dravorix.vec3 __ret;
			// Reads the tolerance vec3 for the given index through an out parameter.
			Dravorix.Plugins.Varjo.Varjo_Varjo_getChromaKeyConfigTolerance(self,index,out __ret);
			return __ret;
		}
		// setChromaKeyConfigTolerance
		public static void SetChromaKeyConfigTolerance(int index,in Dravorix.vec3 tolerance) {
			GetPlugin();
			// Sends the tolerance by readonly reference for the given configuration index.
			Dravorix.Plugins.Varjo.Varjo_Varjo_setChromaKeyConfigTolerance(self,index,tolerance);
		}
		// setCameraExposureTime
		protected static void InternalSetCameraExposureTime(double time) {
			GetPlugin();
			// The exposure time is sent as a double. The auto and manual switches below are
			// separate calls, and this setter makes no call to either of them.
			Dravorix.Plugins.Varjo.Varjo_Varjo_setCameraExposureTime(self,time);
		}
		// getCameraExposureTime
		protected static double InternalGetCameraExposureTime() {
			GetPlugin();
			return Dravorix.Plugins.Varjo.Varjo_Varjo_getCameraExposureTime(self);
		}
		public static double CameraExposureTime {
			get { return InternalGetCameraExposureTime();}
			set { InternalSetCameraExposureTime(value);}
		}
		// setCameraExposureTimeAuto
		public static void SetCameraExposureTimeAuto() {
			GetPlugin();
			// Takes no value beyond the handle. The managed code does not link this switch to
			// CameraExposureTime, so which value applies in each mode is left to the native side.
			Dravorix.Plugins.Varjo.Varjo_Varjo_setCameraExposureTimeAuto(self);
		}
		// setCameraExposureTimeManual
		public static void SetCameraExposureTimeManual() {
			GetPlugin();
			Dravorix.Plugins.Varjo.Varjo_Varjo_setCameraExposureTimeManual(self);
		}
		// isCameraExposureTimeAuto
		public static bool IsCameraExposureTimeAuto() {
			GetPlugin();
			// Reports the exposure mode as one I1 byte. It is a separate query from the
			// CameraExposureTime getter.
			return Dravorix.Plugins.Varjo.Varjo_Varjo_isCameraExposureTimeAuto(self);
		}
		// setCameraWhiteBalance
		protected static void InternalSetCameraWhiteBalance(int balance) {
			GetPlugin();
			// The white balance is an int passed unchanged. The auto and manual switches follow
			// the same separate-call pattern as exposure.
			Dravorix.Plugins.Varjo.Varjo_Varjo_setCameraWhiteBalance(self,balance);
		}
		// getCameraWhiteBalance
		protected static int InternalGetCameraWhiteBalance() {
			GetPlugin();
			return Dravorix.Plugins.Varjo.Varjo_Varjo_getCameraWhiteBalance(self);
		}
		public static int CameraWhiteBalance {
			get { return InternalGetCameraWhiteBalance();}
			set { InternalSetCameraWhiteBalance(value);}
		}
		// setCameraWhiteBalanceAuto
		public static void SetCameraWhiteBalanceAuto() {
			GetPlugin();
			Dravorix.Plugins.Varjo.Varjo_Varjo_setCameraWhiteBalanceAuto(self);
		}
		// setCameraWhiteBalanceManual
		public static void SetCameraWhiteBalanceManual() {
			GetPlugin();
			Dravorix.Plugins.Varjo.Varjo_Varjo_setCameraWhiteBalanceManual(self);
		}
		// isCameraWhiteBalanceAuto
		public static bool IsCameraWhiteBalanceAuto() {
			GetPlugin();
			// Queries the white-balance mode flag only, and reads no value.
			return Dravorix.Plugins.Varjo.Varjo_Varjo_isCameraWhiteBalanceAuto(self);
		}
		// setCameraISO
		protected static void InternalSetCameraISO(int cameraiso) {
			GetPlugin();
			// ISO is sent as an int with no validation in managed code.
			Dravorix.Plugins.Varjo.Varjo_Varjo_setCameraISO(self,cameraiso);
		}
		// getCameraISO
		protected static int InternalGetCameraISO() {
			GetPlugin();
			return Dravorix.Plugins.Varjo.Varjo_Varjo_getCameraISO(self);
		}
		public static int CameraISO {
			get { return InternalGetCameraISO();}
			set { InternalSetCameraISO(value);}
		}
		// setCameraISOAuto
		public static void SetCameraISOAuto() {
			GetPlugin();
			Dravorix.Plugins.Varjo.Varjo_Varjo_setCameraISOAuto(self);
		}
		// setCameraISOManual
		public static void SetCameraISOManual() {
			GetPlugin();
			Dravorix.Plugins.Varjo.Varjo_Varjo_setCameraISOManual(self);
		}
		// isCameraISOAuto
		public static bool IsCameraISOAuto() {
			GetPlugin();
			// Returns the ISO auto flag through its own entry point.
			return Dravorix.Plugins.Varjo.Varjo_Varjo_isCameraISOAuto(self);
		}
		// setCameraFlickerCompensation
		protected static void InternalSetCameraFlickerCompensation(int compensation) {
			GetPlugin();
			// Flicker compensation is a plain int with no mapping to named values in this class.
			Dravorix.Plugins.Varjo.Varjo_Varjo_setCameraFlickerCompensation(self,compensation);
		}
		// getCameraFlickerCompensation
		protected static int InternalGetCameraFlickerCompensation() {
			GetPlugin();
			return Dravorix.Plugins.Varjo.Varjo_Varjo_getCameraFlickerCompensation(self);
		}
		public static int CameraFlickerCompensation {
			get { return InternalGetCameraFlickerCompensation();}
			set { InternalSetCameraFlickerCompensation(value);}
		}
		// setCameraSharpness
		protected static void InternalSetCameraSharpness(int sharpness) {
			GetPlugin();
			// Sharpness is passed as an int unchanged.
			Dravorix.Plugins.Varjo.Varjo_Varjo_setCameraSharpness(self,sharpness);
		}
		// getCameraSharpness
		protected static int InternalGetCameraSharpness() {
			GetPlugin();
			return Dravorix.Plugins.Varjo.Varjo_Varjo_getCameraSharpness(self);
		}
		public static int CameraSharpness {
			get { return InternalGetCameraSharpness();}
			set { InternalSetCameraSharpness(value);}
		}
		// isEyeTrackingValid
		protected static bool InternalIsEyeTrackingValid() {
			GetPlugin();
			// Read-only validity flag, queried afresh on each access of IsEyeTrackingValid.
			return Dravorix.Plugins.Varjo.Varjo_Varjo_isEyeTrackingValid(self);
		}
		public static bool IsEyeTrackingValid {
			get { return InternalIsEyeTrackingValid();}
		}
		// getFocusWorldPosition
		protected static Dravorix.dvec3 InternalGetFocusWorldPosition() {
			GetPlugin();
			Dravorix.dvec3 __ret;
			// The focus position arrives as a double-precision dvec3 through the out parameter.
			Dravorix.Plugins.Varjo.Varjo_Varjo_getFocusWorldPosition(self,out __ret);
			return __ret;
		}
		public static Dravorix.dvec3 FocusWorldPosition {
			get { return InternalGetFocusWorldPosition();}
		}
		// requestCalibration
		public static void RequestCalibration() {
			GetPlugin();
			// Sends only the handle, with no arguments and no return value.
			Dravorix.Plugins.Varjo.Varjo_Varjo_requestCalibration(self);
		}
		// getLeftEyeWorldPosition
		protected static Dravorix.dvec3 InternalGetLeftEyeWorldPosition() {
			GetPlugin();
			Dravorix.dvec3 __ret;
			// Reads the left eye position into a dvec3. The matching direction, and the right-eye
			// values, each need their own native call.
			Dravorix.Plugins.Varjo.Varjo_Varjo_getLeftEyeWorldPosition(self,out __ret);
			return __ret;
		}
		public static Dravorix.dvec3 LeftEyeWorldPosition {
			get { return InternalGetLeftEyeWorldPosition();}
		}
		// getLeftEyeWorldDirection
		protected static Dravorix.dvec3 InternalGetLeftEyeWorldDirection() {
			GetPlugin();
			Dravorix.dvec3 __ret;
			// The direction is a separate query from the position, so a caller needing both makes
			// two calls.
			Dravorix.Plugins.Varjo.Varjo_Varjo_getLeftEyeWorldDirection(self,out __ret);
			return __ret;
		}
		public static Dravorix.dvec3 LeftEyeWorldDirection {
			get { return InternalGetLeftEyeWorldDirection();}
		}
		// getRightEyeWorldPosition
		protected static Dravorix.dvec3 InternalGetRightEyeWorldPosition() {
			GetPlugin();
			Dravorix.dvec3 __ret;
			// Same out pattern as the left eye, bound to the right-eye position entry point.
			Dravorix.Plugins.Varjo.Varjo_Varjo_getRightEyeWorldPosition(self,out __ret);
			return __ret;
		}
		public static Dravorix.dvec3 RightEyeWorldPosition {
			get { return InternalGetRightEyeWorldPosition();}
		}
		// getRightEyeWorldDirection
		protected static Dravorix.dvec3 InternalGetRightEyeWorldDirection() {
			GetPlugin();
			Dravorix.dvec3 __ret;
			// Right-eye direction, filled through the out parameter.
			Dravorix.Plugins.Varjo.Varjo_Varjo_getRightEyeWorldDirection(self,out __ret);
			return __ret;
		}
		public static Dravorix.dvec3 RightEyeWorldDirection {
			get { return InternalGetRightEyeWorldDirection();}
		}
		// getGazeWorldDirection
		protected static Dravorix.dvec3 InternalGetGazeWorldDirection() {
			GetPlugin();
			Dravorix.dvec3 __ret;
			// The combined gaze direction has its own entry point, and it is not computed here
			// from the two eye directions.
			Dravorix.Plugins.Varjo.Varjo_Varjo_getGazeWorldDirection(self,out __ret);
			return __ret;
		}
		public static Dravorix.dvec3 GazeWorldDirection {
			get { return InternalGetGazeWorldDirection();}
		}
		// getLeftEyePupilSize
		protected static double InternalGetLeftEyePupilSize() {
			GetPlugin();
			// The pupil size comes back as a double with no conversion in managed code.
			return Dravorix.Plugins.Varjo.Varjo_Varjo_getLeftEyePupilSize(self);
		}
		public static double LeftEyePupilSize {
			get { return InternalGetLeftEyePupilSize();}
		}
		// getRightEyePupilSize
		protected static double InternalGetRightEyePupilSize() {
			GetPlugin();
			// Right-eye counterpart of LeftEyePupilSize.
			return Dravorix.Plugins.Varjo.Varjo_Varjo_getRightEyePupilSize(self);
		}
		public static double RightEyePupilSize {
			get { return InternalGetRightEyePupilSize();}
		}
		// getCaptureTime
		protected static long InternalGetCaptureTime() {
			GetPlugin();
			// The capture time is a long, a 64-bit signed integer, returned as is.
			return Dravorix.Plugins.Varjo.Varjo_Varjo_getCaptureTime(self);
		}
		public static long CaptureTime {
			get { return InternalGetCaptureTime();}
		}
		// getFocusDistance
		protected static double InternalGetFocusDistance() {
			GetPlugin();
			// The focus distance is a double returned unchanged.
			return Dravorix.Plugins.Varjo.Varjo_Varjo_getFocusDistance(self);
		}
		public static double FocusDistance {
			get { return InternalGetFocusDistance();}
		}
		// getStability
		protected static double InternalGetStability() {
			GetPlugin();
			// The stability value is a double from native code with no clamping here.
			return Dravorix.Plugins.Varjo.Varjo_Varjo_getStability(self);
		}
		public static double Stability {
			get { return InternalGetStability();}
		}
		// getEyeTrackingStatus
		protected static Dravorix.Plugins.Varjo.EYETRACKING_STATUS InternalGetEyeTrackingStatus() {
			GetPlugin();
			// Returned as EYETRACKING_STATUS, where 0 is INVALID, 1 is ADJUST and 2 is VALID.
			return Dravorix.Plugins.Varjo.Varjo_Varjo_getEyeTrackingStatus(self);
		}
		public static Dravorix.Plugins.Varjo.EYETRACKING_STATUS EyeTrackingStatus {
			get { return InternalGetEyeTrackingStatus();}
		}
		// getLeftEyeStatus
		protected static Dravorix.Plugins.Varjo.EYE_STATUS InternalGetLeftEyeStatus() {
			GetPlugin();
			// Each eye's status is read into EYE_STATUS, whose values run from 0 (INVALID) to 3
			// (TRACKED).
			return Dravorix.Plugins.Varjo.Varjo_Varjo_getLeftEyeStatus(self);
		}
		public static Dravorix.Plugins.Varjo.EYE_STATUS LeftEyeStatus {
			get { return InternalGetLeftEyeStatus();}
		}
		// getRightEyeStatus
		protected static Dravorix.Plugins.Varjo.EYE_STATUS InternalGetRightEyeStatus() {
			GetPlugin();
			return Dravorix.Plugins.Varjo.Varjo_Varjo_getRightEyeStatus(self);
		}
		public static Dravorix.Plugins.Varjo.EYE_STATUS RightEyeStatus {
			get { return InternalGetRightEyeStatus();}
		}
		// getFrameNum
		protected static long InternalGetFrameNum() {
			GetPlugin();
			// The frame number is a 64-bit long returned unchanged.
			return Dravorix.Plugins.Varjo.Varjo_Varjo_getFrameNum(self);
		}
		public static long FrameNum {
			get { return InternalGetFrameNum();}
		}
		// setVisualizerEnabled
		protected static void InternalSetVisualizerEnabled(bool enabled) {
			GetPlugin();
			// The visualizer flag is sent as one byte, with the matching getter bound to its own
			// entry point.
			Dravorix.Plugins.Varjo.Varjo_Varjo_setVisualizerEnabled(self,enabled);
		}
		// isVisualizerEnabled
		protected static bool InternalIsVisualizerEnabled() {
			GetPlugin();
			return Dravorix.Plugins.Varjo.Varjo_Varjo_isVisualizerEnabled(self);
		}
		public static bool VisualizerEnabled {
			get { return InternalIsVisualizerEnabled();}
			set { InternalSetVisualizerEnabled(value);}
		}
		// constructor
		public Varjo() {
		}
		// marker object
		[StructLayout(LayoutKind.Explicit)]
		public struct MarkerObject {
			/// <summary>
			/// The transform, a dmat4 of twelve doubles, occupies bytes 0 to 95, so size has to
			/// start at 96.
			/// </summary>
			[FieldOffset(0)]
			public Dravorix.dmat4 transform;
			/// <summary>
			/// The vector fields are spaced 24 bytes apart (96, 120, 144, 168), the size of a dvec3
			/// (three doubles).
			/// </summary>
			[FieldOffset(96)]
			public Dravorix.dvec3 size;
			/// <summary>
			/// velocity starts at 120, which is 96 plus one 24-byte dvec3 for size.
			/// </summary>
			[FieldOffset(120)]
			public Dravorix.dvec3 velocity;
			/// <summary>
			/// angular_velocity starts at 144, which is 120 plus 24.
			/// </summary>
			[FieldOffset(144)]
			public Dravorix.dvec3 angular_velocity;
			/// <summary>
			/// acceleration starts at 168 and ends at 191, so the next field starts at 192.
			/// </summary>
			[FieldOffset(168)]
			public Dravorix.dvec3 acceleration;
			/// <summary>
			/// timestamp at 192 and confidence at 200 are each 8 bytes, which puts the flag fields
			/// at 208.
			/// </summary>
			[FieldOffset(192)]
			public ulong timestamp;
			/// <summary>
			/// confidence is an 8-byte double at 200, directly after the 8-byte timestamp that
			/// begins at 192.
			/// </summary>
			[FieldOffset(200)]
			public double confidence;
			/// <summary>
			/// pose_flags is a 4-byte int bit set at 208. Test individual bits with &amp; against
			/// MARKER_POSE_FLAGS.
			/// </summary>
			[FieldOffset(208)]
			public Dravorix.Plugins.Varjo.MARKER_POSE_FLAGS pose_flags;
			/// <summary>
			/// flags sits at 212, directly after the 4-byte pose_flags at 208.
			/// </summary>
			[FieldOffset(212)]
			public Dravorix.Plugins.Varjo.MARKER_FLAGS flags;
			/// <summary>
			/// id is a 4-byte int at 216, so the last data byte of the struct is 219.
			/// </summary>
			[FieldOffset(216)]
			public int id;
			/// <summary>
			/// Copies each of the ten fields from other one by one.
			/// </summary>
			public MarkerObject(Dravorix.Plugins.Varjo.MarkerObject other) {
				transform = other.transform;
				size = other.size;
				velocity = other.velocity;
				angular_velocity = other.angular_velocity;
				acceleration = other.acceleration;
				timestamp = other.timestamp;
				confidence = other.confidence;
				pose_flags = other.pose_flags;
				flags = other.flags;
				id = other.id;
			}
		}
		/// <summary>
		/// The enum is backed by int, so it marshals as a 4-byte integer to and from the native
		/// side.
		/// </summary>
		public enum AXIS : int {
			NONE = 0,
			TRACKPAD = 1,
			JOYSTICK = 2,
			TRIGGER = 3,
		}
		/// <summary>
		/// Its four values, 0 to 3, are what InternalSetBlendMaskingMode sends across.
		/// </summary>
		public enum BLEND_MASKING_MODE : int {
			DISABLED = 0,
			RESTRICT_VIDEO_TO_MASK = 1,
			RESTRICT_VR_TO_MASK = 2,
			RESTRICT_VR_TO_CHROMAKEY_REDUCED_BY_MASK = 3,
		}
		/// <summary>
		/// Several names share values: AXIS0 and STEAMVR_TOUCHPAD are both 32, and GRIP and
		/// DASHBOARD_BACK are both 2. ToString on such a value may return either name, and
		/// comparisons treat the aliases as equal.
		/// </summary>
		public enum BUTTON : int {
			SYSTEM = 0,
			APPLICATIONMENU = 1,
			GRIP = 2,
			DPAD_LEFT = 3,
			DPAD_UP = 4,
			DPAD_RIGHT = 5,
			DPAD_DOWN = 6,
			A = 7,
			/// <summary>
			/// The AXIS entries jump from 7 to 32, leaving 8 to 31 unnamed.
			/// </summary>
			AXIS0 = 32,
			AXIS1 = 33,
			AXIS2 = 34,
			AXIS3 = 35,
			AXIS4 = 36,
			/// <summary>
			/// These two names are aliases of AXIS0 (32) and AXIS1 (33).
			/// </summary>
			STEAMVR_TOUCHPAD = 32,
			STEAMVR_TRIGGER = 33,
			/// <summary>
			/// DASHBOARD_BACK equals GRIP (2), so native calls cannot tell them apart.
			/// </summary>
			DASHBOARD_BACK = 2,
			/// <summary>
			/// MAX is 64, above every other named button value.
			/// </summary>
			MAX = 64,
		}
		/// <summary>
		/// Only two values exist, 0 for DISABLED and 1 for HSV.
		/// </summary>
		public enum CHROMAKEY_TYPE : int {
			DISABLED = 0,
			HSV = 1,
		}
		/// <summary>
		/// MAX is 5, one above TREADMILL.
		/// </summary>
		public enum CONTROLLER_ROLE : int {
			INVALID = 0,
			LEFT_HAND = 1,
			RIGHT_HAND = 2,
			OPT_OUT = 3,
			TREADMILL = 4,
			MAX = 5,
		}
		/// <summary>
		/// Five values from 0 (INVALID) to 4 (TRACKING), as returned by GetDeviceType.
		/// </summary>
		public enum DEVICE : int {
			INVALID = 0,
			HMD = 1,
			CONTROLLER = 2,
			GENERIC_TRACKER = 3,
			TRACKING = 4,
		}
		/// <summary>
		/// Its two modes, 0 and 1, are sent by InternalSetStreamEnvironmentCubemapMode.
		/// </summary>
		public enum ENVIRONMENT_MODE : int {
			PRESET = 0,
			OVERLAP = 1,
		}
		/// <summary>
		/// Status values for the whole eye tracker, 0 to 2.
		/// </summary>
		public enum EYETRACKING_STATUS : int {
			INVALID = 0,
			ADJUST = 1,
			VALID = 2,
		}
		/// <summary>
		/// Per-eye status values, 0 to 3, shared by LeftEyeStatus and RightEyeStatus.
		/// </summary>
		public enum EYE_STATUS : int {
			INVALID = 0,
			VISIBLE = 1,
			COMPENSATED = 2,
			TRACKED = 3,
		}
		/// <summary>
		/// Values run from 0 to 7. The native int is cast straight to this type.
		/// </summary>
		public enum HMD_TYPE : int {
			VR_1 = 0,
			XR_1 = 1,
			VR_2 = 2,
			VR_2_PRO = 3,
			VR_3 = 4,
			XR_3 = 5,
			AERO = 6,
			UNKNOWN = 7,
		}
		/// <summary>
		/// The single flag is 1. SetMarkerFlags sends this int as it stands.
		/// </summary>
		public enum MARKER_FLAGS : int {
			DO_PREDICTION = 1,
		}
		/// <summary>
		/// The values are powers of two, so they combine with bitwise OR: TRACING_OK, HAS_POSITION
		/// and HAS_ROTATION give 1 + 8 + 16 = 25. Without a [Flags] attribute, ToString on 25
		/// prints the number rather than the names.
		/// </summary>
		public enum MARKER_POSE_FLAGS : int {
			TRACING_OK = 1,
			TRACING_LOST = 2,
			TRACING_DISCONNECTED = 4,
			HAS_POSITION = 8,
			HAS_ROTATION = 16,
			HAS_VELOCITY = 32,
			HAS_ANGULAR_VELOCITY = 64,
			HAS_ACCELERATION = 128,
			HAS_CONFIDENCE = 256,
		}
		/// <summary>
		/// Values 0 to 2, read and written through ViewportMode.
		/// </summary>
		public enum VIEWPORT : int {
			BLACK_SCREEN = 0,
			MONO = 1,
			STEREO = 2,
		}
	}
}
