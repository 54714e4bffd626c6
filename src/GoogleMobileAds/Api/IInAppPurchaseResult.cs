/*
 * A purchase outcome exposing its product id and a completion call.
 */
namespace GoogleMobileAds.Api
{
	public interface IInAppPurchaseResult
	{
		void FinishPurchase();
		string ProductId { get; }
	}
}
