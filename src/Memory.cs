using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Linq;
using System.Numerics;

#pragma warning disable 1591

namespace Dravorix
{
	/// <summary>
	/// Memory manager.
	/// </summary>
	public class Memory
	{
		/// <summary>
		/// Returns a total size of heap that Dravorix has requested from the operating system.
		/// </summary>
		/// <returns>Total size of heap.</returns>
		// unsigned int Memory_getHeapUsage()
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Memory_getHeapUsage")]
		internal static extern uint Memory_getHeapUsage();

		/// <summary>
		/// Returns the current memory usage by Dravorix.
		/// </summary>
		/// <returns>Current memory usage.</returns>
		// unsigned int Memory_getMemoryUsage()
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Memory_getMemoryUsage")]
		internal static extern uint Memory_getMemoryUsage();

		/// <summary>
		/// Returns the system memory usage.
		/// </summary>
		/// <returns>System memory usage.</returns>
		// unsigned int Memory_getSystemUsage()
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Memory_getSystemUsage")]
		internal static extern uint Memory_getSystemUsage();

		/// <summary>
		/// Returns the number of memory allocations.
		/// </summary>
		/// <returns>Number of allocations.</returns>
		// int Memory_getNumAllocations()
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Memory_getNumAllocations")]
		internal static extern int Memory_getNumAllocations();

		/// <summary>
		/// Returns the number of memory allocations made during the frame.
		/// </summary>
		/// <returns>Number of frame allocations.</returns>
		// int Memory_getNumFrameAllocations()
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Memory_getNumFrameAllocations")]
		internal static extern int Memory_getNumFrameAllocations();

		/// <summary>
		/// Returns a total size of heap that Dravorix has requested from the operating system.
		/// </summary>
		/// <returns>Total size of heap.</returns>
		internal static uint InternalGetHeapUsage()
		{
			// The native function returns an unsigned 32-bit value, so any size above
			// uint.MaxValue cannot be represented in this result.
			uint ret = Memory_getHeapUsage();
			return ret;
		}
		/// <summary>
		/// Every read of this property makes a fresh native call, so store the value in a local
		/// when it is needed more than once in a row.
		/// </summary>
		public static uint HeapUsage { get => InternalGetHeapUsage(); }

		/// <summary>
		/// Returns the current memory usage by Dravorix.
		/// </summary>
		/// <returns>Current memory usage.</returns>
		internal static uint InternalGetMemoryUsage()
		{
			// The value is read again from the native side on each call, so two reads can differ
			// even with no managed code running between them.
			uint ret = Memory_getMemoryUsage();
			return ret;
		}
		/// <summary>
		/// This is a live property that calls into native code on every get and holds no cached
		/// value.
		/// </summary>
		public static uint MemoryUsage { get => InternalGetMemoryUsage(); }

		/// <summary>
		/// Returns the system memory usage.
		/// </summary>
		/// <returns>System memory usage.</returns>
		internal static uint InternalGetSystemUsage()
		{
			// The result is an unsigned 32-bit count, so compare it with other uint values to
			// avoid sign mix-ups.
			uint ret = Memory_getSystemUsage();
			return ret;
		}
		public static uint SystemUsage { get => InternalGetSystemUsage(); }

		/// <summary>
		/// Returns the number of memory allocations.
		/// </summary>
		/// <returns>Number of allocations.</returns>
		internal static int InternalGetNumAllocations()
		{
			// Unlike the usage getters this count is a signed int, matching the native int return
			// type.
			int ret = Memory_getNumAllocations();
			return ret;
		}
		public static int NumAllocations { get => InternalGetNumAllocations(); }

		/// <summary>
		/// Returns the number of memory allocations made during the frame.
		/// </summary>
		/// <returns>Number of frame allocations.</returns>
		internal static int InternalGetNumFrameAllocations()
		{
			// The count covers only the current frame, so a value read mid-frame is partial and a
			// later read in the same frame can be higher.
			int ret = Memory_getNumFrameAllocations();
			return ret;
		}
		/// <summary>
		/// Read this once per frame at a fixed point so the per-frame counts from different frames
		/// can be compared.
		/// </summary>
		public static int NumFrameAllocations { get => InternalGetNumFrameAllocations(); }
	}
}
