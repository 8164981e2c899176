/*
 * Wraps a native tracking-device object, held only as a pointer, and exposes its status flags,
 * hardware facts, motion sensors, tracking setup, hands and camera images as managed properties.
 * Each public property calls a protected Internal method, which calls the matching Cdecl export in
 * the native wrapper library and passes the stored handle. Getters that return objects wrap the
 * returned pointer in a new managed wrapper on every call, or give null when the pointer is zero.
 * Equality and hashing compare the raw native pointer, not the managed reference, so separate
 * wrappers built around one pointer count as equal.
 */
using System;
using System.Runtime.InteropServices;
using Dravorix;

#pragma warning disable 1591

namespace Dravorix
{
	namespace Plugins
	{
		public partial class UltraleapDevice
		{
			/// <summary>
			/// Native pointer for this device, paired with this wrapper as its owner object;
			/// passing a HandleRef keeps the wrapper from being collected until each native call
			/// returns.
			/// </summary>
			internal HandleRef self;
			/// <summary>
			/// A default HandleRef, whose Handle is IntPtr.Zero; GetSelf passes it on behalf of a
			/// null wrapper so native code receives a null pointer.
			/// </summary>
			internal static HandleRef empty_self = new HandleRef();

			/// <summary>
			/// Every import binds to the same library with Cdecl; U1 marshals the result as a
			/// one-byte native bool rather than the default four-byte BOOL, so a mismatch here
			/// would misread the flag.
			/// </summary>
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAs(UnmanagedType.U1)]
			internal static extern bool Ultraleap_UltraleapDevice_isStatusConnected(HandleRef self);
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAs(UnmanagedType.U1)]
			internal static extern bool Ultraleap_UltraleapDevice_isStatusStreaming(HandleRef self);
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAs(UnmanagedType.U1)]
			internal static extern bool Ultraleap_UltraleapDevice_isStatusPaused(HandleRef self);
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAs(UnmanagedType.U1)]
			internal static extern bool Ultraleap_UltraleapDevice_isStatusRobust(HandleRef self);
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAs(UnmanagedType.U1)]
			internal static extern bool Ultraleap_UltraleapDevice_isStatusSmudged(HandleRef self);
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAs(UnmanagedType.U1)]
			internal static extern bool Ultraleap_UltraleapDevice_isStatusLowResource(HandleRef self);
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAs(UnmanagedType.U1)]
			internal static extern bool Ultraleap_UltraleapDevice_isStatusUnknownFailure(HandleRef self);
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAs(UnmanagedType.U1)]
			internal static extern bool Ultraleap_UltraleapDevice_isStatusBadCalibration(HandleRef self);
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAs(UnmanagedType.U1)]
			internal static extern bool Ultraleap_UltraleapDevice_isStatusBadFirmware(HandleRef self);
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAs(UnmanagedType.U1)]
			internal static extern bool Ultraleap_UltraleapDevice_isStatusBadTransport(HandleRef self);
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAs(UnmanagedType.U1)]
			internal static extern bool Ultraleap_UltraleapDevice_isStatusBadControl(HandleRef self);
			/// <summary>
			/// The custom marshaler is the nested type UTF8Marshaler inside Dravorix.Wrapper, and
			/// it turns the returned native string into a managed string.
			/// </summary>
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
			internal static extern string Ultraleap_UltraleapDevice_getSerial(HandleRef self);
			/// <summary>
			/// Both field-of-view getters return float, while Range and DistanceBetweenCameras
			/// return double; the managed return types must stay in step with the native exports.
			/// </summary>
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal static extern float Ultraleap_UltraleapDevice_getHFov(HandleRef self);
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal static extern float Ultraleap_UltraleapDevice_getVFov(HandleRef self);
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal static extern double Ultraleap_UltraleapDevice_getRange(HandleRef self);
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal static extern double Ultraleap_UltraleapDevice_getDistanceBetweenCameras(HandleRef self);
			/// <summary>
			/// The enum crosses the boundary as its integer value, so a native value with no named
			/// member still arrives as a cast, unnamed HARDWARE_TYPE.
			/// </summary>
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal static extern HARDWARE_TYPE Ultraleap_UltraleapDevice_getHardwareType(HandleRef self);
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal static extern uint Ultraleap_UltraleapDevice_getLeapID(HandleRef self);
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAs(UnmanagedType.U1)]
			internal static extern bool Ultraleap_UltraleapDevice_isSupportedColorImages(HandleRef self);
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAs(UnmanagedType.U1)]
			internal static extern bool Ultraleap_UltraleapDevice_isSupportedAccelerometer(HandleRef self);
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAs(UnmanagedType.U1)]
			internal static extern bool Ultraleap_UltraleapDevice_isSupportedGyroscope(HandleRef self);
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAs(UnmanagedType.U1)]
			internal static extern bool Ultraleap_UltraleapDevice_isSupportedTemperature(HandleRef self);
			/// <summary>
			/// Returns nothing directly; native code writes the vector into the caller's out slot.
			/// </summary>
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void Ultraleap_UltraleapDevice_getAccelerometer(HandleRef self, out vec3 ret);
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void Ultraleap_UltraleapDevice_getGyroscope(HandleRef self, out vec3 ret);
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal static extern float Ultraleap_UltraleapDevice_getTemperature(HandleRef self);
			/// <summary>
			/// `in` passes the offset by read-only reference, so native code receives a pointer to
			/// the caller's struct.
			/// </summary>
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void Ultraleap_UltraleapDevice_setTrackingOffset(HandleRef self, in dvec3 offset);
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void Ultraleap_UltraleapDevice_getTrackingOffset(HandleRef self, out dvec3 ret);
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal static extern float Ultraleap_UltraleapDevice_getTrackingFPS(HandleRef self);
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void Ultraleap_UltraleapDevice_setTransform(HandleRef self, in dmat4 transform);
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void Ultraleap_UltraleapDevice_getTransform(HandleRef self, out dmat4 ret);
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void Ultraleap_UltraleapDevice_setTransformMode(HandleRef self, TRANSFORM_MODE mode);
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal static extern TRANSFORM_MODE Ultraleap_UltraleapDevice_getTransformMode(HandleRef self);
			/// <summary>
			/// Returns a raw pointer; the Internal getters below turn zero into null and any other
			/// value into a new wrapper.
			/// </summary>
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal static extern IntPtr Ultraleap_UltraleapDevice_getLeftHand(HandleRef self);
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal static extern IntPtr Ultraleap_UltraleapDevice_getRightHand(HandleRef self);
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAs(UnmanagedType.U1)]
			internal static extern bool Ultraleap_UltraleapDevice_isLeftDistortionReceived(HandleRef self);
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal static extern IntPtr Ultraleap_UltraleapDevice_getLeftDistortionImage(HandleRef self);
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAs(UnmanagedType.U1)]
			internal static extern bool Ultraleap_UltraleapDevice_isLeftColorReceived(HandleRef self);
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal static extern IntPtr Ultraleap_UltraleapDevice_getLeftColorImage(HandleRef self);
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAs(UnmanagedType.U1)]
			internal static extern bool Ultraleap_UltraleapDevice_isRightDistortionReceived(HandleRef self);
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal static extern IntPtr Ultraleap_UltraleapDevice_getRightDistortionImage(HandleRef self);
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAs(UnmanagedType.U1)]
			internal static extern bool Ultraleap_UltraleapDevice_isRightColorReceived(HandleRef self);
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal static extern IntPtr Ultraleap_UltraleapDevice_getRightColorImage(HandleRef self);
			
			/// <summary>
			/// Only code inside the assembly can wrap a pointer; no check is made, so a zero
			/// pointer produces a wrapper that reports IsNullPtr.
			/// </summary>
			internal UltraleapDevice(IntPtr ptr)
			{
				self = new HandleRef(this, ptr);
			}
			/// <summary>
			/// Lets callers hand a possibly null wrapper to a native function: null maps to the
			/// zero handle instead of throwing.
			/// </summary>
			internal static HandleRef GetSelf(UltraleapDevice obj)
			{
				return obj == null ? empty_self : obj.self;
			}
			/// <summary>
			/// Exposes the stored native pointer unchanged; it is zero for wrappers built on a null
			/// pointer.
			/// </summary>
			public virtual IntPtr GetPtr()
			{
				return self.Handle;
			}
			/// <summary>
			/// True when the wrapped pointer is zero; such a wrapper still exists as an object,
			/// unlike a null reference.
			/// </summary>
			public virtual bool IsNullPtr
			{
				get
				{
					return self.Handle == IntPtr.Zero;
				}
			}
			public virtual bool IsValidPtr
			{
				get
				{
					return self.Handle != IntPtr.Zero;
				}
			}
			/// <summary>
			/// The casts to object avoid calling this operator again; two nulls are equal, null
			/// against non-null is unequal, and otherwise the pointers are compared through Equals.
			/// </summary>
			public static bool operator==(UltraleapDevice left, UltraleapDevice right)
			{
				if ((object)left == null)
				{
					if ((object)right == null) return true;
					else return false;
				}
				else return left.Equals(right);
			}
			/// <summary>
			/// Defined as the negation of ==, so both operators always agree.
			/// </summary>
			public static bool operator!=(UltraleapDevice left, UltraleapDevice right)
			{
				return !(left == right);
			}
			/// <summary>
			/// Allows `if (device)`: false for a null reference and also for a wrapper whose
			/// pointer is zero, which == against null would report as unequal.
			/// </summary>
			public static implicit operator bool(UltraleapDevice obj)
			{
				return (object)obj != null && obj.IsValidPtr;
			}
			/// <summary>
			/// Compares native pointers rather than references, so two wrappers made from one
			/// pointer by separate native calls are equal.
			/// </summary>
			public bool Equals(UltraleapDevice other)
			{
				if ((object)other == null) return false;
				else return self.Handle == other.self.Handle;
			}
			/// <summary>
			/// `as` yields null for any other type, which then makes Equals return false.
			/// </summary>
			public override bool Equals(object obj)
			{
				return Equals(obj as UltraleapDevice);
			}
			/// <summary>
			/// Hashes the same pointer that Equals compares, so equal wrappers share a hash code
			/// and can act as dictionary keys.
			/// </summary>
			public override int GetHashCode()
			{
				return self.Handle.GetHashCode();
			}
			/// <summary>
			/// The numeric values must match the native enum exactly, because the value is returned
			/// across the boundary as a plain integer; INVALID at -1 keeps the underlying type
			/// signed.
			/// </summary>
			public enum HARDWARE_TYPE
			{
				UNKNOWN = 0,
				PERIPHERAL = 3,
				DRAGONFLY = 4354,
				NIGHTCRAWLER = 4609,
				RIGEL = 4610,
				SIR170 = 4611,
				_3DI = 4612,
				INVALID = -1,
			}
			/// <summary>
			/// Read and written through TransformMode, and passed to native code by integer value.
			/// </summary>
			public enum TRANSFORM_MODE
			{
				HMD_VARJO = 0,
				MANUAL = 1,
			}
			

			
			/// <summary>
			/// Each status flag is fetched from native code on every read and never cached here, so
			/// two reads in a row may differ.
			/// </summary>
			protected bool InternalIsStatusConnected()
			{
				return Ultraleap_UltraleapDevice_isStatusConnected(self);
			}
			public bool IsStatusConnected
			{
				get => InternalIsStatusConnected();
			}
			protected bool InternalIsStatusStreaming()
			{
				return Ultraleap_UltraleapDevice_isStatusStreaming(self);
			}
			public bool IsStatusStreaming
			{
				get => InternalIsStatusStreaming();
			}
			protected bool InternalIsStatusPaused()
			{
				return Ultraleap_UltraleapDevice_isStatusPaused(self);
			}
			public bool IsStatusPaused
			{
				get => InternalIsStatusPaused();
			}
			protected bool InternalIsStatusRobust()
			{
				return Ultraleap_UltraleapDevice_isStatusRobust(self);
			}
			public bool IsStatusRobust
			{
				get => InternalIsStatusRobust();
			}
			protected bool InternalIsStatusSmudged()
			{
				return Ultraleap_UltraleapDevice_isStatusSmudged(self);
			}
			public bool IsStatusSmudged
			{
				get => InternalIsStatusSmudged();
			}
			protected bool InternalIsStatusLowResource()
			{
				return Ultraleap_UltraleapDevice_isStatusLowResource(self);
			}
			public bool IsStatusLowResource
			{
				get => InternalIsStatusLowResource();
			}
			protected bool InternalIsStatusUnknownFailure()
			{
				return Ultraleap_UltraleapDevice_isStatusUnknownFailure(self);
			}
			public bool IsStatusUnknownFailure
			{
				get => InternalIsStatusUnknownFailure();
			}
			protected bool InternalIsStatusBadCalibration()
			{
				return Ultraleap_UltraleapDevice_isStatusBadCalibration(self);
			}
			public bool IsStatusBadCalibration
			{
				get => InternalIsStatusBadCalibration();
			}
			protected bool InternalIsStatusBadFirmware()
			{
				return Ultraleap_UltraleapDevice_isStatusBadFirmware(self);
			}
			public bool IsStatusBadFirmware
			{
				get => InternalIsStatusBadFirmware();
			}
			protected bool InternalIsStatusBadTransport()
			{
				return Ultraleap_UltraleapDevice_isStatusBadTransport(self);
			}
			public bool IsStatusBadTransport
			{
				get => InternalIsStatusBadTransport();
			}
			protected bool InternalIsStatusBadControl()
			{
				return Ultraleap_UltraleapDevice_isStatusBadControl(self);
			}
			public bool IsStatusBadControl
			{
				get => InternalIsStatusBadControl();
			}
			/// <summary>
			/// Each read marshals a fresh managed string from native memory.
			/// </summary>
			protected string InternalGetSerial()
			{
				return Ultraleap_UltraleapDevice_getSerial(self);
			}
			public string Serial
			{
				get => InternalGetSerial();
			}
			protected float InternalGetHFov()
			{
				return Ultraleap_UltraleapDevice_getHFov(self);
			}
			public float HFov
			{
				get => InternalGetHFov();
			}
			protected float InternalGetVFov()
			{
				return Ultraleap_UltraleapDevice_getVFov(self);
			}
			public float VFov
			{
				get => InternalGetVFov();
			}
			/// <summary>
			/// Range and camera distance come back as double, unlike the float field-of-view values
			/// above.
			/// </summary>
			protected double InternalGetRange()
			{
				return Ultraleap_UltraleapDevice_getRange(self);
			}
			public double Range
			{
				get => InternalGetRange();
			}
			protected double InternalGetDistanceBetweenCameras()
			{
				return Ultraleap_UltraleapDevice_getDistanceBetweenCameras(self);
			}
			public double DistanceBetweenCameras
			{
				get => InternalGetDistanceBetweenCameras();
			}
			/// <summary>
			/// The result is used as returned; values outside the named members are not filtered or
			/// mapped to INVALID.
			/// </summary>
			protected HARDWARE_TYPE InternalGetHardwareType()
			{
				return Ultraleap_UltraleapDevice_getHardwareType(self);
			}
			public HARDWARE_TYPE HardwareType
			{
				get => InternalGetHardwareType();
			}
			/// <summary>
			/// Read from native code on each access, like every other getter here.
			/// </summary>
			protected uint InternalGetLeapID()
			{
				return Ultraleap_UltraleapDevice_getLeapID(self);
			}
			public uint LeapID
			{
				get => InternalGetLeapID();
			}
			/// <summary>
			/// These support flags come from native code; the sensor getters below do not consult
			/// them before reading.
			/// </summary>
			protected bool InternalIsSupportedColorImages()
			{
				return Ultraleap_UltraleapDevice_isSupportedColorImages(self);
			}
			public bool IsSupportedColorImages
			{
				get => InternalIsSupportedColorImages();
			}
			protected bool InternalIsSupportedAccelerometer()
			{
				return Ultraleap_UltraleapDevice_isSupportedAccelerometer(self);
			}
			public bool IsSupportedAccelerometer
			{
				get => InternalIsSupportedAccelerometer();
			}
			protected bool InternalIsSupportedGyroscope()
			{
				return Ultraleap_UltraleapDevice_isSupportedGyroscope(self);
			}
			public bool IsSupportedGyroscope
			{
				get => InternalIsSupportedGyroscope();
			}
			protected bool InternalIsSupportedTemperature()
			{
				return Ultraleap_UltraleapDevice_isSupportedTemperature(self);
			}
			public bool IsSupportedTemperature
			{
				get => InternalIsSupportedTemperature();
			}
			/// <summary>
			/// tmp_result is left unset here; the native call fills it through the out parameter,
			/// and that value is returned.
			/// </summary>
			protected vec3 InternalGetAccelerometer()
			{
				vec3 tmp_result;
				Ultraleap_UltraleapDevice_getAccelerometer(self, out tmp_result);
				return tmp_result;
			}
			public vec3 Accelerometer
			{
				get => InternalGetAccelerometer();
			}
			/// <summary>
			/// Same out-parameter pattern as the accelerometer getter.
			/// </summary>
			protected vec3 InternalGetGyroscope()
			{
				vec3 tmp_result;
				Ultraleap_UltraleapDevice_getGyroscope(self, out tmp_result);
				return tmp_result;
			}
			public vec3 Gyroscope
			{
				get => InternalGetGyroscope();
			}
			/// <summary>
			/// Returns whatever float the native side reports; nothing here checks
			/// IsSupportedTemperature first.
			/// </summary>
			protected float InternalGetTemperature()
			{
				return Ultraleap_UltraleapDevice_getTemperature(self);
			}
			public float Temperature
			{
				get => InternalGetTemperature();
			}
			/// <summary>
			/// Hands the offset to native code by reference; the TrackingOffset setter routes
			/// through here.
			/// </summary>
			protected void InternalSetTrackingOffset(in dvec3 offset)
			{
				Ultraleap_UltraleapDevice_setTrackingOffset(self, in offset);
			}
			/// <summary>
			/// Reads the offset currently stored on the native side, so a value set through
			/// TrackingOffset is read back from there, not from any managed copy.
			/// </summary>
			protected dvec3 InternalGetTrackingOffset()
			{
				dvec3 tmp_result;
				Ultraleap_UltraleapDevice_getTrackingOffset(self, out tmp_result);
				return tmp_result;
			}
			/* Global offset for the device.
			 */
			public dvec3 TrackingOffset
			{
				get => InternalGetTrackingOffset();
				set => InternalSetTrackingOffset(in value);
			}
			/// <summary>
			/// Read live from native code on each access.
			/// </summary>
			protected float InternalGetTrackingFPS()
			{
				return Ultraleap_UltraleapDevice_getTrackingFPS(self);
			}
			/* Actual FPS for the device.
			 */
			public float TrackingFPS
			{
				get => InternalGetTrackingFPS();
			}
			/// <summary>
			/// The matrix goes to native code by read-only reference; the Transform setter calls
			/// this.
			/// </summary>
			protected void InternalSetTransform(in dmat4 transform)
			{
				Ultraleap_UltraleapDevice_setTransform(self, in transform);
			}
			/// <summary>
			/// The native call writes the whole matrix into tmp_result, which is then returned.
			/// </summary>
			protected dmat4 InternalGetTransform()
			{
				dmat4 tmp_result;
				Ultraleap_UltraleapDevice_getTransform(self, out tmp_result);
				return tmp_result;
			}
			/* Transform matrix.
			 */
			public dmat4 Transform
			{
				get => InternalGetTransform();
				set => InternalSetTransform(in value);
			}
			/// <summary>
			/// The mode is passed as its integer value; both named members are listed in
			/// TRANSFORM_MODE.
			/// </summary>
			protected void InternalSetTransformMode(TRANSFORM_MODE mode)
			{
				Ultraleap_UltraleapDevice_setTransformMode(self, mode);
			}
			protected TRANSFORM_MODE InternalGetTransformMode()
			{
				return Ultraleap_UltraleapDevice_getTransformMode(self);
			}
			/* Session configuration mode.
			 */
			public TRANSFORM_MODE TransformMode
			{
				get => InternalGetTransformMode();
				set => InternalSetTransformMode(value);
			}
			/// <summary>
			/// A zero pointer from native code becomes null, so callers must check for null;
			/// otherwise a new UltraleapHand wraps the pointer on every call.
			/// </summary>
			protected UltraleapHand InternalGetLeftHand()
			{
				IntPtr ptr = Ultraleap_UltraleapDevice_getLeftHand(self);
				return ptr == IntPtr.Zero ? null : new UltraleapHand(ptr);
			}
			/* Information about the left hand.
			 */
			public UltraleapHand LeftHand
			{
				get => InternalGetLeftHand();
			}
			/// <summary>
			/// Same as the left hand: null for a zero pointer, else a fresh wrapper on each read.
			/// </summary>
			protected UltraleapHand InternalGetRightHand()
			{
				IntPtr ptr = Ultraleap_UltraleapDevice_getRightHand(self);
				return ptr == IntPtr.Zero ? null : new UltraleapHand(ptr);
			}
			/* Information about the right hand.
			 */
			public UltraleapHand RightHand
			{
				get => InternalGetRightHand();
			}
			/// <summary>
			/// Reports the native flag only; whether LeftDistortionImage returns null is decided
			/// separately by the pointer that call returns.
			/// </summary>
			protected bool InternalIsLeftDistortionReceived()
			{
				return Ultraleap_UltraleapDevice_isLeftDistortionReceived(self);
			}
			/* Indicates whether the left distortion image was received from the device.
			 */
			public bool IsLeftDistortionReceived
			{
				get => InternalIsLeftDistortionReceived();
			}
			/// <summary>
			/// Returns null when the native image pointer is zero; otherwise each call wraps the
			/// pointer in a new Image.
			/// </summary>
			protected Image InternalGetLeftDistortionImage()
			{
				IntPtr ptr = Ultraleap_UltraleapDevice_getLeftDistortionImage(self);
				return ptr == IntPtr.Zero ? null : new Image(ptr);
			}
			/* Left distortion image.
			 */
			public Image LeftDistortionImage
			{
				get => InternalGetLeftDistortionImage();
			}
			/// <summary>
			/// Native flag for the left color image, read on every access.
			/// </summary>
			protected bool InternalIsLeftColorReceived()
			{
				return Ultraleap_UltraleapDevice_isLeftColorReceived(self);
			}
			/* Indicates whether the left color image was received from the device.
			 */
			public bool IsLeftColorReceived
			{
				get => InternalIsLeftColorReceived();
			}
			/// <summary>
			/// Null for a zero pointer, else a new Image wrapper per call.
			/// </summary>
			protected Image InternalGetLeftColorImage()
			{
				IntPtr ptr = Ultraleap_UltraleapDevice_getLeftColorImage(self);
				return ptr == IntPtr.Zero ? null : new Image(ptr);
			}
			/* Left color image.
			 */
			public Image LeftColorImage
			{
				get => InternalGetLeftColorImage();
			}
			/// <summary>
			/// Native flag for the right distortion image, read on every access.
			/// </summary>
			protected bool InternalIsRightDistortionReceived()
			{
				return Ultraleap_UltraleapDevice_isRightDistortionReceived(self);
			}
			/* Indicates whether the right distortion image was received from the device.
			 */
			public bool IsRightDistortionReceived
			{
				get => InternalIsRightDistortionReceived();
			}
			/// <summary>
			/// Mirrors the left distortion getter: null for a zero pointer, else a new Image.
			/// </summary>
			protected Image InternalGetRightDistortionImage()
			{
				IntPtr ptr = Ultraleap_UltraleapDevice_getRightDistortionImage(self);
				return ptr == IntPtr.Zero ? null : new Image(ptr);
			}
			/* Right distortion image.
			 */
			public Image RightDistortionImage
			{
				get => InternalGetRightDistortionImage();
			}
			/// <summary>
			/// Native flag for the right color image, read on every access.
			/// </summary>
			protected bool InternalIsRightColorReceived()
			{
				return Ultraleap_UltraleapDevice_isRightColorReceived(self);
			}
			/* Indicates whether the right color image was received from the device.
			 */
			public bool IsRightColorReceived
			{
				get => InternalIsRightColorReceived();
			}
			/// <summary>
			/// Null for a zero pointer, else a new Image wrapper; wrappers from separate calls
			/// compare equal when the pointer is the same.
			/// </summary>
			protected Image InternalGetRightColorImage()
			{
				IntPtr ptr = Ultraleap_UltraleapDevice_getRightColorImage(self);
				return ptr == IntPtr.Zero ? null : new Image(ptr);
			}
			/* Right color image.
			 */
			public Image RightColorImage
			{
				get => InternalGetRightColorImage();
			}
		}
	}
}
