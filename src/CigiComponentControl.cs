/*
 * Gives managed code read-only access to a native Component Control packet, whose fields are an
 * instance ID, a component ID, class and state, plus six data words. The internal constructor
 * stores the given pointer in self and initializes the base class with the host-packet pointer
 * returned by the native side for that pointer. Each property getter forwards to one imported
 * native function through a protected Internal method, with no caching between calls. Equality and
 * the bool conversion compare or check the native handle rather than the managed instance.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security;

namespace Dravorix
{
	namespace Plugins
	{
		namespace IG
		{
			namespace CIGI
			{
				/// <summary>
				/// Class implements the interface to manage the Component Control packet. It contains properties to control properties of selected components (such as a cockpit gauge), when used in conjunction with the component control packet.
				/// </summary>
				public class CigiComponentControl : CigiHostPacket
				{
					/// <summary>
					/// Holds the packet pointer and this wrapper together; because the imports
					/// receive a HandleRef, the wrapper stays alive until each native call has
					/// returned.
					/// </summary>
					internal HandleRef self;
					[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
					internal static extern IntPtr CIGIConnector_CigiComponentControl_getCigiHostPacket(IntPtr ptr);
					[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
					internal static extern int CIGIConnector_CigiComponentControl_getInstanceID(HandleRef self);
					[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
					internal static extern int CIGIConnector_CigiComponentControl_getComponentID(HandleRef self);
					[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
					internal static extern int CIGIConnector_CigiComponentControl_getComponentClass(HandleRef self);
					[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
					internal static extern int CIGIConnector_CigiComponentControl_getComponentState(HandleRef self);
					/// <summary>
					/// The six data getters return unsigned 32-bit words; nothing in this class
					/// converts them to other types.
					/// </summary>
					[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
					internal static extern uint CIGIConnector_CigiComponentControl_getData1(HandleRef self);
					[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
					internal static extern uint CIGIConnector_CigiComponentControl_getData2(HandleRef self);
					[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
					internal static extern uint CIGIConnector_CigiComponentControl_getData3(HandleRef self);
					[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
					internal static extern uint CIGIConnector_CigiComponentControl_getData4(HandleRef self);
					[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
					internal static extern uint CIGIConnector_CigiComponentControl_getData5(HandleRef self);
					[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
					internal static extern uint CIGIConnector_CigiComponentControl_getData6(HandleRef self);


					/// <summary>
					/// The host-packet conversion runs before the base constructor, so the base
					/// class is initialized with that pointer while self keeps the original.
					/// </summary>
					internal CigiComponentControl(IntPtr ptr) : base(CIGIConnector_CigiComponentControl_getCigiHostPacket(ptr))
					{
						self = new HandleRef(this, ptr);
					}



					internal static HandleRef GetSelf(CigiComponentControl obj)
					{
										// For a null wrapper this returns the base class's
										// empty_self, so native calls still receive a handle.
										return obj == null ? empty_self : obj.self;
					}


					public override System.IntPtr GetPtr()
					{
						return self.Handle;
					}



					public override bool IsNullPtr
					{
						get
						{
														// Checks the pointer in self only, not the one given
														// to the base class.
														return self.Handle == IntPtr.Zero;
						}
					}
					/// <summary>
					/// Object casts keep this from calling itself; two nulls are equal, a null and
					/// a non-null are not, and two non-null wrappers are equal when Equals finds
					/// the same handle.
					/// </summary>
					public static bool operator ==(CigiComponentControl left, CigiComponentControl right)
					{
						if ((object)left == null)
						{
							if ((object)right == null)
								return true;
							else
								return false;
						}
						else
							return left.Equals(right);
					}



					public static bool operator !=(CigiComponentControl left, CigiComponentControl right)
					{
						return !(left == right);
					}

					/// <summary>
					/// A null reference converts to false without reading IsValidPtr, which comes
					/// from the base class.
					/// </summary>
					public static implicit operator bool(CigiComponentControl obj)
					{
						return obj != null && obj.IsValidPtr;
					}

					/// <exclude />
					public bool Equals(CigiComponentControl other) 
					{
						if ((object)other == null)
						    return false;
					    // Handle equality, not reference equality: separate wrappers created from
					    // one ptr count as equal.
					    return self.Handle == other.self.Handle;
					}
					/// <exclude />
					public override bool Equals(object obj)
					{
					   // An argument of any other type becomes null through the as cast and
					   // compares as unequal.
					   return Equals(obj as CigiComponentControl);
					}
					public override int GetHashCode()
					{
						// Hashes only the native handle, in step with Equals, so wrappers around
						// the same packet can serve as the same dictionary key.
						return self.Handle.GetHashCode();
					}


					/// <summary>
					/// Each of these protected getters makes one native call and hands back its
					/// result unchanged.
					/// </summary>
					protected int InternalGetInstanceID()
					{
						return CIGIConnector_CigiComponentControl_getInstanceID(self);
					}
					public int InstanceID { get =>InternalGetInstanceID();}

					protected int InternalGetComponentID()
					{
						return CIGIConnector_CigiComponentControl_getComponentID(self);
					}
					public int ComponentID { get =>InternalGetComponentID();}

					protected int InternalGetComponentClass()
					{
						return CIGIConnector_CigiComponentControl_getComponentClass(self);
					}
					/// <summary>
					/// Class and state are plain integers from native code; any meaning is up to
					/// the caller.
					/// </summary>
					public int ComponentClass { get =>InternalGetComponentClass();}

					protected int InternalGetComponentState()
					{
						return CIGIConnector_CigiComponentControl_getComponentState(self);
					}
					public int ComponentState { get =>InternalGetComponentState();}

					protected uint InternalGetData1()
					{
						return CIGIConnector_CigiComponentControl_getData1(self);
					}
					/// <summary>
					/// Read anew on each access, so two reads in a row make two native calls.
					/// </summary>
					public uint Data1 { get =>InternalGetData1();}

					protected uint InternalGetData2()
					{
						return CIGIConnector_CigiComponentControl_getData2(self);
					}
					public uint Data2 { get =>InternalGetData2();}

					protected uint InternalGetData3()
					{
						return CIGIConnector_CigiComponentControl_getData3(self);
					}
					public uint Data3 { get =>InternalGetData3();}

					protected uint InternalGetData4()
					{
						return CIGIConnector_CigiComponentControl_getData4(self);
					}
					public uint Data4 { get =>InternalGetData4();}

					protected uint InternalGetData5()
					{
						return CIGIConnector_CigiComponentControl_getData5(self);
					}
					public uint Data5 { get =>InternalGetData5();}

					protected uint InternalGetData6()
					{
						return CIGIConnector_CigiComponentControl_getData6(self);
					}
					/// <summary>
					/// This is the last of the six data words; the short-control packet exposes
					/// only the first two.
					/// </summary>
					public uint Data6 { get =>InternalGetData6();}
				}
			}
		}
	}
}
