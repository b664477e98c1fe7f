/*
 * Builds the result-and-shop scene used for both OVERSHOP and SHOP. The result form is visible and
 * the shop and sub-shop forms start hidden. Named buttons call ShopClickManage methods, and Under
 * places labels under their form. The case rows, list panels and row prefabs come from the helpers
 * below, and a final Fill covers the public fields still empty.
 */
using UnityEngine;

public static partial class Scenes
{
    /// <summary>
    /// OVERSHOP (and SHOP): ShopClickManage with the result form, the shop form, the sub-shop form
    /// with its four lists and the case rows, and the row prefabs it instantiates.
    /// </summary>
    static void OverShop()
    {
        GameObject root = Obj("OverShop", null);
        ShopClickManage shop = root.AddComponent<ShopClickManage>();
        Under(shop, root, "lbCoin", "eff");

        shop.FormOver = Obj("FormOver", root);
        Under(shop, shop.FormOver, "lbDayOver", "lbScoreOver", "lbTotalScoreOver", "lbStatusOver", "lbnameday", "lbcontinue", "CharOver");
        shop.BtnShop = Button(shop, "ShowFormShop", shop.FormOver);
        shop.FormDefaul = Obj("FormDefaul", shop.FormOver);
        Under(shop, shop.FormDefaul, "lbbtnreplay");
        // Of the two replay variants, FormDefaul starts shown, and FormPlus, with the PlusOver
        // button, starts hidden.
        shop.FormPlus = Obj("FormPlus", shop.FormOver, false);
        Under(shop, shop.FormPlus, "lbnumGetCoinOver", "lbbtnreplayplus");
        shop.btnplustcoin = Button(shop, "PlusOver", shop.FormPlus);
        Buttons(shop, shop.FormOver, "ToHome", "Leaderboard", "ShareGame", "MoreGame", "Continue");

        shop.Formshop = Obj("Formshop", root, false);
        Buttons(shop, shop.Formshop, "ShowIceCase", "ShowIceCream", "ShowConeCup", "ShowTooping");
        // The ShowCharDay button's own UIButton and a new UISprite on that same object fill
        // uiBtnChar and spCharDay.
        GameObject charDay = Button(shop, "ShowCharDay", shop.Formshop);
        shop.uiBtnChar = charDay.GetComponent<UIButton>();
        shop.spCharDay = charDay.AddComponent<UISprite>();
        Button(shop, "BackToOver", shop.Formshop);
        Under(shop, shop.Formshop, "lbShopnamecase", "lbshopnamecream", "lbshopCup", "lbshoptopping", "lbshopchar",
            "lbCharDay", "lbmessshop", "lbbackshop");
        shop.Charsalesshop = Obj("Charsalesshop", shop.Formshop);
        shop.Charsalesshop.AddComponent<UI2DSprite>();
        // The animation and the rotation are added disabled, so they stay idle until something
        // enables them.
        shop.Charsalesshop.AddComponent<UI2DSpriteAnimation>().enabled = false;
        shop.Charsalesshop.AddComponent<TweenRotation>().enabled = false;

        shop.formchilrenShop = Obj("formchilrenShop", root, false);
        shop.TopbgChilitem = Obj("TopbgChilitem", shop.formchilrenShop, false);
        Under(shop, shop.TopbgChilitem, "IconForm");
        Button(shop, "BackChilrenToShop", shop.formchilrenShop);
        Under(shop, shop.formchilrenShop, "lbbackchilshop");
        shop.CaseShop = Obj("CaseShop", shop.formchilrenShop, false);
        // The row counts 3, 15 and 4 match the counter items the PLAY scene builds for cups,
        // creams and toppings.
        shop.listCasecup = CaseRows(shop.CaseShop, "listCasecup", 3, ItemCase.IsCase.CUP);
        shop.listCaseCream = CaseRows(shop.CaseShop, "listCaseCream", 15, ItemCase.IsCase.CREAM);
        shop.listCaseTopping = CaseRows(shop.CaseShop, "listCaseTopping", 4, ItemCase.IsCase.TOPPING);
        shop.CreamShop = ShopList(shop, "CreamShop", "grListCream", "GroupItemCream");
        shop.CupShop = ShopList(shop, "CupShop", "grListCup", "GroupItemCup");
        shop.ToppingShop = ShopList(shop, "ToppingShop", "grListtopping", "GroupItemCTopping");
        shop.CharSales = ShopList(shop, "CharSales", "grListchar", "GroupItemCharSales");

        shop.ItemCream = RowPrefab<ItemCream>("ItemCream");
        shop.ItemCup = RowPrefab<ItemCup>("ItemCup");
        shop.ItemTopping = RowPrefab<ItemTopping>("ItemTopping");
        shop.ItemChar = RowPrefab<ItemCharSales>("ItemChar");
        Fill(shop);
    }

    /// <summary>A hidden sub-shop list: its scroll panel and the group its rows go in.</summary>
    static GameObject ShopList(ShopClickManage shop, string name, string panel, string group)
    {
        // The panel field must be a Transform. Under first creates it as a child of the list, then
        // it is read back by reflection so the group lands inside that panel: for CreamShop this
        // gives CreamShop/grListCream/GroupItemCream.
        GameObject list = Obj(name, shop.formchilrenShop, false);
        Under(shop, list, panel);
        Transform scroll = (Transform)typeof(ShopClickManage).GetField(panel).GetValue(shop);
        Under(shop, scroll.gameObject, group);
        return list;
    }

    static ItemCase[] CaseRows(GameObject parent, string name, int count, ItemCase.IsCase kind)
    {
        // Rows are named by index, such as listCasecup0 to listCasecup2. The kind set on each row
        // decides which SettingData list ItemCase reads and writes.
        ItemCase[] rows = new ItemCase[count];
        for (int i = 0; i < count; i++)
        {
            rows[i] = Tappable<ItemCase>(name + i, parent);
            rows[i]._isCase = kind;
            rows[i].lbCoin = Add<UILabel>("lbCoin", rows[i].gameObject);
        }
        return rows;
    }

    /// <summary>A shop row kept out of the scene: the row, its collider, its name and price labels.</summary>
    static GameObject RowPrefab<T>(string name) where T : ItemShop, new()
    {
        // T is the row script (ItemCream, ItemCup, ItemTopping or ItemCharSales here). Its lbName
        // and lbCoin fields point at label children of the prefab, and the method returns the
        // prefab object, not the script.
        GameObject prefab = Engine.Prefab(name);
        prefab.AddComponent<BoxCollider>();
        T row = prefab.AddComponent<T>();
        row.lbName = Add<UILabel>("lbName", prefab);
        row.lbCoin = Add<UILabel>("lbCoin", prefab);
        return prefab;
    }
}
