/*
 * Wraps a UnityEngine.LineRenderer so that code on other threads can use it. Each property and
 * method packs its work into a lambda, hands it to Dispatcher.Main, and blocks on Wait until a
 * result comes back. The wrapped renderer sits in one field set at construction, and every member
 * reads it only inside the dispatched lambda. Implicit conversions in both directions let the
 * wrapper and the raw renderer stand in for each other. Because every member waits, calls from one
 * thread are applied in the order they are made, but two separate reads are two round trips and
 * need not see the same state.
 */
using System.Reflection.Emit;
using System;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace UnityThreading.ThreadSafe {	
	/// <summary>
	/// The class holds no state of its own beyond the wrapped renderer, so many wrappers around one
	/// renderer behave alike and compare equal through Equals.
	/// </summary>
	public class LineRenderer {
		/// <summary>
		/// Subclasses can reach this field directly, but any access they make outside a dispatched
		/// lambda skips the dispatcher that every member here goes through.
		/// </summary>
		protected UnityEngine.LineRenderer self;
	
		/// <summary>
		/// There is no null check here. A wrapper around null is built without complaint and only
		/// fails later, inside the first dispatched lambda that touches self.
		/// </summary>
		public LineRenderer(UnityEngine.LineRenderer self) {
			this.self = self;
		}
		
		/// <summary>
		/// Unwrapping reads the field on the calling thread without dispatching. Converting a null
		/// wrapper throws here, because value.self is read on a null reference.
		/// </summary>
		public static implicit operator UnityEngine.LineRenderer(LineRenderer value) {
			return value.self;
		}
		
		/// <summary>
		/// Each conversion builds a fresh wrapper, even for a null renderer, so two conversions of
		/// one renderer are different objects. Reference comparison between them fails, which is
		/// why Equals unwraps before comparing.
		/// </summary>
		public static implicit operator LineRenderer(UnityEngine.LineRenderer value) {
			return new LineRenderer(value);
		}
			/// <summary>
			/// The getter's Wait&lt;T&gt; hands back the value the lambda read. The setter
			/// dispatches a typed lambda because an assignment expression yields the assigned
			/// value. Its untyped Wait then discards that value, so the setter returns only after
			/// the write has been made.
			/// </summary>
			public System.Boolean useWorldSpace { get { return Dispatcher.Main.Dispatch<System.Boolean>(() => self.useWorldSpace).Wait<System.Boolean>(); } set { Dispatcher.Main.Dispatch<System.Boolean>(() => self.useWorldSpace = value).Wait(); } }
	/// <summary>
	/// Properties that have only a getter, like this one, have no setter to dispatch, so they can
	/// be read through the wrapper but never written.
	/// </summary>
	public System.Boolean isPartOfStaticBatch { get { return Dispatcher.Main.Dispatch<System.Boolean>(() => self.isPartOfStaticBatch).Wait<System.Boolean>(); } }
	public UnityEngine.Matrix4x4 worldToLocalMatrix { get { return Dispatcher.Main.Dispatch<UnityEngine.Matrix4x4>(() => self.worldToLocalMatrix).Wait<UnityEngine.Matrix4x4>(); } }
	public UnityEngine.Matrix4x4 localToWorldMatrix { get { return Dispatcher.Main.Dispatch<UnityEngine.Matrix4x4>(() => self.localToWorldMatrix).Wait<UnityEngine.Matrix4x4>(); } }
	public System.Boolean enabled { get { return Dispatcher.Main.Dispatch<System.Boolean>(() => self.enabled).Wait<System.Boolean>(); } set { Dispatcher.Main.Dispatch<System.Boolean>(() => self.enabled = value).Wait(); } }
	public System.Boolean castShadows { get { return Dispatcher.Main.Dispatch<System.Boolean>(() => self.castShadows).Wait<System.Boolean>(); } set { Dispatcher.Main.Dispatch<System.Boolean>(() => self.castShadows = value).Wait(); } }
	public System.Boolean receiveShadows { get { return Dispatcher.Main.Dispatch<System.Boolean>(() => self.receiveShadows).Wait<System.Boolean>(); } set { Dispatcher.Main.Dispatch<System.Boolean>(() => self.receiveShadows = value).Wait(); } }
	/// <summary>
	/// The getter returns the Unity Material itself, not a wrapper. Calls made on that material
	/// later run on the caller's thread, outside the dispatcher.
	/// </summary>
	public Material material { get { return Dispatcher.Main.Dispatch<UnityEngine.Material>(() => self.material).Wait<UnityEngine.Material>(); } set { Dispatcher.Main.Dispatch<UnityEngine.Material>(() => self.material = value).Wait(); } }
	public Material sharedMaterial { get { return Dispatcher.Main.Dispatch<UnityEngine.Material>(() => self.sharedMaterial).Wait<UnityEngine.Material>(); } set { Dispatcher.Main.Dispatch<UnityEngine.Material>(() => self.sharedMaterial = value).Wait(); } }
	/// <summary>
	/// The array comes back exactly as the lambda produced it. Any change a caller makes to its
	/// elements afterwards happens on the caller's own thread, not through the dispatcher.
	/// </summary>
	public UnityEngine.Material[] sharedMaterials { get { return Dispatcher.Main.Dispatch<UnityEngine.Material[]>(() => self.sharedMaterials).Wait<UnityEngine.Material[]>(); } set { Dispatcher.Main.Dispatch<UnityEngine.Material[]>(() => self.sharedMaterials = value).Wait(); } }
	public UnityEngine.Material[] materials { get { return Dispatcher.Main.Dispatch<UnityEngine.Material[]>(() => self.materials).Wait<UnityEngine.Material[]>(); } set { Dispatcher.Main.Dispatch<UnityEngine.Material[]>(() => self.materials = value).Wait(); } }
	public UnityEngine.Bounds bounds { get { return Dispatcher.Main.Dispatch<UnityEngine.Bounds>(() => self.bounds).Wait<UnityEngine.Bounds>(); } }
	public System.Int32 lightmapIndex { get { return Dispatcher.Main.Dispatch<System.Int32>(() => self.lightmapIndex).Wait<System.Int32>(); } set { Dispatcher.Main.Dispatch<System.Int32>(() => self.lightmapIndex = value).Wait(); } }
	public UnityEngine.Vector4 lightmapTilingOffset { get { return Dispatcher.Main.Dispatch<UnityEngine.Vector4>(() => self.lightmapTilingOffset).Wait<UnityEngine.Vector4>(); } set { Dispatcher.Main.Dispatch<UnityEngine.Vector4>(() => self.lightmapTilingOffset = value).Wait(); } }
	public System.Boolean isVisible { get { return Dispatcher.Main.Dispatch<System.Boolean>(() => self.isVisible).Wait<System.Boolean>(); } }
	public System.Boolean useLightProbes { get { return Dispatcher.Main.Dispatch<System.Boolean>(() => self.useLightProbes).Wait<System.Boolean>(); } set { Dispatcher.Main.Dispatch<System.Boolean>(() => self.useLightProbes = value).Wait(); } }
	public Transform lightProbeAnchor { get { return Dispatcher.Main.Dispatch<UnityEngine.Transform>(() => self.lightProbeAnchor).Wait<UnityEngine.Transform>(); } set { Dispatcher.Main.Dispatch<UnityEngine.Transform>(() => self.lightProbeAnchor = value).Wait(); } }
	/// <summary>
	/// This property and the component shortcuts below it, down to gameObject, only dispatch the
	/// read. Whatever Unity object they return is then used directly, without the wrapper's
	/// dispatching.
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
	/// Getter and setter are separate dispatches. A read followed by a write from another thread
	/// can interleave with other work between the two calls.
	/// </summary>
	public System.Boolean active { get { return Dispatcher.Main.Dispatch<System.Boolean>(() => self.active).Wait<System.Boolean>(); } set { Dispatcher.Main.Dispatch<System.Boolean>(() => self.active = value).Wait(); } }
	public System.String tag { get { return Dispatcher.Main.Dispatch<System.String>(() => self.tag).Wait<System.String>(); } set { Dispatcher.Main.Dispatch<System.String>(() => self.tag = value).Wait(); } }
	public System.String name { get { return Dispatcher.Main.Dispatch<System.String>(() => self.name).Wait<System.String>(); } set { Dispatcher.Main.Dispatch<System.String>(() => self.name = value).Wait(); } }
	public UnityEngine.HideFlags hideFlags { get { return Dispatcher.Main.Dispatch<UnityEngine.HideFlags>(() => self.hideFlags).Wait<UnityEngine.HideFlags>(); } set { Dispatcher.Main.Dispatch<UnityEngine.HideFlags>(() => self.hideFlags = value).Wait(); } }
	/// <summary>
	/// The arguments are captured by the lambda. Since the method waits, they are consumed before
	/// it returns, and the caller may reuse its variables straight away.
	/// </summary>
	public void SetWidth (System.Single start, System.Single end) { Dispatcher.Main.Dispatch(() => { self.SetWidth(start, end); }).Wait(); }
	public void SetColors (UnityEngine.Color start, UnityEngine.Color end) { Dispatcher.Main.Dispatch(() => { self.SetColors(start, end); }).Wait(); }
	/// <summary>
	/// Each call blocks until done. So a SetVertexCount followed by SetPosition from the same
	/// thread is applied in that order, and the positions land on the new count.
	/// </summary>
	public void SetVertexCount (System.Int32 count) { Dispatcher.Main.Dispatch(() => { self.SetVertexCount(count); }).Wait(); }
	/// <summary>
	/// The index is passed to Unity unchecked. Any range rule for it is enforced by the wrapped
	/// renderer inside the dispatched call.
	/// </summary>
	public void SetPosition (System.Int32 index, UnityEngine.Vector3 position) { Dispatcher.Main.Dispatch(() => { self.SetPosition(index, position); }).Wait(); }
	public void SetPropertyBlock (UnityEngine.MaterialPropertyBlock properties) { Dispatcher.Main.Dispatch(() => { self.SetPropertyBlock(properties); }).Wait(); }
	/// <summary>
	/// The int argument is forwarded unchanged to the wrapped Render call.
	/// </summary>
	public void Render (System.Int32 material) { Dispatcher.Main.Dispatch(() => { self.Render(material); }).Wait(); }
	/// <summary>
	/// A null result from Unity is passed straight back, so callers must still check for a missing
	/// component.
	/// </summary>
	public Component GetComponent (System.Type type) { var result = Dispatcher.Main.Dispatch<UnityEngine.Component>(() => { return self.GetComponent(type); 
			}).Wait<UnityEngine.Component>(); return result; }
	/// <summary>
	/// The generic form keeps T through Dispatch&lt;T&gt; and Wait&lt;T&gt;, so the caller gets a
	/// typed result without a cast.
	/// </summary>
	public T GetComponent<T>() where T : UnityEngine.Component { var result = Dispatcher.Main.Dispatch<T>(() => { return self.GetComponent<T>(); 
			}).Wait<T>(); return result; }
	/// <summary>
	/// This overload looks the component up by its type name string instead of a Type object.
	/// </summary>
	public Component GetComponent (string type) { var result = Dispatcher.Main.Dispatch<UnityEngine.Component>(() => { return self.GetComponent(type); 
			}).Wait<UnityEngine.Component>(); return result; }
	/// <summary>
	/// The lookup extends below this object into its children, and it still costs a single
	/// dispatched round trip.
	/// </summary>
	public Component GetComponentInChildren (System.Type t) { var result = Dispatcher.Main.Dispatch<UnityEngine.Component>(() => { return self.GetComponentInChildren(t); 
			}).Wait<UnityEngine.Component>(); return result; }
	public T GetComponentInChildren<T>() where T : UnityEngine.Component { var result = Dispatcher.Main.Dispatch<T>(() => { return self.GetComponentInChildren<T>(); 
			}).Wait<T>(); return result; }
	/// <summary>
	/// This overload forwards without an includeInactive flag, so Unity's default choice for
	/// inactive children applies.
	/// </summary>
	public UnityEngine.Component[] GetComponentsInChildren (System.Type t) { var result = Dispatcher.Main.Dispatch<UnityEngine.Component[]>(() => { return self.GetComponentsInChildren(t); 
			}).Wait<UnityEngine.Component[]>(); return result; }
	/// <summary>
	/// The flag is captured with the type and both are passed through together, so inactive
	/// children are searched only when it is true.
	/// </summary>
	public UnityEngine.Component[] GetComponentsInChildren (System.Type t, System.Boolean includeInactive) { var result = Dispatcher.Main.Dispatch<UnityEngine.Component[]>(() => { return self.GetComponentsInChildren(t, includeInactive); 
			}).Wait<UnityEngine.Component[]>(); return result; }
	public T[] GetComponentsInChildren<T> (System.Boolean includeInactive) where T : UnityEngine.Component { var result = Dispatcher.Main.Dispatch<T[]>(() => { return self.GetComponentsInChildren<T>(includeInactive); 
			}).Wait<T[]>(); return result; }
	public T[] GetComponentsInChildren<T>() where T : UnityEngine.Component { var result = Dispatcher.Main.Dispatch<T[]>(() => { return self.GetComponentsInChildren<T>(); 
			}).Wait<T[]>(); return result; }
	/// <summary>
	/// Searches just this object's own components. The whole array is built in one dispatched call.
	/// </summary>
	public UnityEngine.Component[] GetComponents (System.Type type) { var result = Dispatcher.Main.Dispatch<UnityEngine.Component[]>(() => { return self.GetComponents(type); 
			}).Wait<UnityEngine.Component[]>(); return result; }
	public T[] GetComponents<T>() where T : UnityEngine.Component { var result = Dispatcher.Main.Dispatch<T[]>(() => { return self.GetComponents<T>(); 
			}).Wait<T[]>(); return result; }
	/// <summary>
	/// Comparing inside one dispatch takes a single round trip, where reading tag and then
	/// comparing it on the caller's side would cost one round trip plus a string copy.
	/// </summary>
	public System.Boolean CompareTag (System.String tag) { var result = Dispatcher.Main.Dispatch<System.Boolean>(() => { return self.CompareTag(tag); 
			}).Wait<System.Boolean>(); return result; }
	/// <summary>
	/// Every message overload waits, so the message has been delivered by the time it returns.
	/// </summary>
	public void SendMessageUpwards (System.String methodName, System.Object value, UnityEngine.SendMessageOptions options) { Dispatcher.Main.Dispatch(() => { self.SendMessageUpwards(methodName, value, options); }).Wait(); }
	public void SendMessageUpwards (System.String methodName, System.Object value) { Dispatcher.Main.Dispatch(() => { self.SendMessageUpwards(methodName, value); }).Wait(); }
	public void SendMessageUpwards (System.String methodName) { Dispatcher.Main.Dispatch(() => { self.SendMessageUpwards(methodName); }).Wait(); }
	public void SendMessageUpwards (System.String methodName, UnityEngine.SendMessageOptions options) { Dispatcher.Main.Dispatch(() => { self.SendMessageUpwards(methodName, options); }).Wait(); }
	/// <summary>
	/// These overloads send only to this object, while SendMessageUpwards also reaches its parents
	/// and BroadcastMessage its children.
	/// </summary>
	public void SendMessage (System.String methodName, System.Object value, UnityEngine.SendMessageOptions options) { Dispatcher.Main.Dispatch(() => { self.SendMessage(methodName, value, options); }).Wait(); }
	public void SendMessage (System.String methodName, System.Object value) { Dispatcher.Main.Dispatch(() => { self.SendMessage(methodName, value); }).Wait(); }
	public void SendMessage (System.String methodName) { Dispatcher.Main.Dispatch(() => { self.SendMessage(methodName); }).Wait(); }
	public void SendMessage (System.String methodName, UnityEngine.SendMessageOptions options) { Dispatcher.Main.Dispatch(() => { self.SendMessage(methodName, options); }).Wait(); }
	/// <summary>
	/// Arguments are captured the same way as for the other message overloads.
	/// </summary>
	public void BroadcastMessage (System.String methodName, System.Object parameter, UnityEngine.SendMessageOptions options) { Dispatcher.Main.Dispatch(() => { self.BroadcastMessage(methodName, parameter, options); }).Wait(); }
	public void BroadcastMessage (System.String methodName, System.Object parameter) { Dispatcher.Main.Dispatch(() => { self.BroadcastMessage(methodName, parameter); }).Wait(); }
	public void BroadcastMessage (System.String methodName) { Dispatcher.Main.Dispatch(() => { self.BroadcastMessage(methodName); }).Wait(); }
	public void BroadcastMessage (System.String methodName, UnityEngine.SendMessageOptions options) { Dispatcher.Main.Dispatch(() => { self.BroadcastMessage(methodName, options); }).Wait(); }
	/// <summary>
	/// A wrapper argument is unwrapped before comparing, so wrappers match by the renderer they
	/// hold. For example, if a and b both wrap renderer r, a.Equals(b) becomes r.Equals(r) and
	/// returns true. Any other argument, including a raw renderer, is passed through unchanged.
	/// </summary>
	public override System.Boolean Equals (System.Object o) { var result = Dispatcher.Main.Dispatch<System.Boolean>(() => { return self.Equals(o is LineRenderer other ? other.self : o); 
			}).Wait<System.Boolean>(); return result; }
	/// <summary>
	/// The hash comes from the wrapped renderer, so wrappers that Equals calls equal also hash
	/// alike.
	/// </summary>
	public override System.Int32 GetHashCode () { var result = Dispatcher.Main.Dispatch<System.Int32>(() => { return self.GetHashCode(); 
			}).Wait<System.Int32>(); return result; }
	/// <summary>
	/// Delegates to the wrapped renderer, so every wrapper around one renderer reports the same ID.
	/// </summary>
	public System.Int32 GetInstanceID () { var result = Dispatcher.Main.Dispatch<System.Int32>(() => { return self.GetInstanceID(); 
			}).Wait<System.Int32>(); return result; }
	/// <summary>
	/// The text is the wrapped renderer's own ToString, produced inside the dispatched call, so it
	/// never mentions the wrapper.
	/// </summary>
	public override System.String ToString () { var result = Dispatcher.Main.Dispatch<System.String>(() => { return self.ToString(); 
			}).Wait<System.String>(); return result; }
	}
}
