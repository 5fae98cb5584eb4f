/*
 * Wraps a Unity Game Center platform object so its social-platform calls can be made from code
 * that is not on the main thread. Every member builds a lambda over the wrapped object or the
 * static Unity API, passes it to Dispatcher.Main.Dispatch, and calls Wait or Wait<T> on the result
 * before returning. Callers get back either nothing or the value the lambda produced. The two
 * implicit conversions let the wrapper and the Unity object stand in for each other, and the two
 * static members need no wrapped instance at all.
 */
using System;

using UnityEngine;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.GameCenter;

namespace UnityThreading.ThreadSafe {
	public class GameCenterPlatform {
		/// <summary>
		/// The wrapped platform; its members are only read inside dispatched lambdas. If it is
		/// null, each instance member's lambda throws NullReferenceException when it runs, because
		/// casting null to ISocialPlatform still gives null.
		/// </summary>
		protected UnityEngine.SocialPlatforms.GameCenter.GameCenterPlatform self;
		
		public static void ResetAllAchievements(Action<bool> callback) {
			Dispatcher.Main.Dispatch(() => UnityEngine.SocialPlatforms.GameCenter.GameCenterPlatform.ResetAllAchievements(callback)).Wait();
		}
		public static void ShowDefaultAchievementCompletionBanner(bool value) {
			Dispatcher.Main.Dispatch(() => UnityEngine.SocialPlatforms.GameCenter.GameCenterPlatform.ShowDefaultAchievementCompletionBanner(value)).Wait();
		}
		
		public GameCenterPlatform(UnityEngine.SocialPlatforms.GameCenter.GameCenterPlatform self) {
			this.self = self;
		}
		
		/// <summary>
		/// Unwrapping a null wrapper throws NullReferenceException, since value.self is read
		/// without a check.
		/// </summary>
		public static implicit operator UnityEngine.SocialPlatforms.GameCenter.GameCenterPlatform(GameCenterPlatform value) {
			return value.self;
		}
		
		/// <summary>
		/// Each conversion builds a new wrapper, so converting the same platform twice gives two
		/// distinct wrapper objects around one platform.
		/// </summary>
		public static implicit operator GameCenterPlatform(UnityEngine.SocialPlatforms.GameCenter.GameCenterPlatform value) {
			return new GameCenterPlatform(value);
		}

		//Property Access Methods	
		public ILocalUser localUser {
			get {
				// The local user comes back as the Unity object itself, not wrapped, so later
				// calls made on it do not go through the dispatcher.
				return Dispatcher.Main.Dispatch<UnityEngine.SocialPlatforms.ILocalUser>(() => ((UnityEngine.SocialPlatforms.ISocialPlatform)self).localUser).Wait<UnityEngine.SocialPlatforms.ILocalUser>();			
			}
		}
		
		//Method Calls
		public void LoadUsers(string[] userIDs, Action<IUserProfile[]> callback) {
			// The callback is captured by the lambda and handed to Unity unchanged; this wrapper
			// never invokes it itself.
			Dispatcher.Main.Dispatch(() => ((UnityEngine.SocialPlatforms.ISocialPlatform)self).LoadUsers(userIDs, callback)).Wait();
		}
		public void ReportProgress(string id, double progress, Action<bool> callback) {
			Dispatcher.Main.Dispatch(() => ((UnityEngine.SocialPlatforms.ISocialPlatform)self).ReportProgress(id, progress, callback)).Wait();
		}
		public void LoadAchievementDescriptions(Action<IAchievementDescription[]> callback) {
			Dispatcher.Main.Dispatch(() => ((UnityEngine.SocialPlatforms.ISocialPlatform)self).LoadAchievementDescriptions(callback)).Wait();
		}
		public void LoadAchievements(Action<IAchievement[]> callback) {
			Dispatcher.Main.Dispatch(() => ((UnityEngine.SocialPlatforms.ISocialPlatform)self).LoadAchievements(callback)).Wait();
		}
		public void ReportScore(long score, string board, Action<bool> callback) {
			Dispatcher.Main.Dispatch(() => ((UnityEngine.SocialPlatforms.ISocialPlatform)self).ReportScore(score, board, callback)).Wait();
		}
		public void LoadScores(string leaderboardID, Action<IScore[]> callback) {
			Dispatcher.Main.Dispatch(() => ((UnityEngine.SocialPlatforms.ISocialPlatform)self).LoadScores(leaderboardID, callback)).Wait();
		}
		public void ShowAchievementsUI() {
			Dispatcher.Main.Dispatch(() => ((UnityEngine.SocialPlatforms.ISocialPlatform)self).ShowAchievementsUI()).Wait();
		}
		public void ShowLeaderboardUI() {
			Dispatcher.Main.Dispatch(() => ((UnityEngine.SocialPlatforms.ISocialPlatform)self).ShowLeaderboardUI()).Wait();
		}
		public ILeaderboard CreateLeaderboard() {
			return Dispatcher.Main.Dispatch<UnityEngine.SocialPlatforms.ILeaderboard>(() => ((UnityEngine.SocialPlatforms.ISocialPlatform)self).CreateLeaderboard()).Wait<UnityEngine.SocialPlatforms.ILeaderboard>();
		}
		public IAchievement CreateAchievement() {
			return Dispatcher.Main.Dispatch<UnityEngine.SocialPlatforms.IAchievement>(() => ((UnityEngine.SocialPlatforms.ISocialPlatform)self).CreateAchievement()).Wait<UnityEngine.SocialPlatforms.IAchievement>();
		}
	}
}
