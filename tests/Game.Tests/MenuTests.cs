/*
 * Walks through the scenes outside play: the loading screen with its lasting music, the site check
 * PiracyCheck makes for each platform and page address, the main menu's mode buttons, game over
 * and the win scene. Any static Application or Time value is set before Player.Load, because these
 * checks are made as the scene loads or on its first frame. Results are read from GUI.drawn,
 * Player.Lines and Player.loadedLevel.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests : GameTest
{
    [Fact]
    public void LoadingScreenShowsTheFullBarAndContinuesToTheMenuKeepingTheMusic()
    {
        Player.Load(0);
        Do("run 0.02");
        // The 300-wide texture is the loading bar at its full length.
        Assert.Contains(GUI.drawn, d => d.kind == "Texture" && d.rect.width == 300);
        Do("click 510 360");
        Assert.Equal(2, Player.loadedLevel);
        // Leaving the loading scene removes its Loading object, while exactly one Music object is
        // carried into the menu, with no second copy.
        Assert.Equal(0, Count("Loading"));
        Assert.Equal(1, Count("Music"));
    }

    [Fact]
    public void PiracyCheckOnADesktopPlayerDoesNothing()
    {
        Player.Load(0);
        // No frame is run, so isPirated is already settled by the end of the load.
        Assert.False(GameObject.Find("Loading").GetComponent<PiracyCheck>().isPirated);
        Assert.DoesNotContain(Player.Lines, l => l.StartsWith("OpenURL") || l.StartsWith("ExternalEval"));
    }

    [Fact]
    public void PiracyCheckInAWebPlayerOnAForeignPageOpensThePortal()
    {
        // A web player platform together with an address off the portal marks the copy as pirated.
        // An OpenURL to the portal and a page script that redirects are then both logged.
        Application.platform = RuntimePlatform.WindowsWebPlayer;
        Application.absoluteURL = "http://elsewhere.example/game.unity3d";
        Player.Load(0);
        Assert.True(GameObject.Find("Loading").GetComponent<PiracyCheck>().isPirated);
        Assert.Contains("OpenURL http://www.gameportal.example/?g", Player.Lines);
        Assert.Contains(Player.Lines, l => l.StartsWith("ExternalEval if(") && l.EndsWith("document.location='http://www.gameportal.example/?z'; }"));
    }

    [Fact]
    public void PiracyCheckInAWebPlayerOnThePortalStillAsksThePageToCheckItsHost()
    {
        Application.platform = RuntimePlatform.OSXWebPlayer;
        Application.absoluteURL = "http://www.gameportal.example/games/towers";
        Player.Load(0);
        // On the portal's own address nothing is opened, but the page-side host check is still
        // sent through ExternalEval.
        Assert.False(GameObject.Find("Loading").GetComponent<PiracyCheck>().isPirated);
        Assert.DoesNotContain(Player.Lines, l => l.StartsWith("OpenURL"));
        Assert.Contains(Player.Lines, l => l.StartsWith("ExternalEval"));
    }

    [Fact]
    public void MainMenuButtonsLoadTheThreeModes()
    {
        // Each pair is the y of a menu button and the scene it loads. The menu is reloaded on each
        // pass because a click leaves it.
        foreach (var (y, level) in new[] { (200, 3), (310, 4), (420, 5) })
        {
            Player.Load(2);
            Do("run 0.02");
            Assert.Equal(6, GUI.drawn.Count(d => d.kind == "Texture" && d.rect.width == 180));
            Do($"click 500 {y}");
            Assert.Equal(level, Player.loadedLevel);
        }
    }

    [Fact]
    public void GameOverReturnsToTheMenuAndUndoesAPause()
    {
        // A leftover pause is set before loading, and the game-over scene must put the time scale
        // back to 1 within its first frame.
        Time.timeScale = 0;
        Player.Load(6);
        Do("run 0.02");
        Assert.Equal(1, Time.timeScale);
        Do("click 441 370");
        Assert.Equal(2, Player.loadedLevel);
    }

    [Fact]
    public void WinSceneTurnsTheCameraShowsCreditsSpawnsAndReturnsToTheMenu()
    {
        Player.Load(7);
        Do("run 6");
        // After 6 s the camera has turned 60 degrees from the identity rotation and one e1 has
        // spawned. A second e1 appears within the next 5 s.
        Assert.Equal(60, Quaternion.Angle(Quaternion.identity, Camera.transform.rotation), 1);
        Assert.Contains(GUI.drawn, d => d.kind == "Label" && d.text.StartsWith("Congradulations!"));
        Assert.Equal(1, Count("e1(Clone)"));
        Do("run 5");
        Assert.Equal(2, Count("e1(Clone)"));
        Do("click 125 300");
        Assert.Equal(2, Player.loadedLevel);
    }
}
