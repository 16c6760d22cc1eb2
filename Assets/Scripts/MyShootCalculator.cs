/*
 * Counts one shot per trigger entry while the static counted flag is false, then sets it so later
 * entries are ignored until it is cleared; in "1.Shoot Demo" it also sets the tutorial's isYes and
 * isclick.
 */
using UnityEngine;

public class MyShootCalculator : MonoBehaviour {

   public static int shootcount;
    TutorialScript ss;
    // Use this for initialization
    void Start()
    {
    }
	public static bool counted=false;
    // Update is called once per frame
    void Update()
    {


    }
    void OnTriggerEnter(Collider other)
    {
 
        if (counted == false)
        {
            shootcount++;

            if (Application.loadedLevelName == "1.Shoot Demo")
            {
                TutorialScript.isYes = true;
                TutorialScript.isclick = true;
            }
            counted = true;

        }
       
    }
}
