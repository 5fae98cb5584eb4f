// A plain stand-in for the Unity engine API, not the engine: iAd banners, interstitials and errors.

namespace UnityEngine
{
	public class ADBannerView
	{
		public ADSizeIdentifier[] requiredSizeIdentifiers { get; set; }
		public ADSizeIdentifier currentSizeIdentifier { get; set; }
		public bool autoSize { get; set; }
		public Vector2 position { get; set; }
		public ADPosition autoPosition { get; set; }
		public bool visible { get; set; }
		public bool loaded { get; set; }
		public bool actionInProgress { get; set; }
		public ADError error { get; set; }

		public static Vector2 GetSizeFromSizeIdentifier(ADSizeIdentifier identifier)
		{
			// Gives a zero vector in this stub, where Unity returns the banner's size for the
			// identifier.
			return default;
		}

		public void Show()
		{
			visible = true;
		}

		public void Hide()
		{
			visible = false;
		}

		public void CancelAction()
		{
		}

		public void InitWrapper()
		{
		}
	}

	public class ADError
	{
		public ADErrorCode code { get; set; }
		public string description { get; set; }
		public string reason { get; set; }
	}

	public enum ADErrorCode
	{
		Unknown, InventoryUnavailable
	}

	public class ADInterstitialAd
	{
		public bool loaded { get; set; }
		public bool actionInProgress { get; set; }
		public bool visible { get; set; }
		public ADError error { get; set; }

		public void CancelAction()
		{
		}

		public bool Present()
		{
			return loaded;
		}
	}

	public enum ADPosition
	{
	}

	public enum ADSizeIdentifier
	{
	}
}
