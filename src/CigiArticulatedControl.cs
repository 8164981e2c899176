/*
 * Exposes a native Articulated Part Control packet as a read-only managed object, with each
 * property calling into the native wrapper library. The internal constructor keeps the given
 * pointer in self and gives the base class the host-packet pointer that the native side returns
 * for the same packet. Equality, hashing and the bool conversion all work on that stored handle,
 * so separate wrappers around one native packet behave as the same value. No field is cached, so
 * each property read is a fresh native call.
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
				/// Class implements the interface to manage the Articulated Part Control packet. It contains properties to apply translation and rotation transformations to articulated entities and parts.
				/// </summary>
				public class CigiArticulatedControl : CigiHostPacket
				{
					/// <summary>
					/// Pairs the native pointer with this wrapper, so the wrapper cannot be
					/// garbage-collected while an imported function that received this HandleRef is
					/// still running.
					/// </summary>
					internal HandleRef self;
					/// <summary>
					/// Every import below uses the same native library and cdecl convention; scalar
					/// fields come back as return values, and vector fields are written into an out
					/// parameter.
					/// </summary>
					[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
					internal static extern IntPtr CIGIConnector_CigiArticulatedControl_getCigiHostPacket(IntPtr ptr);
					[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
					internal static extern int CIGIConnector_CigiArticulatedControl_getEntityID(HandleRef self);
					[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
					internal static extern int CIGIConnector_CigiArticulatedControl_getPartID(HandleRef self);
					[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
					internal static extern int CIGIConnector_CigiArticulatedControl_getPartEnabled(HandleRef self);
					[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
					internal static extern void CIGIConnector_CigiArticulatedControl_getOffsetEnabled(HandleRef self, out ivec3 ret);
					[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
					internal static extern void CIGIConnector_CigiArticulatedControl_getRotationEnabled(HandleRef self, out ivec3 ret);
					[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
					internal static extern void CIGIConnector_CigiArticulatedControl_getOffset(HandleRef self, out vec3 ret);
					[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
					internal static extern void CIGIConnector_CigiArticulatedControl_getRotation(HandleRef self, out vec3 ret);


					/// <summary>
					/// ptr must refer to a live native packet; it is converted to its host-packet
					/// view for the base constructor, which the language runs before self is
					/// assigned below.
					/// </summary>
					internal CigiArticulatedControl(IntPtr ptr) : base(CIGIConnector_CigiArticulatedControl_getCigiHostPacket(ptr))
					{
						self = new HandleRef(this, ptr);
					}



					internal static HandleRef GetSelf(CigiArticulatedControl obj)
					{
										// Gives static callers a handle even for a null wrapper by
										// falling back to empty_self from the base class, instead
										// of dereferencing null.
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
														// Tests only the pointer held in self, not the
														// host-packet pointer given to the base class.
														return self.Handle == IntPtr.Zero;
						}
					}
					/// <summary>
					/// The object casts skip this overload, so the check cannot recurse; null
					/// equals only null, and a non-null left side defers to Equals, which returns
					/// false for a null right side.
					/// </summary>
					public static bool operator ==(CigiArticulatedControl left, CigiArticulatedControl right)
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



					public static bool operator !=(CigiArticulatedControl left, CigiArticulatedControl right)
					{
						return !(left == right);
					}

					/// <summary>
					/// Allows if (packet) tests; a null reference yields false before IsValidPtr
					/// from the base class is consulted.
					/// </summary>
					public static implicit operator bool(CigiArticulatedControl obj)
					{
						return obj != null && obj.IsValidPtr;
					}

					/// <exclude />
					public bool Equals(CigiArticulatedControl other) 
					{
						if ((object)other == null)
						    return false;
					    // Compares native handles, not wrapper instances: two wrappers built from
					    // the same ptr are equal.
					    return self.Handle == other.self.Handle;
					}
					/// <exclude />
					public override bool Equals(object obj)
					{
					   // The as cast yields null for any other type, so those comparisons return
					   // false.
					   return Equals(obj as CigiArticulatedControl);
					}
					public override int GetHashCode()
					{
						// Built from the handle alone so that equal wrappers produce equal hash
						// codes.
						return self.Handle.GetHashCode();
					}


					protected int InternalGetEntityID()
					{
						return CIGIConnector_CigiArticulatedControl_getEntityID(self);
					}
					public int EntityID { get =>InternalGetEntityID();}

					protected int InternalGetPartID()
					{
						return CIGIConnector_CigiArticulatedControl_getPartID(self);
					}
					public int PartID { get =>InternalGetPartID();}

					protected int InternalGetPartEnabled()
					{
						return CIGIConnector_CigiArticulatedControl_getPartEnabled(self);
					}
					public int PartEnabled { get =>InternalGetPartEnabled();}

					protected ivec3 InternalGetOffsetEnabled()
					{
						ivec3 ret;
// The native call fills all three components of ret in one call.
CIGIConnector_CigiArticulatedControl_getOffsetEnabled(self, out ret);
return ret;
					}
					/// <summary>
					/// Each access repeats the native call; store the result locally when reading
					/// several components.
					/// </summary>
					public ivec3 OffsetEnabled { get => InternalGetOffsetEnabled();}

					protected ivec3 InternalGetRotationEnabled()
					{
						ivec3 ret;
CIGIConnector_CigiArticulatedControl_getRotationEnabled(self, out ret);
return ret;
					}
					public ivec3 RotationEnabled { get => InternalGetRotationEnabled();}

					protected vec3 InternalGetOffset()
					{
						vec3 ret;
CIGIConnector_CigiArticulatedControl_getOffset(self, out ret);
return ret;
					}
					public vec3 Offset { get => InternalGetOffset();}

					protected vec3 InternalGetRotation()
					{
						vec3 ret;
CIGIConnector_CigiArticulatedControl_getRotation(self, out ret);
return ret;
					}
					public vec3 Rotation { get => InternalGetRotation();}
				}
			}
		}
	}
}
