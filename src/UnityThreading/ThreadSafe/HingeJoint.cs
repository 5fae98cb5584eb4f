/*
 * Wraps a Unity HingeJoint so its properties and methods can be used from code that is not on the
 * main thread. Each property accessor and method puts the real access to the wrapped joint inside
 * a lambda, passes it to Dispatcher.Main.Dispatch, and calls Wait or Wait<T> on what comes back.
 * The member returns only after Wait does, and getters return the lambda's value. Apart from the
 * hingeJoint property, values such as Rigidbody, Transform or Component come back as plain Unity
 * objects, not wrappers. The implicit conversions turn a joint into a wrapper and back, and Equals
 * and GetHashCode both defer to the wrapped joint.
 */
using System;

using UnityEngine;

namespace UnityThreading.ThreadSafe {
	public class HingeJoint {
		/// <summary>
		/// The wrapped joint; its members are only read inside dispatched lambdas. A wrapper built
		/// around null still constructs fine, but every property or method then throws
		/// NullReferenceException when its lambda runs.
		/// </summary>
		protected UnityEngine.HingeJoint self;
		
		public HingeJoint(UnityEngine.HingeJoint self) {
			this.self = self;
		}
		
		/// <summary>
		/// Unwrapping a null wrapper throws NullReferenceException, since value.self is read
		/// without a check.
		/// </summary>
		public static implicit operator UnityEngine.HingeJoint(HingeJoint value) {
			return value.self;
		}
		
		/// <summary>
		/// Each conversion builds a new wrapper, so two conversions of the same joint give two
		/// distinct wrapper objects; Equals below still treats them as equal.
		/// </summary>
		public static implicit operator HingeJoint(UnityEngine.HingeJoint value) {
			return new HingeJoint(value);
		}

		//Property Access Methods	
		public JointMotor motor {
			get {
				// The lambda reads the value and Wait<JointMotor> hands it back. JointMotor is a
				// struct, so the caller gets a copy: changing its fields has no effect on the
				// joint until the copy is assigned back through the setter.
				return Dispatcher.Main.Dispatch<JointMotor>(() => self.motor).Wait<JointMotor>();			
			}
			set {
				// An assignment expression yields the assigned value, so this lambda is a
				// Func<JointMotor> and fits the generic Dispatch. The untyped Wait drops that
				// result. The same shape is used by every setter in this class.
				Dispatcher.Main.Dispatch<JointMotor>(() => self.motor = value).Wait();			
			}
		}
		
		public JointLimits limits {
			get {
				return Dispatcher.Main.Dispatch<JointLimits>(() => self.limits).Wait<JointLimits>();			
			}
			set {
				Dispatcher.Main.Dispatch<JointLimits>(() => self.limits = value).Wait();			
			}
		}
		
		public JointSpring spring {
			get {
				return Dispatcher.Main.Dispatch<JointSpring>(() => self.spring).Wait<JointSpring>();			
			}
			set {
				Dispatcher.Main.Dispatch<JointSpring>(() => self.spring = value).Wait();			
			}
		}
		
		public bool useMotor {
			get {
				return Dispatcher.Main.Dispatch<bool>(() => self.useMotor).Wait<bool>();			
			}
			set {
				Dispatcher.Main.Dispatch<bool>(() => self.useMotor = value).Wait();			
			}
		}
		
		public bool useLimits {
			get {
				return Dispatcher.Main.Dispatch<bool>(() => self.useLimits).Wait<bool>();			
			}
			set {
				Dispatcher.Main.Dispatch<bool>(() => self.useLimits = value).Wait();			
			}
		}
		
		public bool useSpring {
			get {
				return Dispatcher.Main.Dispatch<bool>(() => self.useSpring).Wait<bool>();			
			}
			set {
				Dispatcher.Main.Dispatch<bool>(() => self.useSpring = value).Wait();			
			}
		}
		
		/// <summary>
		/// Velocity and angle are read-only here. Reading both means two separate dispatched calls,
		/// not one snapshot of the joint.
		/// </summary>
		public float velocity {
			get {
				return Dispatcher.Main.Dispatch<float>(() => self.velocity).Wait<float>();			
			}
		}
		
		public float angle {
			get {
				return Dispatcher.Main.Dispatch<float>(() => self.angle).Wait<float>();			
			}
		}
		
		/// <summary>
		/// The setter takes and the getter returns a plain UnityEngine.Rigidbody, not a wrapper, so
		/// no conversion happens on either side.
		/// </summary>
		public Rigidbody connectedBody {
			get {
				return Dispatcher.Main.Dispatch<UnityEngine.Rigidbody>(() => self.connectedBody).Wait<UnityEngine.Rigidbody>();			
			}
			set {
				Dispatcher.Main.Dispatch<UnityEngine.Rigidbody>(() => self.connectedBody = value).Wait();			
			}
		}
		
		public Vector3 axis {
			get {
				return Dispatcher.Main.Dispatch<UnityEngine.Vector3>(() => self.axis).Wait<UnityEngine.Vector3>();			
			}
			set {
				Dispatcher.Main.Dispatch<UnityEngine.Vector3>(() => self.axis = value).Wait();			
			}
		}
		
		public Vector3 anchor {
			get {
				return Dispatcher.Main.Dispatch<UnityEngine.Vector3>(() => self.anchor).Wait<UnityEngine.Vector3>();			
			}
			set {
				Dispatcher.Main.Dispatch<UnityEngine.Vector3>(() => self.anchor = value).Wait();			
			}
		}
		
		public float breakForce {
			get {
				return Dispatcher.Main.Dispatch<float>(() => self.breakForce).Wait<float>();			
			}
			set {
				Dispatcher.Main.Dispatch<float>(() => self.breakForce = value).Wait();			
			}
		}
		
		public float breakTorque {
			get {
				return Dispatcher.Main.Dispatch<float>(() => self.breakTorque).Wait<float>();			
			}
			set {
				Dispatcher.Main.Dispatch<float>(() => self.breakTorque = value).Wait();			
			}
		}
		
		/// <summary>
		/// From here the component shortcut properties are get-only and return the Unity objects
		/// unwrapped, including null when the lambda yields null.
		/// </summary>
		public Transform transform {
			get {
				return Dispatcher.Main.Dispatch<UnityEngine.Transform>(() => self.transform).Wait<UnityEngine.Transform>();			
			}
		}
		
		public Rigidbody rigidbody {
			get {
				return Dispatcher.Main.Dispatch<UnityEngine.Rigidbody>(() => self.rigidbody).Wait<UnityEngine.Rigidbody>();			
			}
		}
		
		public Camera camera {
			get {
				return Dispatcher.Main.Dispatch<UnityEngine.Camera>(() => self.camera).Wait<UnityEngine.Camera>();			
			}
		}
		
		public Light light {
			get {
				return Dispatcher.Main.Dispatch<UnityEngine.Light>(() => self.light).Wait<UnityEngine.Light>();			
			}
		}
		
		public Animation animation {
			get {
				return Dispatcher.Main.Dispatch<UnityEngine.Animation>(() => self.animation).Wait<UnityEngine.Animation>();			
			}
		}
		
		public ConstantForce constantForce {
			get {
				return Dispatcher.Main.Dispatch<UnityEngine.ConstantForce>(() => self.constantForce).Wait<UnityEngine.ConstantForce>();			
			}
		}
		
		public Renderer renderer {
			get {
				return Dispatcher.Main.Dispatch<UnityEngine.Renderer>(() => self.renderer).Wait<UnityEngine.Renderer>();			
			}
		}
		
		public AudioSource audio {
			get {
				return Dispatcher.Main.Dispatch<UnityEngine.AudioSource>(() => self.audio).Wait<UnityEngine.AudioSource>();			
			}
		}
		
		public GUIText guiText {
			get {
				return Dispatcher.Main.Dispatch<UnityEngine.GUIText>(() => self.guiText).Wait<UnityEngine.GUIText>();			
			}
		}
		
		public NetworkView networkView {
			get {
				return Dispatcher.Main.Dispatch<UnityEngine.NetworkView>(() => self.networkView).Wait<UnityEngine.NetworkView>();			
			}
		}
		
		public GUIElement guiElement {
			get {
				return Dispatcher.Main.Dispatch<UnityEngine.GUIElement>(() => self.guiElement).Wait<UnityEngine.GUIElement>();			
			}
		}
		
		public GUITexture guiTexture {
			get {
				return Dispatcher.Main.Dispatch<UnityEngine.GUITexture>(() => self.guiTexture).Wait<UnityEngine.GUITexture>();			
			}
		}
		
		public Collider collider {
			get {
				return Dispatcher.Main.Dispatch<UnityEngine.Collider>(() => self.collider).Wait<UnityEngine.Collider>();			
			}
		}
		
		/// <summary>
		/// Inside this namespace the property type HingeJoint names this wrapper class, so the
		/// UnityEngine.HingeJoint returned by Wait goes through the implicit conversion above. Each
		/// read therefore builds a new wrapper, and a null result becomes a wrapper whose self is
		/// null rather than a null reference.
		/// </summary>
		public HingeJoint hingeJoint {
			get {
				return Dispatcher.Main.Dispatch<UnityEngine.HingeJoint>(() => self.hingeJoint).Wait<UnityEngine.HingeJoint>();			
			}
		}
		
		public ParticleEmitter particleEmitter {
			get {
				return Dispatcher.Main.Dispatch<UnityEngine.ParticleEmitter>(() => self.particleEmitter).Wait<UnityEngine.ParticleEmitter>();			
			}
		}
		
		public ParticleSystem particleSystem {
			get {
				return Dispatcher.Main.Dispatch<UnityEngine.ParticleSystem>(() => self.particleSystem).Wait<UnityEngine.ParticleSystem>();			
			}
		}
		
		public GameObject gameObject {
			get {
				return Dispatcher.Main.Dispatch<UnityEngine.GameObject>(() => self.gameObject).Wait<UnityEngine.GameObject>();			
			}
		}
		
		public bool active {
			get {
				return Dispatcher.Main.Dispatch<bool>(() => self.active).Wait<bool>();			
			}
			set {
				Dispatcher.Main.Dispatch<bool>(() => self.active = value).Wait();			
			}
		}
		
		public string tag {
			get {
				return Dispatcher.Main.Dispatch<string>(() => self.tag).Wait<string>();			
			}
			set {
				Dispatcher.Main.Dispatch<string>(() => self.tag = value).Wait();			
			}
		}
		
		public string name {
			get {
				return Dispatcher.Main.Dispatch<string>(() => self.name).Wait<string>();			
			}
			set {
				Dispatcher.Main.Dispatch<string>(() => self.name = value).Wait();			
			}
		}
		
		public HideFlags hideFlags {
			get {
				return Dispatcher.Main.Dispatch<UnityEngine.HideFlags>(() => self.hideFlags).Wait<UnityEngine.HideFlags>();			
			}
			set {
				Dispatcher.Main.Dispatch<UnityEngine.HideFlags>(() => self.hideFlags = value).Wait();			
			}
		}
		
		//Method Calls
		public Component GetComponent(Type type) {
			// The method overloads follow the same pattern: arguments such as type are captured by
			// the lambda and passed through unchanged, and any component found comes back
			// unwrapped.
			return Dispatcher.Main.Dispatch<UnityEngine.Component>(() => self.GetComponent(type)).Wait<UnityEngine.Component>();
		}
		public T GetComponent<T>() where T : UnityEngine.Component {
			// T is fixed when this wrapper method is called, so the dispatched lambda calls the
			// matching generic Unity method with the same T.
			return Dispatcher.Main.Dispatch<T>(() => self.GetComponent<T>()).Wait<T>();
		}
		public Component GetComponent(string type) {
			return Dispatcher.Main.Dispatch<UnityEngine.Component>(() => self.GetComponent(type)).Wait<UnityEngine.Component>();
		}
		public Component GetComponentInChildren(Type t) {
			return Dispatcher.Main.Dispatch<UnityEngine.Component>(() => self.GetComponentInChildren(t)).Wait<UnityEngine.Component>();
		}
		public T GetComponentInChildren<T>() where T : UnityEngine.Component {
			return Dispatcher.Main.Dispatch<T>(() => self.GetComponentInChildren<T>()).Wait<T>();
		}
		public UnityEngine.Component[] GetComponentsInChildren(Type t) {
			return Dispatcher.Main.Dispatch<UnityEngine.Component[]>(() => self.GetComponentsInChildren(t)).Wait<UnityEngine.Component[]>();
		}
		public UnityEngine.Component[] GetComponentsInChildren(Type t, bool includeInactive) {
			return Dispatcher.Main.Dispatch<UnityEngine.Component[]>(() => self.GetComponentsInChildren(t, includeInactive)).Wait<UnityEngine.Component[]>();
		}
		public T[] GetComponentsInChildren<T>(bool includeInactive) where T : UnityEngine.Component {
			return Dispatcher.Main.Dispatch<T[]>(() => self.GetComponentsInChildren<T>(includeInactive)).Wait<T[]>();
		}
		public T[] GetComponentsInChildren<T>() where T : UnityEngine.Component {
			return Dispatcher.Main.Dispatch<T[]>(() => self.GetComponentsInChildren<T>()).Wait<T[]>();
		}
		public UnityEngine.Component[] GetComponents(Type type) {
			return Dispatcher.Main.Dispatch<UnityEngine.Component[]>(() => self.GetComponents(type)).Wait<UnityEngine.Component[]>();
		}
		public T[] GetComponents<T>() where T : UnityEngine.Component {
			return Dispatcher.Main.Dispatch<T[]>(() => self.GetComponents<T>()).Wait<T[]>();
		}
		/// <summary>
		/// The parameter tag hides the tag property inside this method, so the lambda compares
		/// against the argument and never reads the joint's own tag through the property.
		/// </summary>
		public bool CompareTag(string tag) {
			return Dispatcher.Main.Dispatch<bool>(() => self.CompareTag(tag)).Wait<bool>();
		}
		/// <summary>
		/// The value parameter is typed object, so a value-type argument is already boxed when it
		/// reaches this method. The lambda captures that boxed object.
		/// </summary>
		public void SendMessageUpwards(string methodName, object value, SendMessageOptions options) {
			Dispatcher.Main.Dispatch(() => self.SendMessageUpwards(methodName, value, options)).Wait();
		}
		public void SendMessageUpwards(string methodName, object value) {
			Dispatcher.Main.Dispatch(() => self.SendMessageUpwards(methodName, value)).Wait();
		}
		public void SendMessageUpwards(string methodName) {
			Dispatcher.Main.Dispatch(() => self.SendMessageUpwards(methodName)).Wait();
		}
		public void SendMessageUpwards(string methodName, SendMessageOptions options) {
			Dispatcher.Main.Dispatch(() => self.SendMessageUpwards(methodName, options)).Wait();
		}
		public void SendMessage(string methodName, object value, SendMessageOptions options) {
			Dispatcher.Main.Dispatch(() => self.SendMessage(methodName, value, options)).Wait();
		}
		public void SendMessage(string methodName, object value) {
			Dispatcher.Main.Dispatch(() => self.SendMessage(methodName, value)).Wait();
		}
		public void SendMessage(string methodName) {
			Dispatcher.Main.Dispatch(() => self.SendMessage(methodName)).Wait();
		}
		public void SendMessage(string methodName, SendMessageOptions options) {
			Dispatcher.Main.Dispatch(() => self.SendMessage(methodName, options)).Wait();
		}
		public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options) {
			Dispatcher.Main.Dispatch(() => self.BroadcastMessage(methodName, parameter, options)).Wait();
		}
		public void BroadcastMessage(string methodName, object parameter) {
			Dispatcher.Main.Dispatch(() => self.BroadcastMessage(methodName, parameter)).Wait();
		}
		public void BroadcastMessage(string methodName) {
			Dispatcher.Main.Dispatch(() => self.BroadcastMessage(methodName)).Wait();
		}
		public void BroadcastMessage(string methodName, SendMessageOptions options) {
			Dispatcher.Main.Dispatch(() => self.BroadcastMessage(methodName, options)).Wait();
		}
		public override bool Equals(object o) {
			// A wrapper argument is unwrapped before the comparison, so both wrapper-to-wrapper
			// and wrapper-to-joint comparisons work. For example, a and b made by converting the
			// same joint j give self.Equals(b.self), which is j.Equals(j), which is true.
			return Dispatcher.Main.Dispatch<bool>(() => self.Equals(o is HingeJoint other ? other.self : o)).Wait<bool>();
		}
		public override int GetHashCode() {
			// Hashes the wrapped joint, so wrappers that Equals treats as equal also share a hash
			// code.
			return Dispatcher.Main.Dispatch<int>(() => self.GetHashCode()).Wait<int>();
		}
		/// <summary>
		/// Each call dispatches again; the ID is not cached in the wrapper.
		/// </summary>
		public int GetInstanceID() {
			return Dispatcher.Main.Dispatch<int>(() => self.GetInstanceID()).Wait<int>();
		}
		/// <summary>
		/// Even the text form is produced inside a dispatched lambda, so printing a wrapper goes
		/// through the dispatcher like any other member.
		/// </summary>
		public override string ToString() {
			return Dispatcher.Main.Dispatch<string>(() => self.ToString()).Wait<string>();
		}
	}
}
