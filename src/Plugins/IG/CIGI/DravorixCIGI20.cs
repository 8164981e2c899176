namespace Dravorix.Plugins.IG.CIGI
{
	/// <summary>
	/// StartOfFrame represents a single CIGI 2.1 Start-of-Frame v3 packet. See the [official CIGI specification](https://www.sisostds.org/Details.aspx?EntityType=Standard&StandardId=371) and the [detailed description of the Communication Protocol](ig_cigi.md) for a complete description of the packet structure.
	/// </summary>
	public class CigiStartOfFrame : CigiIGPacket
	{
		/// <summary>
		/// Starts as a zero handle with no wrapper attached, so IsNullPtr reports true until the
		/// constructor assigns the real native pointer.
		/// </summary>
		internal System.Runtime.InteropServices.HandleRef self = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
		
		/// <summary>
		/// Every import names the same native library with the Cdecl calling convention. The
		/// exported functions must use that convention, or the stack is mismatched on return.
		/// HandleRef parameters are marshaled as their raw pointer.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static System.IntPtr CIGIConnector_CigiStartOfFrame_getCigiIGPacket(System.IntPtr ptr);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void CIGIConnector_CigiStartOfFrame_setDatabase(System.Runtime.InteropServices.HandleRef self,int db);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void CIGIConnector_CigiStartOfFrame_setIGMode(System.Runtime.InteropServices.HandleRef self,int mode);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void CIGIConnector_CigiStartOfFrame_setIGStatus(System.Runtime.InteropServices.HandleRef self,int status);
		/// <summary>
		/// Flags and modes are plain ints with no validation here. The native side interprets the
		/// value.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void CIGIConnector_CigiStartOfFrame_setTimeValid(System.Runtime.InteropServices.HandleRef self,int valid);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void CIGIConnector_CigiStartOfFrame_setEarthModel(System.Runtime.InteropServices.HandleRef self,int model);
		/// <summary>
		/// The frame count is a uint. Any increment and wrap-around past uint.MaxValue is left to
		/// the caller.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void CIGIConnector_CigiStartOfFrame_setIGFrame(System.Runtime.InteropServices.HandleRef self,uint frame);
		/// <summary>
		/// The timestamp is a uint, passed straight through with no scaling on this side.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void CIGIConnector_CigiStartOfFrame_setTimeStamp(System.Runtime.InteropServices.HandleRef self,uint time);

		/// <summary>
		/// The base class is built from the pointer that getCigiIGPacket returns for this packet,
		/// while self keeps the pointer passed in. The two may differ, so derived setters must
		/// always use self and never the base pointer. HandleRef(this, ptr) keeps this wrapper
		/// reachable for the length of each native call that receives self.
		/// </summary>
		internal CigiStartOfFrame(System.IntPtr ptr) : base(CIGIConnector_CigiStartOfFrame_getCigiIGPacket(ptr)) { self = new System.Runtime.InteropServices.HandleRef(this, ptr); }
		/// <summary>
		/// A null wrapper maps to the shared empty handle rather than throwing, so native entry
		/// points receive a zero pointer instead of the caller getting a NullReferenceException.
		/// </summary>
		internal static System.Runtime.InteropServices.HandleRef GetSelf(CigiStartOfFrame obj) { return (obj == null) ? CigiIGPacket.empty_self : obj.self; }
		/// <summary>
		/// Returns the derived pointer held in self, not the base-class pointer.
		/// </summary>
		public override System.IntPtr GetPtr() { return self.Handle; }
		/// <summary>
		/// Only the derived pointer is checked. A wrapper built from IntPtr.Zero reports true here
		/// whatever getCigiIGPacket returned for the base.
		/// </summary>
		public override bool IsNullPtr { get { return self.Handle == System.IntPtr.Zero; } }
		/// <summary>
		/// The null checks use "is" so they do not call this operator again. Calling "==" on null
		/// operands inside it would recurse without end. Two nulls compare equal, and null never
		/// equals a non-null wrapper.
		/// </summary>
		public static bool operator ==(CigiStartOfFrame left, CigiStartOfFrame right) { if (left is null) { if (right is null) return true; else return false; } else return left.Equals(right); }
		public static bool operator !=(CigiStartOfFrame left, CigiStartOfFrame right) {	return !(left == right); }
		/// <summary>
		/// False for a null reference and for a wrapper whose pointer the base reports as invalid.
		/// This allows "if (packet)" as a guard before calling the setters.
		/// </summary>
		public static implicit operator bool(CigiStartOfFrame obj) {	return (obj != null) && obj.IsValidPtr; }
		/// <summary>
		/// Identity is the native address only. Two separate wrappers around the same packet
		/// compare equal, and two wrappers that both hold zero handles also compare equal.
		/// </summary>
		public bool Equals(CigiStartOfFrame other) { if (other is null) return false; return self.Handle == other.self.Handle; }
		/// <summary>
		/// A non-null object of any other type fails the "as" cast and compares unequal.
		/// </summary>
		public override bool Equals(object obj) { return Equals(obj as CigiStartOfFrame); }
		/// <summary>
		/// Hashing uses the handle value, the same value that Equals compares.
		/// Keep the two consistent if either one changes.
		/// </summary>
		public override int GetHashCode() { return self.Handle.GetHashCode(); }

		/// <summary>
		/// Set the ID of the database currently used by the Image Generator.
		/// </summary>
		public void SetDatabase(int db) { CIGIConnector_CigiStartOfFrame_setDatabase(self, db); }
		/// <summary>
		/// Set the current Image Generator mode.
		/// </summary>
		public void SetIGMode(int mode) { CIGIConnector_CigiStartOfFrame_setIGMode(self, mode); }
		/// <summary>
		/// Set the Image Generator status code.
		/// </summary>
		public void SetIGStatus(int status) { CIGIConnector_CigiStartOfFrame_setIGStatus(self, status); }
		/// <summary>
		/// Set the flag determining whether the time stamp is valid.
		/// </summary>
		public void SetTimeValid(int valid) { CIGIConnector_CigiStartOfFrame_setTimeValid(self, valid); }
		/// <summary>
		/// Set the earth reference model used by the Image Generator.
		/// </summary>
		public void SetEarthModel(int model) { CIGIConnector_CigiStartOfFrame_setEarthModel(self, model); }
		/// <summary>
		/// Set the IG frame count (incremental frame count).
		/// </summary>
		public void SetIGFrame(uint frame) { CIGIConnector_CigiStartOfFrame_setIGFrame(self, frame); }
		/// <summary>
		/// Set the simulation timestamp.
		/// </summary>
		public void SetTimeStamp(uint time) { CIGIConnector_CigiStartOfFrame_setTimeStamp(self, time); }
	}
	/// <summary>
	/// HatHotResponse represents a single CIGI 2.1 HAT/HOT Response packet. See the [official CIGI specification](https://www.sisostds.org/Details.aspx?EntityType=Standard&StandardId=371) and the [detailed description of the Communication Protocol](ig_cigi.md) for a complete description of the packet structure.
	/// </summary>
	public class CigiHatHotResponse : CigiIGPacket
	{
		/// <summary>
		/// Starts as a zero handle with no wrapper, so IsNullPtr is true until the constructor
		/// runs.
		/// </summary>
		internal System.Runtime.InteropServices.HandleRef self = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
		
		/// <summary>
		/// All imports use Cdecl against the same library. The native exports must match that
		/// convention.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static System.IntPtr CIGIConnector_CigiHatHotResponse_getCigiIGPacket(System.IntPtr ptr);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void CIGIConnector_CigiHatHotResponse_setHatHotID(System.Runtime.InteropServices.HandleRef self,int id);
		/// <summary>
		/// The response type is passed as given. Values other than those listed in the summary are
		/// not rejected on this side.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void CIGIConnector_CigiHatHotResponse_setResponseType(System.Runtime.InteropServices.HandleRef self,int type);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void CIGIConnector_CigiHatHotResponse_setResponseValid(System.Runtime.InteropServices.HandleRef self,int valid);
		/// <summary>
		/// The height travels as a double, with no conversion or range check on this side.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void CIGIConnector_CigiHatHotResponse_setHeight(System.Runtime.InteropServices.HandleRef self,double h);

		/// <summary>
		/// The base class gets the pointer from getCigiIGPacket, and self keeps the derived
		/// pointer. Setters use self, and HandleRef ties this wrapper's lifetime to each call.
		/// </summary>
		internal CigiHatHotResponse(System.IntPtr ptr) : base(CIGIConnector_CigiHatHotResponse_getCigiIGPacket(ptr)) { self = new System.Runtime.InteropServices.HandleRef(this, ptr); }
		/// <summary>
		/// A null wrapper yields the shared empty handle, so native code sees a zero pointer
		/// instead of the caller throwing.
		/// </summary>
		internal static System.Runtime.InteropServices.HandleRef GetSelf(CigiHatHotResponse obj) { return (obj == null) ? CigiIGPacket.empty_self : obj.self; }
		public override System.IntPtr GetPtr() { return self.Handle; }
		public override bool IsNullPtr { get { return self.Handle == System.IntPtr.Zero; } }
		/// <summary>
		/// Uses "is null" to avoid recursing into this operator. Null equals only null.
		/// </summary>
		public static bool operator ==(CigiHatHotResponse left, CigiHatHotResponse right) { if (left is null) { if (right is null) return true; else return false; } else return left.Equals(right); }
		public static bool operator !=(CigiHatHotResponse left, CigiHatHotResponse right) {	return !(left == right); }
		/// <summary>
		/// False for null or for an invalid native pointer.
		/// </summary>
		public static implicit operator bool(CigiHatHotResponse obj) {	return (obj != null) && obj.IsValidPtr; }
		/// <summary>
		/// Equality depends only on the native address, so separate wrappers around one packet are
		/// equal.
		/// </summary>
		public bool Equals(CigiHatHotResponse other) { if (other is null) return false; return self.Handle == other.self.Handle; }
		public override bool Equals(object obj) { return Equals(obj as CigiHatHotResponse); }
		/// <summary>
		/// Keep this consistent with Equals if the comparison changes.
		/// </summary>
		public override int GetHashCode() { return self.Handle.GetHashCode(); }

		/// <summary>
		/// Set the HAT/HOT request ID to which this response applies.
		/// </summary>
		public void SetHatHotID(int id) { CIGIConnector_CigiHatHotResponse_setHatHotID(self, id); }
		/// <summary>
		/// Set response type:
		/// - HAT response (0)
		/// - HOT response (1)
		/// </summary>
		public void SetResponseType(int type) { CIGIConnector_CigiHatHotResponse_setResponseType(self, type); }
		/// <summary>
		/// Set a flag determining whether or not a surface exists along the projection ray from the HOT/HAT request defined by the ID field.
		/// </summary>
		public void SetResponseValid(int valid) { CIGIConnector_CigiHatHotResponse_setResponseValid(self, valid); }
		/// <summary>
		/// Set the height value of the response (height above terrain or height of terrain, depending on the response type).
		/// </summary>
		public void SetHeight(double h) { CIGIConnector_CigiHatHotResponse_setHeight(self, h); }
	}
	/// <summary>
	/// HatHotExtResponse represents a single CIGI 2.1 Height of Terrain Extended Response v4 packet. See the [official CIGI specification](https://www.sisostds.org/Details.aspx?EntityType=Standard&StandardId=371) and the [detailed description of the Communication Protocol](ig_cigi.md) for a complete description of the packet structure.
	/// </summary>
	public class CigiHatHotExtResponse : CigiIGPacket
	{
		/// <summary>
		/// Zero handle until the constructor assigns the native pointer.
		/// </summary>
		internal System.Runtime.InteropServices.HandleRef self = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
		
		/// <summary>
		/// The Cdecl convention and library name must match the native exports for every import in
		/// this class.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static System.IntPtr CIGIConnector_CigiHatHotExtResponse_getCigiIGPacket(System.IntPtr ptr);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void CIGIConnector_CigiHatHotExtResponse_setHatHotID(System.Runtime.InteropServices.HandleRef self,int id);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void CIGIConnector_CigiHatHotExtResponse_setResponseValid(System.Runtime.InteropServices.HandleRef self,int valid);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void CIGIConnector_CigiHatHotExtResponse_setHeightAbove(System.Runtime.InteropServices.HandleRef self,double height);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void CIGIConnector_CigiHatHotExtResponse_setHeightOf(System.Runtime.InteropServices.HandleRef self,double height);
		/// <summary>
		/// Azimuth and elevation are passed as float, while heights are passed as double. The
		/// declared types must match the native signatures exactly.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void CIGIConnector_CigiHatHotExtResponse_setAzimuth(System.Runtime.InteropServices.HandleRef self,float a);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void CIGIConnector_CigiHatHotExtResponse_setElevation(System.Runtime.InteropServices.HandleRef self,float e);
		/// <summary>
		/// The material code passes unchanged as a uint.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void CIGIConnector_CigiHatHotExtResponse_setMaterialCode(System.Runtime.InteropServices.HandleRef self,uint code);

		/// <summary>
		/// Base and derived pointers are kept separately. Setters always pass self, which keeps
		/// this wrapper alive during each call.
		/// </summary>
		internal CigiHatHotExtResponse(System.IntPtr ptr) : base(CIGIConnector_CigiHatHotExtResponse_getCigiIGPacket(ptr)) { self = new System.Runtime.InteropServices.HandleRef(this, ptr); }
		/// <summary>
		/// A null wrapper maps to the shared empty handle instead of throwing.
		/// </summary>
		internal static System.Runtime.InteropServices.HandleRef GetSelf(CigiHatHotExtResponse obj) { return (obj == null) ? CigiIGPacket.empty_self : obj.self; }
		public override System.IntPtr GetPtr() { return self.Handle; }
		public override bool IsNullPtr { get { return self.Handle == System.IntPtr.Zero; } }
		/// <summary>
		/// "is null" prevents recursion, and null equals only null.
		/// </summary>
		public static bool operator ==(CigiHatHotExtResponse left, CigiHatHotExtResponse right) { if (left is null) { if (right is null) return true; else return false; } else return left.Equals(right); }
		public static bool operator !=(CigiHatHotExtResponse left, CigiHatHotExtResponse right) {	return !(left == right); }
		/// <summary>
		/// False for null or for an invalid pointer.
		/// </summary>
		public static implicit operator bool(CigiHatHotExtResponse obj) {	return (obj != null) && obj.IsValidPtr; }
		/// <summary>
		/// Compares native addresses only.
		/// </summary>
		public bool Equals(CigiHatHotExtResponse other) { if (other is null) return false; return self.Handle == other.self.Handle; }
		public override bool Equals(object obj) { return Equals(obj as CigiHatHotExtResponse); }
		/// <summary>
		/// Must stay consistent with Equals.
		/// </summary>
		public override int GetHashCode() { return self.Handle.GetHashCode(); }

		/// <summary>
		/// Set the HAT/HOT request ID to which this response applies.
		/// </summary>
		public void SetHatHotID(int id) { CIGIConnector_CigiHatHotExtResponse_setHatHotID(self, id); }
		/// <summary>
		/// Set the flag to determine whether or not a surface exists along the projection ray from the HOT/HAT request defined by the ID field.
		/// </summary>
		public void SetResponseValid(int valid) { CIGIConnector_CigiHatHotExtResponse_setResponseValid(self, valid); }
		/// <summary>
		/// Set the height of the requested position above the terrain.
		/// </summary>
		public void SetHeightAbove(double height) { CIGIConnector_CigiHatHotExtResponse_setHeightAbove(self, height); }
		/// <summary>
		/// Set the height of the terrain geometry above the vertical datum at the specified Latitude and Longitude.
		/// </summary>
		public void SetHeightOf(double height) { CIGIConnector_CigiHatHotExtResponse_setHeightOf(self, height); }
		/// <summary>
		/// Set the azimuth of the normal vector of the terrain surface at the point of intersection.
		/// </summary>
		public void SetAzimuth(float a) { CIGIConnector_CigiHatHotExtResponse_setAzimuth(self, a); }
		/// <summary>
		/// Set the elevation of the normal vector of the terrain surface at the point of intersection.
		/// </summary>
		public void SetElevation(float e) { CIGIConnector_CigiHatHotExtResponse_setElevation(self, e); }
		/// <summary>
		/// Set the material code of the surface found at the point of intersection.
		/// </summary>
		public void SetMaterialCode(uint code) { CIGIConnector_CigiHatHotExtResponse_setMaterialCode(self, code); }
	}
	/// <summary>
	/// LosResponse represents a single CIGI 2.1 Line-of-Sight Response v3 packet. See the [official CIGI specification](https://www.sisostds.org/Details.aspx?EntityType=Standard&StandardId=371) and the [detailed description of the Communication Protocol](ig_cigi.md) for a complete description of the packet structure.
	/// </summary>
	public class CigiLosResponse : CigiIGPacket
	{
		/// <summary>
		/// Zero handle until the constructor assigns the native pointer.
		/// </summary>
		internal System.Runtime.InteropServices.HandleRef self = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
		
		/// <summary>
		/// Cdecl and the library name must match the native exports.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static System.IntPtr CIGIConnector_CigiLosResponse_getCigiIGPacket(System.IntPtr ptr);
		/// <summary>
		/// The ID is passed unchanged. Matching it to a pending request is left to the caller.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void CIGIConnector_CigiLosResponse_setLosID(System.Runtime.InteropServices.HandleRef self,int id);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void CIGIConnector_CigiLosResponse_setEntityID(System.Runtime.InteropServices.HandleRef self,int id);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void CIGIConnector_CigiLosResponse_setEntityValid(System.Runtime.InteropServices.HandleRef self,int valid);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void CIGIConnector_CigiLosResponse_setResponseValid(System.Runtime.InteropServices.HandleRef self,int valid);
		/// <summary>
		/// The count is a plain int. Negative values are not rejected on this side.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void CIGIConnector_CigiLosResponse_setResponseCount(System.Runtime.InteropServices.HandleRef self,int count);
		/// <summary>
		/// Visibility is an int flag passed unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void CIGIConnector_CigiLosResponse_setVisible(System.Runtime.InteropServices.HandleRef self,int v);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void CIGIConnector_CigiLosResponse_setRange(System.Runtime.InteropServices.HandleRef self,double r);

		/// <summary>
		/// The base class receives the pointer from getCigiIGPacket, and self keeps the derived one
		/// used by every setter.
		/// </summary>
		internal CigiLosResponse(System.IntPtr ptr) : base(CIGIConnector_CigiLosResponse_getCigiIGPacket(ptr)) { self = new System.Runtime.InteropServices.HandleRef(this, ptr); }
		/// <summary>
		/// A null wrapper gives the shared empty handle instead of an exception.
		/// </summary>
		internal static System.Runtime.InteropServices.HandleRef GetSelf(CigiLosResponse obj) { return (obj == null) ? CigiIGPacket.empty_self : obj.self; }
		public override System.IntPtr GetPtr() { return self.Handle; }
		public override bool IsNullPtr { get { return self.Handle == System.IntPtr.Zero; } }
		/// <summary>
		/// "is null" prevents recursion, and null equals only null.
		/// </summary>
		public static bool operator ==(CigiLosResponse left, CigiLosResponse right) { if (left is null) { if (right is null) return true; else return false; } else return left.Equals(right); }
		public static bool operator !=(CigiLosResponse left, CigiLosResponse right) {	return !(left == right); }
		/// <summary>
		/// False for null or for an invalid pointer.
		/// </summary>
		public static implicit operator bool(CigiLosResponse obj) {	return (obj != null) && obj.IsValidPtr; }
		/// <summary>
		/// Identity is the native address.
		/// </summary>
		public bool Equals(CigiLosResponse other) { if (other is null) return false; return self.Handle == other.self.Handle; }
		public override bool Equals(object obj) { return Equals(obj as CigiLosResponse); }
		/// <summary>
		/// Must stay consistent with Equals.
		/// </summary>
		public override int GetHashCode() { return self.Handle.GetHashCode(); }

		/// <summary>
		/// Set the LOS request ID to which this response applies.
		/// </summary>
		public void SetLosID(int id) { CIGIConnector_CigiLosResponse_setLosID(self, id); }
		/// <summary>
		/// Set the ID of the entity intersected by the LOS segment.
		/// </summary>
		public void SetEntityID(int id) { CIGIConnector_CigiLosResponse_setEntityID(self, id); }
		/// <summary>
		/// Set the flag to determine whether or not the LOS segment intersected an entity.
		/// </summary>
		public void SetEntityValid(int valid) { CIGIConnector_CigiLosResponse_setEntityValid(self, valid); }
		/// <summary>
		/// Set the flag to determine whether or not the LOS segment intersected some object in the scene.
		/// </summary>
		public void SetResponseValid(int valid) { CIGIConnector_CigiLosResponse_setResponseValid(self, valid); }
		/// <summary>
		/// Set the number of intersection positions of the Line-of-Sight (LOS) segment with an object in the scene.
		/// </summary>
		public void SetResponseCount(int count) { CIGIConnector_CigiLosResponse_setResponseCount(self, count); }
		/// <summary>
		/// Set the flag to determine whether the target entity is visible from the source entity.
		/// </summary>
		public void SetVisible(int v) { CIGIConnector_CigiLosResponse_setVisible(self, v); }
		/// <summary>
		/// Set the distance from the LOS start position to the point of intersection of the LOS segment with some object in the scene.
		/// </summary>
		public void SetRange(double r) { CIGIConnector_CigiLosResponse_setRange(self, r); }
	}
	/// <summary>
	/// LosExtResponse represents a single CIGI 2.1 Line-of-Sight Extended Response v4 packet. See the [official CIGI specification](https://www.sisostds.org/Details.aspx?EntityType=Standard&StandardId=371) and the [detailed description of the Communication Protocol](ig_cigi.md) for a complete description of the packet structure.
	/// </summary>
	public class CigiLosExtResponse : CigiIGPacket
	{
		/// <summary>
		/// Zero handle until the constructor assigns the native pointer.
		/// </summary>
		internal System.Runtime.InteropServices.HandleRef self = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
		
		/// <summary>
		/// Every import here relies on Cdecl and this library name matching the native exports.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static System.IntPtr CIGIConnector_CigiLosExtResponse_getCigiIGPacket(System.IntPtr ptr);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void CIGIConnector_CigiLosExtResponse_setLosID(System.Runtime.InteropServices.HandleRef self,int id);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void CIGIConnector_CigiLosExtResponse_setEntityID(System.Runtime.InteropServices.HandleRef self,int id);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void CIGIConnector_CigiLosExtResponse_setEntityValid(System.Runtime.InteropServices.HandleRef self,int valid);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void CIGIConnector_CigiLosExtResponse_setResponseValid(System.Runtime.InteropServices.HandleRef self,int valid);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void CIGIConnector_CigiLosExtResponse_setResponseCount(System.Runtime.InteropServices.HandleRef self,int count);
		/// <summary>
		/// Range validity is set separately from SetRange. Writing a range does not change this
		/// flag on this side.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void CIGIConnector_CigiLosExtResponse_setRangeValid(System.Runtime.InteropServices.HandleRef self,int valid);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void CIGIConnector_CigiLosExtResponse_setVisible(System.Runtime.InteropServices.HandleRef self,int v);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void CIGIConnector_CigiLosExtResponse_setRange(System.Runtime.InteropServices.HandleRef self,double r);
		/// <summary>
		/// "in" passes the dvec3 by reference, so the native function receives a pointer to the
		/// caller's struct rather than a copy on the stack. The managed field layout must match the
		/// native one, or the coordinates are read from the wrong offsets.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void CIGIConnector_CigiLosExtResponse_setPosition(System.Runtime.InteropServices.HandleRef self,in dvec3 p);
		/// <summary>
		/// The vec4 is passed by reference as well, so its layout must match the native colour
		/// type.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void CIGIConnector_CigiLosExtResponse_setColor(System.Runtime.InteropServices.HandleRef self,in vec4 c);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void CIGIConnector_CigiLosExtResponse_setAzimuth(System.Runtime.InteropServices.HandleRef self,float a);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void CIGIConnector_CigiLosExtResponse_setElevation(System.Runtime.InteropServices.HandleRef self,float e);
		/// <summary>
		/// The material code passes unchanged as a uint.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void CIGIConnector_CigiLosExtResponse_setMaterialCode(System.Runtime.InteropServices.HandleRef self,uint code);

		/// <summary>
		/// Base and derived pointers are separate. Setters use self, which keeps this wrapper alive
		/// through each native call.
		/// </summary>
		internal CigiLosExtResponse(System.IntPtr ptr) : base(CIGIConnector_CigiLosExtResponse_getCigiIGPacket(ptr)) { self = new System.Runtime.InteropServices.HandleRef(this, ptr); }
		/// <summary>
		/// A null wrapper maps to the shared empty handle instead of throwing.
		/// </summary>
		internal static System.Runtime.InteropServices.HandleRef GetSelf(CigiLosExtResponse obj) { return (obj == null) ? CigiIGPacket.empty_self : obj.self; }
		public override System.IntPtr GetPtr() { return self.Handle; }
		public override bool IsNullPtr { get { return self.Handle == System.IntPtr.Zero; } }
		/// <summary>
		/// "is null" prevents recursion, and null equals only null.
		/// </summary>
		public static bool operator ==(CigiLosExtResponse left, CigiLosExtResponse right) { if (left is null) { if (right is null) return true; else return false; } else return left.Equals(right); }
		public static bool operator !=(CigiLosExtResponse left, CigiLosExtResponse right) {	return !(left == right); }
		/// <summary>
		/// False for null or for an invalid native pointer.
		/// </summary>
		public static implicit operator bool(CigiLosExtResponse obj) {	return (obj != null) && obj.IsValidPtr; }
		/// <summary>
		/// Compares native addresses only, so separate wrappers around one packet are equal.
		/// </summary>
		public bool Equals(CigiLosExtResponse other) { if (other is null) return false; return self.Handle == other.self.Handle; }
		public override bool Equals(object obj) { return Equals(obj as CigiLosExtResponse); }
		/// <summary>
		/// Must stay consistent with Equals.
		/// </summary>
		public override int GetHashCode() { return self.Handle.GetHashCode(); }

		/// <summary>
		/// Set the LOS request ID to which this response applies.
		/// </summary>
		public void SetLosID(int id) { CIGIConnector_CigiLosExtResponse_setLosID(self, id); }
		/// <summary>
		/// Set the ID of the entity intersected by the LOS segment.
		/// </summary>
		public void SetEntityID(int id) { CIGIConnector_CigiLosExtResponse_setEntityID(self, id); }
		/// <summary>
		/// Set the flag to determine whether or not the LOS segment intersected an entity.
		/// </summary>
		public void SetEntityValid(int valid) { CIGIConnector_CigiLosExtResponse_setEntityValid(self, valid); }
		/// <summary>
		/// Set the flag to determine whether or not the LOS segment intersected some object in the scene.
		/// </summary>
		public void SetResponseValid(int valid) { CIGIConnector_CigiLosExtResponse_setResponseValid(self, valid); }
		/// <summary>
		/// Set the number of intersection positions of the Line-of-Sight (LOS) segment with an object in the scene.
		/// </summary>
		public void SetResponseCount(int count) { CIGIConnector_CigiLosExtResponse_setResponseCount(self, count); }
		/// <summary>
		/// Set the flag to determine whether the range value is valid.
		/// </summary>
		public void SetRangeValid(int valid) { CIGIConnector_CigiLosExtResponse_setRangeValid(self, valid); }
		/// <summary>
		/// Set the flag to determine whether the target entity is visible from the source entity.
		/// </summary>
		public void SetVisible(int v) { CIGIConnector_CigiLosExtResponse_setVisible(self, v); }
		/// <summary>
		/// Set the distance from the LOS start position to the point of intersection of the LOS segment with some object in the scene.
		/// </summary>
		public void SetRange(double r) { CIGIConnector_CigiLosExtResponse_setRange(self, r); }
		/// <summary>
		/// Set the x, y and z positions of the point of intersection.
		/// </summary>
		public void SetPosition(in dvec3 p) { CIGIConnector_CigiLosExtResponse_setPosition(self, in p); }
		/// <summary>
		/// Set the color of the geometry intersected by the LOS segment.
		/// </summary>
		public void SetColor(in vec4 c) { CIGIConnector_CigiLosExtResponse_setColor(self, in c); }
		/// <summary>
		/// Set the azimuth of the normal vector of the polygon intercepted by the LOS segment.
		/// </summary>
		public void SetAzimuth(float a) { CIGIConnector_CigiLosExtResponse_setAzimuth(self, a); }
		/// <summary>
		/// Set the elevation of the normal vector of the polygon intercepted by the LOS segment.
		/// </summary>
		public void SetElevation(float e) { CIGIConnector_CigiLosExtResponse_setElevation(self, e); }
		/// <summary>
		/// Set the material code of the surface found at the point of intersection.
		/// </summary>
		public void SetMaterialCode(uint code) { CIGIConnector_CigiLosExtResponse_setMaterialCode(self, code); }
	}
}
