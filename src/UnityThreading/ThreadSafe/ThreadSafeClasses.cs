using UnityThreading;
using UnityEngine;

namespace UnityThreading.ThreadSafe
{
	public class AudioDistortionFilter
	{
		protected UnityEngine.AudioDistortionFilter self;
		
		public AudioDistortionFilter (UnityEngine.AudioDistortionFilter self)
		{
			this.self = self;
		}
		
		public static implicit operator UnityEngine.AudioDistortionFilter(AudioDistortionFilter value)
		{
			return value.self;
		}

		public static implicit operator AudioDistortionFilter(UnityEngine.AudioDistortionFilter value)
		{
			return new AudioDistortionFilter(value);
		}

		public float distortionLevel { 
			get {
				return (float) Dispatcher.Main.Dispatch(() => self.distortionLevel).Wait<float>();
			}
			set {
				Dispatcher.Main.Dispatch(() => self.distortionLevel = (float)(value)).Wait();
			}
		}

		public bool enabled { 
			get {
				return (bool) Dispatcher.Main.Dispatch(() => self.enabled).Wait<bool>();
			}
			set {
				Dispatcher.Main.Dispatch(() => self.enabled = (bool)(value)).Wait();
			}
		}

		public UnityThreading.ThreadSafe.Transform transform { 
			get {
				return (UnityThreading.ThreadSafe.Transform) Dispatcher.Main.Dispatch(() => self.transform).Wait<UnityEngine.Transform>();
			}
		}

		public UnityThreading.ThreadSafe.Rigidbody rigidbody { 
			get {
				return (UnityThreading.ThreadSafe.Rigidbody) Dispatcher.Main.Dispatch(() => self.rigidbody).Wait<UnityEngine.Rigidbody>();
			}
		}

		public UnityThreading.ThreadSafe.Camera camera { 
			get {
				return (UnityThreading.ThreadSafe.Camera) Dispatcher.Main.Dispatch(() => self.camera).Wait<UnityEngine.Camera>();
			}
		}

		public UnityThreading.ThreadSafe.Light light { 
			get {
				return (UnityThreading.ThreadSafe.Light) Dispatcher.Main.Dispatch(() => self.light).Wait<UnityEngine.Light>();
			}
		}

		public UnityThreading.ThreadSafe.Animation animation { 
			get {
				return (UnityThreading.ThreadSafe.Animation) Dispatcher.Main.Dispatch(() => self.animation).Wait<UnityEngine.Animation>();
			}
		}

		public UnityThreading.ThreadSafe.ConstantForce constantForce { 
			get {
				return (UnityThreading.ThreadSafe.ConstantForce) Dispatcher.Main.Dispatch(() => self.constantForce).Wait<UnityEngine.ConstantForce>();
			}
		}

		public UnityThreading.ThreadSafe.Renderer renderer { 
			get {
				return (UnityThreading.ThreadSafe.Renderer) Dispatcher.Main.Dispatch(() => self.renderer).Wait<UnityEngine.Renderer>();
			}
		}

		public UnityThreading.ThreadSafe.AudioSource audio { 
			get {
				return (UnityThreading.ThreadSafe.AudioSource) Dispatcher.Main.Dispatch(() => self.audio).Wait<UnityEngine.AudioSource>();
			}
		}

		public UnityThreading.ThreadSafe.GUIText guiText { 
			get {
				return (UnityThreading.ThreadSafe.GUIText) Dispatcher.Main.Dispatch(() => self.guiText).Wait<UnityEngine.GUIText>();
			}
		}

		public UnityThreading.ThreadSafe.NetworkView networkView { 
			get {
				return (UnityThreading.ThreadSafe.NetworkView) Dispatcher.Main.Dispatch(() => self.networkView).Wait<UnityEngine.NetworkView>();
			}
		}

		public UnityThreading.ThreadSafe.GUIElement guiElement { 
			get {
				return (UnityThreading.ThreadSafe.GUIElement) Dispatcher.Main.Dispatch(() => self.guiElement).Wait<UnityEngine.GUIElement>();
			}
		}

		public UnityThreading.ThreadSafe.GUITexture guiTexture { 
			get {
				return (UnityThreading.ThreadSafe.GUITexture) Dispatcher.Main.Dispatch(() => self.guiTexture).Wait<UnityEngine.GUITexture>();
			}
		}

		public UnityThreading.ThreadSafe.Collider collider { 
			get {
				return (UnityThreading.ThreadSafe.Collider) Dispatcher.Main.Dispatch(() => self.collider).Wait<UnityEngine.Collider>();
			}
		}

		public UnityThreading.ThreadSafe.HingeJoint hingeJoint { 
			get {
				return (UnityThreading.ThreadSafe.HingeJoint) Dispatcher.Main.Dispatch(() => self.hingeJoint).Wait<UnityEngine.HingeJoint>();
			}
		}

		public UnityThreading.ThreadSafe.ParticleEmitter particleEmitter { 
			get {
				return (UnityThreading.ThreadSafe.ParticleEmitter) Dispatcher.Main.Dispatch(() => self.particleEmitter).Wait<UnityEngine.ParticleEmitter>();
			}
		}

		public UnityThreading.ThreadSafe.ParticleSystem particleSystem { 
			get {
				return (UnityThreading.ThreadSafe.ParticleSystem) Dispatcher.Main.Dispatch(() => self.particleSystem).Wait<UnityEngine.ParticleSystem>();
			}
		}

		public UnityThreading.ThreadSafe.GameObject gameObject { 
			get {
				return (UnityThreading.ThreadSafe.GameObject) Dispatcher.Main.Dispatch(() => self.gameObject).Wait<UnityEngine.GameObject>();
			}
		}
#pragma warning disable 618

		public bool active { 
			get {
				return (bool) Dispatcher.Main.Dispatch(() => self.active).Wait<bool>();
			}
			set {
				Dispatcher.Main.Dispatch(() => self.active = (bool)(value)).Wait();
			}
		}
#pragma warning restore 618

		public string tag { 
			get {
				return (string) Dispatcher.Main.Dispatch(() => self.tag).Wait<string>();
			}
			set {
				Dispatcher.Main.Dispatch(() => self.tag = (string)(value)).Wait();
			}
		}

		public string name { 
			get {
				return (string) Dispatcher.Main.Dispatch(() => self.name).Wait<string>();
			}
			set {
				Dispatcher.Main.Dispatch(() => self.name = (string)(value)).Wait();
			}
		}

		public UnityEngine.HideFlags hideFlags { 
			get {
				return (UnityEngine.HideFlags) Dispatcher.Main.Dispatch(() => self.hideFlags).Wait<UnityEngine.HideFlags>();
			}
			set {
				Dispatcher.Main.Dispatch(() => self.hideFlags = (UnityEngine.HideFlags)(value)).Wait();
			}
		}

		public UnityThreading.ThreadSafe.Component GetComponent(System.Type type)
		{
			Component __result = (Component) Dispatcher.Main.Dispatch(() => {  UnityEngine.Component __ret = self.GetComponent(type);  return __ret;  }).Wait<UnityEngine.Component>();
			return __result;
		}
		
		public T GetComponent<T>() where T: UnityEngine.Component
		{
			T __result = (T) Dispatcher.Main.Dispatch(() => {  T __ret = self.GetComponent<T>();  return __ret;  }).Wait<T>();
			return __result;
		}
		
		public UnityThreading.ThreadSafe.Component GetComponent(string type)
		{
			Component __result = (Component) Dispatcher.Main.Dispatch(() => {  UnityEngine.Component __ret = self.GetComponent(type);  return __ret;  }).Wait<UnityEngine.Component>();
			return __result;
		}
		
		public UnityThreading.ThreadSafe.Component GetComponentInChildren(System.Type t)
		{
			Component __result = (Component) Dispatcher.Main.Dispatch(() => {  UnityEngine.Component __ret = self.GetComponentInChildren(t);  return __ret;  }).Wait<UnityEngine.Component>();
			return __result;
		}
		
		public T GetComponentInChildren<T>() where T: UnityEngine.Component
		{
			T __result = (T) Dispatcher.Main.Dispatch(() => {  T __ret = self.GetComponentInChildren<T>();  return __ret;  }).Wait<T>();
			return __result;
		}
		
		public UnityEngine.Component[] GetComponentsInChildren(System.Type t)
		{
			UnityEngine.Component[] __result = (UnityEngine.Component[]) Dispatcher.Main.Dispatch(() => {  UnityEngine.Component[] __ret = self.GetComponentsInChildren(t);  return __ret;  }).Wait<UnityEngine.Component[]>();
			return __result;
		}
		
		public UnityEngine.Component[] GetComponentsInChildren(System.Type t, bool includeInactive)
		{
			UnityEngine.Component[] __result = (UnityEngine.Component[]) Dispatcher.Main.Dispatch(() => {  UnityEngine.Component[] __ret = self.GetComponentsInChildren(t, includeInactive);  return __ret;  }).Wait<UnityEngine.Component[]>();
			return __result;
		}
		
		public T[] GetComponentsInChildren<T>(bool includeInactive) where T: UnityEngine.Component
		{
			T[] __result = (T[]) Dispatcher.Main.Dispatch(() => {  T[] __ret = self.GetComponentsInChildren<T>(includeInactive);  return __ret;  }).Wait<T[]>();
			return __result;
		}
		
		public T[] GetComponentsInChildren<T>() where T: UnityEngine.Component
		{
			T[] __result = (T[]) Dispatcher.Main.Dispatch(() => {  T[] __ret = self.GetComponentsInChildren<T>();  return __ret;  }).Wait<T[]>();
			return __result;
		}
		
		public UnityEngine.Component[] GetComponents(System.Type type)
		{
			UnityEngine.Component[] __result = (UnityEngine.Component[]) Dispatcher.Main.Dispatch(() => {  UnityEngine.Component[] __ret = self.GetComponents(type);  return __ret;  }).Wait<UnityEngine.Component[]>();
			return __result;
		}
		
		public T[] GetComponents<T>() where T: UnityEngine.Component
		{
			T[] __result = (T[]) Dispatcher.Main.Dispatch(() => {  T[] __ret = self.GetComponents<T>();  return __ret;  }).Wait<T[]>();
			return __result;
		}
		
		public bool CompareTag(string tag)
		{
			bool __result = (bool) Dispatcher.Main.Dispatch(() => {  bool __ret = self.CompareTag(tag);  return __ret;  }).Wait<bool>();
			return __result;
		}
		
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
			bool __result = (bool) Dispatcher.Main.Dispatch(() => {  bool __ret = self.Equals(o is AudioDistortionFilter other ? other.self : o);  return __ret;  }).Wait<bool>();
			return __result;
		}
		
		public override int GetHashCode()
		{
			int __result = (int) Dispatcher.Main.Dispatch(() => {  int __ret = self.GetHashCode();  return __ret;  }).Wait<int>();
			return __result;
		}
		
		public int GetInstanceID()
		{
			int __result = (int) Dispatcher.Main.Dispatch(() => {  int __ret = self.GetInstanceID();  return __ret;  }).Wait<int>();
			return __result;
		}
		
		public override string ToString()
		{
			string __result = (string) Dispatcher.Main.Dispatch(() => {  string __ret = self.ToString();  return __ret;  }).Wait<string>();
			return __result;
		}
	}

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
				return (UnityThreading.ThreadSafe.Object) Dispatcher.Main.Dispatch(() => self.asset).Wait<UnityEngine.Object>();
			}
		}

		public bool isDone { 
			get {
				return (bool) Dispatcher.Main.Dispatch(() => self.isDone).Wait<bool>();
			}
		}

		public float progress { 
			get {
				return (float) Dispatcher.Main.Dispatch(() => self.progress).Wait<float>();
			}
		}

		public int priority { 
			get {
				return (int) Dispatcher.Main.Dispatch(() => self.priority).Wait<int>();
			}
			set {
				Dispatcher.Main.Dispatch(() => self.priority = (int)(value)).Wait();
			}
		}
	}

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
				return (bool) Dispatcher.Main.Dispatch(() => self.enabled).Wait<bool>();
			}
			set {
				Dispatcher.Main.Dispatch(() => self.enabled = (bool)(value)).Wait();
			}
		}

		public float weight { 
			get {
				return (float) Dispatcher.Main.Dispatch(() => self.weight).Wait<float>();
			}
			set {
				Dispatcher.Main.Dispatch(() => self.weight = (float)(value)).Wait();
			}
		}

		public UnityEngine.WrapMode wrapMode { 
			get {
				return (UnityEngine.WrapMode) Dispatcher.Main.Dispatch(() => self.wrapMode).Wait<UnityEngine.WrapMode>();
			}
			set {
				Dispatcher.Main.Dispatch(() => self.wrapMode = (UnityEngine.WrapMode)(value)).Wait();
			}
		}

		public float time { 
			get {
				return (float) Dispatcher.Main.Dispatch(() => self.time).Wait<float>();
			}
			set {
				Dispatcher.Main.Dispatch(() => self.time = (float)(value)).Wait();
			}
		}

		public float normalizedTime { 
			get {
				return (float) Dispatcher.Main.Dispatch(() => self.normalizedTime).Wait<float>();
			}
			set {
				Dispatcher.Main.Dispatch(() => self.normalizedTime = (float)(value)).Wait();
			}
		}

		public float speed { 
			get {
				return (float) Dispatcher.Main.Dispatch(() => self.speed).Wait<float>();
			}
			set {
				Dispatcher.Main.Dispatch(() => self.speed = (float)(value)).Wait();
			}
		}

		public float normalizedSpeed { 
			get {
				return (float) Dispatcher.Main.Dispatch(() => self.normalizedSpeed).Wait<float>();
			}
			set {
				Dispatcher.Main.Dispatch(() => self.normalizedSpeed = (float)(value)).Wait();
			}
		}

		public float length { 
			get {
				return (float) Dispatcher.Main.Dispatch(() => self.length).Wait<float>();
			}
		}

		public int layer { 
			get {
				return (int) Dispatcher.Main.Dispatch(() => self.layer).Wait<int>();
			}
			set {
				Dispatcher.Main.Dispatch(() => self.layer = (int)(value)).Wait();
			}
		}

		public AnimationClip clip { 
			get {
				return (AnimationClip) Dispatcher.Main.Dispatch(() => self.clip).Wait<UnityEngine.AnimationClip>();
			}
		}

		public string name { 
			get {
				return (string) Dispatcher.Main.Dispatch(() => self.name).Wait<string>();
			}
			set {
				Dispatcher.Main.Dispatch(() => self.name = (string)(value)).Wait();
			}
		}

		public UnityEngine.AnimationBlendMode blendMode { 
			get {
				return (UnityEngine.AnimationBlendMode) Dispatcher.Main.Dispatch(() => self.blendMode).Wait<UnityEngine.AnimationBlendMode>();
			}
			set {
				Dispatcher.Main.Dispatch(() => self.blendMode = (UnityEngine.AnimationBlendMode)(value)).Wait();
			}
		}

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
			bool __result = (bool) Dispatcher.Main.Dispatch(() => {  bool __ret = self.Equals(o is AnimationState other ? other.self : o);  return __ret;  }).Wait<bool>();
			return __result;
		}
		
		public override int GetHashCode()
		{
			int __result = (int) Dispatcher.Main.Dispatch(() => {  int __ret = self.GetHashCode();  return __ret;  }).Wait<int>();
			return __result;
		}
	}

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
				return (string) Dispatcher.Main.Dispatch(() => self.userName).Wait<string>();
			}
		}

		public string id { 
			get {
				return (string) Dispatcher.Main.Dispatch(() => self.id).Wait<string>();
			}
		}

		public bool isFriend { 
			get {
				return (bool) Dispatcher.Main.Dispatch(() => self.isFriend).Wait<bool>();
			}
		}

		public UnityEngine.SocialPlatforms.UserState state { 
			get {
				return (UnityEngine.SocialPlatforms.UserState) Dispatcher.Main.Dispatch(() => self.state).Wait<UnityEngine.SocialPlatforms.UserState>();
			}
		}

		public UnityThreading.ThreadSafe.Texture2D image { 
			get {
				return (UnityThreading.ThreadSafe.Texture2D) Dispatcher.Main.Dispatch(() => self.image).Wait<UnityEngine.Texture2D>();
			}
		}

		public override string ToString()
		{
			string __result = (string) Dispatcher.Main.Dispatch(() => {  string __ret = self.ToString();  return __ret;  }).Wait<string>();
			return __result;
		}
		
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

	public class StaticBatchingUtility
	{
		
		public static void Combine(UnityEngine.GameObject staticBatchRoot)
		{
			Dispatcher.Main.Dispatch(() => UnityEngine.StaticBatchingUtility.Combine(staticBatchRoot)).Wait();
		}
		
		public static void Combine(UnityEngine.GameObject[] gos, UnityEngine.GameObject staticBatchRoot)
		{
			Dispatcher.Main.Dispatch(() => UnityEngine.StaticBatchingUtility.Combine(gos, staticBatchRoot)).Wait();
		}
	}
}
