// A plain stand-in for the Unity engine API, not the engine: social platform and Game Center.
using System;
using UnityEngine.SocialPlatforms;

namespace UnityEngine
{
	public static class Social
	{
		public static ISocialPlatform Active { get; set; }
		public static ILocalUser localUser { get; set; }

		public static void LoadUsers(string[] userIDs, Action<IUserProfile[]> callback)
		{
		}

		public static void ReportProgress(string achievementID, double progress, Action<bool> callback)
		{
		}

		public static void LoadAchievementDescriptions(Action<IAchievementDescription[]> callback)
		{
		}

		public static void LoadAchievements(Action<IAchievement[]> callback)
		{
		}

		public static void ReportScore(long score, string board, Action<bool> callback)
		{
		}

		public static void LoadScores(string leaderboardID, Action<IScore[]> callback)
		{
		}

		public static ILeaderboard CreateLeaderboard()
		{
			return default;
		}

		public static IAchievement CreateAchievement()
		{
			return default;
		}

		public static void ShowAchievementsUI()
		{
		}

		public static void ShowLeaderboardUI()
		{
		}
	}
}

namespace UnityEngine.SocialPlatforms
{
	public interface IAchievement
	{
	}

	public interface IAchievementDescription
	{
	}

	public interface ILeaderboard
	{
	}

	public interface ILocalUser
	{
	}

	public interface IScore
	{
	}

	public interface ISocialPlatform
	{
	}

	public interface IUserProfile
	{
	}

	public class Local
	{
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
		}

		public void LoadScores(string leaderboardID, System.Action<SocialPlatforms.IScore[]> callback)
		{
		}

		public void ShowAchievementsUI()
		{
		}

		public void ShowLeaderboardUI()
		{
		}

		public SocialPlatforms.ILeaderboard CreateLeaderboard()
		{
			return default;
		}

		public SocialPlatforms.IAchievement CreateAchievement()
		{
			return default;
		}
	}

	public enum UserState
	{
	}
}

namespace UnityEngine.SocialPlatforms.GameCenter
{
	public class GameCenterPlatform : Local
	{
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
		}
	}

	public class LocalUser
	{
		public IUserProfile[] friends { get; set; }
		public bool authenticated { get; set; }
		public bool underage { get; set; }
		public string userName { get; set; }
		public string id { get; set; }
		public bool isFriend { get; set; }
		public UserState state { get; set; }
		public Texture2D image { get; set; }

		public void Authenticate(Action<bool> callback)
		{
		}

		public void LoadFriends(Action<bool> callback)
		{
		}

		public void SetFriends(IUserProfile[] friends)
		{
		}

		public void SetAuthenticated(bool value)
		{
		}

		public void SetUnderage(bool value)
		{
		}

		public void SetUserName(string name)
		{
		}

		public void SetUserID(string id)
		{
		}

		public void SetImage(Texture2D image)
		{
		}

		public void SetIsFriend(bool value)
		{
		}

		public void SetState(UserState state)
		{
		}
	}

	public class UserProfile
	{
		public string userName { get; set; }
		public string id { get; set; }
		public bool isFriend { get; set; }
		public SocialPlatforms.UserState state { get; set; }
		public Texture2D image { get; set; }

		public void SetUserName(string name)
		{
		}

		public void SetUserID(string id)
		{
		}

		public void SetImage(Texture2D image)
		{
		}

		public void SetIsFriend(bool value)
		{
		}

		public void SetState(SocialPlatforms.UserState state)
		{
		}
	}
}
