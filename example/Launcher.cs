using System;
using System.Globalization;
using UnityEngine;

/// <summary>
/// The engine's part of a start: a fresh engine, the saved settings, the launch scene with the
/// StartGame object, and then the player's commands.
/// </summary>
public static class Launcher
{
    /// <summary>Builds the launch scene and runs the first second of frames.</summary>
    public static void Start(SystemLanguage language, string prefsFile)
    {
        Engine.Reset();
        AndroidRateUsPopUp.open.Clear();
        Application.systemLanguage = language;
        if (prefsFile != null) PlayerPrefs.Load(prefsFile);
        Engine.BuildScene = Scenes.Build;
        Application.LoadLevel(Scenes.Launch);
        Engine.Run(1f);
    }

    /// <summary>Runs one command; false when the player quits.</summary>
    public static bool Command(string line)
    {
        string[] words = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0) return true;
        string argument = words.Length > 1 ? words[1].Trim() : string.Empty;
        switch (words[0].ToLowerInvariant())
        {
            case "tap":
                string why = Engine.Tap(argument);
                if (why != null) Engine.Print(why);
                Engine.Frame();
                break;
            case "wait":
                if (float.TryParse(argument, NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds) && seconds >= 0)
                    Engine.Run(seconds);
                else
                    Engine.Print("wait takes a number of seconds");
                break;
            case "show":
                foreach (string shown in Engine.Show()) Engine.Print(shown);
                break;
            case "answer":
                if (AndroidRateUsPopUp.open.Count == 0)
                    Engine.Print("no popup is open");
                else if (Enum.TryParse(argument, true, out AndroidDialogResult result))
                    AndroidRateUsPopUp.open[^1].Close(result);
                else
                    Engine.Print("answer RATED, REMIND or DECLINED");
                break;
            case "quit":
                return false;
            default:
                Engine.Print("commands: tap NAME, wait SECONDS, show, answer RATED|REMIND|DECLINED, quit");
                break;
        }
        return true;
    }
}
