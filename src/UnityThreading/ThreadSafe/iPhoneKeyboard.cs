/*
 * Mirrors the UnityEngine.iPhoneKeyboard API by sending every call and property access to
 * Dispatcher.Main.Dispatch as a lambda. Getters collect the outcome through a typed Wait and
 * setters through an untyped one. Instance members read or write the keyboard held in self, while
 * static members act on the UnityEngine class directly and never touch self. The Open overloads
 * get a UnityEngine keyboard back from Wait, and the implicit conversion below turns it into a
 * fresh wrapper; that wrapper is what callers then use to query text, active and done.
 */
using UnityEngine;
using UnityThreading;
using Debug = UnityEngine.Debug;

namespace UnityThreading.ThreadSafe {
	/// <summary>
	/// iPhone keyboard support.
	/// 
	/// Thread safe version of iPhoneKeyboard.
	/// </summary>
	public class iPhoneKeyboard {

		/// <summary>
		/// The wrapped keyboard read by every instance property; it is set only by the constructor,
		/// and it is protected so that subclasses can reach it.
		/// </summary>
		protected global::UnityEngine.iPhoneKeyboard self;

		/// <summary>
		/// The lambda captures the arguments and forwards them unchanged. The implicit operator
		/// declared below converts the UnityEngine.iPhoneKeyboard returned by Wait into the
		/// wrapper, so each call yields a new wrapper.
		/// </summary>
		public static UnityThreading.ThreadSafe.iPhoneKeyboard Open(string text, global::UnityEngine.iPhoneKeyboardType keyboardType, bool autocorrection, bool multiline, bool secure, bool alert) {
			return Dispatcher.Main.Dispatch(() => {
				return global::UnityEngine.iPhoneKeyboard.Open(text, keyboardType, autocorrection, multiline, secure, alert);
			}).Wait<global::UnityEngine.iPhoneKeyboard>();
		}
		
		public static UnityThreading.ThreadSafe.iPhoneKeyboard Open(string text, global::UnityEngine.iPhoneKeyboardType keyboardType, bool autocorrection, bool multiline, bool secure) {
			return Dispatcher.Main.Dispatch(() => {
				return global::UnityEngine.iPhoneKeyboard.Open(text, keyboardType, autocorrection, multiline, secure);
			}).Wait<global::UnityEngine.iPhoneKeyboard>();
		}
		
		public static UnityThreading.ThreadSafe.iPhoneKeyboard Open(string text, global::UnityEngine.iPhoneKeyboardType keyboardType, bool autocorrection, bool multiline) {
			return Dispatcher.Main.Dispatch(() => {
				return global::UnityEngine.iPhoneKeyboard.Open(text, keyboardType, autocorrection, multiline);
			}).Wait<global::UnityEngine.iPhoneKeyboard>();
		}
		
		public static UnityThreading.ThreadSafe.iPhoneKeyboard Open(string text, global::UnityEngine.iPhoneKeyboardType keyboardType, bool autocorrection) {
			return Dispatcher.Main.Dispatch(() => {
				return global::UnityEngine.iPhoneKeyboard.Open(text, keyboardType, autocorrection);
			}).Wait<global::UnityEngine.iPhoneKeyboard>();
		}
		
		public static UnityThreading.ThreadSafe.iPhoneKeyboard Open(string text, global::UnityEngine.iPhoneKeyboardType keyboardType) {
			return Dispatcher.Main.Dispatch(() => {
				return global::UnityEngine.iPhoneKeyboard.Open(text, keyboardType);
			}).Wait<global::UnityEngine.iPhoneKeyboard>();
		}
		
		/// <summary>
		/// Shorter overloads leave the omitted settings to the matching
		/// UnityEngine.iPhoneKeyboard.Open overload rather than supplying defaults here.
		/// </summary>
		public static UnityThreading.ThreadSafe.iPhoneKeyboard Open(string text) {
			return Dispatcher.Main.Dispatch(() => {
				return global::UnityEngine.iPhoneKeyboard.Open(text);
			}).Wait<global::UnityEngine.iPhoneKeyboard>();
		}
		
		/// <summary>
		/// The only overload taking textPlaceholder; it follows the same dispatch-and-convert path
		/// as the other overloads.
		/// </summary>
		public static UnityThreading.ThreadSafe.iPhoneKeyboard Open(string text, global::UnityEngine.iPhoneKeyboardType keyboardType, bool autocorrection, bool multiline, bool secure, bool alert, string textPlaceholder) {
			return Dispatcher.Main.Dispatch(() => {
				return global::UnityEngine.iPhoneKeyboard.Open(text, keyboardType, autocorrection, multiline, secure, alert, textPlaceholder);
			}).Wait<global::UnityEngine.iPhoneKeyboard>();
		}

		/// <summary>
		/// No null check is made, so a null keyboard is stored as is, and the instance properties
		/// then dereference null inside the dispatched lambda.
		/// </summary>
		public iPhoneKeyboard(global::UnityEngine.iPhoneKeyboard self) {
			this.self = self;
		}
		
		/// <summary>
		/// Unwraps to the held keyboard; a null wrapper throws NullReferenceException here.
		/// </summary>
		public static implicit operator global::UnityEngine.iPhoneKeyboard(UnityThreading.ThreadSafe.iPhoneKeyboard value) {
			return value.self;
		}
		
		public static implicit operator UnityThreading.ThreadSafe.iPhoneKeyboard(global::UnityEngine.iPhoneKeyboard value) {
			return new UnityThreading.ThreadSafe.iPhoneKeyboard(value);
		}

		public string text {
			get {
				return Dispatcher.Main.Dispatch(() => {
					return self.text;
				}).Wait<string>();
			}
			// The lambda returns the result of the assignment, which the setter discards by
			// calling Wait without a type argument.
			set {
				Dispatcher.Main.Dispatch(() => {
					return self.text = value;
				}).Wait();
			}
		}
	
		public static bool hideInput {
			get {
				return Dispatcher.Main.Dispatch(() => {
					return global::UnityEngine.iPhoneKeyboard.hideInput;
				}).Wait<bool>();
			}
			// The static setters assign first and then return value, which gives the lambda a
			// result just as the instance setters have.
			set {
				Dispatcher.Main.Dispatch(() => {
					global::UnityEngine.iPhoneKeyboard.hideInput = value;
					return value;
				}).Wait();
			}
		}
	
		public bool active {
			get {
				return Dispatcher.Main.Dispatch(() => {
					return self.active;
				}).Wait<bool>();
			}
			set {
				Dispatcher.Main.Dispatch(() => {
					return self.active = value;
				}).Wait();
			}
		}
	
		/// <summary>
		/// Read-only here, like area and visible, since no setter is declared to forward.
		/// </summary>
		public bool done {
			get {
				return Dispatcher.Main.Dispatch(() => {
					return self.done;
				}).Wait<bool>();
			}
		}
	
		public static bool autorotateToPortrait {
			get {
				return Dispatcher.Main.Dispatch(() => {
					return global::UnityEngine.iPhoneKeyboard.autorotateToPortrait;
				}).Wait<bool>();
			}
			set {
				Dispatcher.Main.Dispatch(() => {
					global::UnityEngine.iPhoneKeyboard.autorotateToPortrait = value;
					return value;
				}).Wait();
			}
		}
	
		public static bool autorotateToPortraitUpsideDown {
			get {
				return Dispatcher.Main.Dispatch(() => {
					return global::UnityEngine.iPhoneKeyboard.autorotateToPortraitUpsideDown;
				}).Wait<bool>();
			}
			set {
				Dispatcher.Main.Dispatch(() => {
					global::UnityEngine.iPhoneKeyboard.autorotateToPortraitUpsideDown = value;
					return value;
				}).Wait();
			}
		}
	
		public static bool autorotateToLandscapeLeft {
			get {
				return Dispatcher.Main.Dispatch(() => {
					return global::UnityEngine.iPhoneKeyboard.autorotateToLandscapeLeft;
				}).Wait<bool>();
			}
			set {
				Dispatcher.Main.Dispatch(() => {
					global::UnityEngine.iPhoneKeyboard.autorotateToLandscapeLeft = value;
					return value;
				}).Wait();
			}
		}
	
		public static bool autorotateToLandscapeRight {
			get {
				return Dispatcher.Main.Dispatch(() => {
					return global::UnityEngine.iPhoneKeyboard.autorotateToLandscapeRight;
				}).Wait<bool>();
			}
			set {
				Dispatcher.Main.Dispatch(() => {
					global::UnityEngine.iPhoneKeyboard.autorotateToLandscapeRight = value;
					return value;
				}).Wait();
			}
		}
	
		/// <summary>
		/// The Rect is fetched through Wait&lt;Rect&gt;, and each read dispatches again rather than
		/// caching a value.
		/// </summary>
		public static global::UnityEngine.Rect area {
			get {
				return Dispatcher.Main.Dispatch(() => {
					return global::UnityEngine.iPhoneKeyboard.area;
				}).Wait<global::UnityEngine.Rect>();
			}
		}
		
		public static bool visible {
			get {
				return Dispatcher.Main.Dispatch(() => {
					return global::UnityEngine.iPhoneKeyboard.visible;
				}).Wait<bool>();
			}
		}
	}
}
