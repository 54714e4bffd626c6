using UnityEngine;
using GoogleMobileAds.Api;

/// <summary>
/// Shows an ad banner at the bottom of scene ddd. bannerbool is set while a view is up, so
/// coming back to the scene makes no second one; backinddd and toshopmenu clear it.
/// </summary>
public class banner : MonoBehaviour {

	public static bool bannerbool;
	public static BannerView bannerView;

	void Start () {
		if (!bannerbool) {
			// Google's test ad unit id for banners.
			bannerView = new BannerView("ca-app-pub-3940256099942544/6300978111", AdSize.Banner, AdPosition.Bottom);
			bannerView.LoadAd(new AdRequest.Builder().Build());
			bannerbool = true;
		}
	}
}
