/*
 * Wraps a native dialog object in a managed class whose members forward to Cdecl exports of the
 * native wrapper library, passing the HandleRef in self. The parameterless constructor creates the
 * native dialog. Properties and methods then read and write its type, title, message, default
 * buttons and button list, with no checks of their own on this side. Dispose or the finalizer
 * calls SystemDialog_dtor at most once. Equality and hashing go by the pointer the native side
 * reports, not by managed reference, and a null wrapper maps to a shared empty handle that is
 * created lazily.
 */
using System;
using System.Runtime.InteropServices;
using Dravorix;
namespace Dravorix {
public partial class SystemDialog : IDisposable {
	/// <summary>
	/// Named int codes for the Type property. Type itself accepts any int and hands it to the
	/// native side unchanged, so nothing here limits it to these three values.
	/// </summary>
	public const int TYPE_ERROR = 0;
	public const int TYPE_WARNING = 1;
	public const int TYPE_INFORMATION = 2;
	
	/// <summary>
	/// Each extern below binds to an export of the same native library with the Cdecl convention.
	/// Bool results and arguments are marshaled as one byte (U1), and strings cross in both
	/// directions through the nested UTF8Marshaler class of Wrapper.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr SystemDialog_createEmptyPtr();
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr SystemDialog_getPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[ return : MarshalAs (UnmanagedType.U1)]
	internal static extern bool SystemDialog_isValidPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[ return : MarshalAs (UnmanagedType.U1)]
	internal static extern bool SystemDialog_isNullPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SystemDialog_deleteLaterPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[ return : MarshalAs (UnmanagedType.U1)]
	internal static extern bool SystemDialog_isDeletedPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SystemDialog_deleteForcePtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SystemDialog_dtor(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SystemDialog_setOwner(HandleRef self, [MarshalAs (UnmanagedType.U1)] bool owner);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int SystemDialog_isOwner(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr SystemDialog_create();
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SystemDialog_setType(HandleRef self, int type);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int SystemDialog_getType(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SystemDialog_setTitle(HandleRef self, [MarshalAs (UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string title);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[ return : MarshalAs (UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
	internal static extern string SystemDialog_getTitle(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SystemDialog_setMessage(HandleRef self, [MarshalAs (UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string message);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[ return : MarshalAs (UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
	internal static extern string SystemDialog_getMessage(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SystemDialog_setDefaultButtonReturn(HandleRef self, int val);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int SystemDialog_getDefaultButtonReturn(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SystemDialog_setDefaultButtonEscape(HandleRef self, int escape);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int SystemDialog_getDefaultButtonEscape(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int SystemDialog_getNumButtons(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int SystemDialog_addButton(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int SystemDialog_addButton_1(HandleRef self, [MarshalAs (UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SystemDialog_removeButton(HandleRef self, int num);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SystemDialog_swapButtons(HandleRef self, int num_0, int num_1);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[ return : MarshalAs (UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
	internal static extern string SystemDialog_getButtonName(HandleRef self, int num);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SystemDialog_setButtonName(HandleRef self, int num, [MarshalAs (UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
	/// <summary>
	/// Native handle for this wrapper. HandleRef keeps this managed object reachable for the length
	/// of each native call it is passed to, so the finalizer cannot run in the middle of a call.
	/// </summary>
	internal HandleRef self;
	/// <summary>
	/// Shared wrapper around the native empty object. It is built on the first read of EmptyPtr and
	/// never cleared afterwards.
	/// </summary>
	private static SystemDialog empty_class = null;
	/// <summary>
	/// Guards DeleteNativeObject so the native destructor runs once, even when Dispose is called
	/// twice or Dispose is followed by finalization.
	/// </summary>
	private bool disposed = false;

	/// <summary>
	/// Shared by Dispose and the finalizer. It is virtual so a subclass can substitute its own
	/// teardown.
	/// </summary>
	protected virtual void DeleteNativeObject() {
		if (!disposed) {
			SystemDialog_dtor(self);
			disposed = true;
		}
	}

	/// <summary>
	/// Wraps an existing native pointer without creating anything. The public constructor routes
	/// through here with a freshly created object.
	/// </summary>
	internal SystemDialog(IntPtr ptr)
	{
		this.self = new HandleRef(this, ptr);
	}
	
	/// <summary>
	/// Lets callers pass a possibly null wrapper to native calls. A null wrapper yields the shared
	/// empty handle instead of dereferencing a null reference.
	/// </summary>
	internal static HandleRef GetSelf(SystemDialog obj)
	{
		return (((System.Object)obj) == null) ? EmptyPtr : obj.self;
	}
	
	/// <summary>
	/// The first access asks the native side for an empty object and caches its wrapper in
	/// empty_class. Later accesses return that same handle.
	/// </summary>
	private static HandleRef EmptyPtr
	{
		get
		{	if (((System.Object)empty_class) == null)
			{
				IntPtr tmp = SystemDialog_createEmptyPtr();
				empty_class = new SystemDialog(tmp);
			}
			return empty_class.self;
		}
	}
	/// <summary>
	/// Asks the native side for the pointer it associates with this handle. Equals and GetHashCode
	/// use this value, not self, to identify the object.
	/// </summary>
	public virtual IntPtr GetPtr() {
		return SystemDialog_getPtr(self);
	}
	public virtual bool IsValidPtr { get {
		return SystemDialog_isValidPtr(self);
	}}
	public virtual bool IsNullPtr { get {
		return SystemDialog_isNullPtr(self);
	}}
	public virtual void DeleteLater() {
		SystemDialog_deleteLaterPtr(self);
	}
	public virtual bool IsDeleted { get {
		return SystemDialog_isDeletedPtr(self);
	}}
	public virtual void DeleteForce() {
		SystemDialog_deleteForcePtr(self);
	}
	/// <summary>
	/// Releases the native object now and tells the GC to skip the finalizer. The finalizer would
	/// otherwise call DeleteNativeObject again, which the disposed flag would turn into a no-op.
	/// </summary>
	public void Dispose() {
		DeleteNativeObject();
		GC.SuppressFinalize(this);
	}
	~SystemDialog() {
		DeleteNativeObject();
	}
	/// <summary>
	/// Casting to object avoids recursing into this operator for the null tests. Two nulls are
	/// equal and a null against a non-null is not; otherwise Equals decides by native pointer.
	/// </summary>
	public static bool operator == (SystemDialog left, SystemDialog right) {
		if(((object)left) == null)
		{
			if(((object)right) == null)
				return true;
			else return false;
		}
		else return left.Equals(right);
	}
	public static bool operator != (SystemDialog left, SystemDialog right) {
		return !(left == right);
	}
	
	/// <summary>
	/// Truth test that is false for a null reference and otherwise returns whatever the native side
	/// reports for IsValidPtr. So if (dialog) is also false for a wrapper whose handle is invalid.
	/// </summary>
	public static implicit operator bool (SystemDialog obj) {
		return ((object)obj) != null && obj.IsValidPtr;
	}
	/// <summary>
	/// other == null goes through the overloaded operator. For a non-null other that ends in
	/// other.Equals(null), which returns false, so the test succeeds only when other is null. Two
	/// distinct wrappers around the same native object compare equal.
	/// </summary>
	public bool Equals(Dravorix.SystemDialog other) {
		if(other == null)
			return false;
		else return SystemDialog_getPtr(self) == SystemDialog_getPtr(other.self);
	}
	public override bool Equals(System.Object obj) {
		return Equals(obj as Dravorix.SystemDialog);
	}
	/// <summary>
	/// Hashes the same native pointer that Equals compares, so equal wrappers produce equal hash
	/// codes.
	/// </summary>
	public override int GetHashCode() {
		return SystemDialog_getPtr(self).GetHashCode();
	}
	protected virtual void SetOwner(bool owner) {
		SystemDialog_setOwner(self, owner);
	}
	/// <summary>
	/// Maps the native int to bool: any positive value means owner, while zero or a negative value
	/// does not.
	/// </summary>
	protected virtual bool GetOwner() {
		return SystemDialog_isOwner(self) > 0;
	}
	public virtual bool Owner {
		get {
			return GetOwner();
		}
		set {
			SetOwner(value);
		}
		
	}
	/// <summary>
	/// Creates a new native dialog and wraps it. Disposing this wrapper later calls
	/// SystemDialog_dtor on it.
	/// </summary>
	public SystemDialog() : this(SystemDialog_create()) {}
	
	protected void InternalSetType(int type) {
		SystemDialog_setType(self, type);
	}
	protected int InternalGetType() {
		return SystemDialog_getType(self);
	}
	/// <summary>
	/// Stored only on the native side. Every read and write is a native call, and nothing is cached
	/// here.
	/// </summary>
	public int Type {
		get {
			return InternalGetType();
		}
		set {
			InternalSetType(value);
		}
		
	}
	protected void InternalSetTitle(string title) {
		SystemDialog_setTitle(self, title);
	}
	protected string InternalGetTitle() {
		return SystemDialog_getTitle(self);
	}
	/// <summary>
	/// A value set here is marshaled to UTF-8 on the way in. The getter builds a new managed string
	/// from the native text on each read.
	/// </summary>
	public string Title {
		get {
			return InternalGetTitle();
		}
		set {
			InternalSetTitle(value);
		}
		
	}
	protected void InternalSetMessage(string message) {
		SystemDialog_setMessage(self, message);
	}
	protected string InternalGetMessage() {
		return SystemDialog_getMessage(self);
	}
	public string Message {
		get {
			return InternalGetMessage();
		}
		set {
			InternalSetMessage(value);
		}
		
	}
	protected void InternalSetDefaultButtonReturn(int val) {
		SystemDialog_setDefaultButtonReturn(self, val);
	}
	protected int InternalGetDefaultButtonReturn() {
		return SystemDialog_getDefaultButtonReturn(self);
	}
	/// <summary>
	/// DefaultButtonReturn and DefaultButtonEscape are plain ints forwarded as given. This class
	/// does not check them against NumButtons.
	/// </summary>
	public int DefaultButtonReturn {
		get {
			return InternalGetDefaultButtonReturn();
		}
		set {
			InternalSetDefaultButtonReturn(value);
		}
		
	}
	protected void InternalSetDefaultButtonEscape(int escape) {
		SystemDialog_setDefaultButtonEscape(self, escape);
	}
	protected int InternalGetDefaultButtonEscape() {
		return SystemDialog_getDefaultButtonEscape(self);
	}
	public int DefaultButtonEscape {
		get {
			return InternalGetDefaultButtonEscape();
		}
		set {
			InternalSetDefaultButtonEscape(value);
		}
		
	}
	protected int InternalGetNumButtons() {
		return SystemDialog_getNumButtons(self);
	}
	/// <summary>
	/// There is no setter, and the count is read from the native object on each access.
	/// </summary>
	public int NumButtons { get {
		return InternalGetNumButtons();
	}}
	
	/// <summary>
	/// Both overloads return the native int result unchanged. The second one also sends a UTF-8
	/// name for the new button.
	/// </summary>
	public int AddButton() {
		return SystemDialog_addButton(self);
	}
	
	public int AddButton(string name) {
		return SystemDialog_addButton_1(self, name);
	}
	/// <summary>
	/// Button numbers in RemoveButton, SwapButtons, GetButtonName and SetButtonName are passed
	/// through unchecked, so any range rule belongs to the native side.
	/// </summary>
	public void RemoveButton(int num) {
		SystemDialog_removeButton(self, num);
	}
	
	public void SwapButtons(int num_0, int num_1) {
		SystemDialog_swapButtons(self, num_0, num_1);
	}
	
	public string GetButtonName(int num) {
		return SystemDialog_getButtonName(self, num);
	}
	
	public void SetButtonName(int num, string name) {
		SystemDialog_setButtonName(self, num, name);
	}
	
}
}
