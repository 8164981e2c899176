/*
 * Wraps a native symbol circle definition packet and exposes its symbol-wide fields and its
 * per-circle fields through P/Invoke calls. Symbol-wide values such as draw style, stipple
 * pattern, line width and circle count are properties. Per-circle values such as center, radii and
 * angles are methods that take a circle index. A caller usually reads NumCircles first and then
 * asks for each index, and every read is a fresh native call. Identity and hashing go by the
 * stored native pointer, so two wrapper instances around one native object are equal.
 */
using System;
using System.Runtime.InteropServices;
using Runtime = System.Runtime.CompilerServices.RuntimeHelpers;

#pragma warning disable 1591

namespace Dravorix.Plugins.IG.CIGI
{
	public class CigiSymbolCircleDef : CigiHostPacket
	{
		/// <summary>
		/// This is the native pointer for this object, used by every call. The HandleRef also keeps
		/// the wrapper alive for the length of each native call.
		/// </summary>
		internal HandleRef self;

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiSymbolCircleDef_getCigiHostPacket")]
		internal static extern IntPtr CIGIConnector_CigiSymbolCircleDef_getCigiHostPacket(IntPtr ptr);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiSymbolCircleDef_getSymbolID")]
		internal static extern int CIGIConnector_CigiSymbolCircleDef_getSymbolID(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiSymbolCircleDef_getDrawStyle")]
		internal static extern int CIGIConnector_CigiSymbolCircleDef_getDrawStyle(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiSymbolCircleDef_getStipplePattern")]
		internal static extern int CIGIConnector_CigiSymbolCircleDef_getStipplePattern(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiSymbolCircleDef_getPatternLength")]
		internal static extern float CIGIConnector_CigiSymbolCircleDef_getPatternLength(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiSymbolCircleDef_getLineWidth")]
		internal static extern float CIGIConnector_CigiSymbolCircleDef_getLineWidth(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiSymbolCircleDef_getNumCircles")]
		internal static extern int CIGIConnector_CigiSymbolCircleDef_getNumCircles(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiSymbolCircleDef_getCenter")]
		internal static extern void CIGIConnector_CigiSymbolCircleDef_getCenter(HandleRef self, int num, out vec3 ret);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiSymbolCircleDef_getOuterRadius")]
		internal static extern float CIGIConnector_CigiSymbolCircleDef_getOuterRadius(HandleRef self, int num);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiSymbolCircleDef_getInnerRadius")]
		internal static extern float CIGIConnector_CigiSymbolCircleDef_getInnerRadius(HandleRef self, int num);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiSymbolCircleDef_getStartAngle")]
		internal static extern float CIGIConnector_CigiSymbolCircleDef_getStartAngle(HandleRef self, int num);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiSymbolCircleDef_getEndAngle")]
		internal static extern float CIGIConnector_CigiSymbolCircleDef_getEndAngle(HandleRef self, int num);
		
		
		/// <summary>
		/// The base class receives the host-packet pointer that the native side derives from ptr.
		/// self holds ptr itself, so the two can differ.
		/// </summary>
		internal CigiSymbolCircleDef(IntPtr ptr) : base(CIGIConnector_CigiSymbolCircleDef_getCigiHostPacket(ptr))
		{
			self = new HandleRef(this, ptr);
		}

		internal static HandleRef GetSelf(CigiSymbolCircleDef obj)
		{
			// A null wrapper yields the base class's shared empty handle, so it is never
			// dereferenced. The == used here handles null through ReferenceEquals without
			// recursing.
			return (obj == null) ? CigiHostPacket.empty_self : obj.self;
		}
		public override IntPtr GetPtr() { return self.Handle; }
		public override bool IsNullPtr { get { return (self.Handle == IntPtr.Zero); } }
		
		public static bool operator ==(CigiSymbolCircleDef left, CigiSymbolCircleDef right)
		{
			if (ReferenceEquals(left, null))
			{
				if (ReferenceEquals(right, null))
					return true;

				return false;
			}

			// Here left is known to be non-null, so the result is the handle comparison done in
			// Equals.
			return left.Equals(right);
		}
		
		public static bool operator !=(CigiSymbolCircleDef left, CigiSymbolCircleDef right)
		{
			return !(left == right);
		}
		
		public static implicit operator bool(CigiSymbolCircleDef obj)
		{
			// False for a null reference. Otherwise it defers to the inherited IsValidPtr.
			return !ReferenceEquals(obj, null) && obj.IsValidPtr;
		}
		
		public bool Equals(CigiSymbolCircleDef other)
		{
			if (ReferenceEquals(other, null))
				return false;
			return self.Handle == other.self.Handle;
		}
		
		public override bool Equals(object obj)
		{
			// The as cast turns any object that is not a CigiSymbolCircleDef into null, which
			// compares unequal.
			return Equals(obj as CigiSymbolCircleDef);
		}
		
		public override int GetHashCode()
		{
			// This hashes the same pointer that Equals compares, so wrappers that are equal land
			// in the same hash bucket.
			return self.Handle.GetHashCode();
		}
		
		protected int InternalGetSymbolID()
		{
			return CIGIConnector_CigiSymbolCircleDef_getSymbolID(self);
		}
		public int SymbolID { get => InternalGetSymbolID(); }
		
		protected int InternalGetDrawStyle()
		{
			return CIGIConnector_CigiSymbolCircleDef_getDrawStyle(self);
		}
		public int DrawStyle { get => InternalGetDrawStyle(); }
		
		protected int InternalGetStipplePattern()
		{
			return CIGIConnector_CigiSymbolCircleDef_getStipplePattern(self);
		}
		public int StipplePattern { get => InternalGetStipplePattern(); }
		
		protected float InternalGetPatternLength()
		{
			return CIGIConnector_CigiSymbolCircleDef_getPatternLength(self);
		}
		public float PatternLength { get => InternalGetPatternLength(); }
		
		protected float InternalGetLineWidth()
		{
			return CIGIConnector_CigiSymbolCircleDef_getLineWidth(self);
		}
		public float LineWidth { get => InternalGetLineWidth(); }
		
		protected int InternalGetNumCircles()
		{
			return CIGIConnector_CigiSymbolCircleDef_getNumCircles(self);
		}
		/// <summary>
		/// The count of circles that the indexed getters below can address. It is read from native
		/// code on each access.
		/// </summary>
		public int NumCircles { get => InternalGetNumCircles(); }
		
		public vec3 GetCenter(int num)
		{
			vec3 ret;
			// num is passed to native code unchanged, and this managed side does not check it
			// against NumCircles. The native call fills ret through the out parameter.
			CIGIConnector_CigiSymbolCircleDef_getCenter(self, num, out ret);
			return ret;
		}
		
		public float GetOuterRadius(int num)
		{
			// Like the other per-circle getters, this one passes num straight through without a
			// managed range check.
			return CIGIConnector_CigiSymbolCircleDef_getOuterRadius(self, num);
		}
		
		public float GetInnerRadius(int num)
		{
			return CIGIConnector_CigiSymbolCircleDef_getInnerRadius(self, num);
		}
		
		public float GetStartAngle(int num)
		{
			// Start and end angle are read by two separate native calls. Reading both gives no
			// combined snapshot if the native object changes in between.
			return CIGIConnector_CigiSymbolCircleDef_getStartAngle(self, num);
		}
		
		public float GetEndAngle(int num)
		{
			return CIGIConnector_CigiSymbolCircleDef_getEndAngle(self, num);
		}
		
	}
}
