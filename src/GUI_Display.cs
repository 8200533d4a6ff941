/*
 * Draws the in-game HUD on every GUI pass and holds the player's gold, lives, kill count and wave
 * number, which other components change through MinusLife, AddGold, MinusGold, AddLives and
 * AddDead. Each OnGUI pass draws, in order, the level-11 notice, the status labels, the five tower
 * buttons, the speed buttons, the advance button, the hover tooltip, the tutorial pages and the
 * pause menu, and later items draw over earlier ones. A tower button enables the matching attacher
 * component on this object and disables the other four. Advancing raises level and sends a
 * matching "LevelN" message to this object's components. Lives below one load scene 6, and
 * clearing level 21 loads scene 7.
 */
using UnityEngine;
using System.Collections;
using System;

[Serializable]
public class GUI_Display : MonoBehaviour {

public GUISkin myGUISkin;
public Texture2D goldTexture;
public Texture2D livesTexture;

public Texture2D arrowTexture;
public Texture2D cannonTexture;
public Texture2D fireTexture;
public Texture2D lightTexture;
public Texture2D doomTexture;
public Texture2D doomLogo;
/// <summary>
/// goldAmount and livesAmount start at 100 and change only through the public methods at the end of
/// the class; no bounds are enforced here.
/// </summary>
public int goldAmount   = 100;
public int livesAmount 	= 100;
public int deadEnemies  = 0;
/// <summary>
/// Wave counter, 0 before the first advance; it is raised before the matching Level message is
/// sent.
/// </summary>
public int level        = 0;

/// <summary>
/// Set by the escape button and cleared only by Resume; while it is true, OnGUI forces the time
/// scale to 0 on every pass.
/// </summary>
private bool escapeDown = false;
public bool intro = true;
/// <summary>
/// Tutorial page index: pages 0 to 2 are drawn, and reaching 3 clears intro so the tutorial stops
/// showing.
/// </summary>
public int pagecount = 0;
/// <summary>
/// True for about 0.3 seconds of game time after a tower button is clicked, then cleared by ButHit.
/// </summary>
public bool buttonHit = false;
public float counter = 0;
public int increment = 0;
/// <summary>
/// The level-11 notice stays up until its Next Page button is clicked, and it does not return once
/// this is false.
/// </summary>
public bool level11disp = true;
/// <summary>
/// Static, so one value is shared by every instance and survives scene loads, which is why Awake
/// resets it; while true, clicking a tower button exits OnGUI at once.
/// </summary>
public static bool aTower = false;
/// <summary>
/// Filled in Awake from this same GameObject, in the order arrow, cannon, fire, lightning, doom;
/// the tower buttons toggle their enabled flags.
/// </summary>
public ArrowTowerAttacher otherScript0;
public CannonTowerAttacher otherScript1;
public FireTowerAttacher otherScript2;
public LightningTowerAttacher otherScript3;
public DoomTowerAttacher otherScript4;


public void Awake() {
    // Time.timeScale is global and persists across scene loads, so a paused or sped-up value from
    // before the load is reset here.
    Time.timeScale = 1;
    aTower = false;
    // All five attachers must sit on this GameObject; a missing one stays null and its tower
    // button would throw when setting enabled.
    otherScript0 = (ArrowTowerAttacher)GetComponent(typeof(ArrowTowerAttacher));
    otherScript1 = (CannonTowerAttacher)GetComponent(typeof(CannonTowerAttacher));
    otherScript2 = (FireTowerAttacher)GetComponent(typeof(FireTowerAttacher));
    otherScript3 = (LightningTowerAttacher)GetComponent(typeof(LightningTowerAttacher));
    otherScript4 = (DoomTowerAttacher)GetComponent(typeof(DoomTowerAttacher));
  }
public void OnGUI()
  {

			GUI.skin = myGUISkin;
			// Shown only while level equals 11, so it disappears on the next advance even if Next
			// Page was never clicked.
			if (level == 11 && level11disp == true)
			{
				GUI.Box(new Rect(Screen.width / 3, Screen.height / 6, 450, 350), "Look Out!");
				if (GUI.Button(new Rect(Screen.width / 3 + 300, Screen.height / 5 + 270,100, 40), "Next Page"))
				{
					level11disp = false;
				}
				GUI.Label(new Rect(Screen.width / 3 + 15, Screen.height / 5 + 20, 420, 340),	"The enemy has found an alternate route through the mountains!\n\n" +
																				"They are sending raiding parties through it as we speak!\n\n" +
																				"Towers must be constructed on the far left path or they will get through!"); 
			}
			
			// Checked on every GUI pass, and the rest of this pass still draws before the scene
			// change takes effect.
			if(livesAmount < 1)
			{
			Application.LoadLevel(6);
			}
			//Gold Box at bottom left of the screen
			GUI.Box (new Rect(0,Screen.height - 90,575,400), string.Empty);
			
			// GUIContent pairs the text with the icon texture, so the coin and heart images appear
			// beside the numbers.
			GUI.Label (new Rect(0,Screen.height - 65, 200, 120), new GUIContent("Gold:  " + goldAmount, goldTexture));
			//Lives box in the bottom left
			GUI.Label (new Rect(0, Screen.height - 35, 100, 100), new GUIContent("Lives:  " + livesAmount, livesTexture));
			//Current Level Indicator
			GUI.Label (new Rect(480, Screen.height - 80, 80, 50), "Current Level:\n "+ level);
			//Dead enemies indicator
			GUI.Label (new Rect(480, Screen.height - 40, 80, 70), "Enemy Dead:\n " + deadEnemies);
			
			//Tower building buttons
			GUI.contentColor = new Color(1,1,1);
			GUI.Label(new Rect(Screen.width-300,20,300,100), "For instructions and information press the escape key.");
			//Information box in the top left
			GUI.Box(new Rect(0, 220, 150, 120), string.Empty);
			// The tooltip label drawn near the end of OnGUI lands inside this box, so hover text
			// for the tower buttons appears here.
			GUI.Box(new Rect(0,0,150,230), "Information");
			
			
			// Tower buttons sit 70 pixels apart (x = 130, 200, 270, 340, 410) and are 64 wide; the
			// GUIContent tooltip string is what fills the Information box while the button is
			// hovered.
			if (GUI.Button ( new Rect(130, Screen.height - 90, 64, 88), 
							new GUIContent(arrowTexture, "\n\nTower Firing Arrows \n\n   Cost:  40\n\n   Damage: Low \n\n   Range: High \n\n   Rate Of Fire: Fast \n\n   Target: Single \n\n   Can Attack Air")))
			 {
			   // The return leaves OnGUI entirely, so the controls after this point are not drawn
			   // on that pass.
			   if(aTower == true)
			   {
			     return;
			   }
			   buttonHit = true;
			   // The coroutine clears buttonHit after 0.3 seconds of scaled time.
			   StartCoroutine(ButHit());
				if (aTower == false)
				{
					// Exactly one attacher ends up enabled; here it is the arrow one,
					// otherScript0.
					otherScript1.enabled = false;
					otherScript2.enabled = false;
					otherScript3.enabled = false;
					otherScript4.enabled = false;
					otherScript0.enabled = true;
				}
			}
			
			if (GUI.Button ( new Rect(200, Screen.height - 90, 64, 88), 
							new GUIContent(cannonTexture, "\n\nTower Firing Cannon Balls \n\n   Cost:  70\n\n   Damage: Medium \n\n   Range: Medium \n\n   Rate Of Fire: Medium\n\n   Target: Small Splash")))
			 {
			   if(aTower == true)
			   {
			     return;
			   }
			   buttonHit = true;
			   StartCoroutine(ButHit());
				if (aTower == false)
				{
					// Same pattern as the arrow button, enabling only the cannon attacher.
					otherScript1.enabled = true;
					otherScript2.enabled = false;
					otherScript3.enabled = false;
					otherScript4.enabled = false;
					otherScript0.enabled = false;
				}
			}
			if (GUI.Button ( new Rect(270, Screen.height - 90, 64, 88), 
							new GUIContent(fireTexture, "\n\nTower Firing Fire Balls \n\n   Cost:  250\n\n   Damage: High \n\n   Range: Low \n\n   Rate Of Fire: Low \n\n   Target: Splash")))
			 {
			   if(aTower == true)
			   {
			     return;
			   }
			   buttonHit = true;
			   StartCoroutine(ButHit());
				if (aTower == false)
				{
					otherScript1.enabled = false;
					// Enables only the fire attacher.
					otherScript2.enabled = true;
					otherScript3.enabled = false;
					otherScript4.enabled = false;
					otherScript0.enabled = false;
				}
			}

			if (GUI.Button ( new Rect(340, Screen.height - 90, 64, 88), 
							new GUIContent(lightTexture, "\n\nTower Striking Lightning\n\n   Cost:  600\n\n   Damage: Very High \n\n   Range: Low \n\n   Rate Of Fire: Very High \n\n   Target: Single \n\n   Can Attack Air")))
			 {
			   if(aTower == true)
			   {
			     return;
			   }
			   buttonHit = true;
			   StartCoroutine(ButHit());
				if (aTower == false)
				{
					otherScript1.enabled = false;
					otherScript2.enabled = false;
					// Enables only the lightning attacher.
					otherScript3.enabled = true;
					otherScript4.enabled = false;
					otherScript0.enabled = false;
				}
			}
	
			if (GUI.Button ( new Rect(410, Screen.height - 90, 64, 88), 
							new GUIContent(doomTexture, "\n\nTower Firing Pure Magic\n\n   Cost:  1000\n\n   Damage: Very High \n\n   Range: High\n\n   Rate Of Fire: Slow\n\n   Target: Large Splash")))
			 {
			   if(aTower == true)
			   {
			     return;
			   }
			   buttonHit = true;
			   StartCoroutine(ButHit());
				if (aTower == false)
				{
					otherScript1.enabled = false;
					otherScript2.enabled = false;
					otherScript3.enabled = false;
					// Enables only the doom attacher.
					otherScript4.enabled = true;
					otherScript0.enabled = false;
				}
			}
			
			//Time Control
			if (GUI.Button (new Rect(Screen.width - 60, Screen.height / 2 + 28, 60, 28), "Slow"))
			{
				// Scaling fixedDeltaTime with the time scale keeps the physics step at 0.02 real
				// seconds: 0.5 gives 0.01 game seconds per step, 1.5 gives 0.03, both 0.02 in real
				// time.
				Time.timeScale = 0.5f;
				Time.fixedDeltaTime = 0.02f * Time.timeScale;
			}
			if (GUI.Button (new Rect(Screen.width - 60, Screen.height / 2, 60, 28), "Normal"))
			{
				Time.timeScale = 1.0f;
				Time.fixedDeltaTime = 0.02f * Time.timeScale;
			}
			if (GUI.Button (new Rect(Screen.width - 60, Screen.height / 2 - 28, 60, 28), "Fast"))
			{
				Time.timeScale = 1.5f;
				Time.fixedDeltaTime = 0.02f * Time.timeScale;
			}
			
			//Advancement Button
			GameObject en = GameObject.FindWithTag("Enemy");
			if (en == null)
			{
				// After the level-21 wave is cleared, scene 7 loads instead of offering a further
				// advance.
				if (level == 21){
					Application.LoadLevel(7);
				}
				if (GUI.Button(new Rect(0, Screen.height - 90, 125, 30), new GUIContent("Next Advance", "\n\n\n\nLet Them Come!")))
				{
						// Raising level first means the first click sends Level1; SendMessage by
						// default logs an error if no component on this GameObject has a method
						// with that name.
						level += 1;
					if (level == 1){
						gameObject.SendMessage("Level1");
					}
					if (level == 2){
						gameObject.SendMessage("Level2");
					}
					if (level == 3){
						gameObject.SendMessage("Level3");
					}
					if (level == 4){
						gameObject.SendMessage("Level4");
					}
					if (level == 5){
						gameObject.SendMessage("Level5");
					}
					if (level == 6){
						gameObject.SendMessage("Level6");
					}
					if (level == 7){
						gameObject.SendMessage("Level7");
					}
					if (level == 8){
						gameObject.SendMessage("Level8");
					}
					if (level == 9){
						gameObject.SendMessage("Level9");
					}
					if (level == 10){
						gameObject.SendMessage("Level10");
					}
					if (level == 11){
						gameObject.SendMessage("Level11");
					}
					if (level == 12){
						gameObject.SendMessage("Level12");
					}
					if (level == 13){
						gameObject.SendMessage("Level13");
					}
					if (level == 14){
						gameObject.SendMessage("Level14");
					}
					if (level == 15){
						gameObject.SendMessage("Level15");
					}
					if (level == 16){
						gameObject.SendMessage("Level16");
					}
					if (level == 17){
						gameObject.SendMessage("Level17");
					}
					if (level == 18){
						gameObject.SendMessage("Level18");
					}
					if (level == 19){
						gameObject.SendMessage("Level19");
					}
					if (level == 20){
						gameObject.SendMessage("Level20");
					}
					if (level == 21){
						gameObject.SendMessage("Level21");
					}
				}
			}
			
			// GUI.tooltip holds the tooltip of the control under the mouse in this pass, so this
			// label must come after the buttons that set it.
			GUI.Label(new Rect(0,0,150,400), GUI.tooltip);
	
			// Each Next Page click raises pagecount by one; page 3 draws nothing and only turns
			// the tutorial off.
			if (intro == true)
			{
				if (pagecount == 0)
				{
					GUI.Box(new Rect(Screen.width / 2 - 225, Screen.height / 6 - 70, 450, 300),"How To Play - Doom Siege Tutorial");
					if (GUI.Button(new Rect(Screen.width / 3 + 150, Screen.height / 6 + 170,100, 40), "Next Page"))
					{
						pagecount += 1;
					}
					GUI.Label(new Rect(Screen.width / 2 - 210, Screen.height / 6 - 40, 420, 250), 
						"Doom Siege is a strategy game where you must kill your enemies using towers.\n\n" +
						"Do not allow enemies to pass the bottom of the map or you will loose lives.\n\n" +
						"A lives indicator is located on the bottom left of the game view.\n\n" +
						"Also located on the bottom left is the amount of gold you posses.\n\n" +
						"Gold can be gained by killing enemies, and is lost when they get past your towers.\n\n" +
						"Enemies will usually come down the large pathways, however they may\n\n" +
						"sometimes follow a smaller path to get past the main defenses.");
				}
				
				if (pagecount == 1)
				{
					GUI.Box(new Rect(Screen.width / 2 - 225, Screen.height / 6 - 80, 450, 400), "How To Play - Doom Siege Tutorial");
					if (GUI.Button(new Rect(Screen.width / 3 + 190, Screen.height / 6 + 190, 100, 40), "Next Page"))
					{
						pagecount += 1;
					}
					GUI.Label(new Rect(Screen.width / 2 - 210, Screen.height / 6 - 60, 420, 440),
						"Towers are a very important part of Doom Siege, they will try to keep the\n\n" +
						"enemy troops from stomping through this area.\n\n"+
						"To see information about each tower available hover over each tower button,\n\n" +
						"information on that tower will be displayed in the upper left corner.\n\n" +
						"To build a tower click on the button with the picture of the tower you want.\n\n" +
						"Then click on the map where you would like to place it, once placed\n\n" +
						"this tower cannot be moved.\n\n" + "Towers may get a damage upgrade by selecting a tower and clicking the\n\n" +
						"Upgrade button that will appear on the left middle.\n\n" +
						"Towers can be sold by selecting the button below that.\n\n" +
						"Tip, Upgrading a tower is less expensive than buying a new one, but is just as\n\n" +
						"effective.");
				}
				
				if (pagecount == 2)
				{
					GUI.Box(new Rect(Screen.width / 2 - 225, Screen.height / 6 - 70, 450, 350), "How To Play - Doom Siege Tutorial");
					if (GUI.Button(new Rect(Screen.width / 3 + 150, Screen.height / 6 + 200, 100, 40), "Next Page"))
					{
						pagecount += 1;
					}
					GUI.Label(new Rect(Screen.width / 2 - 210, Screen.height / 6 - 40, 420, 300),
							"Moving the camera is another very important part of Doom Siege\n\n" +
							"There are two camera views at your disposal, these can be accessed by\n\n" +
							"pressing the 1 and 2 key.\n\n" +
							"Number 1 is the close view where you can pan left and right or up and down by\n\n" +
							"using the arrow keys.\n\n" +
							"The second view Number 2 shows a far Viewpoint but does not show the enire\n\n" +
							"map, and cannot be moved.\n\n" +
							"Enjoy Playing Doom Siege, and good luck!  You are gong to need it . . . ");
				}
				
				if (pagecount == 3)
				{
					intro = false;
				}
			}
			
			//Esc Menu
			if (Input.GetButtonDown("escape"))
			{
				escapeDown = true;
			}
			if(escapeDown){
				// Set on every pass while paused, so a speed button clicked during the pause
				// (drawn earlier in the same pass) is overridden at once.
				Time.timeScale = 0;
				GUI.Box (new Rect(Screen.width / 2 - 150, 20, 300, 360), "Paused");
  				if (GUI.Button (new Rect(Screen.width / 2 - 100, 230, 200, 70), "Resume"))
  				{
        			// Resume always returns to normal speed, not to the Slow or Fast setting
        			// chosen before the pause.
        			Time.timeScale = 1;
        			escapeDown = false;
    			}
  				if (GUI.Button (new Rect(Screen.width / 2 - 100, 305, 200, 70), "Main Menu"))
  				{
        			// The time scale carries into the next scene, so it is restored before loading
        			// scene 2.
        			Time.timeScale = 1;
        			Application.LoadLevel (2);
    			}
    			GUI.Label(new Rect(Screen.width / 2 - 148, 30, 290, 390), "Movement Keys: W-Up A-Left S-Back D-Right\n\n" +
					"Place Towers by clicking on the tower button and\n" + "placing it on the map.  Tower damage can be\n" +
					"upgraded by left clicking on the tower, then clicking the \n" + "\"Upgrade Damage\" button.  Deselect the tower by right\n" +
					"clicking anywhere on the map.\n\n" +
					"Camer views: 1-Close 2-Far\n\n" +
					"Click the \"Next Advance\" to advance to the next level.\n\n" +
					"The Half, Full, and Twice buttons change the speed of\n" + "play.\n\n ");		
			}
			}//End OnGUI


public void  MinusLife (){
			// Lives may reach zero or below here; the game-over check happens in OnGUI.
			livesAmount--;
}
public void AddGold (int amount)
{
	goldAmount += amount;
}
public void MinusGold (int amount)
{
	// No check against going negative is made here, so any affordability test belongs to the
	// caller.
	goldAmount -= amount;
}
public void AddLives (int amount)
{
	livesAmount += amount;
}
public void AddDead ()
{
	deadEnemies += 1;
}

/// <summary>
/// WaitForSeconds uses scaled time, so while the game is paused at time scale 0 this coroutine does
/// not finish.
/// </summary>
public IEnumerator  ButHit (){
			yield return new WaitForSeconds(0.3f);
			buttonHit = false;

}


public void Main (){}
}
