/*
 * Spawn clones the given prefab at this object's position and rotation and keeps the newest clone
 * in enemy.
 */
using UnityEngine;

[System.Serializable]
public class EnemySpawner : MonoBehaviour {
	
	GameObject enemy;
	
	
	// Use this for initialization
	public void Start () {
		
	}
	
	public void Spawn(GameObject e)
	{
		
		enemy = (GameObject)Instantiate(e, transform.position, transform.rotation);
			
		
	}
	
	
	public void Main () {}
}
