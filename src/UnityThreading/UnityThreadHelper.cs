/*
 * Awake creates the main dispatcher on the calling thread, and each Update runs the tasks queued
 * on it.
 */
namespace UnityThreading
{
	public class UnityThreadHelper : UnityEngine.MonoBehaviour
	{
		public void Awake()
		{
			Dispatcher.Main = new Dispatcher();
		}

		public void Update()
		{
			Dispatcher.Main.ProcessTasks();
		}
	}
}
