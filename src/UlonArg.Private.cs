/*
 * Exposes a UlonArg's name and value as read-only properties, each read from the native object
 * through its handle on every access rather than cached.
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
	public partial class UlonArg : IDisposable
	{
		public UlonArg() : this (UlonArg_create()) { }
		protected string InternalGetName() {
			string ret = UlonArg_getName(self);
			return ret;
		}
		public string Name { get => InternalGetName(); }

		protected UlonValue InternalGetValue() {
			IntPtr ptr = UlonArg_getValue(self);
			// A zero native pointer yields null; otherwise a fresh UlonValue wrapper is built
			// around the pointer on each call, so two reads give two distinct wrapper objects.
			return ptr == IntPtr.Zero ? null : new UlonValue(ptr);
		}
		public UlonValue Value { get => InternalGetValue(); }
	}
}
