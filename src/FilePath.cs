/*
 * Holds a UGUID value together with a path string and an extension string.
 */
using System.Runtime.CompilerServices;
using System.Reflection.Emit;
using System.Security;

namespace Dravorix
{
	public struct FilePath
	{
		public UGUID guid;
		public string path;
		public string ext;
	}
}
