/*
 * Holds twelve float values, one per hue from red through rose, with the fields laid out
 * sequentially in declaration order. The Color enum numbers the hues 0 to 11 in field order and
 * uses -1 for Invalid. SetColor and GetColor map an enum value to its field. ColorNameToIndex and
 * ColorIndexToName convert between enum values and lowercase names. Equality compares the exact
 * float values field by field.
 */
using System;
using System.Runtime.InteropServices;

namespace Dravorix
{
	/// <summary>
	/// Palette.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct Palette
	{
		/// <summary>
		/// Number of values in the structure
		/// </summary>
		public static readonly int SIZE = 12;
		/// <summary>
		/// Colors.
		/// </summary>
		public enum Color
		{
			/// <summary>
			/// The numbers follow both the field order and the order ToString prints in. For
			/// example, Cyan (6) is the seventh value in the printed line.
			/// </summary>
			Red = 0,
			Orange = 1,
			Yellow = 2,
			Chartreuse = 3,
			Green = 4,
			SpringGreen = 5,
			Cyan = 6,
			Azure = 7,
			Blue = 8,
			Violet = 9,
			Magenta = 10,
			Rose = 11,
			/// <summary>
			/// Matches no field. SetColor ignores it, GetColor returns 0 for it and
			/// ColorIndexToName returns "red".
			/// </summary>
			Invalid = -1
		};
		/// <summary>
		/// Value corresponding to a red.
		/// </summary>
		public float red;
		/// <summary>
		/// Value corresponding to a orange.
		/// </summary>
		public float orange;
		/// <summary>
		/// Value corresponding to a yellow.
		/// </summary>
		public float yellow;
		/// <summary>
		/// Value corresponding to a green yellow.
		/// </summary>
		public float chartreuse;
		/// <summary>
		/// Value corresponding to a green.
		/// </summary>
		public float green;
		/// <summary>
		/// Value corresponding to a spring green.
		/// </summary>
		public float spring_green;
		/// <summary>
		/// Value corresponding to a cyan.
		/// </summary>
		public float cyan;
		/// <summary>
		/// Value corresponding to a azure.
		/// </summary>
		public float azure;
		/// <summary>
		/// Value corresponding to a blue.
		/// </summary>
		public float blue;
		/// <summary>
		/// Value corresponding to a violet.
		/// </summary>
		public float violet;
		/// <summary>
		/// Value corresponding to a magenta.
		/// </summary>
		public float magenta;
		/// <summary>
		/// Value corresponding to a rose..
		/// </summary>
		public float rose;

		/// <summary>
		/// Constructor
		/// </summary>
		public Palette(float value = 0)
		{
			// Every field gets the same value, so Palette(0.5f) holds 0.5 in all twelve hues.
			this.red = value;
			this.orange = value;
			this.yellow = value;
			this.chartreuse = value;
			this.green = value;
			this.spring_green = value;
			this.cyan = value;
			this.azure = value;
			this.blue = value;
			this.violet = value;
			this.magenta = value;
			this.rose = value;
		}

		/// <summary>
		/// Copy Constructor
		/// </summary>
		public Palette(Palette palette)
		{
			// All fields are floats, so this gives the same result as plain assignment of one
			// Palette to another.
			this.red = palette.red;
			this.orange = palette.orange;
			this.yellow = palette.yellow;
			this.chartreuse = palette.chartreuse;
			this.green = palette.green;
			this.spring_green = palette.spring_green;
			this.cyan = palette.cyan;
			this.azure = palette.azure;
			this.blue = palette.blue;
			this.violet = palette.violet;
			this.magenta = palette.magenta;
			this.rose = palette.rose;
		}

		/// <summary>
		/// Stops at the first field that differs. Because it uses float !=, a NaN in any field
		/// makes a palette unequal even to itself, while 0 and -0 compare equal.
		/// </summary>
		public bool Equals(Palette palette)
		{
			if (this.red != palette.red) return false;
			if (this.orange != palette.orange) return false;
			if (this.yellow != palette.yellow) return false;
			if (this.chartreuse != palette.chartreuse) return false;
			if (this.green != palette.green) return false;
			if (this.spring_green != palette.spring_green) return false;
			if (this.cyan != palette.cyan) return false;
			if (this.azure != palette.azure) return false;
			if (this.blue != palette.blue) return false;
			if (this.violet != palette.violet) return false;
			if (this.magenta != palette.magenta) return false;
			if (this.rose != palette.rose) return false;
			return true;
		}
		/// <summary>
		/// True only when all twelve fields equal the value. Palette(1) equals 1, but after
		/// SetColor(Blue, 2) it no longer does.
		/// </summary>
		public bool Equals(float value)
		{
			if (this.red != value) return false;
			if (this.orange != value) return false;
			if (this.yellow != value) return false;
			if (this.chartreuse != value) return false;
			if (this.green != value) return false;
			if (this.spring_green != value) return false;
			if (this.cyan != value) return false;
			if (this.azure != value) return false;
			if (this.blue != value) return false;
			if (this.violet != value) return false;
			if (this.magenta != value) return false;
			if (this.rose != value) return false;
			return true;
		}
		/// <summary>
		/// The plain negation of Equals, so the NaN case yields true here.
		/// </summary>
		public bool NotEquals(Palette palette)
		{
			return this.Equals(palette) == false;
		}
		public bool NotEquals(float value)
		{
			return this.Equals(value) == false;
		}
		
		
		/// <summary>
		/// Same effect as the single-value constructor, applied to an existing palette.
		/// </summary>
		public void Clear(float value = 0)
		{
			this.red = value;
			this.orange = value;
			this.yellow = value;
			this.chartreuse = value;
			this.green = value;
			this.spring_green = value;
			this.cyan = value;
			this.azure = value;
			this.blue = value;
			this.violet = value;
			this.magenta = value;
			this.rose = value;
		}
		/// <summary>
		/// Mutates this struct. If it is called on a copy, such as a value returned by a property,
		/// the source is left unchanged; the same holds for Clear and SetColor.
		/// </summary>
		public void Copy(Palette palette)
		{
			this.red = palette.red;
			this.orange = palette.orange;
			this.yellow = palette.yellow;
			this.chartreuse = palette.chartreuse;
			this.green = palette.green;
			this.spring_green = palette.spring_green;
			this.cyan = palette.cyan;
			this.azure = palette.azure;
			this.blue = palette.blue;
			this.violet = palette.violet;
			this.magenta = palette.magenta;
			this.rose = palette.rose;
		}
		/// <summary>
		/// Access method for array values.
		/// </summary>
		/// <param name="color"> Color.</param>
		/// <param name="value"> Value.</param>
		public void SetColor(Dravorix.Palette.Color color, float value)
		{
			// Invalid and any other number outside 0 to 11 match no case, so the call changes
			// nothing and reports nothing.
			switch (color)
			{
				case Dravorix.Palette.Color.Red: this.red = value; break;
				case Dravorix.Palette.Color.Orange: this.orange = value; break;
				case Dravorix.Palette.Color.Yellow: this.yellow = value; break;
				case Dravorix.Palette.Color.Chartreuse: this.chartreuse = value; break;
				case Dravorix.Palette.Color.Green: this.green = value; break;
				case Dravorix.Palette.Color.SpringGreen: this.spring_green = value; break;
				case Dravorix.Palette.Color.Cyan: this.cyan = value; break;
				case Dravorix.Palette.Color.Azure: this.azure = value; break;
				case Dravorix.Palette.Color.Blue: this.blue = value; break;
				case Dravorix.Palette.Color.Violet: this.violet = value; break;
				case Dravorix.Palette.Color.Magenta: this.magenta = value; break;
				case Dravorix.Palette.Color.Rose: this.rose = value; break;
			}
		}
		
		/// <summary>
		/// Access method for array values.
		/// </summary>
		/// <param name="color"> Color.</param>
		/// <returns> Value.</returns>
		public float GetColor(Dravorix.Palette.Color color)
		{
			// An unmatched value falls through to the 0 below. That result cannot be told apart
			// from a hue that really stores 0.
			switch (color)
			{
				case Dravorix.Palette.Color.Red: return this.red;
				case Dravorix.Palette.Color.Orange: return this.orange;
				case Dravorix.Palette.Color.Yellow: return this.yellow;
				case Dravorix.Palette.Color.Chartreuse: return this.chartreuse;
				case Dravorix.Palette.Color.Green: return this.green;
				case Dravorix.Palette.Color.SpringGreen: return this.spring_green;
				case Dravorix.Palette.Color.Cyan: return this.cyan;
				case Dravorix.Palette.Color.Azure: return this.azure;
				case Dravorix.Palette.Color.Blue: return this.blue;
				case Dravorix.Palette.Color.Violet: return this.violet;
				case Dravorix.Palette.Color.Magenta: return this.magenta;
				case Dravorix.Palette.Color.Rose: return this.rose;
			}
			return 0;
		}
		
		/// <summary>
		/// Uses ordinal, case-insensitive matching with no trimming. "RED" gives Red, " red" gives
		/// Invalid, and a null name throws because Equals is called on it.
		/// </summary>
		public Dravorix.Palette.Color ColorNameToIndex(string name)
		{
			if (name.Equals("red", StringComparison.OrdinalIgnoreCase)) return Dravorix.Palette.Color.Red;
			if (name.Equals("orange", StringComparison.OrdinalIgnoreCase)) return Dravorix.Palette.Color.Orange;
			if (name.Equals("yellow", StringComparison.OrdinalIgnoreCase)) return Dravorix.Palette.Color.Yellow;
			if (name.Equals("chartreuse", StringComparison.OrdinalIgnoreCase)) return Dravorix.Palette.Color.Chartreuse;
			if (name.Equals("green", StringComparison.OrdinalIgnoreCase)) return Dravorix.Palette.Color.Green;
			// Both spellings give SpringGreen, so "spring_green" and "SpringGreen" are accepted.
			if (name.Equals("spring_green", StringComparison.OrdinalIgnoreCase)) return Dravorix.Palette.Color.SpringGreen;
			if (name.Equals("springgreen", StringComparison.OrdinalIgnoreCase)) return Dravorix.Palette.Color.SpringGreen;
			if (name.Equals("cyan", StringComparison.OrdinalIgnoreCase)) return Dravorix.Palette.Color.Cyan;
			if (name.Equals("azure", StringComparison.OrdinalIgnoreCase)) return Dravorix.Palette.Color.Azure;
			if (name.Equals("blue", StringComparison.OrdinalIgnoreCase)) return Dravorix.Palette.Color.Blue;
			if (name.Equals("violet", StringComparison.OrdinalIgnoreCase)) return Dravorix.Palette.Color.Violet;
			if (name.Equals("magenta", StringComparison.OrdinalIgnoreCase)) return Dravorix.Palette.Color.Magenta;
			if (name.Equals("rose", StringComparison.OrdinalIgnoreCase)) return Dravorix.Palette.Color.Rose;
			return Dravorix.Palette.Color.Invalid;
		}
		
		/// <summary>
		/// Emits "springgreen" without an underscore, which ColorNameToIndex accepts, so a name
		/// round-trips back to the same value for all twelve hues.
		/// </summary>
		public string ColorIndexToName(Dravorix.Palette.Color index)
		{
			switch (index)
			{
				case Dravorix.Palette.Color.Red: return "red";
				case Dravorix.Palette.Color.Orange: return "orange";
				case Dravorix.Palette.Color.Yellow: return "yellow";
				case Dravorix.Palette.Color.Chartreuse: return "chartreuse";
				case Dravorix.Palette.Color.Green: return "green";
				case Dravorix.Palette.Color.SpringGreen: return "springgreen";
				case Dravorix.Palette.Color.Cyan: return "cyan";
				case Dravorix.Palette.Color.Azure: return "azure";
				case Dravorix.Palette.Color.Blue: return "blue";
				case Dravorix.Palette.Color.Violet: return "violet";
				case Dravorix.Palette.Color.Magenta: return "magenta";
				case Dravorix.Palette.Color.Rose: return "rose";
			}
			// Invalid and out-of-range values land here. The returned name parses back as Red, not
			// Invalid.
			return "red";
		}
		public override string ToString()
		{
			// Twelve values separated by single spaces, in field order. No format provider is
			// given, so the decimal separator follows the current culture.
			return string.Format("{0} {1} {2} {3} {4} {5} {6} {7} {8} {9} {10} {11}", red, orange, yellow, chartreuse, green, spring_green, cyan, azure, blue, violet, magenta, rose);
		}
		
	}
}
