/*
 * Shows or hides this object's renderer when sent enableVis or disableVis messages.
 */
using System;
using UnityEngine;

[System.Serializable]
public class DeEnabler : MonoBehaviour
{
  public void disableVis()
  {
    gameObject.renderer.enabled = false;
  }
  
  public void enableVis()
  {
    gameObject.renderer.enabled = true;
  }
 public void Main() {}
}
