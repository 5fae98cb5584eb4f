using System;
using UnityEngine;
using UnityThreading;

namespace UnityThreading.ThreadSafe
{
	public class AssetBundle
	{
		public static AssetBundleCreateRequest CreateFromMemory(byte[] binary)
		{
			return Dispatcher.Main.Dispatch(() =>
			{
				var _ = UnityEngine.AssetBundle.CreateFromMemory(binary);
				return _;
			}).Wait();
		}

		public static AssetBundle CreateFromFile(string path)
		{
			return Dispatcher.Main.Dispatch(() =>
			{
				var _ = UnityEngine.AssetBundle.CreateFromFile(path);
				return _;
			}).Wait();
		}

		protected UnityEngine.AssetBundle self;
		public AssetBundle(UnityEngine.AssetBundle self)
		{
			this.self = self;
		}

		public static implicit operator UnityEngine.AssetBundle(AssetBundle value)
		{
			return value.self;
		}
		public static implicit operator AssetBundle(UnityEngine.AssetBundle value)
		{
			return new AssetBundle(value);
		}

		public Object mainAsset
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.mainAsset).Wait();
			}
		}
		public string name
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.name).Wait();
			}
			set
			{
				Dispatcher.Main.Dispatch(() => 
				{
					return self.name = value;
				}).Wait();
			}
		}
		public HideFlags hideFlags
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.hideFlags).Wait();
			}
			set
			{
				Dispatcher.Main.Dispatch(() => 
				{
					return self.hideFlags = value;
				}).Wait();
			}
		}
		public bool Contains(string name)
		{
			return Dispatcher.Main.Dispatch(() =>
			{
				var _ = self.Contains(name);
				return _;
			}).Wait();
		}

		public Object Load(string name)
		{
			return Dispatcher.Main.Dispatch(() =>
			{
				var _ = self.Load(name);
				return _;
			}).Wait();
		}

		public Object Load(string name, System.Type type)
		{
			return Dispatcher.Main.Dispatch(() =>
			{
				var _ = self.Load(name, type);
				return _;
			}).Wait();
		}

		public AssetBundleRequest LoadAsync(string name, System.Type type)
		{
			return Dispatcher.Main.Dispatch(() =>
			{
				var _ = self.LoadAsync(name, type);
				return _;
			}).Wait();
		}

		public UnityEngine.Object[] LoadAll(System.Type type)
		{
			return Dispatcher.Main.Dispatch(() =>
			{
				var _ = self.LoadAll(type);
				return _;
			}).Wait();
		}

		public UnityEngine.Object[] LoadAll()
		{
			return Dispatcher.Main.Dispatch(() =>
			{
				var _ = self.LoadAll();
				return _;
			}).Wait();
		}

		public void Unload(bool unloadAllLoadedObjects)
		{
			Dispatcher.Main.Dispatch(() => { self.Unload(unloadAllLoadedObjects); }).Wait();
		}
		public override bool Equals(object o)
		{
			return Dispatcher.Main.Dispatch(() =>
			{
				var _ = self.Equals(o is AssetBundle other ? other.self : o);
				return _;
			}).Wait();
		}

		public override int GetHashCode()
		{
			return Dispatcher.Main.Dispatch(() =>
			{
				var _ = self.GetHashCode();
				return _;
			}).Wait();
		}

		public int GetInstanceID()
		{
			return Dispatcher.Main.Dispatch(() =>
			{
				var _ = self.GetInstanceID();
				return _;
			}).Wait();
		}

		public override string ToString()
		{
			return Dispatcher.Main.Dispatch(() =>
			{
				var _ = self.ToString();
				return _;
			}).Wait();
		}
	}
}
