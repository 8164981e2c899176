/*
 * Runs garbage collection work tied to frames according to Engine.GCMode. Update resets the flags,
 * so PostUpdate and WorldShutdown each act at most once between Update calls.
 */
using System;
using System.Linq;

namespace Dravorix
{
	internal static class GCLogic
	{
		private static bool post_update_called = false;
		private static bool world_shutdown_called = false;
		
		private static int gc_memory_pressure_skip = 3;
		private static long gc_memory_pressured = 0;
		private static long default_memory_usage = 0;
		
		internal static void Update()
		{
			post_update_called = false;
			world_shutdown_called = false;
		}
		
		internal static void PostUpdate()
		{
			if(post_update_called)
				return;
			
			if(Engine.GCMode == Engine.GCMODE.EVERY_FRAME)
				GC.Collect();
			
			// The first three calls only count down and then record a baseline usage.
			if(gc_memory_pressure_skip > 0)
			{
				--gc_memory_pressure_skip;
				if(gc_memory_pressure_skip <= 0)
					default_memory_usage = Memory.MemoryUsage;
			}
			else if(Engine.GCMode == Engine.GCMODE.USE_MEMORY_PRESSURE)
			{
				// Example: with a baseline of 100, usage of 150 and 30 already pressured, mem is
				// 50 and diff adds 20.
				var mem = Math.Max(Memory.MemoryUsage - default_memory_usage, 0);
				var diff = mem - gc_memory_pressured;
				if(diff > 0)
					GC.AddMemoryPressure(diff);
				else if(diff < 0)
					GC.RemoveMemoryPressure(-diff);
				gc_memory_pressured = mem;
			}
			
			post_update_called = true;
		}
		
		internal static void WorldShutdown()
		{
			if(world_shutdown_called)
				return;
			
			if(Engine.GCMode == Engine.GCMODE.WORLD_SHUTDOWN)
			{
				GC.Collect();
				// Waiting lets pending finalizers run so the second collection can reclaim what
				// they released.
				GC.WaitForPendingFinalizers();
				GC.Collect();
			}
			
			world_shutdown_called = true;
		}
	}
}
