/*
 * Moves the camera each frame from the horizontal and vertical axes and the scroll wheel, then
 * clamps its position into the box set by the six boundary fields so it stays over the play area.
 */
using UnityEngine;

[System.Serializable]
public class Camera_Movement : MonoBehaviour  {
    public float speed = 5.0f;

   	public int leftBoundary = 1500;
	public int rightBoundary = 1700;
	public int nearBoundary = 900;
	public int farBoundary = 1400;
	public int upperBoundary = 1000;
	public int lowerBoundary = 0;

		
    public void Update() {  
   
        //Camera up/down left/right movment  
        float strafe = Input.GetAxis("Horizontal") * Time.deltaTime * speed;  
        float forward = Input.GetAxis("Vertical") * Time.deltaTime * speed;  

        // Translate works in local space, so with a tilted camera moving forward also changes
        // height; the y clamp at the end of the method bounds that.
        transform.Translate(strafe, 0, forward);
	    
	    float clampedX = Mathf.Clamp(transform.position.x, leftBoundary, rightBoundary);
		transform.position = new Vector3(clampedX, transform.position.y, transform.position.z);
		
		float clampedZ = Mathf.Clamp(transform.position.z, nearBoundary, farBoundary);
		transform.position = new Vector3(transform.position.x, transform.position.y, clampedZ);

        if (Input.GetAxis("Mouse ScrollWheel") < 0)
        {
            // Scrolling down gives a negative axis value, so multiplying by -1 raises the camera,
            // and scrolling up lowers it; both branches compute the same move.
            transform.Translate(0, Input.GetAxis("Mouse ScrollWheel") * -1 * Time.deltaTime * speed, 0); 
        }

        else if (Input.GetAxis("Mouse ScrollWheel") > 0)
        {
            transform.Translate(0, Input.GetAxis("Mouse ScrollWheel") * -1 * Time.deltaTime * speed, 0); 
        }
      



        float clampedY = Mathf.Clamp(transform.position.y, lowerBoundary, upperBoundary);
		transform.position = new Vector3(transform.position.x, clampedY, transform.position.z);   
    }  
	
	
	
	
	public void Main () {}
}
