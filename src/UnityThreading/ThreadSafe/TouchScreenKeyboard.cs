/*
 * Lets any thread open, read and drive the on-screen keyboard by running each Unity call on the
 * main thread. Every member hands a lambda to Dispatcher.Main and waits on it with Wait or
 * Wait<T>. The Open overloads build the Unity keyboard inside that lambda and return it through
 * the implicit conversion, which wraps it in a new instance stored in self. Instance properties
 * then act on that stored keyboard, while static properties act on Unity's class-wide keyboard
 * settings.
 */
using UnityEngine;
using UnityThreading;

namespace UnityThreading.ThreadSafe
{
	public class TouchScreenKeyboard
	{
		/// <summary>
		/// The wrapped Unity keyboard; every instance property reads or writes it only inside a
		/// dispatched lambda, so the work happens on the main thread.
		/// </summary>
		protected UnityEngine.TouchScreenKeyboard self;

		/// <summary>
		/// Wait&lt;UnityEngine.TouchScreenKeyboard&gt; yields the Unity type, and returning it
		/// invokes the conversion operator, so the caller gets a fresh wrapper. The shorter
		/// overloads below pass fewer arguments and leave the rest to Unity's own overloads.
		/// </summary>
		public static TouchScreenKeyboard Open(string text, UnityEngine.TouchScreenKeyboardType keyboardType, bool autocorrection, bool multiline, bool secure, bool alert)
		{
			return Dispatcher.Main.Dispatch(() =>
			{
				var result = UnityEngine.TouchScreenKeyboard.Open(text, keyboardType, autocorrection, multiline, secure, alert); return result;
			}).Wait<UnityEngine.TouchScreenKeyboard>();
		}
		
		public static TouchScreenKeyboard Open(string text, UnityEngine.TouchScreenKeyboardType keyboardType, bool autocorrection, bool multiline, bool secure)
		{
			return Dispatcher.Main.Dispatch(() =>
			{
				var result = UnityEngine.TouchScreenKeyboard.Open(text, keyboardType, autocorrection, multiline, secure); return result;
			}).Wait<UnityEngine.TouchScreenKeyboard>();
		}
		
		public static TouchScreenKeyboard Open(string text, UnityEngine.TouchScreenKeyboardType keyboardType, bool autocorrection, bool multiline)
		{
			return Dispatcher.Main.Dispatch(() =>
			{
				var result = UnityEngine.TouchScreenKeyboard.Open(text, keyboardType, autocorrection, multiline); return result;
			}).Wait<UnityEngine.TouchScreenKeyboard>();
		}
		
		public static TouchScreenKeyboard Open(string text, UnityEngine.TouchScreenKeyboardType keyboardType, bool autocorrection)
		{
			return Dispatcher.Main.Dispatch(() =>
			{
				var result = UnityEngine.TouchScreenKeyboard.Open(text, keyboardType, autocorrection); return result;
			}).Wait<UnityEngine.TouchScreenKeyboard>();
		}
		
		public static TouchScreenKeyboard Open(string text, UnityEngine.TouchScreenKeyboardType keyboardType)
		{
			return Dispatcher.Main.Dispatch(() =>
			{
				var result = UnityEngine.TouchScreenKeyboard.Open(text, keyboardType); return result;
			}).Wait<UnityEngine.TouchScreenKeyboard>();
		}
		
		public static TouchScreenKeyboard Open(string text)
		{
			return Dispatcher.Main.Dispatch(() =>
			{
				var result = UnityEngine.TouchScreenKeyboard.Open(text); return result;
			}).Wait<UnityEngine.TouchScreenKeyboard>();
		}
		
		/// <param name='textPlaceholder'>
		/// Placeholder text (shown when the `text` is empty).
		/// </param>
		public static TouchScreenKeyboard Open(string text, UnityEngine.TouchScreenKeyboardType keyboardType, bool autocorrection, bool multiline, bool secure, bool alert, string textPlaceholder)
		{
			// The only overload that forwards textPlaceholder; it also requires all six earlier
			// arguments.
			return Dispatcher.Main.Dispatch(() =>
			{
				var result = UnityEngine.TouchScreenKeyboard.Open(text, keyboardType, autocorrection, multiline, secure, alert, textPlaceholder); return result;
			}).Wait<UnityEngine.TouchScreenKeyboard>();
		}

		public TouchScreenKeyboard(UnityEngine.TouchScreenKeyboard self)
		{
			this.self = self;
		}

		/// <summary>
		/// Reads value.self directly, not through the dispatcher, so converting a null wrapper
		/// throws NullReferenceException.
		/// </summary>
		public static implicit operator UnityEngine.TouchScreenKeyboard(TouchScreenKeyboard value)
		{
			return value.self;
		}

		/// <summary>
		/// Allocates a new wrapper on every conversion, including for a null keyboard. Equals is
		/// not overridden here, so two wrappers around one keyboard compare unequal.
		/// </summary>
		public static implicit operator TouchScreenKeyboard(UnityEngine.TouchScreenKeyboard value)
		{
			return new TouchScreenKeyboard(value);
		}

		/// <summary>
		/// Both get and set are round trips to the main thread, so a value read here may already
		/// differ by the time the caller uses it.
		/// </summary>
		public string text
		{
			get {
				return Dispatcher.Main.Dispatch(() => self.text).Wait<string>();
			}
			set {
				Dispatcher.Main.Dispatch(() => self.text = value).Wait();
			}
		}

		public static bool hideInput
		{
			get {
				return Dispatcher.Main.Dispatch(() => UnityEngine.TouchScreenKeyboard.hideInput).Wait<bool>();
			}
			set {
				Dispatcher.Main.Dispatch(() => { UnityEngine.TouchScreenKeyboard.hideInput = value; return value; }).Wait();
			}
		}

		public bool active
		{
			get {
				return Dispatcher.Main.Dispatch(() => self.active).Wait<bool>();
			}
			set {
				Dispatcher.Main.Dispatch(() => self.active = value).Wait();
			}
		}

		/// <summary>
		/// Read-only; a worker polling for completion pays one dispatch and wait per read, so
		/// polling in a tight loop queues main-thread work each time.
		/// </summary>
		public bool done
		{
			get {
				return Dispatcher.Main.Dispatch(() => self.done).Wait<bool>();
			}
		}

		public static bool autorotateToPortrait
		{
			get {
				return Dispatcher.Main.Dispatch(() => UnityEngine.TouchScreenKeyboard.autorotateToPortrait).Wait<bool>();
			}
			set {
				Dispatcher.Main.Dispatch(() => { UnityEngine.TouchScreenKeyboard.autorotateToPortrait = value; return value; }).Wait();
			}
		}

		public static bool autorotateToPortraitUpsideDown
		{
			get {
				return Dispatcher.Main.Dispatch(() => UnityEngine.TouchScreenKeyboard.autorotateToPortraitUpsideDown).Wait<bool>();
			}
			set {
				Dispatcher.Main.Dispatch(() => { UnityEngine.TouchScreenKeyboard.autorotateToPortraitUpsideDown = value; return value; }).Wait();
			}
		}

		public static bool autorotateToLandscapeLeft
		{
			get {
				return Dispatcher.Main.Dispatch(() => UnityEngine.TouchScreenKeyboard.autorotateToLandscapeLeft).Wait<bool>();
			}
			set {
				Dispatcher.Main.Dispatch(() => { UnityEngine.TouchScreenKeyboard.autorotateToLandscapeLeft = value; return value; }).Wait();
			}
		}

		public static bool autorotateToLandscapeRight
		{
			get {
				return Dispatcher.Main.Dispatch(() => UnityEngine.TouchScreenKeyboard.autorotateToLandscapeRight).Wait<bool>();
			}
			set {
				Dispatcher.Main.Dispatch(() => { UnityEngine.TouchScreenKeyboard.autorotateToLandscapeRight = value; return value; }).Wait();
			}
		}

		/// <summary>
		/// Rect is a struct, so the caller receives a copy taken on the main thread at the moment
		/// of the read, not a live view of the keyboard's area.
		/// </summary>
		public static UnityEngine.Rect area
		{
			get {
				return Dispatcher.Main.Dispatch(() => UnityEngine.TouchScreenKeyboard.area).Wait<UnityEngine.Rect>();
			}
		}

		public static bool visible
		{
			get {
				return Dispatcher.Main.Dispatch(() => UnityEngine.TouchScreenKeyboard.visible).Wait<bool>();
			}
		}
	}
}
