/*
 * Exposes a native reflection object to C#: counts and indexed names or attributes of namespaces,
 * variables, arrays, functions, classes and constants, plus calls into external functions picked
 * by an int or a string. Control runs from a public member through its paired extern into the
 * native library, and every extern except Reflection_ctor takes self as its first argument.
 * Variable values cross the boundary as handles from Variable.GetSelf, and the call methods and
 * GetConstantValue wrap the pointer they get back in a new Variable. Strings in both directions go
 * through the UTF8Marshaler nested in Dravorix.Wrapper. A constructor must set self before any
 * other member can reach native code.
 */
using System;
using System.Runtime.InteropServices;

namespace Dravorix
{
/// <summary>
/// Managed wrapper around a native reflection object, reached only through the cdecl exports of
/// DravorixWrapper_double_x64d. Each instance owns the native pointer in self, and the finalizer
/// hands that pointer to Reflection_dtor. Every member forwards straight to one export and does no
/// checking of its own. Index arguments, result strings and returned handles all pass through
/// unchanged.
/// </summary>
public class Reflection {

	/// <summary>
	/// The only extern without a self parameter. It builds the native object from the raw
	/// interpreter pointer and the Variable's handle, and its returned pointer is what the second
	/// constructor stores. Passing v as a HandleRef keeps that Variable wrapper reachable until the
	/// native call returns.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static IntPtr Reflection_ctor(IntPtr interpreter,HandleRef v);

	/// <summary>
	/// Reached only from the finalizer. It receives the same HandleRef the instance stores, so the
	/// native side gets back exactly the pointer set at construction.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static void Reflection_dtor(HandleRef self);

	/// <summary>
	/// The interpreter goes out as a bare IntPtr, while the Variable goes out as a HandleRef. The
	/// int result has no managed meaning here, and Reflect hands it back to its caller as it is.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static int Reflection_reflect(HandleRef self,IntPtr interpreter,HandleRef v);

	/// <summary>
	/// The return attribute makes the runtime build the managed string through the custom marshaler
	/// named in MarshalType. The '+' in Dravorix.Wrapper+UTF8Marshaler is the runtime's notation
	/// for a type nested inside Wrapper.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")]
	internal extern static string Reflection_getName(HandleRef self);

	/// <summary>
	/// Same string-return pattern as Reflection_getName. It takes only self, with no index.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")]
	internal extern static string Reflection_getBaseName(HandleRef self);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")]
	internal extern static string Reflection_getAttribute(HandleRef self);

	/// <summary>
	/// Count exports return a plain int, which is blittable, so they need no marshaling attribute.
	/// Contrast this with the string getters around them.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static int Reflection_getNumNameSpaces(HandleRef self);

	/// <summary>
	/// Index-taking string getter. num goes out as a 32-bit int, and the result comes back through
	/// the UTF-8 marshaler.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")]
	internal extern static string Reflection_getNameSpaceName(HandleRef self,int num);

	/// <summary>
	/// Takes the same num as Reflection_getNameSpaceName, so one index reaches both strings of a
	/// namespace entry.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")]
	internal extern static string Reflection_getNameSpaceAttribute(HandleRef self,int num);

	/// <summary>
	/// Variables follow the same pattern as namespaces: an int count plus name and attribute
	/// getters indexed by num.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static int Reflection_getNumVariables(HandleRef self);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")]
	internal extern static string Reflection_getVariableName(HandleRef self,int num);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")]
	internal extern static string Reflection_getVariableAttribute(HandleRef self,int num);

	/// <summary>
	/// Arrays repeat the count, name and attribute triple with their own index.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static int Reflection_getNumArrays(HandleRef self);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")]
	internal extern static string Reflection_getArrayName(HandleRef self,int num);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")]
	internal extern static string Reflection_getArrayAttribute(HandleRef self,int num);

	/// <summary>
	/// Functions have the widest set of per-entry exports in this class, all keyed by the same int
	/// num.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static int Reflection_getNumFunctions(HandleRef self);

	/// <summary>
	/// Unlike the other per-entry function getters, this one returns an int rather than a string,
	/// so it carries no return marshaler.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static int Reflection_getFunctionID(HandleRef self,int num);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")]
	internal extern static string Reflection_getFunctionName(HandleRef self,int num);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")]
	internal extern static string Reflection_getFunctionType(HandleRef self,int num);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")]
	internal extern static string Reflection_getFunctionAttribute(HandleRef self,int num);

	/// <summary>
	/// Both argument-count exports take the function index num, not an argument position.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static int Reflection_getNumFunctionArgs(HandleRef self,int num);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static int Reflection_getNumFunctionDefaultArgs(HandleRef self,int num);

	/// <summary>
	/// These two are the only externs with two indices. num selects the function entry and arg a
	/// position within it, passed in that order.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")]
	internal extern static string Reflection_getFunctionArgName(HandleRef self,int num,int arg);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")]
	internal extern static string Reflection_getFunctionArgType(HandleRef self,int num,int arg);

	/// <summary>
	/// Classes expose only a count, a name and an attribute, with no per-class member exports here.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static int Reflection_getNumClasses(HandleRef self);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")]
	internal extern static string Reflection_getClassName(HandleRef self,int num);

	/// <summary>
	/// Constants pair a name string with a value. The value comes back as a raw pointer, not a
	/// string.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static int Reflection_getNumConstants(HandleRef self);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")]
	internal extern static string Reflection_getConstantName(HandleRef self,int num);

	/// <summary>
	/// The return type is IntPtr, and the caller wraps it through the same new Variable(IntPtr)
	/// path the call methods use.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static IntPtr Reflection_getConstantValue(HandleRef self,int num);

	/// <summary>
	/// Declared after the constant exports, but it takes an index num just like
	/// Reflection_getClassName.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")]
	internal extern static string Reflection_getClassAttribute(HandleRef self,int num);

	/// <summary>
	/// Array form of the class call. The blittable IntPtr[] is pinned by the runtime and passed as
	/// a pointer to its first element, and num_args travels beside it as a separate count.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static IntPtr Reflection_callExternClassFunction_int(HandleRef self,HandleRef obj,int function,int num_args,IntPtr[] args);

	/// <summary>
	/// String-selector twin of the array form. The function name is converted by the UTF-8
	/// marshaler on the way in, while obj stays a HandleRef.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static IntPtr Reflection_callExternClassFunction_string(HandleRef self,HandleRef obj,[MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")] string function,int num_args,IntPtr[] args);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static IntPtr Reflection_callExternFunction_int(HandleRef self,int function,int num_args,IntPtr[] args);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static IntPtr Reflection_callExternFunction_string(HandleRef self,[MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")] string function,int num_args,IntPtr[] args);

	/// <summary>
	/// Fixed-arity family running from _0 to _9. The suffix is the number of HandleRef arguments
	/// after function, so each Variable argument keeps its wrapper reachable during the call.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static IntPtr Reflection_callExternClassFunction_int_0(HandleRef self,HandleRef obj,int function);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static IntPtr Reflection_callExternClassFunction_int_1(HandleRef self,HandleRef obj,int function,HandleRef arg0);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static IntPtr Reflection_callExternClassFunction_int_2(HandleRef self,HandleRef obj,int function,HandleRef arg0,HandleRef arg1);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static IntPtr Reflection_callExternClassFunction_int_3(HandleRef self,HandleRef obj,int function,HandleRef arg0,HandleRef arg1,HandleRef arg2);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static IntPtr Reflection_callExternClassFunction_int_4(HandleRef self,HandleRef obj,int function,HandleRef arg0,HandleRef arg1,HandleRef arg2,HandleRef arg3);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static IntPtr Reflection_callExternClassFunction_int_5(HandleRef self,HandleRef obj,int function,HandleRef arg0,HandleRef arg1,HandleRef arg2,HandleRef arg3,HandleRef arg4);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static IntPtr Reflection_callExternClassFunction_int_6(HandleRef self,HandleRef obj,int function,HandleRef arg0,HandleRef arg1,HandleRef arg2,HandleRef arg3,HandleRef arg4,HandleRef arg5);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static IntPtr Reflection_callExternClassFunction_int_7(HandleRef self,HandleRef obj,int function,HandleRef arg0,HandleRef arg1,HandleRef arg2,HandleRef arg3,HandleRef arg4,HandleRef arg5,HandleRef arg6);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static IntPtr Reflection_callExternClassFunction_int_8(HandleRef self,HandleRef obj,int function,HandleRef arg0,HandleRef arg1,HandleRef arg2,HandleRef arg3,HandleRef arg4,HandleRef arg5,HandleRef arg6,HandleRef arg7);

	/// <summary>
	/// Largest int-selector class form, with nine argument handles. Calls with more arguments have
	/// to use the array export instead.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static IntPtr Reflection_callExternClassFunction_int_9(HandleRef self,HandleRef obj,int function,HandleRef arg0,HandleRef arg1,HandleRef arg2,HandleRef arg3,HandleRef arg4,HandleRef arg5,HandleRef arg6,HandleRef arg7,HandleRef arg8);

	/// <summary>
	/// Same zero-to-nine fixed-arity scheme as the _int family, with the function named by a string
	/// that is marshaled to UTF-8.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static IntPtr Reflection_callExternClassFunction_string_0(HandleRef self,HandleRef obj,[MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")] string function);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static IntPtr Reflection_callExternClassFunction_string_1(HandleRef self,HandleRef obj,[MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")] string function,HandleRef arg0);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static IntPtr Reflection_callExternClassFunction_string_2(HandleRef self,HandleRef obj,[MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")] string function,HandleRef arg0,HandleRef arg1);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static IntPtr Reflection_callExternClassFunction_string_3(HandleRef self,HandleRef obj,[MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")] string function,HandleRef arg0,HandleRef arg1,HandleRef arg2);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static IntPtr Reflection_callExternClassFunction_string_4(HandleRef self,HandleRef obj,[MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")] string function,HandleRef arg0,HandleRef arg1,HandleRef arg2,HandleRef arg3);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static IntPtr Reflection_callExternClassFunction_string_5(HandleRef self,HandleRef obj,[MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")] string function,HandleRef arg0,HandleRef arg1,HandleRef arg2,HandleRef arg3,HandleRef arg4);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static IntPtr Reflection_callExternClassFunction_string_6(HandleRef self,HandleRef obj,[MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")] string function,HandleRef arg0,HandleRef arg1,HandleRef arg2,HandleRef arg3,HandleRef arg4,HandleRef arg5);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static IntPtr Reflection_callExternClassFunction_string_7(HandleRef self,HandleRef obj,[MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")] string function,HandleRef arg0,HandleRef arg1,HandleRef arg2,HandleRef arg3,HandleRef arg4,HandleRef arg5,HandleRef arg6);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static IntPtr Reflection_callExternClassFunction_string_8(HandleRef self,HandleRef obj,[MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")] string function,HandleRef arg0,HandleRef arg1,HandleRef arg2,HandleRef arg3,HandleRef arg4,HandleRef arg5,HandleRef arg6,HandleRef arg7);

	/// <summary>
	/// Largest string-selector class form, with nine argument handles after the marshaled name.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static IntPtr Reflection_callExternClassFunction_string_9(HandleRef self,HandleRef obj,[MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")] string function,HandleRef arg0,HandleRef arg1,HandleRef arg2,HandleRef arg3,HandleRef arg4,HandleRef arg5,HandleRef arg6,HandleRef arg7,HandleRef arg8);

	/// <summary>
	/// Free-function counterparts of the class families. They take no obj handle, only self, the
	/// selector and up to nine argument handles.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static IntPtr Reflection_callExternFunction_int_0(HandleRef self,int function);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static IntPtr Reflection_callExternFunction_int_1(HandleRef self,int function,HandleRef arg0);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static IntPtr Reflection_callExternFunction_int_2(HandleRef self,int function,HandleRef arg0,HandleRef arg1);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static IntPtr Reflection_callExternFunction_int_3(HandleRef self,int function,HandleRef arg0,HandleRef arg1,HandleRef arg2);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static IntPtr Reflection_callExternFunction_int_4(HandleRef self,int function,HandleRef arg0,HandleRef arg1,HandleRef arg2,HandleRef arg3);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static IntPtr Reflection_callExternFunction_int_5(HandleRef self,int function,HandleRef arg0,HandleRef arg1,HandleRef arg2,HandleRef arg3,HandleRef arg4);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static IntPtr Reflection_callExternFunction_int_6(HandleRef self,int function,HandleRef arg0,HandleRef arg1,HandleRef arg2,HandleRef arg3,HandleRef arg4,HandleRef arg5);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static IntPtr Reflection_callExternFunction_int_7(HandleRef self,int function,HandleRef arg0,HandleRef arg1,HandleRef arg2,HandleRef arg3,HandleRef arg4,HandleRef arg5,HandleRef arg6);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static IntPtr Reflection_callExternFunction_int_8(HandleRef self,int function,HandleRef arg0,HandleRef arg1,HandleRef arg2,HandleRef arg3,HandleRef arg4,HandleRef arg5,HandleRef arg6,HandleRef arg7);

	/// <summary>
	/// Nine handles is the upper bound for int-selector free calls as well.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static IntPtr Reflection_callExternFunction_int_9(HandleRef self,int function,HandleRef arg0,HandleRef arg1,HandleRef arg2,HandleRef arg3,HandleRef arg4,HandleRef arg5,HandleRef arg6,HandleRef arg7,HandleRef arg8);

	/// <summary>
	/// String-named free-function family, with zero to nine HandleRef arguments after the name.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static IntPtr Reflection_callExternFunction_string_0(HandleRef self,[MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")] string function);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static IntPtr Reflection_callExternFunction_string_1(HandleRef self,[MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")] string function,HandleRef arg0);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static IntPtr Reflection_callExternFunction_string_2(HandleRef self,[MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")] string function,HandleRef arg0,HandleRef arg1);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static IntPtr Reflection_callExternFunction_string_3(HandleRef self,[MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")] string function,HandleRef arg0,HandleRef arg1,HandleRef arg2);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static IntPtr Reflection_callExternFunction_string_4(HandleRef self,[MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")] string function,HandleRef arg0,HandleRef arg1,HandleRef arg2,HandleRef arg3);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static IntPtr Reflection_callExternFunction_string_5(HandleRef self,[MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")] string function,HandleRef arg0,HandleRef arg1,HandleRef arg2,HandleRef arg3,HandleRef arg4);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static IntPtr Reflection_callExternFunction_string_6(HandleRef self,[MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")] string function,HandleRef arg0,HandleRef arg1,HandleRef arg2,HandleRef arg3,HandleRef arg4,HandleRef arg5);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static IntPtr Reflection_callExternFunction_string_7(HandleRef self,[MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")] string function,HandleRef arg0,HandleRef arg1,HandleRef arg2,HandleRef arg3,HandleRef arg4,HandleRef arg5,HandleRef arg6);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static IntPtr Reflection_callExternFunction_string_8(HandleRef self,[MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")] string function,HandleRef arg0,HandleRef arg1,HandleRef arg2,HandleRef arg3,HandleRef arg4,HandleRef arg5,HandleRef arg6,HandleRef arg7);

	/// <summary>
	/// Last extern in the class: the nine-argument, string-named free call.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static IntPtr Reflection_callExternFunction_string_9(HandleRef self,[MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")] string function,HandleRef arg0,HandleRef arg1,HandleRef arg2,HandleRef arg3,HandleRef arg4,HandleRef arg5,HandleRef arg6,HandleRef arg7,HandleRef arg8);

	/// <summary>
	/// Pairs this instance with its native pointer. Because the HandleRef's wrapper is this object,
	/// passing self to an extern keeps the instance from being collected and finalized before the
	/// native call returns. Within this class only the constructors assign it.
	/// </summary>
	internal HandleRef self;

	/// <summary>
	/// Static accessor shaped like the Variable.GetSelf calls this class makes on its arguments. A
	/// null obj throws NullReferenceException on the field read, rather than returning an empty
	/// handle.
	/// </summary>
	public static HandleRef GetSelf(Reflection obj) { return obj.self; }

	/// <summary>
	/// Adopts a native pointer without calling Reflection_ctor. The finalizer treats that pointer
	/// like any other and passes it to Reflection_dtor, so two instances built on one pointer would
	/// each hand it over. IntPtr.Zero is stored as given.
	/// </summary>
	public Reflection(IntPtr ptr)
	{
		self = new HandleRef(this, ptr);
	}

	/// <summary>
	/// Creates a fresh native object. Reflection_ctor runs first, and the pointer it returns
	/// becomes self. The arguments go in the order interpreter, then v, matching the extern.
	/// </summary>
	public Reflection(IntPtr interpreter,Variable v)
	{
		// Using this as the HandleRef wrapper inside the constructor is valid, because the object
		// already exists once the constructor body starts.
		self = new HandleRef(this, Reflection_ctor(interpreter,Variable.GetSelf(v)));
	}

	/// <summary>
	/// Runs on the garbage collector's finalizer thread, at a time the collector chooses. The class
	/// has no Dispose, so the native object lives until this instance becomes unreachable and is
	/// finalized. This also holds for instances created from an existing pointer.
	/// </summary>
	~Reflection()
	{
		Reflection_dtor(self);
	}

	/// <summary>
	/// Works on the native object already held in self rather than creating another. interpreter
	/// and v go in the same order as for the second constructor.
	/// </summary>
	public int Reflect(IntPtr interpreter,Variable v)
	{
		return Reflection_reflect(self,interpreter,Variable.GetSelf(v));
	}

	/// <summary>
	/// Every read of this property calls into native code again. Nothing is cached in the managed
	/// object.
	/// </summary>
	public string Name
	{
		get
		{
			return Reflection_getName(self);
		}
	}

	/// <summary>
	/// Same uncached string read as Name, through a different export.
	/// </summary>
	public string BaseName
	{
		get
		{
			return Reflection_getBaseName(self);
		}
	}

	public string Attribute
	{
		get
		{
			return Reflection_getAttribute(self);
		}
	}

	/// <summary>
	/// Each access is a separate native call, so a loop over namespaces does better to read this
	/// once into a local.
	/// </summary>
	public int NumNameSpaces
	{
		get
		{
			return Reflection_getNumNameSpaces(self);
		}
	}

	/// <summary>
	/// Pairs with GetNameSpaceAttribute: both take the same num, so one index selects a namespace's
	/// name and its attribute string.
	/// </summary>
	public string GetNameSpaceName(int num)
	{
		return Reflection_getNameSpaceName(self,num);
	}

	public string GetNameSpaceAttribute(int num)
	{
		return Reflection_getNameSpaceAttribute(self,num);
	}

	/// <summary>
	/// Count for the entries read by GetVariableName and GetVariableAttribute. It is fetched anew
	/// on every read.
	/// </summary>
	public int NumVariables
	{
		get
		{
			return Reflection_getNumVariables(self);
		}
	}

	/// <summary>
	/// Uses the variable index space, which is separate from the array, function, class and
	/// constant indices.
	/// </summary>
	public string GetVariableName(int num)
	{
		return Reflection_getVariableName(self,num);
	}

	public string GetVariableAttribute(int num)
	{
		return Reflection_getVariableAttribute(self,num);
	}

	/// <summary>
	/// Arrays have their own count, independent of NumVariables, and the two are never combined
	/// here.
	/// </summary>
	public int NumArrays
	{
		get
		{
			return Reflection_getNumArrays(self);
		}
	}

	/// <summary>
	/// num is an array index, used the same way as in GetArrayAttribute.
	/// </summary>
	public string GetArrayName(int num)
	{
		return Reflection_getArrayName(self,num);
	}

	public string GetArrayAttribute(int num)
	{
		return Reflection_getArrayAttribute(self,num);
	}

	/// <summary>
	/// Functions carry the most per-entry data in this class: ID, name, type, attribute, argument
	/// counts, and per-argument name and type. Each piece is fetched by a separate native call
	/// keyed by the same num.
	/// </summary>
	public int NumFunctions
	{
		get
		{
			return Reflection_getNumFunctions(self);
		}
	}

	/// <summary>
	/// Returns the native int as is. The call methods also take an int function selector, but
	/// nothing in this class converts or links one value to the other.
	/// </summary>
	public int GetFunctionID(int num)
	{
		return Reflection_getFunctionID(self,num);
	}

	public string GetFunctionName(int num)
	{
		return Reflection_getFunctionName(self,num);
	}

	/// <summary>
	/// Returns the function's type as a string built by the UTF-8 marshaler, not as a managed Type.
	/// </summary>
	public string GetFunctionType(int num)
	{
		return Reflection_getFunctionType(self,num);
	}

	public string GetFunctionAttribute(int num)
	{
		return Reflection_getFunctionAttribute(self,num);
	}

	/// <summary>
	/// Both argument counts come straight from native code. This class does not relate the
	/// default-argument count to the total.
	/// </summary>
	public int GetNumFunctionArgs(int num)
	{
		return Reflection_getNumFunctionArgs(self,num);
	}

	public int GetNumFunctionDefaultArgs(int num)
	{
		return Reflection_getNumFunctionDefaultArgs(self,num);
	}

	/// <summary>
	/// num chooses the function entry and arg the position within it. Swapping them would still
	/// compile, since both are int.
	/// </summary>
	public string GetFunctionArgName(int num,int arg)
	{
		return Reflection_getFunctionArgName(self,num,arg);
	}

	/// <summary>
	/// Same two-index form as GetFunctionArgName, but it returns the argument's type string.
	/// </summary>
	public string GetFunctionArgType(int num,int arg)
	{
		return Reflection_getFunctionArgType(self,num,arg);
	}

	/// <summary>
	/// Another uncached count, re-read from native code on each access.
	/// </summary>
	public int NumClasses
	{
		get
		{
			return Reflection_getNumClasses(self);
		}
	}

	public string GetClassName(int num)
	{
		return Reflection_getClassName(self,num);
	}

	/// <summary>
	/// Takes the same num as GetClassName, so one index gives a class's name and its attribute.
	/// </summary>
	public string GetClassAttribute(int num)
	{
		return Reflection_getClassAttribute(self,num);
	}

	/// <summary>
	/// Count for the name and value pairs read by GetConstantName and GetConstantValue.
	/// </summary>
	public int NumConstants
	{
		get
		{
			return Reflection_getNumConstants(self);
		}
	}

	/// <summary>
	/// Shares its index with GetConstantValue, so num pairs a constant's name with its value.
	/// </summary>
	public string GetConstantName(int num)
	{
		return Reflection_getConstantName(self,num);
	}

	/// <summary>
	/// Like the call methods, this wraps the extern's raw pointer result in a new Variable(IntPtr).
	/// </summary>
	public Variable GetConstantValue(int num)
	{
		return new Variable(Reflection_getConstantValue(self,num));
	}

	/// <summary>
	/// num_args is sent exactly as given, not derived from args.Length. For example, args of length
	/// 3 with num_args 2 reaches native code as a three-element array and the count 2. A null args
	/// throws ArgumentNullException from Enumerable.Select before any native call.
	/// </summary>
	public Variable CallExternClassFunction(Variable obj,int function,int num_args,Variable[] args)
	{
		// Select maps each Variable to the raw IntPtr inside its HandleRef, and ToArray
		// materializes them. Only those pointers reach the extern here, unlike the fixed-arity
		// overloads, which pass each argument's HandleRef.
		return new Variable(Reflection_callExternClassFunction_int(self,Variable.GetSelf(obj),function,num_args,System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(args,x => Variable.GetSelf(x).Handle))));
	}

	/// <summary>
	/// String-selector twin of the array overload above. function is marshaled to UTF-8, and the
	/// argument array is built the same way.
	/// </summary>
	public Variable CallExternClassFunction(Variable obj,string function,int num_args,Variable[] args)
	{
		return new Variable(Reflection_callExternClassFunction_string(self,Variable.GetSelf(obj),function,num_args,System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(args,x => Variable.GetSelf(x).Handle))));
	}

	/// <summary>
	/// Free-function array form. args is converted identically, and no obj handle is passed.
	/// </summary>
	public Variable CallExternFunction(int function,int num_args,Variable[] args)
	{
		return new Variable(Reflection_callExternFunction_int(self,function,num_args,System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(args,x => Variable.GetSelf(x).Handle))));
	}

	/// <summary>
	/// String-named free-function array form. The name and the pointer array are marshaled
	/// separately.
	/// </summary>
	public Variable CallExternFunction(string function,int num_args,Variable[] args)
	{
		return new Variable(Reflection_callExternFunction_string(self,function,num_args,System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(args,x => Variable.GetSelf(x).Handle))));
	}

	/// <summary>
	/// The fixed-arity overloads start here. C# overload resolution picks the extern by the number
	/// of Variable arguments and by whether function is an int or a string. For example, three
	/// Variable arguments with an int selector reach Reflection_callExternClassFunction_int_3.
	/// </summary>
	public Variable CallExternClassFunction(Variable obj,int function)
	{
		return new Variable(Reflection_callExternClassFunction_int_0(self,Variable.GetSelf(obj),function));
	}

	/// <summary>
	/// The handles for obj and arg0 are fetched left to right with Variable.GetSelf before the
	/// native call starts.
	/// </summary>
	public Variable CallExternClassFunction(Variable obj,int function,Variable arg0)
	{
		return new Variable(Reflection_callExternClassFunction_int_1(self,Variable.GetSelf(obj),function,Variable.GetSelf(arg0)));
	}

	/// <summary>
	/// Each added Variable parameter maps one-to-one onto the next HandleRef parameter of the
	/// matching extern.
	/// </summary>
	public Variable CallExternClassFunction(Variable obj,int function,Variable arg0,Variable arg1)
	{
		return new Variable(Reflection_callExternClassFunction_int_2(self,Variable.GetSelf(obj),function,Variable.GetSelf(arg0),Variable.GetSelf(arg1)));
	}

	public Variable CallExternClassFunction(Variable obj,int function,Variable arg0,Variable arg1,Variable arg2)
	{
		return new Variable(Reflection_callExternClassFunction_int_3(self,Variable.GetSelf(obj),function,Variable.GetSelf(arg0),Variable.GetSelf(arg1),Variable.GetSelf(arg2)));
	}

	public Variable CallExternClassFunction(Variable obj,int function,Variable arg0,Variable arg1,Variable arg2,Variable arg3)
	{
		return new Variable(Reflection_callExternClassFunction_int_4(self,Variable.GetSelf(obj),function,Variable.GetSelf(arg0),Variable.GetSelf(arg1),Variable.GetSelf(arg2),Variable.GetSelf(arg3)));
	}

	/// <summary>
	/// The five-argument int form. Argument order is preserved exactly from arg0 through arg4.
	/// </summary>
	public Variable CallExternClassFunction(Variable obj,int function,Variable arg0,Variable arg1,Variable arg2,Variable arg3,Variable arg4)
	{
		return new Variable(Reflection_callExternClassFunction_int_5(self,Variable.GetSelf(obj),function,Variable.GetSelf(arg0),Variable.GetSelf(arg1),Variable.GetSelf(arg2),Variable.GetSelf(arg3),Variable.GetSelf(arg4)));
	}

	public Variable CallExternClassFunction(Variable obj,int function,Variable arg0,Variable arg1,Variable arg2,Variable arg3,Variable arg4,Variable arg5)
	{
		return new Variable(Reflection_callExternClassFunction_int_6(self,Variable.GetSelf(obj),function,Variable.GetSelf(arg0),Variable.GetSelf(arg1),Variable.GetSelf(arg2),Variable.GetSelf(arg3),Variable.GetSelf(arg4),Variable.GetSelf(arg5)));
	}

	public Variable CallExternClassFunction(Variable obj,int function,Variable arg0,Variable arg1,Variable arg2,Variable arg3,Variable arg4,Variable arg5,Variable arg6)
	{
		return new Variable(Reflection_callExternClassFunction_int_7(self,Variable.GetSelf(obj),function,Variable.GetSelf(arg0),Variable.GetSelf(arg1),Variable.GetSelf(arg2),Variable.GetSelf(arg3),Variable.GetSelf(arg4),Variable.GetSelf(arg5),Variable.GetSelf(arg6)));
	}

	public Variable CallExternClassFunction(Variable obj,int function,Variable arg0,Variable arg1,Variable arg2,Variable arg3,Variable arg4,Variable arg5,Variable arg6,Variable arg7)
	{
		return new Variable(Reflection_callExternClassFunction_int_8(self,Variable.GetSelf(obj),function,Variable.GetSelf(arg0),Variable.GetSelf(arg1),Variable.GetSelf(arg2),Variable.GetSelf(arg3),Variable.GetSelf(arg4),Variable.GetSelf(arg5),Variable.GetSelf(arg6),Variable.GetSelf(arg7)));
	}

	/// <summary>
	/// Largest fixed form, with nine arguments. With ten or more, the Variable[] overload with an
	/// explicit num_args is the only route.
	/// </summary>
	public Variable CallExternClassFunction(Variable obj,int function,Variable arg0,Variable arg1,Variable arg2,Variable arg3,Variable arg4,Variable arg5,Variable arg6,Variable arg7,Variable arg8)
	{
		return new Variable(Reflection_callExternClassFunction_int_9(self,Variable.GetSelf(obj),function,Variable.GetSelf(arg0),Variable.GetSelf(arg1),Variable.GetSelf(arg2),Variable.GetSelf(arg3),Variable.GetSelf(arg4),Variable.GetSelf(arg5),Variable.GetSelf(arg6),Variable.GetSelf(arg7),Variable.GetSelf(arg8)));
	}

	/// <summary>
	/// String-named class call with no arguments. The name is converted by the UTF-8 marshaler just
	/// before the call.
	/// </summary>
	public Variable CallExternClassFunction(Variable obj,string function)
	{
		return new Variable(Reflection_callExternClassFunction_string_0(self,Variable.GetSelf(obj),function));
	}

	/// <summary>
	/// From here on, the string-selector overloads mirror the int ones argument for argument; only
	/// the selector's marshaling differs.
	/// </summary>
	public Variable CallExternClassFunction(Variable obj,string function,Variable arg0)
	{
		return new Variable(Reflection_callExternClassFunction_string_1(self,Variable.GetSelf(obj),function,Variable.GetSelf(arg0)));
	}

	public Variable CallExternClassFunction(Variable obj,string function,Variable arg0,Variable arg1)
	{
		return new Variable(Reflection_callExternClassFunction_string_2(self,Variable.GetSelf(obj),function,Variable.GetSelf(arg0),Variable.GetSelf(arg1)));
	}

	public Variable CallExternClassFunction(Variable obj,string function,Variable arg0,Variable arg1,Variable arg2)
	{
		return new Variable(Reflection_callExternClassFunction_string_3(self,Variable.GetSelf(obj),function,Variable.GetSelf(arg0),Variable.GetSelf(arg1),Variable.GetSelf(arg2)));
	}

	public Variable CallExternClassFunction(Variable obj,string function,Variable arg0,Variable arg1,Variable arg2,Variable arg3)
	{
		return new Variable(Reflection_callExternClassFunction_string_4(self,Variable.GetSelf(obj),function,Variable.GetSelf(arg0),Variable.GetSelf(arg1),Variable.GetSelf(arg2),Variable.GetSelf(arg3)));
	}

	/// <summary>
	/// The five-argument string form, with the same handle order as the int version.
	/// </summary>
	public Variable CallExternClassFunction(Variable obj,string function,Variable arg0,Variable arg1,Variable arg2,Variable arg3,Variable arg4)
	{
		return new Variable(Reflection_callExternClassFunction_string_5(self,Variable.GetSelf(obj),function,Variable.GetSelf(arg0),Variable.GetSelf(arg1),Variable.GetSelf(arg2),Variable.GetSelf(arg3),Variable.GetSelf(arg4)));
	}

	public Variable CallExternClassFunction(Variable obj,string function,Variable arg0,Variable arg1,Variable arg2,Variable arg3,Variable arg4,Variable arg5)
	{
		return new Variable(Reflection_callExternClassFunction_string_6(self,Variable.GetSelf(obj),function,Variable.GetSelf(arg0),Variable.GetSelf(arg1),Variable.GetSelf(arg2),Variable.GetSelf(arg3),Variable.GetSelf(arg4),Variable.GetSelf(arg5)));
	}

	public Variable CallExternClassFunction(Variable obj,string function,Variable arg0,Variable arg1,Variable arg2,Variable arg3,Variable arg4,Variable arg5,Variable arg6)
	{
		return new Variable(Reflection_callExternClassFunction_string_7(self,Variable.GetSelf(obj),function,Variable.GetSelf(arg0),Variable.GetSelf(arg1),Variable.GetSelf(arg2),Variable.GetSelf(arg3),Variable.GetSelf(arg4),Variable.GetSelf(arg5),Variable.GetSelf(arg6)));
	}

	public Variable CallExternClassFunction(Variable obj,string function,Variable arg0,Variable arg1,Variable arg2,Variable arg3,Variable arg4,Variable arg5,Variable arg6,Variable arg7)
	{
		return new Variable(Reflection_callExternClassFunction_string_8(self,Variable.GetSelf(obj),function,Variable.GetSelf(arg0),Variable.GetSelf(arg1),Variable.GetSelf(arg2),Variable.GetSelf(arg3),Variable.GetSelf(arg4),Variable.GetSelf(arg5),Variable.GetSelf(arg6),Variable.GetSelf(arg7)));
	}

	/// <summary>
	/// Nine-argument limit for string-named class calls.
	/// </summary>
	public Variable CallExternClassFunction(Variable obj,string function,Variable arg0,Variable arg1,Variable arg2,Variable arg3,Variable arg4,Variable arg5,Variable arg6,Variable arg7,Variable arg8)
	{
		return new Variable(Reflection_callExternClassFunction_string_9(self,Variable.GetSelf(obj),function,Variable.GetSelf(arg0),Variable.GetSelf(arg1),Variable.GetSelf(arg2),Variable.GetSelf(arg3),Variable.GetSelf(arg4),Variable.GetSelf(arg5),Variable.GetSelf(arg6),Variable.GetSelf(arg7),Variable.GetSelf(arg8)));
	}

	/// <summary>
	/// Free-function fixed forms. With no obj handle, only self, the selector and the argument
	/// handles are passed.
	/// </summary>
	public Variable CallExternFunction(int function)
	{
		return new Variable(Reflection_callExternFunction_int_0(self,function));
	}

	/// <summary>
	/// One argument handle, taken with Variable.GetSelf, follows the int selector.
	/// </summary>
	public Variable CallExternFunction(int function,Variable arg0)
	{
		return new Variable(Reflection_callExternFunction_int_1(self,function,Variable.GetSelf(arg0)));
	}

	public Variable CallExternFunction(int function,Variable arg0,Variable arg1)
	{
		return new Variable(Reflection_callExternFunction_int_2(self,function,Variable.GetSelf(arg0),Variable.GetSelf(arg1)));
	}

	public Variable CallExternFunction(int function,Variable arg0,Variable arg1,Variable arg2)
	{
		return new Variable(Reflection_callExternFunction_int_3(self,function,Variable.GetSelf(arg0),Variable.GetSelf(arg1),Variable.GetSelf(arg2)));
	}

	public Variable CallExternFunction(int function,Variable arg0,Variable arg1,Variable arg2,Variable arg3)
	{
		return new Variable(Reflection_callExternFunction_int_4(self,function,Variable.GetSelf(arg0),Variable.GetSelf(arg1),Variable.GetSelf(arg2),Variable.GetSelf(arg3)));
	}

	public Variable CallExternFunction(int function,Variable arg0,Variable arg1,Variable arg2,Variable arg3,Variable arg4)
	{
		return new Variable(Reflection_callExternFunction_int_5(self,function,Variable.GetSelf(arg0),Variable.GetSelf(arg1),Variable.GetSelf(arg2),Variable.GetSelf(arg3),Variable.GetSelf(arg4)));
	}

	/// <summary>
	/// The six-argument int form, which maps onto Reflection_callExternFunction_int_6.
	/// </summary>
	public Variable CallExternFunction(int function,Variable arg0,Variable arg1,Variable arg2,Variable arg3,Variable arg4,Variable arg5)
	{
		return new Variable(Reflection_callExternFunction_int_6(self,function,Variable.GetSelf(arg0),Variable.GetSelf(arg1),Variable.GetSelf(arg2),Variable.GetSelf(arg3),Variable.GetSelf(arg4),Variable.GetSelf(arg5)));
	}

	public Variable CallExternFunction(int function,Variable arg0,Variable arg1,Variable arg2,Variable arg3,Variable arg4,Variable arg5,Variable arg6)
	{
		return new Variable(Reflection_callExternFunction_int_7(self,function,Variable.GetSelf(arg0),Variable.GetSelf(arg1),Variable.GetSelf(arg2),Variable.GetSelf(arg3),Variable.GetSelf(arg4),Variable.GetSelf(arg5),Variable.GetSelf(arg6)));
	}

	public Variable CallExternFunction(int function,Variable arg0,Variable arg1,Variable arg2,Variable arg3,Variable arg4,Variable arg5,Variable arg6,Variable arg7)
	{
		return new Variable(Reflection_callExternFunction_int_8(self,function,Variable.GetSelf(arg0),Variable.GetSelf(arg1),Variable.GetSelf(arg2),Variable.GetSelf(arg3),Variable.GetSelf(arg4),Variable.GetSelf(arg5),Variable.GetSelf(arg6),Variable.GetSelf(arg7)));
	}

	/// <summary>
	/// Largest int-selector free call. Longer argument lists go through the array overload.
	/// </summary>
	public Variable CallExternFunction(int function,Variable arg0,Variable arg1,Variable arg2,Variable arg3,Variable arg4,Variable arg5,Variable arg6,Variable arg7,Variable arg8)
	{
		return new Variable(Reflection_callExternFunction_int_9(self,function,Variable.GetSelf(arg0),Variable.GetSelf(arg1),Variable.GetSelf(arg2),Variable.GetSelf(arg3),Variable.GetSelf(arg4),Variable.GetSelf(arg5),Variable.GetSelf(arg6),Variable.GetSelf(arg7),Variable.GetSelf(arg8)));
	}

	/// <summary>
	/// String-named free-function forms follow, from zero to nine arguments.
	/// </summary>
	public Variable CallExternFunction(string function)
	{
		return new Variable(Reflection_callExternFunction_string_0(self,function));
	}

	/// <summary>
	/// The name goes through the UTF-8 marshaler, and arg0 goes through as its HandleRef.
	/// </summary>
	public Variable CallExternFunction(string function,Variable arg0)
	{
		return new Variable(Reflection_callExternFunction_string_1(self,function,Variable.GetSelf(arg0)));
	}

	public Variable CallExternFunction(string function,Variable arg0,Variable arg1)
	{
		return new Variable(Reflection_callExternFunction_string_2(self,function,Variable.GetSelf(arg0),Variable.GetSelf(arg1)));
	}

	public Variable CallExternFunction(string function,Variable arg0,Variable arg1,Variable arg2)
	{
		return new Variable(Reflection_callExternFunction_string_3(self,function,Variable.GetSelf(arg0),Variable.GetSelf(arg1),Variable.GetSelf(arg2)));
	}

	public Variable CallExternFunction(string function,Variable arg0,Variable arg1,Variable arg2,Variable arg3)
	{
		return new Variable(Reflection_callExternFunction_string_4(self,function,Variable.GetSelf(arg0),Variable.GetSelf(arg1),Variable.GetSelf(arg2),Variable.GetSelf(arg3)));
	}

	public Variable CallExternFunction(string function,Variable arg0,Variable arg1,Variable arg2,Variable arg3,Variable arg4)
	{
		return new Variable(Reflection_callExternFunction_string_5(self,function,Variable.GetSelf(arg0),Variable.GetSelf(arg1),Variable.GetSelf(arg2),Variable.GetSelf(arg3),Variable.GetSelf(arg4)));
	}

	/// <summary>
	/// The six-argument string form, with the same handle order as its int twin.
	/// </summary>
	public Variable CallExternFunction(string function,Variable arg0,Variable arg1,Variable arg2,Variable arg3,Variable arg4,Variable arg5)
	{
		return new Variable(Reflection_callExternFunction_string_6(self,function,Variable.GetSelf(arg0),Variable.GetSelf(arg1),Variable.GetSelf(arg2),Variable.GetSelf(arg3),Variable.GetSelf(arg4),Variable.GetSelf(arg5)));
	}

	public Variable CallExternFunction(string function,Variable arg0,Variable arg1,Variable arg2,Variable arg3,Variable arg4,Variable arg5,Variable arg6)
	{
		return new Variable(Reflection_callExternFunction_string_7(self,function,Variable.GetSelf(arg0),Variable.GetSelf(arg1),Variable.GetSelf(arg2),Variable.GetSelf(arg3),Variable.GetSelf(arg4),Variable.GetSelf(arg5),Variable.GetSelf(arg6)));
	}

	public Variable CallExternFunction(string function,Variable arg0,Variable arg1,Variable arg2,Variable arg3,Variable arg4,Variable arg5,Variable arg6,Variable arg7)
	{
		return new Variable(Reflection_callExternFunction_string_8(self,function,Variable.GetSelf(arg0),Variable.GetSelf(arg1),Variable.GetSelf(arg2),Variable.GetSelf(arg3),Variable.GetSelf(arg4),Variable.GetSelf(arg5),Variable.GetSelf(arg6),Variable.GetSelf(arg7)));
	}

	/// <summary>
	/// Last overload: nine arguments with a string selector. It matches the nine-argument int form
	/// except for how the selector is marshaled.
	/// </summary>
	public Variable CallExternFunction(string function,Variable arg0,Variable arg1,Variable arg2,Variable arg3,Variable arg4,Variable arg5,Variable arg6,Variable arg7,Variable arg8)
	{
		return new Variable(Reflection_callExternFunction_string_9(self,function,Variable.GetSelf(arg0),Variable.GetSelf(arg1),Variable.GetSelf(arg2),Variable.GetSelf(arg3),Variable.GetSelf(arg4),Variable.GetSelf(arg5),Variable.GetSelf(arg6),Variable.GetSelf(arg7),Variable.GetSelf(arg8)));
	}
}
}
