namespace Dravorix
{
	/// <summary>
	/// An object storing additional intersection parameters obtained when using [[Dravorix.PathRoute class|PathRoute class]]'s <b>intersection()</b> function to calculate the intersection of a ray with a defined and a temporary paths.
	/// 
	/// Notes:
	/// - To create an instance of this class in C# you need to use the <b>new</b> operator.
	/// </summary>
	public partial class PathRouteIntersection : System.IDisposable
	{
		/// <summary>
		/// The HandleRef keeps this wrapper reachable while a native call that receives it is still
		/// running, so the finalizer cannot run in the middle of a call.
		/// </summary>
		internal System.Runtime.InteropServices.HandleRef self;
		/// <summary>
		/// A null wrapper maps to the shared empty handle rather than a zero pointer, so native
		/// calls given a missing object always receive a handle to a real empty instance.
		/// </summary>
		internal static System.Runtime.InteropServices.HandleRef GetSelf(PathRouteIntersection obj) { return obj == null ? EmptyPtr : obj.self; }

		static PathRouteIntersection empty_class;
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d")]
		internal static extern System.IntPtr PathRouteIntersection_createEmptyPtr();
		/// <summary>
		/// The empty instance is created lazily on first use and then cached for the life of the
		/// process. The null check is not locked, so two threads arriving together can each create
		/// one, and only the last assignment is kept.
		/// </summary>
		static System.Runtime.InteropServices.HandleRef EmptyPtr { get
		{
			if (empty_class == null)
			{
				System.IntPtr ret = PathRouteIntersection_createEmptyPtr();
				empty_class = new PathRouteIntersection(ret);
			}
			return empty_class.self;
		} }

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d")]
		internal static extern System.IntPtr PathRouteIntersection_getPtr(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Returns raw pointer to the wrapped native object.
		/// </summary>
		/// <returns>Pointer to native object.</returns>
		public virtual System.IntPtr GetPtr()
		{
			return PathRouteIntersection_getPtr(self);
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		internal static extern bool PathRouteIntersection_isValidPtr(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Checks whether the wrapped native object is valid.
		/// </summary>
		/// <value>1 if the wrapped native object is valid, otherwise 0.</value>
		public virtual bool IsValidPtr { get { return PathRouteIntersection_isValidPtr(self); } }

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		internal static extern bool PathRouteIntersection_isNullPtr(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Checks whether the wrapped native object is null or invalid.
		/// </summary>
		/// <value>1 if the wrapped native object is null or invalid, otherwise 0.</value>
		public virtual bool IsNullPtr { get { return PathRouteIntersection_isNullPtr(self); } }

		/// <summary>
		/// The finalizer and Dispose both go through DeleteNativeObject. Dispose then suppresses
		/// finalization so that the release path does not run a second time from the finalizer
		/// thread.
		/// </summary>
		~PathRouteIntersection()
		{
			DeleteNativeObject();
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d")]
		internal static extern void PathRouteIntersection_deleteLaterPtr(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Removes the wrapped native object when the appropriate engine cycle is finished.
		/// </summary>
		public virtual void DeleteLater()
		{
			PathRouteIntersection_deleteLaterPtr(self);
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		internal static extern bool PathRouteIntersection_isDeletedPtr(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Checks whether the wrapped native object is deleted or queued for deletion.
		/// </summary>
		/// <value>true if the wrapped native object is deleted or queued for deletion, otherwise false.</value>
		public virtual bool IsDeleted { get { return PathRouteIntersection_isDeletedPtr(self); } }

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d")]
		internal static extern void PathRouteIntersection_deleteForcePtr(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Removes the wrapped native object immediately. Use the IsDeleted property to make sure the object was deleted.
		/// </summary>
		public virtual void DeleteForce()
		{
			PathRouteIntersection_deleteForcePtr(self);
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d")]
		internal static extern void PathRouteIntersection_dtor(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// This method releases the internal, unmanaged resources used by the object.
		/// </summary>
		public void Dispose()
		{
			DeleteNativeObject();
			System.GC.SuppressFinalize(this);
		}

		private bool disposed = false;

		protected virtual void DeleteNativeObject()
		{
			if (!disposed)
			{
				PathRouteIntersection_dtor(self);
				disposed = true;
			}
		}


		/// <summary>
		/// Creates an object with another wrapped native object of exactly the same type. 
		/// </summary>
		/// <param name="ptr">Pointer to native object.</param>
		internal PathRouteIntersection(System.IntPtr ptr)
		{
			// The pointer is wrapped as is, with no validity check. A zero pointer gives a wrapper
			// whose IsValidPtr decides its truth value.
			self = new System.Runtime.InteropServices.HandleRef(this, ptr);
		}

		/// <summary>
		/// Checks whether the values of two PathRouteIntersection objects are equal.
		/// </summary>
		/// <param name="left">PathRouteIntersection object.</param>
		/// <param name="right">Another PathRouteIntersection object.</param>
		/// <returns>true if the values of two objects are equal, otherwise false.</returns>
		public static bool operator == (PathRouteIntersection left, PathRouteIntersection right)
		{
			// Without the null check on left, a null left operand would call Equals on null and
			// throw. Here null equals only null.
			if (left is null)
			{
				if (right is null) return true;
				else return false;
			}
			else
			return left.Equals(right);
		}

		/// <summary>
		/// Checks whether the values of two PathRouteIntersection objects are not equal.
		/// </summary>
		/// <param name="left">PathRouteIntersection object.</param>
		/// <param name="right">Another PathRouteIntersection object.</param>
		/// <returns>true if the values of two objects are not equal, otherwise false.</returns>
		public static bool operator !=(PathRouteIntersection left, PathRouteIntersection right)
		{
			return !(left == right);
		}

		/// <summary>
		/// Casts a value of the PathRouteIntersection type to a value of the bool type.
		/// </summary>
		/// <param name="obj">PathRouteIntersection object.</param>
		/// <returns>true if obj is valid, otherwise false.</returns>
		public static implicit operator bool (PathRouteIntersection obj)
		{
			// A live wrapper is not enough to read as true; the native side must also report the
			// object as valid.
			return (obj is not null) && (obj.IsValidPtr);
		}

		/// <summary>
		/// Checks whether two objects are equal.
		/// </summary>
		/// <param name="other">PathRouteIntersection type object to check.</param>
		/// <returns>true if two objects are equal, otherwise false.</returns>
		public bool Equals(PathRouteIntersection other)
		{
			if (other is null) return false;
			// Identity is decided by the native pointer, not by the wrapper reference. Two
			// distinct wrappers around the same native object therefore compare equal.
			return PathRouteIntersection_getPtr(self) == PathRouteIntersection_getPtr(other.self);
		}

		/// <summary>
		/// Checks whether two objects are equal.
		/// </summary>
		/// <param name="obj">Object to check.</param>
		/// <returns>true if two objects are equal, otherwise false.</returns>
		public override bool Equals(object obj)
		{
			return Equals(obj as PathRouteIntersection);
		}

		/// <summary>
		/// Used for hashing. By default returns value of GetPtr().
		/// </summary>
		/// <returns>Hash.</returns>
		public override int GetHashCode()
		{
			// The hash comes from the same native pointer that Equals compares, so objects that
			// are equal always hash alike. Repointing self would break that pairing for keys
			// already stored in a hash set.
			return PathRouteIntersection_getPtr(self).GetHashCode();
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d")]
		internal static extern void PathRouteIntersection_setOwner(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owner);
		protected virtual void SetOwner(bool owner)
		{
			PathRouteIntersection_setOwner(self, owner);
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d")]
		internal static extern int PathRouteIntersection_isOwner(System.Runtime.InteropServices.HandleRef self);
		protected virtual bool GetOwner()
		{
			// The native side reports ownership as an int, and any positive value counts as owned.
			return PathRouteIntersection_isOwner(self) > 0;
		}

		/// <summary>
		/// Delete after free flag.<br>
		/// If the flag is set to true, the object will be removed from memory after being destroyed. Default value is false.
		/// </summary>
		public virtual bool Owner
		{
			get { return GetOwner(); }
			set { SetOwner(value); }
		}


		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d")]
		internal static extern System.IntPtr PathRouteIntersection_create();
		/// <summary>
		/// Constructor.
		/// </summary>
		public PathRouteIntersection() :
			this(PathRouteIntersection_create())
		{}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d")]
		internal static extern void PathRouteIntersection_setPoint(System.Runtime.InteropServices.HandleRef self, in dvec3 point);
		protected void InternalSetPoint(in dvec3 point)
		{
			PathRouteIntersection_setPoint(self, in point);
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d")]
		internal static extern void PathRouteIntersection_getPoint(System.Runtime.InteropServices.HandleRef self, out dvec3 ret);
		protected dvec3 InternalGetPoint()
		{
			dvec3 ret;
			// The native side fills the out parameter, so ret needs no initializer before the
			// call.
			PathRouteIntersection_getPoint(self, out ret);
			return ret;
		}

		public dvec3 Point
		{
			get { return InternalGetPoint(); }
			set { InternalSetPoint(value); }
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d")]
		internal static extern void PathRouteIntersection_setIndex(System.Runtime.InteropServices.HandleRef self, int index);
		protected void InternalSetIndex(int index)
		{
			PathRouteIntersection_setIndex(self, index);
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d")]
		internal static extern int PathRouteIntersection_getIndex(System.Runtime.InteropServices.HandleRef self);
		protected int InternalGetIndex()
		{
			return PathRouteIntersection_getIndex(self);
		}

		/// <summary>
		/// This is the segment index reported by the intersection, passed through unchanged.
		/// </summary>
		public int Index
		{
			get { return InternalGetIndex(); }
			set { InternalSetIndex(value); }
		}
	}
}
