/*
 * Tracks hit points on a rigidbody object: ApplyDamage subtracts incoming damage and, once hit
 * points reach zero, starts a child particle emitter and schedules Detonate after detonationDelay.
 * Detonate credits gold and a kill to the GUI_Display on the object named "Camera", destroys this
 * object and spawns the explosion and the dead replacement.
 */
using UnityEngine;

[System.Serializable]
[RequireComponent(typeof(Rigidbody))]
public class DamageReceiver : MonoBehaviour {

    public float hitPoints = 100.0f;
    public float detonationDelay = 0.0f;
    public Transform explosion;

    public GameObject deadReplacement;

    public int goldWorth = 1;
    public int offset = 0;

    public float startHits;

    public void Start()
    {
        startHits = hitPoints;
    }
   
    public void ApplyDamage ( float damage  ) {
   
        // After hit points reach zero, later hits return here, so ApplyDamage schedules Detonate
        // only once and the gold is not counted twice.
        if (hitPoints <= 0.0f)
            return;
           
        hitPoints -= damage;
       
        if (hitPoints <= 0.0f) {
              
            ParticleEmitter emitter = GetComponentInChildren<ParticleEmitter>();
           
            if (emitter)
            emitter.emit = true;
           
            Invoke("Detonate", detonationDelay);
        }
   
    }
	
   
    public void Detonate () {
        
        GameObject gameObjectReference = GameObject.Find("Camera");
        
        gameObjectReference.GetComponent<GUI_Display>().AddGold(goldWorth);
        gameObjectReference.GetComponent<GUI_Display>().AddDead();
		

		Destroy(gameObject);
	    
		
		if (explosion)
			Instantiate(explosion, transform.position, transform.rotation);
	    
        
        if (deadReplacement) {
            // offset lifts the replacement: an object at (10, 0, 5) with offset 2 leaves its
            // replacement at (10, 2, 5).
            Vector3 pos = transform.position + new Vector3(0, offset, 0);
            GameObject dead = (GameObject)Instantiate(deadReplacement);
            dead.transform.position = pos;
        }
	
        ParticleEmitter emitter = GetComponentInChildren<ParticleEmitter>();
        
        if (emitter) {
            emitter.emit = false;
            emitter.transform.parent = null;
        }
    }
   
    public int getGoldWorth()
    {
        
       return goldWorth;
        
    }
	
	public void Main () {}
}
