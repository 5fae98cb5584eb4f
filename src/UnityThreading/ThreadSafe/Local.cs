/*
 * Wraps a UnityEngine.SocialPlatforms.Local for use from worker threads. Apart from the
 * constructor and the conversions, every member queues its engine call on Dispatcher.Main and
 * blocks in Wait until that call has run, then returns the engine's result where there is one.
 * Callbacks are handed to the engine unchanged, so they run on the main thread whenever the
 * platform calls them during the dispatched call.
 */
using System.Reflection.Emit;
using System;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace UnityThreading.ThreadSafe {	
	public class Local {
		protected UnityEngine.SocialPlatforms.Local self;
	
		public Local(UnityEngine.SocialPlatforms.Local self) {
			this.self = self;
		}
		
		public static implicit operator UnityEngine.SocialPlatforms.Local(Local value) {
			return value.self;
		}
		
		/// <summary>
		/// Every conversion in builds a new wrapper, so two wrappers of one platform are different
		/// references; unwrapping a null wrapper throws NullReferenceException.
		/// </summary>
		public static implicit operator Local(UnityEngine.SocialPlatforms.Local value) {
			return new Local(value);
		}
			/// <summary>
			/// Even the void members call Wait, so the caller resumes only after the engine call
			/// has finished. An exception thrown on the main thread comes back out of Wait, as
			/// DispatcherTests checks for a failing dispatch.
			/// </summary>
			public UnityEngine.SocialPlatforms.ILocalUser localUser { get { return Dispatcher.Main.Dispatch<UnityEngine.SocialPlatforms.ILocalUser>(() => self.localUser).Wait<UnityEngine.SocialPlatforms.ILocalUser>(); } }public void LoadUsers (string[] userIDs, System.Action<UnityEngine.SocialPlatforms.IUserProfile[]> callback) { Dispatcher.Main.Dispatch(() => { self.LoadUsers(userIDs, callback); }).Wait(); }public void ReportProgress (string id, double progress, System.Action<bool> callback) { Dispatcher.Main.Dispatch(() => { self.ReportProgress(id, progress, callback); }).Wait(); }public void LoadAchievementDescriptions (System.Action<UnityEngine.SocialPlatforms.IAchievementDescription[]> callback) { Dispatcher.Main.Dispatch(() => { self.LoadAchievementDescriptions(callback); }).Wait(); }public void LoadAchievements (System.Action<UnityEngine.SocialPlatforms.IAchievement[]> callback) { Dispatcher.Main.Dispatch(() => { self.LoadAchievements(callback); }).Wait(); }public void ReportScore (long score, string board, System.Action<bool> callback) { Dispatcher.Main.Dispatch(() => { self.ReportScore(score, board, callback); }).Wait(); }public void LoadScores (string leaderboardID, System.Action<UnityEngine.SocialPlatforms.IScore[]> callback) { Dispatcher.Main.Dispatch(() => { self.LoadScores(leaderboardID, callback); }).Wait(); }public void ShowAchievementsUI () { Dispatcher.Main.Dispatch(() => { self.ShowAchievementsUI(); }).Wait(); }public void ShowLeaderboardUI () { Dispatcher.Main.Dispatch(() => { self.ShowLeaderboardUI(); }).Wait(); }public UnityEngine.SocialPlatforms.ILeaderboard CreateLeaderboard() { var result = Dispatcher.Main.Dispatch<UnityEngine.SocialPlatforms.ILeaderboard>(() => { return self.CreateLeaderboard(); 
			}).Wait<UnityEngine.SocialPlatforms.ILeaderboard>(); return result; }public UnityEngine.SocialPlatforms.IAchievement CreateAchievement() { var result = Dispatcher.Main.Dispatch<UnityEngine.SocialPlatforms.IAchievement>(() => { return self.CreateAchievement(); 
			}).Wait<UnityEngine.SocialPlatforms.IAchievement>(); return result; }
	}
}
