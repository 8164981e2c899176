namespace Dravorix
{
	/// <summary>
	/// Directory class.
	/// </summary>
	public partial class Dir : System.IDisposable
	{
		internal System.Runtime.InteropServices.HandleRef self;
		bool disposed = false;

		protected virtual void DeleteNativeObject()
		{
			if (!disposed)
			{
				Dir_dtor(self);
				disposed = true;
			}
		}

		internal Dir(global::System.IntPtr ptr)
		{
			// The HandleRef pairs the native pointer with this wrapper, so the wrapper cannot be
			// collected while a native call that uses the handle is still running.
			self = new System.Runtime.InteropServices.HandleRef(this, ptr);
		}

		internal static System.Runtime.InteropServices.HandleRef GetSelf(Dir obj)
		{
			// A null Dir maps to a shared native empty pointer rather than a zero handle, so
			// native calls that take a HandleRef always receive a handle the native side created.
			return (object)obj == null ? EmptyPtr : obj.self;
		}

		static Dir empty_class;

		static System.Runtime.InteropServices.HandleRef EmptyPtr
		{
			get
			{
				// The empty instance is created once, on first use, and then reused by every later
				// call that passes a null Dir.
				if ((object)empty_class == null)
				{
					var ptr = Dir_createEmptyPtr();
					empty_class = new Dir(ptr);
				}
				// The cached instance lives in a static field, which keeps it reachable so its
				// handle stays usable for the life of the process.
				return empty_class.self;
			}
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern global::System.IntPtr Dir_createEmptyPtr();

		/// <summary>
		///  Gets the pointer
		/// </summary>
		public virtual System.IntPtr GetPtr()
		{
          	// This returns the native pointer as the native side reports it, which may differ from
          	// the raw value stored in the HandleRef.
          	return Dir_getPtr(self);
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr Dir_getPtr(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// Gets the value indicating whether the pointer is valid
		/// </summary>
		public virtual bool IsValidPtr
		{
			get { return Dir_isValidPtr(self); }
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool Dir_isValidPtr(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// Gets the value indicating whether the pointer is null
		/// </summary>
		public virtual bool IsNullPtr
		{
			get { return Dir_isNullPtr(self); }
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool Dir_isNullPtr(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// Calls deferred deletion
		/// </summary>
		public virtual void DeleteLater()
		{
			// Deletion is left to the native side and takes place later, not during this call.
			// IsDeleted reports whether the object has been marked.
			Dir_deleteLaterPtr(self);
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Dir_deleteLaterPtr(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// Gets the value indicating whether the pointer is marked as deleted
		/// </summary>
		public virtual bool IsDeleted
		{
			get { return Dir_isDeletedPtr(self); }
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool Dir_isDeletedPtr(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// Force deletion the c++ part
		/// </summary>
		public virtual void DeleteForce()
		{
			// This deletes the native object at once, whatever the owner flag says. After it
			// returns, this wrapper's pointer should not be used.
			Dir_deleteForcePtr(self);
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Dir_deleteForcePtr(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
		/// </summary>
		public void Dispose()
		{
			// SuppressFinalize comes after the native release, so if DeleteNativeObject throws,
			// the finalizer can still run later.
			DeleteNativeObject();
			System.GC.SuppressFinalize(this);
		}
		~Dir()
		{
			// The finalizer runs only when Dispose was not called, because Dispose suppresses
			// finalization.
			DeleteNativeObject();
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Dir_dtor(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// Checks equality of pointers
		/// </summary>
		public static bool operator ==(Dir left, Dir right)
		{
			// The casts to object make the null checks use reference comparison; using == on Dir
			// here would call this operator again and recurse without end.
			if ((object)left == null)
			{
				// Two nulls are equal. A null and a non-null are not equal, whichever side the
				// null is on.
				if ((object)right == null)
					return true;
				else
					return false;
			}
			else
				return left.Equals(right);
		}

		/// <summary>
		/// Checks inequality of pointers
		/// </summary>
		public static bool operator !=(Dir left, Dir right)
		{
			 // Inequality is defined as the negation of ==, so the two operators cannot disagree.
			 return !(left == right);
		}

		/// <summary>
		/// Converts object to bool. If object doesn't exist in native side, then
		/// function will return false. The object exists if IsValidPtr returns true.
		/// <see cref="Dravorix.Dir.IsValidPtr"/>
		/// </summary>
		/// <param name="obj">Object to be converted</param>
		/// <returns>True if object exists, false if does not</returns>
		public static implicit operator bool(Dir obj)
		{
			// A null reference converts to false without any native call; otherwise the result
			// depends on IsValidPtr.
			return (object)obj != null && obj.IsValidPtr;
		}

		/// <summary>
		/// Value indicating whether objects are equal
		/// </summary>
		public bool Equals(Dir other)
		{
			// A null argument is never equal, so no native call is made for it.
			if ((object)other == null)
				return false;
			// Two wrappers are equal when the native side reports the same pointer for both, even
			// if they are different managed objects.
			return Dir_getPtr(self) == Dir_getPtr(other.self);
		}

		/// <summary>
		/// Checks virtual equality
		/// </summary>
		public override bool Equals(object obj)
		{
			// Any object that is not a Dir becomes null through "as" and therefore compares as not
			// equal.
			return Equals(obj as Dir);
		}

		/// <summary>
		/// Generates hash code
		/// </summary>
		public override int GetHashCode()
		{
          	// The hash comes from the same native pointer that Equals compares, so wrappers that
          	// are equal always hash alike.
          	return Dir_getPtr(self).GetHashCode();
		}

		/// <summary>
		/// Sets a flag indicating whether the object has ownership
		/// </summary>
		protected virtual void SetOwner(bool owner)
		{
			// The owner flag is passed as a one-byte bool to match the U1 marshaling declared on
			// the import.
			Dir_setOwner(self, owner);
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Dir_setOwner(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owner);

		/// <summary>
		/// Returns a flag indicating whether the object has ownership
		/// </summary>
		protected virtual bool GetOwner()
		{
			// The native side returns ownership as an int, and any positive value counts as owned.
			return Dir_isOwner(self) > 0;
		}

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Dir_isOwner(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// Indicates whether an object has ownership.
		/// </summary>
		/// <value><b>true</b> if an object has ownership; otherwise, <b>false</b>.</value>
		public virtual bool Owner
		{
			// Both accessors go through the virtual GetOwner and SetOwner methods, so a subclass
			// that overrides them also changes this property.
			get { return GetOwner(); }
			set { SetOwner(value); }
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern global::System.IntPtr Dir_create();
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern global::System.IntPtr Dir_create_1([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);

		/// <summary>
		/// Constructor.
		/// </summary>
		public Dir() : this(Dir_create()) {}
		
		/// <summary>
		/// Overloaded constructor.
		/// </summary>
		/// <param name="name">Directory path name.</param>
		public Dir(string name) : this(Dir_create_1(name)) {}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string Dir_getHomeDir();

		/// <summary>
		/// Returns a path to user's home directory.
		/// </summary>
		/// <returns>Home directory path.</returns>
		public static string GetHomeDir()
		{
			// The returned string is converted from UTF-8 by the same custom marshaler used for
			// every path in this class.
			return Dir_getHomeDir();
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string Dir_getCurrentDir();

		/// <summary>
		/// Returns a path to current directory.
		/// </summary>
		/// <returns>Current directory path.</returns>
		public static string GetCurrentDir()
		{
			return Dir_getCurrentDir();
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool Dir_chdir([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path);
		
		/// <summary>
		/// Changes the current directory to specified path.
		/// </summary>
		/// <param name="path">Path to the new directory.</param>
		/// <returns><b>true</b> if the directory has been changed to the specified directory; otherwise, <b>false</b>.</returns>
		public static bool Chdir(string path)
		{
			// This changes the current directory for the whole process, which affects every
			// relative path passed to the other static methods.
			return Dir_chdir(path);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool Dir_mkdir([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path);
		
		/// <summary>
		/// Creates a directory.
		/// </summary>
		/// <param name="path">Path to the new directory.</param>
		/// <returns><b>true</b> if the directory has been created; otherwise, <b>false</b>.</returns>
		public static bool Mkdir(string path)
		{
			return Dir_mkdir(path);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool Dir_mkdir_1([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool recursion);
		
		/// <summary>
		/// Overloaded method for creating a directory.
		/// </summary>
		/// <param name="path">Path to the new directory.</param>
		/// <param name="recursion">Create recursion flag. Set to <b>true</b> to create sub-directories.</param>
		/// <returns><b>true</b> if the directory has been created; otherwise, <b>false</b>.</returns>
		public static bool Mkdir(string path, bool recursion)
		{
			// With recursion set to false this behaves like the single-argument overload.
			return Dir_mkdir_1(path, recursion);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool Dir_rmdir([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path);
		
		/// <summary>
		/// Removes a directory.
		/// </summary>
		/// <param name="path">Path to the directory being deleted.</param>
		/// <returns><b>true</b> if the directory has been removed; otherwise, <b>false</b>.</returns>
		public static bool Rmdir(string path)
		{
			return Dir_rmdir(path);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool Dir_rmdir_1([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool recursion);
		
		/// <summary>
		/// Overloaded method for removing a directory.
		/// </summary>
		/// <param name="path">Path to the directory being deleted.</param>
		/// <param name="recursion">Removes recursion flag; <b>true</b> if files are removed recursively; otherwise, <b>false</b>.</param>
		/// <returns><b>true</b> if the directory has been removed; otherwise, <b>false</b>.</returns>
		public static bool Rmdir(string path, bool recursion)
		{
			// With recursion set to true, the contents of the directory are removed along with it.
			return Dir_rmdir_1(path, recursion);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool Dir_remove([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path);
		
		/// <summary>
		/// Removes a file or symbolic link.
		/// </summary>
		/// <param name="path">Path to the file or link being removed.</param>
		/// <returns><b>true</b> if the file or link has been removed; otherwise, <b>false</b>.</returns>
		public static bool Remove(string path)
		{
			return Dir_remove(path);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool Dir_rename([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string new_name);
		
		/// <summary>
		/// Renames a file or directory. Do not use this method to move a file to other directory.
		/// </summary>
		/// <param name="path">Path to the file or directory being renamed.</param>
		/// <param name="new_name">New name of the file or directory.</param>
		/// <returns><b>true</b> if the file or directory has been renamed; otherwise, <b>false</b>.</returns>
		public static bool Rename(string path, string new_name)
		{
			// new_name is passed to the native side unchanged; the summary says this method is not
			// meant for moving a file to another directory.
			return Dir_rename(path, new_name);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool Dir_copy([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string new_name);
		
		/// <summary>
		/// Copies a file to specified path with the specified file name.
		/// </summary>
		/// <param name="path">Path to the file being copied.</param>
		/// <param name="new_name">Path which that file will be copied to.</param>
		/// <returns><b>true</b> if the file has been copied; otherwise, <b>false</b>.</returns>
		public static bool Copy(string path, string new_name)
		{
			return Dir_copy(path, new_name);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool Dir_chmod([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path, int mode);
		
		/// <summary>
		/// Sets specified mode for file or directory.
		/// </summary>
		/// <param name="path">Path to file or directory which mode is changing.</param>
		/// <param name="mode">Mode to set.</param>
		/// <returns><b>true</b> if the mode has been changed; otherwise, <b>false</b>.</returns>
		public static bool Chmod(string path, int mode)
		{
			// The mode is passed through as an int without change; this wrapper does not check its
			// range.
			return Dir_chmod(path, mode);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Dir_getmod([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path);
		
		/// <summary>
		/// Gets file or directory mode.
		/// </summary>
		/// <param name="path">Path to file or directory.</param>
		/// <returns>File or directory mode.</returns>
		public static int Getmod(string path)
		{
			// The mode is returned as the native side gives it, so it can be passed back to Chmod
			// unchanged.
			return Dir_getmod(path);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool Dir_isDir([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path);
		
		/// <summary>
		/// Checks if it is a directory using the specified path.
		/// </summary>
		/// <param name="path">Path to the directory being checked.</param>
		/// <returns><b>true</b> if it is a directory; otherwise, <b>false</b>.</returns>
		public static bool IsDir(string path)
		{
			return Dir_isDir(path);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool Dir_isFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path);
		
		/// <summary>
		/// Checks if it is a file using the specified path.
		/// </summary>
		/// <param name="path">Path to the file being checked.</param>
		/// <returns><b>true</b> if it is a file; otherwise, <b>false</b>.</returns>
		public static bool IsFile(string path)
		{
			return Dir_isFile(path);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Dir_setMTime([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path, long time);
		
		/// <summary>
		/// Sets time of the most recent file modification.
		/// </summary>
		/// <param name="path">Path to file to set time for.</param>
		/// <param name="time">Time of file the most recent modification.</param>
		/// <returns>Result of the native call.</returns>
		public static int SetMTime(string path, long time)
		{
			// The int result of the native call is returned as it is, with no conversion to bool.
			return Dir_setMTime(path, time);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern long Dir_getMTime([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path);
		
		/// <summary>
		/// Gets the time of most recent file modification.
		/// </summary>
		/// <param name="path">Path to file which modification time is returned.</param>
		/// <returns>Modification time of file.</returns>
		public static long GetMTime(string path)
		{
			// The time is a 64-bit value in the same units that SetMTime accepts, so a value read
			// here can be written back.
			return Dir_getMTime(path);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern long Dir_getFileSize([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path);
		
		/// <summary>
		/// Gets the file size in bytes.
		/// </summary>
		/// <param name="path">Path to file which size to know.</param>
		/// <returns>File size in bytes.</returns>
		public static long GetFileSize(string path)
		{
			// The size is a 64-bit signed value, unlike the 32-bit unsigned size returned by the
			// per-entry GetFileSize(int).
			return Dir_getFileSize(path);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool Dir_isAbsolute([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path);
		
		/// <summary>
		/// Checks if the path is absolute.
		/// </summary>
		/// <param name="path">Path to check.</param>
		/// <returns><b>true</b> if the path is absolute; otherwise, <b>false</b>.</returns>
		public static bool IsAbsolute(string path)
		{
			return Dir_isAbsolute(path);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool Dir_setAttribute([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path, int attribute);
		
		/// <summary>
		/// Sets the file or directory attribute.
		/// </summary>
		/// <param name="path">Path to the file or directory being set.</param>
		/// <param name="attribute">Attribute value being set, it could be ATTRIBUTE_HIDDEN, ATTRIBUTE_READONLY or ATTRIBUTE_TEMPORARY.</param>
		/// <returns><b>true</b> if the attribute has been set; otherwise, <b>false</b>.</returns>
		public static bool SetAttribute(string path, int attribute)
		{
			// The attribute values are single-bit flags, so they can be combined with a bitwise
			// OR. For example, HIDDEN | READONLY gives 1 | 2 = 3.
			return Dir_setAttribute(path, attribute);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Dir_getAttribute([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path);
		
		/// <summary>
		/// Gets the current file attribute of file or directory using the specified path.
		/// </summary>
		/// <param name="path">Path to the file or directory.</param>
		/// <returns>File or directory attribute value, it could be ATTRIBUTE_HIDDEN, ATTRIBUTE_READONLY or ATTRIBUTE_TEMPORARY.</returns>
		public static int GetAttribute(string path)
		{
			// The result can hold several flags at once; test each flag with a bitwise AND. For
			// example, 3 & ATTRIBUTE_READONLY is non-zero.
			return Dir_getAttribute(path);
		}

		/// <summary>
		/// The values 1, 2 and 4 are distinct powers of two, so no combination of them can be
		/// mistaken for another flag.
		/// </summary>
		public const int ATTRIBUTE_HIDDEN = 1;
		public const int ATTRIBUTE_READONLY = 2;
		public const int ATTRIBUTE_TEMPORARY = 4;

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool Dir_open(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		
		/// <summary>
		/// Opens the directory.
		/// </summary>
		/// <param name="name">Directory name that is being opened.</param>
		/// <returns><b>true</b> if the directory has been opened; otherwise, <b>false</b>.</returns>
		public bool Open(string name)
		{
			// The instance methods below read the listing that belongs to the directory opened
			// here.
			return Dir_open(self, name);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool Dir_close(System.Runtime.InteropServices.HandleRef self);
		
		/// <summary>
		/// Closes the directory.
		/// </summary>
		/// <returns><b>true</b> if the directory has been closed; otherwise, <b>false</b>.</returns>
		public bool Close()
		{
			// After a close, the listing methods read the native object's state after closing;
			// this wrapper keeps no cached copy.
			return Dir_close(self);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool Dir_isOpened(System.Runtime.InteropServices.HandleRef self);

		protected bool InternalIsOpened()
		{
			// This is kept as a protected method so subclasses can use it; the public IsOpened
			// property calls it.
			return Dir_isOpened(self);
		}

		/// <summary>
		/// Gets a value indicating whether the directory is open.
		/// </summary>
		/// <value><b>true</b> if the directory is open; otherwise, <b>false</b>.</value>
		public bool IsOpened { get => InternalIsOpened(); }

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string Dir_getName(System.Runtime.InteropServices.HandleRef self);
		
		/// <summary>
		/// Gets the directory name.
		/// </summary>
		/// <returns>Directory name.</returns>
		public string GetName()
		{
			return Dir_getName(self);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern uint Dir_getSize(System.Runtime.InteropServices.HandleRef self);
		
		/// <summary>
		/// Gets the total number of directories and files in the directory.
		/// </summary>
		/// <returns>Total number of directories and files.</returns>
		public uint GetSize()
		{
			// The total is unsigned, while GetNumDirs and GetNumFiles return signed ints. Cast
			// with care when comparing it with their sum.
			return Dir_getSize(self);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Dir_getNumDirs(System.Runtime.InteropServices.HandleRef self);
		
		/// <summary>
		/// Gets the total number of directories in the directory.
		/// </summary>
		/// <returns>Total number of directories.</returns>
		public int GetNumDirs()
		{
			return Dir_getNumDirs(self);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string Dir_getDirName(System.Runtime.InteropServices.HandleRef self, int num);
		
		/// <summary>
		/// Gets the directory name by a specified ID.
		/// </summary>
		/// <param name="num">Directory ID.</param>
		/// <returns>Directory name.</returns>
		public string GetDirName(int num)
		{
			// num is passed to the native side without any range check. Valid indices run from 0
			// to GetNumDirs() - 1.
			return Dir_getDirName(self, num);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Dir_getNumFiles(System.Runtime.InteropServices.HandleRef self);
		
		/// <summary>
		/// Gets the total number of files in the directory.
		/// </summary>
		/// <returns>Total number of files.</returns>
		public int GetNumFiles()
		{
			return Dir_getNumFiles(self);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string Dir_getFileName(System.Runtime.InteropServices.HandleRef self, int num);
		
		/// <summary>
		/// Gets the file name by a specified ID.
		/// </summary>
		/// <param name="num">File ID.</param>
		/// <returns>File name.</returns>
		public string GetFileName(int num)
		{
			// num is passed to the native side without any range check. Valid indices run from 0
			// to GetNumFiles() - 1.
			return Dir_getFileName(self, num);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern long Dir_getFileMTime(System.Runtime.InteropServices.HandleRef self, int num);
		
		/// <summary>
		/// Gets the file most recent time modification by a specified ID.
		/// </summary>
		/// <param name="num">File ID.</param>
		/// <returns>File modification time.</returns>
		public long GetFileMTime(int num)
		{
			// The index counts the same way as in GetFileName, so the same num refers to the same
			// file.
			return Dir_getFileMTime(self, num);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern uint Dir_getFileSize_1(System.Runtime.InteropServices.HandleRef self, int num);
		
		/// <summary>
		/// Gets the file size by a specified ID.
		/// </summary>
		/// <param name="num">File ID.</param>
		/// <returns>File size in bytes.</returns>
		public uint GetFileSize(int num)
		{
			// This overload returns a 32-bit unsigned size for one entry of the opened listing,
			// while the static GetFileSize(string) returns a 64-bit value.
			return Dir_getFileSize_1(self, num);
		}
	}
}
