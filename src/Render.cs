/*
 * Exposes the native renderer's global functions and settings to C# as static members of Render,
 * each backed by a platform-invoke declaration. A call flows from a public method or property,
 * through an Internal* helper where one exists, to an extern that resolves its export in the
 * library named by Wrapper.DllName using cdecl. Wrapper objects become HandleRef values through
 * their GetSelf methods. Apart from the null check in AddCallback, nothing is validated or cached
 * here, so every property access crosses into native code. AddCallback is the one place holding
 * managed state: a GCHandle per registered delegate.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable 0108 // A public member hides an inherited member from a base class without the 'new' keyword
#pragma warning disable 0109 // A member does not hide an accessible member, the 'new' keyword is not required
#pragma warning disable 0114 // A member hides an inherited member without the 'override' keyword
#pragma warning disable 1591 // Missed XmlDoc comments
#pragma warning disable 108

namespace Dravorix
{
	// DRAVORIX::RENDER
	public partial class Render
	{
		/// <summary>
		/// Binding pattern repeated through the class: a DllImport extern named Render_&lt;name&gt;
		/// paired with a public static wrapper. The extern has default (private) accessibility, so
		/// outside code goes through the wrapper. ExactSpelling = true makes the runtime look up
		/// only the exact export string. Binding is lazy, so a renamed native export surfaces as an
		/// EntryPointNotFoundException on the first call rather than when the class loads.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_createMipmapsCubeGGXImage_Image_float", ExactSpelling = true)]
		extern static bool Render_createMipmapsCubeGGXImage(HandleRef image, float quality);
		/// <summary>
		/// Passes the cube image and quality straight through and returns the native result. With
		/// no MarshalAs attribute, the bool return uses the default four-byte Win32 BOOL
		/// marshaling, so any nonzero native value reads as true.
		/// </summary>
		public static bool CreateMipmapsCubeGGXImage(Image image, float quality) {
			// GetSelf converts the managed wrapper into the HandleRef the extern expects. A
			// HandleRef keeps its wrapper object reachable until the native call returns, so the
			// collector cannot reclaim the wrapper while native code still uses its pointer.
			return Render_createMipmapsCubeGGXImage(Image.GetSelf(image), quality);
		}
		/// <summary>
		/// Same shape as the image variant above, but bound to the texture export. The two are
		/// separate entry points rather than one overload, so each can fail to bind independently.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_createMipmapsCubeGGXTexture_Texture_float", ExactSpelling = true)]
		extern static bool Render_createMipmapsCubeGGXTexture(HandleRef texture, float quality);
		/// <summary>
		/// Forwards a Texture handle and the quality factor unchanged. The bool result is whatever
		/// the native export reports; no managed check runs before or after the call.
		/// </summary>
		public static bool CreateMipmapsCubeGGXTexture(Texture texture, float quality) {
			return Render_createMipmapsCubeGGXTexture(Texture.GetSelf(texture), quality);
		}
		/// <summary>
		/// Binds the export that takes two images plus three integer radii and a resolution. The
		/// int return comes back as-is, with no managed interpretation of its value.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_createShorelineDistanceField_Image_Image_int_int_int", ExactSpelling = true)]
		extern static int Render_createShorelineDistanceField(HandleRef image, HandleRef mask, int shoreline_radius, int blur_radius, int downsample_resolution);
		/// <summary>
		/// Both image and mask are converted through Image.GetSelf, and the three integers pass
		/// through without range checks. A zero or negative radius therefore reaches native code
		/// unchanged, and the int return is handed back untouched.
		/// </summary>
		public static int CreateShorelineDistanceField(Image image, Image mask, int shoreline_radius, int blur_radius, int downsample_resolution) {
			return Render_createShorelineDistanceField(Image.GetSelf(image), Image.GetSelf(mask), shoreline_radius, blur_radius, downsample_resolution);
		}
		/// <summary>
		/// The texture compression export takes a source texture and a destination image. The
		/// native name lists the parameter types, which is how the managed overloads are kept
		/// apart.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_compressTexture_Texture_Image_int_int_int", ExactSpelling = true)]
		extern static int Render_compressTexture(HandleRef texture, HandleRef destination, int quality, int new_texture_format, int use_mip_maps);
		/// <summary>
		/// Worked example: CompressTexture(tex, img) sends quality 1, new_texture_format -1 and
		/// use_mip_maps -1. C# bakes optional-parameter defaults into each caller at compile time,
		/// so changing these defaults only affects callers that are recompiled.
		/// </summary>
		public static int CompressTexture(Texture texture, Image destination, int quality = 1, int new_texture_format = -1, int use_mip_maps = -1) {
			// Source and destination are both converted to HandleRef. The three integers go
			// through in declaration order, which must match the native signature position by
			// position because cdecl passes arguments purely by position.
			return Render_compressTexture(Texture.GetSelf(texture), Image.GetSelf(destination), quality, new_texture_format, use_mip_maps);
		}
		/// <summary>
		/// Image compression export. Unlike the texture variant, it receives no separate
		/// destination handle and takes only the image plus three integers.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_compressImage_Image_int_int_int", ExactSpelling = true)]
		extern static int Render_compressImage(HandleRef image, int quality, int new_image_format, int use_mip_maps);
		/// <summary>
		/// Worked example: CompressImage(img) sends quality 1, new_image_format -1 and use_mip_maps
		/// -1. As with CompressTexture, the defaults are compiled into call sites, and the int
		/// result is returned without inspection.
		/// </summary>
		public static int CompressImage(Image image, int quality = 1, int new_image_format = -1, int use_mip_maps = -1) {
			return Render_compressImage(Image.GetSelf(image), quality, new_image_format, use_mip_maps);
		}
		/// <summary>
		/// Shortest render-to-image binding: camera, target image and skip flags only. It uses a
		/// different export from the overload below that also takes size and hdr.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_renderImage2D_Camera_Image_int", ExactSpelling = true)]
		extern static void Render_renderImage2D(HandleRef camera, HandleRef image, int skip_flags);
		/// <summary>
		/// C# overload resolution picks this version when exactly three arguments are given. The
		/// skip_flags int is forwarded bitwise as-is, with no masking applied here.
		/// </summary>
		public static void RenderImage2D(Camera camera, Image image, int skip_flags) {
			Render_renderImage2D(Camera.GetSelf(camera), Image.GetSelf(image), skip_flags);
		}
		/// <summary>
		/// The _1 suffix only distinguishes the managed extern name; the export string is what
		/// binds it to the six-argument native function.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_renderImage2D_Camera_Image_int_int_int_int", ExactSpelling = true)]
		extern static void Render_renderImage2D_1(HandleRef camera, HandleRef image, int width, int height, int hdr, int skip_flags);
		/// <summary>
		/// Width, height and hdr are plain ints with no checks on this side. RenderImage2D(cam,
		/// img, 0, 0, 0, flags) sends zeros straight through, and this overload and the
		/// three-argument one never call each other.
		/// </summary>
		public static void RenderImage2D(Camera camera, Image image, int width, int height, int hdr, int skip_flags) {
			Render_renderImage2D_1(Camera.GetSelf(camera), Image.GetSelf(image), width, height, hdr, skip_flags);
		}
		/// <summary>
		/// Cube rendering export whose last argument is a bool. Like every bool parameter in this
		/// class, it is marshaled as a four-byte BOOL.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_renderImageCube_Camera_Image_int_int_int_bool", ExactSpelling = true)]
		extern static void Render_renderImageCube(HandleRef camera, HandleRef image, int size, int hdr, int skip_flags, bool local_space);
		/// <summary>
		/// local_space defaults to false at the call site. RenderImageCube(cam, img, 256, 1, 0)
		/// therefore sends local_space false, and that same call binds here rather than to the
		/// three-argument overload because of the argument count.
		/// </summary>
		public static void RenderImageCube(Camera camera, Image image, int size, int hdr, int skip_flags, bool local_space = false) {
			Render_renderImageCube(Camera.GetSelf(camera), Image.GetSelf(image), size, hdr, skip_flags, local_space);
		}
		/// <summary>
		/// Three-argument cube export; the managed name carries the _1 suffix while the native
		/// export name is unrelated to that suffix.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_renderImageCube_Camera_Image_int", ExactSpelling = true)]
		extern static void Render_renderImageCube_1(HandleRef camera, HandleRef image, int skip_flags);
		/// <summary>
		/// Selected for (camera, image, skip_flags) calls. Size and hdr are not passed at all, so
		/// whatever the native side does without them is outside this wrapper.
		/// </summary>
		public static void RenderImageCube(Camera camera, Image image, int skip_flags) {
			Render_renderImageCube_1(Camera.GetSelf(camera), Image.GetSelf(image), skip_flags);
		}
		/// <summary>
		/// ExactSpelling = false here and on the other exports taking a string. With it false, the
		/// runtime may also probe a character-set-suffixed variant of the export name. The string
		/// is marshaled as a temporary null-terminated copy in the default DllImport character set,
		/// and a null string arrives as a null pointer.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_renderNodeImage2D_Camera_Node_Image_int_int_string", ExactSpelling = false)]
		extern static void Render_renderNodeImage2D(HandleRef camera, HandleRef node, HandleRef image, int skip_flags, int light_usage, string environment_texture_name);
		/// <summary>
		/// Converts camera, node and image to HandleRef. The light_usage int and
		/// environment_texture_name pass through unchanged; the name copy exists only for the
		/// duration of the call.
		/// </summary>
		public static void RenderNodeImage2D(Camera camera, Node node, Image image, int skip_flags, int light_usage, string environment_texture_name) {
			Render_renderNodeImage2D(Camera.GetSelf(camera), Node.GetSelf(node), Image.GetSelf(image), skip_flags, light_usage, environment_texture_name);
		}
		/// <summary>
		/// Longer node-render export that adds width, height and hdr before the flags. The argument
		/// order here must match the native parameter order exactly.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_renderNodeImage2D_Camera_Node_Image_int_int_int_int_int_string", ExactSpelling = false)]
		extern static void Render_renderNodeImage2D_1(HandleRef camera, HandleRef node, HandleRef image, int width, int height, int hdr, int skip_flags, int light_usage, string environment_texture_name);
		/// <summary>
		/// Chosen by overload resolution when nine arguments are supplied. It mirrors the short
		/// overload but forwards the extra size and hdr ints unvalidated.
		/// </summary>
		public static void RenderNodeImage2D(Camera camera, Node node, Image image, int width, int height, int hdr, int skip_flags, int light_usage, string environment_texture_name) {
			Render_renderNodeImage2D_1(Camera.GetSelf(camera), Node.GetSelf(node), Image.GetSelf(image), width, height, hdr, skip_flags, light_usage, environment_texture_name);
		}
		/// <summary>
		/// Three RenderScreenMaterial overloads bind three distinct native exports that take one,
		/// two or three arguments. All of them pass strings by copy with the default character set.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_renderScreenMaterial_string_string_Texture", ExactSpelling = false)]
		extern static void Render_renderScreenMaterial(string material_name, string texture_name, HandleRef texture);
		/// <summary>
		/// Sends a material name, a texture name and a texture handle. The two strings are separate
		/// marshaled copies, so a null texture_name arrives as a null pointer while material_name
		/// is still sent.
		/// </summary>
		public static void RenderScreenMaterial(string material_name, string texture_name, Texture texture) {
			Render_renderScreenMaterial(material_name, texture_name, Texture.GetSelf(texture));
		}
		/// <summary>
		/// Two-argument export taking a material name and one texture handle; the handle comes from
		/// Texture.GetSelf.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_renderScreenMaterial_string_Texture", ExactSpelling = false)]
		extern static void Render_renderScreenMaterial_1(string material_name, HandleRef color_texture);
		/// <summary>
		/// Picked when a string and a Texture are passed. It reaches a different export from the
		/// three-argument form, even though both accept a texture.
		/// </summary>
		public static void RenderScreenMaterial(string material_name, Texture color_texture) {
			Render_renderScreenMaterial_1(material_name, Texture.GetSelf(color_texture));
		}
		/// <summary>
		/// Name-only export; the single string is the entire payload.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_renderScreenMaterial_string", ExactSpelling = false)]
		extern static void Render_renderScreenMaterial_2(string material_name);
		/// <summary>
		/// Forwards just the material name. Because no texture is involved, this overload needs no
		/// GetSelf conversion at all.
		/// </summary>
		public static void RenderScreenMaterial(string material_name) {
			Render_renderScreenMaterial_2(material_name);
		}
		/// <summary>
		/// The Render.PASS enum is marshaled by its underlying integer value, so its numeric values
		/// must stay in step with the native enumeration.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_renderComputeMaterial_PASS_Material_int_int_int", ExactSpelling = true)]
		extern static void Render_renderComputeMaterial(Render.PASS pass, HandleRef material, int width, int height, int depth);
		/// <summary>
		/// Width, height and depth are sent as given, along with the enum and the material handle.
		/// No managed rounding or clamping takes place.
		/// </summary>
		public static void RenderComputeMaterial(Render.PASS pass, Material material, int width, int height, int depth) {
			Render_renderComputeMaterial(pass, Material.GetSelf(material), width, height, depth);
		}
		/// <summary>
		/// Two-texture export; the order of arguments is current colour first and old colour
		/// second, as in the parameter names.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_renderTAA_Texture_Texture", ExactSpelling = true)]
		extern static void Render_renderTAA(HandleRef color_texture, HandleRef color_old_texture);
		/// <summary>
		/// Swapping the two textures at the call site would still compile and run, because both are
		/// plain Texture handles; only their order tells the native side which is which.
		/// </summary>
		public static void RenderTAA(Texture color_texture, Texture color_old_texture) {
			Render_renderTAA(Texture.GetSelf(color_texture), Texture.GetSelf(color_old_texture));
		}
		/// <summary>
		/// The diffuse and specular colors are read from the caller; albedo and shading are filled
		/// by the native side.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_convertColorSpecularToMetalness_vec4_vec4_vec4_vec4", ExactSpelling = true)]
		extern static void Render_convertColorSpecularToMetalness(in vec4 diffuse, in vec4 specular, out vec4 albedo, out vec4 shading);
		/// <summary>
		/// Both in arguments are passed by reference without a managed copy being made here. Both
		/// out arguments count as assigned once the extern returns, which is why the wrapper can
		/// forward them without initialising albedo or shading first.
		/// </summary>
		public static void ConvertColorSpecularToMetalness(in vec4 diffuse, in vec4 specular, out vec4 albedo, out vec4 shading) {
			// The modifiers must match the extern exactly; the compiler rejects a missing in or
			// out, so the reference passing cannot silently turn into a by-value call.
			Render_convertColorSpecularToMetalness(in diffuse, in specular, out albedo, out shading);
		}
		/// <summary>
		/// Image-based conversion export. Unlike the vec4 version, every argument, including the
		/// results, is an image handle rather than an out reference.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_convertImageSpecularToMetalness_Image_Image_Image_Image", ExactSpelling = true)]
		extern static void Render_convertImageSpecularToMetalness(HandleRef diffuse, HandleRef specular, HandleRef albedo, HandleRef shading);
		/// <summary>
		/// All four images go through Image.GetSelf. Albedo and shading are supplied by the caller
		/// as existing images, not created and returned here.
		/// </summary>
		public static void ConvertImageSpecularToMetalness(Image diffuse, Image specular, Image albedo, Image shading) {
			Render_convertImageSpecularToMetalness(Image.GetSelf(diffuse), Image.GetSelf(specular), Image.GetSelf(albedo), Image.GetSelf(shading));
		}
		/// <summary>
		/// Debug-group start export; the group name is marshaled as a temporary narrow string.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_beginDebugGroup_string", ExactSpelling = false)]
		extern static void Render_beginDebugGroup(string name);
		/// <summary>
		/// Nothing on the managed side tracks nesting or pairs BeginDebugGroup with EndDebugGroup,
		/// so any balance between the two is kept by the callers.
		/// </summary>
		public static void BeginDebugGroup(string name) {
			Render_beginDebugGroup(name);
		}
		/// <summary>
		/// Argument-free export ending the current debug group.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_endDebugGroup", ExactSpelling = true)]
		extern static void Render_endDebugGroup();
		/// <summary>
		/// Has no state of its own; each call crosses into native code once.
		/// </summary>
		public static void EndDebugGroup() {
			Render_endDebugGroup();
		}
		/// <summary>
		/// Property pattern used from here on: an internal extern, an internal Internal* helper and
		/// a public static property. Because the extern is internal, other classes in the assembly
		/// may call the native function directly and bypass the property.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getAPI", ExactSpelling = true)]
		extern internal static int Render_getAPI();
		/// <summary>
		/// Thin helper so the property body stays a one-line expression. Its return value is the
		/// raw native int.
		/// </summary>
		internal static int InternalGetAPI() {
			return Render_getAPI();
		}
		/// <summary>
		/// Read-only, and re-queried on every access. The int it returns is the same kind of value
		/// IsAPISupported accepts, so IsAPISupported(Render.API) is a valid call.
		/// </summary>
		public static int API { get => InternalGetAPI(); }
		/// <summary>
		/// Takes the API identifier as a plain int and returns a BOOL-marshaled bool.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_isAPISupported_int", ExactSpelling = true)]
		extern static bool Render_isAPISupported(int api);
		/// <summary>
		/// No managed validation of api; any int, known or not, is sent to native code, which
		/// decides the answer.
		/// </summary>
		public static bool IsAPISupported(int api) {
			return Render_isAPISupported(api);
		}
		/// <summary>
		/// Returns int, which the public GPUName property exposes unchanged.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getGPUName", ExactSpelling = true)]
		extern internal static int Render_getGPUName();
		internal static int InternalGetGPUName() {
			return Render_getGPUName();
		}
		/// <summary>
		/// Read-only; each read calls the export again, so the value is never cached.
		/// </summary>
		public static int GPUName { get => InternalGetGPUName(); }
		/// <summary>
		/// Memory query export returning a plain int.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getGPUMemory", ExactSpelling = true)]
		extern internal static int Render_getGPUMemory();
		internal static int InternalGetGPUMemory() {
			return Render_getGPUMemory();
		}
		/// <summary>
		/// Re-queried on every read. An int holds values only up to about 2.1 billion, so whatever
		/// unit the native side uses bounds what this can report.
		/// </summary>
		public static int GPUMemory { get => InternalGetGPUMemory(); }
		/// <summary>
		/// The only limit query in this class returning uint; it is exposed as a method rather than
		/// a property.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getMaxTextureBufferSize", ExactSpelling = true)]
		extern static uint Render_getMaxTextureBufferSize();
		/// <summary>
		/// Returns the native uint unchanged. Callers mixing it with the int-based limits need an
		/// explicit cast.
		/// </summary>
		public static uint GetMaxTextureBufferSize() {
			return Render_getMaxTextureBufferSize();
		}
		/// <summary>
		/// Flag query marshaled as a four-byte BOOL.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_isFlipped", ExactSpelling = true)]
		extern internal static bool Render_isFlipped();
		internal static bool InternalIsFlipped() {
			return Render_isFlipped();
		}
		/// <summary>
		/// Read-only; no setter exists here, so flipping cannot be changed through this class.
		/// </summary>
		public static bool IsFlipped { get => InternalIsFlipped(); }
		/// <summary>
		/// Instance-count query returning int.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getNumInstances", ExactSpelling = true)]
		extern internal static int Render_getNumInstances();
		internal static int InternalGetNumInstances() {
			return Render_getNumInstances();
		}
		/// <summary>
		/// Each access is a fresh native call, so the value can differ between two reads in the
		/// same frame if native state changes.
		/// </summary>
		public static int NumInstances { get => InternalGetNumInstances(); }
		/// <summary>
		/// The four MaxField* limits follow, each a separate read-only export returning int.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getMaxFieldSpacers", ExactSpelling = true)]
		extern internal static int Render_getMaxFieldSpacers();
		internal static int InternalGetMaxFieldSpacers() {
			return Render_getMaxFieldSpacers();
		}
		/// <summary>
		/// Read-only native limit, re-read on every access.
		/// </summary>
		public static int MaxFieldSpacers { get => InternalGetMaxFieldSpacers(); }
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getMaxFieldAnimations", ExactSpelling = true)]
		extern internal static int Render_getMaxFieldAnimations();
		internal static int InternalGetMaxFieldAnimations() {
			return Render_getMaxFieldAnimations();
		}
		/// <summary>
		/// Same pattern as MaxFieldSpacers, bound to the animations export.
		/// </summary>
		public static int MaxFieldAnimations { get => InternalGetMaxFieldAnimations(); }
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getMaxFieldHeights", ExactSpelling = true)]
		extern internal static int Render_getMaxFieldHeights();
		internal static int InternalGetMaxFieldHeights() {
			return Render_getMaxFieldHeights();
		}
		/// <summary>
		/// Same pattern, bound to the heights export.
		/// </summary>
		public static int MaxFieldHeights { get => InternalGetMaxFieldHeights(); }
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getMaxFieldShorelines", ExactSpelling = true)]
		extern internal static int Render_getMaxFieldShorelines();
		internal static int InternalGetMaxFieldShorelines() {
			return Render_getMaxFieldShorelines();
		}
		/// <summary>
		/// Same pattern, bound to the shorelines export.
		/// </summary>
		public static int MaxFieldShorelines { get => InternalGetMaxFieldShorelines(); }
		
		/// <summary>
		/// Returns int rather than bool, so the value is exposed exactly as the native side reports
		/// it.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_isEnabled", ExactSpelling = true)]
		extern static int Render_isEnabled();
		/// <summary>
		/// A method, not a property, and it returns the raw int; comparing it to zero is the only
		/// bool-style use the type allows.
		/// </summary>
		public static int IsEnabled() {
			return Render_isEnabled();
		}
		/// <summary>
		/// Takes a single int named arg1, sent unchanged.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setEnabled_int", ExactSpelling = true)]
		extern static void Render_setEnabled(int arg1);
		/// <summary>
		/// Pairs with IsEnabled. The int written here is not checked against anything on the
		/// managed side.
		/// </summary>
		public static void SetEnabled(int arg1) {
			Render_setEnabled(arg1);
		}
		/// <summary>
		/// The native side receives three values: the callback slot, a raw function pointer and an
		/// opaque tag. The entry-point name mentions the delegate type, but the extern takes an
		/// IntPtr so the wrapper controls the delegate's lifetime itself.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_addCallback_CALLBACK_INDEX_CallbackDelegate_IntPtr", ExactSpelling = true)]
		extern static IntPtr Render_addCallback(Render.CALLBACK_INDEX callback, IntPtr __func, IntPtr __tag);
		/// <summary>
		/// Returns the native registration id, or IntPtr.Zero both when func is null and when
		/// native registration returns zero. Callers pass the id to RemoveCallback later.
		/// </summary>
		public static IntPtr AddCallback(Render.CALLBACK_INDEX callback, Render.CallbackDelegate func) {
			// A null delegate returns zero before any allocation, so no GCHandle is created and
			// the native side is never called.
			if (func == null) return IntPtr.Zero;
			// A normal (not pinned) GCHandle keeps the delegate object reachable. The function
			// pointer from GetFunctionPointerForDelegate stays callable only while that delegate
			// is alive, so this handle is what keeps native calls into it valid.
			GCHandle gch = GCHandle.Alloc(func);
			// GCHandle.ToIntPtr turns the handle into the tag value. GCHandle.FromIntPtr on that
			// tag recovers the same handle, which is how a holder of the tag can find the delegate
			// again.
			IntPtr ret = Render_addCallback(callback, Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(gch));
			// Worked cases: native returns zero, so the handle is freed here and zero is returned;
			// native returns any nonzero id, so the handle stays allocated and its tag remains
			// with the native side.
			if (ret == IntPtr.Zero) gch.Free();
			// On success the GCHandle is not stored in any managed field, so the tag passed to
			// native code is the only remaining reference to it.
			return ret;
		}
		/// <summary>
		/// The export name says UIntPtr while the parameter is IntPtr; both are pointer-sized, so
		/// the id bits travel unchanged.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_removeCallback_CALLBACK_INDEX_UIntPtr", ExactSpelling = true)]
		extern static bool Render_removeCallback(Render.CALLBACK_INDEX callback, IntPtr id);
		/// <summary>
		/// Sends the slot and id pair as given, with no managed lookup. An id from a different slot
		/// or IntPtr.Zero is still forwarded, and the native bool is returned.
		/// </summary>
		public static bool RemoveCallback(Render.CALLBACK_INDEX callback, IntPtr id) {
			return Render_removeCallback(callback, id);
		}
		/// <summary>
		/// Slot-wide clear, keyed by the CALLBACK_INDEX enum's integer value.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_clearCallbacks_CALLBACK_INDEX", ExactSpelling = true)]
		extern static void Render_clearCallbacks(Render.CALLBACK_INDEX callback);
		/// <summary>
		/// Forwards only the slot. It makes no managed-side changes to any handle created by
		/// AddCallback.
		/// </summary>
		public static void ClearCallbacks(Render.CALLBACK_INDEX callback) {
			Render_clearCallbacks(callback);
		}
		
		/// <summary>
		/// Setter export for the string property; ExactSpelling = false as with the other
		/// string-taking exports.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setData_string", ExactSpelling = false)]
		extern internal static void Render_setData(string data);
		/// <summary>
		/// Each set marshals a fresh temporary copy of data; a null string is sent as a null
		/// pointer.
		/// </summary>
		internal static void InternalSetData(string data) {
			Render_setData(data);
		}
		/// <summary>
		/// Getter returning string; the marshaller copies the native characters into a new managed
		/// string.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getData", ExactSpelling = true)]
		extern internal static string Render_getData();
		internal static string InternalGetData() {
			return Render_getData();
		}
		/// <summary>
		/// Reading Data twice yields two separate string objects with equal content if native state
		/// is unchanged; writing sends the value through InternalSetData.
		/// </summary>
		public static string Data { get => InternalGetData(); set => InternalSetData(value); }
		/// <summary>
		/// bool parameter marshaled as four-byte BOOL.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setFirstFrame_bool", ExactSpelling = true)]
		extern internal static void Render_setFirstFrame(bool frame);
		internal static void InternalSetFirstFrame(bool frame) {
			Render_setFirstFrame(frame);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_isFirstFrame", ExactSpelling = true)]
		extern internal static bool Render_isFirstFrame();
		internal static bool InternalIsFirstFrame() {
			return Render_isFirstFrame();
		}
		/// <summary>
		/// Both directions are native calls; setting FirstFrame and reading it back goes through
		/// two separate exports.
		/// </summary>
		public static bool FirstFrame { get => InternalIsFirstFrame(); set => InternalSetFirstFrame(value); }
		/// <summary>
		/// Mask passed as a plain int, so any bit combination is accepted here.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setClearBufferMask_int", ExactSpelling = true)]
		extern internal static void Render_setClearBufferMask(int mask);
		internal static void InternalSetClearBufferMask(int mask) {
			Render_setClearBufferMask(mask);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getClearBufferMask", ExactSpelling = true)]
		extern internal static int Render_getClearBufferMask();
		internal static int InternalGetClearBufferMask() {
			return Render_getClearBufferMask();
		}
		/// <summary>
		/// No masking on this side: ClearBufferMask = -1 sends all bits set, and a read returns the
		/// native value, which may differ from what was written.
		/// </summary>
		public static int ClearBufferMask { get => InternalGetClearBufferMask(); set => InternalSetClearBufferMask(value); }
		/// <summary>
		/// String setter export, again without exact spelling.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setShaderDefines_string", ExactSpelling = false)]
		extern internal static void Render_setShaderDefines(string defines);
		internal static void InternalSetShaderDefines(string defines) {
			Render_setShaderDefines(defines);
		}
		/// <summary>
		/// String getter export; each call produces a new managed string copy.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getShaderDefines", ExactSpelling = true)]
		extern internal static string Render_getShaderDefines();
		internal static string InternalGetShaderDefines() {
			return Render_getShaderDefines();
		}
		/// <summary>
		/// Get and set are separate exports; a null assigned here reaches native code as a null
		/// pointer.
		/// </summary>
		public static string ShaderDefines { get => InternalGetShaderDefines(); set => InternalSetShaderDefines(value); }
		/// <summary>
		/// Takes the viewport as a HandleRef.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setViewport_Viewport", ExactSpelling = true)]
		extern internal static void Render_setViewport(HandleRef viewport);
		/// <summary>
		/// The namespace qualification makes GetSelf resolve to the static method on the Viewport
		/// type and not to a member reached through this class's static Viewport property of the
		/// same name.
		/// </summary>
		internal static void InternalSetViewport(Viewport viewport) {
			Render_setViewport(Dravorix.Viewport.GetSelf(viewport));
		}
		/// <summary>
		/// Returns a raw pointer, which the helper below wraps.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getViewport", ExactSpelling = true)]
		extern internal static IntPtr Render_getViewport();
		/// <summary>
		/// A zero pointer becomes null; any other pointer gets a brand-new Viewport wrapper each
		/// call. Two reads of Render.Viewport are therefore distinct objects even when they wrap
		/// the same native viewport, so reference equality between them is false.
		/// </summary>
		internal static Viewport InternalGetViewport() {
			IntPtr ptr = Render_getViewport();
			// Worked cases: native returns IntPtr.Zero, so the getter yields null; native returns
			// a nonzero pointer, so a fresh wrapper is built around it.
			return ptr == IntPtr.Zero ? null : new Viewport(ptr);
		}
		/// <summary>
		/// Main-viewport query, also returning a raw pointer.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getViewportMain", ExactSpelling = true)]
		extern internal static IntPtr Render_getViewportMain();
		/// <summary>
		/// Same null-or-new rule as InternalGetViewport: a zero pointer gives null, and anything
		/// else gives a fresh wrapper per call.
		/// </summary>
		internal static Viewport InternalGetViewportMain() {
			IntPtr ptr = Render_getViewportMain();
			return ptr == IntPtr.Zero ? null : new Viewport(ptr);
		}
		/// <summary>
		/// Settable through the qualified GetSelf path; each get allocates a wrapper unless native
		/// returns zero.
		/// </summary>
		public static Viewport Viewport { get => InternalGetViewport(); set => InternalSetViewport(value); }
		/// <summary>
		/// Read-only; no export for setting the main viewport is bound here.
		/// </summary>
		public static Viewport ViewportMain { get => InternalGetViewportMain(); }
		
		/// <summary>
		/// The VIEWPORT_MODE enum is passed by its integer value; the native side decides the
		/// classification.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_isViewportModeStereo_VIEWPORT_MODE", ExactSpelling = true)]
		extern static bool Render_isViewportModeStereo(Render.VIEWPORT_MODE mode);
		/// <summary>
		/// Pure query on a mode value; it does not read the current mode.
		/// IsViewportModeStereo(Render.ViewportMode) checks the active one.
		/// </summary>
		public static bool IsViewportModeStereo(Render.VIEWPORT_MODE mode) {
			return Render_isViewportModeStereo(mode);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_isViewportModePanorama_VIEWPORT_MODE", ExactSpelling = true)]
		extern static bool Render_isViewportModePanorama(Render.VIEWPORT_MODE mode);
		/// <summary>
		/// Same as the stereo query but bound to the panorama export; a mode can be tested with
		/// both.
		/// </summary>
		public static bool IsViewportModePanorama(Render.VIEWPORT_MODE mode) {
			return Render_isViewportModePanorama(mode);
		}
		/// <summary>
		/// Passes the UGUID by reference through in, so the caller's value is not modified.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setCompositeMaterialGUID_UGUID", ExactSpelling = true)]
		extern internal static void Render_setCompositeMaterialGUID(in UGUID compositematerialguid);
		/// <summary>
		/// The in parameter forwards by reference end to end; the property setter's value binds to
		/// it directly.
		/// </summary>
		internal static void InternalSetCompositeMaterialGUID(in UGUID compositematerialguid) {
			Render_setCompositeMaterialGUID(in compositematerialguid);
		}
		/// <summary>
		/// The native side fills the GUID through an out reference.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getCompositeMaterialGUID_UGUID", ExactSpelling = true)]
		extern internal static void Render_getCompositeMaterialGUID(out UGUID compositematerialguid);
		/// <summary>
		/// tmp is assigned by the extern's out parameter and then returned; there is no default
		/// value to fall back on if native code leaves it untouched.
		/// </summary>
		internal static UGUID InternalGetCompositeMaterialGUID() {
			Render_getCompositeMaterialGUID(out UGUID tmp);
			return tmp;
		}
		/// <summary>
		/// Each get and each set is one native call. The GUID is read back by value, so changing
		/// the returned variable does not change native state.
		/// </summary>
		public static UGUID CompositeMaterialGUID { get => InternalGetCompositeMaterialGUID(); set => InternalSetCompositeMaterialGUID(value); }
		/// <summary>
		/// Same in/out GUID pattern as the composite material, bound to the deferred exports.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setDeferredMaterialGUID_UGUID", ExactSpelling = true)]
		extern internal static void Render_setDeferredMaterialGUID(in UGUID deferredmaterialguid);
		internal static void InternalSetDeferredMaterialGUID(in UGUID deferredmaterialguid) {
			Render_setDeferredMaterialGUID(in deferredmaterialguid);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getDeferredMaterialGUID_UGUID", ExactSpelling = true)]
		extern internal static void Render_getDeferredMaterialGUID(out UGUID deferredmaterialguid);
		/// <summary>
		/// Filled through out by native code and returned as-is.
		/// </summary>
		internal static UGUID InternalGetDeferredMaterialGUID() {
			Render_getDeferredMaterialGUID(out UGUID tmp);
			return tmp;
		}
		/// <summary>
		/// Mirrors CompositeMaterialGUID; the two properties share no managed state.
		/// </summary>
		public static UGUID DeferredMaterialGUID { get => InternalGetDeferredMaterialGUID(); set => InternalSetDeferredMaterialGUID(value); }
		
		/// <summary>
		/// Empties the native debug-material list in one call.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_clearDebugMaterials", ExactSpelling = true)]
		extern static void Render_clearDebugMaterials();
		public static void ClearDebugMaterials() {
			Render_clearDebugMaterials();
		}
		/// <summary>
		/// Count of entries in the debug-material list.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getNumDebugMaterials", ExactSpelling = true)]
		extern internal static int Render_getNumDebugMaterials();
		internal static int InternalGetNumDebugMaterials() {
			return Render_getNumDebugMaterials();
		}
		/// <summary>
		/// Re-queried on each read, so a loop bound taken before AddDebugMaterial or
		/// RemoveDebugMaterial calls does not reflect them.
		/// </summary>
		public static int NumDebugMaterials { get => InternalGetNumDebugMaterials(); }
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setDebugMaterial_int_Material", ExactSpelling = true)]
		extern static void Render_setDebugMaterial(int num, HandleRef material);
		/// <summary>
		/// Index and material are forwarded with no managed bounds check; an out-of-range num
		/// reaches native code unchanged.
		/// </summary>
		public static void SetDebugMaterial(int num, Material material) {
			Render_setDebugMaterial(num, Material.GetSelf(material));
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_insertDebugMaterial_int_Material", ExactSpelling = true)]
		extern static void Render_insertDebugMaterial(int num, HandleRef material);
		/// <summary>
		/// Inserts at num as given. Index validation, if any, happens natively.
		/// </summary>
		public static void InsertDebugMaterial(int num, Material material) {
			Render_insertDebugMaterial(num, Material.GetSelf(material));
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_findDebugMaterial_Material", ExactSpelling = true)]
		extern static int Render_findDebugMaterial(HandleRef material);
		/// <summary>
		/// Returns the native index as an int. The value reported for a material that is not in the
		/// list comes from native code alone.
		/// </summary>
		public static int FindDebugMaterial(Material material) {
			return Render_findDebugMaterial(Material.GetSelf(material));
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_addDebugMaterial_Material", ExactSpelling = true)]
		extern static void Render_addDebugMaterial(HandleRef material);
		/// <summary>
		/// Append with no index; the material handle comes from Material.GetSelf.
		/// </summary>
		public static void AddDebugMaterial(Material material) {
			Render_addDebugMaterial(Material.GetSelf(material));
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_removeDebugMaterial_int", ExactSpelling = true)]
		extern static void Render_removeDebugMaterial(int num);
		/// <summary>
		/// Removes by index only, so finding by material first needs FindDebugMaterial.
		/// </summary>
		public static void RemoveDebugMaterial(int num) {
			Render_removeDebugMaterial(num);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_swapDebugMaterials_int_int", ExactSpelling = true)]
		extern static void Render_swapDebugMaterials(int num_0, int num_1);
		/// <summary>
		/// Two indices passed unchanged; passing the same index twice is forwarded as-is.
		/// </summary>
		public static void SwapDebugMaterials(int num_0, int num_1) {
			Render_swapDebugMaterials(num_0, num_1);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setDebugMaterialEnabled_int_bool", ExactSpelling = true)]
		extern static void Render_setDebugMaterialEnabled(int num, bool enabled);
		/// <summary>
		/// Per-index enable flag marshaled as a four-byte BOOL.
		/// </summary>
		public static void SetDebugMaterialEnabled(int num, bool enabled) {
			Render_setDebugMaterialEnabled(num, enabled);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getDebugMaterialEnabled_int", ExactSpelling = true)]
		extern static bool Render_getDebugMaterialEnabled(int num);
		/// <summary>
		/// Reads the per-index flag back; the index goes to native code unchecked.
		/// </summary>
		public static bool GetDebugMaterialEnabled(int num) {
			return Render_getDebugMaterialEnabled(num);
		}
		
		/// <summary>
		/// The scriptable-material list mirrors the debug-material list, with the same index-based
		/// operations on a separate native list.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_clearScriptableMaterials", ExactSpelling = true)]
		extern static void Render_clearScriptableMaterials();
		public static void ClearScriptableMaterials() {
			Render_clearScriptableMaterials();
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getNumScriptableMaterials", ExactSpelling = true)]
		extern internal static int Render_getNumScriptableMaterials();
		/// <summary>
		/// Count used as a loop bound when walking scriptable materials by index.
		/// </summary>
		internal static int InternalGetNumScriptableMaterials() {
			return Render_getNumScriptableMaterials();
		}
		/// <summary>
		/// Read-only and re-queried on every access.
		/// </summary>
		public static int NumScriptableMaterials { get => InternalGetNumScriptableMaterials(); }
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setScriptableMaterial_int_Material", ExactSpelling = true)]
		extern static void Render_setScriptableMaterial(int num, HandleRef material);
		/// <summary>
		/// Replaces the entry at num; no managed bounds check.
		/// </summary>
		public static void SetScriptableMaterial(int num, Material material) {
			Render_setScriptableMaterial(num, Material.GetSelf(material));
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_insertScriptableMaterial_int_Material", ExactSpelling = true)]
		extern static void Render_insertScriptableMaterial(int num, HandleRef material);
		/// <summary>
		/// Inserts at the given index, forwarded unchecked.
		/// </summary>
		public static void InsertScriptableMaterial(int num, Material material) {
			Render_insertScriptableMaterial(num, Material.GetSelf(material));
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_findScriptableMaterial_Material", ExactSpelling = true)]
		extern static int Render_findScriptableMaterial(HandleRef material);
		/// <summary>
		/// Native index lookup, returned as int.
		/// </summary>
		public static int FindScriptableMaterial(Material material) {
			return Render_findScriptableMaterial(Material.GetSelf(material));
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_addScriptableMaterial_Material", ExactSpelling = true)]
		extern static void Render_addScriptableMaterial(HandleRef material);
		/// <summary>
		/// Appends the material handle.
		/// </summary>
		public static void AddScriptableMaterial(Material material) {
			Render_addScriptableMaterial(Material.GetSelf(material));
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_removeScriptableMaterial_int", ExactSpelling = true)]
		extern static void Render_removeScriptableMaterial(int num);
		/// <summary>
		/// Index-based removal, unchecked here.
		/// </summary>
		public static void RemoveScriptableMaterial(int num) {
			Render_removeScriptableMaterial(num);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_swapScriptableMaterials_int_int", ExactSpelling = true)]
		extern static void Render_swapScriptableMaterials(int num_0, int num_1);
		/// <summary>
		/// Swaps two positions by index, as the debug-list version does.
		/// </summary>
		public static void SwapScriptableMaterials(int num_0, int num_1) {
			Render_swapScriptableMaterials(num_0, num_1);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setScriptableMaterialEnabled_int_bool", ExactSpelling = true)]
		extern static void Render_setScriptableMaterialEnabled(int num, bool enabled);
		/// <summary>
		/// Sets the enable flag for one index.
		/// </summary>
		public static void SetScriptableMaterialEnabled(int num, bool enabled) {
			Render_setScriptableMaterialEnabled(num, enabled);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getScriptableMaterialEnabled_int", ExactSpelling = true)]
		extern static bool Render_getScriptableMaterialEnabled(int num);
		/// <summary>
		/// Returns the enable flag for one index.
		/// </summary>
		public static bool GetScriptableMaterialEnabled(int num) {
			return Render_getScriptableMaterialEnabled(num);
		}
		/// <summary>
		/// Budget is a float passed by value.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setBudget_float", ExactSpelling = true)]
		extern internal static void Render_setBudget(float budget);
		internal static void InternalSetBudget(float budget) {
			Render_setBudget(budget);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getBudget", ExactSpelling = true)]
		extern internal static float Render_getBudget();
		internal static float InternalGetBudget() {
			return Render_getBudget();
		}
		/// <summary>
		/// No range check; a negative or NaN budget is sent as given.
		/// </summary>
		public static float Budget { get => InternalGetBudget(); set => InternalSetBudget(value); }
		/// <summary>
		/// vec2 passed by in reference.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setBorder_vec2", ExactSpelling = true)]
		extern internal static void Render_setBorder(in vec2 border);
		internal static void InternalSetBorder(in vec2 border) {
			Render_setBorder(in border);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getBorder_vec2", ExactSpelling = true)]
		extern internal static void Render_getBorder(out vec2 border);
		/// <summary>
		/// Filled through out and returned by value.
		/// </summary>
		internal static vec2 InternalGetBorder() {
			Render_getBorder(out vec2 tmp);
			return tmp;
		}
		/// <summary>
		/// Reading Border gives a copy; changing a component of the returned copy leaves native
		/// state unchanged until it is assigned back.
		/// </summary>
		public static vec2 Border { get => InternalGetBorder(); set => InternalSetBorder(value); }
		/// <summary>
		/// Plain int, no clamping.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setMaxFPS_int", ExactSpelling = true)]
		extern internal static void Render_setMaxFPS(int maxfps);
		internal static void InternalSetMaxFPS(int maxfps) {
			Render_setMaxFPS(maxfps);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getMaxFPS", ExactSpelling = true)]
		extern internal static int Render_getMaxFPS();
		internal static int InternalGetMaxFPS() {
			return Render_getMaxFPS();
		}
		/// <summary>
		/// MaxFPS = 0 or a negative value is forwarded unchanged; the managed side attaches no
		/// meaning to it.
		/// </summary>
		public static int MaxFPS { get => InternalGetMaxFPS(); set => InternalSetMaxFPS(value); }
		/// <summary>
		/// VSYNC enum marshaled by its underlying integer value.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setVSync_VSYNC", ExactSpelling = true)]
		extern internal static void Render_setVSync(Render.VSYNC vsync);
		internal static void InternalSetVSync(Render.VSYNC vsync) {
			Render_setVSync(vsync);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getVSync", ExactSpelling = true)]
		extern internal static Render.VSYNC Render_getVSync();
		internal static Render.VSYNC InternalGetVSync() {
			return Render_getVSync();
		}
		/// <summary>
		/// Both directions convert through the enum's integer value, so a native value outside the
		/// declared members still comes back as a VSYNC holding that number.
		/// </summary>
		public static Render.VSYNC VSync { get => InternalGetVSync(); set => InternalSetVSync(value); }
		/// <summary>
		/// vec2 by in reference, like Border.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setVirtualResolution_vec2", ExactSpelling = true)]
		extern internal static void Render_setVirtualResolution(in vec2 resolution);
		internal static void InternalSetVirtualResolution(in vec2 resolution) {
			Render_setVirtualResolution(in resolution);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getVirtualResolution_vec2", ExactSpelling = true)]
		extern internal static void Render_getVirtualResolution(out vec2 resolution);
		internal static vec2 InternalGetVirtualResolution() {
			Render_getVirtualResolution(out vec2 tmp);
			return tmp;
		}
		/// <summary>
		/// A copy is read and written, so partial updates need a read, a modify and a write-back.
		/// </summary>
		public static vec2 VirtualResolution { get => InternalGetVirtualResolution(); set => InternalSetVirtualResolution(value); }
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setDepthPrePass_bool", ExactSpelling = true)]
		extern internal static void Render_setDepthPrePass(bool pass);
		internal static void InternalSetDepthPrePass(bool pass) {
			Render_setDepthPrePass(pass);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_isDepthPrePass", ExactSpelling = true)]
		extern internal static bool Render_isDepthPrePass();
		internal static bool InternalIsDepthPrePass() {
			return Render_isDepthPrePass();
		}
		/// <summary>
		/// bool toggle passed as BOOL; each get and set is one native call.
		/// </summary>
		public static bool DepthPrePass { get => InternalIsDepthPrePass(); set => InternalSetDepthPrePass(value); }
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setGbufferLightmap_bool", ExactSpelling = true)]
		extern internal static void Render_setGbufferLightmap(bool lightmap);
		internal static void InternalSetGbufferLightmap(bool lightmap) {
			Render_setGbufferLightmap(lightmap);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_isGbufferLightmap", ExactSpelling = true)]
		extern internal static bool Render_isGbufferLightmap();
		internal static bool InternalIsGbufferLightmap() {
			return Render_isGbufferLightmap();
		}
		/// <summary>
		/// Same bool property pattern as DepthPrePass.
		/// </summary>
		public static bool GbufferLightmap { get => InternalIsGbufferLightmap(); set => InternalSetGbufferLightmap(value); }
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setDebug_bool", ExactSpelling = true)]
		extern internal static void Render_setDebug(bool debug);
		internal static void InternalSetDebug(bool debug) {
			Render_setDebug(debug);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_isDebug", ExactSpelling = true)]
		extern internal static bool Render_isDebug();
		internal static bool InternalIsDebug() {
			return Render_isDebug();
		}
		/// <summary>
		/// Another bool flag with no managed side effects.
		/// </summary>
		public static bool Debug { get => InternalIsDebug(); set => InternalSetDebug(value); }
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setLatency_int", ExactSpelling = true)]
		extern internal static void Render_setLatency(int latency);
		internal static void InternalSetLatency(int latency) {
			Render_setLatency(latency);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getLatency", ExactSpelling = true)]
		extern internal static int Render_getLatency();
		internal static int InternalGetLatency() {
			return Render_getLatency();
		}
		/// <summary>
		/// int latency, forwarded unchecked.
		/// </summary>
		public static int Latency { get => InternalGetLatency(); set => InternalSetLatency(value); }
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setTexturesQuality_int", ExactSpelling = true)]
		extern internal static void Render_setTexturesQuality(int quality);
		internal static void InternalSetTexturesQuality(int quality) {
			Render_setTexturesQuality(quality);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getTexturesQuality", ExactSpelling = true)]
		extern internal static int Render_getTexturesQuality();
		internal static int InternalGetTexturesQuality() {
			return Render_getTexturesQuality();
		}
		/// <summary>
		/// Quality level as an int; its meaning lives natively.
		/// </summary>
		public static int TexturesQuality { get => InternalGetTexturesQuality(); set => InternalSetTexturesQuality(value); }
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setTexturesMaxResolution_int", ExactSpelling = true)]
		extern internal static void Render_setTexturesMaxResolution(int resolution);
		internal static void InternalSetTexturesMaxResolution(int resolution) {
			Render_setTexturesMaxResolution(resolution);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getTexturesMaxResolution", ExactSpelling = true)]
		extern internal static int Render_getTexturesMaxResolution();
		internal static int InternalGetTexturesMaxResolution() {
			return Render_getTexturesMaxResolution();
		}
		/// <summary>
		/// Maximum texture resolution as an int, with no check against TexturesMinResolution on
		/// this side.
		/// </summary>
		public static int TexturesMaxResolution { get => InternalGetTexturesMaxResolution(); set => InternalSetTexturesMaxResolution(value); }
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setTexturesMinResolution_int", ExactSpelling = true)]
		extern internal static void Render_setTexturesMinResolution(int resolution);
		internal static void InternalSetTexturesMinResolution(int resolution) {
			Render_setTexturesMinResolution(resolution);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getTexturesMinResolution", ExactSpelling = true)]
		extern internal static int Render_getTexturesMinResolution();
		internal static int InternalGetTexturesMinResolution() {
			return Render_getTexturesMinResolution();
		}
		/// <summary>
		/// Minimum texture resolution; setting it above TexturesMaxResolution is not prevented
		/// here.
		/// </summary>
		public static int TexturesMinResolution { get => InternalGetTexturesMinResolution(); set => InternalSetTexturesMinResolution(value); }
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setTexturesFilter_int", ExactSpelling = true)]
		extern internal static void Render_setTexturesFilter(int filter);
		internal static void InternalSetTexturesFilter(int filter) {
			Render_setTexturesFilter(filter);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getTexturesFilter", ExactSpelling = true)]
		extern internal static int Render_getTexturesFilter();
		internal static int InternalGetTexturesFilter() {
			return Render_getTexturesFilter();
		}
		/// <summary>
		/// Filter selector as an int.
		/// </summary>
		public static int TexturesFilter { get => InternalGetTexturesFilter(); set => InternalSetTexturesFilter(value); }
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setTexturesAnisotropy_int", ExactSpelling = true)]
		extern internal static void Render_setTexturesAnisotropy(int anisotropy);
		internal static void InternalSetTexturesAnisotropy(int anisotropy) {
			Render_setTexturesAnisotropy(anisotropy);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getTexturesAnisotropy", ExactSpelling = true)]
		extern internal static int Render_getTexturesAnisotropy();
		internal static int InternalGetTexturesAnisotropy() {
			return Render_getTexturesAnisotropy();
		}
		/// <summary>
		/// Anisotropy as an int, forwarded as-is.
		/// </summary>
		public static int TexturesAnisotropy { get => InternalGetTexturesAnisotropy(); set => InternalSetTexturesAnisotropy(value); }
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setStreamingMode_int", ExactSpelling = true)]
		extern internal static void Render_setStreamingMode(int mode);
		internal static void InternalSetStreamingMode(int mode) {
			Render_setStreamingMode(mode);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getStreamingMode", ExactSpelling = true)]
		extern internal static int Render_getStreamingMode();
		internal static int InternalGetStreamingMode() {
			return Render_getStreamingMode();
		}
		/// <summary>
		/// Streaming mode as a raw int, not an enum, so any integer compiles and is sent.
		/// </summary>
		public static int StreamingMode { get => InternalGetStreamingMode(); set => InternalSetStreamingMode(value); }
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setStreamingUseMemoryLimit_bool", ExactSpelling = true)]
		extern internal static void Render_setStreamingUseMemoryLimit(bool limit);
		internal static void InternalSetStreamingUseMemoryLimit(bool limit) {
			Render_setStreamingUseMemoryLimit(limit);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_isStreamingUseMemoryLimit", ExactSpelling = true)]
		extern internal static bool Render_isStreamingUseMemoryLimit();
		internal static bool InternalIsStreamingUseMemoryLimit() {
			return Render_isStreamingUseMemoryLimit();
		}
		/// <summary>
		/// bool toggle for the streaming memory limit.
		/// </summary>
		public static bool StreamingUseMemoryLimit { get => InternalIsStreamingUseMemoryLimit(); set => InternalSetStreamingUseMemoryLimit(value); }
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setStreamingMaxThreads_int", ExactSpelling = true)]
		extern internal static void Render_setStreamingMaxThreads(int threads);
		internal static void InternalSetStreamingMaxThreads(int threads) {
			Render_setStreamingMaxThreads(threads);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getStreamingMaxThreads", ExactSpelling = true)]
		extern internal static int Render_getStreamingMaxThreads();
		internal static int InternalGetStreamingMaxThreads() {
			return Render_getStreamingMaxThreads();
		}
		/// <summary>
		/// Thread count as an int; zero or negative values pass through.
		/// </summary>
		public static int StreamingMaxThreads { get => InternalGetStreamingMaxThreads(); set => InternalSetStreamingMaxThreads(value); }
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setStreamingDestroyDuration_int", ExactSpelling = true)]
		extern internal static void Render_setStreamingDestroyDuration(int duration);
		internal static void InternalSetStreamingDestroyDuration(int duration) {
			Render_setStreamingDestroyDuration(duration);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getStreamingDestroyDuration", ExactSpelling = true)]
		extern internal static int Render_getStreamingDestroyDuration();
		internal static int InternalGetStreamingDestroyDuration() {
			return Render_getStreamingDestroyDuration();
		}
		/// <summary>
		/// Destroy duration as an int, in whatever unit native code uses.
		/// </summary>
		public static int StreamingDestroyDuration { get => InternalGetStreamingDestroyDuration(); set => InternalSetStreamingDestroyDuration(value); }
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setStreamingTexturesMemoryLimit_int", ExactSpelling = true)]
		extern internal static void Render_setStreamingTexturesMemoryLimit(int limit);
		internal static void InternalSetStreamingTexturesMemoryLimit(int limit) {
			Render_setStreamingTexturesMemoryLimit(limit);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getStreamingTexturesMemoryLimit", ExactSpelling = true)]
		extern internal static int Render_getStreamingTexturesMemoryLimit();
		internal static int InternalGetStreamingTexturesMemoryLimit() {
			return Render_getStreamingTexturesMemoryLimit();
		}
		/// <summary>
		/// Texture memory limit as an int, independent of StreamingUseMemoryLimit on this side.
		/// </summary>
		public static int StreamingTexturesMemoryLimit { get => InternalGetStreamingTexturesMemoryLimit(); set => InternalSetStreamingTexturesMemoryLimit(value); }
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setStreamingTexturesCacheResolution_int", ExactSpelling = true)]
		extern internal static void Render_setStreamingTexturesCacheResolution(int resolution);
		internal static void InternalSetStreamingTexturesCacheResolution(int resolution) {
			Render_setStreamingTexturesCacheResolution(resolution);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getStreamingTexturesCacheResolution", ExactSpelling = true)]
		extern internal static int Render_getStreamingTexturesCacheResolution();
		internal static int InternalGetStreamingTexturesCacheResolution() {
			return Render_getStreamingTexturesCacheResolution();
		}
		/// <summary>
		/// Cache resolution as an int.
		/// </summary>
		public static int StreamingTexturesCacheResolution { get => InternalGetStreamingTexturesCacheResolution(); set => InternalSetStreamingTexturesCacheResolution(value); }
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setStreamingMeshesMemoryLimit_int", ExactSpelling = true)]
		extern internal static void Render_setStreamingMeshesMemoryLimit(int limit);
		internal static void InternalSetStreamingMeshesMemoryLimit(int limit) {
			Render_setStreamingMeshesMemoryLimit(limit);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getStreamingMeshesMemoryLimit", ExactSpelling = true)]
		extern internal static int Render_getStreamingMeshesMemoryLimit();
		internal static int InternalGetStreamingMeshesMemoryLimit() {
			return Render_getStreamingMeshesMemoryLimit();
		}
		/// <summary>
		/// Mesh memory limit as an int.
		/// </summary>
		public static int StreamingMeshesMemoryLimit { get => InternalGetStreamingMeshesMemoryLimit(); set => InternalSetStreamingMeshesMemoryLimit(value); }
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setStreamingParticlesMemoryLimit_int", ExactSpelling = true)]
		extern internal static void Render_setStreamingParticlesMemoryLimit(int limit);
		internal static void InternalSetStreamingParticlesMemoryLimit(int limit) {
			Render_setStreamingParticlesMemoryLimit(limit);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getStreamingParticlesMemoryLimit", ExactSpelling = true)]
		extern internal static int Render_getStreamingParticlesMemoryLimit();
		internal static int InternalGetStreamingParticlesMemoryLimit() {
			return Render_getStreamingParticlesMemoryLimit();
		}
		/// <summary>
		/// Particle memory limit as an int.
		/// </summary>
		public static int StreamingParticlesMemoryLimit { get => InternalGetStreamingParticlesMemoryLimit(); set => InternalSetStreamingParticlesMemoryLimit(value); }
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setStreamingUpdateLimit_float", ExactSpelling = true)]
		extern internal static void Render_setStreamingUpdateLimit(float limit);
		internal static void InternalSetStreamingUpdateLimit(float limit) {
			Render_setStreamingUpdateLimit(limit);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getStreamingUpdateLimit", ExactSpelling = true)]
		extern internal static float Render_getStreamingUpdateLimit();
		internal static float InternalGetStreamingUpdateLimit() {
			return Render_getStreamingUpdateLimit();
		}
		/// <summary>
		/// Float limit sent by value.
		/// </summary>
		public static float StreamingUpdateLimit { get => InternalGetStreamingUpdateLimit(); set => InternalSetStreamingUpdateLimit(value); }
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setShadersPreload_bool", ExactSpelling = true)]
		extern internal static void Render_setShadersPreload(bool preload);
		internal static void InternalSetShadersPreload(bool preload) {
			Render_setShadersPreload(preload);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_isShadersPreload", ExactSpelling = true)]
		extern internal static bool Render_isShadersPreload();
		internal static bool InternalIsShadersPreload() {
			return Render_isShadersPreload();
		}
		/// <summary>
		/// bool toggle for shader preloading.
		/// </summary>
		public static bool ShadersPreload { get => InternalIsShadersPreload(); set => InternalSetShadersPreload(value); }
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setDistanceOffset_float", ExactSpelling = true)]
		extern internal static void Render_setDistanceOffset(float offset);
		internal static void InternalSetDistanceOffset(float offset) {
			Render_setDistanceOffset(offset);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getDistanceOffset", ExactSpelling = true)]
		extern internal static float Render_getDistanceOffset();
		internal static float InternalGetDistanceOffset() {
			return Render_getDistanceOffset();
		}
		/// <summary>
		/// Float offset, no range check.
		/// </summary>
		public static float DistanceOffset { get => InternalGetDistanceOffset(); set => InternalSetDistanceOffset(value); }
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setDistanceScale_float", ExactSpelling = true)]
		extern internal static void Render_setDistanceScale(float scale);
		internal static void InternalSetDistanceScale(float scale) {
			Render_setDistanceScale(scale);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getDistanceScale", ExactSpelling = true)]
		extern internal static float Render_getDistanceScale();
		internal static float InternalGetDistanceScale() {
			return Render_getDistanceScale();
		}
		/// <summary>
		/// Float scale, no range check; zero is sent as-is.
		/// </summary>
		public static float DistanceScale { get => InternalGetDistanceScale(); set => InternalSetDistanceScale(value); }
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setFieldDistance_float", ExactSpelling = true)]
		extern internal static void Render_setFieldDistance(float distance);
		internal static void InternalSetFieldDistance(float distance) {
			Render_setFieldDistance(distance);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getFieldDistance", ExactSpelling = true)]
		extern internal static float Render_getFieldDistance();
		internal static float InternalGetFieldDistance() {
			return Render_getFieldDistance();
		}
		/// <summary>
		/// The distance properties that follow are independent floats, each with its own export
		/// pair.
		/// </summary>
		public static float FieldDistance { get => InternalGetFieldDistance(); set => InternalSetFieldDistance(value); }
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setLightDistance_float", ExactSpelling = true)]
		extern internal static void Render_setLightDistance(float distance);
		internal static void InternalSetLightDistance(float distance) {
			Render_setLightDistance(distance);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getLightDistance", ExactSpelling = true)]
		extern internal static float Render_getLightDistance();
		internal static float InternalGetLightDistance() {
			return Render_getLightDistance();
		}
		/// <summary>
		/// Same float pattern as FieldDistance.
		/// </summary>
		public static float LightDistance { get => InternalGetLightDistance(); set => InternalSetLightDistance(value); }
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setDecalDistance_float", ExactSpelling = true)]
		extern internal static void Render_setDecalDistance(float distance);
		internal static void InternalSetDecalDistance(float distance) {
			Render_setDecalDistance(distance);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getDecalDistance", ExactSpelling = true)]
		extern internal static float Render_getDecalDistance();
		internal static float InternalGetDecalDistance() {
			return Render_getDecalDistance();
		}
		/// <summary>
		/// Same float pattern, bound to the decal exports.
		/// </summary>
		public static float DecalDistance { get => InternalGetDecalDistance(); set => InternalSetDecalDistance(value); }
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setObjectDistance_float", ExactSpelling = true)]
		extern internal static void Render_setObjectDistance(float distance);
		internal static void InternalSetObjectDistance(float distance) {
			Render_setObjectDistance(distance);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getObjectDistance", ExactSpelling = true)]
		extern internal static float Render_getObjectDistance();
		internal static float InternalGetObjectDistance() {
			return Render_getObjectDistance();
		}
		/// <summary>
		/// Same float pattern, bound to the object exports.
		/// </summary>
		public static float ObjectDistance { get => InternalGetObjectDistance(); set => InternalSetObjectDistance(value); }
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setReflectionDistance_float", ExactSpelling = true)]
		extern internal static void Render_setReflectionDistance(float distance);
		internal static void InternalSetReflectionDistance(float distance) {
			Render_setReflectionDistance(distance);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getReflectionDistance", ExactSpelling = true)]
		extern internal static float Render_getReflectionDistance();
		internal static float InternalGetReflectionDistance() {
			return Render_getReflectionDistance();
		}
		/// <summary>
		/// Same float pattern, bound to the reflection exports.
		/// </summary>
		public static float ReflectionDistance { get => InternalGetReflectionDistance(); set => InternalSetReflectionDistance(value); }
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setShadowDistanceScale_float", ExactSpelling = true)]
		extern internal static void Render_setShadowDistanceScale(float scale);
		internal static void InternalSetShadowDistanceScale(float scale) {
			Render_setShadowDistanceScale(scale);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getShadowDistanceScale", ExactSpelling = true)]
		extern internal static float Render_getShadowDistanceScale();
		internal static float InternalGetShadowDistanceScale() {
			return Render_getShadowDistanceScale();
		}
		/// <summary>
		/// Shadow scale float; kept apart from ShadowDistance, and the two are never combined on
		/// the managed side.
		/// </summary>
		public static float ShadowDistanceScale { get => InternalGetShadowDistanceScale(); set => InternalSetShadowDistanceScale(value); }
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setShadowDistance_float", ExactSpelling = true)]
		extern internal static void Render_setShadowDistance(float distance);
		internal static void InternalSetShadowDistance(float distance) {
			Render_setShadowDistance(distance);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getShadowDistance", ExactSpelling = true)]
		extern internal static float Render_getShadowDistance();
		internal static float InternalGetShadowDistance() {
			return Render_getShadowDistance();
		}
		/// <summary>
		/// Shadow distance float, forwarded by value.
		/// </summary>
		public static float ShadowDistance { get => InternalGetShadowDistance(); set => InternalSetShadowDistance(value); }
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setAnimationStem_float", ExactSpelling = true)]
		extern internal static void Render_setAnimationStem(float stem);
		internal static void InternalSetAnimationStem(float stem) {
			Render_setAnimationStem(stem);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getAnimationStem", ExactSpelling = true)]
		extern internal static float Render_getAnimationStem();
		internal static float InternalGetAnimationStem() {
			return Render_getAnimationStem();
		}
		/// <summary>
		/// Animation parameters follow; each is a float sent by value.
		/// </summary>
		public static float AnimationStem { get => InternalGetAnimationStem(); set => InternalSetAnimationStem(value); }
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setAnimationLeaf_float", ExactSpelling = true)]
		extern internal static void Render_setAnimationLeaf(float leaf);
		internal static void InternalSetAnimationLeaf(float leaf) {
			Render_setAnimationLeaf(leaf);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getAnimationLeaf", ExactSpelling = true)]
		extern internal static float Render_getAnimationLeaf();
		internal static float InternalGetAnimationLeaf() {
			return Render_getAnimationLeaf();
		}
		/// <summary>
		/// Same pattern as AnimationStem.
		/// </summary>
		public static float AnimationLeaf { get => InternalGetAnimationLeaf(); set => InternalSetAnimationLeaf(value); }
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setAnimationScale_float", ExactSpelling = true)]
		extern internal static void Render_setAnimationScale(float scale);
		internal static void InternalSetAnimationScale(float scale) {
			Render_setAnimationScale(scale);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getAnimationScale", ExactSpelling = true)]
		extern internal static float Render_getAnimationScale();
		internal static float InternalGetAnimationScale() {
			return Render_getAnimationScale();
		}
		/// <summary>
		/// Same pattern, bound to the scale exports.
		/// </summary>
		public static float AnimationScale { get => InternalGetAnimationScale(); set => InternalSetAnimationScale(value); }
		/// <summary>
		/// vec3 passed by in reference.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setAnimationWind_vec3", ExactSpelling = true)]
		extern internal static void Render_setAnimationWind(in vec3 wind);
		internal static void InternalSetAnimationWind(in vec3 wind) {
			Render_setAnimationWind(in wind);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getAnimationWind_vec3", ExactSpelling = true)]
		extern internal static void Render_getAnimationWind(out vec3 wind);
		/// <summary>
		/// Filled by native code through out and returned as a copy.
		/// </summary>
		internal static vec3 InternalGetAnimationWind() {
			Render_getAnimationWind(out vec3 tmp);
			return tmp;
		}
		/// <summary>
		/// Assigning a new vec3 is the only way to change the wind; mutating a read copy does
		/// nothing natively.
		/// </summary>
		public static vec3 AnimationWind { get => InternalGetAnimationWind(); set => InternalSetAnimationWind(value); }
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setAnimationTime_float", ExactSpelling = true)]
		extern internal static void Render_setAnimationTime(float time);
		internal static void InternalSetAnimationTime(float time) {
			Render_setAnimationTime(time);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getAnimationTime", ExactSpelling = true)]
		extern internal static float Render_getAnimationTime();
		internal static float InternalGetAnimationTime() {
			return Render_getAnimationTime();
		}
		/// <summary>
		/// Time is settable; the old time below has only a getter.
		/// </summary>
		public static float AnimationTime { get => InternalGetAnimationTime(); set => InternalSetAnimationTime(value); }
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getAnimationOldTime", ExactSpelling = true)]
		extern internal static float Render_getAnimationOldTime();
		internal static float InternalGetAnimationOldTime() {
			return Render_getAnimationOldTime();
		}
		/// <summary>
		/// Read-only. It can be read alongside AnimationTime, but each read is a separate native
		/// call, so the two are not fetched atomically.
		/// </summary>
		public static float AnimationOldTime { get => InternalGetAnimationOldTime(); }
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setVREmulation_int", ExactSpelling = true)]
		extern internal static void Render_setVREmulation(int emulation);
		internal static void InternalSetVREmulation(int emulation) {
			Render_setVREmulation(emulation);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getVREmulation", ExactSpelling = true)]
		extern internal static int Render_getVREmulation();
		internal static int InternalGetVREmulation() {
			return Render_getVREmulation();
		}
		/// <summary>
		/// Emulation mode as a raw int.
		/// </summary>
		public static int VREmulation { get => InternalGetVREmulation(); set => InternalSetVREmulation(value); }
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setViewportMode_VIEWPORT_MODE", ExactSpelling = true)]
		extern internal static void Render_setViewportMode(Render.VIEWPORT_MODE mode);
		internal static void InternalSetViewportMode(Render.VIEWPORT_MODE mode) {
			Render_setViewportMode(mode);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getViewportMode", ExactSpelling = true)]
		extern internal static Render.VIEWPORT_MODE Render_getViewportMode();
		internal static Render.VIEWPORT_MODE InternalGetViewportMode() {
			return Render_getViewportMode();
		}
		/// <summary>
		/// Enum property; its value can be fed to IsViewportModeStereo or IsViewportModePanorama.
		/// </summary>
		public static Render.VIEWPORT_MODE ViewportMode { get => InternalGetViewportMode(); set => InternalSetViewportMode(value); }
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setStereoDistance_float", ExactSpelling = true)]
		extern internal static void Render_setStereoDistance(float distance);
		internal static void InternalSetStereoDistance(float distance) {
			Render_setStereoDistance(distance);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getStereoDistance", ExactSpelling = true)]
		extern internal static float Render_getStereoDistance();
		internal static float InternalGetStereoDistance() {
			return Render_getStereoDistance();
		}
		/// <summary>
		/// Stereo distance float.
		/// </summary>
		public static float StereoDistance { get => InternalGetStereoDistance(); set => InternalSetStereoDistance(value); }
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setStereoRadius_float", ExactSpelling = true)]
		extern internal static void Render_setStereoRadius(float radius);
		internal static void InternalSetStereoRadius(float radius) {
			Render_setStereoRadius(radius);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getStereoRadius", ExactSpelling = true)]
		extern internal static float Render_getStereoRadius();
		internal static float InternalGetStereoRadius() {
			return Render_getStereoRadius();
		}
		/// <summary>
		/// Stereo radius float.
		/// </summary>
		public static float StereoRadius { get => InternalGetStereoRadius(); set => InternalSetStereoRadius(value); }
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setStereoOffset_float", ExactSpelling = true)]
		extern internal static void Render_setStereoOffset(float offset);
		internal static void InternalSetStereoOffset(float offset) {
			Render_setStereoOffset(offset);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getStereoOffset", ExactSpelling = true)]
		extern internal static float Render_getStereoOffset();
		internal static float InternalGetStereoOffset() {
			return Render_getStereoOffset();
		}
		/// <summary>
		/// Stereo offset float.
		/// </summary>
		public static float StereoOffset { get => InternalGetStereoOffset(); set => InternalSetStereoOffset(value); }
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setStereoHiddenArea_int", ExactSpelling = true)]
		extern internal static void Render_setStereoHiddenArea(int area);
		internal static void InternalSetStereoHiddenArea(int area) {
			Render_setStereoHiddenArea(area);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getStereoHiddenArea", ExactSpelling = true)]
		extern internal static int Render_getStereoHiddenArea();
		internal static int InternalGetStereoHiddenArea() {
			return Render_getStereoHiddenArea();
		}
		/// <summary>
		/// Hidden-area setting as an int.
		/// </summary>
		public static int StereoHiddenArea { get => InternalGetStereoHiddenArea(); set => InternalSetStereoHiddenArea(value); }
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setStereoHiddenAreaTransform_vec4", ExactSpelling = true)]
		extern internal static void Render_setStereoHiddenAreaTransform(in vec4 transform);
		/// <summary>
		/// vec4 transform passed by in reference.
		/// </summary>
		internal static void InternalSetStereoHiddenAreaTransform(in vec4 transform) {
			Render_setStereoHiddenAreaTransform(in transform);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getStereoHiddenAreaTransform_vec4", ExactSpelling = true)]
		extern internal static void Render_getStereoHiddenAreaTransform(out vec4 transform);
		internal static vec4 InternalGetStereoHiddenAreaTransform() {
			Render_getStereoHiddenAreaTransform(out vec4 tmp);
			return tmp;
		}
		/// <summary>
		/// Read back as a vec4 copy through the out helper.
		/// </summary>
		public static vec4 StereoHiddenAreaTransform { get => InternalGetStereoHiddenAreaTransform(); set => InternalSetStereoHiddenAreaTransform(value); }
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setStereoHiddenAreaExposureTransform_vec4", ExactSpelling = true)]
		extern internal static void Render_setStereoHiddenAreaExposureTransform(in vec4 transform);
		internal static void InternalSetStereoHiddenAreaExposureTransform(in vec4 transform) {
			Render_setStereoHiddenAreaExposureTransform(in transform);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getStereoHiddenAreaExposureTransform_vec4", ExactSpelling = true)]
		extern internal static void Render_getStereoHiddenAreaExposureTransform(out vec4 transform);
		internal static vec4 InternalGetStereoHiddenAreaExposureTransform() {
			Render_getStereoHiddenAreaExposureTransform(out vec4 tmp);
			return tmp;
		}
		/// <summary>
		/// Same vec4 in/out pattern as StereoHiddenAreaTransform, on separate exports.
		/// </summary>
		public static vec4 StereoHiddenAreaExposureTransform { get => InternalGetStereoHiddenAreaExposureTransform(); set => InternalSetStereoHiddenAreaExposureTransform(value); }
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setPanoramaFisheyeFov_float", ExactSpelling = true)]
		extern internal static void Render_setPanoramaFisheyeFov(float fov);
		internal static void InternalSetPanoramaFisheyeFov(float fov) {
			Render_setPanoramaFisheyeFov(fov);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getPanoramaFisheyeFov", ExactSpelling = true)]
		extern internal static float Render_getPanoramaFisheyeFov();
		internal static float InternalGetPanoramaFisheyeFov() {
			return Render_getPanoramaFisheyeFov();
		}
		/// <summary>
		/// Fisheye field of view as a float; the unit is whatever native code expects.
		/// </summary>
		public static float PanoramaFisheyeFov { get => InternalGetPanoramaFisheyeFov(); set => InternalSetPanoramaFisheyeFov(value); }
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setAAPreset_int", ExactSpelling = true)]
		extern internal static void Render_setAAPreset(int preset);
		internal static void InternalSetAAPreset(int preset) {
			Render_setAAPreset(preset);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getAAPreset", ExactSpelling = true)]
		extern internal static int Render_getAAPreset();
		internal static int InternalGetAAPreset() {
			return Render_getAAPreset();
		}
		/// <summary>
		/// Preset index as an int; no check against AAPresetNumNames here.
		/// </summary>
		public static int AAPreset { get => InternalGetAAPreset(); set => InternalSetAAPreset(value); }
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getAAPresetNumNames", ExactSpelling = true)]
		extern internal static int Render_getAAPresetNumNames();
		internal static int InternalGetAAPresetNumNames() {
			return Render_getAAPresetNumNames();
		}
		/// <summary>
		/// Count of preset names, read fresh each time.
		/// </summary>
		public static int AAPresetNumNames { get => InternalGetAAPresetNumNames(); }
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getAAPresetName_int", ExactSpelling = true)]
		extern static string Render_getAAPresetName(int num);
		/// <summary>
		/// Returns a newly copied managed string per call; listing presets means reading
		/// AAPresetNumNames and calling this once per index.
		/// </summary>
		public static string GetAAPresetName(int num) {
			return Render_getAAPresetName(num);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setSupersampling_float", ExactSpelling = true)]
		extern internal static void Render_setSupersampling(float supersampling);
		internal static void InternalSetSupersampling(float supersampling) {
			Render_setSupersampling(supersampling);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getSupersampling", ExactSpelling = true)]
		extern internal static float Render_getSupersampling();
		internal static float InternalGetSupersampling() {
			return Render_getSupersampling();
		}
		/// <summary>
		/// Supersampling factor as a float, unchecked.
		/// </summary>
		public static float Supersampling { get => InternalGetSupersampling(); set => InternalSetSupersampling(value); }
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setStereoFocusSupersampling_float", ExactSpelling = true)]
		extern internal static void Render_setStereoFocusSupersampling(float supersampling);
		internal static void InternalSetStereoFocusSupersampling(float supersampling) {
			Render_setStereoFocusSupersampling(supersampling);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getStereoFocusSupersampling", ExactSpelling = true)]
		extern internal static float Render_getStereoFocusSupersampling();
		internal static float InternalGetStereoFocusSupersampling() {
			return Render_getStereoFocusSupersampling();
		}
		/// <summary>
		/// Separate float for the stereo focus area, stored independently of Supersampling.
		/// </summary>
		public static float StereoFocusSupersampling { get => InternalGetStereoFocusSupersampling(); set => InternalSetStereoFocusSupersampling(value); }
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setTAA_bool", ExactSpelling = true)]
		extern internal static void Render_setTAA(bool taa);
		internal static void InternalSetTAA(bool taa) {
			Render_setTAA(taa);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_isTAA", ExactSpelling = true)]
		extern internal static bool Render_isTAA();
		internal static bool InternalIsTAA() {
			return Render_isTAA();
		}
		/// <summary>
		/// TAA toggle as a BOOL-marshaled bool.
		/// </summary>
		public static bool TAA { get => InternalIsTAA(); set => InternalSetTAA(value); }
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setTAAPreset_int", ExactSpelling = true)]
		extern internal static void Render_setTAAPreset(int preset);
		internal static void InternalSetTAAPreset(int preset) {
			Render_setTAAPreset(preset);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getTAAPreset", ExactSpelling = true)]
		extern internal static int Render_getTAAPreset();
		internal static int InternalGetTAAPreset() {
			return Render_getTAAPreset();
		}
		/// <summary>
		/// TAA preset index as an int, unchecked against TAAPresetNumNames.
		/// </summary>
		public static int TAAPreset { get => InternalGetTAAPreset(); set => InternalSetTAAPreset(value); }
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getTAAPresetNumNames", ExactSpelling = true)]
		extern internal static int Render_getTAAPresetNumNames();
		internal static int InternalGetTAAPresetNumNames() {
			return Render_getTAAPresetNumNames();
		}
		/// <summary>
		/// Number of TAA preset names, re-queried on each read.
		/// </summary>
		public static int TAAPresetNumNames { get => InternalGetTAAPresetNumNames(); }
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_getTAAPresetName_int", ExactSpelling = true)]
		extern static string Render_getTAAPresetName(int num);
		/// <summary>
		/// A fresh string copy per call, indexed like GetAAPresetName.
		/// </summary>
		public static string GetTAAPresetName(int num) {
			return Render_getTAAPresetName(num);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setTAAFixFlicker_bool", ExactSpelling = true)]
		extern internal static void Render_setTAAFixFlicker(bool flicker);
		internal static void InternalSetTAAFixFlicker(bool flicker) {
			Render_setTAAFixFlicker(flicker);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_isTAAFixFlicker", ExactSpelling = true)]
		extern internal static bool Render_isTAAFixFlicker();
		internal static bool InternalIsTAAFixFlicker() {
			return Render_isTAAFixFlicker();
		}
		/// <summary>
		/// bool TAA option, same property pattern.
		/// </summary>
		public static bool TAAFixFlicker { get => InternalIsTAAFixFlicker(); set => InternalSetTAAFixFlicker(value); }
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setTAAAntialiasingInMotion_bool", ExactSpelling = true)]
		extern internal static void Render_setTAAAntialiasingInMotion(bool motion);
		internal static void InternalSetTAAAntialiasingInMotion(bool motion) {
			Render_setTAAAntialiasingInMotion(motion);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_isTAAAntialiasingInMotion", ExactSpelling = true)]
		extern internal static bool Render_isTAAAntialiasingInMotion();
		internal static bool InternalIsTAAAntialiasingInMotion() {
			return Render_isTAAAntialiasingInMotion();
		}
		/// <summary>
		/// bool TAA option, same property pattern.
		/// </summary>
		public static bool TAAAntialiasingInMotion { get => InternalIsTAAAntialiasingInMotion(); set => InternalSetTAAAntialiasingInMotion(value); }
		/// <summary>
		/// bool setter export for the frames-by-color flag.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_setTAAFramesByColor_bool", ExactSpelling = true)]
		extern internal static void Render_setTAAFramesByColor(bool color);
		internal static void InternalSetTAAFramesByColor(bool color) {
			Render_setTAAFramesByColor(color);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DravorixWrapper_Render_isTAAFramesByColor", ExactSpelling = true)]
		extern internal static bool Render_isTAAFramesByColor();
		/// <summary>
		/// Reads the flag through the native getter; being internal, it is reachable only from
		/// within this assembly.
		/// </summary>
		internal static bool InternalIsTAAFramesByColor() {
			return Render_isTAAFramesByColor();
		}
	}
}
