/*
 * Exposes a native spline-cluster mesh object to managed code. Each member reaches the native side
 * through P/Invoke, passing the handle `self` held by the base `Object`, and no state is kept on
 * the managed side. Most calls return the native result directly. The two cluster-transform
 * queries also copy a native array into the caller's collection and then release that array.
 * Equality is decided by comparing the native pointers, not the managed references.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Dravorix;

#pragma warning disable 1591

namespace Dravorix
{
	public class ObjectMeshSplineCluster : Object
	{
		/// <summary>
		/// Each entry point takes the object as a HandleRef, which keeps the managed wrapper
		/// reachable until the native call returns.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ObjectMeshSplineCluster_ctor(IntPtr self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSplineCluster_dtor(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ObjectMeshSplineCluster_getPtr(HandleRef self);
		/// <summary>
		/// Booleans are marshalled as one byte (U1) instead of the default four-byte Win32 BOOL, so
		/// the native side must return a one-byte bool.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool ObjectMeshSplineCluster_isValidPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool ObjectMeshSplineCluster_isNullPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSplineCluster_deleteLaterPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool ObjectMeshSplineCluster_isDeletedPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSplineCluster_deleteForcePtr(HandleRef self);
		/// <summary>
		/// The returned native string is converted to a managed string by the UTF8Marshaler nested
		/// in Wrapper.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string ObjectMeshSplineCluster_getMeshName(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshSplineCluster_getNumMeshes(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSplineCluster_getMeshTransform(HandleRef self, int num, out mat4 ret);
		/// <summary>
		/// The native side hands back an array pointer and an element count through out parameters,
		/// and the caller owns that array. GetClusterTransforms reads the array and then frees it.
		/// The bounds are passed by read-only reference, so the struct is not copied.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectMeshSplineCluster_getClusterTransforms(HandleRef self, in WorldBoundBox bounds, out IntPtr transforms, out int transforms_size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectMeshSplineCluster_getClusterWorldTransforms(HandleRef self, in WorldBoundBox bounds, out IntPtr transforms, out int transforms_size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshSplineCluster_getNumSurfaceTargets(HandleRef self, int surface);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string ObjectMeshSplineCluster_getSurfaceTargetName(HandleRef self, int surface, int target);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshSplineCluster_findSurfaceTarget(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, int surface);
		
		private bool disposed = false;
		
		/// <summary>
		/// Wraps a native pointer that already exists by passing it to the base constructor. The
		/// constructor is internal, so only this assembly can wrap raw pointers.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		internal ObjectMeshSplineCluster(IntPtr ptr) : base(ptr)
		{
		}
		
		/// <summary>
		/// The pointer is fetched from native code on each call rather than read from a cached
		/// field.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public override IntPtr GetPtr()
		{
			return ObjectMeshSplineCluster_getPtr(self);
		}
		
		public override bool IsValidPtr
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return ObjectMeshSplineCluster_isValidPtr(self); }
		}
		
		public override bool IsNullPtr
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return ObjectMeshSplineCluster_isNullPtr(self); }
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public override void DeleteLater()
		{
			ObjectMeshSplineCluster_deleteLaterPtr(self);
		}
		
		public override bool IsDeleted
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return ObjectMeshSplineCluster_isDeletedPtr(self); }
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public override void DeleteForce()
		{
			ObjectMeshSplineCluster_deleteForcePtr(self);
		}
		
		/// <summary>
		/// Two wrappers are equal when they point at the same native object, even if they are
		/// different managed instances. A null argument returns false. The cast to object keeps the
		/// null test from using any overloaded operator.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		new public bool Equals(ObjectMeshSplineCluster other)
		{
			if((object)other == null) return false;
			return ObjectMeshSplineCluster_getPtr(self) == ObjectMeshSplineCluster_getPtr(other.self);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		protected string InternalGetMeshName()
		{
			return ObjectMeshSplineCluster_getMeshName(self);
		}
		/// <summary>
		/// This property is read-only. Each read crosses into native code and nothing is cached.
		/// </summary>
		public string MeshName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => InternalGetMeshName(); }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		protected int InternalGetNumMeshes()
		{
			return ObjectMeshSplineCluster_getNumMeshes(self);
		}
		public int NumMeshes { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => InternalGetNumMeshes(); }
		/// <summary>
		/// The index `num` is not range-checked here and goes straight to native code. The result
		/// is written into a local through the out parameter.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public mat4 GetMeshTransform(int num)
		{
			mat4 ret;
			ObjectMeshSplineCluster_getMeshTransform(self, num, out ret);
			return ret;
		}
		
		/// <summary>
		/// The collection is cleared first, so any earlier contents are discarded even when the
		/// native call returns false or a zero count. Elements are read at a stride of
		/// Marshal.SizeOf(mat4): with a count of 3 and a size s, reads happen at offsets 0, s and
		/// 2s. The copy uses the count whatever the boolean result is. The finally block frees the
		/// native array even if a read or an Add throws.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public bool GetClusterTransforms(in WorldBoundBox bounds, ICollection<mat4> transforms)
		{
			transforms.Clear();
			// The pointer starts at Zero so that finally has a defined value to pass if the native
			// call throws before setting it.
			IntPtr transforms_ptr = IntPtr.Zero;
			int transforms_count;
			try
			{
				bool result = ObjectMeshSplineCluster_getClusterTransforms(self, in bounds, out transforms_ptr, out transforms_count);
				for(int i = 0; i < transforms_count; i++)
				{
					// The offset is computed in int arithmetic from the element index times the
					// struct size.
					IntPtr item_ptr = IntPtr.Add(transforms_ptr, i * Marshal.SizeOf(typeof(mat4)));
					transforms.Add((mat4)Marshal.PtrToStructure(item_ptr, typeof(mat4)));
				}
				return result;
			}
			finally { DeleteUtils.delete_mat4_array(transforms_ptr); }
		}
		
		/// <summary>
		/// This is the world-space counterpart of GetClusterTransforms. It fills `dmat4` values and
		/// releases the array through delete_Mat4_array. Apart from that, the clearing, stride walk
		/// and finally release work the same way.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public bool GetClusterWorldTransforms(in WorldBoundBox bounds, ICollection<dmat4> transforms)
		{
			transforms.Clear();
			IntPtr transforms_ptr = IntPtr.Zero;
			int transforms_count;
			try
			{
				bool result = ObjectMeshSplineCluster_getClusterWorldTransforms(self, in bounds, out transforms_ptr, out transforms_count);
				for(int i = 0; i < transforms_count; i++)
				{
					IntPtr item_ptr = IntPtr.Add(transforms_ptr, i * Marshal.SizeOf(typeof(dmat4)));
					transforms.Add((dmat4)Marshal.PtrToStructure(item_ptr, typeof(dmat4)));
				}
				return result;
			}
			finally { DeleteUtils.delete_Mat4_array(transforms_ptr); }
		}
		
		/// <summary>
		/// The surface index is passed through without a check and the native count is returned as
		/// is.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public int GetNumSurfaceTargets(int surface)
		{
			return ObjectMeshSplineCluster_getNumSurfaceTargets(self, surface);
		}
		
		/// <summary>
		/// Both indices go to native code unchecked. The name comes back through the UTF-8
		/// marshaler.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public string GetSurfaceTargetName(int surface, int target)
		{
			return ObjectMeshSplineCluster_getSurfaceTargetName(self, surface, target);
		}
		
		/// <summary>
		/// The name is marshalled to UTF-8 for the native lookup, and the native result is returned
		/// without interpretation.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public int FindSurfaceTarget(string name, int surface)
		{
			return ObjectMeshSplineCluster_findSurfaceTarget(self, name, surface);
		}
	}
}
