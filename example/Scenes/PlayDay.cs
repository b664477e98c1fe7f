/*
 * Builds the PLAY scene. The eight built pieces are made first so the counter items can share
 * them. The three customer slots take the manager's Salesman and lbPeople, which Under must
 * already have set, and every counter item points at the same piece arrays. The manager is filled
 * last so fields set by hand are not replaced with placeholders.
 */
using UnityEngine;

public static partial class Scenes
{
    /// <summary>Pixels a customer walks each frame.</summary>
    const float CustomerSpeed = 8f;

    /// <summary>
    /// PLAY: PlayClickManage, three customer slots, the counter items and the ice cream being built
    /// (the cup and seven cream pieces, each with a topping piece of its own).
    /// </summary>
    static void Play()
    {
        GameObject root = Obj("Play", null);
        PlayClickManage play = root.AddComponent<PlayClickManage>();
        play.btnPause = Button(play, "PauseClick", root).GetComponent<BoxCollider>();
        play.FormPause = Obj("FormPause", root, false);
        Buttons(play, play.FormPause, "ReplayClick", "PauseToHome", "ToShop");
        play.EffEasy = Obj("EffEasy", root, false);
        play.EffNormal = Obj("EffNormal", root, false);
        play.EffHard = Obj("EffHard", root, false);
        Under(play, root, "lbCoin", "lbPeople", "BgPlay", "Salesman");
        play.animsalesmanover = Add<UI2DSpriteAnimation>("animsalesmanover", root);
        play.animsalesmanover.enabled = false;

        // Piece 0 is the cup Scalecup and pieces 1 to 7 are _scalecream1 to _scalecream7, all
        // starting at (-4, 959, 0) with their tweens disabled.
        GameObject built = Obj("IceBuilt", root);
        TweenScale[] pieces = new TweenScale[8];
        UI2DSprite[] toppings = new UI2DSprite[7];
        for (int i = 0; i < 8; i++)
        {
            GameObject piece = Obj(i == 0 ? "Scalecup" : "_scalecream" + i, built);
            piece.transform.localPosition = new Vector3(-4f, 959f, 0);
            piece.AddComponent<UI2DSprite>();
            piece.AddComponent<TweenPosition>().enabled = false;
            pieces[i] = piece.AddComponent<TweenScale>();
            pieces[i].enabled = false;
            if (i == 0) continue;
            // Each cream piece is stored in the PlayClickManage field of the same name, found by
            // reflection, so that public field must exist. Its topping (topping1 for _scalecream1)
            // goes at index i - 1.
            typeof(PlayClickManage).GetField(piece.name).SetValue(play, pieces[i]);
            toppings[i - 1] = Add<UI2DSprite>("topping" + i, piece);
            toppings[i - 1].gameObject.AddComponent<TweenPosition>().enabled = false;
        }
        play.Scalecup = pieces[0];

        play.ListCustomer = new GameObject[3];
        play.listScripCustomer = new CustomerSetting[3];
        for (int i = 0; i < 3; i++)
        {
            CustomerSetting customer = Tappable<CustomerSetting>("ListCustomer" + i, root);
            GameObject slot = customer.gameObject;
            // Only slot 0 starts active. All three start at (486, 291.6, 1) and know their index
            // through Isnumbercustomer.
            slot.SetActive(i == 0);
            slot.transform.localPosition = new Vector3(486, 291.6f, 1);
            customer.Isnumbercustomer = i;
            customer.speed = CustomerSpeed;
            customer.people = slot.AddComponent<TweenPosition>();
            customer.isCustomer = slot.AddComponent<UI2DSprite>();
            customer.panelParent = slot.AddComponent<UIPanel>();
            customer.bgOder = Obj("bgOder", slot, false);
            customer.listCream = new UI2DSprite[8];
            for (int j = 0; j < 8; j++) customer.listCream[j] = Add<UI2DSprite>("listCream" + j, customer.bgOder);
            customer.valuTime = Add<UISlider>("valuTime", slot);
            // Salesman and lbPeople come from the manager, set by Under above, so every slot
            // shares them and Fill does not make new ones.
            customer.Salesman = play.Salesman;
            customer.lbPeople = play.lbPeople;
            Fill(customer);
            play.ListCustomer[i] = slot;
            play.listScripCustomer[i] = customer;
        }
        play.people1 = play.listScripCustomer[0].people;
        play.people2 = play.listScripCustomer[1].people;
        play.people3 = play.listScripCustomer[2].people;

        GameObject counter = Obj("Counter", root);
        play.ListCup = CounterItems(play, counter, pieces, toppings, "ListCup", 3, InfoIceCase.IsIce.CUP);
        play.ListCream = CounterItems(play, counter, pieces, toppings, "ListCream", 15, InfoIceCase.IsIce.CREAM);
        play.Listtopping = CounterItems(play, counter, pieces, toppings, "Listtopping", 4, InfoIceCase.IsIce.TOPPING);
        Fill(play);
    }

    /// <summary>Counter items of one kind, each with its box sprite, wired to the built pieces.</summary>
    static GameObject[] CounterItems(PlayClickManage play, GameObject counter, TweenScale[] pieces, UI2DSprite[] toppings, string name, int count, InfoIceCase.IsIce kind)
    {
        // These arrays hold the seven cream pieces and their toppings, with the index shifted by
        // one: creams[0] is the tween of _scalecream1 and toppingTweens[0] that of topping1. They
        // are built once per call, and every item of this kind gets the same arrays.
        TweenPosition[] creams = new TweenPosition[7];
        UI2DSprite[] creamSprites = new UI2DSprite[7];
        TweenPosition[] toppingTweens = new TweenPosition[7];
        for (int i = 0; i < 7; i++)
        {
            creams[i] = pieces[i + 1].GetComponent<TweenPosition>();
            creamSprites[i] = pieces[i + 1].GetComponent<UI2DSprite>();
            toppingTweens[i] = toppings[i].GetComponent<TweenPosition>();
        }
        GameObject[] items = new GameObject[count];
        for (int i = 0; i < count; i++)
        {
            // Items are named by index, such as ListCream0 to ListCream14, each with a box sprite
            // child. Fill returns the item, whose object goes into the result.
            InfoIceCase item = Tappable<InfoIceCase>(name + i, counter);
            Add<UISprite>("box", item.gameObject);
            item._isIce = kind;
            item.Cup = pieces[0].GetComponent<TweenPosition>();
            item.SpriteCup = pieces[0].GetComponent<UI2DSprite>();
            item.Cream = creams;
            item.Topping = toppingTweens;
            item.ListspriteCream = creamSprites;
            item.ListToping = toppings;
            item.Salesman = play.Salesman;
            items[i] = Fill(item).gameObject;
        }
        return items;
    }
}
