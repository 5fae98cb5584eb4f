/*
 * Wraps Unity's AudioEchoFilter, ADBannerView and TextAsset objects, plus one static screenshot
 * call, so that every property read, property write and method call is packaged as a lambda and
 * handed to Dispatcher.Main, and the caller returns only after Wait on the dispatched result. Each
 * wrapper keeps its Unity object in a protected self field set by the constructor. The lambdas
 * read self and their arguments only when they run, so the Unity object is touched only inside
 * dispatched code. Implicit conversions in both directions let wrappers and Unity objects stand in
 * for each other. Getters take their value from Wait<T>, while setters and void methods call the
 * plain Wait.
 */
using System;
using UnityEngine;

namespace UnityThreading.ThreadSafe
{
	/// <summary>
	/// Wrapper around one UnityEngine.AudioEchoFilter; it holds no state of its own beyond the
	/// wrapped reference.
	/// </summary>
	public class AudioEchoFilter
	{
		/// <summary>
		/// The wrapped Unity object; members read it only inside dispatched lambdas, never directly
		/// on the calling thread.
		/// </summary>
		protected UnityEngine.AudioEchoFilter self;

		/// <summary>
		/// Stores the reference as given; a null is accepted here and is first dereferenced when
		/// some member's lambda runs.
		/// </summary>
		public AudioEchoFilter(UnityEngine.AudioEchoFilter self)
		{
			this.self = self;
		}

		/// <summary>
		/// Hands back the wrapped reference directly, with no dispatch and no wait.
		/// </summary>
		public static implicit operator UnityEngine.AudioEchoFilter(AudioEchoFilter value)
		{
			return value.self;
		}

		/// <summary>
		/// Allocates a new wrapper on every conversion, so converting the same Unity object twice
		/// yields two distinct wrappers; Equals below still treats them as equal.
		/// </summary>
		public static implicit operator AudioEchoFilter(UnityEngine.AudioEchoFilter value)
		{
			return new AudioEchoFilter(value);
		}

		// instance fields
		public float delay { get { return Dispatcher.Main.Dispatch<float>(() => self.delay).Wait<float>(); } 	set { Dispatcher.Main.Dispatch<float>(() => self.delay = value).Wait(); } }
		/// <summary>
		/// As with delay above, the setter lambda is an assignment expression, whose value is the
		/// assigned float, so it fits Dispatch&lt;float&gt;; the plain Wait discards that value.
		/// </summary>
		public float decayRatio { get { return Dispatcher.Main.Dispatch<float>(() => self.decayRatio).Wait<float>(); } 	set { Dispatcher.Main.Dispatch<float>(() => self.decayRatio = value).Wait(); } }
		public float dryMix { get { return Dispatcher.Main.Dispatch<float>(() => self.dryMix).Wait<float>(); } 	set { Dispatcher.Main.Dispatch<float>(() => self.dryMix = value).Wait(); } }
		public float wetMix { get { return Dispatcher.Main.Dispatch<float>(() => self.wetMix).Wait<float>(); } 	set { Dispatcher.Main.Dispatch<float>(() => self.wetMix = value).Wait(); } }
		/// <summary>
		/// Reading and writing enabled are separate dispatches, so a read followed by a write is
		/// two round trips, and the object can change in between.
		/// </summary>
		public bool enabled { get { return Dispatcher.Main.Dispatch<bool>(() => self.enabled).Wait<bool>(); } 	set { Dispatcher.Main.Dispatch<bool>(() => self.enabled = value).Wait(); } }
		/// <summary>
		/// These component accessors are read-only and each read is its own dispatch; reading
		/// transform and then gameObject costs two dispatch-and-wait round trips.
		/// </summary>
		public Transform transform { get { return Dispatcher.Main.Dispatch<UnityEngine.Transform>(() => self.transform).Wait<UnityEngine.Transform>(); } }
		public Rigidbody rigidbody { get { return Dispatcher.Main.Dispatch<UnityEngine.Rigidbody>(() => self.rigidbody).Wait<UnityEngine.Rigidbody>(); } }
		public Camera camera { get { return Dispatcher.Main.Dispatch<UnityEngine.Camera>(() => self.camera).Wait<UnityEngine.Camera>(); } }
		public Light light { get { return Dispatcher.Main.Dispatch<UnityEngine.Light>(() => self.light).Wait<UnityEngine.Light>(); } }
		public Animation animation { get { return Dispatcher.Main.Dispatch<UnityEngine.Animation>(() => self.animation).Wait<UnityEngine.Animation>(); } }
		public ConstantForce constantForce { get { return Dispatcher.Main.Dispatch<UnityEngine.ConstantForce>(() => self.constantForce).Wait<UnityEngine.ConstantForce>(); } }
		public Renderer renderer { get { return Dispatcher.Main.Dispatch<UnityEngine.Renderer>(() => self.renderer).Wait<UnityEngine.Renderer>(); } }
		public AudioSource audio { get { return Dispatcher.Main.Dispatch<UnityEngine.AudioSource>(() => self.audio).Wait<UnityEngine.AudioSource>(); } }
		public GUIText guiText { get { return Dispatcher.Main.Dispatch<UnityEngine.GUIText>(() => self.guiText).Wait<UnityEngine.GUIText>(); } }
		public NetworkView networkView { get { return Dispatcher.Main.Dispatch<UnityEngine.NetworkView>(() => self.networkView).Wait<UnityEngine.NetworkView>(); } }
		public GUIElement guiElement { get { return Dispatcher.Main.Dispatch<UnityEngine.GUIElement>(() => self.guiElement).Wait<UnityEngine.GUIElement>(); } }
		public GUITexture guiTexture { get { return Dispatcher.Main.Dispatch<UnityEngine.GUITexture>(() => self.guiTexture).Wait<UnityEngine.GUITexture>(); } }
		public Collider collider { get { return Dispatcher.Main.Dispatch<UnityEngine.Collider>(() => self.collider).Wait<UnityEngine.Collider>(); } }
		public HingeJoint hingeJoint { get { return Dispatcher.Main.Dispatch<UnityEngine.HingeJoint>(() => self.hingeJoint).Wait<UnityEngine.HingeJoint>(); } }
		public ParticleEmitter particleEmitter { get { return Dispatcher.Main.Dispatch<UnityEngine.ParticleEmitter>(() => self.particleEmitter).Wait<UnityEngine.ParticleEmitter>(); } }
		public ParticleSystem particleSystem { get { return Dispatcher.Main.Dispatch<UnityEngine.ParticleSystem>(() => self.particleSystem).Wait<UnityEngine.ParticleSystem>(); } }
		public GameObject gameObject { get { return Dispatcher.Main.Dispatch<UnityEngine.GameObject>(() => self.gameObject).Wait<UnityEngine.GameObject>(); } }
		/// <summary>
		/// Same read and write pattern as enabled above, applied to the active flag.
		/// </summary>
		public bool active { get { return Dispatcher.Main.Dispatch<bool>(() => self.active).Wait<bool>(); } 	set { Dispatcher.Main.Dispatch<bool>(() => self.active = value).Wait(); } }
		/// <summary>
		/// The tag string is captured by the closure and assigned only when the lambda runs.
		/// </summary>
		public string tag { get { return Dispatcher.Main.Dispatch<string>(() => self.tag).Wait<string>(); } 	set { Dispatcher.Main.Dispatch<string>(() => self.tag = value).Wait(); } }		
		public string name { get { return Dispatcher.Main.Dispatch<string>(() => self.name).Wait<string>(); } 	set { Dispatcher.Main.Dispatch<string>(() => self.name = value).Wait(); } }
		public UnityEngine.HideFlags hideFlags { get { return Dispatcher.Main.Dispatch<UnityEngine.HideFlags>(() => self.hideFlags).Wait<UnityEngine.HideFlags>(); } 	set { Dispatcher.Main.Dispatch<UnityEngine.HideFlags>(() => self.hideFlags = value).Wait(); } }

		// instance methods
		public Component GetComponent(Type type)
		{
			// The type argument is captured by the closure, and the lookup itself runs inside the
			// dispatched lambda.
			return Dispatcher.Main.Dispatch<UnityEngine.Component>(() => { return self.GetComponent(type); }).Wait<UnityEngine.Component>();
		}

		/// <summary>
		/// The generic parameter T flows into both Dispatch&lt;T&gt; and Wait&lt;T&gt;, so no cast
		/// is needed on the result; the constraint matches the one on Unity's own
		/// GetComponent&lt;T&gt;.
		/// </summary>
		public T GetComponent<T>() where T : UnityEngine.Component
		{
			return Dispatcher.Main.Dispatch<T>(() => { return self.GetComponent<T>(); }).Wait<T>();
		}

		/// <summary>
		/// Lookup by type name, routed through the dispatcher in the same way as the Type overload.
		/// </summary>
		public Component GetComponent(string type)
		{
			return Dispatcher.Main.Dispatch<UnityEngine.Component>(() => { return self.GetComponent(type); }).Wait<UnityEngine.Component>();
		}

		public Component GetComponentInChildren(Type t)
		{
			return Dispatcher.Main.Dispatch<UnityEngine.Component>(() => { return self.GetComponentInChildren(t); }).Wait<UnityEngine.Component>();
		}

		public T GetComponentInChildren<T>() where T : UnityEngine.Component
		{
			return Dispatcher.Main.Dispatch<T>(() => { return self.GetComponentInChildren<T>(); }).Wait<T>();
		}

		/// <summary>
		/// Returns whatever array Wait&lt;Component[]&gt; produces from the dispatched lookup.
		/// </summary>
		public UnityEngine.Component[] GetComponentsInChildren(Type t)
		{
			return Dispatcher.Main.Dispatch<UnityEngine.Component[]>(() => { return self.GetComponentsInChildren(t); }).Wait<UnityEngine.Component[]>();
		}

		/// <summary>
		/// includeInactive is captured and passed through unchanged to Unity's overload.
		/// </summary>
		public UnityEngine.Component[] GetComponentsInChildren(Type t, bool includeInactive)
		{
			return Dispatcher.Main.Dispatch<UnityEngine.Component[]>(() => { return self.GetComponentsInChildren(t, includeInactive); }).Wait<UnityEngine.Component[]>();
		}

		public T[] GetComponentsInChildren<T>(bool includeInactive) where T : UnityEngine.Component
		{
			return Dispatcher.Main.Dispatch<T[]>(() => { return self.GetComponentsInChildren<T>(includeInactive); }).Wait<T[]>();
		}

		public T[] GetComponentsInChildren<T>() where T : UnityEngine.Component
		{
			return Dispatcher.Main.Dispatch<T[]>(() => { return self.GetComponentsInChildren<T>(); }).Wait<T[]>();
		}

		public UnityEngine.Component[] GetComponents(Type type)
		{
			return Dispatcher.Main.Dispatch<UnityEngine.Component[]>(() => { return self.GetComponents(type); }).Wait<UnityEngine.Component[]>();
		}

		public T[] GetComponents<T>() where T : UnityEngine.Component
		{
			return Dispatcher.Main.Dispatch<T[]>(() => { return self.GetComponents<T>(); }).Wait<T[]>();
		}

		/// <summary>
		/// The comparison runs inside the dispatched lambda, just like a read of the tag property.
		/// </summary>
		public bool CompareTag(string tag)
		{
			return Dispatcher.Main.Dispatch<bool>(() => { return self.CompareTag(tag); }).Wait<bool>();
		}

		/// <summary>
		/// Uses the non-generic Dispatch because SendMessageUpwards returns nothing; any receiver
		/// methods run inside the dispatched lambda, and this call returns once Wait returns.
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

		/// <summary>
		/// Same dispatch-and-wait pattern as SendMessageUpwards, forwarding to SendMessage with all
		/// three arguments.
		/// </summary>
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
		/// BroadcastMessage overloads follow the same pattern; the parameter object is captured and
		/// handed over unchanged.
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
		/// Unwraps a wrapper argument before comparing. For example, two wrappers built from the
		/// same Unity filter compare self against other.self and return true. Any other argument,
		/// including null or a raw UnityEngine object, is passed to self.Equals as it is.
		/// </summary>
		public override bool Equals(object o)
		{
			return Dispatcher.Main.Dispatch<bool>(() => { return self.Equals(o is AudioEchoFilter other ? other.self : o); }).Wait<bool>();
		}

		public override int GetHashCode()
		{
			// Forwards to the wrapped object, so two wrappers around one filter that Equals
			// reports as equal also share a hash code.
			return Dispatcher.Main.Dispatch<int>(() => { return self.GetHashCode(); }).Wait<int>();
		}

		public int GetInstanceID()
		{
			// Reads the Unity instance ID of the wrapped object on the dispatcher, not a value
			// tied to the wrapper.
			return Dispatcher.Main.Dispatch<int>(() => { return self.GetInstanceID(); }).Wait<int>();
		}

		public override string ToString()
		{
			// Forwards to the wrapped object's ToString, so the text describes the Unity object,
			// not this wrapper type.
			return Dispatcher.Main.Dispatch<string>(() => { return self.ToString(); }).Wait<string>();
		}
	}

	/// <summary>
	/// Wrapper around UnityEngine.ADBannerView; it does not override Equals or GetHashCode, so two
	/// wrappers compare by reference.
	/// </summary>
	public class ADBannerView
	{
		protected UnityEngine.ADBannerView self;

		/// <summary>
		/// Static and needs no wrapper instance; the Unity static call is still routed through
		/// Dispatcher.Main and its Vector2 is returned from Wait.
		/// </summary>
		public static UnityEngine.Vector2 GetSizeFromSizeIdentifier(UnityEngine.ADSizeIdentifier identifier)
		{
			return Dispatcher.Main.Dispatch<UnityEngine.Vector2>(() => { return UnityEngine.ADBannerView.GetSizeFromSizeIdentifier(identifier); }).Wait<UnityEngine.Vector2>();
		}

		/// <summary>
		/// Stores the banner reference; as with the other wrappers, a null is accepted here.
		/// </summary>
		public ADBannerView(UnityEngine.ADBannerView self)
		{
			this.self = self;
		}

		public static implicit operator UnityEngine.ADBannerView(ADBannerView value)
		{
			return value.self;
		}

		public static implicit operator ADBannerView(UnityEngine.ADBannerView value)
		{
			return new ADBannerView(value);
		}

		// instance fields
		public UnityEngine.ADSizeIdentifier[] requiredSizeIdentifiers { get { return Dispatcher.Main.Dispatch<UnityEngine.ADSizeIdentifier[]>(() => self.requiredSizeIdentifiers).Wait<UnityEngine.ADSizeIdentifier[]>(); } 	set { Dispatcher.Main.Dispatch<UnityEngine.ADSizeIdentifier[]>(() => self.requiredSizeIdentifiers = value).Wait(); } }
		/// <summary>
		/// The enum value is captured by the closure and assigned on the dispatcher; the plain Wait
		/// discards the assignment's result.
		/// </summary>
		public UnityEngine.ADSizeIdentifier currentSizeIdentifier { get { return Dispatcher.Main.Dispatch<UnityEngine.ADSizeIdentifier>(() => self.currentSizeIdentifier).Wait<UnityEngine.ADSizeIdentifier>(); } 	set { Dispatcher.Main.Dispatch<UnityEngine.ADSizeIdentifier>(() => self.currentSizeIdentifier = value).Wait(); } }
		public bool autoSize { get { return Dispatcher.Main.Dispatch<bool>(() => self.autoSize).Wait<bool>(); } 	set { Dispatcher.Main.Dispatch<bool>(() => self.autoSize = value).Wait(); } }
		public UnityEngine.Vector2 position { get { return Dispatcher.Main.Dispatch<UnityEngine.Vector2>(() => self.position).Wait<UnityEngine.Vector2>(); } 	set { Dispatcher.Main.Dispatch<UnityEngine.Vector2>(() => self.position = value).Wait(); } }
		public UnityEngine.ADPosition autoPosition { get { return Dispatcher.Main.Dispatch<UnityEngine.ADPosition>(() => self.autoPosition).Wait<UnityEngine.ADPosition>(); } 	set { Dispatcher.Main.Dispatch<UnityEngine.ADPosition>(() => self.autoPosition = value).Wait(); } }
		/// <summary>
		/// visible, loaded and actionInProgress have getters only, so each is a single dispatched
		/// read.
		/// </summary>
		public bool visible { get { return Dispatcher.Main.Dispatch<bool>(() => self.visible).Wait<bool>(); } }
		public bool loaded { get { return Dispatcher.Main.Dispatch<bool>(() => self.loaded).Wait<bool>(); } }
		public bool actionInProgress { get { return Dispatcher.Main.Dispatch<bool>(() => self.actionInProgress).Wait<bool>(); } }
		/// <summary>
		/// Each read dispatches a fresh fetch of self.error.
		/// </summary>
		public ADError error { get { return Dispatcher.Main.Dispatch<UnityEngine.ADError>(() => self.error).Wait<UnityEngine.ADError>(); } }

		// instance methods
		public void Show()
		{
			// Show, Hide and CancelAction all use the void dispatch-and-wait pattern with no
			// arguments.
			Dispatcher.Main.Dispatch(() => self.Show()).Wait();
		}

		public void Hide()
		{
			Dispatcher.Main.Dispatch(() => self.Hide()).Wait();
		}

		public void CancelAction()
		{
			Dispatcher.Main.Dispatch(() => self.CancelAction()).Wait();
		}

		/// <summary>
		/// Forwards to the Unity banner's InitWrapper through the same void pattern.
		/// </summary>
		public void InitWrapper()
		{
			Dispatcher.Main.Dispatch(() => self.InitWrapper()).Wait();
		}
	}

	/// <summary>
	/// Wrapper around UnityEngine.TextAsset with read-only content accessors and writable name and
	/// hideFlags.
	/// </summary>
	public class TextAsset
	{
		protected UnityEngine.TextAsset self;

		public TextAsset(UnityEngine.TextAsset self)
		{
			this.self = self;
		}

		public static implicit operator UnityEngine.TextAsset(TextAsset value)
		{
			return value.self;
		}

		public static implicit operator TextAsset(UnityEngine.TextAsset value)
		{
			return new TextAsset(value);
		}

		// instance fields
		public string text { get { return Dispatcher.Main.Dispatch<string>(() => self.text).Wait<string>(); } }
		/// <summary>
		/// Returns the byte array that Wait&lt;byte[]&gt; produces from the dispatched read.
		/// </summary>
		public byte[] bytes { get { return Dispatcher.Main.Dispatch<byte[]>(() => self.bytes).Wait<byte[]>(); } }		
		public string name { get { return Dispatcher.Main.Dispatch<string>(() => self.name).Wait<string>(); } 	set { Dispatcher.Main.Dispatch<string>(() => self.name = value).Wait(); } }
		public UnityEngine.HideFlags hideFlags { get { return Dispatcher.Main.Dispatch<UnityEngine.HideFlags>(() => self.hideFlags).Wait<UnityEngine.HideFlags>(); } 	set { Dispatcher.Main.Dispatch<UnityEngine.HideFlags>(() => self.hideFlags = value).Wait(); } }

		// instance methods
		public override string ToString()
		{
			return Dispatcher.Main.Dispatch<string>(() => { return self.ToString(); }).Wait<string>();
		}

		/// <summary>
		/// Same unwrapping rule as AudioEchoFilter.Equals: a TextAsset wrapper argument is compared
		/// through its self field, and anything else is passed unchanged.
		/// </summary>
		public override bool Equals(object o)
		{
			return Dispatcher.Main.Dispatch<bool>(() => { return self.Equals(o is TextAsset other ? other.self : o); }).Wait<bool>();
		}

		public override int GetHashCode()
		{
			// Forwarded to the wrapped asset, so it agrees with Equals for wrappers around the
			// same asset.
			return Dispatcher.Main.Dispatch<int>(() => { return self.GetHashCode(); }).Wait<int>();
		}

		public int GetInstanceID()
		{
			return Dispatcher.Main.Dispatch<int>(() => { return self.GetInstanceID(); }).Wait<int>();
		}
	}

	/// <summary>
	/// Holds only a static method and no wrapped instance.
	/// </summary>
	public class Reproduction
	{
		public static void CaptureScreenshot()
		{
			// Calls UnityEngineInternal.Reproduction.CaptureScreenshot inside the dispatched
			// lambda and returns after Wait.
			Dispatcher.Main.Dispatch(() => UnityEngineInternal.Reproduction.CaptureScreenshot()).Wait();
		}
	}

}
