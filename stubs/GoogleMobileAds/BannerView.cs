// Stand-in for the ad service's banner: it fetches no ad, and each call writes one line through Debug.Log.
using UnityEngine;

namespace GoogleMobileAds.Api {
	public class AdSize {
		public static readonly AdSize Banner = new AdSize();
	}

	public class AdRequest {
		public class Builder {
			public AdRequest Build() {
				return new AdRequest();
			}
		}
	}

	public class BannerView {
		public BannerView(string adUnitId, AdSize adSize, AdPosition position) {
			Debug.Log("BannerView " + adUnitId + " at " + position);
		}

		public void LoadAd(AdRequest request) {
			Debug.Log("BannerView.LoadAd");
		}

		public void Destroy() {
			Debug.Log("BannerView.Destroy");
		}
	}
}
