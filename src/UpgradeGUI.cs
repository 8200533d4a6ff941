/*
 * Draws the upgrade and sell panel for a tower. Upgrades go up to level 3, each one spending gold
 * from the GUI_Display on "Camera" and raising the Launcher's damage; selling adds sellPrice gold
 * and sends "Die" up the hierarchy.
 */
using UnityEngine;

[System.Serializable]
public class UpgradeGUI : MonoBehaviour
{
	
	public  int upgradePrice = 1;
    public  int sellPrice = 1;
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


	
	public void OnGUI ()
	{
        GUI.skin = myGUISkin;
        // isSelected is static, so every tower shares it; it is set on each GUI pass and cleared
        // only when a tower is sold.
        isSelected = true;
        

        if (towerLevel < 3)
        {

            nextLevel = towerLevel + 1;

            if (GUI.Button(new Rect(5, 220, 140, 40), "Upgrade Damage" + " (" + nextLevel + ")"))
            {

                if (gui.GetComponent<GUI_Display>().goldAmount < upgradePrice)
                {
                    // When gold is short, leaving here keeps the level and the gold unchanged and
                    // skips drawing the rest of the panel for this pass.
                    return;
                }

                towerLevel += 1;
                GetComponent<Launcher>().UpgradeDamage(damageIncrease);
                gui.GetComponent<GUI_Display>().MinusGold(upgradePrice);
            }
        }
        else
        {
            GUI.Label(new Rect(5, 220, 150, 40), "Damage Upgraded (3)");
        }


        GUI.Label(new Rect(5, 258, 150, 20), "Upgrade Price:  " + upgradePrice);
               

        if (GUI.Button(new Rect(5, 278, 140, 40), "Sell This Tower"))
        {
            gui.GetComponent<GUI_Display>().AddGold(sellPrice);


            isSelected = false;
            SendMessageUpwards("Die");
        }

        GUI.Label(new Rect(5, 320, 140, 20), "Sell For:  " + sellPrice);
        
        		
	}
	
	public void Main () {}
}
