/*
 * Wraps a UnityEngine.ClothRenderer so that every property and method forwards to the wrapped
 * object inside a lambda given to Dispatcher.Main.Dispatch, and then waits on the result before
 * returning. Getters use the typed Wait<T> to get the value back, while setters and void methods
 * call the untyped Wait and hand nothing back. The only shared state is the self field, which each
 * lambda reads when it runs. Implicit conversions let wrappers and Unity objects be passed for one
 * another, and Equals unwraps other wrappers so that comparisons reach the underlying objects.
 */
using UnityEngine;
namespace UnityThreading.ThreadSafe
{
    public class ClothRenderer {
		/// <summary>
		/// This is the wrapped Unity object that every member forwards to, and each lambda reads it
		/// through this at the moment the lambda runs.
		/// </summary>
		protected UnityEngine.ClothRenderer self;
		/// <summary>
		/// No null check is made here, so a wrapper over null fails only once a member's lambda
		/// reads self.
		/// </summary>
		public ClothRenderer(UnityEngine.ClothRenderer self)
		{ this.self = self; }
		/// <summary>
		/// Reads value.self directly, so converting a null wrapper throws NullReferenceException
		/// instead of yielding null.
		/// </summary>
		public static implicit operator UnityEngine.ClothRenderer(ClothRenderer value)
		{ return value.self; }
		/// <summary>
		/// Always allocates a fresh wrapper, even for a null argument, so the result is never null
		/// and reference equality between wrappers says nothing; compare with Equals.
		/// </summary>
		public static implicit operator ClothRenderer(UnityEngine.ClothRenderer value)
		{ return new ClothRenderer(value); }
		
		public bool pauseWhenNotVisible {
			get { return Dispatcher.Main.Dispatch( () => self.pauseWhenNotVisible ).Wait<bool>(); }
			// Setter lambdas capture value, so the caller's argument is what gets assigned when
			// the dispatched lambda runs.
			set { Dispatcher.Main.Dispatch( () => self.pauseWhenNotVisible = value ).Wait(); }
		}
		
		public bool isPartOfStaticBatch {
			get { return Dispatcher.Main.Dispatch( () => self.isPartOfStaticBatch ).Wait<bool>(); }
		}
		
		public UnityEngine.Matrix4x4 worldToLocalMatrix {
			get { return Dispatcher.Main.Dispatch( () => self.worldToLocalMatrix ).Wait<UnityEngine.Matrix4x4>(); }
		}
		
		public UnityEngine.Matrix4x4 localToWorldMatrix {
			get { return Dispatcher.Main.Dispatch( () => self.localToWorldMatrix ).Wait<UnityEngine.Matrix4x4>(); }
		}
		
		public bool enabled {
			get { return Dispatcher.Main.Dispatch( () => self.enabled ).Wait<bool>(); }
			set { Dispatcher.Main.Dispatch( () => self.enabled = value ).Wait(); }
		}
		
		public bool castShadows {
			get { return Dispatcher.Main.Dispatch( () => self.castShadows ).Wait<bool>(); }
			set { Dispatcher.Main.Dispatch( () => self.castShadows = value ).Wait(); }
		}
		
		public bool receiveShadows {
			get { return Dispatcher.Main.Dispatch( () => self.receiveShadows ).Wait<bool>(); }
			set { Dispatcher.Main.Dispatch( () => self.receiveShadows = value ).Wait(); }
		}
		
		public Material material {
			get { return Dispatcher.Main.Dispatch( () => self.material ).Wait<UnityEngine.Material>(); }
			set { Dispatcher.Main.Dispatch( () => self.material = value ).Wait(); }
		}
		
		public Material sharedMaterial {
			get { return Dispatcher.Main.Dispatch( () => self.sharedMaterial ).Wait<UnityEngine.Material>(); }
			set { Dispatcher.Main.Dispatch( () => self.sharedMaterial = value ).Wait(); }
		}
		
		/// <summary>
		/// The array reference from the wrapped property is handed back as is, and the wrapper
		/// makes no copy of its own.
		/// </summary>
		public UnityEngine.Material[] sharedMaterials {
			get { return Dispatcher.Main.Dispatch( () => self.sharedMaterials ).Wait<UnityEngine.Material[]>(); }
			set { Dispatcher.Main.Dispatch( () => self.sharedMaterials = value ).Wait(); }
		}
		
		public UnityEngine.Material[] materials {
			get { return Dispatcher.Main.Dispatch( () => self.materials ).Wait<UnityEngine.Material[]>(); }
			set { Dispatcher.Main.Dispatch( () => self.materials = value ).Wait(); }
		}
		
		/// <summary>
		/// Struct results such as Bounds and Matrix4x4 come back by value, so changing the returned
		/// copy does not alter the renderer.
		/// </summary>
		public UnityEngine.Bounds bounds {
			get { return Dispatcher.Main.Dispatch( () => self.bounds ).Wait<UnityEngine.Bounds>(); }
		}
		
		public int lightmapIndex {
			get { return Dispatcher.Main.Dispatch( () => self.lightmapIndex ).Wait<int>(); }
			set { Dispatcher.Main.Dispatch( () => self.lightmapIndex = value ).Wait(); }
		}
		
		public UnityEngine.Vector4 lightmapTilingOffset {
			get { return Dispatcher.Main.Dispatch( () => self.lightmapTilingOffset ).Wait<UnityEngine.Vector4>(); }
			set { Dispatcher.Main.Dispatch( () => self.lightmapTilingOffset = value ).Wait(); }
		}
		
		public bool isVisible {
			get { return Dispatcher.Main.Dispatch( () => self.isVisible ).Wait<bool>(); }
		}
		
		public bool useLightProbes {
			get { return Dispatcher.Main.Dispatch( () => self.useLightProbes ).Wait<bool>(); }
			set { Dispatcher.Main.Dispatch( () => self.useLightProbes = value ).Wait(); }
		}
		
		public Transform lightProbeAnchor {
			get { return Dispatcher.Main.Dispatch( () => self.lightProbeAnchor ).Wait<UnityEngine.Transform>(); }
			set { Dispatcher.Main.Dispatch( () => self.lightProbeAnchor = value ).Wait(); }
		}
		
		public Transform transform {
			get { return Dispatcher.Main.Dispatch( () => self.transform ).Wait<UnityEngine.Transform>(); }
		}
		
		public Rigidbody rigidbody {
			get { return Dispatcher.Main.Dispatch( () => self.rigidbody ).Wait<UnityEngine.Rigidbody>(); }
		}
		
		public Camera camera {
			get { return Dispatcher.Main.Dispatch( () => self.camera ).Wait<UnityEngine.Camera>(); }
		}
		
		public Light light {
			get { return Dispatcher.Main.Dispatch( () => self.light ).Wait<UnityEngine.Light>(); }
		}
		
		public Animation animation {
			get { return Dispatcher.Main.Dispatch( () => self.animation ).Wait<UnityEngine.Animation>(); }
		}
		
		public ConstantForce constantForce {
			get { return Dispatcher.Main.Dispatch( () => self.constantForce ).Wait<UnityEngine.ConstantForce>(); }
		}
		
		public Renderer renderer {
			get { return Dispatcher.Main.Dispatch( () => self.renderer ).Wait<UnityEngine.Renderer>(); }
		}
		
		public AudioSource audio {
			get { return Dispatcher.Main.Dispatch( () => self.audio ).Wait<UnityEngine.AudioSource>(); }
		}
		
		public GUIText guiText {
			get { return Dispatcher.Main.Dispatch( () => self.guiText ).Wait<UnityEngine.GUIText>(); }
		}
		
		public NetworkView networkView {
			get { return Dispatcher.Main.Dispatch( () => self.networkView ).Wait<UnityEngine.NetworkView>(); }
		}
		
		public GUIElement guiElement {
			get { return Dispatcher.Main.Dispatch( () => self.guiElement ).Wait<UnityEngine.GUIElement>(); }
		}
		
		public GUITexture guiTexture {
			get { return Dispatcher.Main.Dispatch( () => self.guiTexture ).Wait<UnityEngine.GUITexture>(); }
		}
		
		public Collider collider {
			get { return Dispatcher.Main.Dispatch( () => self.collider ).Wait<UnityEngine.Collider>(); }
		}
		
		public HingeJoint hingeJoint {
			get { return Dispatcher.Main.Dispatch( () => self.hingeJoint ).Wait<UnityEngine.HingeJoint>(); }
		}
		
		public ParticleEmitter particleEmitter {
			get { return Dispatcher.Main.Dispatch( () => self.particleEmitter ).Wait<UnityEngine.ParticleEmitter>(); }
		}
		
		public ParticleSystem particleSystem {
			get { return Dispatcher.Main.Dispatch( () => self.particleSystem ).Wait<UnityEngine.ParticleSystem>(); }
		}
		
		public GameObject gameObject {
			get { return Dispatcher.Main.Dispatch( () => self.gameObject ).Wait<UnityEngine.GameObject>(); }
		}
		
		public bool active {
			get { return Dispatcher.Main.Dispatch( () => self.active ).Wait<bool>(); }
			set { Dispatcher.Main.Dispatch( () => self.active = value ).Wait(); }
		}
		
		public string tag {
			get { return Dispatcher.Main.Dispatch( () => self.tag ).Wait<string>(); }
			set { Dispatcher.Main.Dispatch( () => self.tag = value ).Wait(); }
		}
		
		public string name {
			get { return Dispatcher.Main.Dispatch( () => self.name ).Wait<string>(); }
			set { Dispatcher.Main.Dispatch( () => self.name = value ).Wait(); }
		}
		
		public UnityEngine.HideFlags hideFlags {
			get { return Dispatcher.Main.Dispatch( () => self.hideFlags ).Wait<UnityEngine.HideFlags>(); }
			set { Dispatcher.Main.Dispatch( () => self.hideFlags = value ).Wait(); }
		}
		
		
		
		/// <summary>
		/// Method forwards capture their arguments in the lambda and pass them unchanged to the
		/// wrapped call, and the wrapper adds no checks of its own.
		/// </summary>
		public void SetPropertyBlock(UnityEngine.MaterialPropertyBlock properties) {
			Dispatcher.Main.Dispatch( () => self.SetPropertyBlock(properties) ).Wait();
		}
		
		public void Render(int material) {
			Dispatcher.Main.Dispatch( () => self.Render(material) ).Wait();
		}
		
		/// <summary>
		/// The wrapped result comes back through Wait&lt;UnityEngine.Component&gt; unchanged, so an
		/// absent component reaches the caller exactly as Unity reports it.
		/// </summary>
		public Component GetComponent(System.Type type) {
			return Dispatcher.Main.Dispatch( () => {
				return self.GetComponent(type);
			}).Wait<UnityEngine.Component>();
		}
		
		/// <summary>
		/// The generic form keeps T inside the lambda and asks Wait for T, so the caller gets the
		/// typed component without a cast.
		/// </summary>
		public T GetComponent<T>() where T: UnityEngine.Component {
			return Dispatcher.Main.Dispatch( () => {
				return self.GetComponent<T>();
			}).Wait<T>();
		}
		
		/// <summary>
		/// This overload looks a component up by type name rather than by System.Type, and the name
		/// is forwarded untouched.
		/// </summary>
		public Component GetComponent(string type) {
			return Dispatcher.Main.Dispatch( () => {
				return self.GetComponent(type);
			}).Wait<UnityEngine.Component>();
		}
		
		public Component GetComponentInChildren(System.Type t) {
			return Dispatcher.Main.Dispatch( () => {
				return self.GetComponentInChildren(t);
			}).Wait<UnityEngine.Component>();
		}
		
		public T GetComponentInChildren<T>() where T: UnityEngine.Component {
			return Dispatcher.Main.Dispatch( () => {
				return self.GetComponentInChildren<T>();
			}).Wait<T>();
		}
		
		/// <summary>
		/// Each call dispatches a new lookup rather than reusing an earlier result, and the array
		/// comes back as the wrapped call produced it.
		/// </summary>
		public UnityEngine.Component[] GetComponentsInChildren(System.Type t) {
			return Dispatcher.Main.Dispatch( () => {
				return self.GetComponentsInChildren(t);
			}).Wait<UnityEngine.Component[]>();
		}
		
		/// <summary>
		/// includeInactive is forwarded as given, while the one-argument overload above leaves that
		/// choice to Unity's default.
		/// </summary>
		public UnityEngine.Component[] GetComponentsInChildren(System.Type t, bool includeInactive) {
			return Dispatcher.Main.Dispatch( () => {
				return self.GetComponentsInChildren(t, includeInactive);
			}).Wait<UnityEngine.Component[]>();
		}
		
		public T[] GetComponentsInChildren<T>(bool includeInactive) where T: UnityEngine.Component {
			return Dispatcher.Main.Dispatch( () => {
				return self.GetComponentsInChildren<T>(includeInactive);
			}).Wait<T[]>();
		}
		
		public T[] GetComponentsInChildren<T>() where T: UnityEngine.Component {
			return Dispatcher.Main.Dispatch( () => {
				return self.GetComponentsInChildren<T>();
			}).Wait<T[]>();
		}
		
		public UnityEngine.Component[] GetComponents(System.Type type) {
			return Dispatcher.Main.Dispatch( () => {
				return self.GetComponents(type);
			}).Wait<UnityEngine.Component[]>();
		}
		
		public T[] GetComponents<T>() where T: UnityEngine.Component {
			return Dispatcher.Main.Dispatch( () => {
				return self.GetComponents<T>();
			}).Wait<T[]>();
		}
		
		/// <summary>
		/// Tag comparison runs on the wrapped object in a single dispatch, rather than reading tag
		/// here and comparing on the calling thread.
		/// </summary>
		public bool CompareTag(string tag) {
			return Dispatcher.Main.Dispatch( () => {
				return self.CompareTag(tag);
			}).Wait<bool>();
		}
		
		/// <summary>
		/// The SendMessage family mirrors each of Unity's overload shapes one to one, so the method
		/// name, value and options reach the wrapped call as given, and the caller waits on every
		/// dispatch.
		/// </summary>
		public void SendMessageUpwards(string methodName, object value, UnityEngine.SendMessageOptions options) {
			Dispatcher.Main.Dispatch( () => self.SendMessageUpwards(methodName, value, options) ).Wait();
		}
		
		public void SendMessageUpwards(string methodName, object value) {
			Dispatcher.Main.Dispatch( () => self.SendMessageUpwards(methodName, value) ).Wait();
		}
		
		public void SendMessageUpwards(string methodName) {
			Dispatcher.Main.Dispatch( () => self.SendMessageUpwards(methodName) ).Wait();
		}
		
		public void SendMessageUpwards(string methodName, UnityEngine.SendMessageOptions options) {
			Dispatcher.Main.Dispatch( () => self.SendMessageUpwards(methodName, options) ).Wait();
		}
		
		public void SendMessage(string methodName, object value, UnityEngine.SendMessageOptions options) {
			Dispatcher.Main.Dispatch( () => self.SendMessage(methodName, value, options) ).Wait();
		}
		
		public void SendMessage(string methodName, object value) {
			Dispatcher.Main.Dispatch( () => self.SendMessage(methodName, value) ).Wait();
		}
		
		public void SendMessage(string methodName) {
			Dispatcher.Main.Dispatch( () => self.SendMessage(methodName) ).Wait();
		}
		
		public void SendMessage(string methodName, UnityEngine.SendMessageOptions options) {
			Dispatcher.Main.Dispatch( () => self.SendMessage(methodName, options) ).Wait();
		}
		
		/// <summary>
		/// The BroadcastMessage overloads follow the same pattern, with parameter in place of
		/// value.
		/// </summary>
		public void BroadcastMessage(string methodName, object parameter, UnityEngine.SendMessageOptions options) {
			Dispatcher.Main.Dispatch( () => self.BroadcastMessage(methodName, parameter, options) ).Wait();
		}
		
		public void BroadcastMessage(string methodName, object parameter) {
			Dispatcher.Main.Dispatch( () => self.BroadcastMessage(methodName, parameter) ).Wait();
		}
		
		public void BroadcastMessage(string methodName) {
			Dispatcher.Main.Dispatch( () => self.BroadcastMessage(methodName) ).Wait();
		}
		
		public void BroadcastMessage(string methodName, UnityEngine.SendMessageOptions options) {
			Dispatcher.Main.Dispatch( () => self.BroadcastMessage(methodName, options) ).Wait();
		}
		
		/// <summary>
		/// Unwraps another ClothRenderer before comparing, so wrappers made by separate conversions
		/// of one object are equal; any other argument, including a raw UnityEngine.ClothRenderer
		/// or null, goes to self.Equals as it is. Example: new ClothRenderer(r).Equals(new
		/// ClothRenderer(r)) passes r to r.Equals, so r.Equals(r) decides the result.
		/// </summary>
		public override bool Equals(object o) {
			return Dispatcher.Main.Dispatch( () => {
				return self.Equals(o is ClothRenderer other ? other.self : o);
			}).Wait<bool>();
		}
		
		/// <summary>
		/// Forwards to the wrapped object's hash so that wrappers Equals treats as equal also hash
		/// alike, which keeps them usable as dictionary keys.
		/// </summary>
		public override int GetHashCode() {
			return Dispatcher.Main.Dispatch( () => {
				return self.GetHashCode();
			}).Wait<int>();
		}
		
		/// <summary>
		/// Returns the instance ID of the wrapped object, not of this wrapper, so it matches the
		/// IDs seen on the Unity side.
		/// </summary>
		public int GetInstanceID() {
			return Dispatcher.Main.Dispatch( () => {
				return self.GetInstanceID();
			}).Wait<int>();
		}
		
		/// <summary>
		/// ToString also goes through the dispatcher, so even logging a wrapper waits on a
		/// dispatched call.
		/// </summary>
		public override string ToString() {
			return Dispatcher.Main.Dispatch( () => {
				return self.ToString();
			}).Wait<string>();
		}
	}
}
