/*
 * On any collider entering this trigger, triggerTarget's renderer switches to replacementTex;
 * leaving the trigger changes nothing back.
 */
using UnityEngine;
public class changetexture : MonoBehaviour
{
  public GameObject triggerTarget;
  public Texture originalTex;
  public Texture replacementTex;
  public virtual void OnTriggerEnter(Collider other)
  {
    // Renderer.material gives this renderer its own material instance, so other objects sharing
    // the material keep their texture.
    triggerTarget.GetComponent<Renderer>().material.mainTexture = replacementTex;
  }
  public virtual void OnTriggerExit(Collider other)
  {
  }
  public virtual void Main()
  {
  }
}
