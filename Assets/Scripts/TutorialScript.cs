using UnityEngine;

/// <summary>
/// The tutorial's steps: changePos after the third goal, isYes and isclick when a demo shot is
/// counted.
/// </summary>
public class TutorialScript : MonoBehaviour
{
    public static bool changePos, isYes, isclick;
}
