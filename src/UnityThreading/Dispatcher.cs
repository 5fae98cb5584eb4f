/*
 * Runs work on the thread that constructed the Dispatcher. Calls from that thread run at once;
 * calls from other threads are queued until that thread calls ProcessTasks. Each caller gets the
 * task back to wait on.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using UnityThreading.Tasks;

namespace UnityThreading
{
	public class Dispatcher
	{
		public static Dispatcher Main { get; internal set; }

		private readonly Thread thread = Thread.CurrentThread;
		private readonly Queue<TaskBase> tasks = new Queue<TaskBase>();

		public TaskBase Dispatch(Action action)
		{
			return Run(new TaskBase(action));
		}

		public Task<T> Dispatch<T>(Func<T> function)
		{
			return Run(new Task<T>(function));
		}

		private TTask Run<TTask>(TTask task) where TTask : TaskBase
		{
			if (Thread.CurrentThread == thread)
				task.Run();
			else
				lock (tasks)
					tasks.Enqueue(task);
			return task;
		}

		public void ProcessTasks()
		{
			TaskBase[] pending;
			lock (tasks)
			{
				pending = tasks.ToArray();
				tasks.Clear();
			}
			// The snapshot runs outside the lock, so other threads can keep enqueuing while tasks
			// run; what they add waits for the next call.
			foreach (var task in pending)
				task.Run();
		}
	}
}
