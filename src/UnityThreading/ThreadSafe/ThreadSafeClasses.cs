/*
 * Wraps several UnityEngine objects, and the static StaticBatchingUtility calls, in classes of the
 * same names. Every property and method puts the real Unity access inside a lambda, hands it to
 * Dispatcher.Main.Dispatch and calls Wait on what Dispatch returns. Each wrapper keeps the Unity
 * object in a protected self field, set once by its constructor. Implicit conversions in both
 * directions let a wrapper stand where the Unity type is expected, and the reverse. Most members
 * that yield a single Unity object are typed as the matching ThreadSafe wrapper, while arrays,
 * generic results and parameters stay plain UnityEngine types. Every access is its own dispatch,
 * so consecutive reads or writes are separate round trips.
 */
using UnityThreading;
using UnityEngine;

namespace UnityThreading.ThreadSafe
{
	public class AudioDistortionFilter
	{
		/// <summary>
		/// The wrapped Unity object, read inside each dispatched lambda rather than on the calling
		/// thread. When a null Unity object was converted in, this is null and each member
		/// dereferences null when its lambda runs.
		/// </summary>
		protected UnityEngine.AudioDistortionFilter self;
		
		public AudioDistortionFilter (UnityEngine.AudioDistortionFilter self)
		{
			this.self = self;
		}
		
		/// <summary>
		/// Unwraps by returning the stored field directly, with no dispatch. A null wrapper throws
		/// NullReferenceException here because value.self is dereferenced.
		/// </summary>
		public static implicit operator UnityEngine.AudioDistortionFilter(AudioDistortionFilter value)
		{
			return value.self;
		}

		/// <summary>
		/// Builds a new wrapper on every conversion, so two conversions of the same Unity object
		/// give distinct wrappers. Compare them with Equals, which looks through to self, not with
		/// reference equality.
		/// </summary>
		public static implicit operator AudioDistortionFilter(UnityEngine.AudioDistortionFilter value)
		{
			return new AudioDistortionFilter(value);
		}

		public float distortionLevel { 
			get {
				// The lambda reads the property when the dispatcher runs it, and Wait<float> is
				// how the value reaches this thread, typed to match the property.
				return Dispatcher.Main.Dispatch(() => self.distortionLevel).Wait<float>();
			}
			set {
				// The setter's value is captured by the lambda, so the assignment uses the value
				// passed here even though it runs on the dispatcher's side. Wait takes no type
				// argument because there is no result.
				Dispatcher.Main.Dispatch(() => self.distortionLevel = value).Wait();
			}
		}

		public bool enabled { 
			get {
				return Dispatcher.Main.Dispatch(() => self.enabled).Wait<bool>();
			}
			set {
				Dispatcher.Main.Dispatch(() => self.enabled = value).Wait();
			}
		}

		public UnityThreading.ThreadSafe.Transform transform { 
			get {
				// Wait is typed with the UnityEngine class, and the result is then converted
				// implicitly to the ThreadSafe.Transform return type. Each component shortcut
				// below, through gameObject, follows the same pattern with its own type.
				return Dispatcher.Main.Dispatch(() => self.transform).Wait<UnityEngine.Transform>();
			}
		}

		public UnityThreading.ThreadSafe.Rigidbody rigidbody { 
			get {
				return Dispatcher.Main.Dispatch(() => self.rigidbody).Wait<UnityEngine.Rigidbody>();
			}
		}

		public UnityThreading.ThreadSafe.Camera camera { 
			get {
				return Dispatcher.Main.Dispatch(() => self.camera).Wait<UnityEngine.Camera>();
			}
		}

		public UnityThreading.ThreadSafe.Light light { 
			get {
				return Dispatcher.Main.Dispatch(() => self.light).Wait<UnityEngine.Light>();
			}
		}

		public UnityThreading.ThreadSafe.Animation animation { 
			get {
				return Dispatcher.Main.Dispatch(() => self.animation).Wait<UnityEngine.Animation>();
			}
		}

		public UnityThreading.ThreadSafe.ConstantForce constantForce { 
			get {
				return Dispatcher.Main.Dispatch(() => self.constantForce).Wait<UnityEngine.ConstantForce>();
			}
		}

		public UnityThreading.ThreadSafe.Renderer renderer { 
			get {
				return Dispatcher.Main.Dispatch(() => self.renderer).Wait<UnityEngine.Renderer>();
			}
		}

		public UnityThreading.ThreadSafe.AudioSource audio { 
			get {
				return Dispatcher.Main.Dispatch(() => self.audio).Wait<UnityEngine.AudioSource>();
			}
		}

		public UnityThreading.ThreadSafe.GUIText guiText { 
			get {
				return Dispatcher.Main.Dispatch(() => self.guiText).Wait<UnityEngine.GUIText>();
			}
		}

		public UnityThreading.ThreadSafe.NetworkView networkView { 
			get {
				return Dispatcher.Main.Dispatch(() => self.networkView).Wait<UnityEngine.NetworkView>();
			}
		}

		public UnityThreading.ThreadSafe.GUIElement guiElement { 
			get {
				return Dispatcher.Main.Dispatch(() => self.guiElement).Wait<UnityEngine.GUIElement>();
			}
		}

		public UnityThreading.ThreadSafe.GUITexture guiTexture { 
			get {
				return Dispatcher.Main.Dispatch(() => self.guiTexture).Wait<UnityEngine.GUITexture>();
			}
		}

		public UnityThreading.ThreadSafe.Collider collider { 
			get {
				return Dispatcher.Main.Dispatch(() => self.collider).Wait<UnityEngine.Collider>();
			}
		}

		public UnityThreading.ThreadSafe.HingeJoint hingeJoint { 
			get {
				return Dispatcher.Main.Dispatch(() => self.hingeJoint).Wait<UnityEngine.HingeJoint>();
			}
		}

		public UnityThreading.ThreadSafe.ParticleEmitter particleEmitter { 
			get {
				return Dispatcher.Main.Dispatch(() => self.particleEmitter).Wait<UnityEngine.ParticleEmitter>();
			}
		}

		public UnityThreading.ThreadSafe.ParticleSystem particleSystem { 
			get {
				return Dispatcher.Main.Dispatch(() => self.particleSystem).Wait<UnityEngine.ParticleSystem>();
			}
		}

		public UnityThreading.ThreadSafe.GameObject gameObject { 
			get {
				return Dispatcher.Main.Dispatch(() => self.gameObject).Wait<UnityEngine.GameObject>();
			}
		}
#pragma warning disable 618

		public bool active { 
			get {
				return Dispatcher.Main.Dispatch(() => self.active).Wait<bool>();
			}
			set {
				Dispatcher.Main.Dispatch(() => self.active = value).Wait();
			}
		}
#pragma warning restore 618

		public string tag { 
			get {
				return Dispatcher.Main.Dispatch(() => self.tag).Wait<string>();
			}
			set {
				Dispatcher.Main.Dispatch(() => self.tag = value).Wait();
			}
		}

		public string name { 
			get {
				return Dispatcher.Main.Dispatch(() => self.name).Wait<string>();
			}
			set {
				Dispatcher.Main.Dispatch(() => self.name = value).Wait();
			}
		}

		public UnityEngine.HideFlags hideFlags { 
			get {
				return Dispatcher.Main.Dispatch(() => self.hideFlags).Wait<UnityEngine.HideFlags>();
			}
			set {
				Dispatcher.Main.Dispatch(() => self.hideFlags = value).Wait();
			}
		}

		/// <summary>
		/// The found component is returned as the ThreadSafe.Component wrapper through an implicit
		/// conversion. The generic overload below returns T unwrapped, so its result is the Unity
		/// object itself.
		/// </summary>
		public UnityThreading.ThreadSafe.Component GetComponent(System.Type type)
		{
			return Dispatcher.Main.Dispatch(() => {  return self.GetComponent(type);  }).Wait<UnityEngine.Component>();
		}
		
		public T GetComponent<T>() where T: UnityEngine.Component
		{
			return Dispatcher.Main.Dispatch(() => {  return self.GetComponent<T>();  }).Wait<T>();
		}
		
		public UnityThreading.ThreadSafe.Component GetComponent(string type)
		{
			return Dispatcher.Main.Dispatch(() => {  return self.GetComponent(type);  }).Wait<UnityEngine.Component>();
		}
		
		public UnityThreading.ThreadSafe.Component GetComponentInChildren(System.Type t)
		{
			return Dispatcher.Main.Dispatch(() => {  return self.GetComponentInChildren(t);  }).Wait<UnityEngine.Component>();
		}
		
		public T GetComponentInChildren<T>() where T: UnityEngine.Component
		{
			return Dispatcher.Main.Dispatch(() => {  return self.GetComponentInChildren<T>();  }).Wait<T>();
		}
		
		/// <summary>
		/// Arrays come back as plain UnityEngine.Component[] with unwrapped elements, so members
		/// read from them go straight to the Unity objects instead of through the dispatcher.
		/// </summary>
		public UnityEngine.Component[] GetComponentsInChildren(System.Type t)
		{
			return Dispatcher.Main.Dispatch(() => {  return self.GetComponentsInChildren(t);  }).Wait<UnityEngine.Component[]>();
		}
		
		public UnityEngine.Component[] GetComponentsInChildren(System.Type t, bool includeInactive)
		{
			return Dispatcher.Main.Dispatch(() => {  return self.GetComponentsInChildren(t, includeInactive);  }).Wait<UnityEngine.Component[]>();
		}
		
		/// <summary>
		/// Same as the overload below but forwards includeInactive. The T[] elements are the Unity
		/// components themselves.
		/// </summary>
		public T[] GetComponentsInChildren<T>(bool includeInactive) where T: UnityEngine.Component
		{
			return Dispatcher.Main.Dispatch(() => {  return self.GetComponentsInChildren<T>(includeInactive);  }).Wait<T[]>();
		}
		
		public T[] GetComponentsInChildren<T>() where T: UnityEngine.Component
		{
			return Dispatcher.Main.Dispatch(() => {  return self.GetComponentsInChildren<T>();  }).Wait<T[]>();
		}
		
		public UnityEngine.Component[] GetComponents(System.Type type)
		{
			return Dispatcher.Main.Dispatch(() => {  return self.GetComponents(type);  }).Wait<UnityEngine.Component[]>();
		}
		
		public T[] GetComponents<T>() where T: UnityEngine.Component
		{
			return Dispatcher.Main.Dispatch(() => {  return self.GetComponents<T>();  }).Wait<T[]>();
		}
		
		/// <summary>
		/// The comparison runs on the dispatcher side, so it costs one round trip and avoids first
		/// fetching tag as a string.
		/// </summary>
		public bool CompareTag(string tag)
		{
			return Dispatcher.Main.Dispatch(() => {  return self.CompareTag(tag);  }).Wait<bool>();
		}
		
		/// <summary>
		/// The send runs inside the dispatched lambda, and this call returns only once Wait has
		/// returned. methodName, value and options are captured exactly as given.
		/// </summary>
		public void SendMessageUpwards(string methodName, System.Object value, UnityEngine.SendMessageOptions options)
		{
			Dispatcher.Main.Dispatch(() => self.SendMessageUpwards(methodName, value, options)).Wait();
		}
		
		public void SendMessageUpwards(string methodName, System.Object value)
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
		/// Four overloads, one per argument combination, each forwarded unchanged in a single
		/// dispatch.
		/// </summary>
		public void SendMessage(string methodName, System.Object value, UnityEngine.SendMessageOptions options)
		{
			Dispatcher.Main.Dispatch(() => self.SendMessage(methodName, value, options)).Wait();
		}
		
		public void SendMessage(string methodName, System.Object value)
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
		/// The broadcast forwarders mirror the SendMessage group above, with the same
		/// one-dispatch-per-call pattern.
		/// </summary>
		public void BroadcastMessage(string methodName, System.Object parameter, UnityEngine.SendMessageOptions options)
		{
			Dispatcher.Main.Dispatch(() => self.BroadcastMessage(methodName, parameter, options)).Wait();
		}
		
		public void BroadcastMessage(string methodName, System.Object parameter)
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
		
		public override bool Equals(object o)
		{
			// When o is a wrapper, its self is compared. Example: wrappers A and B built from the
			// same filter f give f.Equals(f). Any other argument, such as a raw
			// UnityEngine.AudioDistortionFilter or null, is passed through unchanged. The pattern
			// tests this wrapper class only, so a wrapper of another type is passed as itself.
			return Dispatcher.Main.Dispatch(() => {  return self.Equals(o is AudioDistortionFilter other ? other.self : o);  }).Wait<bool>();
		}
		
		public override int GetHashCode()
		{
			// Hashes the wrapped object rather than the wrapper, in line with Equals, which also
			// looks through to self.
			return Dispatcher.Main.Dispatch(() => {  return self.GetHashCode();  }).Wait<int>();
		}
		
		public int GetInstanceID()
		{
			return Dispatcher.Main.Dispatch(() => {  return self.GetInstanceID();  }).Wait<int>();
		}
		
		public override string ToString()
		{
			return Dispatcher.Main.Dispatch(() => {  return self.ToString();  }).Wait<string>();
		}
	}

	/// <summary>
	/// Same wrapper pattern over an asset bundle load request. Only priority is writable, while
	/// asset, isDone and progress are read-only.
	/// </summary>
	public class AssetBundleRequest
	{
		protected UnityEngine.AssetBundleRequest self;
		
		public AssetBundleRequest (UnityEngine.AssetBundleRequest self)
		{
			this.self = self;
		}
		
		public static implicit operator UnityEngine.AssetBundleRequest(AssetBundleRequest value)
		{
			return value.self;
		}

		public static implicit operator AssetBundleRequest(UnityEngine.AssetBundleRequest value)
		{
			return new AssetBundleRequest(value);
		}

		public UnityThreading.ThreadSafe.Object asset { 
			get {
				// The asset is waited for as UnityEngine.Object and returned as the
				// ThreadSafe.Object wrapper.
				return Dispatcher.Main.Dispatch(() => self.asset).Wait<UnityEngine.Object>();
			}
		}

		/// <summary>
		/// isDone and progress are each read in their own dispatch, so polling both does not read
		/// them together.
		/// </summary>
		public bool isDone { 
			get {
				return Dispatcher.Main.Dispatch(() => self.isDone).Wait<bool>();
			}
		}

		public float progress { 
			get {
				return Dispatcher.Main.Dispatch(() => self.progress).Wait<float>();
			}
		}

		public int priority { 
			get {
				return Dispatcher.Main.Dispatch(() => self.priority).Wait<int>();
			}
			set {
				Dispatcher.Main.Dispatch(() => self.priority = value).Wait();
			}
		}
	}

	/// <summary>
	/// Same wrapper pattern over an AnimationState. Only length and clip are read-only.
	/// </summary>
	public class AnimationState
	{
		protected UnityEngine.AnimationState self;
		
		public AnimationState (UnityEngine.AnimationState self)
		{
			this.self = self;
		}
		
		public static implicit operator UnityEngine.AnimationState(AnimationState value)
		{
			return value.self;
		}

		public static implicit operator AnimationState(UnityEngine.AnimationState value)
		{
			return new AnimationState(value);
		}

		public bool enabled { 
			get {
				return Dispatcher.Main.Dispatch(() => self.enabled).Wait<bool>();
			}
			set {
				Dispatcher.Main.Dispatch(() => self.enabled = value).Wait();
			}
		}

		public float weight { 
			get {
				return Dispatcher.Main.Dispatch(() => self.weight).Wait<float>();
			}
			set {
				Dispatcher.Main.Dispatch(() => self.weight = value).Wait();
			}
		}

		public UnityEngine.WrapMode wrapMode { 
			get {
				return Dispatcher.Main.Dispatch(() => self.wrapMode).Wait<UnityEngine.WrapMode>();
			}
			set {
				Dispatcher.Main.Dispatch(() => self.wrapMode = value).Wait();
			}
		}

		public float time { 
			get {
				return Dispatcher.Main.Dispatch(() => self.time).Wait<float>();
			}
			set {
				Dispatcher.Main.Dispatch(() => self.time = value).Wait();
			}
		}

		public float normalizedTime { 
			get {
				return Dispatcher.Main.Dispatch(() => self.normalizedTime).Wait<float>();
			}
			set {
				Dispatcher.Main.Dispatch(() => self.normalizedTime = value).Wait();
			}
		}

		public float speed { 
			get {
				return Dispatcher.Main.Dispatch(() => self.speed).Wait<float>();
			}
			set {
				Dispatcher.Main.Dispatch(() => self.speed = value).Wait();
			}
		}

		public float normalizedSpeed { 
			get {
				return Dispatcher.Main.Dispatch(() => self.normalizedSpeed).Wait<float>();
			}
			set {
				Dispatcher.Main.Dispatch(() => self.normalizedSpeed = value).Wait();
			}
		}

		public float length { 
			get {
				return Dispatcher.Main.Dispatch(() => self.length).Wait<float>();
			}
		}

		public int layer { 
			get {
				return Dispatcher.Main.Dispatch(() => self.layer).Wait<int>();
			}
			set {
				Dispatcher.Main.Dispatch(() => self.layer = value).Wait();
			}
		}

		public AnimationClip clip { 
			get {
				return Dispatcher.Main.Dispatch(() => self.clip).Wait<UnityEngine.AnimationClip>();
			}
		}

		public string name { 
			get {
				return Dispatcher.Main.Dispatch(() => self.name).Wait<string>();
			}
			set {
				Dispatcher.Main.Dispatch(() => self.name = value).Wait();
			}
		}

		public UnityEngine.AnimationBlendMode blendMode { 
			get {
				return Dispatcher.Main.Dispatch(() => self.blendMode).Wait<UnityEngine.AnimationBlendMode>();
			}
			set {
				Dispatcher.Main.Dispatch(() => self.blendMode = value).Wait();
			}
		}

		/// <summary>
		/// The mixing methods take plain UnityEngine.Transform arguments, which the lambda passes
		/// through as given. Only the call on self is moved to the dispatcher.
		/// </summary>
		public void AddMixingTransform(UnityEngine.Transform mix, bool recursive)
		{
			Dispatcher.Main.Dispatch(() => self.AddMixingTransform(mix, recursive)).Wait();
		}
		
		public void AddMixingTransform(UnityEngine.Transform mix)
		{
			Dispatcher.Main.Dispatch(() => self.AddMixingTransform(mix)).Wait();
		}
		
		public void RemoveMixingTransform(UnityEngine.Transform mix)
		{
			Dispatcher.Main.Dispatch(() => self.RemoveMixingTransform(mix)).Wait();
		}
		
		public override bool Equals(object o)
		{
			// Unwraps an AnimationState wrapper argument before comparing, as the component
			// wrapper does. GetHashCode below likewise hashes self, so both agree.
			return Dispatcher.Main.Dispatch(() => {  return self.Equals(o is AnimationState other ? other.self : o);  }).Wait<bool>();
		}
		
		public override int GetHashCode()
		{
			return Dispatcher.Main.Dispatch(() => {  return self.GetHashCode();  }).Wait<int>();
		}
	}

	/// <summary>
	/// Wraps the SocialPlatforms.Impl user profile. Its properties are read-only here and change
	/// only through the Set methods.
	/// </summary>
	public class UserProfile
	{
		protected UnityEngine.SocialPlatforms.Impl.UserProfile self;
		
		public UserProfile (UnityEngine.SocialPlatforms.Impl.UserProfile self)
		{
			this.self = self;
		}
		
		public static implicit operator UnityEngine.SocialPlatforms.Impl.UserProfile(UserProfile value)
		{
			return value.self;
		}

		public static implicit operator UserProfile(UnityEngine.SocialPlatforms.Impl.UserProfile value)
		{
			return new UserProfile(value);
		}

		public string userName { 
			get {
				return Dispatcher.Main.Dispatch(() => self.userName).Wait<string>();
			}
		}

		public string id { 
			get {
				return Dispatcher.Main.Dispatch(() => self.id).Wait<string>();
			}
		}

		public bool isFriend { 
			get {
				return Dispatcher.Main.Dispatch(() => self.isFriend).Wait<bool>();
			}
		}

		public UnityEngine.SocialPlatforms.UserState state { 
			get {
				return Dispatcher.Main.Dispatch(() => self.state).Wait<UnityEngine.SocialPlatforms.UserState>();
			}
		}

		/// <summary>
		/// The image is waited for as UnityEngine.Texture2D and returned as the
		/// ThreadSafe.Texture2D wrapper.
		/// </summary>
		public UnityThreading.ThreadSafe.Texture2D image { 
			get {
				return Dispatcher.Main.Dispatch(() => self.image).Wait<UnityEngine.Texture2D>();
			}
		}

		public override string ToString()
		{
			return Dispatcher.Main.Dispatch(() => {  return self.ToString();  }).Wait<string>();
		}
		
		/// <summary>
		/// Each Set call is its own dispatch, so nothing here groups several of them into one
		/// change. A reader on another thread may run between two calls.
		/// </summary>
		public void SetUserName(string name)
		{
			Dispatcher.Main.Dispatch(() => self.SetUserName(name)).Wait();
		}
		
		public void SetUserID(string id)
		{
			Dispatcher.Main.Dispatch(() => self.SetUserID(id)).Wait();
		}
		
		public void SetImage(UnityEngine.Texture2D image)
		{
			Dispatcher.Main.Dispatch(() => self.SetImage(image)).Wait();
		}
		
		public void SetIsFriend(bool value)
		{
			Dispatcher.Main.Dispatch(() => self.SetIsFriend(value)).Wait();
		}
		
		public void SetState(UnityEngine.SocialPlatforms.UserState state)
		{
			Dispatcher.Main.Dispatch(() => self.SetState(state)).Wait();
		}
	}

	/// <summary>
	/// Holds only static forwarders, so it has no self field and no conversions.
	/// </summary>
	public class StaticBatchingUtility
	{
		
		public static void Combine(UnityEngine.GameObject staticBatchRoot)
		{
			// The call is fully qualified because, inside this class, the bare name
			// StaticBatchingUtility resolves to this class, and Combine would then call itself.
			Dispatcher.Main.Dispatch(() => UnityEngine.StaticBatchingUtility.Combine(staticBatchRoot)).Wait();
		}
		
		public static void Combine(UnityEngine.GameObject[] gos, UnityEngine.GameObject staticBatchRoot)
		{
			// gos and staticBatchRoot are captured by the lambda and passed to the Unity call as
			// given.
			Dispatcher.Main.Dispatch(() => UnityEngine.StaticBatchingUtility.Combine(gos, staticBatchRoot)).Wait();
		}
	}
}
