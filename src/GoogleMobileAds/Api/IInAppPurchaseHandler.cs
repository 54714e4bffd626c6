/*
 * Callbacks the app supplies: purchase finished, sku validity check, Android key.
 */
namespace GoogleMobileAds.Api
{
	public interface IInAppPurchaseHandler
	{
		void OnInAppPurchaseFinished(IInAppPurchaseResult result);
		bool IsValidPurchase(string sku);
		string AndroidPublicKey { get; }
	}
}
