/*
 * Plays the Unity Ads "video" placement and pays gold by outcome: 3 for a finished view and 2 for
 * a skipped one.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class UnityAd : MonoBehaviour
{

    public void ShowRewardedAd()
    {
        ShowVideoAd();
    }

    public void ShowVideoAd()
    {
        // When the placement isn't ready, nothing is shown and only a message for the player is
        // set.
        if (Advertisement.IsReady("video"))
        {
            
            var options = new ShowOptions { resultCallback = HandleShowResult };
            Advertisement.Show("video", options);
        }
        
        else
        {
            GlobalClass.Instance.inAppMsg = "Ad not available, Please try after few minutes";

        }
    }

    /// <summary>
    /// The ads service calls this with the outcome; a failure gives no gold and sets a retry
    /// message.
    /// </summary>
    private void HandleShowResult(ShowResult result)
    {

        switch (result)
        {
            case ShowResult.Finished:
                Debug.Log("The ad was successfully shown.");
                GlobalClass.Instance.gold += 3;
                break;
            case ShowResult.Skipped:
				GlobalClass.Instance.gold += 2;
                Debug.Log("The ad was skipped before reaching the end.");
                break;
            case ShowResult.Failed:
                GlobalClass.Instance.inAppMsg = "Ad failed, Please try after few minutes";
                Debug.LogError("The ad failed to be shown.");
                break;
        }
    }
}
