/*
 * Shows a Unity Ads rewarded placement and, after a finished view, passes the reward to the linked
 * RewardedVideo_Admob handler.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using System;
using System.Collections;

public class AdsManager : MonoBehaviour {
    public static AdsManager Instance;
    public RewardedVideo_Admob admob;

    private void Awake()
    {
        Instance = this;
    }

    public IEnumerator reward()
    {
        // Each yield gives up a frame while the placement is not ready.
        while (!Advertisement.IsReady("rewardedVideo"))
            yield return null;
        Advertisement.Show("rewardedVideo", new ShowOptions { resultCallback = result =>
        {
            if (result == ShowResult.Finished)
                admob.HandleOnAdRewarded(this, EventArgs.Empty);
        } });
    }
}
