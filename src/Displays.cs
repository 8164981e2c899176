/*
 * Queries the native side about attached displays and their video modes, using static members only
 * and no per-instance state. Displays are addressed by an int index that each per-display method
 * passes straight to native without checking it here. FindDisplay turns a name or an unique ID
 * into such an index, and GetUniqueID reads an ID back from an index. Each display's modes are
 * addressed by a second index, used by GetModeResolution and GetModeRefreshRate, and FindMode
 * looks one up from a resolution, optionally with a refresh rate. Vector results come back through
 * out parameters that native fills.
 */
using System.Runtime.InteropServices;

namespace Dravorix {
public class Displays {

	#region Nested types
	/// <summary>
	/// UNKNOWN is -1 and LANDSCAPE is 0, so the implicit values continue as LANDSCAPE_FLIPPED = 1,
	/// PORTRAIT = 2 and PORTRAIT_FLIPPED = 3. These must match the native numbering, because
	/// Displays_getOrientation returns the enum directly.
	/// </summary>
	public enum ORIENTATION {
		UNKNOWN = -1,
		LANDSCAPE = 0,
		LANDSCAPE_FLIPPED,
		PORTRAIT,
		PORTRAIT_FLIPPED,
	}
	#endregion

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int Displays_getMain();
	internal static int InternalGetMain() {
		return Displays_getMain();
	}
	/// <summary>
	/// Main, Current, DefaultSystemDPI and Num each call native on every read, and nothing is
	/// cached. A loop bound taken from Num is therefore the result of one native call.
	/// </summary>
	public static int Main { get => InternalGetMain(); }
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int Displays_getCurrent();
	internal static int InternalGetCurrent() {
		return Displays_getCurrent();
	}
	public static int Current { get => InternalGetCurrent(); }
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int Displays_getDefaultSystemDPI();
	internal static int InternalGetDefaultSystemDPI() {
		return Displays_getDefaultSystemDPI();
	}
	public static int DefaultSystemDPI { get => InternalGetDefaultSystemDPI(); }
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int Displays_getNum();
	internal static int InternalGetNum() {
		return Displays_getNum();
	}
	public static int Num { get => InternalGetNum(); }

	#region Methods
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Displays_getPosition(int display_index, out ivec2 ret);
	/// <summary>
	/// Native writes the position into the out local, which is then returned by value.
	/// display_index is passed through unchecked.
	/// </summary>
	public static ivec2 GetPosition(int display_index) {
		ivec2 result;
		Displays_getPosition(display_index, out result);
		return result;
	}

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Displays_getResolution(int display_index, out ivec2 ret);
	/// <summary>
	/// Same out-parameter pattern as GetPosition, applied to the display's resolution.
	/// </summary>
	public static ivec2 GetResolution(int display_index) {
		ivec2 result;
		Displays_getResolution(display_index, out result);
		return result;
	}

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int Displays_getRefreshRate(int display_index);
	public static int GetRefreshRate(int display_index) {
		return Displays_getRefreshRate(display_index);
	}

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int Displays_getCurrentMode(int display_index);
	public static int GetCurrentMode(int display_index) {
		return Displays_getCurrentMode(display_index);
	}

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int Displays_getDesktopMode(int display_index);
	public static int GetDesktopMode(int display_index) {
		return Displays_getDesktopMode(display_index);
	}

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern ORIENTATION Displays_getOrientation(int display_index);
	/// <summary>
	/// The native int is taken directly as ORIENTATION through the enum's int underlying type. A C#
	/// enum also holds values outside its declared members, so an undeclared number passes through
	/// unchanged.
	/// </summary>
	public static ORIENTATION GetOrientation(int display_index) {
		return Displays_getOrientation(display_index);
	}

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int Displays_getDPI(int display_index);
	public static int GetDPI(int display_index) {
		return Displays_getDPI(display_index);
	}

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return : MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
	internal static extern string Displays_getName(int display_index);
	/// <summary>
	/// The returned string is converted by the custom marshaler named Wrapper+UTF8Marshaler.
	/// </summary>
	public static string GetName(int display_index) {
		return Displays_getName(display_index);
	}

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int Displays_getUniqueID(int display_index);
	public static int GetUniqueID(int display_index) {
		return Displays_getUniqueID(display_index);
	}

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int Displays_findDisplay([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
	/// <summary>
	/// The name and unique-ID lookups are exported under distinct names, findDisplay and
	/// findDisplay_1, and these C# overloads present them as one method.
	/// </summary>
	public static int FindDisplay(string name) {
		return Displays_findDisplay(name);
	}

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int Displays_findDisplay_1(int unique_id);
	/// <summary>
	/// Overload resolution selects this version for an int argument and the name version for a
	/// string.
	/// </summary>
	public static int FindDisplay(int unique_id) {
		return Displays_findDisplay_1(unique_id);
	}

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int Displays_getNumModes(int display_index);
	public static int GetNumModes(int display_index) {
		return Displays_getNumModes(display_index);
	}

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Displays_getModeResolution(int display_index, int mode_index, out ivec2 ret);
	/// <summary>
	/// mode_index and display_index both go to native unchecked, and native fills the out ivec2.
	/// </summary>
	public static ivec2 GetModeResolution(int display_index, int mode_index) {
		ivec2 result;
		Displays_getModeResolution(display_index, mode_index, out result);
		return result;
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int Displays_getModeRefreshRate(int display_index, int mode_index);
	public static int GetModeRefreshRate(int display_index, int mode_index) {
		return Displays_getModeRefreshRate(display_index, mode_index);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int Displays_findMode(int display_index, in ivec2 resolution);
	/// <summary>
	/// `in` passes the ivec2 by read-only reference, so native receives a pointer to the caller's
	/// value and no copy is made on this side.
	/// </summary>
	public static int FindMode(int display_index, in ivec2 resolution) {
		return Displays_findMode(display_index, in resolution);
	}

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int Displays_findMode_1(int display_index, in ivec2 resolution, int refresh_rate);
	/// <summary>
	/// The same lookup with a refresh rate added, forwarded to the separate export findMode_1.
	/// </summary>
	public static int FindMode(int display_index, in ivec2 resolution, int refresh_rate) {
		return Displays_findMode_1(display_index, in resolution, refresh_rate);
	}
	#endregion
}

}
