// The scenes that Unity's editor would hold, by build index: their objects, components, public
// fields and prefabs. Art is blank placeholders and geometry is boxes.
using UnityEngine;

public static class Scenes
{
    public static void Register()
    {
        // Each entry is a builder delegate. Index 1 gets none, so
        // Application.CanStreamedLevelBeLoaded(1) is false and GetStreamProgressForLevel(1) is 0.
        Player.Scenes[0] = Loading;
        Player.Scenes[2] = () => new GameObject("Menu").AddComponent<Main_GUIDisplay>();
        Player.Scenes[3] = () => Play(3);
        Player.Scenes[4] = () => Play(4);
        Player.Scenes[5] = () => Play(5);
        Player.Scenes[6] = () => new GameObject("GameOver").AddComponent<GameOver>();
        Player.Scenes[7] = Win;
    }

    /// <summary>
    /// Each call gives a new blank 64 by 64 texture, so the bar and its background never share one
    /// object.
    /// </summary>
    static Texture2D Art() => new Texture2D(64, 64);

    static void Loading()
    {
        var loading = new GameObject("Loading");
        loading.AddComponent<PiracyCheck>();
        var bar = loading.AddComponent<LoadBar>();
        bar.progressbar = Art();
        bar.progressbarback = Art();
        // Three theme clips of 90, 120 and 75 seconds. The AudioSource here treats a clip's length
        // as how long isPlaying stays true after Play.
        new GameObject("Music").AddComponent<MusicPlayer>().clips = new[] { new AudioClip("Theme1", 90), new AudioClip("Theme2", 120), new AudioClip("Theme3", 75) };
    }

    /// <summary>
    /// Returns the object it was given, so callers can chain AddComponent onto it, as the goal and
    /// wall lines do. Enemies use layer 9, the path layer 10 and everything else layer 0.
    /// </summary>
    static GameObject Box(GameObject go, Vector3 position, Vector3 size, int layer)
    {
        go.transform.position = position;
        go.AddComponent<BoxCollider>().size = size;
        go.layer = layer;
        return go;
    }

    /// <summary>An enemy walking the path toward the goal (toward lower z).</summary>
    static GameObject Enemy(string name, float hitPoints, int gold, float speed, GameObject blast, GameObject corpse)
    {
        GameObject e = Box(Player.Prefab(name), Vector3.zero, new Vector3(16, 12, 16), 9);
        e.tag = "Enemy";
        var receiver = e.AddComponent<DamageReceiver>();
        receiver.hitPoints = hitPoints;
        receiver.goldWorth = gold;
        receiver.explosion = blast.transform;
        receiver.deadReplacement = corpse;
        // The start velocity points along negative z at the given speed. An enemy of speed 20
        // covers the 610 units from a spawn point at z 1650 to the goal at z 1040 in 30.5 seconds
        // if nothing changes it.
        e.rigidbody.velocity = new Vector3(0, 0, -speed);
        return e;
    }

    static Rigidbody Shot(string name, int kind, GameObject explosion)
    {
        GameObject p = Box(Player.Prefab(name), Vector3.zero, new Vector3(2, 2, 2), 0);
        var body = p.AddComponent<Rigidbody>();
        var damager = p.AddComponent<Damager>();
        damager.projectile = p;
        // Arrows (kind 0) get projectileType 1 and every other kind gets 2. Kind 2 also gets a
        // FireBall holding the explosion and kind 4 an IgnoreCollisions, while cannon shots get
        // neither.
        damager.projectileType = kind == 0 ? 1 : 2;
        damager.explosionRadius = 20;
        if (kind == 0) p.AddComponent<ArrowInteraction>();
        if (kind == 2) p.AddComponent<FireBall>().explosion_Fireball = explosion;
        if (kind == 4) p.AddComponent<IgnoreCollisions>();
        return body;
    }

    /// <summary>Tower kinds 0 to 4: arrow, cannon, fire, lightning, doom.</summary>
    static GameObject Tower(int kind, GameObject explosion)
    {
        // Both tables are indexed by kind, so a kind outside 0 to 4 throws
        // IndexOutOfRangeException. The price becomes both the upgrade and the sell price of that
        // tower's GUI.
        string[] names = { "ArrowTower", "CannonTower", "FireTower", "LightningTower", "DoomTower" };
        int[] prices = { 20, 35, 125, 300, 500 };
        GameObject root = Box(Player.Prefab(names[kind]), Vector3.zero, new Vector3(16, 20, 16), 0);
        root.AddComponent<Renderer>();
        // The launcher is a child of the tower root and carries the shot sound, the launching
        // component and the upgrade GUI.
        var launcher = Player.Prefab("Launcher");
        launcher.transform.parent = root.transform;
        launcher.AddComponent<AudioSource>().clip = new AudioClip("Shot", 0.5f);
        // Lightning towers branch off here and return early with a LightningLauncher and
        // LightningUpgradeGUI, so Shot is never built for kind 3.
        if (kind == 3)
        {
            // The turret's range is inside the lightning's, so the strike always has a target.
            root.AddComponent<Gun>().attackRange = 150;
            root.AddComponent<LightningUpgrade>();
            var lightning = launcher.AddComponent<LightningLauncher>();
            lightning.LR = launcher.AddComponent<LineRenderer>();
            lightning.arcLength = 2;
            lightning.arcVariation = 0.5f;
            lightning.inaccuracy = 0.3f;
            var gui = launcher.AddComponent<LightningUpgradeGUI>();
            gui.upgradePrice = gui.sellPrice = prices[kind];
            // The damageIncrease is a fixed 70 here, while the other towers copy their base damage
            // into it.
            gui.damageIncrease = 70;
            gui.enabled = false;
            return root;
        }
        root.AddComponent<Gun>();
        root.AddComponent<Upgrade>();
        var l = launcher.AddComponent<Launcher>();
        // Each tower gets three projectile prefabs named after it plus Shot1 to Shot3, e.g.
        // CannonTowerShot2, all built with the same kind and explosion.
        l.projectiles = new[] { Shot(names[kind] + "Shot1", kind, explosion), Shot(names[kind] + "Shot2", kind, explosion), Shot(names[kind] + "Shot3", kind, explosion) };
        l.initialSpeed = 800;
        // Doom towers reload in 2 seconds and the rest in 0.5.
        l.reloadTime = kind == 4 ? 2 : 0.5f;
        // Base damage by kind, e.g. 40 for the fire tower. The upgrade GUI below gets the same
        // number as its damageIncrease.
        l.damage = new[] { 10, 20, 40, 0, 100 }[kind];
        var upgrade = launcher.AddComponent<UpgradeGUI>();
        upgrade.upgradePrice = upgrade.sellPrice = prices[kind];
        upgrade.damageIncrease = l.damage;
        upgrade.enabled = false;
        return root;
    }

    /// <summary>
    /// Builds a placement preview: a rendered root with a rendered child named Part that also
    /// carries a DeEnabler.
    /// </summary>
    static GameObject Preview(string name)
    {
        GameObject p = Player.Prefab(name);
        p.AddComponent<Renderer>();
        var part = Player.Prefab("Part");
        part.transform.parent = p.transform;
        part.AddComponent<Renderer>();
        part.AddComponent<DeEnabler>();
        return p;
    }

    /// <summary>
    /// The attacher classes are filled by reflection, so each T needs public fields named cost,
    /// tTower and pTower. A missing one makes GetField return null, and SetValue then throws
    /// NullReferenceException.
    /// </summary>
    static void Attacher<T>(GameObject camera, int cost, GameObject tower) where T : MonoBehaviour
    {
        T attacher = camera.AddComponent<T>();
        typeof(T).GetField("cost").SetValue(attacher, cost);
        // Each attacher gets its own preview object, named from the tower's name with Preview
        // appended.
        typeof(T).GetField("tTower").SetValue(attacher, Preview(tower.name + "Preview"));
        typeof(T).GetField("pTower").SetValue(attacher, tower);
        attacher.enabled = false;
    }

    /// <summary>Scenes 3, 4 and 5: the map, the camera with the HUD and that mode's waves.</summary>
    static void Play(int level)
    {
        // The ground spans x 1100 to 2100 and z 700 to 1900, with its top at y 0.
        Box(new GameObject("Ground"), new Vector3(1600, -5, 1300), new Vector3(1000, 10, 1200), 0);
        // The path runs x 1540 to 1660 and z 1000 to 1800, with its top at y 0.5, just above the
        // ground.
        Box(new GameObject("Path"), new Vector3(1600, -4.5f, 1400), new Vector3(120, 10, 800), 10);
        // The blast prefab does no damage and starts with its emitter off. It gives CrumpleMesh a
        // small mesh of four vertices and two triangles, with normals to be recalculated.
        var blast = Player.Prefab("Blast");
        var explosion = blast.AddComponent<Explosion>();
        explosion.explosionDamage = 0;
        blast.AddComponent<ParticleEmitter>().emit = false;
        blast.AddComponent<MeshFilter>().mesh = new Mesh { vertices = new[] { new Vector3(-1, -1, -1), new Vector3(1, -1, -1), new Vector3(1, 1, -1), new Vector3(-1, 1, 1) }, triangles = new[] { 0, 1, 2, 0, 2, 3 } };
        blast.AddComponent<CrumpleMesh>().recalculateNormals = true;
        var corpse = Player.Prefab("Corpse");
        corpse.AddComponent<Renderer>();
        // The fire explosion deals 60 within radius 20. It is passed to every tower, but only fire
        // tower shots (kind 2) keep it, through FireBall.
        var fire = Player.Prefab("FireExplosion");
        var fireExplosion = fire.AddComponent<Explosion>();
        fireExplosion.explosionRadius = 20;
        fireExplosion.explosionDamage = 60;
        fire.AddComponent<ParticleEmitter>().emit = false;

        var camera = new GameObject("Camera");
        // Pitched 45 degrees from y 200 at z 950, the camera looks down and along positive z
        // toward the path. The chooser's high position is at y 850, z 300.
        camera.transform.position = new Vector3(1600, 200, 950);
        camera.transform.rotation = Quaternion.Euler(45, 0, 0);
        camera.AddComponent<Camera>();
        camera.AddComponent<Camera_Movement>();
        camera.AddComponent<CameraChooser>().highCamPos = new Vector3(1600, 850, 300);
        camera.AddComponent<HealthBar>();
        camera.AddComponent<InfoDisplay>();
        // Each placement cost is twice that tower's upgrade and sell price in Tower's table, e.g.
        // 40 against 20 for arrows and 1000 against 500 for doom.
        Attacher<ArrowTowerAttacher>(camera, 40, Tower(0, fire));
        Attacher<CannonTowerAttacher>(camera, 70, Tower(1, fire));
        Attacher<FireTowerAttacher>(camera, 250, Tower(2, fire));
        Attacher<LightningTowerAttacher>(camera, 600, Tower(3, fire));
        Attacher<DoomTowerAttacher>(camera, 1000, Tower(4, fire));
        camera.AddComponent<GUI_Display>();

        var e = new GameObject[10];
        // Enemies e1 to e10 scale with their number: hit points are 50 times it and gold is 3 plus
        // it, e.g. e3 has 150 hit points and 6 gold. All walk at 20, while the bosses walk at 10
        // with 1000 and 2000 hit points.
        for (int i = 0; i < 10; i++) e[i] = Enemy("e" + (i + 1), 50 * (i + 1), 4 + i, 20, blast, corpse);
        GameObject b1 = Enemy("b1", 1000, 50, 10, blast, corpse), b2 = Enemy("b2", 2000, 100, 10, blast, corpse);
        // Easy (3) has 7 spawn points, Hard (4) has 9 and any other level has 12.
        int points = level == 3 ? 7 : level == 4 ? 9 : 12;
        var sp = new GameObject[points];
        for (int i = 0; i < points; i++)
        {
            // Names follow SpawnName. Easy's seventh point is spBoss, Hard's eighth and ninth are
            // spBoss1 and spBoss2, and the rest count up from sp1.
            sp[i] = new GameObject(SpawnName(level, i));
            // Points are spread evenly from x 1550 to 1650 at z 1650. With 7 points the step is
            // 100/6, about 16.7, and points - 1 is at least 6, so the division never hits zero.
            sp[i].transform.position = new Vector3(1550 + 100f * i / (points - 1), 6, 1650);
            sp[i].AddComponent<EnemySpawner>();
        }
        // The three controller types share no base used here, so the controller is held as object
        // and its fields are set by name through reflection. Any level other than 3 or 4 gets the
        // Flood controller.
        object controller = level == 3 ? camera.AddComponent<SpawnControllerEasy>() : level == 4 ? camera.AddComponent<SpawnControllerHard>() : (object)camera.AddComponent<SpawnControllerFLOOD>();
        // Every controller needs public fields e1 to e10 and one per spawn name, or GetField
        // returns null and SetValue throws.
        for (int i = 0; i < 10; i++) controller.GetType().GetField("e" + (i + 1)).SetValue(controller, e[i]);
        for (int i = 0; i < points; i++) controller.GetType().GetField(SpawnName(level, i)).SetValue(controller, sp[i]);
        // Only Easy and Hard get boss prefabs; the Flood controller is given no b1 or b2.
        if (level != 5)
        {
            controller.GetType().GetField("b1").SetValue(controller, b1);
            controller.GetType().GetField("b2").SetValue(controller, b2);
        }

        var fps = new GameObject("FPS");
        fps.AddComponent<GUIText>();
        fps.AddComponent<FPSDisplay>();
        // The goal is a 140-wide, 30-high slab across the path at z 1040, 610 units past the spawn
        // points.
        Box(new GameObject("Goal"), new Vector3(1600, 6, 1040), new Vector3(140, 30, 10), 0).AddComponent<ScoreAndBounds>().DisplayObject = camera;
        // Four 220-high walls, each with a BoxDestroyer, enclose x 1090 to 2110 and z 900 to 1910.
        Box(new GameObject("WallNorth"), new Vector3(1600, 100, 1910), new Vector3(1000, 220, 10), 0).AddComponent<BoxDestroyer>();
        Box(new GameObject("WallSouth"), new Vector3(1600, 100, 900), new Vector3(1000, 220, 10), 0).AddComponent<BoxDestroyer>();
        Box(new GameObject("WallWest"), new Vector3(1090, 100, 1300), new Vector3(10, 220, 1200), 0).AddComponent<BoxDestroyer>();
        Box(new GameObject("WallEast"), new Vector3(2110, 100, 1300), new Vector3(10, 220, 1200), 0).AddComponent<BoxDestroyer>();
    }

    /// <summary>The spawn point fields: Easy sp1-sp6 and spBoss, Hard sp1-sp7 and spBoss1-2, Flood sp1-sp12.</summary>
    static string SpawnName(int level, int i) => level == 3 && i == 6 ? "spBoss" : level == 4 && i >= 7 ? "spBoss" + (i - 6) : "sp" + (i + 1);

    static void Win()
    {
        // The win scene has a rotating camera at z -100 facing a spawner that holds one walker
        // prefab.
        var camera = new GameObject("Camera");
        camera.transform.position = new Vector3(0, 20, -100);
        camera.AddComponent<Camera>();
        camera.AddComponent<CameraRotator>();
        var spawner = new GameObject("Spawner");
        spawner.transform.position = new Vector3(-60, 0, 0);
        GameObject walker = Enemy("e1", 20, 5, 15, Player.Prefab("Blast"), Player.Prefab("Corpse"));
        // This replaces the velocity of 15 along negative z that Enemy set, so the walker heads
        // along positive x from the spawner at x -60.
        walker.rigidbody.velocity = new Vector3(15, 0, 0);
        spawner.AddComponent<ConstantSpawner>().enemy = walker;
    }
}
