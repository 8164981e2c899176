using System; using System.Collections.Generic; using System.Diagnostics; using System.Linq; using System.Runtime.InteropServices; using Dravorix;

#pragma warning disable 0169, 0192, 1591
namespace Dravorix.Plugins.IG {

public partial class Manager {
	#region Native

	/// <summary>
	/// Native plugin handle shared by every static member. It is filled lazily by GetPlugin and
	/// passed as the first argument to every native call.
	/// </summary>
	internal static IntPtr self; // shared native plugin handle
	/// <summary>
	/// Set by GetPlugin after the first fetch. Once it is true, self is never fetched again.
	/// </summary>
	internal static bool loaded; // whether the native plugin is initialized

	/// <summary>
	/// Fetches the native handle only on the first call and caches it for every later call. loaded
	/// becomes true even if IG_Manager_get returns IntPtr.Zero, so a zero handle is cached and
	/// never fetched again.
	/// </summary>
	internal static void GetPlugin() {
		if (!loaded) self = IG_Manager_get();
		loaded = true;
	}

	#region Property

	/// @name Property
	/// @{
	
	protected static bool InternalIsMaster() {
		// Every Internal accessor follows the same order: load the handle first, then forward to
		// native code. The public property only wraps it.
		GetPlugin();
		return IG_Manager_isMaster(self);
	}
	
	/// Whether IG is in a master mode.
	/// IG single instances are now divided into two different modes:
	///
	/// 1) Master: Provides synchronisation between slave instances, clocked by master. 
	///
	/// 2) Slave: Supports master/slave synchronisation.
	///
	/// In subsequent versions both instances are to be joined into a single autonomous one with an automatically selected mode.
	///
	/// Note: The mode can be set in IGPlayer UI.
	///
	/// <i> Available: always </i>
	///
	/// `true` if IG is in a master mode; otherwise, `false`.
	///
	/// @return `true` if IG is in a master mode; otherwise, `false`.
	public static bool IsMaster {
		get => InternalIsMaster();
	}
	
	protected static bool InternalIsReady() {
		GetPlugin();
		return IG_Manager_isReady(self);
	}
	
	/// Whether IG has been initialized.
	///
	/// <i> Available: always </i>
	///
	/// `true` if IG has been initialized; otherwise, `false`.
	///
	/// @return `true` if IG has been initialized; otherwise, `false`.
	public static bool IsReady {
		get => InternalIsReady();
	}
	
	protected static void InternalSetFreeze(bool freeze) {
		GetPlugin();
		IG_Manager_setFreeze(self, freeze);
	}
	
	protected static bool InternalIsFreeze() {
		GetPlugin();
		return IG_Manager_isFreeze(self);
	}
	
	/// IG freeze state. If `true` then all IG objects are in suspended state, if `false` then all IG objects are in running state.
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	/// <b>Warning:</b> IG freeze state isn't the same as DRAVORIX freeze state. Call `Engine.Freeze()` to request application freeze.
	///
	/// `true` if IG is freezed; otherwise, `false`.
	///
	/// @return IG freeze state.
	public static bool Freeze {
		get => InternalIsFreeze();
		// Setting the property forwards directly to native code; no state is kept on the managed
		// side.
		set => InternalSetFreeze(value);
	}
	
	protected static float InternalGetIFps() {
		GetPlugin();
		return IG_Manager_getIFps(self);
	}
	
	/// Returns instant Frames Per Second.
	/// <b>Warning:</b> IG must be on; otherwise, the value is incorrect.
	///
	/// <i> Available: when `IsMaster` is `false` </i>
	///
	/// Instant frames per second.
	///
	/// @return Instant frames per second.
	public static float IFps {
		get => InternalGetIFps();
	}
	
	/// Loads IG database.
	/// <b>Warning:</b> Databases should be loaded in default (root) console layer.
	///
	/// <b>Note</b>: Loading the DB with the current IG will clear the IG history. If you need to use IG history, you should use `UnloadDatabase()` to unload the database and `LoadDatabase()` to load the database later if this is required.
	///
	/// <i> Available: always </i>
	///
	/// @param database_id Database ID.
	///
	/// `true` if the database was loaded successfully; otherwise, `false`.
	///
	/// @return `true` if the database was loaded successfully; otherwise, `false`.
	public static bool LoadDatabase(int database_id) {
		GetPlugin();
		return IG_Manager_loadDatabase(self, database_id);
	}
	
	/// Reloads IG database.
	///
	/// <i> Available: always </i>
	public static void ReloadDatabase() {
		GetPlugin();
		IG_Manager_reloadDatabase(self);
	}
	
	/// Unloads IG database.
	///
	/// <i> Available: always </i>
	public static void UnloadDatabase() {
		GetPlugin();
		IG_Manager_unloadDatabase(self);
	}
	
	protected static int InternalGetCurrentDatabaseID() {
		GetPlugin();
		return IG_Manager_getCurrentDatabaseID(self);
	}
	
	/// Current database identifier.
	/// <i> Available: always </i>
	///
	/// Current IG database identifier.
	///
	/// @return Current IG database identifier.
	public static int CurrentDatabaseID {
		get => InternalGetCurrentDatabaseID();
	}
	
	/// Returns a database ID by a world name. -1 will be returned if there is no IG database associated with the specified world.
	/// <i> Available: always </i>
	///
	/// @param world_name World path.
	///
	/// Integer number of IG database ID.
	///
	/// @return Integer number of IG database ID.
	public static int GetDatabaseID(string world_name) {
		GetPlugin();
		// The string goes through the UTF-8 custom marshaler declared on the import.
		return IG_Manager_getDatabaseID(self, world_name);
	}
	
	/// Returns a database name by database ID.
	/// <i> Available: always </i>
	///
	/// @param id Database ID.
	///
	/// IG database name.
	///
	/// @return IG database name.
	public static string GetDatabaseName(int id) {
		GetPlugin();
		return IG_Manager_getDatabaseName(self, id);
	}
	
	protected static bool InternalIsDatabaseLoaded() {
		GetPlugin();
		return IG_Manager_isDatabaseLoaded(self);
	}
	
	/// Check whether an IG database is loaded.
	/// <i> Available: always </i>
	///
	/// `true` if the database is loaded; otherwise, `false`.
	///
	/// @return `true` if the database is loaded; otherwise, `false`.
	public static bool IsDatabaseLoaded {
		get => InternalIsDatabaseLoaded();
	}
	
	protected static IGConfig InternalGetConfig() {
		GetPlugin();
		IntPtr ptr = IG_Manager_getConfig(self);
		return ptr == IntPtr.Zero ? null : new IGConfig(ptr);
	}
	
	/// Returns a pointer to an IG configuration singleton.
	///
	/// <i> Available: always </i>
	///
	/// An `IGConfig` object.
	///
	/// @return An `IGConfig` object.
	public static IGConfig Config {
		get => InternalGetConfig();
	}
	
	protected static SkyMap InternalGetSkyMap() {
		GetPlugin();
		IntPtr ptr = IG_Manager_getSkyMap(self);
		return ptr == IntPtr.Zero ? null : new SkyMap(ptr);
	}
	
	/// Returns a SkyMap singleton.
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	/// A `SkyMap` object.
	///
	/// @return A `SkyMap` object.
	public static SkyMap SkyMap {
		get => InternalGetSkyMap();
	}
	
	protected static Meteo InternalGetMeteo() {
		GetPlugin();
		IntPtr ptr = IG_Manager_getMeteo(self);
		return ptr == IntPtr.Zero ? null : new Meteo(ptr);
	}
	
	/// Returns a Meteorology singleton.
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	/// A pointer to a meteorology object.
	///
	/// @return A pointer to a meteorology object.
	public static Meteo Meteo {
		get => InternalGetMeteo();
	}
	
	protected static LightController InternalGetLightController() {
		GetPlugin();
		IntPtr ptr = IG_Manager_getLightController(self);
		return ptr == IntPtr.Zero ? null : new LightController(ptr);
	}
	
	/// Returns a LightController singleton.
	///
	/// <i> Available: when `IsMaster` is `false` </i>
	///
	/// A `LightController` object.
	///
	/// @return A `LightController` object.
	public static LightController LightController {
		get => InternalGetLightController();
	}
	
	protected static Converter InternalGetConverter() {
		GetPlugin();
		IntPtr ptr = IG_Manager_getConverter(self);
		return ptr == IntPtr.Zero ? null : new Converter(ptr);
	}
	
	/// Returns a global converter singleton.
	/// <i> Available: always </i>
	///
	/// A converter singleton.
	///
	/// @return A converter singleton.
	public static Converter Converter {
		get => InternalGetConverter();
	}
	
	/// Reloads IG config (config.xml).
	/// <i> Available: when `IsMaster` is `true` </i>
	public static void ReloadConfig() {
		GetPlugin();
		IG_Manager_reloadConfig(self);
	}
	
	/// Sets the distance scale - the value that multiplies all distances (entity's LODs) in IG (config option).
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	/// @param scale Distance scale.
	public static void SetDistanceScale(float scale) {
		GetPlugin();
		IG_Manager_setDistanceScale(self, scale);
	}
	
	/// Sets the adaptive quality mode for LODs.
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	/// @param mode Adaptive Quality System mode.
	public static void SetAdaptiveQualitySystemMode(int mode) {
		GetPlugin();
		IG_Manager_setAdaptiveQualitySystemMode(self, mode);
	}
	
	/// Removes an existent view with a specified Id.
	/// View with Id = 0 couldn't be removed.
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	/// @param view_id View ID.
	///
	/// `true` if the specified view is removed; otherwise, `false`.
	///
	/// @return `true` if the specified view is removed; otherwise, `false`.
	public static bool RemoveView(int view_id) {
		GetPlugin();
		return IG_Manager_removeView(self, view_id);
	}
	
	/// Checks whether a view with a specified ID already exists.
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	/// @param view_id View ID.
	///
	/// View ID to be checked.
	///
	/// @return View ID to be checked.
	public static bool IsViewExist(int view_id) {
		GetPlugin();
		return IG_Manager_isViewExist(self, view_id);
	}
	
	/// Returns a view with a specified ID; with `auto_create`, a missing view is created.
	/// <i> Available: when `IsMaster` is `true` </i>
	public static View GetView(int view_id, bool auto_create = false) {
		GetPlugin();
		return ViewBase.Marshaler.FromPtr(IG_Manager_getView(self, view_id, auto_create)) as View;
	}
	
	/// Removes an existent view group with a specified Id.
	/// `null`View Group with Id = 0 couldn't be removed.`null`
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	/// @param view_grop_id View group ID.
	///
	/// `true` if the specified view is removed; otherwise, `false`.
	///
	/// @return `true` if the specified view is removed; otherwise, `false`.
	public static bool RemoveViewGroup(int view_grop_id) {
		GetPlugin();
		return IG_Manager_removeViewGroup(self, view_grop_id);
	}
	
	/// Checks whether a view group with a specified ID already exists.
	///
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	/// @param view_group_id View group ID.
	///
	/// View group Id to be checked.
	///
	/// @return View group Id to be checked.
	public static bool IsViewGroupExist(int view_group_id) {
		GetPlugin();
		return IG_Manager_isViewGroupExist(self, view_group_id);
	}
	
	/// Removes an existent entity with a specified Id.
	/// `null`Entity with Id = 0 couldn't be removed.`null`
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	/// @param entity_id Entity ID.
	///
	/// `true` if the specified view is removed; otherwise, `false`.
	///
	/// @return `true` if the specified view is removed; otherwise, `false`.
	public static bool RemoveEntity(long entity_id) {
		GetPlugin();
		return IG_Manager_removeEntity(self, entity_id);
	}
	
	/// Checks whether an entity with a specified ID already exists.
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	/// @param entity_id Entity ID.
	///
	/// Entity ID to be checked.
	///
	/// @return Entity ID to be checked.
	public static bool IsEntityExist(long entity_id) {
		GetPlugin();
		return IG_Manager_isEntityExist(self, entity_id);
	}
	
	/// Returns an entity with a specified ID; with `auto_create`, a missing entity is created.
	/// <i> Available: when `IsMaster` is `true` </i>
	public static Entity GetEntity(long entity_id, bool auto_create = false) {
		GetPlugin();
		IntPtr ptr = IG_Manager_getEntity(self, entity_id, auto_create);
		return ptr == IntPtr.Zero ? null : new Entity(ptr);
	}
	
	/// Performs IG entities removement from the manager array. Application isn't in freezed state.
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	public static void DestroyObjects() {
		GetPlugin();
		IG_Manager_destroyObjects(self);
	}
	
	/// Searches an entity type by its name and returns its unique ID.
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	/// @param type_name Entity type name.
	///
	/// Entity type ID.
	///
	/// @return Entity type ID.
	public static long FindEntityType(string type_name) {
		GetPlugin();
		return IG_Manager_findEntityType(self, type_name);
	}
	
	/// Checks whether an entity type is valid.
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	/// @param entity_type Entity type ID.
	///
	/// `true`if the specified entity type is valid; otherwise, `false`.
	///
	/// @return `true`if the specified entity type is valid; otherwise, `false`.
	public static bool CheckEntityType(long entity_type) {
		GetPlugin();
		return IG_Manager_checkEntityType(self, entity_type);
	}
	
	/// Searches a component by name and returns its unique ID.
	///
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	/// @param entity_type Entity type ID.
	/// @param name Component name.
	///
	/// Component ID.
	///
	/// @return Component ID.
	public static int FindComponentID(long entity_type, string name) {
		GetPlugin();
		// The name is marshalled as UTF-8 by the import's custom marshaler.
		return IG_Manager_findComponentID(self, entity_type, name);
	}
	
	/// Searches an articulated part by name and returns its unique ID.
	///
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	/// @param entity_type Entity type ID.
	/// @param name Articulated part name.
	///
	/// Articulated part ID.
	///
	/// @return Articulated part ID.
	public static int FindArticulatedPartID(long entity_type, string name) {
		GetPlugin();
		return IG_Manager_findArticulatedPartID(self, entity_type, name);
	}
	
	protected static void InternalSetCurrentView(int view) {
		GetPlugin();
		IG_Manager_setCurrentView(self, view);
	}
	
	protected static int InternalGetCurrentView() {
		GetPlugin();
		return IG_Manager_getCurrentView(self);
	}
	
	/// Current view identifier.
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	/// <b>Warning:</b> When IG freeze is requested without determining `CurrentView` then you'll get the freeze of IG instead of the freeze of DRAVORIX.
	public static int CurrentView {
		get => InternalGetCurrentView();
		// The value is forwarded unchecked; any validation of the view ID happens in native code.
		set => InternalSetCurrentView(value);
	}
	
	/// Sets the current view for the specified slave window.
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	/// <b>Warning:</b> The function must be called prior to IG world load.
	///
	/// @param slave_index Slave index.
	/// @param view_id View ID.
	public static void SetSlaveView(int slave_index, int view_id) {
		GetPlugin();
		IG_Manager_setSlaveView(self, slave_index, view_id);
	}
	
	/// Returns the ID of the view for the specified slave window.
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	/// @param slave_index Slave index.
	///
	/// View ID.
	///
	/// @return View ID.
	public static int GetSlaveView(int slave_index) {
		GetPlugin();
		return IG_Manager_getSlaveView(self, slave_index);
	}
	
	/// Sets the current view ID for the specified slave window.
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	/// <b>Warning:</b> The function must be called prior to IG world load.
	///
	/// @param slave_name Slave name.
	/// @param view_id View ID.
	public static void SetSlaveViewByName(string slave_name, int view_id) {
		GetPlugin();
		IG_Manager_setSlaveViewByName(self, slave_name, view_id);
	}
	
	/// Returns the current view ID for the specified slave window.
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	/// @param slave_name Slave name.
	///
	/// View ID.
	///
	/// @return View ID.
	public static int GetSlaveViewByName(string slave_name) {
		GetPlugin();
		return IG_Manager_getSlaveViewByName(self, slave_name);
	}
	
	protected static void InternalSetInterpolation(bool interpolation) {
		GetPlugin();
		IG_Manager_setInterpolation(self, interpolation);
	}
	
	protected static bool InternalIsInterpolation() {
		GetPlugin();
		return IG_Manager_isInterpolation(self);
	}
	
	/// Interpolation state.
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	/// `true` if the interpolation is enabled; otherwise, `false`.
	///
	/// @return `true` if the interpolation is enabled; otherwise, `false`.
	public static bool Interpolation {
		get => InternalIsInterpolation();
		set => InternalSetInterpolation(value);
	}
	
	protected static void InternalSetInterpolationLerp(bool lerp) {
		GetPlugin();
		IG_Manager_setInterpolationLerp(self, lerp);
	}
	
	protected static bool InternalIsInterpolationLerp() {
		GetPlugin();
		return IG_Manager_isInterpolationLerp(self);
	}
	
	/// Interpolation Hermite / Linear state.
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	/// `true` if the hermite interpolation is enabled; otherwise, `false`.
	///
	/// @return `true` if the hermite interpolation is enabled; otherwise, `false`.
	public static bool InterpolationLerp {
		get => InternalIsInterpolationLerp();
		set => InternalSetInterpolationLerp(value);
	}
	
	protected static void InternalSetInterpolationTime(double time) {
		GetPlugin();
		IG_Manager_setInterpolationTime(self, time);
	}
	
	protected static double InternalGetInterpolationTime() {
		GetPlugin();
		return IG_Manager_getInterpolationTime(self);
	}
	
	/// Interpolation time for slaves calculation.
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	/// Interpolation time value.
	///
	/// @return Interpolation time value.
	public static double InterpolationTime {
		get => InternalGetInterpolationTime();
		// Forwarded to native code as is; no range checking is done here.
		set => InternalSetInterpolationTime(value);
	}
	
	protected static void InternalSetInterpolationPeriod(double period) {
		GetPlugin();
		IG_Manager_setInterpolationPeriod(self, period);
	}
	
	protected static double InternalGetInterpolationPeriod() {
		GetPlugin();
		return IG_Manager_getInterpolationPeriod(self);
	}
	
	/// Interpolation period.
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	/// Interpolation period value.
	///
	/// @return Interpolation period value.
	public static double InterpolationPeriod {
		get => InternalGetInterpolationPeriod();
		// Forwarded to native code as is; no range checking is done here.
		set => InternalSetInterpolationPeriod(value);
	}
	
	protected static void InternalSetExtrapolationPeriod(double period) {
		GetPlugin();
		IG_Manager_setExtrapolationPeriod(self, period);
	}
	
	protected static double InternalGetExtrapolationPeriod() {
		GetPlugin();
		return IG_Manager_getExtrapolationPeriod(self);
	}
	
	/// Extrapolation period.
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	/// Extrapolation period value.
	///
	/// @return Extrapolation period value.
	public static double ExtrapolationPeriod {
		get => InternalGetExtrapolationPeriod();
		// Forwarded to native code as is; no range checking is done here.
		set => InternalSetExtrapolationPeriod(value);
	}
	
	protected static void InternalSetInterpolationLerpFactor(double factor) {
		GetPlugin();
		IG_Manager_setInterpolationLerpFactor(self, factor);
	}
	
	protected static double InternalGetInterpolationLerpFactor() {
		GetPlugin();
		return IG_Manager_getInterpolationLerpFactor(self);
	}
	
	/// Interpolation LERP Factor.
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	/// Interpolation LERP factor value.
	///
	/// @return Interpolation LERP factor value.
	public static double InterpolationLerpFactor {
		get => InternalGetInterpolationLerpFactor();
		// Forwarded to native code as is; no range checking is done here.
		set => InternalSetInterpolationLerpFactor(value);
	}
	
	/// Clears the stack buffer of interpolation entities.
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	public static void ClearInterpolationData() {
		GetPlugin();
		IG_Manager_clearInterpolationData(self);
	}
	
	protected static ObjectTerrainGlobal InternalGetTerrain() {
		GetPlugin();
		// The native pointer is mapped to a managed node and cast with "as". The result is null if
		// the node is not an ObjectTerrainGlobal.
		return CreateUtils.GetNodeFromPtr(IG_Manager_getTerrain(self)) as ObjectTerrainGlobal;
	}
	
	/// IG terrain singleton.
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	/// A pointer to a Terrain object.
	///
	/// @return A pointer to a Terrain object.
	public static ObjectTerrainGlobal Terrain {
		get => InternalGetTerrain();
	}
	
	protected static GeodeticPivot InternalGetGeodeticPivot() {
		GetPlugin();
		// The "as" cast yields null when the returned node is not a GeodeticPivot.
		return CreateUtils.GetNodeFromPtr(IG_Manager_getGeodeticPivot(self)) as GeodeticPivot;
	}
	
	/// Returns an IG geodetic pivot.
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	/// An IG geodetic pivot.
	///
	/// @return An IG geodetic pivot.
	public static GeodeticPivot GeodeticPivot {
		get => InternalGetGeodeticPivot();
	}
	
	protected static dvec3 InternalGetGeodeticOrigin() {
		GetPlugin();
		// Native code writes the vector into origin through the out parameter; the function
		// itself returns nothing.
		IG_Manager_getGeodeticOrigin(self, out var origin);
		return origin;
	}
	
	/// Returns a global coordinates of a local geodetic pivot.
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	/// A dvec3 object with global coordinates of a local geodetic pivot.
	///
	/// @return A dvec3 object with global coordinates of a local geodetic pivot.
	public static dvec3 GeodeticOrigin {
		get => InternalGetGeodeticOrigin();
	}
	
	protected static bool InternalIsTerrainCurved() {
		GetPlugin();
		return IG_Manager_isTerrainCurved(self);
	}
	
	/// Checks whether the Earth is ellipsoidal.
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	/// `true` if the Earth is ellipsoidal; otherwise, `false`.
	///
	/// @return `true` if the Earth is ellipsoidal; otherwise, `false`.
	public static bool IsTerrainCurved {
		get => InternalIsTerrainCurved();
	}
	
	protected static void InternalSetTerrainIntersectionMask(int mask) {
		GetPlugin();
		IG_Manager_setTerrainIntersectionMask(self, mask);
	}
	
	protected static int InternalGetTerrainIntersectionMask() {
		GetPlugin();
		return IG_Manager_getTerrainIntersectionMask(self);
	}
	
	/// Terrain intersection mask.
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	/// An integer value of the Terrain intersection mask.
	///
	/// @return An integer value of the Terrain intersection mask.
	public static int TerrainIntersectionMask {
		get => InternalGetTerrainIntersectionMask();
		// The mask is forwarded to native code unchanged.
		set => InternalSetTerrainIntersectionMask(value);
	}
	
	protected static void InternalSetCollisionVolumeMask(int mask) {
		GetPlugin();
		IG_Manager_setCollisionVolumeMask(self, mask);
	}
	
	protected static int InternalGetCollisionVolumeMask() {
		GetPlugin();
		return IG_Manager_getCollisionVolumeMask(self);
	}
	
	/// Collision volume mask.
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	/// An integer value of the collision volume mask.
	///
	/// @return An integer value of the collision volume mask.
	public static int CollisionVolumeMask {
		get => InternalGetCollisionVolumeMask();
		// The mask is forwarded to native code unchanged.
		set => InternalSetCollisionVolumeMask(value);
	}
	
	/// @}
	///
	#endregion
	
	///
	#region Functions

	/// @name Functions
	/// @{
	
	/// Returns hat and hot values for the specified position. If no terrain is specified - return default settings.
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	/// @param geo_position Position with the geographical coordinate system.
	/// @param ret_hat Hat value.
	/// @param reg_hot Hot value.
	/// @param ret_intersection Returned intersection data.
	///
	/// `true` if there are no errors; otherwise, `false`.
	///
	/// @return `true` if there are no errors; otherwise, `false`.
	public static bool GetHatHot(in dvec3 geo_position, out double ret_hat, out double reg_hot, out IGIntersection ret_intersection) {
		GetPlugin();
		// The native signature takes this struct by ref, so it needs a definite value before the
		// call. Default gives all-zero fields if native code leaves it untouched.
		ret_intersection = default;
		// ret_hat and reg_hot are out parameters filled by native code. The bool result is passed
		// through unchanged.
		return IG_Manager_getHatHot(self, in geo_position, out ret_hat, out reg_hot, ref ret_intersection);
	}
	
	/// Returns the intersections found between two points.
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	/// @param p0 Start point.
	/// @param p1 End point.
	/// @param mask Intersection mask.
	/// @param ret_intersections Returned intersection data.
	///
	/// `true` if there are no errors, otherwise `false`.
	///
	/// @return `true` if there are no errors, otherwise `false`.
	public static bool GetIntersection(in dvec3 p0, in dvec3 p1, int mask, ICollection<IGIntersection> ret_intersections) {
		GetPlugin();
		// The collection is cleared before the query, so afterwards it holds only this call's
		// results. It stays empty when native code reports a size of 0.
		ret_intersections.Clear();
		// Starting at zero means the finally block releases IntPtr.Zero if the native call throws
		// before assigning ptr.
		IntPtr ptr = IntPtr.Zero; int size = 0;
		try {
			// The entries are copied whatever ret is, so a false result may still come with
			// entries.
			bool ret = IG_Manager_getIntersection(self, in p0, in p1, mask, out ptr, out size);
			for (var i = 0; i < size; ++i) {
				// Entry i is read at ptr plus i times the size of IGIntersection.
				var ptr_i = IntPtr.Add(ptr, i * Marshal.SizeOf(typeof(IGIntersection)));
				// PtrToStructure copies the native bytes into a managed IGIntersection. The added
				// values therefore do not depend on the native array after it is released.
				ret_intersections.Add((IGIntersection)Marshal.PtrToStructure(ptr_i, typeof(IGIntersection)));
			}
			return ret;
		}
		finally {
			// Runs on every path, including exceptions thrown while copying. This ensures the
			// native array from IG_Manager_getIntersection is always handed back to the wrapper
			// for release.
			delete_IGIntersection_array(ptr);
		}
	}
	
	/// <summary>
	/// Public entry point to the wrapper's release routine for arrays returned by
	/// IG_Manager_getIntersection. GetIntersection already calls it, so an array it processed must
	/// not be passed here again.
	/// </summary>
	public static void delete_IGIntersection_array(IntPtr ptr) {
		wrapper_delete_IGIntersection_array(ptr);
	}
	
	/// Returns the number of slave instances.
	///
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	/// Number of slave instances.
	///
	/// @return Number of slave instances.
	public static int GetNumSlaves() {
		GetPlugin();
		return IG_Manager_getNumSlaves(self);
	}
	
	/// Returns the name of the slave instance with the specified index.
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	/// @param index Slave index.
	///
	/// Slave name.
	///
	/// @return Slave name.
	public static string GetSlaveName(int index) {
		GetPlugin();
		return IG_Manager_getSlaveName(self, index);
	}
	
	/// Returns the name of the syncker instance.
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	/// Syncker name.
	///
	/// @return Syncker name.
	public static string GetSynckerName() {
		GetPlugin();
		return IG_Manager_getSynckerName(self);
	}
	
	/// Loads a node from file.
	/// <i> Available: always </i>
	///
	/// @param file_path Node's path.
	///
	/// Object of the loaded node.
	///
	/// @return Object of the loaded node.
	public static Node LoadNode(string file_path) {
		GetPlugin();
		// Returns whatever node type CreateUtils maps the native pointer to, with no cast.
		return CreateUtils.GetNodeFromPtr(IG_Manager_loadNode(self, file_path));
	}
	
	/// Synchronizes a node immediately at any IG state.
	///
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	/// @param node a module node to be synchronized.
	/// @param mask synchronization mask selector.
	public static void SyncNode(Node node, byte mask = (byte)255) {
		// The default mask of 255 sets all eight bits of the selector.
		GetPlugin();
		// Node.GetSelf turns the managed node into the HandleRef the import expects.
		IG_Manager_syncNode(self, Node.GetSelf(node), mask);
	}
	
	/// Creates a syncker for a custom node.
	///
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	/// <b>Warning:</b> The node to be synchronized must be loaded with {@link LoadNode} function.
	///
	/// @param node a module node to be synchronized.
	/// @param mask synchronization mask selector.
	///
	/// See Also: DRAVORIX Console IG Command Reference
	public static void SynckerCreate(Node node, byte mask = (byte)255) {
		GetPlugin();
		// The default mask of 255 sets every bit, as in SyncNode.
		IG_Manager_synckerCreate(self, Node.GetSelf(node), mask);
	}
	
	/// Destroys a syncker for a custom node.
	///
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	/// <b>Warning:</b> The node to be synchronized must be loaded with {@link LoadNode} function.
	///
	/// @param node a module node to be synchronized.
	///
	/// See Also: DRAVORIX Console IG Command Reference
	public static void SynckerDestroy(Node node) {
		GetPlugin();
		IG_Manager_synckerDestroy(self, Node.GetSelf(node));
	}
	
	/// Checks whether a custom node is synchronized.
	///
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	/// @param node a custom object.
	///
	/// `true` if the node is synchronized; otherwise, `false`.
	///
	/// @return `true` if the node is synchronized; otherwise, `false`.
	public static bool IsSyncNode(Node node) {
		GetPlugin();
		return IG_Manager_isSyncNode(self, Node.GetSelf(node));
	}
	
	protected static void InternalSetDebugEnabled(bool enabled) {
		GetPlugin();
		IG_Manager_setDebugEnabled(self, enabled);
	}
	
	protected static bool InternalIsDebugEnabled() {
		GetPlugin();
		return IG_Manager_isDebugEnabled(self);
	}
	
	/// Debug visualization state.
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	/// `true` if IG visualization is enabled; otherwise, `false`.
	///
	/// @return `true` if IG visualization is enabled; otherwise, `false`.
	public static bool DebugEnabled {
		get => InternalIsDebugEnabled();
		set => InternalSetDebugEnabled(value);
	}
	
	/// Requestes debug visualization mode. Concrete parameters to be visualized can be set with {@link SetDebugMode}.
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	/// @param mode One of `DEBUG_MODE` values, the mode whose state is to be changed.
	/// @param enabled New state of the mode: `true` enables it, `false` disables it.
	public enum DEBUG_MODE {
		REQUEST_DEBUG = 0,
		ENTITY_PATH_TRACE,
		ENTITY_PATH_TRACE_TIME,
		ENTITY_COLLISION_SEGMENT,
		ENTITY_COLLISION_VOLUME,
		ENTITY_INFO,
		METEO
	};
	public static void SetDebugMode(DEBUG_MODE mode, bool enabled) {
		GetPlugin();
		IG_Manager_setDebugMode(self, mode, enabled);
	}
	
	/// Return current debug visualization mode.
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	/// @param mode Queried debug mode.
	///
	/// `true` if IG debug visualization mode is enabled; otherwise, `false`.
	///
	/// @return `true` if IG debug visualization mode is enabled; otherwise, `false`.
	public static bool IsDebugMode(DEBUG_MODE mode) {
		GetPlugin();
		return IG_Manager_isDebugMode(self, mode);
	}
	
	protected static void InternalSetDebugDuration(float duration) {
		GetPlugin();
		IG_Manager_setDebugDuration(self, duration);
	}
	
	protected static float InternalGetDebugDuration() {
		GetPlugin();
		return IG_Manager_getDebugDuration(self);
	}
	
	/// Duration of visualization state.
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	/// Duration in seconds.
	///
	/// @return Duration in seconds.
	public static float DebugDuration {
		get => InternalGetDebugDuration();
		set => InternalSetDebugDuration(value);
	}
	
	protected static void InternalSetDebugScreenspace(bool screenspace) {
		GetPlugin();
		IG_Manager_setDebugScreenspace(self, screenspace);
	}
	
	protected static bool InternalIsDebugScreenspace() {
		GetPlugin();
		return IG_Manager_isDebugScreenspace(self);
	}
	
	/// Debug render in screenspace
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	/// `true` if IG visualization is enabled; otherwise, `false`.
	public static bool DebugScreenspace {
		get => InternalIsDebugScreenspace();
		set => InternalSetDebugScreenspace(value);
	}
	
	protected static void InternalSetDebugDepth(bool depth) {
		GetPlugin();
		IG_Manager_setDebugDepth(self, depth);
	}
	
	protected static bool InternalIsDebugDepth() {
		GetPlugin();
		return IG_Manager_isDebugDepth(self);
	}
	
	/// Debug render with / without depth mask
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	/// `true` if depth mask is enabled; otherwise, `false`.
	public static bool DebugDepth {
		get => InternalIsDebugDepth();
		set => InternalSetDebugDepth(value);
	}
	
	protected static void InternalSetDebugScale(float scale) {
		GetPlugin();
		IG_Manager_setDebugScale(self, scale);
	}
	
	protected static float InternalGetDebugScale() {
		GetPlugin();
		return IG_Manager_getDebugScale(self);
	}
	
	/// Debug scale for primitives
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	/// Scale value.
	///
	/// @return Scale value.
	public static float DebugScale {
		get => InternalGetDebugScale();
		set => InternalSetDebugScale(value);
	}
	
	/// Sets a flag that indicates whether to show IG type property warning in log.
	///
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	/// @param v Warning checkbox flag.
	public static void SetPropertyWarningEnabled(bool v) {
		GetPlugin();
		IG_Manager_setPropertyWarningEnabled(self, v);
	}
	
	/// Sends user message on IG master.
	///
	/// @param packet_code message code.
	/// @param send_message Stream with data.
	public static void SendUserMessage(byte packet_code, Blob send_message) {
		GetPlugin();
		// The Blob is passed through Stream.GetSelf, which yields the HandleRef the native import
		// takes.
		IG_Manager_sendUserMessage(self, packet_code, Stream.GetSelf(send_message));
	}
	
	/// <summary>
	/// Cdecl must match the convention native code uses to invoke the pointer from
	/// GetFunctionPointerForDelegate. A mismatch corrupts the stack on the call.
	/// </summary>
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	public delegate void OnUserMessageReceivedDelegate([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+BlobMarshaler")] Blob blob);
	/// Adds user message callback function on IG slave.
	///
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	public static IntPtr AddOnUserMessageReceivedCallback(byte packet_code, OnUserMessageReceivedDelegate func) {
		GetPlugin();
		// A null delegate is never registered. IntPtr.Zero doubles as the "not added" result, so
		// callers cannot tell a null func from a native refusal.
		if (func == null) return IntPtr.Zero;
		// The GCHandle keeps the delegate reachable while native code holds its function pointer.
		// Without it, the garbage collector could collect the delegate and the native side would
		// call into freed code. The handle value goes to native code along with the pointer.
		GCHandle handle = GCHandle.Alloc(func);
		IntPtr id = Manager_addOnUserMessageReceivedCallback(self, packet_code, Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(handle));
		// Registration failed, so native code holds neither the pointer nor the handle. Freeing
		// the handle here lets the delegate be collected. On success the handle stays allocated
		// and is not freed anywhere in this class.
		if (id == IntPtr.Zero) handle.Free();
		return id;
	}
	public bool RemoveOnUserMessageReceivedCallback(IntPtr id) {
		GetPlugin();
		return Manager_removeOnUserMessageReceivedCallback(self, id);
	}
	public void ClearOnUserMessageReceivedCallbacks() {
		GetPlugin();
		Manager_clearOnUserMessageReceivedCallbacks(self);
	}
	
	/// Adds the function to be called when views are created.
	///
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	/// @param func Pointer to the callback to add.
	///
	/// ID of the added callback; `IntPtr.Zero` if it was not added.
	///
	/// @return ID of the added callback; `IntPtr.Zero` if it was not added.
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	public delegate void OnCreateViewDelegate([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Plugins.IG.ViewBase+Marshaler")] View view);
	/// <summary>
	/// Loads the handle with GetPlugin before passing self, so no earlier Manager call is needed.
	/// </summary>
	public static IntPtr AddOnCreateViewCallback(OnCreateViewDelegate func) {
		GetPlugin();
		if (func == null) return IntPtr.Zero;
		GCHandle handle = GCHandle.Alloc(func);
		IntPtr id = Manager_addOnCreateViewCallback(self, Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(handle));
		if (id == IntPtr.Zero) handle.Free();
		return id;
	}
	
	/// Removes the function that is called when views are created.
	///
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	/// @param id Pointer to the function to remove returned by addOnCreateViewCallback().
	///
	/// `true` if the callback is removed; otherwise, `false`.
	///
	/// @return `true` if the callback is removed; otherwise, `false`.
	public static bool RemoveOnCreateViewCallback(IntPtr id) {
		GetPlugin();
		return Manager_removeOnCreateViewCallback(self, id);
	}
	
	/// Removes all functions that are called when views are created.
	///
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	public static void ClearOnCreateViewCallbacks() {
		GetPlugin();
		Manager_clearOnCreateViewCallbacks(self);
	}
	
	/// Adds a function to be called when view groups are created.
	///
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	/// @param func Pointer to the callback to add.
	///
	/// ID of the added callback; `IntPtr.Zero` if it was not added.
	///
	/// @return ID of the added callback; `IntPtr.Zero` if it was not added.
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	public delegate void OnCreateViewGroupDelegate([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Plugins.IG.ViewBase+Marshaler")] ViewGroup view_group);
	public static IntPtr AddOnCreateViewGroupCallback(OnCreateViewGroupDelegate func) {
		GetPlugin();
		if (func == null) return IntPtr.Zero;
		GCHandle handle = GCHandle.Alloc(func);
		IntPtr id = Manager_addOnCreateViewGroupCallback(self, Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(handle));
		if (id == IntPtr.Zero) handle.Free();
		return id;
	}
	
	/// Removes the function that is called when view groups are created.
	///
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	/// @param id Pointer to the function to remove returned by addOnCreateViewGroupCallback().
	///
	/// `true` if the callback is removed; otherwise, `false`.
	///
	/// @return `true` if the callback is removed; otherwise, `false`.
	public static bool RemoveOnCreateViewGroupCallback(IntPtr id) {
		GetPlugin();
		return Manager_removeOnCreateViewGroupCallback(self, id);
	}
	
	/// Removes all functions that are called when view groups are created.
	///
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	public static void ClearOnCreateViewGroupCallbacks() {
		GetPlugin();
		Manager_clearOnCreateViewGroupCallbacks(self);
	}
	
	/// Adds a function to be called when entities are created.
	///
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	/// @param func Pointer to the callback to add.
	///
	/// ID of the added callback; `IntPtr.Zero` if it was not added.
	///
	/// @return ID of the added callback; `IntPtr.Zero` if it was not added.
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	public delegate void OnCreateEntityDelegate([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Plugins.IG.Entity+Marshaler")] Entity entity);
	public static IntPtr AddOnCreateEntityCallback(OnCreateEntityDelegate func) {
		GetPlugin();
		if (func == null) return IntPtr.Zero;
		GCHandle handle = GCHandle.Alloc(func);
		IntPtr id = Manager_addOnCreateEntityCallback(self, Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(handle));
		if (id == IntPtr.Zero) handle.Free();
		return id;
	}
	
	/// Removes the function that is called when entities are created.
	///
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	/// @param id Pointer to the function to remove returned by addOnCreateEntityCallback().
	///
	/// `true` if the callback is removed; otherwise, `false`.
	///
	/// @return `true` if the callback is removed; otherwise, `false`.
	public static bool RemoveOnCreateEntityCallback(IntPtr id) {
		GetPlugin();
		return Manager_removeOnCreateEntityCallback(self, id);
	}
	
	/// Removes all functions that are called when entities are created.
	///
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	public static void ClearOnCreateEntityCallbacks() {
		GetPlugin();
		Manager_clearOnCreateEntityCallbacks(self);
	}
	
	/// Sets a callback to handle collision volume detections.
	///
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	/// @param func Callback to add.
	///
	/// ID of the added callback; `IntPtr.Zero` if it was not added.
	///
	/// @return ID of the added callback; `IntPtr.Zero` if it was not added.
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	public delegate void OnCollisionVolumeDetectedDelegate([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Plugins.IG.CollisionVolume+Marshaler")] CollisionVolume volume, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+ShapeContactMarshaler")] ShapeContact contact, long contacted_entity, int contacted_volume);
	public static IntPtr AddOnCollisionVolumeDetectedCallback(OnCollisionVolumeDetectedDelegate func) {
		GetPlugin();
		if (func == null) return IntPtr.Zero;
		GCHandle handle = GCHandle.Alloc(func);
		IntPtr id = Manager_addOnCollisionVolumeDetectedCallback(self, Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(handle));
		if (id == IntPtr.Zero) handle.Free();
		return id;
	}
	
	/// Removes current callback over volume collisions.
	///
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	/// @param id Pointer to the function to remove returned by addOnCollisionVolumeDetectedCallback().
	///
	/// `true` if the callback is removed; otherwise, `false`.
	///
	/// @return `true` if the callback is removed; otherwise, `false`.
	public static bool RemoveOnCollisionVolumeDetectedCallback(IntPtr id) {
		GetPlugin();
		return Manager_removeOnCollisionVolumeDetectedCallback(self, id);
	}
	
	/// Removes all functions that handles collision volume detections.
	///
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	public static void ClearOnCollisionVolumeDetectedCallbacks() {
		GetPlugin();
		Manager_clearOnCollisionVolumeDetectedCallbacks(self);
	}
	
	/// Adds a function to handle collision segment detections.
	///
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	/// @param func Callback to add.
	///
	/// ID of the added callback; `IntPtr.Zero` if it was not added.
	///
	/// @return ID of the added callback; `IntPtr.Zero` if it was not added.
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	public delegate void OnCollisionSegmentDetectedDelegate([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Plugins.IG.CollisionSegment+Marshaler")] CollisionSegment segment, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+ObjectMarshaler")] Object o, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+WorldIntersectionMarshaler")] WorldIntersection intersection);
	public static IntPtr AddOnCollisionSegmentDetectedCallback(OnCollisionSegmentDetectedDelegate func) {
		GetPlugin();
		if (func == null) return IntPtr.Zero;
		GCHandle handle = GCHandle.Alloc(func);
		IntPtr id = Manager_addOnCollisionSegmentDetectedCallback(self, Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(handle));
		if (id == IntPtr.Zero) handle.Free();
		return id;
	}
	
	/// Removes the function that handles collision segment detections.
	///
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	/// @param id Pointer to the function to remove returned by addOnCollisionSegmentDetectedCallback().
	///
	/// `true` if the callback is removed; otherwise, `false`.
	///
	/// @return `true` if the callback is removed; otherwise, `false`.
	public static bool RemoveOnCollisionSegmentDetectedCallback(IntPtr id) {
		GetPlugin();
		return Manager_removeOnCollisionSegmentDetectedCallback(self, id);
	}
	
	/// Removes all functions that handle collision segment detections.
	///
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	public static void ClearOnCollisionSegmentDetectedCallbacks() {
		GetPlugin();
		Manager_clearOnCollisionSegmentDetectedCallbacks(self);
	}
	
	/// Adds the function to be called when IG is initialized.
	///
	/// @param func Pointer to the callback to add.
	///
	/// ID of the added callback; `IntPtr.Zero` if it was not added.
	///
	/// @return ID of the added callback; `IntPtr.Zero` if it was not added.
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	public delegate void OnIGReadyDelegate();
	public static IntPtr AddOnIGReadyCallback(OnIGReadyDelegate func) {
		GetPlugin();
		if (func == null) return IntPtr.Zero;
		GCHandle handle = GCHandle.Alloc(func);
		IntPtr id = Manager_addOnIGReadyCallback(self, Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(handle));
		if (id == IntPtr.Zero) handle.Free();
		return id;
	}
	
	/// Removes the function that is called when IG is initialized.
	///
	/// @param id Pointer to the function to remove returned by addOnIGReadyCallback().
	///
	/// `true` if the callback is removed; otherwise, `false`.
	///
	/// @return `true` if the callback is removed; otherwise, `false`.
	public static bool RemoveOnIGReadyCallback(IntPtr id) {
		GetPlugin();
		return Manager_removeOnIGReadyCallback(self, id);
	}
	
	/// Removes all functions that are called when IG is initialized.
	///
	public static void ClearOnIGReadyCallbacks() {
		GetPlugin();
		Manager_clearOnIGReadyCallbacks(self);
	}
	
	/// Sets a callback to handle slave connection.
	///
	/// @param func Callback to add.
	///
	/// ID of the added callback; `IntPtr.Zero` if it was not added.
	///
	/// @return ID of the added callback; `IntPtr.Zero` if it was not added.
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	public delegate void OnSlaveConnectedDelegate(int slave_index, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string slave_name);
	public static IntPtr AddOnSlaveConnectedCallback(OnSlaveConnectedDelegate func) {
		GetPlugin();
		if (func == null) return IntPtr.Zero;
		GCHandle handle = GCHandle.Alloc(func);
		IntPtr id = Manager_addOnSlaveConnectedCallback(self, Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(handle));
		if (id == IntPtr.Zero) handle.Free();
		return id;
	}
	
	/// Removes the function that handle slave connection.
	///
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	/// @param id Pointer to the function to remove returned by addOnSlaveConnectedCallback().
	///
	/// `true` if the callback is removed; otherwise, `false`.
	///
	/// @return `true` if the callback is removed; otherwise, `false`.
	public static bool RemoveOnSlaveConnectedCallback(IntPtr id) {
		GetPlugin();
		return Manager_removeOnSlaveConnectedCallback(self, id);
	}
	
	/// Removes all functions that handle slave connection.
	///
	/// <i> Available: when `IsMaster` is `true` </i>
	///
	public static void ClearOnSlaveConnectedCallbacks() {
		GetPlugin();
		Manager_clearOnSlaveConnectedCallbacks(self);
	}
	
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	public delegate void OnSlaveDisconnectedDelegate(int slave_index);
	public static IntPtr AddOnSlaveDisconnectedCallback(OnSlaveDisconnectedDelegate func) {
		GetPlugin();
		if (func == null) return IntPtr.Zero;
		GCHandle handle = GCHandle.Alloc(func);
		IntPtr id = Manager_addOnSlaveDisconnectedCallback(self, Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(handle));
		if (id == IntPtr.Zero) handle.Free();
		return id;
	}
	public static bool RemoveOnSlaveDisconnectedCallback(IntPtr id) {
		GetPlugin();
		return Manager_removeOnSlaveDisconnectedCallback(self, id);
	}
	public static void ClearOnSlaveDisconnectedCallbacks() {
		GetPlugin();
		Manager_clearOnSlaveDisconnectedCallbacks(self);
	}
	
	/// @}
	
	#region Structures

	/// The IG surface intersection data.
	public struct IGIntersection {
		public int surface; ///< \~english Type of the surface. \~
		public uint mask;   ///< \~english A bitmask. \~
		public int object_id; ///< \~english The unique ID of the intersected object. \~
		public dvec3 point; ///< \~english The point in the coordinate system of hit. \~
		public vec3 normal; ///< \~english The unit surface normal vector at the point of the intersection.\~
		public vec4 texcoord; ///< \~english The unit texture coordinates of hit. \~
	}

	#endregion

	#endregion

	#region Native Imports

	/// <summary>
	/// Every import binds to this single wrapper library with the Cdecl convention. Renaming the
	/// library means changing every attribute in this region.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_get", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr IG_Manager_get();
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_isMaster", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool IG_Manager_isMaster(IntPtr self);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_isReady", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool IG_Manager_isReady(IntPtr self);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_setFreeze", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void IG_Manager_setFreeze(IntPtr self, [MarshalAs(UnmanagedType.U1)] bool freeze);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_isFreeze", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool IG_Manager_isFreeze(IntPtr self);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_getIFps", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float IG_Manager_getIFps(IntPtr self);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_loadDatabase", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool IG_Manager_loadDatabase(IntPtr self, int database_id);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_reloadDatabase", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void IG_Manager_reloadDatabase(IntPtr self);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_unloadDatabase", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void IG_Manager_unloadDatabase(IntPtr self);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_getCurrentDatabaseID", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int IG_Manager_getCurrentDatabaseID(IntPtr self);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_getDatabaseID", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int IG_Manager_getDatabaseID(IntPtr self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string world_name);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_getDatabaseName", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
	internal static extern string IG_Manager_getDatabaseName(IntPtr self, int id);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_isDatabaseLoaded", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool IG_Manager_isDatabaseLoaded(IntPtr self);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_getConfig", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr IG_Manager_getConfig(IntPtr self);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_getSkyMap", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr IG_Manager_getSkyMap(IntPtr self);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_getMeteo", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr IG_Manager_getMeteo(IntPtr self);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_getLightController", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr IG_Manager_getLightController(IntPtr self);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_getConverter", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr IG_Manager_getConverter(IntPtr self);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_reloadConfig", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void IG_Manager_reloadConfig(IntPtr self);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_setDistanceScale", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void IG_Manager_setDistanceScale(IntPtr self, float scale);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_setAdaptiveQualitySystemMode", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void IG_Manager_setAdaptiveQualitySystemMode(IntPtr self, int mode);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_getView", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr IG_Manager_getView(IntPtr self, int view_id, [MarshalAs(UnmanagedType.U1)] bool auto_create);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_removeView", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool IG_Manager_removeView(IntPtr self, int view_id);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_isViewExist", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool IG_Manager_isViewExist(IntPtr self, int view_id);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_getViewGroup", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr IG_Manager_getViewGroup(IntPtr self, int view_group_id, [MarshalAs(UnmanagedType.U1)] bool auto_create);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_removeViewGroup", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool IG_Manager_removeViewGroup(IntPtr self, int view_grop_id);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_isViewGroupExist", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool IG_Manager_isViewGroupExist(IntPtr self, int view_group_id);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_getEntity", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr IG_Manager_getEntity(IntPtr self, long entity_id, [MarshalAs(UnmanagedType.U1)] bool auto_create);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_removeEntity", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool IG_Manager_removeEntity(IntPtr self, long entity_id);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_isEntityExist", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool IG_Manager_isEntityExist(IntPtr self, long entity_id);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_findEntity", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr IG_Manager_findEntity(IntPtr self, HandleRef node);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_destroyObjects", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void IG_Manager_destroyObjects(IntPtr self);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_findEntityType", CallingConvention = CallingConvention.Cdecl)]
	internal static extern long IG_Manager_findEntityType(IntPtr self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string type_name);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_checkEntityType", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool IG_Manager_checkEntityType(IntPtr self, long entity_type);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_findComponentID", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int IG_Manager_findComponentID(IntPtr self, long entity_type, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_findArticulatedPartID", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int IG_Manager_findArticulatedPartID(IntPtr self, long entity_type, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_setCurrentView", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void IG_Manager_setCurrentView(IntPtr self, int view);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_getCurrentView", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int IG_Manager_getCurrentView(IntPtr self);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_setSlaveView", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void IG_Manager_setSlaveView(IntPtr self, int slave_index, int view_id);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_getSlaveView", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int IG_Manager_getSlaveView(IntPtr self, int slave_index);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_setSlaveViewByName", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void IG_Manager_setSlaveViewByName(IntPtr self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string slave_name, int view_id);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_getSlaveViewByName", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int IG_Manager_getSlaveViewByName(IntPtr self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string slave_name);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_setInterpolation", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void IG_Manager_setInterpolation(IntPtr self, [MarshalAs(UnmanagedType.U1)] bool interpolation);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_isInterpolation", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool IG_Manager_isInterpolation(IntPtr self);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_setInterpolationLerp", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void IG_Manager_setInterpolationLerp(IntPtr self, [MarshalAs(UnmanagedType.U1)] bool lerp);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_isInterpolationLerp", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool IG_Manager_isInterpolationLerp(IntPtr self);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_setInterpolationTime", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void IG_Manager_setInterpolationTime(IntPtr self, double time);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_getInterpolationTime", CallingConvention = CallingConvention.Cdecl)]
	internal static extern double IG_Manager_getInterpolationTime(IntPtr self);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_setInterpolationPeriod", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void IG_Manager_setInterpolationPeriod(IntPtr self, double period);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_getInterpolationPeriod", CallingConvention = CallingConvention.Cdecl)]
	internal static extern double IG_Manager_getInterpolationPeriod(IntPtr self);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_setExtrapolationPeriod", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void IG_Manager_setExtrapolationPeriod(IntPtr self, double period);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_getExtrapolationPeriod", CallingConvention = CallingConvention.Cdecl)]
	internal static extern double IG_Manager_getExtrapolationPeriod(IntPtr self);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_setInterpolationLerpFactor", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void IG_Manager_setInterpolationLerpFactor(IntPtr self, double factor);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_getInterpolationLerpFactor", CallingConvention = CallingConvention.Cdecl)]
	internal static extern double IG_Manager_getInterpolationLerpFactor(IntPtr self);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_clearInterpolationData", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void IG_Manager_clearInterpolationData(IntPtr self);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_getTerrain", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr IG_Manager_getTerrain(IntPtr self);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_getGeodeticPivot", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr IG_Manager_getGeodeticPivot(IntPtr self);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_getGeodeticOrigin", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void IG_Manager_getGeodeticOrigin(IntPtr self, out dvec3 ret);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_isTerrainCurved", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool IG_Manager_isTerrainCurved(IntPtr self);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_getWater", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr IG_Manager_getWater(IntPtr self);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_setTerrainIntersectionMask", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void IG_Manager_setTerrainIntersectionMask(IntPtr self, int mask);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_getTerrainIntersectionMask", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int IG_Manager_getTerrainIntersectionMask(IntPtr self);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_setCollisionVolumeMask", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void IG_Manager_setCollisionVolumeMask(IntPtr self, int mask);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_getCollisionVolumeMask", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int IG_Manager_getCollisionVolumeMask(IntPtr self);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_getHatHot", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool IG_Manager_getHatHot(IntPtr self, in dvec3 geo_position, out double ret_hat, out double reg_hot, ref IGIntersection ret_intersection);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_getIntersection", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool IG_Manager_getIntersection(IntPtr self, in dvec3 p0, in dvec3 p1, int mask, out IntPtr ret_intersections, out int ret_intersections_size);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "wrapper_delete_IGIntersection_array", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void wrapper_delete_IGIntersection_array(IntPtr ptr);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_getNumSlaves", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int IG_Manager_getNumSlaves(IntPtr self);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_getSlaveName", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
	internal static extern string IG_Manager_getSlaveName(IntPtr self, int index);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_getSynckerName", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
	internal static extern string IG_Manager_getSynckerName(IntPtr self);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_loadNode", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr IG_Manager_loadNode(IntPtr self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string file_path);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_syncNode", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void IG_Manager_syncNode(IntPtr self, HandleRef node, byte mask);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_synckerCreate", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void IG_Manager_synckerCreate(IntPtr self, HandleRef node, byte mask);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_synckerDestroy", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void IG_Manager_synckerDestroy(IntPtr self, HandleRef node);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_isSyncNode", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool IG_Manager_isSyncNode(IntPtr self, HandleRef node);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_setDebugEnabled", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void IG_Manager_setDebugEnabled(IntPtr self, [MarshalAs(UnmanagedType.U1)] bool enabled);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_isDebugEnabled", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool IG_Manager_isDebugEnabled(IntPtr self);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_setDebugMode", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void IG_Manager_setDebugMode(IntPtr self, DEBUG_MODE mode, [MarshalAs(UnmanagedType.U1)] bool enabled);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_isDebugMode", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool IG_Manager_isDebugMode(IntPtr self, DEBUG_MODE mode);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_setDebugDuration", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void IG_Manager_setDebugDuration(IntPtr self, float duration);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_getDebugDuration", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float IG_Manager_getDebugDuration(IntPtr self);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_setDebugScreenspace", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void IG_Manager_setDebugScreenspace(IntPtr self, [MarshalAs(UnmanagedType.U1)] bool screenspace);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_isDebugScreenspace", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool IG_Manager_isDebugScreenspace(IntPtr self);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_setDebugDepth", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void IG_Manager_setDebugDepth(IntPtr self, [MarshalAs(UnmanagedType.U1)] bool depth);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_isDebugDepth", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool IG_Manager_isDebugDepth(IntPtr self);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_setDebugScale", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void IG_Manager_setDebugScale(IntPtr self, float scale);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_getDebugScale", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float IG_Manager_getDebugScale(IntPtr self);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_setPropertyWarningEnabled", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void IG_Manager_setPropertyWarningEnabled(IntPtr self, [MarshalAs(UnmanagedType.U1)] bool v);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "IG_Manager_sendUserMessage", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void IG_Manager_sendUserMessage(IntPtr self, byte packet_code, HandleRef send_message);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Manager_addOnUserMessageReceivedCallback", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr Manager_addOnUserMessageReceivedCallback(IntPtr self, byte packet_code, IntPtr func, IntPtr handle);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Manager_removeOnUserMessageReceivedCallback", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool Manager_removeOnUserMessageReceivedCallback(IntPtr self, IntPtr id);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Manager_clearOnUserMessageReceivedCallbacks", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Manager_clearOnUserMessageReceivedCallbacks(IntPtr self);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Manager_addOnCreateViewCallback", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr Manager_addOnCreateViewCallback(IntPtr self, IntPtr func, IntPtr handle);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Manager_removeOnCreateViewCallback", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool Manager_removeOnCreateViewCallback(IntPtr self, IntPtr id);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Manager_clearOnCreateViewCallbacks", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Manager_clearOnCreateViewCallbacks(IntPtr self);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Manager_addOnCreateViewGroupCallback", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr Manager_addOnCreateViewGroupCallback(IntPtr self, IntPtr func, IntPtr handle);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Manager_removeOnCreateViewGroupCallback", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool Manager_removeOnCreateViewGroupCallback(IntPtr self, IntPtr id);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Manager_clearOnCreateViewGroupCallbacks", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Manager_clearOnCreateViewGroupCallbacks(IntPtr self);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Manager_addOnCreateEntityCallback", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr Manager_addOnCreateEntityCallback(IntPtr self, IntPtr func, IntPtr handle);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Manager_removeOnCreateEntityCallback", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool Manager_removeOnCreateEntityCallback(IntPtr self, IntPtr id);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Manager_clearOnCreateEntityCallbacks", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Manager_clearOnCreateEntityCallbacks(IntPtr self);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Manager_addOnCollisionVolumeDetectedCallback", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr Manager_addOnCollisionVolumeDetectedCallback(IntPtr self, IntPtr func, IntPtr handle);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Manager_removeOnCollisionVolumeDetectedCallback", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool Manager_removeOnCollisionVolumeDetectedCallback(IntPtr self, IntPtr id);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Manager_clearOnCollisionVolumeDetectedCallbacks", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Manager_clearOnCollisionVolumeDetectedCallbacks(IntPtr self);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Manager_addOnCollisionSegmentDetectedCallback", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr Manager_addOnCollisionSegmentDetectedCallback(IntPtr self, IntPtr func, IntPtr handle);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Manager_removeOnCollisionSegmentDetectedCallback", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool Manager_removeOnCollisionSegmentDetectedCallback(IntPtr self, IntPtr id);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Manager_clearOnCollisionSegmentDetectedCallbacks", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Manager_clearOnCollisionSegmentDetectedCallbacks(IntPtr self);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Manager_addOnIGReadyCallback", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr Manager_addOnIGReadyCallback(IntPtr self, IntPtr func, IntPtr handle);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Manager_removeOnIGReadyCallback", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool Manager_removeOnIGReadyCallback(IntPtr self, IntPtr id);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Manager_clearOnIGReadyCallbacks", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Manager_clearOnIGReadyCallbacks(IntPtr self);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Manager_addOnSlaveConnectedCallback", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr Manager_addOnSlaveConnectedCallback(IntPtr self, IntPtr func, IntPtr handle);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Manager_removeOnSlaveConnectedCallback", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool Manager_removeOnSlaveConnectedCallback(IntPtr self, IntPtr id);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Manager_clearOnSlaveConnectedCallbacks", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Manager_clearOnSlaveConnectedCallbacks(IntPtr self);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Manager_addOnSlaveDisconnectedCallback", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr Manager_addOnSlaveDisconnectedCallback(IntPtr self, IntPtr func, IntPtr handle);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Manager_removeOnSlaveDisconnectedCallback", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool Manager_removeOnSlaveDisconnectedCallback(IntPtr self, IntPtr id);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Manager_clearOnSlaveDisconnectedCallbacks", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Manager_clearOnSlaveDisconnectedCallbacks(IntPtr self);
	#endregion

	#endregion
}
}
