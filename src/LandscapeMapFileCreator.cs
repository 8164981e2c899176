using System;
using System.Runtime.InteropServices;

// WARNING! Auto-generated file. Any changes will be lost during next code generation!


namespace Dravorix
{
	/// <summary>
	/// Landscape map file creator.
	/// </summary>
	public partial class LandscapeMapFileCreator: IDisposable
	{
		internal HandleRef self;
		
		/// <summary>
		/// Delegates passed to native code must match the native cdecl signature; the custom
		/// marshaler turns the native pointer back into a LandscapeMapFileCreator wrapper on each
		/// call.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void BeginDelegate([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+LandscapeMapFileCreatorMarshaler")] LandscapeMapFileCreator creator);
		
		/// <summary>
		/// The x and y arguments are the tile coordinates, the same ones that appear in the
		/// "name.x.y.j2k" source file names.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void CreateDelegate([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+LandscapeMapFileCreatorMarshaler")] LandscapeMapFileCreator creator,[MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+LandscapeImagesMarshaler")] LandscapeImages images,int x,int y);
		
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void EndDelegate([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+LandscapeMapFileCreatorMarshaler")] LandscapeMapFileCreator creator);
		
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void ProgressDelegate([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+LandscapeMapFileCreatorMarshaler")] LandscapeMapFileCreator creator);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr LandscapeMapFileCreator_createEmptyPtr();
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr LandscapeMapFileCreator_getPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool LandscapeMapFileCreator_isValidPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool LandscapeMapFileCreator_isNullPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LandscapeMapFileCreator_deleteLaterPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool LandscapeMapFileCreator_isDeletedPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LandscapeMapFileCreator_deleteForcePtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LandscapeMapFileCreator_dtor(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LandscapeMapFileCreator_setOwner(HandleRef self,[MarshalAs(UnmanagedType.U1)] bool owner);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int LandscapeMapFileCreator_isOwner(HandleRef self);
		
		
		/// <summary>
		/// A null wrapper maps to a shared empty native object rather than a zero handle, so native
		/// calls always receive a handle they created.
		/// </summary>
		internal static HandleRef GetSelf(LandscapeMapFileCreator obj) {
			return obj == null ? EmptyPtr : obj.self;
		}
		
		/// <summary>
		/// Created lazily on first use and cached in empty_class; the check is not locked, so two
		/// threads arriving at once could each create one.
		/// </summary>
		private static HandleRef EmptyPtr {
			get {
				if(empty_class == null) {
					IntPtr ptr = LandscapeMapFileCreator_createEmptyPtr();
					empty_class = new LandscapeMapFileCreator(ptr);
				}
				return empty_class.self;
			}
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr LandscapeMapFileCreator_create();
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LandscapeMapFileCreator_setResolution(HandleRef self,in ivec2 resolution);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LandscapeMapFileCreator_getResolution(HandleRef self,out ivec2 ret);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LandscapeMapFileCreator_setGrid(HandleRef self,in ivec2 grid);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LandscapeMapFileCreator_getGrid(HandleRef self,out ivec2 ret);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LandscapeMapFileCreator_setDownscaleFilter(HandleRef self,int file_data_type,int filter);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int LandscapeMapFileCreator_getDownscaleFilter(HandleRef self,int file_data_type);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float LandscapeMapFileCreator_getProgress(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern double LandscapeMapFileCreator_getTimeSeconds(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LandscapeMapFileCreator_setPath(HandleRef self,[MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")] string path);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string LandscapeMapFileCreator_getPath(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr LandscapeMapFileCreator_addCreateCallback(HandleRef self,IntPtr func,IntPtr handle);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool LandscapeMapFileCreator_removeCreateCallback(HandleRef self,IntPtr id);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LandscapeMapFileCreator_clearCreateCallbacks(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr LandscapeMapFileCreator_addProgressCallback(HandleRef self,IntPtr func,IntPtr handle);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool LandscapeMapFileCreator_removeProgressCallback(HandleRef self,IntPtr id);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LandscapeMapFileCreator_clearProgressCallbacks(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr LandscapeMapFileCreator_addBeginCallback(HandleRef self,IntPtr func,IntPtr handle);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool LandscapeMapFileCreator_removeBeginCallback(HandleRef self,IntPtr id);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LandscapeMapFileCreator_clearBeginCallbacks(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr LandscapeMapFileCreator_addEndCallback(HandleRef self,IntPtr func,IntPtr handle);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool LandscapeMapFileCreator_removeEndCallback(HandleRef self,IntPtr id);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LandscapeMapFileCreator_clearEndCallbacks(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool LandscapeMapFileCreator_run(HandleRef self,[MarshalAs(UnmanagedType.U1)] bool is_empty,[MarshalAs(UnmanagedType.U1)] bool is_safe);
		
		
		private static LandscapeMapFileCreator empty_class;
		private bool disposed = false;

		protected virtual void DeleteNativeObject() {
			if (!disposed) {
				LandscapeMapFileCreator_dtor(self);
				disposed = true;
			}
		}
		
		/// <summary>
		/// The HandleRef holds this wrapper as its owner, keeping it reachable for the length of
		/// each P/Invoke call so the finalizer cannot run mid-call.
		/// </summary>
		internal LandscapeMapFileCreator(IntPtr ptr) {
			this.self = new HandleRef(this, ptr);
		}
		
		/// <summary>
		/// Returns a pointer for managed C# object.
		/// </summary>
		public virtual IntPtr GetPtr() {
			return LandscapeMapFileCreator_getPtr(self);
		}
		
		/// <summary>
		/// Returns a value indicating whether the native object is valid (i.e. not destroyed and alive).
		/// </summary>
		public virtual bool IsValidPtr {
			get { return LandscapeMapFileCreator_isValidPtr(self); }
		}
		
		/// <summary>
		/// Indicates whether the object pointer is invalid, i.e. evaluates in the NULL.
		/// </summary>
		public virtual bool IsNullPtr {
			get { return LandscapeMapFileCreator_isNullPtr(self); }
		}
		
		/// <summary>
		/// Marks the object for deletion after frame finishes. For internal use.
		/// </summary>
		public virtual void DeleteLater() {
			LandscapeMapFileCreator_deleteLaterPtr(self);
		}
		
		/// <summary>
		/// Returns a value indicating whether the object has been deleted.
		/// </summary>
		public virtual bool IsDeleted { get {
			return LandscapeMapFileCreator_isDeletedPtr(self);
		}}
		
		/// <summary>
		/// Forcibly deletes the native object bypassing the internal reference counter (may cause unexpected results).
		/// </summary>
		public virtual void DeleteForce() {
			LandscapeMapFileCreator_deleteForcePtr(self);
		}
		
		/// <summary>
		/// SuppressFinalize follows the native delete so the finalizer does not delete the same
		/// native object a second time.
		/// </summary>
		public void Dispose() {
			DeleteNativeObject();
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Runs only when Dispose was not called; it then deletes the native object on the
		/// finalizer thread.
		/// </summary>
		~LandscapeMapFileCreator() {
			DeleteNativeObject();
		}
		
		/// <summary>
		/// ReferenceEquals is used so the null checks do not recurse back into this operator.
		/// </summary>
		public static bool operator== (LandscapeMapFileCreator left, LandscapeMapFileCreator right) {
			if (ReferenceEquals(left, null)) {
				if (ReferenceEquals(right, null)) return true;
				else return false;
			} else
				return left.Equals(right);
		}
		
		public static bool operator!= (LandscapeMapFileCreator left, LandscapeMapFileCreator right) { return !(left == right); }
		
		/// <summary>
		/// Lets a wrapper be used in a condition: false for null and for a wrapper whose native
		/// object is no longer alive.
		/// </summary>
		public static implicit operator bool (LandscapeMapFileCreator obj) { return obj != null && obj.IsValidPtr; }
		
		/// <summary>
		/// Two distinct wrappers are equal when they point at the same native object, compared by
		/// the pointer from getPtr.
		/// </summary>
		public bool Equals(LandscapeMapFileCreator other) {
			if(other == null) return false;
			return LandscapeMapFileCreator_getPtr(self) == LandscapeMapFileCreator_getPtr(other.self);
		}
		
		public override bool Equals(object obj) {
			return Equals(obj as LandscapeMapFileCreator);
		}
		
		/// <summary>
		/// Hashes the native pointer so the hash agrees with Equals; it changes if the native
		/// object behind the wrapper changes.
		/// </summary>
		public override int GetHashCode() {
			return LandscapeMapFileCreator_getPtr(self).GetHashCode();
		}
		
		protected virtual void SetOwner(bool owner) {
			LandscapeMapFileCreator_setOwner(self, owner);
		}
		
		protected virtual bool GetOwner() {
			// The native call returns an int; any positive value counts as owning.
			return LandscapeMapFileCreator_isOwner(self) > 0;
		}
		public virtual bool Owner {
			get { return GetOwner(); }
			set { SetOwner(value); }
		}
		
		/// <summary>
		/// Constructor.
		/// </summary>
		public LandscapeMapFileCreator() : this(LandscapeMapFileCreator_create()) {
		}
		
		
		/// <summary>
		/// Sets resolution of result terrain image (without padding). Result image resolution would be scaled from original to this value.
		/// </summary>
		protected void InternalSetResolution(in ivec2 resolution) {
			LandscapeMapFileCreator_setResolution(self,in resolution);
		}
		/// <summary>
		/// Returns resolution of result terrain image (without padding). Result image resolution would be scaled from original to this value.
		/// </summary>
		protected ivec2 InternalGetResolution() {
			LandscapeMapFileCreator_getResolution(self,out ivec2 resolution_result);
			return resolution_result;
		}
		/// <summary>
		/// Resolution of result terrain image (without padding). Result image resolution would be scaled from original to this value.
		/// </summary>
		public ivec2 Resolution { get => InternalGetResolution(); set => InternalSetResolution(value); }
		/// <summary>
		/// Sets grid of result terrain image. Result image resolution would be scaled from original to values which fit this grid.
		/// </summary>
		protected void InternalSetGrid(in ivec2 grid) {
			LandscapeMapFileCreator_setGrid(self,in grid);
		}
		/// <summary>
		/// Returns grid of result terrain image. Result image resolution would be scaled from original to values which fit this grid.
		/// </summary>
		protected ivec2 InternalGetGrid() {
			LandscapeMapFileCreator_getGrid(self,out ivec2 grid_result);
			return grid_result;
		}
		/// <summary>
		/// Grid of result terrain image. Result image resolution would be scaled from original to values which fit this grid.
		/// </summary>
		public ivec2 Grid { get => InternalGetGrid(); set => InternalSetGrid(value); }
		/// <summary>
		/// Sets downscale filter for the specified map type.
		/// </summary>
		public void SetDownscaleFilter(Landscape.TYPE_FILE_DATA file_data_type,Image.FILTER filter) {
			// Both enums are passed as their underlying int values, so their numeric values must
			// match the native enums.
			LandscapeMapFileCreator_setDownscaleFilter(self,(int)file_data_type,(int)filter);
		}
		public Image.FILTER GetDownscaleFilter(Landscape.TYPE_FILE_DATA file_data_type) {
			int result = LandscapeMapFileCreator_getDownscaleFilter(self,(int)file_data_type);
			// The native int is cast back without a range check; a value outside Image.FILTER
			// still yields an enum holding that number.
			return (Image.FILTER)result;
		}
		/// <summary>
		/// Returns current progress in per cent. One cycle (iteration) could take a long time.
		/// </summary>
		protected float InternalGetProgress() {
			// Reported in per cent, so a finished run reads about 100, not 1; it may stay
			// unchanged for a long time within one iteration.
			float result = LandscapeMapFileCreator_getProgress(self);
			return result;
		}
		/// <summary>
		/// Current progress in per cent. One cycle (iteration) could take a long time.
		/// </summary>
		public float Progress { get => InternalGetProgress(); }
		/// <summary>
		/// Returns running time in seconds.
		/// </summary>
		protected double InternalGetTimeSeconds() {
			double result = LandscapeMapFileCreator_getTimeSeconds(self);
			return result;
		}
		/// <summary>
		/// Running time in seconds.
		/// </summary>
		public double TimeSeconds { get => InternalGetTimeSeconds(); }
		/// <summary>
		/// Sets source images path. Terrain's maps should be the ".j2k" files in the following format: "name.x.y.j2k", where x and y - coordinates of a terrain tile. For example, if you've chosen path to this is the folder with intermediate data files (heightmaps, splatmaps, mask, etc.), the path could be: "landscape/terrains/my_terrain". A set of files should be located in this folder.
		/// </summary>
		protected void InternalSetPath(string path) {
			// The string is marshaled as UTF-8, so paths containing non-ASCII characters reach
			// native code intact.
			LandscapeMapFileCreator_setPath(self,path);
		}
		/// <summary>
		/// Returns source images path ("*.j2k" tile files path).
		/// </summary>
		protected string InternalGetPath() {
			string result = LandscapeMapFileCreator_getPath(self);
			return result;
		}
		/// <summary>
		/// Source images path ("*.j2k" tile files path).
		/// </summary>
		public string Path { get => InternalGetPath(); set => InternalSetPath(value); }
		/// <summary>
		/// Adds a callback called for each created tile.
		/// </summary>
		public IntPtr AddCreateCallback(CreateDelegate func) {
			// A null delegate registers nothing and returns IntPtr.Zero, the same value used to
			// signal a failed registration.
			if(func == null) return IntPtr.Zero;
			// The GCHandle keeps the delegate alive while native code holds its function pointer;
			// without it the GC could collect the delegate and a later native call would jump into
			// freed memory. The handle is passed as the callback's user data so the native side
			// can release it on removal.
			GCHandle handle = GCHandle.Alloc(func);
			IntPtr id = LandscapeMapFileCreator_addCreateCallback(self,Marshal.GetFunctionPointerForDelegate(func),GCHandle.ToIntPtr(handle));
			// A zero id means the native side did not register the callback, so nothing will ever
			// free this handle; it is freed here to avoid leaking the delegate.
			if(id == IntPtr.Zero) handle.Free();
			return id;
		}
		/// <summary>
		/// Removes a callback.
		/// </summary>
		public bool RemoveCreateCallback(IntPtr id) {
			// The id must be one returned by AddCreateCallback on this same object; this wrapper
			// frees no GCHandle itself, so release of the handle rests with the native side.
			return LandscapeMapFileCreator_removeCreateCallback(self,id);
		}
		/// <summary>
		/// Removes all callbacks.
		/// </summary>
		public void ClearCreateCallbacks() {
			LandscapeMapFileCreator_clearCreateCallbacks(self);
		}
		/// <summary>
		/// Adds a callback called on progress.
		/// </summary>
		public IntPtr AddProgressCallback(ProgressDelegate func) {
			if(func == null) return IntPtr.Zero;
			// Same pinning rule as for create callbacks: the handle must outlive every native call
			// to this delegate.
			GCHandle handle = GCHandle.Alloc(func);
			IntPtr id = LandscapeMapFileCreator_addProgressCallback(self,Marshal.GetFunctionPointerForDelegate(func),GCHandle.ToIntPtr(handle));
			if(id == IntPtr.Zero) handle.Free();
			return id;
		}
		/// <summary>
		/// Removes a callback.
		/// </summary>
		public bool RemoveProgressCallback(IntPtr id) {
			return LandscapeMapFileCreator_removeProgressCallback(self,id);
		}
		/// <summary>
		/// Removes all callbacks.
		/// </summary>
		public void ClearProgressCallbacks() {
			LandscapeMapFileCreator_clearProgressCallbacks(self);
		}
		/// <summary>
		/// Called when starting running.
		/// </summary>
		public IntPtr AddBeginCallback(BeginDelegate func) {
			if(func == null) return IntPtr.Zero;
			// Same pinning rule as for create callbacks: the handle must outlive every native call
			// to this delegate.
			GCHandle handle = GCHandle.Alloc(func);
			IntPtr id = LandscapeMapFileCreator_addBeginCallback(self,Marshal.GetFunctionPointerForDelegate(func),GCHandle.ToIntPtr(handle));
			if(id == IntPtr.Zero) handle.Free();
			return id;
		}
		/// <summary>
		/// Removes a callback.
		/// </summary>
		public bool RemoveBeginCallback(IntPtr id) {
			return LandscapeMapFileCreator_removeBeginCallback(self,id);
		}
		/// <summary>
		/// Removes all callbacks.
		/// </summary>
		public void ClearBeginCallbacks() {
			LandscapeMapFileCreator_clearBeginCallbacks(self);
		}
		/// <summary>
		/// Called when end.
		/// </summary>
		public IntPtr AddEndCallback(EndDelegate func) {
			if(func == null) return IntPtr.Zero;
			// Same pinning rule as for create callbacks: the handle must outlive every native call
			// to this delegate.
			GCHandle handle = GCHandle.Alloc(func);
			IntPtr id = LandscapeMapFileCreator_addEndCallback(self,Marshal.GetFunctionPointerForDelegate(func),GCHandle.ToIntPtr(handle));
			if(id == IntPtr.Zero) handle.Free();
			return id;
		}
		/// <summary>
		/// Removes a callback.
		/// </summary>
		public bool RemoveEndCallback(IntPtr id) {
			return LandscapeMapFileCreator_removeEndCallback(self,id);
		}
		/// <summary>
		/// Removes all callbacks.
		/// </summary>
		public void ClearEndCallbacks() {
			LandscapeMapFileCreator_clearEndCallbacks(self);
		}
		/// <summary>
		/// Runs surface file creation process. Optional boolean argument: if it's true, creator will process "empty" surface type files (landscape_map files with fully empty data number types would be created).
		/// </summary>
		public  bool Run(bool is_empty = false,bool is_safe = true) {
			// Returns the native success flag; is_empty makes the creator write landscape map
			// files with fully empty data, and is_safe is passed through unchanged, defaulting to
			// true.
			bool result = LandscapeMapFileCreator_run(self,is_empty,is_safe);
			return result;
		}
		
	}
}
