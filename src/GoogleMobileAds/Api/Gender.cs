/*
 * Gender choices, where zero, the default value, is Unknown.
 */
namespace GoogleMobileAds.Api
{
	public enum Gender
	{
		Unknown = 0,
		Male = 1,
		Female = 2,
	}
}
