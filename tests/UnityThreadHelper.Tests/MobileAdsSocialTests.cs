/*
 * Drives wrappers for keyboard, location, device, ad and social types from a worker inside
 * MainThread.Run. Afterwards it checks both what the worker read back and the engine objects or
 * statics the worker should have changed. Static engine state such as iPhone.generation,
 * Social.Active and the keyboard statics is set before Run. The assembly attribute in
 * MainThread.cs runs tests one at a time, so no other test changes these statics mid-run. The
 * social tests drive the stub Local, whose ReportScore and LoadScores call back synchronously, so
 * the callbacks have fired before Run returns.
 */
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.Impl;
using Xunit;

namespace UnityThreading.Tests
{
	public class MobileAdsSocialTests
	{
		[Fact]
		public void AWorkerTypesIntoAKeyboardStartsTheLocationServiceAndReadsTheDeviceGeneration()
		{
			var engineLocation = new UnityEngine.LocationService();
			// Set on the engine before Run so the worker's read through ThreadSafe.iPhone can be
			// checked against it.
			UnityEngine.iPhone.generation = UnityEngine.iPhoneGeneration.iPhone3GS;
			ThreadSafe.TouchScreenKeyboard keyboard = null;
			string typed = null;
			// The starting values differ from the expected ones, Failed against Running and
			// Unknown against iPhone3GS, so the asserts fail unless the worker wrote them.
			var status = UnityEngine.LocationServiceStatus.Failed;
			var generation = UnityEngine.iPhoneGeneration.Unknown;
			MainThread.Run(() =>
			{
				keyboard = ThreadSafe.TouchScreenKeyboard.Open("");
				keyboard.text = "hello";
				typed = keyboard.text;
				ThreadSafe.LocationService location = engineLocation;
				location.Start();
				status = location.status;
				generation = ThreadSafe.iPhone.generation;
			});
			Assert.Equal("hello", typed);
			// Unwrapping with the cast checks the text on the engine keyboard itself, not just
			// what the wrapper read.
			Assert.Equal("hello", ((UnityEngine.TouchScreenKeyboard)keyboard).text);
			Assert.Equal(UnityEngine.LocationServiceStatus.Running, status);
			Assert.Equal(UnityEngine.LocationServiceStatus.Running, engineLocation.status);
			Assert.Equal(UnityEngine.iPhoneGeneration.iPhone3GS, generation);
		}

		[Fact]
		public void KeyboardsOpenedUnderEitherNameCarryTheirTextAndReadTheEnginesStatics()
		{
			UnityEngine.TouchScreenKeyboard.hideInput = true;
			UnityEngine.TouchScreenKeyboard.area = new UnityEngine.Rect { y = 300, height = 216 };
			ThreadSafe.iPhoneKeyboard old = null;
			string oldText = null, newText = null;
			bool hidden = false, hiddenOld = false;
			UnityEngine.Rect area = default, areaOld = default;
			MainThread.Run(() =>
			{
				// Opened under the older iPhoneKeyboard name; its first read is expected to give
				// the "draft" text it was opened with.
				old = ThreadSafe.iPhoneKeyboard.Open("draft", UnityEngine.iPhoneKeyboardType.Default, false, true, false, false, "name");
				oldText = old.text;
				old.text = "sent";
				newText = ThreadSafe.TouchScreenKeyboard.Open("note", UnityEngine.TouchScreenKeyboardType.Default, true, false, true).text;
				hidden = ThreadSafe.TouchScreenKeyboard.hideInput;
				hiddenOld = ThreadSafe.iPhoneKeyboard.hideInput;
				// Both names are expected to read the one engine area: y 300 through
				// TouchScreenKeyboard and height 216 through iPhoneKeyboard.
				area = ThreadSafe.TouchScreenKeyboard.area;
				areaOld = ThreadSafe.iPhoneKeyboard.area;
			});
			Assert.Equal("draft", oldText);
			Assert.Equal("sent", ((UnityEngine.iPhoneKeyboard)old).text);
			Assert.Equal("note", newText);
			Assert.True(hidden);
			Assert.True(hiddenOld);
			Assert.Equal(300, area.y);
			Assert.Equal(216, areaOld.height);
		}

		[Fact]
		public void LocationServiceStartAndStopReachTheEngineAndItsLastDataReadsBack()
		{
			var engineLocation = new UnityEngine.LocationService { lastData = new UnityEngine.LocationInfo { latitude = 48.85f, longitude = 2.35f } };
			// Each variable starts at the opposite status, so the two asserts show the worker
			// stored Running after Start and Stopped after Stop.
			var running = UnityEngine.LocationServiceStatus.Stopped;
			var stopped = UnityEngine.LocationServiceStatus.Running;
			UnityEngine.LocationInfo data = default;
			MainThread.Run(() =>
			{
				ThreadSafe.LocationService location = engineLocation;
				location.Start(5, 20);
				running = location.status;
				data = location.lastData;
				location.Stop();
				stopped = location.status;
			});
			// Start(5, 20) is expected to land as desiredAccuracyInMeters 5 and
			// updateDistanceInMeters 20 on the engine object.
			Assert.Equal(5, engineLocation.desiredAccuracyInMeters);
			Assert.Equal(20, engineLocation.updateDistanceInMeters);
			Assert.Equal(UnityEngine.LocationServiceStatus.Running, running);
			Assert.Equal(UnityEngine.LocationServiceStatus.Stopped, stopped);
			Assert.Equal(48.85f, data.latitude);
			Assert.Equal(2.35f, data.longitude);
		}

		[Fact]
		public void SleepTimeoutConstantsAreTheEngines()
		{
			int never = 0, system = 0;
			MainThread.Run(() =>
			{
				never = ThreadSafe.SleepTimeout.NeverSleep;
				system = ThreadSafe.SleepTimeout.SystemSetting;
			});
			// The wrapper constants are expected to match these engine values exactly.
			Assert.Equal(-1, never);
			Assert.Equal(-2, system);
		}

		[Fact]
		public void TheNoBackupFlagReachesTheDevice()
		{
			// Cleared first because it is static, so the assert shows that this run's
			// SetNoBackupFlag reached the engine.
			UnityEngine.iPhone.noBackupFlagPath = null;
			MainThread.Run(() => ThreadSafe.iPhone.SetNoBackupFlag("Documents/save.dat"));
			Assert.Equal("Documents/save.dat", UnityEngine.iPhone.noBackupFlagPath);
		}

		[Fact]
		public void AWorkerMovesAndShowsABannerAndGetsItsErrorAndPresentsAnInterstitial()
		{
			var engineError = new UnityEngine.ADError();
			var engineBanner = new UnityEngine.ADBannerView { error = engineError };
			var engineAd = new UnityEngine.ADInterstitialAd { loaded = true };
			var position = default(UnityEngine.Vector2);
			bool visible = false, presented = false;
			ThreadSafe.ADError error = null;
			MainThread.Run(() =>
			{
				ThreadSafe.ADBannerView banner = engineBanner;
				banner.position = new UnityEngine.Vector2(0, 50);
				banner.Show();
				position = banner.position;
				visible = banner.visible;
				error = banner.error;
				// The engine ad is marked loaded before Run, and Present through an inline wrapper
				// is expected to return true.
				presented = ((ThreadSafe.ADInterstitialAd)engineAd).Present();
			});
			Assert.Equal(50, position.y);
			Assert.Equal(50, engineBanner.position.y);
			Assert.True(visible);
			Assert.True(engineBanner.visible);
			// The error wrapper must unwrap to the same ADError the banner was given.
			Assert.Same(engineError, (UnityEngine.ADError)error);
			Assert.True(presented);
		}

		[Fact]
		public void AnInterstitialsLoadedAndItsErrorsCodeDescriptionAndReasonReadThroughTheWrappers()
		{
			var engineAd = new UnityEngine.ADInterstitialAd { loaded = true };
			engineAd.error = new UnityEngine.ADError { code = UnityEngine.ADErrorCode.InventoryUnavailable, description = "no ad", reason = "empty inventory" };
			bool loaded = false;
			var code = UnityEngine.ADErrorCode.Unknown;
			string description = null, reason = null;
			MainThread.Run(() =>
			{
				ThreadSafe.ADInterstitialAd ad = engineAd;
				loaded = ad.loaded;
				var error = ad.error;
				code = error.code;
				description = error.description;
				reason = error.reason;
			});
			Assert.True(loaded);
			Assert.Equal(UnityEngine.ADErrorCode.InventoryUnavailable, code);
			Assert.Equal("no ad", description);
			Assert.Equal("empty inventory", reason);
		}

		[Fact]
		public void AWorkerPicksThePlatformAndNamesItsLocalUser()
		{
			var engineUser = new LocalUser();
			var platform = new Local { localUser = engineUser };
			// Cleared so that the Same assert below proves the worker's assignment reached the
			// engine's static.
			UnityEngine.Social.Active = null;
			ILocalUser user = null;
			string name = null;
			MainThread.Run(() =>
			{
				ThreadSafe.Social.Active = platform;
				user = ThreadSafe.Social.localUser;
				// The ILocalUser is cast to the engine LocalUser first, then converts implicitly
				// into the wrapper.
				ThreadSafe.LocalUser local = (LocalUser)user;
				local.SetUserName("ada");
				name = local.userName;
			});
			Assert.Same(platform, UnityEngine.Social.Active);
			Assert.Same(engineUser, user);
			Assert.Equal("ada", name);
			Assert.Equal("ada", engineUser.userName);
		}

		[Fact]
		public void AuthenticateAnswersThroughItsCallbackFromTheStateSetOnTheLocalUser()
		{
			var engineUser = new LocalUser();
			bool authenticated = false, answered = false;
			MainThread.Run(() =>
			{
				ThreadSafe.LocalUser user = engineUser;
				user.SetAuthenticated(true);
				authenticated = user.authenticated;
				// The stub Authenticate calls back at once with the flag just set, so answered is
				// true before Run returns.
				user.Authenticate(success => answered = success);
			});
			Assert.True(authenticated);
			Assert.True(engineUser.authenticated);
			Assert.True(answered);
		}

		[Fact]
		public void AReportedScoreReachesThePlatformAndComesBackThroughLoadScores()
		{
			// A fresh Local starts with no scores. ReportScore adds 1200 under "daily" and answers
			// true, and LoadScores filters by "daily", so exactly one score comes back.
			UnityEngine.Social.Active = new Local();
			bool reported = false;
			IScore[] loaded = null;
			MainThread.Run(() =>
			{
				ThreadSafe.Social.ReportScore(1200, "daily", success => reported = success);
				ThreadSafe.Social.LoadScores("daily", scores => loaded = scores);
			});
			Assert.True(reported);
			Assert.Equal(1200, Assert.Single(loaded).value);
		}

		[Fact]
		public void CreateLeaderboardAndCreateAchievementHandBackWhatThePlatformMade()
		{
			UnityEngine.Social.Active = new Local();
			ILeaderboard leaderboard = null;
			IAchievement achievement = null;
			MainThread.Run(() =>
			{
				// The stub Local returns a new Leaderboard and a new Achievement, which the IsType
				// asserts expect.
				leaderboard = ThreadSafe.Social.CreateLeaderboard();
				achievement = ThreadSafe.Social.CreateAchievement();
			});
			Assert.IsType<Leaderboard>(leaderboard);
			Assert.IsType<Achievement>(achievement);
		}

		[Fact]
		public void GameCenterPlatformsMembersGoThroughItsSocialPlatformInterface()
		{
			var engineUser = new LocalUser();
			// The stub GameCenterPlatform keeps the user in an inner Local, so the read, the score
			// of 7 on "weekly" and its reload all go through that Local.
			var engineCenter = new UnityEngine.SocialPlatforms.GameCenter.GameCenterPlatform { localUser = engineUser };
			ILocalUser user = null;
			bool reported = false;
			IScore[] loaded = null;
			IAchievement achievement = null;
			MainThread.Run(() =>
			{
				ThreadSafe.GameCenterPlatform center = engineCenter;
				user = center.localUser;
				center.ReportScore(7, "weekly", success => reported = success);
				center.LoadScores("weekly", scores => loaded = scores);
				achievement = center.CreateAchievement();
			});
			Assert.Same(engineUser, user);
			Assert.True(reported);
			Assert.Equal("weekly", Assert.Single(loaded).leaderboardID);
			Assert.IsType<Achievement>(achievement);
		}

		[Fact]
		public void AUserProfilesAndAnAchievementDescriptionsFieldsReadBack()
		{
			var engineProfile = new UserProfile();
			// Title, points and hidden are set on the engine beforehand and only read through the
			// wrapper; id is written through it.
			var engineDescription = new AchievementDescription { title = "First steps", points = 10, hidden = true };
			var engineImage = new UnityEngine.Texture2D();
			string userId = null, title = null, id = null;
			bool friend = false, hidden = false;
			int points = 0;
			// Declared as wrappers; each conversion builds a new wrapper, so the asserts cast back
			// and compare engine textures.
			ThreadSafe.Texture2D profileImage = null, descriptionImage = null;
			MainThread.Run(() =>
			{
				ThreadSafe.UserProfile profile = engineProfile;
				profile.SetUserID("G:42");
				profile.SetIsFriend(true);
				profile.SetImage(engineImage);
				userId = profile.id;
				friend = profile.isFriend;
				profileImage = profile.image;
				ThreadSafe.AchievementDescription description = engineDescription;
				description.id = "first";
				description.SetImage(engineImage);
				id = description.id;
				title = description.title;
				points = description.points;
				hidden = description.hidden;
				descriptionImage = description.image;
			});
			Assert.Equal("G:42", userId);
			Assert.True(friend);
			Assert.Same(engineImage, (UnityEngine.Texture2D)profileImage);
			Assert.Equal("first", id);
			Assert.Equal("first", engineDescription.id);
			Assert.Equal("First steps", title);
			Assert.Equal(10, points);
			Assert.True(hidden);
			Assert.Same(engineImage, (UnityEngine.Texture2D)descriptionImage);
		}
	}
}
