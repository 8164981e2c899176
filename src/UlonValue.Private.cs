/*
 * Adds UlonValue's typed accessors: construction, conversion to scalars, strings and
 * four-component vectors, an array check, a usage flag and parsing from text. Each member makes
 * one native call on self and hands back its result unchanged, so conversion rules and failure
 * behavior come from the native side.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Dravorix;

#pragma warning disable 1591

namespace Dravorix
{
	[SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
	[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "long")]
	[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int")]
	public partial class UlonValue : IDisposable
	{
		public UlonValue() : this (UlonValue_create()) { }
		/// <summary>
		/// The string passes through the custom string marshaler into UlonValue_create_1, and the
		/// returned pointer is wrapped by the internal constructor.
		/// </summary>
		public UlonValue(string arg1) : this (UlonValue_create_1(arg1)) { }
		protected bool InternalIsArray() {
			bool ret = UlonValue_isArray(self);
			return ret;
		}
		public bool IsArray { get => InternalIsArray(); }

		public string GetStr() {
			string ret = UlonValue_getStr(self);
			return ret;
		}

		public double GetDouble() {
			double ret = UlonValue_getDouble(self);
			return ret;
		}

		public float GetFloat() {
			float ret = UlonValue_getFloat(self);
			return ret;
		}

		public int GetInt() {
			int ret = UlonValue_getInt(self);
			return ret;
		}

		public long GetLong() {
			long ret = UlonValue_getLong(self);
			return ret;
		}

		/// <summary>
		/// Returns the native char as a raw byte rather than a C# char, so no character encoding is
		/// applied.
		/// </summary>
		public byte GetChar() {
			byte ret = UlonValue_getChar(self);
			return ret;
		}

		public bool GetBool() {
			bool ret = UlonValue_getBool(self);
			return ret;
		}

		/// <summary>
		/// The native call fills the struct through the out parameter, so dvec4's managed layout
		/// has to match what the native side writes.
		/// </summary>
		public dvec4 GetDVec4() {
			dvec4 ret_;
			UlonValue_getDVec4(self,out ret_);
			return ret_;
		}

		public vec4 GetVec4() {
			vec4 ret_;
			UlonValue_getVec4(self,out ret_);
			return ret_;
		}

		public ivec4 GetIVec4() {
			ivec4 ret_;
			UlonValue_getIVec4(self,out ret_);
			return ret_;
		}

		/// <summary>
		/// Overloads are chosen by the out type: dvec4 calls UlonValue_get, vec4 calls
		/// UlonValue_get_1, ivec4 calls UlonValue_get_2.
		/// </summary>
		public void get(out dvec4 ret) {
			UlonValue_get(self,out ret);
		}

		public void get(out vec4 ret) {
			UlonValue_get_1(self,out ret);
		}

		public void get(out ivec4 ret) {
			UlonValue_get_2(self,out ret);
		}

		protected void InternalSetUsage(bool usage) {
			UlonValue_setUsage(self, usage);
		}

		protected bool InternalIsUsage() {
			bool ret = UlonValue_isUsage(self);
			return ret;
		}

		public bool Usage { get { return InternalIsUsage(); } set { InternalSetUsage(value); } }

		public int Read(string src) {
			int ret = UlonValue_read(self,src);
			return ret;
		}
	}
}
