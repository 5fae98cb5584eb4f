// A plain stand-in for the Unity engine API, not the engine: objects, game objects and components.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name { get; set; }
		public HideFlags hideFlags { get; set; }

		public int GetInstanceID()
		{
			// Uses the default hash code here, which need not be unique; Unity gives each live
			// object its own id.
			return GetHashCode();
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public bool active { get; set; }
		public string tag { get; set; }
		public Transform transform { get { return GetComponent<Transform>(); } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
		public Camera camera { get { return GetComponent<Camera>(); } }
		public Light light { get { return GetComponent<Light>(); } }
		public Animation animation { get { return GetComponent<Animation>(); } }
		public ConstantForce constantForce { get { return GetComponent<ConstantForce>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public GUIText guiText { get { return GetComponent<GUIText>(); } }
		public NetworkView networkView { get { return GetComponent<NetworkView>(); } }
		public GUIElement guiElement { get { return GetComponent<GUIElement>(); } }
		public GUITexture guiTexture { get { return GetComponent<GUITexture>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }
		public HingeJoint hingeJoint { get { return GetComponent<HingeJoint>(); } }
		public ParticleEmitter particleEmitter { get { return GetComponent<ParticleEmitter>(); } }
		public ParticleSystem particleSystem { get { return GetComponent<ParticleSystem>(); } }

		public Component GetComponent(Type type)
		{
			return gameObject.components.Find(type.IsInstanceOfType);
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)GetComponent(typeof(T));
		}

		public Component GetComponent(string type)
		{
			return gameObject.components.Find(c => c.GetType().Name == type);
		}

		public Component GetComponentInChildren(Type t)
		{
			// Searches only this object here, as the stub has no hierarchy; Unity also searches
			// active children.
			return GetComponent(t);
		}

		public T GetComponentInChildren<T>() where T : Component
		{
			return GetComponent<T>();
		}

		public Component[] GetComponents(Type type)
		{
			return gameObject.components.FindAll(type.IsInstanceOfType).ToArray();
		}

		public T[] GetComponents<T>() where T : Component
		{
			return gameObject.components.OfType<T>().ToArray();
		}

		public Component[] GetComponentsInChildren(Type t)
		{
			return GetComponents(t);
		}

		public Component[] GetComponentsInChildren(Type t, bool includeInactive)
		{
			return GetComponents(t);
		}

		public T[] GetComponentsInChildren<T>() where T : Component
		{
			return GetComponents<T>();
		}

		public T[] GetComponentsInChildren<T>(bool includeInactive) where T : Component
		{
			return GetComponents<T>();
		}

		public bool CompareTag(string tag)
		{
			return this.tag == tag;
		}

		public void SendMessageUpwards(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
		{
		}

		public void SendMessageUpwards(string methodName, SendMessageOptions options)
		{
		}

		/// <summary>
		/// Like the other message methods, calls nothing here; Unity calls the named method on the
		/// object's scripts and, with RequireReceiver, logs an error when none has it.
		/// </summary>
		public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
		{
		}

		public void SendMessage(string methodName, SendMessageOptions options)
		{
		}

		public void BroadcastMessage(string methodName, object parameter = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
		{
		}

		public void BroadcastMessage(string methodName, SendMessageOptions options)
		{
		}
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; }
	}

	public class MonoBehaviour : Behaviour
	{
	}

	public class Transform : Component
	{
	}

	public enum SendMessageOptions
	{
		RequireReceiver
	}

	public enum HideFlags
	{
	}
}
