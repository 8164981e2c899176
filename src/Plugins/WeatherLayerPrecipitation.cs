/*
 * Wraps a native precipitation weather layer as a WeatherLayer subclass, using the same
 * two-pointer pattern as the cloud layer. The constructor converts its pointer to the base weather
 * layer pointer for WeatherLayer and keeps the precipitation pointer for its own calls. Identity,
 * hashing and the null checks use the precipitation pointer. The other members read or write
 * precipitation type and particle size on the native object, return its effect node, and pass on
 * two settings named by speed and by time.
 */
using System;
using System.Runtime.InteropServices;

namespace Dravorix.Plugins
.IG
{
	public class WeatherLayerPrecipitation : WeatherLayer
	{
		/// <summary>
		/// Precipitation pointer that every native call in this class receives.
		/// </summary>
		internal HandleRef self;
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr IG_WeatherLayerPrecipitation_getWeatherLayer(IntPtr ptr);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr IG_WeatherLayerPrecipitation_getEffectNode(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_WeatherLayerPrecipitation_setPrecipitationType(HandleRef self, int type);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int IG_WeatherLayerPrecipitation_getPrecipitationType(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_WeatherLayerPrecipitation_setParticlesSize(HandleRef self, float size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float IG_WeatherLayerPrecipitation_getParticlesSize(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_WeatherLayerPrecipitation_setParticlesSizeSmoothBySpeed(HandleRef self, float unit_per_sec);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_WeatherLayerPrecipitation_setParticlesSizeSmoothByTime(HandleRef self, float sec);

		/// <summary>
		/// The base constructor receives the base-layer pointer returned by the native conversion;
		/// this body then stores the precipitation pointer.
		/// </summary>
		internal WeatherLayerPrecipitation(IntPtr ptr) : base(IG_WeatherLayerPrecipitation_getWeatherLayer(ptr))
		{
			self = new HandleRef(this, ptr);
		}

		internal static HandleRef GetSelf(WeatherLayerPrecipitation obj)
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

		public static bool operator==(WeatherLayerPrecipitation left, WeatherLayerPrecipitation right)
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

		public static bool operator!=(WeatherLayerPrecipitation left, WeatherLayerPrecipitation right)
		{
			return !(left == right);
		}

		/// <summary>
		/// Gives false for a null reference before consulting the IsValidPtr inherited from
		/// WeatherLayer.
		/// </summary>
		public static implicit operator bool(WeatherLayerPrecipitation obj)
		{
			return obj != null && obj.IsValidPtr;
		}

		public bool Equals(WeatherLayerPrecipitation other)
		{
			if ((object)other == null)
				return false;
			return self.Handle == other.self.Handle;
		}

		public override bool Equals(object obj)
		{
			return Equals(obj as WeatherLayerPrecipitation);
		}

		public override int GetHashCode()
		{
			return self.Handle.GetHashCode();
		}

		/// <summary>
		/// Returns the node exactly as CreateUtils builds it, without narrowing it to a more
		/// specific type as the cloud layer's Node does.
		/// </summary>
		protected Node InternalGetEffectNode()
		{
			return CreateUtils.GetNodeFromPtr(IG_WeatherLayerPrecipitation_getEffectNode(self));
		}
		public Node EffectNode { get => InternalGetEffectNode(); }
		protected void InternalSetPrecipitationType(int type)
		{
			IG_WeatherLayerPrecipitation_setPrecipitationType(self, type);
		}
		protected int InternalGetPrecipitationType()
		{
			return IG_WeatherLayerPrecipitation_getPrecipitationType(self);
		}
		/// <summary>
		/// A plain int, passed through with no range check, so any value reaches the native side as
		/// given.
		/// </summary>
		public int PrecipitationType { get => InternalGetPrecipitationType(); set => InternalSetPrecipitationType(value); }
		protected void InternalSetParticlesSize(float size)
		{
			IG_WeatherLayerPrecipitation_setParticlesSize(self, size);
		}
		protected float InternalGetParticlesSize()
		{
			return IG_WeatherLayerPrecipitation_getParticlesSize(self);
		}
		/// <summary>
		/// Get and set map one-to-one onto the native particle size calls.
		/// </summary>
		public float ParticlesSize { get => InternalGetParticlesSize(); set => InternalSetParticlesSize(value); }
		/// <summary>
		/// Forwards the float unchanged; nothing here rejects zero or negative values.
		/// </summary>
		public void SetParticlesSizeSmoothBySpeed(float unit_per_sec)
		{
			IG_WeatherLayerPrecipitation_setParticlesSizeSmoothBySpeed(self, unit_per_sec);
		}
		/// <summary>
		/// Forwards the seconds value unchanged, with no range check in this wrapper.
		/// </summary>
		public void SetParticlesSizeSmoothByTime(float sec)
		{
			IG_WeatherLayerPrecipitation_setParticlesSizeSmoothByTime(self, sec);
		}
	} /* Dravorix.Plugins.IG.WeatherLayerPrecipitation */
} /* Dravorix.Plugins.IG */
