/*
 * Gives managed code static access to a native tracking plugin by forwarding each call to one
 * exported function of the DravorixWrapper_double_x64d library. GetPlugin fetches a single native
 * handle on first use and keeps it in the static field self. That handle is the first argument of
 * every export, so callers never create an instance or pass a handle. Each public method and
 * property first runs GetPlugin, then makes one forwarding call and returns the result unchanged.
 * Nothing is cached or range-checked on the managed side. Each data category has a count property
 * plus getters keyed by an integer index.
 */
namespace Dravorix.Plugins
{
	/// <summary>
	/// Every member is static, so the handle and the loaded flag are shared by all callers. The
	/// class is neither static nor sealed, so subclasses can reach the protected Internal*
	/// accessors.
	/// </summary>
	public class ARTTracker
	{
		/// <summary>
		/// Starts at zero. GetPlugin replaces it with the value returned by
		/// ARTTracker_ARTTracker_get, and every export then receives it as its first argument.
		/// Because it is internal, other code in the assembly can overwrite it, and later calls
		/// would then go to the new handle.
		/// </summary>
		internal static nint self = default;
		/// <summary>
		/// Once this is true, GetPlugin never calls the getter export again. Nothing in this class
		/// sets it back to false, so the handle is fetched once per process in the normal case.
		/// </summary>
		internal static bool loaded = false;
		
		/// <summary>
		/// The members have explicit values rather than values counting up from zero.
		/// FLYSTICK_MAX_BUTTON and MEATOOL_MAX_BUTTON both equal 16, so ToString or Enum.GetName on
		/// a value of 16 may return either name, and no code can tell those two apart by value.
		/// </summary>
		public enum DTRACKSDK
		{
			FLYSTICK_MAX_BUTTON = 16,
			FLYSTICK_MAX_JOYSTICK = 8,
			MEATOOL_MAX_BUTTON = 16,
			HAND_MAX_FINGER = 5,
			HUMAN_MAX_JOINTS = 200,
		};
		/// <summary>
		/// NONE is 0 and each later member is one more than the one before it, so TIMEOUT is 1, NET
		/// is 2 and PARSE is 3. default(ERROR) is NONE. The underlying type is int, and that is how
		/// the native return value of getLastDataError is read.
		/// </summary>
		public enum ERROR
		{
			NONE = 0,
			TIMEOUT,
			NET,
			PARSE,
		};
		
		
		/// <summary>
		/// Every import in this class uses this library name with no file extension, so the runtime
		/// adds the platform prefix or suffix when it probes. Each import also uses Cdecl. A new
		/// import has to copy both settings, or it binds to a different library or calling
		/// convention. The library loads on the first call into any import, which is normally the
		/// getter inside GetPlugin.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern nint ARTTracker_ARTTracker_get();
		
		internal static void GetPlugin()
		{
			if (!loaded) self = ARTTracker_ARTTracker_get();
			loaded = true;
		}
		
		/// <summary>
		/// U1 reads the native return as a single byte. Without it, P/Invoke would marshal bool as
		/// a four-byte Win32 BOOL and could misread the value. receive, start and stop all carry
		/// this attribute for that reason.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool ARTTracker_ARTTracker_receive(nint self);
		/// <summary>
		/// No other method in this class calls the receive export, so it runs only when a caller
		/// invokes Receive. The bool it returns is passed back without interpretation.
		/// </summary>
		public static bool Receive()
		{
			GetPlugin();
			return ARTTracker_ARTTracker_receive(self);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ARTTracker_ARTTracker_getFrameCounter(nint self);
		/// <summary>
		/// This is protected, so derived classes can call it directly. The public FrameCounter
		/// property is only a getter over it. Every Num* count, TimeStamp and LastDataError follows
		/// the same pairing of a protected accessor and a public property.
		/// </summary>
		protected static int InternalGetFrameCounter()
		{
			GetPlugin();
			return ARTTracker_ARTTracker_getFrameCounter(self);
		}
		/// <summary>
		/// Nothing is cached. Every read makes a new P/Invoke call, so two reads in a row are two
		/// separate native calls.
		/// </summary>
		public static int FrameCounter {
			get => InternalGetFrameCounter();
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern double ARTTracker_ARTTracker_getTimeStamp(nint self);
		protected static double InternalGetTimeStamp()
		{
			GetPlugin();
			return ARTTracker_ARTTracker_getTimeStamp(self);
		}
		/// <summary>
		/// The native double is returned as-is, with no unit conversion or rounding on the managed
		/// side.
		/// </summary>
		public static double TimeStamp {
			get => InternalGetTimeStamp();
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ARTTracker_ARTTracker_init(nint self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler,  MarshalType="Dravorix.Wrapper+UTF8Marshaler")] string ip, int port);
		/// <summary>
		/// When an argument is omitted, the default is used; the port default is 5000. C# compiles
		/// optional defaults into each call site, so changing them only affects callers after they
		/// are rebuilt. The int result is returned raw and is not mapped onto ERROR.
		/// </summary>
		public static int Init(string ip = "192.168.1.100", int port = 5000)
		{
			GetPlugin();
			return ARTTracker_ARTTracker_init(self, ip, port);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool ARTTracker_ARTTracker_start(nint self);
		/// <summary>
		/// The class does not track whether Init has run, so the order of Init, Start, Receive and
		/// Stop is left to the caller and the native side.
		/// </summary>
		public static bool Start()
		{
			GetPlugin();
			return ARTTracker_ARTTracker_start(self);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool ARTTracker_ARTTracker_stop(nint self);
		/// <summary>
		/// Stop does not clear self or loaded. A later Init or Start therefore reuses the same
		/// handle.
		/// </summary>
		public static bool Stop()
		{
			GetPlugin();
			return ARTTracker_ARTTracker_stop(self);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ARTTracker_ARTTracker_getNumBody(nint self);
		protected static int InternalGetNumBody()
		{
			GetPlugin();
			return ARTTracker_ARTTracker_getNumBody(self);
		}
		/// <summary>
		/// This count comes straight from native code on every read. No getter in the class checks
		/// an index against it.
		/// </summary>
		public static int NumBody {
			get => InternalGetNumBody();
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ARTTracker_ARTTracker_getBodyID(nint self, int index);
		/// <summary>
		/// index is forwarded unchanged, so an out-of-range value is handled by whatever the export
		/// does. The returned ID is separate from the index: the other body getters take the index,
		/// not this ID.
		/// </summary>
		public static int GetBodyID(int index)
		{
			GetPlugin();
			return ARTTracker_ARTTracker_getBodyID(self, index);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern double ARTTracker_ARTTracker_getBodyQuality(nint self, int index);
		/// <summary>
		/// The quality value is forwarded raw and is not clamped or scaled.
		/// </summary>
		public static double GetBodyQuality(int index)
		{
			GetPlugin();
			return ARTTracker_ARTTracker_getBodyQuality(self, index);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ARTTracker_ARTTracker_getBodyLocation(nint self, int index, out dvec3 ret);
		/// <summary>
		/// The export writes its result through the out parameter instead of returning it. This
		/// wrapper just returns what was written. Every other Location, Rotation, Covariance and
		/// Phalanx getter in this class uses the same out pattern.
		/// </summary>
		public static dvec3 GetBodyLocation(int index)
		{
			GetPlugin();
			ARTTracker_ARTTracker_getBodyLocation(self, index, out var ret);
			return ret;
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ARTTracker_ARTTracker_getBodyRotation(nint self, int index, out dmat4 ret);
		/// <summary>
		/// The result comes back as a dmat4 through the out parameter, like the location getters,
		/// and is not converted.
		/// </summary>
		public static dmat4 GetBodyRotation(int index)
		{
			GetPlugin();
			ARTTracker_ARTTracker_getBodyRotation(self, index, out var ret);
			return ret;
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ARTTracker_ARTTracker_getNumFlyStick(nint self);
		protected static int InternalGetNumFlyStick()
		{
			GetPlugin();
			return ARTTracker_ARTTracker_getNumFlyStick(self);
		}
		/// <summary>
		/// The per-fly-stick getters below take an index, which is passed through without any check
		/// against this count.
		/// </summary>
		public static int NumFlyStick {
			get => InternalGetNumFlyStick();
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ARTTracker_ARTTracker_getFlyStickID(nint self, int index);
		public static int GetFlyStickID(int index)
		{
			GetPlugin();
			return ARTTracker_ARTTracker_getFlyStickID(self, index);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern double ARTTracker_ARTTracker_getFlyStickQuality(nint self, int index);
		public static double GetFlyStickQuality(int index)
		{
			GetPlugin();
			return ARTTracker_ARTTracker_getFlyStickQuality(self, index);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ARTTracker_ARTTracker_getFlyStickNumButton(nint self, int index);
		/// <summary>
		/// The button count is read for one fly stick, chosen by index. GetFlyStickButton does not
		/// check its button_index against this count.
		/// </summary>
		public static int GetFlyStickNumButton(int index)
		{
			GetPlugin();
			return ARTTracker_ARTTracker_getFlyStickNumButton(self, index);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ARTTracker_ARTTracker_getFlyStickButton(nint self, int index, int button_index);
		/// <summary>
		/// The first index chooses the fly stick and the second chooses the button. Both are
		/// forwarded unchanged, and the int state is returned raw.
		/// </summary>
		public static int GetFlyStickButton(int index, int button_index)
		{
			GetPlugin();
			return ARTTracker_ARTTracker_getFlyStickButton(self, index, button_index);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ARTTracker_ARTTracker_getFlyStickNumJoyStick(nint self, int index);
		/// <summary>
		/// Like the button count, this value is per fly stick and is not used to bound
		/// joystick_index in GetFlyStickJoyStick.
		/// </summary>
		public static int GetFlyStickNumJoyStick(int index)
		{
			GetPlugin();
			return ARTTracker_ARTTracker_getFlyStickNumJoyStick(self, index);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern double ARTTracker_ARTTracker_getFlyStickJoyStick(nint self, int index, int joystick_index);
		/// <summary>
		/// The joystick value is a double, returned exactly as the export produces it.
		/// </summary>
		public static double GetFlyStickJoyStick(int index, int joystick_index)
		{
			GetPlugin();
			return ARTTracker_ARTTracker_getFlyStickJoyStick(self, index, joystick_index);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ARTTracker_ARTTracker_getFlyStickLocation(nint self, int index, out dvec3 ret);
		/// <summary>
		/// This uses the same index as GetFlyStickID and the other fly stick getters, not the ID
		/// that GetFlyStickID returns.
		/// </summary>
		public static dvec3 GetFlyStickLocation(int index)
		{
			GetPlugin();
			ARTTracker_ARTTracker_getFlyStickLocation(self, index, out var ret);
			return ret;
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ARTTracker_ARTTracker_getFlyStickRotation(nint self, int index, out dmat4 ret);
		public static dmat4 GetFlyStickRotation(int index)
		{
			GetPlugin();
			ARTTracker_ARTTracker_getFlyStickRotation(self, index, out var ret);
			return ret;
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ARTTracker_ARTTracker_getNumMeaTool(nint self);
		protected static int InternalGetNumMeaTool()
		{
			GetPlugin();
			return ARTTracker_ARTTracker_getNumMeaTool(self);
		}
		/// <summary>
		/// The count is read fresh from native code every time. The mea tool getters do not check
		/// their index against it.
		/// </summary>
		public static int NumMeaTool {
			get => InternalGetNumMeaTool();
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ARTTracker_ARTTracker_getMeaToolID(nint self, int index);
		public static int GetMeaToolID(int index)
		{
			GetPlugin();
			return ARTTracker_ARTTracker_getMeaToolID(self, index);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern double ARTTracker_ARTTracker_getMeaToolQuality(nint self, int index);
		public static double GetMeaToolQuality(int index)
		{
			GetPlugin();
			return ARTTracker_ARTTracker_getMeaToolQuality(self, index);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ARTTracker_ARTTracker_getMeaToolNumButton(nint self, int index);
		/// <summary>
		/// The button count is per mea tool. GetMeaToolButton does not check its button_index
		/// against this value.
		/// </summary>
		public static int GetMeaToolNumButton(int index)
		{
			GetPlugin();
			return ARTTracker_ARTTracker_getMeaToolNumButton(self, index);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ARTTracker_ARTTracker_getMeaToolButton(nint self, int index, int button_index);
		/// <summary>
		/// The first index chooses the mea tool and the second chooses the button. Both go to the
		/// export unchanged.
		/// </summary>
		public static int GetMeaToolButton(int index, int button_index)
		{
			GetPlugin();
			return ARTTracker_ARTTracker_getMeaToolButton(self, index, button_index);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ARTTracker_ARTTracker_getMeaToolLocation(nint self, int index, out dvec3 ret);
		public static dvec3 GetMeaToolLocation(int index)
		{
			GetPlugin();
			ARTTracker_ARTTracker_getMeaToolLocation(self, index, out var ret);
			return ret;
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ARTTracker_ARTTracker_getMeaToolRotation(nint self, int index, out dmat4 ret);
		public static dmat4 GetMeaToolRotation(int index)
		{
			GetPlugin();
			ARTTracker_ARTTracker_getMeaToolRotation(self, index, out var ret);
			return ret;
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern double ARTTracker_ARTTracker_getMeaToolTipRadius(nint self, int index);
		/// <summary>
		/// The tip radius is returned as the raw native double.
		/// </summary>
		public static double GetMeaToolTipRadius(int index)
		{
			GetPlugin();
			return ARTTracker_ARTTracker_getMeaToolTipRadius(self, index);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ARTTracker_ARTTracker_getMeaToolCovariance(nint self, int index, out dmat4 ret);
		/// <summary>
		/// The export fills a dmat4 through the out parameter, the same way the rotation getters
		/// work.
		/// </summary>
		public static dmat4 GetMeaToolCovariance(int index)
		{
			GetPlugin();
			ARTTracker_ARTTracker_getMeaToolCovariance(self, index, out var ret);
			return ret;
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ARTTracker_ARTTracker_getNumMeaRef(nint self);
		protected static int InternalGetNumMeaRef()
		{
			GetPlugin();
			return ARTTracker_ARTTracker_getNumMeaRef(self);
		}
		/// <summary>
		/// The mea ref getters take an index, which is forwarded without any check against this
		/// count.
		/// </summary>
		public static int NumMeaRef {
			get => InternalGetNumMeaRef();
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ARTTracker_ARTTracker_getMeaRefID(nint self, int index);
		public static int GetMeaRefID(int index)
		{
			GetPlugin();
			return ARTTracker_ARTTracker_getMeaRefID(self, index);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern double ARTTracker_ARTTracker_getQuality(nint self, int index);
		/// <summary>
		/// The export name has no category stem. Like the others, the index is forwarded unchanged,
		/// and what it refers to is decided by the native side.
		/// </summary>
		public static double GetQuality(int index)
		{
			GetPlugin();
			return ARTTracker_ARTTracker_getQuality(self, index);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ARTTracker_ARTTracker_getMeaRefLocation(nint self, int index, out dvec3 ret);
		public static dvec3 GetMeaRefLocation(int index)
		{
			GetPlugin();
			ARTTracker_ARTTracker_getMeaRefLocation(self, index, out var ret);
			return ret;
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ARTTracker_ARTTracker_getMeaRefRotation(nint self, int index, out dmat4 ret);
		public static dmat4 GetMeaRefRotation(int index)
		{
			GetPlugin();
			ARTTracker_ARTTracker_getMeaRefRotation(self, index, out var ret);
			return ret;
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ARTTracker_ARTTracker_getNumMarker(nint self);
		protected static int InternalGetNumMarker()
		{
			GetPlugin();
			return ARTTracker_ARTTracker_getNumMarker(self);
		}
		public static int NumMarker {
			get => InternalGetNumMarker();
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ARTTracker_ARTTracker_getMarkID(nint self, int index);
		/// <summary>
		/// With no EntryPoint set, P/Invoke binds by the extern method's own name. The import names
		/// therefore have to match the exports exactly, including the Mark stem used here next to
		/// NumMarker.
		/// </summary>
		public static int GetMarkID(int index)
		{
			GetPlugin();
			return ARTTracker_ARTTracker_getMarkID(self, index);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern double ARTTracker_ARTTracker_getMarkQuality(nint self, int index);
		public static double GetMarkQuality(int index)
		{
			GetPlugin();
			return ARTTracker_ARTTracker_getMarkQuality(self, index);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ARTTracker_ARTTracker_getMarkLocation(nint self, int index, out dvec3 ret);
		/// <summary>
		/// This returns only a location. Unlike the other categories, the class has no marker
		/// rotation getter.
		/// </summary>
		public static dvec3 GetMarkLocation(int index)
		{
			GetPlugin();
			ARTTracker_ARTTracker_getMarkLocation(self, index, out var ret);
			return ret;
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ARTTracker_ARTTracker_getNumHand(nint self);
		protected static int InternalGetNumHand()
		{
			GetPlugin();
			return ARTTracker_ARTTracker_getNumHand(self);
		}
		/// <summary>
		/// The hand getters take an index, which is forwarded without any check against this count.
		/// </summary>
		public static int NumHand {
			get => InternalGetNumHand();
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ARTTracker_ARTTracker_getHandID(nint self, int index);
		public static int GetHandID(int index)
		{
			GetPlugin();
			return ARTTracker_ARTTracker_getHandID(self, index);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern double ARTTracker_ARTTracker_getHandQuality(nint self, int index);
		public static double GetHandQuality(int index)
		{
			GetPlugin();
			return ARTTracker_ARTTracker_getHandQuality(self, index);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ARTTracker_ARTTracker_getHandLeft(nint self, int index);
		/// <summary>
		/// The result is an int, not a bool, and is passed on without interpretation.
		/// </summary>
		public static int GetHandLeft(int index)
		{
			GetPlugin();
			return ARTTracker_ARTTracker_getHandLeft(self, index);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ARTTracker_ARTTracker_getHandNumFinger(nint self, int index);
		/// <summary>
		/// The finger count is per hand. The finger getters below do not check finger_index against
		/// it.
		/// </summary>
		public static int GetHandNumFinger(int index)
		{
			GetPlugin();
			return ARTTracker_ARTTracker_getHandNumFinger(self, index);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ARTTracker_ARTTracker_getHandLocation(nint self, int index, out dvec3 ret);
		public static dvec3 GetHandLocation(int index)
		{
			GetPlugin();
			ARTTracker_ARTTracker_getHandLocation(self, index, out var ret);
			return ret;
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ARTTracker_ARTTracker_getHandRotation(nint self, int index, out dmat4 ret);
		public static dmat4 GetHandRotation(int index)
		{
			GetPlugin();
			ARTTracker_ARTTracker_getHandRotation(self, index, out var ret);
			return ret;
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ARTTracker_ARTTracker_getHandFingerLocation(nint self, int index, int finger_index, out dvec3 ret);
		/// <summary>
		/// The first index chooses the hand and the second chooses the finger. Both are forwarded
		/// unchanged, and the export fills the dvec3.
		/// </summary>
		public static dvec3 GetHandFingerLocation(int index, int finger_index)
		{
			GetPlugin();
			ARTTracker_ARTTracker_getHandFingerLocation(self, index, finger_index, out var ret);
			return ret;
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ARTTracker_ARTTracker_getHandFingerRotation(nint self, int index, int finger_index, out dmat4 ret);
		public static dmat4 GetHandFingerRotation(int index, int finger_index)
		{
			GetPlugin();
			ARTTracker_ARTTracker_getHandFingerRotation(self, index, finger_index, out var ret);
			return ret;
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern double ARTTracker_ARTTracker_getHandFingerTipRadius(nint self, int index, int finger_index);
		/// <summary>
		/// The tip radius for one finger is returned as the raw native double.
		/// </summary>
		public static double GetHandFingerTipRadius(int index, int finger_index)
		{
			GetPlugin();
			return ARTTracker_ARTTracker_getHandFingerTipRadius(self, index, finger_index);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ARTTracker_ARTTracker_getHandFingerLengthPhalanx(nint self, int index, int finger_index, out dvec3 ret);
		public static dvec3 GetHandFingerLengthPhalanx(int index, int finger_index)
		{
			GetPlugin();
			ARTTracker_ARTTracker_getHandFingerLengthPhalanx(self, index, finger_index, out var ret);
			return ret;
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ARTTracker_ARTTracker_getHandFingerAnglePhalanx(nint self, int index, int finger_index, out dvec2 ret);
		/// <summary>
		/// This getter alone uses a dvec2 out parameter, filled by the export like the dvec3 and
		/// dmat4 getters.
		/// </summary>
		public static dvec2 GetHandFingerAnglePhalanx(int index, int finger_index)
		{
			GetPlugin();
			ARTTracker_ARTTracker_getHandFingerAnglePhalanx(self, index, finger_index, out var ret);
			return ret;
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ARTTracker_ARTTracker_getNumHuman(nint self);
		protected static int InternalGetNumHuman()
		{
			GetPlugin();
			return ARTTracker_ARTTracker_getNumHuman(self);
		}
		/// <summary>
		/// The human getters take an index, which is forwarded without any check against this
		/// count.
		/// </summary>
		public static int NumHuman {
			get => InternalGetNumHuman();
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ARTTracker_ARTTracker_getHumanID(nint self, int index);
		public static int GetHumanID(int index)
		{
			GetPlugin();
			return ARTTracker_ARTTracker_getHumanID(self, index);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ARTTracker_ARTTracker_getHumanNumJoints(nint self, int index);
		/// <summary>
		/// The joint count is per human. The joint getters do not check joint_index against it.
		/// </summary>
		public static int GetHumanNumJoints(int index)
		{
			GetPlugin();
			return ARTTracker_ARTTracker_getHumanNumJoints(self, index);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ARTTracker_ARTTracker_getHumanJointID(nint self, int index, int joint_index);
		/// <summary>
		/// The returned joint ID is separate from joint_index. The other joint getters take
		/// joint_index, not this ID.
		/// </summary>
		public static int GetHumanJointID(int index, int joint_index)
		{
			GetPlugin();
			return ARTTracker_ARTTracker_getHumanJointID(self, index, joint_index);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern double ARTTracker_ARTTracker_getHumanJointQuality(nint self, int index, int joint_index);
		public static double GetHumanJointQuality(int index, int joint_index)
		{
			GetPlugin();
			return ARTTracker_ARTTracker_getHumanJointQuality(self, index, joint_index);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ARTTracker_ARTTracker_getHumanJointLocation(nint self, int index, int joint_index, out dvec3 ret);
		/// <summary>
		/// index chooses the human and joint_index chooses the joint. The export fills the dvec3
		/// location.
		/// </summary>
		public static dvec3 GetHumanJointLocation(int index, int joint_index)
		{
			GetPlugin();
			ARTTracker_ARTTracker_getHumanJointLocation(self, index, joint_index, out var ret);
			return ret;
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ARTTracker_ARTTracker_getHumanJointAngle(nint self, int index, int joint_index, out dvec3 ret);
		/// <summary>
		/// The angle comes back as a dvec3 through the out parameter, with no conversion on the
		/// managed side.
		/// </summary>
		public static dvec3 GetHumanJointAngle(int index, int joint_index)
		{
			GetPlugin();
			ARTTracker_ARTTracker_getHumanJointAngle(self, index, joint_index, out var ret);
			return ret;
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ARTTracker_ARTTracker_getHumanJointRotation(nint self, int index, int joint_index, out dmat4 ret);
		/// <summary>
		/// The joint rotation comes back as a dmat4 in the same out pattern as the other rotation
		/// getters.
		/// </summary>
		public static dmat4 GetHumanJointRotation(int index, int joint_index)
		{
			GetPlugin();
			ARTTracker_ARTTracker_getHumanJointRotation(self, index, joint_index, out var ret);
			return ret;
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ARTTracker_ARTTracker_getNumInertial(nint self);
		protected static int InternalGetNumInertial()
		{
			GetPlugin();
			return ARTTracker_ARTTracker_getNumInertial(self);
		}
		/// <summary>
		/// The inertial getters take an index, which is forwarded without any check against this
		/// count.
		/// </summary>
		public static int NumInertial {
			get => InternalGetNumInertial();
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ARTTracker_ARTTracker_getInertialID(nint self, int index);
		public static int GetInertialID(int index)
		{
			GetPlugin();
			return ARTTracker_ARTTracker_getInertialID(self, index);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ARTTracker_ARTTracker_getInertialState(nint self, int index);
		/// <summary>
		/// The state is an int, returned raw and not mapped to any enum.
		/// </summary>
		public static int GetInertialState(int index)
		{
			GetPlugin();
			return ARTTracker_ARTTracker_getInertialState(self, index);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern double ARTTracker_ARTTracker_getInertialError(nint self, int index);
		/// <summary>
		/// The error value is a double and is separate from the ERROR enum returned by
		/// LastDataError.
		/// </summary>
		public static double GetInertialError(int index)
		{
			GetPlugin();
			return ARTTracker_ARTTracker_getInertialError(self, index);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ARTTracker_ARTTracker_getInertialLocation(nint self, int index, out dvec3 ret);
		/// <summary>
		/// The location is filled through the out parameter and returned unchanged.
		/// </summary>
		public static dvec3 GetInertialLocation(int index)
		{
			GetPlugin();
			ARTTracker_ARTTracker_getInertialLocation(self, index, out var ret);
			return ret;
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ARTTracker_ARTTracker_getInertialRotation(nint self, int index, out dmat4 ret);
		public static dmat4 GetInertialRotation(int index)
		{
			GetPlugin();
			ARTTracker_ARTTracker_getInertialRotation(self, index, out var ret);
			return ret;
		}
		
		/// <summary>
		/// The enum is marshalled as its underlying int. A native value such as 7, which matches no
		/// member, is kept as an undefined ERROR value and does not throw.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern ARTTracker.ERROR ARTTracker_ARTTracker_getLastDataError(nint self);
		protected static ARTTracker.ERROR InternalGetLastDataError()
		{
			GetPlugin();
			return ARTTracker_ARTTracker_getLastDataError(self);
		}
		/// <summary>
		/// This reads the native error on demand. Nothing in this class resets it or checks it
		/// after Receive or Init.
		/// </summary>
		public static ARTTracker.ERROR LastDataError {
			get => InternalGetLastDataError();
		}
	}
}
