/*
 * Schedules enemy spawns for twenty levels by calling a Spawn method on the EnemySpawner component
 * of several spawner objects, passing one of the e or b GameObjects as the argument. Each level is
 * a coroutine that issues a burst of Spawn calls in one frame, then yields a WaitForSeconds before
 * the next burst, so the order of statements is the level's timeline. The methods share only the
 * public GameObject fields, which are read again at every step, and they keep no state of their
 * own between calls. Level10 is a plain method that spawns once and returns, while the other
 * levels run only when driven as coroutines.
 */
using System.Collections;
using UnityEngine;
using UnityScript.Lang;

/// <summary>
/// Unity serializes public GameObject fields on a MonoBehaviour, so the spawner references and the
/// objects handed to Spawn are expected to be assigned on the component before any level runs;
/// nothing here fills them in or checks them. They are fields, not values captured when a level
/// starts, so reassigning one while a level is in progress changes the spawns that follow.
/// </summary>
[System.Serializable]
public class SpawnControllerEasy : MonoBehaviour
{
	/// <summary>
	/// Each of sp1 to sp5 must carry an EnemySpawner component, because every step fetches it with
	/// GetComponent before calling Spawn. These five spawners are used by every level except 10, 19
	/// and 20, and Levels 1 and 2 use nothing else, always with e1.
	/// </summary>
	public GameObject sp1;

	public GameObject sp2;

	public GameObject sp3;

	public GameObject sp4;

	public GameObject sp5;

	/// <summary>
	/// sp6 is read only by Levels 11, 14, 16 and 18. In Level18 it receives the same object as sp1
	/// to sp5 at every step, which makes six spawns per step instead of five.
	/// </summary>
	public GameObject sp6;

	/// <summary>
	/// spBoss is read only by Levels 10, 19 and 20, and it is the only spawner that ever receives
	/// b1 or b2; like the others it needs an EnemySpawner component.
	/// </summary>
	public GameObject spBoss;

	/// <summary>
	/// e1 to e8 are passed one at a time as the single argument to Spawn. e1 is the only object
	/// used in Levels 1 and 2, and the later fields first appear as follows: e2 in Level3 at 10
	/// seconds, e3 at the end of Level5, e4 at the end of Level7, and e5 in Level9 at 8 seconds.
	/// </summary>
	public GameObject e1;

	public GameObject e2;

	public GameObject e3;

	public GameObject e4;

	public GameObject e5;

	/// <summary>
	/// b1 goes only to spBoss: once in Level10, five times in Level19 and three times in Level20
	/// after b2.
	/// </summary>
	public GameObject b1;

	/// <summary>
	/// e6, e7 and e8 first appear in Levels 12, 14 and 16, at 8, 14 and 26 seconds into those
	/// levels; Level18 sends each of them to all six spawners at once.
	/// </summary>
	public GameObject e6;

	public GameObject e7;

	public GameObject e8;

	public GameObject e9;

	public GameObject e10;

	/// <summary>
	/// b2 is used once, as the opening spawn of Level20.
	/// </summary>
	public GameObject b2;

	/// <summary>
	/// Issues five bursts of e1 only, with waits of 5, 6, 7 and 6 seconds between them, so spawns
	/// land at 0, 5, 11, 18 and 24 seconds: 10 Spawn calls in all. It starts with a single spawn
	/// from sp3 and ends with the sp2/sp4 pair. Calling Level1 without StartCoroutine only creates
	/// the iterator and runs none of its body, so nothing would spawn.
	/// </summary>
	public virtual IEnumerator Level1()
	{
		// Each spawn step has the same shape. GetComponent fetches the EnemySpawner on the spawner
		// object as it is at that moment, and UnityRuntimeServices.Invoke calls its Spawn method
		// by name, using the one-element array as the argument list. The method is named by a
		// string, so renaming Spawn or changing its parameters on EnemySpawner is not caught when
		// this file compiles; it only shows up when the step runs.
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		// WaitForSeconds counts scaled game time. With Time.timeScale at 0 the coroutine stays
		// suspended here and the remaining bursts never come; at a timeScale of 2 this 5-second
		// gap passes in 2.5 real seconds.
		yield return new WaitForSeconds(5f);
		// Calls made between two yields all run in the same frame, one after another in the
		// written order, so this sp2/sp4 pair starts together at 5 seconds.
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(6f);
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(7f);
		// At 18 seconds sp1, sp3 and sp5 spawn together, after two bursts that came only from sp2
		// and sp4.
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(6f);
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		// No wait follows this last burst, so the coroutine ends in the same frame. A caller that
		// yields on the running coroutine resumes at 24 seconds, right after these spawns.
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
	}

	/// <summary>
	/// Spawns e1 only, in five bursts at 0, 4, 9, 14 and 19 seconds. Every burst except the second
	/// uses the sp1/sp3/sp5 trio; the second uses sp2 and sp4. That gives 3+2+3+3+3 = 14 calls, and
	/// the coroutine ends with the last trio at 19 seconds.
	/// </summary>
	public virtual IEnumerator Level2()
	{
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		// Each wait starts when the previous burst has been issued, so changing one duration
		// shifts every later burst by the same amount. For example, shortening this 4 to 3 moves
		// the bursts to 0, 3, 8, 13 and 18 seconds.
		yield return new WaitForSeconds(4f);
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(5f);
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(5f);
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(5f);
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
	}

	/// <summary>
	/// Mostly e1, with e2 introduced one spawner at a time: from sp2 at 10 seconds, from sp4 at 14
	/// seconds, and from sp3 in the final five-spawner burst at 18 seconds. Gaps of 4, 6, 4 and 4
	/// seconds put the bursts at 0, 4, 10, 14 and 18 seconds, for 15 calls, 3 of them with e2.
	/// </summary>
	public virtual IEnumerator Level3()
	{
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(4f);
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(6f);
		// A new one-element array is built for each call, holding the object for that spawner.
		// Passing a different field per call is how one burst mixes objects, as here with e2 on
		// sp2 alongside e1 on sp4.
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(4f);
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(4f);
		// This is the first burst in the file that uses all five of sp1 to sp5 at once; its five
		// calls run in one frame in the order sp1 to sp5.
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
	}

	/// <summary>
	/// Opens with e2 from sp2 and sp4, then alternates between bursts that place e2 on some
	/// spawners and full five-spawner bursts of e1. Gaps of 6, 2, 4 and 4 seconds give bursts at 0,
	/// 6, 8, 12 and 16 seconds, for 17 calls, 5 of them with e2.
	/// </summary>
	public virtual IEnumerator Level4()
	{
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(6f);
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		// This 2-second wait is the shortest so far, so the full e1 burst at 8 seconds follows
		// closely on the three-spawner burst at 6. WaitForSeconds resumes on the first frame after
		// the time has passed, so the real gap is at least 2 seconds and may be longer by up to
		// one frame.
		yield return new WaitForSeconds(2f);
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(4f);
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(4f);
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
	}

	/// <summary>
	/// Builds from pairs and trios of e2 toward a single e3 from sp3 at the end. Waits of 4, 4, 4,
	/// 4 and 6 seconds place bursts at 0, 4, 8, 12, 16 and 22 seconds. Of its 17 calls, 11 use e2,
	/// 5 use e1 and one uses e3.
	/// </summary>
	public virtual IEnumerator Level5()
	{
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(4f);
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(4f);
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(4f);
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(4f);
		// This burst uses sp2, sp3 and sp4, the middle three spawners, instead of the sp1/sp3/sp5
		// trio used at 4 and 12 seconds.
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		// The 6-second wait before the final lone e3 spawn is longer than the 4-second gaps before
		// it, so the level ends at 22 seconds rather than 20.
		yield return new WaitForSeconds(6f);
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
	}

	/// <summary>
	/// Seven bursts at 4-second intervals from 0 to 24 seconds, 23 calls in all. The first two
	/// bursts repeat Level5's opening of e2, full e1 bursts come at 8 and 16 seconds, and e3
	/// appears from sp2 and sp4 at 12 seconds and from sp3 at 24 seconds, between two e2 spawns.
	/// </summary>
	public virtual IEnumerator Level6()
	{
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(4f);
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(4f);
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(4f);
		// At 12 seconds sp2 and sp4 both send e3, and the other three spawners send nothing in
		// this burst.
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(4f);
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(4f);
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(4f);
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
	}

	/// <summary>
	/// Six bursts 4 seconds apart, from 0 to 20 seconds, 21 calls. The bursts mix e1 and e2 across
	/// all five spawners, e3 comes from sp2 and sp4 at 12 seconds, and the level closes with one e4
	/// from sp3 at 20 seconds, the first use of e4 in the file.
	/// </summary>
	public virtual IEnumerator Level7()
	{
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(4f);
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		// Here sp2 and sp4 get e2 while the others get e1, the reverse of the opening burst, where
		// only sp3 had e2.
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(4f);
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(4f);
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(4f);
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		// The final wait runs before the e4 spawn, so e4 arrives 4 seconds after the last mixed
		// burst and the coroutine ends immediately after it.
		yield return new WaitForSeconds(4f);
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e4 }, typeof(MonoBehaviour));
	}

	/// <summary>
	/// Opens with a mixed five-spawner burst and, 6 seconds later, a full e2 burst. It then sends
	/// e4 from sp3 twice, 2 seconds apart, and finishes with three trios of e3, e2, e3 on sp1, sp3
	/// and sp5. Bursts fall at 0, 6, 12, 14, 18, 20 and 24 seconds, for 21 calls.
	/// </summary>
	public virtual IEnumerator Level8()
	{
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		// e3 is placed on sp3 in the opening burst, flanked by e1 on sp2 and sp4 and e2 on sp1 and
		// sp5.
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(6f);
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(6f);
		// Repeating a call with the same spawner and object, as here and two lines below, spawns
		// twice. Nothing in this class tracks whether an earlier spawn from sp3 is still present.
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e4 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(2f);
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e4 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(4f);
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(2f);
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(4f);
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
	}

	/// <summary>
	/// Four five-spawner bursts and a closing pair, at 0, 4, 8, 14 and 18 seconds, for 22 calls. e5
	/// first appears from sp3 at 8 seconds inside a burst of e1, and e4 comes from sp3 at 14
	/// seconds and from sp1 and sp5 at 18 seconds.
	/// </summary>
	public virtual IEnumerator Level9()
	{
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(4f);
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(4f);
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e5 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		// The 6-second gap after the e5 burst is the only wait in this level longer than 4
		// seconds.
		yield return new WaitForSeconds(6f);
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e4 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(4f);
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e4 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e4 }, typeof(MonoBehaviour));
	}

	/// <summary>
	/// Unlike the other levels, this is a void method rather than an iterator: it calls Spawn once
	/// on spBoss with b1 and returns within the same call. It cannot be passed to StartCoroutine,
	/// so code that drives the levels as coroutines has to call this one directly.
	/// </summary>
	public virtual void Level10()
	{
		// Only the spBoss component is fetched here, so sp1 to sp6 and the e fields play no part
		// in this level.
		UnityRuntimeServices.Invoke(spBoss.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { b1 }, typeof(MonoBehaviour));
	}

	/// <summary>
	/// Opens with two full bursts 6 seconds apart, then pairs sp3 with sp6 at 12 and 14 seconds and
	/// ends with four spawns at 18 seconds. Waits of 6, 6, 2 and 4 seconds give 18 calls, none with
	/// e1. It is the first level to read sp6, so sp6 needs an EnemySpawner for this level to reach
	/// every Spawn.
	/// </summary>
	public virtual IEnumerator Level11()
	{
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e4 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e4 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(6f);
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(6f);
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e5 }, typeof(MonoBehaviour));
		// sp6 is called in the same frame as sp3, after it. In the last burst at 18 seconds, sp6
		// is called first, before sp1.
		UnityRuntimeServices.Invoke(sp6.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(2f);
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e5 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp6.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(4f);
		UnityRuntimeServices.Invoke(sp6.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e4 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e4 }, typeof(MonoBehaviour));
	}

	/// <summary>
	/// Five bursts 4 seconds apart, from 0 to 16 seconds, 22 calls. e6 first appears from sp3 at 8
	/// seconds inside a burst of e1, the same layout Level9 used to bring in e5. The level ends
	/// with e5 from sp1 and sp5 together at 16 seconds.
	/// </summary>
	public virtual IEnumerator Level12()
	{
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(4f);
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e4 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e4 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(4f);
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e6 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(4f);
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e4 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(4f);
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e5 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e5 }, typeof(MonoBehaviour));
	}

	/// <summary>
	/// Repeats one identical five-spawner burst eight times: e1 on sp1 and sp5, e2 on sp2 and sp4,
	/// e3 on sp3. Bursts land at 0, 3, and so on up to 21 seconds, 40 calls in all (16 e1, 16 e2, 8
	/// e3). The wait sits at the end of the loop body, so the last pass still waits 3 seconds and
	/// the coroutine finishes at 24 seconds. Every other level ends right after its last burst.
	/// </summary>
	public virtual IEnumerator Level13()
	{
		// wave only counts passes and is not read inside the body. Changing the limit of 8 changes
		// the number of bursts; for example, 10 would give 50 calls and end at 30 seconds.
		for (int wave = 0; wave < 8; wave++)
		{
			UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
			UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
			UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
			UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
			UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
			yield return new WaitForSeconds(3f);
		}
	}

	/// <summary>
	/// Six steps at 0, 4, 8, 14, 18 and 22 seconds, 27 calls. sp6 adds an e4 or e3 spawn at 4, 8,
	/// 14 and 18 seconds. e6 comes from sp3 at 8 seconds and from sp5 at 22 seconds, and e7 first
	/// appears from sp3 at 14 seconds, paired with e3 from sp6.
	/// </summary>
	public virtual IEnumerator Level14()
	{
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e4 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e4 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(4f);
		// In this level sp6 is called first in each step where it appears, before sp1.
		UnityRuntimeServices.Invoke(sp6.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e4 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e4 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e5 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e4 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(4f);
		UnityRuntimeServices.Invoke(sp6.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e4 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e6 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(6f);
		UnityRuntimeServices.Invoke(sp6.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e7 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(4f);
		UnityRuntimeServices.Invoke(sp6.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e4 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e4 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(4f);
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e4 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e6 }, typeof(MonoBehaviour));
	}

	/// <summary>
	/// Issues the same sequence as Level14 with every sp6 call removed and the 6-second gap after
	/// the third step cut to 4 seconds. Steps fall every 4 seconds from 0 to 20, for 23 calls,
	/// ending at 20 seconds instead of 22; e7 from sp3 at 12 seconds arrives alone.
	/// </summary>
	public virtual IEnumerator Level15()
	{
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e4 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e4 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(4f);
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e4 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e5 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e4 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(4f);
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e6 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(4f);
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e7 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(4f);
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e4 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(4f);
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e4 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e6 }, typeof(MonoBehaviour));
	}

	/// <summary>
	/// Seven steps at 0, 4, 8, 14, 26, 34 and 38 seconds, 29 calls. sp6 sends e5 in the first three
	/// steps and the last. e7 comes from sp3 at 8 seconds and from sp4 and sp2 at 14, and e8 first
	/// appears alone from sp3 at 26 seconds.
	/// </summary>
	public virtual IEnumerator Level16()
	{
		UnityRuntimeServices.Invoke(sp6.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e5 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e4 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e5 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e4 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(4f);
		UnityRuntimeServices.Invoke(sp6.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e5 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e4 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e6 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e4 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(4f);
		UnityRuntimeServices.Invoke(sp6.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e5 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e7 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(6f);
		// sp4 is called before sp2 in this e7 pair; both run in the same frame at 14 seconds.
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e7 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e7 }, typeof(MonoBehaviour));
		// This 12-second wait before e8 is the longest in the file. It shifts the e8 spawn and
		// everything after it: at 6 seconds, e8 would land at 20 and the level would end at 32.
		yield return new WaitForSeconds(12f);
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e8 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(8f);
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e4 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(4f);
		UnityRuntimeServices.Invoke(sp6.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e5 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e4 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e6 }, typeof(MonoBehaviour));
	}

	/// <summary>
	/// Nine steps at 0, 4, 8, 14, 20, 24, 28, 32 and 36 seconds, 35 calls, with no sp6. Its first
	/// four steps and the e8 spawn put the same objects on sp1 to sp5 as Level16, but the waits
	/// around e8 are 6 and 4 seconds instead of 12 and 8, so e8 lands at 20. After the e4/e6 pair
	/// at 28 seconds, it repeats the burst from 24 seconds twice, at 32 and 36.
	/// </summary>
	public virtual IEnumerator Level17()
	{
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e4 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e5 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e4 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(4f);
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e4 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e6 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e4 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(4f);
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e7 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(6f);
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e7 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e7 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(6f);
		// e8 is the only spawn in this step, from sp3 at 20 seconds, with 6 seconds of quiet
		// before it and 4 after.
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e8 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(4f);
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e4 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(4f);
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e4 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e6 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(4f);
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e4 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(4f);
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e4 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
	}

	/// <summary>
	/// All six spawners receive the same object at every step, and the steps go through e1 to e8 in
	/// order. There are two steps each of e1 to e5, 2 seconds apart, from 0 to 18 seconds, then e6
	/// at 20, e7 at 24 and e8 at 32. Thirteen steps of six calls give 78 Spawn calls: 12 each of e1
	/// to e5 and 6 each of e6 to e8. It is the only level that calls sp6 at every step.
	/// </summary>
	public virtual IEnumerator Level18()
	{
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		// sp6 is called last in each step here, after sp1 to sp5, whereas Levels 14 and 16 call it
		// first.
		UnityRuntimeServices.Invoke(sp6.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(2f);
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp6.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e1 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(2f);
		// The object changes every second step while the spawners stay the same, so swapping which
		// field a pair of steps passes shifts that object's arrival by 4 seconds for each pair it
		// moves.
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp6.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(2f);
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp6.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e2 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(2f);
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp6.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(2f);
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp6.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e3 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(2f);
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e4 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e4 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e4 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e4 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e4 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp6.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e4 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(2f);
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e4 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e4 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e4 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e4 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e4 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp6.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e4 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(2f);
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e5 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e5 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e5 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e5 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e5 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp6.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e5 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(2f);
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e5 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e5 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e5 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e5 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e5 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp6.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e5 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(2f);
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e6 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e6 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e6 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e6 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e6 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp6.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e6 }, typeof(MonoBehaviour));
		// The gaps widen from 2 seconds to 4 before e7 and to 8 before e8. Shortening the 8 to 4
		// would bring the e8 step from 32 to 28 seconds.
		yield return new WaitForSeconds(4f);
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e7 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e7 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e7 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e7 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e7 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp6.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e7 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(8f);
		UnityRuntimeServices.Invoke(sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e8 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e8 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e8 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e8 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e8 }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(sp6.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e8 }, typeof(MonoBehaviour));
	}

	/// <summary>
	/// Spawns b1 from spBoss five times, at 0, 10, 20, 30 and 33 seconds. The last gap is 3 seconds
	/// rather than 10, so the final two calls come close together. Nothing here waits for an
	/// earlier b1 to be gone before calling Spawn again.
	/// </summary>
	public virtual IEnumerator Level19()
	{
		UnityRuntimeServices.Invoke(spBoss.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { b1 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(10f);
		UnityRuntimeServices.Invoke(spBoss.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { b1 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(10f);
		UnityRuntimeServices.Invoke(spBoss.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { b1 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(10f);
		UnityRuntimeServices.Invoke(spBoss.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { b1 }, typeof(MonoBehaviour));
		// This 3-second wait is the only one in the level shorter than 10 seconds.
		yield return new WaitForSeconds(3f);
		UnityRuntimeServices.Invoke(spBoss.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { b1 }, typeof(MonoBehaviour));
	}

	/// <summary>
	/// Starts with the only b2 spawn, then sends b1 from spBoss at 8, 14 and 18 seconds. The gaps
	/// shrink from 8 to 6 to 4 seconds, so four calls are made within 18 seconds.
	/// </summary>
	public virtual IEnumerator Level20()
	{
		// b2 goes to the same spBoss spawner that later sends b1, so spBoss's EnemySpawner
		// receives two different objects within one level.
		UnityRuntimeServices.Invoke(spBoss.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { b2 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(8f);
		UnityRuntimeServices.Invoke(spBoss.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { b1 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(6f);
		UnityRuntimeServices.Invoke(spBoss.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { b1 }, typeof(MonoBehaviour));
		yield return new WaitForSeconds(4f);
		UnityRuntimeServices.Invoke(spBoss.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { b1 }, typeof(MonoBehaviour));
	}

	public virtual void Main()
	{
	}
}
