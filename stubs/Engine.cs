// Stand-in for Unity's GUI, Input, Time, Screen, Application and Debug. GUI calls are recorded for
// the screen dump; input is what the Player loop sets for the current frame.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum ScaleMode { StretchToFill, ScaleAndCrop, ScaleToFit }

    public class GUIContent
    {
        public string text = "", tooltip = "";
        public Texture2D image;

        public GUIContent() { }
        public GUIContent(string text) { this.text = text; }
        public GUIContent(Texture2D image) { this.image = image; }
        public GUIContent(string text, Texture2D image) { this.text = text; this.image = image; }
        public GUIContent(Texture2D image, string tooltip) { this.image = image; this.tooltip = tooltip; }
        public GUIContent(string text, string tooltip) { this.text = text; this.tooltip = tooltip; }
    }

    public static class GUI
    {
        /// <summary>One control drawn in the last frame.</summary>
        public sealed class Drawn
        {
            public string kind, text, tooltip;
            public Rect rect;
            public Texture2D texture;

            public override string ToString() => $"{kind} {rect} \"{text}\"" + (tooltip == "" ? "" : $" tooltip \"{tooltip}\"");
        }

        public static readonly List<Drawn> drawn = new List<Drawn>();
        public static GUISkin skin;
        public static Color contentColor = Color.white;

        /// <summary>The tooltip of the control under the mouse, in the current OnGUI.</summary>
        public static string tooltip = "";

        static Vector3 Mouse => new Vector3(Input.mousePosition.x, Screen.height - Input.mousePosition.y, 0);

        static bool Record(string kind, Rect position, GUIContent content)
        {
            drawn.Add(new Drawn { kind = kind, rect = position, text = content.text ?? "", tooltip = content.tooltip ?? "", texture = content.image });
            bool over = position.Contains(Mouse);
            if (over && !string.IsNullOrEmpty(content.tooltip)) tooltip = content.tooltip;
            return over;
        }

        public static void Box(Rect position, string text) => Record("Box", position, new GUIContent(text));
        public static void Box(Rect position, GUIContent content) => Record("Box", position, content);
        public static void Label(Rect position, string text) => Record("Label", position, new GUIContent(text));
        public static void Label(Rect position, GUIContent content) => Record("Label", position, content);

        /// <summary>True in the frame in which the left button went down inside the rect.</summary>
        public static bool Button(Rect position, string text) => Button(position, new GUIContent(text));
        /// <summary>
        /// Unity's GUI.Button reports the click when the mouse is released over the button, not
        /// when it goes down.
        /// </summary>
        public static bool Button(Rect position, GUIContent content) => Record("Button", position, content) && Input.GetMouseButtonDown(0);

        public static void DrawTexture(Rect position, Texture2D image) => DrawTexture(position, image, ScaleMode.StretchToFill);
        public static void DrawTexture(Rect position, Texture2D image, ScaleMode scaleMode) => Record("Texture", position, new GUIContent(image));
    }

    public static class Input
    {
        /// <summary>Pixels, origin bottom left.</summary>
        public static Vector3 mousePosition;
        internal static readonly bool[] mouseDown = new bool[3];
        internal static readonly HashSet<string> buttonsDown = new HashSet<string>();
        internal static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

        public static bool GetMouseButtonDown(int button) => mouseDown[button];
        public static bool GetButtonDown(string buttonName) => buttonsDown.Contains(buttonName);
        /// <summary>
        /// This stub returns the set value unchanged, while Unity eases keyboard-driven axes toward
        /// their target over several frames.
        /// </summary>
        public static float GetAxis(string axisName) => axes.TryGetValue(axisName, out float v) ? v : 0;
    }

    public static class Time
    {
        public static float deltaTime, time, realtimeSinceStartup;
        public static float timeScale = 1;
        public static float fixedDeltaTime = 0.02f;
    }

    public static class Screen
    {
        /// <summary>
        /// The size is fixed at 1024 by 768 here, while Unity reports the real size of the game
        /// window.
        /// </summary>
        public static int width => 1024;
        public static int height => 768;
    }

    public enum RuntimePlatform { WindowsPlayer, OSXPlayer, LinuxPlayer, WindowsWebPlayer, OSXWebPlayer }

    public static class Application
    {
        public static RuntimePlatform platform = RuntimePlatform.LinuxPlayer;
        public static string absoluteURL = "";

        /// <summary>Loads the scene at the end of the frame.</summary>
        public static void LoadLevel(int index) => Player.pendingLevel = index;

        public static bool CanStreamedLevelBeLoaded(int levelIndex) => Player.Scenes.ContainsKey(levelIndex);
        public static float GetStreamProgressForLevel(int levelIndex) => CanStreamedLevelBeLoaded(levelIndex) ? 1 : 0;

        public static void OpenURL(string url) => Player.Log("OpenURL " + url);
        public static void ExternalEval(string script) => Player.Log("ExternalEval " + script);
    }

    public static class Debug
    {
        public static void Log(object message) => Player.Log(message?.ToString() ?? "Null");
    }
}
