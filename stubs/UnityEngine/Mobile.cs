// A plain stand-in for the Unity engine API, not the engine: mobile device, keyboards, location and sleep timeout.

namespace UnityEngine
{
	public struct LocationInfo
	{
		public float latitude, longitude;
	}

	public class LocationService
	{
		public bool isEnabledByUser { get; set; }
		public LocationServiceStatus status { get; set; }
		public LocationInfo lastData { get; set; }
		public float desiredAccuracyInMeters { get; set; }
		public float updateDistanceInMeters { get; set; }

		public void Start(float desiredAccuracyInMeters, float updateDistanceInMeters)
		{
			this.desiredAccuracyInMeters = desiredAccuracyInMeters;
			this.updateDistanceInMeters = updateDistanceInMeters;
			// Reports Running at once and leaves lastData as it was set; Unity passes through an
			// initializing state and fills lastData from the device.
			status = LocationServiceStatus.Running;
		}

		public void Start(float desiredAccuracyInMeters)
		{
			Start(desiredAccuracyInMeters, 10f);
		}

		public void Start()
		{
			Start(10f);
		}

		public void Stop()
		{
			status = LocationServiceStatus.Stopped;
		}
	}

	public enum LocationServiceStatus
	{
		Stopped, Running, Failed
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
		public const int SystemSetting = -2;
	}

	public class TouchScreenKeyboard
	{
		public string text { get; set; }
		public static bool hideInput { get; set; }
		public bool active { get; set; }
		public bool done { get; set; }
		public static bool autorotateToPortrait { get; set; }
		public static bool autorotateToPortraitUpsideDown { get; set; }
		public static bool autorotateToLandscapeLeft { get; set; }
		public static bool autorotateToLandscapeRight { get; set; }
		public static Rect area { get; set; }
		public static bool visible { get; set; }

		public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType keyboardType, bool autocorrection, bool multiline, bool secure, bool alert)
		{
			return Open(text, keyboardType, autocorrection, multiline, secure, alert, "");
		}

		public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType keyboardType, bool autocorrection, bool multiline, bool secure)
		{
			return Open(text, keyboardType, autocorrection, multiline, secure, false);
		}

		public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType keyboardType, bool autocorrection, bool multiline)
		{
			return Open(text, keyboardType, autocorrection, multiline, false);
		}

		public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType keyboardType, bool autocorrection)
		{
			return Open(text, keyboardType, autocorrection, false);
		}

		public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType keyboardType)
		{
			return Open(text, keyboardType, true);
		}

		public static TouchScreenKeyboard Open(string text)
		{
			return Open(text, TouchScreenKeyboardType.Default);
		}

		public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType keyboardType, bool autocorrection, bool multiline, bool secure, bool alert, string textPlaceholder)
		{
			// Only keeps the text: the type and flags are ignored and active stays false, while
			// Unity opens the keyboard and reports it active.
			return new TouchScreenKeyboard { text = text };
		}
	}

	public enum TouchScreenKeyboardType
	{
		Default
	}

	public static class iPhone
	{
		public static iPhoneGeneration generation { get; set; }
		public static string noBackupFlagPath { get; set; }

		public static void SetNoBackupFlag(string path)
		{
			noBackupFlagPath = path;
		}

		/// <summary>
		/// Leaves noBackupFlagPath unchanged here; Unity clears the flag on the file.
		/// </summary>
		public static void ResetNoBackupFlag(string path)
		{
		}
	}

	public enum iPhoneGeneration
	{
		Unknown, iPhone3GS
	}

	// the older name of TouchScreenKeyboard: the same keyboard and statics
	public class iPhoneKeyboard : TouchScreenKeyboard
	{
		public static iPhoneKeyboard Open(string text, iPhoneKeyboardType keyboardType, bool autocorrection, bool multiline, bool secure, bool alert)
		{
			return Open(text, keyboardType, autocorrection, multiline, secure, alert, "");
		}

		public static iPhoneKeyboard Open(string text, iPhoneKeyboardType keyboardType, bool autocorrection, bool multiline, bool secure)
		{
			return Open(text, keyboardType, autocorrection, multiline, secure, false);
		}

		public static iPhoneKeyboard Open(string text, iPhoneKeyboardType keyboardType, bool autocorrection, bool multiline)
		{
			return Open(text, keyboardType, autocorrection, multiline, false);
		}

		public static iPhoneKeyboard Open(string text, iPhoneKeyboardType keyboardType, bool autocorrection)
		{
			return Open(text, keyboardType, autocorrection, false);
		}

		public static iPhoneKeyboard Open(string text, iPhoneKeyboardType keyboardType)
		{
			return Open(text, keyboardType, true);
		}

		public static new iPhoneKeyboard Open(string text)
		{
			return Open(text, iPhoneKeyboardType.Default);
		}

		public static iPhoneKeyboard Open(string text, iPhoneKeyboardType keyboardType, bool autocorrection, bool multiline, bool secure, bool alert, string textPlaceholder)
		{
			return new iPhoneKeyboard { text = text };
		}
	}

	public enum iPhoneKeyboardType
	{
		Default
	}
}
