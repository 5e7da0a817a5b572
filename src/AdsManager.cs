/*
 * Loads and shows a rewarded video through the Google Mobile Ads SDK, loads again after each
 * close, and calls VideoWatched on the main camera's Game component when a reward is granted.
 * Awake makes the first copy the static Instance, and Start sets up only that copy and keeps it
 * across scene loads.
 */
using GoogleMobileAds.Api;
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

public class AdsManager : MonoBehaviour
{
    private RewardBasedVideoAd rewardBasedVideo;

   
    public static AdsManager Instance;

    void Awake()
    {
        if (Instance == null)
        {
            Instance = this;
        }
    }
    
    void Start()
    {
        if (Instance != this) return;
        DontDestroyOnLoad(this.gameObject);
        SceneManager.sceneLoaded += OnSceneLoaded;

        rewardBasedVideo = RewardBasedVideoAd.Instance;

        rewardBasedVideo.OnAdRewarded += HandleRewardBasedVideoRewarded;
        rewardBasedVideo.OnAdClosed += HandleRewardBasedVideoClosed;

        LoadRewardedVideo();

    }

    private void OnSceneLoaded(Scene scene, LoadSceneMode mode)
    {
        DontDestroyOnLoad(this.gameObject);
    }

    public void HandleRewardBasedVideoRewarded(object sender, Reward args)
    {
        // Assumes the main camera carries a Game component; if it does not, GetComponent returns
        // null and this call throws.
        UnityEngine.Camera.main.GetComponent<Game>().VideoWatched();


    }

    public void HandleRewardBasedVideoClosed(object sender, EventArgs args)
    {
        LoadRewardedVideo();

    }
    
    public void LoadRewardedVideo()
    {
        string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
        // Create an empty ad request.
        AdRequest request = new AdRequest.Builder().Build();
        // Load the rewarded video ad with the request.
       RewardBasedVideoAd.Instance.LoadAd(request, adUnitId);
    }

    /// <summary>
    /// When no video is loaded, this only requests a load, so a later call is needed to show it.
    /// </summary>
    public void ShowRewardedVideo()
    {
        if (rewardBasedVideo != null)
        {
            if (rewardBasedVideo.IsLoaded())
            {
                rewardBasedVideo.Show();
            }
            else
            {
                LoadRewardedVideo();
            }
        } else
        {
            LoadRewardedVideo();
        }
       
    }
        
}
