/*
 * On collision, spawns explosion_Fireball at the first contact point and removes itself at once;
 * otherwise it removes itself after timeOut seconds. Kill stops the particle emitter and detaches
 * the children before destroying the object, so the children are left in the scene.
 */
using UnityEngine;

[System.Serializable]
[RequireComponent(typeof(Rigidbody))]
public class FireBall : MonoBehaviour {

    public GameObject explosion_Fireball; 
    public float timeOut = 3.0f;
    
    	
   public void Start () { Invoke("Kill", timeOut ); }

    public void OnCollisionEnter ( Collision collision  )  
    {
      
		ContactPoint c = collision.contacts[0];
      
		Instantiate( explosion_Fireball , c.point , Quaternion.identity);
		Kill(); 
    }

    public void Kill() 
	{
      
		ParticleEmitter emitter = GetComponentInChildren<ParticleEmitter>();
      
		if (emitter) 
			emitter.emit = false;
      
     	transform.DetachChildren();
     	Destroy(gameObject);   
  	}

	public void Main () {}
}
