using Android.Gms.Ads;

namespace ninetyBallBingo.rng
{
    /// <summary>
    /// Raises AdLoaded when the banner's ad has loaded.
    /// </summary>
    public class adlistener : AdListener
    {
        public delegate void AdLoadedEvent();
        public event AdLoadedEvent AdLoaded;

        public override void OnAdLoaded()
        {
            base.OnAdLoaded();
            if (AdLoaded != null)
            {
                AdLoaded();
            }
        }
    }
}

namespace ninetyBallBingo.rng.ad
{
    public static class AdWrapper
    {
        /// <summary>
        /// Builds an ad request and loads it into the banner.
        /// </summary>
        public static void CustomBuild(AdView banner)
        {
            AdRequest request = new AdRequest.Builder().Build();
            banner.LoadAd(request);
        }
    }
}
