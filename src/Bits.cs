/*
 * Defines four bit-mask value types, Bits8, Bits16, Bits32 and Bits64. Each one wraps a single
 * public unsigned field of matching width, and every member reads or writes that field. Single
 * flags are read and set through a range-checked indexer, and whole masks are combined with &, |
 * and ~ or compared with raw integers of either sign. For Bits8 and Bits16, C# computes these
 * operators in int, and the constructors cut the results back to the field width. Each type
 * enumerates its flags lowest bit first through a nested enumerator that shifts its own copy of
 * the field.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections;
using System.Collections.Generic;

namespace Dravorix
{
	/// <summary>
	/// Bitmask of 8 flags.
	/// </summary>
	public struct Bits8 : IEnumerable<bool>, IEquatable<Bits8>, IFormattable
	{
		/// <summary>
		/// The whole state of the mask. It is public and mutable, and equality, hashing and every
		/// operator read only this byte.
		/// </summary>
		public byte data;


		// CONSTRUCTORS
		public Bits8(Bits8 v) => data = v.data;
		public Bits8(byte v) => data = v;
		/// <summary>
		/// The sbyte, uint and int constructors keep only the low 8 bits, so 0x1FF gives 0xFF and
		/// sbyte -1 gives 0xFF. The operators below rely on this to drop bits that their int
		/// arithmetic carries past bit 7.
		/// </summary>
		public Bits8(sbyte v) => data = (byte)v;
		public Bits8(uint v) => data = (byte)v;
		public Bits8(int v) => data = (byte)v;

		public void Clear() => data = 0;

		/// <summary>
		/// Tests the AND of the two masks, not whether every bit of v is set. With data 0b0011 and
		/// v 0b0110, ToBool receives 0b0010.
		/// </summary>
		public bool Contains(Bits8 v)
		{
			int tmp = data & v.data;
			return MathLib.ToBool(in tmp);
		}
		public bool Contains(sbyte v)
		{
			// Resolves to operator &(sbyte, Bits8), so the AND reads data as sbyte. The byte
			// overload below uses operator &(byte, Bits8) in the same way.
			sbyte tmp = (sbyte)(v & this);
			return MathLib.ToBool(in tmp);
		}
		public bool Contains(byte v)
		{
			byte tmp = (byte)(v & this);
			return MathLib.ToBool(in tmp);
		}

		/// <summary>
		/// Flag 0 is the least significant bit. Both accessors reject indexes outside 0..7 with
		/// IndexOutOfRangeException.
		/// </summary>
		public bool this[int index]
		{
			// Marking the getter readonly lets it run on readonly instances without a defensive
			// copy of the struct.
			readonly get
			{
				if(index >= 8 || index < 0) throw new IndexOutOfRangeException("invalid Bits8 index");
				// Shift binds tighter than &, so this is (data >> index) & 1. Data 0b0100 with
				// index 2 gives 1.
				int boolRet = data >> index & 1;
				return MathLib.ToBool(in boolRet);
			}
			set
			{
				if(index >= 8 || index < 0) throw new IndexOutOfRangeException("invalid Bits8 index");
				// The mask is built as an int. When clearing, ~(1 << index) for index 2 is
				// 0xFFFFFFFB, and the byte cast after the AND discards the upper ones.
				if(value) data = (byte)(data | 1 << index);
				else data = (byte)(data & ~(1 << index));
			}
		}

		// OPERATORS
		// LOGIC
		public static Bits8 operator ~(Bits8 v) => new Bits8(~v.data);

		/// <summary>
		/// The byte is promoted to int before shifting, and the constructor drops bits pushed past
		/// bit 7, so 0x81 &lt;&lt; 1 is 0x102 and is stored as 0x02. The same truncation makes
		/// ~0x0F (int -16) store 0xF0. C# masks an int shift count to 5 bits, so counts 8 to 31
		/// give 0.
		/// </summary>
		public static Bits8 operator <<(Bits8 v0, int v1) => new Bits8(v0.data << v1);
		/// <summary>
		/// The promoted byte is never negative, so zeros shift in from the top.
		/// </summary>
		public static Bits8 operator >>(Bits8 v0, int v1) => new Bits8(v0.data >> v1);

		public static Bits8 operator &(Bits8 v0, Bits8 v1) => new Bits8(v0.data & v1.data);
		public static Bits8 operator &(Bits8 v0, byte v1) => new Bits8(v0.data & v1);
		/// <summary>
		/// The cast reinterprets the sbyte's bits, so -1 becomes 0xFF and selects all eight flags.
		/// </summary>
		public static Bits8 operator &(Bits8 v0, sbyte v1) => new Bits8(v0.data & (byte)v1);

		/// <summary>
		/// These two overloads return the raw integer type, not Bits8, and Contains(byte) and
		/// Contains(sbyte) depend on them. In the sbyte form, data 0x80 is read as -128.
		/// </summary>
		public static byte operator &(byte v0, Bits8 v1) => (byte)(v0 & v1.data);
		public static sbyte operator &(sbyte v0, Bits8 v1) => (sbyte)(v0 & (sbyte)v1.data);

		public static Bits8 operator |(Bits8 v0, Bits8 v1) => new Bits8(v0.data | v1.data);
		/// <summary>
		/// Takes a uint rather than a byte. The constructor cuts the OR back to 8 bits, so 0x100
		/// contributes nothing.
		/// </summary>
		public static Bits8 operator |(Bits8 v0, uint v1) => new Bits8(v0.data | v1);
		public static Bits8 operator |(Bits8 v0, sbyte v1) => new Bits8(v0.data | (byte)v1);

		/// <summary>
		/// Returns a byte, so any bits of v0 above bit 7 are lost.
		/// </summary>
		public static byte operator |(uint v0, Bits8 v1) => (byte)(v0 | v1.data);
		public static sbyte operator |(sbyte v0, Bits8 v1) => (sbyte)(v0 | (sbyte)v1.data);

		// COMPARE
		public static bool operator ==(Bits8 v0, Bits8 v1) => v0.data == v1.data;
		/// <summary>
		/// Both sides are widened to int before comparing. So sbyte -1 never equals data 0xFF,
		/// since the comparison is -1 against 255, and the same holds for the reversed and !=
		/// forms.
		/// </summary>
		public static bool operator == (sbyte v0, Bits8 v1) => v0 == v1.data;
		public static bool operator == (byte v0, Bits8 v1) => v0 == v1.data;
		public static bool operator ==(Bits8 v0, sbyte v1) => v0.data == v1;
		public static bool operator == (Bits8 v0, byte v1) => v0.data == v1;

		public static bool operator !=(Bits8 v0, Bits8 v1) => !(v0.data == v1.data);
		public static bool operator !=(sbyte v0, Bits8 v1) => !(v0 == v1.data);
		public static bool operator !=(byte v0, Bits8 v1) => !(v0 == v1.data);
		public static bool operator !=(Bits8 v0, sbyte v1) => !(v0.data == v1);
		public static bool operator !=(Bits8 v0, byte v1) => !(v0.data == v1);

		/// <summary>
		/// Together with the Bits8 &amp; and | operators, these let a mask stand in if, &amp;&amp;
		/// and ||. a &amp;&amp; b yields a without evaluating b when a has no bits set; otherwise
		/// it yields a &amp; b.
		/// </summary>
		public static bool operator true(Bits8 v) => v.data != 0;
		public static bool operator false(Bits8 v) => v.data == 0;

		// CONVERT
		public static implicit operator Bits8(sbyte v) => new Bits8(v);
		/// <summary>
		/// Only sbyte and byte convert implicitly. Wider integers must go through a constructor,
		/// which truncates.
		/// </summary>
		public static implicit operator Bits8(byte v) => new Bits8(v);

		/// <summary>
		/// The enumerator receives a copy of data, so changing this mask during a foreach does not
		/// change the bits being yielded.
		/// </summary>
		public IEnumerator<bool> GetEnumerator() => new Bits8Enumerator(this.data);
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();

		public bool Equals(Bits8 other) => data == other.data;
		/// <summary>
		/// Only a boxed Bits8 can compare equal. A boxed byte with the same value gives false.
		/// </summary>
		public override bool Equals(object obj) => obj is Bits8 v && Equals(v);
		/// <summary>
		/// Hashes the byte alone, which stays consistent with Equals.
		/// </summary>
		public override int GetHashCode() => data.GetHashCode();

		/// <summary>
		/// Formats the number, not the flags, so data 5 gives "5".
		/// </summary>
		public override string ToString() => data.ToString();
		public string ToString(IFormatProvider provider) => data.ToString(provider);
		public string ToString(string format) => data.ToString(format);
		public string ToString(string format, IFormatProvider provider) => data.ToString(format);

		/// <summary>
		/// Enumerator to iterate over all bits.
		/// </summary>
		public class Bits8Enumerator : IEnumerator<bool>
		{
			// enumerator state
			// data
			private byte data;
			// iteration index
			private byte index;

			public Bits8Enumerator(byte value)
			{
				data = value;
				index = 0;
			}
			public bool Current
			{
				get
				{
					// Reads bit 0 of the shifted copy. Before any MoveNext call, this is flag 0.
					int boolRet = data & 1;
					return MathLib.ToBool(in boolRet);
				}
			}


			object System.Collections.IEnumerator.Current => Current;

			public bool MoveNext()
			{
				// The first call leaves data alone so that flag 0 is reported, and each later call
				// shifts the next flag into bit 0. The post-increment test returns true for index
				// 0 to 7, eight times, then false. Data 0b101 yields true, false, true, then five
				// false values.
				if(index != 0) data >>= 1;
				return index++ < 8;
			}


			public void Reset() => index = 8;

			/// <summary>
			/// Nothing to release; IEnumerator&lt;bool&gt; requires the method.
			/// </summary>
			public void Dispose()
			{ }
		}

	}

	/// <summary>
	/// Bitmask of 16 flags.
	/// </summary>
	public struct Bits16 : IEnumerable<bool>, IEquatable<Bits16>, IFormattable
	{
		/// <summary>
		/// Follows the same rules as Bits8, widened to 16 bits.
		/// </summary>
		public ushort data;


		// CONSTRUCTORS
		public Bits16(Bits16 v) => data = v.data;
		public Bits16(ushort v) => data = v;
		public Bits16(short v) => data = (ushort)v;
		public Bits16(uint v) => data = (ushort)v;
		/// <summary>
		/// The casts keep the low 16 bits, so 0x1FFFF gives 0xFFFF and short -1 gives 0xFFFF.
		/// </summary>
		public Bits16(int v) => data = (ushort)v;

		public void Clear() => data = 0;

		public bool Contains(Bits16 v)
		{
			int tmp = data & v.data;
			return MathLib.ToBool(in tmp);
		}
		public bool Contains(short v)
		{
			// Resolves to operator &(short, Bits16), which reads data as short for the AND.
			short tmp = (short)(v & this);
			return MathLib.ToBool(in tmp);
		}
		public bool Contains(ushort v)
		{
			ushort tmp = (ushort)(v & this);
			return MathLib.ToBool(in tmp);
		}

		public bool this[int index]
		{
			readonly get
			{
				if(index >= 16 || index < 0) throw new IndexOutOfRangeException("invalid Bits16 index");
				// This is (data >> index) & 1, so 0x8000 with index 15 gives 1.
				int boolRet = data >> index & 1;
				return MathLib.ToBool(in boolRet);
			}
			set
			{
				if(index >= 16 || index < 0) throw new IndexOutOfRangeException("invalid Bits16 index");
				// The int mask is cut back by the ushort cast, so the upper ones produced by ~ are
				// discarded.
				if(value) data = (ushort)(data | (1 << index));
				else data = (ushort)(data & ~(1 << index));
			}
		}

		// OPERATORS
		// LOGIC
		public static Bits16 operator ~(Bits16 v) => new Bits16(~v.data);

		/// <summary>
		/// Shifts in int, then truncates, so 0x8001 &lt;&lt; 1 is 0x10002 and is stored as 0x0002.
		/// </summary>
		public static Bits16 operator <<(Bits16 v0, int v1) => new Bits16(v0.data << v1);
		public static Bits16 operator >>(Bits16 v0, int v1) => new Bits16(v0.data >> v1);

		public static Bits16 operator &(Bits16 v0, Bits16 v1) => new Bits16(v0.data & v1.data);
		public static Bits16 operator &(Bits16 v0, ushort v1) => new Bits16(v0.data & v1);
		/// <summary>
		/// Short -1 reinterpreted as ushort is 0xFFFF, which selects all 16 flags.
		/// </summary>
		public static Bits16 operator &(Bits16 v0, short v1) => new Bits16(v0.data & (ushort)v1);

		public static ushort operator &(ushort v0, Bits16 v1) => (ushort)(v0 & v1.data);
		public static short operator &(short v0, Bits16 v1) => (short)(v0 & (short)v1.data);

		public static Bits16 operator |(Bits16 v0, Bits16 v1) => new Bits16(v0.data | v1.data);
		/// <summary>
		/// The uint OR is cut back to 16 bits by the constructor.
		/// </summary>
		public static Bits16 operator |(Bits16 v0, uint v1) => new Bits16(v0.data | v1);
		public static Bits16 operator |(Bits16 v0, short v1) => new Bits16(v0.data | (ushort)v1);

		public static ushort operator |(uint v0, Bits16 v1) => (ushort)(v0 | v1.data);
		public static short operator |(short v0, Bits16 v1) => (short)(v0 | (short)v1.data);

		// COMPARE
		public static bool operator ==(Bits16 v0, Bits16 v1) => v0.data == v1.data;
		/// <summary>
		/// Both sides are widened to int, so short -1 against data 0xFFFF compares -1 with 65535
		/// and is false.
		/// </summary>
		public static bool operator == (short v0, Bits16 v1) => v0 == v1.data;
		public static bool operator == (ushort v0, Bits16 v1) => v0 == v1.data;
		public static bool operator ==(Bits16 v0, short v1) => v0.data == v1;
		public static bool operator == (Bits16 v0, ushort v1) => v0.data == v1;

		public static bool operator !=(Bits16 v0, Bits16 v1) => !(v0.data == v1.data);
		public static bool operator !=(short v0, Bits16 v1) => !(v0 == v1.data);
		public static bool operator !=(ushort v0, Bits16 v1) => !(v0 == v1.data);
		public static bool operator !=(Bits16 v0, short v1) => !(v0.data == v1);
		public static bool operator !=(Bits16 v0, ushort v1) => !(v0.data == v1);

		/// <summary>
		/// As in Bits8, these enable if, &amp;&amp; and || on a mask.
		/// </summary>
		public static bool operator true(Bits16 v) => v.data != 0;
		public static bool operator false(Bits16 v) => v.data == 0;

		// CONVERT
		public static implicit operator Bits16(short v) => new Bits16(v);
		public static implicit operator Bits16(ushort v) => new Bits16(v);

		/// <summary>
		/// The enumerator works on a copy of data, so later changes to this mask do not affect it.
		/// </summary>
		public IEnumerator<bool> GetEnumerator() => new Bits16Enumerator(this.data);
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();

		public bool Equals(Bits16 other) => data == other.data;
		public override bool Equals(object obj) => obj is Bits16 v && Equals(v);
		public override int GetHashCode() => data.GetHashCode();

		public override string ToString() => data.ToString();
		public string ToString(IFormatProvider provider) => data.ToString(provider);
		public string ToString(string format) => data.ToString(format);
		public string ToString(string format, IFormatProvider provider) => data.ToString(format);

		/// <summary>
		/// Enumerator to iterate over all bits.
		/// </summary>
		public class Bits16Enumerator : IEnumerator<bool>
		{
			// enumerator state
			// data
			private ushort data;
			// iteration index
			private byte index;

			public Bits16Enumerator(ushort value)
			{
				data = value;
				index = 0;
			}
			public bool Current
			{
				get
				{
					int boolRet = data & 1;
					return MathLib.ToBool(in boolRet);
				}
			}


			object System.Collections.IEnumerator.Current => Current;

			public bool MoveNext()
			{
				if(index != 0) data >>= 1;
				// Returns true 16 times, lowest flag first, then false.
				return index++ < 16;
			}


			public void Reset() => index = 16;

			public void Dispose()
			{ }
		}

	}

	/// <summary>
	/// Bitmask of 32 flags.
	/// </summary>
	public struct Bits32 : IEnumerable<bool>, IEquatable<Bits32>, IFormattable
	{
		/// <summary>
		/// Unlike Bits8 and Bits16, the operators here compute in uint, so ~ and the shifts need no
		/// truncation.
		/// </summary>
		public uint data;


		// CONSTRUCTORS
		public Bits32(Bits32 v) => data = v.data;
		/// <summary>
		/// Reinterprets the int's bits, so -1 gives 0xFFFFFFFF.
		/// </summary>
		public Bits32(int v) => data = (uint)v;
		public Bits32(uint v) => data = v;
		public Bits32(float v) => data = MathLib.FloatToUIntBits(in v);

		public void Clear() => data = 0;

		public bool Contains(Bits32 v)
		{
			uint tmp = data & v.data;
			return MathLib.ToBool(in tmp);
		}
		public bool Contains(int v)
		{
			// Resolves to operator &(int, Bits32), which reads data as int.
			int tmp = v & this;
			return MathLib.ToBool(in tmp);
		}
		public bool Contains(uint v)
		{
			uint tmp = v & this;
			return MathLib.ToBool(in tmp);
		}

		public bool this[int index]
		{
			readonly get
			{
				if(index >= 32 || index < 0) throw new IndexOutOfRangeException("invalid Bits32 index");
				// The range check keeps index within 0..31, so the shift never relies on C#'s
				// count masking.
				uint boolRet = data >> index & 1;
				return MathLib.ToBool(in boolRet);
			}
			set
			{
				if(index >= 32 || index < 0) throw new IndexOutOfRangeException("invalid Bits32 index");
				// 1u keeps the mask unsigned, so setting bit 31 involves no sign bit of an int.
				if(value) data |= 1u << index;
				else data &= ~(1u << index);
			}
		}

		// OPERATORS
		// LOGIC
		public static Bits32 operator ~(Bits32 v) => new Bits32(~v.data);

		/// <summary>
		/// C# masks a uint shift count to 5 bits, so shifting by 32 leaves the mask unchanged and
		/// shifting by 33 acts as shifting by 1.
		/// </summary>
		public static Bits32 operator <<(Bits32 v0, int v1) => new Bits32(v0.data << v1);
		public static Bits32 operator >>(Bits32 v0, int v1) => new Bits32(v0.data >> v1);

		public static Bits32 operator &(Bits32 v0, Bits32 v1) => new Bits32(v0.data & v1.data);
		public static Bits32 operator &(Bits32 v0, uint v1) => new Bits32(v0.data & v1);
		public static Bits32 operator &(Bits32 v0, int v1) => new Bits32(v0.data & (uint)v1);

		public static uint operator &(uint v0, Bits32 v1) => v0 & v1.data;
		/// <summary>
		/// The cast reinterprets data, so 0x80000000 becomes int.MinValue.
		/// </summary>
		public static int operator &(int v0, Bits32 v1) => v0 & (int)v1.data;

		public static Bits32 operator |(Bits32 v0, Bits32 v1) => new Bits32(v0.data | v1.data);
		public static Bits32 operator |(Bits32 v0, uint v1) => new Bits32(v0.data | v1);
		/// <summary>
		/// Reinterprets the int as uint, so -1 sets every flag.
		/// </summary>
		public static Bits32 operator |(Bits32 v0, int v1) => new Bits32(v0.data | (uint)v1);

		public static uint operator |(uint v0, Bits32 v1) => v0 | v1.data;
		public static int operator |(int v0, Bits32 v1) => v0 | (int)v1.data;

		// COMPARE
		public static bool operator ==(Bits32 v0, Bits32 v1) => v0.data == v1.data;
		/// <summary>
		/// int and uint are both widened to long here, so int -1 does not equal data 0xFFFFFFFF.
		/// Bits64 behaves differently because it casts instead.
		/// </summary>
		public static bool operator == (int v0, Bits32 v1) => v0 == v1.data;
		public static bool operator == (uint v0, Bits32 v1) => v0 == v1.data;
		public static bool operator ==(Bits32 v0, int v1) => v0.data == v1;
		public static bool operator == (Bits32 v0, uint v1) => v0.data == v1;

		public static bool operator !=(Bits32 v0, Bits32 v1) => !(v0.data == v1.data);
		public static bool operator !=(int v0, Bits32 v1) => !(v0 == v1.data);
		public static bool operator !=(uint v0, Bits32 v1) => !(v0 == v1.data);
		public static bool operator !=(Bits32 v0, int v1) => !(v0.data == v1);
		public static bool operator !=(Bits32 v0, uint v1) => !(v0.data == v1);

		/// <summary>
		/// These enable if, &amp;&amp; and || on the mask, as in Bits8.
		/// </summary>
		public static bool operator true(Bits32 v) => v.data != 0;
		public static bool operator false(Bits32 v) => v.data == 0;

		// CONVERT
		public static implicit operator Bits32(int v) => new Bits32(v);
		public static implicit operator Bits32(uint v) => new Bits32(v);

		public IEnumerator<bool> GetEnumerator() => new Bits32Enumerator(this.data);
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();

		public bool Equals(Bits32 other) => data == other.data;
		public override bool Equals(object obj) => obj is Bits32 v && Equals(v);
		public override int GetHashCode() => data.GetHashCode();

		public override string ToString() => data.ToString();
		public string ToString(IFormatProvider provider) => data.ToString(provider);
		public string ToString(string format) => data.ToString(format);
		public string ToString(string format, IFormatProvider provider) => data.ToString(format);

		/// <summary>
		/// Enumerator to iterate over all bits.
		/// </summary>
		public class Bits32Enumerator : IEnumerator<bool>
		{
			// enumerator state
			// data
			private uint data;
			// iteration index
			private byte index;

			public Bits32Enumerator(uint value)
			{
				data = value;
				index = 0;
			}
			public bool Current
			{
				get
				{
					uint boolRet = data & 1;
					return MathLib.ToBool(in boolRet);
				}
			}


			object System.Collections.IEnumerator.Current => Current;

			public bool MoveNext()
			{
				if(index != 0) data >>= 1;
				// Returns true 32 times, lowest flag first, then false.
				return index++ < 32;
			}


			public void Reset() => index = 32;

			public void Dispose()
			{ }
		}

	}

	/// <summary>
	/// Bitmask of 64 flags.
	/// </summary>
	public struct Bits64 : IEnumerable<bool>, IEquatable<Bits64>, IFormattable
	{
		/// <summary>
		/// The 64-bit field that holds every flag, read and written directly by all members.
		/// </summary>
		public ulong data;


		// CONSTRUCTORS
		public Bits64(Bits64 v)
		{
			data = v.data;
		}
		public Bits64(long v)
		{
			data = (ulong)v;
		}
		public Bits64(ulong v)
		{
			data = v;
		}
		public Bits64(double v) => data = (ulong)MathLib.FloatToLongBits(in v);

		public void Clear()
		{
			data = 0;
		}

		public bool this[int index]
		{
			readonly get
			{
				// Valid indexes are 0..63. C# masks a ulong shift count to 6 bits, and the check
				// keeps index inside that range.
				if(index >= 64 || index < 0) throw new IndexOutOfRangeException("invalid Bits64 index");
				ulong boolRet = data >> index & 1;
				return MathLib.ToBool(in boolRet);
			}
			set
			{
				if(index >= 64 || index < 0) throw new IndexOutOfRangeException("invalid Bits64 index");
				// 1ul is needed because 1 << index on an int would mask the count to 5 bits, so
				// index 32 would act as index 0.
				if(value) data |= 1ul << index;
				else data &= ~(1ul << index);
			}
		}

		public bool Contains(Bits64 v)
		{
			ulong tmp = data & v.data;
			return MathLib.ToBool(in tmp);
		}
		public bool Contains(long v)
		{
			// Computed directly rather than through operator &(long, Bits64), with data read as
			// long.
			long tmp = v & (long)data;
			return MathLib.ToBool(in tmp);
		}
		public bool Contains(ulong v)
		{
			ulong tmp = v & data;
			return MathLib.ToBool(in tmp);
		}

		// OPERATORS
		// LOGIC
		public static Bits64 operator ~(Bits64 v) => new Bits64(~v.data);

		/// <summary>
		/// C# masks a ulong shift count to 6 bits, so shifting by 64 leaves the mask unchanged.
		/// </summary>
		public static Bits64 operator <<(Bits64 v0, int v1) => new Bits64(v0.data << v1);
		public static Bits64 operator >>(Bits64 v0, int v1) => new Bits64(v0.data >> v1);

		public static Bits64 operator &(Bits64 v0, Bits64 v1) => new Bits64(v0.data & v1.data);
		public static Bits64 operator &(Bits64 v0, ulong v1) => new Bits64(v0.data & v1);
		public static Bits64 operator &(Bits64 v0, long v1) => new Bits64(v0.data & (ulong)v1);

		public static ulong operator &(ulong v0, Bits64 v1) => v0 & v1.data;
		public static long operator &(long v0, Bits64 v1) => v0 & (long)v1.data;

		public static Bits64 operator |(Bits64 v0, Bits64 v1) => new Bits64(v0.data | v1.data);
		public static Bits64 operator |(Bits64 v0, ulong v1) => new Bits64(v0.data | v1);
		public static Bits64 operator |(Bits64 v0, long v1) => new Bits64(v0.data | (ulong)v1);

		public static ulong operator |(ulong v0, Bits64 v1) => v0 | v1.data;
		public static long operator |(long v0, Bits64 v1) => v0 | (long)v1.data;

		// COMPARE
		public static bool operator ==(Bits64 v0, Bits64 v1) => v0.data == v1.data;
		/// <summary>
		/// C# rejects == between long and ulong, so data is cast to long. Unlike in Bits32, long -1
		/// equals data 0xFFFFFFFFFFFFFFFF.
		/// </summary>
		public static bool operator == (long v0, Bits64 v1) => v0 == (long)v1.data;
		public static bool operator == (ulong v0, Bits64 v1) => v0 == v1.data;
		public static bool operator ==(Bits64 v0, long v1) => (long)v0.data == v1;
		public static bool operator == (Bits64 v0, ulong v1) => v0.data == v1;

		public static bool operator !=(Bits64 v0, Bits64 v1) => !(v0.data == v1.data);
		public static bool operator !=(long v0, Bits64 v1) => !(v0 == (long)v1.data);
		public static bool operator !=(ulong v0, Bits64 v1) => !(v0 == v1.data);
		public static bool operator !=(Bits64 v0, long v1) => !((long)v0.data == v1);
		public static bool operator !=(Bits64 v0, ulong v1) => !(v0.data == v1);

		/// <summary>
		/// These enable if, &amp;&amp; and || on the mask, as in Bits8.
		/// </summary>
		public static bool operator true(Bits64 v) => v.data != 0;
		public static bool operator false(Bits64 v) => v.data == 0;

		// CONVERT
		public static implicit operator Bits64(long v) => new Bits64(v);
		public static implicit operator Bits64(ulong v) => new Bits64(v);

		/// <summary>
		/// The enumerator copies data when it is created.
		/// </summary>
		public IEnumerator<bool> GetEnumerator() => new Bits64Enumerator(this.data);
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();

		public bool Equals(Bits64 other) => data == other.data;
		public override bool Equals(object obj) => obj is Bits64 v && Equals(v);
		public override int GetHashCode() => data.GetHashCode();

		public override string ToString() => data.ToString();
		public string ToString(IFormatProvider provider) => data.ToString(provider);
		public string ToString(string format) => data.ToString(format);
		public string ToString(string format, IFormatProvider provider) => data.ToString(format);

		/// <summary>
		/// Enumerator to iterate over all bits.
		/// </summary>
		public class Bits64Enumerator : IEnumerator<bool>
		{
			// enumerator state
			// data
			private ulong data;
			// iteration index
			private byte index;

			public Bits64Enumerator(ulong value)
			{
				data = value;
				index = 0;
			}
			public bool Current
			{
				get
				{
					ulong boolRet = data & 1;
					return MathLib.ToBool(in boolRet);
				}
			}

			object System.Collections.IEnumerator.Current => Current;

			public bool MoveNext()
			{
				if(index != 0) data >>= 1;
				// Returns true 64 times, lowest flag first, then false.
				return index++ < 64;
			}

			public void Reset()
			{
				index = 64;
			}

			public void Dispose()
			{ }
		}

	}
}
