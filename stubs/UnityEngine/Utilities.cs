// A plain stand-in for the Unity engine API, not the engine: engine utilities.
using System;

namespace UnityEngine
{
	public static class Debug
	{
	}

	public static class Types
	{
		public static Type GetType(string typeName, string assemblyName)
		{
			return default;
		}
	}
}

namespace UnityEngine.Flash
{
	public static class ActionScript
	{
		public static void Import(string package)
		{
		}

		public static void Statement(string formatString, params object[] arguments)
		{
		}

		public static T Expression<T>(string formatString, params object[] arguments)
		{
			return default;
		}
	}
}

namespace UnityEngineInternal
{
	public static class Reproduction
	{
		public static void CaptureScreenshot()
		{
		}
	}

	public class TypeInferenceRuleAttribute : System.Attribute
	{
		public override string ToString()
		{
			return default;
		}
	}
}
