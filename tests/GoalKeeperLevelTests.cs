/*
 * Checks MyGoalKeeprLevel by its effects: the level written to GoalKeeperLevel.share, the info
 * window and gk_ flags, and the unlock notice, panel and flag. Tests load a scene name, set
 * scores, and send Update frames by hand. Each frame counts as one second, since EngineTest sets
 * Time.deltaTime to 1.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class GoalKeeperLevelTests : EngineTest
{
	static MyGoalKeeprLevel Load(string scene)
	{
		Application.LoadLevel(scene);
		GameObject keeper = new GameObject();
		keeper.AddComponent<GoalKeeperLevel>();
		// Awake is private, but SendMessage still reaches it and sets GoalKeeperLevel.share for
		// the assertions.
		keeper.SendMessage("Awake");
		GameObject gameObject = new GameObject();
		MyGoalKeeprLevel level = gameObject.AddComponent<MyGoalKeeprLevel>();
		level.InfoWindo = new GameObject();
		level.InfoText = new GameObject();
		level.InfoText.AddComponent<Text>();
		level.InfoPannel = Panel();
		gameObject.SendMessage("Start");
		return level;
	}

	static void Frame(MyGoalKeeprLevel level)
	{
		level.gameObject.SendMessage("Update");
	}

	static void Score(int score)
	{
		PlayerPrefs.SetInt("PScore", score);
		// All score sources get one value, so the band tests hold whichever one the scene reads.
		OnlyTimeAttack.yourscore = ArcadeMode.yourscore = DontMissTimer.yourscore = score;
	}

	/// <summary>
	/// Bands differ per scene: 35000 gives 2 in "1.Shoot" but 4 in "ModeScene", and in "1.Shoot"
	/// 50000 gives 5 while 50001 gives 6.
	/// </summary>
	[Theory]
	[InlineData("1.Shoot", 8000, 0)]
	[InlineData("1.Shoot", 13000, 1)]
	[InlineData("1.Shoot", 35000, 2)]
	[InlineData("1.Shoot", 50000, 5)]
	[InlineData("1.Shoot", 50001, 6)]
	[InlineData("1.Shoot arcade", 35000, 2)]
	[InlineData("ModeScene", 8000, 0)]
	[InlineData("ModeScene", 13000, 1)]
	[InlineData("ModeScene", 35000, 4)]
	[InlineData("ModeScene", 50001, 6)]
	public void TheLevelFollowsTheScenesBandTable(string scene, int score, int expected)
	{
		MyGoalKeeprLevel level = Load(scene);
		Score(score);
		Frame(level);
		Assert.Equal(expected, GoalKeeperLevel.share.level);
	}

	[Theory]
	[InlineData("1.Shoot", 0)]
	[InlineData("1.Shoot _timer", 1)]
	[InlineData("1.Shoot arcade", 2)]
	[InlineData("1.Shoot _dontmiss", 3)]
	public void TheScoreComesFromTheScenesMode(string scene, int expected)
	{
		// Each source holds a distinct score, so the level shows which one each scene's mode
		// reads.
		MyGoalKeeprLevel level = Load(scene);
		PlayerPrefs.SetInt("PScore", 5000);
		OnlyTimeAttack.yourscore = 10000;
		ArcadeMode.yourscore = 15000;
		DontMissTimer.yourscore = 25000;
		Frame(level);
		Assert.Equal(expected, GoalKeeperLevel.share.level);
	}

	[Fact]
	public void TheInfoWindowShowsWhileItsCountdownRunsThenOnlyOnce()
	{
		MyGoalKeeprLevel level = Load("1.Shoot");
		Score(10000);
		// Five frames keep the window open with gk_1 unset; the sixth hides it and stores gk_1 =
		// 1, and it stays hidden after that.
		for (int frame = 1; frame <= 5; frame++) {
			Frame(level);
			Assert.True(level.InfoWindo.activeSelf);
			Assert.Equal(0, PlayerPrefs.GetInt("gk_1"));
		}
		Frame(level);
		Assert.False(level.InfoWindo.activeSelf);
		Assert.Equal(1, PlayerPrefs.GetInt("gk_1"));
		Frame(level);
		Assert.False(level.InfoWindo.activeSelf);
	}

	[Theory]
	[InlineData("1.Shoot", false)]
	[InlineData("1.Shoot _timer", true)]
	public void StartClearsTheShownFlagsOutsideShoot(string scene, bool cleared)
	{
		// Only the "_timer" scene's Start clears the preset gk_ flags and missionSuccess.
		for (int band = 1; band <= 6; band++)
			PlayerPrefs.SetInt("gk_" + band, 1);
		MyGoalKeeprLevel.missionSuccess = true;
		Load(scene);
		for (int band = 1; band <= 6; band++)
			Assert.Equal(cleared ? 0 : 1, PlayerPrefs.GetInt("gk_" + band));
		Assert.Equal(!cleared, MyGoalKeeprLevel.missionSuccess);
	}

	[Theory]
	[InlineData("1.Shoot", "araceunlock", "Arcade Mode Of Game Is Unlocked Now")]
	[InlineData("1.Shoot arcade", "timergame", "Dont Miss Mode Of Game is Unlocked Now")]
	[InlineData("1.Shoot _timer", "dontmiss", "Timer Mode Of Game is been Unlocked Now")]
	public void TheUnlockSlidesThePanelOnceAndOKGoStoresTheFlag(string scene, string flag, string notice)
	{
		MyGoalKeeprLevel level = Load(scene);
		// Time left above zero meets the timer scene's condition; 44999 does not unlock, 48000
		// does.
		OnlyTimeAttack.time = 10;
		Score(44999);
		Frame(level);
		Assert.False(MyGoalKeeprLevel.missionSuccess);

		Score(48000);
		Frame(level);
		Frame(level);
		Assert.True(MyGoalKeeprLevel.missionSuccess);
		Assert.Equal(notice, level.InfoText.GetComponent<Text>().text);
		Assert.Equal(-1303, level.InfoPannel.anchoredPosition3D.x);

		// OKGo stores the scene's flag, clears missionSuccess and returns the panel to x 0; later
		// frames keep it clear.
		level.OKGo();
		Assert.Equal(1, PlayerPrefs.GetInt(flag));
		Assert.False(MyGoalKeeprLevel.missionSuccess);
		Assert.Equal(0, level.InfoPannel.anchoredPosition3D.x);
		Frame(level);
		Assert.False(MyGoalKeeprLevel.missionSuccess);
	}

	[Fact]
	public void ArcadeUnlocksWithNoChancesLeftAndTimerWithTimeLeft()
	{
		MyGoalKeeprLevel level = Load("1.Shoot arcade");
		Score(48000);
		Shoot.playerchances = 1;
		ArcadeMode.isEnd = true;
		// One chance left blocks the arcade unlock; at zero chances it succeeds and drops isEnd,
		// which OKGo sets again.
		Frame(level);
		Assert.False(MyGoalKeeprLevel.missionSuccess);
		Shoot.playerchances = 0;
		Frame(level);
		Assert.True(MyGoalKeeprLevel.missionSuccess);
		Assert.False(ArcadeMode.isEnd);
		level.OKGo();
		Assert.True(ArcadeMode.isEnd);

		// PlayerPrefs and the static scores persist across loads within one test, so 48000 still
		// stands; here time left, not GameEnd, decides.
		level = Load("1.Shoot _timer");
		OnlyTimeAttack.GameEnd = true;
		Frame(level);
		Assert.False(MyGoalKeeprLevel.missionSuccess);
		OnlyTimeAttack.time = 1;
		Frame(level);
		Assert.True(MyGoalKeeprLevel.missionSuccess);
		Assert.False(OnlyTimeAttack.GameEnd);
		level.OKGo();
		Assert.True(OnlyTimeAttack.GameEnd);
	}
}
