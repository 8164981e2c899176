/*
 * Logs a message from each engine callback of a system logic and a world logic, and asks the
 * engine to quit during the third system update. Main initializes the engine, runs its loop with
 * both logic objects, then shuts it down.
 */
using Dravorix;

namespace Example
{
	class AppSystemLogic : SystemLogic
	{
		/// <summary>
		/// Counts calls to Update. It starts at 0, so the first update logs frame 1.
		/// </summary>
		int frame;

		public override bool Init()
		{
			Log.MessageLine("system logic: init");
			return true;
		}

		public override bool Update()
		{
			frame++;
			Log.MessageLine("system logic: update, frame {0}", frame);
			// The check comes after the increment, so Quit is called during the third Update call.
			if (frame == 3)
				Engine.Quit();
			return true;
		}

		public override bool PostUpdate()
		{
			Log.MessageLine("system logic: post update, frame {0}", frame);
			return true;
		}

		public override bool Shutdown()
		{
			Log.MessageLine("system logic: shutdown after {0} frames", frame);
			return true;
		}
	}

	class AppWorldLogic : WorldLogic
	{
		public override bool Init()
		{
			Log.MessageLine("world logic: init");
			return true;
		}

		public override bool Update()
		{
			Log.MessageLine("world logic: update");
			return true;
		}

		public override bool PostUpdate()
		{
			Log.MessageLine("world logic: post update");
			return true;
		}

		public override bool Swap()
		{
			Log.MessageLine("world logic: swap");
			return true;
		}

		public override bool Shutdown()
		{
			Log.MessageLine("world logic: shutdown");
			return true;
		}
	}

	class Program
	{
		static void Main(string[] args)
		{
			Engine.Init(args);
			Engine.Main(new AppSystemLogic(), new AppWorldLogic(), null);
			Engine.Shutdown();
		}
	}
}
