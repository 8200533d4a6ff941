using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts each test as the example starts the player: a fresh stand-in with the example's scenes.
/// The scripts' own static selection flags outlive a scene, so they are cleared too.
/// </summary>
public abstract class GameTest
{
    protected GameTest()
    {
        Player.Reset();
        Scenes.Register();
        UpgradeGUI.isSelected = false;
        LightningUpgradeGUI.isSelected = false;
    }

    /// <summary>Typed commands, as the player types them.</summary>
    protected static void Do(params string[] lines)
    {
        foreach (string line in lines) Commands.Do(line);
    }

    protected static GameObject Camera => GameObject.Find("Camera");
    protected static GUI_Display Hud => Camera.GetComponent<GUI_Display>();

    protected static bool Drawn(string kind, string text) => GUI.drawn.Any(d => d.kind == kind && d.text == text);

    protected static int Count(string name) => Player.Objects.Count(o => o.name == name);

    /// <summary>Loads a play scene and pages through the tutorial.</summary>
    protected static void Play(int level)
    {
        Player.Load(level);
        Do("run 0.02", "click 540 318", "click 580 338", "click 540 348");
    }

    /// <summary>The "X Y" of a world point in GUI coordinates, for click and move.</summary>
    protected static string At(Vector3 world)
    {
        Vector3 p = UnityEngine.Camera.main.WorldToScreenPoint(world);
        return $"{p.x:F0} {Screen.height - p.y:F0}";
    }

    protected static void Near(Vector3 expected, Vector3 actual) => Assert.True(Vector3.Distance(expected, actual) < 1, $"{actual} is not near {expected}");

    protected static T Field<T>(object target, string name) =>
        (T)target.GetType().GetField(name, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(target);

    /// <summary>The tower prefab that attacher kind places (0 to 4: arrow, cannon, fire, lightning, doom).</summary>
    protected static GameObject TowerPrefab(int kind) => Field<GameObject>(new MonoBehaviour[] { Camera.GetComponent<ArrowTowerAttacher>(), Camera.GetComponent<CannonTowerAttacher>(), Camera.GetComponent<FireTowerAttacher>(), Camera.GetComponent<LightningTowerAttacher>(), Camera.GetComponent<DoomTowerAttacher>() }[kind], "pTower");

    /// <summary>A tower as its attacher places it.</summary>
    protected static GameObject Tower(int kind, Vector3 position)
    {
        return (GameObject)Object.Instantiate(TowerPrefab(kind), position, Quaternion.identity);
    }

    /// <summary>An enemy as a spawn point sends it.</summary>
    protected static GameObject Enemy(string prefab, Vector3 position)
    {
        var spawner = GameObject.Find("sp1").GetComponent<EnemySpawner>();
        spawner.transform.position = position;
        spawner.Spawn(Field<GameObject>(Camera.GetComponent<SpawnControllerEasy>(), prefab));
        return Field<GameObject>(spawner, "enemy");
    }
}
