using UnityEngine;
using Xunit;

public class ShotTests : EngineTest
{
	readonly Collider ball = new GameObject().AddComponent<Collider>();

	GameObject Goal()
	{
		GameObject goal = new GameObject();
		MyNewFootbalScript script = goal.AddComponent<MyNewFootbalScript>();
		script.ad = goal.AddComponent<AudioSource>();
		script.clip_one = new AudioClip { name = "goal" };
		goal.SendMessage("Start");
		return goal;
	}

	[Fact]
	public void AGoalIsCountedOncePerShot()
	{
		GameObject goal = Goal();
		// The second enter is ignored while Shoot.isscored stays true, giving one sound and one
		// goal.
		goal.SendMessage("OnTriggerEnter", ball);
		goal.SendMessage("OnTriggerEnter", ball);

		// Replace strips the carriage return that WriteLine adds where the newline is two
		// characters.
		Assert.Equal("sound: goal\n", output.ToString().Replace("\r", ""));
		Assert.Equal(1, Shoot.goolscored);
		Assert.Equal("gool scored1", OnlyTimeAttack.MyStatus);
		Assert.True(Shoot.isscored);
		Assert.True(Shoot.isgoal);
		Assert.False(TutorialScript.changePos);
	}

	[Fact]
	public void TheThirdGoalMovesTheTutorial()
	{
		GameObject goal = Goal();
		for (int shot = 1; shot <= 3; shot++) {
			Assert.False(TutorialScript.changePos);
			// Clearing isscored before each shot lets every enter count; the third goal sets
			// changePos.
			Shoot.isscored = false;
			goal.SendMessage("OnTriggerEnter", ball);
		}
		Assert.Equal(3, Shoot.goolscored);
		Assert.True(TutorialScript.changePos);
	}

	[Fact]
	public void TheMissSoundPlaysUnlessTheShotScored()
	{
		GameObject miss = new GameObject();
		miss.AddComponent<AudioSource>();
		miss.AddComponent<MissedCount>().clip_two = new AudioClip { name = "miss" };
		miss.SendMessage("Start");

		miss.SendMessage("OnTriggerEnter", ball);
		Assert.Contains("sound: miss", output.ToString());

		output.GetStringBuilder().Clear();
		// A goal sets isscored first, which keeps the miss sound from playing.
		Goal().SendMessage("OnTriggerEnter", ball);
		miss.SendMessage("OnTriggerEnter", ball);
		Assert.DoesNotContain("sound: miss", output.ToString());
	}

	[Theory]
	[InlineData("1.Shoot", false)]
	[InlineData("1.Shoot Demo", true)]
	public void AShotIsCountedOnceUntilCountedIsCleared(string scene, bool tutorialStep)
	{
		// In "1.Shoot Demo" a counted shot also sets isYes and isclick.
		Application.LoadLevel(scene);
		GameObject counter = new GameObject();
		counter.AddComponent<MyShootCalculator>();
		counter.SendMessage("Start");

		counter.SendMessage("OnTriggerEnter", ball);
		counter.SendMessage("OnTriggerEnter", ball);
		Assert.Equal(1, MyShootCalculator.shootcount);
		Assert.Equal(tutorialStep, TutorialScript.isYes);
		Assert.Equal(tutorialStep, TutorialScript.isclick);

		// counted blocks repeat counts until it is cleared, as the example clears it before each
		// shot.
		MyShootCalculator.counted = false;
		counter.SendMessage("OnTriggerEnter", ball);
		Assert.Equal(2, MyShootCalculator.shootcount);
	}
}
