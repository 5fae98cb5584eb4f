// A plain stand-in for the Unity engine API, not the engine: engine utilities.
using System;

namespace UnityEngine
{
	/// <summary>
	/// Empty in this stub, whereas Unity's Debug offers Log, LogError and more.
	/// </summary>
	public static class Debug
	{
	}

	public static class Types
	{
		public static Type GetType(string typeName, string assemblyName)
		{
			return Type.GetType(typeName + ", " + assemblyName);
		}
	}
}

namespace UnityEngine.Flash
{
	public static class ActionScript
	{
		public static string package { get; set; }
		public static string formatString { get; set; }
		public static object[] arguments { get; set; }

		public static void Import(string package)
		{
			ActionScript.package = package;
		}

		public static void Statement(string formatString, params object[] arguments)
		{
			ActionScript.formatString = formatString;
			ActionScript.arguments = arguments;
		}

		public static T Expression<T>(string formatString, params object[] arguments)
		{
			return (T)Convert.ChangeType(string.Format(formatString, arguments), typeof(T));
		}
	}
}

namespace UnityEngineInternal
{
	public static class Reproduction
	{
		public static int screenshotCount { get; set; }

		public static void CaptureScreenshot()
		{
			screenshotCount++;
		}
	}

	public class TypeInferenceRuleAttribute : System.Attribute
	{
		public string rule { get; set; }

		public override string ToString()
		{
			return rule;
		}
	}
}
