/*
 * Abstract root for wrappers around a native pointer. The constructor pairs the pointer with this
 * object in a HandleRef, and GetSelf exposes it to interop calls, which keeps the wrapper alive
 * during them.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Dravorix
{
	public abstract class Base
	{
        internal HandleRef self;
		
		public abstract IntPtr GetPtr();
		public abstract bool IsValidPtr { get; }
		public abstract bool IsNullPtr { get; }
		public abstract void DeleteLater();
		
		public abstract bool IsDeleted { get; }
		
		public abstract void DeleteForce();
		
		public Base(IntPtr ptr)
		{
			this.self = new HandleRef(this, ptr);
		}

		internal static HandleRef GetSelf(Dravorix.Base obj) { return obj.self; }

		protected virtual void DeleteNativeObject() {}
		
	}
}
