/*
 * Lets code on any thread use a UnityEngine.AssetBundle. Each Unity call is packed into a lambda,
 * sent to Dispatcher.Main, and the caller blocks on Wait() until the lambda has run and its result
 * comes back. The protected self field holds the wrapped bundle and is read only inside those
 * lambdas. The two static factories, the property accessors and the methods all follow this
 * pattern. Only the constructor and the two implicit conversions run directly on the caller's
 * thread, and those conversions let a wrapper and a Unity bundle stand in for one another.
 */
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
				return UnityEngine.AssetBundle.CreateFromMemory(binary);
			}).Wait();
		}

		/// <summary>
		/// The lambda yields a UnityEngine.AssetBundle, which the implicit conversion below turns
		/// into a new wrapper; CreateFromMemory, by contrast, hands back Unity's request object
		/// unwrapped.
		/// </summary>
		public static AssetBundle CreateFromFile(string path)
		{
			return Dispatcher.Main.Dispatch(() =>
			{
				return UnityEngine.AssetBundle.CreateFromFile(path);
			}).Wait();
		}

		protected UnityEngine.AssetBundle self;
		public AssetBundle(UnityEngine.AssetBundle self)
		{
			this.self = self;
		}

		/// <summary>
		/// Reading value.self throws NullReferenceException if value is null; the reverse
		/// conversion wraps even a null bundle in a new wrapper.
		/// </summary>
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
				// The lambda returns the assigned value so it has a result like the getters'
				// lambdas; Wait() still blocks until the name has been set.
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
				return self.Contains(name);
			}).Wait();
		}

		public Object Load(string name)
		{
			return Dispatcher.Main.Dispatch(() =>
			{
				return self.Load(name);
			}).Wait();
		}

		public Object Load(string name, System.Type type)
		{
			return Dispatcher.Main.Dispatch(() =>
			{
				return self.Load(name, type);
			}).Wait();
		}

		public AssetBundleRequest LoadAsync(string name, System.Type type)
		{
			return Dispatcher.Main.Dispatch(() =>
			{
				return self.LoadAsync(name, type);
			}).Wait();
		}

		public UnityEngine.Object[] LoadAll(System.Type type)
		{
			return Dispatcher.Main.Dispatch(() =>
			{
				return self.LoadAll(type);
			}).Wait();
		}

		public UnityEngine.Object[] LoadAll()
		{
			return Dispatcher.Main.Dispatch(() =>
			{
				return self.LoadAll();
			}).Wait();
		}

		public void Unload(bool unloadAllLoadedObjects)
		{
			Dispatcher.Main.Dispatch(() => { self.Unload(unloadAllLoadedObjects); }).Wait();
		}
		/// <summary>
		/// A wrapper argument is unwrapped first, so two distinct wrappers around the same bundle
		/// are compared through the Unity objects themselves; any other argument is passed to
		/// self.Equals unchanged.
		/// </summary>
		public override bool Equals(object o)
		{
			return Dispatcher.Main.Dispatch(() =>
			{
				return self.Equals(o is AssetBundle other ? other.self : o);
			}).Wait();
		}

		public override int GetHashCode()
		{
			return Dispatcher.Main.Dispatch(() =>
			{
				return self.GetHashCode();
			}).Wait();
		}

		public int GetInstanceID()
		{
			return Dispatcher.Main.Dispatch(() =>
			{
				return self.GetInstanceID();
			}).Wait();
		}

		public override string ToString()
		{
			return Dispatcher.Main.Dispatch(() =>
			{
				return self.ToString();
			}).Wait();
		}
	}
}
