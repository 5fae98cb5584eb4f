/*
 * Wraps a UnityEngine.MeshRenderer so that its members can be called through Dispatcher.Main.
 * Every property accessor and method puts the matching call on the wrapped object into a lambda,
 * passes it to Dispatcher.Main.Dispatch, and blocks on Wait() until that returns, handing any
 * result back to the caller. The wrapped instance is held in a single field set by the
 * constructor, and the lambdas read that field when they run rather than when they are built.
 * Implicit conversions let callers use wrappers and raw renderers interchangeably, and Equals and
 * GetHashCode forward to the wrapped object so that two wrappers around the same renderer act as
 * one key.
 */
using System;
using UnityEngine;
using Diag = System.Diagnostics;

namespace UnityThreading.ThreadSafe
{
    /// <summary>
    /// Holds no state beyond the wrapped renderer. Each member is a separate blocking round trip
    /// through the dispatcher, so reading several members in a row costs one wait per member, and
    /// nothing makes them an atomic snapshot.
    /// </summary>
    public class MeshRenderer
    {
        /// <summary>
        /// The wrapped renderer, protected so that derived wrappers can reach it. Nothing here
        /// checks it for null; it is dereferenced only inside the dispatched lambdas.
        /// </summary>
        protected global::UnityEngine.MeshRenderer self; 

        /// <summary>
        /// Stores the renderer exactly as given, without dispatching, so building a wrapper never
        /// waits on Dispatcher.Main.
        /// </summary>
        public MeshRenderer(global::UnityEngine.MeshRenderer self)
        {
            this.self = self;
        }

        /// <summary>
        /// Unwraps to the raw renderer without any dispatch. The operator reads value.self
        /// directly, so converting a null wrapper throws NullReferenceException.
        /// </summary>
        public static implicit operator global::UnityEngine.MeshRenderer(MeshRenderer value)
        {
            return value.self;
        }

        /// <summary>
        /// Each conversion builds a new wrapper, so converting the same renderer twice gives two
        /// distinct objects. Equals below still treats those two objects as equal.
        /// </summary>
        public static implicit operator MeshRenderer(global::UnityEngine.MeshRenderer value)
        {
            return new MeshRenderer(value);
        }

        /// <summary>
        /// Each read-only property dispatches one getter call and returns what Wait yields. For
        /// example, reading bounds twice makes two separate round trips, and the renderer may
        /// change between them.
        /// </summary>
        public bool isPartOfStaticBatch { get { return Dispatcher.Main.Dispatch(() => self.isPartOfStaticBatch).Wait(); } }

        public global::UnityEngine.Matrix4x4 worldToLocalMatrix { get { return Dispatcher.Main.Dispatch(() => self.worldToLocalMatrix).Wait(); } }

        public global::UnityEngine.Matrix4x4 localToWorldMatrix { get { return Dispatcher.Main.Dispatch(() => self.localToWorldMatrix).Wait(); } }

        /// <summary>
        /// Read-write properties also dispatch the setter and block on Wait instead of returning as
        /// soon as the call is queued. The value is captured by the lambda when the setter runs.
        /// </summary>
        public bool enabled { get { return Dispatcher.Main.Dispatch(() => self.enabled).Wait(); } set { Dispatcher.Main.Dispatch(() => self.enabled = value).Wait(); } }

        public bool castShadows { get { return Dispatcher.Main.Dispatch(() => self.castShadows).Wait(); } set { Dispatcher.Main.Dispatch(() => self.castShadows = value).Wait(); } }

        public bool receiveShadows { get { return Dispatcher.Main.Dispatch(() => self.receiveShadows).Wait(); } set { Dispatcher.Main.Dispatch(() => self.receiveShadows = value).Wait(); } }

        public Material material { get { return Dispatcher.Main.Dispatch(() => self.material).Wait(); } set { Dispatcher.Main.Dispatch(() => self.material = value).Wait(); } }

        public Material sharedMaterial { get { return Dispatcher.Main.Dispatch(() => self.sharedMaterial).Wait(); } set { Dispatcher.Main.Dispatch(() => self.sharedMaterial = value).Wait(); } }

        /// <summary>
        /// Arrays pass by reference through the lambda: the setter hands the caller's own array to
        /// the renderer's setter, and the getter returns whatever array the renderer's getter
        /// produces.
        /// </summary>
        public global::UnityEngine.Material[] sharedMaterials { get { return Dispatcher.Main.Dispatch(() => self.sharedMaterials).Wait(); } set { Dispatcher.Main.Dispatch(() => self.sharedMaterials = value).Wait(); } }

        public global::UnityEngine.Material[] materials { get { return Dispatcher.Main.Dispatch(() => self.materials).Wait(); } set { Dispatcher.Main.Dispatch(() => self.materials = value).Wait(); } }

        public global::UnityEngine.Bounds bounds { get { return Dispatcher.Main.Dispatch(() => self.bounds).Wait(); } }

        public int lightmapIndex { get { return Dispatcher.Main.Dispatch(() => self.lightmapIndex).Wait(); } set { Dispatcher.Main.Dispatch(() => self.lightmapIndex = value).Wait(); } }

        public global::UnityEngine.Vector4 lightmapTilingOffset { get { return Dispatcher.Main.Dispatch(() => self.lightmapTilingOffset).Wait(); } set { Dispatcher.Main.Dispatch(() => self.lightmapTilingOffset = value).Wait(); } }

        public bool isVisible { get { return Dispatcher.Main.Dispatch(() => self.isVisible).Wait(); } }

        public bool useLightProbes { get { return Dispatcher.Main.Dispatch(() => self.useLightProbes).Wait(); } set { Dispatcher.Main.Dispatch(() => self.useLightProbes = value).Wait(); } }

        public Transform lightProbeAnchor { get { return Dispatcher.Main.Dispatch(() => self.lightProbeAnchor).Wait(); } set { Dispatcher.Main.Dispatch(() => self.lightProbeAnchor = value).Wait(); } }

        /// <summary>
        /// The component shortcuts from transform through gameObject are all read-only. Each one
        /// uses the same single-call dispatch and returns whatever the renderer's property gives
        /// back, including null.
        /// </summary>
        public Transform transform { get { return Dispatcher.Main.Dispatch(() => self.transform).Wait(); } }

        public Rigidbody rigidbody { get { return Dispatcher.Main.Dispatch(() => self.rigidbody).Wait(); } }

        public Camera camera { get { return Dispatcher.Main.Dispatch(() => self.camera).Wait(); } }

        public Light light { get { return Dispatcher.Main.Dispatch(() => self.light).Wait(); } }

        public Animation animation { get { return Dispatcher.Main.Dispatch(() => self.animation).Wait(); } }

        public ConstantForce constantForce { get { return Dispatcher.Main.Dispatch(() => self.constantForce).Wait(); } }

        public Renderer renderer { get { return Dispatcher.Main.Dispatch(() => self.renderer).Wait(); } }

        public AudioSource audio { get { return Dispatcher.Main.Dispatch(() => self.audio).Wait(); } }

        public GUIText guiText { get { return Dispatcher.Main.Dispatch(() => self.guiText).Wait(); } }

        public NetworkView networkView { get { return Dispatcher.Main.Dispatch(() => self.networkView).Wait(); } }

        public GUIElement guiElement { get { return Dispatcher.Main.Dispatch(() => self.guiElement).Wait(); } }

        public GUITexture guiTexture { get { return Dispatcher.Main.Dispatch(() => self.guiTexture).Wait(); } }

        public Collider collider { get { return Dispatcher.Main.Dispatch(() => self.collider).Wait(); } }

        public HingeJoint hingeJoint { get { return Dispatcher.Main.Dispatch(() => self.hingeJoint).Wait(); } }

        public ParticleEmitter particleEmitter { get { return Dispatcher.Main.Dispatch(() => self.particleEmitter).Wait(); } }

        public ParticleSystem particleSystem { get { return Dispatcher.Main.Dispatch(() => self.particleSystem).Wait(); } }

        public GameObject gameObject { get { return Dispatcher.Main.Dispatch(() => self.gameObject).Wait(); } }

        public bool active { get { return Dispatcher.Main.Dispatch(() => self.active).Wait(); } set { Dispatcher.Main.Dispatch(() => self.active = value).Wait(); } }

        public string tag { get { return Dispatcher.Main.Dispatch(() => self.tag).Wait(); } set { Dispatcher.Main.Dispatch(() => self.tag = value).Wait(); } }

        public string name { get { return Dispatcher.Main.Dispatch(() => self.name).Wait(); } set { Dispatcher.Main.Dispatch(() => self.name = value).Wait(); } }

        public global::UnityEngine.HideFlags hideFlags { get { return Dispatcher.Main.Dispatch(() => self.hideFlags).Wait(); } set { Dispatcher.Main.Dispatch(() => self.hideFlags = value).Wait(); } }

        /// <summary>
        /// The closure captures properties and passes it unchanged to the dispatched call. The
        /// method returns only after Wait does.
        /// </summary>
        public void SetPropertyBlock(global::UnityEngine.MaterialPropertyBlock properties)
        {
            Dispatcher.Main.Dispatch(() => self.SetPropertyBlock(properties)).Wait();
        }

        public void Render(int material)
        {
            Dispatcher.Main.Dispatch(() => self.Render(material)).Wait();
        }

        /// <summary>
        /// The GetComponent family forwards each overload one for one. In the generic versions, T
        /// is fixed when the lambda is built, and the lookup itself happens in the dispatched call.
        /// </summary>
        public Component GetComponent(Type type)
        {
            return Dispatcher.Main.Dispatch(() => { return self.GetComponent(type); }).Wait();
        }

        public T GetComponent<T>() where T : global::UnityEngine.Component
        {
            return Dispatcher.Main.Dispatch(() => { return self.GetComponent<T>(); }).Wait();
        }

        public Component GetComponent(string type)
        {
            return Dispatcher.Main.Dispatch(() => { return self.GetComponent(type); }).Wait();
        }

        public Component GetComponentInChildren(Type t)
        {
            return Dispatcher.Main.Dispatch(() => { return self.GetComponentInChildren(t); }).Wait();
        }

        public T GetComponentInChildren<T>() where T : global::UnityEngine.Component
        {
            return Dispatcher.Main.Dispatch(() => { return self.GetComponentInChildren<T>(); }).Wait();
        }

        public global::UnityEngine.Component[] GetComponentsInChildren(Type t)
        {
            return Dispatcher.Main.Dispatch(() => { return self.GetComponentsInChildren(t); }).Wait();
        }

        public global::UnityEngine.Component[] GetComponentsInChildren(Type t, bool includeInactive)
        {
            return Dispatcher.Main.Dispatch(() => { return self.GetComponentsInChildren(t, includeInactive); }).Wait();
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive) where T : global::UnityEngine.Component
        {
            return Dispatcher.Main.Dispatch(() => { return self.GetComponentsInChildren<T>(includeInactive); }).Wait();
        }

        public T[] GetComponentsInChildren<T>() where T : global::UnityEngine.Component
        {
            return Dispatcher.Main.Dispatch(() => { return self.GetComponentsInChildren<T>(); }).Wait();
        }

        public global::UnityEngine.Component[] GetComponents(Type type)
        {
            return Dispatcher.Main.Dispatch(() => { return self.GetComponents(type); }).Wait();
        }

        public T[] GetComponents<T>() where T : global::UnityEngine.Component
        {
            return Dispatcher.Main.Dispatch(() => { return self.GetComponents<T>(); }).Wait();
        }

        /// <summary>
        /// Here tag is the parameter, not the tag property, because the parameter shadows it inside
        /// this method. The lambda captures the caller's string.
        /// </summary>
        public bool CompareTag(string tag)
        {
            return Dispatcher.Main.Dispatch(() => { return self.CompareTag(tag); }).Wait();
        }

        /// <summary>
        /// SendMessageUpwards, SendMessage and BroadcastMessage forward every overload with its
        /// arguments captured as given. The caller stays blocked until Wait returns.
        /// </summary>
        public void SendMessageUpwards(string methodName, object value, global::UnityEngine.SendMessageOptions options)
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
        public void SendMessageUpwards(string methodName, global::UnityEngine.SendMessageOptions options)
        {
            Dispatcher.Main.Dispatch(() => self.SendMessageUpwards(methodName, options)).Wait();
        }

        public void SendMessage(string methodName, object value, global::UnityEngine.SendMessageOptions options)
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

        public void SendMessage(string methodName, global::UnityEngine.SendMessageOptions options)
        {
            Dispatcher.Main.Dispatch(() => self.SendMessage(methodName, options)).Wait();
        }

        public void BroadcastMessage(string methodName, object parameter, global::UnityEngine.SendMessageOptions options)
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

        public void BroadcastMessage(string methodName, global::UnityEngine.SendMessageOptions options)
        {
            Dispatcher.Main.Dispatch(() => self.BroadcastMessage(methodName, options)).Wait();
        }

        /// <summary>
        /// A wrapper argument is unwrapped before the comparison, so new MeshRenderer(r).Equals(new
        /// MeshRenderer(r)) compares r with r. Any other object, including a raw renderer or null,
        /// goes unchanged to the wrapped object's Equals.
        /// </summary>
        public override bool Equals(object o)
        {
            return Dispatcher.Main.Dispatch(() => { return self.Equals(o is MeshRenderer other ? other.self : o); }).Wait();
        }

        /// <summary>
        /// Forwards to the wrapped renderer, so wrappers that Equals treats as equal also share a
        /// hash code, which keeps them consistent as dictionary keys.
        /// </summary>
        public override int GetHashCode()
        {
            return Dispatcher.Main.Dispatch(() => { return self.GetHashCode(); }).Wait();
        }

        /// <summary>
        /// Forwards to the wrapped renderer with no extra logic, like ToString below.
        /// </summary>
        public int GetInstanceID()
        {
            return Dispatcher.Main.Dispatch(() => { return self.GetInstanceID(); }).Wait();
        }

        public override string ToString()
        {
            return Dispatcher.Main.Dispatch(() => { return self.ToString(); }).Wait();
        }
    }
}
