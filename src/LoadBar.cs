/*
 * Persistent loading screen that draws a centered 300-pixel bar filled in proportion to level 2's
 * stream progress. Once that progress reaches 1 it also shows a button, and clicking it loads
 * level 2 and destroys this object.
 */
using System;
using UnityEngine;

[Serializable]
public class LoadBar : MonoBehaviour
{
    public Texture2D progressbar;
    public Texture2D progressbarback;
    public GUISkin myGUISkin;

    public void Start() => DontDestroyOnLoad(this);

    public void OnGUI()
    {
        GUI.skin = myGUISkin;
        GUI.DrawTexture(new Rect(Screen.width / 2 - 150, Screen.height / 20 + 410, 300, 20), progressbarback, ScaleMode.StretchToFill);
        GUI.DrawTexture(new Rect(Screen.width / 2 - 150, Screen.height / 20 + 410, Application.GetStreamProgressForLevel(2) * 300, 20), progressbar, ScaleMode.StretchToFill);
        if (!(Application.GetStreamProgressForLevel(2) < 1) && GUI.Button(new Rect(Screen.width / 2 - 100, Screen.height / 20 + 300, 200, 50), "Continue to Main Menu"))
        {
            Application.LoadLevel(2);
            Destroy(gameObject);
        }
    }
}
