/*
 * Binds a native script interpreter through platform invoke and exposes it as static calls. Each
 * public method forwards to one exported C function in the DravorixWrapper_double_x64d library.
 * Strings are converted by a custom string marshaler and script values by a Variable marshaler,
 * both looked up by type name when first used. Host callbacks travel the other way: an
 * AddExternFunction overload turns a delegate into a native function pointer through PinCallback,
 * which records a GCHandle for it in the static _handles map under the function name.
 * RemoveExternFunction frees that handle and then asks the native side to drop the name, and
 * _handles is the only state kept between calls.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace Dravorix {
/// <summary>
/// Declared as a non-static class, but every method and field is static, so no instance is ever
/// needed. Callers reach everything through the type name, as in Interpreter.GetStack().
/// </summary>
public class Interpreter
{
	// External
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr Interpreter_get();
	/// <summary>
	/// Every declaration names the same library, and the runtime loads it on the first call to any
	/// of them. A missing library therefore surfaces as DllNotFoundException at that first call,
	/// not when the class is first touched. This export returns a plain int by value, so no
	/// marshaler is involved and the count is a snapshot taken at the moment of the call.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int Interpreter_getStack();
	/// <summary>
	/// The raw pointer is only passed along, never read, in this class. PopStack hands it straight
	/// to the Variable constructor, which decides what the wrapper does with it.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr Interpreter_popStack();
	/// <summary>
	/// The text goes through the custom marshaler named by the string
	/// "Dravorix.Wrapper+UTF8Marshaler", which is resolved by name at run time like the Variable
	/// marshaler.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_error([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string str);
	
	/// <summary>
	/// None of these declarations set an EntryPoint, so the runtime looks up an exported symbol
	/// spelled exactly like the method name. Renaming any of these extern methods means renaming
	/// the matching native export too, or the first call throws EntryPointNotFoundException.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_addExternDefine([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
	/// <summary>
	/// This class keeps no list of defines, so pairing an add with a remove depends only on the
	/// name string reaching the native side. Whether removing a name that was never added is
	/// harmless is decided by the native code.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_removeExternDefine([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
	/// <summary>
	/// Libraries, like defines, are tracked only natively. Nothing is pinned or recorded here, so
	/// adding a library allocates no handle and removing one frees none.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_addExternLibrary([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
	/// <summary>
	/// This takes the same single name argument as the add export. A name spelled differently from
	/// the one added is simply a different string to the native side.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_removeExternLibrary([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);

	/// <summary>
	/// C exports cannot be overloaded, so each value kind has its own export and the suffix letter
	/// picks the native type. The int travels by value, so later changes to the caller's C#
	/// variable are not seen through this call.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_addExternVariable_i([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, int variable);
	/// <summary>
	/// The float variant passes a 32-bit value. A C# double argument never reaches this export,
	/// because the double overload of AddExternVariable calls the _d export instead.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_addExternVariable_f([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, float variable);
	/// <summary>
	/// The double variant keeps the full 64-bit value. It is a separate export, so a native routine
	/// registered for floats is never reached by doubles.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_addExternVariable_d([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, double variable);
	/// <summary>
	/// Both the name and the value go through the same custom string marshaler. Any change to that
	/// marshaler type therefore affects variable names and string values alike.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_addExternVariable_s([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string variable);
	/// <summary>
	/// HandleRef keeps the managed wrapper reachable until the native call returns. The Variable
	/// therefore cannot be collected while its native pointer is being registered.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_addExternVariable_v([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, HandleRef variable);
	/// <summary>
	/// There is one removal export for all five value kinds, so removal needs only the name and no
	/// type suffix.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_removeExternVariable([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);

	/// <summary>
	/// Maps each registered function name to the GCHandle that keeps its delegate reachable. Native
	/// code holds only the raw function pointer, and without the handle the delegate could be
	/// collected, so the next script call through that pointer would fail. Keys use the default
	/// ordinal, case-sensitive string comparer, so "Add" and "add" get separate entries. Dictionary
	/// is not synchronized, so callers must serialize registrations made from several threads.
	/// </summary>
	private static Dictionary<string,GCHandle> _handles = new Dictionary<string,GCHandle>();
	/// <summary>
	/// Callback shapes a script can call. The digit is the argument count, from 0 to 8. No suffix
	/// means no return value; i, f, d, s and v mean int, float, double, string and Variable. Cdecl
	/// has to match the convention the native side calls with. Each argument is built by the custom
	/// marshaler named in the string "Dravorix.Wrapper+VariableMarshaler", where '+' marks a nested
	/// type. That name is resolved at run time, so renaming Wrapper or its nested marshaler still
	/// compiles and fails only when a callback of these types is first marshalled.
	/// </summary>
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] public delegate void Function0();
	/// <summary>
	/// This is the one-argument void shape. The native side passes one value, VariableMarshaler
	/// turns it into a0 before the body runs, and nothing is returned.
	/// </summary>
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] public delegate void Function1([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a0);
	/// <summary>
	/// Arguments are positional: a0 is the first value the native side passes and a1 the second.
	/// Swapping parameters in a handler swaps the script's arguments.
	/// </summary>
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] public delegate void Function2([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a0, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a1);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] public delegate void Function3([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a0, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a1, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a2);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] public delegate void Function4([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a0, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a1, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a2, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a3);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] public delegate void Function5([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a0, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a1, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a2, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a3, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a4);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] public delegate void Function6([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a0, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a1, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a2, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a3, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a4, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a5);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] public delegate void Function7([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a0, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a1, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a2, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a3, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a4, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a5, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a6);
	/// <summary>
	/// Every parameter repeats the same MarshalAs attribute. A parameter declared without it would
	/// get default marshaling for Variable instead of the custom marshaler.
	/// </summary>
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] public delegate void Function8([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a0, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a1, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a2, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a3, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a4, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a5, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a6, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a7);
	/// <summary>
	/// This is the zero-argument int shape. An int return is blittable, so it goes back to the
	/// native caller as is, with no marshaler.
	/// </summary>
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] public delegate int Function0i();
	/// <summary>
	/// The one-argument int shape marshals a0 through VariableMarshaler and returns the int
	/// unchanged, so only the argument side uses the custom type.
	/// </summary>
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] public delegate int Function1i([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a0);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] public delegate int Function2i([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a0, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a1);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] public delegate int Function3i([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a0, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a1, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a2);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] public delegate int Function4i([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a0, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a1, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a2, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a3);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] public delegate int Function5i([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a0, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a1, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a2, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a3, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a4);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] public delegate int Function6i([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a0, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a1, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a2, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a3, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a4, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a5);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] public delegate int Function7i([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a0, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a1, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a2, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a3, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a4, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a5, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a6);
	/// <summary>
	/// This is the widest int shape. Like every return kind, int stops at eight arguments.
	/// </summary>
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] public delegate int Function8i([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a0, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a1, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a2, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a3, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a4, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a5, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a6, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a7);
	/// <summary>
	/// The float shapes return a 32-bit value. A native caller that expected a double from this
	/// pointer would misread it, so the f and d families are not interchangeable.
	/// </summary>
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] public delegate float Function0f();
	/// <summary>
	/// The argument side matches every other one-argument shape. Only the declared return type
	/// separates Function1f from Function1i and Function1d.
	/// </summary>
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] public delegate float Function1f([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a0);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] public delegate float Function2f([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a0, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a1);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] public delegate float Function3f([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a0, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a1, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a2);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] public delegate float Function4f([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a0, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a1, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a2, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a3);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] public delegate float Function5f([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a0, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a1, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a2, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a3, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a4);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] public delegate float Function6f([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a0, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a1, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a2, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a3, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a4, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a5);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] public delegate float Function7f([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a0, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a1, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a2, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a3, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a4, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a5, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a6);
	/// <summary>
	/// Function8f ends the float family with the same eight marshaled arguments as the other
	/// eight-argument shapes.
	/// </summary>
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] public delegate float Function8f([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a0, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a1, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a2, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a3, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a4, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a5, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a6, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a7);
	/// <summary>
	/// The double shapes return a 64-bit floating value. This is the kind to use when a result
	/// needs more than the roughly seven significant digits a float holds.
	/// </summary>
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] public delegate double Function0d();
	/// <summary>
	/// The one-argument double shape. The matching export is _1d, and AddExternFunction pairs them
	/// by overload.
	/// </summary>
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] public delegate double Function1d([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a0);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] public delegate double Function2d([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a0, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a1);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] public delegate double Function3d([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a0, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a1, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a2);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] public delegate double Function4d([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a0, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a1, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a2, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a3);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] public delegate double Function5d([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a0, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a1, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a2, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a3, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a4);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] public delegate double Function6d([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a0, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a1, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a2, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a3, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a4, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a5);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] public delegate double Function7d([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a0, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a1, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a2, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a3, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a4, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a5, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a6);
	/// <summary>
	/// Function8d is the widest double shape and pairs with the _8d export.
	/// </summary>
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] public delegate double Function8d([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a0, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a1, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a2, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a3, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a4, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a5, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a6, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a7);
	/// <summary>
	/// String-returning shapes. The return value is handed to native code as UTF-8, like every
	/// other string here.
	/// </summary>
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] public delegate string Function0s();
	/// <summary>
	/// The argument uses VariableMarshaler while the result uses the string marshaler, so this one
	/// delegate mixes both custom marshalers.
	/// </summary>
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] public delegate string Function1s([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a0);
	/// <summary>
	/// This is the two-argument string shape. Each argument and the returned string are converted
	/// by their own marshaler types, resolved by name when first used.
	/// </summary>
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] public delegate string Function2s([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a0, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a1);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] public delegate string Function3s([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a0, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a1, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a2);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] public delegate string Function4s([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a0, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a1, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a2, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a3);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] public delegate string Function5s([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a0, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a1, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a2, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a3, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a4);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] public delegate string Function6s([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a0, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a1, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a2, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a3, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a4, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a5);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] public delegate string Function7s([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a0, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a1, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a2, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a3, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a4, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a5, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a6);
	/// <summary>
	/// Function8s is the widest string shape. All eight arguments and the result pass through
	/// custom marshalers on every call.
	/// </summary>
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] public delegate string Function8s([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a0, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a1, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a2, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a3, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a4, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a5, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a6, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a7);
	/// <summary>
	/// The Variable-returning shapes put VariableMarshaler on the return value as well as on each
	/// argument. Both directions of the call therefore rely on the type resolved from that one
	/// string.
	/// </summary>
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] public delegate Variable Function0v();
	/// <summary>
	/// Parameter and result share one marshaler type. A change to VariableMarshaler affects the
	/// argument and result handling of every Function*v shape at once.
	/// </summary>
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] public delegate Variable Function1v([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a0);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] public delegate Variable Function2v([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a0, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a1);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] public delegate Variable Function3v([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a0, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a1, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a2);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] public delegate Variable Function4v([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a0, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a1, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a2, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a3);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] public delegate Variable Function5v([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a0, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a1, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a2, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a3, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a4);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] public delegate Variable Function6v([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a0, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a1, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a2, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a3, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a4, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a5);
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] public delegate Variable Function7v([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a0, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a1, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a2, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a3, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a4, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a5, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a6);
	/// <summary>
	/// Function8v closes the set, and AddExternFunction has exactly one overload per delegate
	/// declared here. A new shape needs a delegate, an export declaration and an overload added
	/// together.
	/// </summary>
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] public delegate Variable Function8v([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a0, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a1, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a2, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a3, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a4, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a5, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a6, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+VariableMarshaler")] Variable a7);
	
	/// <summary>
	/// The function pointer is passed as a raw IntPtr, so the runtime does no delegate marshaling
	/// at this call. The pointer comes from PinCallback and stays usable only while its handle is
	/// held in _handles.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_addExternFunction_0([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, IntPtr func, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string args);
	/// <summary>
	/// The digit in each export name must match the delegate's parameter count. This _1 export only
	/// ever receives pointers built from Function1 delegates.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_addExternFunction_1([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, IntPtr func, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string args);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_addExternFunction_2([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, IntPtr func, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string args);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_addExternFunction_3([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, IntPtr func, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string args);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_addExternFunction_4([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, IntPtr func, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string args);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_addExternFunction_5([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, IntPtr func, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string args);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_addExternFunction_6([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, IntPtr func, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string args);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_addExternFunction_7([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, IntPtr func, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string args);
	/// <summary>
	/// _8 is the widest void export. The native side will call the stub with eight values.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_addExternFunction_8([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, IntPtr func, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string args);
	/// <summary>
	/// Exports ending in i take a callback whose stub returns an int. They are only ever given
	/// pointers from the Function*i delegates.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_addExternFunction_0i([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, IntPtr func, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string args);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_addExternFunction_1i([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, IntPtr func, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string args);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_addExternFunction_2i([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, IntPtr func, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string args);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_addExternFunction_3i([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, IntPtr func, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string args);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_addExternFunction_4i([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, IntPtr func, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string args);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_addExternFunction_5i([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, IntPtr func, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string args);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_addExternFunction_6i([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, IntPtr func, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string args);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_addExternFunction_7i([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, IntPtr func, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string args);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_addExternFunction_8i([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, IntPtr func, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string args);
	/// <summary>
	/// Exports ending in f expect a callback returning a 32-bit float.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_addExternFunction_0f([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, IntPtr func, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string args);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_addExternFunction_1f([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, IntPtr func, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string args);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_addExternFunction_2f([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, IntPtr func, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string args);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_addExternFunction_3f([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, IntPtr func, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string args);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_addExternFunction_4f([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, IntPtr func, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string args);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_addExternFunction_5f([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, IntPtr func, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string args);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_addExternFunction_6f([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, IntPtr func, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string args);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_addExternFunction_7f([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, IntPtr func, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string args);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_addExternFunction_8f([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, IntPtr func, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string args);
	/// <summary>
	/// Exports ending in d expect a callback returning a double. Handing one a float-returning stub
	/// would make the native side misread every result.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_addExternFunction_0d([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, IntPtr func, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string args);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_addExternFunction_1d([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, IntPtr func, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string args);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_addExternFunction_2d([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, IntPtr func, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string args);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_addExternFunction_3d([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, IntPtr func, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string args);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_addExternFunction_4d([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, IntPtr func, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string args);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_addExternFunction_5d([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, IntPtr func, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string args);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_addExternFunction_6d([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, IntPtr func, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string args);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_addExternFunction_7d([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, IntPtr func, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string args);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_addExternFunction_8d([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, IntPtr func, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string args);
	/// <summary>
	/// Exports ending in s receive a stub whose string result has already been converted by the
	/// string marshaler. The native side never sees a managed string.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_addExternFunction_0s([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, IntPtr func, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string args);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_addExternFunction_1s([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, IntPtr func, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string args);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_addExternFunction_2s([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, IntPtr func, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string args);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_addExternFunction_3s([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, IntPtr func, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string args);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_addExternFunction_4s([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, IntPtr func, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string args);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_addExternFunction_5s([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, IntPtr func, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string args);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_addExternFunction_6s([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, IntPtr func, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string args);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_addExternFunction_7s([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, IntPtr func, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string args);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_addExternFunction_8s([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, IntPtr func, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string args);
	/// <summary>
	/// Exports ending in v receive a stub that returns a Variable converted back by
	/// VariableMarshaler.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_addExternFunction_0v([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, IntPtr func, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string args);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_addExternFunction_1v([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, IntPtr func, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string args);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_addExternFunction_2v([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, IntPtr func, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string args);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_addExternFunction_3v([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, IntPtr func, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string args);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_addExternFunction_4v([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, IntPtr func, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string args);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_addExternFunction_5v([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, IntPtr func, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string args);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_addExternFunction_6v([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, IntPtr func, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string args);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_addExternFunction_7v([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, IntPtr func, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string args);
	/// <summary>
	/// This is the last registration export. Together these exports cover arities zero to eight for
	/// each of the six return kinds.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_addExternFunction_8v([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, IntPtr func, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string args);
	/// <summary>
	/// A single removal export serves every shape, and the name is its only key.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Interpreter_removeExternFunction([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
	
	////////////////////////////////////////////////////////////////////////////////
	// External Interface
	////////////////////////////////////////////////////////////////////////////////
	
	/// <summary>
	/// Gets a pointer to the C++ object.
	/// </summary>
	public static IntPtr Get()
	{
		// Returns the raw native pointer without wrapping it. This class never dereferences or
		// frees it, so its lifetime belongs to the native side.
		return Interpreter_get();
	}
	
	/// <summary>
	/// Returns the number of variables in the stack.
	/// </summary>
	/// <returns>Number of stack variables.</returns>
	public static int GetStack()
	{
		// Forwards the native count unchanged. PopStack does not consult it, so callers that pop
		// in a loop should read it first; a count of 3 bounds the loop to three PopStack calls.
		return Interpreter_getStack();
	}
	
	/// <summary>
	/// Returns a variable from the stack.
	/// </summary>
	/// <returns>The stack variable.</returns>
	public static Variable PopStack()
	{
		// A new Variable wrapper is built on every call, even if the native side returns the same
		// pointer twice, and the constructor decides what the wrapper owns. There is no emptiness
		// check here, so calling this with GetStack() at 0 hands the constructor whatever pointer
		// the native call returns.
		return new Variable(Interpreter_popStack());
	}
	
	/// <summary>
	/// Set <see cref="Interpreter"/> error message.
	/// </summary>
	/// <param name="format">Error message format.</param>
	/// <param name="args">Format arguments.</param>
	public static void Error(string format,params object[] args)
	{
		// string.Format runs before the native call, so Error("bad index {0}", 7) sends "bad index
		// 7". A placeholder with no matching argument throws FormatException, and a null format
		// throws ArgumentNullException; in both cases nothing is sent. A literal brace must be
		// written doubled, as "{{".
		Interpreter_error(string.Format(format,args));
	}
	
	/// <summary>
	/// Defines external script preprocessor definition.
	/// </summary>
	/// <param name="name">Preprocessor definition name.</param>
	public static void AddExternDefine(string name)
	{
		// The name is passed through unchanged, with no trimming or case folding. An add and a
		// later remove must therefore use the exact same string.
		Interpreter_addExternDefine(name);
	}
	
	/// <summary>
	/// Undefines external script preprocessor definition.
	/// </summary>
	/// <param name="name">Preprocessor definition name.</param>
	public static void RemoveExternDefine(string name)
	{
		// Nothing is checked on the C# side before undefining, so a name that was never defined
		// still reaches the native export.
		Interpreter_removeExternDefine(name);
	}
	
	/// <summary>
	/// Defines external script library.
	/// </summary>
	/// <param name="name">Library name.</param>
	public static void AddExternLibrary(string name)
	{
		// Library names are not recorded here. Adding the same name twice sends two identical
		// calls to the native side.
		Interpreter_addExternLibrary(name);
	}
	
	/// <summary>
	/// Undefines external script library.
	/// </summary>
	/// <param name="name">Library name.</param>
	public static void RemoveExternLibrary(string name)
	{
		// This is the counterpart of AddExternLibrary and takes the same exact name string.
		Interpreter_removeExternLibrary(name);
	}
	
	/// <summary>
	/// Adds variable to the external inspection.
	/// </summary>
	/// <param name="name">Variable name.</param>
	/// <param name="variable">Variable value.</param>
	public static void AddExternVariable(string name, int variable)
	{
		// Overload choice follows C# rules: 42 selects this int version, 42f the float one and
		// 42.0 the double one. A long argument has no exact match and converts implicitly to both
		// float and double. C# prefers float in that case, so a long lands in the float overload
		// and can lose precision.
		Interpreter_addExternVariable_i(name,variable);
	}
	/// <summary>
	/// Adds variable to the external inspection.
	/// </summary>
	/// <param name="name">Variable name.</param>
	/// <param name="variable">Variable value.</param>
	public static void AddExternVariable(string name, float variable)
	{
		// A float keeps only about seven significant decimal digits. For example, the literal
		// 16777217f is already 16777216 before it reaches this call.
		Interpreter_addExternVariable_f(name,variable);
	}
	/// <summary>
	/// Adds variable to the external inspection.
	/// </summary>
	/// <param name="name">Variable name.</param>
	/// <param name="variable">Variable value.</param>
	public static void AddExternVariable(string name, double variable)
	{
		// Double is the overload for values written with a decimal point and no suffix. 0.1 stays
		// a double and is passed at full 64-bit precision.
		Interpreter_addExternVariable_d(name,variable);
	}
	/// <summary>
	/// Adds variable to the external inspection.
	/// </summary>
	/// <param name="name">Variable name.</param>
	/// <param name="variable">Variable value.</param>
	public static void AddExternVariable(string name, string variable)
	{
		// The value is sent as text and is not parsed here, so "42" is passed as a string rather
		// than a number.
		Interpreter_addExternVariable_s(name,variable);
	}
	/// <summary>
	/// Adds variable to the external inspection.
	/// </summary>
	/// <param name="name">Variable name.</param>
	/// <param name="variable">Variable value.</param>
	public static void AddExternVariable(string name, Variable variable)
	{
		// Variable.GetSelf supplies the HandleRef the export expects. The wrapper object stays
		// reachable until the call returns, so its native pointer cannot be released by collection
		// during the call.
		Interpreter_addExternVariable_v(name,Variable.GetSelf(variable));
	}

	/// <summary>
	/// Removes variable from the external inspection.
	/// </summary>
	/// <param name="name">Variable name.</param>
	public static void RemoveExternVariable(string name)
	{
		// Variables hold no GCHandle in _handles, so removal frees nothing on the C# side and only
		// forwards the name.
		Interpreter_removeExternVariable(name);
	}
	
	/// <summary>
	/// Turns a delegate into a native function pointer and keeps the delegate alive under the given
	/// name. It returns the pointer for the caller to pass to native registration. The dictionary
	/// entry is what stops the garbage collector from reclaiming the delegate, since native code
	/// holds only the pointer.
	/// </summary>
	private static IntPtr PinCallback(string name, Delegate func)
	{
		// Both checks run before _handles is touched, so a null argument leaves the map and the
		// native registry unchanged. The exception carries no parameter name, so its message does
		// not say which argument was null.
		if(name == null || func == null) throw new ArgumentNullException();
		// A second registration under the same name frees the earlier handle before storing the
		// new one, so each name holds at most one handle. For example, registering "add" as
		// Function2 and then as Function2i leaves one entry, for the Function2i delegate, and the
		// Function2 delegate becomes collectable.
		if(_handles.TryGetValue(name,out GCHandle handle)) handle.Free();
		// GCHandle.Alloc without a type argument makes a Normal handle, which keeps the delegate
		// reachable without fixing its address. That is enough, because native code receives a
		// separate unmanaged stub, not the delegate object. The indexer overwrites any entry freed
		// on the previous line.
		_handles[name] = GCHandle.Alloc(func);
		// The stub follows the delegate type's UnmanagedFunctionPointer attribute and parameter
		// attributes. Its calling convention and argument conversion therefore come from the
		// FunctionNx declaration the overload chose.
		return Marshal.GetFunctionPointerForDelegate(func);
	}

	/// <summary>
	/// Releases the handle recorded for a function name so its delegate can be collected. A name
	/// with no entry is ignored here, so RemoveExternFunction can call it for any name.
	/// </summary>
	private static void UnpinCallback(string name)
	{
		// Dictionary lookups throw ArgumentNullException on a null key anyway. This explicit check
		// raises that exception before any lookup, so RemoveExternFunction never reaches its
		// native call with a null name.
		if(name == null) throw new ArgumentNullException();
		if(_handles.TryGetValue(name,out GCHandle handle)) {
			// GCHandle is a struct, so the out variable is a copy. Freeing the copy still releases
			// the runtime handle itself.
			handle.Free();
			// Removing the entry discards the stale copy kept in the map, so every stored entry
			// refers to a handle that has not been freed.
			_handles.Remove(name);
		}
	}
	
	/// <summary>
	/// Defines external script function.
	/// </summary>
	/// <param name="name">Function name.</param>
	/// <param name="func">Function pointer.</param>
	/// <param name="args">Function arguments.</param>
	public static void AddExternFunction(string name, Function0 func, string args="")
	{
		// Arguments are evaluated left to right, so PinCallback validates name and func and stores
		// the handle before the native export runs. If PinCallback throws, nothing is registered
		// natively. If the native call itself throws, the handle stays recorded under the name.
		Interpreter_addExternFunction_0(name,PinCallback(name,func),args);
	}
	/// <summary>
	/// Define external script function.
	/// </summary>
	/// <param name="name">Function name.</param>
	/// <param name="func">Function pointer.</param>
	/// <param name="args">Function arguments.</param>
	public static void AddExternFunction(string name, Function1 func, string args="")
	{
		// Function1 pairs with the _1 export. The delegate type shapes the stub and the export
		// tells the native side how to call it, so the two must always match; pairing Function1
		// with _2 would let native code pass two values to a one-argument stub.
		Interpreter_addExternFunction_1(name,PinCallback(name,func),args);
	}
	/// <summary>
	/// Define external script function.
	/// </summary>
	/// <param name="name">Function name.</param>
	/// <param name="func">Function pointer.</param>
	/// <param name="args">Function arguments.</param>
	public static void AddExternFunction(string name, Function2 func, string args="")
	{
		// args is forwarded untouched through the string marshaler. This class never parses it or
		// checks it against the delegate's arity.
		Interpreter_addExternFunction_2(name,PinCallback(name,func),args);
	}
	/// <summary>
	/// Define external script function.
	/// </summary>
	/// <param name="name">Function name.</param>
	/// <param name="func">Function pointer.</param>
	/// <param name="args">Function arguments.</param>
	public static void AddExternFunction(string name, Function3 func, string args="")
	{
		// The overload is picked from the argument's static delegate type, so a variable typed
		// Function3 lands here whatever method it points to.
		Interpreter_addExternFunction_3(name,PinCallback(name,func),args);
	}
	/// <summary>
	/// Define external script function.
	/// </summary>
	/// <param name="name">Function name.</param>
	/// <param name="func">Function pointer.</param>
	/// <param name="args">Function arguments.</param>
	public static void AddExternFunction(string name, Function4 func, string args="")
	{
		// The default value of args is copied into each calling assembly when that assembly is
		// built. Changing the default here only reaches callers built again afterwards.
		Interpreter_addExternFunction_4(name,PinCallback(name,func),args);
	}
	/// <summary>
	/// Define external script function.
	/// </summary>
	/// <param name="name">Function name.</param>
	/// <param name="func">Function pointer.</param>
	/// <param name="args">Function arguments.</param>
	public static void AddExternFunction(string name, Function5 func, string args="")
	{
		// With this shape, five values arrive as a0 to a4, each built by VariableMarshaler before
		// the handler body runs. The void return leaves nothing for the native caller to read.
		Interpreter_addExternFunction_5(name,PinCallback(name,func),args);
	}
	/// <summary>
	/// Define external script function.
	/// </summary>
	/// <param name="name">Function name.</param>
	/// <param name="func">Function pointer.</param>
	/// <param name="args">Function arguments.</param>
	public static void AddExternFunction(string name, Function6 func, string args="")
	{
		// Six-argument void callbacks land here. Apart from the arity, the body is identical to
		// its neighbours.
		Interpreter_addExternFunction_6(name,PinCallback(name,func),args);
	}
	/// <summary>
	/// Define external script function.
	/// </summary>
	/// <param name="name">Function name.</param>
	/// <param name="func">Function pointer.</param>
	/// <param name="args">Function arguments.</param>
	public static void AddExternFunction(string name, Function7 func, string args="")
	{
		// A handler's parameter count must equal the shape's, because a lambda with seven
		// parameters converts only to a seven-argument delegate.
		Interpreter_addExternFunction_7(name,PinCallback(name,func),args);
	}
	/// <summary>
	/// Define external script function.
	/// </summary>
	/// <param name="name">Function name.</param>
	/// <param name="func">Function pointer.</param>
	/// <param name="args">Function arguments.</param>
	public static void AddExternFunction(string name, Function8 func, string args="")
	{
		// This is the widest void overload. There is no delegate or export for nine or more
		// arguments in any return kind.
		Interpreter_addExternFunction_8(name,PinCallback(name,func),args);
	}
	/// <summary>
	/// Define external script function.
	/// </summary>
	/// <param name="name">Function name.</param>
	/// <param name="func">Function pointer.</param>
	/// <param name="args">Function arguments.</param>
	public static void AddExternFunction(string name, Function0i func, string args="")
	{
		// This is the first int-returning overload. The handler's int result goes straight back to
		// the native caller.
		Interpreter_addExternFunction_0i(name,PinCallback(name,func),args);
	}
	/// <summary>
	/// Define external script function.
	/// </summary>
	/// <param name="name">Function name.</param>
	/// <param name="func">Function pointer.</param>
	/// <param name="args">Function arguments.</param>
	public static void AddExternFunction(string name, Function1i func, string args="")
	{
		// A lambda such as a => 1 converts to the int, float and double one-argument shapes. C#
		// prefers the delegate whose return type equals the lambda's inferred type int, so the
		// call lands here. Constructing the delegate explicitly, for example new
		// Interpreter.Function1d(...), picks another overload.
		Interpreter_addExternFunction_1i(name,PinCallback(name,func),args);
	}
	/// <summary>
	/// Define external script function.
	/// </summary>
	/// <param name="name">Function name.</param>
	/// <param name="func">Function pointer.</param>
	/// <param name="args">Function arguments.</param>
	public static void AddExternFunction(string name, Function2i func, string args="")
	{
		// Registering an int-returning handler under a name used earlier for a void handler
		// replaces that name's handle in _handles. The native registry receives the _2i export
		// call for the same name.
		Interpreter_addExternFunction_2i(name,PinCallback(name,func),args);
	}
	/// <summary>
	/// Define external script function.
	/// </summary>
	/// <param name="name">Function name.</param>
	/// <param name="func">Function pointer.</param>
	/// <param name="args">Function arguments.</param>
	public static void AddExternFunction(string name, Function3i func, string args="")
	{
		Interpreter_addExternFunction_3i(name,PinCallback(name,func),args);
	}
	/// <summary>
	/// Define external script function.
	/// </summary>
	/// <param name="name">Function name.</param>
	/// <param name="func">Function pointer.</param>
	/// <param name="args">Function arguments.</param>
	public static void AddExternFunction(string name, Function4i func, string args="")
	{
		// The int family mirrors the void family one for one, differing only in return type and
		// export suffix.
		Interpreter_addExternFunction_4i(name,PinCallback(name,func),args);
	}
	/// <summary>
	/// Define external script function.
	/// </summary>
	/// <param name="name">Function name.</param>
	/// <param name="func">Function pointer.</param>
	/// <param name="args">Function arguments.</param>
	public static void AddExternFunction(string name, Function5i func, string args="")
	{
		Interpreter_addExternFunction_5i(name,PinCallback(name,func),args);
	}
	/// <summary>
	/// Define external script function.
	/// </summary>
	/// <param name="name">Function name.</param>
	/// <param name="func">Function pointer.</param>
	/// <param name="args">Function arguments.</param>
	public static void AddExternFunction(string name, Function6i func, string args="")
	{
		Interpreter_addExternFunction_6i(name,PinCallback(name,func),args);
	}
	/// <summary>
	/// Define external script function.
	/// </summary>
	/// <param name="name">Function name.</param>
	/// <param name="func">Function pointer.</param>
	/// <param name="args">Function arguments.</param>
	public static void AddExternFunction(string name, Function7i func, string args="")
	{
		Interpreter_addExternFunction_7i(name,PinCallback(name,func),args);
	}
	/// <summary>
	/// Define external script function.
	/// </summary>
	/// <param name="name">Function name.</param>
	/// <param name="func">Function pointer.</param>
	/// <param name="args">Function arguments.</param>
	public static void AddExternFunction(string name, Function8i func, string args="")
	{
		// This is the widest int overload and pairs Function8i with the _8i export.
		Interpreter_addExternFunction_8i(name,PinCallback(name,func),args);
	}
	/// <summary>
	/// Define external script function.
	/// </summary>
	/// <param name="name">Function name.</param>
	/// <param name="func">Function pointer.</param>
	/// <param name="args">Function arguments.</param>
	public static void AddExternFunction(string name, Function0f func, string args="")
	{
		// This is the first float overload. A float result crosses as 32 bits, so precision beyond
		// about seven digits is lost before the native side sees it.
		Interpreter_addExternFunction_0f(name,PinCallback(name,func),args);
	}
	/// <summary>
	/// Define external script function.
	/// </summary>
	/// <param name="name">Function name.</param>
	/// <param name="func">Function pointer.</param>
	/// <param name="args">Function arguments.</param>
	public static void AddExternFunction(string name, Function1f func, string args="")
	{
		// With a lambda such as a => 1.5f, the float overload wins by exact return type. The
		// lambda a => 1.5 has inferred type double, and double does not convert implicitly to
		// float, so it goes to the Function1d overload instead.
		Interpreter_addExternFunction_1f(name,PinCallback(name,func),args);
	}
	/// <summary>
	/// Define external script function.
	/// </summary>
	/// <param name="name">Function name.</param>
	/// <param name="func">Function pointer.</param>
	/// <param name="args">Function arguments.</param>
	public static void AddExternFunction(string name, Function2f func, string args="")
	{
		Interpreter_addExternFunction_2f(name,PinCallback(name,func),args);
	}
	/// <summary>
	/// Define external script function.
	/// </summary>
	/// <param name="name">Function name.</param>
	/// <param name="func">Function pointer.</param>
	/// <param name="args">Function arguments.</param>
	public static void AddExternFunction(string name, Function3f func, string args="")
	{
		Interpreter_addExternFunction_3f(name,PinCallback(name,func),args);
	}
	/// <summary>
	/// Define external script function.
	/// </summary>
	/// <param name="name">Function name.</param>
	/// <param name="func">Function pointer.</param>
	/// <param name="args">Function arguments.</param>
	public static void AddExternFunction(string name, Function4f func, string args="")
	{
		// Four-argument float callbacks land here and pair with the _4f export.
		Interpreter_addExternFunction_4f(name,PinCallback(name,func),args);
	}
	/// <summary>
	/// Define external script function.
	/// </summary>
	/// <param name="name">Function name.</param>
	/// <param name="func">Function pointer.</param>
	/// <param name="args">Function arguments.</param>
	public static void AddExternFunction(string name, Function5f func, string args="")
	{
		Interpreter_addExternFunction_5f(name,PinCallback(name,func),args);
	}
	/// <summary>
	/// Define external script function.
	/// </summary>
	/// <param name="name">Function name.</param>
	/// <param name="func">Function pointer.</param>
	/// <param name="args">Function arguments.</param>
	public static void AddExternFunction(string name, Function6f func, string args="")
	{
		Interpreter_addExternFunction_6f(name,PinCallback(name,func),args);
	}
	/// <summary>
	/// Define external script function.
	/// </summary>
	/// <param name="name">Function name.</param>
	/// <param name="func">Function pointer.</param>
	/// <param name="args">Function arguments.</param>
	public static void AddExternFunction(string name, Function7f func, string args="")
	{
		Interpreter_addExternFunction_7f(name,PinCallback(name,func),args);
	}
	/// <summary>
	/// Define external script function.
	/// </summary>
	/// <param name="name">Function name.</param>
	/// <param name="func">Function pointer.</param>
	/// <param name="args">Function arguments.</param>
	public static void AddExternFunction(string name, Function8f func, string args="")
	{
		// This is the widest float overload, pairing Function8f with _8f.
		Interpreter_addExternFunction_8f(name,PinCallback(name,func),args);
	}
	/// <summary>
	/// Define external script function.
	/// </summary>
	/// <param name="name">Function name.</param>
	/// <param name="func">Function pointer.</param>
	/// <param name="args">Function arguments.</param>
	public static void AddExternFunction(string name, Function0d func, string args="")
	{
		// This is the first double overload. Results keep full 64-bit precision across the call.
		Interpreter_addExternFunction_0d(name,PinCallback(name,func),args);
	}
	/// <summary>
	/// Define external script function.
	/// </summary>
	/// <param name="name">Function name.</param>
	/// <param name="func">Function pointer.</param>
	/// <param name="args">Function arguments.</param>
	public static void AddExternFunction(string name, Function1d func, string args="")
	{
		// For a lambda returning an int expression, the int overload is still preferred, so an
		// int-valued handler reaches this overload only when it is typed as Function1d.
		Interpreter_addExternFunction_1d(name,PinCallback(name,func),args);
	}
	/// <summary>
	/// Define external script function.
	/// </summary>
	/// <param name="name">Function name.</param>
	/// <param name="func">Function pointer.</param>
	/// <param name="args">Function arguments.</param>
	public static void AddExternFunction(string name, Function2d func, string args="")
	{
		Interpreter_addExternFunction_2d(name,PinCallback(name,func),args);
	}
	/// <summary>
	/// Define external script function.
	/// </summary>
	/// <param name="name">Function name.</param>
	/// <param name="func">Function pointer.</param>
	/// <param name="args">Function arguments.</param>
	public static void AddExternFunction(string name, Function3d func, string args="")
	{
		Interpreter_addExternFunction_3d(name,PinCallback(name,func),args);
	}
	/// <summary>
	/// Define external script function.
	/// </summary>
	/// <param name="name">Function name.</param>
	/// <param name="func">Function pointer.</param>
	/// <param name="args">Function arguments.</param>
	public static void AddExternFunction(string name, Function4d func, string args="")
	{
		// Four-argument double callbacks pair with the _4d export.
		Interpreter_addExternFunction_4d(name,PinCallback(name,func),args);
	}
	/// <summary>
	/// Define external script function.
	/// </summary>
	/// <param name="name">Function name.</param>
	/// <param name="func">Function pointer.</param>
	/// <param name="args">Function arguments.</param>
	public static void AddExternFunction(string name, Function5d func, string args="")
	{
		Interpreter_addExternFunction_5d(name,PinCallback(name,func),args);
	}
	/// <summary>
	/// Define external script function.
	/// </summary>
	/// <param name="name">Function name.</param>
	/// <param name="func">Function pointer.</param>
	/// <param name="args">Function arguments.</param>
	public static void AddExternFunction(string name, Function6d func, string args="")
	{
		Interpreter_addExternFunction_6d(name,PinCallback(name,func),args);
	}
	/// <summary>
	/// Define external script function.
	/// </summary>
	/// <param name="name">Function name.</param>
	/// <param name="func">Function pointer.</param>
	/// <param name="args">Function arguments.</param>
	public static void AddExternFunction(string name, Function7d func, string args="")
	{
		Interpreter_addExternFunction_7d(name,PinCallback(name,func),args);
	}
	/// <summary>
	/// Define external script function.
	/// </summary>
	/// <param name="name">Function name.</param>
	/// <param name="func">Function pointer.</param>
	/// <param name="args">Function arguments.</param>
	public static void AddExternFunction(string name, Function8d func, string args="")
	{
		// This is the widest double overload, pairing Function8d with _8d.
		Interpreter_addExternFunction_8d(name,PinCallback(name,func),args);
	}
	/// <summary>
	/// Define external script function.
	/// </summary>
	/// <param name="name">Function name.</param>
	/// <param name="func">Function pointer.</param>
	/// <param name="args">Function arguments.</param>
	public static void AddExternFunction(string name, Function0s func, string args="")
	{
		// This is the first string overload. The string the handler returns is converted by the
		// string marshaler on its way back, not by this method.
		Interpreter_addExternFunction_0s(name,PinCallback(name,func),args);
	}
	/// <summary>
	/// Define external script function.
	/// </summary>
	/// <param name="name">Function name.</param>
	/// <param name="func">Function pointer.</param>
	/// <param name="args">Function arguments.</param>
	public static void AddExternFunction(string name, Function1s func, string args="")
	{
		// The argument is marshaled as a Variable while the result is marshaled as a string, so
		// both custom marshaler types must resolve for this shape to work.
		Interpreter_addExternFunction_1s(name,PinCallback(name,func),args);
	}
	/// <summary>
	/// Define external script function.
	/// </summary>
	/// <param name="name">Function name.</param>
	/// <param name="func">Function pointer.</param>
	/// <param name="args">Function arguments.</param>
	public static void AddExternFunction(string name, Function2s func, string args="")
	{
		Interpreter_addExternFunction_2s(name,PinCallback(name,func),args);
	}
	/// <summary>
	/// Define external script function.
	/// </summary>
	/// <param name="name">Function name.</param>
	/// <param name="func">Function pointer.</param>
	/// <param name="args">Function arguments.</param>
	public static void AddExternFunction(string name, Function3s func, string args="")
	{
		Interpreter_addExternFunction_3s(name,PinCallback(name,func),args);
	}
	/// <summary>
	/// Define external script function.
	/// </summary>
	/// <param name="name">Function name.</param>
	/// <param name="func">Function pointer.</param>
	/// <param name="args">Function arguments.</param>
	public static void AddExternFunction(string name, Function4s func, string args="")
	{
		// Four-argument string callbacks pair with the _4s export.
		Interpreter_addExternFunction_4s(name,PinCallback(name,func),args);
	}
	/// <summary>
	/// Define external script function.
	/// </summary>
	/// <param name="name">Function name.</param>
	/// <param name="func">Function pointer.</param>
	/// <param name="args">Function arguments.</param>
	public static void AddExternFunction(string name, Function5s func, string args="")
	{
		Interpreter_addExternFunction_5s(name,PinCallback(name,func),args);
	}
	/// <summary>
	/// Define external script function.
	/// </summary>
	/// <param name="name">Function name.</param>
	/// <param name="func">Function pointer.</param>
	/// <param name="args">Function arguments.</param>
	public static void AddExternFunction(string name, Function6s func, string args="")
	{
		Interpreter_addExternFunction_6s(name,PinCallback(name,func),args);
	}
	/// <summary>
	/// Define external script function.
	/// </summary>
	/// <param name="name">Function name.</param>
	/// <param name="func">Function pointer.</param>
	/// <param name="args">Function arguments.</param>
	public static void AddExternFunction(string name, Function7s func, string args="")
	{
		Interpreter_addExternFunction_7s(name,PinCallback(name,func),args);
	}
	/// <summary>
	/// Define external script function.
	/// </summary>
	/// <param name="name">Function name.</param>
	/// <param name="func">Function pointer.</param>
	/// <param name="args">Function arguments.</param>
	public static void AddExternFunction(string name, Function8s func, string args="")
	{
		// This is the widest string overload, pairing Function8s with _8s.
		Interpreter_addExternFunction_8s(name,PinCallback(name,func),args);
	}
	/// <summary>
	/// Define external script function.
	/// </summary>
	/// <param name="name">Function name.</param>
	/// <param name="func">Function pointer.</param>
	/// <param name="args">Function arguments.</param>
	public static void AddExternFunction(string name, Function0v func, string args="")
	{
		// This is the first Variable overload. The handler's returned Variable is converted back
		// by the same marshaler type that builds arguments.
		Interpreter_addExternFunction_0v(name,PinCallback(name,func),args);
	}
	/// <summary>
	/// Define external script function.
	/// </summary>
	/// <param name="name">Function name.</param>
	/// <param name="func">Function pointer.</param>
	/// <param name="args">Function arguments.</param>
	public static void AddExternFunction(string name, Function1v func, string args="")
	{
		// A handler may return one of its own arguments. The marshaler then converts that same
		// object back as the result.
		Interpreter_addExternFunction_1v(name,PinCallback(name,func),args);
	}
	/// <summary>
	/// Define external script function.
	/// </summary>
	/// <param name="name">Function name.</param>
	/// <param name="func">Function pointer.</param>
	/// <param name="args">Function arguments.</param>
	public static void AddExternFunction(string name, Function2v func, string args="")
	{
		Interpreter_addExternFunction_2v(name,PinCallback(name,func),args);
	}
	/// <summary>
	/// Define external script function.
	/// </summary>
	/// <param name="name">Function name.</param>
	/// <param name="func">Function pointer.</param>
	/// <param name="args">Function arguments.</param>
	public static void AddExternFunction(string name, Function3v func, string args="")
	{
		Interpreter_addExternFunction_3v(name,PinCallback(name,func),args);
	}
	/// <summary>
	/// Define external script function.
	/// </summary>
	/// <param name="name">Function name.</param>
	/// <param name="func">Function pointer.</param>
	/// <param name="args">Function arguments.</param>
	public static void AddExternFunction(string name, Function4v func, string args="")
	{
		// Four-argument Variable callbacks pair with the _4v export.
		Interpreter_addExternFunction_4v(name,PinCallback(name,func),args);
	}
	/// <summary>
	/// Define external script function.
	/// </summary>
	/// <param name="name">Function name.</param>
	/// <param name="func">Function pointer.</param>
	/// <param name="args">Function arguments.</param>
	public static void AddExternFunction(string name, Function5v func, string args="")
	{
		Interpreter_addExternFunction_5v(name,PinCallback(name,func),args);
	}
	/// <summary>
	/// Define external script function.
	/// </summary>
	/// <param name="name">Function name.</param>
	/// <param name="func">Function pointer.</param>
	/// <param name="args">Function arguments.</param>
	public static void AddExternFunction(string name, Function6v func, string args="")
	{
		Interpreter_addExternFunction_6v(name,PinCallback(name,func),args);
	}
	/// <summary>
	/// Define external script function.
	/// </summary>
	/// <param name="name">Function name.</param>
	/// <param name="func">Function pointer.</param>
	/// <param name="args">Function arguments.</param>
	public static void AddExternFunction(string name, Function7v func, string args="")
	{
		Interpreter_addExternFunction_7v(name,PinCallback(name,func),args);
	}
	/// <summary>
	/// Define external script function.
	/// </summary>
	/// <param name="name">Function name.</param>
	/// <param name="func">Function pointer.</param>
	/// <param name="args">Function arguments.</param>
	public static void AddExternFunction(string name, Function8v func, string args="")
	{
		// This is the last overload. There are nine arities from zero to eight times six return
		// kinds, and each overload differs only in its delegate type and export suffix.
		Interpreter_addExternFunction_8v(name,PinCallback(name,func),args);
	}
	
	/// <summary>
	/// Undefine external script function.
	/// </summary>
	/// <param name="name">Function name.</param>
	public static void RemoveExternFunction(string name)
	{
		// The handle is freed first, so the delegate becomes collectable during this method. A
		// null name throws here before the native call. A name with no entry in _handles skips the
		// freeing and still reaches the native removal.
		UnpinCallback(name);
		// Removal takes only the name, with no arity or return suffix, so it covers whichever of
		// the 54 kinds was last registered under that name.
		Interpreter_removeExternFunction(name);
	}
}
}
