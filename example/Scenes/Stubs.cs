public static partial class Scenes
{
    static void Tutorial() { }
    static void SpeedContest() { }
    static void TonyCard() { }
}
