/*
 * Drives play scenes through the HUD (counters, tutorial, tower tooltip, speed buttons, pause menu
 * and level notices) and checks the wave logic of the modes in scenes 3, 4 and 5 by counting
 * spawned clones. Level and kill counts are set straight on GUI_Display to jump to later waves.
 * The click at 60 690 sends the next wave. Losing or winning is read from Player.loadedLevel: 6
 * for game over, 7 for the win scene.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class PlayTests : GameTest
{
    /// <summary>
    /// The arrow tower's tooltip, matched character for character, blank lines and trailing spaces
    /// included.
    /// </summary>
    const string ArrowTip = "\n\nTower Firing Arrows \n\n   Cost:  40\n\n   Damage: Low \n\n   Range: High \n\n   Rate Of Fire: Fast \n\n   Target: Single \n\n   Can Attack Air";

    [Fact]
    public void HudShowsTheCountersTheTutorialAndTheHoveredTowersTooltip()
    {
        Player.Load(3);
        Do("run 0.02");
        Assert.True(Drawn("Label", "Gold:  100") && Drawn("Label", "Lives:  100"));
        Assert.True(Drawn("Label", "Current Level:\n 0") && Drawn("Label", "Enemy Dead:\n 0"));
        Assert.True(Drawn("Box", "How To Play - Doom Siege Tutorial"));
        // The three clicks page through the tutorial, as Play does. Moving to 160 720 hovers the
        // arrow tower's button, whose tooltip is a 150 by 400 label at the top left.
        Do("click 540 318", "click 580 338", "click 540 348", "move 160 720");
        Assert.False(Drawn("Box", "How To Play - Doom Siege Tutorial"));
        Assert.Contains(GUI.drawn, d => d.kind == "Label" && d.rect.Equals(new Rect(0, 0, 150, 400)) && d.text == ArrowTip);
    }

    [Fact]
    public void SpeedButtonsSetTheTimeScale()
    {
        Play(3);
        // The buttons stacked at x 990 set half, one and a half and normal speed. At half speed
        // the fixed step reads 0.01 s.
        Do("click 990 425");
        Assert.Equal(0.5f, Time.timeScale);
        Assert.Equal(0.01f, Time.fixedDeltaTime, 5);
        Do("click 990 370");
        Assert.Equal(1.5f, Time.timeScale);
        Do("click 990 395");
        Assert.Equal(1f, Time.timeScale);
    }

    [Fact]
    public void EscapePausesTheWavesUntilResumeAndTheMenuButtonLeaves()
    {
        Play(3);
        // The wave is started before pausing so an e1 is on the field. With time scale 0, ten
        // seconds of play neither move it nor spawn more.
        Do("click 60 690", "key escape");
        Assert.Equal(0, Time.timeScale);
        Assert.True(Drawn("Box", "Paused"));
        Vector3 held = GameObject.Find("e1(Clone)").transform.position;
        Do("run 10");
        Assert.Equal(1, Count("e1(Clone)"));
        Assert.Equal(held, GameObject.Find("e1(Clone)").transform.position);
        // Resume at 500 260 brings time scale back to 1, and 5.1 s later the wave has 3 e1. The
        // pause menu's button at 500 340 returns to the menu, scene 2.
        Do("click 500 260", "run 5.1");
        Assert.Equal(1, Time.timeScale);
        Assert.Equal(3, Count("e1(Clone)"));
        Do("key escape", "click 500 340");
        Assert.Equal(2, Player.loadedLevel);
    }

    [Fact]
    public void LevelElevenShowsItsNoticeUntilNextPage()
    {
        Play(3);
        // Setting level 11 directly is enough for the notice to show on the next frame. The button
        // at 690 440 closes it.
        Hud.level = 11;
        Do("run 0.02");
        Assert.True(Drawn("Box", "Look Out!"));
        Do("click 690 440", "run 0.02");
        Assert.False(Drawn("Box", "Look Out!"));
    }

    [Fact]
    public void LosingTheLastLifeLoadsGameOver()
    {
        Play(3);
        // With one life left, a single MinusLife message loads the game-over scene within a frame.
        Hud.livesAmount = 1;
        Camera.SendMessage("MinusLife");
        Do("run 0.02");
        Assert.Equal(6, Player.loadedLevel);
    }

    [Fact]
    public void LevelTwentyOneWithNoEnemyLeftLoadsTheWinScene()
    {
        Play(3);
        Hud.level = 21;
        Do("run 0.02");
        Assert.Equal(7, Player.loadedLevel);
    }

    [Fact]
    public void NextAdvanceSendsTheEasyWaveAtItsSpawnPointsWhileNoEnemyIsLeft()
    {
        Play(3);
        Do("click 60 690");
        // The first e1 appears at sp3 at once. The Next Advance button stays hidden while enemies
        // remain, and the rest of the wave brings the field to 3 e1 within 5 s.
        Assert.Equal(1, Hud.level);
        GameObject first = GameObject.Find("e1(Clone)");
        Assert.Equal(GameObject.Find("sp3").transform.position, first.transform.position);
        Do("run 0.02");
        Assert.False(Drawn("Button", "Next Advance"));
        Do("run 5");
        Assert.Equal(3, Count("e1(Clone)"));
    }

    /// <summary>Hard's opening schedules run out after 20 s; the test then clears the field.</summary>
    static void ClearHard(int level)
    {
        Play(4);
        Do("run 21");
        // Object.Destroy takes effect at the end of the frame, so the one-frame run that follows
        // is needed before the field is empty and the set level is acted on; the next wave click
        // then starts level + 1.
        foreach (GameObject e in GameObject.FindGameObjectsWithTag("Enemy")) Object.Destroy(e);
        Hud.level = level;
        Do("run 0.02");
    }

    [Fact]
    public void HardStartsItsOpeningSchedulesAtOnce()
    {
        Play(4);
        // Right after Hard loads, 48 enemies of types e1 and e3 to e6 (4 × 7 + 4 × 5) and 4 b1 are
        // already placed, before any wave is sent.
        Assert.Equal(4 * 7 + 4 * 5, Count("e1(Clone)") + Count("e3(Clone)") + Count("e4(Clone)") + Count("e5(Clone)") + Count("e6(Clone)"));
        Assert.Equal(4, Count("b1(Clone)"));
    }

    [Fact]
    public void HardLevelFourRunsItsGeneratorStepByStep()
    {
        ClearHard(3);
        // From level 3 the click starts level 4, with 2 e2 at once and an e3 at sp4. After 2.02 s
        // there are 4 e2 and 2 e3, so the level spawns in timed steps.
        Do("click 60 690");
        Assert.Equal(4, Hud.level);
        Assert.Equal(2, Count("e2(Clone)"));
        Assert.Equal(GameObject.Find("sp4").transform.position, GameObject.Find("e3(Clone)").transform.position);
        Do("run 2.02");
        Assert.Equal(4, Count("e2(Clone)"));
        Assert.Equal(2, Count("e3(Clone)"));
    }

    [Fact]
    public void HardLevelSixteenHasNoReceiverAndThePlayGoesOn()
    {
        ClearHard(15);
        // Level 16 has no handler, so SendMessage only logs that it has no receiver. The level
        // still advances and no exception is logged.
        Do("click 60 690", "run 0.1");
        Assert.Equal(16, Hud.level);
        Assert.Contains("SendMessage Level16 has no receiver!", Player.Lines);
        Assert.DoesNotContain(Player.Lines, l => l.Contains("Exception"));
    }

    [Fact]
    public void FloodSendsTwelveThenFollowsTheKillCountBands()
    {
        Play(5);
        // The first click sends 12 e1, and each 3.1 s run adds another 12.
        Do("click 60 690");
        Assert.Equal(12, Count("e1(Clone)"));
        Do("run 3.1");
        Assert.Equal(24, Count("e1(Clone)"));
        // At 50 kills a batch becomes 6 e1 and 6 e2: 24 + 6 = 30 e1.
        Hud.deadEnemies = 50;
        Do("run 3.1");
        Assert.Equal(30, Count("e1(Clone)"));
        Assert.Equal(6, Count("e2(Clone)"));
        // At 800 kills a batch is 12 e9, and the e9 count is still 12 after the next run. 950
        // kills loads the win scene.
        Hud.deadEnemies = 800;
        Do("run 3.1");
        Assert.Equal(12, Count("e9(Clone)"));
        Do("run 3.1");
        Assert.Equal(12, Count("e9(Clone)"));
        Hud.deadEnemies = 950;
        Do("run 0.02");
        Assert.Equal(7, Player.loadedLevel);
    }
}
