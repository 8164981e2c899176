/*
 * Wraps a native view that is also a ViewBase. The constructor asks the library for the ViewBase
 * pointer of the given view pointer and hands that to the base class, while this class keeps the
 * view pointer in its own field. Calls declared here send the view pointer, and inherited
 * position, rotation and entity calls send the base pointer. Every property read or write is a
 * fresh native call with no caching, and equality, hashing and GetPtr use the view pointer.
 */
using System;
using System.Runtime.InteropServices;
namespace Dravorix {
namespace Plugins {
namespace IG {

[StructLayout(LayoutKind.Sequential)]
public partial class View : ViewBase
{
	/// <summary>
	/// Hides ViewBase.self, so within this class self means the view pointer, while base-class
	/// members keep using the pointer from IG_View_getViewBase.
	/// </summary>
	internal HandleRef self;

	/// <summary>
	/// Passed across as int with implicit values, so member order fixes what native code receives:
	/// PERSPECTIVE is 0 and ORTHOGRAPHIC is 1.
	/// </summary>
	public enum PROJECTION : int
	{
		PERSPECTIVE,
		ORTHOGRAPHIC,
	};

	/// <summary>
	/// Marshaled as int with implicit values MODE_1_1 = 0 through MODE_2_2 = 3, so reordering
	/// members changes the numbers sent to native code.
	/// </summary>
	public enum REPLICATION : int
	{
		MODE_1_1,
		MODE_1_2,
		MODE_2_1,
		MODE_2_2
	};

	/// <summary>
	/// NONE = 0, HORIZONTAL = 1, VERTICAL = 2 and BOTH = 3, sent and returned as plain int values.
	/// </summary>
	public enum MIRROR : int
	{
		NONE,
		HORIZONTAL,
		VERTICAL,
		BOTH,
	};

	/// <summary>
	/// Takes a raw IntPtr because it runs in the constructor chain, before any HandleRef for this
	/// object exists.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr IG_View_getViewBase(IntPtr ptr);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int IG_View_getID(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void IG_View_setEnabled(HandleRef self, [MarshalAs (UnmanagedType.U1) ] bool enabled);
	/// <summary>
	/// The return attribute reads the native result as one byte, matching the one-byte bool used by
	/// the setters.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return : MarshalAs (UnmanagedType.U1) ]
	internal static extern bool IG_View_isEnabled(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void IG_View_setParentGroup(HandleRef self, HandleRef view_group);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int IG_View_getParentGroupID(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void IG_View_setSynckerProjectionEnable(HandleRef self, [MarshalAs (UnmanagedType.U1) ] bool enable);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return : MarshalAs (UnmanagedType.U1) ]
	internal static extern bool IG_View_isSynckerProjectionEnable(HandleRef self);
	/// <summary>
	/// Six-value definition; SetDefinition(near, far, fov) is the three-value alternative, routed
	/// to the _1 export.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void IG_View_setDefinition(HandleRef self, float near, float far, float left_deg, float right_deg, float top_deg, float bottom_deg);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void IG_View_setDefinition_1(HandleRef self, float near, float far, float fov);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void IG_View_copyDefinitionFromPlayer(HandleRef self, HandleRef player);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float IG_View_getNear(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float IG_View_getFar(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float IG_View_getLeftDeg(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float IG_View_getRightDeg(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float IG_View_getTopDeg(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float IG_View_getBottomDeg(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void IG_View_setReplicationMode(HandleRef self, View.REPLICATION mode);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern View.REPLICATION IG_View_getReplicationMode(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void IG_View_setProjection(HandleRef self, View.PROJECTION projection);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern View.PROJECTION IG_View_getProjection(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void IG_View_setMirrorMode(HandleRef self, View.MIRROR mode);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern View.MIRROR IG_View_getMirrorMode(HandleRef self);
	/// <summary>
	/// View type here is a plain int, not the VIEW_TYPE enum of ViewBase, and ViewType passes it
	/// through unchecked.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void IG_View_setViewType(HandleRef self, int type);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int IG_View_getViewType(HandleRef self);

	/// <summary>
	/// The base constructor runs first with the pointer returned by IG_View_getViewBase, so the
	/// inherited self may hold a different value from ptr. This class then stores ptr in its own
	/// field.
	/// </summary>
	internal View(IntPtr ptr) : base(IG_View_getViewBase(ptr))
	{
		self = new HandleRef(this, ptr);
	}

	/// <summary>
	/// Hides ViewBase.GetSelf so that native calls expecting a view get the view pointer. Null
	/// falls back to the shared zero handle ViewBase.empty_self.
	/// </summary>
	internal static new HandleRef GetSelf(View obj)
	{
		return obj == null ? ViewBase.empty_self : obj.self;
	}

	public override IntPtr GetPtr()
	{
		return self.Handle;
	}

	/// <summary>
	/// Overridden to check the view pointer, but IsValidPtr is not virtual and still reads the
	/// inherited base handle.
	/// </summary>
	public override bool IsNullPtr
	{
		get { return self.Handle == IntPtr.Zero; }
	}

	public static bool operator ==(View left, View right)
	{
		if ((object) left == null)
		{
			if((object)right == null)
			{ return true; }
			
			else
			{ return false; }
		}

		return left.Equals(right);
	}

	public static bool operator !=(View left, View right)
	{
		return !(left == right);
	}

	/// <summary>
	/// Null gives false. Otherwise the result comes from IsValidPtr, which reads the base handle
	/// obtained through IG_View_getViewBase.
	/// </summary>
	public static implicit operator bool(View obj)
	{
		return (object) obj != null && obj.IsValidPtr;
	}

	public bool Equals(View other)
	{
		if ((object) other == null)
		{ return false; }
		
		return self.Handle == other.self.Handle;
	}

	/// <summary>
	/// A ViewGroup or plain ViewBase is not a View, so it casts to null here and compares unequal.
	/// </summary>
	public override bool Equals(object obj)
	{
		return Equals(obj as View);
	}

	public override int GetHashCode()
	{
		return self.Handle.GetHashCode();
	}

	protected int InternalGetID()
	{
		return IG_View_getID(self);
	}
	/// <summary>
	/// Read-only; each read queries the native ID.
	/// </summary>
	public int ID { get => InternalGetID(); }

	protected void InternalSetEnabled(bool enabled)
	{
		IG_View_setEnabled(self, enabled);
	}
	protected bool InternalIsEnabled()
	{
		return IG_View_isEnabled(self);
	}
	public bool Enabled { get => InternalIsEnabled(); set => InternalSetEnabled(value); }

	/// <summary>
	/// Passes the group's own pointer through ViewGroup.GetSelf, and null sends the zero handle.
	/// </summary>
	public void SetParentGroup(ViewGroup view_group)
	{
		IG_View_setParentGroup(self, ViewGroup.GetSelf(view_group));
	}
	public int GetParentGroupID()
	{
		return IG_View_getParentGroupID(self);
	}

	protected void InternalSetSynckerProjectionEnable(bool enable)
	{
		IG_View_setSynckerProjectionEnable(self, enable);
	}
	protected bool InternalIsSynckerProjectionEnable()
	{
		return IG_View_isSynckerProjectionEnable(self);
	}
	public bool SynckerProjectionEnable { get => InternalIsSynckerProjectionEnable(); set => InternalSetSynckerProjectionEnable(value); }

	public void SetDefinition(float near, float far, float left_deg, float right_deg, float top_deg, float bottom_deg)
	{
		IG_View_setDefinition(self, near, far, left_deg, right_deg, top_deg, bottom_deg);
	}
	public void SetDefinition(float near, float far, float fov)
	{
		IG_View_setDefinition_1(self, near, far, fov);
	}
	/// <summary>
	/// The player is sent through Node.GetSelf, the same route LightController uses for parent
	/// nodes.
	/// </summary>
	public void CopyDefinitionFromPlayer(Player player)
	{
		IG_View_copyDefinitionFromPlayer(self, Node.GetSelf(player));
	}
	/// <summary>
	/// Each of these six getters makes a separate native call, so reading a full definition takes
	/// six crossings.
	/// </summary>
	public float GetNear()
	{
		return IG_View_getNear(self);
	}
	public float GetFar()
	{
		return IG_View_getFar(self);
	}
	public float GetLeftDeg()
	{
		return IG_View_getLeftDeg(self);
	}
	public float GetRightDeg()
	{
		return IG_View_getRightDeg(self);
	}
	public float GetTopDeg()
	{
		return IG_View_getTopDeg(self);
	}
	public float GetBottomDeg()
	{
		return IG_View_getBottomDeg(self);
	}

	protected void InternalSetReplicationMode(View.REPLICATION mode)
	{
		IG_View_setReplicationMode(self, mode);
	}
	protected View.REPLICATION InternalGetReplicationMode()
	{
		return IG_View_getReplicationMode(self);
	}
	/// <summary>
	/// No check is made on set: any int-backed REPLICATION value, named or not, goes straight to
	/// native code.
	/// </summary>
	public View.REPLICATION ReplicationMode { get => InternalGetReplicationMode(); set => InternalSetReplicationMode(value); }

	protected void InternalSetProjection(View.PROJECTION projection)
	{
		IG_View_setProjection(self, projection);
	}
	protected View.PROJECTION InternalGetProjection()
	{
		return IG_View_getProjection(self);
	}
	public View.PROJECTION Projection { get => InternalGetProjection(); set => InternalSetProjection(value); }

	protected void InternalSetMirrorMode(View.MIRROR mode)
	{
		IG_View_setMirrorMode(self, mode);
	}
	protected View.MIRROR InternalGetMirrorMode()
	{
		return IG_View_getMirrorMode(self);
	}
	public View.MIRROR MirrorMode { get => InternalGetMirrorMode(); set => InternalSetMirrorMode(value); }

	protected void InternalSetViewType(int type)
	{
		IG_View_setViewType(self, type);
	}
	protected int InternalGetViewType()
	{
		return IG_View_getViewType(self);
	}
	public int ViewType { get => InternalGetViewType(); set => InternalSetViewType(value); }

}
}
}
}
