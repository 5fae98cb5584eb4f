/*
 * Wraps a Unity AchievementDescription so every read, the id write, ToString and SetImage run as
 * lambdas passed to Dispatcher.Main.Dispatch, with the caller waiting on the result. The implicit
 * conversions let a wrapper stand in where the Unity type is expected, and the reverse.
 */
namespace UnityThreading.ThreadSafe
{
    public class AchievementDescription {
		protected UnityEngine.SocialPlatforms.Impl.AchievementDescription self;
		public AchievementDescription(UnityEngine.SocialPlatforms.Impl.AchievementDescription self)
		{ this.self = self; }
		public static implicit operator UnityEngine.SocialPlatforms.Impl.AchievementDescription(AchievementDescription value)
		{ return value.self; }
		/// <summary>
		/// Each conversion builds a new wrapper, so two wrappers of one object are different
		/// references.
		/// </summary>
		public static implicit operator AchievementDescription(UnityEngine.SocialPlatforms.Impl.AchievementDescription value)
		{ return new AchievementDescription(value); }
		
		public string id {
			get { return Dispatcher.Main.Dispatch( () => self.id ).Wait<string>(); }
			// The lambda captures value, so the caller's argument is what gets assigned when the
			// dispatched lambda runs.
			set { Dispatcher.Main.Dispatch( () => self.id = value ).Wait(); }
		}
		
		public string title {
			get { return Dispatcher.Main.Dispatch( () => self.title ).Wait<string>(); }
		}
		
		public Texture2D image {
			get { return Dispatcher.Main.Dispatch( () => self.image ).Wait<UnityEngine.Texture2D>(); }
		}
		
		public string achievedDescription {
			get { return Dispatcher.Main.Dispatch( () => self.achievedDescription ).Wait<string>(); }
		}
		
		public string unachievedDescription {
			get { return Dispatcher.Main.Dispatch( () => self.unachievedDescription ).Wait<string>(); }
		}
		
		public bool hidden {
			get { return Dispatcher.Main.Dispatch( () => self.hidden ).Wait<bool>(); }
		}
		
		public int points {
			get { return Dispatcher.Main.Dispatch( () => self.points ).Wait<int>(); }
		}
		
		
		
		public override string ToString() {
			return Dispatcher.Main.Dispatch( () => {
				return self.ToString();
			}).Wait<string>();
		}
		
		/// <summary>
		/// The image is captured by the lambda and handed unchanged to the wrapped SetImage.
		/// </summary>
		public void SetImage(UnityEngine.Texture2D image) {
			Dispatcher.Main.Dispatch( () => self.SetImage(image) ).Wait();
		}
	}
}
