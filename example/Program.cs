using System;
using UnityEngine;

/// <summary>
/// Starts the game as the engine would and reads the player's commands, one a line:
/// tap NAME, wait SECONDS, show, answer RATED|REMIND|DECLINED, quit.
/// </summary>
public static class Program
{
    public static int Main(string[] args)
    {
        SystemLanguage language = SystemLanguage.English;
        if (args.Length > 0 && !Enum.TryParse(args[0], true, out language))
        {
            Console.Error.WriteLine("unknown language " + args[0] + "; one of: " + string.Join(", ", Enum.GetNames(typeof(SystemLanguage))));
            return 2;
        }
        Launcher.Start(language, "prefs.txt");
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            if (!Launcher.Command(line)) break;
        }
        PlayerPrefs.Save();
        return 0;
    }
}
