using System;
using System.Runtime.InteropServices;

namespace Dravorix
{
	
	/// <summary>
	/// The identifier is three ulongs plus a 48-byte buffer, marshaled to match the native struct.
	/// Its contents are filled in only by native calls.
	/// </summary>
	public struct UGUID : IEquatable<UGUID>
	{
		/// <summary>
		/// SizeConst must match the native array lengths, or marshaling would shift or cut off the
		/// fields that follow.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
		private ulong[] value;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 48)]
		private byte[] str;

		// generate guid
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void UGUID_generate(out UGUID guid);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void UGUID_generate_string(out UGUID guid, string str);
		// get guid as str
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern string UGUID_getString(ref UGUID guid);
		// set guid to str
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void UGUID_setString(out UGUID guid, string str);
		// set empty guid
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void UGUID_clear(out UGUID guid);
		// check if guid is valid
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern bool UGUID_isValid(ref UGUID guid);
		// check if guid is empty
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern bool UGUID_isEmpty(ref UGUID guid);
		// hash function

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int UGUID_hash(ref UGUID guid);

		// generate guid from str
		public UGUID(string str)
		{
			// Passing out this lets the native side fill every field, which a struct constructor
			// must do before it returns.
			UGUID_setString(out this, str);
		}

		public static UGUID Generate()
		{
			UGUID guid;
			UGUID_generate(out guid);
			return guid;
		}
		
		public static UGUID Generate(string str)
		{
			UGUID guid;
			UGUID_generate_string(out guid, str);
			return guid;
		}
		

		public string GetString()
		{
			return UGUID_getString(ref this);
		}

		// set guid to str
		public void SetString(string str)
		{
			UGUID_setString(out this, str);
		}

		// set empty guid
		public void Clear()
		{
			UGUID_clear(out this);
		}

		// check if guid is valid
		public bool IsValid()
		{
			return UGUID_isValid(ref this);
		}

		// check if guid is empty
		public bool IsEmpty()
		{
			return UGUID_isEmpty(ref this);
		}

		public override string ToString()
		{
			return GetString();
		}
		/// <summary>
		/// Equality compares only the three numeric words; the 48-byte string buffer is never
		/// compared.
		/// </summary>
		public bool Equals(UGUID other)
		{
			return Word(0) == other.Word(0) && Word(1) == other.Word(1) && Word(2) == other.Word(2);
		}

		public override bool Equals(object obj)
		{
			if (obj == null || !(obj is UGUID)) return false;
			UGUID g = (UGUID)obj;
			return Equals(g);
		}

		public static bool operator ==(UGUID x, UGUID y)
		{
			return x.Equals(y);
		}

		public static bool operator !=(UGUID x, UGUID y)
		{
			return !x.Equals(y);
		}

		// A UGUID made with new UGUID() has no words yet: it reads as the empty GUID (zeros).
		private ulong Word(int i)
		{
			return value == null ? 0 : value[i];
		}
		/// <summary>
		/// The hash is computed by native code, while equality is computed here from the three
		/// words.
		/// </summary>
		public override int GetHashCode()
		{
			return UGUID_hash(ref this);
		}
	}
}
