namespace Dravorix {
/// <summary>
/// Tileset object that allows storing images separated into cells of equal size (tiles). Each tile is a file, what allows to load only necessary parts of textures instead of the entire one.
/// Tilesets allow the usage of incompressed and compressed textures. The only restriction is that they should be the same in the whole tileset.
/// </summary>
public partial class Tileset {
	internal System.Runtime.InteropServices.HandleRef self;
	/// <summary>
	/// Shared wrapper for the empty native handle. It is created on first use by EmptyPtr and
	/// reused by every later call, so GetSelf(null) allocates at most once.
	/// </summary>
	static private Tileset empty_class=null;

	/// <summary>
	/// Tile has not been modified.
	/// </summary>
	public const int TILE_STATE_NONE = 0;
	/// <summary>
	/// Tile has been modified.
	/// </summary>
	public const int TILE_STATE_MODIFIED = 1;
	/// <summary>
	/// Tile has been removed.
	/// </summary>
	public const int TILE_STATE_REMOVED = 2;

	/// <summary>
	/// Every binding in this class uses the same library and Cdecl. A new entry point must match
	/// both, or the stack and symbol lookup will not line up with the native side.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	unsafe internal static extern System.IntPtr Tileset_createEmptyPtr();
	[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	unsafe internal static extern System.IntPtr Tileset_getPtr(System.Runtime.InteropServices.HandleRef self);
	/// <summary>
	/// The native result is a one-byte bool. Marshalling it as U1 stops the default four-byte BOOL
	/// rule from reading bytes past the returned value.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	unsafe internal static extern bool Tileset_isValidPtr(System.Runtime.InteropServices.HandleRef self);
	[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	unsafe internal static extern bool Tileset_isNullPtr(System.Runtime.InteropServices.HandleRef self);
	[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	unsafe internal static extern void Tileset_deleteLaterPtr(System.Runtime.InteropServices.HandleRef self);
	[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	unsafe internal static extern bool Tileset_isDeletedPtr(System.Runtime.InteropServices.HandleRef self);
	[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	unsafe internal static extern void Tileset_deleteForcePtr(System.Runtime.InteropServices.HandleRef self);
	[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	unsafe internal static extern void Tileset_dtor(System.Runtime.InteropServices.HandleRef self);
	[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	unsafe internal static extern void Tileset_getTileCoord(System.Runtime.InteropServices.HandleRef self, in dvec2 flat_position, out ivec2 ret);
	[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	unsafe internal static extern void Tileset_getTilePixelCoord(System.Runtime.InteropServices.HandleRef self, in dvec2 flat_position, int use_half_pixel_offset, out vec2 ret);
	[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	unsafe internal static extern void Tileset_getTileFlatPosition(System.Runtime.InteropServices.HandleRef self, in ivec2 tile_coord, out dvec2 ret);
	[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	unsafe internal static extern void Tileset_getTilePixelFlatPosition(System.Runtime.InteropServices.HandleRef self, in ivec2 tile_coord, in vec2 pixel_coord, int use_half_pixel_offset, out dvec2 ret);
	[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	unsafe internal static extern int Tileset_getTileDataState(System.Runtime.InteropServices.HandleRef self, in ivec2 tile_coord);
	[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	unsafe internal static extern int Tileset_getTileMaskState(System.Runtime.InteropServices.HandleRef self, in ivec2 tile_coord);
	[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	unsafe internal static extern int Tileset_isTileDataLoaded(System.Runtime.InteropServices.HandleRef self, in ivec2 tile_coord);
	[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	unsafe internal static extern int Tileset_isTileMaskLoaded(System.Runtime.InteropServices.HandleRef self, in ivec2 tile_coord);
	[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	unsafe internal static extern int Tileset_hasTileFile(System.Runtime.InteropServices.HandleRef self, in ivec2 tile_coord);
	[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	unsafe internal static extern int Tileset_hasTileFileMask(System.Runtime.InteropServices.HandleRef self, in ivec2 tile_coord);
	[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	unsafe internal static extern int Tileset_hasTile(System.Runtime.InteropServices.HandleRef self, in ivec2 tile_coord);
	[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	unsafe internal static extern int Tileset_hasTileMask(System.Runtime.InteropServices.HandleRef self, in ivec2 tile_coord);
	[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	unsafe internal static extern int Tileset_getTileData(System.Runtime.InteropServices.HandleRef self, in ivec2 tile_coord, System.Runtime.InteropServices.HandleRef data, int force);
	[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	unsafe internal static extern int Tileset_setTileData(System.Runtime.InteropServices.HandleRef self, in ivec2 tile_coord, System.Runtime.InteropServices.HandleRef data);
	[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	unsafe internal static extern int Tileset_getTileMask(System.Runtime.InteropServices.HandleRef self, in ivec2 tile_coord, System.Runtime.InteropServices.HandleRef mask, int force);
	[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	unsafe internal static extern int Tileset_setTileMask(System.Runtime.InteropServices.HandleRef self, in ivec2 tile_coord, System.Runtime.InteropServices.HandleRef mask);
	[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	unsafe internal static extern int Tileset_removeTile(System.Runtime.InteropServices.HandleRef self, in ivec2 tile_coord);
	[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	unsafe internal static extern int Tileset_removeTileMask(System.Runtime.InteropServices.HandleRef self, in ivec2 tile_coord);
	[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	unsafe internal static extern int Tileset_reloadTileData(System.Runtime.InteropServices.HandleRef self, in ivec2 tile_coord);
	[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	unsafe internal static extern int Tileset_reloadTileMask(System.Runtime.InteropServices.HandleRef self, in ivec2 tile_coord);
	[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	unsafe internal static extern int Tileset_saveTile(System.Runtime.InteropServices.HandleRef self, in ivec2 tile_coord, int force);
	[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	unsafe internal static extern int Tileset_saveAll(System.Runtime.InteropServices.HandleRef self, int force);
	[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	unsafe internal static extern int Tileset_setLifeTime(System.Runtime.InteropServices.HandleRef self, in ivec2 tile_coord, float seconds);
	[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	unsafe internal static extern float Tileset_getLifeTime(System.Runtime.InteropServices.HandleRef self, in ivec2 tile_coord);
	[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	unsafe internal static extern int Tileset_getTileResolution(System.Runtime.InteropServices.HandleRef self);
	[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	unsafe internal static extern float Tileset_getTileDensity(System.Runtime.InteropServices.HandleRef self);
	[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	unsafe internal static extern float Tileset_getTileSize(System.Runtime.InteropServices.HandleRef self);
	[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	unsafe internal static extern int Tileset_getImageType(System.Runtime.InteropServices.HandleRef self);
	[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	unsafe internal static extern int Tileset_getDataFormat(System.Runtime.InteropServices.HandleRef self);
	[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	unsafe internal static extern int Tileset_getMaskFormat(System.Runtime.InteropServices.HandleRef self);
	[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	unsafe internal static extern float Tileset_fetchData(System.Runtime.InteropServices.HandleRef self, in dvec2 position, out vec4 result, int layer, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool force);
	[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
	unsafe internal static extern string Tileset_getPath(System.Runtime.InteropServices.HandleRef self);

	private bool disposed = false;

	protected virtual void DeleteNativeObject() {
		if (!disposed) {
			Tileset_dtor(self);
			disposed = true;
		}
	}

	internal Tileset(System.IntPtr ptr) {
		// HandleRef pairs the native pointer with this wrapper, which keeps the wrapper from being
		// collected, and its finalizer from running, while a native call that uses the handle is
		// still in progress.
		self = new System.Runtime.InteropServices.HandleRef(this, ptr);
	}

	internal static System.Runtime.InteropServices.HandleRef GetSelf(Tileset obj) {
		// A null Tileset sends the shared empty handle to native code, so a call through GetSelf
		// does not throw a NullReferenceException on null.
		return obj == null ? EmptyPtr : obj.self;
	}

	/****************************************************************************/

	private static System.Runtime.InteropServices.HandleRef EmptyPtr {
	get {
		// Lazy creation: the native empty object is made only when a null Tileset is first passed
		// through GetSelf.
		if (empty_class == null) {
			System.IntPtr tmp_ptr = Tileset_createEmptyPtr();
			empty_class = new Dravorix.Tileset(tmp_ptr);
		}
		// Returns the HandleRef rather than the raw pointer, so the shared wrapper stays reachable
		// for the length of the native call.
		return empty_class.self;
	} }

	/****************************************************************************/

	public virtual System.IntPtr GetPtr(){
		return Tileset_getPtr(self);
	}
	
	public virtual bool IsValidPtr{
		get { return Tileset_isValidPtr(self);}
	}
	
	public virtual bool IsNullPtr{
		get { return Tileset_isNullPtr(self);}
	}
	
	public virtual void DeleteLater() {
		Tileset_deleteLaterPtr(self);
	}
	
	public virtual bool IsDeleted {
		get { return Tileset_isDeletedPtr(self); }
	}
	
	public virtual void DeleteForce() {
		Tileset_deleteForcePtr(self);
	}

    /// <summary>
    /// Runs on the finalizer thread once the wrapper is unreachable, so native cleanup happens
    /// there and not at a point the caller picks. DeleteLater and DeleteForce let the caller act on
    /// the native object directly.
    /// </summary>
    ~Tileset() {
		DeleteNativeObject();
	}

	public static bool operator ==(Tileset left, Tileset right) {
		// The casts to object are needed. Comparing with == here would call this operator again
		// and recurse without end.
		if ((object) left == null) {
			if ((object) right == null) return true;
			return false;
		}
		// Only left is known to be non-null here. Equals handles a null right by returning false.
		return left.Equals(right);
	}

	public static bool operator !=(Tileset left, Tileset right) {
		// Defined through == so that the two operators can never disagree.
		return !(left == right);
	}

	public static implicit operator bool(Tileset obj) {
		// A wrapper counts as true only if it exists and its native pointer is still valid. Check
		// this before calling into a wrapper that may outlive its native object.
		return obj != null && obj.IsValidPtr;
	}

	public bool Equals(Tileset other) {
		if ((object) other == null) return false;
		// Identity is the native pointer, not the managed reference. Two separate wrappers over
		// the same native tileset compare equal.
		return Tileset_getPtr(self) == Tileset_getPtr(other.self);
	}

	public override bool Equals(object obj)	{
		return Equals(obj as Tileset);
	}

	public override int GetHashCode() {
		// The hash uses the same native pointer as Equals, so equal wrappers hash the same in
		// dictionaries and sets.
		return Tileset_getPtr(self).GetHashCode();
	}

	/****************************************************************************/
	/// <summary>
	/// Returns coordinates of a tile based on the specified position in flat coordinate system.
	/// </summary>
	/// <param name="flat_position">Position in flat coordinates.</param>
	/// <returns>Tile coordinates.</returns>
	public ivec2 GetTileCoord(in dvec2 flat_position){
		// The native call always writes tmp_ret through the out parameter, so no default value is
		// needed.
		ivec2 tmp_ret;
		Tileset_getTileCoord(self, in flat_position, out tmp_ret);
		return tmp_ret;
	}

	/// <summary>
	/// Returns pixel coordinates of a tile based on the specified position in flat coordinate system.
	/// </summary>
	/// <param name="flat_position">Position in flat coordinates.</param>
	/// <param name="use_half_pixel_offset">Half pixel offset flag.</param>
	/// <returns>Tile pixel coordinates.</returns>
	public vec2 GetTilePixelCoord(in dvec2 flat_position, int use_half_pixel_offset = 0){
		vec2 tmp_ret;
		Tileset_getTilePixelCoord(self, in flat_position, use_half_pixel_offset, out tmp_ret);
		return tmp_ret;
	}

	/// <summary>
	/// Returns position in flat coordinate system corresponding the specified tile.
	/// </summary>
	/// <param name="tile_coord">Tile coordinates.</param>
	/// <returns>Tile position in flat coordinates.</returns>
	public dvec2 GetTileFlatPosition(in ivec2 tile_coord){
		dvec2 tmp_ret;
		Tileset_getTileFlatPosition(self, in tile_coord, out tmp_ret);
		return tmp_ret;
	}

	/// <summary>
	/// Returns flat position corresponding the specified pixel.
	/// </summary>
	/// <param name="tile_coord">Tile coordinates.</param>
	/// <param name="pixel_coord">Pixel coordinates.</param>
	/// <param name="use_half_pixel_offset">Half pixel offset flag.</param>
	/// <returns>Pixel position in flat coordinates.</returns>
	public dvec2 GetTilePixelFlatPosition(in ivec2 tile_coord, in vec2 pixel_coord, int use_half_pixel_offset = 0){
		dvec2 tmp_ret;
		Tileset_getTilePixelFlatPosition(self, in tile_coord, in pixel_coord, use_half_pixel_offset, out tmp_ret);
		return tmp_ret;
	}

	/// <summary>
	/// Returns tile data state at the specified coordinates: TILE_STATE_NONE, TILE_STATE_MODIFIED, TILE_STATE_REMOVED.
	/// </summary>
	/// <param name="tile_coord">Tile coordinates.</param>
	/// <returns>Tile data state.</returns>
	public int GetTileDataState(in ivec2 tile_coord){
		return Tileset_getTileDataState(self, in tile_coord);
	}

	/// <summary>
	/// Returns tile mask state at the specified coordinates: TILE_STATE_NONE, TILE_STATE_MODIFIED, TILE_STATE_REMOVED.
	/// </summary>
	/// <param name="tile_coord">Tile coordinates.</param>
	/// <returns>Tile mask state.</returns>
	public int GetTileMaskState(in ivec2 tile_coord){
		return Tileset_getTileMaskState(self, in tile_coord);
	}

	/// <summary>
	/// Returns 1, if the specified tile data has been loaded into memory from the disk. Otherwise, returns 0.
	/// </summary>
	/// <param name="tile_coord">Tile coordinates.</param>
	/// <returns>Tile data load status.</returns>
	public int IsTileDataLoaded(in ivec2 tile_coord){
		return Tileset_isTileDataLoaded(self, in tile_coord);
	}

	/// <summary>
	/// Returns 1 if the specified tile mask has been loaded into memory from the disk. Otherwise, returns 0.
	/// </summary>
	/// <param name="tile_coord">Tile coordinates.</param>
	/// <returns>Tile mask load status.</returns>
	public int IsTileMaskLoaded(in ivec2 tile_coord){
		return Tileset_isTileMaskLoaded(self, in tile_coord);
	}

	/// <summary>
	/// Returns 1, if the file with the specified tile data is present on the disk. Otherwise, returns 0.
	/// </summary>
	/// <param name="tile_coord">Tile coordinates.</param>
	/// <returns>Tile data file presence status.</returns>
	public int HasTileFile(in ivec2 tile_coord){
		return Tileset_hasTileFile(self, in tile_coord);
	}

	/// <summary>
	/// Returns 1, if the file with the specified tile mask is present on the disk. Otherwise, returns 0.
	/// </summary>
	/// <param name="tile_coord">Tile coordinates.</param>
	/// <returns>Tile mask file presence status.</returns>
	public int HasTileFileMask(in ivec2 tile_coord){
		return Tileset_hasTileFileMask(self, in tile_coord);
	}

	/// <summary>
	/// Returns 1, if the specified tile data has been loaded into memory, or if the file with the specified tile data is present on the disk. Otherwise, returns 0.
	/// </summary>
	/// <param name="tile_coord">Tile coordinates.</param>
	public int HasTile(in ivec2 tile_coord){
		return Tileset_hasTile(self, in tile_coord);
	}

	/// <summary>
	/// Returns 1, if the specified tile mask has been loaded into memory, or if the file with the specified tile mask is present on the disk. Otherwise, returns 0.
	/// </summary>
	/// <param name="tile_coord">Tile coordinates.</param>
	public int HasTileMask(in ivec2 tile_coord){
		return Tileset_hasTileMask(self, in tile_coord);
	}

	/// <summary>
	/// Returns 1, if the specified tile data has been fetched from the disk. Otherwise, returns 0.
	/// </summary>
	/// <param name="tile_coord">Tile coordinates.</param>
	/// <param name="data">Pointer to the image with tile data.</param>
	/// <param name="force">Unused function parameter.</param>
	public int GetTileData(in ivec2 tile_coord, Dravorix.Image data, int force = 1){
		// The image is passed as a native handle. The native side fills it in, so the caller owns
		// and supplies the Image.
		return Tileset_getTileData(self, in tile_coord, Dravorix.Image.GetSelf(data), force);
	}

	/// <summary>
	/// Sets the specified tile data.
	/// </summary>
	/// <param name="tile_coord">Tile coordinates.</param>
	/// <param name="data">Pointer to the image with tile data.</param>
	public int SetTileData(in ivec2 tile_coord, Dravorix.Image data){
		// Marks the tile data as modified. It reaches disk only through SaveTile, SaveAll or a
		// lifetime expiry.
		return Tileset_setTileData(self, in tile_coord, Dravorix.Image.GetSelf(data));
	}

	/// <summary>
	/// Returns 1, if the specified tile mask has been fetched from the disk. Otherwise, returns 0.
	/// </summary>
	/// <param name="tile_coord">Tile coordinates.</param>
	/// <param name="mask">Pointer to the image with tile mask.</param>
	/// <param name="force">Unused function parameter.</param>
	public int GetTileMask(in ivec2 tile_coord, Dravorix.Image mask, int force = 1){
		return Tileset_getTileMask(self, in tile_coord, Dravorix.Image.GetSelf(mask), force);
	}

	/// <summary>
	/// Sets the specified tile mask.
	/// </summary>
	/// <param name="tile_coord">Tile coordinates.</param>
	/// <param name="mask">Pointer to the image with tile mask.</param>
	public int SetTileMask(in ivec2 tile_coord, Dravorix.Image mask){
		return Tileset_setTileMask(self, in tile_coord, Dravorix.Image.GetSelf(mask));
	}

	/// <summary>
	/// Removes the specified tile data. If the tile is already marked as removed, returns 0 without removing the tile, otherwise returns 1.
	/// Note: If tile was not updated, inner image will be full black.
	/// </summary>
	/// <param name="tile_coord">Tile coordinates.</param>
	public int RemoveTile(in ivec2 tile_coord){
		return Tileset_removeTile(self, in tile_coord);
	}

	/// <summary>
	/// Removes the specified tile mask. If the tile is already marked as removed, returns 0 without removing the tile, otherwise returns 1.
	/// Note: If tile was not updated, inner image will be full black.
	/// </summary>
	/// <param name="tile_coord">Tile coordinates.</param>
	public int RemoveTileMask(in ivec2 tile_coord){
		return Tileset_removeTileMask(self, in tile_coord);
	}

	/// <summary>
	/// Reloads the specified tile data from the disk and returns 1. If the specified tile has not been loaded, returns 0.
	/// </summary>
	/// <param name="tile_coord">Tile coordinates.</param>
	public int ReloadTileData(in ivec2 tile_coord){
		return Tileset_reloadTileData(self, in tile_coord);
	}

	/// <summary>
	/// Reloads the specified tile mask from the disk and returns 1. If the specified tile has not been loaded, returns 0.
	/// </summary>
	/// <param name="tile_coord">Tile coordinates.</param>
	public int ReloadTileMask(in ivec2 tile_coord){
		return Tileset_reloadTileMask(self, in tile_coord);
	}

	/// <summary>
	/// Saves the specified tile data to the disk and returns 1. If data of the specified tile has not been modified nor force parameter is set, returns 0.
	/// Note: Tile mask will not be affected.
	/// </summary>
	/// <param name="tile_coord">Tile coordinates.</param>
	/// <param name="force">Flag to force saving.</param>
	public int SaveTile(in ivec2 tile_coord, int force = 0){
		return Tileset_saveTile(self, in tile_coord, force);
	}

	/// <summary>
	/// Saves all the tiles that have been loaded into memory and whose data has been modified. If force parameter is set, all the tiles are saved.
	/// </summary>
	/// <param name="force">Flag to force saving of all tiles.</param>
	public int SaveAll(int force = 1){
		return Tileset_saveAll(self, force);
	}

	/// <summary>
	/// Sets life time of the specified tile. When this time has been elapsed, the tile will be automatically removed from memory having saved its data to the inner image if required: always if tile data is modified, but in this case its mask will not be affected; and only if force parameter is set for not changed tiles.
	/// </summary>
	/// <param name="tile_coord">Tile coordinates.</param>
	/// <param name="seconds">Life time in seconds.</param>
	public int SetLifeTime(in ivec2 tile_coord, float seconds){
		return Tileset_setLifeTime(self, in tile_coord, seconds);
	}

	/// <summary>
	/// Returns life time of the specified tile.
	/// </summary>
	/// <param name="tile_coord">Tile coordinates.</param>
	public float GetLifeTime(in ivec2 tile_coord){
		return Tileset_getLifeTime(self, in tile_coord);
	}

	/// <summary>
	/// Returns a tile resolution of the tileset.
	/// </summary>
	public int GetTileResolution(){
		return Tileset_getTileResolution(self);
	}

	/// <summary>
	/// Returns a tile density of the tileset (meters per pixel).
	/// </summary>
	public float GetTileDensity(){
		return Tileset_getTileDensity(self);
	}

	/// <summary>
	/// Returns a tile size of the tileset (in meters).
	/// </summary>
	public float GetTileSize(){
		return Tileset_getTileSize(self);
	}

	/// <summary>
	/// Returns image type of tileset: IMAGE_TYPE_2D or IMAGE_TYPE_CUBE.
	/// </summary>

	public int GetImageType(){
		return Tileset_getImageType(self);
	}

	/// <summary>
	/// Returns data format of tileset: IMAGE_FORMAT_RGB8, IMAGE_FORMAT_RGB16, IMAGE_FORMAT_RGB16F, IMAGE_FORMAT_RGBA8, IMAGE_FORMAT_RGBA16, IMAGE_FORMAT_RGBA16F, IMAGE_FORMAT_DXT1, IMAGE_FORMAT_DXT1A, IMAGE_FORMAT_DXT3, IMAGE_FORMAT_DXT5, IMAGE_FORMAT_DXT5A, IMAGE_FORMAT_DXN, IMAGE_FORMAT_CTX1.
	/// </summary>
	public int GetDataFormat(){
		return Tileset_getDataFormat(self);
	}

	/// <summary>
	/// Returns mask format of tileset: IMAGE_FORMAT_RGB8, IMAGE_FORMAT_RGB16, IMAGE_FORMAT_RGB16F, IMAGE_FORMAT_RGBA8, IMAGE_FORMAT_RGBA16, IMAGE_FORMAT_RGBA16F, IMAGE_FORMAT_DXT1, IMAGE_FORMAT_DXT1A, IMAGE_FORMAT_DXT3, IMAGE_FORMAT_DXT5, IMAGE_FORMAT_DXT5A, IMAGE_FORMAT_DXN, IMAGE_FORMAT_CTX1.
	/// </summary>
	public int GetMaskFormat(){
		return Tileset_getMaskFormat(self);
	}

	/// <summary>
	/// Fetches tileset data at the specified position. Returns tile distance from the specified location.
	/// Parameters: force and layer are not used. They are added for the backward compatibility.
	/// </summary>
	/// <param name="position">Flat position.</param>
	/// <param name="result">Fetched data.</param>
	/// <param name="layer">Unused function parameter.</param>
	/// <param name="force">Unused function parameter.</param>
	public float FetchData(in dvec2 position, out vec4 result, int layer, bool force){
		return Tileset_fetchData(self, in position, out result, layer, force);
	}

	/// <summary>
	/// Returns a path to the tileset.
	/// </summary>
	public string GetPath(){
		return Tileset_getPath(self);
	}

	/****************************************************************************/
}
}
