// A plain stand-in for the Unity engine API, not the engine: mobile device, keyboards, location and sleep timeout.

namespace UnityEngine
{
	public struct LocationInfo
	{
	}

	public class LocationService
	{
		public bool isEnabledByUser { get; set; }
		public LocationServiceStatus status { get; set; }
		public LocationInfo lastData { get; set; }

		public void Start(float desiredAccuracyInMeters, float updateDistanceInMeters)
		{
		}

		public void Start(float desiredAccuracyInMeters)
		{
		}

		public void Start()
		{
		}

		public void Stop()
		{
		}
	}

	public enum LocationServiceStatus
	{
	}

	public static class SleepTimeout
	{
		public static int NeverSleep { get; set; }
		public static int SystemSetting { get; set; }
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
			return default;
		}

		public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType keyboardType, bool autocorrection, bool multiline, bool secure)
		{
			return default;
		}

		public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType keyboardType, bool autocorrection, bool multiline)
		{
			return default;
		}

		public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType keyboardType, bool autocorrection)
		{
			return default;
		}

		public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType keyboardType)
		{
			return default;
		}

		public static TouchScreenKeyboard Open(string text)
		{
			return default;
		}

		public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType keyboardType, bool autocorrection, bool multiline, bool secure, bool alert, string textPlaceholder)
		{
			return default;
		}
	}

	public enum TouchScreenKeyboardType
	{
	}

	public static class iPhone
	{
		public static iPhoneGeneration generation { get; set; }

		public static void SetNoBackupFlag(string path)
		{
		}

		public static void ResetNoBackupFlag(string path)
		{
		}
	}

	public enum iPhoneGeneration
	{
	}

	public class iPhoneKeyboard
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

		public static iPhoneKeyboard Open(string text, iPhoneKeyboardType keyboardType, bool autocorrection, bool multiline, bool secure, bool alert)
		{
			return default;
		}

		public static iPhoneKeyboard Open(string text, iPhoneKeyboardType keyboardType, bool autocorrection, bool multiline, bool secure)
		{
			return default;
		}

		public static iPhoneKeyboard Open(string text, iPhoneKeyboardType keyboardType, bool autocorrection, bool multiline)
		{
			return default;
		}

		public static iPhoneKeyboard Open(string text, iPhoneKeyboardType keyboardType, bool autocorrection)
		{
			return default;
		}

		public static iPhoneKeyboard Open(string text, iPhoneKeyboardType keyboardType)
		{
			return default;
		}

		public static iPhoneKeyboard Open(string text)
		{
			return default;
		}

		public static iPhoneKeyboard Open(string text, iPhoneKeyboardType keyboardType, bool autocorrection, bool multiline, bool secure, bool alert, string textPlaceholder)
		{
			return default;
		}
	}

	public enum iPhoneKeyboardType
	{
	}
}
