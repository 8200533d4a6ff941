using UnityEngine;

[System.Serializable]
public class BoxDestroyer : MonoBehaviour
{	
	/// <summary>
	/// Destroys whatever collides with this object, of any type, on first contact.
	/// </summary>
	public void OnCollisionEnter ( Collision collision ) 
	{		
		//destroy the colliding object here
		Destroy( collision.gameObject );
	}
	
	public void Main () {}
}
