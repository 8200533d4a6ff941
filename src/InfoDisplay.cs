/*
 * On a left click, logs the name of the GameObject under the cursor, cast from this object's
 * camera, or "Nothing" when the ray hits no collider.
 */
using UnityEngine;
using System;
using Boo.Lang.Runtime;

[Serializable]
public class InfoDisplay : MonoBehaviour {

public void  Update (){
			if (Input.GetMouseButtonDown(0))
			{
				Ray ray = camera.ScreenPointToRay (Input.mousePosition);
				RaycastHit hit = new RaycastHit();
				if (Physics.Raycast (ray, out hit))
				{
					Debug.Log (RuntimeServices.GetProperty(RuntimeServices.GetProperty(hit.collider, "gameObject"), "name"));
				}
				else
				{
					Debug.Log ("Nothing");
				}
			}

}
public void Main (){}
}
