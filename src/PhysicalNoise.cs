using System;
using System.Runtime.InteropServices;

using floatf = System.Single;
using intf = System.Int32;
using int8 = System.SByte;
using uint8 = System.Byte;
using int16 = System.Int16;
using uint16 = System.UInt16;
using int32 = System.Int32;
using uint32 = System.UInt32;
using int64 = System.Int64;
using uint64 = System.UInt64;

namespace Dravorix
{
	/// <summary>
	/// Noise field. This can be used to simulate wind.<br>
	/// </summary>
	public class PhysicalNoise : Physical
	{
		/// <summary>
		/// Every import uses Cdecl and the same native library name, so all entry points must be
		/// exported from that one binary with C calling convention.
		/// </summary>
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern IntPtr PhysicalNoise_ctor(IntPtr self);

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void PhysicalNoise_dtor(HandleRef self);

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern IntPtr PhysicalNoise_getPtr(HandleRef self);
		/// <summary>
		/// Native bools are marshalled as a single byte (U1); the default four-byte Win32 BOOL
		/// would misread the return value.
		/// </summary>
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs (UnmanagedType.U1)]
		unsafe internal static extern bool PhysicalNoise_isValidPtr(HandleRef self);
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs (UnmanagedType.U1)]
		unsafe internal static extern bool PhysicalNoise_isNullPtr(HandleRef self);

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void PhysicalNoise_deleteLaterPtr(HandleRef self);
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs (UnmanagedType.U1)]
		unsafe internal static extern bool PhysicalNoise_isDeletedPtr(HandleRef self);
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void PhysicalNoise_deleteForcePtr(HandleRef self);


		// constructor
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern IntPtr PhysicalNoise_create(in vec3 size);

		/// <summary>
		/// Returns a raw pointer to the noise image; no managed wrapper for it is exposed in this
		/// class.
		/// </summary>
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern IntPtr PhysicalNoise_getImage(HandleRef self);

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void PhysicalNoise_setForce(HandleRef self, floatf force);
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern floatf PhysicalNoise_getForce(HandleRef self);

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void PhysicalNoise_setFrequency(HandleRef self, intf frequency);
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern intf PhysicalNoise_getFrequency(HandleRef self);

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void PhysicalNoise_setImageSize(HandleRef self, intf size);
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern intf PhysicalNoise_getImageSize(HandleRef self);

		/// <summary>
		/// Vectors are passed with `in`, sending a read-only reference instead of copying the
		/// struct onto the call stack.
		/// </summary>
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void PhysicalNoise_setOffset(HandleRef self, in vec3 offset);
		/// <summary>
		/// Vector getters return through an out parameter rather than by value, so the native side
		/// writes into caller-owned storage; the wrapper copies it into a local and returns that.
		/// </summary>
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void PhysicalNoise_getOffset(HandleRef self, out vec3 ret);

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void PhysicalNoise_setNoiseScale(HandleRef self, floatf scale);
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern floatf PhysicalNoise_getNoiseScale(HandleRef self);

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void PhysicalNoise_setSize(HandleRef self, in vec3 size);
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void PhysicalNoise_getSize(HandleRef self, out vec3 ret);

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void PhysicalNoise_setStep(HandleRef self, in vec3 step);
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void PhysicalNoise_getStep(HandleRef self, out vec3 ret);

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void PhysicalNoise_setThreshold(HandleRef self, in vec3 threshold);
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void PhysicalNoise_getThreshold(HandleRef self, out vec3 ret);

		/// <summary>
		/// Flag for disposal bookkeeping; no member shown here reads or sets it.
		/// </summary>
		private bool disposed = false;

		/// <summary>
		/// Wraps an existing native pointer without creating anything; the public size constructor
		/// routes through here after the native create call returns the pointer.
		/// </summary>
		internal PhysicalNoise(IntPtr ptr) : base(ptr)
		{ }

		/// <summary>
		/// Asks the engine for the pointer each time instead of returning the stored handle, so the
		/// result reflects the native object's current state.
		/// </summary>
		public override IntPtr GetPtr() { return PhysicalNoise_getPtr(self); }
		///<returns>true if ptr to wrap is not nullptr</returns>
		public override bool IsValidPtr { get { return PhysicalNoise_isValidPtr(self); } }
		///<returns>true if ptr to wrap is nullptr</returns>
		public override bool IsNullPtr { get { return PhysicalNoise_isNullPtr(self); } }


		/// <summary>
		/// Deletes an object on the next frame.
		/// </summary>
		public override void DeleteLater() { PhysicalNoise_deleteLaterPtr(self); }
		/// <returns>true if the object is going to be deleted on the next frame.</returns>
		public override bool IsDeleted { get { return PhysicalNoise_isDeletedPtr(self); } }


		/// <summary>
		/// Forcibly deletes an object.
		/// </summary>
		public override void DeleteForce() { PhysicalNoise_deleteForcePtr(self); }

		/// <summary>
		/// Equality is by native object identity: two wrappers are equal only when both resolve to
		/// the same engine pointer. A null argument returns false without a native call; `self` of
		/// either side must still wrap a live object, since both pointers are fetched natively.
		/// </summary>
		public bool Equals(PhysicalNoise? other) { if ((object?)other == null)
				return false; return PhysicalNoise_getPtr(self) == PhysicalNoise_getPtr(other.self); }


		/// <summary>
		/// Constructor.<br>
		/// </summary>
		/// <param name="size">Size of noise area. The size can not be equal to zero.
		/// Vec3 (FLT_MIN, FLT_MIN, FLT_MIN) is recommended.</param>
		public PhysicalNoise(vec3 size) : this(PhysicalNoise_create(in size)) {  }



		/// <summary>
		/// The protected Internal pair lets derived classes override or reuse the native access
		/// while the public property stays a plain pass-through.
		/// </summary>
		protected void InternalSetForce(floatf force) { PhysicalNoise_setForce(self, force); }
		protected floatf InternalGetForce() { return PhysicalNoise_getForce(self); }
		///<value> Force of wind in newtons per unit distance.
		/// <para>If the value of PhysicalNoise::Force equals to 0.0f, the noise texture won't change (won't be updated).</para> 
		/// </value>
		public floatf Force
		{
			get { return InternalGetForce(); }
			// A force of 0.0f stops the noise texture from updating, so zero both removes the wind
			// effect and freezes the pattern.
			set { InternalSetForce(value); }
		}

		protected void InternalSetFrequency(intf frequency) { PhysicalNoise_setFrequency(self, frequency); }
		protected intf InternalGetFrequency() { return PhysicalNoise_getFrequency(self); }
		///<value> Noise frequency.
		/// <para>The default value is 1 .</para> 
		/// </value>
		public intf Frequency
		{
			get { return InternalGetFrequency(); }
			// Frequency is an integer; fractional frequencies cannot be expressed through this
			// property.
			set { InternalSetFrequency(value); }
		}

		protected void InternalSetImageSize(intf size) { PhysicalNoise_setImageSize(self, size); }
		protected intf InternalGetImageSize() { return PhysicalNoise_getImageSize(self); }
		///<value> Image size.
		/// <para>The default value is 32.</para> 
		/// </value>
		public intf ImageSize
		{
			get { return InternalGetImageSize(); }
			// Image size is a single integer, applied as the texture resolution; the engine
			// default is 32.
			set { InternalSetImageSize(value); }
		}

		protected void InternalSetOffset(in vec3 offset) { PhysicalNoise_setOffset(self, in offset); }
		protected vec3 InternalGetOffset() { PhysicalNoise_getOffset(self, out var ret_); return ret_; }
		///<value> Noise center.
		/// <para>The default value is <b>vec3_zero</b>.</para> 
		/// </value>
		public vec3 Offset
		{
			get { return InternalGetOffset(); }
			// Offset moves the noise center; it defaults to the zero vector.
			set { InternalSetOffset(in value); }
		}

		protected void InternalSetNoiseScale(floatf scale) { PhysicalNoise_setNoiseScale(self, scale); }
		protected floatf InternalGetNoiseScale() { return PhysicalNoise_getNoiseScale(self); }
		///<value> Noise scale.
		/// <para>The default value is 1.0f.</para> 
		/// </value>
		public floatf NoiseScale
		{
			get { return InternalGetNoiseScale(); }
			// Noise scale defaults to 1.0f; it is passed through unchecked, so any float the
			// engine accepts can be set.
			set { InternalSetNoiseScale(value); }
		}

		protected void InternalSetSize(in vec3 size) { PhysicalNoise_setSize(self, in size); }
		protected vec3 InternalGetSize() { PhysicalNoise_getSize(self, out var ret_); return ret_; }
		///<value> Noise size.
		/// <para>The default value is <b>vec3_one</b>.</para> 
		/// </value>
		public vec3 Size
		{
			get { return InternalGetSize(); }
			// Size defaults to the unit vector here, while the constructor takes its own size
			// argument that must not be zero.
			set { InternalSetSize(in value); }
		}

		protected void InternalSetStep(in vec3 step) { PhysicalNoise_setStep(self, in step); }
		protected vec3 InternalGetStep() { PhysicalNoise_getStep(self, out var ret_); return ret_; }
		///<value> Wind movement step.
		/// <para>The default value is <b>vec3_zero </b>.</para> 
		/// </value>
		public vec3 Step
		{
			get { return InternalGetStep(); }
			// Step is the per-update movement of the wind pattern; with the default zero vector
			// the pattern does not travel.
			set { InternalSetStep(in value); }
		}

		protected void InternalSetThreshold(in vec3 threshold) { PhysicalNoise_setThreshold(self, in threshold); }
		protected vec3 InternalGetThreshold() { PhysicalNoise_getThreshold(self, out var ret_); return ret_; }
		///<value> Noise threshold. Values below the threshold are cut from the noise.
		/// <para>The default value is <b>vec3_zero</b>.</para> 
		/// </value>
		public vec3 Threshold
		{
			get { return InternalGetThreshold(); }
			// Threshold is applied per axis; noise values below it are cut, and the zero default
			// cuts nothing below zero.
			set { InternalSetThreshold(in value); }
		}
	} // class PhysicalNoise
} // namespace Dravorix
