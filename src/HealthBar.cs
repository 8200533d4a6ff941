/*
 * Shows a hit-point bar and a count beside the cursor while the cursor points at an object on
 * layer 9. Update casts the ray and caches the numbers; OnGUI draws them.
 */
using UnityEngine;
using System;
using Boo.Lang.Runtime;

[Serializable]
public class HealthBar : MonoBehaviour {

public GUISkin myGUISkin;
private RaycastHit hit;
private bool on = false;
private int hpLeft;

private int hpTotal;
public Texture2D hpBack;
public Texture2D hpFront;

public void  Update (){
			Ray ray = camera.ScreenPointToRay (Input.mousePosition);
			// 1 << 9 is 512, a mask that selects only layer 9.
			int layerMask = 1 << 9;
			bool hitit = Physics.Raycast (ray, out hit, 2000f, layerMask);
			if (hitit == true)
			{
				on = true;
				// The hit object needs a Rigidbody holding a DamageReceiver, whose startHits and
				// hitPoints are read by name at run time.
				hpTotal = Convert.ToInt32(RuntimeServices.GetProperty(hit.rigidbody.GetComponent(typeof(DamageReceiver)), "startHits"));
				hpLeft = Convert.ToInt32(RuntimeServices.GetProperty(hit.rigidbody.GetComponent(typeof(DamageReceiver)), "hitPoints"));

			}
			else
			{
				on = false;
			}

}

public void  OnGUI (){
			if (on == true)
			{
			GUI.skin = myGUISkin;
			// Mouse y is flipped because Input.mousePosition counts from the bottom-left and GUI
			// from the top-left; widths use integer division, so 500 total hit points give a
			// 50-pixel back bar.
			GUI.DrawTexture(new Rect(Input.mousePosition.x+5, Screen.height - Input.mousePosition.y - 10, hpTotal/10, 10), hpBack, ScaleMode.StretchToFill);
			GUI.DrawTexture(new Rect(Input.mousePosition.x+5, Screen.height - Input.mousePosition.y - 10, hpLeft/10, 10), hpFront, ScaleMode.StretchToFill);
			GUI.Label(new Rect(Input.mousePosition.x+15, Screen.height - Input.mousePosition.y - 2, 600, 15), hpLeft.ToString() + " / " +  hpTotal.ToString());
			}
}
public void Main (){}
}
