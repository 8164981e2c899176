using System;
using System.Runtime.InteropServices;

namespace Dravorix.Plugins.FMOD
{
	/// <summary><para> FMOD_System_CreateGeometry and Geometry::getOcclusion.</para>
	/// <para>A FMOD::Geometry object is a collection of polygons, that can be created via System::createGeometry.</para>
	/// <para>Polygons are created via Geometry::addPolygon.</para>
	/// <para>FMOD::Geometry's can be moved/scaled/rotated via their position, scale and orientation.</para>
	/// <para>A Geometry occlusion object which is returned from System.Geometry.getOcclusion will the source 3D point with a sound to get its direct and reverberation occlusion factors.</para>
	/// <para>It's the user's responsibility to figure out how these values should address occlusion in their application.</para>
	/// </summary>
	public partial class Geometry
	{
		/// <summary>
		/// Zero handle returned by GetSelf for a null Geometry, so native code receives a null
		/// pointer.
		/// </summary>
		internal static HandleRef empty_self = new(null, IntPtr.Zero);
		internal HandleRef self;

		internal Geometry(IntPtr ptr) : base() => self = new(this, ptr);

		internal static HandleRef GetSelf(Geometry obj) => (obj == null) ? Geometry.empty_self : obj.self;

		public virtual IntPtr GetPtr() => this.self.Handle;

		public virtual bool IsNullPtr => (this.self.Handle == IntPtr.Zero);

		public bool IsValidPtr => (this.self.Handle != IntPtr.Zero);

		/// <summary>
		/// Two Geometry wrappers are equal when they hold the same native pointer. Null equals only
		/// null.
		/// </summary>
		public static bool operator ==(Geometry left, Geometry right) => (left is null) ? (right is null) : left.Equals(right);

		public static bool operator !=(Geometry left, Geometry right) => !(left == right);

		/// <summary>
		/// Converts to true only when the wrapper is non-null and IsValidPtr holds.
		/// </summary>
		public static implicit operator bool(Geometry obj) => (obj is not null) && obj.IsValidPtr;

		public bool Equals(Geometry other) => (other is not null) && (this.self.Handle == other.self.Handle);

		public override bool Equals(object obj) => Equals(obj as Geometry);

		public override int GetHashCode() => this.self.Handle.GetHashCode();
	}
}
