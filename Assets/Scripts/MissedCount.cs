/*
 * Plays clip_two through this object's AudioSource when something enters its trigger while
 * Shoot.isgoal is false, meaning no goal has been marked.
 */
using UnityEngine;

public class MissedCount : MonoBehaviour {
    public AudioClip clip_two;
    public static AudioSource ss;
    void Start()
    {
        ss = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
    }
    protected void OnCollisionEnter(Collision other)
    {

        
    }
    void OnTriggerEnter(Collider other)
    {
            if (Shoot.isgoal==false)
            ss.PlayOneShot(clip_two);
    

    }
}
