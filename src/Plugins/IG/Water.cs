/*
 * Wraps a native water object behind a pointer and forwards each read and write to a Cdecl entry
 * point in the native wrapper library. The handle stored by the constructor is the class's only
 * state, and every forwarding call passes it as the first argument. Equality, hashing and the bool
 * conversion all test or compare that handle, so two wrappers built around the same pointer count
 * as equal. Sea level, Beaufort, clarity and whitecap each have a property plus two methods that
 * pass a per-second rate or a time in seconds to native code instead of a value.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable 0108

namespace Dravorix.Plugins.IG
{
	public partial class Water
	{
		/// <summary>
		/// Pairs the native pointer with this wrapper; a HandleRef keeps the wrapper reachable
		/// until a platform call that receives it returns.
		/// </summary>
		internal System.Runtime.InteropServices.HandleRef self;

		/// <summary>
		/// Every import names the same library and calling convention, and each parameter type must
		/// match the native signature exactly, because a mismatch corrupts the call rather than
		/// failing to compile.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void IG_Water_setWaterNode(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef node);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr IG_Water_getWaterNode(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// The change type crosses the boundary as a plain int, so the managed enum values below
		/// must equal the native ones.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void IG_Water_setBeaufortChangeType(System.Runtime.InteropServices.HandleRef self, int type);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int IG_Water_getBeaufortChangeType(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void IG_Water_setSeaLevel(System.Runtime.InteropServices.HandleRef self, double level);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern double IG_Water_getSeaLevel(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// The sea-level rate is a double, matching the double sea level, while its time-based
		/// counterpart and all other smoothing values are floats.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void IG_Water_setSeaLevelSmoothBySpeed(System.Runtime.InteropServices.HandleRef self, double unit_per_sec);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void IG_Water_setSeaLevelSmoothByTime(System.Runtime.InteropServices.HandleRef self, float sec);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void IG_Water_setBeaufort(System.Runtime.InteropServices.HandleRef self, float beaufort);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float IG_Water_getBeaufort(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void IG_Water_setBeaufortSmoothBySpeed(System.Runtime.InteropServices.HandleRef self, float unit_per_sec);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void IG_Water_setBeaufortSmoothByTime(System.Runtime.InteropServices.HandleRef self, float sec);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void IG_Water_setWindDirection(System.Runtime.InteropServices.HandleRef self, float direction);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float IG_Water_getWindDirection(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void IG_Water_setClarity(System.Runtime.InteropServices.HandleRef self, float clarity);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float IG_Water_getClarity(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void IG_Water_setClaritySmoothBySpeed(System.Runtime.InteropServices.HandleRef self, float unit_per_sec);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void IG_Water_setClaritySmoothByTime(System.Runtime.InteropServices.HandleRef self, float sec);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void IG_Water_setWhitecap(System.Runtime.InteropServices.HandleRef self, float whitecap);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float IG_Water_getWhitecap(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void IG_Water_setWhitecapSmoothBySpeed(System.Runtime.InteropServices.HandleRef self, float unit_per_sec);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void IG_Water_setWhitecapSmoothByTime(System.Runtime.InteropServices.HandleRef self, float sec);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void IG_Water_updateAllShorelines(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// The getter casts the native int straight to this enum, so an int outside 0 and 1 yields
		/// an unnamed enum value rather than an exception.
		/// </summary>
		public enum BEAUFORT_CHANGE_TYPE {
			DISCRETE = 0,
			CONTINUOUS = 1,
		};

		/// <summary>
		/// No check is made on ptr; passing IntPtr.Zero gives a wrapper whose IsNullPtr is true and
		/// whose bool conversion is false.
		/// </summary>
		internal Water(IntPtr ptr) {
			this.self = new System.Runtime.InteropServices.HandleRef(this, ptr);
		}

		/// <summary>
		/// The cast to object forces a reference null test instead of the overloaded ==, so a null
		/// wrapper maps to the empty handle and no NullReferenceException is thrown.
		/// </summary>
		internal static System.Runtime.InteropServices.HandleRef GetSelf(Water obj) {
			return (object)obj == null ? Water.empty_self : obj.self;
		}

		/// <summary>
		/// A default HandleRef has a zero Handle and no wrapper, which is what GetSelf returns for
		/// a null argument.
		/// </summary>
		internal static System.Runtime.InteropServices.HandleRef empty_self = new System.Runtime.InteropServices.HandleRef();

		public virtual System.IntPtr GetPtr() {
			return self.Handle;
		}

		/// <summary>
		/// IsNullPtr and IsValidPtr are exact inverses; only IsNullPtr can be overridden.
		/// </summary>
		public virtual bool IsNullPtr {
			get { return (self.Handle == System.IntPtr.Zero); }
		}
		public bool IsValidPtr { get { return self.Handle != System.IntPtr.Zero; } }

		/// <summary>
		/// Both null gives true, exactly one null gives false, otherwise handles are compared; for
		/// example, two wrappers made from the same pointer are equal even though they are
		/// different objects. A wrapper holding a zero handle is not equal to null here, though it
		/// converts to false.
		/// </summary>
		public static bool operator ==(Water left, Water right) {
			if (ReferenceEquals(left, null))
				if (ReferenceEquals(right, null))
					return true;
				else return false;
			else
				return left.Equals(right);
		}
		
		public static bool operator !=(Water left, Water right) {
			return !(left == right);
		}
		
		/// <summary>
		/// Lets a caller write if (water) to reject both a null reference and a wrapper around a
		/// zero pointer in one test.
		/// </summary>
		public static implicit operator bool(Water obj) {
			return (object)obj != null && obj.IsValidPtr;
		}
		
		/// <summary>
		/// Only the handle value is compared, not wrapper identity, so this agrees with the ==
		/// operator for non-null arguments.
		/// </summary>
		public bool Equals(Water other) {
			if (ReferenceEquals(other, null))
				return false;
			return self.Handle == other.self.Handle;
		}
		
		/// <summary>
		/// The as cast yields null for any non-Water argument, so comparing with another type
		/// returns false.
		/// </summary>
		public override bool Equals(object obj) {
			return Equals(obj as Water);
		}
		
		/// <summary>
		/// The hash comes from the same handle that Equals compares.
		/// </summary>
		public override int GetHashCode() {
			return self.Handle.GetHashCode();
		}

		/// <summary>
		/// The node's handle comes from Node.GetSelf and is passed alongside this wrapper's handle.
		/// </summary>
		protected void InternalSetWaterNode(ObjectWaterGlobal node) {
			IG_Water_setWaterNode(self, Node.GetSelf(node));
		}

		protected ObjectWaterGlobal InternalGetWaterNode() {
			// The returned pointer goes through the shared node factory and the result is cast
			// with as, so a node of a different type comes back as null instead of throwing.
			return CreateUtils.GetNodeFromPtr(IG_Water_getWaterNode(self)) as ObjectWaterGlobal;
		}

		/// <summary>
		/// Nothing is cached on the managed side; each get and set goes to native code.
		/// </summary>
		public ObjectWaterGlobal WaterNode {
			get => InternalGetWaterNode();
			set => InternalSetWaterNode(value);
		}

		/// <summary>
		/// The enum is cast to int to match the native parameter.
		/// </summary>
		protected void InternalSetBeaufortChangeType(BEAUFORT_CHANGE_TYPE type) {
			IG_Water_setBeaufortChangeType(self, (int)type);
		}

		protected BEAUFORT_CHANGE_TYPE InternalGetBeaufortChangeType() {
			return (BEAUFORT_CHANGE_TYPE)IG_Water_getBeaufortChangeType(self);
		}

		public BEAUFORT_CHANGE_TYPE BeaufortChangeType {
			get => InternalGetBeaufortChangeType();
			set => InternalSetBeaufortChangeType(value);
		}

		/// <summary>
		/// Sea level is the only setting carried as a double; the others are floats.
		/// </summary>
		protected void InternalSetSeaLevel(double level) {
			IG_Water_setSeaLevel(self, level);
		}

		protected double InternalGetSeaLevel() {
			return IG_Water_getSeaLevel(self);
		}

		public double SeaLevel {
			get => InternalGetSeaLevel();
			set => InternalSetSeaLevel(value);
		}

		/// <summary>
		/// Takes a rate per second instead of a target value, unlike the SeaLevel setter.
		/// </summary>
		public void SetSeaLevelSmoothBySpeed(double unit_per_sec) {
			IG_Water_setSeaLevelSmoothBySpeed(self, unit_per_sec);
		}

		/// <summary>
		/// Takes a duration in seconds as a float, unlike the double rate in
		/// SetSeaLevelSmoothBySpeed.
		/// </summary>
		public void SetSeaLevelSmoothByTime(float sec) {
			IG_Water_setSeaLevelSmoothByTime(self, sec);
		}

		protected void InternalSetBeaufort(float beaufort) {
			IG_Water_setBeaufort(self, beaufort);
		}

		protected float InternalGetBeaufort() {
			return IG_Water_getBeaufort(self);
		}

		/// <summary>
		/// Assignment sends the new value straight to native code; the two smoothing methods below
		/// pass a rate or a duration instead.
		/// </summary>
		public float Beaufort {
			get => InternalGetBeaufort();
			set => InternalSetBeaufort(value);
		}

		public void SetBeaufortSmoothBySpeed(float unit_per_sec) {
			IG_Water_setBeaufortSmoothBySpeed(self, unit_per_sec);
		}

		public void SetBeaufortSmoothByTime(float sec) {
			IG_Water_setBeaufortSmoothByTime(self, sec);
		}

		protected void InternalSetWindDirection(float direction) {
			IG_Water_setWindDirection(self, direction);
		}

		protected float InternalGetWindDirection() {
			return IG_Water_getWindDirection(self);
		}

		/// <summary>
		/// The float is passed through unchanged, with no range check or unit conversion on the
		/// managed side.
		/// </summary>
		public float WindDirection {
			get => InternalGetWindDirection();
			set => InternalSetWindDirection(value);
		}

		protected void InternalSetClarity(float clarity) {
			IG_Water_setClarity(self, clarity);
		}

		protected float InternalGetClarity() {
			return IG_Water_getClarity(self);
		}

		/// <summary>
		/// As with the other float settings, no range is checked here; any float is forwarded as
		/// given.
		/// </summary>
		public float Clarity {
			get => InternalGetClarity();
			set => InternalSetClarity(value);
		}

		public void SetClaritySmoothBySpeed(float unit_per_sec) {
			IG_Water_setClaritySmoothBySpeed(self, unit_per_sec);
		}

		public void SetClaritySmoothByTime(float sec) {
			IG_Water_setClaritySmoothByTime(self, sec);
		}

		protected void InternalSetWhitecap(float whitecap) {
			IG_Water_setWhitecap(self, whitecap);
		}

		protected float InternalGetWhitecap() {
			return IG_Water_getWhitecap(self);
		}

		/// <summary>
		/// Reads and writes call native code each time, so a get after a set reflects whatever
		/// native code reports.
		/// </summary>
		public float Whitecap {
			get => InternalGetWhitecap();
			set => InternalSetWhitecap(value);
		}

		public void SetWhitecapSmoothBySpeed(float unit_per_sec) {
			IG_Water_setWhitecapSmoothBySpeed(self, unit_per_sec);
		}

		public void SetWhitecapSmoothByTime(float sec) {
			IG_Water_setWhitecapSmoothByTime(self, sec);
		}

		/// <summary>
		/// Sends only this wrapper's handle and takes no other input.
		/// </summary>
		public void UpdateAllShorelines() {
			IG_Water_updateAllShorelines(self);
		}
	}
}
