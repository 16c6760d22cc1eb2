using UnityEngine;

/// <summary>
/// The shot's state that the goal, miss, shot-count and level scripts share.
/// </summary>
public class Shoot : MonoBehaviour
{
    public static bool isgoal, isscored;
    public static int goolscored, playerchances;
}
