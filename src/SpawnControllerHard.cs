/*
 * Schedules enemy waves for a level sequence by calling Spawn on the EnemySpawner component of
 * chosen spawn objects, passing one of the enemy fields. Each LevelN method is an iterator meant
 * to run as a Unity coroutine: it spawns a group, yields a WaitForSeconds pause, and spawns the
 * next group. The first three levels are written inline, while Level4 to Level15 hand the same
 * iterator contract to a generator object built from this component, so every level reads the same
 * inspector-assigned fields.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public partial class SpawnControllerHard : MonoBehaviour {
    
    /// <summary>
    /// Every sp field that a level uses must reference an object carrying an EnemySpawner
    /// component, because GetComponent runs again at each spawn and a null result makes the
    /// following Spawn call throw, which stops the coroutine at that wave.
    /// </summary>
    public GameObject sp1;
    public GameObject sp2;
    public GameObject sp3;
    public GameObject sp4;
    public GameObject sp5;
    public GameObject sp6;
    public GameObject sp7;
    
    public GameObject spBoss1;
    public GameObject spBoss2;
    
    /// <summary>
    /// Each of these is passed to Spawn as the argument that selects what a spawn object produces;
    /// the inline levels only pass e1, e2 and e3.
    /// </summary>
    public GameObject e1;
    public GameObject e2;
    public GameObject e3;
    public GameObject e4;
    public GameObject e5;
    
    public GameObject b1;
    
    public GameObject e6;
    public GameObject e7;
    public GameObject e8;
    public GameObject e9;
    public GameObject e10;
    
    public GameObject b2;
    
    /// <summary>
    /// Spawns only e1, in eight groups separated by seven 2-second waits, so the last group appears
    /// 14 seconds after start, for 18 spawns in total (1+2+2+3+3+2+2+3). The waits only delay
    /// anything when Unity drives the iterator through StartCoroutine; stepping it by hand runs
    /// every group without pause.
    /// </summary>
    public System.Collections.IEnumerator Level1() {
        sp4.GetComponent<EnemySpawner>().Spawn(e1);
        yield return new WaitForSeconds(2);
        sp3.GetComponent<EnemySpawner>().Spawn(e1);
        sp5.GetComponent<EnemySpawner>().Spawn(e1);
        yield return new WaitForSeconds(2);
        sp3.GetComponent<EnemySpawner>().Spawn(e1);
        sp5.GetComponent<EnemySpawner>().Spawn(e1);
        yield return new WaitForSeconds(2);
        sp3.GetComponent<EnemySpawner>().Spawn(e1);
        sp4.GetComponent<EnemySpawner>().Spawn(e1);
        sp5.GetComponent<EnemySpawner>().Spawn(e1);
        yield return new WaitForSeconds(2);
        sp2.GetComponent<EnemySpawner>().Spawn(e1);
        sp3.GetComponent<EnemySpawner>().Spawn(e1);
        sp5.GetComponent<EnemySpawner>().Spawn(e1);
        yield return new WaitForSeconds(2);
        sp1.GetComponent<EnemySpawner>().Spawn(e1);
        sp2.GetComponent<EnemySpawner>().Spawn(e1);
        yield return new WaitForSeconds(2);
        sp3.GetComponent<EnemySpawner>().Spawn(e1);
        sp5.GetComponent<EnemySpawner>().Spawn(e1);
        yield return new WaitForSeconds(2);
        sp3.GetComponent<EnemySpawner>().Spawn(e1);
        sp4.GetComponent<EnemySpawner>().Spawn(e1);
        // The iterator ends right after this group with no closing wait, so the coroutine
        // finishing means spawning is done, not that the spawned enemies are gone.
        sp5.GetComponent<EnemySpawner>().Spawn(e1);
    }

    /// <summary>
    /// Mixes e2 into the centre and side points and adds a single e3 from sp4. The waits sum to
    /// 2×6+4+5+4+3 = 28 seconds, so the final pair of e2 appears at 28 seconds.
    /// </summary>
    public System.Collections.IEnumerator Level2() {
        sp3.GetComponent<EnemySpawner>().Spawn(e1);
        sp4.GetComponent<EnemySpawner>().Spawn(e1);
        sp5.GetComponent<EnemySpawner>().Spawn(e1);
        yield return new WaitForSeconds(2);
        sp3.GetComponent<EnemySpawner>().Spawn(e1);
        sp4.GetComponent<EnemySpawner>().Spawn(e2);
        sp5.GetComponent<EnemySpawner>().Spawn(e1);
        yield return new WaitForSeconds(2);
        sp1.GetComponent<EnemySpawner>().Spawn(e1);
        sp2.GetComponent<EnemySpawner>().Spawn(e1);
        yield return new WaitForSeconds(2);
        sp3.GetComponent<EnemySpawner>().Spawn(e1);
        sp4.GetComponent<EnemySpawner>().Spawn(e2);
        sp5.GetComponent<EnemySpawner>().Spawn(e1);
        yield return new WaitForSeconds(2);
        sp1.GetComponent<EnemySpawner>().Spawn(e1);
        sp2.GetComponent<EnemySpawner>().Spawn(e1);
        yield return new WaitForSeconds(2);
        sp1.GetComponent<EnemySpawner>().Spawn(e1);
        sp2.GetComponent<EnemySpawner>().Spawn(e2);
        yield return new WaitForSeconds(2);
        sp3.GetComponent<EnemySpawner>().Spawn(e1);
        sp4.GetComponent<EnemySpawner>().Spawn(e2);
        sp5.GetComponent<EnemySpawner>().Spawn(e1);
        // The gaps grow to 4, 5, 4 and then 3 seconds here, spacing out the later groups and
        // isolating the lone e3 wave.
        yield return new WaitForSeconds(4);
        sp3.GetComponent<EnemySpawner>().Spawn(e1);
        sp4.GetComponent<EnemySpawner>().Spawn(e1);
        sp5.GetComponent<EnemySpawner>().Spawn(e1);
        yield return new WaitForSeconds(5);
        sp4.GetComponent<EnemySpawner>().Spawn(e3);
        yield return new WaitForSeconds(4);
        sp3.GetComponent<EnemySpawner>().Spawn(e1);
        sp4.GetComponent<EnemySpawner>().Spawn(e1);
        sp5.GetComponent<EnemySpawner>().Spawn(e1);
        yield return new WaitForSeconds(3);
        sp3.GetComponent<EnemySpawner>().Spawn(e2);
        sp5.GetComponent<EnemySpawner>().Spawn(e2);
    }

    /// <summary>
    /// Reuses the Level2 opening and then adds e3 waves from sp4 and sp3. Eleven 2-second waits and
    /// one 3-second wait give 25 seconds to the last group.
    /// </summary>
    public System.Collections.IEnumerator Level3() {
        sp3.GetComponent<EnemySpawner>().Spawn(e1);
        sp4.GetComponent<EnemySpawner>().Spawn(e2);
        sp5.GetComponent<EnemySpawner>().Spawn(e1);
        yield return new WaitForSeconds(2);
        sp3.GetComponent<EnemySpawner>().Spawn(e1);
        sp4.GetComponent<EnemySpawner>().Spawn(e2);
        sp5.GetComponent<EnemySpawner>().Spawn(e1);
        yield return new WaitForSeconds(2);
        sp1.GetComponent<EnemySpawner>().Spawn(e1);
        sp2.GetComponent<EnemySpawner>().Spawn(e1);
        yield return new WaitForSeconds(2);
        sp3.GetComponent<EnemySpawner>().Spawn(e1);
        sp4.GetComponent<EnemySpawner>().Spawn(e2);
        sp5.GetComponent<EnemySpawner>().Spawn(e1);
        yield return new WaitForSeconds(2);
        sp1.GetComponent<EnemySpawner>().Spawn(e1);
        sp2.GetComponent<EnemySpawner>().Spawn(e1);
        yield return new WaitForSeconds(2);
        sp1.GetComponent<EnemySpawner>().Spawn(e1);
        sp2.GetComponent<EnemySpawner>().Spawn(e2);
        yield return new WaitForSeconds(2);
        sp3.GetComponent<EnemySpawner>().Spawn(e1);
        sp4.GetComponent<EnemySpawner>().Spawn(e2);
        sp5.GetComponent<EnemySpawner>().Spawn(e1);
        yield return new WaitForSeconds(2);
        sp3.GetComponent<EnemySpawner>().Spawn(e1);
        sp4.GetComponent<EnemySpawner>().Spawn(e1);
        sp5.GetComponent<EnemySpawner>().Spawn(e1);
        yield return new WaitForSeconds(2);
        sp4.GetComponent<EnemySpawner>().Spawn(e3);
        yield return new WaitForSeconds(2);
        sp3.GetComponent<EnemySpawner>().Spawn(e1);
        sp4.GetComponent<EnemySpawner>().Spawn(e2);
        sp5.GetComponent<EnemySpawner>().Spawn(e1);
        yield return new WaitForSeconds(3);
        // This e3 comes from sp3 rather than sp4, so the lone e3 waves in this level use both
        // spawn objects.
        sp3.GetComponent<EnemySpawner>().Spawn(e3);
        yield return new WaitForSeconds(2);
        sp3.GetComponent<EnemySpawner>().Spawn(e1);
        sp4.GetComponent<EnemySpawner>().Spawn(e3);
        sp5.GetComponent<EnemySpawner>().Spawn(e1);
        yield return new WaitForSeconds(2);
        sp1.GetComponent<EnemySpawner>().Spawn(e1);
        sp2.GetComponent<EnemySpawner>().Spawn(e2);
    }

    /// <summary>
    /// Builds a generator around this component so it can read the same spawn and enemy fields, and
    /// returns its enumerator; the caller treats the result the same way as the inline levels.
    /// </summary>
    public System.Collections.IEnumerator Level4() {
        return new Level4Generator(this).GetEnumerator();
    }

    public System.Collections.IEnumerator Level5() {
        return new Level5Generator(this).GetEnumerator();
    }

    public System.Collections.IEnumerator Level6() {
        return new Level6Generator(this).GetEnumerator();
    }

    public System.Collections.IEnumerator Level7() {
        return new Level7Generator(this).GetEnumerator();
    }

    public System.Collections.IEnumerator Level8() {
        return new Level8Generator(this).GetEnumerator();
    }

    public System.Collections.IEnumerator Level9() {
        return new Level9Generator(this).GetEnumerator();
    }

    public System.Collections.IEnumerator Level10() {
        return new Level10Generator(this).GetEnumerator();
    }

    public System.Collections.IEnumerator Level11() {
        return new Level11Generator(this).GetEnumerator();
    }

    public System.Collections.IEnumerator Level12() {
        return new Level12Generator(this).GetEnumerator();
    }

    public System.Collections.IEnumerator Level13() {
        return new Level13Generator(this).GetEnumerator();
    }

    public System.Collections.IEnumerator Level14() {
        return new Level14Generator(this).GetEnumerator();
    }

    public System.Collections.IEnumerator Level15() {
        return new Level15Generator(this).GetEnumerator();
    }

    /// <summary>
    /// The body is empty, so calling it does nothing.
    /// </summary>
    public void Main() {
    }
}
