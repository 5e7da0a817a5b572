// Start: an argument a "watch video" press; stdin a leaderboard reply.
using System;
using UnityEngine;

// Sets up a camera holding a Game and an AdsManager, requests one rewarded video per argument,
// prints the game's watched count, then lists leaderboard rows parsed from stdin JSON.
Camera.main = new GameObject().AddComponent<Camera>();
var game = Camera.main.gameObject.AddComponent<Game>();
new GameObject().AddComponent<AdsManager>();
foreach (var press in args)
    AdsManager.Instance.ShowRewardedVideo();
Console.WriteLine($"Videos watched: {game.videosWatched}");
var reply = Console.IsInputRedirected ? Console.In.ReadToEnd() : "";
// Input that is missing or only whitespace skips parsing, so nothing more is printed.
if (reply.Trim() != "")
    foreach (var row in JsonUtility.FromJson<GetLeaderboard>(reply).all_scores)
        Console.WriteLine($"{row.name} {row.score}");
