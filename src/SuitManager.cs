/*
 * Wraps a native suit-manager object held in a HandleRef, so managed code can look up suits,
 * compare managers and register connect and disconnect callbacks. Instances come only from an
 * existing native pointer through the internal constructor. Every public call passes the stored
 * handle as the first argument to a cdecl export. Equality and hashing use just the native
 * address. Callback registration keeps the delegate reachable with a GCHandle and gives native
 * code the function pointer and that handle, getting back an id for later removal.
 */
using System;
using System.Runtime.InteropServices;

namespace Dravorix
{
	namespace Plugins
	{
		namespace TeslaSuit
		{
			public unsafe partial class SuitManager
			{
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "TeslaSuit_SuitManager_getSuit")]
				internal static extern IntPtr TeslaSuit_SuitManager_getSuit(HandleRef self, SuitManager.SUIT_NUM num);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "TeslaSuit_SuitManager_getSuitByID")]
				internal static extern IntPtr TeslaSuit_SuitManager_getSuitByID(HandleRef self, ulong id);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "SuitManager_addCallback0")]
				internal static extern IntPtr SuitManager_addCallback0(HandleRef self, SuitManager.CALLBACK_INDEX callback, IntPtr func, IntPtr handle);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "SuitManager_addCallback1")]
				internal static extern IntPtr SuitManager_addCallback1(HandleRef self, SuitManager.CALLBACK_INDEX callback, IntPtr func, IntPtr handle);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "SuitManager_removeCallback")]
				[return: MarshalAs(UnmanagedType.U1)]
				internal static extern bool SuitManager_removeCallback(HandleRef self, SuitManager.CALLBACK_INDEX callback, IntPtr id);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "SuitManager_clearCallbacks")]
				internal static extern void SuitManager_clearCallbacks(HandleRef self, SuitManager.CALLBACK_INDEX callback);
				
				/// <summary>
				/// A HandleRef keeps this wrapper from being collected while a P/Invoke call that
				/// receives it is still running.
				/// </summary>
				internal HandleRef self;
				internal SuitManager(IntPtr ptr) { self = new HandleRef(this, ptr); }
				/// <summary>
				/// empty_self is never assigned here, so it stays the default HandleRef with a zero
				/// handle; a null wrapper therefore gives a null native pointer instead of
				/// throwing.
				/// </summary>
				internal static HandleRef GetSelf(SuitManager obj) { return obj != null ? obj.self : empty_self; }
				internal static HandleRef empty_self;
				
				public virtual IntPtr GetPtr() { return self.Handle; }
				public virtual bool IsNullPtr { get { return self.Handle == IntPtr.Zero; } }
				public virtual bool IsValidPtr { get { return self.Handle != IntPtr.Zero; } }
				
				/// <summary>
				/// Casting to object keeps this operator from calling itself. Null equals null,
				/// null never equals a wrapper, and otherwise Equals compares handles.
				/// </summary>
				public static bool operator==(SuitManager left, SuitManager right) { if ((object)left == null) { if ((object)right == null) return true; else return false; } else return left.Equals(right); }
				public static bool operator!=(SuitManager left, SuitManager right) { return !(left == right); }
				/// <summary>
				/// Lets a manager be tested with if, which is false both for a null reference and
				/// for a wrapper over a zero pointer.
				/// </summary>
				public static implicit operator bool(SuitManager obj) { return obj != null && obj.IsValidPtr; }
				
				public bool Equals(SuitManager other) { if ((object)other == null) return false; else return self.Handle == other.self.Handle; }
				public override bool Equals(object obj) { return Equals(obj as SuitManager); }
				/// <summary>
				/// Hashes the native handle, matching the handle-only comparison in Equals.
				/// </summary>
				public override int GetHashCode() { return self.Handle.GetHashCode(); }
				
				public enum CALLBACK_INDEX
				{
					CONNECTED = 0,
					DISCONNECTED = 1,
					NUM_CALLBACKS = 2,
				}
				
				/// <summary>
				/// Slots are zero-based, from SUIT_1 = 0 to SUIT_8 = 7; MAX_SUITS = 8 is the slot
				/// count, not a slot.
				/// </summary>
				public enum SUIT_NUM
				{
					SUIT_1 = 0,
					SUIT_2 = 1,
					SUIT_3 = 2,
					SUIT_4 = 3,
					SUIT_5 = 4,
					SUIT_6 = 5,
					SUIT_7 = 6,
					SUIT_8 = 7,
					MAX_SUITS = 8,
				}
				
				[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
				public delegate void Callback0Delegate(ulong arg1);
				[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
				public delegate void Callback1Delegate(ulong arg1);
				public Suit GetSuit(SuitManager.SUIT_NUM num) { IntPtr ptr = TeslaSuit_SuitManager_getSuit(self, num); return ptr == IntPtr.Zero ? null : new Suit(ptr); }
				/// <summary>
				/// A null delegate returns IntPtr.Zero without calling native code. The GCHandle
				/// roots the delegate so its function pointer stays valid while native code holds
				/// it. A zero result means registration failed and the handle is freed at once; any
				/// other result is the id RemoveCallback takes.
				/// </summary>
				public IntPtr AddCallback(SuitManager.CALLBACK_INDEX callback, SuitManager.Callback0Delegate func) { if (func == null) return IntPtr.Zero; GCHandle h = GCHandle.Alloc(func); IntPtr result = SuitManager_addCallback0(self, callback, Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(h)); if (result == IntPtr.Zero) h.Free(); return result; }
				/// <summary>
				/// Same steps as the overload above through the second export; the delegate type
				/// picks the overload, since both delegates share one signature.
				/// </summary>
				public IntPtr AddCallback(SuitManager.CALLBACK_INDEX callback, SuitManager.Callback1Delegate func) { if (func == null) return IntPtr.Zero; GCHandle h = GCHandle.Alloc(func); IntPtr result = SuitManager_addCallback1(self, callback, Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(h)); if (result == IntPtr.Zero) h.Free(); return result; }
				public bool RemoveCallback(SuitManager.CALLBACK_INDEX callback, IntPtr id) { return SuitManager_removeCallback(self, callback, id); }
				public void ClearCallbacks(SuitManager.CALLBACK_INDEX callback) { SuitManager_clearCallbacks(self, callback); }
			}
		}
	}
}
