using UnityEngine;

/// <summary>
/// The arcade mode's score and end flag.
/// </summary>
public class ArcadeMode : MonoBehaviour
{
    public static int yourscore;
    public static bool isEnd;
}
