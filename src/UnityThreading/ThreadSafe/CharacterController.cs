/*
 * Routes every access to a UnityEngine.CharacterController through Dispatcher.Main. Each property
 * accessor and method packs the real engine call into a lambda, hands it to Dispatch, and blocks
 * on Wait until the result comes back. The caller gets the same return value or side effect as a
 * direct call. The only state is the wrapped self reference, set in the constructor and read
 * inside every lambda. Two implicit conversions let the wrapper and the engine object stand in for
 * each other. Equals, GetHashCode and ToString are forwarded, so a wrapper compares, hashes and
 * prints like the object it holds.
 */
using System;
using UnityEngine;

namespace UnityThreading.ThreadSafe {
	/// <summary>
	/// The class shares its name with the engine type, so inside this namespace the engine type is
	/// written out in full as UnityEngine.CharacterController wherever it is meant.
	/// </summary>
	public class CharacterController {

		/// <summary>
		/// The engine object every member forwards to. It is protected, so subclasses can reach it,
		/// and this class assigns it only in the constructor.
		/// </summary>
		protected UnityEngine.CharacterController self;

		/// <summary>
		/// Stores the reference as given, with no null check.
		/// </summary>
		public CharacterController(UnityEngine.CharacterController self) {
			this.self = self;
		}

		/// <summary>
		/// Unwraps to the engine object. Because this reads value.self directly on the calling
		/// thread, converting a null wrapper throws NullReferenceException here, not inside a
		/// dispatched lambda.
		/// </summary>
		public static implicit operator UnityEngine.CharacterController(CharacterController value) {
			return value.self;
		}

		/// <summary>
		/// Allocates a fresh wrapper on every conversion, so converting the same controller twice
		/// gives two distinct wrapper references. Equals below unwraps the other wrapper, so the
		/// comparison runs on the two engine objects.
		/// </summary>
		public static implicit operator CharacterController(UnityEngine.CharacterController value) {
			return new CharacterController(value);
		}

		/// <summary>
		/// Each getter dispatches a one-expression lambda and waits, so every read is a blocking
		/// round trip. Reading two properties means two separate dispatches, not one combined
		/// snapshot.
		/// </summary>
		public bool isGrounded {
			get	{
				return Dispatcher.Main.Dispatch(() => self.isGrounded).Wait();
			}
		}
					
		public UnityEngine.Vector3 velocity {
			get	{
				return Dispatcher.Main.Dispatch(() => self.velocity).Wait();
			}
		}
					
		public UnityEngine.CollisionFlags collisionFlags {
			get	{
				return Dispatcher.Main.Dispatch(() => self.collisionFlags).Wait();
			}
		}
					
		public float radius {
			get	{
				return Dispatcher.Main.Dispatch(() => self.radius).Wait();
			}
			// Setters also wait, so the assignment has run before the setter returns. A following
			// get from the same thread reads the new value back.
			set {
				Dispatcher.Main.Dispatch(() => self.radius = value).Wait();
			}
		}
					
		public float height {
			get	{
				return Dispatcher.Main.Dispatch(() => self.height).Wait();
			}
			set {
				Dispatcher.Main.Dispatch(() => self.height = value).Wait();
			}
		}
					
		public UnityEngine.Vector3 center {
			get	{
				return Dispatcher.Main.Dispatch(() => self.center).Wait();
			}
			set {
				Dispatcher.Main.Dispatch(() => self.center = value).Wait();
			}
		}
					
		public float slopeLimit {
			get	{
				return Dispatcher.Main.Dispatch(() => self.slopeLimit).Wait();
			}
			set {
				Dispatcher.Main.Dispatch(() => self.slopeLimit = value).Wait();
			}
		}
					
		public float stepOffset {
			get	{
				return Dispatcher.Main.Dispatch(() => self.stepOffset).Wait();
			}
			set {
				Dispatcher.Main.Dispatch(() => self.stepOffset = value).Wait();
			}
		}
					
		public bool detectCollisions {
			get	{
				return Dispatcher.Main.Dispatch(() => self.detectCollisions).Wait();
			}
			set {
				Dispatcher.Main.Dispatch(() => self.detectCollisions = value).Wait();
			}
		}
					
		public bool enabled {
			get	{
				return Dispatcher.Main.Dispatch(() => self.enabled).Wait();
			}
			set {
				Dispatcher.Main.Dispatch(() => self.enabled = value).Wait();
			}
		}
					
		public Rigidbody attachedRigidbody {
			get	{
				return Dispatcher.Main.Dispatch(() => self.attachedRigidbody).Wait();
			}
		}
					
		public bool isTrigger {
			get	{
				return Dispatcher.Main.Dispatch(() => self.isTrigger).Wait();
			}
			set {
				Dispatcher.Main.Dispatch(() => self.isTrigger = value).Wait();
			}
		}
					
		public PhysicMaterial material {
			get	{
				return Dispatcher.Main.Dispatch(() => self.material).Wait();
			}
			set {
				Dispatcher.Main.Dispatch(() => self.material = value).Wait();
			}
		}
					
		public PhysicMaterial sharedMaterial {
			get	{
				return Dispatcher.Main.Dispatch(() => self.sharedMaterial).Wait();
			}
			set {
				Dispatcher.Main.Dispatch(() => self.sharedMaterial = value).Wait();
			}
		}
					
		public UnityEngine.Bounds bounds {
			get	{
				return Dispatcher.Main.Dispatch(() => self.bounds).Wait();
			}
		}
					
		public Transform transform {
			get	{
				return Dispatcher.Main.Dispatch(() => self.transform).Wait();
			}
		}
					
		public Rigidbody rigidbody {
			get	{
				return Dispatcher.Main.Dispatch(() => self.rigidbody).Wait();
			}
		}
					
		public Camera camera {
			get	{
				return Dispatcher.Main.Dispatch(() => self.camera).Wait();
			}
		}
					
		public Light light {
			get	{
				return Dispatcher.Main.Dispatch(() => self.light).Wait();
			}
		}
					
		public Animation animation {
			get	{
				return Dispatcher.Main.Dispatch(() => self.animation).Wait();
			}
		}
					
		public ConstantForce constantForce {
			get	{
				return Dispatcher.Main.Dispatch(() => self.constantForce).Wait();
			}
		}
					
		public Renderer renderer {
			get	{
				return Dispatcher.Main.Dispatch(() => self.renderer).Wait();
			}
		}
					
		public AudioSource audio {
			get	{
				return Dispatcher.Main.Dispatch(() => self.audio).Wait();
			}
		}
					
		public GUIText guiText {
			get	{
				return Dispatcher.Main.Dispatch(() => self.guiText).Wait();
			}
		}
					
		public NetworkView networkView {
			get	{
				return Dispatcher.Main.Dispatch(() => self.networkView).Wait();
			}
		}
					
		public GUIElement guiElement {
			get	{
				return Dispatcher.Main.Dispatch(() => self.guiElement).Wait();
			}
		}
					
		public GUITexture guiTexture {
			get	{
				return Dispatcher.Main.Dispatch(() => self.guiTexture).Wait();
			}
		}
					
		public Collider collider {
			get	{
				return Dispatcher.Main.Dispatch(() => self.collider).Wait();
			}
		}
					
		public HingeJoint hingeJoint {
			get	{
				return Dispatcher.Main.Dispatch(() => self.hingeJoint).Wait();
			}
		}
					
		public ParticleEmitter particleEmitter {
			get	{
				return Dispatcher.Main.Dispatch(() => self.particleEmitter).Wait();
			}
		}
					
		public ParticleSystem particleSystem {
			get	{
				return Dispatcher.Main.Dispatch(() => self.particleSystem).Wait();
			}
		}
					
		public GameObject gameObject {
			get	{
				return Dispatcher.Main.Dispatch(() => self.gameObject).Wait();
			}
		}
					
		public bool active {
			get	{
				return Dispatcher.Main.Dispatch(() => self.active).Wait();
			}
			set {
				Dispatcher.Main.Dispatch(() => self.active = value).Wait();
			}
		}
					
		public string tag {
			get	{
				return Dispatcher.Main.Dispatch(() => self.tag).Wait();
			}
			set {
				Dispatcher.Main.Dispatch(() => self.tag = value).Wait();
			}
		}
					
		public string name {
			get	{
				return Dispatcher.Main.Dispatch(() => self.name).Wait();
			}
			set {
				Dispatcher.Main.Dispatch(() => self.name = value).Wait();
			}
		}
					
		public UnityEngine.HideFlags hideFlags {
			get	{
				return Dispatcher.Main.Dispatch(() => self.hideFlags).Wait();
			}
			set {
				Dispatcher.Main.Dispatch(() => self.hideFlags = value).Wait();
			}
		}

		/// <summary>
		/// Methods follow the same pattern as the properties. Arguments are captured by the lambda,
		/// the engine call runs when the dispatcher invokes it, and Wait hands its result back to
		/// the caller.
		/// </summary>
		public bool SimpleMove (UnityEngine.Vector3 speed) 
		{
			return Dispatcher.Main.Dispatch(() => 
			{ 
				var returnValue = self.SimpleMove(speed);
				return returnValue;
			}).Wait()
			;
		}

		/// <summary>
		/// The returned CollisionFlags come from the engine call inside this method's own lambda,
		/// because the method does not return until Wait has produced them.
		/// </summary>
		public UnityEngine.CollisionFlags Move (UnityEngine.Vector3 motion) 
		{
			return Dispatcher.Main.Dispatch(() => 
			{ 
				var returnValue = self.Move(motion);
				return returnValue;
			}).Wait()
			;
		}

		public UnityEngine.Vector3 ClosestPointOnBounds (UnityEngine.Vector3 position) 
		{
			return Dispatcher.Main.Dispatch(() => 
			{ 
				var returnValue = self.ClosestPointOnBounds(position);
				return returnValue;
			}).Wait()
			;
		}
		/// <summary>
		/// C# does not allow an out parameter to be used inside a lambda. So the hit is written
		/// into the local storage_hitInfo, which the lambda captures. It starts as default so it is
		/// definitely assigned before capture.
		/// </summary>
		public bool Raycast (UnityEngine.Ray ray, out UnityEngine.RaycastHit hitInfo, float distance) 
		{
			UnityEngine.RaycastHit storage_hitInfo = default(UnityEngine.RaycastHit);

			var result = Dispatcher.Main.Dispatch(() => 
			{ 
				var returnValue = self.Raycast(ray, out storage_hitInfo, distance);
				return returnValue;
			}).Wait()
			;

			// This copy must come after Wait. Only then has the lambda written the hit; copied
			// earlier, hitInfo would hold the all-default struct, such as a distance of 0, even
			// when result is true.
			hitInfo = storage_hitInfo;
			return result;
		}
		/// <summary>
		/// The Type, generic and string overloads differ only in how the component is named. The
		/// generic one returns T directly, with the same Component constraint as the engine method.
		/// </summary>
		public Component GetComponent (global::System.Type type) 
		{
			return Dispatcher.Main.Dispatch(() => 
			{ 
				var returnValue = self.GetComponent(type);
				return returnValue;
			}).Wait()
			;
		}

		public T GetComponent<T>() where T:UnityEngine.Component 
		{
			return Dispatcher.Main.Dispatch(() => 
			{ 
				var returnValue = self.GetComponent<T>();
				return returnValue;
			}).Wait()
			;
		}

		public Component GetComponent (string type) 
		{
			return Dispatcher.Main.Dispatch(() => 
			{ 
				var returnValue = self.GetComponent(type);
				return returnValue;
			}).Wait()
			;
		}
		public Component GetComponentInChildren (global::System.Type t) 
		{
			return Dispatcher.Main.Dispatch(() => 
			{ 
				var returnValue = self.GetComponentInChildren(t);
				return returnValue;
			}).Wait()
			;
		}

		public T GetComponentInChildren<T>() where T:UnityEngine.Component 
		{
			return Dispatcher.Main.Dispatch(() => 
			{ 
				var returnValue = self.GetComponentInChildren<T>();
				return returnValue;
			}).Wait()
			;
		}

		/// <summary>
		/// The overloads taking includeInactive pass the flag straight through. The overloads
		/// without it use whatever the engine method defaults to.
		/// </summary>
		public UnityEngine.Component[] GetComponentsInChildren (global::System.Type t) 
		{
			return Dispatcher.Main.Dispatch(() => 
			{ 
				var returnValue = self.GetComponentsInChildren(t);
				return returnValue;
			}).Wait()
			;
		}

		public UnityEngine.Component[] GetComponentsInChildren (global::System.Type t, bool includeInactive) 
		{
			return Dispatcher.Main.Dispatch(() => 
			{ 
				var returnValue = self.GetComponentsInChildren(t, includeInactive);
				return returnValue;
			}).Wait()
			;
		}

		public T[] GetComponentsInChildren<T>(bool includeInactive) where T:UnityEngine.Component 
		{
			return Dispatcher.Main.Dispatch(() => 
			{ 
				var returnValue = self.GetComponentsInChildren<T>(includeInactive);
				return returnValue;
			}).Wait()
			;
		}

		public T[] GetComponentsInChildren<T>() where T:UnityEngine.Component 
		{
			return Dispatcher.Main.Dispatch(() => 
			{ 
				var returnValue = self.GetComponentsInChildren<T>();
				return returnValue;
			}).Wait()
			;
		}
		public UnityEngine.Component[] GetComponents (global::System.Type type) 
		{
			return Dispatcher.Main.Dispatch(() => 
			{ 
				var returnValue = self.GetComponents(type);
				return returnValue;
			}).Wait()
			;
		}

		public T[] GetComponents<T>() where T:UnityEngine.Component 
		{
			return Dispatcher.Main.Dispatch(() => 
			{ 
				var returnValue = self.GetComponents<T>();
				return returnValue;
			}).Wait()
			;
		}

		public bool CompareTag (string tag) 
		{
			return Dispatcher.Main.Dispatch(() => 
			{ 
				var returnValue = self.CompareTag(tag);
				return returnValue;
			}).Wait()
			;
		}

		/// <summary>
		/// Void engine calls are wrapped in an action lambda, and Wait is still called. So the
		/// message call has finished before this method returns, and any receivers it invokes ran
		/// inside the dispatched lambda, not on the calling thread.
		/// </summary>
		public void SendMessageUpwards (string methodName, object value, UnityEngine.SendMessageOptions options) 
		{
					 		Dispatcher.Main.Dispatch(() => 
		{
			self.SendMessageUpwards(methodName, value, options);
		}).Wait()
		;
		}

		public void SendMessageUpwards (string methodName, object value) 
		{
					 		Dispatcher.Main.Dispatch(() => 
		{
			self.SendMessageUpwards(methodName, value);
		}).Wait()
		;
		}

		public void SendMessageUpwards (string methodName) 
		{
					 		Dispatcher.Main.Dispatch(() => 
		{
			self.SendMessageUpwards(methodName);
		}).Wait()
		;
		}

		public void SendMessageUpwards (string methodName, UnityEngine.SendMessageOptions options) 
		{
					 		Dispatcher.Main.Dispatch(() => 
		{
			self.SendMessageUpwards(methodName, options);
		}).Wait()
		;
		}

		public void SendMessage (string methodName, object value, UnityEngine.SendMessageOptions options) 
		{
					 		Dispatcher.Main.Dispatch(() => 
		{
			self.SendMessage(methodName, value, options);
		}).Wait()
		;
		}

		public void SendMessage (string methodName, object value) 
		{
					 		Dispatcher.Main.Dispatch(() => 
		{
			self.SendMessage(methodName, value);
		}).Wait()
		;
		}

		public void SendMessage (string methodName) 
		{
					 		Dispatcher.Main.Dispatch(() => 
		{
			self.SendMessage(methodName);
		}).Wait()
		;
		}

		public void SendMessage (string methodName, UnityEngine.SendMessageOptions options) 
		{
					 		Dispatcher.Main.Dispatch(() => 
		{
			self.SendMessage(methodName, options);
		}).Wait()
		;
		}

		public void BroadcastMessage (string methodName, object parameter, UnityEngine.SendMessageOptions options) 
		{
					 		Dispatcher.Main.Dispatch(() => 
		{
			self.BroadcastMessage(methodName, parameter, options);
		}).Wait()
		;
		}

		public void BroadcastMessage (string methodName, object parameter) 
		{
					 		Dispatcher.Main.Dispatch(() => 
		{
			self.BroadcastMessage(methodName, parameter);
		}).Wait()
		;
		}

		public void BroadcastMessage (string methodName) 
		{
					 		Dispatcher.Main.Dispatch(() => 
		{
			self.BroadcastMessage(methodName);
		}).Wait()
		;
		}

		public void BroadcastMessage (string methodName, UnityEngine.SendMessageOptions options) 
		{
					 		Dispatcher.Main.Dispatch(() => 
		{
			self.BroadcastMessage(methodName, options);
		}).Wait()
		;
		}
		/// <summary>
		/// The pattern match unwraps another wrapper so the comparison is between engine objects.
		/// Any other argument, including a bare UnityEngine.CharacterController or null, is passed
		/// to the engine's Equals unchanged.
		/// </summary>
		public override bool Equals (object o) 
		{
			return Dispatcher.Main.Dispatch(() => 
			{ 
				var returnValue = self.Equals(o is CharacterController other ? other.self : o);
				return returnValue;
			}).Wait()
			;
		}

		/// <summary>
		/// Forwarding the hash keeps it in step with Equals: two wrappers around the same
		/// controller hash alike. Because it dispatches and waits, each hash, for example as a
		/// dictionary key, costs a blocking round trip.
		/// </summary>
		public override int GetHashCode () 
		{
			return Dispatcher.Main.Dispatch(() => 
			{ 
				var returnValue = self.GetHashCode();
				return returnValue;
			}).Wait()
			;
		}

		/// <summary>
		/// Returns the instance ID of the wrapped engine object. Different wrappers around the same
		/// controller therefore report the same ID.
		/// </summary>
		public int GetInstanceID () 
		{
			return Dispatcher.Main.Dispatch(() => 
			{ 
				var returnValue = self.GetInstanceID();
				return returnValue;
			}).Wait()
			;
		}

		/// <summary>
		/// ToString also dispatches and waits, so string interpolation or logging of a wrapper
		/// blocks like any other member.
		/// </summary>
		public override string ToString () 
		{
			return Dispatcher.Main.Dispatch(() => 
			{ 
				var returnValue = self.ToString();
				return returnValue;
			}).Wait()
			;
		}
	}
}
