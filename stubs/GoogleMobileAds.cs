// Stand-in for the Google Mobile Ads Unity SDK (with the AppLovin mediation adapter): no network;
// every call is printed with "[Ads] ...", loads complete at once and succeed unless the environment
// variable ADS_OFFLINE is "1" or a test has set MobileAds.offlineForTest. Events are raised
// synchronously with the ad object as sender.
using System;
using Debug = UnityEngine.Debug;

namespace GoogleMobileAds.Api
{
	public static class MobileAds
	{
		/// <summary>Set by tests to make every load fail, as if there were no network.</summary>
		public static bool offlineForTest;

		/// <summary>
		/// Only logs the app id; the real SDK begins its initialization here.
		/// </summary>
		public static void Initialize(string appId)
		{
			Debug.Log("[Ads] initialized with app id " + appId);
		}

		/// <summary>Prints the load and raises its result; returns whether the ad is now loaded.</summary>
		internal static bool Load(string what, object ad, EventHandler<EventArgs> onLoaded,
			EventHandler<AdFailedToLoadEventArgs> onFailed, Action markLoaded)
		{
			if (offlineForTest || Environment.GetEnvironmentVariable("ADS_OFFLINE") == "1")
			{
				const string message = "No network (stand-in)";
				Debug.Log("[Ads] " + what + " failed to load: " + message);
				onFailed?.Invoke(ad, new AdFailedToLoadEventArgs { Message = message });
				return false;
			}
			markLoaded();
			Debug.Log("[Ads] " + what + " loaded");
			onLoaded?.Invoke(ad, EventArgs.Empty);
			return true;
		}
	}

	public class AdRequest
	{
		public class Builder
		{
			/// <summary>
			/// Ignores the device id and returns the builder unchanged, whereas the real builder
			/// records it so that device is served test ads.
			/// </summary>
			public Builder AddTestDevice(string deviceId) { return this; }
			public AdRequest Build() { return new AdRequest(); }
		}
	}

	public class AdSize
	{
		public static readonly AdSize Banner = new AdSize(320, 50, "Banner");
		public static readonly AdSize SmartBanner = new AdSize(-1, -2, "SmartBanner");

		readonly string label;
		public int Width { get; }
		public int Height { get; }

		public AdSize(int width, int height) : this(width, height, width + "x" + height) { }
		AdSize(int width, int height, string label) { Width = width; Height = height; this.label = label; }
		public override string ToString() { return label; }
	}

	public enum AdPosition { Top, Bottom, TopLeft, TopRight, BottomLeft, BottomRight, Center }

	public class AdFailedToLoadEventArgs : EventArgs
	{
		public string Message { get; set; }
	}

	public class Reward : EventArgs
	{
		public string Type { get; set; }
		public double Amount { get; set; }
	}

	public class BannerView
	{
		public event EventHandler<EventArgs> OnAdLoaded;
		public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

		readonly string adUnitId;

		public BannerView(string adUnitId, AdSize adSize, AdPosition position)
		{
			this.adUnitId = adUnitId;
			Debug.Log("[Ads] banner created (" + adUnitId + ", " + adSize + ", " + position + ")");
		}

		public void LoadAd(AdRequest request)
		{
			Debug.Log("[Ads] banner load requested (" + adUnitId + ")");
			if (MobileAds.Load("banner", this, OnAdLoaded, OnAdFailedToLoad, () => { }))
				Debug.Log("[Ads] banner shown");
		}

		/// <summary>
		/// Show, Hide and Destroy only log; in the real SDK they change or remove the banner on
		/// screen.
		/// </summary>
		public void Show() { Debug.Log("[Ads] banner shown"); }
		public void Hide() { Debug.Log("[Ads] banner hidden"); }
		public void Destroy() { Debug.Log("[Ads] banner destroyed"); }
	}

	public class InterstitialAd
	{
		public event EventHandler<EventArgs> OnAdLoaded;
		public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
		public event EventHandler<EventArgs> OnAdClosed;

		readonly string adUnitId;
		bool loaded;

		public InterstitialAd(string adUnitId)
		{
			this.adUnitId = adUnitId;
		}

		public void LoadAd(AdRequest request)
		{
			Debug.Log("[Ads] interstitial load requested (" + adUnitId + ")");
			loaded = false;
			MobileAds.Load("interstitial", this, OnAdLoaded, OnAdFailedToLoad, () => loaded = true);
		}

		public bool IsLoaded() { return loaded; }

		public void Show()
		{
			if (!loaded)
			{
				Debug.Log("[Ads] interstitial not loaded, nothing shown");
				return;
			}
			loaded = false;
			// OnAdClosed is raised before Show returns; the real SDK raises it later, once the
			// user closes the ad.
			Debug.Log("[Ads] interstitial shown and closed");
			OnAdClosed?.Invoke(this, EventArgs.Empty);
		}

		public void Destroy()
		{
			loaded = false;
			Debug.Log("[Ads] interstitial destroyed");
		}
	}

	public class RewardBasedVideoAd
	{
		/// <summary>The single rewarded video; it keeps its event subscribers for the whole run.</summary>
		public static RewardBasedVideoAd Instance { get; private set; } = new RewardBasedVideoAd();

		// A new run in the same process (Engine.Reset) starts with a new SDK.
		internal static void Reset() { Instance = new RewardBasedVideoAd(); }

		public event EventHandler<EventArgs> OnAdLoaded;
		public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
		public event EventHandler<EventArgs> OnAdStarted;
		public event EventHandler<Reward> OnAdRewarded;
		public event EventHandler<EventArgs> OnAdClosed;

		bool loaded;

		RewardBasedVideoAd() { }

		public void LoadAd(AdRequest request, string adUnitId)
		{
			Debug.Log("[Ads] rewarded video load requested (" + adUnitId + ")");
			loaded = false;
			MobileAds.Load("rewarded video", this, OnAdLoaded, OnAdFailedToLoad, () => loaded = true);
		}

		public bool IsLoaded() { return loaded; }

		public void Show()
		{
			if (!loaded)
			{
				Debug.Log("[Ads] rewarded video not loaded, nothing shown");
				return;
			}
			loaded = false;
			Debug.Log("[Ads] rewarded video shown");
			OnAdStarted?.Invoke(this, EventArgs.Empty);
			// The reward is always one of type coins here, whereas the real SDK takes type and
			// amount from the ad unit's settings.
			Debug.Log("[Ads] rewarded video rewarded (coins x1)");
			OnAdRewarded?.Invoke(this, new Reward { Type = "coins", Amount = 1 });
			Debug.Log("[Ads] rewarded video closed");
			OnAdClosed?.Invoke(this, EventArgs.Empty);
		}
	}
}

namespace GoogleMobileAds.Api.Mediation.AppLovin
{
	public static class AppLovin
	{
		public static void Initialize()
		{
			Debug.Log("[Ads] AppLovin initialized");
		}
	}
}
