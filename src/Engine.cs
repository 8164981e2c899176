using System;
using System.Runtime.InteropServices;
using System.Reflection;
using System.IO;

namespace Dravorix
{
	public static class Engine
	{
		/// A template for declaring a delegate with no parameters and no return value.
		[UnmanagedFunctionPointer( CallingConvention.Cdecl )]
		public delegate void Callback0Delegate();

		/// <summary>
		/// Bit 0 of the compilation flags passed to native init. Each flag must stay a distinct
		/// power of two so they can be ORed.
		/// </summary>
		internal static readonly int DRAVORIX_COMPILATION_FLAG_DOUBLE = 1 << 0;
		/// <summary>
		/// Bit 1 of the compilation flags, value 2.
		/// </summary>
		internal static readonly int DRAVORIX_COMPILATION_FLAG_DEBUG = 1 << 1;
		/// <summary>
		/// Both bit flags ORed together: (1 &lt;&lt; 0) | (1 &lt;&lt; 1) = 1 | 2 = 3. This value is
		/// passed to native init on every Init call.
		/// </summary>
		internal static readonly int DRAVORIX_COMPILATION_FLAGS = DRAVORIX_COMPILATION_FLAG_DOUBLE | DRAVORIX_COMPILATION_FLAG_DEBUG;

		/// Engine initialization parameters
		public struct InitParameters
		{
			/// <summary>
			/// Any field left unset is null when it reaches native init. Init(string[]) fills only
			/// app_path and home_path.
			/// </summary>
			public string window_title;
			public string window_icon_path;
			public string app_path;
			public string home_path;
			public string project;
			/// <summary>
			/// Unlike the other string fields, password has no MarshalAs on either native
			/// signature, so it uses default string marshalling rather than the UTF-8 marshaler.
			/// </summary>
			public string password;
		}

		/// @ingroup C#_api
		/// Types of built-in callbacks
		public enum CALLBACK_INDEX
		{
			/// <summary>
			/// The ordinals of this enum are passed straight to the native callback functions.
			/// Inserting, removing or reordering members shifts every later value, and each one
			/// would then name a different native slot.
			/// </summary>
			BEGIN_UPDATE,
			BEGIN_PROPERTIES_UPDATE,
			END_PROPERTIES_UPDATE,
			BEGIN_INPUT_UPDATE,
			END_INPUT_UPDATE,
			BEGIN_CONTROLS_UPDATE,
			END_CONTROLS_UPDATE,
			BEGIN_WORLD_MANAGER_UPDATE,
			END_WORLD_MANAGER_UPDATE,
			BEGIN_SOUND_MANAGER_UPDATE,
			END_SOUND_MANAGER_UPDATE,
			BEGIN_RENDER_MANAGER_UPDATE,
			END_RENDER_MANAGER_UPDATE,
			BEGIN_LANDSCAPE_UPDATE,
			END_LANDSCAPE_UPDATE,
			BEGIN_LANDSCAPE_ASYNC_UPDATE,
			END_LANDSCAPE_ASYNC_UPDATE,
			BEGIN_GAME_UPDATE,
			END_GAME_UPDATE,
			BEGIN_RENDER_UPDATE,
			END_RENDER_UPDATE,
			BEGIN_EXPRESSION_UPDATE,
			END_EXPRESSION_UPDATE,
			BEGIN_SOUNDS_UPDATE,
			END_SOUNDS_UPDATE,
			BEGIN_PLUGINS_UPDATE,
			END_PLUGINS_UPDATE,
			BEGIN_EDITOR_UPDATE,
			END_EDITOR_UPDATE,
			BEGIN_SYSTEM_SCRIPT_UPDATE,
			END_SYSTEM_SCRIPT_UPDATE,
			BEGIN_SYSTEM_LOGIC_UPDATE,
			END_SYSTEM_LOGIC_UPDATE,
			BEGIN_WORLD_UPDATE,
			END_WORLD_UPDATE,
			BEGIN_WORLD_POST_UPDATE,
			END_WORLD_POST_UPDATE,
			BEGIN_SYSTEM_SCRIPT_POST_UPDATE,
			END_SYSTEM_SCRIPT_POST_UPDATE,
			BEGIN_SYSTEM_LOGIC_POST_UPDATE,
			END_SYSTEM_LOGIC_POST_UPDATE,
			BEGIN_EDITOR_POST_UPDATE,
			END_EDITOR_POST_UPDATE,
			BEGIN_PLUGINS_POST_UPDATE,
			END_PLUGINS_POST_UPDATE,
			BEGIN_SPATIAL_UPDATE,
			END_SPATIAL_UPDATE,
			BEGIN_ASYNC_TASKS_UPDATE,
			END_ASYNC_TASKS_UPDATE,
			BEGIN_FILESYSTEM_UPDATE,
			END_FILESYSTEM_UPDATE,
			/// <summary>
			/// BEGIN_PHYSICS and BEGIN_PATHFINDING are listed inside the update group, but their
			/// END members come later, after BEGIN_SWAP and the video grab pair. Order follows the
			/// declaration, not the pairing.
			/// </summary>
			BEGIN_PHYSICS,
			BEGIN_PATHFINDING,
			END_UPDATE,
			BEGIN_RENDER,
			BEGIN_EDITOR_RENDER,
			END_EDITOR_RENDER,
			BEGIN_PLUGINS_RENDER,
			END_PLUGINS_RENDER,
			BEGIN_RENDER_WORLD,
			END_RENDER_WORLD,
			BEGIN_PLUGINS_GUI,
			END_PLUGINS_GUI,
			BEGIN_GUI_RENDER,
			END_GUI_RENDER,
			BEGIN_POST_RENDER,
			END_POST_RENDER,
			END_RENDER,
			BEGIN_SWAP,
			BEGIN_VIDEOGRAB,
			END_VIDEOGRAB,
			END_PHYSICS,
			END_PATHFINDING,
			BEGIN_WORLD_SWAP,
			END_WORLD_SWAP,
			BEGIN_PLUGINS_SWAP,
			END_PLUGINS_SWAP,
			BEGIN_DELETE_OBJECTS,
			END_DELETE_OBJECTS,
			END_SWAP,
			/// <summary>
			/// FOCUS_GAINED and FOCUS_LOST are the only members without a BEGIN/END pair.
			/// </summary>
			FOCUS_GAINED,
			FOCUS_LOST,
			/// <summary>
			/// Holds the member count, not a callback. Passing it to AddCallback names no stage
			/// listed above.
			/// </summary>
			NUM_CALLBACKS
		}

		// video context flags
		private enum VIDEO_CONTEXT
		{
			// context flags
			VIDEO_CONTEXT_DEBUG = 1 << 0,
			/// <summary>
			/// Each value is a separate bit so flags combine with OR. For example, DEBUG |
			/// GPU_SIDE_VALIDATION = 1 | 4 = 5.
			/// </summary>
			VIDEO_CONTEXT_BREAK_ON_ERROR = 1 << 1,
			VIDEO_CONTEXT_GPU_SIDE_VALIDATION = 1 << 2,
			VIDEO_CONTEXT_QUAD_BUFFER_CONTEXT = 1 << 3,
		};

		// video mode
		private enum VIDEO_MODE
		{
			// video mode flags
			VIDEO_MODE_RESIZABLE = 1 << 0,
			/// <summary>
			/// Separate bits. For example, RESIZABLE | VSYNC = 1 | 8 = 9.
			/// </summary>
			VIDEO_MODE_FULLSCREEN = 1 << 1,
			VIDEO_MODE_FULLWINDOW = 1 << 2,
			VIDEO_MODE_VSYNC = 1 << 3,
		};

		// engine build config
		public enum BUILD_CONFIG
		{
			/// <summary>
			/// Returned as the native integer directly, so the values 0, 1 and 2 must match what
			/// the native side returns.
			/// </summary>
			BUILD_CONFIG_DEBUG,
			BUILD_CONFIG_DEVELOPMENT,
			BUILD_CONFIG_RELEASE
		}

		// engine precision
		public enum PRECISION
		{
			/// <summary>
			/// Value 0 is float and value 1 is double. The native return value is read as this enum
			/// with no checking.
			/// </summary>
			PRECISION_FLOAT,
			PRECISION_DOUBLE
		}

		/// @ingroup C#_api
		/// Garbage collector mode
		public enum GCMODE
		{
			/// <summary>
			/// The ordinals 0 to 3 are only stored in gc_mode here. Reordering changes what any
			/// persisted or compared integer value means.
			/// </summary>
			DEFAULT,
			USE_MEMORY_PRESSURE,
			EVERY_FRAME,
			WORLD_SHUTDOWN
		}

		/// <summary>
		/// This is only a stored setting. Nothing in this file reads it apart from the GCMode
		/// getter.
		/// </summary>
		internal static GCMODE gc_mode = GCMODE.DEFAULT;
		/// <summary>
		/// Handle to the native engine. Init assigns it, and every instance-level native call
		/// passes it as the first argument. Before Init it is IntPtr.Zero.
		/// </summary>
		internal static IntPtr ptr;


		#region Init/Shutdown


		/// @ingroup C#_api
		/// @brief Initialization with simplified syntax.
		///
		/// Example:
		/// ```cs
		/// Engine.Init( args );
		/// ```
		///
		/// @param args Command-line arguments.
		public static void Init( string[] args )
		{
			// Both paths default to the directory of the entry assembly. All other fields keep
			// their default of null and are passed to native init as null.
			var path = System.IO.Path.GetDirectoryName( Assembly.GetEntryAssembly().Location );
			var init_parameters = new Engine.InitParameters();
			init_parameters.app_path = path;
			// home_path gets the same directory as app_path on this overload.
			init_parameters.home_path = path;  
			// args is passed through unchanged. Its Length becomes argc, so a null array throws
			// before the engine starts.
			Init( init_parameters, args );
		}


		/// @ingroup C#_api
		/// @brief Initialization with specific parameters.
		///
		/// @param init_parameters Parameters for initialization to be warapped into structure.
		/// @param args Command-line arguments.
		public static void Init( in InitParameters init_parameters, string[] args )
		{
			// The public overloads always pass DRAVORIX_COMPILATION_FLAGS. Callers cannot choose
			// other flags.
			Init( DRAVORIX_COMPILATION_FLAGS, init_parameters, args, null );
		}


		/// @ingroup C#_api
		/// @brief Initialization with specific parameters and a custom system proxy.
		///
		/// @param init_parameters Parameters for initialization to be wrapped into structure.
		/// @param args Command-line arguments.
		/// @param system_proxy Custom system proxy the engine uses for windows and input.
		public static void Init( in InitParameters init_parameters, string[] args, CustomSystemProxy system_proxy )
		{
			Init( DRAVORIX_COMPILATION_FLAGS, init_parameters, args, system_proxy );
		}


		/// @cond SKIP
		/// internal Init func
		private static void Init( int compilation_flags, in InitParameters init_params, string[] args, CustomSystemProxy custom_system_proxy )
		{
			// Wrapper.Init runs before any native engine call, and Wrapper.Configure runs only
			// after ptr has been assigned. Keep that order when adding steps, since everything
			// between them works against a freshly created engine.
			Wrapper.Init();

			// Without a custom proxy an empty HandleRef is passed, and the engine uses its own
			// system proxy.
			HandleRef system_proxy = ( custom_system_proxy == null ) ? new() : CustomSystemProxy.GetSelf( custom_system_proxy );
			// The two entry points differ only in how argv is marshalled: an array of LPStr here,
			// an array of LPWStr on the other branch. The remaining strings go through the UTF-8
			// marshaler on both paths.
			if (Wrapper.IsLinux())
				ptr = Engine_init( compilation_flags, system_proxy, init_params.window_title, init_params.window_icon_path, init_params.app_path, init_params.home_path, args.Length, args, init_params.project, init_params.password );
			else // Cyrillic in paths for Windows
				ptr = Engine_init_wchar( compilation_flags, system_proxy, init_params.window_title, init_params.window_icon_path, init_params.app_path, init_params.home_path, args.Length, args, init_params.project, init_params.password );

			// This runs after ptr holds the handle returned by native init, so any configuration
			// that reaches the engine through ptr sees a valid value.
			Wrapper.Configure();
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_init", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_init( int compilation_flags, HandleRef system_proxy,
													[MarshalAs( UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler" )] string window_title,
													[MarshalAs( UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler" )] string window_icon_path,
													[MarshalAs( UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler" )] string app_path,
													[MarshalAs( UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler" )] string home_path,
													int argc,
													[MarshalAs( UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPStr )] string[] argv,
													[MarshalAs( UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler" )] string project,
													string password
													);
		/// <summary>
		/// Same parameter list as Engine_init apart from argv, whose elements are marshalled as
		/// wide strings.
		/// </summary>
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_init_wchar", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_init_wchar( int compilation_flags, HandleRef system_proxy,
						 [MarshalAs( UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler" )] string window_title,
						 [MarshalAs( UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler" )] string window_icon_path,
						 [MarshalAs( UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler" )] string app_path,
						 [MarshalAs( UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler" )] string home_path,
						 int argc,
						 [MarshalAs( UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPWStr )] string[] argv,
						 [MarshalAs( UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler" )] string project,
						 string password
		);
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_shutdown", CallingConvention = CallingConvention.Cdecl )]
		internal static extern void Engine_shutdown();
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_get", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_get();
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_isInitialized", CallingConvention = CallingConvention.Cdecl )]
		internal static extern int Engine_isInitialized();
		/// @endcond


		/// @ingroup C#_api_info
		/// Is the Engine initialized?
		/// @return True of the Engine is initialized, false otherwise.
		public static bool IsInitialized
		{
			// This call takes no engine handle, so it can be queried before Init or after
			// Shutdown. Any nonzero native result counts as true.
			get { return Engine_isInitialized() != 0; }
		}


		/// @ingroup C#_api
		/// Shutdown the Engine.
		///
		/// Example:
		/// ```cs
		/// Engine.Shutdown();
		/// ```
		public static void Shutdown()
		{
			// Native shutdown comes first and wrapper shutdown second, the reverse of the order in
			// Init.
			Engine_shutdown();
			// After this, ptr still holds the old value. Any later instance call passes that value
			// to the native side.
			Wrapper.Shutdown();
		}


		/// @ingroup C#_api_mem
		/// Garbage collection mode setup.
		public static GCMODE GCMode
		{
			get { return gc_mode; }
			set
			{
				// The setter only stores the mode. It makes no native call, so the change takes
				// effect only where other code reads gc_mode.
				gc_mode = value;
			}
		}


		#endregion

		#region Command Line Arguments

		/// @ingroup C#_api_info
		/// Number of command-line arguments
		public static int NumArgs
		{
			get { return Engine_getNumArgs( ptr ); }
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_getNumArgs", CallingConvention = CallingConvention.Cdecl )]
		internal static extern int Engine_getNumArgs( IntPtr ptr );


		/// @ingroup C#_api_info
		/// Command-line argument
		/// @param num Position of the argument.
		public static string GetArg( int num )
		{
			// num is a position in the engine's stored argument list and is passed through with no
			// range check.
			return Engine_getArg( ptr, num );
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_getArg", CallingConvention = CallingConvention.Cdecl )]
		[return: MarshalAs( UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler" )]
		internal static extern string Engine_getArg( IntPtr ptr, int num );


		/// @ingroup C#_api_info
		/// Command-line argument converted to an integer
		/// @param num Position of the argument.
		public static int GetArgi( int num )
		{
			// The conversion to an integer happens on the native side.
			return Engine_getArgi( ptr, num );
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_getArgi", CallingConvention = CallingConvention.Cdecl )]
		internal static extern int Engine_getArgi( IntPtr ptr, int num );


		/// @ingroup C#_api_info
		/// Command-line argument converted to a float
		/// @param num Position of the argument.
		public static float GetArgf( int num )
		{
			// The conversion to a float happens on the native side.
			return Engine_getArgf( ptr, num );
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_getArgf", CallingConvention = CallingConvention.Cdecl )]
		internal static extern float Engine_getArgf( IntPtr ptr, int num );

		#endregion

		#region Video Context Flags

		/// @ingroup C#_api_system
		/// Video Context Flags.
		public static int GetVideoContextFlags()
		{
			// The result combines the VIDEO_CONTEXT bits. Test each one with a bitwise AND.
			return Engine_getVideoContextFlags( ptr );
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_getVideoContextFlags", CallingConvention = CallingConvention.Cdecl )]
		internal static extern int Engine_getVideoContextFlags( IntPtr ptr );

		#endregion

		#region Plugins

		/// @ingroup C#_api_info
		/// Number of plugins.
		public static int NumPlugins
		{
			get { return Engine_getNumPlugins( ptr ); }
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_getNumPlugins", CallingConvention = CallingConvention.Cdecl )]
		internal static extern int Engine_getNumPlugins( IntPtr ptr );


		/// @ingroup C#_api_plugins
		/// Find a plugin.
		/// @param name Plugin name.
		/// @return Plugin number if a plugin is found; otherwise, -1.
		public static int FindPlugin( string name )
		{
			// This returns -1 when no plugin has that name.
			return Engine_findPlugin( ptr, name );
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_findPlugin", CallingConvention = CallingConvention.Cdecl )]
		internal static extern int Engine_findPlugin( IntPtr ptr, [MarshalAs( UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler" )] string name );


		/// @ingroup C#_api_info
		/// Plugin name.
		/// @param num Plugin number.
		public static string GetPluginName( int num )
		{
			return Engine_getPluginName( ptr, num );
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_getPluginName", CallingConvention = CallingConvention.Cdecl )]
		[return: MarshalAs( UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler" )]
		internal static extern string Engine_getPluginName( IntPtr ptr, int num );


		/// @ingroup C#_api_info
		/// Plugin order.
		/// @param num Plugin number.
		public static int GetPluginOrder( int num )
		{
			return Engine_getPluginOrder( ptr, num );
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_getPluginOrder", CallingConvention = CallingConvention.Cdecl )]
		internal static extern int Engine_getPluginOrder( IntPtr ptr, int num );


		/// @ingroup C#_api_plugins
		/// Add a new plugin by name.
		/// @param name Plugin to add.
		/// @return Plugin number if the plugin is added; otherwise, -1.
		public static int AddPlugin( string name )
		{
			// Plugins are added by name here. The result is the plugin number, or -1 on failure.
			return Engine_addPlugin_0( ptr, name );
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_addPlugin_0", CallingConvention = CallingConvention.Cdecl )]
		internal static extern int Engine_addPlugin_0( IntPtr ptr, [MarshalAs( UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler" )] string name );


		/// @ingroup C#_api_plugins
		/// Add a new plugin by instance.
		/// @param plugin Plugin to add.
		/// @return Plugin number if the plugin is added; otherwise, -1.
		public static int AddPlugin( Plugin plugin )
		{
			// The plugin goes across as a HandleRef from GetSelf. The result is -1 when the plugin
			// is not added.
			return Engine_addPlugin_1( ptr, Plugin.GetSelf( plugin ) );
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_addPlugin_1", CallingConvention = CallingConvention.Cdecl )]
		internal static extern int Engine_addPlugin_1( IntPtr ptr, HandleRef plugin );


		/// @ingroup C#_api_plugins
		/// Remove a plugin registered before.
		/// @param plugin Plugin to remove.
		/// @return Plugin number if the plugin is removed; otherwise, -1.
		public static int RemovePlugin( Plugin plugin )
		{
			// This returns -1 when the plugin was not registered.
			return Engine_removePlugin( ptr, Plugin.GetSelf( plugin ) );
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_removePlugin", CallingConvention = CallingConvention.Cdecl )]
		internal static extern int Engine_removePlugin( IntPtr ptr, HandleRef plugin );

		#endregion

		#region Logics

		/// @ingroup C#_api_info
		/// Number of registered SystemLogic logic instances.
		public static int NumSystemLogics
		{
			get { return Engine_getNumSystemLogics( ptr ); }
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_getNumSystemLogics", CallingConvention = CallingConvention.Cdecl )]
		internal static extern int Engine_getNumSystemLogics( IntPtr ptr );


		/// @ingroup C#_api_logic
		/// Get a SystemLogic logic instance by its number.
		/// @param num SystemLogic logic instance number.
		public static SystemLogic GetSystemLogic( int num )
		{
			// The native pointer is turned into a managed object through SystemLogic.get, not by
			// constructing a new wrapper here.
			return SystemLogic.get( Engine_getSystemLogic( ptr, num ) );
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_getSystemLogic", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_getSystemLogic( IntPtr ptr, int num );


		/// @ingroup C#_api_logic
		/// Register a new SystemLogic logic instance.
		/// @param logic SystemLogic logic instance to register.
		public static int AddSystemLogic( SystemLogic logic )
		{
			// The logic goes across as a HandleRef from GetSelf, which keeps the managed object
			// reachable during the call.
			return Engine_addSystemLogic( ptr, SystemLogic.GetSelf( logic ) );
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_addSystemLogic", CallingConvention = CallingConvention.Cdecl )]
		internal static extern int Engine_addSystemLogic( IntPtr ptr, HandleRef logic );


		/// @ingroup C#_api_logic
		/// Remove a SystemLogic logic instance registered before.
		/// @param logic SystemLogic logic instance to remove.
		/// @return Position of the removed SystemLogic logic instance in the global list of SystemLogic logic instances; otherwise, -1 if the SystemLogic logic instance is not found.
		public static int RemoveSystemLogic( SystemLogic logic )
		{
			// This returns the former position in the list, or -1 when the logic was not
			// registered.
			return Engine_removeSystemLogic( ptr, SystemLogic.GetSelf( logic ) );
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_removeSystemLogic", CallingConvention = CallingConvention.Cdecl )]
		internal static extern int Engine_removeSystemLogic( IntPtr ptr, HandleRef logic );


		/// @ingroup C#_api_info
		/// Number of registered WorldLogic logic instances.
		public static int NumWorldLogics
		{
			get { return Engine_getNumWorldLogics( ptr ); }
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_getNumWorldLogics", CallingConvention = CallingConvention.Cdecl )]
		internal static extern int Engine_getNumWorldLogics( IntPtr ptr );


		/// @ingroup C#_api_logic
		/// Get a WorldLogic logic instance by its number.
		/// @param num WorldLogic logic instance number.
		public static WorldLogic GetWorldLogic( int num )
		{
			// The native pointer is wrapped through WorldLogic.get.
			return WorldLogic.get( Engine_getWorldLogic( ptr, num ) );
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_getWorldLogic", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_getWorldLogic( IntPtr ptr, int num );


		/// @ingroup C#_api_logic
		/// Register a new WorldLogic logic instance.
		/// @param logic WorldLogic logic instance to register.
		public static int AddWorldLogic( WorldLogic logic )
		{
			return Engine_addWorldLogic( ptr, WorldLogic.GetSelf( logic ) );
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_addWorldLogic", CallingConvention = CallingConvention.Cdecl )]
		internal static extern int Engine_addWorldLogic( IntPtr ptr, HandleRef logic );


		/// @ingroup C#_api_logic
		/// Remove a WorldLogic logic instance registered before.
		/// @param logic WorldLogic logic instance to remove.
		/// @return Position of the removed WorldLogic logic instance in the global list of WorldLogic logic instances; otherwise, -1 if the WorldLogic logic instance is not found.
		public static int RemoveWorldLogic( WorldLogic logic )
		{
			// This returns -1 when the logic was not registered.
			return Engine_removeWorldLogic( ptr, WorldLogic.GetSelf( logic ) );
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_removeWorldLogic", CallingConvention = CallingConvention.Cdecl )]
		internal static extern int Engine_removeWorldLogic( IntPtr ptr, HandleRef logic );


		/// @ingroup C#_api_info
		/// Number of registered EditorLogic logic instances.
		public static int NumEditorLogics
		{
			get { return Engine_getNumEditorLogics( ptr ); }
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_getNumEditorLogics", CallingConvention = CallingConvention.Cdecl )]
		internal static extern int Engine_getNumEditorLogics( IntPtr ptr );


		/// @ingroup C#_api_logic
		/// Get an EditorLogic logic instance by its number.
		/// @param num EditorLogic logic instance number.
		public static EditorLogic GetEditorLogic( int num )
		{
			// The native pointer is wrapped through EditorLogic.get.
			return EditorLogic.get( Engine_getEditorLogic( ptr, num ) );
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_getEditorLogic", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_getEditorLogic( IntPtr ptr, int num );


		/// @ingroup C#_api_logic
		/// Register a new EditorLogic logic instance.
		/// @param logic EditorLogic logic instance to register.
		public static int AddEditorLogic( EditorLogic logic )
		{
			return Engine_addEditorLogic( ptr, EditorLogic.GetSelf( logic ) );
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_addEditorLogic", CallingConvention = CallingConvention.Cdecl )]
		internal static extern int Engine_addEditorLogic( IntPtr ptr, HandleRef logic );


		/// @ingroup C#_api_logic
		/// Remove an EditorLogic logic instance registered before.
		/// @param logic EditorLogic logic instance to remove.
		/// @return Position of the removed EditorLogic logic instance in the global list of EditorLogic logic instances; otherwise, -1 if the EditorLogic logic instance is not found.
		public static int RemoveEditorLogic( EditorLogic logic )
		{
			// This returns -1 when the logic was not registered.
			return Engine_removeEditorLogic( ptr, EditorLogic.GetSelf( logic ) );
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_removeEditorLogic", CallingConvention = CallingConvention.Cdecl )]
		internal static extern int Engine_removeEditorLogic( IntPtr ptr, HandleRef logic );

		#endregion

		#region Paths

		/// @ingroup C#_api_fs
		/// Absolute path to the directory containing the binary application.
		public static string AppPath
		{
			get { return Engine_getAppPath( ptr ); }
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_getAppPath", CallingConvention = CallingConvention.Cdecl )]
		[return: MarshalAs( UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler" )]
		internal static extern string Engine_getAppPath( IntPtr ptr );


		/// @ingroup C#_api_fs
		/// Absolute path to the directory containing the project data.
		public static string DataPath
		{
			get { return Engine_getDataPath( ptr ); }
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_getDataPath", CallingConvention = CallingConvention.Cdecl )]
		[return: MarshalAs( UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler" )]
		internal static extern string Engine_getDataPath( IntPtr ptr );


		/// @ingroup C#_api_fs
		/// Absolute path to the Dravorix Home SDK directory.
		public static string HomePath
		{
			get { return Engine_getHomePath( ptr ); }
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_getHomePath", CallingConvention = CallingConvention.Cdecl )]
		[return: MarshalAs( UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler" )]
		internal static extern string Engine_getHomePath( IntPtr ptr );


		/// @ingroup C#_api_fs
		/// Absolute path to the directory containing the project User Profiles (data/saves).
		public static string SavePath
		{
			get { return Engine_getSavePath( ptr ); }
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_getSavePath", CallingConvention = CallingConvention.Cdecl )]
		[return: MarshalAs( UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler" )]
		internal static extern string Engine_getSavePath( IntPtr ptr );


		/// @ingroup C#_api_fs
		/// Absolute path to the directory containing the project cache of compiled shaders
		public static string CachePath
		{
			get { return Engine_getCachePath( ptr ); }
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_getCachePath", CallingConvention = CallingConvention.Cdecl )]
		[return: MarshalAs( UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler" )]
		internal static extern string Engine_getCachePath( IntPtr ptr );


		/// @ingroup C#_api_fs
		/// Absolute path to the directory containing the managed. Each module *must* be located in unique folder.
		/// If the Editor is running, the path is common for all User Interfaces reside in project data directory.
		/// For the most cases this parameter must remain untouched.
		public static string LibraryModulePath
		{
			get { return Engine_getLibraryModulePath( ptr ); }
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_getLibraryModulePath", CallingConvention = CallingConvention.Cdecl )]
		[return: MarshalAs( UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler" )]
		internal static extern string Engine_getLibraryModulePath( IntPtr ptr );


		/// @ingroup C#_api_fs
		/// Number of directories containing the plugins.
		public static int NumPluginPaths
		{
			get { return Engine_getNumPluginPaths( ptr ); }
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_getNumPluginPaths", CallingConvention = CallingConvention.Cdecl )]
		internal static extern int Engine_getNumPluginPaths( IntPtr ptr );


		/// @ingroup C#_api_fs
		/// Directory containing the plugins by its number.
		public static string GetPluginPath( int num )
		{
			// num should lie between 0 and NumPluginPaths - 1. It is passed through unchecked.
			return Engine_getPluginPath( ptr, num );
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_getPluginPath", CallingConvention = CallingConvention.Cdecl )]
		[return: MarshalAs( UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler" )]
		internal static extern string Engine_getPluginPath( IntPtr ptr, int num );


		/// @ingroup C#_api_logic
		/// System script path.
		public static string SystemScript
		{
			get { return Engine_getSystemScript( ptr ); }
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_getSystemScript", CallingConvention = CallingConvention.Cdecl )]
		[return: MarshalAs( UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler" )]
		internal static extern string Engine_getSystemScript( IntPtr ptr );


		/// @ingroup C#_api_logic
		/// Editor's script path.
		public static string EditorScript
		{
			get { return Engine_getEditorScript( ptr ); }
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_getEditorScript", CallingConvention = CallingConvention.Cdecl )]
		[return: MarshalAs( UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler" )]
		internal static extern string Engine_getEditorScript( IntPtr ptr );


		/// @ingroup C#_api_logic
		/// System script cache path.
		public static string SystemCache
		{
			get { return Engine_getSystemCache( ptr ); }
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_getSystemCache", CallingConvention = CallingConvention.Cdecl )]
		[return: MarshalAs( UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler" )]
		internal static extern string Engine_getSystemCache( IntPtr ptr );


		/// @ingroup C#_api_logic
		/// Editor's script cache path.
		public static string EditorCache
		{
			get { return Engine_getEditorCache( ptr ); }
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_getEditorCache", CallingConvention = CallingConvention.Cdecl )]
		[return: MarshalAs( UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler" )]
		internal static extern string Engine_getEditorCache( IntPtr ptr );


		/// @ingroup C#_api_fs
		/// Video application path.
		public static string VideoApp
		{
			get { return Engine_getVideoApp( ptr ); }
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_getVideoApp", CallingConvention = CallingConvention.Cdecl )]
		[return: MarshalAs( UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler" )]
		internal static extern string Engine_getVideoApp( IntPtr ptr );


		/// @ingroup C#_api_fs
		/// Sound application path.
		public static string SoundApp
		{
			get { return Engine_getSoundApp( ptr ); }
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_getSoundApp", CallingConvention = CallingConvention.Cdecl )]
		[return: MarshalAs( UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler" )]
		internal static extern string Engine_getSoundApp( IntPtr ptr );


		/// @ingroup C#_api_info
		/// External defines.
		public static string ExternDefine
		{
			get { return Engine_getExternDefine( ptr ); }
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_getExternDefine", CallingConvention = CallingConvention.Cdecl )]
		[return: MarshalAs( UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler" )]
		internal static extern string Engine_getExternDefine( IntPtr ptr );

		#endregion

		#region Misc

		/// @ingroup C#_api_info
		/// Engine version.
		public static string Version
		{
			// Version, BuildConfiguration, Precision, Features and Evaluation pass no engine
			// handle, unlike the other getters.
			get { return Engine_getVersion(); }
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_getVersion", CallingConvention = CallingConvention.Cdecl )]
		[return: MarshalAs( UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler" )]
		internal static extern string Engine_getVersion();


		/// @ingroup C#_api_info
		/// Engine build configuration.
		public static BUILD_CONFIG BuildConfiguration()
		{
			// The native integer is reinterpreted as BUILD_CONFIG. A value outside 0 to 2 still
			// comes back, just with no named member.
			return Engine_getBuildConfiguration();
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_getBuildConfiguration", CallingConvention = CallingConvention.Cdecl )]
		internal static extern BUILD_CONFIG Engine_getBuildConfiguration();


		/// @ingroup C#_api_info
		/// Engine precision.
		public static PRECISION Precision()
		{
			// A value outside 0 and 1 comes back as an unnamed PRECISION.
			return Engine_getPrecision();
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_getPrecision", CallingConvention = CallingConvention.Cdecl )]
		internal static extern PRECISION Engine_getPrecision();


		/// @ingroup C#_api_info
		/// Engine features.
		public static string Features
		{
			get { return Engine_getFeatures(); }
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_getFeatures", CallingConvention = CallingConvention.Cdecl )]
		[return: MarshalAs( UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler" )]
		internal static extern string Engine_getFeatures();


		/// @ingroup C#_api_system
		/// Flag used to disable/enable the privilege of the Engine to update when it is in the background (disabled by default).
		///
		/// By default, the Engine doesn't update when it is in the background. Therefore, when the user focuses out of window, the iterate() method stops updating the Engine until the Engine is returned to focus.
		///
		/// Usually, it may happen if the Engine needs to update other tasks besides shared memory consistency, checking for keyboard and mouse events. Ray-tracing can be given as an example.
		/// By setting the background_update flag to 1, you can control the behavior by yourself.
		///
		/// @note This is experimental flag.
		public static bool BackgroundUpdate
		{
			// Any nonzero native value reads as true.
			get { return Engine_isBackgroundUpdate( ptr ) != 0; }
			// The bool crosses the boundary as an int, 1 or 0, because the native setter takes an
			// int.
			set { Engine_setBackgroundUpdate( ptr, value ? 1 : 0 ); }
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_setBackgroundUpdate", CallingConvention = CallingConvention.Cdecl )]
		internal static extern void Engine_setBackgroundUpdate( IntPtr ptr, int enabled );
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_isBackgroundUpdate", CallingConvention = CallingConvention.Cdecl )]
		internal static extern int Engine_isBackgroundUpdate( IntPtr ptr );


		/// @ingroup C#_api_system
		/// Is the Engine active?
		/// @return True if the Engine is active; otherwise, false.
		public static bool IsActive
		{
			get { return Engine_isActive( ptr ) != 0; }
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_isActive", CallingConvention = CallingConvention.Cdecl )]
		internal static extern int Engine_isActive( IntPtr ptr );


		/// @ingroup C#_api_system
		/// Is the Engine in focus now?
		/// @return True if the Engine is in focus; otherwise, false.
		public static bool IsFocus
		{
			get { return Engine_isFocus( ptr ) != 0; }
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_isFocus", CallingConvention = CallingConvention.Cdecl )]
		internal static extern int Engine_isFocus( IntPtr ptr );


		/// @ingroup C#_api_system
		/// Is the game ending?
		/// @return True if the game is ending; otherwise, false.
		public static bool IsQuit
		{
			get { return Engine_isQuit( ptr ) != 0; }
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_isQuit", CallingConvention = CallingConvention.Cdecl )]
		internal static extern int Engine_isQuit( IntPtr ptr );


		/// @ingroup C#_api_system
		/// Update and swap buffers for a single frame.
		public static void Iterate()
		{
			// This runs a single frame per call, whereas Main runs the whole loop inside the
			// native call.
			Engine_iterate( ptr );
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_iterate", CallingConvention = CallingConvention.Cdecl )]
		internal static extern void Engine_iterate( IntPtr ptr );


		/// @ingroup C#_api_system
		/// Execute the main() loop of the Engine and assigns the topmost SystemLogic (if provided).
		/// @param system The topmost SystemLogic.
		/// @param world The topmost WorldLogic.
		/// @param editor The topmost EditorLogic.
		public static void Main( SystemLogic system = null, WorldLogic world = null, EditorLogic editor = null )
		{
			// A null logic becomes a default HandleRef, so the native side receives a null handle
			// for that slot. Only non-null arguments go through GetSelf.
			Engine_main( ptr, ( system == null ) ? default : SystemLogic.GetSelf( system ), ( world == null ) ? default : WorldLogic.GetSelf( world ), ( editor == null ) ? default : EditorLogic.GetSelf( editor ) );
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_main", CallingConvention = CallingConvention.Cdecl )]
		internal static extern void Engine_main( IntPtr ptr, HandleRef system, HandleRef world, HandleRef editor );


		/// @ingroup C#_api_system
		/// Set Quit flag. The Engine will stop its execution and exit to the OS shell after that.
		public static void Quit()
		{
			// This only sets the flag. Whether the loop stops depends on the native side checking
			// it.
			Engine_quit( ptr );
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_quit", CallingConvention = CallingConvention.Cdecl )]
		internal static extern void Engine_quit( IntPtr ptr );


		/// @ingroup C#_api_system
		/// Stop internal FPS measurement.
		public static void StopFps()
		{
			// StopFps and StartFps pause and resume the engine's own measurement. Pair each
			// StopFps with a StartFps.
			Engine_stopFps( ptr );
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_stopFps", CallingConvention = CallingConvention.Cdecl )]
		internal static extern void Engine_stopFps( IntPtr ptr );


		/// @ingroup C#_api_system
		/// Resume internal FPS measurement.
		public static void StartFps()
		{
			Engine_startFps( ptr );
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_startFps", CallingConvention = CallingConvention.Cdecl )]
		internal static extern void Engine_startFps( IntPtr ptr );


		/// @ingroup C#_api_system
		/// Current measured FPS.
		public static float Fps
		{
			// IFps is read separately from Fps and is not derived from it here.
			get { return Engine_getFps( ptr ); }
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_getFps", CallingConvention = CallingConvention.Cdecl )]
		internal static extern float Engine_getFps( IntPtr ptr );


		/// @ingroup C#_api_system
		/// Current measured iFPS.
		public static float IFps
		{
			get { return Engine_getIFps( ptr ); }
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_getIFps", CallingConvention = CallingConvention.Cdecl )]
		internal static extern float Engine_getIFps( IntPtr ptr );


		/// @ingroup C#_api_system
		/// Minimum measured FPS over the period of measurement.
		public static float StatisticsFpsMin
		{
			get { return Engine_getStatisticsFpsMin( ptr ); }
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_getStatisticsFpsMin", CallingConvention = CallingConvention.Cdecl )]
		internal static extern float Engine_getStatisticsFpsMin( IntPtr ptr );


		/// @ingroup C#_api_system
		/// Maximum FPS over the period of measurement.
		public static float StatisticsFpsMax
		{
			get { return Engine_getStatisticsFpsMax( ptr ); }
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_getStatisticsFpsMax", CallingConvention = CallingConvention.Cdecl )]
		internal static extern float Engine_getStatisticsFpsMax( IntPtr ptr );


		/// @ingroup C#_api_system
		/// Average FPS over the period of measurement.
		public static float StatisticsFpsAvg
		{
			get { return Engine_getStatisticsFpsAvg( ptr ); }
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_getStatisticsFpsAvg", CallingConvention = CallingConvention.Cdecl )]
		internal static extern float Engine_getStatisticsFpsAvg( IntPtr ptr );

		#endregion

		#region Scripts

		#region System

		/// @ingroup C#_api_script
		/// Checks if current world has a system interpreter.
		/// @return True if the current world has a system interpreter; otherwise, false.
		public static bool IsSystemInterpreter()
		{
			return Engine_isSystemInterpreter( ptr ) != 0;
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_isSystemInterpreter", CallingConvention = CallingConvention.Cdecl )]
		internal static extern int Engine_isSystemInterpreter( IntPtr ptr );


		/// @ingroup C#_api_script
		/// Retrieves the system interpreter if the current world has one.
		/// @return Reference to the system interpreter, 0 if the current world doesn't have one.
		public static IntPtr GetSystemInterpreter()
		{
			// This returns IntPtr.Zero when there is no system interpreter. The pointer is
			// returned raw, with no managed wrapper.
			return Engine_getSystemInterpreter( ptr );
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_getSystemInterpreter", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_getSystemInterpreter( IntPtr ptr );


		/// @ingroup C#_api_script
		/// Checks if the current world has defined Unigin::Variable with the name passed through the parameter.
		/// @param name Variable name.
		/// @return True if the current world has defined Unigin::Variable with specified name; otherwise, false.
		public static bool IsSystemVariable( string name )
		{
			return Engine_isSystemVariable( ptr, name ) != 0;
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_isSystemVariable", CallingConvention = CallingConvention.Cdecl )]
		internal static extern int Engine_isSystemVariable( IntPtr ptr, [MarshalAs( UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler" )] string name );


		/// @ingroup C#_api_script
		/// Assigns the system Unigin::Variable value in such script assigned to the current world properties.
		/// @param name Variable name.
		/// @param v Variable to set.
		public static void SetSystemVariable( string name, Variable v )
		{
			// The variable goes across through its HandleRef, which also keeps the managed wrapper
			// reachable for the duration of the call.
			Engine_setSystemVariable( ptr, name, Variable.GetSelf( v ) );
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_setSystemVariable", CallingConvention = CallingConvention.Cdecl )]
		internal static extern void Engine_setSystemVariable( IntPtr ptr, [MarshalAs( UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler" )] string name, HandleRef v );


		/// @ingroup C#_api_script
		/// Gets a system Unigin::Variable with the name passed through the parameter if such variable exists in the current script.
		/// @param name Variable name.
		/// @return Variable with specified name if such variable exists in the current world; otherwise, an empty variable.
		public static Variable GetSystemVariable( string name )
		{
			// A new Variable wrapper is created on every call. A missing name still returns a
			// Variable, an empty one according to the doc comment, never null.
			return new Variable( Engine_getSystemVariable( ptr, name ) );
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_getSystemVariable", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_getSystemVariable( IntPtr ptr, [MarshalAs( UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler" )] string name );


		/// @ingroup C#_api_script
		/// Checks if the system function with the specified name and number of arguments exists.
		/// @param name Name of the system function.
		/// @param num_args Number of arguments.
		/// @return True if the system function with the specified name and number of arguments exists; otherwise, false.
		public static bool IsSystemFunction( string name, int num_args )
		{
			// Functions are matched by both name and argument count. The same name with a
			// different count is a different lookup.
			return Engine_isSystemFunction( ptr, name, num_args ) != 0;
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_isSystemFunction", CallingConvention = CallingConvention.Cdecl )]
		internal static extern int Engine_isSystemFunction( IntPtr ptr, [MarshalAs( UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler" )] string name, int num_args );


		/// @ingroup C#_api_script
		/// Gets an identifier of the system function with specified name and arguments.
		/// @param name Name of the system function.
		/// @param num_args Number of arguments.
		/// @return Identifier of the specified function if such function was found; otherwise, -1.
		public static int GetSystemFunction( string name, int num_args )
		{
			// The native id is returned as is, -1 when not found. Check it before passing it to
			// RunSystemFunction(int ...).
			return Engine_getSystemFunction( ptr, name, num_args );
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_getSystemFunction", CallingConvention = CallingConvention.Cdecl )]
		internal static extern int Engine_getSystemFunction( IntPtr ptr, [MarshalAs( UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler" )] string name, int num_args );


		/// @ingroup C#_api_script
		/// Runs the specified user function in the current system script.
		public static Variable RunSystemFunction( Variable name )
		{
			// Overloads taking a Variable name map their argument count straight to the entry
			// suffix: no arguments uses _0, eight arguments uses _8.
			return new Variable( Engine_runSystemFunction_0( ptr, Variable.GetSelf( name ) ) );
		}
		/// @ingroup C#_api_script
		/// Runs the specified user function in the current system script.
		public static Variable RunSystemFunction( Variable name, Variable a0 )
		{
			return new Variable( Engine_runSystemFunction_1( ptr, Variable.GetSelf( name ), Variable.GetSelf( a0 ) ) );
		}
		/// @ingroup C#_api_script
		/// Runs the specified user function in the current system script.
		public static Variable RunSystemFunction( Variable name, Variable a0, Variable a1 )
		{
			return new Variable( Engine_runSystemFunction_2( ptr, Variable.GetSelf( name ), Variable.GetSelf( a0 ), Variable.GetSelf( a1 ) ) );
		}
		/// @ingroup C#_api_script
		/// Runs the specified user function in the current system script.
		public static Variable RunSystemFunction( Variable name, Variable a0, Variable a1, Variable a2 )
		{
			return new Variable( Engine_runSystemFunction_3( ptr, Variable.GetSelf( name ), Variable.GetSelf( a0 ), Variable.GetSelf( a1 ), Variable.GetSelf( a2 ) ) );
		}
		/// @ingroup C#_api_script
		/// Runs the specified user function in the current system script.
		public static Variable RunSystemFunction( Variable name, Variable a0, Variable a1, Variable a2, Variable a3 )
		{
			return new Variable( Engine_runSystemFunction_4( ptr, Variable.GetSelf( name ), Variable.GetSelf( a0 ), Variable.GetSelf( a1 ), Variable.GetSelf( a2 ), Variable.GetSelf( a3 ) ) );
		}
		/// @ingroup C#_api_script
		/// Runs the specified user function in the current system script.
		public static Variable RunSystemFunction( Variable name, Variable a0, Variable a1, Variable a2, Variable a3, Variable a4 )
		{
			return new Variable( Engine_runSystemFunction_5( ptr, Variable.GetSelf( name ), Variable.GetSelf( a0 ), Variable.GetSelf( a1 ), Variable.GetSelf( a2 ), Variable.GetSelf( a3 ), Variable.GetSelf( a4 ) ) );
		}
		/// @ingroup C#_api_script
		/// Runs the specified user function in the current system script.
		public static Variable RunSystemFunction( Variable name, Variable a0, Variable a1, Variable a2, Variable a3, Variable a4, Variable a5 )
		{
			return new Variable( Engine_runSystemFunction_6( ptr, Variable.GetSelf( name ), Variable.GetSelf( a0 ), Variable.GetSelf( a1 ), Variable.GetSelf( a2 ), Variable.GetSelf( a3 ), Variable.GetSelf( a4 ), Variable.GetSelf( a5 ) ) );
		}
		/// @ingroup C#_api_script
		/// Runs the specified user function in the current system script.
		public static Variable RunSystemFunction( Variable name, Variable a0, Variable a1, Variable a2, Variable a3, Variable a4, Variable a5, Variable a6 )
		{
			return new Variable( Engine_runSystemFunction_7( ptr, Variable.GetSelf( name ), Variable.GetSelf( a0 ), Variable.GetSelf( a1 ), Variable.GetSelf( a2 ), Variable.GetSelf( a3 ), Variable.GetSelf( a4 ), Variable.GetSelf( a5 ), Variable.GetSelf( a6 ) ) );
		}
		/// @ingroup C#_api_script
		/// Runs the specified user function in the current system script.
		public static Variable RunSystemFunction( Variable name, Variable a0, Variable a1, Variable a2, Variable a3, Variable a4, Variable a5, Variable a6, Variable a7 )
		{
			return new Variable( Engine_runSystemFunction_8( ptr, Variable.GetSelf( name ), Variable.GetSelf( a0 ), Variable.GetSelf( a1 ), Variable.GetSelf( a2 ), Variable.GetSelf( a3 ), Variable.GetSelf( a4 ), Variable.GetSelf( a5 ), Variable.GetSelf( a6 ), Variable.GetSelf( a7 ) ) );
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_runSystemFunction_0", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_runSystemFunction_0( IntPtr ptr, HandleRef name );
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_runSystemFunction_1", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_runSystemFunction_1( IntPtr ptr, HandleRef name, HandleRef a0 );
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_runSystemFunction_2", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_runSystemFunction_2( IntPtr ptr, HandleRef name, HandleRef a0, HandleRef a1 );
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_runSystemFunction_3", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_runSystemFunction_3( IntPtr ptr, HandleRef name, HandleRef a0, HandleRef a1, HandleRef a2 );
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_runSystemFunction_4", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_runSystemFunction_4( IntPtr ptr, HandleRef name, HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3 );
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_runSystemFunction_5", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_runSystemFunction_5( IntPtr ptr, HandleRef name, HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4 );
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_runSystemFunction_6", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_runSystemFunction_6( IntPtr ptr, HandleRef name, HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4, HandleRef a5 );
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_runSystemFunction_7", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_runSystemFunction_7( IntPtr ptr, HandleRef name, HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4, HandleRef a5, HandleRef a6 );
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_runSystemFunction_8", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_runSystemFunction_8( IntPtr ptr, HandleRef name, HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4, HandleRef a5, HandleRef a6, HandleRef a7 );

		/// @ingroup C#_api_script
		/// Runs the function with the specified identifier in the current system script.
		public static Variable RunSystemFunction( int id )
		{
			// Overloads taking an id use suffixes 9 to 17, which is 9 plus the argument count. For
			// example, an id with three arguments calls _12. The id is the value GetSystemFunction
			// returns. That call returns -1 when nothing was found, and -1 is passed through here
			// unchecked.
			return new Variable( Engine_runSystemFunction_9( ptr, id ) );
		}
		/// @ingroup C#_api_script
		/// Runs the function with the specified identifier in the current system script.
		public static Variable RunSystemFunction( int id, Variable a0 )
		{
			return new Variable( Engine_runSystemFunction_10( ptr, id, Variable.GetSelf( a0 ) ) );
		}
		/// @ingroup C#_api_script
		/// Runs the function with the specified identifier in the current system script.
		public static Variable RunSystemFunction( int id, Variable a0, Variable a1 )
		{
			return new Variable( Engine_runSystemFunction_11( ptr, id, Variable.GetSelf( a0 ), Variable.GetSelf( a1 ) ) );
		}
		/// @ingroup C#_api_script
		/// Runs the function with the specified identifier in the current system script.
		public static Variable RunSystemFunction( int id, Variable a0, Variable a1, Variable a2 )
		{
			return new Variable( Engine_runSystemFunction_12( ptr, id, Variable.GetSelf( a0 ), Variable.GetSelf( a1 ), Variable.GetSelf( a2 ) ) );
		}
		/// @ingroup C#_api_script
		/// Runs the function with the specified identifier in the current system script.
		public static Variable RunSystemFunction( int id, Variable a0, Variable a1, Variable a2, Variable a3 )
		{
			return new Variable( Engine_runSystemFunction_13( ptr, id, Variable.GetSelf( a0 ), Variable.GetSelf( a1 ), Variable.GetSelf( a2 ), Variable.GetSelf( a3 ) ) );
		}
		/// @ingroup C#_api_script
		/// Runs the function with the specified identifier in the current system script.
		public static Variable RunSystemFunction( int id, Variable a0, Variable a1, Variable a2, Variable a3, Variable a4 )
		{
			return new Variable( Engine_runSystemFunction_14( ptr, id, Variable.GetSelf( a0 ), Variable.GetSelf( a1 ), Variable.GetSelf( a2 ), Variable.GetSelf( a3 ), Variable.GetSelf( a4 ) ) );
		}
		/// @ingroup C#_api_script
		/// Runs the function with the specified identifier in the current system script.
		public static Variable RunSystemFunction( int id, Variable a0, Variable a1, Variable a2, Variable a3, Variable a4, Variable a5 )
		{
			return new Variable( Engine_runSystemFunction_15( ptr, id, Variable.GetSelf( a0 ), Variable.GetSelf( a1 ), Variable.GetSelf( a2 ), Variable.GetSelf( a3 ), Variable.GetSelf( a4 ), Variable.GetSelf( a5 ) ) );
		}
		/// @ingroup C#_api_script
		/// Runs the function with the specified identifier in the current system script.
		public static Variable RunSystemFunction( int id, Variable a0, Variable a1, Variable a2, Variable a3, Variable a4, Variable a5, Variable a6 )
		{
			return new Variable( Engine_runSystemFunction_16( ptr, id, Variable.GetSelf( a0 ), Variable.GetSelf( a1 ), Variable.GetSelf( a2 ), Variable.GetSelf( a3 ), Variable.GetSelf( a4 ), Variable.GetSelf( a5 ), Variable.GetSelf( a6 ) ) );
		}
		/// @ingroup C#_api_script
		/// Runs the function with the specified identifier in the current system script.
		public static Variable RunSystemFunction( int id, Variable a0, Variable a1, Variable a2, Variable a3, Variable a4, Variable a5, Variable a6, Variable a7 )
		{
			return new Variable( Engine_runSystemFunction_17( ptr, id, Variable.GetSelf( a0 ), Variable.GetSelf( a1 ), Variable.GetSelf( a2 ), Variable.GetSelf( a3 ), Variable.GetSelf( a4 ), Variable.GetSelf( a5 ), Variable.GetSelf( a6 ), Variable.GetSelf( a7 ) ) );
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_runSystemFunction_9", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_runSystemFunction_9( IntPtr ptr, int id );
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_runSystemFunction_10", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_runSystemFunction_10( IntPtr ptr, int id, HandleRef a0 );
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_runSystemFunction_11", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_runSystemFunction_11( IntPtr ptr, int id, HandleRef a0, HandleRef a1 );
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_runSystemFunction_12", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_runSystemFunction_12( IntPtr ptr, int id, HandleRef a0, HandleRef a1, HandleRef a2 );
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_runSystemFunction_13", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_runSystemFunction_13( IntPtr ptr, int id, HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3 );
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_runSystemFunction_14", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_runSystemFunction_14( IntPtr ptr, int id, HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4 );
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_runSystemFunction_15", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_runSystemFunction_15( IntPtr ptr, int id, HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4, HandleRef a5 );
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_runSystemFunction_16", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_runSystemFunction_16( IntPtr ptr, int id, HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4, HandleRef a5, HandleRef a6 );
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_runSystemFunction_17", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_runSystemFunction_17( IntPtr ptr, int id, HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4, HandleRef a5, HandleRef a6, HandleRef a7 );
		/// @endcond

		#endregion
		#region World

		/// @ingroup C#_api_script
		/// Returns true if world is loaded.
		/// @return > true if world is loaded.
		public static bool IsWorldLoaded()
		{
			return Engine_isWorldLoaded( ptr ) != 0;
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_isWorldLoaded", CallingConvention = CallingConvention.Cdecl )]
		internal static extern int Engine_isWorldLoaded( IntPtr ptr );


		/// @ingroup C#_api_script
		/// Checks if current world has a world interpreter.
		/// @return True if the current world has a world interpreter; otherwise, false.
		public static bool IsWorldInterpreter()
		{
			return Engine_isWorldInterpreter( ptr ) != 0;
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_isWorldInterpreter", CallingConvention = CallingConvention.Cdecl )]
		internal static extern int Engine_isWorldInterpreter( IntPtr ptr );

		/// @ingroup C#_api_script
		/// Retrieves the world interpreter if current world has a world interpreter.
		/// @return Reference to the world interpreter, 0 if the current world doesn't a world interpreter.
		public static IntPtr GetWorldInterpreter()
		{
			// This returns IntPtr.Zero when there is no world interpreter.
			return Engine_getWorldInterpreter( ptr );
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_getWorldInterpreter", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_getWorldInterpreter( IntPtr ptr );


		/// @ingroup C#_api_script
		/// Checks if the current world has defined Unigin::Variable with the name passed through the parameter.
		/// @param name Variable name.
		/// @return True if the current world has defined Unigin::Variable with specified name; otherwise, false.
		public static bool IsWorldVariable( string name )
		{
			return Engine_isWorldVariable( ptr, name ) != 0;
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_isWorldVariable", CallingConvention = CallingConvention.Cdecl )]
		internal static extern int Engine_isWorldVariable( IntPtr ptr, [MarshalAs( UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler" )] string name );


		/// @ingroup C#_api_script
		/// Assigns the Unigin::Variable's value of specified name in the current world properties.
		/// @param name Variable name.
		/// @param v Variable to set.
		public static void SetWorldVariable( string name, Variable v )
		{
			Engine_setWorldVariable( ptr, name, Variable.GetSelf( v ) );
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_setWorldVariable", CallingConvention = CallingConvention.Cdecl )]
		internal static extern void Engine_setWorldVariable( IntPtr ptr, [MarshalAs( UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler" )] string name, HandleRef v );


		/// @ingroup C#_api_script
		/// Gets the Unigin::Variable's value with the name passed through the parameter if it exists in the current world.
		/// @param name Variable name.
		/// @return Variable with specified name if it exists in the current world; otherwise, an empty variable.
		public static Variable GetWorldVariable( string name )
		{
			// As with the system variant, a new wrapper is returned even when the world variable
			// does not exist.
			return new Variable( Engine_getWorldVariable( ptr, name ) );
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_getWorldVariable", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_getWorldVariable( IntPtr ptr, [MarshalAs( UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler" )] string name );


		/// @ingroup C#_api_script
		/// Checks if the function with the specified name and number of arguments exists in the current world's logic script.
		/// @param name Name of the function.
		/// @param num_args Number of arguments.
		/// @return True if the function with the specified name and number of arguments exists; otherwise, false.
		public static bool IsWorldFunction( string name, int num_args )
		{
			return Engine_isWorldFunction( ptr, name, num_args ) != 0;
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_isWorldFunction", CallingConvention = CallingConvention.Cdecl )]
		internal static extern int Engine_isWorldFunction( IntPtr ptr, [MarshalAs( UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler" )] string name, int num_args );


		/// @ingroup C#_api_script
		/// Gets an identifier of the function with specified name and arguments in the current world's logic script.
		/// @param name Name of the function.
		/// @param num_args Number of arguments.
		/// @return Identifier of the specified function if such function was found; otherwise, -1.
		public static int GetWorldFunction( string name, int num_args )
		{
			// This returns -1 when no function matches, so compare against -1 before running the
			// function by id.
			return Engine_getWorldFunction( ptr, name, num_args );
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_getWorldFunction", CallingConvention = CallingConvention.Cdecl )]
		internal static extern int Engine_getWorldFunction( IntPtr ptr, [MarshalAs( UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler" )] string name, int num_args );


		/// @ingroup C#_api_script
		/// Runs the specified user function in the current world's logic script.
		public static Variable RunWorldFunction( Variable name )
		{
			// Name overloads use suffixes 0 to 8, equal to the argument count.
			return new Variable( Engine_runWorldFunction_0( ptr, Variable.GetSelf( name ) ) );
		}
		/// @ingroup C#_api_script
		/// Runs the specified user function in the current world's logic script.
		public static Variable RunWorldFunction( Variable name, Variable a0 )
		{
			return new Variable( Engine_runWorldFunction_1( ptr, Variable.GetSelf( name ), Variable.GetSelf( a0 ) ) );
		}
		/// @ingroup C#_api_script
		/// Runs the specified user function in the current world's logic script.
		public static Variable RunWorldFunction( Variable name, Variable a0, Variable a1 )
		{
			return new Variable( Engine_runWorldFunction_2( ptr, Variable.GetSelf( name ), Variable.GetSelf( a0 ), Variable.GetSelf( a1 ) ) );
		}
		/// @ingroup C#_api_script
		/// Runs the specified user function in the current world's logic script.
		public static Variable RunWorldFunction( Variable name, Variable a0, Variable a1, Variable a2 )
		{
			return new Variable( Engine_runWorldFunction_3( ptr, Variable.GetSelf( name ), Variable.GetSelf( a0 ), Variable.GetSelf( a1 ), Variable.GetSelf( a2 ) ) );
		}
		/// @ingroup C#_api_script
		/// Runs the specified user function in the current world's logic script.
		public static Variable RunWorldFunction( Variable name, Variable a0, Variable a1, Variable a2, Variable a3 )
		{
			return new Variable( Engine_runWorldFunction_4( ptr, Variable.GetSelf( name ), Variable.GetSelf( a0 ), Variable.GetSelf( a1 ), Variable.GetSelf( a2 ), Variable.GetSelf( a3 ) ) );
		}
		/// @ingroup C#_api_script
		/// Runs the specified user function in the current world's logic script.
		public static Variable RunWorldFunction( Variable name, Variable a0, Variable a1, Variable a2, Variable a3, Variable a4 )
		{
			return new Variable( Engine_runWorldFunction_5( ptr, Variable.GetSelf( name ), Variable.GetSelf( a0 ), Variable.GetSelf( a1 ), Variable.GetSelf( a2 ), Variable.GetSelf( a3 ), Variable.GetSelf( a4 ) ) );
		}
		/// @ingroup C#_api_script
		/// Runs the specified user function in the current world's logic script.
		public static Variable RunWorldFunction( Variable name, Variable a0, Variable a1, Variable a2, Variable a3, Variable a4, Variable a5 )
		{
			return new Variable( Engine_runWorldFunction_6( ptr, Variable.GetSelf( name ), Variable.GetSelf( a0 ), Variable.GetSelf( a1 ), Variable.GetSelf( a2 ), Variable.GetSelf( a3 ), Variable.GetSelf( a4 ), Variable.GetSelf( a5 ) ) );
		}
		/// @ingroup C#_api_script
		/// Runs the specified user function in the current world's logic script.
		public static Variable RunWorldFunction( Variable name, Variable a0, Variable a1, Variable a2, Variable a3, Variable a4, Variable a5, Variable a6 )
		{
			return new Variable( Engine_runWorldFunction_7( ptr, Variable.GetSelf( name ), Variable.GetSelf( a0 ), Variable.GetSelf( a1 ), Variable.GetSelf( a2 ), Variable.GetSelf( a3 ), Variable.GetSelf( a4 ), Variable.GetSelf( a5 ), Variable.GetSelf( a6 ) ) );
		}
		/// @ingroup C#_api_script
		/// Runs the specified user function in the current world's logic script.
		public static Variable RunWorldFunction( Variable name, Variable a0, Variable a1, Variable a2, Variable a3, Variable a4, Variable a5, Variable a6, Variable a7 )
		{
			return new Variable( Engine_runWorldFunction_8( ptr, Variable.GetSelf( name ), Variable.GetSelf( a0 ), Variable.GetSelf( a1 ), Variable.GetSelf( a2 ), Variable.GetSelf( a3 ), Variable.GetSelf( a4 ), Variable.GetSelf( a5 ), Variable.GetSelf( a6 ), Variable.GetSelf( a7 ) ) );
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_runWorldFunction_0", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_runWorldFunction_0( IntPtr ptr, HandleRef name );
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_runWorldFunction_1", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_runWorldFunction_1( IntPtr ptr, HandleRef name, HandleRef a0 );
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_runWorldFunction_2", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_runWorldFunction_2( IntPtr ptr, HandleRef name, HandleRef a0, HandleRef a1 );
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_runWorldFunction_3", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_runWorldFunction_3( IntPtr ptr, HandleRef name, HandleRef a0, HandleRef a1, HandleRef a2 );
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_runWorldFunction_4", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_runWorldFunction_4( IntPtr ptr, HandleRef name, HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3 );
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_runWorldFunction_5", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_runWorldFunction_5( IntPtr ptr, HandleRef name, HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4 );
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_runWorldFunction_6", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_runWorldFunction_6( IntPtr ptr, HandleRef name, HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4, HandleRef a5 );
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_runWorldFunction_7", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_runWorldFunction_7( IntPtr ptr, HandleRef name, HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4, HandleRef a5, HandleRef a6 );
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_runWorldFunction_8", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_runWorldFunction_8( IntPtr ptr, HandleRef name, HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4, HandleRef a5, HandleRef a6, HandleRef a7 );


		/// @ingroup C#_api_script
		/// Runs the function with the specified identifier in the current world's logic script.
		public static Variable RunWorldFunction( int id )
		{
			// Id overloads use suffix 9 plus the argument count. For example, an id with two
			// arguments calls _11.
			return new Variable( Engine_runWorldFunction_9( ptr, id ) );
		}
		/// @ingroup C#_api_script
		/// Runs the function with the specified identifier in the current world's logic script.
		public static Variable RunWorldFunction( int id, Variable a0 )
		{
			return new Variable( Engine_runWorldFunction_10( ptr, id, Variable.GetSelf( a0 ) ) );
		}
		/// @ingroup C#_api_script
		/// Runs the function with the specified identifier in the current world's logic script.
		public static Variable RunWorldFunction( int id, Variable a0, Variable a1 )
		{
			return new Variable( Engine_runWorldFunction_11( ptr, id, Variable.GetSelf( a0 ), Variable.GetSelf( a1 ) ) );
		}
		/// @ingroup C#_api_script
		/// Runs the function with the specified identifier in the current world's logic script.
		public static Variable RunWorldFunction( int id, Variable a0, Variable a1, Variable a2 )
		{
			return new Variable( Engine_runWorldFunction_12( ptr, id, Variable.GetSelf( a0 ), Variable.GetSelf( a1 ), Variable.GetSelf( a2 ) ) );
		}
		/// @ingroup C#_api_script
		/// Runs the function with the specified identifier in the current world's logic script.
		public static Variable RunWorldFunction( int id, Variable a0, Variable a1, Variable a2, Variable a3 )
		{
			return new Variable( Engine_runWorldFunction_13( ptr, id, Variable.GetSelf( a0 ), Variable.GetSelf( a1 ), Variable.GetSelf( a2 ), Variable.GetSelf( a3 ) ) );
		}
		/// @ingroup C#_api_script
		/// Runs the function with the specified identifier in the current world's logic script.
		public static Variable RunWorldFunction( int id, Variable a0, Variable a1, Variable a2, Variable a3, Variable a4 )
		{
			return new Variable( Engine_runWorldFunction_14( ptr, id, Variable.GetSelf( a0 ), Variable.GetSelf( a1 ), Variable.GetSelf( a2 ), Variable.GetSelf( a3 ), Variable.GetSelf( a4 ) ) );
		}
		/// @ingroup C#_api_script
		/// Runs the function with the specified identifier in the current world's logic script.
		public static Variable RunWorldFunction( int id, Variable a0, Variable a1, Variable a2, Variable a3, Variable a4, Variable a5 )
		{
			return new Variable( Engine_runWorldFunction_15( ptr, id, Variable.GetSelf( a0 ), Variable.GetSelf( a1 ), Variable.GetSelf( a2 ), Variable.GetSelf( a3 ), Variable.GetSelf( a4 ), Variable.GetSelf( a5 ) ) );
		}
		/// @ingroup C#_api_script
		/// Runs the function with the specified identifier in the current world's logic script.
		public static Variable RunWorldFunction( int id, Variable a0, Variable a1, Variable a2, Variable a3, Variable a4, Variable a5, Variable a6 )
		{
			return new Variable( Engine_runWorldFunction_16( ptr, id, Variable.GetSelf( a0 ), Variable.GetSelf( a1 ), Variable.GetSelf( a2 ), Variable.GetSelf( a3 ), Variable.GetSelf( a4 ), Variable.GetSelf( a5 ), Variable.GetSelf( a6 ) ) );
		}
		/// @ingroup C#_api_script
		/// Runs the function with the specified identifier in the current world's logic script.
		public static Variable RunWorldFunction( int id, Variable a0, Variable a1, Variable a2, Variable a3, Variable a4, Variable a5, Variable a6, Variable a7 )
		{
			return new Variable( Engine_runWorldFunction_17( ptr, id, Variable.GetSelf( a0 ), Variable.GetSelf( a1 ), Variable.GetSelf( a2 ), Variable.GetSelf( a3 ), Variable.GetSelf( a4 ), Variable.GetSelf( a5 ), Variable.GetSelf( a6 ), Variable.GetSelf( a7 ) ) );
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_runWorldFunction_9", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_runWorldFunction_9( IntPtr ptr, int id );
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_runWorldFunction_10", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_runWorldFunction_10( IntPtr ptr, int id, HandleRef a0 );
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_runWorldFunction_11", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_runWorldFunction_11( IntPtr ptr, int id, HandleRef a0, HandleRef a1 );
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_runWorldFunction_12", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_runWorldFunction_12( IntPtr ptr, int id, HandleRef a0, HandleRef a1, HandleRef a2 );
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_runWorldFunction_13", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_runWorldFunction_13( IntPtr ptr, int id, HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3 );
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_runWorldFunction_14", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_runWorldFunction_14( IntPtr ptr, int id, HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4 );
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_runWorldFunction_15", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_runWorldFunction_15( IntPtr ptr, int id, HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4, HandleRef a5 );
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_runWorldFunction_16", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_runWorldFunction_16( IntPtr ptr, int id, HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4, HandleRef a5, HandleRef a6 );
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_runWorldFunction_17", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_runWorldFunction_17( IntPtr ptr, int id, HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4, HandleRef a5, HandleRef a6, HandleRef a7 );
		/// @endcond

		#endregion

		#region Editor

		/// @ingroup C#_api_script
		/// Returns true if editor is loaded.
		/// @return > true if editor is loaded.
		public static bool IsEditorLoaded()
		{
			return Engine_isEditorLoaded( ptr ) != 0;
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_isEditorLoaded", CallingConvention = CallingConvention.Cdecl )]
		internal static extern int Engine_isEditorLoaded( IntPtr ptr );


		/// @ingroup C#_api_script
		/// Checks if current world has an editor interpreter.
		/// @return True if the current world has an editor interpreter; otherwise, false.
		public static bool IsEditorInterpreter()
		{
			return Engine_isEditorInterpreter( ptr ) != 0;
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_isEditorInterpreter", CallingConvention = CallingConvention.Cdecl )]
		internal static extern int Engine_isEditorInterpreter( IntPtr ptr );


		/// @ingroup C#_api_script
		/// Retrieves the editor interpreter if current world has an editor interpreter.
		/// @return Reference to the editor interpreter, 0 if the current world doesn't have one.
		public static IntPtr GetEditorInterpreter()
		{
			// This returns IntPtr.Zero when there is no editor interpreter.
			return Engine_getEditorInterpreter( ptr );
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_getEditorInterpreter", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_getEditorInterpreter( IntPtr ptr );


		/// @ingroup C#_api_script
		/// Checks if the current world has defined Unigin::Variable with the name passed through the parameter.
		/// @param name Variable name.
		/// @return True if the current world has defined Unigin::Variable with specified name; otherwise, false.
		public static bool IsEditorVariable( string name )
		{
			return Engine_isEditorVariable( ptr, name ) != 0;
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_isEditorVariable", CallingConvention = CallingConvention.Cdecl )]
		internal static extern int Engine_isEditorVariable( IntPtr ptr, [MarshalAs( UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler" )] string name );


		/// @ingroup C#_api_script
		/// Assigns the Unigin::Variable's value of specified name in the current editor properties.
		/// @param name Variable name.
		/// @param v Variable to set.
		public static void SetEditorVariable( string name, Variable v )
		{
			Engine_setEditorVariable( ptr, name, Variable.GetSelf( v ) );
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_setEditorVariable", CallingConvention = CallingConvention.Cdecl )]
		internal static extern void Engine_setEditorVariable( IntPtr ptr, [MarshalAs( UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler" )] string name, HandleRef v );


		/// @ingroup C#_api_script
		/// Gets the Unigin::Variable's value with the name passed through the parameter if it exists in the current world.
		/// @param name Variable name.
		/// @return Variable with specified name if it exists in the current world; otherwise, an empty variable.
		public static Variable GetEditorVariable( string name )
		{
			// This always returns a new wrapper, empty when the name is missing.
			return new Variable( Engine_getEditorVariable( ptr, name ) );
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_getEditorVariable", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_getEditorVariable( IntPtr ptr, [MarshalAs( UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler" )] string name );


		/// @ingroup C#_api_script
		/// Checks if the function with the specified name and number of arguments exists in the current world's logic script.
		/// @param name Name of the function.
		/// @param num_args Number of arguments.
		/// @return True if the function with the specified name and number of arguments exists; otherwise, false.
		public static bool IsEditorFunction( string name, int num_args )
		{
			return Engine_isEditorFunction( ptr, name, num_args ) != 0;
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_isEditorFunction", CallingConvention = CallingConvention.Cdecl )]
		internal static extern int Engine_isEditorFunction( IntPtr ptr, [MarshalAs( UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler" )] string name, int num_args );


		/// @ingroup C#_api_script
		/// Gets an identifier of the function with specified name and arguments in the current world's logic script.
		/// @param name Name of the function.
		/// @param num_args Number of arguments.
		/// @return Identifier of the specified function if such function was found; otherwise, -1.
		public static int GetEditorFunction( string name, int num_args )
		{
			// This returns -1 when no function matches, so compare against -1 before running the
			// function by id.
			return Engine_getEditorFunction( ptr, name, num_args );
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_getEditorFunction", CallingConvention = CallingConvention.Cdecl )]
		internal static extern int Engine_getEditorFunction( IntPtr ptr, [MarshalAs( UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler" )] string name, int num_args );


		/// @ingroup C#_api_script
		/// Runs the specified user function in the current editor's logic script.
		public static Variable RunEditorFunction( Variable name )
		{
			// Name overloads use suffixes 0 to 8, equal to the argument count.
			return new Variable( Engine_runEditorFunction_0( ptr, Variable.GetSelf( name ) ) );
		}
		/// @ingroup C#_api_script
		/// Runs the specified user function in the current editor's logic script.
		public static Variable RunEditorFunction( Variable name, Variable a0 )
		{
			return new Variable( Engine_runEditorFunction_1( ptr, Variable.GetSelf( name ), Variable.GetSelf( a0 ) ) );
		}
		/// @ingroup C#_api_script
		/// Runs the specified user function in the current editor's logic script.
		public static Variable RunEditorFunction( Variable name, Variable a0, Variable a1 )
		{
			return new Variable( Engine_runEditorFunction_2( ptr, Variable.GetSelf( name ), Variable.GetSelf( a0 ), Variable.GetSelf( a1 ) ) );
		}
		/// @ingroup C#_api_script
		/// Runs the specified user function in the current editor's logic script.
		public static Variable RunEditorFunction( Variable name, Variable a0, Variable a1, Variable a2 )
		{
			return new Variable( Engine_runEditorFunction_3( ptr, Variable.GetSelf( name ), Variable.GetSelf( a0 ), Variable.GetSelf( a1 ), Variable.GetSelf( a2 ) ) );
		}
		/// @ingroup C#_api_script
		/// Runs the specified user function in the current editor's logic script.
		public static Variable RunEditorFunction( Variable name, Variable a0, Variable a1, Variable a2, Variable a3 )
		{
			return new Variable( Engine_runEditorFunction_4( ptr, Variable.GetSelf( name ), Variable.GetSelf( a0 ), Variable.GetSelf( a1 ), Variable.GetSelf( a2 ), Variable.GetSelf( a3 ) ) );
		}
		/// @ingroup C#_api_script
		/// Runs the specified user function in the current editor's logic script.
		public static Variable RunEditorFunction( Variable name, Variable a0, Variable a1, Variable a2, Variable a3, Variable a4 )
		{
			return new Variable( Engine_runEditorFunction_5( ptr, Variable.GetSelf( name ), Variable.GetSelf( a0 ), Variable.GetSelf( a1 ), Variable.GetSelf( a2 ), Variable.GetSelf( a3 ), Variable.GetSelf( a4 ) ) );
		}
		/// @ingroup C#_api_script
		/// Runs the specified user function in the current editor's logic script.
		public static Variable RunEditorFunction( Variable name, Variable a0, Variable a1, Variable a2, Variable a3, Variable a4, Variable a5 )
		{
			return new Variable( Engine_runEditorFunction_6( ptr, Variable.GetSelf( name ), Variable.GetSelf( a0 ), Variable.GetSelf( a1 ), Variable.GetSelf( a2 ), Variable.GetSelf( a3 ), Variable.GetSelf( a4 ), Variable.GetSelf( a5 ) ) );
		}
		/// @ingroup C#_api_script
		/// Runs the specified user function in the current editor's logic script.
		public static Variable RunEditorFunction( Variable name, Variable a0, Variable a1, Variable a2, Variable a3, Variable a4, Variable a5, Variable a6 )
		{
			return new Variable( Engine_runEditorFunction_7( ptr, Variable.GetSelf( name ), Variable.GetSelf( a0 ), Variable.GetSelf( a1 ), Variable.GetSelf( a2 ), Variable.GetSelf( a3 ), Variable.GetSelf( a4 ), Variable.GetSelf( a5 ), Variable.GetSelf( a6 ) ) );
		}
		/// @ingroup C#_api_script
		/// Runs the specified user function in the current editor's logic script.
		public static Variable RunEditorFunction( Variable name, Variable a0, Variable a1, Variable a2, Variable a3, Variable a4, Variable a5, Variable a6, Variable a7 )
		{
			return new Variable( Engine_runEditorFunction_8( ptr, Variable.GetSelf( name ), Variable.GetSelf( a0 ), Variable.GetSelf( a1 ), Variable.GetSelf( a2 ), Variable.GetSelf( a3 ), Variable.GetSelf( a4 ), Variable.GetSelf( a5 ), Variable.GetSelf( a6 ), Variable.GetSelf( a7 ) ) );
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_runEditorFunction_0", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_runEditorFunction_0( IntPtr ptr, HandleRef name );
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_runEditorFunction_1", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_runEditorFunction_1( IntPtr ptr, HandleRef name, HandleRef a0 );
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_runEditorFunction_2", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_runEditorFunction_2( IntPtr ptr, HandleRef name, HandleRef a0, HandleRef a1 );
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_runEditorFunction_3", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_runEditorFunction_3( IntPtr ptr, HandleRef name, HandleRef a0, HandleRef a1, HandleRef a2 );
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_runEditorFunction_4", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_runEditorFunction_4( IntPtr ptr, HandleRef name, HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3 );
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_runEditorFunction_5", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_runEditorFunction_5( IntPtr ptr, HandleRef name, HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4 );
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_runEditorFunction_6", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_runEditorFunction_6( IntPtr ptr, HandleRef name, HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4, HandleRef a5 );
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_runEditorFunction_7", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_runEditorFunction_7( IntPtr ptr, HandleRef name, HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4, HandleRef a5, HandleRef a6 );
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_runEditorFunction_8", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_runEditorFunction_8( IntPtr ptr, HandleRef name, HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4, HandleRef a5, HandleRef a6, HandleRef a7 );


		/// @ingroup C#_api_script
		/// Runs the function with the specified identifier in the current editor's logic script.
		public static Variable RunEditorFunction( int id )
		{
			// Id overloads use suffix 9 plus the argument count. For example, an id with eight
			// arguments calls _17.
			return new Variable( Engine_runEditorFunction_9( ptr, id ) );
		}
		/// @ingroup C#_api_script
		/// Runs the function with the specified identifier in the current editor's logic script.
		public static Variable RunEditorFunction( int id, Variable a0 )
		{
			return new Variable( Engine_runEditorFunction_10( ptr, id, Variable.GetSelf( a0 ) ) );
		}
		/// @ingroup C#_api_script
		/// Runs the function with the specified identifier in the current editor's logic script.
		public static Variable RunEditorFunction( int id, Variable a0, Variable a1 )
		{
			return new Variable( Engine_runEditorFunction_11( ptr, id, Variable.GetSelf( a0 ), Variable.GetSelf( a1 ) ) );
		}
		/// @ingroup C#_api_script
		/// Runs the function with the specified identifier in the current editor's logic script.
		public static Variable RunEditorFunction( int id, Variable a0, Variable a1, Variable a2 )
		{
			return new Variable( Engine_runEditorFunction_12( ptr, id, Variable.GetSelf( a0 ), Variable.GetSelf( a1 ), Variable.GetSelf( a2 ) ) );
		}
		/// @ingroup C#_api_script
		/// Runs the function with the specified identifier in the current editor's logic script.
		public static Variable RunEditorFunction( int id, Variable a0, Variable a1, Variable a2, Variable a3 )
		{
			return new Variable( Engine_runEditorFunction_13( ptr, id, Variable.GetSelf( a0 ), Variable.GetSelf( a1 ), Variable.GetSelf( a2 ), Variable.GetSelf( a3 ) ) );
		}
		/// @ingroup C#_api_script
		/// Runs the function with the specified identifier in the current editor's logic script.
		public static Variable RunEditorFunction( int id, Variable a0, Variable a1, Variable a2, Variable a3, Variable a4 )
		{
			return new Variable( Engine_runEditorFunction_14( ptr, id, Variable.GetSelf( a0 ), Variable.GetSelf( a1 ), Variable.GetSelf( a2 ), Variable.GetSelf( a3 ), Variable.GetSelf( a4 ) ) );
		}
		/// @ingroup C#_api_script
		/// Runs the function with the specified identifier in the current editor's logic script.
		public static Variable RunEditorFunction( int id, Variable a0, Variable a1, Variable a2, Variable a3, Variable a4, Variable a5 )
		{
			return new Variable( Engine_runEditorFunction_15( ptr, id, Variable.GetSelf( a0 ), Variable.GetSelf( a1 ), Variable.GetSelf( a2 ), Variable.GetSelf( a3 ), Variable.GetSelf( a4 ), Variable.GetSelf( a5 ) ) );
		}
		/// @ingroup C#_api_script
		/// Runs the function with the specified identifier in the current editor's logic script.
		public static Variable RunEditorFunction( int id, Variable a0, Variable a1, Variable a2, Variable a3, Variable a4, Variable a5, Variable a6 )
		{
			return new Variable( Engine_runEditorFunction_16( ptr, id, Variable.GetSelf( a0 ), Variable.GetSelf( a1 ), Variable.GetSelf( a2 ), Variable.GetSelf( a3 ), Variable.GetSelf( a4 ), Variable.GetSelf( a5 ), Variable.GetSelf( a6 ) ) );
		}
		/// @ingroup C#_api_script
		/// Runs the function with the specified identifier in the current editor's logic script.
		public static Variable RunEditorFunction( int id, Variable a0, Variable a1, Variable a2, Variable a3, Variable a4, Variable a5, Variable a6, Variable a7 )
		{
			return new Variable( Engine_runEditorFunction_17( ptr, id, Variable.GetSelf( a0 ), Variable.GetSelf( a1 ), Variable.GetSelf( a2 ), Variable.GetSelf( a3 ), Variable.GetSelf( a4 ), Variable.GetSelf( a5 ), Variable.GetSelf( a6 ), Variable.GetSelf( a7 ) ) );
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_runEditorFunction_9", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_runEditorFunction_9( IntPtr ptr, int id );
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_runEditorFunction_10", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_runEditorFunction_10( IntPtr ptr, int id, HandleRef a0 );
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_runEditorFunction_11", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_runEditorFunction_11( IntPtr ptr, int id, HandleRef a0, HandleRef a1 );
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_runEditorFunction_12", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_runEditorFunction_12( IntPtr ptr, int id, HandleRef a0, HandleRef a1, HandleRef a2 );
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_runEditorFunction_13", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_runEditorFunction_13( IntPtr ptr, int id, HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3 );
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_runEditorFunction_14", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_runEditorFunction_14( IntPtr ptr, int id, HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4 );
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_runEditorFunction_15", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_runEditorFunction_15( IntPtr ptr, int id, HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4, HandleRef a5 );
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_runEditorFunction_16", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_runEditorFunction_16( IntPtr ptr, int id, HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4, HandleRef a5, HandleRef a6 );
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_runEditorFunction_17", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_runEditorFunction_17( IntPtr ptr, int id, HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4, HandleRef a5, HandleRef a6, HandleRef a7 );
		/// @endcond

		#endregion

		#endregion

		#region Profiling

		/// @ingroup C#_api_profiling
		/// Total time (in milliseconds).
		public static float TotalTime
		{
			// All timing values are floats in milliseconds, read fresh from the native side on
			// each access.
			get { return Engine_getTotalTime( ptr ); }
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_getTotalTime", CallingConvention = CallingConvention.Cdecl )]
		internal static extern float Engine_getTotalTime( IntPtr ptr );


		/// @ingroup C#_api_profiling
		/// Total CPU time (in milliseconds).
		public static float TotalCPUTime
		{
			get { return Engine_getTotalCPUTime( ptr ); }
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_getTotalCPUTime", CallingConvention = CallingConvention.Cdecl )]
		internal static extern float Engine_getTotalCPUTime( IntPtr ptr );


		/// @ingroup C#_api_profiling
		/// Elapsed time of the Engine update frame (in milliseconds).
		public static float UpdateTime
		{
			get { return Engine_getUpdateTime( ptr ); }
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_getUpdateTime", CallingConvention = CallingConvention.Cdecl )]
		internal static extern float Engine_getUpdateTime( IntPtr ptr );


		/// @ingroup C#_api_profiling
		/// Elapsed time of the Engine render frame (in milliseconds).
		public static float RenderTime
		{
			get { return Engine_getRenderTime( ptr ); }
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_getRenderTime", CallingConvention = CallingConvention.Cdecl )]
		internal static extern float Engine_getRenderTime( IntPtr ptr );


		/// @ingroup C#_api_profiling
		/// Present time (in milliseconds).
		public static float PresentTime
		{
			get { return Engine_getPresentTime( ptr ); }
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_getPresentTime", CallingConvention = CallingConvention.Cdecl )]
		internal static extern float Engine_getPresentTime( IntPtr ptr );


		/// @ingroup C#_api_profiling
		/// Interface elapsed time  (in milliseconds).
		public static float InterfaceTime
		{
			get { return Engine_getInterfaceTime( ptr ); }
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_getInterfaceTime", CallingConvention = CallingConvention.Cdecl )]
		internal static extern float Engine_getInterfaceTime( IntPtr ptr );


		/// @ingroup C#_api_profiling
		/// Number of the rendered frame.
		public static long Frame
		{
			// The frame counter is a 64-bit integer, so it does not wrap at int range.
			get { return Engine_getFrame( ptr ); }
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_getFrame", CallingConvention = CallingConvention.Cdecl )]
		internal static extern long Engine_getFrame( IntPtr ptr );
		
		#endregion

		#region ThreadData
		
		/// @cond INTERNAL_API
		///
		/// @ingroup Internal_API
		/// @endcond
		public static bool MainThread
		{
			// Any nonzero native value reads as true. The answer depends on which thread reads the
			// property.
			get { return Engine_isMainThread( ptr ) != 0; }
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_isMainThread", CallingConvention = CallingConvention.Cdecl )]
		internal static extern int Engine_isMainThread( IntPtr ptr );
		
		#endregion

		#region EvaluationVersion
		
		/// @ingroup C#_api_info
		/// Is Evaluation version?
		public static bool Evaluation
		{
			// No engine handle is passed, so this can be read without an initialized engine.
			get { return Engine_isEvaluation() != 0; }
		}
		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_isEvaluation", CallingConvention = CallingConvention.Cdecl )]
		internal extern static int Engine_isEvaluation();
		#endregion

		#region Callbacks

		/// @ingroup C#_api_callback
		/// Registers a callback.
		/// @param callback Type of the callback.
		/// @param function The callback function.
		public static IntPtr AddCallback( CALLBACK_INDEX callback, Callback0Delegate func )
		{
			// A null delegate is never registered, and the caller gets IntPtr.Zero back, the same
			// value that means "not registered" when the native side refuses.
			if( func == null ) return IntPtr.Zero;
			// The native side keeps only a raw function pointer, which stays valid only while the
			// delegate object is alive. The normal GCHandle keeps the delegate reachable so the
			// garbage collector cannot reclaim it while the engine may still call it.
			var handle = GCHandle.Alloc( func );
			// The handle goes across as an IntPtr together with the function pointer, so the
			// native side holds what it needs to reach the delegate's handle again. The returned
			// id is the value RemoveCallback expects later.
			IntPtr callback_id = Engine_addCallback( ptr, callback, Marshal.GetFunctionPointerForDelegate( func ), GCHandle.ToIntPtr( handle ) );
			// A zero id means nothing was registered, so nothing will ever refer to the handle
			// again. It is freed here, otherwise the delegate would stay rooted for the life of
			// the process.
			if( callback_id == IntPtr.Zero ) handle.Free();
			return callback_id;
		}

		/// @ingroup C#_api_callback
		/// Removes a callback.
		/// @param callback Type of the callback.
		/// @param id Identifier of the callback.
		/// @return True if specified callback is found; otherwise, false.
		public static bool RemoveCallback( CALLBACK_INDEX callback, IntPtr id )
		{
			// The id must be a value returned by AddCallback for the same callback type.
			return Engine_removeCallback( ptr, callback, id );
		}

		/// @ingroup C#_api_callback
		/// Clears all registered callback of specified type.
		/// @param callback Type of the callback.
		public static void ClearCallbacks( CALLBACK_INDEX callback )
		{
			// This clears every callback of the given type in one call, including those added
			// through AddCallback here.
			Engine_clearCallbacks( ptr, callback );
		}

		// native
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_addCallback", CallingConvention = CallingConvention.Cdecl )]
		internal static extern IntPtr Engine_addCallback( IntPtr ptr, CALLBACK_INDEX callback, IntPtr func, IntPtr handle );
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_removeCallback", CallingConvention = CallingConvention.Cdecl )]
		[return: MarshalAs( UnmanagedType.U1 )]
		internal static extern bool Engine_removeCallback( IntPtr ptr, CALLBACK_INDEX callback, IntPtr id );
		[DllImport( "DravorixWrapper_double_x64d", EntryPoint = "Engine_clearCallbacks", CallingConvention = CallingConvention.Cdecl )]
		internal static extern void Engine_clearCallbacks( IntPtr ptr, CALLBACK_INDEX callback );

		#endregion
	} /// @}
}
