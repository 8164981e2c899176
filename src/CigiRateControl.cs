/*
 * Exposes a native Rate Control packet as read-only properties: entity and part IDs, two integer
 * fields named ToPart and Local, and linear and angular vectors. The internal constructor stores
 * the given pointer in self and hands the base class the host-packet pointer that the native side
 * returns for it. Each property makes one native call through a protected Internal method, so
 * values are never cached. Equality and hashing use the native handle, so wrappers around the same
 * packet count as equal.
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
				/// Class implements the interface to manage the Rate Control packet. it contains properties to get translation and rotation rate transformation to be applied to articulated entities and parts.
				/// </summary>
				public class CigiRateControl : CigiHostPacket
				{
					/// <summary>
					/// Ties the native pointer to this wrapper, so the wrapper stays alive while a
					/// native call that received the HandleRef is running.
					/// </summary>
					internal HandleRef self;
					[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
					internal static extern IntPtr CIGIConnector_CigiRateControl_getCigiHostPacket(IntPtr ptr);
					[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
					internal static extern int CIGIConnector_CigiRateControl_getEntityID(HandleRef self);
					[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
					internal static extern int CIGIConnector_CigiRateControl_getPartID(HandleRef self);
					[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
					internal static extern int CIGIConnector_CigiRateControl_getToPart(HandleRef self);
					[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
					internal static extern int CIGIConnector_CigiRateControl_getLocal(HandleRef self);
					[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
					internal static extern void CIGIConnector_CigiRateControl_getLinear(HandleRef self, out vec3 ret);
					[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
					internal static extern void CIGIConnector_CigiRateControl_getAngular(HandleRef self, out vec3 ret);


					/// <summary>
					/// Converting the pointer here lets the base constructor run with the
					/// host-packet view before self is set.
					/// </summary>
					internal CigiRateControl(IntPtr ptr) : base(CIGIConnector_CigiRateControl_getCigiHostPacket(ptr))
					{
						self = new HandleRef(this, ptr);
					}



					internal static HandleRef GetSelf(CigiRateControl obj)
					{
										// A null wrapper becomes the base class's empty_self, so a
										// handle can still be passed to native code.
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
														return self.Handle == IntPtr.Zero;
						}
					}
					/// <summary>
					/// The casts to object avoid re-entering this operator; null equals only null,
					/// and otherwise Equals compares handles.
					/// </summary>
					public static bool operator ==(CigiRateControl left, CigiRateControl right)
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



					public static bool operator !=(CigiRateControl left, CigiRateControl right)
					{
						return !(left == right);
					}

					/// <summary>
					/// Gives false for null without consulting IsValidPtr, which comes from the
					/// base class.
					/// </summary>
					public static implicit operator bool(CigiRateControl obj)
					{
						return obj != null && obj.IsValidPtr;
					}

					/// <exclude />
					public bool Equals(CigiRateControl other) 
					{
						if ((object)other == null)
						    return false;
					    // Wrappers are equal when they share a native handle, whichever instances
					    // they are.
					    return self.Handle == other.self.Handle;
					}
					/// <exclude />
					public override bool Equals(object obj)
					{
					   return Equals(obj as CigiRateControl);
					}
					public override int GetHashCode()
					{
						return self.Handle.GetHashCode();
					}


					protected int InternalGetEntityID()
					{
						return CIGIConnector_CigiRateControl_getEntityID(self);
					}
					public int EntityID { get =>InternalGetEntityID();}

					protected int InternalGetPartID()
					{
						return CIGIConnector_CigiRateControl_getPartID(self);
					}
					public int PartID { get =>InternalGetPartID();}

					protected int InternalGetToPart()
					{
						return CIGIConnector_CigiRateControl_getToPart(self);
					}
					public int ToPart { get =>InternalGetToPart();}

					protected int InternalGetLocal()
					{
						return CIGIConnector_CigiRateControl_getLocal(self);
					}
					/// <summary>
					/// Returned as a raw integer from native code, with no conversion to bool.
					/// </summary>
					public int Local { get =>InternalGetLocal();}

					protected vec3 InternalGetLinear()
					{
						vec3 ret;
// One native call writes all three components of ret.
CIGIConnector_CigiRateControl_getLinear(self, out ret);
return ret;
					}
					public vec3 Linear { get => InternalGetLinear();}

					protected vec3 InternalGetAngular()
					{
						vec3 ret;
CIGIConnector_CigiRateControl_getAngular(self, out ret);
return ret;
					}
					/// <summary>
					/// Each read makes a new native call, so keep a local copy when using the
					/// vector more than once.
					/// </summary>
					public vec3 Angular { get => InternalGetAngular();}
				}
			}
		}
	}
}
