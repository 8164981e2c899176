/*
 * Extends the terrain LOD wrapper with height-specific switches and masks for intersection,
 * collision and shadow casting. It reuses the base handle `self` and the base finalizer, and is
 * built only from an existing native pointer passed up to the base constructor. Its pointer and
 * lifecycle members override the base virtuals and call the TerrainGlobalLodHeight exports
 * instead. Code that holds only a base reference still reaches these exports, except where the
 * base calls its own exports directly, as its Equals and GetHashCode do.
 */
using System;
using System.Runtime.InteropServices;
using System.Numerics;


namespace Dravorix
{
public class TerrainGlobalLodHeight : Dravorix.TerrainGlobalLod {
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr TerrainGlobalLodHeight_ctor(System.IntPtr self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void TerrainGlobalLodHeight_dtor(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr TerrainGlobalLodHeight_getPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.I1)]
	internal static extern bool TerrainGlobalLodHeight_isValidPtr(HandleRef self);
	
	
	
	
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.I1)]
	internal static extern bool TerrainGlobalLodHeight_isNullPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void TerrainGlobalLodHeight_deleteLaterPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.I1)]
	internal static extern bool TerrainGlobalLodHeight_isDeletedPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void TerrainGlobalLodHeight_deleteForcePtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void TerrainGlobalLodHeight_setIntersection(HandleRef self, [MarshalAs(UnmanagedType.I1)] bool intersection);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.I1)]
	internal static extern bool TerrainGlobalLodHeight_isIntersection(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void TerrainGlobalLodHeight_setCollision(HandleRef self, [MarshalAs(UnmanagedType.I1)] bool collision);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.I1)]
	internal static extern bool TerrainGlobalLodHeight_isCollision(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void TerrainGlobalLodHeight_setCastShadows(HandleRef self, [MarshalAs(UnmanagedType.I1)] bool shadows);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.I1)]
	internal static extern bool TerrainGlobalLodHeight_isCastShadows(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void TerrainGlobalLodHeight_setIntersectionMask(HandleRef self, int mask);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int TerrainGlobalLodHeight_getIntersectionMask(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void TerrainGlobalLodHeight_setCollisionMask(HandleRef self, int mask);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int TerrainGlobalLodHeight_getCollisionMask(HandleRef self);
	private bool disposed = false;
	
	/// <summary>
	/// The base constructor builds the HandleRef, so this class keeps no pointer of its own.
	/// </summary>
	internal TerrainGlobalLodHeight(IntPtr ptr) : base(ptr) {
	}
	/// <summary>
	/// Virtual dispatch sends GetPtr calls made through a base reference to this export as well.
	/// </summary>
	public override IntPtr GetPtr() {
		return TerrainGlobalLodHeight_getPtr(self);
	}
	public override bool IsValidPtr {
		get {
			return TerrainGlobalLodHeight_isValidPtr(self);
		}
	}
	public override bool IsNullPtr {
		get {
			return TerrainGlobalLodHeight_isNullPtr(self);
		}
	}
	public override void DeleteLater() {
		TerrainGlobalLodHeight_deleteLaterPtr(self);
	}
	public override bool IsDeleted {
		get {
			return TerrainGlobalLodHeight_isDeletedPtr(self);
		}
	}
	public override void DeleteForce() {
		TerrainGlobalLodHeight_deleteForcePtr(self);
	}
	
	
	
	
	/// <summary>
	/// This overload is chosen only when the argument's static type is TerrainGlobalLodHeight.
	/// Equality through object.Equals or == still goes through the base Equals, which uses the base
	/// getPtr export.
	/// </summary>
	public bool Equals(Dravorix.TerrainGlobalLodHeight other) {
		if ((object)other == null)
			return false;
		return (TerrainGlobalLodHeight_getPtr(self) == TerrainGlobalLodHeight_getPtr(other.self));
	}
	
	
	
	
	/// <summary>
	/// The three bool switches below use the same forwarding pattern as the base class, with
	/// one-byte bool marshalling.
	/// </summary>
	protected void InternalSetIntersection(bool intersection) {
		TerrainGlobalLodHeight_setIntersection(self, intersection);
	}
	protected bool InternalIsIntersection() {
		return TerrainGlobalLodHeight_isIntersection(self);
	}
	public bool Intersection { 
		get => InternalIsIntersection();
		set => InternalSetIntersection(value);
	}
	protected void InternalSetCollision(bool collision) {
		TerrainGlobalLodHeight_setCollision(self, collision);
	}
	protected bool InternalIsCollision() {
		return TerrainGlobalLodHeight_isCollision(self);
	}
	public bool Collision { 
		get => InternalIsCollision();
		set => InternalSetCollision(value);
	}
	protected void InternalSetCastShadows(bool shadows) {
		TerrainGlobalLodHeight_setCastShadows(self, shadows);
	}
	protected bool InternalIsCastShadows() {
		return TerrainGlobalLodHeight_isCastShadows(self);
	}
	/// <summary>
	/// Reads and writes go straight to native code each time, so reading the value right after
	/// setting it always asks the native side.
	/// </summary>
	public bool CastShadows { 
		get => InternalIsCastShadows();
		set => InternalSetCastShadows(value);
	}
	protected void InternalSetIntersectionMask(int mask) {
		TerrainGlobalLodHeight_setIntersectionMask(self, mask);
	}
	protected int InternalGetIntersectionMask() {
		return TerrainGlobalLodHeight_getIntersectionMask(self);
	}
	/// <summary>
	/// The int mask is forwarded unchanged in both directions, and no bits are checked on the
	/// managed side.
	/// </summary>
	public int IntersectionMask { 
		get => InternalGetIntersectionMask();
		set => InternalSetIntersectionMask(value);
	}
	protected void InternalSetCollisionMask(int mask) {
		TerrainGlobalLodHeight_setCollisionMask(self, mask);
	}
	protected int InternalGetCollisionMask() {
		return TerrainGlobalLodHeight_getCollisionMask(self);
	}
	/// <summary>
	/// Works like IntersectionMask but reaches the collision mask exports. The two masks are held
	/// separately by the native object.
	/// </summary>
	public int CollisionMask { 
		get => InternalGetCollisionMask();
		set => InternalSetCollisionMask(value);
	}
}
}
