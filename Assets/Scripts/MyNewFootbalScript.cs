/*
 * Scores a goal when the ball enters this trigger: it plays the goal sound, counts the goal on
 * Shoot, updates the status text and marks the shot as scored.
 */
using UnityEngine;

public class MyNewFootbalScript : MonoBehaviour
{

    public AudioClip clip_one;
    public AudioSource ad;
    TutorialScript ss;
    void Start()
    {
       
    }

    // Update is called once per frame
    void Update()
    {
    }
    void OnTriggerEnter(Collider other)
    {
    
        // Shoot.isscored stops one shot from counting twice.
        if (Shoot.isscored == false)
        {
            ad.PlayOneShot(clip_one);
            Shoot.goolscored++;

            OnlyTimeAttack.MyStatus = "gool scored" + Shoot.goolscored;
            Shoot.isscored = true;
            Shoot.isgoal = true;
            // From the third goal onward, the tutorial's position changes.
            if (Shoot.goolscored > 2)
            {
                TutorialScript.changePos = true;
            }
        }

    }

}
