namespace Dravorix {
	/// <summary>
	/// Custom window system proxy allows to create and manage operating system desktop windows in your own way
	/// </summary>
	public class CustomSystemProxy {
		#region Internal

		/// <summary>
		/// Handle to the native wrapper object. The shown code only sets it in the constructors,
		/// and the event and z-order methods treat a zero handle as a shut-down proxy.
		/// </summary>
		internal System.Runtime.InteropServices.HandleRef self;
		/// <summary>
		/// The single instance that every static callback forwards to. Each new proxy overwrites
		/// it, so only the most recently constructed proxy receives engine calls. A callback that
		/// arrives while it is still null throws inside the native call.
		/// </summary>
		internal static CustomSystemProxy proxy;

		/// <summary>
		/// Every delegate type here is Cdecl so its calling convention matches the native wrapper,
		/// which is also imported with Cdecl. Changing one without the other corrupts the stack on
		/// the call.
		/// </summary>
		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate void MainUpdateDelegate();

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate void CreateWindowDelegate(int width,int height,out WIN_HANDLE out_handle);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate void RemoveWindowDelegate(WIN_HANDLE win_handle);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate void SetWindowTitleDelegate(WIN_HANDLE win_handle,[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")] string title);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate void SetWindowIconDelegate(WIN_HANDLE win_handle,[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+ImageMarshaler")] Image image);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate void SetWindowSizeDelegate(WIN_HANDLE win_handle,in ivec2 size);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate void SetWindowMinSizeDelegate(WIN_HANDLE win_handle,in ivec2 size);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate void SetWindowMaxSizeDelegate(WIN_HANDLE win_handle,in ivec2 size);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate void SetWindowPositionDelegate(WIN_HANDLE win_handle,in ivec2 pos);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate void ShowWindowDelegate(WIN_HANDLE win_handle);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate void HideWindowDelegate(WIN_HANDLE win_handle);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate void SetWindowFocusDelegate(WIN_HANDLE win_handle);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate void SetWindowMouseGrabDelegate(WIN_HANDLE win_handle,bool state);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate void SetWindowResizableDelegate(WIN_HANDLE win_handle,bool state);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate void SetWindowBorderedDelegate(WIN_HANDLE win_handle,bool state);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate void SetWindowDraggableAreaDelegate(WIN_HANDLE win_handle,in ivec2 p0,in ivec2 p1);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate void DisableWindowFullscreenDelegate(WIN_HANDLE win_handle);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate bool EnableWindowFullscreenDelegate(WIN_HANDLE win_handle,int display,int mode);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate void MinimizeWindowDelegate(WIN_HANDLE win_handle);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate void MaximizeWindowDelegate(WIN_HANDLE win_handle);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate void RestoreWindowDelegate(WIN_HANDLE win_handle);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate void SetWindowOpacityDelegate(WIN_HANDLE win_handle,float opacity);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate int GetWindowDisplayIndexDelegate(WIN_HANDLE win_handle);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate int GetWindowHitTestResultDelegate(WIN_HANDLE win_handle);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate void GetWindowSystemBorderSizeDelegate(WIN_HANDLE win_handle,out ivec4 pos);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate void SetWindowResizeBorderSizeDelegate(WIN_HANDLE win_handle,int size);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate void SetWindowModalDelegate(WIN_HANDLE win_handle,WIN_HANDLE parent_handle);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate void SetWindowAlwaysOnTopDelegate(WIN_HANDLE win_handle,bool state);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate int GetWindowZOrderDelegate(WIN_HANDLE win_handle);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate void GetWindowIntersectionDelegate(out WIN_HANDLE out_handle,in ivec2 position,System.IntPtr excludes_ptr,int excludes_size);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate void GetDraggableWindowDelegate(out WIN_HANDLE out_handle);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate void GetResizableWindowDelegate(out WIN_HANDLE out_handle);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate void SetGlobalMousePositionDelegate(in ivec2 position);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate void GetGlobalMousePositionDelegate(out ivec2 position);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate void ShowCursorDelegate(bool state);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate void ShowMouseCursorSystemArrowDelegate();

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate void SetMouseCursorSkinCustomDelegate([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+ImageMarshaler")] Image mouse_skin);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate void SetMouseCursorSkinSystemDelegate();

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate void SetMouseCursorCustomDelegate([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+ImageMarshaler")] Image image,int x,int y);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate void ClearMouseCursorCustomDelegate();

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate void ChangeMouseCursorSkinNumberDelegate(int visual_mode);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate bool IsKeyboardModifierEnabledDelegate(int modifier);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate uint KeyToUnicodeDelegate(uint key);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate uint UnicodeToKeyDelegate(uint unicode);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate int GetDisplayDefaultSystemDPIDelegate();

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate int GetNumDisplaysDelegate();

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate void GetDisplayPositionDelegate(int display_index,out ivec2 pos);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate void GetDisplayResolutionDelegate(int display_index,out ivec2 size);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate int GetDisplayRefreshRateDelegate(int display_index);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate int GetDisplayCurrentModeDelegate(int display_index);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate int GetDisplayDesktopModeDelegate(int display_index);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate int GetDisplayOrientationDelegate(int display_index);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate int GetDisplayDPIDelegate(int display_index);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate int GetMainDisplayDelegate();

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate int GetDisplayNumModesDelegate(int display_index);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate void GetDisplayModeResolutionDelegate(int display_index,int mode_index,out ivec2 size);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate int GetDisplayModeRefreshRateDelegate(int display_index,int mode_index);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")]
		internal delegate string GetDisplayNameDelegate(int display_index);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate int GetNumConnectedJoysticksDelegate();

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate int GetConnectedJoystickDelegate(int index);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate int GetJoystickPlayerIndexDelegate(int joy_id);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate int GetJoystickDeviceTypeDelegate(int joy_id);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate int GetJoystickVendorDelegate(int joy_id);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate int GetJoystickProductDelegate(int joy_id);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate int GetJoystickProductVersionDelegate(int joy_id);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")]
		internal delegate string GetJoystickNameDelegate(int joy_id);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")]
		internal delegate string GetJoystickModelGUIDDelegate(int joy_id);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate int GetJoystickNumButtonsDelegate(int joy_id);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate int GetJoystickNumAxesDelegate(int joy_id);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate int GetJoystickNumPovsDelegate(int joy_id);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate float GetJoystickAxisInitValueDelegate(int joy_id,int axis);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")]
		internal delegate string GetJoystickButtonNameDelegate(int joy_id,int button);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")]
		internal delegate string GetJoystickAxisNameDelegate(int joy_id,int axis);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")]
		internal delegate string GetJoystickPovNameDelegate(int joy_id,int pov);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate int GetNumConnectedGamepadsDelegate();

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate int GetConnectedGamepadDelegate(int index);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate int GetGamepadPlayerIndexDelegate(int pad_id);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate int GetGamepadDeviceTypeDelegate(int pad_id);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate int GetGamepadModelTypeDelegate(int pad_id);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")]
		internal delegate string GetGamepadNameDelegate(int pad_id);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")]
		internal delegate string GetGamepadModelGUIDDelegate(int pad_id);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate void SetGamepadVibrationDelegate(int pad_id,float low_frequency,float high_frequency,float duration_ms);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate bool HasClipboardTextDelegate();

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate void SetClipboardTextDelegate([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")] string str);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")]
		internal delegate string GetClipboardTextDelegate();

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate bool ShowDialogMessageDelegate([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")] string title,[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")] string message,WIN_HANDLE parent_window_handle);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate bool ShowDialogWarningDelegate([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")] string title,[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")] string warning,WIN_HANDLE parent_window_handle);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate bool ShowDialogErrorDelegate([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")] string title,[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")] string error,WIN_HANDLE parent_window_handle);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate bool NeedRenderExternalWindowDelegate(WIN_HANDLE win_handle);
		/// <summary>
		/// The delegate is kept in a static field for the lifetime of the type. If it were only a
		/// local, the garbage collector could collect it while native code still holds the function
		/// pointer made from it.
		/// </summary>
		internal static NeedRenderExternalWindowDelegate needRenderExternalWindowFunc = new NeedRenderExternalWindowDelegate(CustomProxyNeedRenderExternalWindow);
		/// <summary>
		/// Forwards to the current proxy instance. The default override returns true, so every
		/// external window is rendered unless a subclass says otherwise.
		/// </summary>
		internal static bool CustomProxyNeedRenderExternalWindow(WIN_HANDLE win_handle) {
			return proxy.needRenderExternalWindow(win_handle);
		}

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal delegate void OnExternalWindowRenderDelegate(System.IntPtr hwnd);
		/// <summary>
		/// Static for the same reason as the other callback delegates: the native side holds a raw
		/// pointer to it.
		/// </summary>
		internal static OnExternalWindowRenderDelegate onExternalWindowRenderFunc = new OnExternalWindowRenderDelegate(CustomProxyOnExternalWindowRender);
		/// <summary>
		/// The native side passes the raw operating system window handle here, not a WIN_HANDLE.
		/// </summary>
		internal static void CustomProxyOnExternalWindowRender(System.IntPtr hwnd) {
			proxy.onExternalWindowRender(hwnd);
		}

		internal static MainUpdateDelegate mainUpdateFunc = new MainUpdateDelegate(CustomProxyMainUpdate);
		internal static void CustomProxyMainUpdate() {
			proxy.mainUpdate();
		}

		internal static CreateWindowDelegate createWindowFunc = new CreateWindowDelegate(CustomProxyCreateWindow);
		internal static void CustomProxyCreateWindow(int width,int height,out WIN_HANDLE out_handle) {
			// Whatever the override returns is written straight to native memory. The base class
			// returns default(WIN_HANDLE).
			out_handle = proxy.createWindow(width,height);
		}

		internal static RemoveWindowDelegate removeWindowFunc = new RemoveWindowDelegate(CustomProxyRemoveWindow);
		internal static void CustomProxyRemoveWindow(WIN_HANDLE win_handle) {
			proxy.removeWindow(win_handle);
		}

		internal static SetWindowTitleDelegate setWindowTitleFunc = new SetWindowTitleDelegate(CustomProxySetWindowTitle);
		internal static void CustomProxySetWindowTitle(WIN_HANDLE win_handle,string title) {
			proxy.setWindowTitle(win_handle,title);
		}

		internal static SetWindowIconDelegate setWindowIconFunc = new SetWindowIconDelegate(CustomProxySetWindowIcon);
		internal static void CustomProxySetWindowIcon(WIN_HANDLE win_handle,Image image) {
			proxy.setWindowIcon(win_handle,image);
		}

		internal static SetWindowSizeDelegate setWindowSizeFunc = new SetWindowSizeDelegate(CustomProxySetWindowSize);
		internal static void CustomProxySetWindowSize(WIN_HANDLE win_handle,in ivec2 size) {
			proxy.setWindowSize(win_handle,size);
		}

		internal static SetWindowMinSizeDelegate setWindowMinimumSizeFunc = new SetWindowMinSizeDelegate(CustomProxySetWindowMinSize);
		internal static void CustomProxySetWindowMinSize(WIN_HANDLE win_handle,in ivec2 size) {
			proxy.setWindowMinSize(win_handle,size);
		}

		internal static SetWindowMaxSizeDelegate setWindowMaximumSizeFunc = new SetWindowMaxSizeDelegate(CustomProxySetWindowMaxSize);
		internal static void CustomProxySetWindowMaxSize(WIN_HANDLE win_handle,in ivec2 size) {
			proxy.setWindowMaxSize(win_handle,size);
		}

		internal static SetWindowPositionDelegate setWindowPositionFunc = new SetWindowPositionDelegate(CustomProxySetWindowPosition);
		internal static void CustomProxySetWindowPosition(WIN_HANDLE win_handle,in ivec2 pos) {
			proxy.setWindowPosition(win_handle,pos);
		}

		internal static ShowWindowDelegate showWindowFunc = new ShowWindowDelegate(CustomProxyShowWindow);
		internal static void CustomProxyShowWindow(WIN_HANDLE win_handle) {
			proxy.showWindow(win_handle);
		}

		internal static HideWindowDelegate hideWindowFunc = new HideWindowDelegate(CustomProxyHideWindow);
		internal static void CustomProxyHideWindow(WIN_HANDLE win_handle) {
			proxy.hideWindow(win_handle);
		}

		internal static SetWindowFocusDelegate setWindowFocusFunc = new SetWindowFocusDelegate(CustomProxySetWindowFocus);
		internal static void CustomProxySetWindowFocus(WIN_HANDLE win_handle) {
			proxy.setWindowFocus(win_handle);
		}

		internal static SetWindowMouseGrabDelegate setWindowMouseGrabFunc = new SetWindowMouseGrabDelegate(CustomProxySetWindowMouseGrab);
		internal static void CustomProxySetWindowMouseGrab(WIN_HANDLE win_handle,bool state) {
			proxy.setWindowMouseGrab(win_handle,state);
		}

		internal static SetWindowResizableDelegate setWindowResizableFunc = new SetWindowResizableDelegate(CustomProxySetWindowResizable);
		internal static void CustomProxySetWindowResizable(WIN_HANDLE win_handle,bool state) {
			proxy.setWindowResizable(win_handle,state);
		}

		internal static SetWindowBorderedDelegate setWindowBorderedFunc = new SetWindowBorderedDelegate(CustomProxySetWindowBordered);
		internal static void CustomProxySetWindowBordered(WIN_HANDLE win_handle,bool state) {
			proxy.setWindowBordered(win_handle,state);
		}

		internal static DisableWindowFullscreenDelegate disableWindowFullscreenFunc = new DisableWindowFullscreenDelegate(CustomProxyDisableWindowFullscreen);
		internal static void CustomProxyDisableWindowFullscreen(WIN_HANDLE win_handle) {
			proxy.disableWindowFullscreen(win_handle);
		}

		internal static EnableWindowFullscreenDelegate enableWindowFullscreenFunc = new EnableWindowFullscreenDelegate(CustomProxyEnableWindowFullscreen);
		internal static bool CustomProxyEnableWindowFullscreen(WIN_HANDLE win_handle,int display,int mode) {
			return proxy.enableWindowFullscreen(win_handle,display,mode);
		}

		internal static MinimizeWindowDelegate minimizeWindowFunc = new MinimizeWindowDelegate(CustomProxyMinimizeWindow);
		internal static void CustomProxyMinimizeWindow(WIN_HANDLE win_handle) {
			proxy.minimizeWindow(win_handle);
		}

		internal static MaximizeWindowDelegate maximizeWindowFunc = new MaximizeWindowDelegate(CustomProxyMaximizeWindow);
		internal static void CustomProxyMaximizeWindow(WIN_HANDLE win_handle) {
			proxy.maximizeWindow(win_handle);
		}

		internal static RestoreWindowDelegate restoreWindowFunc = new RestoreWindowDelegate(CustomProxyRestoreWindow);
		internal static void CustomProxyRestoreWindow(WIN_HANDLE win_handle) {
			proxy.restoreWindow(win_handle);
		}

		internal static SetWindowOpacityDelegate setWindowOpacityFunc = new SetWindowOpacityDelegate(CustomProxySetWindowOpacity);
		internal static void CustomProxySetWindowOpacity(WIN_HANDLE win_handle,float opacity) {
			proxy.setWindowOpacity(win_handle,opacity);
		}

		internal static GetWindowDisplayIndexDelegate getWindowDisplayIndexFunc = new GetWindowDisplayIndexDelegate(CustomProxyGetWindowDisplayIndex);
		internal static int CustomProxyGetWindowDisplayIndex(WIN_HANDLE win_handle) {
			return proxy.getWindowDisplayIndex(win_handle);
		}

		internal static GetWindowHitTestResultDelegate getWindowHitTestResultFunc = new GetWindowHitTestResultDelegate(CustomProxyGetWindowHitTestResult);
		internal static int CustomProxyGetWindowHitTestResult(WIN_HANDLE win_handle) {
			// Converts the enum result to the int the native delegate signature expects. The
			// enum's numeric values therefore form part of the native contract.
			return (int)proxy.getWindowHitTestResult(win_handle);
		}

		internal static GetWindowSystemBorderSizeDelegate getWindowSystemBorderSizeFunc = new GetWindowSystemBorderSizeDelegate(CustomProxyGetWindowSystemBorderSize);
		internal static void CustomProxyGetWindowSystemBorderSize(WIN_HANDLE win_handle,out ivec4 size) {
			// The ivec4 returned by the override is copied into the caller's out slot.
			size = proxy.getWindowSystemBorderSize(win_handle);
		}

		internal static SetWindowResizeBorderSizeDelegate setWindowResizeBorderSizeFunc = new SetWindowResizeBorderSizeDelegate(CustomProxySetWindowResizeBorderSize);
		internal static void CustomProxySetWindowResizeBorderSize(WIN_HANDLE win_handle,int size) {
			proxy.setWindowResizeBorderSize(win_handle,size);
		}

		internal static SetWindowModalDelegate setWindowModalFunc = new SetWindowModalDelegate(CustomProxySetWindowModal);
		internal static void CustomProxySetWindowModal(WIN_HANDLE win_handle,WIN_HANDLE parent_handle) {
			proxy.setWindowModal(win_handle,parent_handle);
		}

		internal static SetWindowAlwaysOnTopDelegate setWindowAlwaysOnTopFunc = new SetWindowAlwaysOnTopDelegate(CustomProxySetWindowAlwaysOnTop);
		internal static void CustomProxySetWindowAlwaysOnTop(WIN_HANDLE win_handle,bool state) {
			proxy.setWindowAlwaysOnTop(win_handle,state);
		}

		internal static GetWindowIntersectionDelegate getWindowIntersectionFunc = new GetWindowIntersectionDelegate(CustomProxyGetWindowIntersection);
		internal static void CustomProxyGetWindowIntersection(out WIN_HANDLE out_handle,in ivec2 global_pos,System.IntPtr excludes_ptr,int excludes_size) {
			// With an empty exclude list the override receives null, not a zero-length array.
			// Overrides must handle a null exclude argument.
			if (excludes_size == 0) {
				out_handle = proxy.getWindowIntersection(global_pos,null);
			} else {
				// Copies each native WIN_HANDLE into a managed array, so the override does not
				// keep a pointer into native memory.
				var excludes_array = new WIN_HANDLE[excludes_size];
				// The element stride is the marshalled size of WIN_HANDLE. For example, with an
				// 8-byte handle the element at index 3 is read from excludes_ptr + 24.
				var size = System.Runtime.InteropServices.Marshal.SizeOf(typeof(WIN_HANDLE));
				// The offset i * size is computed in int arithmetic before it is added to the
				// 64-bit base address.
				for(int i = 0; i < excludes_size; ++i)
					excludes_array[i] = (WIN_HANDLE)System.Runtime.InteropServices.Marshal.PtrToStructure(new System.IntPtr(excludes_ptr.ToInt64() + i * size),typeof(WIN_HANDLE));
				// The override gets a private copy of the list, so changes it makes to the array
				// never reach native code.
				out_handle = proxy.getWindowIntersection(global_pos,excludes_array);
			}
		}

		internal static GetDraggableWindowDelegate getDraggableWindowFunc = new GetDraggableWindowDelegate(CustomProxyGetDraggableWindow);
		internal static void CustomProxyGetDraggableWindow(out WIN_HANDLE out_handle) {
			out_handle = proxy.getDraggableWindow();
		}

		internal static GetResizableWindowDelegate getResizableWindowFunc = new GetResizableWindowDelegate(CustomProxyGetResizableWindow);
		internal static void CustomProxyGetResizableWindow(out WIN_HANDLE out_handle) {
			out_handle = proxy.getResizableWindow();
		}

		internal static SetGlobalMousePositionDelegate setGlobalMousePositionFunc = new SetGlobalMousePositionDelegate(CustomProxySetGlobalMousePosition);
		internal static void CustomProxySetGlobalMousePosition(in ivec2 pos) {
			proxy.setGlobalMousePosition(pos);
		}

		internal static GetGlobalMousePositionDelegate getGlobalMousePositionFunc = new GetGlobalMousePositionDelegate(CustomProxyGetGlobalMousePosition);
		internal static void CustomProxyGetGlobalMousePosition(out ivec2 pos) {
			pos = proxy.getGlobalMousePosition();
		}

		internal static ShowCursorDelegate showCursorFunc = new ShowCursorDelegate(CustomProxyShowCursor);
		internal static void CustomProxyShowCursor(bool state) {
			proxy.showCursor(state);
		}

		internal static ShowMouseCursorSystemArrowDelegate showMouseCursorSystemArrowFunc = new ShowMouseCursorSystemArrowDelegate(CustomProxyShowMouseCursorSystemArrow);
		internal static void CustomProxyShowMouseCursorSystemArrow() {
			proxy.showMouseCursorSystemArrow();
		}

		internal static SetMouseCursorSkinCustomDelegate setMouseCursorSkinCustomFunc = new SetMouseCursorSkinCustomDelegate(CustomProxySetMouseCursorSkinCustom);
		internal static void CustomProxySetMouseCursorSkinCustom(Image mouse_skin) {
			proxy.setMouseCursorSkinCustom(mouse_skin);
		}

		internal static SetMouseCursorSkinSystemDelegate setMouseCursorSkinSystemFunc = new SetMouseCursorSkinSystemDelegate(CustomProxySetMouseCursorSkinSystem);
		internal static void CustomProxySetMouseCursorSkinSystem() {
			proxy.setMouseCursorSkinSystem();
		}

		internal static SetMouseCursorCustomDelegate setMouseCursorCustomFunc = new SetMouseCursorCustomDelegate(CustomProxySetMouseCursorCustom);
		internal static void CustomProxySetMouseCursorCustom(Image image,int x,int y) {
			proxy.setMouseCursorCustom(image,x,y);
		}

		internal static ClearMouseCursorCustomDelegate clearMouseCursorCustomFunc = new ClearMouseCursorCustomDelegate(CustomProxyClearMouseCursorCustom);
		internal static void CustomProxyClearMouseCursorCustom() {
			proxy.clearMouseCursorCustom();
		}

		internal static ChangeMouseCursorSkinNumberDelegate changeMouseCursorSkinNumberFunc = new ChangeMouseCursorSkinNumberDelegate(CustomProxyChangeMouseCursorSkinNumber);
		internal static void CustomProxyChangeMouseCursorSkinNumber(int number) {
			proxy.changeMouseCursorSkinNumber(number);
		}

		internal static IsKeyboardModifierEnabledDelegate isKeyboardModifierEnabledFunc = new IsKeyboardModifierEnabledDelegate(CustomProxyIsKeyboardModifierEnabled);
		internal static bool CustomProxyIsKeyboardModifierEnabled(int modifier) {
			return proxy.isKeyboardModifierEnabled(modifier);
		}

		internal static KeyToUnicodeDelegate keyToUnicodeFunc = new KeyToUnicodeDelegate(CustomProxyKeyToUnicode);
		internal static uint CustomProxyKeyToUnicode(uint key) {
			return proxy.keyToUnicode(key);
		}

		internal static UnicodeToKeyDelegate unicodeToKeyFunc = new UnicodeToKeyDelegate(CustomProxyUnicodeToKey);
		internal static uint CustomProxyUnicodeToKey(uint unicode) {
			return proxy.unicodeToKey(unicode);
		}

		internal static GetDisplayDefaultSystemDPIDelegate getDisplayDefaultSystemDPIFunc = new GetDisplayDefaultSystemDPIDelegate(CustomProxyGetDisplayDefaultSystemDPI);
		internal static int CustomProxyGetDisplayDefaultSystemDPI() {
			return proxy.getDisplayDefaultSystemDPI();
		}

		internal static GetNumDisplaysDelegate getNumDisplaysFunc = new GetNumDisplaysDelegate(CustomProxyGetNumDisplays);
		internal static int CustomProxyGetNumDisplays() {
			return proxy.getNumDisplays();
		}

		internal static GetDisplayPositionDelegate getDisplayPositionFunc = new GetDisplayPositionDelegate(CustomProxyGetDisplayPosition);
		internal static void CustomProxyGetDisplayPosition(int display_index,out ivec2 pos) {
			pos = proxy.getDisplayPosition(display_index);
		}

		internal static GetDisplayResolutionDelegate getDisplayResolutionFunc = new GetDisplayResolutionDelegate(CustomProxyGetDisplayResolution);
		internal static void CustomProxyGetDisplayResolution(int display_index,out ivec2 size) {
			size = proxy.getDisplayResolution(display_index);
		}

		internal static GetDisplayRefreshRateDelegate getDisplayRefreshRateFunc = new GetDisplayRefreshRateDelegate(CustomProxyGetDisplayRefreshRate);
		internal static int CustomProxyGetDisplayRefreshRate(int display_index) {
			return proxy.getDisplayRefreshRate(display_index);
		}

		internal static GetDisplayCurrentModeDelegate getDisplayCurrentModeFunc = new GetDisplayCurrentModeDelegate(CustomProxyGetDisplayCurrentMode);
		internal static int CustomProxyGetDisplayCurrentMode(int display_index) {
			return proxy.getDisplayCurrentMode(display_index);
		}

		internal static GetDisplayDesktopModeDelegate getDisplayDesktopModeFunc = new GetDisplayDesktopModeDelegate(CustomProxyGetDisplayDesktopMode);
		internal static int CustomProxyGetDisplayDesktopMode(int display_index) {
			return proxy.getDisplayDesktopMode(display_index);
		}

		internal static GetDisplayOrientationDelegate getDisplayOrientationFunc = new GetDisplayOrientationDelegate(CustomProxyGetDisplayOrientation);
		internal static int CustomProxyGetDisplayOrientation(int display_index) {
			return proxy.getDisplayOrientation(display_index);
		}

		internal static GetDisplayDPIDelegate getDisplayDPIFunc = new GetDisplayDPIDelegate(CustomProxyGetDisplayDPI);
		internal static int CustomProxyGetDisplayDPI(int display_index) {
			return proxy.getDisplayDPI(display_index);
		}

		internal static GetMainDisplayDelegate getMainDisplayFunc = new GetMainDisplayDelegate(CustomProxyGetMainDisplay);
		internal static int CustomProxyGetMainDisplay() {
			return proxy.getMainDisplay();
		}

		internal static GetDisplayNumModesDelegate getDisplayNumModesFunc = new GetDisplayNumModesDelegate(CustomProxyGetDisplayNumModes);
		internal static int CustomProxyGetDisplayNumModes(int display_index) {
			return proxy.getDisplayNumModes(display_index);
		}

		internal static GetDisplayModeResolutionDelegate getDisplayModeResolutionFunc = new GetDisplayModeResolutionDelegate(CustomProxyGetDisplayModeResolution);
		internal static void CustomProxyGetDisplayModeResolution(int display_index,int mode_index,out ivec2 size) {
			size = proxy.getDisplayModeResolution(display_index,mode_index);
		}

		internal static GetDisplayModeRefreshRateDelegate getDisplayModeRefreshRateFunc = new GetDisplayModeRefreshRateDelegate(CustomProxyGetDisplayModeRefreshRate);
		internal static int CustomProxyGetDisplayModeRefreshRate(int display_index,int mode_index) {
			return proxy.getDisplayModeRefreshRate(display_index,mode_index);
		}

		internal static GetDisplayNameDelegate getDisplayNameFunc = new GetDisplayNameDelegate(CustomProxyGetDisplayName);
		internal static string CustomProxyGetDisplayName(int display_index) {
			return proxy.getDisplayName(display_index);
		}

		internal static GetNumConnectedJoysticksDelegate getNumConnectedJoysticksFunc = new GetNumConnectedJoysticksDelegate(CustomProxyGetNumConnectedJoysticks);
		internal static int CustomProxyGetNumConnectedJoysticks() {
			return proxy.getNumConnectedJoysticks();
		}

		internal static GetConnectedJoystickDelegate getConnectedJoystickFunc = new GetConnectedJoystickDelegate(CustomProxyGetConnectedJoystick);
		internal static int CustomProxyGetConnectedJoystick(int index) {
			return proxy.getConnectedJoystick(index);
		}

		internal static GetJoystickPlayerIndexDelegate getJoystickPlayerIndexFunc = new GetJoystickPlayerIndexDelegate(CustomProxyGetJoystickPlayerIndex);
		internal static int CustomProxyGetJoystickPlayerIndex(int joy_id) {
			return proxy.getJoystickPlayerIndex(joy_id);
		}

		internal static GetJoystickDeviceTypeDelegate getJoystickDeviceTypeFunc = new GetJoystickDeviceTypeDelegate(CustomProxyGetJoystickDeviceType);
		internal static int CustomProxyGetJoystickDeviceType(int joy_id) {
			return proxy.getJoystickDeviceType(joy_id);
		}

		internal static GetJoystickVendorDelegate getJoystickVendorFunc = new GetJoystickVendorDelegate(CustomProxyGetJoystickVendor);
		internal static int CustomProxyGetJoystickVendor(int joy_id) {
			return proxy.getJoystickVendor(joy_id);
		}

		internal static GetJoystickProductDelegate getJoystickProductFunc = new GetJoystickProductDelegate(CustomProxyGetJoystickProduct);
		internal static int CustomProxyGetJoystickProduct(int joy_id) {
			return proxy.getJoystickProduct(joy_id);
		}

		internal static GetJoystickProductVersionDelegate getJoystickProductVersionFunc = new GetJoystickProductVersionDelegate(CustomProxyGetJoystickProductVersion);
		internal static int CustomProxyGetJoystickProductVersion(int joy_id) {
			return proxy.getJoystickProductVersion(joy_id);
		}

		internal static GetJoystickNameDelegate getJoystickNameFunc = new GetJoystickNameDelegate(CustomProxyGetJoystickName);
		internal static string CustomProxyGetJoystickName(int joy_id) {
			return proxy.getJoystickName(joy_id);
		}

		internal static GetJoystickModelGUIDDelegate getJoystickModelGUIDFunc = new GetJoystickModelGUIDDelegate(CustomProxyGetJoystickModelGUID);
		internal static string CustomProxyGetJoystickModelGUID(int joy_id) {
			return proxy.getJoystickModelGUID(joy_id);
		}

		internal static GetJoystickNumButtonsDelegate getJoystickNumButtonsFunc = new GetJoystickNumButtonsDelegate(CustomProxyGetJoystickNumButtons);
		internal static int CustomProxyGetJoystickNumButtons(int joy_id) {
			return proxy.getJoystickNumButtons(joy_id);
		}

		internal static GetJoystickNumAxesDelegate getJoystickNumAxesFunc = new GetJoystickNumAxesDelegate(CustomProxyGetJoystickNumAxes);
		internal static int CustomProxyGetJoystickNumAxes(int joy_id) {
			return proxy.getJoystickNumAxes(joy_id);
		}

		internal static GetJoystickNumPovsDelegate getJoystickNumPovsFunc = new GetJoystickNumPovsDelegate(CustomProxyGetJoystickNumPovs);
		internal static int CustomProxyGetJoystickNumPovs(int joy_id) {
			return proxy.getJoystickNumPovs(joy_id);
		}

		internal static GetJoystickAxisInitValueDelegate getJoystickAxisInitValueFunc = new GetJoystickAxisInitValueDelegate(CustomProxyGetJoystickAxisInitValue);
		internal static float CustomProxyGetJoystickAxisInitValue(int joy_id,int axis) {
			return proxy.getJoystickAxisInitValue(joy_id,axis);
		}

		internal static GetJoystickButtonNameDelegate getJoystickButtonNameFunc = new GetJoystickButtonNameDelegate(CustomProxyGetJoystickButtonName);
		internal static string CustomProxyGetJoystickButtonName(int joy_id,int button) {
			return proxy.getJoystickButtonName(joy_id,button);
		}

		internal static GetJoystickAxisNameDelegate getJoystickAxisNameFunc = new GetJoystickAxisNameDelegate(CustomProxyGetJoystickAxisName);
		internal static string CustomProxyGetJoystickAxisName(int joy_id,int axis) {
			return proxy.getJoystickAxisName(joy_id,axis);
		}

		internal static GetJoystickPovNameDelegate getJoystickPovNameFunc = new GetJoystickPovNameDelegate(CustomProxyGetJoystickPovName);
		internal static string CustomProxyGetJoystickPovName(int joy_id,int pov) {
			return proxy.getJoystickPovName(joy_id,pov);
		}

		internal static GetNumConnectedGamepadsDelegate getNumConnectedGamepadsFunc = new GetNumConnectedGamepadsDelegate(CustomProxyGetNumConnectedGamepads);
		internal static int CustomProxyGetNumConnectedGamepads() {
			return proxy.getNumConnectedGamepads();
		}

		internal static GetConnectedGamepadDelegate getConnectedGamepadFunc = new GetConnectedGamepadDelegate(CustomProxyGetConnectedGamepad);
		internal static int CustomProxyGetConnectedGamepad(int index) {
			return proxy.getConnectedGamepad(index);
		}

		internal static GetGamepadPlayerIndexDelegate getGamepadPlayerIndexFunc = new GetGamepadPlayerIndexDelegate(CustomProxyGetGamepadPlayerIndex);
		internal static int CustomProxyGetGamepadPlayerIndex(int pad_id) {
			return proxy.getGamepadPlayerIndex(pad_id);
		}

		internal static GetGamepadDeviceTypeDelegate getGamepadDeviceTypeFunc = new GetGamepadDeviceTypeDelegate(CustomProxyGetGamepadDeviceType);
		internal static int CustomProxyGetGamepadDeviceType(int pad_id) {
			return proxy.getGamepadDeviceType(pad_id);
		}

		internal static GetGamepadModelTypeDelegate getGamepadModelTypeFunc = new GetGamepadModelTypeDelegate(CustomProxyGetGamepadModelType);
		internal static int CustomProxyGetGamepadModelType(int pad_id) {
			return proxy.getGamepadModelType(pad_id);
		}

		internal static GetGamepadNameDelegate getGamepadNameFunc = new GetGamepadNameDelegate(CustomProxyGetGamepadName);
		internal static string CustomProxyGetGamepadName(int pad_id) {
			return proxy.getGamepadName(pad_id);
		}

		internal static GetGamepadModelGUIDDelegate getGamepadModelGUIDFunc = new GetGamepadModelGUIDDelegate(CustomProxyGetGamepadModelGUID);
		internal static string CustomProxyGetGamepadModelGUID(int pad_id) {
			return proxy.getGamepadModelGUID(pad_id);
		}

		internal static SetGamepadVibrationDelegate setGamepadVibrationFunc = new SetGamepadVibrationDelegate(CustomProxySetGamepadVibration);
		internal static void CustomProxySetGamepadVibration(int pad_id,float low_frequency,float high_frequency,float duration_ms) {
			proxy.setGamepadVibration(pad_id,low_frequency,high_frequency,duration_ms);
		}

		internal static HasClipboardTextDelegate hasClipboardTextFunc = new HasClipboardTextDelegate(CustomProxyHasClipboardText);
		internal static bool CustomProxyHasClipboardText() {
			return proxy.hasClipboardText();
		}

		internal static SetClipboardTextDelegate setClipboardTextFunc = new SetClipboardTextDelegate(CustomProxySetClipboardText);
		internal static void CustomProxySetClipboardText(string str) {
			proxy.setClipboardText(str);
		}

		internal static GetClipboardTextDelegate getClipboardTextFunc = new GetClipboardTextDelegate(CustomProxyGetClipboardText);
		internal static string CustomProxyGetClipboardText() {
			return proxy.getClipboardText();
		}

		internal static ShowDialogMessageDelegate showDialogMessageFunc = new ShowDialogMessageDelegate(CustomProxyShowDialogMessage);
		internal static bool CustomProxyShowDialogMessage(string title,string message,WIN_HANDLE parent_window_handle) {
			return proxy.showDialogMessage(title,message,parent_window_handle);
		}

		internal static ShowDialogWarningDelegate showDialogWarningFunc = new ShowDialogWarningDelegate(CustomProxyShowDialogWarning);
		internal static bool CustomProxyShowDialogWarning(string title,string warning,WIN_HANDLE parent_window_handle) {
			return proxy.showDialogWarning(title,warning,parent_window_handle);
		}

		internal static ShowDialogErrorDelegate showDialogErrorFunc = new ShowDialogErrorDelegate(CustomProxyShowDialogError);
		internal static bool CustomProxyShowDialogError(string title,string error,WIN_HANDLE parent_window_handle) {
			return proxy.showDialogError(title,error,parent_window_handle);
		}

		/// <summary>
		/// Builds the function-pointer table handed to the native wrapper constructor. The native
		/// side reads it by position, so the order of entries here is part of the contract. Adding,
		/// removing or reordering an entry shifts every callback after it.
		/// </summary>
		internal System.IntPtr[] get_delegates()
		{
			// The pointers stay valid only while the static delegate fields keep their delegates
			// alive. Those fields are never cleared in the shown code.
			System.IntPtr[] delegates = new System.IntPtr[] {
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(needRenderExternalWindowFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(onExternalWindowRenderFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(mainUpdateFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(createWindowFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(removeWindowFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(setWindowTitleFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(setWindowIconFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(setWindowSizeFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(setWindowMinimumSizeFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(setWindowMaximumSizeFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(setWindowPositionFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(showWindowFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(hideWindowFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(setWindowFocusFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(setWindowMouseGrabFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(setWindowResizableFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(setWindowBorderedFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(disableWindowFullscreenFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(enableWindowFullscreenFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(minimizeWindowFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(maximizeWindowFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(restoreWindowFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(setWindowOpacityFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(getWindowDisplayIndexFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(getWindowHitTestResultFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(getWindowSystemBorderSizeFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(setWindowResizeBorderSizeFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(setWindowModalFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(setWindowAlwaysOnTopFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(getWindowIntersectionFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(getDraggableWindowFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(getResizableWindowFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(setGlobalMousePositionFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(getGlobalMousePositionFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(showCursorFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(showMouseCursorSystemArrowFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(setMouseCursorSkinCustomFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(setMouseCursorSkinSystemFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(setMouseCursorCustomFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(clearMouseCursorCustomFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(changeMouseCursorSkinNumberFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(isKeyboardModifierEnabledFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(keyToUnicodeFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(unicodeToKeyFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(getDisplayDefaultSystemDPIFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(getNumDisplaysFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(getDisplayPositionFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(getDisplayResolutionFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(getDisplayRefreshRateFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(getDisplayCurrentModeFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(getDisplayDesktopModeFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(getDisplayOrientationFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(getDisplayDPIFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(getMainDisplayFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(getDisplayNumModesFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(getDisplayModeResolutionFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(getDisplayModeRefreshRateFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(getDisplayNameFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(getNumConnectedJoysticksFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(getConnectedJoystickFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(getJoystickPlayerIndexFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(getJoystickDeviceTypeFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(getJoystickVendorFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(getJoystickProductFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(getJoystickProductVersionFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(getJoystickNameFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(getJoystickModelGUIDFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(getJoystickNumButtonsFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(getJoystickNumAxesFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(getJoystickNumPovsFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(getJoystickAxisInitValueFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(getJoystickButtonNameFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(getJoystickAxisNameFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(getJoystickPovNameFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(getNumConnectedGamepadsFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(getConnectedGamepadFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(getGamepadPlayerIndexFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(getGamepadDeviceTypeFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(getGamepadModelTypeFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(getGamepadNameFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(getGamepadModelGUIDFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(setGamepadVibrationFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(hasClipboardTextFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(setClipboardTextFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(getClipboardTextFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(showDialogMessageFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(showDialogWarningFunc),
				System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(showDialogErrorFunc),
			};
			// A new array is built on every call. The native wrapper receives it during
			// construction.
			return delegates;
		}

		/// <summary>
		/// Gives interop code access to this proxy's native handle.
		/// </summary>
		internal static System.Runtime.InteropServices.HandleRef GetSelf(CustomSystemProxy obj)
		{
			return obj.self;
		}

		/// <summary>
		/// Wraps an existing native pointer without registering callbacks and without setting the
		/// static proxy field.
		/// </summary>
		internal CustomSystemProxy(System.IntPtr ptr)
		{
			self = new System.Runtime.InteropServices.HandleRef(this, ptr);
		}
		
		#endregion

		/// <summary>
		/// All native entry points are imported from the same wrapper library using Cdecl.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d" , CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl , EntryPoint="CustomSystemProxyWrapper_CustomSystemProxyWrapper")]
		internal static extern System.IntPtr CustomSystemProxyWrapper_CustomSystemProxyWrapper(System.IntPtr[]  delegates,int features);

		/// <summary>
		/// Custom window proxy features.
		/// </summary>
		public enum SYSTEM_PROXY_FEATURES : int {
			/// <summary>
			/// Each feature is a separate bit, so features combine with bitwise OR. For example,
			/// WINDOWS | MOUSE gives 3, and all seven flags together give 127.
			/// </summary>
			WINDOWS = (1 << 0), /// Support for creating, managing and accessing the windows.
			MOUSE = (1 << 1), /// Support for access to the mouse state.
			KEYBOARD = (1 << 2), /// Support for converting keyboard keys to Unicodes.
			TOUCHES = (1 << 3), /// Support for touch queries.
			DISPLAYS = (1 << 4), /// Support for querying displays information.
			JOYSTICKS = (1 << 5), /// Support for querying joysticks information.
			GAMEPADS = (1 << 6), /// Support for querying gampepads information.
		};

		/// Proxy constructor.
		public CustomSystemProxy(int features)
		{
			// Assigned before the native wrapper is created, so a callback made during that call
			// already finds this instance. The assignment also replaces any earlier proxy as the
			// callback target.
			proxy = this;
			// The HandleRef keeps this managed object reachable for the duration of each native
			// call that takes self.
			self = new System.Runtime.InteropServices.HandleRef(this, CustomSystemProxyWrapper_CustomSystemProxyWrapper(get_delegates(),  features));
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d" , CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl , EntryPoint="CustomSystemProxyWrapper_getFeatures")]
		internal static extern int CustomSystemProxyWrapper_getFeatures(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// Gets supported custom window system proxy features.
		/// </summary>
		/// <returns> Mask of supported custom window system proxy features.</returns>
		public int getFeatures()
		{
			// Returns the mask the native wrapper reports, which may be compared bit by bit
			// against SYSTEM_PROXY_FEATURES.
			return CustomSystemProxyWrapper_getFeatures(self);
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d" , CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl , EntryPoint="CustomSystemProxyWrapper_isDragAreaIntersection")]
		internal static extern bool CustomSystemProxyWrapper_isDragAreaIntersection(System.Runtime.InteropServices.HandleRef self,ulong win_handle,int global_mouse_x,int global_mouse_y);

		/// <summary>
		/// Check if window custom drag area contains mouse point.
		/// </summary>
		/// <param name="win_handle"> Window handle.</param>
		/// <param name="global_mouse_x"> Mouse position x.</param>
		/// <param name="global_mouse_y"> Mouse position y.</param>
		/// <returns> True if window custom drag area contains mouse point; false - window custom drag is not entered.</returns>
		public bool isDragAreaIntersection(ulong win_handle,int global_mouse_x,int global_mouse_y)
		{
			// Takes the window handle as a raw ulong rather than WIN_HANDLE. Coordinates are
			// global mouse coordinates.
			return CustomSystemProxyWrapper_isDragAreaIntersection(self, win_handle, global_mouse_x, global_mouse_y);
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d" , CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl , EntryPoint="CustomSystemProxyWrapper_isWindowsSupported")]
		internal static extern bool CustomSystemProxyWrapper_isWindowsSupported(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// Check if window support is enabled.
		/// </summary>
		/// <returns> True if window support is enabled; false otherwise.</returns>
		public bool isWindowsSupported()
		{
			return CustomSystemProxyWrapper_isWindowsSupported(self);
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d" , CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl , EntryPoint="CustomSystemProxyWrapper_isMouseSupported")]
		internal static extern bool CustomSystemProxyWrapper_isMouseSupported(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// Check if mouse support is enabled.
		/// </summary>
		/// <returns> True if mouse support is enabled; false otherwise.</returns>
		public bool isMouseSupported()
		{
			return CustomSystemProxyWrapper_isMouseSupported(self);
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d" , CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl , EntryPoint="CustomSystemProxyWrapper_isKeyboardSupported")]
		internal static extern bool CustomSystemProxyWrapper_isKeyboardSupported(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// Check if keyboard support is enabled.
		/// </summary>
		/// <returns> True if keyboard support is enabled; false otherwise.</returns>
		public bool isKeyboardSupported()
		{
			return CustomSystemProxyWrapper_isKeyboardSupported(self);
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d" , CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl , EntryPoint="CustomSystemProxyWrapper_isTouchesSupported")]
		internal static extern bool CustomSystemProxyWrapper_isTouchesSupported(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// Check if touches support is enabled.
		/// </summary>
		/// <returns> True if touches support is enabled; false otherwise.</returns>
		public bool isTouchesSupported()
		{
			return CustomSystemProxyWrapper_isTouchesSupported(self);
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d" , CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl , EntryPoint="CustomSystemProxyWrapper_isDisplaysSupported")]
		internal static extern bool CustomSystemProxyWrapper_isDisplaysSupported(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// Check if displays support is enabled.
		/// </summary>
		/// <returns> True if displays support is enabled; false otherwise.</returns>
		public bool isDisplaysSupported()
		{
			return CustomSystemProxyWrapper_isDisplaysSupported(self);
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d" , CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl , EntryPoint="CustomSystemProxyWrapper_isJoysticksSupported")]
		internal static extern bool CustomSystemProxyWrapper_isJoysticksSupported(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// Check if joysticks support is enabled.
		/// </summary>
		/// <returns> True if joysticks support is enabled; false otherwise.</returns>
		public bool isJoysticksSupported()
		{
			return CustomSystemProxyWrapper_isJoysticksSupported(self);
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d" , CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl , EntryPoint="CustomSystemProxyWrapper_isGamepadsSupported")]
		internal static extern bool CustomSystemProxyWrapper_isGamepadsSupported(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// Check if gamepads support is enabled.
		/// </summary>
		/// <returns> True if gamepads support is enabled; false otherwise.</returns>
		public bool isGamepadsSupported()
		{
			return CustomSystemProxyWrapper_isGamepadsSupported(self);
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d" , CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl , EntryPoint="CustomSystemProxyWrapper_isFocus")]
		internal static extern bool CustomSystemProxyWrapper_isFocus(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// Checks if the system is focused.  It means that application was in focus at least one time.
		/// </summary>
		/// <returns> True if the system is focused; false otherwise.</returns>
		public bool isFocus()
		{
			// Reports the native focus state. Per the summary, this state stays true once the
			// application has been focused at least once.
			return CustomSystemProxyWrapper_isFocus(self);
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d" , CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl , EntryPoint="CustomSystemProxyWrapper_focusGained")]
		internal static extern void CustomSystemProxyWrapper_focusGained(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// Call this from window proxy when focus gained.
		/// </summary>
		public void focusGained()
		{
			// The host calls this when its window gains focus, to report the change to the engine.
			CustomSystemProxyWrapper_focusGained(self);
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d" , CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl , EntryPoint="CustomSystemProxyWrapper_focusLost")]
		internal static extern void CustomSystemProxyWrapper_focusLost(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// Call this from window proxy when focus lost.
		/// </summary>
		public void focusLost()
		{
			// The host calls this when its window loses focus, to report the change to the engine.
			CustomSystemProxyWrapper_focusLost(self);
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d" , CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl , EntryPoint="CustomSystemProxyWrapper_initExternalWindowBuffers")]
		internal static extern bool CustomSystemProxyWrapper_initExternalWindowBuffers(System.Runtime.InteropServices.HandleRef self,System.IntPtr hwnd,in ivec2 size);

		/// <summary>
		/// Init graphical buffers for the external window.
		/// </summary>
		/// <param name="hwnd"> Operating system window handle (HWND for Windows, Display* for Linux).</param>
		/// <param name="size"> Window size.</param>
		/// <returns> True if buffers were properly inited; false otherwise.</returns>
		public bool initExternalWindowBuffers(System.IntPtr hwnd,in ivec2 size)
		{
			// The hwnd is the raw operating system handle, and the size should be the window's
			// current client size. A false result means the buffers were not created.
			return CustomSystemProxyWrapper_initExternalWindowBuffers(self, hwnd, size);
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d" , CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl , EntryPoint="CustomSystemProxyWrapper_resizeExternalWindowBuffers")]
		internal static extern bool CustomSystemProxyWrapper_resizeExternalWindowBuffers(System.Runtime.InteropServices.HandleRef self,System.IntPtr hwnd,in ivec2 size);

		/// <summary>
		/// Resize graphical buffers for the external window.
		/// </summary>
		/// <param name="hwnd"> Operating system window handle (HWND for Windows, Display* for Linux).</param>
		/// <param name="size"> Window size.</param>
		/// <returns> True if buffers were properly resized; false otherwise.</returns>
		public bool resizeExternalWindowBuffers(System.IntPtr hwnd,in ivec2 size)
		{
			// Call this after the external window changes size, so the engine's buffers match the
			// new dimensions.
			return CustomSystemProxyWrapper_resizeExternalWindowBuffers(self, hwnd, size);
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d" , CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl , EntryPoint="CustomSystemProxyWrapper_shutdownExternalWindowBuffers")]
		internal static extern bool CustomSystemProxyWrapper_shutdownExternalWindowBuffers(System.Runtime.InteropServices.HandleRef self,System.IntPtr hwnd);

		/// <summary>
		/// Shutdown graphical buffers for the external window.
		/// </summary>
		/// <param name="hwnd"> Operating system window handle (HWND for Windows, Display* for Linux).</param>
		/// <returns> True if buffers were properly shutdown; false otherwise.</returns>
		public bool shutdownExternalWindowBuffers(System.IntPtr hwnd)
		{
			// Releases the engine buffers tied to this hwnd. Call it before the operating system
			// window is destroyed.
			return CustomSystemProxyWrapper_shutdownExternalWindowBuffers(self, hwnd);
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d" , CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl , EntryPoint="CustomSystemProxyWrapper_invokeWindowEvents")]
		internal static extern void CustomSystemProxyWrapper_invokeWindowEvents(System.Runtime.InteropServices.HandleRef self,System.Runtime.InteropServices.HandleRef e);

		/// <summary>
		/// Invoke window event. This function should be called in system thread!
		/// </summary>
		/// <param name="e"> Window event.</param>
		public void invokeWindowEvent(Dravorix.WindowEvent e)
		{
			// check if the proxy is not shutdown
			if(self.Handle == System.IntPtr.Zero) return;

			// Owner is cleared before the event's handle is passed to the native side. The early
			// return above leaves the event's Owner untouched when the proxy has no handle.
			e.Owner = false;
			// The event is passed by its native handle, not by value.
			CustomSystemProxyWrapper_invokeWindowEvents(self,e.self);
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d" , CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl , EntryPoint="CustomSystemProxyWrapper_invokeInputEvent")]
		internal static extern void CustomSystemProxyWrapper_invokeInputEvent(System.Runtime.InteropServices.HandleRef self,System.Runtime.InteropServices.HandleRef e);

		/// <summary>
		/// Invoke input event for the platform. This function should be called in system thread!
		/// </summary>
		/// <param name="e"> Input event.</param>
		public virtual void invokeInputEvent(Dravorix.InputEvent e)
		{
			// check if the proxy is not shutdown
			if(self.Handle == System.IntPtr.Zero) return;

			// Same hand-off as for window events: Owner is cleared only when the event is actually
			// dispatched.
			e.Owner = false;
			// This method is virtual, so a subclass may filter input events or dispatch them
			// differently before reaching the native side.
			CustomSystemProxyWrapper_invokeInputEvent(self,e.self);
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d" , CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl , EntryPoint="CustomSystemProxyWrapper_updateWindowOrders")]
		internal static extern void CustomSystemProxyWrapper_updateWindowOrders(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// Update z-order of the windows.
		/// </summary>
		public void updateWindowOrders()
		{
			// check if the proxy is not shutdown
			if(self.Handle == System.IntPtr.Zero) return;
			// Skipped when the handle is zero, so a call after shutdown is a no-op.
			CustomSystemProxyWrapper_updateWindowOrders(self);
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d" , CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl , EntryPoint="CustomSystemProxyWrapper_getWindowOrder")]
		internal static extern int CustomSystemProxyWrapper_getWindowOrder(System.Runtime.InteropServices.HandleRef self,WIN_HANDLE win_handle);

		/// <summary>
		/// Gets window order in the z-order list.
		/// </summary>
		/// <param name="win_handle"> Window handle.</param>
		/// <returns> Window order in the z-order list.	Return integer.min value if window not found.</returns>
		public int getWindowOrder(WIN_HANDLE win_handle)
		{
			// check if the proxy is not shutdown
			if(self.Handle == System.IntPtr.Zero) return int.MinValue;

			// int.MinValue covers two cases: the window was not found, or the proxy has a zero
			// handle.
			return CustomSystemProxyWrapper_getWindowOrder(self, win_handle);
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d" , CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl , EntryPoint="CustomSystemProxyWrapper_windowToTop")]
		internal static extern void CustomSystemProxyWrapper_windowToTop(System.Runtime.InteropServices.HandleRef self,WIN_HANDLE win_handle);

		/// <summary>
		/// Move window up in the z-order.
		/// </summary>
		/// <param name="win_handle"> Window handle.</param>
		public void windowToTop(WIN_HANDLE win_handle)
		{
			// check if the proxy is not shutdown
			if(self.Handle == System.IntPtr.Zero) return;
			// A zero handle turns this into a no-op, as with the other z-order methods.
			CustomSystemProxyWrapper_windowToTop(self, win_handle);
		}

		///	<summary>
		/// Check if window should be renderer by engine.
		/// </summary>
		/// <param name="win_handle"> Window handle.</param>
		/// <returns> True if window is attached to rendering context; false - window should not be rendered.</returns>
		public virtual bool needRenderExternalWindow(WIN_HANDLE win_handle)
		{
			// The default renders every external window. Override to return false for windows the
			// engine should skip.
			return true;
		}

		///	<summary>
		/// Render external window with engine.
		/// </summary>
		/// <param name="hwnd"> Operating system window handle (HWND for Windows, Display* for Linux).</param>
		public virtual void onExternalWindowRender(System.IntPtr hwnd)
		{}

		///	<summary>
		/// Main update of the system proxy.
		/// </summary>
		protected virtual void mainUpdate()
		{}

		///	<summary>
		/// Create window by width and height and return its handle.
		/// </summary>
		/// <param name="width"> Window width.</param>
		/// <param name="height"> Window height.</param>
		/// <returns> Window handle.</returns>
		protected virtual WIN_HANDLE createWindow(int width,int height)
		{
			// The default returns default(WIN_HANDLE), so the engine gets an empty handle unless
			// createWindow is overridden.
			return default(WIN_HANDLE);
		}

		///	<summary>
		/// Remove window.
		/// </summary>
		/// <param name="win_handle"> Window handle.</param>
		protected virtual void removeWindow(WIN_HANDLE win_handle)
		{}

		///	<summary>
		/// Set window title.
		/// </summary>
		/// <param name="win_handle"> Window handle.</param>
		/// <param name="title"> Window title.</param>
		protected virtual void setWindowTitle(WIN_HANDLE win_handle,string title)
		{}

		///	<summary>
		/// Set window icon.
		/// </summary>
		/// <param name="win_handle"> Window handle.</param>
		/// <param name="image"> Icon image.</param>
		protected virtual void setWindowIcon(WIN_HANDLE win_handle,Dravorix.Image image)
		{}

		///	<summary>
		/// Set window size.
		/// </summary>
		/// <param name="win_handle"> Window handle.</param>
		/// <param name="size"> Window size.</param>
		protected virtual void setWindowSize(WIN_HANDLE win_handle,in ivec2 size)
		{}

		///	<summary>
		/// Set window minimum size.
		/// </summary>
		/// <param name="win_handle"> Window handle.</param>
		/// <param name="size"> Window minimum size.</param>
		protected virtual void setWindowMinSize(WIN_HANDLE win_handle,in ivec2 size)
		{}

		///	<summary>
		/// Set window maximum size.
		/// </summary>
		/// <param name="win_handle"> Window handle.</param>
		/// <param name="size"> Window maximum size.</param>
		protected virtual void setWindowMaxSize(WIN_HANDLE win_handle,in ivec2 size)
		{}

		///	<summary>
		/// Set window position.
		/// </summary>
		/// <param name="win_handle"> Window handle.</param>
		/// <param name="pos"> Window position.</param>
		protected virtual void setWindowPosition(WIN_HANDLE win_handle,in ivec2 pos)
		{}

		///	<summary>
		/// Show window.
		/// </summary>
		/// <param name="win_handle"> Window handle.</param>
		protected virtual void showWindow(WIN_HANDLE win_handle)
		{}

		///	<summary>
		/// Hide window.
		/// </summary>
		/// <param name="win_handle"> Window handle.</param>
		protected virtual void hideWindow(WIN_HANDLE win_handle)
		{}

		///	<summary>
		/// Set window focus.
		/// </summary>
		/// <param name="win_handle"> Window handle.</param>
		protected virtual void setWindowFocus(WIN_HANDLE win_handle)
		{}

		///	<summary>
		/// Set window mouse grab state.
		/// </summary>
		/// <param name="win_handle"> Window handle.</param>
		/// <param name="state"> State of the mouse grab.</param>
		protected virtual void setWindowMouseGrab(WIN_HANDLE win_handle,bool state)
		{}

		///	<summary>
		/// Set window resizable state.
		/// </summary>
		/// <param name="win_handle"> Window handle.</param>
		/// <param name="state"> State of the resizable mode.</param>
		protected virtual void setWindowResizable(WIN_HANDLE win_handle,bool state)
		{}

		///	<summary>
		/// Set window bordered state.
		/// </summary>
		/// <param name="win_handle"> Window handle.</param>
		/// <param name="state"> State of the bordered mode.</param>
		protected virtual void setWindowBordered(WIN_HANDLE win_handle,bool state)
		{}

		///	<summary>
		/// Disable window fullscreen mode.
		/// </summary>
		/// <param name="win_handle"> Window handle.</param>
		protected virtual void disableWindowFullscreen(WIN_HANDLE win_handle)
		{}

		///	<summary>
		/// Enable window fullscreen mode.
		/// </summary>
		/// <param name="win_handle"> Window handle.</param>
		/// <param name="display"> Display index.</param>
		/// <param name="mode"> Display mode.</param>
		/// <returns> True if window fullscreen mode was enabled; false otherwise.</returns>
		protected virtual bool enableWindowFullscreen(WIN_HANDLE win_handle,int display,int mode)
		{
			// The default reports failure, so fullscreen is never entered unless this is
			// overridden.
			return default(bool);
		}

		///	<summary>
		/// Minimize window.
		/// </summary>
		/// <param name="win_handle"> Window handle.</param>
		protected virtual void minimizeWindow(WIN_HANDLE win_handle)
		{}

		///	<summary>
		/// Maximize window.
		/// </summary>
		/// <param name="win_handle"> Window handle.</param>
		protected virtual void maximizeWindow(WIN_HANDLE win_handle)
		{}

		///	<summary>
		/// Restore window.
		/// </summary>
		/// <param name="win_handle"> Window handle.</param>
		protected virtual void restoreWindow(WIN_HANDLE win_handle)
		{}

		///	<summary>
		/// Set window opacity.
		/// </summary>
		/// <param name="win_handle"> Window handle.</param>
		/// <param name="opacity"> Window opacity [from 0.0f to 1.0f].</param>
		protected virtual void setWindowOpacity(WIN_HANDLE win_handle,float opacity)
		{}

		///	<summary>
		/// Get window display index.
		/// </summary>
		/// <param name="win_handle"> Window handle.</param>
		/// <returns> Window display index.</returns>
		protected virtual int getWindowDisplayIndex(WIN_HANDLE win_handle)
		{
			// The default places every window on display 0.
			return default(int);
		}

		///	<summary>
		/// Return window hit test results.
		/// </summary>
		/// <param name="win_handle"> Window handle.</param>
		/// <returns> Hit test result.</returns>
		protected virtual EngineWindow.HITTEST getWindowHitTestResult(WIN_HANDLE win_handle)
		{
			// The default reports NORMAL for every window.
			return EngineWindow.HITTEST.NORMAL;
		}

		///	<summary>
		/// Get window system border size.
		/// </summary>
		/// <param name="win_handle"> Window handle.</param>
		/// <returns> Window system border size.</returns>
		protected virtual Dravorix.ivec4 getWindowSystemBorderSize(WIN_HANDLE win_handle)
		{
			// The default reports zero-sized borders.
			return default(ivec4);
		}

		///	<summary>
		/// Set window resize border size.
		/// </summary>
		/// <param name="win_handle"> Window handle.</param>
		/// <param name="size"> Resize border size.</param>
		protected virtual void setWindowResizeBorderSize(WIN_HANDLE win_handle,int size)
		{}

		///	<summary>
		/// Set window modal.
		/// </summary>
		/// <param name="win_handle"> Window handle.</param>
		/// <param name="parent_handle"> Parent window handle.</param>
		protected virtual void setWindowModal(WIN_HANDLE win_handle,WIN_HANDLE parent_handle)
		{}

		///	<summary>
		/// Sets window always on top.
		/// </summary>
		/// <param name="win_handle"> Window handle.</param>
		/// <param name="state"> State of the always on top mode.</param>
		protected virtual void setWindowAlwaysOnTop(WIN_HANDLE win_handle,bool state)
		{}

		///	<summary>
		/// Get window intersection.
		/// </summary>
		/// <param name="global_pos"> Global position.</param>
		/// <param name="exclude"> Window exclude list.</param>
		/// <returns> Intersected window.</returns>
		protected virtual WIN_HANDLE getWindowIntersection(ivec2 global_pos,WIN_HANDLE[] exclude)
		{
			// The default reports no intersected window, whatever the position or exclude list.
			return default(WIN_HANDLE);
		}

		///	<summary>
		/// Get draggable window.
		/// </summary>
		/// <returns> Draggable window.</returns>
		protected virtual WIN_HANDLE getDraggableWindow()
		{
			// The default reports no draggable window.
			return default(WIN_HANDLE);
		}

		///	<summary>
		/// Get resizable window.
		/// </summary>
		/// <returns> Resizable window.</returns>
		protected virtual WIN_HANDLE getResizableWindow()
		{
			// The default reports no resizable window.
			return default(WIN_HANDLE);
		}

		///	<summary>
		/// Set global mouse position.
		/// </summary>
		/// <param name="pos"> Global mouse position.</param>
		protected virtual void setGlobalMousePosition(in ivec2 pos)
		{}

		///	<summary>
		/// Get global mouse position.
		/// </summary>
		/// <returns> Global mouse position.</returns>
		protected virtual Dravorix.ivec2 getGlobalMousePosition()
		{
			// The default reports the cursor at the origin.
			return default(ivec2);
		}

		///	<summary>
		/// Show mouse cursor.
		/// </summary>
		/// <param name="state"> State of the mouse cursor display.</param>
		protected virtual void showCursor(bool state)
		{}

		///	<summary>
		/// Show mouse cursor in system skin.
		/// </summary>
		protected virtual void showMouseCursorSystemArrow()
		{}

		///	<summary>
		/// Set mouse cursor in custom skin.
		/// </summary>
		/// <param name="mouse_skin"> Custom mouse skin image data.</param>
		protected virtual void setMouseCursorSkinCustom(Dravorix.Image mouse_skin)
		{}

		///	<summary>
		/// Set mouse cursor in system skin.
		/// </summary>
		protected virtual void setMouseCursorSkinSystem()
		{}

		///	<summary>
		/// Set custom mouse cursor.
		/// </summary>
		/// <param name="image"> Custom cursor image.</param>
		/// <param name="x"> Cursor offset x.</param>
		/// <param name="y"> Cursor offset y.</param>
		protected virtual void setMouseCursorCustom(Dravorix.Image image,int x,int y)
		{}

		///	<summary>
		/// Clear system custom mouse cursor.
		/// </summary>
		protected virtual void clearMouseCursorCustom()
		{}

		///	<summary>
		/// Change mouse cursor skin number.
		/// </summary>
		/// <param name="number"> Mouse cursor skin number.</param>
		protected virtual void changeMouseCursorSkinNumber(int number)
		{}

		///	<summary>
		/// Check if keyboard modifier is enabled.
		/// </summary>
		/// <param name="modifier"> Keyboard modifier.</param>
		/// <returns> True if keyboard modifier is enabled; false otherwise.</returns>
		protected virtual bool isKeyboardModifierEnabled(int modifier)
		{
			// The default reports every modifier as disabled.
			return default(bool);
		}

		///	<summary>
		/// Convert keyboard key to Unicode.
		/// </summary>
		/// <param name="key"> Keyboard key code.</param>
		/// <returns> Unicode symbol.</returns>
		protected virtual uint keyToUnicode(uint key)
		{
			// The default maps every key to 0.
			return default(uint);
		}

		///	<summary>
		/// Convert Unicode to keyboard key.
		/// </summary>
		/// <param name="unicode"> Unicode symbol.</param>
		/// <returns> Keyboard key code.</returns>
		protected virtual uint unicodeToKey(uint unicode)
		{
			// The default maps every Unicode value to key 0.
			return default(uint);
		}

		///	<summary>
		/// Get system default display DPI.
		/// </summary>
		/// <returns> System default display DPI.</returns>
		protected virtual int getDisplayDefaultSystemDPI()
		{
			// The default DPI is 0. Callers that divide by this value need an override that
			// returns a nonzero result.
			return default(int);
		}

		///	<summary>
		/// Get number of displays in the system.
		/// </summary>
		/// <returns> The number of displays in the system.</returns>
		protected virtual int getNumDisplays()
		{
			// The default reports no displays, so callers that loop over display indices do no
			// work.
			return default(int);
		}

		///	<summary>
		/// Get display position by index.
		/// </summary>
		/// <param name="display_index"> Display index.</param>
		/// <returns> Position of the display.</returns>
		protected virtual Dravorix.ivec2 getDisplayPosition(int display_index)
		{
			return default(ivec2);
		}

		///	<summary>
		/// Get display resolution by index.
		/// </summary>
		/// <param name="display_index"> Display index.</param>
		/// <returns> Resolution of the display.</returns>
		protected virtual Dravorix.ivec2 getDisplayResolution(int display_index)
		{
			return default(ivec2);
		}

		///	<summary>
		/// Get display fresh rate by index.
		/// </summary>
		/// <param name="display_index"> Display index.</param>
		/// <returns> Display refresh rate.</returns>
		protected virtual int getDisplayRefreshRate(int display_index)
		{
			// Unlike the other display defaults, the refresh rate falls back to 60 rather than 0.
			return 60;
		}

		///	<summary>
		/// Get index of the current used mode by the display with the specified index.
		/// </summary>
		/// <param name="display_index"> Display index.</param>
		/// <returns> Index of the current used mode.</returns>
		protected virtual int getDisplayCurrentMode(int display_index)
		{
			// The default reports mode index 0.
			return default(int);
		}

		///	<summary>
		/// Get default mode of the display with the specified index.
		/// </summary>
		/// <param name="display_index"> Display index.</param>
		/// <returns> Default mode index.</returns>
		protected virtual int getDisplayDesktopMode(int display_index)
		{
			// The default reports mode index 0 as the desktop mode.
			return default(int);
		}

		///	<summary>
		/// Get orientation of the display with the specified index.
		/// </summary>
		/// <param name="display_index"> Display index.</param>
		/// <returns> Orientation (enum DISPLAY_ORIENTATION).</returns>
		protected virtual int getDisplayOrientation(int display_index)
		{
			// The default returns 0, whatever that value of DISPLAY_ORIENTATION stands for.
			return default(int);
		}

		///	<summary>
		/// Get display's DPI for the specified display.
		/// </summary>
		/// <param name="display_index"> Display index.</param>
		/// <returns> Display DPI value.</returns>
		protected virtual int getDisplayDPI(int display_index)
		{
			// The default DPI is 0.
			return default(int);
		}

		///	<summary>
		/// Get index of the main display.
		/// </summary>
		/// <returns> Main display index.</returns>
		protected virtual int getMainDisplay()
		{
			// The default makes display 0 the main display.
			return default(int);
		}

		///	<summary>
		/// Get number of video modes for the display with the specified index.
		/// </summary>
		/// <param name="display_index"> Display index.</param>
		/// <returns> The number of video mode in the system.</returns>
		protected virtual int getDisplayNumModes(int display_index)
		{
			// The default reports zero modes for every display.
			return default(int);
		}

		///	<summary>
		/// Get video mode by resolution for the display with the specified index.
		/// </summary>
		/// <param name="display_index"> Display index.</param>
		/// <param name="mode_index"> Display mode index.</param>
		/// <returns> Display mode resolution.</returns>
		protected virtual Dravorix.ivec2 getDisplayModeResolution(int display_index,int mode_index)
		{
			return default(ivec2);
		}

		///	<summary>
		/// Get video mode by refresh rate for the display with the specified index.
		/// </summary>
		/// <param name="display_index"> Display index.</param>
		/// <param name="mode_index"> Display mode index.</param>
		/// <returns> Display mode refresh rate.</returns>
		protected virtual int getDisplayModeRefreshRate(int display_index,int mode_index)
		{
			return default(int);
		}

		///	<summary>
		/// Get display name by index.
		/// </summary>
		/// <param name="display_index"> Display index.</param>
		/// <returns> Name of the display.</returns>
		protected virtual string getDisplayName(int display_index)
		{
			// The name callbacks default to an empty string rather than null.
			return "";
		}

		///	<summary>
		/// Get number of connected joysticks.
		/// </summary>
		/// <returns> The number of connected joysticks.</returns>
		protected virtual int getNumConnectedJoysticks()
		{
			// The default reports no joysticks.
			return default(int);
		}

		///	<summary>
		/// Get instance id of joystick device at index.
		/// </summary>
		/// <param name="index"> Joystick index.</param>
		/// <returns> Joystick id.</returns>
		protected virtual int getConnectedJoystick(int index)
		{
			// -1 is the default id when no joystick is found at the index.
			return -1;
		}

		///	<summary>
		/// Get player index of joystick.
		/// </summary>
		/// <param name="joy_id"> Joystick id.</param>
		/// <returns> The player index of the joystick.</returns>
		protected virtual int getJoystickPlayerIndex(int joy_id)
		{
			// -1 is the default player index.
			return -1;
		}

		///	<summary>
		/// Get joystick device type.
		/// </summary>
		/// <param name="joy_id"> Joystick id.</param>
		/// <returns> Device type of the joystick.</returns>
		protected virtual int getJoystickDeviceType(int joy_id)
		{
			// -1 is the default device type.
			return -1;
		}

		///	<summary>
		/// Get joystick vendor id. USB vendor ID.
		/// </summary>
		/// <param name="joy_id"> Joystick index.</param>
		/// <returns> Vendor ID of the joystick or 0, if vendor ID is unavailable.</returns>
		protected virtual int getJoystickVendor(int joy_id)
		{
			// The default returns -1, even though the doc comment names 0 as the unavailable
			// value.
			return -1;
		}

		///	<summary>
		/// Get joystick product id. USB product ID.
		/// </summary>
		/// <param name="joy_id"> Joystick index.</param>
		/// <returns> Product ID of the joystick or 0, if product ID is unavailable.</returns>
		protected virtual int getJoystickProduct(int joy_id)
		{
			// The default returns -1, even though the doc comment names 0 as the unavailable
			// value.
			return -1;
		}

		///	<summary>
		/// Get joystick product version.
		/// </summary>
		/// <param name="joy_id"> Joystick index.</param>
		/// <returns> Product version of the joystick or 0, if product version is unavailable.</returns>
		protected virtual int getJoystickProductVersion(int joy_id)
		{
			// The default returns -1, even though the doc comment names 0 as the unavailable
			// value.
			return -1;
		}

		///	<summary>
		/// Get joystick device name.
		/// </summary>
		/// <param name="joy_id"> Joystick id.</param>
		/// <returns> Device name of the joystick.</returns>
		protected virtual string getJoystickName(int joy_id)
		{
			return "";
		}

		///	<summary>
		/// Get joystick device model GUID.
		/// </summary>
		/// <param name="joy_id"> Joystick id.</param>
		/// <returns> Device model GUID of the joystick.</returns>
		protected virtual string getJoystickModelGUID(int joy_id)
		{
			return "";
		}

		///	<summary>
		/// Get number of buttons of the joystick.
		/// </summary>
		/// <param name="joy_id"> Joystick id.</param>
		/// <returns> The number of buttons of the joystick.</returns>
		protected virtual int getJoystickNumButtons(int joy_id)
		{
			// The default reports no buttons.
			return default(int);
		}

		///	<summary>
		/// Get number of axies of the joystick.
		/// </summary>
		/// <param name="joy_id"> Joystick id.</param>
		/// <returns> The number of axies of the joystick.</returns>
		protected virtual int getJoystickNumAxes(int joy_id)
		{
			// The default reports no axes.
			return default(int);
		}

		///	<summary>
		/// Get number of POVs of the joystick (direction pad).
		/// </summary>
		/// <param name="joy_id"> Joystick id.</param>
		/// <returns> The number of POVs of the joystick.</returns>
		protected virtual int getJoystickNumPovs(int joy_id)
		{
			// The default reports no POVs.
			return default(int);
		}

		///	<summary>
		/// Get init value of joystick axis.
		/// </summary>
		/// <param name="joy_id"> Joystick id.</param>
		/// <param name="axis"> Axis index.</param>
		/// <returns> Initial value of the joystick axis.</returns>
		protected virtual float getJoystickAxisInitValue(int joy_id,int axis)
		{
			// The default initial value of every axis is 0.
			return default(float);
		}

		///	<summary>
		/// Get name of joystick button.
		/// </summary>
		/// <param name="joy_id"> Joystick id.</param>
		/// <param name="button"> Button index.</param>
		/// <returns> Name of the joystick button.</returns>
		protected virtual string getJoystickButtonName(int joy_id,int button)
		{
			return "";
		}

		///	<summary>
		/// Get name of joystick axis.
		/// </summary>
		/// <param name="joy_id"> Joystick id.</param>
		/// <param name="axis"> Axis index.</param>
		/// <returns> Name of the joystick axis.</returns>
		protected virtual string getJoystickAxisName(int joy_id,int axis)
		{
			return "";
		}

		///	<summary>
		/// Get name of joystick pov.
		/// </summary>
		/// <param name="joy_id"> Joystick id.</param>
		/// <param name="pov"> Pov index.</param>
		/// <returns> Name of the joystick pov.</returns>
		protected virtual string getJoystickPovName(int joy_id,int pov)
		{
			return "";
		}

		///	<summary>
		/// Get number of connected gamepads.
		/// </summary>
		/// <returns> The number of connected joystick-compatible gamepads.</returns>
		protected virtual int getNumConnectedGamepads()
		{
			// The default reports no gamepads.
			return default(int);
		}

		///	<summary>
		/// Get instance id of gamepad device at index.
		/// </summary>
		/// <param name="index"> Gamepad index.</param>
		/// <returns> Gamepad id.</returns>
		protected virtual int getConnectedGamepad(int index)
		{
			// -1 is the default id when no gamepad is found at the index.
			return -1;
		}

		///	<summary>
		/// Get player index of gamepad.
		/// </summary>
		/// <param name="pad_id"> Gamepad id.</param>
		/// <returns> The player index of the gamepad.</returns>
		protected virtual int getGamepadPlayerIndex(int pad_id)
		{
			// -1 is the default player index.
			return -1;
		}

		///	<summary>
		/// Get gamepad device type.
		/// </summary>
		/// <param name="pad_id"> Gamepad id.</param>
		/// <returns> Device type of the gamepad.</returns>
		protected virtual int getGamepadDeviceType(int pad_id)
		{
			// -1 is the default device type.
			return -1;
		}

		///	<summary>
		/// Get gamepad actual model type.
		/// </summary>
		/// <param name="pad_id"> Gamepad id.</param>
		/// <returns> Model type (gamepad mapping) by specified gamepad id.</returns>
		protected virtual int getGamepadModelType(int pad_id)
		{
			// -1 is the default model type.
			return -1;
		}

		///	<summary>
		/// Get gamepad name.
		/// </summary>
		/// <param name="pad_id"> Gamepad id.</param>
		/// <returns> Name of the gamepad.</returns>
		protected virtual string getGamepadName(int pad_id)
		{
			return "";
		}

		///	<summary>
		/// Get gamepad original model GUID.
		/// </summary>
		/// <param name="pad_id"> Gamepad id.</param>
		/// <returns> Original model GUID of the gamepad.</returns>
		protected virtual string getGamepadModelGUID(int pad_id)
		{
			return "";
		}

		///	<summary>
		/// Update gamepad vibration.
		/// </summary>
		/// <param name="pad_id"> Gamepad id.</param>
		/// <param name="low_frequency"> Low frequency.</param>
		/// <param name="high_frequency"> High frequency.</param>
		/// <param name="duration_ms"> Duration in milliseconds.</param>
		protected virtual void setGamepadVibration(int pad_id,float low_frequency,float high_frequency,float duration_ms)
		{}

		///	<summary>
		/// Check if clipboard text is available.
		/// </summary>
		/// <returns> True if clipboard text is available; false otherwise.</returns>
		protected virtual bool hasClipboardText()
		{
			// The default reports no clipboard text.
			return default(bool);
		}

		///	<summary>
		/// Set clipboard text.
		/// </summary>
		/// <param name="str"> String.</param>
		protected virtual void setClipboardText(string str)
		{}

		///	<summary>
		/// Get clipboard text.
		/// </summary>
		/// <returns> Clipboard text.</returns>
		protected virtual string getClipboardText()
		{
			// The default returns an empty string rather than null.
			return "";
		}

		///	<summary>
		/// Show dialog message.
		/// </summary>
		/// <param name="title"> Dialog title.</param>
		/// <param name="message"> Dialog message.</param>
		/// <param name="parent_window_handle"> Parent window handle.</param>
		/// <returns> True if the user accepted the dialog; false otherwise.</returns>
		protected virtual bool showDialogMessage(string title,string message,WIN_HANDLE parent_window_handle)
		{
			// The default reports the dialog as not accepted.
			return default(bool);
		}

		///	<summary>
		/// Show dialog warning.
		/// </summary>
		/// <param name="title"> Dialog title.</param>
		/// <param name="warning"> Dialog warning.</param>
		/// <param name="parent_window_handle"> Parent window handle.</param>
		/// <returns> True if the user accepted the dialog; false otherwise.</returns>
		protected virtual bool showDialogWarning(string title,string warning,WIN_HANDLE parent_window_handle)
		{
			// The default reports the dialog as not accepted.
			return default(bool);
		}

		///	<summary>
		/// Show dialog error.
		/// </summary>
		/// <param name="title"> Dialog title.</param>
		/// <param name="error"> Dialog error.</param>
		/// <param name="parent_window_handle"> Parent window handle.</param>
		/// <returns> True if the user accepted the dialog; false otherwise.</returns>
		protected virtual bool showDialogError(string title,string error,WIN_HANDLE parent_window_handle)
		{
			// The default reports the dialog as not accepted.
			return default(bool);
		}

	} /// end of CustomSystemProxy
}
