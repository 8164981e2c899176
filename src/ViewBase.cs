/*
 * Base wrapper shared by views and view groups. It holds the native ViewBase pointer, forwards
 * parent-entity, position, rotation and player-transform calls through it, and provides
 * pointer-based equality. Its nested Marshaler turns native pointers into wrappers by asking the
 * library for the object's type and building a View, a ViewGroup or a plain ViewBase. Subclasses
 * give this class a ViewBase pointer derived from their own pointer and keep their own handle in a
 * field that hides this one.
 */
using System;
using System.Runtime.InteropServices;
namespace Dravorix {
namespace Plugins {
namespace IG {

[StructLayout(LayoutKind.Sequential)]
public partial class ViewBase
{
	internal HandleRef self;

	/// <summary>
	/// IntPtr overload used by Marshaler.FromPtr, which has to learn the type before any wrapper or
	/// HandleRef exists.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern ViewBase.VIEW_TYPE IG_ViewBase_getType(IntPtr ptr);

	/// <summary>
	/// HandleRef overload used by the Type property once a wrapper exists.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern ViewBase.VIEW_TYPE IG_ViewBase_getType(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void IG_ViewBase_setParentEntity(HandleRef self, HandleRef entity);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern long IG_ViewBase_getParentEntityID(HandleRef self);
	/// <summary>
	/// With in, the dvec3 goes by read-only reference; the getters receive their result through an
	/// out parameter that native code fills.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void IG_ViewBase_setGeoPosition(HandleRef self, in dvec3 position);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void IG_ViewBase_getGeoPosition(HandleRef self, out dvec3 ret);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void IG_ViewBase_setPosition(HandleRef self, in dvec3 position);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void IG_ViewBase_getPosition(HandleRef self, out dvec3 ret);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void IG_ViewBase_setWorldPosition(HandleRef self, in dvec3 position);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void IG_ViewBase_getWorldPosition(HandleRef self, out dvec3 ret);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void IG_ViewBase_setRotationEuler(HandleRef self, in vec3 euler);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void IG_ViewBase_getRotationEuler(HandleRef self, out vec3 ret);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void IG_ViewBase_setWorldRotationEuler(HandleRef self, in vec3 euler);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void IG_ViewBase_getWorldRotationEuler(HandleRef self, out vec3 ret);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void IG_ViewBase_copyTransformFromPlayer(HandleRef self, HandleRef player);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr IG_ViewBase_getComponent(HandleRef self, int id);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr IG_ViewBase_getNode(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr IG_ViewBase_getPlayer(HandleRef self);

	/// <summary>
	/// Zero handle shared with View and ViewGroup, whose GetSelf overloads also return it for null.
	/// </summary>
	internal static HandleRef empty_self = new HandleRef();

	internal ViewBase(IntPtr ptr)
	{
		self = new HandleRef(this, ptr);
	}

	internal static HandleRef GetSelf(ViewBase obj)
	{
		return obj == null ? empty_self : obj.self;
	}

	public virtual IntPtr GetPtr()
	{
		return self.Handle;
	}

	public virtual bool IsNullPtr
	{
		get { return self.Handle == IntPtr.Zero; }
	}
	/// <summary>
	/// Not virtual, so in View and ViewGroup it still reads this class's handle, not the subclass
	/// pointer.
	/// </summary>
	public bool IsValidPtr { get { return self.Handle != IntPtr.Zero; } }

	public static bool operator ==(ViewBase left, ViewBase right)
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

	public static bool operator !=(ViewBase left, ViewBase right)
	{
		return !(left == right);
	}

	/// <summary>
	/// Null or a zero pointer converts to false, which lets wrappers be tested directly in an if
	/// condition.
	/// </summary>
	public static implicit operator bool(ViewBase obj)
	{
		return (object) obj != null && obj.IsValidPtr;
	}

	public bool Equals(ViewBase other)
	{
		if ((object) other == null)
		{ return false; }
		
		return self.Handle == other.self.Handle;
	}

	public override bool Equals(object obj)
	{
		return Equals(obj as ViewBase);
	}

	public override int GetHashCode()
	{
		// Hashes the native pointer alone, matching Equals.
		return self.Handle.GetHashCode();
	}

	/// <summary>
	/// Queried from native code on each read; Marshaler.FromPtr uses the IntPtr form of the same
	/// call to pick a subclass.
	/// </summary>
	protected ViewBase.VIEW_TYPE InternalGetType()
	{
		return IG_ViewBase_getType(self);
	}
	public ViewBase.VIEW_TYPE Type { get => InternalGetType(); }

	/// <summary>
	/// Method sets the entity for the view.
	/// </summary>
	public void SetParentEntity(Entity entity)
	{
		IG_ViewBase_setParentEntity(self, Entity.GetSelf(entity));
	}

	/// <summary>
	/// Method for getting the entity ID for the view.
	/// </summary>
	public long GetParentEntityID()
	{
		return IG_ViewBase_getParentEntityID(self);
	}

	protected void InternalSetGeoPosition(in dvec3 position)
	{
		IG_ViewBase_setGeoPosition(self, in position);
	}
	/// <summary>
	/// out_ret is left for native code to fill, and the language treats it as assigned once the out
	/// call returns.
	/// </summary>
	protected dvec3 InternalGetGeoPosition()
	{
		dvec3 out_ret;
		IG_ViewBase_getGeoPosition(self, out out_ret);
		return out_ret;
	}
	/// <summary>
	/// Each get and each set is a separate native call, and geo, local and world positions go to
	/// distinct exports.
	/// </summary>
	public dvec3 GeoPosition { get => InternalGetGeoPosition(); set => InternalSetGeoPosition(in value); }

	protected void InternalSetPosition(in dvec3 position)
	{
		IG_ViewBase_setPosition(self, in position);
	}
	protected dvec3 InternalGetPosition()
	{
		dvec3 out_ret;
		IG_ViewBase_getPosition(self, out out_ret);
		return out_ret;
	}
	public dvec3 Position { get => InternalGetPosition(); set => InternalSetPosition(in value); }

	protected void InternalSetWorldPosition(in dvec3 position)
	{
		IG_ViewBase_setWorldPosition(self, in position);
	}
	protected dvec3 InternalGetWorldPosition()
	{
		dvec3 out_ret;
		IG_ViewBase_getWorldPosition(self, out out_ret);
		return out_ret;
	}
	public dvec3 WorldPosition { get => InternalGetWorldPosition(); set => InternalSetWorldPosition(in value); }

	protected void InternalSetRotationEuler(in vec3 euler)
	{
		IG_ViewBase_setRotationEuler(self, in euler);
	}
	protected vec3 InternalGetRotationEuler()
	{
		vec3 out_ret;
		IG_ViewBase_getRotationEuler(self, out out_ret);
		return out_ret;
	}
	/// <summary>
	/// Rotations use vec3, where positions use dvec3.
	/// </summary>
	public vec3 RotationEuler { get => InternalGetRotationEuler(); set => InternalSetRotationEuler(in value); }

	protected void InternalSetWorldRotationEuler(in vec3 euler)
	{
		IG_ViewBase_setWorldRotationEuler(self, in euler);
	}
	protected vec3 InternalGetWorldRotationEuler()
	{
		vec3 out_ret;
		IG_ViewBase_getWorldRotationEuler(self, out out_ret);
		return out_ret;
	}
	public vec3 WorldRotationEuler { get => InternalGetWorldRotationEuler(); set => InternalSetWorldRotationEuler(in value); }

	/// <summary>
	/// The player is sent through Node.GetSelf rather than through a Player-specific handle.
	/// </summary>
	public void CopyTransformFromPlayer(Player player)
	{
		IG_ViewBase_copyTransformFromPlayer(self, Node.GetSelf(player));
	}
	public Node GetNode()
	{
		return CreateUtils.GetNodeFromPtr(IG_ViewBase_getNode(self));
	}
	/// <summary>
	/// The as cast yields null if the node built from the returned pointer is not a PlayerDummy.
	/// </summary>
	public PlayerDummy GetPlayer()
	{
		return CreateUtils.GetNodeFromPtr(IG_ViewBase_getPlayer(self)) as PlayerDummy;
	}
	/// <summary>
	/// VIEW = 0 and VIEWGROUP = 1. FromPtr switches on these values, and any unlisted value falls
	/// back to a plain ViewBase there.
	/// </summary>
	public enum VIEW_TYPE : int
	{
		VIEW,
		VIEWGROUP,
	};

	/// <summary>
	/// Lets native signatures use ViewBase directly: managed to native sends the base handle, and
	/// native to managed builds a wrapper through FromPtr.
	/// </summary>
	public class Marshaler : ICustomMarshaler
	{
		private static Marshaler marshaler = new Marshaler();

		/// <summary>
		/// The cookie is ignored and the one shared instance is returned.
		/// </summary>
		public static ICustomMarshaler GetInstance(string cookie)
		{
			return marshaler;
		}

		public int GetNativeDataSize()
		{
			return IntPtr.Size;
		}

		/// <summary>
		/// Both cleanup methods do nothing, since only pointers cross and this marshaler allocates
		/// no native memory.
		/// </summary>
		public void CleanUpNativeData(IntPtr ptr)
		{
		}

		public void CleanUpManagedData(object obj)
		{
		}

		public object MarshalNativeToManaged(IntPtr ptr)
		{
			return FromPtr(ptr);
		}

		/// <summary>
		/// Anything that is not a ViewBase, including null, becomes a zero pointer. For a View or
		/// ViewGroup this sends the base handle, not GetPtr().
		/// </summary>
		public IntPtr MarshalManagedToNative(object obj)
		{
			var ret = obj as ViewBase;
			return ret != null ? ret.self.Handle : IntPtr.Zero;
		}

		/// <summary>
		/// A zero pointer gives null. For example, a pointer whose type reads VIEWGROUP becomes new
		/// ViewGroup(ptr), whose constructor then asks IG_ViewGroup_getViewBase for the base
		/// pointer.
		/// </summary>
		public static ViewBase FromPtr(IntPtr ptr)
		{
			if(ptr == IntPtr.Zero)
				return null;
			var id = IG_ViewBase_getType(ptr);
			switch (id)
			{
				case VIEW_TYPE.VIEW: return new View(ptr);
				case VIEW_TYPE.VIEWGROUP: return new ViewGroup(ptr);
			}
			return new ViewBase(ptr);
		}
	}
}
}
}
}
