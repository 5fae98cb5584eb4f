using UnityThreading;
using UnityEngine;
using UnityEngine.Flash;

namespace UnityThreading.ThreadSafe
{
	/// <summary>
	/// Static wrappers that run each UnityEngine.Flash.ActionScript call on the main thread and
	/// block the caller until it has run.
	/// </summary>
	public class ActionScript
	{
			
	/// <summary>
	/// Import the specified package.
	/// </summary>
	/// <param name='package'>
	/// Package.
	/// </param>
		public static void Import(string package)
		{
			Dispatcher.Main.Dispatch(() =>
			{
				UnityEngine.Flash.ActionScript.Import(package);
			}).Wait();

		}
		
	/// <summary>
	/// Executes a block of ActionScript.
	/// </summary>
	/// <param name='formatString'>
	/// Format string.
	/// </param>
	/// <param name='arguments'>
	/// Arguments.
	/// </param>
		public static void Statement(string formatString, params object[] arguments)
		{
			// The arguments array is captured, not copied, and read on the main thread; keep it
			// unchanged until this returns.
			Dispatcher.Main.Dispatch(() =>
			{
				UnityEngine.Flash.ActionScript.Statement(formatString, arguments);
			}).Wait();

		}
		
	/// <summary>
	/// Executes a block of ActionScript that is expected to return a value of type T;
	/// </summary>
	/// <returns>
	/// An object of type T.
	/// </returns>
	/// <param name='formatString'>
	/// Format string.
	/// </param>
	/// <param name='arguments'>
	/// Arguments.
	/// </param>
		public static T Expression<T>(string formatString, params object[] arguments)
		{
			return Dispatcher.Main.Dispatch(() =>
			{
				var result = UnityEngine.Flash.ActionScript.Expression<T>(formatString, arguments); return result;
			}).Wait<T>();
		}
		

	}
}
