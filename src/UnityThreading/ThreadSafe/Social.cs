/*
 * Exposes UnityEngine.Social's static calls to any thread: each method and property runs the Unity
 * call inside a lambda dispatched to Dispatcher.Main and waits on it, keeping no state of its own.
 * Methods with callbacks hand the callback on unchanged; waiting covers only issuing the request,
 * and when the callback fires is up to UnityEngine.Social.
 */
using System;
using System.Runtime.CompilerServices;

using UnityEngine;
using UnityEngine.SocialPlatforms;

using UnityThreading;

namespace UnityThreading.ThreadSafe
{
	public class Social
	{
		// Functions
		public static void LoadUsers (string[] userIDs, Action<IUserProfile[]> callback)
		{
			Dispatcher.Main.Dispatch(() =>
			{
				UnityEngine.Social.LoadUsers(userIDs, callback);
			}).Wait();
		}
		public static void ReportProgress (string achievementID, double progress, Action<bool> callback)
		{
			Dispatcher.Main.Dispatch(() =>
			{
				UnityEngine.Social.ReportProgress(achievementID, progress, callback);
			}).Wait();
		}
		public static void LoadAchievementDescriptions (Action<IAchievementDescription[]> callback)
		{
			Dispatcher.Main.Dispatch(() =>
			{
				UnityEngine.Social.LoadAchievementDescriptions(callback);
			}).Wait();
		}
		public static void LoadAchievements (Action<IAchievement[]> callback)
		{
			Dispatcher.Main.Dispatch(() =>
			{
				UnityEngine.Social.LoadAchievements(callback);
			}).Wait();
		}
		public static void ReportScore (long score, string board, Action<bool> callback)
		{
			Dispatcher.Main.Dispatch(() =>
			{
				UnityEngine.Social.ReportScore(score, board, callback);
			}).Wait();
		}
		public static void LoadScores (string leaderboardID, Action<IScore[]> callback)
		{
			Dispatcher.Main.Dispatch(() =>
			{
				UnityEngine.Social.LoadScores(leaderboardID, callback);
			}).Wait();
		}
		public static ILeaderboard CreateLeaderboard ()
		{
			// The explicit Dispatch<ILeaderboard> fixes the lambda's result type; the returned
			// object is Unity's own, and calls on its members are not dispatched.
			var result = Dispatcher.Main.Dispatch<ILeaderboard>(() =>
			{
				
				return UnityEngine.Social.CreateLeaderboard();
			}).Wait<ILeaderboard>();
			
			return result;
		}
		public static IAchievement CreateAchievement ()
		{
			var result = Dispatcher.Main.Dispatch<IAchievement>(() =>
			{
				
				return UnityEngine.Social.CreateAchievement();
			}).Wait<IAchievement>();
			
			return result;
		}
		public static void ShowAchievementsUI ()
		{
			Dispatcher.Main.Dispatch(() =>
			{
				UnityEngine.Social.ShowAchievementsUI();
			}).Wait();
		}
		public static void ShowLeaderboardUI ()
		{
			Dispatcher.Main.Dispatch(() =>
			{
				UnityEngine.Social.ShowLeaderboardUI();
			}).Wait();
		}


		// Properties
		public static ISocialPlatform Active
		{
			get
			{
				return Dispatcher.Main.Dispatch(() =>
				{
					return UnityEngine.Social.Active;
				}).Wait<ISocialPlatform>();
			}
			set
			{
				// The assigned platform is returned from the lambda, so this lambda is a function
				// like the getter's; the untyped Wait discards the value, and the static Active
				// changes for every caller.
				Dispatcher.Main.Dispatch(() =>
				{
					var result = value;
					UnityEngine.Social.Active = result;
					return result;
				}).Wait();
			}
		}

		public static ILocalUser localUser
		{
			get
			{
				// Returns Unity's local user object as it is; authentication and other calls on it
				// run on whichever thread makes them.
				return Dispatcher.Main.Dispatch(() =>
				{
					return UnityEngine.Social.localUser;
				}).Wait<ILocalUser>();
			}
		}
	}
}
