/*
 * Runs the threading helpers as a console demo. The main thread creates the main dispatcher, so
 * queued work belongs to it. A worker thread then reads and writes engine values through the
 * ThreadSafe wrappers while the main thread keeps running frames. Exit code 1 means the worker
 * threw.
 */
using System;
using System.Threading;
using UnityThreading;

class Program
{
	// The main thread plays Unity's part: it starts UnityThreadHelper and runs a frame until the worker is done.
	static int Main()
	{
		var scene = new UnityEngine.GameObject();
		var helper = scene.AddComponent<UnityThreadHelper>();
		var engineController = scene.AddComponent<UnityEngine.CharacterController>();
		helper.Awake();

		var failed = false;
		var worker = new Thread(() =>
		{
			try
			{
				UnityThreading.ThreadSafe.CharacterController controller = engineController;
				controller.radius = 0.5f;
				Console.WriteLine("controller.radius = " + controller.radius);
				Console.WriteLine("controller.GetComponent<CharacterController>() is the engine's: " + (controller.GetComponent<UnityEngine.CharacterController>() == engineController));

				UnityThreading.ThreadSafe.Physics.gravity = new UnityEngine.Vector3(0, -9.81f, 0);
				Console.WriteLine("Physics.gravity.y = " + UnityThreading.ThreadSafe.Physics.gravity.y);

				Console.WriteLine("WWW.EscapeURL(\"a b&c\") = " + UnityThreading.ThreadSafe.WWW.EscapeURL("a b&c"));
			}
			catch (Exception e)
			{
				Console.Error.WriteLine(e);
				failed = true;
			}
		});
		worker.Start();
		// Join returns false after each 10 ms wait while the worker is still running, and each
		// such pass runs the tasks queued on Dispatcher.Main so far.
		while (!worker.Join(10))
			helper.Update();
		return failed ? 1 : 0;
	}
}
