using UnityEngine;

/// <summary>
/// The don't-miss mode's score.
/// </summary>
public class DontMissTimer : MonoBehaviour
{
    public static int yourscore;
}
