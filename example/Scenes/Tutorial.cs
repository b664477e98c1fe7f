/*
 * Builds the TUTORIAL scene with one customer instead of the PLAY scene's three. The customer is
 * placed where those slots start and walks at the same CustomerSpeed.
 */
using UnityEngine;

public static partial class Scenes
{
    /// <summary>
    /// TUTORIAL: ClickToturial with its labels and pause form, and the one customer (Customtotu)
    /// with its order bubble, timer, Mark (the button that serves) and Arrow.
    /// </summary>
    static void Tutorial()
    {
        GameObject root = Obj("Tutorial", null);
        ClickToturial round = root.AddComponent<ClickToturial>();
        round.btnPause = Button(round, "PauseClickGame", root).GetComponent<BoxCollider>();
        round.FormPause = Obj("FormPause", root, false);
        Buttons(round, round.FormPause, "ReplayClick", "PauseToHome");
        round.effCoinEasy = Obj("effCoinEasy", root, false);
        round.effCoinNormal = Obj("effCoinNormal", root, false);
        round.effCoinHard = Obj("effCoinHard", root, false);
        Under(round, root, "lbCoin", "lbnumcus");

        Customtotu customer = Add<Customtotu>("Customer", root);
        GameObject walker = customer.gameObject;
        walker.transform.localPosition = new Vector3(486, 291.6f, 1);
        customer.speed = CustomerSpeed;
        customer.people = walker.AddComponent<TweenPosition>();
        walker.AddComponent<UI2DSprite>();
        customer.bgOder = Obj("bgOder", walker, false);
        customer.valuTime = Add<UISlider>("valuTime", walker);
        // Mark is a hidden button that calls ClickMark on the customer, and the manager keeps its
        // collider as btnMark. Arrow starts hidden too.
        customer.Mark = Button(customer, "ClickMark", walker, false);
        customer.Arrow = Obj("Arrow", walker, false);
        // This Salesman is its own sprite under the root, not one taken from the manager.
        customer.Salesman = Add<UI2DSprite>("Salesman", root);
        Fill(customer);

        round.listScripCustomer = customer;
        round.people1 = customer.people;
        round.btnMark = customer.Mark.GetComponent<BoxCollider>();
        // Fill runs on the manager last, after listScripCustomer, people1 and btnMark are set, so
        // only the fields left empty get placeholders.
        Fill(round);
    }
}
