/*
 * Schedules timed enemy spawns for the scene. Start launches three coroutines. Each coroutine
 * calls Spawn on the EnemySpawner component of a spawn-point object, pausing two or eight seconds
 * between batches. Start launches each coroutine four times, so the four copies run in step and
 * every Spawn call in a coroutine happens four times at the same moment. Every coroutine runs once
 * and ends, and nothing repeats after its last batch.
 */
using UnityEngine;
using System.Collections;

public partial class SpawnControllerHard : MonoBehaviour
{

    
	/// <summary>
	/// Unity calls Start once, before the object's first frame update. Each StartCoroutine runs its
	/// coroutine up to the first yield right away, so the first batch from every copy spawns during
	/// this call. Each copy keeps its own timer, so Loop's batches at 0, 2, 4, 6, 8 and 10 seconds
	/// each fire four times.
	/// </summary>
	void Start ()
    {
        StartCoroutine(Loop());
        StartCoroutine(Boss());
        StartCoroutine(Enemymix());
        StartCoroutine(Loop());
        StartCoroutine(Boss());
        StartCoroutine(Enemymix());
        StartCoroutine(Loop());
        StartCoroutine(Boss());
        StartCoroutine(Enemymix());
        StartCoroutine(Loop());
        StartCoroutine(Boss());
        StartCoroutine(Enemymix());
    }

    /// <summary>
    /// Spawns six batches two seconds apart, from 0 to 10 seconds. The EnemySpawner component is
    /// looked up again on every call rather than stored.
    /// </summary>
    IEnumerator Loop()
    {
        sp1.GetComponent<EnemySpawner>().Spawn(e1);
        sp2.GetComponent<EnemySpawner>().Spawn(e1);
        sp3.GetComponent<EnemySpawner>().Spawn(e1);
        sp4.GetComponent<EnemySpawner>().Spawn(e1);
        sp5.GetComponent<EnemySpawner>().Spawn(e1);
        sp6.GetComponent<EnemySpawner>().Spawn(e1);
        sp7.GetComponent<EnemySpawner>().Spawn(e1);
        yield return new WaitForSeconds(2);
        sp1.GetComponent<EnemySpawner>().Spawn(e1);
        sp2.GetComponent<EnemySpawner>().Spawn(e1);
        sp3.GetComponent<EnemySpawner>().Spawn(e1);
        sp4.GetComponent<EnemySpawner>().Spawn(e1);
        sp5.GetComponent<EnemySpawner>().Spawn(e1);
        sp6.GetComponent<EnemySpawner>().Spawn(e1);
        sp7.GetComponent<EnemySpawner>().Spawn(e1);
        yield return new WaitForSeconds(2);
        sp1.GetComponent<EnemySpawner>().Spawn(e2);
        sp2.GetComponent<EnemySpawner>().Spawn(e2);
        sp3.GetComponent<EnemySpawner>().Spawn(e2);
        sp4.GetComponent<EnemySpawner>().Spawn(e2);
        sp5.GetComponent<EnemySpawner>().Spawn(e2);
        sp6.GetComponent<EnemySpawner>().Spawn(e2);
        sp7.GetComponent<EnemySpawner>().Spawn(e2);
        yield return new WaitForSeconds(2);
        sp1.GetComponent<EnemySpawner>().Spawn(e3);
        sp2.GetComponent<EnemySpawner>().Spawn(e3);
        sp3.GetComponent<EnemySpawner>().Spawn(e3);
        sp4.GetComponent<EnemySpawner>().Spawn(e3);
        sp5.GetComponent<EnemySpawner>().Spawn(e3);
        sp6.GetComponent<EnemySpawner>().Spawn(e3);
        sp7.GetComponent<EnemySpawner>().Spawn(e3);
        yield return new WaitForSeconds(2);
        // This fifth batch mirrors around sp4: the outer spawners get e1, and the fields move
        // inward through e2 and e3 to e4 in the centre.
        sp1.GetComponent<EnemySpawner>().Spawn(e1);
        sp2.GetComponent<EnemySpawner>().Spawn(e2);
        sp3.GetComponent<EnemySpawner>().Spawn(e3);
        sp4.GetComponent<EnemySpawner>().Spawn(e4);
        sp5.GetComponent<EnemySpawner>().Spawn(e3);
        sp6.GetComponent<EnemySpawner>().Spawn(e2);
        sp7.GetComponent<EnemySpawner>().Spawn(e1);
        yield return new WaitForSeconds(2);
        // The last batch uses only the middle three spawners, and the coroutine ends without a
        // final wait.
        sp3.GetComponent<EnemySpawner>().Spawn(e6);
        sp4.GetComponent<EnemySpawner>().Spawn(e7);
        sp5.GetComponent<EnemySpawner>().Spawn(e6);
    }

    /// <summary>
    /// Spawns b1 at spBoss1 at once and at spBoss2 eight seconds later. With four copies running,
    /// each point receives four.
    /// </summary>
    IEnumerator Boss()
    {
        spBoss1.GetComponent<EnemySpawner>().Spawn(b1);
        yield return new WaitForSeconds(8);
        spBoss2.GetComponent<EnemySpawner>().Spawn(b1);
    }

    /// <summary>
    /// Runs for 20 seconds: five identical batches on sp1 to sp5, then four on sp6 and sp7 alone,
    /// then two more on sp1 to sp5.
    /// </summary>
    IEnumerator Enemymix()
    {
        // These calls land on the same spawners at the same moment as Loop's opening batch. At
        // start, sp1 gets both e1 and e3, four of each.
        sp1.GetComponent<EnemySpawner>().Spawn(e3);
        sp2.GetComponent<EnemySpawner>().Spawn(e4);
        sp3.GetComponent<EnemySpawner>().Spawn(e5);
        sp4.GetComponent<EnemySpawner>().Spawn(e5);
        sp5.GetComponent<EnemySpawner>().Spawn(e6);
        yield return new WaitForSeconds(2);
        sp1.GetComponent<EnemySpawner>().Spawn(e3);
        sp2.GetComponent<EnemySpawner>().Spawn(e4);
        sp3.GetComponent<EnemySpawner>().Spawn(e5);
        sp4.GetComponent<EnemySpawner>().Spawn(e5);
        sp5.GetComponent<EnemySpawner>().Spawn(e6);
        yield return new WaitForSeconds(2);
        sp1.GetComponent<EnemySpawner>().Spawn(e3);
        sp2.GetComponent<EnemySpawner>().Spawn(e4);
        sp3.GetComponent<EnemySpawner>().Spawn(e5);
        sp4.GetComponent<EnemySpawner>().Spawn(e5);
        sp5.GetComponent<EnemySpawner>().Spawn(e6);
        yield return new WaitForSeconds(2);
        sp1.GetComponent<EnemySpawner>().Spawn(e3);
        sp2.GetComponent<EnemySpawner>().Spawn(e4);
        sp3.GetComponent<EnemySpawner>().Spawn(e5);
        sp4.GetComponent<EnemySpawner>().Spawn(e5);
        sp5.GetComponent<EnemySpawner>().Spawn(e6);
        yield return new WaitForSeconds(2);
        sp1.GetComponent<EnemySpawner>().Spawn(e3);
        sp2.GetComponent<EnemySpawner>().Spawn(e4);
        sp3.GetComponent<EnemySpawner>().Spawn(e5);
        sp4.GetComponent<EnemySpawner>().Spawn(e5);
        sp5.GetComponent<EnemySpawner>().Spawn(e6);
        yield return new WaitForSeconds(2);
        // From 10 to 16 seconds only sp6 and sp7 are used here, while Loop's final batch at 10
        // seconds goes to sp3, sp4 and sp5.
        sp6.GetComponent<EnemySpawner>().Spawn(e4);
        sp7.GetComponent<EnemySpawner>().Spawn(e3);
        yield return new WaitForSeconds(2);
        sp6.GetComponent<EnemySpawner>().Spawn(e4);
        sp7.GetComponent<EnemySpawner>().Spawn(e3);
        yield return new WaitForSeconds(2);
        sp6.GetComponent<EnemySpawner>().Spawn(e4);
        sp7.GetComponent<EnemySpawner>().Spawn(e3);
        yield return new WaitForSeconds(2);
        sp6.GetComponent<EnemySpawner>().Spawn(e4);
        sp7.GetComponent<EnemySpawner>().Spawn(e3);
        yield return new WaitForSeconds(2);
        sp1.GetComponent<EnemySpawner>().Spawn(e3);
        sp2.GetComponent<EnemySpawner>().Spawn(e4);
        sp3.GetComponent<EnemySpawner>().Spawn(e5);
        sp4.GetComponent<EnemySpawner>().Spawn(e5);
        sp5.GetComponent<EnemySpawner>().Spawn(e6);
        yield return new WaitForSeconds(2);
        // Each spawner gets the next field up from its earlier pattern: sp1 goes from e3 to e4,
        // sp2 from e4 to e5, sp3 and sp4 from e5 to e6, and sp5 from e6 to e7.
        sp1.GetComponent<EnemySpawner>().Spawn(e4);
        sp2.GetComponent<EnemySpawner>().Spawn(e5);
        sp3.GetComponent<EnemySpawner>().Spawn(e6);
        sp4.GetComponent<EnemySpawner>().Spawn(e6);
        sp5.GetComponent<EnemySpawner>().Spawn(e7);
    }

}
