// Stand-in for the Google Mobile Ads plug-in: there is no ad service here, so a banner only keeps
// the ad unit it was loaded for, for a host to show.
namespace GoogleMobileAds.Api
{
	public enum AdPosition
	{
		Bottom
	}

	public class AdSize
	{
		public static readonly AdSize Banner = new AdSize();
	}

	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build()
			{
				return new AdRequest();
			}
		}
	}

	public class BannerView
	{
		public static string LoadedAdUnitId;
		readonly string adUnitId;

		public BannerView(string adUnitId, AdSize adSize, AdPosition position)
		{
			this.adUnitId = adUnitId;
		}

		public void LoadAd(AdRequest request)
		{
			LoadedAdUnitId = adUnitId;
		}
	}
}
