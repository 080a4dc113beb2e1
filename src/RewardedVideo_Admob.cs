/*
 * Runs a rewarded video ad through the Google Mobile Ads singleton. Reward_Video_Show records
 * which reward to grant, then shows a loaded ad. If no ad is loaded, it starts AdsManager's reward
 * coroutine and requests a new ad. When the ad pays out, the rewarded handler grants the recorded
 * reward, sets normal time speed and loads the next ad.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System;
using GoogleMobileAds.Api;

public class RewardedVideo_Admob : MonoBehaviour {
    RewardBasedVideoAd rewardBasedVideoAd;

    public Text infoText;
    public string rewardedVideoID;
    /// <summary>
    /// Records the reward kind from the last Reward_Video_Show call. The rewarded handler acts on
    /// 1, 2 and 3, and resets the value to 0 after granting one.
    /// </summary>
    public static int rewardId = 0;

    public static bool rewardBasedEventHandlersSet = false;

    private void Start()
    {

        rewardBasedVideoAd = RewardBasedVideoAd.Instance;

        // Only the first instance to start subscribes the handlers and requests the first ad. The
        // flag is cleared on destroy, so the instance made by a scene reload does both again.
        if (!rewardBasedEventHandlersSet)
        {
            rewardBasedVideoAd.OnAdRewarded += this.HandleOnAdRewarded;
            rewardBasedVideoAd.OnAdClosed += this.HandleOnAdClosed;
            rewardBasedVideoAd.OnAdFailedToLoad += this.HandleOnAdFailedToLoad;
            rewardBasedVideoAd.OnAdLeavingApplication += this.HandleOnAdLeavingApplication;
            rewardBasedVideoAd.OnAdLoaded += this.HandleOnAdLoaded;
            rewardBasedVideoAd.OnAdOpening += this.HandleOnAdOpening;
            rewardBasedVideoAd.OnAdStarted += this.handleOnAdStarted;
            rewardBasedEventHandlersSet = true;
            loadRewardVideoAd();
        }        
    }

    private void OnDestroy()
    {
        // Removing a delegate that was never added leaves the event unchanged.
        rewardBasedVideoAd.OnAdRewarded -= this.HandleOnAdRewarded;
        rewardBasedVideoAd.OnAdClosed -= this.HandleOnAdClosed;
        rewardBasedVideoAd.OnAdFailedToLoad -= this.HandleOnAdFailedToLoad;
        rewardBasedVideoAd.OnAdLeavingApplication -= this.HandleOnAdLeavingApplication;
        rewardBasedVideoAd.OnAdLoaded -= this.HandleOnAdLoaded;
        rewardBasedVideoAd.OnAdOpening -= this.HandleOnAdOpening;
        rewardBasedVideoAd.OnAdStarted -= this.handleOnAdStarted;
        rewardBasedEventHandlersSet = false;
    }

  

    public void Reward_Video_Load()
    {
        loadRewardVideoAd();
    }

    public void Reward_Video_Show(int i)
    {
        rewardId = i;
        showRewardVideoAd();
    }

    /// <summary>
    /// Unlike Reward_Video_Show, this leaves rewardId untouched and grants nothing when no ad is
    /// loaded; it only requests a load.
    /// </summary>
    public void Reward_Video_Show_Only_Admob()
    {
        if (rewardBasedVideoAd.IsLoaded())
            rewardBasedVideoAd.Show();
        else
            loadRewardVideoAd();
    }

    private void loadRewardVideoAd()
    {
        rewardBasedVideoAd.LoadAd(new AdRequest.Builder().Build(),rewardedVideoID);
        infoText.text = "Loading...";
    }
    private void showRewardVideoAd()
    {
        if (rewardBasedVideoAd.IsLoaded())
        {
            rewardBasedVideoAd.Show();
        }
        else
        {
            // With no ad ready, the reward goes through AdsManager's coroutine instead, and a load
            // is requested for the next show.
            StartCoroutine(AdsManager.Instance.reward());
            loadRewardVideoAd();
        }
    }

    public void HandleOnAdRewarded(object sender, EventArgs args)
    {


        // For example, after Reward_Video_Show(2) this branch revives health. Any other value
        // grants nothing but still reloads below.
        if (rewardId == 1)
        {
            rewardId = 0;
            MainMenuScripting.instance.Rewarded();
            Time.timeScale = 1;
        }
        else if (rewardId == 2)
        {
            rewardId = 0;
            GameManagerScript.instance.ReviveHealth();
            Time.timeScale = 1;
        }
        else if (rewardId == 3)
        {
            rewardId = 0;
            GameManagerScript.instance.ReviveTime();
            Time.timeScale = 1;
        }

        // Reloading after each reward keeps an ad ready for the next show call.
        loadRewardVideoAd();
       
    }
    public void HandleOnAdLoaded(object sender, EventArgs args)
    {
    }

    public void HandleOnAdOpening(object sender, EventArgs args)
    {
    }

    public void handleOnAdStarted(object sender, EventArgs args)
    {
    }

    public void HandleOnAdClosed(object sender, EventArgs args)
    {
    }

    public void HandleOnAdFailedToLoad(object sender, AdFailedToLoadEventArgs args)
    {
    }
    public void HandleOnAdLeavingApplication(object sender, EventArgs args)
    {
    }

    public void ResetScene()
    {
        // Loads the scene at build index 0, which replaces the current scene and destroys this
        // object.
        SceneManager.LoadScene(0);
    }


}
