/*
 * Wraps a native cloud weather layer as a WeatherLayer subclass. The constructor takes the cloud
 * pointer and asks the native side for the matching base weather layer pointer, which it hands to
 * the WeatherLayer constructor. This class keeps the cloud pointer in its own self field.
 * Equality, hashing, GetPtr and IsNullPtr all use the cloud pointer, and the cloud-specific
 * members pass it to their native calls.
 */
using System;
using System.Runtime.InteropServices;

namespace Dravorix.Plugins
.IG
{
	public class WeatherLayerCloud : WeatherLayer
	{
		/// <summary>
		/// Cloud-specific pointer, held apart from the base-layer pointer passed to WeatherLayer.
		/// </summary>
		internal HandleRef self;
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr IG_WeatherLayerCloud_getWeatherLayer(IntPtr ptr);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr IG_WeatherLayerCloud_getNode(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_WeatherLayerCloud_setCloudType(HandleRef self, int cloud_type, [MarshalAs(UnmanagedType.U1)] bool reset_cloud_to_default);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int IG_WeatherLayerCloud_getCloudType(HandleRef self);

		/// <summary>
		/// The base constructor receives the converted base-layer pointer before this body stores
		/// the cloud pointer itself.
		/// </summary>
		internal WeatherLayerCloud(IntPtr ptr) : base(IG_WeatherLayerCloud_getWeatherLayer(ptr))
		{
			self = new HandleRef(this, ptr);
		}

		internal static HandleRef GetSelf(WeatherLayerCloud obj)
		{
			return (obj == null) ? WeatherLayer.empty_self : obj.self;
		}

		public override IntPtr GetPtr()
		{
			return self.Handle;
		}

		public override bool IsNullPtr
		{
			get { return self.Handle == IntPtr.Zero; }
		}

		public static bool operator==(WeatherLayerCloud left, WeatherLayerCloud right)
		{
			if ((object)left == null)
			{
				if ((object)right == null)
					return true;
				else
					return false;
			}
			else
				return left.Equals(right);
		}

		public static bool operator!=(WeatherLayerCloud left, WeatherLayerCloud right)
		{
			return !(left == right);
		}

		/// <summary>
		/// The null check runs first, so a null wrapper gives false without touching IsValidPtr,
		/// which comes from WeatherLayer.
		/// </summary>
		public static implicit operator bool(WeatherLayerCloud obj)
		{
			return obj != null && obj.IsValidPtr;
		}

		public bool Equals(WeatherLayerCloud other)
		{
			if ((object)other == null)
				return false;
			return self.Handle == other.self.Handle;
		}

		public override bool Equals(object obj)
		{
			return Equals(obj as WeatherLayerCloud);
		}

		public override int GetHashCode()
		{
			return self.Handle.GetHashCode();
		}

		/// <summary>
		/// The as cast yields null when the node built from the pointer is not an ObjectCloudLayer.
		/// </summary>
		protected ObjectCloudLayer InternalGetNode()
		{
			return CreateUtils.GetNodeFromPtr(IG_WeatherLayerCloud_getNode(self)) as ObjectCloudLayer;
		}
		public ObjectCloudLayer Node { get => InternalGetNode(); }
		/// <param name="cloud_type">New cloud type from  WEATHER_CLOUD_TYPE</param>
		/// <param name="reset_cloud_to_default">Indicates whether or not cloud params should be replaced by default params in cloud type.</param>
		public void SetCloudType(int cloud_type, bool reset_cloud_to_default = true)
		{
			IG_WeatherLayerCloud_setCloudType(self, cloud_type, reset_cloud_to_default);
		}

		protected int InternalGetCloudType()
		{
			return IG_WeatherLayerCloud_getCloudType(self);
		}
		/// <summary>
		/// Read-only: changes go through SetCloudType so the reset flag can be chosen, and it
		/// defaults to true.
		/// </summary>
		public int CloudType { get => InternalGetCloudType(); }
	} /* Dravorix.Plugins.IG.WeatherLayerCloud */
} /* Dravorix.Plugins.IG */
