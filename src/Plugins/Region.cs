/*
 * Wraps a native region object in a managed class whose members forward each call to an exported
 * function of the native wrapper library, passing the stored handle as the first argument. A
 * Region is only a view over a native pointer. It is built from that pointer, either by the custom
 * marshaler or by internal code, and it compares equal to any other Region holding the same
 * pointer. Layers returned by the native side are wrapped through WeatherLayer's marshaler. Change
 * callbacks give the native side a delegate function pointer together with a GCHandle to that
 * delegate.
 */
using System;
using System.Runtime.InteropServices;

namespace Dravorix.Plugins.IG
{
	public partial class Region
	{
		/// <summary>
		/// Pairs the native pointer with this wrapper; HandleRef keeps the wrapper reachable by the
		/// garbage collector until each native call that takes it returns.
		/// </summary>
		internal HandleRef self;
		/// <summary>
		/// Default HandleRef whose Handle is IntPtr.Zero; GetSelf returns it for a null wrapper so
		/// callers still have a HandleRef to pass.
		/// </summary>
		internal static HandleRef empty_self = new HandleRef();
		/// <summary>
		/// Custom marshaler that lets interop signatures declare Region directly: a native pointer
		/// becomes a new wrapper and a wrapper becomes its raw pointer.
		/// </summary>
		public class Marshaler : ICustomMarshaler
		{
			private static Region.Marshaler marshaler = new Region.Marshaler();
			/// <summary>
			/// Interop calls this to obtain the marshaler; the cookie is ignored and the same
			/// shared instance is returned every time.
			/// </summary>
			public static ICustomMarshaler GetInstance(string cookie)
			{
				return marshaler;
			}
			/// <summary>
			/// A region crosses the boundary as one pointer, so the native size is the pointer
			/// width, 8 bytes in a 64-bit process.
			/// </summary>
			public int GetNativeDataSize()
			{
				return IntPtr.Size;
			}
			/// <summary>
			/// Empty body: the native object behind the pointer is not released here.
			/// </summary>
			public void CleanUpNativeData(IntPtr ptr)
			{
			}
			public void CleanUpManagedData(object obj)
			{
			}
			/// <summary>
			/// Each call builds a fresh wrapper, even for a pointer already wrapped, and equality
			/// by handle makes such wrappers compare equal. A zero pointer yields a wrapper whose
			/// IsNullPtr is true.
			/// </summary>
			public object MarshalNativeToManaged(IntPtr ptr)
			{
				return new Region(ptr);
			}
			/// <summary>
			/// Null, or any object that is not a Region, marshals to a zero pointer instead of
			/// throwing.
			/// </summary>
			public IntPtr MarshalManagedToNative(object obj)
			{
				Region result = obj as Region;
				return (result == null) ? IntPtr.Zero : result.self.Handle;
			}
		}
		/// <summary>
		/// Signature for change listeners; Cdecl matches the imports below so the delegate's
		/// function pointer can be called from native code.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void OnChangedDelegate();
		/// <summary>
		/// Each import below takes the wrapper's HandleRef as its native object argument; bool
		/// parameters and returns are marshaled as one byte (U1) rather than the default four-byte
		/// BOOL.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr IG_Region_createLayer(HandleRef self, long layer_id, WeatherLayer.WEATHER_LAYER_TYPE type);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr IG_Region_getLayer(HandleRef self, long layer_id);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr IG_Region_getLayerByIndex(HandleRef self, int index);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern long IG_Region_getID(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_Region_setEnabled(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool enabled);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool IG_Region_isEnabled(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool IG_Region_removeLayer(HandleRef self, long layer_id);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr IG_Region_getMainLayer(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int IG_Region_getNumLayers(HandleRef self);
		/// <summary>
		/// Parameters marked in are passed by reference, and out parameters are written by the
		/// native side into the caller's variable.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float IG_Region_getImpact(HandleRef self, in dvec2 world_pos);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool IG_Region_setShapeAsRectangle(HandleRef self, in dvec2 size, double corner_radius);
		/// <summary>
		/// Arrays go to the native side as a pointer to their first element, so the element counts
		/// travel as separate arguments.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool IG_Region_setShapeAsPolygon(HandleRef self, vec2[] points, int points_length, ushort[] indices, int indices_length);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool IG_Region_setShapeAsPolygon_1(HandleRef self, dvec2[] geo_points, int geo_points_length);
		/// <summary>
		/// The native int comes back directly as REGION_TYPE, so the enum values at the end of the
		/// class have to match the native numbering.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Region.REGION_TYPE IG_Region_getRegionType(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_Region_getShapeSize(HandleRef self, out dvec2 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern double IG_Region_getShapeRectangleRadius(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_Region_setTransitionSize(HandleRef self, double size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern double IG_Region_getTransitionSize(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_Region_setWorldPosition(HandleRef self, in dvec2 position);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_Region_getWorldPosition(HandleRef self, out dvec2 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_Region_setGeoPosition(HandleRef self, in dvec2 geo_pos);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_Region_setRotation(HandleRef self, float rotation);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float IG_Region_getRotation(HandleRef self);
		/// <summary>
		/// Registers func with handle as its context argument; the returned value is the id for
		/// later removal, and zero is treated as failure by AddOnChangedCallback.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Region_addOnChangedCallback(HandleRef self, IntPtr func, IntPtr handle);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Region_removeOnChangedCallback(HandleRef self, IntPtr id);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Region_clearOnChangedCallbacks(HandleRef self);
		/// <summary>
		/// The pointer is stored as given, with no check for zero.
		/// </summary>
		internal Region(IntPtr ptr)
		{
			self = new HandleRef(this, ptr);
		}

		/// <summary>
		/// Maps a null wrapper to empty_self so the result can always be passed to a native call.
		/// </summary>
		internal static HandleRef GetSelf(Region obj)
		{
			return (obj == null) ? empty_self : obj.self;
		}

		public virtual IntPtr GetPtr()
		{
			return self.Handle;
		}

		public virtual bool IsNullPtr
		{
			get { return self.Handle == IntPtr.Zero; }
		}
		public bool IsValidPtr { get { return self.Handle != IntPtr.Zero; } }

		/// <summary>
		/// The casts to object keep this operator from calling itself. Two nulls are equal, a null
		/// and a non-null are not, and otherwise equality is decided by native pointer.
		/// </summary>
		public static bool operator==(Region left, Region right)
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

		public static bool operator!=(Region left, Region right)
		{
			return !(left == right);
		}

		/// <summary>
		/// Lets a wrapper be used in conditions. A null reference or a zero pointer gives false;
		/// for example, if (region) skips a wrapper built from IntPtr.Zero.
		/// </summary>
		public static implicit operator bool(Region obj)
		{
			return obj != null && obj.IsValidPtr;
		}

		/// <summary>
		/// Identity is the native pointer, not the wrapper object: two Region instances built from
		/// the same pointer are equal.
		/// </summary>
		public bool Equals(Region other)
		{
			if ((object)other == null)
				return false;
			return self.Handle == other.self.Handle;
		}

		public override bool Equals(object obj)
		{
			return Equals(obj as Region);
		}

		/// <summary>
		/// Hashes the pointer so that wrappers that are equal by Equals also share a hash code.
		/// </summary>
		public override int GetHashCode()
		{
			return self.Handle.GetHashCode();
		}

		protected long InternalGetID()
		{
			return IG_Region_getID(self);
		}
		/// <summary>
		/// This property and the others below read from, or write to, the native object on every
		/// access; the wrapper caches nothing.
		/// </summary>
		public long ID { get => InternalGetID(); }
		protected void InternalSetEnabled(bool enabled)
		{
			IG_Region_setEnabled(self, enabled);
		}
		protected bool InternalIsEnabled()
		{
			return IG_Region_isEnabled(self);
		}
		public bool Enabled { get => InternalIsEnabled(); set => InternalSetEnabled(value); }
		/// <summary>
		/// The pointer to the new layer is converted to a managed wrapper by
		/// WeatherLayer.Marshaler.FromPtr.
		/// </summary>
		public WeatherLayer CreateLayer(long layer_id, WeatherLayer.WEATHER_LAYER_TYPE type)
		{
			return WeatherLayer.Marshaler.FromPtr(IG_Region_createLayer(self, layer_id, type));
		}
		public bool RemoveLayer(long layer_id)
		{
			return IG_Region_removeLayer(self, layer_id);
		}
		protected WeatherLayer InternalGetMainLayer()
		{
			return WeatherLayer.Marshaler.FromPtr(IG_Region_getMainLayer(self));
		}
		public WeatherLayer MainLayer { get => InternalGetMainLayer(); }
		protected int InternalGetNumLayers()
		{
			return IG_Region_getNumLayers(self);
		}
		public int NumLayers { get => InternalGetNumLayers(); }
		public float GetImpact(in dvec2 world_pos)
		{
			return IG_Region_getImpact(self, world_pos);
		}
		public bool SetShapeAsRectangle(in dvec2 size, double corner_radius = 0)
		{
			return IG_Region_setShapeAsRectangle(self, size, corner_radius);
		}
		/// <summary>
		/// Reads points.Length and indices.Length before the native call, so a null array throws
		/// NullReferenceException here. Indices are ushort, so they can refer only to points 0
		/// through 65535.
		/// </summary>
		public bool SetShapeAsPolygon(vec2[] points, ushort[] indices)
		{
			return IG_Region_setShapeAsPolygon(self, points, points.Length, indices, indices.Length);
		}
		/// <summary>
		/// This overload takes double-precision points only, with no index array.
		/// </summary>
		public bool SetShapeAsPolygon(dvec2[] geo_points)
		{
			return IG_Region_setShapeAsPolygon_1(self, geo_points, geo_points.Length);
		}
		public Region.REGION_TYPE GetRegionType()
		{
			return IG_Region_getRegionType(self);
		}
		protected dvec2 InternalGetShapeSize()
		{
			IG_Region_getShapeSize(self, out dvec2 ret);
			return ret;
		}
		public dvec2 ShapeSize { get => InternalGetShapeSize(); }
		protected double InternalGetShapeRectangleRadius()
		{
			return IG_Region_getShapeRectangleRadius(self);
		}
		public double ShapeRectangleRadius { get => InternalGetShapeRectangleRadius(); }
		protected void InternalSetTransitionSize(double size)
		{
			IG_Region_setTransitionSize(self, size);
		}
		protected double InternalGetTransitionSize()
		{
			return IG_Region_getTransitionSize(self);
		}
		public double TransitionSize { get => InternalGetTransitionSize(); set => InternalSetTransitionSize(value); }
		protected void InternalSetWorldPosition(in dvec2 position)
		{
			IG_Region_setWorldPosition(self, position);
		}
		protected dvec2 InternalGetWorldPosition()
		{
			IG_Region_getWorldPosition(self, out dvec2 ret);
			return ret;
		}
		public dvec2 WorldPosition { get => InternalGetWorldPosition(); set => InternalSetWorldPosition(value); }
		/// <summary>
		/// There is no matching getter; only the world position can be read back.
		/// </summary>
		public void SetGeoPosition(in dvec2 geo_pos)
		{
			IG_Region_setGeoPosition(self, geo_pos);
		}
		protected void InternalSetRotation(float rotation)
		{
			IG_Region_setRotation(self, rotation);
		}
		protected float InternalGetRotation()
		{
			return IG_Region_getRotation(self);
		}
		public float Rotation { get => InternalGetRotation(); set => InternalSetRotation(value); }
		/// <summary>
		/// A null delegate is refused with a zero id. Otherwise a GCHandle keeps the delegate
		/// reachable so its function pointer stays callable, and the handle's IntPtr is passed to
		/// native code as the callback context. If registration returns zero, the handle is freed
		/// at once; on success it stays allocated.
		/// </summary>
		public IntPtr AddOnChangedCallback(OnChangedDelegate func)
		{
			if ((object)func == null)
				return IntPtr.Zero;
			GCHandle hfunc = GCHandle.Alloc(func);
			IntPtr ptr = Region_addOnChangedCallback(self, Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(hfunc));
			if (ptr == IntPtr.Zero)
				hfunc.Free();
			return ptr;
		}
		/// <summary>
		/// Takes an id returned by AddOnChangedCallback and passes on the native result of the
		/// removal.
		/// </summary>
		public bool RemoveOnChangedCallback(IntPtr id)
		{
			return Region_removeOnChangedCallback(self, id);
		}
		public void ClearOnChangedCallbacks()
		{
			Region_clearOnChangedCallbacks(self);
		}
		/// <summary>
		/// These numeric values are compared against the native ints returned by
		/// IG_Region_getRegionType.
		/// </summary>
		public enum REGION_TYPE
		{
			GLOBAL = 0,
			RECTANGLE = 1,
			POLYGON = 2,
		}
	} /* Dravorix.Plugins.IG.Region */
} /* Dravorix.Plugins.IG */
