/// <summary>
/// Ids of the leaderboards and achievements on the games service.
/// </summary>
public class LeaderBoardGame {
	/// <summary>
	/// The ids of the two leaderboards, total score and speed contest, kept as strings.
	/// </summary>
	public const string LEADERBOARD_ID_GAME = "leaderboard_total_score";
	public const string LEADERBOARD_ID_SPEEDCONTEST = "leaderboard_speed_contest";
	/// <summary>
	/// Six achievement ids, one for each of 10, 30, 50, 100, 500 and 1000 days.
	/// </summary>
	public const string ACHIEVENMENT_ID_10DAY = "achievement_day_10";
	public const string ACHIEVENMENT_ID_30DAY = "achievement_day_30";
	public const string ACHIEVENMENT_ID_50DAY = "achievement_day_50";
	public const string ACHIEVENMENT_ID_100DAY = "achievement_day_100";
	public const string ACHIEVENMENT_ID_500DAY = "achievement_day_500";
	public const string ACHIEVENMENT_ID_1000DAY = "achievement_day_1000";
}
