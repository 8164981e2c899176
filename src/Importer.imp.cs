/*
 * Declares the native entry points that the Importer wrapper's methods forward to, each a Cdecl
 * export of the DravorixWrapper_double_x64d library looked up by its method name, since no
 * EntryPoint is set. Most calls take the wrapper's HandleRef self first, which keeps the managed
 * Importer reachable until the native call returns, so its finalizer cannot run Importer_dtor
 * mid-call. Booleans cross as one byte (U1), and strings go through the
 * Dravorix.Wrapper+UTF8Marshaler custom marshaler in both directions. The public GetScene
 * documents a null scene before Init, so Importer_init must run before the scene is read.
 */
using System;
using System.Runtime.InteropServices;

namespace Dravorix
{
	public partial class Importer
	{
		// import.h
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static IntPtr Importer_create();

		/// <summary>
		/// Returns a bare IntPtr with no marshaling, so turning the result into a managed object is
		/// the caller's job.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static IntPtr Importer_getImporter(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// U1 matches a one-byte native bool; without it the default marshaling reads a four-byte
		/// BOOL and can pick up stray upper bytes of the return value.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		extern internal static bool Importer_containsParameter(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]string name);

		/// <summary>
		/// Each value type has its own setter export (int, float, double, string), all keyed by the
		/// same name string passed through the custom marshaler.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Importer_setParameterInt(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]string name, int v);

		/// <summary>
		/// Returns a plain int with no found/not-found signal on the managed side, so callers that
		/// must tell a missing name from a stored value should check Importer_containsParameter
		/// first.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static int Importer_getParameterInt(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]string name);

		/// <summary>
		/// The value crosses as a 32-bit float, so a caller holding a double must narrow it first;
		/// for example, 0.1 becomes about 0.100000001.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Importer_setParameterFloat(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]string name, float v);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static float Importer_getParameterFloat(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]string name);

		/// <summary>
		/// Keeps full 64-bit precision, unlike the float pair above.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Importer_setParameterDouble(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]string name, double v);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static double Importer_getParameterDouble(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]string name);

		/// <summary>
		/// Both the name and the value go through the custom marshaler, each converted separately
		/// for this one call.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Importer_setParameterString(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]string name, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]string v);

		/// <summary>
		/// The return attribute makes the custom marshaler build the managed string from what the
		/// native side returns, so the raw pointer never reaches managed code.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		extern internal static string Importer_getParameterString(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]string name);

		/// <summary>
		/// Processors are named by type strings; adding reports success as a bool.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		extern internal static bool Importer_addPreProcessor(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]string type_name);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Importer_removePreProcessor(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]string type_name);

		/// <summary>
		/// Removal returns nothing, so this check is the only way to confirm from managed code
		/// whether a pre-processor is present.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		extern internal static bool Importer_hasPreProcessor(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]string type_name);

		/// <summary>
		/// Same add/remove/has shape as the pre-processor trio, applied to the post-processor list.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		extern internal static bool Importer_addPostProcessor(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]string type_name);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Importer_removePostProcessor(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]string type_name);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		extern internal static bool Importer_hasPostProcessor(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]string type_name);

		/// <summary>
		/// Seven set/get pairs follow, one each for meshes, nodes, textures, materials, cameras,
		/// lights and animations; each pair backs the matching protected Internal* methods and the
		/// public property built on them.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Importer_setMeshesProcessor(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]string processor);

		/// <summary>
		/// The processor name comes back through the custom marshaler, so the property getter
		/// receives a managed string.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		extern internal static string Importer_getMeshesProcessor(System.Runtime.InteropServices.HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Importer_setNodesProcessor(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]string processor);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		extern internal static string Importer_getNodesProcessor(System.Runtime.InteropServices.HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Importer_setTexturesProcessor(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]string processor);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		extern internal static string Importer_getTexturesProcessor(System.Runtime.InteropServices.HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Importer_setMaterialsProcessor(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]string processor);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		extern internal static string Importer_getMaterialsProcessor(System.Runtime.InteropServices.HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Importer_setCamerasProcessor(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]string processor);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		extern internal static string Importer_getCamerasProcessor(System.Runtime.InteropServices.HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Importer_setLightsProcessor(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]string processor);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		extern internal static string Importer_getLightsProcessor(System.Runtime.InteropServices.HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Importer_setAnimationsProcessor(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]string processor);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		extern internal static string Importer_getAnimationsProcessor(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// This returns a raw native pointer; GetScene wraps it.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static IntPtr Importer_getScene(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// flags is a bit set of the IMPORT_* constants. Init passes -1 by default, which in two's
		/// complement has every bit set and so includes all seven flags; IMPORT_MESHES |
		/// IMPORT_TEXTURES instead sends 4 + 16 = 20.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		extern internal static bool Importer_init(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]string filepath, int flags);

		/// <summary>
		/// Takes the destination path as a direct argument and reports one-byte success, which
		/// Import returns unchanged.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		extern internal static bool Importer_import(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]string output_path);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		extern internal static string Importer_getSourceFilepath(System.Runtime.InteropServices.HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Importer_setOutputFilepath(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]string filepath);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		extern internal static string Importer_getOutputFilepath(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// Returns the flag bits as an int. Test one kind with a mask: (GetFlags() &amp;
		/// IMPORT_MESHES) != 0 checks bit value 4.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static int Importer_getFlags(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// Takes the mesh's own HandleRef, obtained through ImportMesh.GetSelf, alongside the
		/// importer's handle.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		extern internal static bool Importer_computeBoundBox(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef import_mesh);

		/// <summary>
		/// Takes only the importer handle and reports one-byte success.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		extern internal static bool Importer_preprocess(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// Returns a raw node pointer, which ConvertNode passes to CreateUtils.GetNodeFromPtr to
		/// get a managed Node.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static IntPtr Importer_convertNode(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef processor, System.Runtime.InteropServices.HandleRef root_node);

		/// <summary>
		/// The only per-asset import here with no engine target object: it passes just the
		/// processor and import texture handles.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		extern internal static bool Importer_importTexture(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef processor, System.Runtime.InteropServices.HandleRef import_texture);

		/// <summary>
		/// Unlike the node-returning exports, the material, mesh and animation imports take an
		/// engine object the caller already holds, passed by handle, and return only a bool.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		extern internal static bool Importer_importMaterial(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef processor, System.Runtime.InteropServices.HandleRef material, System.Runtime.InteropServices.HandleRef import_material);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		extern internal static bool Importer_importMesh(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef processor, System.Runtime.InteropServices.HandleRef mesh, System.Runtime.InteropServices.HandleRef import_mesh);

		/// <summary>
		/// ImportLight casts the resulting node with as, so a pointer that GetNodeFromPtr maps to a
		/// non-Light object yields null rather than an exception.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static IntPtr Importer_importLight(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef processor, System.Runtime.InteropServices.HandleRef import_light);

		/// <summary>
		/// Follows the same pattern as the light import, but the public method casts to Player, so
		/// any other node type comes back as null.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static IntPtr Importer_importCamera(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef processor, System.Runtime.InteropServices.HandleRef import_camera);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		extern internal static bool Importer_importAnimation(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef processor, System.Runtime.InteropServices.HandleRef animation, System.Runtime.InteropServices.HandleRef import_animation);

		/// <summary>
		/// The _1 suffix gives this overload its own export name. Since the symbol is looked up by
		/// method name, two exports cannot share one. It adds the import_mesh handle between the
		/// animation and import_animation handles.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		extern internal static bool Importer_importAnimation_1(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef processor, System.Runtime.InteropServices.HandleRef animation, System.Runtime.InteropServices.HandleRef import_mesh, System.Runtime.InteropServices.HandleRef import_animation);

		/// <summary>
		/// Converts one import node into a raw node pointer for ImportNode to wrap; parent-child
		/// links are made separately through Importer_importNodeChild.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static IntPtr Importer_importNode(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef processor, System.Runtime.InteropServices.HandleRef import_node);

		/// <summary>
		/// Takes handles for both the engine nodes and their import nodes: the parent pair first,
		/// then the child pair.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		extern internal static bool Importer_importNodeChild(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef processor, System.Runtime.InteropServices.HandleRef node_parent, System.Runtime.InteropServices.HandleRef import_node_parent, System.Runtime.InteropServices.HandleRef node_child, System.Runtime.InteropServices.HandleRef import_node_child);

		/// <summary>
		/// Counterpart of Importer_preprocess; the public Postprocess returns this bool unchanged.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		extern internal static bool Importer_postprocess(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// Static, so no self handle is passed. Axis crosses as its underlying int: None is -1, and
		/// X, NX, Y, NY, Z, NZ are 0 to 5, so up Y with front NZ sends 2 and 5. The out dmat4 needs
		/// no setup by the caller; the native side writes it.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		extern internal static bool Importer_getBasis(Importer.Axis up_axis, Importer.Axis front_axis, out dmat4 ret);
	}
}
