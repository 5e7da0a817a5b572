/*
 * Checks that a shown rewarded video credits Game once and reloads an ad, and that leaderboard
 * JSON fills its fields.
 */
using UnityEngine;
using Xunit;

public class Tests
{
    [Fact]
    public void WatchedVideoRewardsGameAndLoadsNext()
    {
        Camera.main = new GameObject().AddComponent<Camera>();
        var game = Camera.main.gameObject.AddComponent<Game>();
        new GameObject().AddComponent<AdsManager>();
        // Despite a second AdsManager, exactly one reward is expected.
        new GameObject().AddComponent<AdsManager>();
        AdsManager.Instance.ShowRewardedVideo();
        Assert.Equal(1, game.videosWatched);
        // Show clears the stub's loaded flag first, so true means LoadAd ran again afterwards.
        Assert.True(GoogleMobileAds.Api.RewardBasedVideoAd.Instance.IsLoaded());
    }

    [Fact]
    public void LeaderboardRepliesFillTheirFields()
    {
        var reply = JsonUtility.FromJson<GetLeaderboard>("""{"user_pos":[{"name":"me"}],"all_scores":[{"score":9}]}""");
        Assert.Equal("me", reply.user_pos[0].name);
        Assert.Equal(9, reply.all_scores[0].score);
        Assert.Equal("al", JsonUtility.FromJson<ListLeaderboard>("""{"allScores":[{"name":"al"}]}""").allScores[0].name);
    }
}
