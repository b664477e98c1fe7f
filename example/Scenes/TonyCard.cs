/*
 * Builds the TONYCARD scene: the manager with its message, pause and result forms, then eight
 * tappable cards. The cards share one particle prefab and one array of all cards, which is split
 * into two rows of four for the manager.
 */
using UnityEngine;

public static partial class Scenes
{
    /// <summary>
    /// TONYCARD: ManageTonyAndCard with its message, the eight cards (each turning through its
    /// "animCard" and "animCardShow" clips), and the pause and result forms.
    /// </summary>
    static void TonyCard()
    {
        GameObject root = Obj("TonyCard", null);
        ManageTonyAndCard game = root.AddComponent<ManageTonyAndCard>();
        game.Messa = Obj("Messa", root);
        Under(game, game.Messa, "lbmess");
        Under(game, root, "lbCoin", "Char", "BgPlay", "eff");
        game.boxPause = Button(game, "PauseClick", root).GetComponent<BoxCollider>();

        game.FormPause = Obj("FormPause", root, false);
        Buttons(game, game.FormPause, "Replay", "ToLever");
        Under(game, game.FormPause, "lbbtnback");
        game.FormOver = Obj("FormOver", root, false);
        Under(game, game.FormOver, "lbStatus", "lbnumSet", "lbnumCoinOver", "CharOver");
        game.DefaulOver = Obj("DefaulOver", game.FormOver);
        // BtnPlusOver sits directly in FormOver next to DefaulOver, with lbbtnPlus as its child.
        game.BtnPlusOver = Button(game, "GetCoinPlus", game.FormOver);
        Under(game, game.BtnPlusOver, "lbbtnPlus");
        Buttons(game, game.FormOver, "Continue", "ToHome", "LeaderBoard", "ShareGame", "MoreGame");

        ParticleSystem effect = Engine.Prefab("effcardtrue").AddComponent<ParticleSystem>();
        GameObject cards = Obj("Cards", root);
        InfoCard[] all = new InfoCard[8];
        for (int i = 0; i < 8; i++)
        {
            // The name gives row and column: i = 5 makes listInfoCard2_1.
            InfoCard card = Tappable<InfoCard>("listInfoCard" + (i / 4 + 1) + "_" + i % 4, cards);
            card.spCard = card.gameObject.AddComponent<UISprite>();
            card.spCard.spriteName = "spCard";
            Clip(card.gameObject, "animCard", 0.5f, (0f, "PlayaudioscaleCard"), (0.25f, "EventScalCard"));
            Clip(card.gameObject, "animCardShow", 0.5f, (0.25f, "EventShowCard"));
            card.effcardtrue = effect;
            // Every card shares this array while it is still being filled; it is complete once the
            // loop ends.
            card.listCard = all;
            all[i] = Fill(card);
        }
        // The ranges copy the first and last four cards into new arrays that hold the same card
        // objects.
        game.listInfoCard1 = all[..4];
        game.listInfoCard2 = all[4..];
        Fill(game);
    }
}
