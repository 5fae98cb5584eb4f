using UnityEngine;
using UnityThreading;

namespace UnityThreading.ThreadSafe
{
	/// <summary>
	/// Wraps a UnityEngine.ADInterstitialAd for use from other threads: every member runs on the
	/// main thread through Dispatcher.Main and blocks the caller until that call has finished.
	/// </summary>
	public class ADInterstitialAd
	{
		protected UnityEngine.ADInterstitialAd self;

		public ADInterstitialAd(UnityEngine.ADInterstitialAd self)
		{
			this.self = self;
		}

		/// <summary>
		/// Throws NullReferenceException when value is null.
		/// </summary>
		public static implicit operator UnityEngine.ADInterstitialAd(ADInterstitialAd value)
		{
			return value.self;
		}

		/// <summary>
		/// A null ad is wrapped as is; nothing fails until a member of the wrapper is used.
		/// </summary>
		public static implicit operator ADInterstitialAd(UnityEngine.ADInterstitialAd value)
		{
			return new ADInterstitialAd(value);
		}

/// <summary>
/// Returns true when the ad is successfully loaded and is
/// available for interaction.
/// </summary>
/// <value>
/// <c>true</c> if loaded; otherwise, <c>false</c>.
/// </value>
		public bool loaded
		{
			get {
				return Dispatcher.Main.Dispatch(() => self.loaded).Wait<bool>();
			}
		}

/// <summary>

/// Returns true when ad is being presented or loaded.
/// </summary>
/// <value>
/// <c>true</c> if action in progress; otherwise, <c>false</c>.
/// </value>
		public bool actionInProgress
		{
			get {
				return Dispatcher.Main.Dispatch(() => self.actionInProgress).Wait<bool>();
			}
		}

/// <summary>

/// Returns true when banner is ready to appear on the screen.
/// </summary>
/// <value>
/// <c>true</c> if visible; otherwise, <c>false</c>.
/// </value>
		public bool visible
		{
			get {
				return Dispatcher.Main.Dispatch(() => self.visible).Wait<bool>();
			}
		}

/// <summary>

/// Retrieves the error returned by ad.
/// </summary>
/// <value>
/// The error.
/// </value>
		public ADError error
		{
			get {
				return Dispatcher.Main.Dispatch(() => self.error).Wait<UnityEngine.ADError>();
			}
		}

/// <summary>

/// Cancels the action in progress.
/// </summary>
		public  void CancelAction()
		{
			// Returns only once the cancel has run on the main thread.
			Dispatcher.Main.Dispatch(() => self.CancelAction()).Wait();
		}

/// <summary>
/// Presents a full screen ad instance on the screen.
/// </summary>
/// <returns>
/// Returns true when ad is ready to be presented and false otherwise.
/// </returns>
		public  bool Present()
		{
			return Dispatcher.Main.Dispatch(() => { var result = self.Present(); return result; }).Wait<bool>();
		}
	}
}
