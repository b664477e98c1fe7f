// Stand-in for the store plugin (Google Play and iOS services, AdMob, share intents and the
// rate dialog), which can't be had here. It reaches no service: each call prints what it was
// asked, and each rate/share popup stays open until the player's answer is passed to its Close.
// A service object lives on a GameObject that is kept through scene loads, made on first use
// unless the scene holds one.
using System;
using System.Collections.Generic;
using UnityEngine;

public class SA_Singleton<T> : MonoBehaviour where T : MonoBehaviour, new()
{
    static T single;

    public static T Instance
    {
        get
        {
            if (single == null) single = FindObjectOfType<T>() ?? new GameObject(typeof(T).Name).AddComponent<T>();
            return single;
        }
    }

    public static T instance => Instance;

    void Awake()
    {
        DontDestroyOnLoad(gameObject);
    }
}

public class ISN_Singleton<T> where T : class, new()
{
    static T single;

    public static T instance => single ??= new T();
}

public class GooglePlayManager : SA_Singleton<GooglePlayManager>
{
    public void SubmitScoreById(string leaderboardId, long score) =>
        Engine.Print($"score submitted: {leaderboardId} {score}");

    public void ShowLeaderBoardById(string leaderboardId) => Engine.Print("leaderboard shown: " + leaderboardId);

    public void UnlockAchievementById(string achievementId) =>
        Engine.Print("achievement unlocked: " + achievementId);
}

public class AndroidAdMobController : SA_Singleton<AndroidAdMobController>
{
    public void ShowInterstitialAd() => Engine.Print("interstitial ad shown");
}

public static class AndroidSocialGate
{
    public static void StartShareIntent(string caption, string message, string packageNamePattern) =>
        Engine.Print($"share ({packageNamePattern}): {caption} | {message.Replace("\n", " ")}");

    public static void StartShareIntent(string caption, string message, Texture2D texture, string packageNamePattern) =>
        Engine.Print($"share ({packageNamePattern}) with image {texture?.name}: {caption} | {message.Replace("\n", " ")}");
}

public enum AndroidDialogResult
{
    RATED,
    REMIND,
    DECLINED
}

public enum IOSDialogResult
{
    RATED,
    REMIND,
    DECLINED
}

/// <summary>The three-button dialog: yes (RATED), later (REMIND) and no (DECLINED).</summary>
public class AndroidRateUsPopUp
{
    /// <summary>The popups waiting for an answer, the newest (on top) last.</summary>
    public static readonly List<AndroidRateUsPopUp> open = new List<AndroidRateUsPopUp>();
    public event Action<AndroidDialogResult> ActionComplete;

    public static AndroidRateUsPopUp Create(string title, string message, string url, string yes, string later, string no)
    {
        Engine.Print($"popup: {title} | {message.Replace("\n", " ")} | buttons: {yes} / {later} / {no}");
        var popup = new AndroidRateUsPopUp();
        open.Add(popup);
        return popup;
    }

    public static AndroidRateUsPopUp CreateRate(string title, string message, string url, string yes, string later, string no)
    {
        Engine.Print("popup link: " + url);
        return Create(title, message, url, yes, later, no);
    }

    public void Close(AndroidDialogResult result)
    {
        open.Remove(this);
        ActionComplete?.Invoke(result);
    }
}

public class IOSSocialManager
{
    public void FacebookPost(string text, string url, Texture2D texture) => Engine.Print("Facebook post: " + text);

    public void TwitterPost(string text, string url, Texture2D texture) => Engine.Print("Twitter post: " + text);
}
