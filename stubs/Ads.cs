// Stand-ins for the ad SDKs (Unity Ads, AdMob, Heyzap, StartApp), which can't be had here: there is
// no network, so Unity Ads and Heyzap answer not ready unless a test sets them; an ad or banner
// shown or removed prints one line.
using System;
using System.Collections.Generic;

namespace UnityEngine.Advertisements {

	public static class Advertisement {
		public static bool ready;

		public static bool IsReady () {
			return ready;
		}

		public static void Show () {
			Console.WriteLine("Unity Ads ad shown");
		}
	}
}

namespace admob {

	public enum AdPosition { TOP_RIGHT, BOTTOM_RIGHT, BOTTOM_LEFT }

	public class AdSize {
		public readonly int width, height;

		public AdSize (int width, int height) {
			this.width = width;
			this.height = height;
		}
	}

	/// <summary>Native banners kept by name; one interstitial, ready once loaded, used up when shown.</summary>
	public class Admob {
		static readonly Admob instance = new Admob();
		public readonly Dictionary<string, string> banners = new Dictionary<string, string>();
		public bool interstitialReady;

		public static Admob Instance () {
			return instance;
		}

		public void showNativeBannerRelative (AdSize size, AdPosition position, int marginY, string unitId, string name) {
			banners[name] = unitId;
			Console.WriteLine("AdMob banner " + name + " shown, " + size.width + "x" + size.height + " " + position);
		}

		public void removeNativeBanner (string name) {
			banners.Remove(name);
			Console.WriteLine("AdMob banner " + name + " removed");
		}

		public void loadInterstitial () {
			interstitialReady = true;
		}

		public bool isInterstitialReady () {
			return interstitialReady;
		}

		public void showInterstitial () {
			if (interstitialReady)
				Console.WriteLine("AdMob interstitial shown");
			interstitialReady = false;
		}
	}
}

namespace Heyzap {

	public static class HZInterstitialAd {
		public static bool available;

		public static bool IsAvailable () {
			return available;
		}

		/// <summary>Asks the network for an ad; there is none here, so what is available stays.</summary>
		public static void fetch () {
		}

		public static void show () {
			if (available)
				Console.WriteLine("Heyzap ad shown");
		}
	}
}

namespace StartApp {

	public static class StartAppWrapper {
		static bool loaded;

		public static void loadAd () {
			loaded = true;
		}

		public static void showAd () {
			if (loaded)
				Console.WriteLine("StartApp ad shown");
			loaded = false;
		}
	}
}
