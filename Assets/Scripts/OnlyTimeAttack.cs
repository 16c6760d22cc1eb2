using UnityEngine;

/// <summary>
/// The timer mode's score, status line, time left and end flag.
/// </summary>
public class OnlyTimeAttack : MonoBehaviour
{
    public static int yourscore;
    public static string MyStatus;
    public static float time;
    public static bool GameEnd;
}
