using UnityEngine;
using UnityThreading;
using UnityThreading.Tasks;
using Debug = UnityEngine.Debug;

namespace UnityThreading.ThreadSafe {
	/// <summary>
	/// iPhone keyboard support.
	/// 
	/// Thread safe version of iPhoneKeyboard.
	/// </summary>
	public class iPhoneKeyboard {

		protected global::UnityEngine.iPhoneKeyboard self;

		public static UnityThreading.ThreadSafe.iPhoneKeyboard Open(string text, global::UnityEngine.iPhoneKeyboardType keyboardType, bool autocorrection, bool multiline, bool secure, bool alert) {
			global::UnityEngine.iPhoneKeyboard obj = (global::UnityEngine.iPhoneKeyboard)((TaskBase)Dispatcher.Main.Dispatch(() => {
				return global::UnityEngine.iPhoneKeyboard.Open(text, keyboardType, autocorrection, multiline, secure, alert);
			})).Wait<global::UnityEngine.iPhoneKeyboard>();
			return (UnityThreading.ThreadSafe.iPhoneKeyboard)obj;
		}
		
		public static UnityThreading.ThreadSafe.iPhoneKeyboard Open(string text, global::UnityEngine.iPhoneKeyboardType keyboardType, bool autocorrection, bool multiline, bool secure) {
			global::UnityEngine.iPhoneKeyboard obj = (global::UnityEngine.iPhoneKeyboard)((TaskBase)Dispatcher.Main.Dispatch(() => {
				return global::UnityEngine.iPhoneKeyboard.Open(text, keyboardType, autocorrection, multiline, secure);
			})).Wait<global::UnityEngine.iPhoneKeyboard>();
			return (UnityThreading.ThreadSafe.iPhoneKeyboard)obj;
		}
		
		public static UnityThreading.ThreadSafe.iPhoneKeyboard Open(string text, global::UnityEngine.iPhoneKeyboardType keyboardType, bool autocorrection, bool multiline) {
			global::UnityEngine.iPhoneKeyboard obj = (global::UnityEngine.iPhoneKeyboard)((TaskBase)Dispatcher.Main.Dispatch(() => {
				return global::UnityEngine.iPhoneKeyboard.Open(text, keyboardType, autocorrection, multiline);
			})).Wait<global::UnityEngine.iPhoneKeyboard>();
			return (UnityThreading.ThreadSafe.iPhoneKeyboard)obj;
		}
		
		public static UnityThreading.ThreadSafe.iPhoneKeyboard Open(string text, global::UnityEngine.iPhoneKeyboardType keyboardType, bool autocorrection) {
			global::UnityEngine.iPhoneKeyboard obj = (global::UnityEngine.iPhoneKeyboard)((TaskBase)Dispatcher.Main.Dispatch(() => {
				return global::UnityEngine.iPhoneKeyboard.Open(text, keyboardType, autocorrection);
			})).Wait<global::UnityEngine.iPhoneKeyboard>();
			return (UnityThreading.ThreadSafe.iPhoneKeyboard)obj;
		}
		
		public static UnityThreading.ThreadSafe.iPhoneKeyboard Open(string text, global::UnityEngine.iPhoneKeyboardType keyboardType) {
			global::UnityEngine.iPhoneKeyboard obj = (global::UnityEngine.iPhoneKeyboard)((TaskBase)Dispatcher.Main.Dispatch(() => {
				return global::UnityEngine.iPhoneKeyboard.Open(text, keyboardType);
			})).Wait<global::UnityEngine.iPhoneKeyboard>();
			return (UnityThreading.ThreadSafe.iPhoneKeyboard)obj;
		}
		
		public static UnityThreading.ThreadSafe.iPhoneKeyboard Open(string text) {
			global::UnityEngine.iPhoneKeyboard obj = (global::UnityEngine.iPhoneKeyboard)((TaskBase)Dispatcher.Main.Dispatch(() => {
				return global::UnityEngine.iPhoneKeyboard.Open(text);
			})).Wait<global::UnityEngine.iPhoneKeyboard>();
			return (UnityThreading.ThreadSafe.iPhoneKeyboard)obj;
		}
		
		public static UnityThreading.ThreadSafe.iPhoneKeyboard Open(string text, global::UnityEngine.iPhoneKeyboardType keyboardType, bool autocorrection, bool multiline, bool secure, bool alert, string textPlaceholder) {
			global::UnityEngine.iPhoneKeyboard obj = (global::UnityEngine.iPhoneKeyboard)((TaskBase)Dispatcher.Main.Dispatch(() => {
				return global::UnityEngine.iPhoneKeyboard.Open(text, keyboardType, autocorrection, multiline, secure, alert, textPlaceholder);
			})).Wait<global::UnityEngine.iPhoneKeyboard>();
			return (UnityThreading.ThreadSafe.iPhoneKeyboard)obj;
		}

		public iPhoneKeyboard(global::UnityEngine.iPhoneKeyboard self) {
			this.self = self;
		}
		
		public static implicit operator global::UnityEngine.iPhoneKeyboard(UnityThreading.ThreadSafe.iPhoneKeyboard value) {
			return value.self;
		}
		
		public static implicit operator UnityThreading.ThreadSafe.iPhoneKeyboard(global::UnityEngine.iPhoneKeyboard value) {
			return new UnityThreading.ThreadSafe.iPhoneKeyboard(value);
		}

		public string text {
			get {
				return (string)((TaskBase)Dispatcher.Main.Dispatch(() => {
					return self.text;
				})).Wait<string>();
			}
			set {
				((TaskBase)Dispatcher.Main.Dispatch(() => {
					return self.text = value;
				})).Wait();
			}
		}
	
		public static bool hideInput {
			get {
				return (bool)((TaskBase)Dispatcher.Main.Dispatch(() => {
					return global::UnityEngine.iPhoneKeyboard.hideInput;
				})).Wait<bool>();
			}
			set {
				((TaskBase)Dispatcher.Main.Dispatch(() => {
					var tmpValue = value;
					global::UnityEngine.iPhoneKeyboard.hideInput = tmpValue;
					return tmpValue;
				})).Wait();
			}
		}
	
		public bool active {
			get {
				return (bool)((TaskBase)Dispatcher.Main.Dispatch(() => {
					return self.active;
				})).Wait<bool>();
			}
			set {
				((TaskBase)Dispatcher.Main.Dispatch(() => {
					return self.active = value;
				})).Wait();
			}
		}
	
		public bool done {
			get {
				return (bool)((TaskBase)Dispatcher.Main.Dispatch(() => {
					return self.done;
				})).Wait<bool>();
			}
		}
	
		public static bool autorotateToPortrait {
			get {
				return (bool)((TaskBase)Dispatcher.Main.Dispatch(() => {
					return global::UnityEngine.iPhoneKeyboard.autorotateToPortrait;
				})).Wait<bool>();
			}
			set {
				((TaskBase)Dispatcher.Main.Dispatch(() => {
					var tmpValue = value;
					global::UnityEngine.iPhoneKeyboard.autorotateToPortrait = tmpValue;
					return tmpValue;
				})).Wait();
			}
		}
	
		public static bool autorotateToPortraitUpsideDown {
			get {
				return (bool)((TaskBase)Dispatcher.Main.Dispatch(() => {
					return global::UnityEngine.iPhoneKeyboard.autorotateToPortraitUpsideDown;
				})).Wait<bool>();
			}
			set {
				((TaskBase)Dispatcher.Main.Dispatch(() => {
					var tmpValue = value;
					global::UnityEngine.iPhoneKeyboard.autorotateToPortraitUpsideDown = tmpValue;
					return tmpValue;
				})).Wait();
			}
		}
	
		public static bool autorotateToLandscapeLeft {
			get {
				return (bool)((TaskBase)Dispatcher.Main.Dispatch(() => {
					return global::UnityEngine.iPhoneKeyboard.autorotateToLandscapeLeft;
				})).Wait<bool>();
			}
			set {
				((TaskBase)Dispatcher.Main.Dispatch(() => {
					var tmpValue = value;
					global::UnityEngine.iPhoneKeyboard.autorotateToLandscapeLeft = tmpValue;
					return tmpValue;
				})).Wait();
			}
		}
	
		public static bool autorotateToLandscapeRight {
			get {
				return (bool)((TaskBase)Dispatcher.Main.Dispatch(() => {
					return global::UnityEngine.iPhoneKeyboard.autorotateToLandscapeRight;
				})).Wait<bool>();
			}
			set {
				((TaskBase)Dispatcher.Main.Dispatch(() => {
					var tmpValue = value;
					global::UnityEngine.iPhoneKeyboard.autorotateToLandscapeRight = tmpValue;
					return tmpValue;
				})).Wait();
			}
		}
	
		public static global::UnityEngine.Rect area {
			get {
				return (global::UnityEngine.Rect)((TaskBase)Dispatcher.Main.Dispatch(() => {
					return global::UnityEngine.iPhoneKeyboard.area;
				})).Wait<global::UnityEngine.Rect>();
			}
		}
		
		public static bool visible {
			get {
				return (bool)((TaskBase)Dispatcher.Main.Dispatch(() => {
					return global::UnityEngine.iPhoneKeyboard.visible;
				})).Wait<bool>();
			}
		}
	}
}
