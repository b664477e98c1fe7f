public static partial class Scenes
{
    static void SpeedContest() { }
    static void TonyCard() { }
}
