/*
 * Checks at Awake where the game is hosted and sets isPirated from the result. A case-insensitive
 * match of the page URL against one fixed local file URL leaves the flag false. In the web player,
 * a page URL that does not start with the expected site prefix sets the flag true and opens that
 * site. In the web player, a JavaScript snippet is also run in the page whether or not that prefix
 * matched, and it sends the browser to the site when the page's host is not one of the allowed
 * names or localhost.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class PiracyCheck : MonoBehaviour
{
    public bool isPirated = false;

    public void Awake()
    {
        this.TestPiracy();
    }

    public void TestPiracy()
    {
        string text = "gameportal.example";
        string text2 = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("http://www.", text), "/");
        if (string.Compare(Application.absoluteURL, "file://localhost/Applications/xampp/xamppfiles/htdocs/unity/Towers", true) == 0)
        {
            isPirated = false;
        }
        else if (Application.platform == RuntimePlatform.WindowsWebPlayer || Application.platform == RuntimePlatform.OSXWebPlayer)
        {
            // IndexOf must return 0, so the prefix has to begin the URL rather than merely appear
            // somewhere in it.
            if (Application.absoluteURL.IndexOf(text2) != 0)
            {
                isPirated = true;
                Application.OpenURL(Boo.Lang.Runtime.RuntimeServices.op_Addition(text2, "?g"));
            }
            Application.ExternalEval(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("if(   document.location.host != '", "www."), text), "' && document.location.host != '"), "http://www."), text), "' && document.location.host != '"), "http://"), text), "' && document.location.host != '"), text), "' && document.location.host != 'localhost'){ document.location='http://www."), text), "/?z'; }"));
        }
    }
}
