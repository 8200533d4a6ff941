/*
 * Destroys its own game object when dk is called.
 */
using UnityEngine;

[System.Serializable]
public class Die : MonoBehaviour {
	
	
	public void dk(){
		
		Destroy(gameObject);
		
	}
	
	
	public void Main () {}
}
