/*
 * Damages what a projectile hits: type 1 sends its full damage to the struck rigidbody, and any
 * other type sends distance-scaled damage to every collider within explosionRadius. The projectile
 * object is destroyed afterwards, and only collisions with a rigidbody do anything.
 */
using UnityEngine;

[System.Serializable]
public class Damager : MonoBehaviour 
{
	
	public int projectileType = 1;
	
	public GameObject projectile;
	
	
	
	private int damage = 10;
	
	public int explosionRadius = 10;
   
   public void OnCollisionEnter ( Collision collision  ) 
   {
      
      if (collision.rigidbody) 
	  {
		 if (projectileType == 1)
		 {
		 
             collision.rigidbody.SendMessage(  "ApplyDamage" , damage , SendMessageOptions.DontRequireReceiver  );
		 
             Destroy(projectile);
         }
         
		 else
		 {
		 
		 	Vector3 pos = transform.position;
		 
		 	Collider[] hitColliders = Physics.OverlapSphere ( pos , explosionRadius );
		 	   
            foreach (Collider hit in hitColliders) 
			{
               Vector3 closestPoint = hit.ClosestPointOnBounds( pos );
               float distance = Vector3.Distance(closestPoint, pos);
               // Damage falls off linearly with distance to the nearest bounds point: with radius
               // 10 and damage 10, a collider 4 units away gets 1 - 0.4 = 0.6, times 10, which is
               // 6.
               float hitPoints = 1 - Mathf.Clamp01(distance / explosionRadius);
               hitPoints *= damage ;
               hit.SendMessage(  "ApplyDamage" , hitPoints , SendMessageOptions.DontRequireReceiver  );
            }
		 
		 Destroy(projectile);
			
		 }
      }
   
   }
   
   public void DamageChanger(int a)
   {
   		damage = a;
   }
    
	public void Main () {}
}
