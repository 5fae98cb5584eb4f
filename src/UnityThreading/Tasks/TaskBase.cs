/*
 * Holds one unit of work: Run executes it, stores any exception or the result, then sets the event
 * that Wait blocks on, so waiters wake even when the work fails. Wait rethrows a stored exception
 * with the stack trace from where it was thrown.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Threading;

namespace UnityThreading.Tasks
{
	public class TaskBase
	{
		private readonly Action action;
		private readonly ManualResetEventSlim done = new ManualResetEventSlim();
		private Exception exception;
		protected object result;

		protected TaskBase()
		{
		}

		public TaskBase(Action action)
		{
			this.action = action;
		}

		protected virtual void Do()
		{
			action();
		}

		internal void Run()
		{
			try
			{
				Do();
			}
			catch (Exception e)
			{
				exception = e;
			}
			done.Set();
		}

		public void Wait()
		{
			done.Wait();
			if (exception != null)
				ExceptionDispatchInfo.Capture(exception).Throw();
		}

		public T Wait<T>()
		{
			Wait();
			// Null or an actual T is cast as it is; otherwise the op_Implicit on T that takes the
			// result's exact runtime type is found by reflection and invoked.
			if (result == null || result is T)
				return (T)result;
			// the result is an engine object and T its ThreadSafe wrapper
			return (T)typeof(T).GetMethod("op_Implicit", new[] { result.GetType() }).Invoke(null, new[] { result });
		}
	}

	public class Task<T> : TaskBase
	{
		private readonly Func<T> function;

		public Task(Func<T> function)
		{
			this.function = function;
		}

		protected override void Do()
		{
			result = function();
		}

		public new T Wait()
		{
			return Wait<T>();
		}
	}
}
