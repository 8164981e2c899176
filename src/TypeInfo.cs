using System;
using System.Runtime.InteropServices;

namespace Dravorix
{
	/// <summary>
	/// Type info.
	/// </summary>
	public class TypeInfo
	{
		/// <summary>
		/// HandleRef ties the native pointer to this wrapper, so the wrapper stays alive for the
		/// whole of each native call made with it.
		/// </summary>
		internal HandleRef self;

		// type info constructor
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr TypeInfo_ctor_0();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr TypeInfo_ctor_1(int id, string name);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr TypeInfo_ctor_2(HandleRef type);
		// type info destructor
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void TypeInfo_dtor(HandleRef self);
		// Returns type information identifier.
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int TypeInfo_getID(HandleRef self);
		// Returns the name of the type.
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern string TypeInfo_getName(HandleRef self);

		internal static HandleRef GetSelf(Dravorix.TypeInfo obj) { return obj.self; }
		
		// init from Intptr type info
		public TypeInfo(IntPtr ptr)
		{
			this.self = new HandleRef(this, ptr);
		}

		// type info destructor
		~TypeInfo()
		{
			// The finalizer destroys the native object, so each TypeInfo owns the pointer it was
			// built from. The pointer must not be handed to a second wrapper, or it would be
			// destroyed twice.
			TypeInfo_dtor(self);
		}
		// type info constructor
		public TypeInfo()
			: this(TypeInfo_ctor_0()) {}

		public TypeInfo(int id, string name)
			: this(TypeInfo_ctor_1(id, name)) {}

		/// <summary>
		/// The copy is made through the native constructor, which gives the new wrapper a separate
		/// native object that it owns and later destroys.
		/// </summary>
		public TypeInfo(Dravorix.TypeInfo type)
			: this(TypeInfo_ctor_2(Dravorix.TypeInfo.GetSelf(type))) {
		}

		/// <summary>
		/// Returns type information identifier.
		/// </summary>

		/// <returns> Type information indentifier.</returns>
		public int GetID()
		{
			return TypeInfo_getID(self);
		}

		/// <summary>
		/// Returns the name of the type.
		/// </summary>

		/// <returns> Type name.</returns>
		public string GetName()
		{
			return TypeInfo_getName(self);
		}
	}
}
