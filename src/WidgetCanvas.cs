/*
 * Wraps a native canvas widget for managed callers: P/Invoke declarations bind exports of the
 * native library, and thin public methods and properties pass the inherited handle plus the
 * caller's arguments straight through. Texts, lines and polygons are addressed by plain Int32
 * values that pass through unchanged. The wrapper neither stores nor checks those values, so any
 * range or validity rule is enforced, if at all, on the native side. Struct getters have the
 * native call fill a local through an out parameter, and struct setters pass their argument by
 * readonly reference. An instance either wraps an existing native pointer or asks the native side
 * to create a canvas, with or without a Gui.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Dravorix
{
	/// <summary>
	/// Canvas widget whose state lives entirely in the native library. Every member forwards to an
	/// export of DravorixWrapper_double_x64d, so this object holds no copy of texts, lines or
	/// polygons, and each read crosses into native code again.
	/// </summary>
	public unsafe class WidgetCanvas : Widget
	{
		/// <summary>
		/// The library is named without a file extension, so the runtime adds the platform-specific
		/// name when it resolves it. Cdecl has to match how the native exports were built; a
		/// mismatch scrambles arguments or the stack on platforms where conventions differ. This
		/// export takes and returns raw IntPtr values rather than HandleRef.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetCanvas_ctor(IntPtr self);
		/// <summary>
		/// HandleRef keeps the managed wrapper reachable until the native call returns. Without it
		/// the garbage collector could finalize the wrapper while native code is still using the
		/// pointer inside it.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCanvas_dtor(HandleRef self);
		/// <summary>
		/// Returns the raw native address behind the handle. GetPtr and Equals both rely on this
		/// value.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetCanvas_getPtr(HandleRef self);
		/// <summary>
		/// With MarshalAs U1 the native bool is read as a single byte. The default marshaling reads
		/// a four-byte Win32 BOOL, which would pick up whatever lies in the three bytes after it.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern Boolean WidgetCanvas_isValidPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern Boolean WidgetCanvas_isNullPtr(HandleRef self);
		/// <summary>
		/// Bound by DeleteLater below. The managed object still exists after the call, so later
		/// reads go through IsDeleted and IsValidPtr.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCanvas_deleteLaterPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern Boolean WidgetCanvas_isDeletedPtr(HandleRef self);
		/// <summary>
		/// Bound by DeleteForce below. It is a separate export from the deferred variant above, and
		/// the wrapper adds no logic of its own to either.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCanvas_deleteForcePtr(HandleRef self);
		/// <summary>
		/// Receives the Gui's handle and returns a new native pointer, which the public Gui
		/// constructor hands to the internal IntPtr constructor.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetCanvas_create(HandleRef gui);
		/// <summary>
		/// A flat export table allows only one entry per name, so the parameterless create carries
		/// the _1 suffix. The same suffix marks the vec2 line-point variants.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetCanvas_create_1();
		/// <summary>
		/// The image crosses as a HandleRef, so the Image wrapper stays alive for the length of the
		/// call.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCanvas_setImage(HandleRef self, HandleRef image);
		/// <summary>
		/// Returns a raw pointer and not an Image object. Any caller must wrap or compare it
		/// itself.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetCanvas_getImage(HandleRef self);
		/// <summary>
		/// The marshaler type is given by a string naming the nested type UTF8Marshaler inside
		/// Dravorix.Wrapper. Renaming or moving that type breaks this call at run time, not at
		/// compile time.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCanvas_setTexture(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] String texture);
		/// <summary>
		/// The return value goes through the same named custom marshaler as the setter, which turns
		/// the native UTF-8 buffer back into a managed String.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern String WidgetCanvas_getTexture(HandleRef self);
		/// <summary>
		/// An in parameter is marshaled by reference, so native code receives a pointer to the
		/// caller's vec4. The field layout of vec4 therefore has to match what the native side
		/// expects.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCanvas_setColor(HandleRef self, in vec4 color);
		/// <summary>
		/// The native function writes the result through the pointer behind out. The managed side
		/// supplies only the storage.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCanvas_getColor(HandleRef self, out vec4 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCanvas_setTransform(HandleRef self, in mat4 transform);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCanvas_getTransform(HandleRef self, out mat4 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCanvas_clear(HandleRef self);
		/// <summary>
		/// The Int32 result comes back to the caller as is. The text-specific exports below take an
		/// Int32 named text as their second argument.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Int32 WidgetCanvas_addText(HandleRef self, Int32 order);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCanvas_removeText(HandleRef self, Int32 text);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Int32 WidgetCanvas_getNumTexts(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Int32 WidgetCanvas_getText(HandleRef self, Int32 num);
		/// <summary>
		/// Takes integer x and y and returns an Int32. Unlike the line variant, it takes no
		/// distance argument.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Int32 WidgetCanvas_getTextIntersection(HandleRef self, Int32 x, Int32 y);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCanvas_setTextOrder(HandleRef self, Int32 text, Int32 order);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Int32 WidgetCanvas_getTextOrder(HandleRef self, Int32 text);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCanvas_setTextSize(HandleRef self, Int32 text, Int32 size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Int32 WidgetCanvas_getTextSize(HandleRef self, Int32 text);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCanvas_setTextColor(HandleRef self, Int32 text, in vec4 color);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCanvas_getTextColor(HandleRef self, Int32 text, out vec4 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCanvas_setTextOutline(HandleRef self, Int32 text, Int32 outline);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Int32 WidgetCanvas_getTextOutline(HandleRef self, Int32 text);
		/// <summary>
		/// The managed bool crosses as one byte, matching the U1 return marshaling of the getter
		/// below. Without the attribute it would be widened to four bytes.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCanvas_setTextPixelPerfect(HandleRef self, Int32 text, [MarshalAs(UnmanagedType.U1)] Boolean pixel_perfect);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern Boolean WidgetCanvas_getTextPixelPerfect(HandleRef self, Int32 text);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCanvas_setTextPosition(HandleRef self, Int32 text, in vec2 position);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCanvas_getTextPosition(HandleRef self, Int32 text, out vec2 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCanvas_setTextTransform(HandleRef self, Int32 text, in mat4 transform);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCanvas_getTextTransform(HandleRef self, Int32 text, out mat4 ret);
		/// <summary>
		/// The string argument is encoded by the UTF-8 custom marshaler, not by the default ANSI or
		/// Unicode string marshaling.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCanvas_setTextText(HandleRef self, Int32 text, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] String str);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern String WidgetCanvas_getTextText(HandleRef self, Int32 text);
		/// <summary>
		/// Width and height come back as Int32 values computed natively. Nothing is measured on the
		/// managed side.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Int32 WidgetCanvas_getTextWidth(HandleRef self, Int32 text);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Int32 WidgetCanvas_getTextHeight(HandleRef self, Int32 text);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCanvas_setTextAlign(HandleRef self, Int32 text, Int32 align);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Int32 WidgetCanvas_getTextAlign(HandleRef self, Int32 text);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Int32 WidgetCanvas_addLine(HandleRef self, Int32 order);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCanvas_removeLine(HandleRef self, Int32 line);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Int32 WidgetCanvas_getNumLines(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Int32 WidgetCanvas_getLine(HandleRef self, Int32 num);
		/// <summary>
		/// Unlike the text and polygon tests, this one takes a float distance along with the
		/// integer x and y.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Int32 WidgetCanvas_getLineIntersection(HandleRef self, Int32 x, Int32 y, float distance);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCanvas_setLineOrder(HandleRef self, Int32 line, Int32 order);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Int32 WidgetCanvas_getLineOrder(HandleRef self, Int32 line);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCanvas_setLineColor(HandleRef self, Int32 line, in vec4 color);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCanvas_getLineColor(HandleRef self, Int32 line, out vec4 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCanvas_setLineTransform(HandleRef self, Int32 line, in mat4 transform);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCanvas_getLineTransform(HandleRef self, Int32 line, out mat4 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCanvas_clearLinePoints(HandleRef self, Int32 line);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Int32 WidgetCanvas_getNumLinePoints(HandleRef self, Int32 line);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCanvas_removeLinePoint(HandleRef self, Int32 line, Int32 num);
		/// <summary>
		/// Line points have two add exports, one for vec3 and one for vec2. Overload resolution in
		/// AddLinePoint below picks between them by argument type.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Int32 WidgetCanvas_addLinePoint(HandleRef self, Int32 line, in vec3 point);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Int32 WidgetCanvas_addLinePoint_1(HandleRef self, Int32 line, in vec2 point);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCanvas_setLinePoint(HandleRef self, Int32 line, Int32 num, in vec3 point);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCanvas_setLinePoint_1(HandleRef self, Int32 line, Int32 num, in vec2 point);
		/// <summary>
		/// Points are read back only as vec3, whichever add or set overload stored them.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCanvas_getLinePoint(HandleRef self, Int32 line, Int32 num, out vec3 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCanvas_clearLineIndices(HandleRef self, Int32 line);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Int32 WidgetCanvas_getNumLineIndices(HandleRef self, Int32 line);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCanvas_removeLineIndex(HandleRef self, Int32 line, Int32 num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Int32 WidgetCanvas_addLineIndex(HandleRef self, Int32 line, Int32 index);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Int32 WidgetCanvas_getLineIndex(HandleRef self, Int32 line, Int32 num);
		/// <summary>
		/// The parameter here is named polygon. The text and line add exports name their parameter
		/// order.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Int32 WidgetCanvas_addPolygon(HandleRef self, Int32 polygon);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCanvas_removePolygon(HandleRef self, Int32 polygon);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Int32 WidgetCanvas_getNumPolygons(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Int32 WidgetCanvas_getPolygon(HandleRef self, Int32 num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Int32 WidgetCanvas_getPolygonIntersection(HandleRef self, Int32 x, Int32 y);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCanvas_setPolygonOrder(HandleRef self, Int32 polygon, Int32 order);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Int32 WidgetCanvas_getPolygonOrder(HandleRef self, Int32 polygon);
		/// <summary>
		/// The two-sided flag crosses as an Int32. The intersection and render flags further down
		/// cross as bools marshaled U1, so callers pass an int here and not true or false.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCanvas_setPolygonTwoSided(HandleRef self, Int32 polygon, Int32 two_sided);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Int32 WidgetCanvas_getPolygonTwoSided(HandleRef self, Int32 polygon);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCanvas_setPolygonColor(HandleRef self, Int32 polygon, in vec4 color);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCanvas_getPolygonColor(HandleRef self, Int32 polygon, out vec4 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCanvas_setPolygonWrapRepeat(HandleRef self, Int32 polygon, Int32 repeat);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Int32 WidgetCanvas_getPolygonWrapRepeat(HandleRef self, Int32 polygon);
		/// <summary>
		/// Source and destination factors are set in one call but read back through two separate
		/// exports.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCanvas_setPolygonBlendFunc(HandleRef self, Int32 polygon, Int32 src, Int32 dest);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Int32 WidgetCanvas_getPolygonBlendSrcFunc(HandleRef self, Int32 polygon);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Int32 WidgetCanvas_getPolygonBlendDestFunc(HandleRef self, Int32 polygon);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCanvas_setPolygonTransform(HandleRef self, Int32 polygon, in mat4 transform);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCanvas_getPolygonTransform(HandleRef self, Int32 polygon, out mat4 ret);
		/// <summary>
		/// Bool crossing as a single byte, like the other U1 flags in this class.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCanvas_setPolygonIntersection(HandleRef self, Int32 polygon, [MarshalAs(UnmanagedType.U1)] Boolean intersection);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern Boolean WidgetCanvas_isPolygonIntersection(HandleRef self, Int32 polygon);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCanvas_setPolygonRender(HandleRef self, Int32 polygon, [MarshalAs(UnmanagedType.U1)] Boolean render);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern Boolean WidgetCanvas_isPolygonRender(HandleRef self, Int32 polygon);
		/// <summary>
		/// The image crosses as a HandleRef, while the matching getter returns a bare IntPtr.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCanvas_setPolygonImage(HandleRef self, Int32 polygon, HandleRef image);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetCanvas_getPolygonImage(HandleRef self, Int32 polygon);
		/// <summary>
		/// Takes the texture's HandleRef. The getter below returns a bare IntPtr, which the caller
		/// has to handle.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCanvas_setPolygonGPUTexture(HandleRef self, Int32 polygon, HandleRef texture);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetCanvas_getPolygonGPUTexture(HandleRef self, Int32 polygon);
		/// <summary>
		/// Names the polygon texture by a string, encoded as UTF-8 by the custom marshaler. The GPU
		/// texture export above takes an object handle instead.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCanvas_setPolygonTexture(HandleRef self, Int32 polygon, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] String name);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern String WidgetCanvas_getPolygonTexture(HandleRef self, Int32 polygon);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Int32 WidgetCanvas_getPolygonTextureWidth(HandleRef self, Int32 polygon);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Int32 WidgetCanvas_getPolygonTextureHeight(HandleRef self, Int32 polygon);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCanvas_clearPolygonPoints(HandleRef self, Int32 polygon);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Int32 WidgetCanvas_getNumPolygonPoints(HandleRef self, Int32 polygon);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCanvas_removePolygonPoint(HandleRef self, Int32 polygon, Int32 num);
		/// <summary>
		/// Polygons get only the vec3 point export. Unlike lines, they have no vec2 variant.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Int32 WidgetCanvas_addPolygonPoint(HandleRef self, Int32 polygon, in vec3 point);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCanvas_getPolygonPoint(HandleRef self, Int32 polygon, Int32 num, out vec3 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCanvas_setPolygonTexCoord(HandleRef self, Int32 polygon, in vec2 texcoord);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCanvas_getPolygonTexCoord(HandleRef self, Int32 polygon, Int32 num, out vec2 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCanvas_clearPolygonIndices(HandleRef self, Int32 polygon);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Int32 WidgetCanvas_getNumPolygonIndices(HandleRef self, Int32 polygon);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCanvas_removePolygonIndex(HandleRef self, Int32 polygon, Int32 num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Int32 WidgetCanvas_addPolygonIndex(HandleRef self, Int32 polygon, Int32 index);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Int32 WidgetCanvas_getPolygonIndex(HandleRef self, Int32 polygon, Int32 num);

		private bool disposed = false;

		/// <summary>
		/// Wraps an existing native pointer and passes it to the Widget base constructor. The self
		/// handle used by every member below is not declared in this class, so it comes from the
		/// base.
		/// </summary>
		internal WidgetCanvas(IntPtr ptr) : base(ptr) {
		}

		/// <summary>
		/// Overrides the base version so that the address is read through the canvas-specific
		/// export.
		/// </summary>
		public override IntPtr GetPtr() {
			return WidgetCanvas_getPtr(self);
		}

		/// <summary>
		/// Each read of this property makes a native call. No result is cached on the managed side.
		/// </summary>
		public override bool IsValidPtr { get { return WidgetCanvas_isValidPtr(self); } }

		/// <summary>
		/// Reads through the canvas-specific export, like IsValidPtr. The two are separate native
		/// queries.
		/// </summary>
		public override bool IsNullPtr { get { return WidgetCanvas_isNullPtr(self); } }

		/// <summary>
		/// Forwards to the deferred-delete export. The wrapper object remains usable as a reference
		/// afterwards, so check IsDeleted before further calls.
		/// </summary>
		public override void DeleteLater() {
			WidgetCanvas_deleteLaterPtr(self);
		}

		/// <summary>
		/// Each read asks the native side afresh whether the object has been deleted.
		/// </summary>
		public override bool IsDeleted { get { return WidgetCanvas_isDeletedPtr(self); } }

		/// <summary>
		/// Forwards to the force-delete export with no managed bookkeeping around it.
		/// </summary>
		public override void DeleteForce() {
			WidgetCanvas_deleteForcePtr(self);
		}

		/// <summary>
		/// This is an overload with a WidgetCanvas parameter, so it is chosen only when the
		/// argument's compile-time type is WidgetCanvas or derived from it. A call with an
		/// object-typed argument binds to a different Equals.
		/// </summary>
		public bool Equals(WidgetCanvas other) {
			// Returns false for a null argument before other.self would be read.
			if (other == null)
				return false;
			// Identity means the same native address. Two separate wrappers around one native
			// canvas compare equal, and each side costs one native call.
			return WidgetCanvas_getPtr(self) == WidgetCanvas_getPtr(other.self);
		}

		/// <summary>
		/// Gui.GetSelf converts the Gui to the handle that the create export expects. The returned
		/// pointer then goes to the internal constructor.
		/// </summary>
		public WidgetCanvas(Gui gui) : this(WidgetCanvas_create(Dravorix.Gui.GetSelf(gui))) {}

		/// <summary>
		/// Creates a native canvas without a Gui through the _1 export.
		/// </summary>
		public WidgetCanvas() : this(WidgetCanvas_create_1()) {}

		/// <summary>
		/// Image.GetSelf produces the HandleRef passed to native code.
		/// </summary>
		public void SetImage(Image image) {
			WidgetCanvas_setImage(self, Image.GetSelf(image));
		}

		/// <summary>
		/// This protected setter and its getter back the public Texture property, so a derived
		/// class can call them directly.
		/// </summary>
		protected void InternalSetTexture(String texture) {
			WidgetCanvas_setTexture(self, texture);
		}

		protected String InternalGetTexture() {
			return WidgetCanvas_getTexture(self);
		}

		/// <summary>
		/// Every get makes a native call and converts a new managed string from UTF-8. Reading it
		/// repeatedly in a loop repeats that cost.
		/// </summary>
		public String Texture { get => InternalGetTexture(); set => InternalSetTexture(value); }


		protected void InternalSetColor(in vec4 color) {
			WidgetCanvas_setColor(self, in color);
		}

		/// <summary>
		/// tmp_ret_val needs no initializer, because an out argument does not have to be definitely
		/// assigned before the call.
		/// </summary>
		protected vec4 InternalGetColor() {
			vec4 tmp_ret_val;
			WidgetCanvas_getColor(self, out tmp_ret_val);
			return tmp_ret_val;
		}

		/// <summary>
		/// The getter reads the native color on each access. To change one component, read the
		/// value, modify it and assign it back through the setter.
		/// </summary>
		public vec4 Color { get => InternalGetColor(); set => InternalSetColor(in value); }


		protected void InternalSetTransform(in mat4 transform) {
			WidgetCanvas_setTransform(self, in transform);
		}

		/// <summary>
		/// This follows the same out-parameter pattern as the color getter, but for a mat4.
		/// </summary>
		protected mat4 InternalGetTransform() {
			mat4 tmp_ret_val;
			WidgetCanvas_getTransform(self, out tmp_ret_val);
			return tmp_ret_val;
		}

		/// <summary>
		/// The getter reads the matrix from native code on each access, and the setter passes it by
		/// readonly reference.
		/// </summary>
		public mat4 Transform { get => InternalGetTransform(); set => InternalSetTransform(in value); }


		/// <summary>
		/// Forwards to the native clear with no managed state to reset, since this class keeps
		/// none.
		/// </summary>
		public void Clear() {
			WidgetCanvas_clear(self);
		}

		/// <summary>
		/// When called as AddText(), the default 0 is sent as the order. The returned Int32 comes
		/// straight from native code.
		/// </summary>
		public int AddText(int order = 0) {
			return WidgetCanvas_addText(self, order);
		}

		/// <summary>
		/// Passes the Int32 through unchecked. Whether an unknown value is ignored or causes an
		/// error is decided natively.
		/// </summary>
		public void RemoveText(int text) {
			WidgetCanvas_removeText(self, text);
		}

		protected int InternalGetNumTexts() {
			return WidgetCanvas_getNumTexts(self);
		}

		/// <summary>
		/// Read-only, and each read makes a native call. A loop such as i &lt; NumTexts pays one
		/// call per iteration, so copy the value to a local first if the count does not change
		/// inside the loop.
		/// </summary>
		public int NumTexts { get => InternalGetNumTexts(); }


		/// <summary>
		/// Takes a position num and returns the Int32 that native code reports for it. No bounds
		/// check happens here.
		/// </summary>
		public int GetText(int num) {
			return WidgetCanvas_getText(self, num);
		}

		/// <summary>
		/// The result comes back unchanged from the native hit test.
		/// </summary>
		public int GetTextIntersection(int x, int y) {
			return WidgetCanvas_getTextIntersection(self, x, y);
		}

		/// <summary>
		/// Order and the getter below are plain Int32 values passed through. How they affect
		/// drawing is decided natively.
		/// </summary>
		public void SetTextOrder(int text, int order) {
			WidgetCanvas_setTextOrder(self, text, order);
		}

		public int GetTextOrder(int text) {
			return WidgetCanvas_getTextOrder(self, text);
		}

		public void SetTextSize(int text, int size) {
			WidgetCanvas_setTextSize(self, text, size);
		}

		public int GetTextSize(int text) {
			return WidgetCanvas_getTextSize(self, text);
		}

		/// <summary>
		/// The color is passed by readonly reference, so large copies are avoided. Native code
		/// receives a pointer.
		/// </summary>
		public void SetTextColor(int text, in vec4 color) {
			WidgetCanvas_setTextColor(self, text, in color);
		}

		/// <summary>
		/// Out-parameter read into a local, which is then returned to the caller.
		/// </summary>
		public vec4 GetTextColor(int text) {
			vec4 tmp_ret_val;
			WidgetCanvas_getTextColor(self, text, out tmp_ret_val);
			return tmp_ret_val;
		}

		public void SetTextOutline(int text, int outline) {
			WidgetCanvas_setTextOutline(self, text, outline);
		}

		public int GetTextOutline(int text) {
			return WidgetCanvas_getTextOutline(self, text);
		}

		/// <summary>
		/// The bool is marshaled as one byte by the attribute on the native declaration.
		/// </summary>
		public void SetTextPixelPerfect(int text, bool pixel_perfect) {
			WidgetCanvas_setTextPixelPerfect(self, text, pixel_perfect);
		}

		public bool GetTextPixelPerfect(int text) {
			return WidgetCanvas_getTextPixelPerfect(self, text);
		}

		/// <summary>
		/// Passes a vec2 by reference. The getter below returns a vec2 filled natively.
		/// </summary>
		public void SetTextPosition(int text, in vec2 position) {
			WidgetCanvas_setTextPosition(self, text, in position);
		}

		public vec2 GetTextPosition(int text) {
			vec2 tmp_ret_val;
			WidgetCanvas_getTextPosition(self, text, out tmp_ret_val);
			return tmp_ret_val;
		}

		/// <summary>
		/// Per-text matrix passed by readonly reference, separate from the canvas-wide Transform
		/// property.
		/// </summary>
		public void SetTextTransform(int text, in mat4 transform) {
			WidgetCanvas_setTextTransform(self, text, in transform);
		}

		public mat4 GetTextTransform(int text) {
			mat4 tmp_ret_val;
			WidgetCanvas_getTextTransform(self, text, out tmp_ret_val);
			return tmp_ret_val;
		}

		/// <summary>
		/// A null str is handed to the custom marshaler as is. What happens then depends on that
		/// marshaler.
		/// </summary>
		public void SetTextText(int text, String str) {
			WidgetCanvas_setTextText(self, text, str);
		}

		/// <summary>
		/// Each call returns a string newly converted from native UTF-8 data.
		/// </summary>
		public String GetTextText(int text) {
			return WidgetCanvas_getTextText(self, text);
		}

		/// <summary>
		/// Computed natively. The managed side does not measure text.
		/// </summary>
		public int GetTextWidth(int text) {
			return WidgetCanvas_getTextWidth(self, text);
		}

		public int GetTextHeight(int text) {
			return WidgetCanvas_getTextHeight(self, text);
		}

		/// <summary>
		/// The alignment is a bare Int32 with no enum on the managed side, so the caller must know
		/// the valid values.
		/// </summary>
		public void SetTextAlign(int text, int align) {
			WidgetCanvas_setTextAlign(self, text, align);
		}

		public int GetTextAlign(int text) {
			return WidgetCanvas_getTextAlign(self, text);
		}

		/// <summary>
		/// When called as AddLine(), the default order 0 is sent. The result is the native Int32.
		/// </summary>
		public int AddLine(int order = 0) {
			return WidgetCanvas_addLine(self, order);
		}

		public void RemoveLine(int line) {
			WidgetCanvas_removeLine(self, line);
		}

		protected int InternalGetNumLines() {
			return WidgetCanvas_getNumLines(self);
		}

		/// <summary>
		/// Like NumTexts, each read makes a native call.
		/// </summary>
		public int NumLines { get => InternalGetNumLines(); }


		public int GetLine(int num) {
			return WidgetCanvas_getLine(self, num);
		}

		/// <summary>
		/// Forwards integer x and y plus the float distance. The returned Int32 comes straight from
		/// native code.
		/// </summary>
		public int GetLineIntersection(int x, int y, float distance) {
			return WidgetCanvas_getLineIntersection(self, x, y, distance);
		}

		public void SetLineOrder(int line, int order) {
			WidgetCanvas_setLineOrder(self, line, order);
		}

		public int GetLineOrder(int line) {
			return WidgetCanvas_getLineOrder(self, line);
		}

		/// <summary>
		/// Color passed by readonly reference, and the getter below reads it back into a local.
		/// </summary>
		public void SetLineColor(int line, in vec4 color) {
			WidgetCanvas_setLineColor(self, line, in color);
		}

		public vec4 GetLineColor(int line) {
			vec4 tmp_ret_val;
			WidgetCanvas_getLineColor(self, line, out tmp_ret_val);
			return tmp_ret_val;
		}

		/// <summary>
		/// Per-line matrix, set and read the same way as the text and polygon transforms.
		/// </summary>
		public void SetLineTransform(int line, in mat4 transform) {
			WidgetCanvas_setLineTransform(self, line, in transform);
		}

		public mat4 GetLineTransform(int line) {
			mat4 tmp_ret_val;
			WidgetCanvas_getLineTransform(self, line, out tmp_ret_val);
			return tmp_ret_val;
		}

		/// <summary>
		/// Clears points for the given line only. The index list has its own clear below.
		/// </summary>
		public void ClearLinePoints(int line) {
			WidgetCanvas_clearLinePoints(self, line);
		}

		/// <summary>
		/// Each call makes a native call, so cache the count when iterating over points.
		/// </summary>
		public int GetNumLinePoints(int line) {
			return WidgetCanvas_getNumLinePoints(self, line);
		}

		public void RemoveLinePoint(int line, int num) {
			WidgetCanvas_removeLinePoint(self, line, num);
		}

		/// <summary>
		/// Chosen when the argument is a vec3. For example, AddLinePoint(l, v3) calls addLinePoint.
		/// </summary>
		public int AddLinePoint(int line, in vec3 point) {
			return WidgetCanvas_addLinePoint(self, line, in point);
		}

		/// <summary>
		/// Chosen when the argument is a vec2. For example, AddLinePoint(l, v2) calls
		/// addLinePoint_1. GetLinePoint still returns a vec3 afterwards.
		/// </summary>
		public int AddLinePoint(int line, in vec2 point) {
			return WidgetCanvas_addLinePoint_1(self, line, in point);
		}

		/// <summary>
		/// Overwrites the point at num with a vec3 through the non-suffixed export.
		/// </summary>
		public void SetLinePoint(int line, int num, in vec3 point) {
			WidgetCanvas_setLinePoint(self, line, num, in point);
		}

		/// <summary>
		/// Overwrites the point at num with a vec2 through setLinePoint_1.
		/// </summary>
		public void SetLinePoint(int line, int num, in vec2 point) {
			WidgetCanvas_setLinePoint_1(self, line, num, in point);
		}

		/// <summary>
		/// Always returns vec3, even for points stored through a vec2 overload.
		/// </summary>
		public vec3 GetLinePoint(int line, int num) {
			vec3 tmp_ret_val;
			WidgetCanvas_getLinePoint(self, line, num, out tmp_ret_val);
			return tmp_ret_val;
		}

		/// <summary>
		/// Clears indices only. The line's points stay as they are.
		/// </summary>
		public void ClearLineIndices(int line) {
			WidgetCanvas_clearLineIndices(self, line);
		}

		public int GetNumLineIndices(int line) {
			return WidgetCanvas_getNumLineIndices(self, line);
		}

		public void RemoveLineIndex(int line, int num) {
			WidgetCanvas_removeLineIndex(self, line, num);
		}

		/// <summary>
		/// The index argument and the Int32 result both pass through unchecked.
		/// </summary>
		public int AddLineIndex(int line, int index) {
			return WidgetCanvas_addLineIndex(self, line, index);
		}

		/// <summary>
		/// Reads the index stored at position num of the line's index list.
		/// </summary>
		public int GetLineIndex(int line, int num) {
			return WidgetCanvas_getLineIndex(self, line, num);
		}

		/// <summary>
		/// When called as AddPolygon(), 0 is sent as the polygon argument to the native export.
		/// </summary>
		public int AddPolygon(int polygon = 0) {
			return WidgetCanvas_addPolygon(self, polygon);
		}

		public void RemovePolygon(int polygon) {
			WidgetCanvas_removePolygon(self, polygon);
		}

		protected int InternalGetNumPolygons() {
			return WidgetCanvas_getNumPolygons(self);
		}

		/// <summary>
		/// Like NumTexts and NumLines, each read makes a native call.
		/// </summary>
		public int NumPolygons { get => InternalGetNumPolygons(); }


		public int GetPolygon(int num) {
			return WidgetCanvas_getPolygon(self, num);
		}

		/// <summary>
		/// Takes integer x and y only, with no distance argument, unlike the line hit test.
		/// </summary>
		public int GetPolygonIntersection(int x, int y) {
			return WidgetCanvas_getPolygonIntersection(self, x, y);
		}

		public void SetPolygonOrder(int polygon, int order) {
			WidgetCanvas_setPolygonOrder(self, polygon, order);
		}

		public int GetPolygonOrder(int polygon) {
			return WidgetCanvas_getPolygonOrder(self, polygon);
		}

		/// <summary>
		/// Takes an int, not a bool, to match the Int32 native signature.
		/// </summary>
		public void SetPolygonTwoSided(int polygon, int two_sided) {
			WidgetCanvas_setPolygonTwoSided(self, polygon, two_sided);
		}

		public int GetPolygonTwoSided(int polygon) {
			return WidgetCanvas_getPolygonTwoSided(self, polygon);
		}

		public void SetPolygonColor(int polygon, in vec4 color) {
			WidgetCanvas_setPolygonColor(self, polygon, in color);
		}

		public vec4 GetPolygonColor(int polygon) {
			vec4 tmp_ret_val;
			WidgetCanvas_getPolygonColor(self, polygon, out tmp_ret_val);
			return tmp_ret_val;
		}

		public void SetPolygonWrapRepeat(int polygon, int repeat) {
			WidgetCanvas_setPolygonWrapRepeat(self, polygon, repeat);
		}

		public int GetPolygonWrapRepeat(int polygon) {
			return WidgetCanvas_getPolygonWrapRepeat(self, polygon);
		}

		/// <summary>
		/// Both factors are Int32 values with no managed enum, and they are set together in one
		/// call.
		/// </summary>
		public void SetPolygonBlendFunc(int polygon, int src, int dest) {
			WidgetCanvas_setPolygonBlendFunc(self, polygon, src, dest);
		}

		/// <summary>
		/// Reads the source factor on its own. The destination factor needs the separate call
		/// below.
		/// </summary>
		public int GetPolygonBlendSrcFunc(int polygon) {
			return WidgetCanvas_getPolygonBlendSrcFunc(self, polygon);
		}

		public int GetPolygonBlendDestFunc(int polygon) {
			return WidgetCanvas_getPolygonBlendDestFunc(self, polygon);
		}

		public void SetPolygonTransform(int polygon, in mat4 transform) {
			WidgetCanvas_setPolygonTransform(self, polygon, in transform);
		}

		public mat4 GetPolygonTransform(int polygon) {
			mat4 tmp_ret_val;
			WidgetCanvas_getPolygonTransform(self, polygon, out tmp_ret_val);
			return tmp_ret_val;
		}

		/// <summary>
		/// The bool is marshaled as a single byte.
		/// </summary>
		public void SetPolygonIntersection(int polygon, bool intersection) {
			WidgetCanvas_setPolygonIntersection(self, polygon, intersection);
		}

		public bool IsPolygonIntersection(int polygon) {
			return WidgetCanvas_isPolygonIntersection(self, polygon);
		}

		/// <summary>
		/// The render flag crosses as a single byte, like the intersection flag.
		/// </summary>
		public void SetPolygonRender(int polygon, bool render) {
			WidgetCanvas_setPolygonRender(self, polygon, render);
		}

		public bool IsPolygonRender(int polygon) {
			return WidgetCanvas_isPolygonRender(self, polygon);
		}

		/// <summary>
		/// Image.GetSelf gives the HandleRef passed to native code.
		/// </summary>
		public void SetPolygonImage(int polygon, Image image) {
			WidgetCanvas_setPolygonImage(self, polygon, Image.GetSelf(image));
		}

		/// <summary>
		/// The fully qualified Dravorix.Texture is needed because the parameter named texture and
		/// the class's Texture property would otherwise hide the type name.
		/// </summary>
		public void SetPolygonGPUTexture(int polygon, Texture texture) {
			WidgetCanvas_setPolygonGPUTexture(self, polygon, Dravorix.Texture.GetSelf(texture));
		}

		/// <summary>
		/// Texture name in UTF-8, separate from the GPU texture and image setters above.
		/// </summary>
		public void SetPolygonTexture(int polygon, String name) {
			WidgetCanvas_setPolygonTexture(self, polygon, name);
		}

		public String GetPolygonTexture(int polygon) {
			return WidgetCanvas_getPolygonTexture(self, polygon);
		}

		/// <summary>
		/// Width and height come back as native Int32 values, one call each.
		/// </summary>
		public int GetPolygonTextureWidth(int polygon) {
			return WidgetCanvas_getPolygonTextureWidth(self, polygon);
		}

		public int GetPolygonTextureHeight(int polygon) {
			return WidgetCanvas_getPolygonTextureHeight(self, polygon);
		}

		/// <summary>
		/// Removes the polygon's points. Indices are cleared separately.
		/// </summary>
		public void ClearPolygonPoints(int polygon) {
			WidgetCanvas_clearPolygonPoints(self, polygon);
		}

		public int GetNumPolygonPoints(int polygon) {
			return WidgetCanvas_getNumPolygonPoints(self, polygon);
		}

		public void RemovePolygonPoint(int polygon, int num) {
			WidgetCanvas_removePolygonPoint(self, polygon, num);
		}

		/// <summary>
		/// Takes only vec3 and returns the native Int32.
		/// </summary>
		public int AddPolygonPoint(int polygon, in vec3 point) {
			return WidgetCanvas_addPolygonPoint(self, polygon, in point);
		}

		/// <summary>
		/// Reads into a local through out and returns it.
		/// </summary>
		public vec3 GetPolygonPoint(int polygon, int num) {
			vec3 tmp_ret_val;
			WidgetCanvas_getPolygonPoint(self, polygon, num, out tmp_ret_val);
			return tmp_ret_val;
		}

		/// <summary>
		/// The setter takes no num argument. The value goes to the native side as given.
		/// </summary>
		public void SetPolygonTexCoord(int polygon, in vec2 texcoord) {
			WidgetCanvas_setPolygonTexCoord(self, polygon, in texcoord);
		}

		/// <summary>
		/// Reads the texcoord at num into a local vec2.
		/// </summary>
		public vec2 GetPolygonTexCoord(int polygon, int num) {
			vec2 tmp_ret_val;
			WidgetCanvas_getPolygonTexCoord(self, polygon, num, out tmp_ret_val);
			return tmp_ret_val;
		}

		/// <summary>
		/// Clears the polygon's index list only. Its points stay.
		/// </summary>
		public void ClearPolygonIndices(int polygon) {
			WidgetCanvas_clearPolygonIndices(self, polygon);
		}

		public int GetNumPolygonIndices(int polygon) {
			return WidgetCanvas_getNumPolygonIndices(self, polygon);
		}

		public void RemovePolygonIndex(int polygon, int num) {
			WidgetCanvas_removePolygonIndex(self, polygon, num);
		}

		/// <summary>
		/// Both the index argument and the Int32 result pass through unchecked.
		/// </summary>
		public int AddPolygonIndex(int polygon, int index) {
			return WidgetCanvas_addPolygonIndex(self, polygon, index);
		}

		/// <summary>
		/// Reads the entry at position num of the polygon's index list.
		/// </summary>
		public int GetPolygonIndex(int polygon, int num) {
			return WidgetCanvas_getPolygonIndex(self, polygon, num);
		}
	}
}
