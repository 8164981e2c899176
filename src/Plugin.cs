using System;
using System.Runtime.InteropServices;

namespace Dravorix
{
	/// <note>Do not call any engine API from the plugin constructor method since the plugin instance is created before the engine is initialized! Please do it in the plugin <see cref="Plugin.Init"/> method.</note>
	public class Plugin
	{
		internal HandleRef self;
		/// <summary>
		/// Only one plugin instance is routed to: every static callback forwards to whichever
		/// Plugin was constructed last, so creating a second instance redirects all callbacks to
		/// it.
		/// </summary>
		internal static Plugin plugin = null;

		/// <summary>
		/// The native constructor receives the callback table and returns the native plugin pointer
		/// stored in self.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr Plugin_Plugin(IntPtr[] delegates);
		/// <exclude>
		public static HandleRef GetSelf(Plugin obj) { return obj.self; }
		/// <exclude>
		public Plugin()
		{
			// Set before registration because the native constructor may invoke callbacks, and
			// each callback dereferences this field.
			plugin = this;
			// HandleRef keeps this managed object alive for the duration of any interop call that
			// passes the handle.
			self = new HandleRef(this, Plugin_Plugin(get_delegates()));
		}

		~Plugin()
		{
			// Clearing here means any callback arriving after finalization finds no instance; the
			// wrappers then throw, log, and return their defaults. An earlier plugin being
			// finalized leaves the one constructed after it in place.
			if (plugin == this)
				plugin = null;
		}


		// plugin description

		/// <summary>
		/// Name of a plugin.
		/// </summary>
		/// <returns>Plugin name.</returns>
		public virtual string GetName()
		{
			// The empty string is the default name; overrides should return a distinct name.
			return "";
		}


		/// <summary>
		/// Pointer to a plugin data.
		/// </summary>
		public virtual IntPtr GetData()
		{
			return IntPtr.Zero;
		}


		/// <summary>
		///	Order in which the plugin will be initialized. The higher the value, the later the plugin is initialized.
		/// </summary>
		/// <returns>Plugin initialization order.</returns>
		public virtual int GetOrder()
		{
			// With all plugins at the default of 0, no relative initialization order is set among
			// them.
			return 0;
		}


		// initialization and shutdown of a plugin

		/// <summary>
		/// Plugin initialization. This method is executed immediately *AFTER* engine initialization.
		/// </summary>
		/// <returns>True if a plugin was initialized successfully; otherwise false.</returns>
		public virtual bool Init()
		{
			return true;
		}


		/// <summary>
		/// Stopping a plugin. This method is executed immediately *BEFORE* engine shutdown.
		/// </summary>
		/// <returns>True if a plugin was shut down successfully; otherwise false.</returns>
		public virtual bool Shutdown()
		{
			return true;
		}


		// update plugin state
		/// <summary>
		/// Updating calculations before rendering.
		/// </summary>
		public virtual void Update() { }
		/// <summary>
		/// Updating calculations before rendering and after the Update() method.
		/// </summary>
		public virtual void PostUpdate() { }
		/// <summary>
		/// Rendering graphics into engine windows.
		/// </summary>
		/// <param name="window">Engine window for render.</param>
		public virtual void Render(EngineWindow window) { }
		/// <summary>
		/// Updating GUI calculations before rendering.
		/// </summary>
		/// <param name="window">Engine window for render.</param>
		public virtual void Gui(EngineWindow window) { }
		/// <summary>
		/// Updating physics calculations.
		/// </summary>
		public virtual void UpdatePhysics() { }

		/// <exclude>
		public virtual void Swap() { }


		/// <summary>
		/// This method is executed when a world is loaded. That is, when a world is loaded upon clicking New game or Continue in the main menu.
		/// </summary>
		/// <param name="xml">Xml object, from which a world state is read.</param>
		public virtual bool LoadWorld(Xml xml)
		{
			return true;
		}

		/// <summary>
		/// This method is executed when a world is saved (e.g., when the game is saved in the main menu)
		/// </summary>
		/// <param name="xml">XML object of the world.</param>
		/// <returns>True if state of a plugin was saved successfully; otherwise false.</returns>
		public virtual bool SaveWorld(Xml xml)
		{
			return true;
		}


		/// <summary>
		/// External state save. This method is executed when undo is saved in editor.
		/// </summary>
		/// <param name="stream">Binary stream.</param>
		/// <returns>True if state of a plugin was saved successfully; otherwise false</returns>
		public virtual bool SaveState(Stream stream)
		{
			return true;
		}

		/// <summary>
		/// External state restoration. This method is executed when undo is restored in editor.
		/// </summary>
		/// <param name="stream">Binary stream.</param>
		/// <returns>True if state of a plugin was restored successfully; otherwise false.</returns>
		public virtual bool RestoreState(Stream stream)
		{
			return true;
		}


		/// <summary>
		/// Static callback wrappers, one per virtual method. Each catches and logs every exception
		/// so none propagates across the native boundary, and returns a default instead.
		/// </summary>
		internal static string getName()
		{
			string rc = null;
			// If GetName throws, null is returned and marshalled through the UTF-8 custom
			// marshaler instead of the empty default name.
			try { rc = plugin.GetName(); }
			catch (Exception e) { Log.Exception(e.ToString()); }
			return rc;
		}

		internal static IntPtr getData()
		{
			IntPtr rc = IntPtr.Zero;
			try { rc = plugin.GetData(); }
			catch (Exception e) { Log.Exception(e.ToString()); }
			return rc;
		}

		internal static int getOrder()
		{
			int rc = 0;
			try { rc = plugin.GetOrder(); }
			catch (Exception e) { Log.Exception(e.ToString()); }
			return rc;
		}

		internal static int init()
		{
			// Starting at true means an exception thrown from Init is logged and still reported to
			// the engine as success (1).
			bool rc = true;
			try { rc = plugin.Init(); }
			catch (Exception e) { Log.Exception(e.ToString()); }
			// The native side expects an int, not a managed bool: 1 for success, 0 for failure.
			return rc ? 1 : 0;
		}

		internal static int shutdown()
		{
			// As with init, an exception thrown during Shutdown is logged and reported as success.
			bool rc = true;
			try { rc = plugin.Shutdown(); }
			catch (Exception e) { Log.Exception(e.ToString()); }
			return rc ? 1 : 0;
		}

		internal static void update()
		{
			try { plugin.Update(); }
			catch (Exception e) { Log.Exception(e.ToString()); }
		}

		internal static void postUpdate()
		{
			try { plugin.PostUpdate(); }
			catch (Exception e) { Log.Exception(e.ToString()); }
		}

		internal static void render(IntPtr window)
		{
			// A new EngineWindow wrapper is created around the native pointer on every call, so
			// overrides should not rely on wrapper identity between frames.
			try { plugin.Render(new EngineWindow(window)); }
			catch (Exception e) { Log.Exception(e.ToString()); }
		}

		internal static void gui(IntPtr window)
		{
			try { plugin.Gui(new EngineWindow(window)); }
			catch (Exception e) { Log.Exception(e.ToString()); }
		}

		internal static void updatePhysics()
		{
			try { plugin.UpdatePhysics(); }
			catch (Exception e) { Log.Exception(e.ToString()); }
		}

		internal static void swap()
		{
			try { plugin.Swap(); }
			catch (Exception e) { Log.Exception(e.ToString()); }
		}

		internal static int loadWorld(IntPtr xml)
		{
			// An exception thrown while loading is logged and reported as success, the same as
			// returning true.
			bool rc = true;
			try { rc = plugin.LoadWorld(new Xml(xml)); }
			catch (Exception e) { Log.Exception(e.ToString()); }
			return rc ? 1 : 0;
		}

		internal static int saveWorld(IntPtr xml)
		{
			bool rc = true;
			try { rc = plugin.SaveWorld(new Xml(xml)); }
			catch (Exception e) { Log.Exception(e.ToString()); }
			return rc ? 1 : 0;
		}

		internal static int saveState(IntPtr stream)
		{
			bool rc = true;
			// The native stream pointer is wrapped on each call; the wrapper is meant for use only
			// inside this callback.
			try { rc = plugin.SaveState(new Stream(stream)); }
			catch (Exception e) { Log.Exception(e.ToString()); }
			return rc ? 1 : 0;
		}

		internal static int restoreState(IntPtr stream)
		{
			bool rc = true;
			try { rc = plugin.RestoreState(new Stream(stream)); }
			catch (Exception e) { Log.Exception(e.ToString()); }
			return rc ? 1 : 0;
		}

		internal IntPtr[] get_delegates()
		{
			// The order of this array is the contract with the native side: it reads entries by
			// position, so adding, removing or reordering a callback here must match the native
			// table, and each entry must match the delegate signature declared below.
			IntPtr[] delegates = new IntPtr[]{
					Marshal.GetFunctionPointerForDelegate(GetNameFunc),
					Marshal.GetFunctionPointerForDelegate(GetDataFunc),
					Marshal.GetFunctionPointerForDelegate(GetOrderFunc),
					Marshal.GetFunctionPointerForDelegate(InitFunc),
					Marshal.GetFunctionPointerForDelegate(ShutdownFunc),
					Marshal.GetFunctionPointerForDelegate(UpdateFunc),
					Marshal.GetFunctionPointerForDelegate(PostUpdateFunc),
					Marshal.GetFunctionPointerForDelegate(RenderFunc),
					Marshal.GetFunctionPointerForDelegate(GuiFunc),
					Marshal.GetFunctionPointerForDelegate(UpdatePhysicsFunc),
					Marshal.GetFunctionPointerForDelegate(SwapFunc),
					Marshal.GetFunctionPointerForDelegate(LoadWorldFunc),
					Marshal.GetFunctionPointerForDelegate(SaveWorldFunc),
					Marshal.GetFunctionPointerForDelegate(SaveStateFunc),
					Marshal.GetFunctionPointerForDelegate(RestoreStateFunc)
			};
			return delegates;
		}

		/// <summary>
		/// These delegates are static so they stay reachable for the life of the process; the
		/// native side holds only raw function pointers, and if a delegate were collected those
		/// pointers would dangle.
		/// </summary>
		internal static GetNameDelegate GetNameFunc = new GetNameDelegate(getName);
		internal static GetDataDelegate GetDataFunc = new GetDataDelegate(getData);
		internal static GetOrderDelegate GetOrderFunc = new GetOrderDelegate(getOrder);
		internal static InitDelegate InitFunc = new InitDelegate(init);
		internal static ShutdownDelegate ShutdownFunc = new ShutdownDelegate(shutdown);
		internal static UpdateDelegate UpdateFunc = new UpdateDelegate(update);
		internal static PostUpdateDelegate PostUpdateFunc = new PostUpdateDelegate(postUpdate);
		internal static RenderDelegate RenderFunc = new RenderDelegate(render);
		internal static GuiDelegate GuiFunc = new GuiDelegate(gui);
		internal static UpdatePhysicsDelegate UpdatePhysicsFunc = new UpdatePhysicsDelegate(updatePhysics);
		internal static SwapDelegate SwapFunc = new SwapDelegate(swap);
		internal static LoadWorldDelegate LoadWorldFunc = new LoadWorldDelegate(loadWorld);
		internal static SaveWorldDelegate SaveWorldFunc = new SaveWorldDelegate(saveWorld);
		internal static SaveStateDelegate SaveStateFunc = new SaveStateDelegate(saveState);
		internal static RestoreStateDelegate RestoreStateFunc = new RestoreStateDelegate(restoreState);

		/// <summary>
		/// The return value is marshalled by the wrapper's UTF-8 custom marshaler rather than the
		/// default ANSI conversion.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal delegate string GetNameDelegate();

		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		internal delegate IntPtr GetDataDelegate();

		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		internal delegate int GetOrderDelegate();

		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		internal delegate int InitDelegate();

		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		internal delegate int ShutdownDelegate();

		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		internal delegate void UpdateDelegate();

		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		internal delegate void PostUpdateDelegate();

		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		internal delegate void RenderDelegate(IntPtr window);

		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		internal delegate void GuiDelegate(IntPtr window);

		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		internal delegate void UpdatePhysicsDelegate();

		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		internal delegate void SwapDelegate();

		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		internal delegate int LoadWorldDelegate(IntPtr xml);

		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		internal delegate int SaveWorldDelegate(IntPtr xml);

		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		internal delegate int SaveStateDelegate(IntPtr stream);

		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		internal delegate int RestoreStateDelegate(IntPtr stream);
	}
}
