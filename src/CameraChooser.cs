/*
 * Swaps the camera between a movable view and a fixed overhead view, saving the movable position
 * so it can be restored; Camera_Movement is turned off while overhead so it cannot move the
 * camera.
 */
using UnityEngine;

[System.Serializable]
public class CameraChooser : MonoBehaviour
{

    private Vector3 formerCamPos;
    public Vector3 highCamPos;
    

    public void Awake()
    {
        formerCamPos = this.transform.position;
    }

    public void Update()
    {

        // The height tests mean the jump only works from below 800 and the return only from above
        // it, so highCamPos needs a y above 800 for button "1" to bring the camera back.
        if (this.transform.position.y < 800 && Input.GetButtonDown("2"))
        {
                        
            formerCamPos = this.transform.position;

            this.transform.position = highCamPos;

            this.transform.rotation = Quaternion.identity;

            this.transform.Rotate(17.48302f, 0, 0);
            
            this.GetComponent<Camera_Movement>().enabled = false;

        }

        if (this.transform.position.y > 800 && Input.GetButtonDown("1"))
        {

            this.GetComponent<Camera_Movement>().enabled = true;

            this.transform.rotation = Quaternion.identity;

            this.transform.position = formerCamPos;



        }

    }

    public void Main () {}
}
