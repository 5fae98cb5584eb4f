// A plain stand-in for the Unity engine API, not the engine: asset bundles, loading and text assets.
using System;

namespace UnityEngine
{
	public class AssetBundle : Object
	{
		public Object mainAsset { get; set; }

		public static AssetBundleCreateRequest CreateFromMemory(byte[] binary)
		{
			return default;
		}

		public static AssetBundle CreateFromFile(string path)
		{
			return default;
		}

		public bool Contains(string name)
		{
			return default;
		}

		public Object Load(string name)
		{
			return default;
		}

		public Object Load(string name, System.Type type)
		{
			return default;
		}

		public AssetBundleRequest LoadAsync(string name, System.Type type)
		{
			return default;
		}

		public Object[] LoadAll(System.Type type)
		{
			return default;
		}

		public Object[] LoadAll()
		{
			return default;
		}

		public void Unload(bool unloadAllLoadedObjects)
		{
		}
	}

	public class AssetBundleCreateRequest : AsyncOperation
	{
	}

	public class AssetBundleRequest : AsyncOperation
	{
		public Object asset { get; set; }
	}

	public class AsyncOperation
	{
		public bool isDone { get; set; }
		public float progress { get; set; }
		public int priority { get; set; }
	}

	public class TextAsset : Object
	{
		public string text { get; set; }
		public byte[] bytes { get; set; }
	}
}
