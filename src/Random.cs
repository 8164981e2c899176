using System;
using System.Runtime.CompilerServices;

namespace Dravorix
{
	/// <summary>
	/// Random number generator based on multiplicative congruential generator.
	/// </summary>
	public struct Random
	{
		public static readonly ulong A = 1664525UL;
		public static readonly ulong C = 1013904223UL;
		public static readonly uint MAX_RANDOM = 2147483647u;

		public uint seed;

		// static initializing
		public static Random[] rands = new Random[1024];
		public static uint CalcRandomSeed()
		{
			long seedRand = Environment.TickCount64;
			seedRand += Environment.CurrentManagedThreadId;
			seedRand += Environment.ProcessId;
			return (uint)(seedRand.GetHashCode() % MAX_RANDOM);
		}
		static Random()
		{
			for(int i = 0; i < 1024; i++)
				rands[i].seed = CalcRandomSeed() + (uint)i;
		}

		/// <summary>
		/// Gets the current thread's random number generator, shared by threads whose ids match modulo 1024.
		/// </summary>
		public static ref Random Get()
		{
			// Returns a ref so that UInt() advances the seed in the shared slot. A Random copied
			// out of the slot would repeat the same sequence.
			return ref rands[Environment.CurrentManagedThreadId % rands.Length];
		}

		/// <summary>
		/// Creates a random number generator by passing the initial seed as an argument.
		/// </summary>
		/// <param name="seed_">Initial seed.</param>
		public Random(in uint seed_)
		{
			seed = seed_;
		}

		/// <summary>
		/// Gets random unsigned integer number.
		/// </summary>
		/// <returns>Random integer number from 0 to 2147483647.</returns>
		public uint UInt()
		{
			// The product is taken in ulong so it does not wrap at 32 bits, and the mask keeps the
			// low 31 bits. Seed 1 gives 1664525 + 1013904223 = 1015568748.
			seed = (uint)((seed * A + C) & MAX_RANDOM);
			return seed;
		}

		/// <summary>
		/// Gets random integer number.
		/// </summary>
		/// <returns>Random integer number from 0 to 2147483647.</returns>
		public int Int() => (int)(UInt() % MAX_RANDOM);

		/// <summary>
		/// Gets random unsigned long integer number.
		/// </summary>
		/// <returns>Random unsigned long integer number.</returns>
		public ulong ULong()
		{
			uint rand1 = UInt();
			uint rand2 = UInt();
			return MathLib.DoubleIntToLong(in rand1, in rand2);
		}

		/// <summary>
		/// Gets random long integer number.
		/// </summary>
		/// <returns>Random long number from 0 to 9223372036854775807.</returns>
		public long Long() => (long)(ULong() % 9223372036854775807);

		/// <summary>
		/// Gets random float number.
		/// </summary>
		/// <returns>Random float number from 0.0f to 1.0f.</returns>
		public float Float() => Float(0.0f, 1.0f);

		/// <summary>
		/// Gets random double number.
		/// </summary>
		/// <returns>Random double number from 0.0f to 1.0f.</returns>
		public double Double() => Double(0.0, 1.0);

		/// <summary>
		/// Gets normalized random direction vector.
		/// </summary>
		/// <returns>Normalized random direction vector.</returns>
		public vec3 Direction()
		{
			float from = -1.0f;
			float to = 1.0f;
			return new vec3(
				Float(in from, in to),
				Float(in from, in to),
				Float(in from, in to)).Normalized;
		}

		/// <summary>
		/// Gets random vector, each component from range ['from', 'to'].
		/// </summary>
		public vec2 Vec2(in vec2 from, in vec2 to) => new vec2(Float(from.x, to.x), Float(from.y, to.y));

		/// <summary>
		/// Gets random vector, each component from range ['from', 'to'].
		/// </summary>
		public vec3 Vec3(in vec3 from, in vec3 to) => new vec3(Float(from.x, to.x), Float(from.y, to.y), Float(from.z, to.z));

		/// <summary>
		/// Gets random vector, each component from range ['from', 'to'].
		/// </summary>
		public vec4 Vec4(in vec4 from, in vec4 to) => new vec4(Float(from.x, to.x), Float(from.y, to.y), Float(from.z, to.z), Float(from.w, to.w));

		/// <summary>
		/// Gets random opaque color.
		/// </summary>
		/// <returns>Red, green and blue from range [0.0f, 1.0f], alpha 1.0f.</returns>
		public vec4 Color() => new vec4(Float(0.0f, 1.0f), Float(0.0f, 1.0f), Float(0.0f, 1.0f), 1.0f);

		public int Int(in int from, in int to)
		{
			uint rnd;
			uint rnd_max;

			uint range = (uint)(MathLib.Max(in to, in from) - from);
			// A to below from also lands here, since Max then yields from and range is 0.
			if(range < 2u) return from; // fast exit for the case when to == from or to == from + 1

			rnd = UInt();
			if(range < MAX_RANDOM >> 16) // optimized for small ranges, with rejection of 16 bits instead of 32
			{
				rnd >>= 16;
				// This is the largest multiple of range not above 32767. Range 10 gives 32760, and
				// 15-bit draws above that are redrawn.
				rnd_max = (MAX_RANDOM >> 16) / range * range;
				// evenly distribute numbers in a range
				while(rnd > rnd_max)
					rnd = UInt() >> 16;
			}
			else
			{
				rnd_max = MAX_RANDOM / range * range;
				// evenly distribute numbers in a range
				while(rnd > rnd_max)
					rnd = UInt();
			}

			return from + (int)(rnd % range);
		}

		/// <summary>
		/// Gets random float number.
		/// </summary>
		/// <param name="from">Lower bound.</param>
		/// <param name="to">Upper bound.</param>
		/// <returns>Random float number from range ['from', 'to'].</returns>
		public float Float(in float from, in float to)
		{
			float unifloat;

			// Exponent 127 with a random 23-bit mantissa gives a float in [1, 2), and subtracting
			// one maps it to [0, 1).
			uint n = ((uint)0x7F << 23) | (UInt() & 0x7FFFFF);
			unifloat = MathLib.IntBitsToFloat(in n);

			return from + (unifloat - 1) * (to - from);
		}

		/// <summary>
		/// Gets random double number.
		/// </summary>
		/// <param name="from">Lower bound.</param>
		/// <param name="to">Upper bound.</param>
		/// <returns>Random double number from range ['from', 'to'].</returns>
		public double Double(in double from, in double to)
		{
			// UInt() never exceeds MAX_RANDOM, so the quotient lies in [0, 1] and to itself can be
			// returned.
			return from + ((double)UInt() / ((double)MAX_RANDOM) * (to - from));
		}
	}
}
