using System;
using System.Runtime.InteropServices;

namespace Dravorix
{
	/// <summary>
	/// Cloth body simulated as a number of particles connected by constraints.
	/// </summary>
	public class BodyCloth : BodyParticles
	{
		#region PInvoke

		/// <summary>
		/// These are the same wrapper library and calling convention as BodyParticles. Cloth calls
		/// reuse the base class entry points for all shared particle functions.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr BodyCloth_ctor(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyCloth_dtor(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr BodyCloth_getPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool BodyCloth_isValidPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool BodyCloth_isNullPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyCloth_deleteLaterPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool BodyCloth_isDeletedPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyCloth_deleteForcePtr(HandleRef self);

		/// <summary>
		/// This returns a new native cloth pointer, which the public parameterless constructor
		/// hands to the pointer-wrapping constructor.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr BodyCloth_create();

		/// <summary>
		/// This takes the native handle of the given object, obtained through Node.GetSelf, and
		/// creates the cloth from it.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr BodyCloth_create_1(HandleRef obj);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyCloth_setTwoSided(HandleRef self, int sided);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int BodyCloth_getTwoSided(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int BodyCloth_getNumIndices(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int BodyCloth_getParticleIndex(HandleRef self, int num);

		#endregion

		#region Delete

		/// <summary>
		/// This field hides the base class field of the same name. It is never read here either.
		/// </summary>
		private bool disposed = false;
		#endregion

		#region Internal constructors

		internal BodyCloth(IntPtr ptr) : base(ptr)
		{
		}
		#endregion

		/// <summary>
		/// Returns a pointer to the Node instance.
		/// 
		/// </summary>
		/// <returns>Pointer to the Node instance.</returns>
		public override IntPtr GetPtr()
		{
			return BodyCloth_getPtr(this.self);
		}

		/// <summary>
		/// Checks the validity of the pointer to the Node instance. The method returns true if the Node exists; otherwise it returns false.
		/// </summary>
		public override bool IsValidPtr
		{
			get
			{
				return BodyCloth_isValidPtr(this.self);
			}
		}
		/// <summary>
		/// Checks if the pointer is null. If the pointer is null, the method returns true; otherwise it returns false.
		/// </summary>
		public override bool IsNullPtr
		{
			get
			{
				return BodyCloth_isNullPtr(this.self);
			}
		}
		/// <summary>
		/// This method is used to delete the Node instance by the pointer in a lazy manner and to clear the memory only when it's unused.
		/// 
		/// </summary>
		public override void DeleteLater()
		{
			BodyCloth_deleteLaterPtr(this.self);
		}
		/// <summary>
		/// This method checks if the Node instance is already deleted. If it is, the method returns true; otherwise, it returns false.
		/// 
		/// </summary>
		/// <returns>True if the Node has already been deleted; otherwise false.</returns>
		public override bool IsDeleted
		{
			get
			{
				return BodyCloth_isDeletedPtr(this.self);
			}
		}
		/// <summary>
		/// This method is used to delete the Node instance by the pointer in a harsh manner.
		/// 
		/// </summary>
		public override void DeleteForce()
		{
			BodyCloth_deleteForcePtr(this.self);
		}

		/// <summary>
		/// Checks whether this instance and the specified object refer to the same native body.
		/// </summary>
		/// <param name="other"> Object to compare to.</param>
		/// <returns> true if this == other; otherwise false.</returns>
		public bool Equals(BodyCloth other)
		{
			if(other is null)
				return false;

			// This compares native pointers obtained through the cloth-specific accessor. Two
			// wrappers over one native body are therefore equal.
			return BodyCloth_getPtr(this.self) == BodyCloth_getPtr(other.self);
		}

		/// <summary>
		/// Constructor. Creates a body cloth object without specifying a Mesh mesh.
		/// </summary>
		/// <remarks>
		/// <para>To create a cloth object for a specified mesh, use the corresponding constructor with the Mesh mesh parameter.</para>
		/// </remarks>
		public BodyCloth() : this(BodyCloth_create())
		{
		}

		/// <summary>
		/// Constructor. Creates a cloth body object from the specified Mesh mesh.
		/// </summary>
		/// <param name="obj">Mesh</param>
		public BodyCloth(Object obj) : this(BodyCloth_create_1(Node.GetSelf(obj)))
		{
		}

		#region Properties

		/// <summary>
		/// Two-sided mode flag.
		/// 
		/// </summary>
		protected void InternalSetTwoSided(int sided)
		{
			BodyCloth_setTwoSided(this.self, sided);
		}
		protected int InternalGetTwoSided()
		{
			return BodyCloth_getTwoSided(this.self);
		}
		/// <summary>
		/// This is an int flag rather than a bool, and it is forwarded to the native side
		/// unchanged.
		/// </summary>
		public int TwoSided
		{
			get => InternalGetTwoSided();
			set => InternalSetTwoSided(value);
		}
		/// <summary>
		/// Number of particle indices making up the cloth triangles.
		/// 
		/// </summary>
		protected int InternalGetNumIndices()
		{
			return BodyCloth_getNumIndices(this.self);
		}
		/// <summary>
		/// Together with GetParticleIndex, this describes the triangles. Indices presumably come in
		/// groups of three per triangle, so a mesh with 4 triangles would give 12.
		/// </summary>
		public int NumIndices
		{
			get => InternalGetNumIndices();
		}
		#endregion

		#region Property Functions

		/// <summary>
		/// This maps a position in the cloth index list, expected in the range 0 to NumIndices - 1,
		/// to a particle number. That particle number can then be passed to the per-particle
		/// methods of BodyParticles.
		/// </summary>
		public int GetParticleIndex(int num)
		{
			return BodyCloth_getParticleIndex(this.self, num);
		}
		#endregion
	}
}
