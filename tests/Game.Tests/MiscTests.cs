/*
 * Covers helpers that act across a whole play scene: moving the camera with axes and keys, the
 * info click, the frame-rate display, the music player and the crumpling of an explosion mesh.
 * Input goes in through typed axis, key, click and move commands. Results are read from
 * transforms, components and the lines Player logs.
 */
using UnityEngine;
using Xunit;

public class MiscTests : GameTest
{
    [Fact]
    public void CameraMovesWithTheAxesWithinItsBoundsAndSwitchesToTheHighView()
    {
        Play(3);
        Do("axis Horizontal 1", "run 1");
        // An axis of 1 held for one second moves the camera 5 units from x 1600. A far larger axis
        // stops at the bound x 1700, and the axis is zeroed so it stops pushing.
        Assert.Equal(1605, Camera.transform.position.x, 1);
        Do("axis Horizontal 100", "run 1", "axis Horizontal 0");
        Assert.Equal(1700, Camera.transform.position.x, 1);
        // Scrolling back lifts the camera above y 250. That position is kept to check the return
        // from the high view.
        Do("axis Mouse ScrollWheel -20", "run 1", "axis Mouse ScrollWheel 0");
        Assert.True(Camera.transform.position.y > 250);
        Vector3 close = Camera.transform.position;
        // Key 2 jumps to the fixed high view and disables Camera_Movement. Key 1 restores the
        // earlier position and enables it again.
        Do("key 2");
        Assert.Equal(new Vector3(1600, 850, 300), Camera.transform.position);
        Assert.False(Camera.GetComponent<Camera_Movement>().enabled);
        Do("key 1");
        Assert.Equal(close, Camera.transform.position);
        Assert.True(Camera.GetComponent<Camera_Movement>().enabled);
    }

    [Fact]
    public void InfoClickLogsTheNameUnderTheCursorOrNothing()
    {
        Play(3);
        GameObject e = Enemy("e1", new Vector3(1600, 6, 1300));
        e.rigidbody.velocity = Vector3.zero;
        // The last logged line is the clicked object's name. From the high view, a click at the
        // top of the screen hits nothing and logs Nothing.
        Do("click " + At(e.transform.position));
        Assert.Equal("e1(Clone)", Player.Lines[^1]);
        Do("key 2", "click 512 5");
        Assert.Equal("Nothing", Player.Lines[^1]);
    }

    [Fact]
    public void FpsShowsTheMeanRateEveryHalfSecondAndTurnsOffWithoutAGuiText()
    {
        Play(3);
        Do("run 0.6");
        // After 0.6 s one half-second interval has closed, so the text shows a mean rate with two
        // decimals.
        Assert.Equal("50.00", GameObject.Find("FPS").guiText.text);
        // A display added to an object without a GUIText turns itself off after one frame and logs
        // why.
        var bare = new GameObject("Bare").AddComponent<FPSDisplay>();
        Do("run 0.02");
        Assert.False(bare.enabled);
        Assert.Contains("FramesPerSecond needs a GUIText component!", Player.Lines);
    }

    [Fact]
    public void MusicPlaysClipAfterClipAcrossLevelLoads()
    {
        Player.Load(0);
        Do("run 0.02");
        AudioSource audio = GameObject.Find("Music").audio;
        Assert.True(audio.isPlaying);
        // Running past the clip's length checks that the music goes on to a clip instead of
        // stopping. It keeps playing through the load of the menu as well.
        Do($"run {audio.clip.length + 0.1f}");
        Assert.True(audio.isPlaying);
        Do("click 510 360", "run 1");
        Assert.Equal(2, Player.loadedLevel);
        Assert.True(audio.isPlaying);
    }

    [Fact]
    public void CrumpleMeshMovesItsOwnVerticesWithNoise()
    {
        Play(3);
        // The blast is the explosion an e1 leaves on death. The prefab's vertices are read before
        // an instance has run.
        Transform blastPrefab = Field<GameObject>(Camera.GetComponent<SpawnControllerEasy>(), "e1").GetComponent<DamageReceiver>().explosion;
        Vector3[] before = blastPrefab.GetComponent<MeshFilter>().mesh.vertices;
        var blast = (Transform)Object.Instantiate(blastPrefab);
        Do("run 0.1");
        Vector3[] after = blast.GetComponent<MeshFilter>().mesh.vertices;
        // The instance's first vertex moves, but by less than 2 units, while the prefab's mesh
        // keeps its vertices. Each instance therefore bends only its own mesh.
        Assert.NotEqual(before[0], after[0]);
        Assert.True(Vector3.Distance(before[0], after[0]) < 2);
        Assert.Equal(before, blastPrefab.GetComponent<MeshFilter>().mesh.vertices);
    }
}
