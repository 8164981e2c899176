/*
 * Wraps a native symbol text definition packet and reads its symbol ID, font ID, alignment,
 * orientation, font size and text through P/Invoke calls. As in the other packet wrappers, the
 * constructor hands the base class the derived host-packet pointer and keeps the raw pointer in
 * self for later calls. Text comes back through a custom marshaler, and the other fields are plain
 * ints and floats. Each property read calls native code again, so the values are never cached.
 */
using System;
using System.Runtime.InteropServices;
using Runtime = System.Runtime.CompilerServices.RuntimeHelpers;

#pragma warning disable 1591

namespace Dravorix.Plugins.IG.CIGI
{
	public class CigiSymbolTextDef : CigiHostPacket
	{
		/// <summary>
		/// This is the raw native pointer used by every getter. The HandleRef keeps this wrapper
		/// alive while a native call runs.
		/// </summary>
		internal HandleRef self;

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiSymbolTextDef_getCigiHostPacket")]
		internal static extern IntPtr CIGIConnector_CigiSymbolTextDef_getCigiHostPacket(IntPtr ptr);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiSymbolTextDef_getSymbolID")]
		internal static extern int CIGIConnector_CigiSymbolTextDef_getSymbolID(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiSymbolTextDef_getFontID")]
		internal static extern int CIGIConnector_CigiSymbolTextDef_getFontID(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiSymbolTextDef_getAlignment")]
		internal static extern int CIGIConnector_CigiSymbolTextDef_getAlignment(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiSymbolTextDef_getOrientation")]
		internal static extern int CIGIConnector_CigiSymbolTextDef_getOrientation(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiSymbolTextDef_getFontSize")]
		internal static extern float CIGIConnector_CigiSymbolTextDef_getFontSize(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiSymbolTextDef_getText")]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string CIGIConnector_CigiSymbolTextDef_getText(HandleRef self);
		
		
		/// <summary>
		/// The base constructor gets the host-packet pointer from the native getter first, and self
		/// is set after it.
		/// </summary>
		internal CigiSymbolTextDef(IntPtr ptr) : base(CIGIConnector_CigiSymbolTextDef_getCigiHostPacket(ptr))
		{
			self = new HandleRef(this, ptr);
		}

		internal static HandleRef GetSelf(CigiSymbolTextDef obj)
		{
			// A null wrapper maps to the shared empty handle, and the overloaded == tests null by
			// reference.
			return (obj == null) ? CigiHostPacket.empty_self : obj.self;
		}
		public override IntPtr GetPtr() { return self.Handle; }
		public override bool IsNullPtr { get { return (self.Handle == IntPtr.Zero); } }
		
		public static bool operator ==(CigiSymbolTextDef left, CigiSymbolTextDef right)
		{
			if (ReferenceEquals(left, null))
			{
				if (ReferenceEquals(right, null))
					return true;

				return false;
			}

			// Reached only when left is non-null, so Equals compares the native pointers.
			return left.Equals(right);
		}
		
		public static bool operator !=(CigiSymbolTextDef left, CigiSymbolTextDef right)
		{
			return !(left == right);
		}
		
		public static implicit operator bool(CigiSymbolTextDef obj)
		{
			// False for null, and otherwise the inherited IsValidPtr result.
			return !ReferenceEquals(obj, null) && obj.IsValidPtr;
		}
		
		public bool Equals(CigiSymbolTextDef other)
		{
			if (ReferenceEquals(other, null))
				return false;
			return self.Handle == other.self.Handle;
		}
		
		public override bool Equals(object obj)
		{
			// A non-CigiSymbolTextDef argument casts to null and yields false.
			return Equals(obj as CigiSymbolTextDef);
		}
		
		public override int GetHashCode()
		{
			// Hashing uses the same pointer that Equals compares, which keeps the two consistent.
			return self.Handle.GetHashCode();
		}
		
		protected int InternalGetSymbolID()
		{
			return CIGIConnector_CigiSymbolTextDef_getSymbolID(self);
		}
		public int SymbolID { get => InternalGetSymbolID(); }
		
		protected int InternalGetFontID()
		{
			return CIGIConnector_CigiSymbolTextDef_getFontID(self);
		}
		public int FontID { get => InternalGetFontID(); }
		
		protected int InternalGetAlignment()
		{
			return CIGIConnector_CigiSymbolTextDef_getAlignment(self);
		}
		/// <summary>
		/// Alignment and Orientation are raw ints straight from native code.
		/// </summary>
		public int Alignment { get => InternalGetAlignment(); }
		
		protected int InternalGetOrientation()
		{
			return CIGIConnector_CigiSymbolTextDef_getOrientation(self);
		}
		public int Orientation { get => InternalGetOrientation(); }
		
		protected float InternalGetFontSize()
		{
			return CIGIConnector_CigiSymbolTextDef_getFontSize(self);
		}
		public float FontSize { get => InternalGetFontSize(); }
		
		protected string InternalGetText()
		{
			// The native return value is converted to a managed string by the custom marshaler
			// named in the attribute, not by default string marshaling. A new string is produced
			// on each read of Text.
			return CIGIConnector_CigiSymbolTextDef_getText(self);
		}
		public string Text { get => InternalGetText(); }
		
	}
}
