using UnityEngine;

/// <summary>
/// The don't-miss mode's score and end flag.
/// </summary>
public class DontMissTimer : MonoBehaviour
{
    public static int yourscore;
    public static bool GameEnd;
}
