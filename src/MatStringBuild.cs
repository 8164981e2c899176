/*
 * Collects strings into rows and prints them as left-aligned columns. Each cell is padded to the
 * longest appended string plus one; NewLine ends a row.
 */
using System.Collections.Generic;

namespace Dravorix
{
	class MatStringBuild
	{
		public void Append(string t)
		{

			items.Add(t);
			maxSize = System.Math.Max(maxSize, t.Length);
		}

		public void NewLine()
		{
			items.Add("\n");
		}

		public override string ToString()
		{
			System.Text.StringBuilder b = new System.Text.StringBuilder();
			// If the longest entry has 4 characters, the format is {0,-5}, and "ab" prints
			// followed by three spaces.
			string format = "{0,-" + (maxSize + 1).ToString() + "}";
			b.Append("\n");

			foreach (var s in items)
			{
				if (s.Equals("\n"))
					b.Append('\n');
				else
					b.AppendFormat(format, s);
			}

			b.Append("\n");
			return b.ToString();
		}


		private List<string> items = new List<string>();
		private int maxSize = 0;
	}
}
