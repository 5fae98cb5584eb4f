/*
 * Wraps a UnityEngine.OcclusionArea so that its box settings, its component and GameObject
 * accessors, and message sending all go through Dispatcher.Main. Each member puts the engine call
 * in a lambda, dispatches it and blocks on Wait, returning the lambda's value, or nothing for void
 * calls. The only state is the wrapped reference, set once by the constructor. Implicit
 * conversions turn a wrapper into the engine object and back, and the second direction always
 * makes a new wrapper.
 */
using UnityEngine;
using UnityThreading;

namespace UnityThreading.ThreadSafe
{
	public class OcclusionArea
	{
		/// <summary>
		/// Set only in the constructor. Every member below reads it inside its dispatched lambda;
		/// only the conversion to the engine type hands the reference back directly.
		/// </summary>
		protected UnityEngine.OcclusionArea self;

		/// <summary>
		/// A null self is accepted here. Members then dereference null inside their lambdas, not in
		/// the constructor.
		/// </summary>
		public OcclusionArea(UnityEngine.OcclusionArea self)
		{
			this.self = self;
		}

		/// <summary>
		/// value.self is read without a check, so converting a null wrapper throws
		/// NullReferenceException on the calling thread.
		/// </summary>
		public static implicit operator UnityEngine.OcclusionArea(OcclusionArea value)
		{
			return value.self;
		}
	
		/// <summary>
		/// Creates a fresh wrapper on every conversion, so wrapper identity says nothing about the
		/// area. Equals below compares the wrapped objects instead.
		/// </summary>
		public static implicit operator OcclusionArea(UnityEngine.OcclusionArea value)
		{
			return new OcclusionArea(value);
		}

		/// <summary>
		/// Vector3 is a struct, so the getter hands back a copy. Changing a field of that copy does
		/// not reach the area until it is assigned back through the setter, which costs a second
		/// dispatch.
		/// </summary>
		public Vector3 center {
			get {
				return Dispatcher.Main.Dispatch(() => {
					return self.center;
				}).Wait<Vector3>();
			}
			set {
				Dispatcher.Main.Dispatch(() => {
					// The assignment expression returns value, which the untyped Wait discards.
					// The setter returns only after Wait does.
					return self.center = value;
				}).Wait();
			}
		}

		public Vector3 size {
			get {
				return Dispatcher.Main.Dispatch(() => {
					return self.size;
				}).Wait<Vector3>();
			}
			set {
				Dispatcher.Main.Dispatch(() => {
					return self.size = value;
				}).Wait();
			}
		}

		#region new accessors
	
		/// <summary>
		/// These getters return engine objects, not wrappers. Any later use of the result is a
		/// direct engine call on the caller's thread, outside Dispatcher.Main.
		/// </summary>
		public Transform transform {
			get {
				return Dispatcher.Main.Dispatch(() => {
					return self.transform;
				}).Wait<UnityEngine.Transform>();
			}
		}
		public Rigidbody rigidbody {
			get {
				return Dispatcher.Main.Dispatch(() => {
					return self.rigidbody;
				}).Wait<UnityEngine.Rigidbody>();
			}
		}
		public Camera camera {
			get {
				return Dispatcher.Main.Dispatch(() => {
					return self.camera;
				}).Wait<UnityEngine.Camera>();
			}
		}
		public Light light {
			get {
				return Dispatcher.Main.Dispatch(() => {
					return self.light;
				}).Wait<UnityEngine.Light>();
			}
		}
		public Animation animation {
			get {
				return Dispatcher.Main.Dispatch(() => {
					return self.animation;
				}).Wait<UnityEngine.Animation>();
			}
		}
		public ConstantForce constantForce {
			get {
				return Dispatcher.Main.Dispatch(() => {
					return self.constantForce;
				}).Wait<UnityEngine.ConstantForce>();
			}
		}
		public Renderer renderer {
			get {
				return Dispatcher.Main.Dispatch(() => {
					return self.renderer;
				}).Wait<UnityEngine.Renderer>();
			}
		}
		public AudioSource audio {
			get {
				return Dispatcher.Main.Dispatch(() => {
					return self.audio;
				}).Wait<UnityEngine.AudioSource>();
			}
		}
		public GUIText guiText {
			get {
				return Dispatcher.Main.Dispatch(() => {
					return self.guiText;
				}).Wait<UnityEngine.GUIText>();
			}
		}
		public NetworkView networkView {
			get {
				return Dispatcher.Main.Dispatch(() => {
					return self.networkView;
				}).Wait<UnityEngine.NetworkView>();
			}
		}
		public GUIElement guiElement {
			get {
				return Dispatcher.Main.Dispatch(() => {
					return self.guiElement;
				}).Wait<UnityEngine.GUIElement>();
			}
		}
		public GUITexture guiTexture {
			get {
				return Dispatcher.Main.Dispatch(() => {
					return self.guiTexture;
				}).Wait<UnityEngine.GUITexture>();
			}
		}
		public Collider collider {
			get {
				return Dispatcher.Main.Dispatch(() => {
					return self.collider;
				}).Wait<UnityEngine.Collider>();
			}
		}
		public HingeJoint hingeJoint {
			get {
				return Dispatcher.Main.Dispatch(() => {
					return self.hingeJoint;
				}).Wait<UnityEngine.HingeJoint>();
			}
		}
		public ParticleEmitter particleEmitter {
			get {
				return Dispatcher.Main.Dispatch(() => {
					return self.particleEmitter;
				}).Wait<UnityEngine.ParticleEmitter>();
			}
		}
		public ParticleSystem particleSystem {
			get {
				return Dispatcher.Main.Dispatch(() => {
					return self.particleSystem;
				}).Wait<UnityEngine.ParticleSystem>();
			}
		}
	
		public GameObject gameObject {
			get {
				return Dispatcher.Main.Dispatch(() => {
					return self.gameObject;
				}).Wait<UnityEngine.GameObject>();
			}
		}
		
		/// <summary>
		/// Reads and writes are dispatched separately. A read followed by a write is two
		/// dispatches, and nothing in this class holds the value steady between them.
		/// </summary>
		public bool active {
			get {
				return Dispatcher.Main.Dispatch(() => {
					return self.active;
				}).Wait<bool>();
			}
			set {
				Dispatcher.Main.Dispatch(() => {
					return self.active = value;
				}).Wait();
			}
		}

		public string tag {
			get {
				return Dispatcher.Main.Dispatch(() => {
					return self.tag;
				}).Wait<string>();
			}
			set {
				Dispatcher.Main.Dispatch(() => {
					return self.tag = value;
				}).Wait();
			}
		}

		public string name {
			get {
				return Dispatcher.Main.Dispatch(() => {
					return self.name;
				}).Wait<string>();
			}
			set {
				Dispatcher.Main.Dispatch(() => {
					return self.name = value;
				}).Wait();
			}
		}
		
		public HideFlags hideFlags {
			get {
				return Dispatcher.Main.Dispatch(() => {
					return self.hideFlags;
				}).Wait<HideFlags>();
			}
			set {
				Dispatcher.Main.Dispatch(() => {
					return self.hideFlags = value;
				}).Wait();
			}
		}
		#endregion
	
		#region methods
		/// <summary>
		/// The System.Type, generic and string overloads each pass their argument straight to the
		/// engine's matching overload inside the lambda. The result is read back through
		/// Wait&lt;UnityEngine.Component&gt;.
		/// </summary>
		public Component GetComponent(System.Type type) {
			Component result = Dispatcher.Main.Dispatch(() => {
				return self.GetComponent(type);
			}).Wait<UnityEngine.Component>();
			return result;
		}
	
		/// <summary>
		/// The lambda captures T from the enclosing generic method, so the engine lookup runs with
		/// the caller's type argument.
		/// </summary>
		public T GetComponent<T>() where T:UnityEngine.Component {
			T result = Dispatcher.Main.Dispatch(() => {
				return self.GetComponent<T>();
			}).Wait<T>();
			return result;
		}
	
		public Component GetComponent(string type) {
			Component result = Dispatcher.Main.Dispatch(() => {
				return self.GetComponent(type);
			}).Wait<UnityEngine.Component>();
			return result;
		}
	
		public Component GetComponentInChildren(System.Type t) {
			Component result = Dispatcher.Main.Dispatch(() => {
				return self.GetComponentInChildren(t);
			}).Wait<UnityEngine.Component>();
			return result;
		}
	
		public T GetComponentInChildren<T>() where T:UnityEngine.Component {
			T result = Dispatcher.Main.Dispatch(() => {
				return self.GetComponentInChildren<T>();
			}).Wait<T>();
			return result;
		}
	
		/// <summary>
		/// Without includeInactive, the choice of whether to include inactive children is left to
		/// the engine overload's default.
		/// </summary>
		public UnityEngine.Component[] GetComponentsInChildren(System.Type t) {
			UnityEngine.Component[] result = Dispatcher.Main.Dispatch(() => {
				return self.GetComponentsInChildren(t);
			}).Wait<UnityEngine.Component[]>();
			return result;
		}
	
		public UnityEngine.Component[] GetComponentsInChildren(System.Type t, bool includeInactive) {
			UnityEngine.Component[] result = Dispatcher.Main.Dispatch(() => {
				return self.GetComponentsInChildren(t, includeInactive);
			}).Wait<UnityEngine.Component[]>();
			return result;
		}
	
		public T[] GetComponentsInChildren<T>(bool includeInactive) where T:UnityEngine.Component {
			T[] result = Dispatcher.Main.Dispatch(() => {
				return self.GetComponentsInChildren<T>(includeInactive);
			}).Wait<T[]>();
			return result;
		}
	
		public T[] GetComponentsInChildren<T>() where T:UnityEngine.Component {
			T[] result = Dispatcher.Main.Dispatch(() => {
				return self.GetComponentsInChildren<T>();
			}).Wait<T[]>();
			return result;
		}
	
		public UnityEngine.Component[] GetComponents(System.Type type) {
			UnityEngine.Component[] result = Dispatcher.Main.Dispatch(() => {
				return self.GetComponents(type);
			}).Wait<UnityEngine.Component[]>();
			return result;
		}
	
		public T[] GetComponents<T>() where T:UnityEngine.Component {
			T[] result = Dispatcher.Main.Dispatch(() => {
				return self.GetComponents<T>();
			}).Wait<T[]>();
			return result;
		}
	
		public bool CompareTag(string tag) {
			bool result = Dispatcher.Main.Dispatch(() => {
				return self.CompareTag(tag);
			}).Wait<bool>();
			return result;
		}
	
		/// <summary>
		/// Each SendMessageUpwards, SendMessage and BroadcastMessage overload blocks until its
		/// dispatched call returns. By the time the method returns, the engine has invoked the
		/// receivers' handlers. Overloads without options leave that choice to the engine's
		/// default.
		/// </summary>
		public void SendMessageUpwards(string methodName, System.Object value, SendMessageOptions options) {
			Dispatcher.Main.Dispatch(() => {
				self.SendMessageUpwards(methodName, value, options);
			}).Wait();
		}
	
		public void SendMessageUpwards(string methodName, System.Object value) {
			Dispatcher.Main.Dispatch(() => {
				self.SendMessageUpwards(methodName, value);
			}).Wait();
		}
	
		public void SendMessageUpwards(string methodName) {
			Dispatcher.Main.Dispatch(() => {
				self.SendMessageUpwards(methodName);
			}).Wait();
		}
	
		public void SendMessageUpwards(string methodName, SendMessageOptions options) {
			Dispatcher.Main.Dispatch(() => {
				self.SendMessageUpwards(methodName, options);
			}).Wait();
		}
	
		public void SendMessage(string methodName, System.Object value, SendMessageOptions options) {
			Dispatcher.Main.Dispatch(() => {
				self.SendMessage(methodName, value, options);
			}).Wait();
		}
	
		public void SendMessage(string methodName, System.Object value) {
			Dispatcher.Main.Dispatch(() => {
				self.SendMessage(methodName, value);
			}).Wait();
		}
	
		public void SendMessage(string methodName) {
			Dispatcher.Main.Dispatch(() => {
				self.SendMessage(methodName);
			}).Wait();
		}
	
		public void SendMessage(string methodName, SendMessageOptions options) {
			Dispatcher.Main.Dispatch(() => {
				self.SendMessage(methodName, options);
			}).Wait();
		}
	
		/// <summary>
		/// The broadcast covers this object's GameObject and its children; parameter is passed
		/// through unchanged.
		/// </summary>
		public void BroadcastMessage(string methodName, System.Object parameter, SendMessageOptions options) {
			Dispatcher.Main.Dispatch(() => {
				self.BroadcastMessage(methodName, parameter, options);
			}).Wait();
		}
	
		public void BroadcastMessage(string methodName, System.Object parameter) {
			Dispatcher.Main.Dispatch(() => {
				self.BroadcastMessage(methodName, parameter);
			}).Wait();
		}
	
		public void BroadcastMessage(string methodName) {
			Dispatcher.Main.Dispatch(() => {
				self.BroadcastMessage(methodName);
			}).Wait();
		}
	
		public void BroadcastMessage(string methodName, SendMessageOptions options) {
			Dispatcher.Main.Dispatch(() => {
				self.BroadcastMessage(methodName, options);
			}).Wait();
		}
	
		public override bool Equals(System.Object o) {
			bool result = Dispatcher.Main.Dispatch(() => {
				// Another wrapper is unwrapped to its engine object before comparing, so two
				// wrappers made by separate conversions of one area compare through that area. Any
				// other object is passed as is.
				return self.Equals(o is OcclusionArea other ? other.self : o);
			}).Wait<bool>();
			return result;
		}
	
		public override int GetHashCode() {
			// Delegates to the wrapped object, pairing with Equals, which also works on wrapped
			// objects. A wrapper whose self is null fails inside this lambda.
			int result = Dispatcher.Main.Dispatch(() => {
				return self.GetHashCode();
			}).Wait<int>();
			return result;
		}
	
		public int GetInstanceID() {
			// Reports the engine object's instance ID, so every wrapper of one area returns the
			// same number.
			int result = Dispatcher.Main.Dispatch(() => {
				return self.GetInstanceID();
			}).Wait<int>();
			return result;
		}
	
		public override string ToString() {
			// Formats the engine object, so the text describes the wrapped area rather than this
			// wrapper type.
			string result = Dispatcher.Main.Dispatch(() => {
				return self.ToString();
			}).Wait<string>();
			return result;
		}
		#endregion
	}
}
