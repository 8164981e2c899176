using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Dravorix {
	[StructLayout(LayoutKind.Sequential)]
	public partial class Material {
		/// <summary>
		/// This is the native handle passed as the first argument of every native call on this
		/// instance.
		/// </summary>
		internal HandleRef self;
		/// <summary>
		/// This holds the single wrapper for the empty native object and is created on first access
		/// through EmptyPtr.
		/// </summary>
		static Material empty_class=null;
		
		
		#region Enums
		
		/// <summary>
		/// These values are returned directly by native calls, so each number must stay the same as
		/// the native definition. Reordering the members would change what every returned value
		/// means.
		/// </summary>
		public enum DATA_TYPE {
			OPTION = 0,
			STATE = 1,
			PARAMETER = 2,
			TEXTURE = 3,
			GROUP = 4,
		};
		
		/// <summary>
		/// The numbering must match the native widget values, because GetUIItemWidget,
		/// WidgetToString and StringToWidget all pass them across the boundary unchanged.
		/// </summary>
		public enum WIDGET {
			EDIT_INT = 0,
			EDIT_INT2 = 1,
			EDIT_INT3 = 2,
			EDIT_INT4 = 3,
			EDIT_FLOAT = 4,
			EDIT_FLOAT2 = 5,
			EDIT_FLOAT3 = 6,
			EDIT_FLOAT4 = 7,
			TOGGLE = 8,
			COMBOBOX = 9,
			TEXTURE_ASSET = 10,
			TEXTURE_RAMP = 11,
			ACCORDION = 12,
			SLIDER = 13,
			COLOR = 14,
			UV = 15,
			MASK24 = 16,
			MASK32 = 17,
		};
		
		/// <summary>
		/// These are option indices for the num argument of SetOption, GetOption,
		/// IsOptionOverridden and ResetOption.
		/// </summary>
		public const int OPTION_TRANSPARENT = 0;
		public const int OPTION_ORDER = 1;
		public const int OPTION_SHADOW_MASK = 2;
		public const int OPTION_VIEWPORT_MASK = 3;
		public const int OPTION_BLEND_SRC = 4;
		public const int OPTION_BLEND_DEST = 5;
		public const int OPTION_DEPTH_MASK = 6;
		public const int OPTION_DEPTH_TEST = 7;
		public const int OPTION_TWO_SIDED = 8;
		public const int OPTION_CAST_PROJ_OMNI_SHADOW = 9;
		public const int OPTION_CAST_WORLD_SHADOW = 10;
		public const int OPTION_OVERLAP = 11;
		/// <summary>
		/// These are values for OPTION_TRANSPARENT and the Transparent property.
		/// </summary>
		public const int TRANSPARENT_NONE = 0;
		public const int TRANSPARENT_ALPHA_TEST = 1;
		public const int TRANSPARENT_BLEND = 2;
		public const int TRANSPARENT_WATER = 3;
		/// <summary>
		/// These are the state types that GetStateType can return.
		/// </summary>
		public const int STATE_TOGGLE = 0;
		public const int STATE_SWITCH = 1;
		public const int STATE_INT = 2;
		/// <summary>
		/// These are the texture sources that GetTextureSource can return.
		/// </summary>
		public const int TEXTURE_SOURCE_ASSET = 0;
		public const int TEXTURE_SOURCE_RAMP = 1;
		public const int TEXTURE_SOURCE_PROCEDURAL = 2;
		public const int TEXTURE_SOURCE_SURFACE_CUSTOM_TEXTURE = 3;
		public const int TEXTURE_SOURCE_GBUFFER_ALBEDO = 4;
		public const int TEXTURE_SOURCE_GBUFFER_SHADING = 5;
		public const int TEXTURE_SOURCE_GBUFFER_NORMAL = 6;
		public const int TEXTURE_SOURCE_GBUFFER_VELOCITY = 7;
		public const int TEXTURE_SOURCE_GBUFFER_MATERIAL_MASK = 8;
		public const int TEXTURE_SOURCE_GBUFFER_FEATURES = 9;
		public const int TEXTURE_SOURCE_AUXILIARY = 10;
		public const int TEXTURE_SOURCE_REFRACTION = 11;
		public const int TEXTURE_SOURCE_REFRACTION_MASK = 12;
		public const int TEXTURE_SOURCE_TRANSPARENT_BLUR = 13;
		public const int TEXTURE_SOURCE_LIGHTS = 14;
		public const int TEXTURE_SOURCE_BENT_NORMAL = 15;
		public const int TEXTURE_SOURCE_SSAO = 16;
		public const int TEXTURE_SOURCE_SSGI = 17;
		public const int TEXTURE_SOURCE_SSR = 18;
		public const int TEXTURE_SOURCE_CURVATURE = 19;
		public const int TEXTURE_SOURCE_SHADOW_SHAFTS = 20;
		public const int TEXTURE_SOURCE_DOF_MASK = 21;
		public const int TEXTURE_SOURCE_AUTO_EXPOSURE = 22;
		public const int TEXTURE_SOURCE_AUTO_WHITE_BALANCE = 23;
		public const int TEXTURE_SOURCE_SCREEN_COLOR = 24;
		public const int TEXTURE_SOURCE_SCREEN_COLOR_OPACITY = 25;
		public const int TEXTURE_SOURCE_SCREEN_COLOR_OLD = 26;
		public const int TEXTURE_SOURCE_SCREEN_COLOR_OLD_REPROJECTION = 27;
		public const int TEXTURE_SOURCE_NORMAL_UNPACK = 28;
		public const int TEXTURE_SOURCE_CURRENT_DEPTH = 29;
		public const int TEXTURE_SOURCE_OPACITY_DEPTH = 30;
		public const int TEXTURE_SOURCE_LINEAR_DEPTH = 31;
		public const int TEXTURE_SOURCE_LIGHT_IMAGE = 32;
		public const int TEXTURE_SOURCE_LIGHT_SHADOW_DEPTH = 33;
		public const int TEXTURE_SOURCE_LIGHT_SHADOW_COLOR = 34;
		public const int TEXTURE_SOURCE_HAZE_AMBIENT = 35;
		public const int TEXTURE_SOURCE_TRANSPARENT_ENVIRONMENT = 36;
		public const int TEXTURE_SOURCE_REFLECTION_2D = 37;
		public const int TEXTURE_SOURCE_REFLECTION_CUBE = 38;
		public const int TEXTURE_SOURCE_SCATTERING_SKY_LUT = 39;
		public const int TEXTURE_SOURCE_WBUFFER_CONSTANT_ID = 40;
		public const int TEXTURE_SOURCE_WBUFFER_DIFFUSE = 41;
		public const int TEXTURE_SOURCE_WBUFFER_NORMAL = 42;
		public const int TEXTURE_SOURCE_WBUFFER_WATER = 43;
		public const int TEXTURE_SOURCE_WBUFFER_SS_ENVIRONMENT = 44;
		public const int TEXTURE_SOURCE_WBUFFER_WU_MASK = 45;
		public const int TEXTURE_SOURCE_WBUFFER_PLANAR_REFLECTION = 46;
		public const int TEXTURE_SOURCE_WBUFFER_OPACITY_SCREEN = 47;
		public const int TEXTURE_SOURCE_CLOUDS_SCREEN = 48;
		public const int TEXTURE_SOURCE_CLOUDS_STATIC_COVERAGE = 49;
		public const int TEXTURE_SOURCE_CLOUDS_REGION_MASK = 50;
		public const int TEXTURE_SOURCE_CLOUDS_DYNAMIC_COVERAGE = 51;
		public const int TEXTURE_SOURCE_TERRAIN_GLOBAL_DEPTH = 52;
		public const int TEXTURE_SOURCE_TERRAIN_GLOBAL_FLAT_POSITION = 53;
		public const int TEXTURE_SOURCE_FIELD_HEIGHT_ARRAY = 54;
		public const int TEXTURE_SOURCE_FIELD_SHORELINE_ARRAY = 55;
		public const int TEXTURE_SOURCE_DECAL_DEPTH = 56;
		public const int TEXTURE_SOURCE_DECAL_ALBEDO = 57;
		public const int TEXTURE_SOURCE_DECAL_NORMAL = 58;
		public const int TEXTURE_SOURCE_DECAL_SHADING = 59;
		public const int TEXTURE_SOURCE_CUSTOM = 60;
		/// <summary>
		/// These are the parameter types that GetParameterType can return.
		/// </summary>
		public const int PARAMETER_FLOAT = 0;
		public const int PARAMETER_FLOAT2 = 1;
		public const int PARAMETER_FLOAT3 = 2;
		public const int PARAMETER_FLOAT4 = 3;
		public const int PARAMETER_INT = 4;
		public const int PARAMETER_INT2 = 5;
		public const int PARAMETER_INT3 = 6;
		public const int PARAMETER_INT4 = 7;
		public const int PARAMETER_ARRAY_FLOAT = 8;
		public const int PARAMETER_ARRAY_FLOAT2 = 9;
		public const int PARAMETER_ARRAY_FLOAT4 = 10;
		public const int PARAMETER_ARRAY_INT = 11;
		public const int PARAMETER_ARRAY_INT2 = 12;
		public const int PARAMETER_ARRAY_INT4 = 13;
		public const int PARAMETER_COMBINER = 14;
		#endregion
		
		#region Internal
		/// <summary>
		/// This supplies the native object behind the shared empty handle returned by EmptyPtr.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern IntPtr Material_createEmptyPtr();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern IntPtr Material_getPtr(HandleRef self);
		/// <summary>
		/// I1 marshals the return as one byte. The default bool marshalling is a 4-byte Win32 BOOL,
		/// which would read the wrong width.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_isValidPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_isNullPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_deleteLaterPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_isDeletedPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_deleteForcePtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_dtor(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern IntPtr Material_create();
		/// <summary>
		/// Both the return value and save_all_values cross the boundary as one-byte bools.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_setParent(HandleRef self, /*Material*/HandleRef material, [MarshalAs(UnmanagedType.I1)] bool save_all_values);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern IntPtr Material_getParent(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_isParent(HandleRef self, /*Material*/HandleRef parent);
		/// <summary>
		/// The "in" modifier passes the UGUID by read-only reference instead of copying it as a
		/// by-value argument.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_isParent_1(HandleRef self, in UGUID guid);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern IntPtr Material_getBaseMaterial(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Material_getNumChildren(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern IntPtr Material_getChild(HandleRef self, int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern IntPtr Material_clone(HandleRef self, in UGUID guid);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern IntPtr Material_clone_1(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern IntPtr Material_inherit(HandleRef self, in UGUID guid);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern IntPtr Material_inherit_1(HandleRef self);
		/// <summary>
		/// Strings are converted through the UTF-8 custom marshaler in both directions, not the
		/// platform default encoding.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] internal static extern string Material_getNamespaceName(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] internal static extern string Material_getManualName(HandleRef self);
		/// <summary>
		/// The GUID is written into an out struct, not returned by value.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_getGUID(HandleRef self, out UGUID ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] internal static extern string Material_getPath(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_isNodeTypeSupported(HandleRef self, Node.TYPE type);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_isNodeSupported(HandleRef self, /*Node*/HandleRef node);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_canRenderNode(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Material_getNumUIItems(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern DATA_TYPE Material_getUIItemDataType(HandleRef self, int item);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Material_getUIItemDataID(HandleRef self, int item);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_isUIItemHidden(HandleRef self, int item);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] internal static extern string Material_getUIItemTitle(HandleRef self, int item);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] internal static extern string Material_getUIItemTooltip(HandleRef self, int item);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern WIDGET Material_getUIItemWidget(HandleRef self, int item);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Material_getUIItemParent(HandleRef self, int item);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Material_getUIItemNumChildren(HandleRef self, int item);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Material_getUIItemChild(HandleRef self, int item, int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_isUIItemSliderMinExpand(HandleRef self, int item);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_isUIItemSliderMaxExpand(HandleRef self, int item);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern float Material_getUIItemSliderMinValue(HandleRef self, int item);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern float Material_getUIItemSliderMaxValue(HandleRef self, int item);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Material_getUIItemGroupToggleStateID(HandleRef self, int item);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_isUIItemGroupCollapsed(HandleRef self, int item);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] internal static extern string Material_widgetToString(WIDGET widget);
		/// <summary>
		/// The input string is passed to native code as UTF-8 through the same marshaler.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern WIDGET Material_stringToWidget([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string str);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_setOption(HandleRef self, int num, int val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Material_getOption(HandleRef self, int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_isOptionOverridden(HandleRef self, int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_resetOption(HandleRef self, int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_setTransparent(HandleRef self, int transparent);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Material_getTransparent(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_isWater(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_isDeferred(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_isForward(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_isAlphaTest(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_setBlendDestFunc(HandleRef self, int func);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Material_getBlendDestFunc(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_setBlendSrcFunc(HandleRef self, int func);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Material_getBlendSrcFunc(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_setShadowMask(HandleRef self, int mask);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Material_getShadowMask(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_setViewportMask(HandleRef self, int mask);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Material_getViewportMask(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_setDepthMask(HandleRef self, int mask);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Material_getDepthMask(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_setOrder(HandleRef self, int order);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Material_getOrder(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_setCastShadow(HandleRef self, [MarshalAs(UnmanagedType.I1)] bool shadow);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_isCastShadow(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_setCastWorldShadow(HandleRef self, [MarshalAs(UnmanagedType.I1)] bool shadow);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_isCastWorldShadow(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_setDepthTest(HandleRef self, [MarshalAs(UnmanagedType.I1)] bool test);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_isDepthTest(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_setTwoSided(HandleRef self, [MarshalAs(UnmanagedType.I1)] bool sided);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_isTwoSided(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_setOverlap(HandleRef self, [MarshalAs(UnmanagedType.I1)] bool overlap);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_isOverlap(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_checkShaderCache(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_checkShaderCache_1(HandleRef self, Render.PASS pass, Node.TYPE node_type);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_compileShader(HandleRef self, Render.PASS pass, Node.TYPE node_type);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern IntPtr Material_fetchShader(HandleRef self, Render.PASS pass, Node.TYPE node_type);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern IntPtr Material_fetchShader_1(HandleRef self, Render.PASS pass);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern IntPtr Material_fetchShader_2(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string pass_name, int node);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern IntPtr Material_fetchShader_3(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string pass_name);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_createShaders(HandleRef self, [MarshalAs(UnmanagedType.I1)] bool recursive);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_destroyTextures(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Material_getNumParameters(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Material_findParameter(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_resetParameter(HandleRef self, int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_checkParameterConditions(HandleRef self, int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Material_getParameterType(HandleRef self, int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_isParameterInt(HandleRef self, int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_isParameterFloat(HandleRef self, int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_isParameterOverridden(HandleRef self, int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] internal static extern string Material_getParameterName(HandleRef self, int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_isParameterExpressionEnabled(HandleRef self, int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_setParameterExpressionEnabled(HandleRef self, int num, [MarshalAs(UnmanagedType.I1)] bool enabled);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] internal static extern string Material_getParameterExpression(HandleRef self, int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Material_setParameterExpression(HandleRef self, int num, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string expression);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_setParameterFloat(HandleRef self, int num, float val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_setParameterFloat_1(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, float val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern float Material_getParameterFloat(HandleRef self, int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern float Material_getParameterFloat_1(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_setParameterFloat2(HandleRef self, int num, in vec2 val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_setParameterFloat2_1(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, in vec2 val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_getParameterFloat2(HandleRef self, int num, out vec2 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_getParameterFloat2_1(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out vec2 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_setParameterFloat3(HandleRef self, int num, in vec3 val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_setParameterFloat3_1(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, in vec3 val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_getParameterFloat3(HandleRef self, int num, out vec3 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_getParameterFloat3_1(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out vec3 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_setParameterFloat4(HandleRef self, int num, in vec4 val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_setParameterFloat4_1(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, in vec4 val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_getParameterFloat4(HandleRef self, int num, out vec4 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_getParameterFloat4_1(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out vec4 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_setParameterInt(HandleRef self, int num, int val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_setParameterInt_1(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, int val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Material_getParameterInt(HandleRef self, int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Material_getParameterInt_1(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_setParameterInt2(HandleRef self, int num, in ivec2 val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_setParameterInt2_1(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, in ivec2 val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_getParameterInt2(HandleRef self, int num, out ivec2 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_getParameterInt2_1(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out ivec2 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_setParameterInt3(HandleRef self, int num, in ivec3 val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_setParameterInt3_1(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, in ivec3 val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_getParameterInt3(HandleRef self, int num, out ivec3 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_getParameterInt3_1(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out ivec3 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_setParameterInt4(HandleRef self, int num, in ivec4 val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_setParameterInt4_1(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, in ivec4 val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_getParameterInt4(HandleRef self, int num, out ivec4 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_getParameterInt4_1(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out ivec4 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Material_getParameterArraySize(HandleRef self, int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_isParameterArray(HandleRef self, int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_getParameterArray(HandleRef self, int num, out IntPtr values, out int values_size);
		/// <summary>
		/// SizeParamIndex counts parameters from 0 (self, num, values, values_length), so 3 points
		/// at values_length. That value tells the marshaller how many floats to copy.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_setParameterArray(HandleRef self, int num, [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.R4, SizeParamIndex=3)] float[] values, int values_length);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_getParameterArray_1(HandleRef self, int num, out IntPtr values, out int values_size);
		/// <summary>
		/// SizeParamIndex 3 names values_length as the element count for the vec2 array.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_setParameterArray_1(HandleRef self, int num, [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.Struct, SizeParamIndex=3)] vec2[] values, int values_length);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_getParameterArray_2(HandleRef self, int num, out IntPtr values, out int values_size);
		/// <summary>
		/// SizeParamIndex 3 names values_length as the element count for the vec4 array.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_setParameterArray_2(HandleRef self, int num, [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.Struct, SizeParamIndex=3)] vec4[] values, int values_length);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_getParameterArray_3(HandleRef self, int num, out IntPtr values, out int values_size);
		/// <summary>
		/// SizeParamIndex 3 names values_length as the element count for the int array.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_setParameterArray_3(HandleRef self, int num, [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.I4, SizeParamIndex=3)] int[] values, int values_length);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_getParameterArray_4(HandleRef self, int num, out IntPtr values, out int values_size);
		/// <summary>
		/// SizeParamIndex 3 names values_length as the element count for the ivec2 array.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_setParameterArray_4(HandleRef self, int num, [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.Struct, SizeParamIndex=3)] ivec2[] values, int values_length);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_getParameterArray_5(HandleRef self, int num, out IntPtr values, out int values_size);
		/// <summary>
		/// SizeParamIndex 3 names values_length as the element count for the ivec4 array.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_setParameterArray_5(HandleRef self, int num, [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.Struct, SizeParamIndex=3)] ivec4[] values, int values_length);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Material_getNumStates(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Material_findState(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_isStateOverridden(HandleRef self, int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_isStateInternal(HandleRef self, int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_resetState(HandleRef self, int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_checkStateConditions(HandleRef self, int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] internal static extern string Material_getStateName(HandleRef self, int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] internal static extern string Material_getStateSwitchItem(HandleRef self, int num, int item);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Material_getStateSwitchNumItems(HandleRef self, int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Material_getStateType(HandleRef self, int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Material_getState(HandleRef self, int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_setState(HandleRef self, int num, int val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Material_getState_1(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_setState_1(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, int val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Material_getNumTextures(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Material_findTexture(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_isTextureOverridden(HandleRef self, int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_isTextureLoaded(HandleRef self, int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_isTextureInternal(HandleRef self, int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_resetTexture(HandleRef self, int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_checkTextureConditions(HandleRef self, int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] internal static extern string Material_getTextureName(HandleRef self, int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Material_getTextureUnit(HandleRef self, int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_isTextureEditable(HandleRef self, int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Material_getTextureSource(HandleRef self, int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Material_getTextureSamplerFlags(HandleRef self, int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_setTextureSamplerFlags(HandleRef self, int num, int sampler_flags);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Material_getTextureFormatFlags(HandleRef self, int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Material_getTextureImage(HandleRef self, int num, /*Image*/HandleRef image);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Material_setTextureImage(HandleRef self, int num, /*Image*/HandleRef image);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern IntPtr Material_getTexture(HandleRef self, int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern IntPtr Material_getTexture_1(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_setTexture(HandleRef self, int num, /*Texture*/HandleRef texture);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_setTexture_1(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, /*Texture*/HandleRef texture);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_setTexturePath(HandleRef self, int num, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] internal static extern string Material_getTexturePath(HandleRef self, int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_setTexturePath_1(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] internal static extern string Material_getTexturePath_1(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern IntPtr Material_getTextureRamp(HandleRef self, int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern IntPtr Material_getTextureRampOverride(HandleRef self, int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_isEditable(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_isHidden(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_isBase(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_isBrush(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_isLegacy(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_isPreviewHidden(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_isReflection2D(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_isInternal(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_isManual(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_canSave(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_isAutoSave(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_isFileEngine(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_isEmpty(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_hasOverrides(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_saveState(HandleRef self, /*Stream*/HandleRef stream, [MarshalAs(UnmanagedType.I1)] bool forced);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_restoreState(HandleRef self, /*Stream*/HandleRef stream, [MarshalAs(UnmanagedType.I1)] bool forced);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Material_loadXml(HandleRef self, /*Xml*/HandleRef xml);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_saveXml(HandleRef self, /*Xml*/HandleRef xml);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_loadUlon(HandleRef self, /*UlonNode*/HandleRef ulon);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_load(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_save(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_reload(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_createMaterialFile(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern Render.PASS Material_getRenderPass(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string pass_name);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] internal static extern string Material_getRenderPassName(HandleRef self, Render.PASS type);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_runExpression(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, int w, int h, int d);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_renderScreen(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string pass_name);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_renderScreen_1(HandleRef self, Render.PASS pass);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Material_renderCompute(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string pass_name, int group_threads_x, int group_threads_y, int group_threads_z);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Material_renderCompute_1(HandleRef self, Render.PASS pass, int group_threads_x, int group_threads_y, int group_threads_z);
		#endregion
		
		/////////////////////////////////////////////////////////////////////////////////////////////
		private bool disposed = false;

		protected virtual void DeleteNativeObject() {
			if (!disposed) {
				Material_dtor(self);
				disposed = true;
			}
		}
		
		internal Material(IntPtr ptr) {
			// HandleRef keeps this wrapper reachable for the duration of each native call that
			// receives it, so the finalizer cannot run while that call is still using the pointer.
			self = new HandleRef(this, ptr);
		}
		
		internal static HandleRef GetSelf(Material obj) {
			// A null wrapper is mapped to the shared empty handle rather than a null reference, so
			// native calls always receive a HandleRef. The cast to object avoids calling the
			// overloaded == operator.
			return (((object)obj) != null) ? obj.self : EmptyPtr;
		}
		
		/// <summary>
		/// The empty handle stands in for every null Material passed to a native call.
		/// </summary>
		private static HandleRef EmptyPtr {
			get {
				// The empty native object is created lazily on first use and is then kept in the
				// static field for as long as the class is loaded.
				if (empty_class == null) {
					IntPtr ptr = Material_createEmptyPtr();
					empty_class = new Material(ptr);
				}
				// Every null argument resolves to this same handle.
				return empty_class.self;
			}
		}
		
		/// <summary>
		/// This returns the native pointer as reported by the native side, which is the value that
		/// equality and hashing use.
		/// </summary>
		public virtual IntPtr GetPtr() {
			return Material_getPtr( self);
		}
		
		/// <summary>
		/// Validity is queried on the native side each time it is read, not cached in the wrapper.
		/// </summary>
		public virtual Boolean IsValidPtr {
			get {
				return Material_isValidPtr( self);
			}
		}
		
		public virtual Boolean IsNullPtr {
			get {
				return Material_isNullPtr( self);
			}
		}
		
		/// <summary>
		/// This asks the native side for a deferred delete; the wrapper and its handle stay as they
		/// are.
		/// </summary>
		public virtual void DeleteLater() {
			Material_deleteLaterPtr( self);
		}
		
		public virtual Boolean IsDeleted {
			get {
				return Material_isDeletedPtr( self);
			}
		}
		
		/// <summary>
		/// This asks the native side for an immediate delete; the wrapper keeps its handle
		/// afterwards.
		/// </summary>
		public virtual void DeleteForce() {
			Material_deleteForcePtr( self);
		}
		
		/// <summary>
		/// The finalizer hands the native object back through DeleteNativeObject when the wrapper
		/// is collected.
		/// </summary>
		~Material() {
			DeleteNativeObject();
		}
		
		//! \cond HIDDEN
		
		public static bool operator ==(Material left, Material right) {
			// Casting to object compares references directly and avoids calling this operator
			// again, which would recurse.
			if (((object)left) == null) {
				// Two null references are equal, and one null reference is never equal to a
				// non-null one.
				if (((object)right) == null) return true;
				else return false;
			}
			else return left.Equals(right);
		}
		
		public static bool operator !=(Material left, Material right) {
			// Defined as the negation of == so the two operators can never disagree.
			return !(left == right);
		}
		
		public static implicit operator bool(Material obj) {
			// Both a null wrapper and a wrapper whose native pointer is not valid convert to
			// false.
			return (((object)obj) != null) && obj.IsValidPtr;
		}
		
		/// <summary>
		/// Equality compares the native pointers, so two different wrappers around the same native
		/// object are equal.
		/// </summary>
		public bool Equals(Material other) {
			if (((object)other) == null) return false;
			else return Material_getPtr( self) == Material_getPtr( other.self);
		}
		
		public override bool Equals(object obj) {
			// A non-Material object becomes null through "as", so the comparison then returns
			// false.
			return Equals(obj as Material);
		}
		
		public override int GetHashCode() {
			// The hash is built from the same native pointer that Equals compares, so wrappers
			// that are equal always hash the same.
			return Material_getPtr( self).GetHashCode();
		}
		
		
		//! \endcond
		
		/////////////////////////////////////////////////////////////////////////////////////////////
		
		#region Autogenerated
		/// <summary>
		/// Constructor.
		/// </summary>
		public Material() : this(Material_create()) {
		}
		
		/// <summary>
		/// Sets a parent for this material. All the material parameters will be updated according to the parameter values of the parent material. Overridden parameters always remain unchanged.
		/// </summary>
		public bool SetParent(Material material, bool save_all_values = true) {
			// A null parent is passed as the shared empty handle, not as a null reference.
			return Material_setParent( self , GetSelf( material ), save_all_values);
		}
		
		protected Material InternalGetParent() {
			IntPtr ptr = Material_getParent(self);
			return ptr == IntPtr.Zero ? null : new Material(ptr);
		}
		
		/// <summary>
		/// Parent material.	
		/// 	<para><see cref="Material.IsParent(Material)"/> method could be used to check if a certain parent has the reference to the material.
		/// 	</para>
		/// </summary>
		public Material Parent { get => InternalGetParent( ); }
		
		/// <summary>
		/// Checks if the specified material is the parent for this material.
		/// </summary>
		public bool IsParent(Material parent) {
			// A null argument is passed as the shared empty handle.
			return Material_isParent( self , GetSelf( parent ));
		}
		/// <summary>
		/// Checks if there is a material with the specified global unique identifier in the parent hierarchy of this material.
		/// </summary>
		public bool IsParent(in UGUID guid) {
			return Material_isParent_1( self , in guid);
		}
		
		protected Material InternalGetBaseMaterial() {
			IntPtr ptr = Material_getBaseMaterial(self);
			return ptr == IntPtr.Zero ? null : new Material(ptr);
		}
		
		/// <summary>
		/// Base material that this material is derived from.
		/// </summary>
		public Material BaseMaterial { get => InternalGetBaseMaterial( ); }
		
		/// <summary>
		///  Returns a number of child materials.
		/// </summary>
		protected int InternalGetNumChildren() {
			return Material_getNumChildren(self);
		}
		
		/// <summary>
		/// Child material number.	
		/// 	<para><see cref="Material.NumChildren"/> method can be used for getting the number of child materials.
		/// 	</para>
		/// </summary>
		public int NumChildren { get => InternalGetNumChildren( ); }
		
		/// <summary>
		/// Returns the namespace name of the material.
		/// </summary>
		protected string InternalGetNamespaceName() {
			return Material_getNamespaceName(self);
		}
		
		/// <summary>
		/// Namespace name.
		/// </summary>
		public string NamespaceName { get => InternalGetNamespaceName( ); }
		
		/// <summary>
		/// Returns the material manual name.
		/// </summary>
		protected string InternalGetManualName() {
			return Material_getManualName(self);
		}
		
		/// <summary>
		/// Manual name.
		/// </summary>
		public string ManualName { get => InternalGetManualName( ); }
		
		/// <summary>
		/// Returns the global unique identifier (GUID) of the material.
		/// </summary>
		protected UGUID InternalGetGUID() {
			UGUID result;
			// The native call writes the GUID into result, so result is assigned before it is
			// returned.
			Material_getGUID(self, out result);
			return result;
		}
		
		/// <summary>
		/// Global unique identifier.
		/// </summary>
		public UGUID GUID { get => InternalGetGUID( ); }
		
		/// <summary>
		/// Returns the path to the material material.
		/// </summary>
		protected string InternalGetPath() {
			return Material_getPath(self);
		}
		
		/// <summary>
		/// Path to the material material.
		/// </summary>
		public string Path { get => InternalGetPath( ); }
		
		/// <summary>
		/// Checks if node type is supported.
		/// </summary>
		public bool IsNodeTypeSupported(Node.TYPE type) {
			return Material_isNodeTypeSupported( self , type);
		}
		/// <summary>
		/// Checks if a node is supported.
		/// </summary>
		public bool IsNodeSupported(Node node) {
			// A null node is converted through Node.GetSelf before the call.
			return Material_isNodeSupported( self , Node.GetSelf( node ));
		}
		/// <summary>
		/// Checks if a node is supported by current material.
		/// </summary>
		public bool CanRenderNode() {
			return Material_canRenderNode( self);
		}
		
		/// <summary>
		/// Returns a number of user defined UI items in the material. Those items will be displayed on Parameters tab of the Node Reference window in DravorixEditor.
		/// </summary>
		protected int InternalGetNumUIItems() {
			return Material_getNumUIItems(self);
		}
		
		/// <summary>
		/// Number of UI items.	
		/// 	<para><see cref="Material.NumUIItems"/> method can be used to get the number of user-defined UI items, which will be displayed on Parameters tab of the Node Reference window in DravorixEditor.
		/// 	</para>
		/// </summary>
		public int NumUIItems { get => InternalGetNumUIItems( ); }
		
		/// <summary>
		/// Returns a data type of the UI item with the specified number.
		/// </summary>
		public DATA_TYPE GetUIItemDataType(int item) {
			return Material_getUIItemDataType( self , item);
		}
		
		
		
		/// <summary>
		/// Returns an ID of the UI item with the specified number. If this UI item is a group, its toggle state can be modified via Material::setState() using the returned ID.
		/// </summary>
		public int GetUIItemDataID(int item) {
			return Material_getUIItemDataID( self , item);
		}
		
		
		/// <summary>
		/// Indicates whether the UI item with the specified number is displayed.
		/// </summary>
		public bool IsUIItemHidden(int item) {
			return Material_isUIItemHidden( self , item);
		}
		/// <summary>
		/// Returns a title of the UI item with the specified number.
		/// </summary>
		public string GetUIItemTitle(int item) {
			return Material_getUIItemTitle( self , item);
		}
		/// <summary>
		/// Returns a tooltip of the UI item with the specified number.
		/// </summary>
		public string GetUIItemTooltip(int item) {
			return Material_getUIItemTooltip( self , item);
		}
		/// <summary>
		/// Returns a type of a widget used to edit the UI item with the specified number.
		/// </summary>
		public WIDGET GetUIItemWidget(int item) {
			return Material_getUIItemWidget( self , item);
		}
		/// <summary>
		/// Returns a number of the parent (another UI item, for example, a group) for the UI item with the specified number. If an item has no parent, -1 is returned.
		/// </summary>
		public int GetUIItemParent(int item) {
			return Material_getUIItemParent( self , item);
		}
		/// <summary>
		/// Returns a number of children (other UI items, for example, in a group) for the UI item with the specified number.
		/// </summary>
		public int GetUIItemNumChildren(int item) {
			return Material_getUIItemNumChildren( self , item);
		}
		/// <summary>
		/// Returns a number of the UI item, to which the UI item with specified number belongs. If an item has no parent, -1 is returned.
		/// </summary>
		/// <param name="item"> UI item number</param>
		/// <param name="num"> Child number.</param>
		public int GetUIItemChild(int item, int num) {
			return Material_getUIItemChild( self , item, num);
		}
		/// <summary>
		/// Indicates whether the lowest UI value of the UI item with the specified number is collapsable (displayed in a collapsed editbox without label).
		/// </summary>
		public bool IsUIItemSliderMinExpand(int item) {
			return Material_isUIItemSliderMinExpand( self , item);
		}
		/// <summary>
		/// Indicates whether the highest UI value of the UI item with the specified number is collapsable (displayed in a collapsed editbox without label).
		/// </summary>
		public bool IsUIItemSliderMaxExpand(int item) {
			return Material_isUIItemSliderMaxExpand( self , item);
		}
		/// <summary>
		/// Returns the lowest UI value of the UI item with the specified number.
		/// </summary>
		public float GetUIItemSliderMinValue(int item) {
			return Material_getUIItemSliderMinValue( self , item);
		}
		/// <summary>
		/// Returns the highest UI value of the UI item with the specified number.
		/// </summary>
		public float GetUIItemSliderMaxValue(int item) {
			return Material_getUIItemSliderMaxValue( self , item);
		}
		
		/// <summary>
		/// Returns an ID of the toggle state used to collapse/expand the UI item with the specified number, if this item is a group. Other UI items can be assigned to this check-box to hide/show them (in this group).
		/// </summary>
		public int GetUIItemGroupToggleStateID(int item) {
			return Material_getUIItemGroupToggleStateID( self , item);
		}
		/// <summary>
		/// Indicates whether the UI item with the specified number is a collapsed group (if the item is a group).
		/// </summary>
		public bool IsUIItemGroupCollapsed(int item) {
			return Material_isUIItemGroupCollapsed( self , item);
		}
		
		/// <summary>
		/// Status: <b>Fixed</b>.<br/>
		/// Converts Material::WIDGET type to the string.
		/// </summary>
		public static string WidgetToString(WIDGET widget) {
			return Material_widgetToString( widget);
		}
		/// <summary>
		/// Status: <b>Fixed</b>.<br/>
		/// Converts the string to Material::WIDGET type.
		/// </summary>
		public static WIDGET StringToWidget(string str) {
			// The string is marshalled as UTF-8, and the widget value is returned exactly as the
			// native side gives it.
			return Material_stringToWidget( str);
		}
		
		
		/// <summary>
		/// Sets a value (in stock slots this method is used with predefined values listed above) for an option with the specified number.
		/// </summary>
		public void SetOption(int num, int val) {
			Material_setOption( self , num, val);
		}
		/// <summary>
		/// Returns a value of an option with the specified number.
		/// </summary>
		public int GetOption(int num) {
			return Material_getOption( self , num);
		}
		/// <summary>
		/// Checks if an option with the specified number is overridden.
		/// </summary>
		public bool IsOptionOverridden(int num) {
			return Material_isOptionOverridden( self , num);
		}
		/// <summary>
		/// Clears an option with the specified number.
		/// </summary>
		public void ResetOption(int num) {
			Material_resetOption( self , num);
		}
		
		
		/// <summary>
		/// Sets transparent mode; an optimized version of setVertexDefinesInt ("TRANSPARENT",transparent) for switching between preset transparent modes.
		/// </summary>
		protected void InternalSetTransparent(int transparent) {
			Material_setTransparent( self , transparent);
		}
		
		/// <summary>
		/// Returns transparent mode.
		/// </summary>
		protected int InternalGetTransparent() {
			return Material_getTransparent(self);
		}
		
		
		/// <summary>
		/// Transparent.
		/// </summary>
		public int Transparent { get => InternalGetTransparent( ); set => InternalSetTransparent( value ); }
		
		/// <summary>
		/// Checks if material type is water.
		/// </summary>
		protected bool InternalIsWater() {
			return Material_isWater(self);
		}
		
		/// <summary>
		/// Water material flag.
		/// </summary>
		public bool IsWater { get => InternalIsWater( ); }
		
		/// <summary>
		/// Checks if rendering mode of the material is "Deferred".
		/// </summary>
		protected bool InternalIsDeferred() {
			return Material_isDeferred(self);
		}
		
		/// <summary>
		/// Deferred rendering flag.
		/// </summary>
		public bool IsDeferred { get => InternalIsDeferred( ); }
		
		/// <summary>
		/// Checks if rendering mode of the material is "Forward".
		/// </summary>
		protected bool InternalIsForward() {
			return Material_isForward(self);
		}
		
		/// <summary>
		/// Forward rendering flag.
		/// </summary>
		public bool IsForward { get => InternalIsForward( ); }
		
		/// <summary>
		/// Checks if alpha test is used in material.
		/// </summary>
		protected bool InternalIsAlphaTest() {
			return Material_isAlphaTest(self);
		}
		
		/// <summary>
		/// Alpha test flag.
		/// </summary>
		public bool IsAlphaTest { get => InternalIsAlphaTest( ); }
		
		/// <summary>
		/// Sets blend destination mode; an optimized version of setVertexDefinesInt( "BLEND_FUNC_DEST",func )  for switching between preset blend destination modes.
		/// </summary>
		protected void InternalSetBlendDestFunc(int func) {
			Material_setBlendDestFunc( self , func);
		}
		
		/// <summary>
		/// Returns blend destination factor.
		/// </summary>
		protected int InternalGetBlendDestFunc() {
			return Material_getBlendDestFunc(self);
		}
		
		
		/// <summary>
		/// Blend Destination Factor.
		/// </summary>
		public int BlendDestFunc { get => InternalGetBlendDestFunc( ); set => InternalSetBlendDestFunc( value ); }
		
		/// <summary>
		/// Sets blend source mode; an optimized version of  setVertexDefinesInt( "BLEND_FUNC_SRC",func )  for switching between preset blend source modes.
		/// </summary>
		protected void InternalSetBlendSrcFunc(int func) {
			Material_setBlendSrcFunc( self , func);
		}
		
		/// <summary>
		/// Returns blend source mode.
		/// </summary>
		protected int InternalGetBlendSrcFunc() {
			return Material_getBlendSrcFunc(self);
		}
		
		
		/// <summary>
		/// Blend Source factor.
		/// </summary>
		public int BlendSrcFunc { get => InternalGetBlendSrcFunc( ); set => InternalSetBlendSrcFunc( value ); }
		
		/// <summary>
		/// Sets shadow mask. Shadow mask determines which lights will produce shadows on a certain object. The final shadow mask of the material shader is formed out of the <b>OPTION_SHADOW_MASK</b> option masked by Mask_Outdoor_StaticShadows, Mask_Outdoor_DynamicShadows, Mask_Indoor_StaticShadows, Mask_Indoor_DynamicShadows, Mask_Projected_Shadows values, calculated from shadowmask_0, shadowmask_1 values of a light source.
		/// </summary>
		protected void InternalSetShadowMask(int mask) {
			Material_setShadowMask( self , mask);
		}
		
		/// <summary>
		/// Returns shadow mask of the material.
		/// </summary>
		protected int InternalGetShadowMask() {
			return Material_getShadowMask(self);
		}
		
		
		/// <summary>
		/// Shadow Mask.
		/// </summary>
		public int ShadowMask { get => InternalGetShadowMask( ); set => InternalSetShadowMask( value ); }
		
		/// <summary>
		/// Sets viewport mask. Viewport mask determines in which viewport an object will be rendered. Viewport mask of a camera at rendering time is tested with a logical AND with viewport mask property flags to skip the objects with zero bits while rendering the viewport. The final viewport mask of the material shader is formed out of the <b>OPTION_VIEWPORT_MASK</b> option masked by VIEWPORT_MASK_USER0,  VIEWPORT_MASK_USER1,  VIEWPORT_MASK_USER2,  VIEWPORT_MASK_USER3,  VIEWPORT_MASK_USER4, VIEWPORT_MASK_USER5,  VIEWPORT_MASK_USER6, VIEWPORT_MASK_USER7, VIEWPORT_MASK_USER_HIDE, VIEWPORT_MASK_SHADOW, VIEWPORT_MASK_WORLD_SHADOW viewport mask flags.
		/// </summary>
		protected void InternalSetViewportMask(int mask) {
			Material_setViewportMask( self , mask);
		}
		
		/// <summary>
		/// Returns viewport mask of the material.
		/// </summary>
		protected int InternalGetViewportMask() {
			return Material_getViewportMask(self);
		}
		
		
		/// <summary>
		/// Viewport Mask.
		/// </summary>
		public int ViewportMask { get => InternalGetViewportMask( ); set => InternalSetViewportMask( value ); }
		
		/// <summary>
		/// Sets depth mask.
		/// </summary>
		protected void InternalSetDepthMask(int mask) {
			Material_setDepthMask( self , mask);
		}
		
		/// <summary>
		/// Returns depth mask of the surface.
		/// </summary>
		protected int InternalGetDepthMask() {
			return Material_getDepthMask(self);
		}
		
		
		/// <summary>
		/// Depth writing parameter.
		/// </summary>
		public int DepthMask { get => InternalGetDepthMask( ); set => InternalSetDepthMask( value ); }
		
		/// <summary>
		/// Sets order of rendering transparent surfaces made of this material.
		/// </summary>
		protected void InternalSetOrder(int order) {
			Material_setOrder( self , order);
		}
		
		/// <summary>
		/// Returns rendering order of the material.
		/// </summary>
		protected int InternalGetOrder() {
			return Material_getOrder(self);
		}
		
		
		/// <summary>
		/// Order of rendering.
		/// </summary>
		public int Order { get => InternalGetOrder( ); set => InternalSetOrder( value ); }
		
		/// <summary>
		/// Enables/Disables shadow casting; an optimized version of setVertexDefinesBool("SHADOW",shadow) for quick switching this option.
		/// </summary>
		protected void InternalSetCastShadow(bool shadow) {
			Material_setCastShadow( self , shadow);
		}
		
		/// <summary>
		/// Checks if shadow casting is enabled.
		/// </summary>
		protected bool InternalIsCastShadow() {
			return Material_isCastShadow(self);
		}
		
		
		/// <summary>
		/// Shadow casting flag.
		/// </summary>
		public bool CastShadow { get => InternalIsCastShadow( ); set => InternalSetCastShadow( value ); }
		
		/// <summary>
		/// Enables/Disables world shadow casting; an optimized version of setVertexDefinesBool("CASTWORLDSHADOW",shadow) for quick switching this option.
		/// </summary>
		protected void InternalSetCastWorldShadow(bool shadow) {
			Material_setCastWorldShadow( self , shadow);
		}
		
		/// <summary>
		/// Checks if world shadow casting is enabled.
		/// </summary>
		protected bool InternalIsCastWorldShadow() {
			return Material_isCastWorldShadow(self);
		}
		
		
		/// <summary>
		/// World shadow casting flag.
		/// </summary>
		public bool CastWorldShadow { get => InternalIsCastWorldShadow( ); set => InternalSetCastWorldShadow( value ); }
		
		/// <summary>
		/// Enables/Disables depth test in material.
		/// </summary>
		protected void InternalSetDepthTest(bool test) {
			Material_setDepthTest( self , test);
		}
		
		/// <summary>
		/// Checks if depth test is enabled in the material.
		/// </summary>
		protected bool InternalIsDepthTest() {
			return Material_isDepthTest(self);
		}
		
		
		/// <summary>
		/// Depth test.
		/// </summary>
		public bool DepthTest { get => InternalIsDepthTest( ); set => InternalSetDepthTest( value ); }
		
		/// <summary>
		/// Enables/Disables two-sided internal material rendering.
		/// </summary>
		protected void InternalSetTwoSided(bool sided) {
			Material_setTwoSided( self , sided);
		}
		
		/// <summary>
		/// Checks if two-sided rendering is enabled for the material.
		/// </summary>
		protected bool InternalIsTwoSided() {
			return Material_isTwoSided(self);
		}
		
		
		/// <summary>
		/// Two-sided rendering flag.
		/// </summary>
		public bool TwoSided { get => InternalIsTwoSided( ); set => InternalSetTwoSided( value ); }
		
		/// <summary>
		/// Defines whether it is enough to render objects with this material only once if they overlap each other or they should be drawn twice.
		/// </summary>
		protected void InternalSetOverlap(bool overlap) {
			Material_setOverlap( self , overlap);
		}
		
		/// <summary>
		/// Indicates whether it is enough to render objects with this material only once if they overlap each other or they should be drawn twice.
		/// </summary>
		protected bool InternalIsOverlap() {
			return Material_isOverlap(self);
		}
		
		
		/// <summary>
		/// The parameter that controls whether the material should be processed twice for intersecting/overlapping objects.
		/// </summary>
		public bool Overlap { get => InternalIsOverlap( ); set => InternalSetOverlap( value ); }
		
		/// <summary>
		/// Fetches all the possible Material shaders for the specified render pass and node type and checks them in the Shader Cache. The result will be false if at least one of the shaders is not yet compiled.
		/// </summary>
		public bool CheckShaderCache() {
			return Material_checkShaderCache( self);
		}
		/// <summary>
		/// Fetches the Material shader for the specified render pass and node type and checks it in the Shader Cache.
		/// </summary>
		/// <param name="pass">Pass index.</param>
		public bool CheckShaderCache(Render.PASS pass, Node.TYPE node_type) {
			return Material_checkShaderCache_1( self , pass, node_type);
		}
		
		/// <summary>
		/// This returns whatever bool the native compile call returns for the given pass and node
		/// type.
		/// </summary>
		public bool CompileShader(Render.PASS pass, Node.TYPE node_type) {
			return Material_compileShader( self , pass, node_type);
		}
		
		/// <summary>
		/// Recursively processes material and its nodes and creates shaders.
		/// </summary>
		/// <param name="recursive">If this parameter is set to 1, nested materials are processed recursively, while 0 value results in creating shaders for the given material only.</param>
		public void CreateShaders(bool recursive = false) {
			Material_createShaders( self , recursive);
		}
		
		/// <summary>
		/// Destroys textures.
		/// </summary>
		public void DestroyTextures() {
			Material_destroyTextures( self);
		}
		
		/// <summary>
		/// Returns the number of material parameters.
		/// </summary>
		protected int InternalGetNumParameters() {
			return Material_getNumParameters(self);
		}
		
		/// <summary>
		/// Number of parameters.
		/// </summary>
		public int NumParameters { get => InternalGetNumParameters( ); }
		
		/// <summary> Returns a parameter number by the specified name. </summary>
		public int FindParameter(string name) {
			// The index is returned as given by the native side; no check is made in the wrapper.
			return Material_findParameter( self , name);
		}
		
		/// <summary>
		/// Clears a parameter with the specified number.
		/// </summary>
		public void ResetParameter(int num) {
			Material_resetParameter( self , num);
		}
		
		/// <summary>
		/// Returns a status of the parameter with the specified number. Returns true if the parameter with the specified number is currently available using the if/unless statement
		/// </summary>
		public bool CheckParameterConditions(int num) {
			return Material_checkParameterConditions( self , num);
		}
		/// <summary>
		/// Returns a type of the parameter with the specified number.
		/// </summary>
		public int GetParameterType(int num) {
			return Material_getParameterType( self , num);
		}
		
		/// <summary>
		/// Checks if an type of the parameter with the specified number is an integer type.
		/// </summary>
		public bool IsParameterInt(int num) {
			return Material_isParameterInt( self , num);
		}
		
		/// <summary>
		/// Checks if an type of the parameter with the specified number is a floating-point type.
		/// </summary>
		public bool IsParameterFloat(int num) {
			return Material_isParameterFloat( self , num);
		}
		
		/// <summary>
		/// Checks if the parameter value with the specified number is overridden. Parameter will be automatically overridden when modified via code or material properties window.
		/// </summary>
		public bool IsParameterOverridden(int num) {
			return Material_isParameterOverridden( self , num);
		}
		
		/// <summary>
		/// Returns a name of the material parameter with the specified number.
		/// </summary>
		public string GetParameterName(int num) {
			return Material_getParameterName( self , num);
		}
		
		/// <summary>
		/// Checks if an expression for the parameter with the specified number is enabled.
		/// </summary>
		public bool IsParameterExpressionEnabled(int num) {
			return Material_isParameterExpressionEnabled( self , num);
		}
		/// <summary>
		/// Enables or disables an expression for the parameter with the specified number.
		/// </summary>
		public void SetParameterExpressionEnabled(int num, bool enabled) {
			Material_setParameterExpressionEnabled( self , num, enabled);
		}
		
		/// <summary>
		/// Returns an expression for the parameter with the specified number.
		/// </summary>
		public string GetParameterExpression(int num) {
			return Material_getParameterExpression( self , num);
		}
		/// <summary>
		/// Sets an expression for the parameter with the specified number.
		/// </summary>
		public int SetParameterExpression(int num, string expression) {
			// The native int result is returned to the caller unchanged.
			return Material_setParameterExpression( self , num, expression);
		}
		
		/// <summary>
		/// Sets a floating-point value of the parameter with the specified number.
		/// </summary>
		public void SetParameterFloat(int num, float val) {
			Material_setParameterFloat( self , num, val);
		}
		/// <summary> Sets a floating-point value of the parameter by its name. </summary>
		public void SetParameterFloat(string name, float val) {
			Material_setParameterFloat_1( self , name, val);
		}
		
		/// <summary>
		/// Returns a floating-point value of the parameter with the specified number.
		/// </summary>
		public float GetParameterFloat(int num) {
			return Material_getParameterFloat( self , num);
		}
		/// <summary> Returns a floating-point value of the parameter by its name. </summary>
		public float GetParameterFloat(string name) {
			return Material_getParameterFloat_1( self , name);
		}
		
		/// <summary>
		/// Sets a floating-point 2D vector value of the parameter with the specified number.
		/// </summary>
		public void SetParameterFloat2(int num, in vec2 val) {
			Material_setParameterFloat2( self , num, in val);
		}
		/// <summary> Sets a floating-point 2D vector value of the parameter by its name. </summary>
		public void SetParameterFloat2(string name, in vec2 val) {
			Material_setParameterFloat2_1( self , name, in val);
		}
		
		/// <summary>
		/// Returns a floating-point 2D vector value of the parameter with the specified number.
		/// </summary>
		public vec2 GetParameterFloat2(int num) {
			// The native call fills in the out struct, and the method returns it by value.
			Material_getParameterFloat2( self , num, out vec2 result);
			return result;
		}
		/// <summary> Returns a floating-point 2D vector value of the parameter by its name. </summary>
		public vec2 GetParameterFloat2(string name) {
			// The result is found by name; the native call fills in the out struct.
			Material_getParameterFloat2_1( self , name, out vec2 result);
			return result;
		}
		
		/// <summary>
		/// Sets a floating-point 3D vector value of the parameter with the specified number.
		/// </summary>
		public void SetParameterFloat3(int num, in vec3 val) {
			Material_setParameterFloat3( self , num, in val);
		}
		/// <summary> Sets a floating-point 3D vector value of the parameter by its name. </summary>
		public void SetParameterFloat3(string name, in vec3 val) {
			Material_setParameterFloat3_1( self , name, in val);
		}
		
		/// <summary>
		/// Returns a floating-point 3D vector value of the parameter with the specified number.
		/// </summary>
		public vec3 GetParameterFloat3(int num) {
			Material_getParameterFloat3( self , num, out vec3 result);
			return result;
		}
		/// <summary> Returns a floating-point 3D vector value of the parameter by its name. </summary>
		public vec3 GetParameterFloat3(string name) {
			Material_getParameterFloat3_1( self , name, out vec3 result);
			return result;
		}
		
		/// <summary>
		/// Sets a floating-point 4D vector value of the parameter with the specified number.
		/// </summary>
		public void SetParameterFloat4(int num, in vec4 val) {
			Material_setParameterFloat4( self , num, in val);
		}
		/// <summary> Sets a floating-point 4D vector value of the parameter by its name. </summary>
		public void SetParameterFloat4(string name, in vec4 val) {
			Material_setParameterFloat4_1( self , name, in val);
		}
		
		/// <summary>
		/// Returns a floating-point 4D vector value of the parameter with the specified number.
		/// </summary>
		public vec4 GetParameterFloat4(int num) {
			Material_getParameterFloat4( self , num, out vec4 result);
			return result;
		}
		/// <summary> Returns a floating-point 4D vector value of the parameter by its name. </summary>
		public vec4 GetParameterFloat4(string name) {
			Material_getParameterFloat4_1( self , name, out vec4 result);
			return result;
		}
		
		/// <summary>
		/// Sets an integer value of the parameter with the specified number.
		/// </summary>
		public void SetParameterInt(int num, int val) {
			Material_setParameterInt( self , num, val);
		}
		/// <summary> Sets an integer value of the parameter by its name. </summary>
		public void SetParameterInt(string name, int val) {
			Material_setParameterInt_1( self , name, val);
		}
		
		/// <summary>
		/// Returns an integer value of the parameter with the specified number.
		/// </summary>
		public int GetParameterInt(int num) {
			return Material_getParameterInt( self , num);
		}
		/// <summary> Returns an integer value of the parameter by its name. </summary>
		public int GetParameterInt(string name) {
			return Material_getParameterInt_1( self , name);
		}
		
		/// <summary>
		/// Sets an integer 2D vector value of the parameter with the specified number.
		/// </summary>
		public void SetParameterInt2(int num, in ivec2 val) {
			Material_setParameterInt2( self , num, in val);
		}
		/// <summary> Sets an integer 2D vector value of the parameter by its name. </summary>
		public void SetParameterInt2(string name, in ivec2 val) {
			Material_setParameterInt2_1( self , name, in val);
		}
		
		/// <summary>
		/// Returns an integer 2D vector value of the parameter with the specified number.
		/// </summary>
		public ivec2 GetParameterInt2(int num) {
			Material_getParameterInt2( self , num, out ivec2 result);
			return result;
		}
		/// <summary> Returns an integer 2D vector value of the parameter by its name. </summary>
		public ivec2 GetParameterInt2(string name) {
			Material_getParameterInt2_1( self , name, out ivec2 result);
			return result;
		}
		
		/// <summary>
		/// Sets an integer 3D vector value of the parameter with the specified number.
		/// </summary>
		public void SetParameterInt3(int num, in ivec3 val) {
			Material_setParameterInt3( self , num, in val);
		}
		/// <summary> Sets an integer 3D vector value of the parameter by its name. </summary>
		public void SetParameterInt3(string name, in ivec3 val) {
			Material_setParameterInt3_1( self , name, in val);
		}
		
		/// <summary>
		/// Returns an integer 3D vector value of the parameter with the specified number.
		/// </summary>
		public ivec3 GetParameterInt3(int num) {
			Material_getParameterInt3( self , num, out ivec3 result);
			return result;
		}
		/// <summary> Returns an integer 3D vector value  of the parameter by its name. </summary>
		public ivec3 GetParameterInt3(string name) {
			Material_getParameterInt3_1( self , name, out ivec3 result);
			return result;
		}
		
		/// <summary>
		/// Sets an integer 4D vector value of the parameter with the specified number.
		/// </summary>
		public void SetParameterInt4(int num, in ivec4 val) {
			Material_setParameterInt4( self , num, in val);
		}
		/// <summary> Sets an integer 4D vector value of the parameter by its name. </summary>
		public void SetParameterInt4(string name, in ivec4 val) {
			Material_setParameterInt4_1( self , name, in val);
		}
		
		/// <summary>
		/// Returns an integer 4D vector value of the parameter with the specified number.
		/// </summary>
		public ivec4 GetParameterInt4(int num) {
			Material_getParameterInt4( self , num, out ivec4 result);
			return result;
		}
		/// <summary> Returns an integer 4D vector value of the parameter by its name. </summary>
		public ivec4 GetParameterInt4(string name) {
			Material_getParameterInt4_1( self , name, out ivec4 result);
			return result;
		}
		
		/// <summary>
		/// Returns a size of the parameter array with the specified number.
		/// </summary>
		public int GetParameterArraySize(int num) {
			return Material_getParameterArraySize( self , num);
		}
		/// <summary>
		/// Checks if an type of the parameter with the specified number is an array type.
		/// </summary>
		public bool IsParameterArray(int num) {
			return Material_isParameterArray( self , num);
		}
		
		/// <summary>
		/// Returns values of a floating-point array parameter with the specified number.
		/// </summary>
		public void GetParameterArray(int num, System.Collections.Generic.ICollection<float> values) {
			// The collection is emptied before the native call, so any earlier contents are
			// dropped even when the parameter has no elements.
			values.Clear();
			// Starting at IntPtr.Zero means the finally block always has a defined pointer to
			// release, even if the native call does not get as far as assigning it.
			IntPtr output = IntPtr.Zero;
			int output_size = 0;
			try {
				// The native side fills in both the buffer pointer and the element count. The
				// buffer is not released here; the finally block releases it after the copy.
				Material_getParameterArray(self, num, out output, out output_size);
				for(int i=0; i < output_size; i++) {
					// The element address is the buffer start plus i times the element size. For a
					// float buffer with 4-byte elements, element 3 starts 12 bytes in. The same
					// stride has to be used in every array getter, or elements would be read from
					// the wrong offsets.
					IntPtr output_current = IntPtr.Add(output, i * Marshal.SizeOf(typeof(float)));
					values.Add((float)Marshal.PtrToStructure(output_current, typeof(float)));
				}
			} finally {
				// This sits in finally so the native buffer is freed even when copying into the
				// collection throws partway through the loop.
				DeleteUtils.delete_float_array(output);
			}
		}
		/// <summary>
		/// Sets values of a floating-point array parameter with the specified number.
		/// </summary>
		public void SetParameterArray(int num, float[] values) {
			// The element count is taken from values.Length. A null array throws
			// NullReferenceException here, before any native call is made.
			Material_setParameterArray( self , num, values, values.Length);
		}
		/// <summary>
		/// Returns values of a floating-point 2D vector array parameter with the specified number.
		/// </summary>
		public void GetParameterArray(int num, System.Collections.Generic.ICollection<vec2> values) {
			values.Clear();
			IntPtr output = IntPtr.Zero;
			int output_size = 0;
			try {
				Material_getParameterArray_1(self, num, out output, out output_size);
				for(int i=0; i < output_size; i++) {
					// The stride is Marshal.SizeOf(vec2), so the managed vec2 layout must match
					// the native element size for each element to land in the right place.
					IntPtr output_current = IntPtr.Add(output, i * Marshal.SizeOf(typeof(vec2)));
					values.Add((vec2)Marshal.PtrToStructure(output_current, typeof(vec2)));
				}
			} finally {
				// The release call is chosen to match the element type that was read; this one
				// goes with the vec2 array getter.
				DeleteUtils.delete_vec2_array(output);
			}
		}
		/// <summary>
		/// Sets values of a floating-point 2D vector array parameter with the specified number.
		/// </summary>
		public void SetParameterArray(int num, vec2[] values) {
			// The count comes from values.Length, so a null array throws before reaching native
			// code.
			Material_setParameterArray_1( self , num, values, values.Length);
		}
		/// <summary>
		/// Returns values of a floating-point 4D vector array parameter with the specified number.
		/// </summary>
		public void GetParameterArray(int num, System.Collections.Generic.ICollection<vec4> values) {
			values.Clear();
			IntPtr output = IntPtr.Zero;
			int output_size = 0;
			try {
				Material_getParameterArray_2(self, num, out output, out output_size);
				for(int i=0; i < output_size; i++) {
					// The stride here uses vec4, so a layout mismatch with the native element
					// would shift every element after the first.
					IntPtr output_current = IntPtr.Add(output, i * Marshal.SizeOf(typeof(vec4)));
					values.Add((vec4)Marshal.PtrToStructure(output_current, typeof(vec4)));
				}
			} finally {
				// The release call is chosen to match the element type that was read; this one
				// goes with the vec4 array getter.
				DeleteUtils.delete_vec4_array(output);
			}
		}
		/// <summary>
		/// Sets values of a floating-point 4D vector array parameter with the specified number.
		/// </summary>
		public void SetParameterArray(int num, vec4[] values) {
			// The count comes from values.Length, so a null array throws before reaching native
			// code.
			Material_setParameterArray_2( self , num, values, values.Length);
		}
		/// <summary>
		/// Returns values of an integer array parameter with the specified number.
		/// </summary>
		public void GetParameterArray(int num, System.Collections.Generic.ICollection<int> values) {
			values.Clear();
			IntPtr output = IntPtr.Zero;
			int output_size = 0;
			try {
				Material_getParameterArray_3(self, num, out output, out output_size);
				for(int i=0; i < output_size; i++) {
					// Integers are read with a stride of Marshal.SizeOf(int), which is 4 bytes, so
					// element 2 starts 8 bytes in.
					IntPtr output_current = IntPtr.Add(output, i * Marshal.SizeOf(typeof(int)));
					values.Add((int)Marshal.PtrToStructure(output_current, typeof(int)));
				}
			} finally {
				// The release call is chosen to match the element type that was read; this one
				// goes with the int array getter.
				DeleteUtils.delete_int_array(output);
			}
		}
		/// <summary>
		/// Sets values of an integer array parameter with the specified number.
		/// </summary>
		public void SetParameterArray(int num, int[] values) {
			// The count comes from values.Length, so a null array throws before reaching native
			// code.
			Material_setParameterArray_3( self , num, values, values.Length);
		}
		/// <summary>
		/// Returns values of an integer 2D vector array parameter with the specified number.
		/// </summary>
		public void GetParameterArray(int num, System.Collections.Generic.ICollection<ivec2> values) {
			values.Clear();
			IntPtr output = IntPtr.Zero;
			int output_size = 0;
			try {
				Material_getParameterArray_4(self, num, out output, out output_size);
				for(int i=0; i < output_size; i++) {
					// The stride uses the managed ivec2 size, which must match the native element
					// size.
					IntPtr output_current = IntPtr.Add(output, i * Marshal.SizeOf(typeof(ivec2)));
					values.Add((ivec2)Marshal.PtrToStructure(output_current, typeof(ivec2)));
				}
			} finally {
				// The release call is chosen to match the element type that was read; this one
				// goes with the ivec2 array getter.
				DeleteUtils.delete_ivec2_array(output);
			}
		}
		/// <summary>
		/// Sets values of an integer 2D vector array parameter with the specified number.
		/// </summary>
		public void SetParameterArray(int num, ivec2[] values) {
			// The count comes from values.Length, so a null array throws before reaching native
			// code.
			Material_setParameterArray_4( self , num, values, values.Length);
		}
		/// <summary>
		/// Returns values of an integer 4D vector array parameter with the specified number.
		/// </summary>
		public void GetParameterArray(int num, System.Collections.Generic.ICollection<ivec4> values) {
			values.Clear();
			IntPtr output = IntPtr.Zero;
			int output_size = 0;
			try {
				Material_getParameterArray_5(self, num, out output, out output_size);
				for(int i=0; i < output_size; i++) {
					// The stride uses the managed ivec4 size, which must match the native element
					// size.
					IntPtr output_current = IntPtr.Add(output, i * Marshal.SizeOf(typeof(ivec4)));
					values.Add((ivec4)Marshal.PtrToStructure(output_current, typeof(ivec4)));
				}
			} finally {
				// The release call is chosen to match the element type that was read; this one
				// goes with the ivec4 array getter.
				DeleteUtils.delete_ivec4_array(output);
			}
		}
		/// <summary>
		/// Sets values of an integer 4D vector array parameter with the specified number.
		/// </summary>
		public void SetParameterArray(int num, ivec4[] values) {
			// The count comes from values.Length, so a null array throws before reaching native
			// code.
			Material_setParameterArray_5( self , num, values, values.Length);
		}
		
		/// <summary>
		/// Returns the number of material states.
		/// </summary>
		protected int InternalGetNumStates() {
			return Material_getNumStates(self);
		}
		
		/// <summary>
		/// Number of states.
		/// </summary>
		public int NumStates { get => InternalGetNumStates( ); }
		/// <summary>
		/// Returns a state number by the specified name.
		/// </summary>
		public int FindState(string name) {
			return Material_findState( self , name);
		}
		/// <summary>
		/// Checks if the state with the specified number is overridden. Parameter will be automatically overridden when modified via code or material properties window.
		/// </summary>
		public bool IsStateOverridden(int num) {
			return Material_isStateOverridden( self , num);
		}
		/// <summary>
		/// Checks if the state with the specified number is an internal state.
		/// </summary>
		public bool IsStateInternal(int num) {
			return Material_isStateInternal( self , num);
		}
		/// <summary>
		/// Resets the state with the specified number.
		/// </summary>
		public void ResetState(int num) {
			Material_resetState( self , num);
		}
		/// <summary>
		/// Returns a status of the state with the specified number. Returns true if the state with the specified number is currently available using the if/unless statement
		/// </summary>
		public bool CheckStateConditions(int num) {
			return Material_checkStateConditions( self , num);
		}
		/// <summary>
		/// Returns a name of the state with the specified number.
		/// </summary>
		public string GetStateName(int num) {
			return Material_getStateName( self , num);
		}
		/// <summary>
		/// Returns a name of the switch state item with the specified number.
		/// </summary>
		public string GetStateSwitchItem(int num, int item) {
			return Material_getStateSwitchItem( self , num, item);
		}
		/// <summary>
		/// Returns a number of switch state items for the state with the specified number.
		/// </summary>
		public int GetStateSwitchNumItems(int num) {
			return Material_getStateSwitchNumItems( self , num);
		}
		/// <summary>
		/// Returns a type of the state with the specified number.
		/// </summary>
		public int GetStateType(int num) {
			return Material_getStateType( self , num);
		}
		/// <summary>
		/// Returns a value of the state with the specified number.
		/// </summary>
		public int GetState(int num) {
			return Material_getState( self , num);
		}
		/// <summary>
		/// Sets a value of the state with the specified number.
		/// </summary>
		public void SetState(int num, int val) {
			Material_setState( self , num, val);
		}
		/// <summary> Returns a value of the state by its name. </summary>
		public int GetState(string name) {
			return Material_getState_1( self , name);
		}
		/// <summary> Sets a value of the state by its name. </summary>
		public void SetState(string name, int val) {
			Material_setState_1( self , name, val);
		}
		
		/// <summary>
		/// Returns the number of material textures.
		/// </summary>
		protected int InternalGetNumTextures() {
			return Material_getNumTextures(self);
		}
		
		/// <summary>
		/// Number of textures.
		/// </summary>
		public int NumTextures { get => InternalGetNumTextures( ); }
		/// <summary>
		/// Returns a texture number by the specified name.
		/// </summary>
		public int FindTexture(string name) {
			return Material_findTexture( self , name);
		}
		/// <summary>
		/// Checks if the texture with the specified number is overridden. Texture will be automatically overridden when modified via code or material properties window.
		/// </summary>
		public bool IsTextureOverridden(int num) {
			return Material_isTextureOverridden( self , num);
		}
		/// <summary>
		/// Checks if resources of the texture with the specified number are loaded.
		/// </summary>
		public bool IsTextureLoaded(int num) {
			return Material_isTextureLoaded( self , num);
		}
		/// <summary>
		/// Checks if resources of the texture with the specified number are internal.
		/// </summary>
		public bool IsTextureInternal(int num) {
			return Material_isTextureInternal( self , num);
		}
		/// <summary>
		/// Resets the texture with the specified number.
		/// </summary>
		public void ResetTexture(int num) {
			Material_resetTexture( self , num);
		}
		/// <summary>
		/// Returns a status of the texture with the specified number. Returns true if the texture with the specified number is available using the if/unless statement
		/// </summary>
		public bool CheckTextureConditions(int num) {
			return Material_checkTextureConditions( self , num);
		}
		/// <summary>
		/// Returns a name of the texture with the specified number.
		/// </summary>
		public string GetTextureName(int num) {
			return Material_getTextureName( self , num);
		}
		/// <summary>
		/// Returns a number of the texture unit (and a number of the corresponding sampler) in which the texture with the specified number is stored.
		/// </summary>
		/// <param name="num"> Texture number.</param>
		public int GetTextureUnit(int num) {
			return Material_getTextureUnit( self , num);
		}
		/// <summary>
		/// Checks if the texture with the specified number is durability (can be changed after its creation).
		/// </summary>
		public bool IsTextureEditable(int num) {
			return Material_isTextureEditable( self , num);
		}
		
		/// <summary>
		/// Returns a source of the texture with the specified number.
		/// </summary>
		public int GetTextureSource(int num) {
			return Material_getTextureSource( self , num);
		}
		/// <summary>
		/// Returns sampler flags.
		/// </summary>
		public int GetTextureSamplerFlags(int num) {
			return Material_getTextureSamplerFlags( self , num);
		}
		/// <summary>
		/// Sets sampler flags.
		/// </summary>
		public void SetTextureSamplerFlags(int num, int sampler_flags) {
			Material_setTextureSamplerFlags( self , num, sampler_flags);
		}
		/// <summary>
		/// Returns format flags.
		/// </summary>
		public int GetTextureFormatFlags(int num) {
			return Material_getTextureFormatFlags( self , num);
		}
		/// <summary>
		/// Returns an image for the texture with the specified number.
		/// </summary>
		public int GetTextureImage(int num, Image image) {
			// The image argument is converted through Image.GetSelf, and the native int result is
			// passed back to the caller unchanged.
			return Material_getTextureImage( self , num, Image.GetSelf( image ));
		}
		/// <summary>
		/// Sets an image for the texture with the specified number (for this method to work, make sure the texture with the second number is volumetric).
		/// </summary>
		public int SetTextureImage(int num, Image image) {
			// The native int result is passed back to the caller unchanged.
			return Material_setTextureImage( self , num, Image.GetSelf( image ));
		}
		
		/// <summary>
		/// Sets a texture for the texture with the specified number.
		/// </summary>
		public void SetTexture(int num, Texture texture) {
			// A null texture is converted through Texture.GetSelf before the call.
			Material_setTexture( self , num, Texture.GetSelf( texture ));
		}
		/// <summary> Sets a texture by its name. </summary>
		public void SetTexture(string name, Texture texture) {
			Material_setTexture_1( self , name, Texture.GetSelf( texture ));
		}
		
		/// <summary>
		/// Sets a path to the file with data of the texture with the specified number.
		/// </summary>
		public void SetTexturePath(int num, string path) {
			Material_setTexturePath( self , num, path);
		}
		/// <summary>
		/// Returns the path to the file with data for the texture with the specified number.
		/// </summary>
		public string GetTexturePath(int num) {
			return Material_getTexturePath( self , num);
		}
		/// <summary> Sets a path to the file with data of the texture by its name. </summary>
		public void SetTexturePath(string name, string path) {
			Material_setTexturePath_1( self , name, path);
		}
		/// <summary> Returns the path to the file with data of the texture by its name. </summary>
		public string GetTexturePath(string name) {
			return Material_getTexturePath_1( self , name);
		}
		
		/// <summary>
		/// Checks if a material is editable. The actual editable status is forced by FORCE_NON_EDITABLE option of Material::saveState() method. Editable materials are stored in Material State (*.MATERIAL_STATE) file, and their state cannot be changed at run-time.
		/// </summary>
		protected bool InternalIsEditable() {
			return Material_isEditable(self);
		}
		
		/// <summary>
		/// Editable material flag.
		/// </summary>
		public bool IsEditable { get => InternalIsEditable( ); }
		
		/// <summary>
		/// Checks if a material is hidden from the library. The actual hidden status is forced by FORCE_HIDDEN option of Material::saveState() method. The hidden materials are only available via casting to them.
		/// </summary>
		protected bool InternalIsHidden() {
			return Material_isHidden(self);
		}
		
		/// <summary>
		/// Hidden material flag.
		/// </summary>
		public bool IsHidden { get => InternalIsHidden( ); }
		
		/// <summary>
		/// Checks if a material is a base material (has no defined parents).
		/// </summary>
		protected bool InternalIsBase() {
			return Material_isBase(self);
		}
		
		/// <summary>
		/// Base material flag.
		/// </summary>
		public bool IsBase { get => InternalIsBase( ); }
		
		/// <summary>
		/// Checks if a material is a brush material (a material used for brush painting in the editor).
		/// </summary>
		protected bool InternalIsBrush() {
			return Material_isBrush(self);
		}
		
		/// <summary>
		/// Brush material flag.
		/// </summary>
		public bool IsBrush { get => InternalIsBrush( ); }
		
		/// <summary>
		/// Checks if a material is a legacy material (inherited from the previous version of DRAVORIX engine).
		/// </summary>
		protected bool InternalIsLegacy() {
			return Material_isLegacy(self);
		}
		
		/// <summary>
		/// Legacy material flag.
		/// </summary>
		public bool IsLegacy { get => InternalIsLegacy( ); }
		
		/// <summary>
		/// Returns a preview visibility flag used to determine if a preview for the material should not be generated in DravorixEditor Load Material Asset dialog.
		/// </summary>
		protected bool InternalIsPreviewHidden() {
			return Material_isPreviewHidden(self);
		}
		
		/// <summary>
		/// Preview visibility flag.
		/// </summary>
		public bool IsPreviewHidden { get => InternalIsPreviewHidden( ); }
		
		/// <summary>
		/// Returns a value indicating if a material is a 2D reflection material when Reflection Mode of an Environment Probe is set to 2D Planar.
		/// </summary>
		protected bool InternalIsReflection2D() {
			return Material_isReflection2D(self);
		}
		
		public bool IsReflection2D { get => InternalIsReflection2D( ); }
		
		/// <summary>
		/// Checks if a material is an internal material (used internally by the engine).
		/// </summary>
		protected bool InternalIsInternal() {
			return Material_isInternal(self);
		}
		
		/// <summary>
		/// Internal material flag.
		/// </summary>
		public bool IsInternal { get => InternalIsInternal( ); }
		
		/// <summary>
		/// Checks if a material is a manual material (created from scratch at run-time).
		/// </summary>
		protected bool InternalIsManual() {
			return Material_isManual(self);
		}
		
		/// <summary>
		/// Manual material flag.
		/// </summary>
		public bool IsManual { get => InternalIsManual( ); }
		
		/// <summary>
		/// Checks if a material can be saved.
		/// </summary>
		public bool CanSave() {
			return Material_canSave( self);
		}
		
		/// <summary>
		/// Returns value indicating whether the material is to be saved automatically even if empty.
		/// </summary>
		protected bool InternalIsAutoSave() {
			return Material_isAutoSave(self);
		}
		
		/// <summary>
		/// Auto Save flag.
		/// </summary>
		public bool IsAutoSave { get => InternalIsAutoSave( ); }
		
		/// <summary>
		/// Checks if the material has the file engine.
		/// </summary>
		protected bool InternalIsFileEngine() {
			return Material_isFileEngine(self);
		}
		
		/// <summary>
		/// File Engine indicator.
		/// </summary>
		public bool IsFileEngine { get => InternalIsFileEngine( ); }
		
		/// <summary>
		/// Checks if a material is empty (has default values).
		/// </summary>
		protected bool InternalIsEmpty() {
			return Material_isEmpty(self);
		}
		
		/// <summary>
		/// Indicates a material with default values.
		/// </summary>
		public bool IsEmpty { get => InternalIsEmpty( ); }
		
		/// <summary>
		/// Checks if a material has overridden values. Values will be automatically overridden when modified via code or material properties window.
		/// </summary>
		public bool HasOverrides() {
			return Material_hasOverrides( self);
		}
		
		/// <summary>
		/// Saves the state of a material to the specified stream.
		/// </summary>
		public bool SaveState(Stream stream, bool forced = false) {
			// The stream argument is converted through Stream.GetSelf; forced defaults to false.
			return Material_saveState( self , Stream.GetSelf( stream ), forced);
		}
		/// <summary>
		/// Restores the state of a material from the specified stream.
		/// </summary>
		public bool RestoreState(Stream stream, bool forced = false) {
			// Restoring uses the same stream conversion, and forced also defaults to false.
			return Material_restoreState( self , Stream.GetSelf( stream ), forced);
		}
		
		/// <summary>
		/// Loads a state of a material from the XML node.
		/// </summary>
		public int LoadXml(Xml xml) {
			// The native int result is returned to the caller unchanged.
			return Material_loadXml( self , Xml.GetSelf( xml ));
		}
		/// <summary>
		/// Saves a state of a material to the XML node.
		/// </summary>
		public bool SaveXml(Xml xml) {
			return Material_saveXml( self , Xml.GetSelf( xml ));
		}
		/// <summary>
		/// Loads a state of a material from Dravorix Object Notation node.
		/// </summary>
		public bool LoadUlon(UlonNode ulon) {
			return Material_loadUlon( self , UlonNode.GetSelf( ulon ));
		}
		
		/// <summary>
		/// This returns whatever bool the native load call returns for the given path.
		/// </summary>
		public bool Load(string path) {
			return Material_load( self , path);
		}
		
		/// <summary>
		/// <b>Deprecated since 2.20.0.1:</b> Currently this method has no effect.
		/// Saves a material to the default .MATERIAL_STATE file. If the file does not exist, it is created automatically.
		/// </summary>
		public bool Save() {
			return Material_save( self);
		}
		
		/// <summary>
		/// <b>Deprecated since 2.20.0.1:</b> Currently, this method has no effect.
		/// Reloads a material.
		/// </summary>
		public bool Reload() {
			return Material_reload( self);
		}
		
		
		/// <summary>
		/// Saves a material to the specified .MATERIAL_STATE file. If the file doesn't exist, it is created automatically.
		/// </summary>
		public bool CreateMaterialFile(string path) {
			return Material_createMaterialFile( self , path);
		}
		
		/// <summary>
		/// Returns
		/// 	an index of the rendering pass if the pass with the specified name is found in the Materials Library; otherwise, a PASS_UNKNOWN value is returned.
		/// </summary>
		public Render.PASS GetRenderPass(string pass_name) {
			// The pass name is sent to native code as UTF-8.
			return Material_getRenderPass( self , pass_name);
		}
		/// <summary> Returns a name of the rendering pass with the specified index. </summary>
		public string GetRenderPassName(Render.PASS type) {
			return Material_getRenderPassName( self , type);
		}
		
		/// <summary>
		/// Runs a compute shader of the material with the specified name with the given number of the material nodes applied.
		/// </summary>
		public bool RunExpression(string name, int w, int h, int d = 1) {
			// d defaults to 1, so a call with only w and h gives a w by h by 1 grid, for example 8
			// by 8 by 1.
			return Material_runExpression( self , name, w, h, d);
		}
		
		/// <summary>
		/// Renders a full-screen quad using a material pass with the specified name.
		/// </summary>
		public bool RenderScreen(string pass_name) {
			return Material_renderScreen( self , pass_name);
		}
		/// <summary>
		/// Renders a full-screen quad using a material pass with the specified index.
		/// </summary>
		public void RenderScreen(Render.PASS pass) {
			// Unlike the overload that takes a pass name, this one returns no result.
			Material_renderScreen_1( self , pass);
		}
		
		/// <summary>
		/// Runs a compute shader of the material with the specified name with the given number of the material nodes applied.
		/// </summary>
		public bool RenderCompute(string pass_name, int group_threads_x = 1, int group_threads_y = 1, int group_threads_z = 1) {
			// Each group count defaults to 1, so leaving all three out gives a 1 by 1 by 1
			// dispatch.
			return Material_renderCompute( self , pass_name, group_threads_x, group_threads_y, group_threads_z);
		}
		/// <summary>
		/// Runs a compute shader of the material using a material pass with the specified index.
		/// </summary>
		public void RenderCompute(Render.PASS pass, int group_threads_x = 1, int group_threads_y = 1, int group_threads_z = 1) {
			// This overload has the same defaults as the named one, but it returns no result.
			Material_renderCompute_1( self , pass, group_threads_x, group_threads_y, group_threads_z);
		}
		#endregion
	}
}
