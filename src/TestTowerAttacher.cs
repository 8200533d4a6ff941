/*
 * Places one tower in a single step. A preview made from tTower tracks the mouse ray each frame,
 * and a left click not over layer 10 spawns pTower at the preview, charges cost through
 * GUI_Display, destroys the preview and disables the component.
 */
using System;
using UnityEngine;

[System.Serializable]
public class TestTowerAttacher : MonoBehaviour
{
 public int cost = 10;
 
 public GameObject tTower;
 public GameObject pTower;
 private GameObject tempTower;
 private GameObject permTower;
 
 public void Awake()
 {
     tempTower = (GameObject) Instantiate(tTower);
 }
 
 public void Update ()
 { 
    UnityEngine.RaycastHit hit;
    hit = new UnityEngine.RaycastHit();
    Ray ray = camera.ScreenPointToRay (Input.mousePosition);
    bool hitSomething = Physics.Raycast (ray, out hit, 1000.0F);
    int layerMask = 1 << 10; // only calculate the ground hit
    bool hitGround = Physics.Raycast (ray, 1000.0F, layerMask);
    
    if ( hitSomething )
    { 
        Vector3 temp = hit.point;
    	Vector3 temp2 = hit.normal;
    	// Example: a hit at (0, 0, 0) with normal (0, 0, 1) puts the preview at (0, 0, 50).
    	tempTower.transform.position = (temp+(50f*temp2));
    	print (temp);
    }

    
    if( Input.GetMouseButtonDown(0))
    {
    	if(hitGround == false) {
	    	// Placement happens in the same frame as the click.
	    	permTower = (GameObject) Instantiate ( pTower , tempTower.transform.position , tempTower.transform.rotation );
		    GUI_Display otherScript = (GUI_Display) GetComponent ( typeof (GUI_Display));
		    otherScript.MinusGold(cost);
		    Destroy( tempTower );
		    enabled = false;
	    }
    }
 }
 
 public void Main() {}
}
