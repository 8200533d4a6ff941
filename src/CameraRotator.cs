/*
 * Spins its object around its local y axis and draws an end screen with a logo box, a message and
 * a button that loads level 2.
 */
using UnityEngine;

[System.Serializable]
public class CameraRotator : MonoBehaviour
{

	public GUISkin myGUISkin;
    public Texture2D doomSiegeLogo;
    public Texture2D logo;
	
	
	public void Awake(){
		
		//makes sure that time is normal when the level is loaded
		Time.timeScale = 1;

	}
	public void Update() {
    
        // Multiplying by deltaTime makes the spin independent of frame rate, at 10 degrees per
        // second, so one full turn takes 36 seconds.
        this.transform.Rotate(0, 10 * Time.deltaTime, 0);
    
    }
	
	
	public void OnGUI(){
		
		GUI.skin = myGUISkin;
		
		//makes a box with the logo

        GUI.Box(new Rect(Screen.width / 40, (Screen.height / 20) - 20, 300, 410), new GUIContent(doomSiegeLogo));


        GUI.Label(new Rect(Screen.width / 40 + 20, Screen.height / 5 + 40, 300, 100), "Congradulations!  You have fended off the hoards... \n\n But can you stop the flood?");
        if (GUI.Button(new Rect(Screen.width / 40 + 50, Screen.height / 5 + 100, 200, 100), "Main Menu"))
        {
            Application.LoadLevel(2);
        }
        GUI.Label(new Rect(Screen.width / 40 + 30, Screen.height / 5 + 210, 300, 200), "Programmed using the Unity Game Engine\n\nPhysics by AGEA\n\nDeveloped By Example Studio\n\nDeveloper - Jane Doe");
		 
	}
	
	
	public void Main () {}
}
