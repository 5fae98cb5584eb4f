/*
 * Checks Dispatcher.Main with a UnityThreadHelper whose Awake ran on the test thread. Work sent
 * from a worker runs on the thread that pumps Update, and work sent from that thread runs at once.
 * An exception travels to the waiter without stopping the queue, and Wait<T> can wrap an engine
 * result.
 */
using System;
using System.Threading;
using UnityThreading.Tasks;
using Xunit;

namespace UnityThreading.Tests
{
	public class DispatcherTests
	{
		[Fact]
		public void WorkFromAWorkerRunsOnTheThreadThatCallsUpdateAndItsResultComesBack()
		{
			var mainThread = Thread.CurrentThread;
			Thread ranOn = null;
			int result = 0;
			MainThread.Run(() =>
			{
				result = Dispatcher.Main.Dispatch(() => { ranOn = Thread.CurrentThread; return 6 * 7; }).Wait();
			});
			Assert.Same(mainThread, ranOn);
			Assert.Equal(42, result);
		}

		[Fact]
		public void WorkDispatchedOnTheMainThreadRunsAtOnce()
		{
			// Calling Awake on the test thread, without Run, makes that thread the main one, so
			// the assert right after Dispatch needs no Update.
			new UnityEngine.GameObject().AddComponent<UnityThreadHelper>().Awake();
			var ran = false;
			Dispatcher.Main.Dispatch(() => { ran = true; });
			Assert.True(ran);
		}

		[Fact]
		public void AnExceptionOnTheMainThreadReachesTheWaitingWorkerAndTheNextTaskStillRuns()
		{
			Exception caught = null;
			string next = null;
			MainThread.Run(() =>
			{
				TaskBase failing = Dispatcher.Main.Dispatch(() => { throw new InvalidOperationException("engine refused"); });
				TaskBase following = Dispatcher.Main.Dispatch(() => { next = "ran"; });
				// The failure surfaces at Wait, and following still completes afterwards.
				caught = Record.Exception(() => failing.Wait());
				following.Wait();
			});
			Assert.IsType<InvalidOperationException>(caught);
			Assert.Equal("engine refused", caught.Message);
			Assert.Equal("ran", next);
		}

		[Fact]
		public void WaitOfAnEngineObjectAsItsWrapperGivesBackTheWrapper()
		{
			var engineStyle = new UnityEngine.GUIStyle();
			ThreadSafe.GUIStyle style = null;
			MainThread.Run(() =>
			{
				style = Dispatcher.Main.Dispatch(() => engineStyle).Wait<ThreadSafe.GUIStyle>();
			});
			Assert.Same(engineStyle, (UnityEngine.GUIStyle)style);
		}
	}
}
