/*
 * Draws the upgrade and sell panel for a selected lightning tower while this component is enabled.
 * Each paid press of the damage button raises towerLevel by one, up to 3, calls UpgradeDamage on
 * the sibling LightningLauncher and charges upgradePrice. Selling adds sellPrice and sends Die
 * upward to the parent tower.
 */
using System;
using UnityEngine;

[System.Serializable]
public class LightningUpgradeGUI : MonoBehaviour
{
 public int upgradePrice = 1;
 public int sellPrice = 1;
 public int damageIncrease = 1;
 public int towerLevel = 1;
 public int nextLevel = 0;
 
 private GameObject gui;
 
 public static bool isSelected = false;
 
 public GUISkin myGUISkin;
 
 public void Awake()
 {
	 gui = GameObject.Find("Camera");
 }
 
 public void OnGUI(){
	GUI.skin = myGUISkin;
     isSelected = true;
     bool damUpgrade = towerLevel < 3;
     if (damUpgrade == true) {
         nextLevel = towerLevel + 1;
         bool pressed = GUI.Button(new Rect (5,270,140,40), ("Upgrade Damage ("+nextLevel+")"));
         if( pressed == true){
             // With too little gold, this early return also skips drawing the price and sell
             // controls for that OnGUI pass.
             if(gui.GetComponent<GUI_Display>().goldAmount < upgradePrice)
                     return;
             towerLevel +=1;
             GetComponent<LightningLauncher>().UpgradeDamage(damageIncrease);
             gui.GetComponent<GUI_Display>().MinusGold(upgradePrice);
         } 
    }else {
    	 GUI.Label (new Rect (5,270,140,40), "Damage Upgraded (3)");
    }
    
    GUI.Label (new Rect (5,308,140,20), "Upgrade Price:  " + upgradePrice);

    if (GUI.Button(new Rect (5,326,140,40), "Sell This Tower")) {
        gui.GetComponent<GUI_Display>().AddGold(sellPrice);
        isSelected = false;
      	SendMessageUpwards("Die");
    }
    GUI.Label (new Rect (5,362,140,20), "Sell For:  " + sellPrice);

}
 
 public void Main() {}
}
