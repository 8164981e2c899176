using System;
using System.Linq;
using System.Runtime.InteropServices;
using Dravorix;

#pragma warning disable 1591

namespace Dravorix
{
	public class World
	{
		public enum CALLBACK_INDEX
		{
			PRE_WORLD_LOAD,			// before executing the world load command
			POST_WORLD_LOAD,		// after successful finishing of the world load command
			PRE_WORLD_SAVE,			// before executing the world save command
			POST_WORLD_SAVE,		// after successful finishing of the world save command
			PRE_WORLD_CLEAR,		// before executing the world clear command
			POST_WORLD_CLEAR,		// after successful finishing of the world clear command
			PRE_NODE_SAVE,			// before executing the node save command
			POST_NODE_SAVE,			// after successful finishing of the node save command
			PRE_WORLD_INIT,			// before executing the world init command
			POST_WORLD_INIT,		// after executing the world init command
			PRE_WORLD_SHUTDOWN,		// before executing the world shutdown command
			POST_WORLD_SHUTDOWN,	// after executing the world shutdown command
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void World_setPath(
			[MarshalAs(UnmanagedType.CustomMarshaler,MarshalType=("Dravorix.Wrapper+UTF8Marshaler"))] string path);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler,MarshalType=("Dravorix.Wrapper+UTF8Marshaler"))]
		internal static extern string World_getPath();
		
		internal static unsafe void InternalSetPath(string path) {
#if DRAVORIX_DOUBLE
			World_setPath(path);
#else
			World_setPath(path);
#endif
		}
		
		internal static unsafe string InternalGetPath() {
#if DRAVORIX_DOUBLE
			return World_getPath();
#else
			return World_getPath();
#endif
		}
		
		public static string Path {
			get { return World.InternalGetPath(); }
			set { World.InternalSetPath(value); }
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void World_setScriptName(
			[MarshalAs(UnmanagedType.CustomMarshaler,MarshalType=("Dravorix.Wrapper+UTF8Marshaler"))] string name);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler,MarshalType=("Dravorix.Wrapper+UTF8Marshaler"))]
		internal static extern string World_getScriptName();
		
		internal static unsafe void InternalSetScriptName(string name) {
#if DRAVORIX_DOUBLE
			World_setScriptName(name);
#else
			World_setScriptName(name);
#endif
		}
		
		internal static unsafe string InternalGetScriptName() {
#if DRAVORIX_DOUBLE
			return World_getScriptName();
#else
			return World_getScriptName();
#endif
		}
		
		public static string ScriptName {
			get { return World.InternalGetScriptName(); }
			set { World.InternalSetScriptName(value); }
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void World_setRenderSettings(
			[MarshalAs(UnmanagedType.CustomMarshaler,MarshalType=("Dravorix.Wrapper+UTF8Marshaler"))] string settings);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler,MarshalType=("Dravorix.Wrapper+UTF8Marshaler"))]
		internal static extern string World_getRenderSettings();
		
		internal static unsafe void InternalSetRenderSettings(string settings) {
#if DRAVORIX_DOUBLE
			World_setRenderSettings(settings);
#else
			World_setRenderSettings(settings);
#endif
		}
		
		internal static unsafe string InternalGetRenderSettings() {
#if DRAVORIX_DOUBLE
			return World_getRenderSettings();
#else
			return World_getRenderSettings();
#endif
		}
		
		public static string RenderSettings {
			get { return World.InternalGetRenderSettings(); }
			set { World.InternalSetRenderSettings(value); }
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void World_setSoundSettings(
			[MarshalAs(UnmanagedType.CustomMarshaler,MarshalType=("Dravorix.Wrapper+UTF8Marshaler"))] string settings);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler,MarshalType=("Dravorix.Wrapper+UTF8Marshaler"))]
		internal static extern string World_getSoundSettings();
		
		internal static unsafe void InternalSetSoundSettings(string settings) {
#if DRAVORIX_DOUBLE
			World_setSoundSettings(settings);
#else
			World_setSoundSettings(settings);
#endif
		}
		
		internal static unsafe string InternalGetSoundSettings() {
#if DRAVORIX_DOUBLE
			return World_getSoundSettings();
#else
			return World_getSoundSettings();
#endif
		}
		
		public static string SoundSettings {
			get { return World.InternalGetSoundSettings(); }
			set { World.InternalSetSoundSettings(value); }
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void World_setPhysicsSettings(
			[MarshalAs(UnmanagedType.CustomMarshaler,MarshalType=("Dravorix.Wrapper+UTF8Marshaler"))] string settings);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler,MarshalType=("Dravorix.Wrapper+UTF8Marshaler"))]
		internal static extern string World_getPhysicsSettings();
		
		internal static unsafe void InternalSetPhysicsSettings(string settings) {
#if DRAVORIX_DOUBLE
			World_setPhysicsSettings(settings);
#else
			World_setPhysicsSettings(settings);
#endif
		}
		
		internal static unsafe string InternalGetPhysicsSettings() {
#if DRAVORIX_DOUBLE
			return World_getPhysicsSettings();
#else
			return World_getPhysicsSettings();
#endif
		}
		
		public static string PhysicsSettings {
			get { return World.InternalGetPhysicsSettings(); }
			set { World.InternalSetPhysicsSettings(value); }
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool World_isLoaded();
		
		internal static unsafe bool InternalIsLoaded() {
#if DRAVORIX_DOUBLE
			return World_isLoaded();
#else
			return World_isLoaded();
#endif
		}
		
		public static bool IsLoaded {
			get { return World.InternalIsLoaded(); }
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void World_setBudget(
			float budget);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float World_getBudget();
		
		internal static unsafe void InternalSetBudget(float budget) {
#if DRAVORIX_DOUBLE
			World_setBudget(budget);
#else
			World_setBudget(budget);
#endif
		}
		
		internal static unsafe float InternalGetBudget() {
#if DRAVORIX_DOUBLE
			return World_getBudget();
#else
			return World_getBudget();
#endif
		}
		
		public static float Budget {
			get { return World.InternalGetBudget(); }
			set { World.InternalSetBudget(value); }
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void World_setDistance(
			float distance);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float World_getDistance();
		
		internal static unsafe void InternalSetDistance(float distance) {
#if DRAVORIX_DOUBLE
			World_setDistance(distance);
#else
			World_setDistance(distance);
#endif
		}
		
		internal static unsafe float InternalGetDistance() {
#if DRAVORIX_DOUBLE
			return World_getDistance();
#else
			return World_getDistance();
#endif
		}
		
		public static float Distance {
			get { return World.InternalGetDistance(); }
			set { World.InternalSetDistance(value); }
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void World_setUpdateGridSize(
			float size);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float World_getUpdateGridSize();
		
		internal static unsafe void InternalSetUpdateGridSize(float size) {
#if DRAVORIX_DOUBLE
			World_setUpdateGridSize(size);
#else
			World_setUpdateGridSize(size);
#endif
		}
		
		internal static unsafe float InternalGetUpdateGridSize() {
#if DRAVORIX_DOUBLE
			return World_getUpdateGridSize();
#else
			return World_getUpdateGridSize();
#endif
		}
		
		public static float UpdateGridSize {
			get { return World.InternalGetUpdateGridSize(); }
			set { World.InternalSetUpdateGridSize(value); }
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void World_setScriptExecute(
			[MarshalAs(UnmanagedType.U1)] bool execute);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool World_isScriptExecute();
		
		internal static unsafe void InternalSetScriptExecute(bool execute) {
#if DRAVORIX_DOUBLE
			World_setScriptExecute(execute);
#else
			World_setScriptExecute(execute);
#endif
		}
		
		internal static unsafe bool InternalIsScriptExecute() {
#if DRAVORIX_DOUBLE
			return World_isScriptExecute();
#else
			return World_isScriptExecute();
#endif
		}
		
		public static bool ScriptExecute {
			get { return World.InternalIsScriptExecute(); }
			set { World.InternalSetScriptExecute(value); }
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void World_setAutoReloadNodeReferences(
			[MarshalAs(UnmanagedType.U1)] bool references);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool World_isAutoReloadNodeReferences();
		
		internal static unsafe void InternalSetAutoReloadNodeReferences(bool references) {
#if DRAVORIX_DOUBLE
			World_setAutoReloadNodeReferences(references);
#else
			World_setAutoReloadNodeReferences(references);
#endif
		}
		
		internal static unsafe bool InternalIsAutoReloadNodeReferences() {
#if DRAVORIX_DOUBLE
			return World_isAutoReloadNodeReferences();
#else
			return World_isAutoReloadNodeReferences();
#endif
		}
		
		public static bool AutoReloadNodeReferences {
			get { return World.InternalIsAutoReloadNodeReferences(); }
			set { World.InternalSetAutoReloadNodeReferences(value); }
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void World_setUnpackNodeReferences(
			[MarshalAs(UnmanagedType.U1)] bool references);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool World_isUnpackNodeReferences();
		
		internal static unsafe void InternalSetUnpackNodeReferences(bool references) {
#if DRAVORIX_DOUBLE
			World_setUnpackNodeReferences(references);
#else
			World_setUnpackNodeReferences(references);
#endif
		}
		
		internal static unsafe bool InternalIsUnpackNodeReferences() {
#if DRAVORIX_DOUBLE
			return World_isUnpackNodeReferences();
#else
			return World_isUnpackNodeReferences();
#endif
		}
		
		public static bool UnpackNodeReferences {
			get { return World.InternalIsUnpackNodeReferences(); }
			set { World.InternalSetUnpackNodeReferences(value); }
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void World_setData(
			[MarshalAs(UnmanagedType.CustomMarshaler,MarshalType=("Dravorix.Wrapper+UTF8Marshaler"))] string name,
			[MarshalAs(UnmanagedType.CustomMarshaler,MarshalType=("Dravorix.Wrapper+UTF8Marshaler"))] string data);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler,MarshalType=("Dravorix.Wrapper+UTF8Marshaler"))]
		internal static extern string World_getData(
			[MarshalAs(UnmanagedType.CustomMarshaler,MarshalType=("Dravorix.Wrapper+UTF8Marshaler"))] string name);
		
		public static void SetData(string name,string data) {
#if DRAVORIX_DOUBLE
			World_setData(name,data);
#else
			World_setData(name,data);
#endif
		}
		
		public static string GetData(string name) {
#if DRAVORIX_DOUBLE
			return World_getData(name);
#else
			return World_getData(name);
#endif
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool World_loadWorld(
			[MarshalAs(UnmanagedType.CustomMarshaler,MarshalType=("Dravorix.Wrapper+UTF8Marshaler"))] string path);
		
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool World_loadWorld_1(
			[MarshalAs(UnmanagedType.CustomMarshaler,MarshalType=("Dravorix.Wrapper+UTF8Marshaler"))] string path,
			[MarshalAs(UnmanagedType.U1)] bool partial_path);
		
		public static bool LoadWorld(string path) {
#if DRAVORIX_DOUBLE
			return World_loadWorld(path);
#else
			return World_loadWorld(path);
#endif
		}
		
		public static bool LoadWorld(string path,bool partial_path) {
#if DRAVORIX_DOUBLE
			return World_loadWorld_1(path,partial_path);
#else
			return World_loadWorld_1(path,partial_path);
#endif
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool World_loadWorldForce(
			[MarshalAs(UnmanagedType.CustomMarshaler,MarshalType=("Dravorix.Wrapper+UTF8Marshaler"))] string path);
		
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool World_loadWorldForce_1(
			[MarshalAs(UnmanagedType.CustomMarshaler,MarshalType=("Dravorix.Wrapper+UTF8Marshaler"))] string path,
			[MarshalAs(UnmanagedType.U1)] bool partial_path);
		
		public static bool LoadWorldForce(string path) {
#if DRAVORIX_DOUBLE
			return World_loadWorldForce(path);
#else
			return World_loadWorldForce(path);
#endif
		}
		
		public static bool LoadWorldForce(string path,bool partial_path) {
#if DRAVORIX_DOUBLE
			return World_loadWorldForce_1(path,partial_path);
#else
			return World_loadWorldForce_1(path,partial_path);
#endif
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool World_addWorld(
			[MarshalAs(UnmanagedType.CustomMarshaler,MarshalType=("Dravorix.Wrapper+UTF8Marshaler"))] string name);
		
		public static bool AddWorld(string name) {
#if DRAVORIX_DOUBLE
			return World_addWorld(name);
#else
			return World_addWorld(name);
#endif
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool World_saveWorld();
		
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool World_saveWorld_1(
			[MarshalAs(UnmanagedType.CustomMarshaler,MarshalType=("Dravorix.Wrapper+UTF8Marshaler"))] string path);
		
		public static bool SaveWorld() {
#if DRAVORIX_DOUBLE
			return World_saveWorld();
#else
			return World_saveWorld();
#endif
		}
		
		public static bool SaveWorld(string path) {
#if DRAVORIX_DOUBLE
			return World_saveWorld_1(path);
#else
			return World_saveWorld_1(path);
#endif
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool World_reloadWorld();
		
		public static bool ReloadWorld() {
#if DRAVORIX_DOUBLE
			return World_reloadWorld();
#else
			return World_reloadWorld();
#endif
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool World_quitWorld();
		
		public static bool QuitWorld() {
#if DRAVORIX_DOUBLE
			return World_quitWorld();
#else
			return World_quitWorld();
#endif
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool World_isLoadWorldRequested();
		
		internal static unsafe bool InternalIsLoadWorldRequested() {
#if DRAVORIX_DOUBLE
			return World_isLoadWorldRequested();
#else
			return World_isLoadWorldRequested();
#endif
		}
		
		public static bool IsLoadWorldRequested {
			get { return World.InternalIsLoadWorldRequested(); }
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler,MarshalType=("Dravorix.Wrapper+UTF8Marshaler"))]
		internal static extern string World_getLoadWorldRequestPath();
		
		internal static unsafe string InternalGetLoadWorldRequestPath() {
#if DRAVORIX_DOUBLE
			return World_getLoadWorldRequestPath();
#else
			return World_getLoadWorldRequestPath();
#endif
		}
		
		public static string LoadWorldRequestPath {
			get { return World.InternalGetLoadWorldRequestPath(); }
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void World_updateSpatial();
		
		public static void UpdateSpatial() {
#if DRAVORIX_DOUBLE
			World_updateSpatial();
#else
			World_updateSpatial();
#endif
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool World_isNode(
			int id);
		
		public static bool IsNode(int id) {
#if DRAVORIX_DOUBLE
			return World_isNode(id);
#else
			return World_isNode(id);
#endif
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void World_getNodes(out IntPtr nodes, out int nodes_size);
		
		public static void GetNodes(System.Collections.Generic.ICollection<Node> nodes) {
#if DRAVORIX_DOUBLE
			nodes.Clear();
			
			IntPtr nodes_ptr = IntPtr.Zero;
			
			
			int nodes_size = 0;
			
			try {
				World_getNodes(out nodes_ptr, out nodes_size);
				for (int i = 0; i < nodes_size; i++) {
					var ptr = System.IntPtr.Add(nodes_ptr,i*Marshal.SizeOf(typeof(IntPtr)));
					var value = (IntPtr)Marshal.PtrToStructure(ptr,typeof(IntPtr));

					nodes.Add(CreateUtils.GetNodeFromPtr(value));
				}
			} finally {
				
				
				DeleteUtils.delete_Node_array(nodes_ptr);
			}
#else
			nodes.Clear();
			
			IntPtr nodes_ptr = IntPtr.Zero;
			
			
			int nodes_size = 0;
			
			try {
				World_getNodes(out nodes_ptr, out nodes_size);
				for (int i = 0; i < nodes_size; i++) {
					var ptr = System.IntPtr.Add(nodes_ptr,i*Marshal.SizeOf(typeof(IntPtr)));
					var value = (IntPtr)Marshal.PtrToStructure(ptr,typeof(IntPtr));

					nodes.Add(CreateUtils.GetNodeFromPtr(value));
				}
			} finally {
				
				
				DeleteUtils.delete_Node_array(nodes_ptr);
			}
#endif
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool World_clearNode(
			[MarshalAs(UnmanagedType.CustomMarshaler,MarshalType=("Dravorix.Wrapper+UTF8Marshaler"))] string name);
		
		public static bool ClearNode(string name) {
#if DRAVORIX_DOUBLE
			return World_clearNode(name);
#else
			return World_clearNode(name);
#endif
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr World_loadNode(
			[MarshalAs(UnmanagedType.CustomMarshaler,MarshalType=("Dravorix.Wrapper+UTF8Marshaler"))] string name,
			int cache);
		
		public static Node LoadNode(string name,int cache = 1) {
#if DRAVORIX_DOUBLE
			return CreateUtils.GetNodeFromPtr(World_loadNode(name, cache));
#else
			return CreateUtils.GetNodeFromPtr(World_loadNode(name, cache));
#endif
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int World_loadNodes(
			[MarshalAs(UnmanagedType.CustomMarshaler,MarshalType=("Dravorix.Wrapper+UTF8Marshaler"))] string name,
			out IntPtr nodes, out int nodes_size);
		
		public static int LoadNodes(string name,System.Collections.Generic.ICollection<Node> nodes) {
#if DRAVORIX_DOUBLE
			nodes.Clear();
			
			IntPtr nodes_ptr = IntPtr.Zero;
			
			
			int nodes_size = 0;
			
			try {
				int result = World_loadNodes(name, out nodes_ptr, out nodes_size);
				for (int i = 0; i < nodes_size; i++) {
					var ptr = System.IntPtr.Add(nodes_ptr,i*Marshal.SizeOf(typeof(IntPtr)));
					var value = (IntPtr)Marshal.PtrToStructure(ptr,typeof(IntPtr));

					nodes.Add(CreateUtils.GetNodeFromPtr(value));
				}
				return result;
			} finally {
				
				
				DeleteUtils.delete_Node_array(nodes_ptr);
			}
#else
			nodes.Clear();
			
			IntPtr nodes_ptr = IntPtr.Zero;
			
			
			int nodes_size = 0;
			
			try {
				int result = World_loadNodes(name, out nodes_ptr, out nodes_size);
				for (int i = 0; i < nodes_size; i++) {
					var ptr = System.IntPtr.Add(nodes_ptr,i*Marshal.SizeOf(typeof(IntPtr)));
					var value = (IntPtr)Marshal.PtrToStructure(ptr,typeof(IntPtr));

					nodes.Add(CreateUtils.GetNodeFromPtr(value));
				}
				return result;
			} finally {
				
				
				DeleteUtils.delete_Node_array(nodes_ptr);
			}
#endif
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool World_saveNode(
			[MarshalAs(UnmanagedType.CustomMarshaler,MarshalType=("Dravorix.Wrapper+UTF8Marshaler"))] string name,
			System.Runtime.InteropServices.HandleRef node,
			int binary);
		
		public static bool SaveNode(string name,Node node,int binary = 0) {
#if DRAVORIX_DOUBLE
			return World_saveNode(name, Node.GetSelf(node), binary);
#else
			return World_saveNode(name, Node.GetSelf(node), binary);
#endif
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int World_saveNodes(
			[MarshalAs(UnmanagedType.CustomMarshaler,MarshalType=("Dravorix.Wrapper+UTF8Marshaler"))] string name,
			IntPtr[] nodes,
			int nodes_length,int binary);
		
		public static int SaveNodes(string name,Node[] nodes,int binary = 0) {
#if DRAVORIX_DOUBLE
			return World_saveNodes(name, nodes.Select<Node,IntPtr>(x => Node.GetSelf(x).Handle).ToArray(),nodes.Length, binary);
#else
			return World_saveNodes(name, nodes.Select<Node,IntPtr>(x => Node.GetSelf(x).Handle).ToArray(),nodes.Length, binary);
#endif
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr World_getNodeByName(
			[MarshalAs(UnmanagedType.CustomMarshaler,MarshalType=("Dravorix.Wrapper+UTF8Marshaler"))] string name);
		
		public static Node GetNodeByName(string name) {
#if DRAVORIX_DOUBLE
			return CreateUtils.GetNodeFromPtr(World_getNodeByName(name));
#else
			return CreateUtils.GetNodeFromPtr(World_getNodeByName(name));
#endif
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void World_getNodesByName(
			[MarshalAs(UnmanagedType.CustomMarshaler,MarshalType=("Dravorix.Wrapper+UTF8Marshaler"))] string name,
			out IntPtr nodes, out int nodes_size);
		
		public static void GetNodesByName(string name,System.Collections.Generic.ICollection<Node> nodes) {
#if DRAVORIX_DOUBLE
			nodes.Clear();
			
			IntPtr nodes_ptr = IntPtr.Zero;
			
			
			int nodes_size = 0;
			
			try {
				World_getNodesByName(name, out nodes_ptr, out nodes_size);
				for (int i = 0; i < nodes_size; i++) {
					var ptr = System.IntPtr.Add(nodes_ptr,i*Marshal.SizeOf(typeof(IntPtr)));
					var value = (IntPtr)Marshal.PtrToStructure(ptr,typeof(IntPtr));

					nodes.Add(CreateUtils.GetNodeFromPtr(value));
				}
			} finally {
				
				
				DeleteUtils.delete_Node_array(nodes_ptr);
			}
#else
			nodes.Clear();
			
			IntPtr nodes_ptr = IntPtr.Zero;
			
			
			int nodes_size = 0;
			
			try {
				World_getNodesByName(name, out nodes_ptr, out nodes_size);
				for (int i = 0; i < nodes_size; i++) {
					var ptr = System.IntPtr.Add(nodes_ptr,i*Marshal.SizeOf(typeof(IntPtr)));
					var value = (IntPtr)Marshal.PtrToStructure(ptr,typeof(IntPtr));

					nodes.Add(CreateUtils.GetNodeFromPtr(value));
				}
			} finally {
				
				
				DeleteUtils.delete_Node_array(nodes_ptr);
			}
#endif
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr World_getNodeByType(
			int type);
		
		public static Node GetNodeByType(int type) {
#if DRAVORIX_DOUBLE
			return CreateUtils.GetNodeFromPtr(World_getNodeByType(type));
#else
			return CreateUtils.GetNodeFromPtr(World_getNodeByType(type));
#endif
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void World_getNodesByType(
			int type,
			out IntPtr nodes, out int nodes_size);
		
		public static void GetNodesByType(int type,System.Collections.Generic.ICollection<Node> nodes) {
#if DRAVORIX_DOUBLE
			nodes.Clear();
			
			IntPtr nodes_ptr = IntPtr.Zero;
			
			
			int nodes_size = 0;
			
			try {
				World_getNodesByType(type, out nodes_ptr, out nodes_size);
				for (int i = 0; i < nodes_size; i++) {
					var ptr = System.IntPtr.Add(nodes_ptr,i*Marshal.SizeOf(typeof(IntPtr)));
					var value = (IntPtr)Marshal.PtrToStructure(ptr,typeof(IntPtr));

					nodes.Add(CreateUtils.GetNodeFromPtr(value));
				}
			} finally {
				
				
				DeleteUtils.delete_Node_array(nodes_ptr);
			}
#else
			nodes.Clear();
			
			IntPtr nodes_ptr = IntPtr.Zero;
			
			
			int nodes_size = 0;
			
			try {
				World_getNodesByType(type, out nodes_ptr, out nodes_size);
				for (int i = 0; i < nodes_size; i++) {
					var ptr = System.IntPtr.Add(nodes_ptr,i*Marshal.SizeOf(typeof(IntPtr)));
					var value = (IntPtr)Marshal.PtrToStructure(ptr,typeof(IntPtr));

					nodes.Add(CreateUtils.GetNodeFromPtr(value));
				}
			} finally {
				
				
				DeleteUtils.delete_Node_array(nodes_ptr);
			}
#endif
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr World_getNodeByID(
			int node_id);
		
		public static Node GetNodeByID(int node_id) {
#if DRAVORIX_DOUBLE
			return CreateUtils.GetNodeFromPtr(World_getNodeByID(node_id));
#else
			return CreateUtils.GetNodeFromPtr(World_getNodeByID(node_id));
#endif
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void World_getRootNodes(out IntPtr nodes, out int nodes_size);
		
		public static void GetRootNodes(System.Collections.Generic.ICollection<Node> nodes) {
#if DRAVORIX_DOUBLE
			nodes.Clear();
			
			IntPtr nodes_ptr = IntPtr.Zero;
			
			
			int nodes_size = 0;
			
			try {
				World_getRootNodes(out nodes_ptr, out nodes_size);
				for (int i = 0; i < nodes_size; i++) {
					var ptr = System.IntPtr.Add(nodes_ptr,i*Marshal.SizeOf(typeof(IntPtr)));
					var value = (IntPtr)Marshal.PtrToStructure(ptr,typeof(IntPtr));

					nodes.Add(CreateUtils.GetNodeFromPtr(value));
				}
			} finally {
				
				
				DeleteUtils.delete_Node_array(nodes_ptr);
			}
#else
			nodes.Clear();
			
			IntPtr nodes_ptr = IntPtr.Zero;
			
			
			int nodes_size = 0;
			
			try {
				World_getRootNodes(out nodes_ptr, out nodes_size);
				for (int i = 0; i < nodes_size; i++) {
					var ptr = System.IntPtr.Add(nodes_ptr,i*Marshal.SizeOf(typeof(IntPtr)));
					var value = (IntPtr)Marshal.PtrToStructure(ptr,typeof(IntPtr));

					nodes.Add(CreateUtils.GetNodeFromPtr(value));
				}
			} finally {
				
				
				DeleteUtils.delete_Node_array(nodes_ptr);
			}
#endif
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int World_getRootNodeIndex(
			System.Runtime.InteropServices.HandleRef node);
		
		public static int GetRootNodeIndex(Node node) {
#if DRAVORIX_DOUBLE
			return World_getRootNodeIndex(Node.GetSelf(node));
#else
			return World_getRootNodeIndex(Node.GetSelf(node));
#endif
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void World_setRootNodeIndex(
			System.Runtime.InteropServices.HandleRef node,
			int index);
		
		public static void SetRootNodeIndex(Node node,int index) {
#if DRAVORIX_DOUBLE
			World_setRootNodeIndex(Node.GetSelf(node), index);
#else
			World_setRootNodeIndex(Node.GetSelf(node), index);
#endif
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool World_isNode_1(
			[MarshalAs(UnmanagedType.CustomMarshaler,MarshalType=("Dravorix.Wrapper+UTF8Marshaler"))] string name);
		
		public static bool IsNode(string name) {
#if DRAVORIX_DOUBLE
			return World_isNode_1(name);
#else
			return World_isNode_1(name);
#endif
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool World_getCollision(
			in Dravorix.WorldBoundBox bb,
			out IntPtr objects, out int objects_size);
		
		public static bool GetCollision(in Dravorix.WorldBoundBox bb,System.Collections.Generic.ICollection<Dravorix.Object> objects) {
#if DRAVORIX_DOUBLE
			objects.Clear();
			
			IntPtr objects_ptr = IntPtr.Zero;
			
			
			int objects_size = 0;
			
			try {
				bool result = World_getCollision(in bb, out objects_ptr, out objects_size);
				for (int i = 0; i < objects_size; i++) {
					var ptr = System.IntPtr.Add(objects_ptr,i*Marshal.SizeOf(typeof(IntPtr)));
					var value = (IntPtr)Marshal.PtrToStructure(ptr,typeof(IntPtr));

					objects.Add(CreateUtils.GetNodeFromPtr(value) as Dravorix.Object);
				}
				return result;
			} finally {
				
				
				DeleteUtils.delete_Object_array(objects_ptr);
			}
#else
			objects.Clear();
			
			IntPtr objects_ptr = IntPtr.Zero;
			
			
			int objects_size = 0;
			
			try {
				bool result = World_getCollision(in bb, out objects_ptr, out objects_size);
				for (int i = 0; i < objects_size; i++) {
					var ptr = System.IntPtr.Add(objects_ptr,i*Marshal.SizeOf(typeof(IntPtr)));
					var value = (IntPtr)Marshal.PtrToStructure(ptr,typeof(IntPtr));

					objects.Add(CreateUtils.GetNodeFromPtr(value) as Dravorix.Object);
				}
				return result;
			} finally {
				
				
				DeleteUtils.delete_Object_array(objects_ptr);
			}
#endif
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool World_getCollision_1(
			in Dravorix.WorldBoundSphere bs,
			out IntPtr objects, out int objects_size);
		
		public static bool GetCollision(in Dravorix.WorldBoundSphere bs,System.Collections.Generic.ICollection<Dravorix.Object> objects) {
#if DRAVORIX_DOUBLE
			objects.Clear();
			
			IntPtr objects_ptr = IntPtr.Zero;
			
			
			int objects_size = 0;
			
			try {
				bool result = World_getCollision_1(in bs, out objects_ptr, out objects_size);
				for (int i = 0; i < objects_size; i++) {
					var ptr = System.IntPtr.Add(objects_ptr,i*Marshal.SizeOf(typeof(IntPtr)));
					var value = (IntPtr)Marshal.PtrToStructure(ptr,typeof(IntPtr));

					objects.Add(CreateUtils.GetNodeFromPtr(value) as Dravorix.Object);
				}
				return result;
			} finally {
				
				
				DeleteUtils.delete_Object_array(objects_ptr);
			}
#else
			objects.Clear();
			
			IntPtr objects_ptr = IntPtr.Zero;
			
			
			int objects_size = 0;
			
			try {
				bool result = World_getCollision_1(in bs, out objects_ptr, out objects_size);
				for (int i = 0; i < objects_size; i++) {
					var ptr = System.IntPtr.Add(objects_ptr,i*Marshal.SizeOf(typeof(IntPtr)));
					var value = (IntPtr)Marshal.PtrToStructure(ptr,typeof(IntPtr));

					objects.Add(CreateUtils.GetNodeFromPtr(value) as Dravorix.Object);
				}
				return result;
			} finally {
				
				
				DeleteUtils.delete_Object_array(objects_ptr);
			}
#endif
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool World_getCollision_2(
			in Dravorix.dvec3 p0,
			in Dravorix.dvec3 p1,
			out IntPtr objects, out int objects_size);
		
		public static bool GetCollision(in Dravorix.dvec3 p0,in Dravorix.dvec3 p1,System.Collections.Generic.ICollection<Dravorix.Object> objects) {
#if DRAVORIX_DOUBLE
			objects.Clear();
			
			IntPtr objects_ptr = IntPtr.Zero;
			
			
			int objects_size = 0;
			
			try {
				bool result = World_getCollision_2(in p0, in p1, out objects_ptr, out objects_size);
				for (int i = 0; i < objects_size; i++) {
					var ptr = System.IntPtr.Add(objects_ptr,i*Marshal.SizeOf(typeof(IntPtr)));
					var value = (IntPtr)Marshal.PtrToStructure(ptr,typeof(IntPtr));

					objects.Add(CreateUtils.GetNodeFromPtr(value) as Dravorix.Object);
				}
				return result;
			} finally {
				
				
				DeleteUtils.delete_Object_array(objects_ptr);
			}
#else
			objects.Clear();
			
			IntPtr objects_ptr = IntPtr.Zero;
			
			
			int objects_size = 0;
			
			try {
				bool result = World_getCollision_2(in p0, in p1, out objects_ptr, out objects_size);
				for (int i = 0; i < objects_size; i++) {
					var ptr = System.IntPtr.Add(objects_ptr,i*Marshal.SizeOf(typeof(IntPtr)));
					var value = (IntPtr)Marshal.PtrToStructure(ptr,typeof(IntPtr));

					objects.Add(CreateUtils.GetNodeFromPtr(value) as Dravorix.Object);
				}
				return result;
			} finally {
				
				
				DeleteUtils.delete_Object_array(objects_ptr);
			}
#endif
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool World_getIntersection(
			in Dravorix.WorldBoundBox bb,
			out IntPtr nodes, out int nodes_size);
		
		public static bool GetIntersection(in Dravorix.WorldBoundBox bb,System.Collections.Generic.ICollection<Node> nodes) {
#if DRAVORIX_DOUBLE
			nodes.Clear();
			
			IntPtr nodes_ptr = IntPtr.Zero;
			
			
			int nodes_size = 0;
			
			try {
				bool result = World_getIntersection(in bb, out nodes_ptr, out nodes_size);
				for (int i = 0; i < nodes_size; i++) {
					var ptr = System.IntPtr.Add(nodes_ptr,i*Marshal.SizeOf(typeof(IntPtr)));
					var value = (IntPtr)Marshal.PtrToStructure(ptr,typeof(IntPtr));

					nodes.Add(CreateUtils.GetNodeFromPtr(value));
				}
				return result;
			} finally {
				
				
				DeleteUtils.delete_Node_array(nodes_ptr);
			}
#else
			nodes.Clear();
			
			IntPtr nodes_ptr = IntPtr.Zero;
			
			
			int nodes_size = 0;
			
			try {
				bool result = World_getIntersection(in bb, out nodes_ptr, out nodes_size);
				for (int i = 0; i < nodes_size; i++) {
					var ptr = System.IntPtr.Add(nodes_ptr,i*Marshal.SizeOf(typeof(IntPtr)));
					var value = (IntPtr)Marshal.PtrToStructure(ptr,typeof(IntPtr));

					nodes.Add(CreateUtils.GetNodeFromPtr(value));
				}
				return result;
			} finally {
				
				
				DeleteUtils.delete_Node_array(nodes_ptr);
			}
#endif
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool World_getIntersection_1(
			in Dravorix.WorldBoundBox bb,
			out IntPtr objects, out int objects_size);
		
		public static bool GetIntersection(in Dravorix.WorldBoundBox bb,System.Collections.Generic.ICollection<Dravorix.Object> objects) {
#if DRAVORIX_DOUBLE
			objects.Clear();
			
			IntPtr objects_ptr = IntPtr.Zero;
			
			
			int objects_size = 0;
			
			try {
				bool result = World_getIntersection_1(in bb, out objects_ptr, out objects_size);
				for (int i = 0; i < objects_size; i++) {
					var ptr = System.IntPtr.Add(objects_ptr,i*Marshal.SizeOf(typeof(IntPtr)));
					var value = (IntPtr)Marshal.PtrToStructure(ptr,typeof(IntPtr));

					objects.Add(CreateUtils.GetNodeFromPtr(value) as Dravorix.Object);
				}
				return result;
			} finally {
				
				
				DeleteUtils.delete_Object_array(objects_ptr);
			}
#else
			objects.Clear();
			
			IntPtr objects_ptr = IntPtr.Zero;
			
			
			int objects_size = 0;
			
			try {
				bool result = World_getIntersection_1(in bb, out objects_ptr, out objects_size);
				for (int i = 0; i < objects_size; i++) {
					var ptr = System.IntPtr.Add(objects_ptr,i*Marshal.SizeOf(typeof(IntPtr)));
					var value = (IntPtr)Marshal.PtrToStructure(ptr,typeof(IntPtr));

					objects.Add(CreateUtils.GetNodeFromPtr(value) as Dravorix.Object);
				}
				return result;
			} finally {
				
				
				DeleteUtils.delete_Object_array(objects_ptr);
			}
#endif
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool World_getIntersection_2(
			in Dravorix.WorldBoundBox bb,
			Dravorix.Node.TYPE type,
			out IntPtr nodes, out int nodes_size);
		
		public static bool GetIntersection(in Dravorix.WorldBoundBox bb,Dravorix.Node.TYPE type,System.Collections.Generic.ICollection<Node> nodes) {
#if DRAVORIX_DOUBLE
			nodes.Clear();
			
			IntPtr nodes_ptr = IntPtr.Zero;
			
			
			int nodes_size = 0;
			
			try {
				bool result = World_getIntersection_2(in bb, type, out nodes_ptr, out nodes_size);
				for (int i = 0; i < nodes_size; i++) {
					var ptr = System.IntPtr.Add(nodes_ptr,i*Marshal.SizeOf(typeof(IntPtr)));
					var value = (IntPtr)Marshal.PtrToStructure(ptr,typeof(IntPtr));

					nodes.Add(CreateUtils.GetNodeFromPtr(value));
				}
				return result;
			} finally {
				
				
				DeleteUtils.delete_Node_array(nodes_ptr);
			}
#else
			nodes.Clear();
			
			IntPtr nodes_ptr = IntPtr.Zero;
			
			
			int nodes_size = 0;
			
			try {
				bool result = World_getIntersection_2(in bb, type, out nodes_ptr, out nodes_size);
				for (int i = 0; i < nodes_size; i++) {
					var ptr = System.IntPtr.Add(nodes_ptr,i*Marshal.SizeOf(typeof(IntPtr)));
					var value = (IntPtr)Marshal.PtrToStructure(ptr,typeof(IntPtr));

					nodes.Add(CreateUtils.GetNodeFromPtr(value));
				}
				return result;
			} finally {
				
				
				DeleteUtils.delete_Node_array(nodes_ptr);
			}
#endif
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool World_getIntersection_3(
			in Dravorix.WorldBoundSphere bs,
			out IntPtr nodes, out int nodes_size);
		
		public static bool GetIntersection(in Dravorix.WorldBoundSphere bs,System.Collections.Generic.ICollection<Node> nodes) {
#if DRAVORIX_DOUBLE
			nodes.Clear();
			
			IntPtr nodes_ptr = IntPtr.Zero;
			
			
			int nodes_size = 0;
			
			try {
				bool result = World_getIntersection_3(in bs, out nodes_ptr, out nodes_size);
				for (int i = 0; i < nodes_size; i++) {
					var ptr = System.IntPtr.Add(nodes_ptr,i*Marshal.SizeOf(typeof(IntPtr)));
					var value = (IntPtr)Marshal.PtrToStructure(ptr,typeof(IntPtr));

					nodes.Add(CreateUtils.GetNodeFromPtr(value));
				}
				return result;
			} finally {
				
				
				DeleteUtils.delete_Node_array(nodes_ptr);
			}
#else
			nodes.Clear();
			
			IntPtr nodes_ptr = IntPtr.Zero;
			
			
			int nodes_size = 0;
			
			try {
				bool result = World_getIntersection_3(in bs, out nodes_ptr, out nodes_size);
				for (int i = 0; i < nodes_size; i++) {
					var ptr = System.IntPtr.Add(nodes_ptr,i*Marshal.SizeOf(typeof(IntPtr)));
					var value = (IntPtr)Marshal.PtrToStructure(ptr,typeof(IntPtr));

					nodes.Add(CreateUtils.GetNodeFromPtr(value));
				}
				return result;
			} finally {
				
				
				DeleteUtils.delete_Node_array(nodes_ptr);
			}
#endif
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool World_getIntersection_4(
			in Dravorix.WorldBoundSphere bs,
			out IntPtr objects, out int objects_size);
		
		public static bool GetIntersection(in Dravorix.WorldBoundSphere bs,System.Collections.Generic.ICollection<Dravorix.Object> objects) {
#if DRAVORIX_DOUBLE
			objects.Clear();
			
			IntPtr objects_ptr = IntPtr.Zero;
			
			
			int objects_size = 0;
			
			try {
				bool result = World_getIntersection_4(in bs, out objects_ptr, out objects_size);
				for (int i = 0; i < objects_size; i++) {
					var ptr = System.IntPtr.Add(objects_ptr,i*Marshal.SizeOf(typeof(IntPtr)));
					var value = (IntPtr)Marshal.PtrToStructure(ptr,typeof(IntPtr));

					objects.Add(CreateUtils.GetNodeFromPtr(value) as Dravorix.Object);
				}
				return result;
			} finally {
				
				
				DeleteUtils.delete_Object_array(objects_ptr);
			}
#else
			objects.Clear();
			
			IntPtr objects_ptr = IntPtr.Zero;
			
			
			int objects_size = 0;
			
			try {
				bool result = World_getIntersection_4(in bs, out objects_ptr, out objects_size);
				for (int i = 0; i < objects_size; i++) {
					var ptr = System.IntPtr.Add(objects_ptr,i*Marshal.SizeOf(typeof(IntPtr)));
					var value = (IntPtr)Marshal.PtrToStructure(ptr,typeof(IntPtr));

					objects.Add(CreateUtils.GetNodeFromPtr(value) as Dravorix.Object);
				}
				return result;
			} finally {
				
				
				DeleteUtils.delete_Object_array(objects_ptr);
			}
#endif
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool World_getIntersection_5(
			in Dravorix.WorldBoundSphere bs,
			Dravorix.Node.TYPE type,
			out IntPtr nodes, out int nodes_size);
		
		public static bool GetIntersection(in Dravorix.WorldBoundSphere bs,Dravorix.Node.TYPE type,System.Collections.Generic.ICollection<Node> nodes) {
#if DRAVORIX_DOUBLE
			nodes.Clear();
			
			IntPtr nodes_ptr = IntPtr.Zero;
			
			
			int nodes_size = 0;
			
			try {
				bool result = World_getIntersection_5(in bs, type, out nodes_ptr, out nodes_size);
				for (int i = 0; i < nodes_size; i++) {
					var ptr = System.IntPtr.Add(nodes_ptr,i*Marshal.SizeOf(typeof(IntPtr)));
					var value = (IntPtr)Marshal.PtrToStructure(ptr,typeof(IntPtr));

					nodes.Add(CreateUtils.GetNodeFromPtr(value));
				}
				return result;
			} finally {
				
				
				DeleteUtils.delete_Node_array(nodes_ptr);
			}
#else
			nodes.Clear();
			
			IntPtr nodes_ptr = IntPtr.Zero;
			
			
			int nodes_size = 0;
			
			try {
				bool result = World_getIntersection_5(in bs, type, out nodes_ptr, out nodes_size);
				for (int i = 0; i < nodes_size; i++) {
					var ptr = System.IntPtr.Add(nodes_ptr,i*Marshal.SizeOf(typeof(IntPtr)));
					var value = (IntPtr)Marshal.PtrToStructure(ptr,typeof(IntPtr));

					nodes.Add(CreateUtils.GetNodeFromPtr(value));
				}
				return result;
			} finally {
				
				
				DeleteUtils.delete_Node_array(nodes_ptr);
			}
#endif
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool World_getIntersection_6(
			in Dravorix.WorldBoundFrustum bf,
			out IntPtr objects, out int objects_size);
		
		public static bool GetIntersection(in Dravorix.WorldBoundFrustum bf,System.Collections.Generic.ICollection<Dravorix.Object> objects) {
#if DRAVORIX_DOUBLE
			objects.Clear();
			
			IntPtr objects_ptr = IntPtr.Zero;
			
			
			int objects_size = 0;
			
			try {
				bool result = World_getIntersection_6(in bf, out objects_ptr, out objects_size);
				for (int i = 0; i < objects_size; i++) {
					var ptr = System.IntPtr.Add(objects_ptr,i*Marshal.SizeOf(typeof(IntPtr)));
					var value = (IntPtr)Marshal.PtrToStructure(ptr,typeof(IntPtr));

					objects.Add(CreateUtils.GetNodeFromPtr(value) as Dravorix.Object);
				}
				return result;
			} finally {
				
				
				DeleteUtils.delete_Object_array(objects_ptr);
			}
#else
			objects.Clear();
			
			IntPtr objects_ptr = IntPtr.Zero;
			
			
			int objects_size = 0;
			
			try {
				bool result = World_getIntersection_6(in bf, out objects_ptr, out objects_size);
				for (int i = 0; i < objects_size; i++) {
					var ptr = System.IntPtr.Add(objects_ptr,i*Marshal.SizeOf(typeof(IntPtr)));
					var value = (IntPtr)Marshal.PtrToStructure(ptr,typeof(IntPtr));

					objects.Add(CreateUtils.GetNodeFromPtr(value) as Dravorix.Object);
				}
				return result;
			} finally {
				
				
				DeleteUtils.delete_Object_array(objects_ptr);
			}
#endif
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool World_getIntersection_7(
			in Dravorix.WorldBoundFrustum bf,
			Dravorix.Node.TYPE type,
			out IntPtr nodes, out int nodes_size);
		
		public static bool GetIntersection(in Dravorix.WorldBoundFrustum bf,Dravorix.Node.TYPE type,System.Collections.Generic.ICollection<Node> nodes) {
#if DRAVORIX_DOUBLE
			nodes.Clear();
			
			IntPtr nodes_ptr = IntPtr.Zero;
			
			
			int nodes_size = 0;
			
			try {
				bool result = World_getIntersection_7(in bf, type, out nodes_ptr, out nodes_size);
				for (int i = 0; i < nodes_size; i++) {
					var ptr = System.IntPtr.Add(nodes_ptr,i*Marshal.SizeOf(typeof(IntPtr)));
					var value = (IntPtr)Marshal.PtrToStructure(ptr,typeof(IntPtr));

					nodes.Add(CreateUtils.GetNodeFromPtr(value));
				}
				return result;
			} finally {
				
				
				DeleteUtils.delete_Node_array(nodes_ptr);
			}
#else
			nodes.Clear();
			
			IntPtr nodes_ptr = IntPtr.Zero;
			
			
			int nodes_size = 0;
			
			try {
				bool result = World_getIntersection_7(in bf, type, out nodes_ptr, out nodes_size);
				for (int i = 0; i < nodes_size; i++) {
					var ptr = System.IntPtr.Add(nodes_ptr,i*Marshal.SizeOf(typeof(IntPtr)));
					var value = (IntPtr)Marshal.PtrToStructure(ptr,typeof(IntPtr));

					nodes.Add(CreateUtils.GetNodeFromPtr(value));
				}
				return result;
			} finally {
				
				
				DeleteUtils.delete_Node_array(nodes_ptr);
			}
#endif
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool World_getVisibleIntersection(
			in Dravorix.dvec3 camera,
			in Dravorix.WorldBoundFrustum bf,
			out IntPtr objects, out int objects_size, float max_distance);
		
		public static bool GetVisibleIntersection(in Dravorix.dvec3 camera,in Dravorix.WorldBoundFrustum bf,System.Collections.Generic.ICollection<Dravorix.Object> objects,float max_distance) {
#if DRAVORIX_DOUBLE
			objects.Clear();
			
			IntPtr objects_ptr = IntPtr.Zero;
			
			
			int objects_size = 0;
			
			try {
				bool result = World_getVisibleIntersection(in camera, in bf, out objects_ptr, out objects_size, max_distance);
				for (int i = 0; i < objects_size; i++) {
					var ptr = System.IntPtr.Add(objects_ptr,i*Marshal.SizeOf(typeof(IntPtr)));
					var value = (IntPtr)Marshal.PtrToStructure(ptr,typeof(IntPtr));

					objects.Add(CreateUtils.GetNodeFromPtr(value) as Dravorix.Object);
				}
				return result;
			} finally {
				
				
				DeleteUtils.delete_Object_array(objects_ptr);
			}
#else
			objects.Clear();
			
			IntPtr objects_ptr = IntPtr.Zero;
			
			
			int objects_size = 0;
			
			try {
				bool result = World_getVisibleIntersection(in camera, in bf, out objects_ptr, out objects_size, max_distance);
				for (int i = 0; i < objects_size; i++) {
					var ptr = System.IntPtr.Add(objects_ptr,i*Marshal.SizeOf(typeof(IntPtr)));
					var value = (IntPtr)Marshal.PtrToStructure(ptr,typeof(IntPtr));

					objects.Add(CreateUtils.GetNodeFromPtr(value) as Dravorix.Object);
				}
				return result;
			} finally {
				
				
				DeleteUtils.delete_Object_array(objects_ptr);
			}
#endif
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool World_getVisibleIntersection_1(
			in Dravorix.dvec3 camera,
			in Dravorix.WorldBoundFrustum bf,
			Dravorix.Node.TYPE type,
			out IntPtr nodes, out int nodes_size, float max_distance);
		
		public static bool GetVisibleIntersection(in Dravorix.dvec3 camera,in Dravorix.WorldBoundFrustum bf,Dravorix.Node.TYPE type,System.Collections.Generic.ICollection<Node> nodes,float max_distance) {
#if DRAVORIX_DOUBLE
			nodes.Clear();
			
			IntPtr nodes_ptr = IntPtr.Zero;
			
			
			int nodes_size = 0;
			
			try {
				bool result = World_getVisibleIntersection_1(in camera, in bf, type, out nodes_ptr, out nodes_size, max_distance);
				for (int i = 0; i < nodes_size; i++) {
					var ptr = System.IntPtr.Add(nodes_ptr,i*Marshal.SizeOf(typeof(IntPtr)));
					var value = (IntPtr)Marshal.PtrToStructure(ptr,typeof(IntPtr));

					nodes.Add(CreateUtils.GetNodeFromPtr(value));
				}
				return result;
			} finally {
				
				
				DeleteUtils.delete_Node_array(nodes_ptr);
			}
#else
			nodes.Clear();
			
			IntPtr nodes_ptr = IntPtr.Zero;
			
			
			int nodes_size = 0;
			
			try {
				bool result = World_getVisibleIntersection_1(in camera, in bf, type, out nodes_ptr, out nodes_size, max_distance);
				for (int i = 0; i < nodes_size; i++) {
					var ptr = System.IntPtr.Add(nodes_ptr,i*Marshal.SizeOf(typeof(IntPtr)));
					var value = (IntPtr)Marshal.PtrToStructure(ptr,typeof(IntPtr));

					nodes.Add(CreateUtils.GetNodeFromPtr(value));
				}
				return result;
			} finally {
				
				
				DeleteUtils.delete_Node_array(nodes_ptr);
			}
#endif
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool World_getIntersection_8(
			in Dravorix.dvec3 p0,
			in Dravorix.dvec3 p1,
			out IntPtr objects, out int objects_size);
		
		public static bool GetIntersection(in Dravorix.dvec3 p0,in Dravorix.dvec3 p1,System.Collections.Generic.ICollection<Dravorix.Object> objects) {
#if DRAVORIX_DOUBLE
			objects.Clear();
			
			IntPtr objects_ptr = IntPtr.Zero;
			
			
			int objects_size = 0;
			
			try {
				bool result = World_getIntersection_8(in p0, in p1, out objects_ptr, out objects_size);
				for (int i = 0; i < objects_size; i++) {
					var ptr = System.IntPtr.Add(objects_ptr,i*Marshal.SizeOf(typeof(IntPtr)));
					var value = (IntPtr)Marshal.PtrToStructure(ptr,typeof(IntPtr));

					objects.Add(CreateUtils.GetNodeFromPtr(value) as Dravorix.Object);
				}
				return result;
			} finally {
				
				
				DeleteUtils.delete_Object_array(objects_ptr);
			}
#else
			objects.Clear();
			
			IntPtr objects_ptr = IntPtr.Zero;
			
			
			int objects_size = 0;
			
			try {
				bool result = World_getIntersection_8(in p0, in p1, out objects_ptr, out objects_size);
				for (int i = 0; i < objects_size; i++) {
					var ptr = System.IntPtr.Add(objects_ptr,i*Marshal.SizeOf(typeof(IntPtr)));
					var value = (IntPtr)Marshal.PtrToStructure(ptr,typeof(IntPtr));

					objects.Add(CreateUtils.GetNodeFromPtr(value) as Dravorix.Object);
				}
				return result;
			} finally {
				
				
				DeleteUtils.delete_Object_array(objects_ptr);
			}
#endif
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr World_getIntersection_9(
			in Dravorix.dvec3 p0,
			in Dravorix.dvec3 p1,
			int mask);
		
		public static Dravorix.Object GetIntersection(in Dravorix.dvec3 p0,in Dravorix.dvec3 p1,int mask) {
#if DRAVORIX_DOUBLE
			return CreateUtils.GetNodeFromPtr(World_getIntersection_9(in p0, in p1, mask)) as Dravorix.Object;
#else
			return CreateUtils.GetNodeFromPtr(World_getIntersection_9(in p0, in p1, mask)) as Dravorix.Object;
#endif
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr World_getIntersection_10(
			in Dravorix.dvec3 p0,
			in Dravorix.dvec3 p1,
			int mask,
			System.Runtime.InteropServices.HandleRef intersection);
		
		public static Dravorix.Object GetIntersection(in Dravorix.dvec3 p0,in Dravorix.dvec3 p1,int mask,Dravorix.WorldIntersection intersection) {
#if DRAVORIX_DOUBLE
			return CreateUtils.GetNodeFromPtr(World_getIntersection_10(in p0, in p1, mask, WorldIntersection.GetSelf(intersection))) as Dravorix.Object;
#else
			return CreateUtils.GetNodeFromPtr(World_getIntersection_10(in p0, in p1, mask, WorldIntersection.GetSelf(intersection))) as Dravorix.Object;
#endif
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr World_getIntersection_11(
			in Dravorix.dvec3 p0,
			in Dravorix.dvec3 p1,
			int mask,
			System.Runtime.InteropServices.HandleRef intersection);
		
		public static Dravorix.Object GetIntersection(in Dravorix.dvec3 p0,in Dravorix.dvec3 p1,int mask,Dravorix.WorldIntersectionNormal intersection) {
#if DRAVORIX_DOUBLE
			return CreateUtils.GetNodeFromPtr(World_getIntersection_11(in p0, in p1, mask, WorldIntersection.GetSelf(intersection))) as Dravorix.Object;
#else
			return CreateUtils.GetNodeFromPtr(World_getIntersection_11(in p0, in p1, mask, WorldIntersection.GetSelf(intersection))) as Dravorix.Object;
#endif
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr World_getIntersection_12(
			in Dravorix.dvec3 p0,
			in Dravorix.dvec3 p1,
			int mask,
			System.Runtime.InteropServices.HandleRef intersection);
		
		public static Dravorix.Object GetIntersection(in Dravorix.dvec3 p0,in Dravorix.dvec3 p1,int mask,Dravorix.WorldIntersectionTexCoord intersection) {
#if DRAVORIX_DOUBLE
			return CreateUtils.GetNodeFromPtr(World_getIntersection_12(in p0, in p1, mask, WorldIntersection.GetSelf(intersection))) as Dravorix.Object;
#else
			return CreateUtils.GetNodeFromPtr(World_getIntersection_12(in p0, in p1, mask, WorldIntersection.GetSelf(intersection))) as Dravorix.Object;
#endif
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr World_getIntersection_13(
			in Dravorix.dvec3 p0,
			in Dravorix.dvec3 p1,
			int mask,
			IntPtr[] exclude,
			int exclude_length);
		
		public static Dravorix.Object GetIntersection(in Dravorix.dvec3 p0,in Dravorix.dvec3 p1,int mask,Node[] exclude) {
#if DRAVORIX_DOUBLE
			return CreateUtils.GetNodeFromPtr(World_getIntersection_13(in p0, in p1, mask, exclude.Select<Node,IntPtr>(x => Node.GetSelf(x).Handle).ToArray(), exclude.Length)) as Dravorix.Object;
#else
			return CreateUtils.GetNodeFromPtr(World_getIntersection_13(in p0, in p1, mask, exclude.Select<Node,IntPtr>(x => Node.GetSelf(x).Handle).ToArray(), exclude.Length)) as Dravorix.Object;
#endif
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr World_getIntersection_14(
			in Dravorix.dvec3 p0,
			in Dravorix.dvec3 p1,
			int mask,
			IntPtr[] exclude,
			int exclude_length,
			System.Runtime.InteropServices.HandleRef intersection);
		
		public static Dravorix.Object GetIntersection(in Dravorix.dvec3 p0,in Dravorix.dvec3 p1,int mask,Node[] exclude,Dravorix.WorldIntersection intersection) {
#if DRAVORIX_DOUBLE
			return CreateUtils.GetNodeFromPtr(World_getIntersection_14(in p0, in p1, mask, exclude.Select<Node,IntPtr>(x => Node.GetSelf(x).Handle).ToArray(), exclude.Length, WorldIntersection.GetSelf(intersection))) as Dravorix.Object;
#else
			return CreateUtils.GetNodeFromPtr(World_getIntersection_14(in p0, in p1, mask, exclude.Select<Node,IntPtr>(x => Node.GetSelf(x).Handle).ToArray(), exclude.Length, WorldIntersection.GetSelf(intersection))) as Dravorix.Object;
#endif
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr World_getIntersection_15(
			in Dravorix.dvec3 p0,
			in Dravorix.dvec3 p1,
			int mask,
			IntPtr[] exclude,
			int exclude_length,
			System.Runtime.InteropServices.HandleRef intersection);
		
		public static Dravorix.Object GetIntersection(in Dravorix.dvec3 p0,in Dravorix.dvec3 p1,int mask,Node[] exclude,Dravorix.WorldIntersectionNormal intersection) {
#if DRAVORIX_DOUBLE
			return CreateUtils.GetNodeFromPtr(World_getIntersection_15(in p0, in p1, mask, exclude.Select<Node,IntPtr>(x => Node.GetSelf(x).Handle).ToArray(), exclude.Length, WorldIntersection.GetSelf(intersection))) as Dravorix.Object;
#else
			return CreateUtils.GetNodeFromPtr(World_getIntersection_15(in p0, in p1, mask, exclude.Select<Node,IntPtr>(x => Node.GetSelf(x).Handle).ToArray(), exclude.Length, WorldIntersection.GetSelf(intersection))) as Dravorix.Object;
#endif
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr World_getIntersection_16(
			in Dravorix.dvec3 p0,
			in Dravorix.dvec3 p1,
			int mask,
			IntPtr[] exclude,
			int exclude_length,
			System.Runtime.InteropServices.HandleRef intersection);
		
		public static Dravorix.Object GetIntersection(in Dravorix.dvec3 p0,in Dravorix.dvec3 p1,int mask,Node[] exclude,Dravorix.WorldIntersectionTexCoord intersection) {
#if DRAVORIX_DOUBLE
			return CreateUtils.GetNodeFromPtr(World_getIntersection_16(in p0, in p1, mask, exclude.Select<Node,IntPtr>(x => Node.GetSelf(x).Handle).ToArray(), exclude.Length, WorldIntersection.GetSelf(intersection))) as Dravorix.Object;
#else
			return CreateUtils.GetNodeFromPtr(World_getIntersection_16(in p0, in p1, mask, exclude.Select<Node,IntPtr>(x => Node.GetSelf(x).Handle).ToArray(), exclude.Length, WorldIntersection.GetSelf(intersection))) as Dravorix.Object;
#endif
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void World_clearBindings();
		
		public static void ClearBindings() {
#if DRAVORIX_DOUBLE
			World_clearBindings();
#else
			World_clearBindings();
#endif
		}
			
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr World_addCallback0(World.CALLBACK_INDEX callback, IntPtr func, IntPtr handle);

		[UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public delegate void Callback0Delegate();
		
		public static IntPtr AddCallback(World.CALLBACK_INDEX callback, World.Callback0Delegate func)
		{
			if(func == null) return IntPtr.Zero;
			
			GCHandle handle = GCHandle.Alloc(func);
			
			IntPtr ret = World_addCallback0(callback,System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(handle));
			if(ret == IntPtr.Zero) handle.Free();
			
			return ret;
		}
			
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr World_addCallback1(World.CALLBACK_INDEX callback, IntPtr func, IntPtr handle);

		[UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public delegate void Callback1Delegate([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType=("Dravorix.Wrapper+UTF8Marshaler"))] string world_path);
		
		public static IntPtr AddCallback(World.CALLBACK_INDEX callback, World.Callback1Delegate func)
		{
			if(func == null) return IntPtr.Zero;
			
			GCHandle handle = GCHandle.Alloc(func);
			
			IntPtr ret = World_addCallback1(callback,System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(handle));
			if(ret == IntPtr.Zero) handle.Free();
			
			return ret;
		}
			
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr World_addCallback2(World.CALLBACK_INDEX callback, IntPtr func, IntPtr handle);

		[UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public delegate void Callback2Delegate([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType=("Dravorix.Wrapper+UTF8Marshaler"))] string path,[MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(global::Dravorix.Wrapper.NodeMarshaler))] Node node);
		
		public static IntPtr AddCallback(World.CALLBACK_INDEX callback, World.Callback2Delegate func)
		{
			if(func == null) return IntPtr.Zero;
			
			GCHandle handle = GCHandle.Alloc(func);
			
			IntPtr ret = World_addCallback2(callback,System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(handle));
			if(ret == IntPtr.Zero) handle.Free();
			
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool World_removeCallback(World.CALLBACK_INDEX callback, IntPtr id);
		
		
		public static bool RemoveCallback(World.CALLBACK_INDEX callback, IntPtr id) 
		{
			return World_removeCallback(callback, id);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void World_clearCallbacks(World.CALLBACK_INDEX callback);
		
		
		public static void ClearCallbacks(World.CALLBACK_INDEX callback) 
		{
			World_clearCallbacks(callback);
		}
	}
}

#pragma warning restore 1591
