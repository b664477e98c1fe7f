using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the program as a player would, without a prefs file, and keeps what it prints.
/// </summary>
public abstract class Play : IDisposable
{
    protected readonly List<string> lines = new List<string>();

    protected Play()
    {
        Engine.Log = lines.Add;
    }

    public void Dispose()
    {
        Engine.Log = Console.WriteLine;
    }

    /// <summary>A start with a new player's settings, changed by <paramref name="settings"/>.</summary>
    protected void Start(SystemLanguage language = SystemLanguage.English, Action settings = null)
    {
        PlayerPrefs.DeleteAll();
        settings?.Invoke();
        Restart(language);
    }

    /// <summary>A start that keeps the settings saved so far.</summary>
    protected void Restart(SystemLanguage language = SystemLanguage.English) => Launcher.Start(language, null);

    /// <summary>Runs commands and returns what they printed; no script may throw.</summary>
    protected List<string> Do(params string[] commands)
    {
        int from = lines.Count;
        foreach (string command in commands) Launcher.Command(command);
        List<string> printed = lines.Skip(from).ToList();
        Assert.DoesNotContain(printed, l => l.StartsWith("Exception"));
        return printed;
    }

    protected List<string> Show() => Engine.Show();

    /// <summary>The show line of the named object, trimmed.</summary>
    protected string Shown(string name) =>
        Show().Select(l => l.Trim()).FirstOrDefault(l => l == name || l.StartsWith(name + " "));

    protected string Text(string name)
    {
        string line = Shown(name);
        if (line == null) return null;
        int at = line.IndexOf("text=\"");
        return at < 0 ? null : line.Substring(at + 6, line.LastIndexOf('"') - at - 6);
    }
}
