#pragma warning disable 1591

using System;
using System.Runtime.InteropServices;

namespace Dravorix
{
	public partial class FieldWeather : Field
	{
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr FieldWeather_ctor(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void FieldWeather_dtor(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr FieldWeather_getPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool FieldWeather_isValidPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool FieldWeather_isNullPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void FieldWeather_deleteLaterPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool FieldWeather_isDeletedPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void FieldWeather_deleteForcePtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr FieldWeather_create();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void FieldWeather_setSize(HandleRef self, in vec3 size);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void FieldWeather_getSize(HandleRef self, out vec3 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void FieldWeather_setAttenuationType(HandleRef self, int type);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int FieldWeather_getAttenuationType(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void FieldWeather_setAttenuation(HandleRef self, float attenuation);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float FieldWeather_getAttenuation(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void FieldWeather_setPower(HandleRef self, float power);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float FieldWeather_getPower(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void FieldWeather_setIntensity(HandleRef self, float intensity);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float FieldWeather_getIntensity(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void FieldWeather_setTexturePath(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string FieldWeather_getTexturePath(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int FieldWeather_setTextureImage(HandleRef self, HandleRef image);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int FieldWeather_getTextureImage(HandleRef self, HandleRef image);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void FieldWeather_setTexture(HandleRef self, HandleRef texture);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr FieldWeather_getTexture(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void FieldWeather_setWindAnimation(HandleRef self, in vec3 animation);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void FieldWeather_getWindAnimation(HandleRef self, out vec3 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void FieldWeather_setWindEnabled(HandleRef self, int enabled);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int FieldWeather_getWindEnabled(HandleRef self);

		// void Dravorix::FieldWeather::setCloudsAnimationOffset(const vec3 &offset)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void FieldWeather_setCloudsAnimationOffset(HandleRef self, in vec3 offset);

		// vec3 Dravorix::FieldWeather::getCloudsAnimationOffset() const
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void FieldWeather_getCloudsAnimationOffset(HandleRef self, out vec3 ret);

		private bool disposed = false;

		/// <summary>
		/// Takes ownership of an existing native pointer through the base Field constructor.
		/// FieldWeather() uses this with the result of FieldWeather_create.
		/// </summary>
		internal FieldWeather(IntPtr ptr) : base(ptr) { }

		/// <summary>
		/// Two wrappers compare equal in Equals when this pointer matches, even if they are
		/// different managed objects.
		/// </summary>
		public override IntPtr GetPtr() { return FieldWeather_getPtr(self); }

		/*
		Checks whether the ptr is a valid Engine object, i.e. points to some object in memory instead of being null.
		False in runtime doesn't mean that the object doesn't exist - it has been already deleted by Dravorix asynchronously or by the "delete" statement.

		@return True if the ptr isn't null; False otherwise.
		*/
		public override bool IsValidPtr { get { return FieldWeather_isValidPtr(self); } }

		/*
		A ptr is null when the Dravorix object was not constructed. Could be useful for checking whether the object construction was successful or not.

		@return True if the ptr is null; False otherwise.
		*/
		public override bool IsNullPtr { get { return FieldWeather_isNullPtr(self); } }

		/*
		Marks the specified object for a deferred deletion.

		The object will be removed in the end of the current update cycle.
		The cast of an object marked for deletion to null is guaranteed (see the example).
		Prefer using this method over the delete method in terms of safety.
		This function is useful when you need to delete an object from within its method - it won't be properly removed if "delete" is called instead.
		*/
		public override void DeleteLater() { FieldWeather_deleteLaterPtr(self); }

		/*
		Checks whether an engine object has been deferred for deletion by the user in the previous update cycle via deleteLater() method,
		in this case the call won't be performed, but this object still exists in memory for a time. Otherwise False.

		@return True if the ptr is marked as deleted; False otherwise.
		*/
		public override bool IsDeleted { get { return FieldWeather_isDeletedPtr(self); } }

		/*
		Deletion without deferral. Please use this method in crucial cases only.
		*/
		public override void DeleteForce() { FieldWeather_deleteForcePtr(self); }

		/*
		Comparison with another object. Which can be this class object or even the Node class object.
		*/
		public bool Equals(FieldWeather other)
		{
			// The cast to object bypasses any overloaded == operator, so only a null argument
			// returns false before other.self is touched.
			if ((object)other == null) return false;
			else return FieldWeather_getPtr(self) == FieldWeather_getPtr(other.self);
		}

		/*
		Custom constructor for convenience: no need to duplicate all other constructors with all another class objects
		*/
		public FieldWeather() : this(FieldWeather_create()) { }

		/* Sets weather effect bound box dimensions.
		 *
		 * @param size Dimensions of the box for weather effect.
		 */
		protected void InternalSetSize(in vec3 size)
		{
			// The vec3 goes by readonly reference, so the native side reads it in place without a
			// copy being made.
			FieldWeather_setSize(self, size);
		}

		/* Returns weather effect bound box dimensions.
		 */
		protected vec3 InternalGetSize()
		{
			vec3 ret;
			// The native getter writes the result through the out parameter and returns void, so
			// no struct is returned by value across the call.
			FieldWeather_getSize(self, out ret);
			return ret;
		}

		/* Weather effect bound box dimensions.
		 */
		public vec3 Size
		{
			get { return InternalGetSize(); }
			set { InternalSetSize(value); }
		}

		/* Sets the attenuation type.
		 *
		 * @param type Attenuation type (FIELD_WEATHER_* constant).
		 */
		protected void InternalSetAttenuationType(int type)
		{
			// The value should be one of the FIELD_WEATHER_* constants. The int is passed through
			// unchecked, and no validation happens on the managed side.
			FieldWeather_setAttenuationType(self, type);
		}

		/* Returns the attenuation type.
		 */
		protected int InternalGetAttenuationType()
		{
			return FieldWeather_getAttenuationType(self);
		}

		/* The attenuation type (FIELD_WEATHER_* constant).
		 */
		public int AttenuationType
		{
			get { return InternalGetAttenuationType(); }
			set { InternalSetAttenuationType(value); }
		}

		/* Sets the weather effect attenuation.
		 *
		 * @param attenuation Attenuation value.
		 */
		protected void InternalSetAttenuation(float attenuation)
		{
			FieldWeather_setAttenuation(self, attenuation);
		}

		/* Returns the weather effect attenuation.
		 */
		protected float InternalGetAttenuation()
		{
			return FieldWeather_getAttenuation(self);
		}

		/* The weather effect attenuation.
		 */
		public float Attenuation
		{
			get { return InternalGetAttenuation(); }
			set { InternalSetAttenuation(value); }
		}

		/* Sets the weather effect power.
		 *
		 * @param power Power value.
		 */
		protected void InternalSetPower(float power)
		{
			FieldWeather_setPower(self, power);
		}

		/* Returns the weather effect power.
		 *
		 * @return Weather effect power value.
		 */
		protected float InternalGetPower()
		{
			return FieldWeather_getPower(self);
		}

		/* The weather effect power.
		 */
		public float Power
		{
			get { return InternalGetPower(); }
			set { InternalSetPower(value); }
		}

		/* Sets the weather effect intensity. This value (in percents) affects the number of "drops" of the weather effect.
		 *
		 * @param intensity Intensity (in percents).
		 */
		protected void InternalSetIntensity(float intensity)
		{
			// Intensity is in percent and controls how many drops the effect produces, so a value
			// of 50 means half the drops that 100 would give.
			FieldWeather_setIntensity(self, intensity);
		}

		/* Returns the weather effect intensity. This value (in percents) affects the number of "drops" of the weather effect.
		 */
		protected float InternalGetIntensity()
		{
			return FieldWeather_getIntensity(self);
		}

		/* The weather effect intensity. This value (in percents) affects the number of "drops" of the weather effect.
		 */
		public float Intensity
		{
			get { return InternalGetIntensity(); }
			set { InternalSetIntensity(value); }
		}

		/* Sets path to weather layer texture.
		 *
		 * @param texture Path to 2D texture file.
		 */
		protected void InternalSetTexturePath(string path)
		{
			// The string goes through the UTF8 custom marshaler, so non-ASCII paths reach the
			// native side as UTF-8 bytes, not as UTF-16.
			FieldWeather_setTexturePath(self, path);
		}

		/* Returns path to weather layer texture.
		 */
		protected string InternalGetTexturePath()
		{
			// The returned path is also converted from UTF-8 by the same custom marshaler, so the
			// round trip keeps non-ASCII characters intact.
			return FieldWeather_getTexturePath(self);
		}

		/* Path to weather layer texture.
		 */
		public string TexturePath
		{
			get { return InternalGetTexturePath(); }
			set { InternalSetTexturePath(value); }
		}

		/* Sets a weather layer texture via image.
		 *
		 * @param image Image.
		 *
		 * @return 0 if the image is set succesfully; otherwise 1.
		 */
		/// <param name="image">ref Dravorix.Image image</param>
		public int SetTextureImage(Dravorix.Image image)
		{
			// Returns 0 when the image is accepted and 1 otherwise, passed through from the native
			// call without any mapping.
			return FieldWeather_setTextureImage(self, Dravorix.Image.GetSelf(image));
		}

		/* Returns weather layer image.
		 *
		 * @param image Resulting image.
		 *
		 * @return 0 if an image is obtained successfully; otherwise, 1.
		 */
		/// <param name="image">ref Dravorix.Image image</param>
		public int GetTextureImage(Dravorix.Image image)
		{
			// The caller supplies the image to fill. The result is 0 when the image was obtained
			// and 1 on failure, in which case the image contents should not be used.
			return FieldWeather_getTextureImage(self, Dravorix.Image.GetSelf(image));
		}

		/* Sets weather layer texture.
		 *
		 * @param texture Texture.
		 */
		protected void InternalSetTexture(Texture texture)
		{
			// The texture is passed as its native handle taken from GetSelf. The field refers to
			// that native texture from then on.
			FieldWeather_setTexture(self, Dravorix.Texture.GetSelf(texture));
		}

		protected Texture InternalGetTexture()
		{
			IntPtr ptr = FieldWeather_getTexture(self);
			return ptr == IntPtr.Zero ? null : new Dravorix.Texture(ptr);
		}

		/* Returns weather layer texture.
		 */
		/// <returns> Texture </returns>
		public Texture Texture
		{
			get { return InternalGetTexture(); }
			set { InternalSetTexture(value); }
		}

		/* Sets the weather effect animation.
		 *
		 * @param animation Weather effect animation as vec3 value.
		 **/
		protected void InternalSetWindAnimation(in vec3 animation)
		{
			// The wind animation vector is passed by readonly reference; this value is the one
			// overridden when WindEnabled turns on foliage wind.
			FieldWeather_setWindAnimation(self, animation);
		}

		/* Returns the weather effect animation.
		 */
		protected vec3 InternalGetWindAnimation()
		{
			vec3 ret;
			FieldWeather_getWindAnimation(self, out ret);
			return ret;
		}

		/* The weather effect animation.
		 */
		public vec3 WindAnimation
		{
			get { return InternalGetWindAnimation(); }
			set { InternalSetWindAnimation(value); }
		}

		/* Enables/disables overriding weather effect wind animation with foliage wind animation.
		 *
		 * @param enabled Boolean value.
		 */
		protected void InternalSetWindEnabled(int enabled)
		{
			// This is an int flag rather than a bool. It turns on overriding the weather wind
			// animation with the foliage wind animation.
			FieldWeather_setWindEnabled(self, enabled);
		}

		/* Returns whether overriding weather effect wind animation with foliage wind animation is enabled.
		 */
		protected int InternalGetWindEnabled()
		{
			// Returns the same int flag that InternalSetWindEnabled stores, so read it as nonzero
			// or zero, not as a bool.
			return FieldWeather_getWindEnabled(self);
		}

		/* Flag that indicates if overriding weather effect wind animation with foliage wind animation is enabled.
		 */
		public int WindEnabled
		{
			get { return InternalGetWindEnabled(); }
			set { InternalSetWindEnabled(value); }
		}

		/* Sets clouds' animation offset.
		 *
		 * @param offset Clouds offset as vec3 value.
		 **/
		protected void InternalSetCloudsAnimationOffset(in vec3 offset)
		{
			// The offset is passed by readonly reference and shifts the clouds' animation. It is
			// stored separately from the wind animation vector.
			FieldWeather_setCloudsAnimationOffset(self, offset);
		}

		/* Returns the clouds' animation offset.
		 */
		protected vec3 InternalGetCloudsAnimationOffset()
		{
			vec3 ret;
			FieldWeather_getCloudsAnimationOffset(self, out ret);
			return ret;
		}

		/* The clouds' animation offset.
		 */
		public vec3 CloudsAnimationOffset
		{
			get { return InternalGetCloudsAnimationOffset(); }
			set { InternalSetCloudsAnimationOffset(value); }
		}
	}
}
