// A plain stand-in for the Unity engine API, not the engine: asset bundles, loading and text assets.
using System;

namespace UnityEngine
{
	public class AssetBundle : Object
	{
		public Object mainAsset { get; set; }
		public Object[] assets { get; set; } = Array.Empty<Object>();

		public static AssetBundleCreateRequest CreateFromMemory(byte[] binary)
		{
			// Gives null in this stub, whereas Unity returns a request that tracks the loading.
			return default;
		}

		public static AssetBundle CreateFromFile(string path)
		{
			return default;
		}

		public bool Contains(string name)
		{
			return Load(name) != null;
		}

		public Object Load(string name)
		{
			return Load(name, typeof(Object));
		}

		public Object Load(string name, System.Type type)
		{
			return Array.Find(assets, asset => asset.name == name && type.IsInstanceOfType(asset));
		}

		public AssetBundleRequest LoadAsync(string name, System.Type type)
		{
			// Finished at once here; Unity loads in the background.
			return new AssetBundleRequest { asset = Load(name, type), isDone = true, progress = 1 };
		}

		public Object[] LoadAll(System.Type type)
		{
			return Array.FindAll(assets, type.IsInstanceOfType);
		}

		public Object[] LoadAll()
		{
			return assets;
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
