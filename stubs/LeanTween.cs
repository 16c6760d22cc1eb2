// Stand-in for LeanTween, the tweening library: a move puts the panel at its target position at
// once, with no frames between; the ease and the delay are taken and change nothing.
using UnityEngine;

public enum LeanTweenType
{
	easeSpring
}

public class LTDescr
{
	public LTDescr setEase(LeanTweenType easeType)
	{
		return this;
	}

	public LTDescr setDelay(float delay)
	{
		return this;
	}
}

public static class LeanTween
{
	public static LTDescr moveX(RectTransform rectTrans, float to, float time)
	{
		rectTrans.anchoredPosition3D.x = to;
		return new LTDescr();
	}

	public static LTDescr moveY(RectTransform rectTrans, float to, float time)
	{
		rectTrans.anchoredPosition3D.y = to;
		return new LTDescr();
	}
}
