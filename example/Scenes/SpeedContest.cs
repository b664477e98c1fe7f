/*
 * Builds the SPEEDCONTEST scene, where order matters. fig must exist before the towers read it,
 * the towers must exist before the countdown and timer take their Animations, and Under's lbTime
 * must exist before the timer copies it. The countdown plays on its own while the pause collider
 * starts disabled, and the boxes and a final Fill finish the manager.
 */
using UnityEngine;

public static partial class Scenes
{
    /// <summary>
    /// SPEEDCONTEST: ManaSpeedContest with the countdown form (whose intro clip calls ChangeNum),
    /// the two towers (whose "AnimIceSpeed" clip calls ReloadIce), the timer, the boxes and the
    /// pause and result forms.
    /// </summary>
    static void SpeedContest()
    {
        GameObject root = Obj("SpeedContest", null);
        ManaSpeedContest contest = root.AddComponent<ManaSpeedContest>();
        Under(contest, root, "lbcoin", "lbTime", "Lbnumpoint", "BgPlay", "eff");
        contest.Pause = Button(contest, "PauseClick", root);
        // The pause button cannot be tapped at first; the countdown holds this same collider as
        // boxPause.
        contest.Pause.GetComponent<BoxCollider>().enabled = false;
        contest.fig = Obj("fig", root, false).transform;

        contest.FormPause = Obj("FormPause", root, false);
        Buttons(contest, contest.FormPause, "RePlayClick", "ToGomeClick");
        Under(contest, contest.FormPause, "lbback1");
        contest.FormOver = Obj("FormOver", root, false);
        Under(contest, contest.FormOver, "lbPoitOver", "lbStatus", "charOver", "lbback2");
        // Both result variants start hidden inside the hidden FormOver, and GetCoinPlus sits in
        // FormPlusOver.
        contest.FormDefaulOver = Obj("FormDefaulOver", contest.FormOver, false);
        contest.FormPlusOver = Obj("FormPlusOver", contest.FormOver, false);
        contest.BtnPlusOver = Button(contest, "GetCoinPlus", contest.FormPlusOver);
        Buttons(contest, contest.FormOver, "BackToLever", "LeaderBoard", "ShareGame", "MoreGame");

        // Tower returns the group's Animation and writes the vtice transform and the layer sprites
        // through out parameters straight into the manager's fields.
        contest.animIce1 = Tower(contest, 1, out contest.vtice1, out contest.listIce1);
        contest.animIce2 = Tower(contest, 2, out contest.vtice2, out contest.listIce2);

        GameObject formStart = Obj("FormStart", root);
        EventInAnim countdown = formStart.AddComponent<EventInAnim>();
        // One label is shared as NumStart by both the manager and the countdown.
        contest.NumStart = countdown.NumStart = Add<UILabel>("NumStart", formStart);
        countdown.NumStart.text = "3";
        countdown.FormStart = formStart;
        countdown.boxPause = contest.Pause.GetComponent<BoxCollider>();
        countdown.GroupIce1 = contest.animIce1.gameObject;
        countdown.GroupIce2 = contest.animIce2.gameObject;
        countdown.Figer = contest.fig.gameObject;
        countdown.animIce1 = contest.animIce1;
        // The 3-second clip fires ChangeNum at 1, 2 and 3 seconds. As the object's first clip it
        // becomes the default clip, which playAutomatically then starts.
        countdown.anicount = Clip(formStart, "AnimCount", 3f, (1f, "ChangeNum"), (2f, "ChangeNum"), (3f, "ChangeNum"));
        countdown.anicount.playAutomatically = true;
        Fill(countdown);

        CountTime timer = Add<CountTime>("CountTime", root);
        timer.lbtime = contest.lbTime;
        timer.GRice1 = contest.animIce1;
        timer.GRice2 = contest.animIce2;

        GameObject boxes = Obj("Boxes", root);
        contest.listCup = Boxes(boxes, "listCup", 5, InfoCaseIceSpeed.IsItemICE.CUP);
        contest.listCream = Boxes(boxes, "listCream", 20, InfoCaseIceSpeed.IsItemICE.CREAM);
        contest.listTop = Boxes(boxes, "listTop", 5, InfoCaseIceSpeed.IsItemICE.TOPPING);
        Fill(contest);
    }

    /// <summary>The object's Animation, with one more clip and its events (time, method name).</summary>
    static Animation Clip(GameObject go, string name, float length, params (float time, string method)[] events)
    {
        // Events are stored on the clip as (time, method name) pairs. An existing Animation is
        // reused, and only the first clip added becomes animation.clip: on a card, animCard stays
        // the default after animCardShow is added.
        AnimationClip clip = new AnimationClip { name = name, length = length };
        foreach (var (time, method) in events) clip.events.Add(new System.Collections.Generic.KeyValuePair<float, string>(time, method));
        Animation animation = go.GetComponent<Animation>() ?? go.AddComponent<Animation>();
        animation.AddClip(clip, name);
        animation.clip ??= clip;
        return animation;
    }

    /// <summary>A tower group whose clip deals its next order, with its eight layer sprites.</summary>
    static Animation Tower(ManaSpeedContest contest, int number, out Transform position, out UI2DSprite[] layers)
    {
        // Tower 1 builds GroupIce1 with vtice1 and sprites listIce1_0 to listIce1_7. _isIce
        // records the number, and the half-second AnimIceSpeed clip calls ReloadIce at its end.
        GameObject group = Obj("GroupIce" + number, contest.gameObject);
        EventInAnim reload = group.AddComponent<EventInAnim>();
        reload._isIce = number;
        reload.Figer = contest.fig.gameObject;
        position = Obj("vtice" + number, group).transform;
        layers = new UI2DSprite[8];
        for (int i = 0; i < 8; i++) layers[i] = Add<UI2DSprite>("listIce" + number + "_" + i, position.gameObject);
        return Clip(group, "AnimIceSpeed", 0.5f, (0.5f, "ReloadIce"));
    }

    static InfoCaseIceSpeed[] Boxes(GameObject parent, string name, int count, InfoCaseIceSpeed.IsItemICE kind)
    {
        // The counts are 5 cups, 20 creams and 5 toppings, named like listCream0. Each box's bgIce
        // is a UISprite on the box itself, and Fill adds the rest.
        InfoCaseIceSpeed[] boxes = new InfoCaseIceSpeed[count];
        for (int i = 0; i < count; i++)
        {
            boxes[i] = Tappable<InfoCaseIceSpeed>(name + i, parent);
            boxes[i]._isItemICE = kind;
            boxes[i].bgIce = boxes[i].gameObject.AddComponent<UISprite>();
            Fill(boxes[i]);
        }
        return boxes;
    }
}
