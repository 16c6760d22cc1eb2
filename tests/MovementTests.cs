/*
 * Checks MoveAround's back-and-forth path and changetexture's swap on trigger.
 */
using UnityEngine;
using Xunit;

public class MovementTests : EngineTest
{
	static Transform Point(float x)
	{
		Transform point = new GameObject().transform;
		point.position = new Vector3(x, 0, 0);
		return point;
	}

	[Fact]
	public void TheKeeperShuttlesBetweenTheTwoTargets()
	{
		GameObject keeper = new GameObject();
		MoveAround moveAround = keeper.AddComponent<MoveAround>();
		moveAround.target_one = Point(3);
		moveAround.target_two = Point(-3);
		moveAround.speed = 2;
		Time.deltaTime = 0.5f;

		// Speed 2 at half a second a frame moves at most one unit per frame from the origin. The
		// expected path turns at 2 and -2, short of the targets at 3 and -3, and holds one frame
		// at each turn.
		float[] expected = { 1, 2, 2, 1, 0, -1, -2, -2, -1 };
		foreach (float x in expected) {
			keeper.SendMessage("Update");
			Assert.Equal(x, keeper.transform.position.x, 3);
		}
	}

	[Fact]
	public void TheTriggerSwapsTheTargetsTexture()
	{
		GameObject target = new GameObject();
		Renderer renderer = target.AddComponent<Renderer>();
		renderer.material.mainTexture = new Texture();
		changetexture swap = new GameObject().AddComponent<changetexture>();
		swap.triggerTarget = target;
		swap.replacementTex = new Texture();

		// With originalTex left unset, entering the trigger puts replacementTex on the target's
		// renderer.
		swap.gameObject.SendMessage("OnTriggerEnter", new GameObject().AddComponent<Collider>());
		Assert.Same(swap.replacementTex, renderer.material.mainTexture);
	}
}
