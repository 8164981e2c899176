/*
 * Wraps a native sprite widget that draws with a material. Each member forwards to a cdecl export
 * of the native wrapper library, passing the handle `self` held by the base class. The public
 * constructors create the native widget and pass the returned pointer through the internal
 * constructor to the base class. The material is not cached here: each read or write of the
 * Material property crosses into native code.
 */
using System.Runtime.InteropServices;

namespace Dravorix
{
	public partial class WidgetSpriteShader : WidgetSprite
	{
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.IntPtr WidgetSpriteShader_ctor(System.IntPtr self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSpriteShader_dtor(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.IntPtr WidgetSpriteShader_getPtr(HandleRef self);
		/// <summary>
		/// U1 reads the native return value as a one-byte bool, not the default four-byte Win32
		/// BOOL.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetSpriteShader_isValidPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetSpriteShader_isNullPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSpriteShader_deleteLaterPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetSpriteShader_isDeletedPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSpriteShader_deleteForcePtr(HandleRef self);
		/// <summary>
		/// The custom marshaler, the nested UTF8Marshaler type of Wrapper, converts the name to a
		/// native string; create takes a gui handle, while create_1 takes only the name.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.IntPtr WidgetSpriteShader_create(HandleRef gui, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dravorix.Wrapper+UTF8Marshaler")]string name);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.IntPtr WidgetSpriteShader_create_1([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dravorix.Wrapper+UTF8Marshaler")]string name);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSpriteShader_setMaterial(HandleRef self, HandleRef material);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.IntPtr WidgetSpriteShader_getMaterial(HandleRef self);
		bool disposed = false;
		/// <summary>
		/// Adopts an existing native pointer; both public constructors reach the base class through
		/// this one.
		/// </summary>
		internal WidgetSpriteShader(System.IntPtr ptr) : base(ptr) {}
		/// <summary>
		/// Asks the native side for the pointer behind `self`, which Equals uses to compare
		/// widgets.
		/// </summary>
		public override System.IntPtr GetPtr()
		{
			return WidgetSpriteShader_getPtr(self);
		}
		public override bool IsValidPtr
		{
			get { return WidgetSpriteShader_isValidPtr(self); }
		}
		public override bool IsNullPtr
		{
			get { return WidgetSpriteShader_isNullPtr(self); }
		}
		public override void DeleteLater()
		{
			WidgetSpriteShader_deleteLaterPtr(self);
		}
		public override bool IsDeleted
		{
			get { return WidgetSpriteShader_isDeletedPtr(self); }
		}
		public override void DeleteForce()
		{
			WidgetSpriteShader_deleteForcePtr(self);
		}
		/// <summary>
		/// Two wrapper objects over the same native widget are equal, because the pointers are
		/// compared, not the references; a null argument gives false.
		/// </summary>
		public bool Equals(WidgetSpriteShader other)
		{
			if (other == null) return false;
			else return WidgetSpriteShader_getPtr(self) == WidgetSpriteShader_getPtr(other.self);
		}

		// WidgetSpriteShader(Gui gui, string name = null)
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="gui"> Pointer to the gui the widget belongs to.</param>
		/// <param name="name"> Material name.</param>
		public WidgetSpriteShader(Gui gui, string name = null) : this(WidgetSpriteShader_create(Dravorix.Gui.GetSelf(gui),name)) {}
		// WidgetSpriteShader(string name = null)
		/// <summary>
		/// Create material sprite.
		/// </summary>
		/// <param name="name"> Material name.</param>
		public WidgetSpriteShader(string name = null) : this(WidgetSpriteShader_create_1(name)) {}



		/// <param name="material"> Material.</param>
		protected void InternalSetMaterial(Dravorix.Material material) {
			// Material.GetSelf turns the managed wrapper into the handle the native setter
			// expects.
			WidgetSpriteShader_setMaterial(self, Dravorix.Material.GetSelf(material));
		}
		protected Material InternalGetMaterial() {
			// A zero pointer means no material is set and maps to null.
			System.IntPtr ptr = WidgetSpriteShader_getMaterial(self);
			// Each call allocates a new Material wrapper, so two reads give distinct objects over
			// one native material.
			return ptr == System.IntPtr.Zero ? null : new Material(ptr);
		}
		/// <summary>
		/// Both accessors go through the protected Internal methods.
		/// </summary>
		public Material Material {
			get { return InternalGetMaterial(); }
			set { InternalSetMaterial(value); }
		}
	}
}
