/*
 * Gives other threads access to Unity's audio listener: its static output, spectrum, volume and
 * pause controls, and one listener component held in the protected self field. Each property and
 * method packs its Unity call into a lambda, sends it to Dispatcher.Main and blocks on Wait()
 * until the main thread has run it, so callers see the result as if the call were direct. Static
 * members call UnityEngine.AudioListener itself, while instance members read self inside the
 * lambda. Values handed back, such as transform or the results of GetComponent, are plain Unity
 * objects rather than wrappers, so later calls on them run on whichever thread makes them.
 */
using System;
using UnityEngine;
using UnityThreading;

namespace UnityThreading.ThreadSafe
{
	public class AudioListener
	{
		/// <summary>
		/// Returns a new array of numSamples values produced on the main thread; the overload below
		/// instead fills an array the caller supplies.
		/// </summary>
		public static float[] GetOutputData(int numSamples, int channel)
		{
			return Dispatcher.Main.Dispatch(() =>
			{
				return UnityEngine.AudioListener.GetOutputData(numSamples, channel);
			}).Wait();
		}
		/// <summary>
		/// samples is filled in place by the main thread while the calling thread waits, so its
		/// contents are complete once this method returns.
		/// </summary>
		public static void GetOutputData(float[] samples, int channel)
		{
			Dispatcher.Main.Dispatch(() => { UnityEngine.AudioListener.GetOutputData(samples, channel); }).Wait();
		}

		public static float[] GetSpectrumData(int numSamples, int channel, FFTWindow window)
		{
			return Dispatcher.Main.Dispatch(() =>
			{
				return UnityEngine.AudioListener.GetSpectrumData(numSamples, channel, window);
			}).Wait();
		}
		/// <summary>
		/// Same in-place form as the array-filling GetOutputData overload, with window choosing the
		/// FFT window Unity applies to the spectrum.
		/// </summary>
		public static void GetSpectrumData(float[] samples, int channel, FFTWindow window)
		{
			Dispatcher.Main.Dispatch(() => { UnityEngine.AudioListener.GetSpectrumData(samples, channel, window); }).Wait();
		}

		public static float volume
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => UnityEngine.AudioListener.volume).Wait();
			}
			set
			{
				// The lambda assigns and then returns value, giving it a result like the getter's;
				// Wait() returns only after Unity holds the new volume.
				Dispatcher.Main.Dispatch(() =>
				{
					UnityEngine.AudioListener.volume = value;
					return value;
				}).Wait();
			}
		}
		public static bool pause
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => UnityEngine.AudioListener.pause).Wait();
			}
			set
			{
				Dispatcher.Main.Dispatch(() =>
				{
					UnityEngine.AudioListener.pause = value;
					return value;
				}).Wait();
			}
		}

		/// <summary>
		/// The constructor does not check self for null; a null only shows up when a dispatched
		/// lambda dereferences it.
		/// </summary>
		protected UnityEngine.AudioListener self;
		public AudioListener(UnityEngine.AudioListener self)
		{
			this.self = self;
		}

		/// <summary>
		/// Unwraps without dispatching; a null wrapper throws NullReferenceException here, while
		/// converting from Unity allocates a new wrapper each time, even for null.
		/// </summary>
		public static implicit operator UnityEngine.AudioListener(AudioListener value)
		{
			return value.self;
		}
		public static implicit operator AudioListener(UnityEngine.AudioListener value)
		{
			return new AudioListener(value);
		}

		public AudioVelocityUpdateMode velocityUpdateMode
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.velocityUpdateMode).Wait();
			}
			set
			{
				Dispatcher.Main.Dispatch(() => 
				{
					return self.velocityUpdateMode = value;
				}).Wait();
			}
		}
		public bool enabled
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.enabled).Wait();
			}
			set
			{
				Dispatcher.Main.Dispatch(() => 
				{
					return self.enabled = value;
				}).Wait();
			}
		}
		/// <summary>
		/// Like the component getters that follow, this fetches the reference on the main thread
		/// but returns the bare Unity object, so reads on that object afterwards are not
		/// dispatched.
		/// </summary>
		public Transform transform
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.transform).Wait();
			}
		}
		public Rigidbody rigidbody
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.rigidbody).Wait();
			}
		}
		public Camera camera
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.camera).Wait();
			}
		}
		public Light light
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.light).Wait();
			}
		}
		public Animation animation
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.animation).Wait();
			}
		}
		public ConstantForce constantForce
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.constantForce).Wait();
			}
		}
		public Renderer renderer
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.renderer).Wait();
			}
		}
		public AudioSource audio
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.audio).Wait();
			}
		}
		public GUIText guiText
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.guiText).Wait();
			}
		}
		public NetworkView networkView
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.networkView).Wait();
			}
		}
		public GUIElement guiElement
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.guiElement).Wait();
			}
		}
		public GUITexture guiTexture
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.guiTexture).Wait();
			}
		}
		public Collider collider
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.collider).Wait();
			}
		}
		public HingeJoint hingeJoint
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.hingeJoint).Wait();
			}
		}
		public ParticleEmitter particleEmitter
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.particleEmitter).Wait();
			}
		}
		public ParticleSystem particleSystem
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.particleSystem).Wait();
			}
		}
		public GameObject gameObject
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.gameObject).Wait();
			}
		}
		/// <summary>
		/// Setting active goes through the main thread and the caller waits, so the change is in
		/// place once the setter returns.
		/// </summary>
		public bool active
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.active).Wait();
			}
			set
			{
				Dispatcher.Main.Dispatch(() => 
				{
					return self.active = value;
				}).Wait();
			}
		}
		public string tag
		{
			get
			{
				return Dispatcher.Main.Dispatch(() => self.tag).Wait();
			}
			set
			{
				Dispatcher.Main.Dispatch(() => 
				{
					return self.tag = value;
				}).Wait();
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
		public Component GetComponent(System.Type type)
		{
			return Dispatcher.Main.Dispatch(() =>
			{
				return self.GetComponent(type);
			}).Wait();
		}

		/// <summary>
		/// T is limited to Component types; the generic call is captured in the lambda and resolved
		/// on the main thread, just like the Type and string overloads.
		/// </summary>
		public T GetComponent<T>()
			where T : UnityEngine.Component
		{
			return Dispatcher.Main.Dispatch(() =>
			{
				return self.GetComponent<T>();
			}).Wait();
		}

		public Component GetComponent(string type)
		{
			return Dispatcher.Main.Dispatch(() =>
			{
				return self.GetComponent(type);
			}).Wait();
		}
		public Component GetComponentInChildren(System.Type t)
		{
			return Dispatcher.Main.Dispatch(() =>
			{
				return self.GetComponentInChildren(t);
			}).Wait();
		}

		public T GetComponentInChildren<T>()
			where T : UnityEngine.Component
		{
			return Dispatcher.Main.Dispatch(() =>
			{
				return self.GetComponentInChildren<T>();
			}).Wait();
		}

		public UnityEngine.Component[] GetComponentsInChildren(System.Type t)
		{
			return Dispatcher.Main.Dispatch(() =>
			{
				return self.GetComponentsInChildren(t);
			}).Wait();
		}

		/// <summary>
		/// includeInactive is passed through unchanged, letting callers ask Unity to include
		/// components on inactive children as well.
		/// </summary>
		public UnityEngine.Component[] GetComponentsInChildren(System.Type t, bool includeInactive)
		{
			return Dispatcher.Main.Dispatch(() =>
			{
				return self.GetComponentsInChildren(t, includeInactive);
			}).Wait();
		}

		public T[] GetComponentsInChildren<T>(bool includeInactive)
			where T : UnityEngine.Component
		{
			return Dispatcher.Main.Dispatch(() =>
			{
				return self.GetComponentsInChildren<T>(includeInactive);
			}).Wait();
		}

		public T[] GetComponentsInChildren<T>()
			where T : UnityEngine.Component
		{
			return Dispatcher.Main.Dispatch(() =>
			{
				return self.GetComponentsInChildren<T>();
			}).Wait();
		}

		public UnityEngine.Component[] GetComponents(System.Type type)
		{
			return Dispatcher.Main.Dispatch(() =>
			{
				return self.GetComponents(type);
			}).Wait();
		}

		public T[] GetComponents<T>()
			where T : UnityEngine.Component
		{
			return Dispatcher.Main.Dispatch(() =>
			{
				return self.GetComponents<T>();
			}).Wait();
		}

		public bool CompareTag(string tag)
		{
			return Dispatcher.Main.Dispatch(() =>
			{
				return self.CompareTag(tag);
			}).Wait();
		}
		/// <summary>
		/// Each SendMessage, SendMessageUpwards and BroadcastMessage overload runs on the main
		/// thread while the caller waits. Unity calls the receiving methods synchronously, so they
		/// have finished by the time the wrapper returns.
		/// </summary>
		public void SendMessageUpwards(string methodName, object value, SendMessageOptions options)
		{
			Dispatcher.Main.Dispatch(() => { self.SendMessageUpwards(methodName, value, options); }).Wait();
		}
		public void SendMessageUpwards(string methodName, object value)
		{
			Dispatcher.Main.Dispatch(() => { self.SendMessageUpwards(methodName, value); }).Wait();
		}
		public void SendMessageUpwards(string methodName)
		{
			Dispatcher.Main.Dispatch(() => { self.SendMessageUpwards(methodName); }).Wait();
		}
		public void SendMessageUpwards(string methodName, SendMessageOptions options)
		{
			Dispatcher.Main.Dispatch(() => { self.SendMessageUpwards(methodName, options); }).Wait();
		}
		public void SendMessage(string methodName, object value, SendMessageOptions options)
		{
			Dispatcher.Main.Dispatch(() => { self.SendMessage(methodName, value, options); }).Wait();
		}
		public void SendMessage(string methodName, object value)
		{
			Dispatcher.Main.Dispatch(() => { self.SendMessage(methodName, value); }).Wait();
		}
		public void SendMessage(string methodName)
		{
			Dispatcher.Main.Dispatch(() => { self.SendMessage(methodName); }).Wait();
		}
		public void SendMessage(string methodName, SendMessageOptions options)
		{
			Dispatcher.Main.Dispatch(() => { self.SendMessage(methodName, options); }).Wait();
		}
		public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options)
		{
			Dispatcher.Main.Dispatch(() => { self.BroadcastMessage(methodName, parameter, options); }).Wait();
		}
		public void BroadcastMessage(string methodName, object parameter)
		{
			Dispatcher.Main.Dispatch(() => { self.BroadcastMessage(methodName, parameter); }).Wait();
		}
		public void BroadcastMessage(string methodName)
		{
			Dispatcher.Main.Dispatch(() => { self.BroadcastMessage(methodName); }).Wait();
		}
		public void BroadcastMessage(string methodName, SendMessageOptions options)
		{
			Dispatcher.Main.Dispatch(() => { self.BroadcastMessage(methodName, options); }).Wait();
		}
		/// <summary>
		/// Unwraps an AudioListener argument so equality is decided by the Unity objects beneath,
		/// which matches GetHashCode below, since it returns self's hash.
		/// </summary>
		public override bool Equals(object o)
		{
			return Dispatcher.Main.Dispatch(() =>
			{
				return self.Equals(o is AudioListener other ? other.self : o);
			}).Wait();
		}

		public override int GetHashCode()
		{
			return Dispatcher.Main.Dispatch(() =>
			{
				return self.GetHashCode();
			}).Wait();
		}

		/// <summary>
		/// Reads the instance ID on the main thread; like the other members it keeps no cached
		/// value, so each call costs one dispatch and wait.
		/// </summary>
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
