/*
 * Checks how damage reaches enemies in play scene 3: projectiles taken from tower prefabs and
 * dropped onto motionless enemies, ApplyDamage messages sent directly, and what a kill, the goal,
 * the map's edge and hovering with the cursor produce. Enemies come from a spawn point through the
 * base class and are stopped so their positions stay known. Do("run ...") then advances play time
 * before each check. Removal is tested with Unity's == null, which is true once an object has been
 * destroyed.
 */
using UnityEngine;
using Xunit;

public class CombatTests : GameTest
{
    /// <summary>
    /// Falling at 50 units per second from y 30, a shot reaches enemies standing at y 6 within
    /// about half a second, the length of the runs below.
    /// </summary>
    static readonly Vector3 Above = new Vector3(1600, 30, 1300);

    static GameObject Still(string prefab, Vector3 position)
    {
        GameObject e = Enemy(prefab, position);
        // Zeroing the velocity keeps the enemy from walking, so it stays where the test put it.
        e.rigidbody.velocity = Vector3.zero;
        return e;
    }

    static float Hp(GameObject enemy) => enemy.GetComponent<DamageReceiver>().hitPoints;

    /// <summary>A tower's projectile sent straight down, carrying damage as its launcher hands it on.</summary>
    static Rigidbody Drop(int tower, int level, Vector3 from, int damage)
    {
        // projectiles is indexed by tower level, 0 being the base level, and is the array the
        // tower's own Launcher fires from.
        Rigidbody prefab = TowerPrefab(tower).GetComponentInChildren<Launcher>().projectiles[level];
        var shot = (Rigidbody)Object.Instantiate(prefab, from, Quaternion.identity);
        shot.velocity = new Vector3(0, -50, 0);
        // DamageChanger passes the damage to the shot by message, as its launcher does, so each
        // test picks the amount the shot carries.
        shot.SendMessage("DamageChanger", damage);
        return shot;
    }

    [Fact]
    public void AnArrowHitsOnlyTheStruckEnemyWhileACannonBallSplashesWithFallOff()
    {
        Play(3);
        GameObject struck = Still("e1", new Vector3(1600, 6, 1300)), beside = Still("e1", new Vector3(1600, 6, 1320));
        Rigidbody arrow = Drop(0, 0, Above, 10);
        Do("run 0.5");
        // An e1 starts at 50 hit points. The arrow's 10 leaves the struck enemy at 40, the enemy
        // 20 units away keeps 50, and the arrow is destroyed by its hit.
        Assert.Equal(40, Hp(struck));
        Assert.Equal(50, Hp(beside));
        Assert.True(arrow == null);
        // A cannon ball of 20 takes the struck enemy from 40 to 20 and the neighbour 20 units away
        // from 50 to 42, so the splash weakens with distance.
        Drop(1, 0, Above, 20);
        Do("run 0.5");
        Assert.Equal(20, Hp(struck), 1);
        Assert.Equal(42, Hp(beside), 1);
    }

    [Fact]
    public void AFireBallExplodesWhereItHitsAndTheExplosionDamagesAroundIt()
    {
        Play(3);
        GameObject struck = Still("e5", new Vector3(1600, 6, 1300));
        Rigidbody ball = Drop(2, 0, Above, 10);
        // The ball is gone on contact and an explosion stands near y 11.5 above the enemy. The e5
        // ends at 180 from the 250 it starts with, the value the lightning test also relies on.
        Do("run 0.42");
        Assert.True(ball == null);
        GameObject explosion = GameObject.Find("FireExplosion(Clone)");
        Near(new Vector3(1600, 11.5f, 1300), explosion.transform.position);
        Assert.Equal(180, Hp(struck), 1);
        // The explosion removes itself within 3 s.
        Do("run 3");
        Assert.True(explosion == null);
    }

    [Fact]
    public void ArrowsStickWhereTheyLandAndTheMapsEdgesDestroyWhatReachesThem()
    {
        Play(3);
        // Dropped at x 1700, clear of any enemy. After landing, the arrow must keep its position
        // and have zero velocity.
        Rigidbody arrow = Drop(0, 0, new Vector3(1700, 20, 1300), 10);
        Do("run 0.5");
        Vector3 stuck = arrow.transform.position;
        Do("run 1");
        Assert.Equal(stuck, arrow.transform.position);
        Assert.Equal(Vector3.zero, arrow.velocity);
        // Starting at x 1110 and moving 20 units per second toward smaller x, the enemy reaches
        // the edge within the half second. It is destroyed there without being counted as a kill.
        GameObject runaway = Enemy("e1", new Vector3(1110, 6, 1300));
        runaway.rigidbody.velocity = new Vector3(-20, 0, 0);
        Do("run 0.5");
        Assert.True(runaway == null);
        Assert.Equal(0, Hud.deadEnemies);
    }

    [Fact]
    public void AnEnemyKilledPaysItsGoldOnceAfterItsDelayAndLeavesAnExplosionAndACorpse()
    {
        Play(3);
        GameObject e = Still("e2", new Vector3(1600, 6, 1300));
        // A one-second delay separates the kill from the reward and removal, so the check at 0.5 s
        // still sees the enemy and unpaid gold.
        e.GetComponent<DamageReceiver>().detonationDelay = 1;
        // An e2 starts at 100, so one 60-point hit leaves 40 and the next two overkill it. Even
        // so, only one reward of 5 gold, one kill, one Blast and one Corpse follow.
        e.SendMessage("ApplyDamage", 60f);
        Assert.Equal(40, Hp(e));
        e.SendMessage("ApplyDamage", 60f);
        e.SendMessage("ApplyDamage", 60f);
        Do("run 0.5");
        Assert.Equal(100, Hud.goldAmount);
        Assert.False(e == null);
        Do("run 0.6");
        Assert.Equal(105, Hud.goldAmount);
        Assert.Equal(1, Hud.deadEnemies);
        Assert.True(e == null);
        Assert.Equal(1, Count("Blast(Clone)"));
        Assert.Equal(1, Count("Corpse(Clone)"));
    }

    [Fact]
    public void AnEnemyReachingTheGoalCostsALifeAndHalfItsGold()
    {
        Play(3);
        // Spawned at z 1070, near the goal, the e2 arrives within 1.5 s. Lives go from 100 to 99
        // and gold drops by 2, against the 5 an e2 pays when killed.
        GameObject e = Enemy("e2", new Vector3(1600, 6, 1070));
        Do("run 1.5");
        Assert.Equal(99, Hud.livesAmount);
        Assert.Equal(98, Hud.goldAmount);
        Assert.True(e == null);
    }

    [Fact]
    public void DieRemovesItsObjectWithItsChildren()
    {
        Play(3);
        var doomed = new GameObject("Doomed");
        doomed.AddComponent<Die>();
        var child = new GameObject("Child");
        child.transform.parent = doomed.transform;
        // dk is the message Die answers. One 0.02 s frame is enough for the object and the child
        // parented under it to be gone.
        doomed.SendMessage("dk");
        Do("run 0.02");
        Assert.True(doomed == null && child == null);
    }

    [Fact]
    public void HoveringAnEnemyShowsItsHealthBar()
    {
        Play(3);
        GameObject e = Still("e1", new Vector3(1600, 6, 1300));
        Do("run 0.02");
        e.SendMessage("ApplyDamage", 20f);
        // 20 damage leaves an e1 at 30 of 50, and the two bar textures of width 5 and 3 keep that
        // same ratio. Moving the cursor off the enemy must remove the label.
        Do("move " + At(e.transform.position));
        Assert.True(Drawn("Label", "30 / 50"));
        Assert.Contains(GUI.drawn, d => d.kind == "Texture" && d.rect.width == 5);
        Assert.Contains(GUI.drawn, d => d.kind == "Texture" && d.rect.width == 3);
        Do("move 900 100");
        Assert.False(Drawn("Label", "30 / 50"));
    }
}
