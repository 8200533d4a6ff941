/*
 * Shows the game-over text and a button that loads scene 2 when that scene can be loaded, and
 * restores the time scale to 1 on every GUI pass.
 */
using UnityEngine;
using System;

[Serializable]
public class GameOver : MonoBehaviour {

public GUISkin myGUISkin;



public void  OnGUI (){


			GUI.skin = myGUISkin;
			GUI.Box(new Rect(Screen.width / 3,Screen.height / 18,300,320), "\n\n     From the top of your tower,\n     you see the town you were \n     supposed to protect burning.\n\n\n     The enemy soldiers you let \n     through the defensive line\n     run through it's streets \n     burning and pillaging.\n\n\n     GAMEOVER");
			//Go back to main menu.
			if (GUI.Button (new Rect(Screen.width / 3 + 50, Screen.height / 5 + 150, 200, 100), "Return to Main Menu"))
			{
			if(Application.CanStreamedLevelBeLoaded(2) == true)
			{
			Application.LoadLevel(2);
			}
			}
			// The time scale persists from the previous scene, which may have been slowed, sped up
			// or paused.
			Time.timeScale = 1;


}
public void Main (){}
}
