/*
 * Exposes a native Articulated Part Short Control packet through read-only properties that each
 * forward to the native wrapper library. The internal constructor keeps the packet pointer in self
 * and gives the base class the host-packet pointer that the native side derives from it. Fields
 * come in numbered pairs, PartID, PartEnabled, Select and DOF for slots 1 and 2, and every member
 * of every pair has its own native getter. Equality and hashing use the stored handle, so wrappers
 * around one native packet compare as equal and hash alike.
 */
using System;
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
				/// Class implements the interface to manage the Articulated Part Short Control packet. It contains properties to apply one or two translation and rotation transformations to articulated entities and parts, but with limited capacity of the second part.
				/// </summary>
				public class CigiArticulatedShortControl : CigiHostPacket
				{
					/// <summary>
					/// Holds the packet pointer together with this wrapper; handing the HandleRef
					/// to the imports keeps the wrapper reachable until each native call returns.
					/// </summary>
					internal HandleRef self;
					[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
					internal static extern IntPtr CIGIConnector_CigiArticulatedShortControl_getCigiHostPacket(IntPtr ptr);
					[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
					internal static extern int CIGIConnector_CigiArticulatedShortControl_getEntityID(HandleRef self);
					[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
					internal static extern int CIGIConnector_CigiArticulatedShortControl_getPartID1(HandleRef self);
					[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
					internal static extern int CIGIConnector_CigiArticulatedShortControl_getPartID2(HandleRef self);
					[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
					internal static extern int CIGIConnector_CigiArticulatedShortControl_getPartEnabled1(HandleRef self);
					[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
					internal static extern int CIGIConnector_CigiArticulatedShortControl_getPartEnabled2(HandleRef self);
					[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
					internal static extern int CIGIConnector_CigiArticulatedShortControl_getSelect1(HandleRef self);
					[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
					internal static extern int CIGIConnector_CigiArticulatedShortControl_getSelect2(HandleRef self);
					[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
					internal static extern float CIGIConnector_CigiArticulatedShortControl_getDOF1(HandleRef self);
					/// <summary>
					/// Unlike the vector getters of the full articulated control, each
					/// degree-of-freedom value here is a single float returned directly.
					/// </summary>
					[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
					internal static extern float CIGIConnector_CigiArticulatedShortControl_getDOF2(HandleRef self);


					/// <summary>
					/// The pointer is converted before anything else, because the base constructor
					/// needs the host-packet view; self is filled in afterwards with the original
					/// pointer.
					/// </summary>
					internal CigiArticulatedShortControl(IntPtr ptr) : base(CIGIConnector_CigiArticulatedShortControl_getCigiHostPacket(ptr))
					{
						self = new HandleRef(this, ptr);
					}



					internal static HandleRef GetSelf(CigiArticulatedShortControl obj)
					{
										// A null wrapper maps to the base class's empty_self, so
										// callers that pass handles to native code need no
										// separate null check.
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
														// Looks only at self's pointer; the host-packet
														// pointer held by the base class is not checked
														// here.
														return self.Handle == IntPtr.Zero;
						}
					}
					/// <summary>
					/// Comparing through object casts avoids re-entering this operator; both null
					/// gives true, one null gives false, and otherwise Equals compares handles.
					/// </summary>
					public static bool operator ==(CigiArticulatedShortControl left, CigiArticulatedShortControl right)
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



					public static bool operator !=(CigiArticulatedShortControl left, CigiArticulatedShortControl right)
					{
						return !(left == right);
					}

					/// <summary>
					/// Null short-circuits to false; otherwise the result depends on IsValidPtr,
					/// which comes from the base class.
					/// </summary>
					public static implicit operator bool(CigiArticulatedShortControl obj)
					{
						return obj != null && obj.IsValidPtr;
					}

					/// <exclude />
					public bool Equals(CigiArticulatedShortControl other) 
					{
						if ((object)other == null)
						    return false;
					    // Two distinct wrappers created from the same ptr are equal here, because
					    // only the handles are compared.
					    return self.Handle == other.self.Handle;
					}
					/// <exclude />
					public override bool Equals(object obj)
					{
					   // Objects of any other type cast to null and therefore compare as unequal.
					   return Equals(obj as CigiArticulatedShortControl);
					}
					public override int GetHashCode()
					{
						// Consistent with Equals: wrappers with the same handle yield the same
						// hash code.
						return self.Handle.GetHashCode();
					}


					protected int InternalGetEntityID()
					{
						return CIGIConnector_CigiArticulatedShortControl_getEntityID(self);
					}
					public int EntityID { get =>InternalGetEntityID();}

					protected int InternalGetPartID1()
					{
						return CIGIConnector_CigiArticulatedShortControl_getPartID1(self);
					}
					/// <summary>
					/// Slot 2 has its own getter, so reading both slots costs one native call per
					/// property.
					/// </summary>
					public int PartID1 { get =>InternalGetPartID1();}

					protected int InternalGetPartID2()
					{
						return CIGIConnector_CigiArticulatedShortControl_getPartID2(self);
					}
					public int PartID2 { get =>InternalGetPartID2();}

					protected int InternalGetPartEnabled1()
					{
						return CIGIConnector_CigiArticulatedShortControl_getPartEnabled1(self);
					}
					public int PartEnabled1 { get =>InternalGetPartEnabled1();}

					protected int InternalGetPartEnabled2()
					{
						return CIGIConnector_CigiArticulatedShortControl_getPartEnabled2(self);
					}
					public int PartEnabled2 { get =>InternalGetPartEnabled2();}

					protected int InternalGetSelect1()
					{
						return CIGIConnector_CigiArticulatedShortControl_getSelect1(self);
					}
					/// <summary>
					/// Returned as the raw integer from native code; no mapping to named choices
					/// happens here.
					/// </summary>
					public int Select1 { get =>InternalGetSelect1();}

					protected int InternalGetSelect2()
					{
						return CIGIConnector_CigiArticulatedShortControl_getSelect2(self);
					}
					public int Select2 { get =>InternalGetSelect2();}

					protected float InternalGetDOF1()
					{
						return CIGIConnector_CigiArticulatedShortControl_getDOF1(self);
					}
					/// <summary>
					/// Each read is a separate native call; nothing is cached on the managed side.
					/// </summary>
					public float DOF1 { get =>InternalGetDOF1();}

					protected float InternalGetDOF2()
					{
						return CIGIConnector_CigiArticulatedShortControl_getDOF2(self);
					}
					public float DOF2 { get =>InternalGetDOF2();}
				}
			}
		}
	}
}
