/*
 * Builds a banner for a fixed ad unit at the bottom of the screen, and loads it with an empty
 * request each time RequestBanner is called.
 */
using GoogleMobileAds.Api;

public class AdmobScript
{
	const string BANNER_ID = "BANNER_AD_UNIT_ID";
	BannerView bannerView;

	public void RequestBanner(){
		bannerView = new BannerView (BANNER_ID, AdSize.Banner, AdPosition.Bottom);
		AdRequest request = new AdRequest.Builder ().Build ();
		bannerView.LoadAd (request);
	}
}
