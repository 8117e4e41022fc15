// Stands in for an ad service, which is not rebuilt: no ad network is here, so no ad is ready unless
// a test's own call has set the result that the next ad gives.
using System;

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Failed, Skipped, Finished }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback { get; set; }
    }

    public static class Advertisement
    {
        public static ShowResult? resultOfNextAd;

        public static bool IsReady(string placementId) => resultOfNextAd.HasValue;

        public static void Show(string placementId, ShowOptions options)
        {
            ShowResult result = resultOfNextAd.Value;
            resultOfNextAd = null;
            options.resultCallback(result);
        }
    }
}
