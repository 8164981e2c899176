/*
 * Exposes a native background loader to managed code as a static facade: every public member
 * forwards to an entry point in the wrapper library and passes the native result back with little
 * or no change. Files, images, meshes and nodes each get their own load, remove, force and check
 * calls; the load calls return an int, and the others take an int id. Image and node results come
 * back as raw pointers and are wrapped into managed objects, and node arrays are copied into a
 * caller's collection before the native buffer is freed. The counters and the timer are read live
 * from the native side, and callbacks are registered per CALLBACK_INDEX with the managed delegate
 * held by a GCHandle.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Dravorix
{
	/// <summary>
	/// Asynchronous Queue class is used to load data (resources, 3D models, and nodes) in an async mode.
	/// <para>
	/// Asynchronous Queue is used to load different data in the background. It guarantees that using asynchronous thread does not break consistency of the DRAVORIX scene graph. 3D models and nodes are converted to internal engine format using async thread, while resources are loaded in separate threads in their internal format.
	/// 
	/// </para>
	/// </summary>
	public class AsyncQueue
	{

		/// <summary>
		/// Asynchronous Queue class is used to load data (resources, 3D models, and nodes) in an async mode.
		/// <para>File load callback, arguments are (file path, id).
		/// </para>
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void CallbackDelegate([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string arg1, int arg2);

		/// <summary>
		/// Slot selector for the callback calls, marshalled as a 32-bit int. BEGIN and FILE_LOADED
		/// are both 0, so IMAGE_LOADED is 1, MESH_LOADED 2 and NODE_LOADED 3.
		/// </summary>
		public enum CALLBACK_INDEX : int
		{
			BEGIN = 0,
			FILE_LOADED = 0,
			IMAGE_LOADED,
			MESH_LOADED,
			NODE_LOADED,
			/// <summary>
			/// END is set to 3, the same value as NODE_LOADED, so BEGIN..END inclusive spans the
			/// four real slots. NUM_CALLBACKS follows END and so gets 4, the slot count.
			/// </summary>
			END = 3,
			NUM_CALLBACKS,
		}

		//file
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int AsyncQueue_loadFile([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, int group, float weight);

		/// <summary>
		/// group and weight default to 0 when omitted. The name crosses to native code as UTF-8
		/// through the nested UTF8Marshaler, and the native int is returned unchanged, so any error
		/// or id convention is the native library's.
		/// </summary>
		public static int LoadFile(string name, int group = 0, float weight = 0)
		{
			return AsyncQueue_loadFile(name, group, weight);
		}

		/// <summary>
		/// Remove, force and check each take the id as their only argument and return the native
		/// int unchanged.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int AsyncQueue_removeFile(int id);
		/// <summary>
		/// The result is passed straight through; this method does no checking of the id on the
		/// managed side.
		/// </summary>
		public static int RemoveFile(int id)
		{
			return AsyncQueue_removeFile(id);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int AsyncQueue_forceFile(int id);

		/// <summary>
		/// Forwards the id to the native force entry point; whatever the native side does with it,
		/// this wrapper adds no waiting or polling of its own.
		/// </summary>
		public static int ForceFile(int id)
		{
			return AsyncQueue_forceFile(id);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int AsyncQueue_checkFile(int id);

		/// <summary>
		/// Returns the native status int as is; callers compare it against native-defined values,
		/// since no managed mapping is applied.
		/// </summary>
		public static int CheckFile(int id)
		{
			return AsyncQueue_checkFile(id);
		}

		//image
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int AsyncQueue_loadImageInfo([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, int group, float weight);
		/// <summary>
		/// Same shape as LoadImage, but it targets the separate loadImageInfo entry point; both
		/// encode the name as UTF-8 and default group and weight to 0.
		/// </summary>
		public static int LoadImageInfo(string name, int group = 0, float weight = 0)
		{
			return AsyncQueue_loadImageInfo(name, group, weight);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int AsyncQueue_loadImage([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, int group, float weight);
		/// <summary>
		/// Queues an image by name through the native loadImage entry point and returns its int
		/// result unchanged.
		/// </summary>
		public static int LoadImage(string name, int group = 0, float weight = 0)
		{
			return AsyncQueue_loadImage(name, group, weight);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int AsyncQueue_removeImage(int id);
		/// <summary>
		/// Image ids go only to the image entry points; this class has no shared remove that works
		/// across kinds.
		/// </summary>
		public static int RemoveImage(int id)
		{
			return AsyncQueue_removeImage(id);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int AsyncQueue_forceImage(int id);
		/// <summary>
		/// Forwards the image id to the native force call and returns its result.
		/// </summary>
		public static int ForceImage(int id)
		{
			return AsyncQueue_forceImage(id);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int AsyncQueue_checkImage(int id);
		/// <summary>
		/// Forwards the image id to the native check call and returns the status int unchanged.
		/// </summary>
		public static int CheckImage(int id)
		{
			return AsyncQueue_checkImage(id);
		}

		/// <summary>
		/// The raw image pointer is declared for get and take; only get has a public wrapper.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr AsyncQueue_getImage(int id);
		/// <summary>
		/// A zero pointer becomes null; any other pointer is wrapped in a new Image each call, so
		/// two calls for the same id give two distinct Image objects.
		/// </summary>
		public static Image GetImage(int id)
		{
			IntPtr ptr = AsyncQueue_getImage(id);
			return ptr == IntPtr.Zero ? null : new Image(ptr);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr AsyncQueue_takeImage(int id);


		//mesh
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int AsyncQueue_loadMesh([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, int group, float weight);
		/// <summary>
		/// Queues a mesh by name with the same UTF-8, group and weight handling as the file and
		/// image loads.
		/// </summary>
		public static int LoadMesh(string name, int group = 0, float weight = 0)
		{
			return AsyncQueue_loadMesh(name, group, weight);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int AsyncQueue_removeMesh(int id);
		/// <summary>
		/// Forwards the mesh id to the native remove call and returns its result.
		/// </summary>
		public static int RemoveMesh(int id)
		{
			return AsyncQueue_removeMesh(id);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int AsyncQueue_forceMesh(int id);
		/// <summary>
		/// Forwards the mesh id to the native force call and returns its result.
		/// </summary>
		public static int ForceMesh(int id)
		{
			return AsyncQueue_forceMesh(id);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int AsyncQueue_checkMesh(int id);
		/// <summary>
		/// Forwards the mesh id to the native check call and returns its result.
		/// </summary>
		public static int CheckMesh(int id)
		{
			return AsyncQueue_checkMesh(id);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr AsyncQueue_getMesh(int id);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr AsyncQueue_takeMesh(int id);

		//node
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int AsyncQueue_loadNode([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, int group, float weight);
		/// <summary>
		/// Queues a node by name, following the same pattern as the other load calls.
		/// </summary>
		public static int LoadNode(string name, int group = 0, float weight = 0)
		{
			return AsyncQueue_loadNode(name, group, weight);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int AsyncQueue_removeNode(int id);
		/// <summary>
		/// Forwards the node id to the native remove call and returns its result.
		/// </summary>
		public static int RemoveNode(int id)
		{
			return AsyncQueue_removeNode(id);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int AsyncQueue_forceNode(int id);
		/// <summary>
		/// Forwards the node id to the native force call and returns its result.
		/// </summary>
		public static int ForceNode(int id)
		{
			return AsyncQueue_forceNode(id);
		}


		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int AsyncQueue_checkNode(int id);
		/// <summary>
		/// Forwards the node id to the native check call and returns its result.
		/// </summary>
		public static int CheckNode(int id)
		{
			return AsyncQueue_checkNode(id);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr AsyncQueue_getNode(int id);
		/// <summary>
		/// The raw pointer goes to CreateUtils.GetNodeFromPtr with no zero check here, unlike
		/// GetImage.
		/// </summary>
		public static Node GetNode(int id)
		{
			return CreateUtils.GetNodeFromPtr(AsyncQueue_getNode(id));
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr AsyncQueue_takeNode(int id);

		/// <summary>
		/// Differs from GetNode only in calling the native take entry point instead of get.
		/// </summary>
		public static Node TakeNode(int id)
		{
			return CreateUtils.GetNodeFromPtr(AsyncQueue_takeNode(id));
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int AsyncQueue_getNodes(int id, out IntPtr nodes, out int nodes_size);

		/// <summary>
		/// The caller's collection is cleared first, so afterwards it holds only the nodes from
		/// this call, or nothing if the native call reports a size of 0 or throws.
		/// </summary>
		public static int GetNodes(int id, ICollection<Node> nodes)
		{
			nodes.Clear();
			// Initialised before the try so the finally block has a defined value to pass even if
			// the native call throws before assigning it.
			IntPtr pNodes = IntPtr.Zero;
			int size = 0;
			try
			{
				// The native side fills a pointer to an array of node pointers and its element
				// count; the int result is kept and returned only after the copy loop completes.
				int ret_result = AsyncQueue_getNodes(id, out pNodes, out size);
				for (int i = 0; i < size; i++)
				{
					// Elements are pointer-sized; in a 64-bit process Marshal.SizeOf(IntPtr) is 8,
					// so element i = 2 is read at byte offset 16.
					IntPtr dest = IntPtr.Add(pNodes, i * Marshal.SizeOf(typeof(IntPtr)));
					// Reads one node pointer out of the native array; each pointer is handed to
					// GetNodeFromPtr before the array holding it is freed.
					IntPtr node = (IntPtr)Marshal.PtrToStructure(dest, typeof(IntPtr));
					nodes.Add(CreateUtils.GetNodeFromPtr(node));
				}
				return ret_result;
			}
			finally
			{
				// Runs whether the loop finishes or throws, so the native array buffer is released
				// on every path after the call.
				DeleteUtils.delete_Node_array(pNodes);
			}
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int AsyncQueue_takeNodes(int id, out IntPtr nodes, out int nodes_size);

		/// <summary>
		/// Same copy-then-free sequence as GetNodes, driven by the native takeNodes entry point.
		/// </summary>
		public static int TakeNodes(int id, ICollection<Node> nodes)
		{
			nodes.Clear();
			IntPtr pNodes = IntPtr.Zero;
			int size = 0;
			try
			{
				int ret_result = AsyncQueue_takeNodes(id, out pNodes, out size);
				for (int i = 0; i < size; i++)
				{
					IntPtr dest = IntPtr.Add(pNodes, i * Marshal.SizeOf(typeof(IntPtr)));
					IntPtr node = (IntPtr)Marshal.PtrToStructure(dest, typeof(IntPtr));
					nodes.Add(CreateUtils.GetNodeFromPtr(node));
				}
				return ret_result;
			}
			finally
			{
				// Frees the native array on every path, including when GetNodeFromPtr or Add
				// throws partway through the loop.
				DeleteUtils.delete_Node_array(pNodes);
			}
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float AsyncQueue_getTotalTime();
		/// <summary>
		/// Thin internal layer behind the TotalTime property, which calls it on every read.
		/// </summary>
		internal static float InternalGetTotalTime()
		{
			float ret_result = AsyncQueue_getTotalTime();
			return ret_result;
		}
		/// <summary>
		/// Get time in seconds since first queue was inited
		/// </summary>
		public static float TotalTime
		{
			get { return InternalGetTotalTime();}
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int AsyncQueue_getNumQueuedData();
		/// <summary>
		/// The counters are not cached: each property read makes a fresh native call, so two reads
		/// in a row can return different values.
		/// </summary>
		internal static int InternalGetNumQueuedData()
		{
			int ret_result = AsyncQueue_getNumQueuedData();
			return ret_result;
		}
		/// <summary>
		/// Get queued data number
		/// </summary>
		public static int NumQueuedData
		{
			get { return InternalGetNumQueuedData();}
		}


		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int AsyncQueue_getNumQueuedFiles();
		/// <summary>
		/// Backs NumQueuedFiles; like the other counters it queries the native side on every
		/// access.
		/// </summary>
		internal static int InternalGetNumQueuedFiles()
		{
			int ret_result = AsyncQueue_getNumQueuedFiles();
			return ret_result;
		}
		/// <summary>
		/// Get queued files number
		/// </summary>
		public static int NumQueuedFiles
		{
			get { return InternalGetNumQueuedFiles();}
		}


		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int AsyncQueue_getNumQueuedImages();
		/// <summary>
		/// Backs NumQueuedImages, read live on each access.
		/// </summary>
		internal static int InternalGetNumQueuedImages()
		{
			int ret_result = AsyncQueue_getNumQueuedImages();
			return ret_result;
		}
		/// <summary>
		/// Get queued images number
		/// </summary>
		public static int NumQueuedImages
		{
			get { return InternalGetNumQueuedImages();}
		}


		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int AsyncQueue_getNumQueuedMeshes();
		/// <summary>
		/// Backs NumQueuedMeshes, read live on each access.
		/// </summary>
		internal static int InternalGetNumQueuedMeshes()
		{
			int ret_result = AsyncQueue_getNumQueuedMeshes();
			return ret_result;
		}
		/// <summary>
		/// Get number of queued meshes
		/// </summary>
		public static int NumQueuedMeshes
		{
			get { return InternalGetNumQueuedMeshes();}
		}


		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int AsyncQueue_getNumQueuedNodes();
		/// <summary>
		/// Backs NumQueuedNodes, read live on each access.
		/// </summary>
		internal static int InternalGetNumQueuedNodes()
		{
			int ret_result = AsyncQueue_getNumQueuedNodes();
			return ret_result;
		}
		/// <summary>
		/// Get queued nodes number
		/// </summary>
		public static int NumQueuedNodes
		{
			get { return InternalGetNumQueuedNodes();}
		}


		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int AsyncQueue_getNumQueuedResources();
		/// <summary>
		/// Backs NumQueuedResources, read live on each access.
		/// </summary>
		internal static int InternalGetNumQueuedResources()
		{
			int ret_result = AsyncQueue_getNumQueuedResources();
			return ret_result;
		}
		/// <summary>
		/// Get queued resources number
		/// </summary>
		public static int NumQueuedResources
		{
			get { return InternalGetNumQueuedResources();}
		}


		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int AsyncQueue_getNumLoadedData();
		/// <summary>
		/// Backs NumLoadedData; the loaded counters follow the same pattern as the queued ones, one
		/// native call per read.
		/// </summary>
		internal static int InternalGetNumLoadedData()
		{
			int ret_result = AsyncQueue_getNumLoadedData();
			return ret_result;
		}
		/// <summary>
		/// Get loaded data number
		/// </summary>
		public static int NumLoadedData
		{
			get { return InternalGetNumLoadedData();}
		}


		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int AsyncQueue_getNumLoadedFiles();
		/// <summary>
		/// Backs NumLoadedFiles, read live on each access.
		/// </summary>
		internal static int InternalGetNumLoadedFiles()
		{
			int ret_result = AsyncQueue_getNumLoadedFiles();
			return ret_result;
		}
		/// <summary>
		/// Get loaded files number
		/// </summary>
		public static int NumLoadedFiles
		{
			get { return InternalGetNumLoadedFiles();}
		}


		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int AsyncQueue_getNumLoadedImages();
		/// <summary>
		/// Backs NumLoadedImages, read live on each access.
		/// </summary>
		internal static int InternalGetNumLoadedImages()
		{
			int ret_result = AsyncQueue_getNumLoadedImages();
			return ret_result;
		}
		/// <summary>
		/// Get loaded images number
		/// </summary>
		public static int NumLoadedImages
		{
			get { return InternalGetNumLoadedImages();}
		}


		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int AsyncQueue_getNumLoadedMeshes();
		/// <summary>
		/// Backs NumLoadedMeshes, read live on each access.
		/// </summary>
		internal static int InternalGetNumLoadedMeshes()
		{
			int ret_result = AsyncQueue_getNumLoadedMeshes();
			return ret_result;
		}
		/// <summary>
		/// Get loaded meshes number
		/// </summary>
		public static int NumLoadedMeshes
		{
			get { return InternalGetNumLoadedMeshes();}
		}


		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int AsyncQueue_getNumLoadedNodes();
		/// <summary>
		/// Backs NumLoadedNodes, read live on each access.
		/// </summary>
		internal static int InternalGetNumLoadedNodes()
		{
			int ret_result = AsyncQueue_getNumLoadedNodes();
			return ret_result;
		}
		/// <summary>
		/// Get loaded nodes number
		/// </summary>
		public static int NumLoadedNodes
		{
			get { return InternalGetNumLoadedNodes();}
		}


		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int AsyncQueue_getNumLoadedResources();
		/// <summary>
		/// Backs NumLoadedResources, read live on each access.
		/// </summary>
		internal static int InternalGetNumLoadedResources()
		{
			int ret_result = AsyncQueue_getNumLoadedResources();
			return ret_result;
		}
		/// <summary>
		/// Get loaded resources number
		/// </summary>
		public static int NumLoadedResources
		{
			get { return InternalGetNumLoadedResources();}
		}

		//callback
		/// <summary>
		/// Asynchronous Queue class is used to load data (resources, 3D models, and nodes) in an async mode.
		/// <para>Adding callback function.
		/// </para>
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr AsyncQueue_addCallback([MarshalAs(UnmanagedType.I4)] AsyncQueue.CALLBACK_INDEX callback, IntPtr func, IntPtr handle);
		/// <summary>
		/// Returns the native registration id, which is the value RemoveCallback expects for the
		/// same slot.
		/// </summary>
		public static IntPtr AddCallback(AsyncQueue.CALLBACK_INDEX callback, AsyncQueue.CallbackDelegate func)
		{
			// A null delegate is rejected before any native call and yields IntPtr.Zero, the same
			// value a failed registration returns.
			if(func == null) return System.IntPtr.Zero;
			// The handle keeps the delegate reachable, so the function pointer given to native
			// code stays valid after this method returns; the handle itself travels as the third
			// argument.
			GCHandle h = GCHandle.Alloc(func);
			IntPtr id = AsyncQueue_addCallback(callback, Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(h));
			// A zero id means the native side did not register the callback, so the handle is
			// freed at once; on success this method leaves it allocated.
			if(id == System.IntPtr.Zero) h.Free();
			return id;
		}

		/// <summary>
		/// Asynchronous Queue class is used to load data (resources, 3D models, and nodes) in an async mode.
		/// <para>Removing callback function.
		/// </para>
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool AsyncQueue_removeCallback([MarshalAs(UnmanagedType.I4)] AsyncQueue.CALLBACK_INDEX callback, IntPtr id);
		/// <summary>
		/// Takes the id from AddCallback for the same slot; the native bool comes back as one byte
		/// (U1). This method does not free the GCHandle that AddCallback created.
		/// </summary>
		public static bool RemoveCallback(AsyncQueue.CALLBACK_INDEX callback, IntPtr id)
		{
			return AsyncQueue_removeCallback(callback, id);
		}

		/// <summary>
		/// Asynchronous Queue class is used to load data (resources, 3D models, and nodes) in an async mode.
		/// <para>Cleaning up all callbacks.
		/// </para>
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void AsyncQueue_clearCallbacks([MarshalAs(UnmanagedType.I4)] AsyncQueue.CALLBACK_INDEX callback);

		/// <summary>
		/// Takes a single CALLBACK_INDEX, passed as a 32-bit int like the other callback calls, and
		/// touches no managed GCHandle itself.
		/// </summary>
		public static void ClearCallbacks(AsyncQueue.CALLBACK_INDEX callback)
		{
			AsyncQueue_clearCallbacks(callback);
		}
	}
}
