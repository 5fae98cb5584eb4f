using System;
using UnityThreading;
using UnityEngine;
using Object = UnityEngine.Object;

namespace UnityThreading.ThreadSafe
{
	/// <summary>
	/// Holds no cached copies, so every read is a fresh dispatch. Two properties read one after
	/// another are two separate calls with nothing tying them into one snapshot of the agent.
	/// </summary>
	public class NavMeshAgent
	{
		/// <summary>
		/// The wrapped agent. Members touch it only from inside lambdas handed to Dispatcher.Main,
		/// never directly on the calling thread.
		/// </summary>
		protected UnityEngine.NavMeshAgent self;

		/// <summary>
		/// Stores the reference as given, without dispatching and without checking it. The agent is
		/// not touched until a member runs.
		/// </summary>
		public NavMeshAgent (UnityEngine.NavMeshAgent self)
		{
			this.self = self;
		}

		/// <summary>
		/// Hands back the wrapped reference directly without dispatching, because returning a
		/// reference does not touch the agent's state.
		/// </summary>
		public static implicit operator UnityEngine.NavMeshAgent(NavMeshAgent value)
		{
			return value.self;
		}

		/// <summary>
		/// Each conversion allocates a new wrapper, so two conversions of the same agent give two
		/// distinct wrapper objects. Equals and GetHashCode below work through the wrapped agent
		/// for that reason.
		/// </summary>
		public static implicit operator NavMeshAgent(UnityEngine.NavMeshAgent value)
		{
			return new NavMeshAgent (value);
		}

		/// <summary>
		/// Every property follows this pattern. The getter dispatches a lambda that reads the
		/// agent, and Wait&lt;Vector3&gt; blocks and returns what the lambda produced. The setter's
		/// lambda captures value, and the untyped Wait returns only after that dispatched
		/// assignment call does.
		/// </summary>
		public Vector3 destination {
			get {
				return Dispatcher.Main.Dispatch(() => self.destination).Wait<Vector3>();
			}
			set {
				Dispatcher.Main.Dispatch(() =>self.destination=value).Wait();
			}
		}

		public float stoppingDistance {
			get {
				return Dispatcher.Main.Dispatch(() => self.stoppingDistance).Wait<float>();
			}
			set {
				Dispatcher.Main.Dispatch(() =>self.stoppingDistance=value).Wait();
			}
		}

		public Vector3 velocity {
			get {
				return Dispatcher.Main.Dispatch(() => self.velocity).Wait<Vector3>();
			}
			set {
				Dispatcher.Main.Dispatch(() =>self.velocity=value).Wait();
			}
		}

		public Vector3 nextPosition {
			get {
				return Dispatcher.Main.Dispatch(() => self.nextPosition).Wait<Vector3>();
			}
			set {
				Dispatcher.Main.Dispatch(() =>self.nextPosition=value).Wait();
			}
		}

		/// <summary>
		/// The properties from here through pathEndPosition have only getters, because they expose
		/// values the agent computes. They dispatch exactly like the read side of destination.
		/// </summary>
		public Vector3 steeringTarget {
			get {
				return Dispatcher.Main.Dispatch(() => self.steeringTarget).Wait<Vector3>();
			}
		}

		public Vector3 desiredVelocity {
			get {
				return Dispatcher.Main.Dispatch(() => self.desiredVelocity).Wait<Vector3>();
			}
		}

		public float remainingDistance {
			get {
				return Dispatcher.Main.Dispatch(() => self.remainingDistance).Wait<float>();
			}
		}

		public float baseOffset {
			get {
				return Dispatcher.Main.Dispatch(() => self.baseOffset).Wait<float>();
			}
			set {
				Dispatcher.Main.Dispatch(() =>self.baseOffset=value).Wait();
			}
		}

		public Boolean isOnOffMeshLink {
			get {
				return Dispatcher.Main.Dispatch(() => self.isOnOffMeshLink).Wait<Boolean>();
			}
		}

		public UnityEngine.OffMeshLinkData currentOffMeshLinkData {
			get {
				return Dispatcher.Main.Dispatch(() => self.currentOffMeshLinkData).Wait<UnityEngine.OffMeshLinkData>();
			}
		}

		public Boolean autoTraverseOffMeshLink {
			get {
				return Dispatcher.Main.Dispatch(() => self.autoTraverseOffMeshLink).Wait<Boolean>();
			}
			set {
				Dispatcher.Main.Dispatch(() =>self.autoTraverseOffMeshLink=value).Wait();
			}
		}

		public Boolean autoRepath {
			get {
				return Dispatcher.Main.Dispatch(() => self.autoRepath).Wait<Boolean>();
			}
			set {
				Dispatcher.Main.Dispatch(() =>self.autoRepath=value).Wait();
			}
		}

		public Boolean hasPath {
			get {
				return Dispatcher.Main.Dispatch(() => self.hasPath).Wait<Boolean>();
			}
		}

		public Boolean pathPending {
			get {
				return Dispatcher.Main.Dispatch(() => self.pathPending).Wait<Boolean>();
			}
		}

		public Boolean isPathStale {
			get {
				return Dispatcher.Main.Dispatch(() => self.isPathStale).Wait<Boolean>();
			}
		}

		/// <summary>
		/// The enum value is produced on the main thread and returned by
		/// Wait&lt;NavMeshPathStatus&gt; as a plain value.
		/// </summary>
		public UnityEngine.NavMeshPathStatus pathStatus {
			get {
				return Dispatcher.Main.Dispatch(() => self.pathStatus).Wait<UnityEngine.NavMeshPathStatus>();
			}
		}
		public Vector3 pathEndPosition {
			get {
				return Dispatcher.Main.Dispatch(() => self.pathEndPosition).Wait<Vector3>();
			}
		}

		/// <summary>
		/// NavMeshPath resolves to UnityEngine.NavMeshPath through the using directive. The getter
		/// returns the object the agent hands back, and the setter passes the caller's object to
		/// the agent on the main thread.
		/// </summary>
		public NavMeshPath path {
			get {
				return Dispatcher.Main.Dispatch(() => self.path).Wait<UnityEngine.NavMeshPath>();
			}
			set {
				Dispatcher.Main.Dispatch(() =>self.path=value).Wait();
			}
		}

		/// <summary>
		/// Read and written as a plain Int32. The dispatch adds no range check or masking of its
		/// own.
		/// </summary>
		public Int32 walkableMask {
			get {
				return Dispatcher.Main.Dispatch(() => self.walkableMask).Wait<Int32>();
			}
			set {
				Dispatcher.Main.Dispatch(() =>self.walkableMask=value).Wait();
			}
		}

		public float speed {
			get {
				return Dispatcher.Main.Dispatch(() => self.speed).Wait<float>();
			}
			set {
				Dispatcher.Main.Dispatch(() =>self.speed=value).Wait();
			}
		}

		public float angularSpeed {
			get {
				return Dispatcher.Main.Dispatch(() => self.angularSpeed).Wait<float>();
			}
			set {
				Dispatcher.Main.Dispatch(() =>self.angularSpeed=value).Wait();
			}
		}

		public float acceleration {
			get {
				return Dispatcher.Main.Dispatch(() => self.acceleration).Wait<float>();
			}
			set {
				Dispatcher.Main.Dispatch(() =>self.acceleration=value).Wait();
			}
		}

		public bool updatePosition {
			get {
				return Dispatcher.Main.Dispatch(() => self.updatePosition).Wait<bool>();
			}
			set {
				Dispatcher.Main.Dispatch(() =>self.updatePosition=value).Wait();
			}
		}

		public bool updateRotation {
			get {
				return Dispatcher.Main.Dispatch(() => self.updateRotation).Wait<bool>();
			}
			set {
				Dispatcher.Main.Dispatch(() =>self.updateRotation=value).Wait();
			}
		}

		public float radius {
			get {
				return Dispatcher.Main.Dispatch(() => self.radius).Wait<float>();
			}
			set {
				Dispatcher.Main.Dispatch(() =>self.radius=value).Wait();
			}
		}

		public float height {
			get {
				return Dispatcher.Main.Dispatch(() => self.height).Wait<float>();
			}
			set {
				Dispatcher.Main.Dispatch(() =>self.height=value).Wait();
			}
		}

		public UnityEngine.ObstacleAvoidanceType obstacleAvoidanceType {
			get {
				return Dispatcher.Main.Dispatch(() => self.obstacleAvoidanceType).Wait<UnityEngine.ObstacleAvoidanceType>();
			}
			set {
				Dispatcher.Main.Dispatch(() =>self.obstacleAvoidanceType=value).Wait();
			}
		}

		/// <summary>
		/// Reads and writes the agent's enabled flag through the same dispatch-and-wait round trip
		/// as the navigation settings above.
		/// </summary>
		public bool enabled {
			get {
				return Dispatcher.Main.Dispatch(() => self.enabled).Wait<bool>();
			}
			set {
				Dispatcher.Main.Dispatch(() =>self.enabled=value).Wait();
			}
		}
		/// <summary>
		/// The component shortcuts below only perform the lookup on the main thread. Whatever the
		/// caller then does with the returned object happens on the caller's own thread, outside
		/// any dispatch made by this class.
		/// </summary>
		public Transform transform {
			get {
				return Dispatcher.Main.Dispatch(() => self.transform).Wait<UnityEngine.Transform>();
			}
		}

		public Rigidbody rigidbody {
			get {
				return Dispatcher.Main.Dispatch(() => self.rigidbody).Wait<UnityEngine.Rigidbody>();
			}
		}

		public Camera camera {
			get {
				return Dispatcher.Main.Dispatch(() => self.camera).Wait<UnityEngine.Camera>();
			}
		}

		public Light light {
			get {
				return Dispatcher.Main.Dispatch(() => self.light).Wait<UnityEngine.Light>();
			}
		}

		public Animation animation {
			get {
				return Dispatcher.Main.Dispatch(() => self.animation).Wait<UnityEngine.Animation>();
			}
		}

		public ConstantForce constantForce {
			get {
				return Dispatcher.Main.Dispatch(() => self.constantForce).Wait<UnityEngine.ConstantForce>();
			}
		}

		public Renderer renderer {
			get {
				return Dispatcher.Main.Dispatch(() => self.renderer).Wait<UnityEngine.Renderer>();
			}
		}

		public AudioSource audio {
			get {
				return Dispatcher.Main.Dispatch(() => self.audio).Wait<UnityEngine.AudioSource>();
			}
		}

		public GUIText guiText {
			get {
				return Dispatcher.Main.Dispatch(() => self.guiText).Wait<UnityEngine.GUIText>();
			}
		}

		public NetworkView networkView {
			get {
				return Dispatcher.Main.Dispatch(() => self.networkView).Wait<UnityEngine.NetworkView>();
			}
		}

		public GUIElement guiElement {
			get {
				return Dispatcher.Main.Dispatch(() => self.guiElement).Wait<UnityEngine.GUIElement>();
			}
		}

		public GUITexture guiTexture {
			get {
				return Dispatcher.Main.Dispatch(() => self.guiTexture).Wait<UnityEngine.GUITexture>();
			}
		}

		public Collider collider {
			get {
				return Dispatcher.Main.Dispatch(() => self.collider).Wait<UnityEngine.Collider>();
			}
		}

		public HingeJoint hingeJoint {
			get {
				return Dispatcher.Main.Dispatch(() => self.hingeJoint).Wait<UnityEngine.HingeJoint>();
			}
		}

		public ParticleEmitter particleEmitter {
			get {
				return Dispatcher.Main.Dispatch(() => self.particleEmitter).Wait<UnityEngine.ParticleEmitter>();
			}
		}

		public ParticleSystem particleSystem {
			get {
				return Dispatcher.Main.Dispatch(() => self.particleSystem).Wait<UnityEngine.ParticleSystem>();
			}
		}

		public GameObject gameObject {
			get {
				return Dispatcher.Main.Dispatch(() => self.gameObject).Wait<UnityEngine.GameObject>();
			}
		}

		/// <summary>
		/// The active, tag, name and hideFlags accessors are forwarded unchanged. A setter's
		/// captured value is applied on the main thread, and the setter blocks until Wait returns.
		/// </summary>
		public bool active {
			get {
				return Dispatcher.Main.Dispatch(() => self.active).Wait<bool>();
			}
			set {
				Dispatcher.Main.Dispatch(() =>self.active=value).Wait();
			}
		}

		public string tag {
			get {
				return Dispatcher.Main.Dispatch(() => self.tag).Wait<string>();
			}
			set {
				Dispatcher.Main.Dispatch(() =>self.tag=value).Wait();
			}
		}

		public string name {
			get {
				return Dispatcher.Main.Dispatch(() => self.name).Wait<string>();
			}
			set {
				Dispatcher.Main.Dispatch(() =>self.name=value).Wait();
			}
		}
		public UnityEngine.HideFlags hideFlags {
			get {
				return Dispatcher.Main.Dispatch(() => self.hideFlags).Wait<UnityEngine.HideFlags>();
			}
			set {
				Dispatcher.Main.Dispatch(() =>self.hideFlags=value).Wait();
			}
		}

		/// <summary>
		/// The Boolean produced by the agent's SetDestination inside the dispatched lambda is the
		/// value this method returns, carried back through Wait&lt;Boolean&gt;.
		/// </summary>
		public Boolean SetDestination(Vector3 target)
		{
			return Dispatcher.Main.Dispatch( () => {
				return self.SetDestination(target);
			}).Wait<Boolean>();
		}

		/// <summary>
		/// The void wrappers from here through ResetPath take their parameter by value into the
		/// lambda and wait for the agent call to finish. Any exception it raises therefore surfaces
		/// only through whatever Wait does with it.
		/// </summary>
		public void ActivateCurrentOffMeshLink(Boolean activated)
		{
			Dispatcher.Main.Dispatch( () => {
				self.ActivateCurrentOffMeshLink(activated);
			}).Wait();
		}

		public void CompleteOffMeshLink()
		{
			Dispatcher.Main.Dispatch( () => {
				self.CompleteOffMeshLink();
			}).Wait();
		}

		public void Move(Vector3 offset)
		{
			Dispatcher.Main.Dispatch( () => {
				self.Move(offset);
			}).Wait();
		}

		/// <summary>
		/// Both Stop overloads are kept so the caller can pick either agent overload. Each is
		/// dispatched on its own.
		/// </summary>
		public void Stop(Boolean stopUpdates)
		{
			Dispatcher.Main.Dispatch( () => {
				self.Stop(stopUpdates);
			}).Wait();
		}

		public void Stop()
		{
			Dispatcher.Main.Dispatch( () => {
				self.Stop();
			}).Wait();
		}

		public void Resume()
		{
			Dispatcher.Main.Dispatch( () => {
				self.Resume();
			}).Wait();
		}

		public void ResetPath()
		{
			Dispatcher.Main.Dispatch( () => {
				self.ResetPath();
			}).Wait();
		}

		/// <summary>
		/// The caller's path instance is captured by reference and handed to the agent on the main
		/// thread. The Boolean result comes back through Wait&lt;Boolean&gt;.
		/// </summary>
		public Boolean SetPath(UnityEngine.NavMeshPath path)
		{
			return Dispatcher.Main.Dispatch( () => {
				return self.SetPath(path);
			}).Wait<Boolean>();
		}

		/// <summary>
		/// C# lambdas cannot capture an out parameter, so the agent writes into a captured local
		/// instead. That local is copied into hit only after Wait returns.
		/// </summary>
		public Boolean FindClosestEdge(out UnityEngine.NavMeshHit hit)
		{
			// Starts as a default NavMeshHit so the local is definitely assigned before the lambda
			// captures it.
			UnityEngine.NavMeshHit storage_hit = new UnityEngine.NavMeshHit();
			var result = Dispatcher.Main.Dispatch( () => {
				return self.FindClosestEdge(out storage_hit);
			}).Wait<Boolean>();
			// Runs after Wait has returned, so the copy reflects whatever the agent wrote during
			// the dispatched call. If Wait throws, this line is never reached.
			hit = storage_hit;
			return result;
		}

		/// <summary>
		/// Uses the same captured-local pattern as FindClosestEdge. targetPosition is a Vector3
		/// value captured into the lambda, and the hit is copied out only after Wait completes.
		/// </summary>
		public Boolean Raycast(Vector3 targetPosition, out UnityEngine.NavMeshHit hit)
		{
			UnityEngine.NavMeshHit storage_hit = new UnityEngine.NavMeshHit();
			var result = Dispatcher.Main.Dispatch( () => {
				return self.Raycast(targetPosition, out storage_hit);
			}).Wait<Boolean>();
			hit = storage_hit;
			return result;
		}

		/// <summary>
		/// The agent works on the caller's path object on the main thread. The caller should read
		/// it only after this method returns, which the blocking Wait guarantees.
		/// </summary>
		public Boolean CalculatePath(Vector3 targetPosition, UnityEngine.NavMeshPath path)
		{
			return Dispatcher.Main.Dispatch( () => {
				return self.CalculatePath(targetPosition, path);
			}).Wait<Boolean>();
		}

		/// <summary>
		/// Same out-parameter workaround as above. passableMask and maxDistance are captured as
		/// values and passed through unchanged.
		/// </summary>
		public Boolean SamplePathPosition(Int32 passableMask, float maxDistance, out UnityEngine.NavMeshHit hit)
		{
			UnityEngine.NavMeshHit storage_hit = new UnityEngine.NavMeshHit();
			var result = Dispatcher.Main.Dispatch( () => {
				return self.SamplePathPosition(passableMask, maxDistance, out storage_hit);
			}).Wait<Boolean>();
			hit = storage_hit;
			return result;
		}

		/// <summary>
		/// SetLayerCost and GetLayerCost forward the layer index and cost unchanged. GetLayerCost
		/// returns the agent's float through Wait&lt;float&gt;.
		/// </summary>
		public void SetLayerCost(Int32 layer, float cost)
		{
			Dispatcher.Main.Dispatch( () => {
				self.SetLayerCost(layer, cost);
			}).Wait();
		}

		public float GetLayerCost(Int32 layer)
		{
			return Dispatcher.Main.Dispatch( () => {
				return self.GetLayerCost(layer);
			}).Wait<float>();
		}

		/// <summary>
		/// The three GetComponent overloads differ only in how the type is named: by System.Type,
		/// by generic argument, or by string. Each lookup runs on the main thread and the result is
		/// returned through Wait.
		/// </summary>
		public Component GetComponent(System.Type type)
		{
			return Dispatcher.Main.Dispatch( () => {
				return self.GetComponent(type);
			}).Wait<UnityEngine.Component>();
		}

		/// <summary>
		/// The generic argument T is resolved when the lambda is created, so the main thread calls
		/// GetComponent&lt;T&gt; for the same T the caller asked for.
		/// </summary>
		public T GetComponent<T>() where T : UnityEngine.Component
		{
			return Dispatcher.Main.Dispatch( () => {
				return self.GetComponent<T>();
			}).Wait<T>();
		}

		public Component GetComponent(String type)
		{
			return Dispatcher.Main.Dispatch( () => {
				return self.GetComponent(type);
			}).Wait<UnityEngine.Component>();
		}

		public Component GetComponentInChildren(System.Type t)
		{
			return Dispatcher.Main.Dispatch( () => {
				return self.GetComponentInChildren(t);
			}).Wait<UnityEngine.Component>();
		}

		public T GetComponentInChildren<T>() where T : UnityEngine.Component
		{
			return Dispatcher.Main.Dispatch( () => {
				return self.GetComponentInChildren<T>();
			}).Wait<T>();
		}

		/// <summary>
		/// The returned arrays are produced on the main thread and passed back as-is through Wait.
		/// </summary>
		public UnityEngine.Component[] GetComponentsInChildren(System.Type t)
		{
			return Dispatcher.Main.Dispatch( () => {
				return self.GetComponentsInChildren(t);
			}).Wait<UnityEngine.Component[]>();
		}

		public UnityEngine.Component[] GetComponentsInChildren(System.Type t, Boolean includeInactive)
		{
			return Dispatcher.Main.Dispatch( () => {
				return self.GetComponentsInChildren(t, includeInactive);
			}).Wait<UnityEngine.Component[]>();
		}

		public T[] GetComponentsInChildren<T>(Boolean includeInactive) where T : UnityEngine.Component
		{
			return Dispatcher.Main.Dispatch( () => {
				return self.GetComponentsInChildren<T>(includeInactive);
			}).Wait<T[]>();
		}

		public T[] GetComponentsInChildren<T>() where T : UnityEngine.Component
		{
			return Dispatcher.Main.Dispatch( () => {
				return self.GetComponentsInChildren<T>();
			}).Wait<T[]>();
		}

		public UnityEngine.Component[] GetComponents(System.Type type)
		{
			return Dispatcher.Main.Dispatch( () => {
				return self.GetComponents(type);
			}).Wait<UnityEngine.Component[]>();
		}

		public T[] GetComponents<T>() where T : UnityEngine.Component
		{
			return Dispatcher.Main.Dispatch( () => {
				return self.GetComponents<T>();
			}).Wait<T[]>();
		}

		/// <summary>
		/// The tag comparison is done on the main thread. Only the Boolean result returns to the
		/// caller.
		/// </summary>
		public Boolean CompareTag(String tag)
		{
			return Dispatcher.Main.Dispatch( () => {
				return self.CompareTag(tag);
			}).Wait<Boolean>();
		}

		/// <summary>
		/// Unity's SendMessage family invokes receivers synchronously, so the receivers run inside
		/// this dispatched call. The caller stays blocked until every receiver has returned.
		/// </summary>
		public void SendMessageUpwards(String methodName, object value, UnityEngine.SendMessageOptions options)
		{
			Dispatcher.Main.Dispatch( () => {
				self.SendMessageUpwards(methodName, value, options);
			}).Wait();
		}

		public void SendMessageUpwards(String methodName, object value)
		{
			Dispatcher.Main.Dispatch( () => {
				self.SendMessageUpwards(methodName, value);
			}).Wait();
		}

		public void SendMessageUpwards(String methodName)
		{
			Dispatcher.Main.Dispatch( () => {
				self.SendMessageUpwards(methodName);
			}).Wait();
		}

		public void SendMessageUpwards(String methodName, UnityEngine.SendMessageOptions options)
		{
			Dispatcher.Main.Dispatch( () => {
				self.SendMessageUpwards(methodName, options);
			}).Wait();
		}

		public void SendMessage(String methodName, object value, UnityEngine.SendMessageOptions options)
		{
			Dispatcher.Main.Dispatch( () => {
				self.SendMessage(methodName, value, options);
			}).Wait();
		}

		public void SendMessage(String methodName, object value)
		{
			Dispatcher.Main.Dispatch( () => {
				self.SendMessage(methodName, value);
			}).Wait();
		}

		public void SendMessage(String methodName)
		{
			Dispatcher.Main.Dispatch( () => {
				self.SendMessage(methodName);
			}).Wait();
		}

		public void SendMessage(String methodName, UnityEngine.SendMessageOptions options)
		{
			Dispatcher.Main.Dispatch( () => {
				self.SendMessage(methodName, options);
			}).Wait();
		}

		/// <summary>
		/// BroadcastMessage overloads follow the same blocking pattern as SendMessage. Each
		/// overload forwards its arguments to the matching agent overload.
		/// </summary>
		public void BroadcastMessage(String methodName, object parameter, UnityEngine.SendMessageOptions options)
		{
			Dispatcher.Main.Dispatch( () => {
				self.BroadcastMessage(methodName, parameter, options);
			}).Wait();
		}

		public void BroadcastMessage(String methodName, object parameter)
		{
			Dispatcher.Main.Dispatch( () => {
				self.BroadcastMessage(methodName, parameter);
			}).Wait();
		}

		public void BroadcastMessage(String methodName)
		{
			Dispatcher.Main.Dispatch( () => {
				self.BroadcastMessage(methodName);
			}).Wait();
		}

		public void BroadcastMessage(String methodName, UnityEngine.SendMessageOptions options)
		{
			Dispatcher.Main.Dispatch( () => {
				self.BroadcastMessage(methodName, options);
			}).Wait();
		}

		/// <summary>
		/// A wrapper passed in is unwrapped first. Two wrappers around the same agent are therefore
		/// compared by their agents rather than by wrapper identity. Any other object is passed to
		/// the agent's Equals unchanged.
		/// </summary>
		public override Boolean Equals(object o)
		{
			return Dispatcher.Main.Dispatch( () => {
				return self.Equals(o is NavMeshAgent other ? other.self : o);
			}).Wait<Boolean>();
		}
		/// <summary>
		/// Takes its hash from the wrapped agent, consistent with Equals unwrapping wrappers.
		/// Separately created wrappers around one agent then hash alike.
		/// </summary>
		public override Int32 GetHashCode()
		{
			return Dispatcher.Main.Dispatch( () => {
				return self.GetHashCode();
			}).Wait<Int32>();
		}
		/// <summary>
		/// Returns the agent's instance ID through the same round trip. Comparing IDs therefore
		/// needs one dispatch per wrapper.
		/// </summary>
		public Int32 GetInstanceID()
		{
			return Dispatcher.Main.Dispatch( () => {
				return self.GetInstanceID();
			}).Wait<Int32>();
		}

		/// <summary>
		/// Even this plain text conversion is dispatched, so logging a wrapper from a worker thread
		/// blocks that thread until the main thread has produced the string.
		/// </summary>
		public override String ToString()
		{
			return Dispatcher.Main.Dispatch( () => {
				return self.ToString();
			}).Wait<String>();
		}
    }
}
