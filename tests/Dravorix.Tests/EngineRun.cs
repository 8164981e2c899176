using System;
using System.Runtime.ExceptionServices;
using Dravorix;

namespace Dravorix.Tests
{
	/// <summary>
	/// Starts the engine as the example does, runs a job in the world logic's Init, quits and
	/// shuts down; an exception of the job is thrown again here. Use it from the "Engine" collection.
	/// </summary>
	public static class EngineRun
	{
		class JobLogic : WorldLogic
		{
			public Action job;
			public Exception error;

			public override bool Init()
			{
				try { job(); }
				catch (Exception e) { error = e; }
				Engine.Quit();
				return true;
			}
		}

		public static void Run(Action job)
		{
			Engine.Init(new string[0]);
			var logic = new JobLogic { job = job };
			Engine.Main(null, logic, null);
			Engine.Shutdown();
			if (logic.error != null)
				ExceptionDispatchInfo.Capture(logic.error).Throw();
		}
	}
}
