// Stand-in for Unity's ad service (UnityEngine.Advertisements), which can't be had here: Show prints
// the ad and reports its result to the caller at once. The result is Finished unless a caller set
// another one in nextResult.
using System;

namespace UnityEngine.Advertisements
{
    public enum ShowResult
    {
        Failed,
        Skipped,
        Finished
    }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback;
    }

    public static class Advertisement
    {
        public static ShowResult nextResult = ShowResult.Finished;

        public static void Show(string placementId, ShowOptions showOptions)
        {
            Engine.Print("rewarded ad shown: " + nextResult);
            showOptions?.resultCallback?.Invoke(nextResult);
        }
    }
}
