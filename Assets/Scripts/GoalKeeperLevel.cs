using UnityEngine;

/// <summary>
/// The goalkeeper: share is the keeper in the scene, set when the engine wakes it, and level is
/// the level it plays at.
/// </summary>
public class GoalKeeperLevel : MonoBehaviour
{
    public static GoalKeeperLevel share;
    public int level;

    void Awake()
    {
        share = this;
    }

    public void setLevel(int level)
    {
        this.level = level;
    }
}
