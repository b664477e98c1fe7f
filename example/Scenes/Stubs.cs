public static partial class Scenes
{
    static void Play() { }
    static void Tutorial() { }
    static void OverShop() { }
    static void SpeedContest() { }
    static void TonyCard() { }
}
