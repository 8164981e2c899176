using System;
using System.Runtime.ExceptionServices;
using Dravorix;

namespace Dravorix.Tests
{
	/// <summary>
	/// Starts the engine as the example does, runs an action in the world logic's Init, quits and
	/// shuts down; an exception of the action is thrown again here. Use it from the "Engine" collection.
	/// </summary>
	public static class EngineRun
	{
		class ActionLogic : WorldLogic
		{
			public Action action;
			public Exception error;

			public override bool Init()
			{
				try { action(); }
				catch (Exception e) { error = e; }
				Engine.Quit();
				return true;
			}
		}

		public static void Run(Action action)
		{
			Engine.Init(new string[0]);
			var logic = new ActionLogic { action = action };
			Engine.Main(null, logic, null);
			Engine.Shutdown();
			if (logic.error != null)
				ExceptionDispatchInfo.Capture(logic.error).Throw();
		}
	}
}
