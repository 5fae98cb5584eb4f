using System;
using System.Runtime.ExceptionServices;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UnityThreading.Tests
{
	static class MainThread
	{
		// The test's thread plays Unity's main thread: Awake once, then Update each frame until the worker is done.
		public static void Run(Action worker)
		{
			var helper = new UnityEngine.GameObject().AddComponent<UnityThreadHelper>();
			helper.Awake();
			Exception failure = null;
			var thread = new Thread(() =>
			{
				try
				{
					worker();
				}
				catch (Exception e)
				{
					failure = e;
				}
			});
			thread.Start();
			// Join(1) returns every millisecond so this thread keeps pumping Update; a worker
			// waiting on dispatched work would otherwise never finish.
			while (!thread.Join(1))
				helper.Update();
			// Rethrows on the test thread, keeping the worker's stack trace.
			if (failure != null)
				ExceptionDispatchInfo.Capture(failure).Throw();
		}
	}
}
