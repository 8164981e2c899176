#pragma warning disable 1591

using System;
using System.Runtime.InteropServices;

namespace Dravorix
{
	public partial class FieldShoreline : Field
	{
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr FieldShoreline_ctor(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void FieldShoreline_dtor(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr FieldShoreline_getPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool FieldShoreline_isValidPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool FieldShoreline_isNullPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void FieldShoreline_deleteLaterPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool FieldShoreline_isDeletedPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void FieldShoreline_deleteForcePtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr FieldShoreline_create();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void FieldShoreline_setSize(HandleRef self, in vec3 size);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void FieldShoreline_getSize(HandleRef self, out vec3 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void FieldShoreline_setTexturePath(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string FieldShoreline_getTexturePath(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int FieldShoreline_setTextureImage(HandleRef self, HandleRef image);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int FieldShoreline_getTextureImage(HandleRef self, HandleRef image);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void FieldShoreline_setTexture(HandleRef self, HandleRef texture);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr FieldShoreline_getTexture(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int FieldShoreline_bakeWaterLevel(HandleRef self, HandleRef image);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int FieldShoreline_createShorelineDistanceField(HandleRef self, HandleRef image, int shoreline_radius, int blur_radius, int downsample_resolution);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr FieldShoreline_addProgressCallback(HandleRef self, IntPtr func, IntPtr handle);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool FieldShoreline_removeProgressCallback(HandleRef self, IntPtr id);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void FieldShoreline_clearProgressCallbacks(HandleRef self);

		/// <summary>
		/// Cdecl matches the DllImport convention, so the function pointer made from this delegate
		/// can be called directly by the native wrapper. The single float carries the current bake
		/// progress.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void ProgressDelegate(float progress);

		private bool disposed = false;

		/// <summary>
		/// Wraps an existing native pointer without creating a new object. The public parameterless
		/// constructor passes the pointer from FieldShoreline_create here.
		/// </summary>
		internal FieldShoreline(IntPtr ptr) : base(ptr) { }

		/// <summary>
		/// Identity comparisons in Equals rely on this native pointer, not on the managed wrapper
		/// reference.
		/// </summary>
		public override IntPtr GetPtr() { return FieldShoreline_getPtr(self); }

		/*
		Checks whether the ptr is a valid Engine object, i.e. points to some object in memory instead of being null.
		False in runtime doesn't mean that the object doesn't exist - it has been already deleted by Dravorix asynchronously or by the "delete" statement.

		@return True if the ptr isn't null; False otherwise.
		*/
		public override bool IsValidPtr { get { return FieldShoreline_isValidPtr(self); } }

		/*
		A ptr is null when the Dravorix object was not constructed. Could be useful for checking whether the object construction was successful or not.

		@return True if the ptr is null; False otherwise.
		*/
		public override bool IsNullPtr { get { return FieldShoreline_isNullPtr(self); } }

		/*
		Marks the specified object for a deferred deletion.

		The object will be removed in the end of the current update cycle.
		The cast of an object marked for deletion to null is guaranteed (see the example).
		Prefer using this method over the delete method in terms of safety.
		This function is useful when you need to delete an object from within its method - it won't be properly removed if "delete" is called instead.
		*/
		public override void DeleteLater() { FieldShoreline_deleteLaterPtr(self); }

		/*
		Checks whether an engine object has been deferred for deletion by the user in the previous update cycle via deleteLater() method,
		in this case the call won't be performed, but this object still exists in memory for a time. Otherwise False.

		@return True if the ptr is marked as deleted; False otherwise.
		*/
		public override bool IsDeleted { get { return FieldShoreline_isDeletedPtr(self); } }

		/*
		Deletion without deferral. Please use this method in crucial cases only.
		*/
		public override void DeleteForce() { FieldShoreline_deleteForcePtr(self); }

		/*
		Comparison with another object. Which can be this class object or even the Node class object.
		*/
		public bool Equals(FieldShoreline other)
		{
			// The cast to object avoids any user-defined equality operator, so a null argument is
			// caught here before other.self is read.
			if ((object)other == null) return false;
			else return FieldShoreline_getPtr(self) == FieldShoreline_getPtr(other.self);
		}

		/*
		Custom constructor for convenience: no need to duplicate all other constructors with all another class objects
		*/
		public FieldShoreline() : this(FieldShoreline_create()) { }

		/* Sets shoreline effect bound box dimensions.
		 *
		 * @param size Dimensions of the box for shoreline effect.
		 */
		protected void InternalSetSize(in vec3 size)
		{
			// The size is passed by readonly reference, so no copy of the vec3 is made for the
			// call, and the native side reads it in place.
			FieldShoreline_setSize(self, size);
		}

		/* Returns shoreline effect bound box dimensions.
		 */
		protected vec3 InternalGetSize()
		{
			// The native getter fills ret through the out parameter; its own return value is void,
			// so the vec3 is never returned by value across the boundary.
			vec3 ret;
			FieldShoreline_getSize(self, out ret);
			return ret;
		}

		/* Shoreline effect bound box dimensions.
		 */
		public vec3 Size
		{
			get { return InternalGetSize(); }
			set { InternalSetSize(value); }
		}

		/* Sets path to shoreline wave texture.
		 *
		 * @param texture Path to 3D texture file.
		 */
		protected void InternalSetTexturePath(string path)
		{
			FieldShoreline_setTexturePath(self, path);
		}

		/* Returns path to shoreline wave texture.
		 */
		protected string InternalGetTexturePath()
		{
			return FieldShoreline_getTexturePath(self);
		}

		/* Path to shoreline wave texture.
		 */
		public string TexturePath
		{
			get { return InternalGetTexturePath(); }
			set { InternalSetTexturePath(value); }
		}

		/* Sets a shoreline wave texture via image.
		 *
		 * @param image Image.
		 *
		 * @return 0 if the image is set succesfully; otherwise 1.
		 */
		/// <param name="image">ref Dravorix.Image image</param>
		public int SetTextureImage(Dravorix.Image image)
		{
			// Like the other image calls, the native side returns 0 on success and 1 on failure;
			// the value is passed through unchanged.
			return FieldShoreline_setTextureImage(self, Dravorix.Image.GetSelf(image));
		}

		/* Returns internal shoreline image. Please note that the image format is uncompressed 8-bit four-channel: R - height of the waves, G - distance to shoreline, B - depth (negative height of the ocean depth), A - 0.
		 *
		 * @param image Resulting texture. When computing the baked wave levels, it will be replaced with a 3D image using 8-bit uncompressed 4-channel format.
		 *
		 * @return 0 if an image is obtained successfully; otherwise, 1.
		 */
		/// <param name="image">ref Dravorix.Image image</param>
		public int GetTextureImage(Dravorix.Image image)
		{
			// The returned image is 8-bit four-channel: R wave height, G distance to shoreline, B
			// depth, A zero. After a water level bake it becomes a 3D image.
			return FieldShoreline_getTextureImage(self, Dravorix.Image.GetSelf(image));
		}

		/* Sets shoreline wave texture.
		 *
		 * @param texture Texture.
		 */
		protected void InternalSetTexture(Texture texture)
		{
			FieldShoreline_setTexture(self, Dravorix.Texture.GetSelf(texture));
		}

		protected Texture InternalGetTexture()
		{
			IntPtr ptr = FieldShoreline_getTexture(self);
			return ptr == IntPtr.Zero ? null : new Dravorix.Texture(ptr);
		}

		/* Returns shoreline wave texture.
		 */
		/// <returns> Texture </returns>
		public Texture Texture
		{
			get { return InternalGetTexture(); }
			set { InternalSetTexture(value); }
		}

		/* Bake shoreline waves to a texture if baked waves are enabled on this field node.
		 *
		 * @param image Resulting texture.
		 *
		 * @return 0 if the texture is obtained successfully; otherwise, 1.
		 */
		/// <param name="image">ref Dravorix.Image image</param>
		public int BakeWaterLevel(Dravorix.Image image)
		{
			// Returns 1 without producing waves when baked waves are not enabled on this field
			// node, so check the result before using the image.
			return FieldShoreline_bakeWaterLevel(self, Dravorix.Image.GetSelf(image));
		}

		/* Create a shoreline distance field. Overwrites the field internal image.
		 *
		 * @param image Resulting Field internal image.
		 * @param shoreline_radius Radius of the shoreline distance field, unit is meter
		 * @param blur_radius distance blur radius, unit is meter
		 * @param downsample_resolution downsample to this resolution to downsample the quality of baked image, unit is meter. 0 for no downsample
		 *
		 * @return 0 if an image is obtained successfully; otherwise, 1.
		 */
		/// <param name="image">ref Dravorix.Image image</param>
		public int CreateShorelineDistanceField(Dravorix.Image image, int shoreline_radius, int blur_radius, int downsample_resolution)
		{
			// The radii and the downsample resolution are in meters per the method comment, and a
			// downsample of 0 disables downsampling. The call overwrites the field's internal
			// image as well as filling the given one.
			return FieldShoreline_createShorelineDistanceField(self, Dravorix.Image.GetSelf(image), shoreline_radius, blur_radius, downsample_resolution);
		}

		/* Function run FieldShoreline_ProgressDelegate &func when baking.
		 *
		 * @param func FieldShoreline_ProgressDelegate &func
		 *
		 * @return FieldShoreline_ProgressCallback id.
		 */
		/// <param name="func">ProgressDelegate</param>
		public IntPtr AddProgressCallback(ProgressDelegate func)
		{
			// A null delegate registers nothing and returns IntPtr.Zero, the same value a failed
			// registration gives, so callers cannot tell the two cases apart by the id.
			if (func == null) return IntPtr.Zero; 
			else
			{
				// The GCHandle keeps the delegate reachable while native code holds its function
				// pointer. Without it the garbage collector could collect the delegate and a later
				// progress call would jump into freed memory.
				GCHandle handle = GCHandle.Alloc(func);
				// The function pointer and the GCHandle as an IntPtr are passed together, so the
				// native side receives both the callable and the handle to release when the
				// callback is removed.
				IntPtr ret = FieldShoreline_addProgressCallback(self, Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(handle));
				// Zero means the native side did not register the callback, so nothing will ever
				// hand the handle back; free it here or the delegate stays pinned in the managed
				// heap for the life of the process.
				if (ret == IntPtr.Zero) handle.Free();
				return ret;
			}
		}

		/* Remove FieldShoreline_ProgressCallback with this id
		 *
		 * @param id FieldShoreline_ProgressCallback id.
		 *
		 * @return success.
		 */
		public bool RemoveProgressCallback(IntPtr id)
		{
			// The id must be a value returned by AddProgressCallback on this same field; the
			// result reports whether a callback with that id was found and removed.
			return FieldShoreline_removeProgressCallback(self, id);
		}

		/* Remove all callbacks.
		 */
		public void ClearProgressCallbacks()
		{
			// Drops every registered progress callback at once, including any the caller still
			// holds ids for; those ids are no longer valid for RemoveProgressCallback.
			FieldShoreline_clearProgressCallbacks(self);
		}
	}
}
