// Stand-in for the NGUI interface library, which can't be had here: the widgets, tweens and tools
// that the game's scripts and the example program call, kept as plain components. Nothing is
// drawn; Engine.Show lists labels, sprites and sliders, and NGUITools.PlaySound prints the sound.
using System.Collections.Generic;
using UnityEngine;

public class UILabel : MonoBehaviour
{
    public string text;
}

public class UISprite : MonoBehaviour
{
    public string spriteName;
}

public class UI2DSprite : MonoBehaviour
{
    public Sprite sprite2D;
}

public class UI2DSpriteAnimation : MonoBehaviour
{
    public Sprite[] frames;
}

public class UISlider : MonoBehaviour
{
    public float value = 1;
}

public class UIPanel : MonoBehaviour
{
    public int depth;
}

public class UIGrid : MonoBehaviour
{
}

/// <summary>A method that a button runs, named on its target behaviour.</summary>
public class EventDelegate
{
    readonly MonoBehaviour target;
    readonly string methodName;

    public EventDelegate(MonoBehaviour target, string methodName)
    {
        this.target = target;
        this.methodName = methodName;
    }

    public void Execute()
    {
        if (target != null) Engine.SendMessage(target.gameObject, methodName);
    }
}

public class UIButton : MonoBehaviour
{
    public string normalSprite;
    public List<EventDelegate> onClick = new List<EventDelegate>();

    void OnClick()
    {
        if (!enabled) return;
        foreach (EventDelegate d in onClick) d.Execute();
    }
}

public class UITweener : MonoBehaviour
{
}

/// <summary>Begin moves the object to the target at once and enables the tween.</summary>
public class TweenPosition : UITweener
{
    public static TweenPosition Begin(GameObject go, float duration, Vector3 pos)
    {
        TweenPosition tween = go.GetComponent<TweenPosition>() ?? go.AddComponent<TweenPosition>();
        go.transform.localPosition = pos;
        tween.enabled = true;
        return tween;
    }
}

public class TweenScale : UITweener
{
}

public class TweenRotation : UITweener
{
    public static TweenRotation Begin(GameObject go, float duration, Quaternion rot)
    {
        TweenRotation tween = go.GetComponent<TweenRotation>() ?? go.AddComponent<TweenRotation>();
        go.transform.localRotation = rot;
        tween.enabled = true;
        return tween;
    }
}

/// <summary>Scrolls a panel: here the panel moves to the target at once.</summary>
public class SpringPanel : MonoBehaviour
{
    public static SpringPanel Begin(GameObject go, Vector3 pos, float strength)
    {
        SpringPanel spring = go.GetComponent<SpringPanel>() ?? go.AddComponent<SpringPanel>();
        go.transform.localPosition = pos;
        return spring;
    }
}

public static class NGUITools
{
    public static void PlaySound(AudioClip clip) => PlaySound(clip, 1f, 1f);

    public static void PlaySound(AudioClip clip, float volume, float pitch) =>
        Engine.Print("sound: " + (clip == null ? "none" : clip.name));
}
