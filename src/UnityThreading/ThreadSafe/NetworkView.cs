#pragma warning disable 1591
using System;
using UnityEngine;
using UnityThreading;

namespace UnityThreading.ThreadSafe {
    /// <summary>
    /// Thread-safe facade over UnityEngine.NetworkView, built the same way as the other wrappers.
    /// Each member dispatches its engine call to the main thread and returns the value produced
    /// there by Wait. Members are separate dispatches, not a snapshot. Reading owner and then
    /// isMine, for instance, may observe the view at two different moments.
    /// </summary>
    public class NetworkView {
        /// <summary>
        /// The engine view behind this wrapper. The closures read it through this wrapper when they
        /// run on the main thread.
        /// </summary>
        protected UnityEngine.NetworkView self;

        /// <summary>
        /// Finds an instance of a NetworkView with a specified view ID in the game world.
        /// </summary>
        /// <param name="viewID">The NetworkViewID of the target NetworkView.</param>
        /// <returns>An instance of the matching NetworkView, or null if a matching view could not be found.</returns>
        /// <remarks>A NetworkView is matched by comparing the NetworkViewIDs. If the viewIDs match, the NetworkView is returned. If the viewID cannot be found, null is returned.
        /// </remarks>
        public static NetworkView Find(UnityEngine.NetworkViewID viewID) {
            // The lookup itself has to happen on the main thread. Only viewID is captured, and it
            // is a value passed in by the caller.
            var ret = Dispatcher.Main.Dispatch(() => {
                var value = UnityEngine.NetworkView.Find(viewID);
                return value;
            })
            .Wait<UnityEngine.NetworkView>();
            // Returning the engine view here invokes the implicit conversion below. A failed
            // lookup stays null instead of becoming a wrapper around null, so callers can still
            // test the result against null as the summary describes.
            return ret;
        }

        public NetworkView(UnityEngine.NetworkView self) { this.self = self; }
        /// <summary>
        /// A null wrapper converts to null instead of being dereferenced. This keeps null checks
        /// meaningful on both sides.
        /// </summary>
        public static implicit operator UnityEngine.NetworkView(NetworkView value) { return value == null ? null : value.self; }
        /// <summary>
        /// Every non-null conversion allocates a fresh wrapper. Two conversions of the same view
        /// are different objects, and reference comparison between them is always false, so compare
        /// them with Equals.
        /// </summary>
        public static implicit operator NetworkView(UnityEngine.NetworkView value) { return value == null ? null : new NetworkView(value); }

        /// <summary>The component the network view is observing.</summary>
        public Component observed {
            // Both get and set hand over engine components unchanged. Nothing here wraps or
            // unwraps the observed component.
            get { return Dispatcher.Main.Dispatch(() => self.observed).Wait<Component>(); }
            set { Dispatcher.Main.Dispatch(() => self.observed = value).Wait(); }
        }

        /// <summary>Defines how state synchronization is performed for the observed target.</summary>
        public UnityEngine.NetworkStateSynchronization stateSynchronization {
            get { return Dispatcher.Main.Dispatch(() => self.stateSynchronization).Wait<UnityEngine.NetworkStateSynchronization>(); }
            set { Dispatcher.Main.Dispatch(() => self.stateSynchronization = value).Wait(); }
        }

        /// <summary>The NetworkViewID. See NetworkViewID for more info.</summary>
        public UnityEngine.NetworkViewID viewID {
            get { return Dispatcher.Main.Dispatch(() => self.viewID).Wait<UnityEngine.NetworkViewID>(); }
            // Assigning the view ID happens on the main thread, and the setter waits for it. Code
            // on this thread that reads viewID afterwards sees the new value.
            set { Dispatcher.Main.Dispatch(() => self.viewID = value).Wait(); }
        }

        /// <summary>[Network.Instantiate has to be used for this value to be dynamically changeable.] The network group</summary>
        public int group {
            get { return Dispatcher.Main.Dispatch(() => self.group).Wait<int>(); }
            // As the summary notes, changing the group at runtime only takes effect for views
            // created through Network.Instantiate. The wrapper itself does no check.
            set { Dispatcher.Main.Dispatch(() => self.group = value).Wait(); }
        }

        /// <summary>Returns true if this NetworkView is controlled by this object.</summary>
        public bool isMine {
            get { return Dispatcher.Main.Dispatch(() => self.isMine).Wait<bool>(); }
        }

        /// <summary>Read-only value that corresponds to the NetworkPlayer that owns this NetworkView. The owner is the player that created the object with Network.Instantiate.</summary>
        public UnityEngine.NetworkPlayer owner {
            get { return Dispatcher.Main.Dispatch(() => self.owner).Wait<UnityEngine.NetworkPlayer>(); }
        }

        #region Inherited members
        /// <summary>
        /// Enabled Behaviours are Updated, disabled Behaviours are not.</summary>
        public bool enabled {
            get { return Dispatcher.Main.Dispatch(() => self.enabled).Wait<bool>(); }
            set { Dispatcher.Main.Dispatch(() => self.enabled = value).Wait(); }
        }

        /// <summary>
        /// The Transform attached to this GameObject (null if there is none attached).</summary>
        public Transform transform {
            get { return Dispatcher.Main.Dispatch(() => self.transform).Wait<Transform>(); }
        }

        /// <summary>
        /// The Rigidbody attached to this GameObject (null if there is none attached).</summary>
        public Rigidbody rigidbody {
            get { return Dispatcher.Main.Dispatch(() => self.rigidbody).Wait<Rigidbody>(); }
        }

        /// <summary>
        /// The Camera attached to this GameObject (null if there is none attached).</summary>
        public Camera camera {
            get { return Dispatcher.Main.Dispatch(() => self.camera).Wait<Camera>(); }
        }

        /// <summary>
        /// The Light attached to this GameObject (null if there is none attached).</summary>
        public Light light {
            get { return Dispatcher.Main.Dispatch(() => self.light).Wait<Light>(); }
        }

        /// <summary>
        /// The Animation attached to this GameObject (null if there is none attached).</summary>
        public Animation animation {
            get { return Dispatcher.Main.Dispatch(() => self.animation).Wait<Animation>(); }
        }

        /// <summary>
        /// The ConstantForce attached to this GameObject (null if there is none attached).</summary>
        public ConstantForce constantForce {
            get { return Dispatcher.Main.Dispatch(() => self.constantForce).Wait<ConstantForce>(); }
        }

        /// <summary>
        /// The Renderer attached to this GameObject (null if there is none attached).</summary>
        public Renderer renderer {
            get { return Dispatcher.Main.Dispatch(() => self.renderer).Wait<Renderer>(); }
        }

        /// <summary>
        /// The AudioSource attached to this GameObject (null if there is none attached).</summary>
        public AudioSource audio {
            get { return Dispatcher.Main.Dispatch(() => self.audio).Wait<AudioSource>(); }
        }

        /// <summary>
        /// The guiText attached to this GameObject (null if there is none attached).</summary>
        public GUIText guiText {
            get { return Dispatcher.Main.Dispatch(() => self.guiText).Wait<GUIText>(); }
        }

        /// <summary>
        /// The networkView attached to this GameObject (null if there is none attached).</summary>
        public NetworkView networkView {
            // Inside this namespace the declared type is this wrapper class. The engine view from
            // Wait passes through the null-preserving conversion above, so a missing view still
            // reads as null.
            get { return Dispatcher.Main.Dispatch(() => self.networkView).Wait<UnityEngine.NetworkView>(); }
        }

        /// <summary>
        /// The guiElement attached to this GameObject (null if there is none attached).</summary>
        public GUIElement guiElement {
            get { return Dispatcher.Main.Dispatch(() => self.guiElement).Wait<GUIElement>(); }
        }

        /// <summary>
        /// The guiTexture attached to this GameObject (null if there is none attached).</summary>
        public GUITexture guiTexture {
            get { return Dispatcher.Main.Dispatch(() => self.guiTexture).Wait<GUITexture>(); }
        }

        /// <summary>
        /// The Collider attached to this GameObject (null if there is none attached).</summary>
        public Collider collider {
            get { return Dispatcher.Main.Dispatch(() => self.collider).Wait<Collider>(); }
        }

        /// <summary>
        /// The HingeJoint attached to this GameObject (null if there is none attached).</summary>
        public HingeJoint hingeJoint {
            get { return Dispatcher.Main.Dispatch(() => self.hingeJoint).Wait<HingeJoint>(); }
        }

        /// <summary>
        /// The ParticleEmitter attached to this GameObject (null if there is none attached).</summary>
        public ParticleEmitter particleEmitter {
            get { return Dispatcher.Main.Dispatch(() => self.particleEmitter).Wait<ParticleEmitter>(); }
        }

        /// <summary>
        /// The ParticleSystem attached to this GameObject (null if there is none attached).</summary>
        public ParticleSystem particleSystem {
            get { return Dispatcher.Main.Dispatch(() => self.particleSystem).Wait<ParticleSystem>(); }
        }

        /// <summary>
        /// The game object this component is attached to. A component is always attached to a game object.</summary>
        public GameObject gameObject {
            get { return Dispatcher.Main.Dispatch(() => self.gameObject).Wait<GameObject>(); }
        }

        /// <summary>
        /// The local active state of this GameObject.</summary>
        public bool active {
            get { return Dispatcher.Main.Dispatch(() => self.active).Wait<bool>(); }
            set { Dispatcher.Main.Dispatch(() => self.active = value).Wait(); }
        }

        /// <summary>
        /// The tag of this game object.</summary>
        public string tag {
            get { return Dispatcher.Main.Dispatch(() => self.tag).Wait<string>(); }
            set { Dispatcher.Main.Dispatch(() => self.tag = value).Wait(); }
        }

        /// <summary>
        /// The name of the object.</summary>
        public string name {
            get { return Dispatcher.Main.Dispatch(() => self.name).Wait<string>(); }
            set { Dispatcher.Main.Dispatch(() => self.name = value).Wait(); }
        }

        /// <summary>
        /// Should the object be hidden, saved with the scene or modifiable by the user?</summary>
        public UnityEngine.HideFlags hideFlags {
            get { return Dispatcher.Main.Dispatch(() => self.hideFlags).Wait<UnityEngine.HideFlags>(); }
            set { Dispatcher.Main.Dispatch(() => self.hideFlags = value).Wait(); }
        }

        /// <summary>
        /// Calls the method named methodName on every MonoBehaviour in this game object.</summary>
        /// <param name="name">Name of method to call.</param>
        /// <param name="mode">RPCMode of how you want the RPC to occur. See RPCMode.</param>
        /// <param name="args">Zero or more arguments to pass the method.</param>
        public void RPC(string name, UnityEngine.RPCMode mode, object[] args) {
            // args is handed to the main thread as the same array reference. It is read during the
            // dispatched RPC call, so no other thread should change it until this returns.
            Dispatcher.Main.Dispatch(() => { self.RPC(name, mode, args); }).Wait();
        }

        /// <summary>
        /// Calls the method named methodName on every MonoBehaviour in this game object.</summary>
        /// <param name="name">Name of method to call.</param>
        /// <param name="target">The target NetworkPlayer to recieve the RPC.</param>
        /// <param name="args">Zero or more arguments to pass the method.</param>
        public void RPC(string name, UnityEngine.NetworkPlayer target, object[] args) {
            // Same array handling as the RPC overload above. Sending to one target player differs
            // only in the engine call it makes.
            Dispatcher.Main.Dispatch(() => { self.RPC(name, target, args); }).Wait();
        }

        /// <summary>
        /// Set the scope of the network view in relation to a specific network player.</summary>
        /// <param name="player">The player whose relevancy is to be modified.</param>
        /// <param name="relevancy">A bool determining whether the object should be visible to the player.</param>
        public bool SetScope(UnityEngine.NetworkPlayer player, bool relevancy) {
            // The scope change and its result come from one main-thread call. The returned flag
            // therefore reflects this change.
            var ret = Dispatcher.Main.Dispatch(() => {
                var value = self.SetScope(player, relevancy);
                return value;
            })
            .Wait<bool>();
            return ret;
        }

        /// <summary>
        /// Returns the component of Type type if the game object has one attached, null if it doesn't.</summary>
        /// <param name="type">Type of component to find.</param>
        public Component GetComponent(System.Type type) {
            var ret = Dispatcher.Main.Dispatch(() => {
                var value = self.GetComponent(type);
                return value;
            })
            .Wait<Component>();
            return ret;
        }

        /// <summary>
        /// Returns the component of Type type if the game object has one attached, null if it doesn't.</summary>
        public T GetComponent<T>() where T : UnityEngine.Component {
            // T is constrained to Component, matching the engine's generic overload. The component
            // is returned unwrapped.
            var ret = Dispatcher.Main.Dispatch(() => {
                var value = self.GetComponent<T>();
                return value;
            })
            .Wait<T>();
            return ret;
        }

        /// <summary>
        /// Returns the component with name type if the game object has one attached, null if it doesn't.</summary>
        /// <param name="type">The name of the Type of component to retrieve.</param>
        public Component GetComponent(string type) {
            // The lookup by type name runs on the main thread like every other member. No null or
            // empty check is done here, so whatever the engine does with the string applies.
            var ret = Dispatcher.Main.Dispatch(() => {
                var value = self.GetComponent(type);
                return value;
            })
            .Wait<Component>();
            return ret;
        }

        /// <summary>
        /// Returns the component of Type type in the GameObject or any of its children using depth first search.</summary>
        /// <param name="t">The type to look for.</param>
        public Component GetComponentInChildren(System.Type t) {
            var ret = Dispatcher.Main.Dispatch(() => {
                var value = self.GetComponentInChildren(t);
                return value;
            })
            .Wait<Component>();
            return ret;
        }

        /// <summary>
        /// Returns the component of Type type in the GameObject or any of its children using depth first search.</summary>
        public T GetComponentInChildren<T>() where T : UnityEngine.Component {
            var ret = Dispatcher.Main.Dispatch(() => {
                var value = self.GetComponentInChildren<T>();
                return value;
            })
            .Wait<T>();
            return ret;
        }

        /// <summary>
        /// Returns all components of Type type in the GameObject or any of its children.</summary>
        /// <param name="t">The type to look for.</param>
        public UnityEngine.Component[] GetComponentsInChildren(System.Type t) {
            // The returned array and its elements are engine objects, not wrappers. Further use of
            // the components has to go through the dispatcher as well.
            var ret = Dispatcher.Main.Dispatch(() => {
                var value = self.GetComponentsInChildren(t);
                return value;
            })
            .Wait<UnityEngine.Component[]>();
            return ret;
        }

        /// <summary>
        /// Returns all components of Type type in the GameObject or any of its children.</summary>
        /// <param name="t">The type of component to retrieve.</param>
        /// <param name="includeInactive">Should Components on inactive GameObjects be included in the found set? includeInactive decides which children of the GameObject will be searched. The GameObject that you call GetComponentsInChildren on is always searched regardless. Inactive GameObjects are GameObjects that are attached to a parent that is marked inactive.</param>
        public UnityEngine.Component[] GetComponentsInChildren(System.Type t, bool includeInactive) {
            // includeInactive is passed through unchanged, with the meaning given in the summary.
            var ret = Dispatcher.Main.Dispatch(() => {
                var value = self.GetComponentsInChildren(t, includeInactive);
                return value;
            })
            .Wait<UnityEngine.Component[]>();
            return ret;
        }

        /// <summary>
        /// Returns all components of Type type in the GameObject or any of its children.</summary>
        /// <param name="includeInactive">Should Components on inactive GameObjects be included in the found set? includeInactive decides which children of the GameObject will be searched. The GameObject that you call GetComponentsInChildren on is always searched regardless. Inactive GameObjects are GameObjects that are attached to a parent that is marked inactive.</param>
        public T[] GetComponentsInChildren<T>(bool includeInactive) where T : UnityEngine.Component {
            var ret = Dispatcher.Main.Dispatch(() => {
                var value = self.GetComponentsInChildren<T>(includeInactive);
                return value;
            })
            .Wait<T[]>();
            return ret;
        }

        /// <summary>
        /// Returns all components of Type type in the GameObject or any of its children.</summary>
        public T[] GetComponentsInChildren<T>() where T : UnityEngine.Component {
            var ret = Dispatcher.Main.Dispatch(() => {
                var value = self.GetComponentsInChildren<T>();
                return value;
            })
            .Wait<T[]>();
            return ret;
        }

        /// <summary>
        /// Returns all components of Type type in the GameObject.</summary>
        /// <param name="type">The type of Component to retrieve.</param>
        public UnityEngine.Component[] GetComponents(System.Type type) {
            var ret = Dispatcher.Main.Dispatch(() => {
                var value = self.GetComponents(type);
                return value;
            })
            .Wait<UnityEngine.Component[]>();
            return ret;
        }

        /// <summary>
        /// Returns all components of Type type in the GameObject.</summary>
        public T[] GetComponents<T>() where T : UnityEngine.Component {
            var ret = Dispatcher.Main.Dispatch(() => {
                var value = self.GetComponents<T>();
                return value;
            })
            .Wait<T[]>();
            return ret;
        }

        /// <summary>
        /// This is a fast function to determine if the GameObjects tag is equal to the passed in one.</summary>
        public bool CompareTag(string tag) {
            // The comparison runs on the main thread. The speed the summary mentions excludes the
            // cost of the dispatch and the wait.
            var ret = Dispatcher.Main.Dispatch(() => {
                var value = self.CompareTag(tag);
                return value;
            })
            .Wait<bool>();
            return ret;
        }

        /// <summary>
        /// Calls the method named methodName on every MonoBehaviour in this game object and on every ancestor of the behaviour.</summary>
        /// <param name="methodName">Name of method to call.</param>
        /// <param name="value">Optional parameter for the method.</param>
        /// <param name="options">Should an error be raised if the method doesn't exist for a MonoBehaviour on the target object?</param>
        public void SendMessageUpwards(string methodName, object value, UnityEngine.SendMessageOptions options) {
            // The receiving methods run on the main thread inside this dispatch. The caller is
            // held until they have finished.
            Dispatcher.Main.Dispatch(() => { self.SendMessageUpwards(methodName, value, options); }).Wait();
        }

        /// <summary>
        /// Calls the method named methodName on every MonoBehaviour in this game object and on every ancestor of the behaviour.</summary>
        /// <param name="methodName">Name of method to call.</param>
        /// <param name="value">Optional parameter for the method.</param>
        public void SendMessageUpwards(string methodName, object value) {
            Dispatcher.Main.Dispatch(() => { self.SendMessageUpwards(methodName, value); }).Wait();
        }

        /// <summary>
        /// Calls the method named methodName on every MonoBehaviour in this game object and on every ancestor of the behaviour.</summary>
        /// <param name="methodName">Name of method to call.</param>
        public void SendMessageUpwards(string methodName) {
            Dispatcher.Main.Dispatch(() => { self.SendMessageUpwards(methodName); }).Wait();
        }

        /// <summary>
        /// Calls the method named methodName on every MonoBehaviour in this game object and on every ancestor of the behaviour.</summary>
        /// <param name="methodName">Name of method to call.</param>
        /// <param name="options">Should an error be raised if the method doesn't exist for a MonoBehaviour on the target object?</param>
        public void SendMessageUpwards(string methodName, UnityEngine.SendMessageOptions options) {
            Dispatcher.Main.Dispatch(() => { self.SendMessageUpwards(methodName, options); }).Wait();
        }

        /// <summary>
        /// Calls the method named methodName on every MonoBehaviour in this game object.</summary>
        /// <param name="methodName">Name of method to call.</param>
        /// <param name="value">Optional parameter for the method.</param>
        /// <param name="options">Should an error be raised if the target object doesn't implement the method for at least one of the scripts?</param>
        public void SendMessage(string methodName, object value, UnityEngine.SendMessageOptions options) {
            Dispatcher.Main.Dispatch(() => { self.SendMessage(methodName, value, options); }).Wait();
        }

        /// <summary>
        /// Calls the method named methodName on every MonoBehaviour in this game object.</summary>
        /// <param name="methodName">Name of method to call.</param>
        /// <param name="value">Optional parameter for the method.</param>
        public void SendMessage(string methodName, object value) {
            Dispatcher.Main.Dispatch(() => { self.SendMessage(methodName, value); }).Wait();
        }

        /// <summary>
        /// Calls the method named methodName on every MonoBehaviour in this game object.</summary>
        /// <param name="methodName">Name of method to call.</param>
        public void SendMessage(string methodName) {
            Dispatcher.Main.Dispatch(() => { self.SendMessage(methodName); }).Wait();
        }

        /// <summary>
        /// Calls the method named methodName on every MonoBehaviour in this game object.</summary>
        /// <param name="methodName">Name of method to call.</param>
        /// <param name="options">Should an error be raised if the target object doesn't implement the method for at least one of the scripts?</param>
        public void SendMessage(string methodName, UnityEngine.SendMessageOptions options) {
            Dispatcher.Main.Dispatch(() => { self.SendMessage(methodName, options); }).Wait();
        }

        /// <summary>
        /// Calls the method named methodName on every MonoBehaviour in this game object or any of its children.</summary>
        /// <param name="methodName">Name of method to call.</param>
        /// <param name="parameter">Optional parameter to pass to the method (can be any value).</param>
        /// <param name="options">Should an error be raised if the method does not exist on the target object's MonoBehaviours?</param>
        public void BroadcastMessage(string methodName, object parameter, UnityEngine.SendMessageOptions options) {
            // Every receiver on this object and its children runs inside this single dispatch. A
            // large hierarchy therefore holds the calling thread longer.
            Dispatcher.Main.Dispatch(() => { self.BroadcastMessage(methodName, parameter, options); }).Wait();
        }

        /// <summary>
        /// Calls the method named methodName on every MonoBehaviour in this game object or any of its children.</summary>
        /// <param name="methodName">Name of method to call.</param>
        /// <param name="parameter">Optional parameter to pass to the method (can be any value).</param>
        public void BroadcastMessage(string methodName, object parameter) {
            Dispatcher.Main.Dispatch(() => { self.BroadcastMessage(methodName, parameter); }).Wait();
        }

        /// <summary>
        /// Calls the method named methodName on every MonoBehaviour in this game object or any of its children.</summary>
        /// <param name="methodName">Name of method to call.</param>
        public void BroadcastMessage(string methodName) {
            Dispatcher.Main.Dispatch(() => { self.BroadcastMessage(methodName); }).Wait();
        }

        /// <summary>
        /// Calls the method named methodName on every MonoBehaviour in this game object or any of its children.</summary>
        /// <param name="methodName">Name of method to call.</param>
        /// <param name="options">Should an error be raised if the method does not exist on the target object's MonoBehaviours?</param>
        public void BroadcastMessage(string methodName, UnityEngine.SendMessageOptions options) {
            Dispatcher.Main.Dispatch(() => { self.BroadcastMessage(methodName, options); }).Wait();
        }

        /// <summary>
        /// Does the object o represent the same object as this.</summary>
        public override bool Equals(object o) {
            var ret = Dispatcher.Main.Dispatch(() => {
                // Another wrapper is unwrapped first, so wrapper-to-wrapper and wrapper-to-engine
                // comparisons both test the same underlying view. Any other object goes to the
                // engine's Equals unchanged.
                var value = self.Equals(o is NetworkView other ? other.self : o);
                return value;
            })
            .Wait<bool>();
            return ret;
        }

        public override int GetHashCode() {
            // The hash comes from the wrapped view rather than from this wrapper. Wrappers that
            // compare Equal therefore also hash alike, and separate wrappers of one view behave as
            // one key in hashed collections.
            var ret = Dispatcher.Main.Dispatch(() => {
                var value = self.GetHashCode();
                return value;
            })
            .Wait<int>();
            return ret;
        }

        public int GetInstanceID() {
            // The ID belongs to the engine object, so every wrapper created for the same view
            // reports the same value.
            var ret = Dispatcher.Main.Dispatch(() => {
                var value = self.GetInstanceID();
                return value;
            })
            .Wait<int>();
            return ret;
        }

        public override string ToString() {
            var ret = Dispatcher.Main.Dispatch(() => {
                // ToString also goes through the main thread. Formatting a wrapper on another
                // thread therefore holds that thread like any other member.
                var value = self.ToString();
                return value;
            })
            .Wait<string>();
            return ret;
        }
        #endregion
    }
}
