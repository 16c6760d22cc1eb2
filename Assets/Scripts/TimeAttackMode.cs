/*
 * Holds one static level_cleared flag, which EngineTest clears around each test.
 */
using UnityEngine;

public class TimeAttackMode : MonoBehaviour
{
    public static bool level_cleared;
}
