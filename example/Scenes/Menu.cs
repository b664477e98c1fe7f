/*
 * Builds the MENU and LEVER scenes. Each creates a root object holding its script and adds buttons
 * that call the script's methods by name. Labels go under the form they belong to, and Fill then
 * gives every public field still empty a placeholder under the root.
 */
using UnityEngine;

public static partial class Scenes
{
    /// <summary>MENU: ClickManage with the main buttons and the settings, review and help forms.</summary>
    static void Menu()
    {
        GameObject root = Obj("Menu", null);
        ClickManage menu = root.AddComponent<ClickManage>();
        menu.GroupBtnMenu = Obj("GroupBtnMenu", root);
        Buttons(menu, menu.GroupBtnMenu, "BtnPlay", "BtnMoreGame", "BtnLeadetBoard", "BtnSetting", "BtnHelp");

        // The three forms start hidden while GroupBtnMenu starts active. Their labels are placed
        // by Under before Fill runs, so they nest under the form rather than the root.
        menu.FormSetting = Obj("FormSetting", root, false);
        Buttons(menu, menu.FormSetting, "SettingMusic", "SettingSound", "ResetGame", "ReviewGame", "BackSetting");
        Under(menu, menu.FormSetting, "lbtitleSetting", "lbtitmusic", "lbtitsound", "lbresetgame", "lbreview",
            "lbbackSetting", "lbMusic", "lbSound");

        menu.FormReview = Obj("FormReview", root, false);
        Buttons(menu, menu.FormReview, "ReviewNow", "ReviewLate");
        Under(menu, menu.FormReview, "lbtitlereview", "lbreviewcontent1", "lbreviewcontent2", "lblate", "lbnow", "charReview");

        menu.FormHelp = Obj("FormHelp", root, false);
        Button(menu, "BackHelp", menu.FormHelp);
        Under(menu, menu.FormHelp, "lbtitlehelp", "lbcontenthelp1", "lbcontenthelp2", "lbcontenthelp3", "lbbackhelp");

        // The animation and its UI2DSprite share one child object, anicharman.
        menu.anicharman = Add<UI2DSpriteAnimation>("anicharman", root);
        menu.anicharman.gameObject.AddComponent<UI2DSprite>();
        Fill(menu);
    }

    /// <summary>LEVER: ClickLever with its texts and buttons.</summary>
    static void Lever()
    {
        GameObject root = Obj("Lever", null);
        ClickLever lever = root.AddComponent<ClickLever>();
        Buttons(lever, root, "BtnEasy", "BtnNormal", "BtnHard", "BtnSpeedContest", "BtnTonyCard", "BtnTutorial");
        Fill(lever);
    }
}
