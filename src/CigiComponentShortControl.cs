/*
 * Wraps a native Component Short Control packet as a read-only managed object, with the same ID,
 * class and state fields as the full component control but only two data words. The internal
 * constructor keeps the given pointer in self and gives the base class the host-packet pointer
 * that the native side returns for it. Every property reaches its field through a protected
 * Internal method and one imported native call, with no caching. Equality works on the native
 * handle, so several wrappers of one packet are interchangeable.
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
				/// Class implements the interface to manage the Component Short Control packet. It contains properties to control properties of selected components (such as a cockpit gauge), when used in conjunction with the component control packet, but with limited capacity of the data fields.
				/// </summary>
				public class CigiComponentShortControl : CigiHostPacket
				{
					/// <summary>
					/// The pointer is paired with this wrapper so that the wrapper is not collected
					/// while a native call that received the HandleRef is still running.
					/// </summary>
					internal HandleRef self;
					[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
					internal static extern IntPtr CIGIConnector_CigiComponentShortControl_getCigiHostPacket(IntPtr ptr);
					[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
					internal static extern int CIGIConnector_CigiComponentShortControl_getInstanceID(HandleRef self);
					[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
					internal static extern int CIGIConnector_CigiComponentShortControl_getComponentID(HandleRef self);
					[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
					internal static extern int CIGIConnector_CigiComponentShortControl_getComponentClass(HandleRef self);
					[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
					internal static extern int CIGIConnector_CigiComponentShortControl_getComponentState(HandleRef self);
					[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
					internal static extern uint CIGIConnector_CigiComponentShortControl_getData1(HandleRef self);
					[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
					internal static extern uint CIGIConnector_CigiComponentShortControl_getData2(HandleRef self);


					/// <summary>
					/// The host-packet pointer is obtained first for the base constructor; self is
					/// then set to the pointer the caller passed.
					/// </summary>
					internal CigiComponentShortControl(IntPtr ptr) : base(CIGIConnector_CigiComponentShortControl_getCigiHostPacket(ptr))
					{
						self = new HandleRef(this, ptr);
					}



					internal static HandleRef GetSelf(CigiComponentShortControl obj)
					{
										// A null wrapper is replaced by the base class's
										// empty_self, so the result can always be passed on as a
										// handle.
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
														// Reports on self's pointer only, not on the base
														// class's host-packet pointer.
														return self.Handle == IntPtr.Zero;
						}
					}
					/// <summary>
					/// Casting to object prevents a recursive operator call; a null left side
					/// equals only a null right side, and otherwise Equals compares handles.
					/// </summary>
					public static bool operator ==(CigiComponentShortControl left, CigiComponentShortControl right)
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



					public static bool operator !=(CigiComponentShortControl left, CigiComponentShortControl right)
					{
						return !(left == right);
					}

					/// <summary>
					/// Null converts to false at once; otherwise IsValidPtr from the base class
					/// decides.
					/// </summary>
					public static implicit operator bool(CigiComponentShortControl obj)
					{
						return obj != null && obj.IsValidPtr;
					}

					/// <exclude />
					public bool Equals(CigiComponentShortControl other) 
					{
						if ((object)other == null)
						    return false;
					    // Wrappers built from the same ptr are equal even though they are
					    // different objects.
					    return self.Handle == other.self.Handle;
					}
					/// <exclude />
					public override bool Equals(object obj)
					{
					   // Arguments of another type cast to null and compare as unequal.
					   return Equals(obj as CigiComponentShortControl);
					}
					public override int GetHashCode()
					{
						// Hashes only the handle, matching what Equals compares.
						return self.Handle.GetHashCode();
					}


					protected int InternalGetInstanceID()
					{
						return CIGIConnector_CigiComponentShortControl_getInstanceID(self);
					}
					public int InstanceID { get =>InternalGetInstanceID();}

					protected int InternalGetComponentID()
					{
						return CIGIConnector_CigiComponentShortControl_getComponentID(self);
					}
					public int ComponentID { get =>InternalGetComponentID();}

					protected int InternalGetComponentClass()
					{
						return CIGIConnector_CigiComponentShortControl_getComponentClass(self);
					}
					public int ComponentClass { get =>InternalGetComponentClass();}

					protected int InternalGetComponentState()
					{
						return CIGIConnector_CigiComponentShortControl_getComponentState(self);
					}
					public int ComponentState { get =>InternalGetComponentState();}

					protected uint InternalGetData1()
					{
						return CIGIConnector_CigiComponentShortControl_getData1(self);
					}
					/// <summary>
					/// Data values come back as unsigned 32-bit words; nothing in this class
					/// interprets them.
					/// </summary>
					public uint Data1 { get =>InternalGetData1();}

					protected uint InternalGetData2()
					{
						return CIGIConnector_CigiComponentShortControl_getData2(self);
					}
					public uint Data2 { get =>InternalGetData2();}
				}
			}
		}
	}
}
