// Stand-ins for the AdMob, Heyzap and Chartboost SDKs: a shown ad prints its network and kind.
namespace GoogleMobileAds.Api {
	public class AdRequest {
		public class Builder {
			public AdRequest Build() { return new AdRequest(); }
		}
	}

	public class InterstitialAd {
		private bool loaded;

		public InterstitialAd(string adUnitId) { }
		/// <summary>
		/// LoadAd marks the ad loaded at once here, so IsLoaded is true right after it; the real
		/// SDK loads over the network and reports later.
		/// </summary>
		public void LoadAd(AdRequest request) { loaded = true; }
		public bool IsLoaded() { return loaded; }
		public void Show() { Console.WriteLine("AdMob interstitial"); }
	}
}

namespace Heyzap {
	public static class HeyzapAds {
		public static void Start(string publisherId, int options) { Console.WriteLine("Heyzap started"); }
	}

	public static class HZVideoAd {
		private static bool fetched;

		public static void Fetch() { fetched = true; }
		public static bool IsAvailable() { return fetched; }
		public static void Show() { Console.WriteLine("Heyzap video"); }
	}

	public static class HZIncentivizedAd {
		private static bool fetched;

		public static void Fetch() { fetched = true; }
		public static bool IsAvailable() { return fetched; }
		public static void Show() { Console.WriteLine("Heyzap incentivized"); }
	}

	public static class HZInterstitialAd {
		public static void Show() { Console.WriteLine("Heyzap interstitial"); }
	}
}

namespace ChartboostSDK {
	public enum CBLocation { Default }

	public static class Chartboost {
		public static void showInterstitial(CBLocation location) { Console.WriteLine("Chartboost interstitial"); }
	}
}
