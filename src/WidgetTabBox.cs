namespace Dravorix {
	public class WidgetTabBox : Widget {
		/// <summary>
		/// Every import binds to the same native library with the Cdecl convention; a mismatch
		/// between these declarations and the exported signatures corrupts the stack rather than
		/// raising a managed error. Handles are passed as HandleRef so the managed wrapper cannot
		/// be collected while the native call is still running.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr WidgetTabBox_ctor(System.IntPtr self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetTabBox_dtor(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr WidgetTabBox_getPtr(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// U1 marshals the return as a single byte; without it the marshaller assumes a four-byte
		/// Win32 BOOL and may read bytes the native side never wrote.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool WidgetTabBox_isValidPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool WidgetTabBox_isNullPtr(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Deferred deletion: the object is scheduled for removal, so IsDeleted may still report
		/// false right after this returns.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetTabBox_deleteLaterPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool WidgetTabBox_isDeletedPtr(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Immediate counterpart of the deferred delete above; after it, the handle must not be
		/// used for any other call.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetTabBox_deleteForcePtr(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// Creation overload that takes a gui handle; the other overload takes only the position.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr WidgetTabBox_create(System.Runtime.InteropServices.HandleRef gui, int x, int y);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr WidgetTabBox_create_1(int x, int y);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetTabBox_setSpace(System.Runtime.InteropServices.HandleRef self, int x, int y);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int WidgetTabBox_getSpaceX(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int WidgetTabBox_getSpaceY(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetTabBox_setPadding(System.Runtime.InteropServices.HandleRef self, int l, int r, int t, int b);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int WidgetTabBox_getPaddingLeft(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int WidgetTabBox_getPaddingRight(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int WidgetTabBox_getPaddingTop(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int WidgetTabBox_getPaddingBottom(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetTabBox_setImage(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef image);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr WidgetTabBox_getImage(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// The custom UTF8Marshaler converts managed strings to and from UTF-8 for the native side;
		/// every string parameter and return in this class goes through it.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetTabBox_setTexture(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string texture);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]
		internal static extern string WidgetTabBox_getTexture(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// The colour travels by read-only reference, so the struct is not copied onto the call
		/// stack, and the native side must not write through it.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetTabBox_setButtonColor(System.Runtime.InteropServices.HandleRef self, in vec4 color);
		/// <summary>
		/// The colour comes back through an out pointer rather than as a return value, so the
		/// caller supplies the storage and the native side fills it.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetTabBox_getButtonColor(System.Runtime.InteropServices.HandleRef self, out vec4 ret);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetTabBox_setBorderColor(System.Runtime.InteropServices.HandleRef self, in vec4 color);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetTabBox_getBorderColor(System.Runtime.InteropServices.HandleRef self, out vec4 ret);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetTabBox_clear(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Receives the tab text and an int texture id, and returns an int that AddTab passes back
		/// unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int WidgetTabBox_addTab(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string str, int texture);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetTabBox_removeTab(System.Runtime.InteropServices.HandleRef self, int num);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int WidgetTabBox_getNumTabs(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// The bool argument is narrowed to one byte for the same reason as the U1 returns above.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetTabBox_setTabHidden(System.Runtime.InteropServices.HandleRef self, int num, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool hidden);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool WidgetTabBox_isTabHidden(System.Runtime.InteropServices.HandleRef self, int num);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetTabBox_setTabText(System.Runtime.InteropServices.HandleRef self, int num, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string str);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]
		internal static extern string WidgetTabBox_getTabText(System.Runtime.InteropServices.HandleRef self, int num);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetTabBox_setTabData(System.Runtime.InteropServices.HandleRef self, int num, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string str);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]
		internal static extern string WidgetTabBox_getTabData(System.Runtime.InteropServices.HandleRef self, int num);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetTabBox_setTabToolTip(System.Runtime.InteropServices.HandleRef self, int num, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string str);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]
		internal static extern string WidgetTabBox_getTabToolTip(System.Runtime.InteropServices.HandleRef self, int num);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetTabBox_setTabTexture(System.Runtime.InteropServices.HandleRef self, int num, int texture);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int WidgetTabBox_getTabTexture(System.Runtime.InteropServices.HandleRef self, int num);
		/// <summary>
		/// Setter and getter for the selected tab use a plain int index with no managed-side check.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetTabBox_setCurrentTab(System.Runtime.InteropServices.HandleRef self, int tab);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int WidgetTabBox_getCurrentTab(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Fetches the selected tab's text in one native call, so the index and the text come from
		/// the same native state.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]
		internal static extern string WidgetTabBox_getCurrentTabText(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]
		internal static extern string WidgetTabBox_getCurrentTabData(System.Runtime.InteropServices.HandleRef self);

		bool disposed = false;

		/// <summary>
		/// Wraps an existing native pointer; both public constructors chain here after the native
		/// create call, so construction is always create-then-wrap.
		/// </summary>
		internal WidgetTabBox(System.IntPtr ptr) : base(ptr) { }

		/// <summary>
		/// Asks the native side for the pointer on every call instead of returning a cached value,
		/// so the result reflects the native object's current state.
		/// </summary>
		public override System.IntPtr GetPtr() {
			return WidgetTabBox_getPtr(self);
		}

		/// <summary>
		/// All five lifetime members below forward to the widget-specific native entry points
		/// instead of generic ones, and each is a live query with no managed caching.
		/// </summary>
		public override bool IsValidPtr {
			get {
				return WidgetTabBox_isValidPtr(self);
			}
		}
		public override bool IsNullPtr {
			get {
				return WidgetTabBox_isNullPtr(self);
			}
		}
		public override void DeleteLater() {
			WidgetTabBox_deleteLaterPtr(self);
		}
		public override bool IsDeleted {
			get {
				return WidgetTabBox_isDeletedPtr(self);
			}
		}
		/// <summary>
		/// Takes effect at once, unlike DeleteLater; further calls through this wrapper then
		/// operate on a deleted object.
		/// </summary>
		public override void DeleteForce() {
			WidgetTabBox_deleteForcePtr(self);
		}

		/// <summary>
		/// Two wrappers are equal when they resolve to the same native pointer, even if they are
		/// different managed objects; a null argument returns false before any native call.
		/// </summary>
		public bool Equals(WidgetTabBox other) {
			if (other == null)
				return false;
			// Makes two native round trips, one per wrapper, and compares the raw addresses.
			return WidgetTabBox_getPtr(self) == WidgetTabBox_getPtr(other.self);
		}

		/// <summary>
		/// Gui.GetSelf turns the gui wrapper into the handle the native create expects; x and y
		/// default to 0, so new WidgetTabBox(gui) places the widget at 0,0.
		/// </summary>
		public WidgetTabBox(Gui gui, int x = 0, int y = 0) : this(WidgetTabBox_create(Dravorix.Gui.GetSelf(gui), x, y)) {
		}

		/// <summary>
		/// Because this overload has no gui parameter, a call with only integers (or none) always
		/// resolves here, never to the gui overload.
		/// </summary>
		public WidgetTabBox(int x = 0, int y = 0) : this(WidgetTabBox_create_1(x, y)) {
		}

		/// <summary>
		/// Both spacing values are set in one call, while they are read back separately through
		/// SpaceX and SpaceY.
		/// </summary>
		public void SetSpace(int x,int y) {
			WidgetTabBox_setSpace(self, x, y);
		}
		/// <summary>
		/// The protected Internal getters hold the native call, and the public property is only a
		/// wrapper around them; each property read is a fresh native call.
		/// </summary>
		protected int InternalGetSpaceX() {
			return WidgetTabBox_getSpaceX(self);
		}
		public int SpaceX { get => InternalGetSpaceX(); }
		protected int InternalGetSpaceY() {
			return WidgetTabBox_getSpaceY(self);
		}
		public int SpaceY { get => InternalGetSpaceY(); }
		/// <summary>
		/// Arguments go in left, right, top, bottom order, not the clockwise top-right-bottom-left
		/// order, so SetPadding(1,2,3,4) yields PaddingLeft 1, PaddingRight 2, PaddingTop 3,
		/// PaddingBottom 4.
		/// </summary>
		public void SetPadding(int l,int r,int t,int b) {
			WidgetTabBox_setPadding(self, l, r, t, b);
		}
		protected int InternalGetPaddingLeft() {
			return WidgetTabBox_getPaddingLeft(self);
		}
		public int PaddingLeft { get => InternalGetPaddingLeft(); }
		protected int InternalGetPaddingRight() {
			return WidgetTabBox_getPaddingRight(self);
		}
		public int PaddingRight { get => InternalGetPaddingRight(); }
		protected int InternalGetPaddingTop() {
			return WidgetTabBox_getPaddingTop(self);
		}
		public int PaddingTop { get => InternalGetPaddingTop(); }
		protected int InternalGetPaddingBottom() {
			return WidgetTabBox_getPaddingBottom(self);
		}
		public int PaddingBottom { get => InternalGetPaddingBottom(); }
		/// <summary>
		/// Image.GetSelf converts the managed image to its handle; this class exposes only the
		/// setter for it.
		/// </summary>
		public void SetImage(Image image) {
			WidgetTabBox_setImage(self, Image.GetSelf(image));
		}
		/// <summary>
		/// Texture is a read-write property built from this protected pair; the getter returns a
		/// new managed string converted from UTF-8 on each read.
		/// </summary>
		protected void InternalSetTexture(string texture) {
			WidgetTabBox_setTexture(self, texture);
		}
		protected string InternalGetTexture() {
			return WidgetTabBox_getTexture(self);
		}
		public string Texture { get => InternalGetTexture(); set => InternalSetTexture(value); }
		/// <summary>
		/// The in modifier is kept through to the native call, so the caller's colour is passed by
		/// reference end to end.
		/// </summary>
		protected void InternalSetButtonColor(in vec4 color) {
			WidgetTabBox_setButtonColor(self, in color);
		}
		/// <summary>
		/// Declaring result without initialising it is legal because the out parameter obliges the
		/// call to assign it before use.
		/// </summary>
		protected vec4 InternalGetButtonColor() {
			vec4 result;
			WidgetTabBox_getButtonColor(self, out result);
			return result;
		}
		/// <summary>
		/// Reading ButtonColor returns a copy; changing a component of that copy does not change
		/// the widget until the whole value is assigned back.
		/// </summary>
		public vec4 ButtonColor { get => InternalGetButtonColor(); set => InternalSetButtonColor(value); }
		protected void InternalSetBorderColor(in vec4 color) {
			WidgetTabBox_setBorderColor(self, in color);
		}
		protected vec4 InternalGetBorderColor() {
			vec4 result;
			WidgetTabBox_getBorderColor(self, out result);
			return result;
		}
		/// <summary>
		/// Same copy-on-read rule as ButtonColor: modify the returned vec4, then assign it back to
		/// apply it.
		/// </summary>
		public vec4 BorderColor { get => InternalGetBorderColor(); set => InternalSetBorderColor(value); }
		/// <summary>
		/// Forwards to the native clear with no managed-side state to reset, since this wrapper
		/// holds no tab list of its own.
		/// </summary>
		public void Clear() {
			WidgetTabBox_clear(self);
		}
		/// <summary>
		/// The texture argument defaults to -1 when omitted; the native result is returned as
		/// given, with no managed interpretation.
		/// </summary>
		public int AddTab(string str,int texture = -1) {
			return WidgetTabBox_addTab(self, str, texture);
		}
		/// <summary>
		/// The index is forwarded unchecked; what happens for a negative or too-large num is
		/// decided natively.
		/// </summary>
		public void RemoveTab(int num) {
			WidgetTabBox_removeTab(self, num);
		}
		/// <summary>
		/// Tab count is queried live, so it changes immediately after AddTab, RemoveTab or Clear.
		/// </summary>
		protected int InternalGetNumTabs() {
			return WidgetTabBox_getNumTabs(self);
		}
		public int NumTabs { get => InternalGetNumTabs(); }
		/// <summary>
		/// This and the following per-tab accessors take the same int index and do no range
		/// checking in managed code, so their validity depends on the native tab list at the moment
		/// of each call.
		/// </summary>
		public void SetTabHidden(int num,bool hidden) {
			WidgetTabBox_setTabHidden(self, num, hidden);
		}
		public bool IsTabHidden(int num) {
			return WidgetTabBox_isTabHidden(self, num);
		}
		/// <summary>
		/// Strings go out as UTF-8 through the custom marshaler; a null str is handed to the
		/// marshaler as is.
		/// </summary>
		public void SetTabText(int num,string str) {
			WidgetTabBox_setTabText(self, num, str);
		}
		public string GetTabText(int num) {
			return WidgetTabBox_getTabText(self, num);
		}
		/// <summary>
		/// Tab data is stored as a string alongside the text, and is read back with GetTabData or
		/// GetCurrentTabData.
		/// </summary>
		public void SetTabData(int num,string str) {
			WidgetTabBox_setTabData(self, num, str);
		}
		public string GetTabData(int num) {
			return WidgetTabBox_getTabData(self, num);
		}
		/// <summary>
		/// Tool-tip text is kept per tab and uses the same index as text and data.
		/// </summary>
		public void SetTabToolTip(int num,string str) {
			WidgetTabBox_setTabToolTip(self, num, str);
		}
		public string GetTabToolTip(int num) {
			return WidgetTabBox_getTabToolTip(self, num);
		}
		/// <summary>
		/// Texture ids here are plain ints, matching the texture parameter of AddTab rather than
		/// the string Texture property.
		/// </summary>
		public void SetTabTexture(int num,int texture) {
			WidgetTabBox_setTabTexture(self, num, texture);
		}
		public int GetTabTexture(int num) {
			return WidgetTabBox_getTabTexture(self, num);
		}
		/// <summary>
		/// The CurrentTab property below is built on this pair; each get or set is one native call.
		/// </summary>
		protected void InternalSetCurrentTab(int tab) {
			WidgetTabBox_setCurrentTab(self, tab);
		}
		protected int InternalGetCurrentTab() {
			return WidgetTabBox_getCurrentTab(self);
		}
		public int CurrentTab { get => InternalGetCurrentTab(); set => InternalSetCurrentTab(value); }
		/// <summary>
		/// Unlike GetTabText(CurrentTab), which makes two native calls that could see different
		/// selections in between, this reads the selection and its text in one step.
		/// </summary>
		public string GetCurrentTabText() {
			return WidgetTabBox_getCurrentTabText(self);
		}
		/// <summary>
		/// Returns the data string of the selected tab in one native call, mirroring
		/// GetCurrentTabText.
		/// </summary>
		public string GetCurrentTabData() {
			return WidgetTabBox_getCurrentTabData(self);
		}
	}
}
