/*
 * Wraps a UnityEngine.AsyncOperation so other threads can poll isDone and progress and can get or
 * set priority. Each accessor runs its Unity call on Dispatcher.Main and waits for the value,
 * while the constructor and implicit conversions touch no Unity state and are not dispatched.
 */
using UnityEngine;
using UnityThreading;

namespace UnityThreading.ThreadSafe
{
	public class AsyncOperation
	{
		protected UnityEngine.AsyncOperation self;
		public AsyncOperation(UnityEngine.AsyncOperation self)
		{
			this.self = self;
		}

		public static implicit operator UnityEngine.AsyncOperation(AsyncOperation value)
		{
			return value.self;
		}
		public static implicit operator AsyncOperation(UnityEngine.AsyncOperation value)
		{
			return new AsyncOperation(value);
		}

		public bool isDone
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.isDone).Wait();
			}
		}
		public float progress
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.progress).Wait();
			}
		}
		public int priority
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.priority).Wait();
			}
			set
			{
				Dispatcher.Main.Dispatch(() => 
				{
					return self.priority = value;
				}).Wait();
			}
		}
	}
}
