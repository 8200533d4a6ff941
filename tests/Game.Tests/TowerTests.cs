/*
 * Checks placing, selecting, upgrading and selling towers, and how placed towers aim and fire.
 * Placement goes through the attacher components on the camera. A toolbar click enables one
 * attacher, its preview tempTower follows the cursor, and a later click beside the path places the
 * tower and takes its cost. The attacher then disables itself and parks its preview. Selection is
 * shared through the static UpgradeGUI.isSelected, which the base class clears between tests, and
 * towers made with Tower() skip the purchase, so gold stays at the scene's 100.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class TowerTests : GameTest
{
    /// <summary>
    /// Beside is 90 units along x from OnPath, where enemies walk. Placed towers stand 50 units
    /// above the ground point, hence the + (0, 50, 0) in the checks.
    /// </summary>
    static readonly Vector3 Beside = new Vector3(1690, 0, 1300), OnPath = new Vector3(1600, 0.5f, 1300);

    /// <summary>
    /// The arrow attacher's preview object, read from its private field.
    /// </summary>
    static GameObject Preview => Field<GameObject>(Camera.GetComponent<ArrowTowerAttacher>(), "tempTower");

    [Fact]
    public void ArrowButtonThenAClickBesideThePathPlacesATowerForItsCost()
    {
        Play(3);
        // The half-second run after the button click is needed: a click right after it is refused,
        // as the refusal test shows.
        Do("click 160 720", "run 0.5", "move " + At(Beside));
        Assert.True(Camera.GetComponent<ArrowTowerAttacher>().enabled);
        Near(Beside + new Vector3(0, 50, 0), Preview.transform.position);
        Assert.True(Preview.transform.Find("Part").GetComponent<Renderer>().enabled);
        // The tower appears between 0.1 and 0.2 s after the click, not on the click's own frame.
        // Gold falls from 100 to 60 for the arrow's cost of 40.
        Do("click " + At(Beside), "run 0.1");
        Assert.Equal(0, Count("ArrowTower(Clone)"));
        Do("run 0.1");
        Near(Beside + new Vector3(0, 50, 0), GameObject.Find("ArrowTower(Clone)").transform.position);
        Assert.Equal(60, Hud.goldAmount);
        Assert.False(Camera.GetComponent<ArrowTowerAttacher>().enabled);
        // Once the tower is placed, the attacher disables itself, parks the preview at (-100, 0,
        // -100) and hides the preview's Part renderer.
        Assert.Equal(new Vector3(-100, 0, -100), Preview.transform.position);
        Assert.False(Preview.transform.Find("Part").GetComponent<Renderer>().enabled);
    }

    [Theory]
    [InlineData(0, 40), InlineData(1, 70), InlineData(2, 250), InlineData(3, 600), InlineData(4, 1000)]
    public void EachTowerButtonPlacesOneTowerUnderTheCursorForADoubleClick(int kind, int cost)
    {
        Play(3);
        Hud.goldAmount = 2000;
        string name = TowerPrefab(kind).name + "(Clone)";
        // Toolbar buttons are 70 pixels apart from x 160. Two clicks on the same spot 0.1 s apart
        // still produce exactly one tower.
        Do($"click {160 + 70 * kind} 720", "run 0.5", "move " + At(Beside), "click " + At(Beside), "run 0.1", "click " + At(Beside), "run 0.5");
        Assert.Equal(1, Count(name));
        Near(Beside + new Vector3(0, 50, 0), GameObject.Find(name).transform.position);
        Assert.Equal(2000 - cost, Hud.goldAmount);
    }

    [Fact]
    public void PlacementIsRefusedOverThePathAfterAButtonClickAndWithoutGold()
    {
        Play(3);
        Do("click 160 720", "run 0.5", "move " + At(OnPath));
        // Over the path the preview turns red. A click there places nothing and leaves the
        // attacher enabled.
        Assert.Equal(Color.red, Preview.renderer.material.color);
        Do("click " + At(OnPath), "run 0.5");
        Assert.Equal(0, Count("ArrowTower(Clone)"));
        Assert.True(Camera.GetComponent<ArrowTowerAttacher>().enabled);

        // A click straight after the button click, with no run between them, is refused too.
        Do("click 160 720", "click " + At(Beside), "run 0.5");
        Assert.Equal(0, Count("ArrowTower(Clone)"));

        // 39 gold is one short of the arrow's 40. The preview is still shown near the spot, yet
        // the click places nothing and costs nothing.
        Hud.goldAmount = 39;
        Do("move " + At(Beside + new Vector3(30, 0, 0)));
        Near(Beside + new Vector3(0, 50, 0), Preview.transform.position);
        Do("click " + At(Beside), "run 0.5");
        Assert.Equal(0, Count("ArrowTower(Clone)"));
        Assert.Equal(39, Hud.goldAmount);
    }

    [Fact]
    public void RightClickCancelsPlacement()
    {
        Play(3);
        // A right click that comes before the placement delay has passed cancels it: no tower, no
        // gold spent, the attacher off and its preview hidden.
        Do("click 230 720", "run 0.5", "move " + At(Beside), "click " + At(Beside), "rclick " + At(Beside), "run 0.5");
        Assert.False(Camera.GetComponent<CannonTowerAttacher>().enabled);
        Assert.Equal(0, Count("CannonTower(Clone)"));
        Assert.Equal(100, Hud.goldAmount);
        Assert.False(Field<GameObject>(Camera.GetComponent<CannonTowerAttacher>(), "tempTower").renderer.enabled);
    }

    [Fact]
    public void TestTowerAttacherPlacesWithoutAGoldCheckAndDestroysItsPreview()
    {
        Play(3);
        // The rig is set up on a prefab and then instantiated. The live copy carries a camera, a
        // GUI_Display with 5 gold, and a TestTowerAttacher given the arrow attacher's tTower and
        // pTower.
        GameObject rig = Player.Prefab("Rig");
        rig.transform.position = Camera.transform.position;
        rig.transform.rotation = Camera.transform.rotation;
        rig.AddComponent<Camera>();
        rig.AddComponent<GUI_Display>().goldAmount = 5;
        var placer = rig.AddComponent<TestTowerAttacher>();
        placer.tTower = Field<GameObject>(Camera.GetComponent<ArrowTowerAttacher>(), "tTower");
        placer.pTower = Field<GameObject>(Camera.GetComponent<ArrowTowerAttacher>(), "pTower");
        var live = (GameObject)Object.Instantiate(rig);
        // Without any button click the live attacher places at once. Gold goes from 5 to -5, so no
        // gold check stopped it, and the attacher then disables itself and leaves no preview copy.
        Do("move " + At(Beside), "click " + At(Beside), "run 0.02");
        Near(Beside + new Vector3(0, 50, 0), GameObject.Find("ArrowTower(Clone)").transform.position);
        Assert.Equal(-5, live.GetComponent<GUI_Display>().goldAmount);
        Assert.False(live.GetComponent<TestTowerAttacher>().enabled);
        Assert.Equal(0, Count("ArrowTowerPreview(Clone)(Clone)"));
    }

    [Fact]
    public void ClickingATowerSelectsItForUpgradeAndSale()
    {
        Play(3);
        GameObject tower = Tower(0, Beside + new Vector3(0, 50, 0));
        // Clicking a placed tower tints it green and shows its upgrade panel. The button at 50 240
        // raises it to level 2 with damage 20 for 20 gold (100 to 80).
        Do("click " + At(tower.transform.position), "run 0.02");
        Assert.Equal(Color.green, tower.renderer.material.color);
        Assert.True(Drawn("Button", "Upgrade Damage (2)"));
        Do("click 50 240");
        Assert.Equal(2, tower.GetComponentInChildren<UpgradeGUI>().towerLevel);
        Assert.Equal(20, tower.GetComponentInChildren<Launcher>().damage);
        Assert.Equal(80, Hud.goldAmount);
        // The sell button at 50 298 refunds that 20, removes the tower and clears the shared
        // selection flag.
        Do("click 50 298", "run 0.02");
        Assert.Equal(100, Hud.goldAmount);
        Assert.Equal(0, Count("ArrowTower(Clone)"));
        Assert.False(UpgradeGUI.isSelected);
    }

    [Fact]
    public void UpgradesStopAtLevelThreeAndNeedGold()
    {
        Play(3);
        GameObject tower = Tower(0, Beside + new Vector3(0, 50, 0));
        Do("click " + At(tower.transform.position));
        // 19 gold is one short of the 20 an upgrade costs, so the level stays 1.
        Hud.goldAmount = 19;
        Do("click 50 240");
        Assert.Equal(1, tower.GetComponentInChildren<UpgradeGUI>().towerLevel);
        Hud.goldAmount = 100;
        // With 100 gold, three clicks upgrade only twice, 20 each, leaving 60 gold at level 3. The
        // third click is ignored.
        Do("click 50 240", "click 50 240", "click 50 240", "run 0.02");
        Assert.Equal(3, tower.GetComponentInChildren<UpgradeGUI>().towerLevel);
        Assert.Equal(60, Hud.goldAmount);
        Assert.True(Drawn("Label", "Damage Upgraded (3)"));
    }

    [Fact]
    public void OneTowerIsSelectedAtATimeUntilDeselected()
    {
        Play(3);
        // The towers stand 60 units apart. With the first selected, the click on the second
        // selects nothing, since only one tower may be selected at a time.
        GameObject first = Tower(0, Beside + new Vector3(0, 50, 0)), second = Tower(1, Beside + new Vector3(60, 50, 0));
        Do("click " + At(first.transform.position), "click " + At(second.transform.position));
        Assert.Equal(Color.white, second.renderer.material.color);
        Assert.False(second.GetComponentInChildren<UpgradeGUI>().enabled);
        // A right click anywhere deselects. A click at 440 310 after a selection also leaves the
        // tower unselected and its panel off.
        Do("rclick 500 500");
        Assert.Equal(Color.white, first.renderer.material.color);
        Assert.False(UpgradeGUI.isSelected);
        Do("click " + At(second.transform.position), "click 440 310");
        Assert.Equal(Color.white, second.renderer.material.color);
        Assert.False(second.GetComponentInChildren<UpgradeGUI>().enabled);
    }

    [Fact]
    public void LightningTowerIsSelectedUpgradedAndSoldThroughItsOwnPanel()
    {
        Play(3);
        // The lightning tower has its own panel and buttons. The button at 50 290 raises its
        // damage to 140 for 300 gold (1000 to 700), and 50 346 sells it for that 300 back.
        GameObject tower = Tower(3, Beside + new Vector3(0, 50, 0));
        Hud.goldAmount = 1000;
        Do("click " + At(tower.transform.position), "run 0.02", "click 50 290");
        Assert.Equal(Color.green, tower.renderer.material.color);
        Assert.Equal(140, tower.GetComponentInChildren<LightningLauncher>().damage);
        Assert.Equal(700, Hud.goldAmount);
        Do("click 50 346", "run 0.02");
        Assert.Equal(1000, Hud.goldAmount);
        Assert.Equal(0, Count("LightningTower(Clone)"));
    }

    [Fact]
    public void ATowerTurnsToTheLowestEnemyInRangeAndFiresOnItsReload()
    {
        Play(3);
        GameObject tower = Tower(0, Beside + new Vector3(0, 50, 0));
        // Both enemies are 50 units from the tower along z, one on each side, so distance alone
        // cannot decide. The target must be the one at z 1250.
        GameObject far = Enemy("e3", new Vector3(1600, 6, 1350)), near = Enemy("e3", new Vector3(1600, 6, 1250));
        far.rigidbody.velocity = near.rigidbody.velocity = Vector3.zero;
        // The first hit comes within 0.3 s and takes the e3 from 150 to 140, while the far one is
        // untouched. The next hit comes within the following 0.4 s.
        Do("run 0.3");
        Assert.Equal(near, tower.GetComponent<Gun>().target);
        Assert.True(Vector3.Angle(tower.transform.TransformDirection(Vector3.forward), near.transform.position - tower.transform.position) < 15);
        Assert.Equal(140, near.GetComponent<DamageReceiver>().hitPoints);
        Assert.Equal(150, far.GetComponent<DamageReceiver>().hitPoints);
        Do("run 0.4");
        Assert.Equal(130, near.GetComponent<DamageReceiver>().hitPoints);
        // Moved to z 1100, 200 units along z from the tower, the near enemy drops out of range,
        // and the gun turns to the far one within 0.1 s.
        near.transform.position = new Vector3(1600, 6, 1100);
        Do("run 0.1");
        Assert.Equal(far, tower.GetComponent<Gun>().target);
    }

    [Fact]
    public void AnUpgradedTowerFiresItsLevelsProjectileWithTheRaisedDamage()
    {
        Play(3);
        GameObject tower = Tower(0, Beside + new Vector3(0, 50, 0));
        // One upgrade click takes the tower to level 2 before the enemy appears, so it fires
        // projectiles[1] with damage 20.
        Do("click " + At(tower.transform.position), "click 50 240");
        GameObject enemy = Enemy("e3", new Vector3(1600, 6, 1300));
        enemy.rigidbody.velocity = Vector3.zero;
        Do("run 0.1");
        // After 0.1 s the level-2 shot is either still in flight or has already hit, and the sum
        // is 1 in both cases. By 0.3 s the e3 is at 130.
        Assert.Equal(1, Count("ArrowTowerShot2(Clone)") + (enemy.GetComponent<DamageReceiver>().hitPoints == 130 ? 1 : 0));
        Do("run 0.2");
        Assert.Equal(130, enemy.GetComponent<DamageReceiver>().hitPoints);
    }

    [Fact]
    public void LightningStrikesAJaggedLineAndDamagesDirectly()
    {
        Play(3);
        GameObject tower = Tower(3, Beside + new Vector3(0, 50, 0));
        GameObject enemy = Enemy("e5", new Vector3(1600, 6, 1300));
        enemy.rigidbody.velocity = Vector3.zero;
        // Steps single frames, ten at most, until the e5's 250 hit points change, so the checks
        // run right after the strike while the line is still shown.
        for (int frame = 0; frame < 10 && enemy.GetComponent<DamageReceiver>().hitPoints == 250; frame++) Do("run 0.02");
        LineRenderer line = tower.GetComponentInChildren<LineRenderer>();
        Assert.True(line.enabled);
        Assert.True(line.positions.Length > 10);
        Assert.True(Vector3.Distance(line.positions.Last(), enemy.transform.position) <= 0.5f);
        // The strike takes 70 directly (250 to 180). The line has more than 10 points and ends
        // within 0.5 units of the enemy.
        Assert.Equal(180, enemy.GetComponent<DamageReceiver>().hitPoints);
        Assert.DoesNotContain(Player.Lines, l => l.Contains("Exception"));
    }
}
