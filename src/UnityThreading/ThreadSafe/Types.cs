using System;
using UnityThreading;
using UnityEngine;

namespace UnityThreading.ThreadSafe
{
	public class Types
	{
			
		/// <summary>
		/// Returns a Type object with given name if it is found in runtime assembly or with-in given assembly.
		/// Returns null if not found.
		/// </summary>
		/// <returns>
		/// A <see cref="System.Type"/> Object
		/// </returns>
		/// <param name='typeName'>
		/// A <see cref="System.String"/> containing type name.
		/// </param>
		/// <param name='assemblyName'>
		/// A <see cref="System.String"/> containing assembly name.
		/// </param>
		public static Type GetType(string typeName, string assemblyName)
		{
			// The lookup runs on the main thread, and the caller blocks until the Type, or null,
			// comes back.
			return Dispatcher.Main.Dispatch(() => UnityEngine.Types.GetType(typeName, assemblyName)).Wait<System.Type>();
		}
		

	}
}
