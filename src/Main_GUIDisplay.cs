/*
 * Draws the main menu: a logo box, three buttons that load levels 3, 4 and 5, and under each
 * button a bar showing that level's stream progress. A level loads only when its button is clicked
 * and Unity reports that it can already be loaded from the stream.
 */
using System;
using UnityEngine;

[Serializable]
public class Main_GUIDisplay : MonoBehaviour
{
    public GUISkin myGUISkin;
    public Texture2D doomSiegeLogo;
    public Texture2D buttonEasy;
    public Texture2D buttonHard;
    public Texture2D buttonFlood;
    public Texture2D progbar;
    public Texture2D backprogbar;

    /// <summary>
    /// Time.timeScale carries over between scenes, so resetting it here keeps the menu from
    /// inheriting a paused or altered value from an earlier scene.
    /// </summary>
    public void Awake() => Time.timeScale = 1;

    public void OnGUI()
    {
        GUI.skin = myGUISkin;
        GUI.Box(new Rect(Screen.width / 2 - 150, Screen.height / 20 - 20, 300, 450), new GUIContent(doomSiegeLogo));
        if (GUI.Button(new Rect(Screen.width / 2 - 100, Screen.height / 5 + 10, 180, 75), new GUIContent("Easy Game", buttonEasy)) && Application.CanStreamedLevelBeLoaded(3) == true) Application.LoadLevel(3);
        if (GUI.Button(new Rect(Screen.width / 2 - 100, Screen.height / 5 + 120, 180, 75), new GUIContent("Hard Game", buttonHard)) && Application.CanStreamedLevelBeLoaded(4) == true) Application.LoadLevel(4);
        if (GUI.Button(new Rect(Screen.width / 2 - 100, Screen.height / 5 + 230, 180, 75), new GUIContent("Flood", buttonFlood)) && Application.CanStreamedLevelBeLoaded(5) == true) Application.LoadLevel(5);
        GUI.DrawTexture(new Rect(Screen.width / 2 - 100, Screen.height / 5 + 90, 180, 20), backprogbar);
        // The filled width is progress times 180, so a level that is half streamed shows a
        // 90-pixel bar over the 180-pixel background.
        GUI.DrawTexture(new Rect(Screen.width / 2 - 100, Screen.height / 5 + 90, Application.GetStreamProgressForLevel(3) * 180, 20), progbar, ScaleMode.StretchToFill);
        GUI.DrawTexture(new Rect(Screen.width / 2 - 100, Screen.height / 5 + 200, 180, 20), backprogbar);
        GUI.DrawTexture(new Rect(Screen.width / 2 - 100, Screen.height / 5 + 200, Application.GetStreamProgressForLevel(4) * 180, 20), progbar, ScaleMode.StretchToFill);
        GUI.DrawTexture(new Rect(Screen.width / 2 - 100, Screen.height / 5 + 315, 180, 20), backprogbar);
        GUI.DrawTexture(new Rect(Screen.width / 2 - 100, Screen.height / 5 + 315, Application.GetStreamProgressForLevel(5) * 180, 20), progbar, ScaleMode.StretchToFill);
    }
}
