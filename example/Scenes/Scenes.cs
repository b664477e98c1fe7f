using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

/// <summary>
/// The scenes, built in code: each builder creates the objects that its scripts and the player's
/// taps need, nested as the forms nest, with blank placeholder assets named after their field.
/// </summary>
public static partial class Scenes
{
    /// <summary>The launch scene, holding only the StartGame object.</summary>
    public const string Launch = "START";

    /// <summary>Placeholders in an array field, enough for the highest index the scripts use.</summary>
    const int ArrayPlaceholders = 66;

    static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>(StringComparer.OrdinalIgnoreCase)
    {
        { Launch, StartGame },
        { "MENU", Menu },
        { "LEVER", Lever },
        { "PLAY", Play },
        { "TUTORIAL", Tutorial },
        { "OVERSHOP", OverShop },
        { "SHOP", OverShop },
        { "SPEEDCONTEST", SpeedContest },
        { "TONYCARD", TonyCard },
    };

    /// <summary>Scene names are matched without regard to case, as Unity does.</summary>
    public static void Build(string name)
    {
        if (builders.TryGetValue(name, out Action build)) build();
        else Engine.Print("scene " + name + " is not built");
    }

    static void StartGame()
    {
        GameObject root = new GameObject("StartGame");
        OneStartGame start = root.AddComponent<OneStartGame>();
        start.bg = root.AddComponent<AudioSource>();
        start.bg.volume = 0.2f;
        start.Preleaderboard = Engine.Prefab("Preleaderboard");
        start.Preleaderboard.AddComponent<GooglePlayManager>();
        Under(start, root, "listAudiobg");
    }

    // ---- helpers ----

    static GameObject Obj(string name, GameObject parent, bool active = true)
    {
        GameObject go = new GameObject(name);
        if (parent != null) go.transform.parent = parent.transform;
        go.SetActive(active);
        return go;
    }

    static T Add<T>(string name, GameObject parent, bool active = true) where T : Component, new() =>
        Obj(name, parent, active).AddComponent<T>();

    /// <summary>A button named after the method it runs on the target.</summary>
    static GameObject Button(MonoBehaviour target, string method, GameObject parent, bool active = true)
    {
        GameObject go = Obj(method, parent, active);
        go.AddComponent<BoxCollider>();
        go.AddComponent<UIButton>().onClick.Add(new EventDelegate(target, method));
        return go;
    }

    static void Buttons(MonoBehaviour target, GameObject parent, params string[] methods)
    {
        foreach (string method in methods) Button(target, method, parent);
    }

    /// <summary>An object with its own OnClick, which takes taps through its collider.</summary>
    static T Tappable<T>(string name, GameObject parent) where T : Component, new()
    {
        GameObject go = Obj(name, parent);
        go.AddComponent<BoxCollider>();
        return go.AddComponent<T>();
    }

    /// <summary>For each named field, a child of the parent named after it, holding what the field holds.</summary>
    static void Under(MonoBehaviour target, GameObject parent, params string[] fields)
    {
        foreach (string field in fields)
        {
            FieldInfo f = target.GetType().GetField(field);
            f.SetValue(target, Placeholder(f.FieldType, field, parent));
        }
    }

    /// <summary>Fills the behaviour's public fields that are still empty with placeholders.</summary>
    static T Fill<T>(T target) where T : MonoBehaviour
    {
        foreach (FieldInfo f in target.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
        {
            if (f.GetValue(target) != null) continue;
            object value = Placeholder(f.FieldType, f.Name, target.gameObject);
            if (value != null) f.SetValue(target, value);
        }
        return target;
    }

    static object Placeholder(Type type, string name, GameObject parent)
    {
        if (type == typeof(GameObject)) return Obj(name, parent);
        if (type == typeof(Transform)) return Obj(name, parent).transform;
        if (typeof(Component).IsAssignableFrom(type))
        {
            MethodInfo add = typeof(GameObject).GetMethod(nameof(GameObject.AddComponent)).MakeGenericMethod(type);
            return add.Invoke(Obj(name, parent), null);
        }
        if (type == typeof(Sprite) || type == typeof(AudioClip) || type == typeof(Texture2D))
        {
            UnityEngine.Object asset = (UnityEngine.Object)Activator.CreateInstance(type);
            asset.name = name;
            return asset;
        }
        if (type.IsArray && (type == typeof(Sprite[]) || type == typeof(AudioClip[]) || type == typeof(Texture2D[])))
        {
            Array list = Array.CreateInstance(type.GetElementType(), ArrayPlaceholders);
            for (int i = 0; i < list.Length; i++)
                list.SetValue(Placeholder(type.GetElementType(), name + i, parent), i);
            return list;
        }
        return null;
    }
}
