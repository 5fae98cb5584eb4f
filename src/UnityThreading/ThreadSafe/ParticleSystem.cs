/*
 * Wraps a UnityEngine.ParticleSystem so the wrapper exposes the system's particle settings,
 * playback controls, component lookups, messaging and identity. Each property getter, setter and
 * method builds a lambda over the protected self field, hands it to Dispatcher.Main.Dispatch and
 * calls Wait, or Wait<T> to get the lambda's result back typed. Apart from the implicit conversion
 * back to the Unity type, self is only touched inside those lambdas. The two implicit operators
 * let the wrapper and the Unity object stand in for each other.
 */
using System;
using UnityEngine;
using UnityThreading;


namespace UnityThreading.ThreadSafe
{
	/// <summary>
	/// Holds no state beyond the wrapped reference, so two wrappers made from the same Unity object
	/// act on the same particle system.
	/// </summary>
	public class ParticleSystem
	{
		/// <summary>
		/// The Unity object every member forwards to; in this class it is assigned only in the
		/// constructor.
		/// </summary>
		protected UnityEngine.ParticleSystem self;

		/// <summary>
		/// Accepts null as given; a wrapper over null raises its NullReferenceException inside a
		/// dispatched lambda, not here.
		/// </summary>
		public ParticleSystem(UnityEngine.ParticleSystem self)
		{
			this.self = self;
		}

		/// <summary>
		/// Returns the stored reference directly with no dispatch; converting a null wrapper throws
		/// NullReferenceException when value.self is read.
		/// </summary>
		public static implicit operator UnityEngine.ParticleSystem(ParticleSystem value)
		{
			return value.self;
		}

		/// <summary>
		/// Makes a new wrapper on every conversion, so converting one Unity object twice gives two
		/// distinct instances, which the Equals override below still treats as equal.
		/// </summary>
		public static implicit operator ParticleSystem(UnityEngine.ParticleSystem value)
		{
			return new ParticleSystem(value);
		}

		public float startDelay
		{
			get
			{
				// The getter pattern used throughout: the lambda reads the property, Dispatch
				// receives it, and Wait<float> hands the value back with the property's own type
				// as the type argument.
				return Dispatcher.Main.Dispatch(() => self.startDelay).Wait<float>();
			}
			set
			{
				// Setters capture value in the closure and call the untyped Wait, so nothing is
				// returned to the caller.
				Dispatcher.Main.Dispatch(() => self.startDelay = value).Wait();
			}
		}

		public bool isPlaying
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.isPlaying).Wait<bool>();
			}
		}

		public bool loop
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.loop).Wait<bool>();
			}
			set
			{
				Dispatcher.Main.Dispatch(() => self.loop = value).Wait();
			}
		}

		public bool playOnAwake
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.playOnAwake).Wait<bool>();
			}
			set
			{
				Dispatcher.Main.Dispatch(() => self.playOnAwake = value).Wait();
			}
		}

		/// <summary>
		/// Reading and writing go through two separate dispatches, so a read followed by a write is
		/// two calls rather than one combined step.
		/// </summary>
		public float time
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.time).Wait<float>();
			}
			set
			{
				Dispatcher.Main.Dispatch(() => self.time = value).Wait();
			}
		}

		public float duration
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.duration).Wait<float>();
			}
		}

		public float playbackSpeed
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.playbackSpeed).Wait<float>();
			}
			set
			{
				Dispatcher.Main.Dispatch(() => self.playbackSpeed = value).Wait();
			}
		}

		public int particleCount
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.particleCount).Wait<int>();
			}
		}

		public bool enableEmission
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.enableEmission).Wait<bool>();
			}
			set
			{
				Dispatcher.Main.Dispatch(() => self.enableEmission = value).Wait();
			}
		}

		public float emissionRate
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.emissionRate).Wait<float>();
			}
			set
			{
				Dispatcher.Main.Dispatch(() => self.emissionRate = value).Wait();
			}
		}

		public float startSpeed
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.startSpeed).Wait<float>();
			}
			set
			{
				Dispatcher.Main.Dispatch(() => self.startSpeed = value).Wait();
			}
		}

		public float startSize
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.startSize).Wait<float>();
			}
			set
			{
				Dispatcher.Main.Dispatch(() => self.startSize = value).Wait();
			}
		}

		public UnityEngine.Color startColor
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.startColor).Wait<UnityEngine.Color>();
			}
			set
			{
				Dispatcher.Main.Dispatch(() => self.startColor = value).Wait();
			}
		}

		public float startRotation
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.startRotation).Wait<float>();
			}
			set
			{
				Dispatcher.Main.Dispatch(() => self.startRotation = value).Wait();
			}
		}

		public float startLifetime
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.startLifetime).Wait<float>();
			}
			set
			{
				Dispatcher.Main.Dispatch(() => self.startLifetime = value).Wait();
			}
		}

		public float gravityModifier
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.gravityModifier).Wait<float>();
			}
			set
			{
				Dispatcher.Main.Dispatch(() => self.gravityModifier = value).Wait();
			}
		}

		/// <summary>
		/// The component accessors from here to gameObject, except particleSystem, return the raw
		/// Unity objects, not wrappers, so calls on those results do not go through
		/// Dispatcher.Main.
		/// </summary>
		public Transform transform
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.transform).Wait<UnityEngine.Transform>();
			}
		}

		public Rigidbody rigidbody
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.rigidbody).Wait<UnityEngine.Rigidbody>();
			}
		}

		public Camera camera
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.camera).Wait<UnityEngine.Camera>();
			}
		}

		public Light light
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.light).Wait<UnityEngine.Light>();
			}
		}

		public Animation animation
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.animation).Wait<UnityEngine.Animation>();
			}
		}

		public ConstantForce constantForce
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.constantForce).Wait<UnityEngine.ConstantForce>();
			}
		}

		public Renderer renderer
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.renderer).Wait<UnityEngine.Renderer>();
			}
		}

		public AudioSource audio
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.audio).Wait<UnityEngine.AudioSource>();
			}
		}

		public GUIText guiText
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.guiText).Wait<UnityEngine.GUIText>();
			}
		}

		public NetworkView networkView
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.networkView).Wait<UnityEngine.NetworkView>();
			}
		}

		public GUIElement guiElement
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.guiElement).Wait<UnityEngine.GUIElement>();
			}
		}

		public GUITexture guiTexture
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.guiTexture).Wait<UnityEngine.GUITexture>();
			}
		}

		public Collider collider
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.collider).Wait<UnityEngine.Collider>();
			}
		}

		public HingeJoint hingeJoint
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.hingeJoint).Wait<UnityEngine.HingeJoint>();
			}
		}

		public ParticleEmitter particleEmitter
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.particleEmitter).Wait<UnityEngine.ParticleEmitter>();
			}
		}

		/// <summary>
		/// The declared type is this wrapper class, so the Unity result from Wait is turned into a
		/// new wrapper by the implicit operator above.
		/// </summary>
		public ParticleSystem particleSystem
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.particleSystem).Wait<UnityEngine.ParticleSystem>();
			}
		}

		public GameObject gameObject
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.gameObject).Wait<UnityEngine.GameObject>();
			}
		}

		public bool active
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.active).Wait<bool>();
			}
			set
			{
				Dispatcher.Main.Dispatch(() => self.active = value).Wait();
			}
		}

		public string tag
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.tag).Wait<string>();
			}
			set
			{
				Dispatcher.Main.Dispatch(() => self.tag = value).Wait();
			}
		}

		public string name
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.name).Wait<string>();
			}
			set
			{
				Dispatcher.Main.Dispatch(() => self.name = value).Wait();
			}
		}

		public UnityEngine.HideFlags hideFlags
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.hideFlags).Wait<UnityEngine.HideFlags>();
			}
			set
			{
				Dispatcher.Main.Dispatch(() => self.hideFlags = value).Wait();
			}
		}

		/// <summary>
		/// The array is a reference type and is captured by reference, not copied; Unity applies
		/// its first size elements as the system's particles.
		/// </summary>
		public void SetParticles(UnityEngine.ParticleSystem.Particle[] particles, int size)
		{
			Dispatcher.Main.Dispatch(() => self.SetParticles(particles, size)).Wait();
		}

		/// <summary>
		/// Unity fills the caller's own array inside the lambda and returns how many entries it
		/// wrote. For example, an array of 100 with 30 live particles returns 30, and only entries
		/// 0 to 29 hold meaningful data afterwards.
		/// </summary>
		public int GetParticles(UnityEngine.ParticleSystem.Particle[] particles)
		{
			return Dispatcher.Main.Dispatch(() => { var returnValue = self.GetParticles(particles); return returnValue; }).Wait<int>();
		}

		/// <summary>
		/// t is forwarded unchanged; overloads without withChildren leave that choice to Unity's
		/// default for the matching overload.
		/// </summary>
		public void Simulate(float t)
		{
			Dispatcher.Main.Dispatch(() => self.Simulate(t)).Wait();
		}

		public void Simulate(float t, bool withChildren)
		{
			Dispatcher.Main.Dispatch(() => self.Simulate(t, withChildren)).Wait();
		}

		public void Play()
		{
			Dispatcher.Main.Dispatch(() => self.Play()).Wait();
		}

		public void Play(bool withChildren)
		{
			Dispatcher.Main.Dispatch(() => self.Play(withChildren)).Wait();
		}

		public void Stop()
		{
			Dispatcher.Main.Dispatch(() => self.Stop()).Wait();
		}

		public void Stop(bool withChildren)
		{
			Dispatcher.Main.Dispatch(() => self.Stop(withChildren)).Wait();
		}

		public void Pause()
		{
			Dispatcher.Main.Dispatch(() => self.Pause()).Wait();
		}

		public void Pause(bool withChildren)
		{
			Dispatcher.Main.Dispatch(() => self.Pause(withChildren)).Wait();
		}

		public void Clear()
		{
			Dispatcher.Main.Dispatch(() => self.Clear()).Wait();
		}

		public void Clear(bool withChildren)
		{
			Dispatcher.Main.Dispatch(() => self.Clear(withChildren)).Wait();
		}

		/// <summary>
		/// Value-returning methods write the lambda as a block that stores returnValue, so Dispatch
		/// gets a delegate that yields the result, which Wait&lt;bool&gt; returns.
		/// </summary>
		public bool IsAlive()
		{
			return Dispatcher.Main.Dispatch(() => { var returnValue = self.IsAlive(); return returnValue; }).Wait<bool>();
		}

		public bool IsAlive(bool withChildren)
		{
			return Dispatcher.Main.Dispatch(() => { var returnValue = self.IsAlive(withChildren); return returnValue; }).Wait<bool>();
		}

		/// <summary>
		/// count is passed to Unity exactly as given, with no range check here.
		/// </summary>
		public void Emit(int count)
		{
			Dispatcher.Main.Dispatch(() => self.Emit(count)).Wait();
		}
		
		/// <summary>
		/// Returns the raw Component, which is null when the object has no component of that type.
		/// </summary>
		public Component GetComponent(Type type)
		{
			return Dispatcher.Main.Dispatch(() => { var returnValue = self.GetComponent(type); return returnValue; }).Wait<UnityEngine.Component>();
		}

		/// <summary>
		/// The constraint matches Unity's own, so T passes straight through and Wait&lt;T&gt;
		/// returns the result already typed.
		/// </summary>
		public T GetComponent<T>() where T : UnityEngine.Component
		{
			return Dispatcher.Main.Dispatch(() => { var returnValue = self.GetComponent<T>(); return returnValue; }).Wait<T>();
		}

		public Component GetComponent(string type)
		{
			return Dispatcher.Main.Dispatch(() => { var returnValue = self.GetComponent(type); return returnValue; }).Wait<UnityEngine.Component>();
		}

		public Component GetComponentInChildren(Type t)
		{
			return Dispatcher.Main.Dispatch(() => { var returnValue = self.GetComponentInChildren(t); return returnValue; }).Wait<UnityEngine.Component>();
		}

		public T GetComponentInChildren<T>() where T : UnityEngine.Component
		{
			return Dispatcher.Main.Dispatch(() => { var returnValue = self.GetComponentInChildren<T>(); return returnValue; }).Wait<T>();
		}

		public UnityEngine.Component[] GetComponentsInChildren(Type t)
		{
			return Dispatcher.Main.Dispatch(() => { var returnValue = self.GetComponentsInChildren(t); return returnValue; }).Wait<UnityEngine.Component[]>();
		}

		/// <summary>
		/// includeInactive decides whether components on inactive children are included in the
		/// array.
		/// </summary>
		public UnityEngine.Component[] GetComponentsInChildren(Type t, bool includeInactive)
		{
			return Dispatcher.Main.Dispatch(() => { var returnValue = self.GetComponentsInChildren(t, includeInactive); return returnValue; }).Wait<UnityEngine.Component[]>();
		}

		public T[] GetComponentsInChildren<T>(bool includeInactive) where T : UnityEngine.Component
		{
			return Dispatcher.Main.Dispatch(() => { var returnValue = self.GetComponentsInChildren<T>(includeInactive); return returnValue; }).Wait<T[]>();
		}

		public T[] GetComponentsInChildren<T>() where T : UnityEngine.Component
		{
			return Dispatcher.Main.Dispatch(() => { var returnValue = self.GetComponentsInChildren<T>(); return returnValue; }).Wait<T[]>();
		}

		public UnityEngine.Component[] GetComponents(Type type)
		{
			return Dispatcher.Main.Dispatch(() => { var returnValue = self.GetComponents(type); return returnValue; }).Wait<UnityEngine.Component[]>();
		}

		/// <summary>
		/// Unity builds a new array for each call; an object with no matching component yields an
		/// empty array.
		/// </summary>
		public T[] GetComponents<T>() where T : UnityEngine.Component
		{
			return Dispatcher.Main.Dispatch(() => { var returnValue = self.GetComponents<T>(); return returnValue; }).Wait<T[]>();
		}

		public bool CompareTag(string tag)
		{
			return Dispatcher.Main.Dispatch(() => { var returnValue = self.CompareTag(tag); return returnValue; }).Wait<bool>();
		}

		/// <summary>
		/// value is passed through as an object unchanged; each messaging overload maps to the
		/// Unity overload with the same arguments.
		/// </summary>
		public void SendMessageUpwards(string methodName, object value, UnityEngine.SendMessageOptions options)
		{
			Dispatcher.Main.Dispatch(() => self.SendMessageUpwards(methodName, value, options)).Wait();
		}

		public void SendMessageUpwards(string methodName, object value)
		{
			Dispatcher.Main.Dispatch(() => self.SendMessageUpwards(methodName, value)).Wait();
		}

		public void SendMessageUpwards(string methodName)
		{
			Dispatcher.Main.Dispatch(() => self.SendMessageUpwards(methodName)).Wait();
		}

		public void SendMessageUpwards(string methodName, UnityEngine.SendMessageOptions options)
		{
			Dispatcher.Main.Dispatch(() => self.SendMessageUpwards(methodName, options)).Wait();
		}

		public void SendMessage(string methodName, object value, UnityEngine.SendMessageOptions options)
		{
			Dispatcher.Main.Dispatch(() => self.SendMessage(methodName, value, options)).Wait();
		}

		public void SendMessage(string methodName, object value)
		{
			Dispatcher.Main.Dispatch(() => self.SendMessage(methodName, value)).Wait();
		}

		public void SendMessage(string methodName)
		{
			Dispatcher.Main.Dispatch(() => self.SendMessage(methodName)).Wait();
		}

		public void SendMessage(string methodName, UnityEngine.SendMessageOptions options)
		{
			Dispatcher.Main.Dispatch(() => self.SendMessage(methodName, options)).Wait();
		}

		/// <summary>
		/// Unity delivers parameter to matching methods on this object and on its children.
		/// </summary>
		public void BroadcastMessage(string methodName, object parameter, UnityEngine.SendMessageOptions options)
		{
			Dispatcher.Main.Dispatch(() => self.BroadcastMessage(methodName, parameter, options)).Wait();
		}

		public void BroadcastMessage(string methodName, object parameter)
		{
			Dispatcher.Main.Dispatch(() => self.BroadcastMessage(methodName, parameter)).Wait();
		}

		public void BroadcastMessage(string methodName)
		{
			Dispatcher.Main.Dispatch(() => self.BroadcastMessage(methodName)).Wait();
		}

		public void BroadcastMessage(string methodName, UnityEngine.SendMessageOptions options)
		{
			Dispatcher.Main.Dispatch(() => self.BroadcastMessage(methodName, options)).Wait();
		}

		/// <summary>
		/// When o is another wrapper, its self is unwrapped first, so two wrappers over one Unity
		/// object compare equal, as does a wrapper compared with the bare Unity object. Any other
		/// o, including null, goes to Unity's Equals unchanged.
		/// </summary>
		public override bool Equals(object o)
		{
			return Dispatcher.Main.Dispatch(() => { var returnValue = self.Equals(o is ParticleSystem other ? other.self : o); return returnValue; }).Wait<bool>();
		}

		/// <summary>
		/// Delegates to self so that wrappers over the same object, which Equals treats as equal,
		/// also share a hash code.
		/// </summary>
		public override int GetHashCode()
		{
			return Dispatcher.Main.Dispatch(() => { var returnValue = self.GetHashCode(); return returnValue; }).Wait<int>();
		}

		/// <summary>
		/// The ID comes from the wrapped object, so every wrapper of one system reports the same
		/// value.
		/// </summary>
		public int GetInstanceID()
		{
			return Dispatcher.Main.Dispatch(() => { var returnValue = self.GetInstanceID(); return returnValue; }).Wait<int>();
		}

		/// <summary>
		/// Forwards to self, so the text describes the Unity object rather than the wrapper type.
		/// </summary>
		public override string ToString()
		{
			return Dispatcher.Main.Dispatch(() => { var returnValue = self.ToString(); return returnValue; }).Wait<string>();
		}

	}
}
