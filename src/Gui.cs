/*
 * Gives managed code a Gui object backed by a native one in the DravorixWrapper_double_x64d
 * library: each instance holds a HandleRef to a native pointer, and every method and property
 * forwards that handle to a Cdecl import and returns the result without keeping a managed copy of
 * any value. Widgets coming back from native calls are turned into managed objects by
 * CreateUtils.GetWidgetFromPtr, and widgets going in travel as Widget.GetSelf handles. Equality
 * and hashing follow the pointer that Gui_getPtr reports, not the wrapper object, so separate
 * wrappers over one native Gui compare equal. The finalizer releases the native object once per
 * wrapper, and update callbacks give native code a function pointer along with a GCHandle that
 * keeps the delegate reachable.
 */
namespace Dravorix {
	public partial class Gui {
		/// <summary>
		/// Pairs this wrapper with its native pointer. A HandleRef keeps the wrapper reachable
		/// until the interop call that receives it returns, so the finalizer cannot run in the
		/// middle of such a call. Every instance member in this class passes this field to native
		/// code rather than a raw IntPtr.
		/// </summary>
		internal System.Runtime.InteropServices.HandleRef self;
		/// <summary>
		/// Created on first use by the EmptyPtr getter and shared from then on by every
		/// GetSelf(null) call; no code in this class resets it.
		/// </summary>
		private static Gui empty_class;

		/// <summary>
		/// Orientation values are plain sequential codes, not bits, so OR-ing them gives nothing
		/// new: VERTICAL | HORIZONTAL is 1, which reads as HORIZONTAL.
		/// </summary>
		public const int VERTICAL = 0;
		public const int HORIZONTAL = 1;
		/// <summary>
		/// VALIDATOR_* run from 0 to 4 as sequential codes, so exactly one of them is meant per
		/// value and they cannot be combined with | without changing their meaning.
		/// </summary>
		public const int VALIDATOR_ANY = 0;
		public const int VALIDATOR_INT = 1;
		public const int VALIDATOR_UINT = 2;
		public const int VALIDATOR_FLOAT = 3;
		public const int VALIDATOR_ASCII = 4;
		/// <summary>
		/// ATTACH_* are single bits (1, 2, 4) and can be combined; for example ATTACH_LOG10 |
		/// ATTACH_MAX_EXPAND is 5, and 5 &amp; ATTACH_MIN_EXPAND is 0, so that flag reads as unset.
		/// </summary>
		public const int ATTACH_LOG10 = 1;
		public const int ATTACH_MIN_EXPAND = 2;
		public const int ATTACH_MAX_EXPAND = 4;
		/// <summary>
		/// ALIGN_* are the nine powers of two from 1 to 256, so any set of them can be OR-ed
		/// together and tested with &amp;; ALIGN_LEFT | ALIGN_TOP is 10, and 10 &amp; ALIGN_TOP
		/// gives 8, which is nonzero.
		/// </summary>
		public const int ALIGN_CENTER = 1;
		public const int ALIGN_LEFT = 2;
		public const int ALIGN_RIGHT = 4;
		public const int ALIGN_TOP = 8;
		public const int ALIGN_BOTTOM = 16;
		public const int ALIGN_EXPAND = 32;
		public const int ALIGN_OVERLAP = 64;
		public const int ALIGN_BACKGROUND = 128;
		public const int ALIGN_FIXED = 256;
		/// <summary>
		/// BUFFER_* give one bit to each of the four channels, so a mask for any subset is the OR
		/// of its members; red and alpha together are 1 | 8 = 9.
		/// </summary>
		public const int BUFFER_RED = 1;
		public const int BUFFER_GREEN = 2;
		public const int BUFFER_BLUE = 4;
		public const int BUFFER_ALPHA = 8;
		/// <summary>
		/// BUFFER_ALL is 1 | 2 | 4 | 8 = 15, every channel bit set, so masking a value with it
		/// leaves all four channel bits unchanged.
		/// </summary>
		public const int BUFFER_ALL = 15;
		/// <summary>
		/// BLEND_* are sequential codes from 0 to 10, not bits. OR-ing two of them silently yields
		/// a different code: BLEND_ZERO | BLEND_ONE is 3, which equals BLEND_SRC_COLOR.
		/// </summary>
		public const int BLEND_NONE = 0;
		public const int BLEND_ZERO = 1;
		public const int BLEND_ONE = 2;
		public const int BLEND_SRC_COLOR = 3;
		public const int BLEND_ONE_MINUS_SRC_COLOR = 4;
		public const int BLEND_SRC_ALPHA = 5;
		public const int BLEND_ONE_MINUS_SRC_ALPHA = 6;
		public const int BLEND_DEST_COLOR = 7;
		public const int BLEND_ONE_MINUS_DEST_COLOR = 8;
		public const int BLEND_DEST_ALPHA = 9;
		public const int BLEND_ONE_MINUS_DEST_ALPHA = 10;
		/// <summary>
		/// CURSOR_* are sequential codes from 0 to 10 with no gaps, suitable as indexes rather than
		/// flags.
		/// </summary>
		public const int CURSOR_NONE = 0;
		public const int CURSOR_ARROW = 1;
		public const int CURSOR_NA = 2;
		public const int CURSOR_DND = 3;
		public const int CURSOR_WIDTH = 4;
		public const int CURSOR_HEIGHT = 5;
		public const int CURSOR_NESW = 6;
		public const int CURSOR_NWSE = 7;
		public const int CURSOR_MOVE = 8;
		public const int CURSOR_ROTATE = 9;
		public const int CURSOR_SCALE = 10;
		/// <summary>
		/// Equals the number of CURSOR_* codes before it (0 through 10 makes 11), so it can size an
		/// array indexed by cursor code or bound a loop over them; it is one past CURSOR_SCALE and
		/// is not a cursor code itself.
		/// </summary>
		public const int NUM_CURSORS = 11;
		/// <summary>
		/// MOUSE_MASK_* are single bits, so several buttons are held in one int; left and right
		/// together are 1 | 4 = 5.
		/// </summary>
		public const int MOUSE_MASK_LEFT = 1;
		public const int MOUSE_MASK_MIDDLE = 2;
		public const int MOUSE_MASK_RIGHT = 4;
		public const int MOUSE_MASK_DCLICK = 8;
		/// <summary>
		/// MOUSE_BUTTON_MASK is 1 | 2 | 4 = 7, the three button bits without MOUSE_MASK_DCLICK.
		/// Masking with it drops the double-click bit: 13 (left, right and double-click) &amp; 7
		/// gives 5.
		/// </summary>
		public const int MOUSE_BUTTON_MASK = 7;

		/// <summary>
		/// Static imports with no self parameter; they return a raw native pointer, which has to be
		/// wrapped, for example with the internal Gui(IntPtr) constructor, before any instance
		/// member can be used on it.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr Gui_getCurrent();

		/// <summary>
		/// The name string uses default string marshaling, unlike the text parameters further down,
		/// which go through the UTF-8 custom marshaler.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr Gui_create(string name);

		/// <summary>
		/// Called from the EmptyPtr getter, and only while empty_class is still null; its result
		/// becomes the handle that GetSelf hands out for a null Gui.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr Gui_createEmptyPtr();
		/// <summary>
		/// This and the following handle-only imports back GetPtr, IsValidPtr, IsNullPtr,
		/// DeleteLater, IsDeleted, DeleteForce and the finalizer; each takes nothing but self.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr Gui_getPtr(System.Runtime.InteropServices.HandleRef self); 

		/// <summary>
		/// U1 marshals the native return as a single byte, so any nonzero byte reads as true and
		/// only zero reads as false.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool Gui_isValidPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool Gui_isNullPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_deleteLaterPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool Gui_isDeletedPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_deleteForcePtr(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Gui_dtor is reached only through DeleteNativeObject, which guards it with the disposed
		/// flag so it runs at most once per wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_dtor(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// Wraps an existing native pointer without creating, validating or taking a reference on
		/// anything. Nothing here stops one pointer from being wrapped by several instances;
		/// GetWorldGuiInstances makes a fresh wrapper for every pointer on every call.
		/// </summary>
		internal Gui(System.IntPtr ptr){
			self = new System.Runtime.InteropServices.HandleRef(this,ptr);
		}
		/// <summary>
		/// Turns a possibly null wrapper into a handle for native calls. A null Gui maps to the
		/// shared handle from EmptyPtr, not to a zero pointer, so imports that take a Gui parameter
		/// always receive a HandleRef that belongs to some Gui object.
		/// </summary>
		internal static System.Runtime.InteropServices.HandleRef GetSelf(Gui obj){
			return obj == null ? EmptyPtr : obj.self;
		}

		/// <summary>
		/// The first access calls Gui_createEmptyPtr and caches the resulting wrapper in
		/// empty_class; every later access returns the handle of that same wrapper without another
		/// native call.
		/// </summary>
		private static System.Runtime.InteropServices.HandleRef EmptyPtr {
			get {
				if (empty_class == null) {
					System.IntPtr ret = Gui_createEmptyPtr();
					empty_class = new Gui(ret);
				}
				return empty_class.self;
			}
		}

		/// <summary>
		/// Per-wrapper flag that makes DeleteNativeObject run Gui_dtor only once. It is set after
		/// Gui_dtor returns, so if that call throws, the flag stays false.
		/// </summary>
		private bool disposed = false;

		/// <summary>
		/// Runs Gui_dtor on self and records that it has done so; the finalizer is its caller here.
		/// It is virtual, so a subclass can override it, and an override that skipped the disposed
		/// check would let Gui_dtor run more than once for a wrapper.
		/// </summary>
		protected virtual void DeleteNativeObject() {
			if (!disposed) {
				Gui_dtor(self);
				disposed = true;
			}
		}

		/// <summary>
		/// Asks native code for the pointer behind self rather than reading self.Handle directly;
		/// Equals and GetHashCode compare and hash this same reported value.
		/// </summary>
		public virtual System.IntPtr GetPtr() {
			return Gui_getPtr(self);
		}

		/// <summary>
		/// Each read is a fresh native query, so the answer reflects the native object at that
		/// moment; the implicit bool conversion below is built on it.
		/// </summary>
		public virtual bool IsValidPtr {
			get {
				return Gui_isValidPtr(self);
			}
		}

		/// <summary>
		/// Separate native test from IsValidPtr; the two come from independent imports and neither
		/// is derived from the other in this class.
		/// </summary>
		public virtual bool IsNullPtr {
			get {
				return Gui_isNullPtr(self);
			}
		}

		/// <summary>
		/// Forwards the request to native code; the managed wrapper remains an ordinary object
		/// afterwards, and IsDeleted can still be queried through it.
		/// </summary>
		public virtual void DeleteLater() {
			Gui_deleteLaterPtr(self);
		}

		public virtual bool IsDeleted {
			get {
				return Gui_isDeletedPtr(self);
			}
		}

		/// <summary>
		/// Same single forwarding step as DeleteLater but through Gui_deleteForcePtr; neither
		/// method changes the disposed flag.
		/// </summary>
		public virtual void DeleteForce() {
			Gui_deleteForcePtr(self);
		}

		// internal destructor
		~Gui() {
			// Finalizers run on the runtime's finalizer thread, so this native release can happen
			// on a different thread from the one that used the object.
			DeleteNativeObject();
		}

		/// <summary>
		/// Uses "is null" rather than == so these checks do not call this operator again. Two nulls
		/// are equal, one null against a non-null is not, and any other pair goes to Equals(Gui),
		/// which compares native pointers.
		/// </summary>
		public static bool operator ==(Gui left, Gui right) {
			if (left is null) {
				if (right is null)
					return true;
				return false;
			}
			return left.Equals(right);
		}

		/// <summary>
		/// Defined as the negation of == so the two operators can never disagree for the same pair.
		/// </summary>
		public static bool operator !=(Gui left, Gui right) {
			return !(left == right);
		}

		/// <summary>
		/// Lets a Gui stand in an if condition: null is false with no native call, otherwise the
		/// result is IsValidPtr. A non-null wrapper can therefore convert to false, so "if (gui)"
		/// and "gui != null" test different things.
		/// </summary>
		public static implicit operator bool(Gui obj) {return !(obj is null) && obj.IsValidPtr;}
		
		/// <summary>
		/// Compares the Gui_getPtr results of both handles, so two distinct wrappers around one
		/// native object are equal, and a null argument is never equal to anything.
		/// </summary>
		public bool Equals(Gui other) {
			if (other is null) return false;
			return (Gui_getPtr(self) == Gui_getPtr(other.self));
		}
		
		/// <summary>
		/// The "as" cast turns any non-Gui argument into null, which the typed overload then
		/// reports as unequal.
		/// </summary>
		public override bool Equals(object obj) {
			return Equals(obj as Gui);
		}
		
		/// <summary>
		/// Hashes the same Gui_getPtr value that Equals compares, so wrappers that are equal always
		/// produce the same hash and land in the same bucket of a dictionary or set.
		/// </summary>
		public override int GetHashCode() {
			return Gui_getPtr(self).GetHashCode();
		}

	#region User Interface Methods
		//! Enables the GUI.
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_enable(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// The public methods in this region are one-line forwards of self to their import; they
		/// add no checks, so whatever state the native object is in, the handle reaches native code
		/// unchanged.
		/// </summary>
		public void Enable() {
			Gui_enable(self);
		}

		//! Disables the GUI.
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_disable(System.Runtime.InteropServices.HandleRef self);
		public void Disable() {
			Gui_disable(self);
		}

		//! Destroys GUI.
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_destroy(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Forwards to Gui_destroy only; the managed wrapper itself is left as it is and its
		/// members still forward to native code afterwards.
		/// </summary>
		public void Destroy() {
			Gui_destroy(self);
		}
		
	#endregion
	
		//! Updates GUI.
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_update(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Forwards to native code once per call; callbacks added with AddUpdateCallback are handed
		/// to native code and are not invoked from this method on the managed side.
		/// </summary>
		public void Update() {
			Gui_update(self);
		}
		
		/// Renders GUI.
		///
		/// <param name="custom_mouse_buttons">Custom value to render mouse with</param> <br>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_render(System.Runtime.InteropServices.HandleRef self, int custom_mouse_buttons);
		/// <summary>
		/// custom_mouse_buttons is passed through unchanged, with no masking against
		/// MOUSE_BUTTON_MASK, so a value with the double-click bit set (for example 9) reaches
		/// native code as 9.
		/// </summary>
		public void Render(int custom_mouse_buttons) {
			Gui_render(self, custom_mouse_buttons);
		}

		/// Renders GUI.
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_render_1(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// The parameterless overload calls its own import, Gui_render_1, rather than calling
		/// Render(int) with a default button value.
		/// </summary>
		public void Render() {
			Gui_render_1(self);
		}

		//! Notifies you when a GUI gains focus.
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_focusGained(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// A call the caller makes to report the change; it registers no handler and returns
		/// nothing. FocusLost below is its counterpart through a separate import.
		/// </summary>
		public void FocusGained() {
			Gui_focusGained(self);
		}

		//! Notifies you when a GUI loses focus.
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_focusLost(System.Runtime.InteropServices.HandleRef self);
		public void FocusLost() {
			Gui_focusLost(self);
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool Gui_isHover(System.Runtime.InteropServices.HandleRef self, int global_pos_x, int global_pos_y);
		/// <summary>
		/// The coordinates go to native code as given; no conversion, such as subtracting Position,
		/// is done here.
		/// </summary>
		public bool IsHover(int global_pos_x, int global_pos_y) {
			return Gui_isHover(self, global_pos_x, global_pos_y);
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr Gui_getWidgetIntersection(System.Runtime.InteropServices.HandleRef self, int global_pos_x, int global_pos_y);
		/// <summary>
		/// The pointer from the hit test goes through CreateUtils.GetWidgetFromPtr, and that result
		/// is returned as is, with no cast to a narrower widget type.
		/// </summary>
		public Widget GetWidgetIntersection(int global_pos_x, int global_pos_y) {
			return Dravorix.CreateUtils.GetWidgetFromPtr(Gui_getWidgetIntersection(self, global_pos_x, global_pos_y));
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr Gui_getUnderCursorWidget(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Takes no coordinates, unlike GetWidgetIntersection, and builds the returned Widget
		/// through the same CreateUtils.GetWidgetFromPtr step.
		/// </summary>
		public Widget GetUnderCursorWidget() {
			return Dravorix.CreateUtils.GetWidgetFromPtr(Gui_getUnderCursorWidget(self));
		}

		/// <summary>
		/// Static imports that take no self handle; like Gui_getCurrent they return raw pointers
		/// that must be wrapped before use.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr Gui_getFocusGui();

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr Gui_getGuiIntersection(int global_pos_x, int global_pos_y);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr Gui_getUnderCursorGui();

		/// <summary>
		/// Returns a native array of pointers and its length through out parameters;
		/// GetWorldGuiInstances reads it and then hands the array back to
		/// DeleteUtils.delete_Gui_array.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_getWorldGuiInstances(out System.IntPtr ret_instances, out int ret_instances_size);
		/// <summary>
		/// Fills ret_instances with a fresh Gui wrapper for each pointer in the native array. The
		/// collection is cleared first, so entries from earlier calls never survive; a null
		/// collection throws on Clear before any native call is made.
		/// </summary>
		public static void GetWorldGuiInstances(System.Collections.Generic.ICollection<Gui> ret_instances) {
			ret_instances.Clear();
			System.IntPtr instances = System.IntPtr.Zero;
			int size = 0;
			try {
				Gui_getWorldGuiInstances(out instances, out size);
				// Element i sits i pointer-widths into the array, so with 8-byte pointers and size
				// 3 the reads are at byte offsets 0, 8 and 16. A size of zero skips the loop and
				// leaves the collection empty.
				for (int i = 0; i < size; i++) {
					System.IntPtr ptr = System.Runtime.InteropServices.Marshal.ReadIntPtr(instances, i * System.IntPtr.Size);
					ret_instances.Add(new Gui(ptr));
				}
			} finally {
				// Placed in finally so the native array is released even when Add throws partway,
				// which leaves the collection partly filled. instances starts as Zero, so Zero is
				// what arrives here if the import itself throws.
				DeleteUtils.delete_Gui_array(instances);
			}
		}

	#region Setters and Getters

		/// <summary>
		/// Every property below follows one shape: a protected InternalSet/InternalGet pair
		/// forwards self to its import, and the public property's accessors call that pair, so
		/// subclasses can reach the same calls without the property. No value is cached, so each
		/// read returns what native code reports at that moment.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_setEnabled(System.Runtime.InteropServices.HandleRef self,[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool enabled);
		protected void InternalSetEnabled(System.Boolean enabled) {
			Gui_setEnabled(self, enabled);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool Gui_isEnabled(System.Runtime.InteropServices.HandleRef self);

		protected System.Boolean InternalIsEnabled() {
			return Gui_isEnabled(self);
		}

		/// <summary>
		/// Property form of the enabled state; Enable and Disable above reach native code through
		/// different imports from this setter.
		/// </summary>
		public System.Boolean Enabled {
			get => InternalIsEnabled();
			set => InternalSetEnabled(value);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_setHidden(System.Runtime.InteropServices.HandleRef self,[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool hidden);
		protected void InternalSetHidden(System.Boolean hidden) {
			Gui_setHidden(self, hidden);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool Gui_isHidden(System.Runtime.InteropServices.HandleRef self);

		protected System.Boolean InternalIsHidden() {
			return Gui_isHidden(self);
		}

		public System.Boolean Hidden {
			get => InternalIsHidden();
			set => InternalSetHidden(value);
		}
		/// <summary>
		/// The size goes to native code by reference through "in"; the getter receives it back
		/// through an out parameter.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_setSize(System.Runtime.InteropServices.HandleRef self,in ivec2 size);
		protected void InternalSetSize(in Dravorix.ivec2 size) {
			Gui_setSize(self, in size);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_getSize(System.Runtime.InteropServices.HandleRef self,out Dravorix.ivec2 ret);

		/// <summary>
		/// ret is declared without a value; the out parameter makes the compiler treat it as
		/// assigned once the import returns, and that struct is returned.
		/// </summary>
		protected ivec2 InternalGetSize() {
			ivec2 ret;
			Gui_getSize(self, out ret);
			return ret;
		}

		/// <summary>
		/// Reads and writes both dimensions together in one native call each way; Width and Height
		/// below are read-only single values.
		/// </summary>
		public ivec2 Size {
			get => InternalGetSize();
			set => InternalSetSize(in value);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_setPosition(System.Runtime.InteropServices.HandleRef self,in ivec2 position);
		protected void InternalSetPosition(in Dravorix.ivec2 position) {
			Gui_setPosition(self, in position);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_getPosition(System.Runtime.InteropServices.HandleRef self,out Dravorix.ivec2 ret);

		protected ivec2 InternalGetPosition() {
			ivec2 ret;
			Gui_getPosition(self, out ret);
			return ret;
		}

		/// <summary>
		/// Same ivec2 in/out pattern as Size; the setter sends the whole struct in one call rather
		/// than one coordinate at a time.
		/// </summary>
		public ivec2 Position {
			get => InternalGetPosition();
			set => InternalSetPosition(in value);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Gui_getWidth(System.Runtime.InteropServices.HandleRef self);

		protected System.Int32 InternalGetWidth() {
			return Gui_getWidth(self);
		}

		/// <summary>
		/// Read-only; Size is the writable property that carries a width.
		/// </summary>
		public System.Int32 Width {
			get => InternalGetWidth();
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Gui_getHeight(System.Runtime.InteropServices.HandleRef self);

		protected System.Int32 InternalGetHeight() {
			return Gui_getHeight(self);
		}

		/// <summary>
		/// Read-only; like Width, each access is its own native call, so Width and Height read in
		/// turn are two separate queries.
		/// </summary>
		public System.Int32 Height {
			get => InternalGetHeight();
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_setWinHandle(System.Runtime.InteropServices.HandleRef self,ulong handle);
		protected void InternalSetWinHandle(System.UInt64 handle) {
			Gui_setWinHandle(self, handle);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern ulong Gui_getWinHandle(System.Runtime.InteropServices.HandleRef self);

		protected System.UInt64 InternalGetWinHandle() {
			return Gui_getWinHandle(self);
		}

		/// <summary>
		/// ulong on the import and System.UInt64 on the property are the same type, so the handle
		/// value crosses in both directions without conversion.
		/// </summary>
		public System.UInt64 WinHandle {
			get => InternalGetWinHandle();
			set => InternalSetWinHandle(value);
		}
		/// <summary>
		/// Booleans cross as one byte (U1) in both directions, as every bool parameter and bool
		/// return in this class does.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_setWorldObject(System.Runtime.InteropServices.HandleRef self,[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool val);
		protected void InternalSetWorldObject(System.Boolean val) {
			Gui_setWorldObject(self, val);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool Gui_isWorldObject(System.Runtime.InteropServices.HandleRef self);

		protected System.Boolean InternalIsWorldObject() {
			return Gui_isWorldObject(self);
		}

		public System.Boolean WorldObject {
			get => InternalIsWorldObject();
			set => InternalSetWorldObject(value);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_setColor(System.Runtime.InteropServices.HandleRef self,in vec4 color);
		protected void InternalSetColor(in Dravorix.vec4 color) {
			Gui_setColor(self, in color);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_getColor(System.Runtime.InteropServices.HandleRef self,out Dravorix.vec4 ret);

		protected vec4 InternalGetColor() {
			vec4 ret;
			Gui_getColor(self, out ret);
			return ret;
		}

		/// <summary>
		/// Color, DefaultColor, FocusedColor, DisabledColor, TransparentColor and ToolTipColor all
		/// travel as vec4 through the same in/out pattern; each has its own import pair, and
		/// setting one changes none of the others here.
		/// </summary>
		public vec4 Color {
			get => InternalGetColor();
			set => InternalSetColor(in value);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_setTransform(System.Runtime.InteropServices.HandleRef self,in mat4 transform);
		protected void InternalSetTransform(in Dravorix.mat4 transform) {
			Gui_setTransform(self, in transform);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_getTransform(System.Runtime.InteropServices.HandleRef self,out Dravorix.mat4 ret);

		protected mat4 InternalGetTransform() {
			mat4 ret;
			Gui_getTransform(self, out ret);
			return ret;
		}

		/// <summary>
		/// The mat4 uses the same pattern as the vec4 properties: in to set, out to get, one native
		/// call per access.
		/// </summary>
		public mat4 Transform {
			get => InternalGetTransform();
			set => InternalSetTransform(in value);
		}
		/// Exposure speed.
		///<param name="speed">Exposure speed.</param><br>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_setExposeSpeed(System.Runtime.InteropServices.HandleRef self,float speed);
		/// <summary>
		/// Speeds are passed as given; negative, zero or NaN values are not rejected on the managed
		/// side. FadeInSpeed and FadeOutSpeed below follow the same pattern.
		/// </summary>
		protected void InternalSetExposeSpeed(System.Single speed) {
			Gui_setExposeSpeed(self, speed);
		}

		//! Returns exposure speed.
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float Gui_getExposeSpeed(System.Runtime.InteropServices.HandleRef self);

		protected System.Single InternalGetExposeSpeed() {
			return Gui_getExposeSpeed(self);
		}

		public System.Single ExposeSpeed {
			get => InternalGetExposeSpeed();
			set => InternalSetExposeSpeed(value);
		}
		/// Fade in speed.
		///<param name="speed">Fade in speed.</param><br>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_setFadeInSpeed(System.Runtime.InteropServices.HandleRef self,float speed);
		protected void InternalSetFadeInSpeed(System.Single speed) {
			Gui_setFadeInSpeed(self, speed);
		}

		//! Returns fade in speed.
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float Gui_getFadeInSpeed(System.Runtime.InteropServices.HandleRef self);

		protected System.Single InternalGetFadeInSpeed() {
			return Gui_getFadeInSpeed(self);
		}

		public System.Single FadeInSpeed {
			get => InternalGetFadeInSpeed();
			set => InternalSetFadeInSpeed(value);
		}
		/// Fade out speed.
		///<param name="speed">Fade out speed.</param><br>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_setFadeOutSpeed(System.Runtime.InteropServices.HandleRef self,float speed);
		protected void InternalSetFadeOutSpeed(System.Single speed) {
			Gui_setFadeOutSpeed(self, speed);
		}

		//! Returns fade out speed.
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float Gui_getFadeOutSpeed(System.Runtime.InteropServices.HandleRef self);

		protected System.Single InternalGetFadeOutSpeed() {
			return Gui_getFadeOutSpeed(self);
		}

		public System.Single FadeOutSpeed {
			get => InternalGetFadeOutSpeed();
			set => InternalSetFadeOutSpeed(value);
		}
		/// Font size to be used for drawing texts.
		///<param name="size">Font size.</param><br>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_setDefaultSize(System.Runtime.InteropServices.HandleRef self,int size);
		/// <summary>
		/// No validation here: zero or negative sizes go straight to native code.
		/// </summary>
		protected void InternalSetDefaultSize(System.Int32 size) {
			Gui_setDefaultSize(self, size);
		}

		//! Returns the font size to be used to draw texts.
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Gui_getDefaultSize(System.Runtime.InteropServices.HandleRef self);

		protected System.Int32 InternalGetDefaultSize() {
			return Gui_getDefaultSize(self);
		}

		public System.Int32 DefaultSize {
			get => InternalGetDefaultSize();
			set => InternalSetDefaultSize(value);
		}
		/// Font color.
		///<param name="color">Color.</param><br>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_setDefaultColor(System.Runtime.InteropServices.HandleRef self,in vec4 color);
		protected void InternalSetDefaultColor(in Dravorix.vec4 color) {
			Gui_setDefaultColor(self, in color);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_getDefaultColor(System.Runtime.InteropServices.HandleRef self,out Dravorix.vec4 ret);

		protected vec4 InternalGetDefaultColor() {
			vec4 ret;
			Gui_getDefaultColor(self, out ret);
			return ret;
		}

		public vec4 DefaultColor {
			get => InternalGetDefaultColor();
			set => InternalSetDefaultColor(in value);
		}
		/// Font transparency value.
		///<param name="alpha">Transparency value; 0.0 (transparent) to 1.0 (opaque).</param><br>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_setDefaultAlpha(System.Runtime.InteropServices.HandleRef self,float alpha);
		/// <summary>
		/// The 0.0 to 1.0 range in the doc comment is not enforced here; an out-of-range float such
		/// as 1.5 reaches native code unchanged. The same holds for the other alpha setters below.
		/// </summary>
		protected void InternalSetDefaultAlpha(System.Single alpha) {
			Gui_setDefaultAlpha(self, alpha);
		}

		//! Returns font transparency value.
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float Gui_getDefaultAlpha(System.Runtime.InteropServices.HandleRef self);

		protected System.Single InternalGetDefaultAlpha() {
			return Gui_getDefaultAlpha(self);
		}

		public System.Single DefaultAlpha {
			get => InternalGetDefaultAlpha();
			set => InternalSetDefaultAlpha(value);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_setFocusedEnabled(System.Runtime.InteropServices.HandleRef self,[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool enabled);
		/// <summary>
		/// The focused settings come as a switch, a color and an alpha, each through its own import
		/// pair, and none is derived from another on the managed side.
		/// </summary>
		protected void InternalSetFocusedEnabled(System.Boolean enabled) {
			Gui_setFocusedEnabled(self, enabled);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool Gui_isFocusedEnabled(System.Runtime.InteropServices.HandleRef self);

		protected System.Boolean InternalIsFocusedEnabled() {
			return Gui_isFocusedEnabled(self);
		}

		public System.Boolean FocusedEnabled {
			get => InternalIsFocusedEnabled();
			set => InternalSetFocusedEnabled(value);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_setFocusedPermanent(System.Runtime.InteropServices.HandleRef self,[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool permanent);
		protected void InternalSetFocusedPermanent(System.Boolean permanent) {
			Gui_setFocusedPermanent(self, permanent);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool Gui_isFocusedPermanent(System.Runtime.InteropServices.HandleRef self);

		protected System.Boolean InternalIsFocusedPermanent() {
			return Gui_isFocusedPermanent(self);
		}

		/// <summary>
		/// Its own import pair; PermanentFocus further down is a separate read-only query through a
		/// different import.
		/// </summary>
		public System.Boolean FocusedPermanent {
			get => InternalIsFocusedPermanent();
			set => InternalSetFocusedPermanent(value);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_setFocusedColor(System.Runtime.InteropServices.HandleRef self,in vec4 color);
		protected void InternalSetFocusedColor(in Dravorix.vec4 color) {
			Gui_setFocusedColor(self, in color);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_getFocusedColor(System.Runtime.InteropServices.HandleRef self,out Dravorix.vec4 ret);

		protected vec4 InternalGetFocusedColor() {
			vec4 ret;
			Gui_getFocusedColor(self, out ret);
			return ret;
		}

		public vec4 FocusedColor {
			get => InternalGetFocusedColor();
			set => InternalSetFocusedColor(in value);
		}
		/// Focused transparency value.
		///<param name="alpha">Transparency value; 0.0 (transparent) to 1.0 (opaque).</param><br>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_setFocusedAlpha(System.Runtime.InteropServices.HandleRef self,float alpha);
		protected void InternalSetFocusedAlpha(System.Single alpha) {
			Gui_setFocusedAlpha(self, alpha);
		}

		//! Returns focused transparency value.
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float Gui_getFocusedAlpha(System.Runtime.InteropServices.HandleRef self);

		protected System.Single InternalGetFocusedAlpha() {
			return Gui_getFocusedAlpha(self);
		}

		public System.Single FocusedAlpha {
			get => InternalGetFocusedAlpha();
			set => InternalSetFocusedAlpha(value);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_setDisabledEnabled(System.Runtime.InteropServices.HandleRef self,[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool enabled);
		/// <summary>
		/// The disabled and transparent groups repeat the focused layout: a boolean switch plus a
		/// vec4 color and a float alpha, each forwarded on its own.
		/// </summary>
		protected void InternalSetDisabledEnabled(System.Boolean enabled) {
			Gui_setDisabledEnabled(self, enabled);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool Gui_isDisabledEnabled(System.Runtime.InteropServices.HandleRef self);

		protected System.Boolean InternalIsDisabledEnabled() {
			return Gui_isDisabledEnabled(self);
		}

		public System.Boolean DisabledEnabled {
			get => InternalIsDisabledEnabled();
			set => InternalSetDisabledEnabled(value);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_setDisabledColor(System.Runtime.InteropServices.HandleRef self,in vec4 color);
		protected void InternalSetDisabledColor(in Dravorix.vec4 color) {
			Gui_setDisabledColor(self, in color);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_getDisabledColor(System.Runtime.InteropServices.HandleRef self,out Dravorix.vec4 ret);

		protected vec4 InternalGetDisabledColor() {
			vec4 ret;
			Gui_getDisabledColor(self, out ret);
			return ret;
		}

		public vec4 DisabledColor {
			get => InternalGetDisabledColor();
			set => InternalSetDisabledColor(in value);
		}
		/// Disabled transparency value.
		///<param name="alpha">Transparency value; 0.0 (transparent) to 1.0 (opaque).</param><br>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_setDisabledAlpha(System.Runtime.InteropServices.HandleRef self,float alpha);
		protected void InternalSetDisabledAlpha(System.Single alpha) {
			Gui_setDisabledAlpha(self, alpha);
		}

		//! Returns disabled transparency value.
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float Gui_getDisabledAlpha(System.Runtime.InteropServices.HandleRef self);

		protected System.Single InternalGetDisabledAlpha() {
			return Gui_getDisabledAlpha(self);
		}

		public System.Single DisabledAlpha {
			get => InternalGetDisabledAlpha();
			set => InternalSetDisabledAlpha(value);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_setTransparentEnabled(System.Runtime.InteropServices.HandleRef self,[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool enabled);
		protected void InternalSetTransparentEnabled(System.Boolean enabled) {
			Gui_setTransparentEnabled(self, enabled);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool Gui_isTransparentEnabled(System.Runtime.InteropServices.HandleRef self);

		protected System.Boolean InternalIsTransparentEnabled() {
			return Gui_isTransparentEnabled(self);
		}

		public System.Boolean TransparentEnabled {
			get => InternalIsTransparentEnabled();
			set => InternalSetTransparentEnabled(value);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_setTransparentColor(System.Runtime.InteropServices.HandleRef self,in vec4 color);
		protected void InternalSetTransparentColor(in Dravorix.vec4 color) {
			Gui_setTransparentColor(self, in color);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_getTransparentColor(System.Runtime.InteropServices.HandleRef self,out Dravorix.vec4 ret);

		protected vec4 InternalGetTransparentColor() {
			vec4 ret;
			Gui_getTransparentColor(self, out ret);
			return ret;
		}

		public vec4 TransparentColor {
			get => InternalGetTransparentColor();
			set => InternalSetTransparentColor(in value);
		}
		/// Transparency value when this GUI is in transparent mode.
		///<param name="alpha">Transparency value; 0.0 (transparent) to 1.0 (opaque).</param><br>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_setTransparentAlpha(System.Runtime.InteropServices.HandleRef self,float alpha);
		protected void InternalSetTransparentAlpha(System.Single alpha) {
			Gui_setTransparentAlpha(self, alpha);
		}

		//! Returns the transparency value when this GUI is in transparent mode.
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float Gui_getTransparentAlpha(System.Runtime.InteropServices.HandleRef self);

		protected System.Single InternalGetTransparentAlpha() {
			return Gui_getTransparentAlpha(self);
		}

		public System.Single TransparentAlpha {
			get => InternalGetTransparentAlpha();
			set => InternalSetTransparentAlpha(value);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_setToolTipEnabled(System.Runtime.InteropServices.HandleRef self,[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool enabled);
		/// <summary>
		/// Each tooltip setting below has its own import pair; SetToolTip further down instead
		/// takes a position and a text together in one call.
		/// </summary>
		protected void InternalSetToolTipEnabled(System.Boolean enabled) {
			Gui_setToolTipEnabled(self, enabled);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool Gui_isToolTipEnabled(System.Runtime.InteropServices.HandleRef self);

		protected System.Boolean InternalIsToolTipEnabled() {
			return Gui_isToolTipEnabled(self);
		}

		public System.Boolean ToolTipEnabled {
			get => InternalIsToolTipEnabled();
			set => InternalSetToolTipEnabled(value);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_setToolTipSize(System.Runtime.InteropServices.HandleRef self,int size);
		/// <summary>
		/// Passed unchanged; no bounds are applied on the managed side to the tooltip size.
		/// </summary>
		protected void InternalSetToolTipSize(System.Int32 size) {
			Gui_setToolTipSize(self, size);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Gui_getToolTipSize(System.Runtime.InteropServices.HandleRef self);

		protected System.Int32 InternalGetToolTipSize() {
			return Gui_getToolTipSize(self);
		}

		public System.Int32 ToolTipSize {
			get => InternalGetToolTipSize();
			set => InternalSetToolTipSize(value);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_setToolTipWidth(System.Runtime.InteropServices.HandleRef self,int width);
		protected void InternalSetToolTipWidth(System.Int32 width) {
			Gui_setToolTipWidth(self, width);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Gui_getToolTipWidth(System.Runtime.InteropServices.HandleRef self);

		protected System.Int32 InternalGetToolTipWidth() {
			return Gui_getToolTipWidth(self);
		}

		/// <summary>
		/// Takes no string; GetToolTipWidth(string) below uses a different import,
		/// Gui_getToolTipWidth_1.
		/// </summary>
		public System.Int32 ToolTipWidth {
			get => InternalGetToolTipWidth();
			set => InternalSetToolTipWidth(value);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_setToolTipColor(System.Runtime.InteropServices.HandleRef self,in vec4 color);
		protected void InternalSetToolTipColor(in Dravorix.vec4 color) {
			Gui_setToolTipColor(self, in color);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_getToolTipColor(System.Runtime.InteropServices.HandleRef self,out Dravorix.vec4 ret);

		protected vec4 InternalGetToolTipColor() {
			vec4 ret;
			Gui_getToolTipColor(self, out ret);
			return ret;
		}

		public vec4 ToolTipColor {
			get => InternalGetToolTipColor();
			set => InternalSetToolTipColor(in value);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_setToolTipAlpha(System.Runtime.InteropServices.HandleRef self,float alpha);
		protected void InternalSetToolTipAlpha(System.Single alpha) {
			Gui_setToolTipAlpha(self, alpha);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float Gui_getToolTipAlpha(System.Runtime.InteropServices.HandleRef self);

		protected System.Single InternalGetToolTipAlpha() {
			return Gui_getToolTipAlpha(self);
		}

		public System.Single ToolTipAlpha {
			get => InternalGetToolTipAlpha();
			set => InternalSetToolTipAlpha(value);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_setToolTipTime(System.Runtime.InteropServices.HandleRef self,float time);
		/// <summary>
		/// A plain float with no range check; negative or zero times reach native code as given.
		/// </summary>
		protected void InternalSetToolTipTime(System.Single time) {
			Gui_setToolTipTime(self, time);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float Gui_getToolTipTime(System.Runtime.InteropServices.HandleRef self);

		protected System.Single InternalGetToolTipTime() {
			return Gui_getToolTipTime(self);
		}

		public System.Single ToolTipTime {
			get => InternalGetToolTipTime();
			set => InternalSetToolTipTime(value);
		}
		/// <summary>
		/// The text is converted to UTF-8 by the custom marshaler, which is named by its type
		/// string. Renaming Dravorix.Wrapper or UTF8Marshaler breaks this lookup at run time.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_setToolTipText(System.Runtime.InteropServices.HandleRef self,[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string text);
		/// <summary>
		/// No null check is made here; a null text is handed straight to the custom marshaler.
		/// </summary>
		protected void InternalSetToolTipText(System.String text) {
			Gui_setToolTipText(self, text);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string Gui_getToolTipText(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// The native string on the way back is converted by the same custom marshaler named in the
		/// return attribute.
		/// </summary>
		protected System.String InternalGetToolTipText() {
			return Gui_getToolTipText(self);
		}

		public System.String ToolTipText {
			get => InternalGetToolTipText();
			set => InternalSetToolTipText(value);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_setToolTipX(System.Runtime.InteropServices.HandleRef self,int tooltipx);
		/// <summary>
		/// ToolTipX and ToolTipY are separate int properties, each with its own import pair.
		/// </summary>
		protected void InternalSetToolTipX(System.Int32 tooltipx) {
			Gui_setToolTipX(self, tooltipx);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Gui_getToolTipX(System.Runtime.InteropServices.HandleRef self);

		protected System.Int32 InternalGetToolTipX() {
			return Gui_getToolTipX(self);
		}

		public System.Int32 ToolTipX {
			get => InternalGetToolTipX();
			set => InternalSetToolTipX(value);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_setToolTipY(System.Runtime.InteropServices.HandleRef self,int tooltipy);
		protected void InternalSetToolTipY(System.Int32 tooltipy) {
			Gui_setToolTipY(self, tooltipy);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Gui_getToolTipY(System.Runtime.InteropServices.HandleRef self);

		protected System.Int32 InternalGetToolTipY() {
			return Gui_getToolTipY(self);
		}

		public System.Int32 ToolTipY {
			get => InternalGetToolTipY();
			set => InternalSetToolTipY(value);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_setToolTip(System.Runtime.InteropServices.HandleRef self,int x, int y,[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string str);
		/// <summary>
		/// Sends x, y and str in a single native call, with str converted by the UTF-8 marshaler.
		/// </summary>
		public void SetToolTip(System.Int32 x, System.Int32 y, System.String str) {
			Gui_setToolTip(self, x, y, str);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Gui_getToolTipWidth_1(System.Runtime.InteropServices.HandleRef self,[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string str);
		/// <summary>
		/// Passes str to Gui_getToolTipWidth_1, an import distinct from the ToolTipWidth getter,
		/// and returns its int unchanged; GetToolTipHeight below pairs with it through
		/// Gui_getToolTipHeight.
		/// </summary>
		public System.Int32 GetToolTipWidth(System.String str) {
			return Gui_getToolTipWidth_1(self, str);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Gui_getToolTipHeight(System.Runtime.InteropServices.HandleRef self,[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string str);
		public System.Int32 GetToolTipHeight(System.String str) {
			return Gui_getToolTipHeight(self, str);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_setMouseEnabled(System.Runtime.InteropServices.HandleRef self,[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool enabled);
		/// <summary>
		/// Same bool switch pattern as the other enabled flags: U1 in both directions, one native
		/// call per access.
		/// </summary>
		protected void InternalSetMouseEnabled(System.Boolean enabled) {
			Gui_setMouseEnabled(self, enabled);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool Gui_isMouseEnabled(System.Runtime.InteropServices.HandleRef self);

		protected System.Boolean InternalIsMouseEnabled() {
			return Gui_isMouseEnabled(self);
		}

		public System.Boolean MouseEnabled {
			get => InternalIsMouseEnabled();
			set => InternalSetMouseEnabled(value);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_setMouseSprite(System.Runtime.InteropServices.HandleRef self,System.Runtime.InteropServices.HandleRef sprite);
		/// <summary>
		/// The sprite travels as Widget.GetSelf(sprite), so a null sprite becomes whatever handle
		/// Widget.GetSelf produces for null rather than a zero pointer.
		/// </summary>
		protected void InternalSetMouseSprite(WidgetSprite sprite) {
			Gui_setMouseSprite(self, Widget.GetSelf(sprite));
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr Gui_getMouseSprite(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// The "as" cast gives null when the widget built from the pointer is not a WidgetSprite,
		/// and also when that builder returns null, so a null result has more than one cause.
		/// </summary>
		protected WidgetSprite InternalGetMouseSprite() {
			return Dravorix.CreateUtils.GetWidgetFromPtr(Gui_getMouseSprite(self)) as WidgetSprite;
		}

		public WidgetSprite MouseSprite {
			get => InternalGetMouseSprite();
			set => InternalSetMouseSprite(value);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_setMouseCursor(System.Runtime.InteropServices.HandleRef self,int cursor);
		/// <summary>
		/// No range check: values outside CURSOR_NONE (0) to CURSOR_SCALE (10), including
		/// NUM_CURSORS (11), reach native code unchanged.
		/// </summary>
		protected void InternalSetMouseCursor(System.Int32 cursor) {
			Gui_setMouseCursor(self, cursor);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Gui_getMouseCursor(System.Runtime.InteropServices.HandleRef self);

		protected System.Int32 InternalGetMouseCursor() {
			return Gui_getMouseCursor(self);
		}

		public System.Int32 MouseCursor {
			get => InternalGetMouseCursor();
			set => InternalSetMouseCursor(value);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_setMouseButtons(System.Runtime.InteropServices.HandleRef self,int buttons);
		/// <summary>
		/// Stored as given, with no masking; combining MOUSE_MASK_LEFT and MOUSE_MASK_RIGHT, for
		/// instance, gives 1 | 4 = 5.
		/// </summary>
		protected void InternalSetMouseButtons(System.Int32 buttons) {
			Gui_setMouseButtons(self, buttons);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Gui_getMouseButtons(System.Runtime.InteropServices.HandleRef self);

		protected System.Int32 InternalGetMouseButtons() {
			return Gui_getMouseButtons(self);
		}

		public System.Int32 MouseButtons {
			get => InternalGetMouseButtons();
			set => InternalSetMouseButtons(value);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_setMouseGrab(System.Runtime.InteropServices.HandleRef self,int grab);
		/// <summary>
		/// A plain int passed through unchanged, with no mapping to named constants here.
		/// </summary>
		protected void InternalSetMouseGrab(System.Int32 grab) {
			Gui_setMouseGrab(self, grab);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Gui_getMouseGrab(System.Runtime.InteropServices.HandleRef self);

		protected System.Int32 InternalGetMouseGrab() {
			return Gui_getMouseGrab(self);
		}

		public System.Int32 MouseGrab {
			get => InternalGetMouseGrab();
			set => InternalSetMouseGrab(value);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_setMouseShow(System.Runtime.InteropServices.HandleRef self,[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool show);
		protected void InternalSetMouseShow(System.Boolean show) {
			Gui_setMouseShow(self, show);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool Gui_isMouseShow(System.Runtime.InteropServices.HandleRef self);

		protected System.Boolean InternalIsMouseShow() {
			return Gui_isMouseShow(self);
		}

		public System.Boolean MouseShow {
			get => InternalIsMouseShow();
			set => InternalSetMouseShow(value);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Gui_getMouseX(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// Read-only; every read is a fresh native query, so MouseX then MouseY are two separate
		/// calls and do not form one snapshot.
		/// </summary>
		protected System.Int32 InternalGetMouseX() {
			return Gui_getMouseX(self);
		}

		public System.Int32 MouseX {
			get => InternalGetMouseX();
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Gui_getMouseY(System.Runtime.InteropServices.HandleRef self);

		protected System.Int32 InternalGetMouseY() {
			return Gui_getMouseY(self);
		}

		public System.Int32 MouseY {
			get => InternalGetMouseY();
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Gui_getMouseDX(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// Read-only, like MouseX and MouseY; no managed code computes it from successive
		/// positions.
		/// </summary>
		protected System.Int32 InternalGetMouseDX() {
			return Gui_getMouseDX(self);
		}

		public System.Int32 MouseDX {
			get => InternalGetMouseDX();
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Gui_getMouseDY(System.Runtime.InteropServices.HandleRef self);

		protected System.Int32 InternalGetMouseDY() {
			return Gui_getMouseDY(self);
		}

		public System.Int32 MouseDY {
			get => InternalGetMouseDY();
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Gui_getMouseWheel(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// Plain read through Gui_getMouseWheel; GetAndClearMouseWheel and ForceSetMouseWheel reach
		/// native code through their own imports.
		/// </summary>
		protected System.Int32 InternalGetMouseWheel() {
			return Gui_getMouseWheel(self);
		}

		public System.Int32 MouseWheel {
			get => InternalGetMouseWheel();
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Gui_getAndClearMouseWheel(System.Runtime.InteropServices.HandleRef self);
		public System.Int32 GetAndClearMouseWheel() {
			return Gui_getAndClearMouseWheel(self);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_forceSetMouseWheel(System.Runtime.InteropServices.HandleRef self,int val);
		/// <summary>
		/// Writes val through its own import; MouseWheel itself has no setter, so this method is
		/// the way to assign that value from managed code.
		/// </summary>
		public void ForceSetMouseWheel(System.Int32 val) {
			Gui_forceSetMouseWheel(self, val);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Gui_getMouseWheelHorizontal(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// The horizontal wheel mirrors the vertical one: a read-only property plus separate
		/// get-and-clear and force-set imports.
		/// </summary>
		protected System.Int32 InternalGetMouseWheelHorizontal() {
			return Gui_getMouseWheelHorizontal(self);
		}

		public System.Int32 MouseWheelHorizontal {
			get => InternalGetMouseWheelHorizontal();
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Gui_getAndClearMouseWheelHorizontal(System.Runtime.InteropServices.HandleRef self);
		public System.Int32 GetAndClearMouseWheelHorizontal() {
			return Gui_getAndClearMouseWheelHorizontal(self);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_forceSetMouseWheelHorizontal(System.Runtime.InteropServices.HandleRef self,int val);
		public void ForceSetMouseWheelHorizontal(System.Int32 val) {
			Gui_forceSetMouseWheelHorizontal(self, val);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool Gui_isUnderCursor(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// A query with no position arguments, unlike IsHover, which takes explicit coordinates.
		/// </summary>
		protected System.Boolean InternalIsUnderCursor() {
			return Gui_isUnderCursor(self);
		}

		public System.Boolean IsUnderCursor {
			get => InternalIsUnderCursor();
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool Gui_getKey(System.Runtime.InteropServices.HandleRef self,Input.KEY key);
		/// <summary>
		/// Input.KEY crosses as its underlying enum value, and the one-byte U1 result becomes the
		/// bool.
		/// </summary>
		public System.Boolean GetKey(Input.KEY key) {
			return Gui_getKey(self, key);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool Gui_getAndClearKey(System.Runtime.InteropServices.HandleRef self,Input.KEY key);
		/// <summary>
		/// Uses its own import rather than GetKey, with the same KEY argument and one-byte bool
		/// result.
		/// </summary>
		public System.Boolean GetAndClearKey(Input.KEY key) {
			return Gui_getAndClearKey(self, key);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr Gui_getFocus(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// Focus, OverlappedFocus and PermanentFocus each call their own import and return a plain
		/// Widget built by CreateUtils.GetWidgetFromPtr, without narrowing the type.
		/// </summary>
		protected Widget InternalGetFocus() {
			return Dravorix.CreateUtils.GetWidgetFromPtr(Gui_getFocus(self));
		}

		public Widget Focus {
			get => InternalGetFocus();
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr Gui_getOverlappedFocus(System.Runtime.InteropServices.HandleRef self);

		protected Widget InternalGetOverlappedFocus() {
			return Dravorix.CreateUtils.GetWidgetFromPtr(Gui_getOverlappedFocus(self));
		}

		public Widget OverlappedFocus {
			get => InternalGetOverlappedFocus();
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr Gui_getPermanentFocus(System.Runtime.InteropServices.HandleRef self);

		protected Widget InternalGetPermanentFocus() {
			return Dravorix.CreateUtils.GetWidgetFromPtr(Gui_getPermanentFocus(self));
		}

		public Widget PermanentFocus {
			get => InternalGetPermanentFocus();
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr Gui_getVBox(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// The "as WidgetVBox" cast gives null if the object from GetWidgetFromPtr is of any other
		/// type.
		/// </summary>
		protected WidgetVBox InternalGetVBox() {
			return Dravorix.CreateUtils.GetWidgetFromPtr(Gui_getVBox(self)) as WidgetVBox;
		}

		public WidgetVBox VBox {
			get => InternalGetVBox();
		}
	#endregion

	#region User Interface Methods
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_removeFocus(System.Runtime.InteropServices.HandleRef self);
		public void RemoveFocus() {
			Gui_removeFocus(self);
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_addChild(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef widget, int flags);
		/// <summary>
		/// flags defaults to -1 and is passed unchanged; a null widget becomes whatever handle
		/// Widget.GetSelf produces for null.
		/// </summary>
		public void AddChild(Widget widget, int flags = -1) {
			Gui_addChild(self, Widget.GetSelf(widget), flags);
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_removeChild(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef widget);
		/// <summary>
		/// Same Widget.GetSelf conversion as AddChild, with no flags argument.
		/// </summary>
		public void RemoveChild(Widget widget) {
			Gui_removeChild(self, Widget.GetSelf(widget));
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_replaceChild(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef widget, System.Runtime.InteropServices.HandleRef old_widget, int flags);
		/// <summary>
		/// Argument order is the new widget first, then old_widget, then flags; swapping the two
		/// widgets at a call site sends the handles to native code in reverse.
		/// </summary>
		public void ReplaceChild(Widget widget, Widget old_widget, int flags = -1) {
			Gui_replaceChild(self, Widget.GetSelf(widget), Widget.GetSelf(old_widget), flags);
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Gui_isChild(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef widget);
		/// <summary>
		/// Returns the native int as is rather than converting it to a bool.
		/// </summary>
		public int IsChild(Widget widget) {
			return Gui_isChild(self, Widget.GetSelf(widget));
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Gui_getNumChildren(System.Runtime.InteropServices.HandleRef self);

		protected System.Int32 InternalGetNumChildren() {
			return Gui_getNumChildren(self);
		}

		/// <summary>
		/// Pairs with GetChild: with 3 children a loop would visit indices 0, 1 and 2, though
		/// GetChild itself checks no range.
		/// </summary>
		public System.Int32 NumChildren {
			get => InternalGetNumChildren();
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr Gui_getChild(System.Runtime.InteropServices.HandleRef self, int num);
		/// <summary>
		/// num goes to native code without a bounds check, and the pointer returned is turned into
		/// a Widget by CreateUtils.GetWidgetFromPtr.
		/// </summary>
		public Widget GetChild(int num) {
			return Dravorix.CreateUtils.GetWidgetFromPtr(Gui_getChild(self, num));
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool Gui_isActive(System.Runtime.InteropServices.HandleRef self);

		protected System.Boolean InternalIsActive() {
			return Gui_isActive(self);
		}

		public System.Boolean IsActive {
			get => InternalIsActive();
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Gui_getKeyActivity(System.Runtime.InteropServices.HandleRef self,uint key);
		/// <summary>
		/// The key here is an unsigned int, unlike GetKey, which takes Input.KEY.
		/// </summary>
		public System.Int32 GetKeyActivity(System.UInt32 key) {
			return Gui_getKeyActivity(self, key);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Gui_setFont(System.Runtime.InteropServices.HandleRef self,[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		/// <summary>
		/// Returns the native int unchanged; no exception is raised here whatever its value.
		/// SetSkin, SetResource and ClearTexture below share this shape.
		/// </summary>
		public System.Int32 SetFont(System.String name) {
			return Gui_setFont(self, name);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Gui_setSkin(System.Runtime.InteropServices.HandleRef self,[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		public System.Int32 SetSkin(System.String name) {
			return Gui_setSkin(self, name);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Gui_setResource(System.Runtime.InteropServices.HandleRef self,[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		public System.Int32 SetResource(System.String name) {
			return Gui_setResource(self, name);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Gui_clearTexture(System.Runtime.InteropServices.HandleRef self,[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		public System.Int32 ClearTexture(System.String name) {
			return Gui_clearTexture(self, name);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_parseColor(System.Runtime.InteropServices.HandleRef self,[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string str,out vec4 ret);
		/// <summary>
		/// The string goes in through the UTF-8 marshaler and the vec4 comes back through an out
		/// parameter filled by the import.
		/// </summary>
		public vec4 ParseColor(System.String str) {
			vec4 ret;
			Gui_parseColor(self, str, out ret);
			return ret;
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_clearDictionaries(System.Runtime.InteropServices.HandleRef self);
		public void ClearDictionaries() {
			Gui_clearDictionaries(self);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Gui_addDictionary(System.Runtime.InteropServices.HandleRef self,[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name,[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string language);
		/// <summary>
		/// language defaults to null, which is passed to the marshaler as is; SaveDictionary below
		/// has the same two-string shape and default.
		/// </summary>
		public System.Int32 AddDictionary(System.String name, System.String language = null) {
			return Gui_addDictionary(self, name, language);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Gui_saveDictionary(System.Runtime.InteropServices.HandleRef self,[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name,[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string language);
		public System.Int32 SaveDictionary(System.String name, System.String language = null) {
			return Gui_saveDictionary(self, name, language);
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Gui_hasTranslation(System.Runtime.InteropServices.HandleRef self,[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string arg1);
		/// <summary>
		/// Returns the native int as is rather than a bool.
		/// </summary>
		public System.Int32 HasTranslation(System.String arg1) {
			return Gui_hasTranslation(self, arg1);
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string Gui_translate(System.Runtime.InteropServices.HandleRef self,[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string str);
		/// <summary>
		/// Both the input and the returned string pass through the UTF-8 custom marshaler.
		/// </summary>
		public System.String Translate(System.String str) {
			return Gui_translate(self, str);
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool Gui_isRenderingBootScreen();
		/// <summary>
		/// Static and with no handle, like the two rendering-state queries after it, so all three
		/// can be called without any Gui instance.
		/// </summary>
		public static System.Boolean IsRenderingBootScreen() {
			return Gui_isRenderingBootScreen();
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool Gui_isRenderingSplashScreen();
		public static System.Boolean IsRenderingSplashScreen() {
			return Gui_isRenderingSplashScreen();
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool Gui_isRenderingLoadingScreen();
		public static System.Boolean IsRenderingLoadingScreen() {
			return Gui_isRenderingLoadingScreen();
		}
	#endregion

	#region Enums
		/// Callback index.
		public enum CALLBACK_INDEX : int {
			/// Event on widget showing.
			SHOW = 0,
			/// Event on widget hiding.
			HIDE = 1,
			/// Event on setting a focus for a widget.
			FOCUS_IN = 2,
			/// Event on setting no focus for a widget.
			FOCUS_OUT = 3,
			/// Value is changed.
			CHANGED = 4,
			/// The widget is clicked.
			CLICKED = 5,
			/// The widget is double clicked.
			DOUBLE_CLICKED = 6,
			/// The button (Tab, Label) is pressed.
			PRESSED = 7,
			/// The button (Tab, Label) is released.
			RELEASED = 8,
			/// A key is clicked.
			KEY_PRESSED = 9,
			/// A key is clicked and released (GRAB_ADVANCED mode only).
			TEXT_PRESSED = 10,
			/// <summary>
			/// ENTER through DRAG_DROP (11 to 14) carry no doc comments but continue the numbering
			/// without gaps.
			/// </summary>
			ENTER = 11,
			LEAVE = 12,
			DRAG_MOVE = 13,
			DRAG_DROP = 14,
			/// Event on widget removing.
			REMOVE = 15,
			/// <summary>
			/// Equals the count of indices before it, 0 through 15, so it can size an array with
			/// one slot per callback index.
			/// </summary>
			NUM_CALLBACKS = 16,
		};
	#endregion

		/// <summary>
		/// func is the unmanaged entry point for the delegate and handle is the GCHandle converted
		/// to an IntPtr; the returned IntPtr is the id that RemoveUpdateCallback takes.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr Gui_addUpdateCallback(System.Runtime.InteropServices.HandleRef self, System.IntPtr func, System.IntPtr handle);
		/// <summary>
		/// A delegate that represents a method, that can be executed when <see cref="Dravorix.Gui"/> Update event occurs
		/// </summary>
		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public delegate void UpdateDelegate();
		/// <summary>
		/// Register C# method that will be executed when <see cref="Dravorix.Gui"/> Update event occurs
		/// </summary>
		/// <param name="func">C# delegate that will be executed on this event</param>
		/// <return>Pointer associated with this method, used to unregister delegate</return>
		public System.IntPtr AddUpdateCallback(Gui.UpdateDelegate func) {
			// A null delegate returns Zero without touching native code, the same value a failed
			// registration returns.
			if (func is null) return System.IntPtr.Zero;
			// The GCHandle keeps the delegate reachable; without it the garbage collector could
			// reclaim the delegate while native code still holds its function pointer.
			var handle = System.Runtime.InteropServices.GCHandle.Alloc(func);
			// GetFunctionPointerForDelegate gives a Cdecl entry point because of the
			// UnmanagedFunctionPointer attribute on UpdateDelegate.
			var ret = Gui_addUpdateCallback(self, System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate<Gui.UpdateDelegate>(func), System.Runtime.InteropServices.GCHandle.ToIntPtr(handle));
			// When registration fails the handle is freed at once, so a rejected delegate is not
			// kept alive.
			if (ret == System.IntPtr.Zero) handle.Free();
			return ret;
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool Gui_removeUpdateCallback(System.Runtime.InteropServices.HandleRef self, System.IntPtr id);
		/// <summary>
		/// Unregister method executed on <see cref="Dravorix.Gui"/> Update event by handle
		/// </summary>
		/// <param name="id">Pointer associated with this method</param>
		/// <return>True if method was unregistered, false otherwise</return>
		public bool RemoveUpdateCallback(System.IntPtr id) {
			// id is the IntPtr that AddUpdateCallback returned; the bool comes back through the
			// one-byte U1 mapping.
			return Gui_removeUpdateCallback(self, id);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Gui_clearUpdateCallbacks(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Unregister all methods associated with <see cref="Dravorix.Gui"/> Update event
		/// </summary>
		public void ClearUpdateCallbacks() {
			// Forwards a single call for every callback on this Gui; no managed list of ids is
			// kept here to update.
			Gui_clearUpdateCallbacks(self);
		}
	}
}
