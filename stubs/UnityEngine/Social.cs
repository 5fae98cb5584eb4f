// A plain stand-in for the Unity engine API, not the engine: social platform and Game Center.
using System;
using System.Collections.Generic;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.Impl;

namespace UnityEngine
{
	public static class Social
	{
		public static ISocialPlatform Active { get; set; } = new Local();

		public static ILocalUser localUser
		{
			get { return Active.localUser; }
		}

		public static void LoadUsers(string[] userIDs, Action<IUserProfile[]> callback)
		{
			Active.LoadUsers(userIDs, callback);
		}

		public static void ReportProgress(string achievementID, double progress, Action<bool> callback)
		{
			Active.ReportProgress(achievementID, progress, callback);
		}

		public static void LoadAchievementDescriptions(Action<IAchievementDescription[]> callback)
		{
			Active.LoadAchievementDescriptions(callback);
		}

		public static void LoadAchievements(Action<IAchievement[]> callback)
		{
			Active.LoadAchievements(callback);
		}

		public static void ReportScore(long score, string board, Action<bool> callback)
		{
			Active.ReportScore(score, board, callback);
		}

		public static void LoadScores(string leaderboardID, Action<IScore[]> callback)
		{
			Active.LoadScores(leaderboardID, callback);
		}

		public static ILeaderboard CreateLeaderboard()
		{
			return Active.CreateLeaderboard();
		}

		public static IAchievement CreateAchievement()
		{
			return Active.CreateAchievement();
		}

		public static void ShowAchievementsUI()
		{
			Active.ShowAchievementsUI();
		}

		public static void ShowLeaderboardUI()
		{
			Active.ShowLeaderboardUI();
		}
	}
}

namespace UnityEngine.SocialPlatforms
{
	/// <summary>
	/// Unity's IAchievement declares members such as id, percentCompleted and ReportProgress; this
	/// stub interface declares none.
	/// </summary>
	public interface IAchievement
	{
	}

	public interface IAchievementDescription
	{
	}

	public interface ILeaderboard
	{
	}

	/// <summary>
	/// Empty here, whereas Unity's ILocalUser declares Authenticate, friends, authenticated and
	/// underage.
	/// </summary>
	public interface ILocalUser
	{
	}

	public interface IScore
	{
		string leaderboardID { get; }
		long value { get; }
	}

	public interface ISocialPlatform
	{
		ILocalUser localUser { get; }
		void LoadUsers(string[] userIDs, Action<IUserProfile[]> callback);
		void ReportProgress(string achievementID, double progress, Action<bool> callback);
		void LoadAchievementDescriptions(Action<IAchievementDescription[]> callback);
		void LoadAchievements(Action<IAchievement[]> callback);
		void ReportScore(long score, string board, Action<bool> callback);
		void LoadScores(string leaderboardID, Action<IScore[]> callback);
		ILeaderboard CreateLeaderboard();
		IAchievement CreateAchievement();
		void ShowAchievementsUI();
		void ShowLeaderboardUI();
	}

	public interface IUserProfile
	{
	}

	public class Local : ISocialPlatform
	{
		private readonly List<IScore> scores = new List<IScore>();

		public SocialPlatforms.ILocalUser localUser { get; set; }

		public void LoadUsers(string[] userIDs, System.Action<SocialPlatforms.IUserProfile[]> callback)
		{
		}

		public void ReportProgress(string id, double progress, System.Action<bool> callback)
		{
		}

		public void LoadAchievementDescriptions(System.Action<SocialPlatforms.IAchievementDescription[]> callback)
		{
		}

		public void LoadAchievements(System.Action<SocialPlatforms.IAchievement[]> callback)
		{
		}

		public void ReportScore(long score, string board, System.Action<bool> callback)
		{
			scores.Add(new Score { leaderboardID = board, value = score });
			callback(true);
		}

		public void LoadScores(string leaderboardID, System.Action<SocialPlatforms.IScore[]> callback)
		{
			callback(scores.FindAll(score => score.leaderboardID == leaderboardID).ToArray());
		}

		public void ShowAchievementsUI()
		{
		}

		public void ShowLeaderboardUI()
		{
		}

		public SocialPlatforms.ILeaderboard CreateLeaderboard()
		{
			return new Leaderboard();
		}

		public SocialPlatforms.IAchievement CreateAchievement()
		{
			return new Achievement();
		}
	}

	/// <summary>
	/// Empty here, unlike Unity's UserState, which names values such as Online and Offline.
	/// </summary>
	public enum UserState
	{
	}
}

namespace UnityEngine.SocialPlatforms.GameCenter
{
	public class GameCenterPlatform : ISocialPlatform
	{
		// Game Center is not here: the platform answers as the local one does.
		private readonly Local local = new Local();

		public ILocalUser localUser
		{
			get { return local.localUser; }
			set { local.localUser = value; }
		}

		public void LoadUsers(string[] userIDs, Action<IUserProfile[]> callback)
		{
			local.LoadUsers(userIDs, callback);
		}

		public void ReportProgress(string id, double progress, Action<bool> callback)
		{
			local.ReportProgress(id, progress, callback);
		}

		public void LoadAchievementDescriptions(Action<IAchievementDescription[]> callback)
		{
			local.LoadAchievementDescriptions(callback);
		}

		public void LoadAchievements(Action<IAchievement[]> callback)
		{
			local.LoadAchievements(callback);
		}

		public void ReportScore(long score, string board, Action<bool> callback)
		{
			local.ReportScore(score, board, callback);
		}

		public void LoadScores(string leaderboardID, Action<IScore[]> callback)
		{
			local.LoadScores(leaderboardID, callback);
		}

		public ILeaderboard CreateLeaderboard()
		{
			return local.CreateLeaderboard();
		}

		public IAchievement CreateAchievement()
		{
			return local.CreateAchievement();
		}

		public void ShowAchievementsUI()
		{
			local.ShowAchievementsUI();
		}

		public void ShowLeaderboardUI()
		{
			local.ShowLeaderboardUI();
		}

		public static void ResetAllAchievements(Action<bool> callback)
		{
		}

		public static void ShowDefaultAchievementCompletionBanner(bool value)
		{
		}
	}
}

namespace UnityEngine.SocialPlatforms.Impl
{
	public class Achievement : IAchievement
	{
	}

	public class Leaderboard : ILeaderboard
	{
	}

	public class Score : IScore
	{
		public string leaderboardID { get; set; }
		public long value { get; set; }
	}

	/// <summary>
	/// Implements no IAchievementDescription here, unlike Unity's AchievementDescription.
	/// </summary>
	public class AchievementDescription
	{
		public string id { get; set; }
		public string title { get; set; }
		public Texture2D image { get; set; }
		public string achievedDescription { get; set; }
		public string unachievedDescription { get; set; }
		public bool hidden { get; set; }
		public int points { get; set; }

		public void SetImage(Texture2D image)
		{
			this.image = image;
		}
	}

	public class LocalUser : UserProfile, ILocalUser
	{
		public IUserProfile[] friends { get; set; }
		public bool authenticated { get; set; }
		public bool underage { get; set; }

		public void Authenticate(Action<bool> callback)
		{
			// Answers at once with the stored flag; Unity's LocalUser.Authenticate hands the
			// request to the active social platform instead.
			callback(authenticated);
		}

		public void LoadFriends(Action<bool> callback)
		{
		}

		public void SetFriends(IUserProfile[] friends)
		{
			this.friends = friends;
		}

		public void SetAuthenticated(bool value)
		{
			authenticated = value;
		}

		public void SetUnderage(bool value)
		{
			underage = value;
		}
	}

	/// <summary>
	/// Unity's UserProfile implements IUserProfile and has read-only properties beside its Set
	/// methods; this one implements no interface and its properties are settable directly.
	/// </summary>
	public class UserProfile
	{
		public string userName { get; set; }
		public string id { get; set; }
		public bool isFriend { get; set; }
		public SocialPlatforms.UserState state { get; set; }
		public Texture2D image { get; set; }

		public void SetUserName(string name)
		{
			userName = name;
		}

		public void SetUserID(string id)
		{
			this.id = id;
		}

		public void SetImage(Texture2D image)
		{
			this.image = image;
		}

		public void SetIsFriend(bool value)
		{
			isFriend = value;
		}

		public void SetState(SocialPlatforms.UserState state)
		{
			this.state = state;
		}
	}
}
