using System;
using System.IO;
using UnityEngine;
using Xunit;

// The scripts share static state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Plays the engine's part for a test: a fresh game state before and after it, and what the
/// stand-in writes on standard output (sounds, pages, ads, quitting) in output.
/// </summary>
public abstract class EngineTest : IDisposable
{
	protected readonly StringWriter output = new StringWriter();
	readonly TextWriter console = Console.Out;

	protected EngineTest()
	{
		Reset();
		Console.SetOut(output);
	}

	public void Dispose()
	{
		Console.SetOut(console);
		Reset();
	}

	static void Reset()
	{
		PlayerPrefs.DeleteAll();
		Application.LoadLevel("");
		Time.deltaTime = 1f;
		Input.keyDown = KeyCode.None;
		AudioListener.pause = false;
		MyMenu.i = 1;
		Shoot.isgoal = Shoot.isscored = false;
		Shoot.goolscored = Shoot.playerchances = 0;
		MyShootCalculator.shootcount = 0;
		MyShootCalculator.counted = false;
		TutorialScript.changePos = TutorialScript.isYes = TutorialScript.isclick = false;
		OnlyTimeAttack.yourscore = ArcadeMode.yourscore = DontMissTimer.yourscore = 0;
		OnlyTimeAttack.MyStatus = null;
		OnlyTimeAttack.time = 0;
		OnlyTimeAttack.GameEnd = ArcadeMode.isEnd = TimeAttackMode.level_cleared = false;
		MyGoalKeeprLevel.missionSuccess = false;
		GoalKeeperLevel.share = null;
	}

	protected static RectTransform Panel()
	{
		return new GameObject().AddComponent<RectTransform>();
	}
}
