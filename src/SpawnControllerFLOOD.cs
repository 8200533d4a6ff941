/*
 * Runs a kill-count-driven enemy flood. Once switched on, each frame reads a kill count from the
 * GUI_Display component on the same object and maps it to one of twenty 50-wide bands. Every few
 * seconds it tells all twelve spawn points to spawn an enemy prefab. Bands alternate between one
 * prefab at every point and a pair of prefabs split across alternate points, stepping from e1
 * toward e10 as kills rise; the last band loads scene 7. Level1 fires the first wave and sets
 * `on`, which Update needs before doing anything. Calls to GUI_Display and EnemySpawner are
 * late-bound, so member names are matched by string at run time.
 */
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class SpawnControllerFLOOD : MonoBehaviour
{
	/// <summary>
	/// The twelve spawn points. Every wave calls GetComponent on all twelve, so each needs an
	/// assigned object that carries an EnemySpawner.
	/// </summary>
	public GameObject sp1;
	public GameObject sp2;
	public GameObject sp3;
	public GameObject sp4;
	public GameObject sp5;
	public GameObject sp6;
	public GameObject sp7;
	public GameObject sp8;
	public GameObject sp9;
	public GameObject sp10;
	public GameObject sp11;
	public GameObject sp12;
	/// <summary>
	/// Enemy prefabs handed to Spawn. Update uses them in order e1 to e10 as the kill count climbs,
	/// each one first alone and then paired with the next.
	/// </summary>
	public GameObject e1;
	public GameObject e2;
	public GameObject e3;
	public GameObject e4;
	public GameObject e5;
	public GameObject e6;
	public GameObject e7;
	public GameObject e8;
	public GameObject e9;
	public GameObject e10;
	/// <summary>
	/// Upper bounds of successive kill-count bands. Band n covers [range(n-1), range n), and the
	/// first band starts at a literal 0.
	/// </summary>
	public int range1;
	public int range2;
	public int range3;
	public int range4;
	public int range5;
	public int range6;
	public int range7;
	public int range8;
	public int range9;
	public int range10;
	public int range11;
	public int range12;
	public int range13;
	public int range14;
	public int range15;
	public int range16;
	public int range17;
	public int range18;
	public int range19;
	public int range20;
	/// <summary>
	/// Gate for Update. It is false until Level1 runs, and nothing in this class sets it back to
	/// false.
	/// </summary>
	public bool on;
	/// <summary>
	/// Seconds since the last timed wave, built up from Time.deltaTime. One timer is shared by
	/// every band and is not reset when the band changes.
	/// </summary>
	public float counter;
	/// <summary>
	/// Seconds between timed waves, compared against the float counter.
	/// </summary>
	public int increment;
	/// <summary>
	/// Defaults give twenty contiguous bands from 0 to 1000 and a 3-second wave interval. Values
	/// serialized in the Inspector replace these defaults.
	/// </summary>
	public SpawnControllerFLOOD()
	{
		this.range1 = 50;
		this.range2 = 100;
		this.range3 = 150;
		this.range4 = 200;
		this.range5 = 250;
		this.range6 = 300;
		this.range7 = 350;
		this.range8 = 400;
		this.range9 = 450;
		this.range10 = 500;
		this.range11 = 550;
		this.range12 = 600;
		this.range13 = 650;
		this.range14 = 700;
		this.range15 = 750;
		this.range16 = 800;
		this.range17 = 850;
		this.range18 = 900;
		this.range19 = 950;
		this.range20 = 1000;
		this.on = false;
		this.counter = 0f;
		this.increment = 3;
	}

	public void Update()
	{
		// Returning early also freezes counter, so no time builds up before Level1 runs.
		if (!this.on)
		{
			return;
		}
		// The count is fetched by the name "deadEnemies" and compared through runtime operator
		// lookup, once per comparison in each branch. Branches are tested in order and the first
		// match wins. A negative count, or one of 1000 or more with default ranges, matches none,
		// so that frame does nothing.
		if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", RuntimeServices.GetProperty(GetComponent(typeof(GUI_Display)), "deadEnemies"), 0)) && RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", RuntimeServices.GetProperty(GetComponent(typeof(GUI_Display)), "deadEnemies"), this.range1)))
		{
			// Spawns once counter reaches increment. With increment 3 at 60 fps, counter passes 3
			// after about 180 frames, the wave fires, and counter drops to 0.
			if (!(this.counter < this.increment))
			{
				SpawnAll(this.e1);
				this.counter = 0;
			}
			// Adding after the reset means the spawning frame already counts toward the next
			// interval, so waves stay about increment seconds apart.
			this.counter += Time.deltaTime;
		}
		else if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", RuntimeServices.GetProperty(GetComponent(typeof(GUI_Display)), "deadEnemies"), this.range1)) && RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", RuntimeServices.GetProperty(GetComponent(typeof(GUI_Display)), "deadEnemies"), this.range2)))
		{
			if (!(this.counter < this.increment))
			{
				// Example with default ranges: deadEnemies 70 fails 70 < 50, then passes 50 <= 70
				// < 100 and lands here. e1 goes to the odd spawn points and e2 to the even ones.
				SpawnInterval(this.e1, this.e2);
				this.counter = 0;
			}
			this.counter += Time.deltaTime;
		}
		else if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", RuntimeServices.GetProperty(GetComponent(typeof(GUI_Display)), "deadEnemies"), this.range2)) && RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", RuntimeServices.GetProperty(GetComponent(typeof(GUI_Display)), "deadEnemies"), this.range3)))
		{
			if (!(this.counter < this.increment))
			{
				// Example: deadEnemies 120 fails the first two bands and matches 100 <= 120 < 150,
				// so every point spawns e2.
				SpawnAll(this.e2);
				this.counter = 0;
			}
			this.counter += Time.deltaTime;
		}
		else if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", RuntimeServices.GetProperty(GetComponent(typeof(GUI_Display)), "deadEnemies"), this.range3)) && RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", RuntimeServices.GetProperty(GetComponent(typeof(GUI_Display)), "deadEnemies"), this.range4)))
		{
			if (!(this.counter < this.increment))
			{
				// Kills in [150, 200) mix e2 and e3.
				SpawnInterval(this.e2, this.e3);
				this.counter = 0;
			}
			this.counter += Time.deltaTime;
		}
		else if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", RuntimeServices.GetProperty(GetComponent(typeof(GUI_Display)), "deadEnemies"), this.range4)) && RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", RuntimeServices.GetProperty(GetComponent(typeof(GUI_Display)), "deadEnemies"), this.range5)))
		{
			if (!(this.counter < this.increment))
			{
				// Kills in [200, 250) bring in e3 alone.
				SpawnAll(this.e3);
				this.counter = 0;
			}
			this.counter += Time.deltaTime;
		}
		else if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", RuntimeServices.GetProperty(GetComponent(typeof(GUI_Display)), "deadEnemies"), this.range5)) && RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", RuntimeServices.GetProperty(GetComponent(typeof(GUI_Display)), "deadEnemies"), this.range6)))
		{
			if (!(this.counter < this.increment))
			{
				// Kills in [250, 300) mix e3 and e4.
				SpawnInterval(this.e3, this.e4);
				this.counter = 0;
			}
			this.counter += Time.deltaTime;
		}
		else if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", RuntimeServices.GetProperty(GetComponent(typeof(GUI_Display)), "deadEnemies"), this.range6)) && RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", RuntimeServices.GetProperty(GetComponent(typeof(GUI_Display)), "deadEnemies"), this.range7)))
		{
			if (!(this.counter < this.increment))
			{
				// Kills in [300, 350) use e4 at every point.
				SpawnAll(this.e4);
				this.counter = 0;
			}
			this.counter += Time.deltaTime;
		}
		else if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", RuntimeServices.GetProperty(GetComponent(typeof(GUI_Display)), "deadEnemies"), this.range7)) && RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", RuntimeServices.GetProperty(GetComponent(typeof(GUI_Display)), "deadEnemies"), this.range8)))
		{
			if (!(this.counter < this.increment))
			{
				// Kills in [350, 400) mix e4 and e5.
				SpawnInterval(this.e4, this.e5);
				this.counter = 0;
			}
			this.counter += Time.deltaTime;
		}
		else if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", RuntimeServices.GetProperty(GetComponent(typeof(GUI_Display)), "deadEnemies"), this.range8)) && RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", RuntimeServices.GetProperty(GetComponent(typeof(GUI_Display)), "deadEnemies"), this.range9)))
		{
			if (!(this.counter < this.increment))
			{
				// Kills in [400, 450) use e5 at every point.
				SpawnAll(this.e5);
				this.counter = 0;
			}
			this.counter += Time.deltaTime;
		}
		else if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", RuntimeServices.GetProperty(GetComponent(typeof(GUI_Display)), "deadEnemies"), this.range9)) && RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", RuntimeServices.GetProperty(GetComponent(typeof(GUI_Display)), "deadEnemies"), this.range10)))
		{
			if (!(this.counter < this.increment))
			{
				// Kills in [450, 500) mix e5 and e6.
				SpawnInterval(this.e5, this.e6);
				this.counter = 0;
			}
			this.counter += Time.deltaTime;
		}
		else if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", RuntimeServices.GetProperty(GetComponent(typeof(GUI_Display)), "deadEnemies"), this.range10)) && RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", RuntimeServices.GetProperty(GetComponent(typeof(GUI_Display)), "deadEnemies"), this.range11)))
		{
			if (!(this.counter < this.increment))
			{
				// Kills in [500, 550) use e6 at every point.
				SpawnAll(this.e6);
				this.counter = 0;
			}
			this.counter += Time.deltaTime;
		}
		else if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", RuntimeServices.GetProperty(GetComponent(typeof(GUI_Display)), "deadEnemies"), this.range11)) && RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", RuntimeServices.GetProperty(GetComponent(typeof(GUI_Display)), "deadEnemies"), this.range12)))
		{
			if (!(this.counter < this.increment))
			{
				// Kills in [550, 600) mix e6 and e7.
				SpawnInterval(this.e6, this.e7);
				this.counter = 0;
			}
			this.counter += Time.deltaTime;
		}
		else if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", RuntimeServices.GetProperty(GetComponent(typeof(GUI_Display)), "deadEnemies"), this.range12)) && RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", RuntimeServices.GetProperty(GetComponent(typeof(GUI_Display)), "deadEnemies"), this.range13)))
		{
			if (!(this.counter < this.increment))
			{
				// Kills in [600, 650) use e7 at every point.
				SpawnAll(this.e7);
				this.counter = 0;
			}
			this.counter += Time.deltaTime;
		}
		else if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", RuntimeServices.GetProperty(GetComponent(typeof(GUI_Display)), "deadEnemies"), this.range13)) && RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", RuntimeServices.GetProperty(GetComponent(typeof(GUI_Display)), "deadEnemies"), this.range14)))
		{
			if (!(this.counter < this.increment))
			{
				// Kills in [650, 700) mix e7 and e8.
				SpawnInterval(this.e7, this.e8);
				this.counter = 0;
			}
			this.counter += Time.deltaTime;
		}
		else if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", RuntimeServices.GetProperty(GetComponent(typeof(GUI_Display)), "deadEnemies"), this.range14)) && RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", RuntimeServices.GetProperty(GetComponent(typeof(GUI_Display)), "deadEnemies"), this.range15)))
		{
			if (!(this.counter < this.increment))
			{
				// Kills in [700, 750) use e8 at every point.
				SpawnAll(this.e8);
				this.counter = 0;
			}
			this.counter += Time.deltaTime;
		}
		else if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", RuntimeServices.GetProperty(GetComponent(typeof(GUI_Display)), "deadEnemies"), this.range15)) && RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", RuntimeServices.GetProperty(GetComponent(typeof(GUI_Display)), "deadEnemies"), this.range16)))
		{
			if (!(this.counter < this.increment))
			{
				// Kills in [750, 800) mix e8 and e9.
				SpawnInterval(this.e8, this.e9);
				this.counter = 0;
			}
			this.counter += Time.deltaTime;
		}
		else if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", RuntimeServices.GetProperty(GetComponent(typeof(GUI_Display)), "deadEnemies"), this.range16)) && RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", RuntimeServices.GetProperty(GetComponent(typeof(GUI_Display)), "deadEnemies"), this.range17)))
		{
			if (!(this.counter < this.increment))
			{
				SpawnAll(this.e9);
				this.counter = 0;
				// The first wave in [800, 850) raises the interval to 10 seconds. No line here
				// lowers it again, so this band and every later one pace waves 10 seconds apart.
				this.increment = 10;
			}
			this.counter += Time.deltaTime;
		}
		else if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", RuntimeServices.GetProperty(GetComponent(typeof(GUI_Display)), "deadEnemies"), this.range17)) && RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", RuntimeServices.GetProperty(GetComponent(typeof(GUI_Display)), "deadEnemies"), this.range18)))
		{
			if (!(this.counter < this.increment))
			{
				// Kills in [850, 900) mix e9 and e10 at the 10-second pace.
				SpawnInterval(this.e9, this.e10);
				this.counter = 0;
			}
			this.counter += Time.deltaTime;
		}
		else if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", RuntimeServices.GetProperty(GetComponent(typeof(GUI_Display)), "deadEnemies"), this.range18)) && RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", RuntimeServices.GetProperty(GetComponent(typeof(GUI_Display)), "deadEnemies"), this.range19)))
		{
			if (!(this.counter < this.increment))
			{
				// Kills in [900, 950) form the last spawning band, with e10 at every point.
				SpawnAll(this.e10);
				this.counter = 0;
			}
			this.counter += Time.deltaTime;
		}
		else if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", RuntimeServices.GetProperty(GetComponent(typeof(GUI_Display)), "deadEnemies"), this.range19)) && RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", RuntimeServices.GetProperty(GetComponent(typeof(GUI_Display)), "deadEnemies"), this.range20)))
		{
			// This band skips the timer check. The first Update whose count falls in [950, 1000)
			// calls LoadLevel for build index 7 directly, with no further spawning.
			Application.LoadLevel(7);
		}
	}

	/// <summary>
	/// Invokes "Spawn" by name on each point's EnemySpawner with the same prefab, in order sp1 to
	/// sp12, so one call makes twelve Spawn requests.
	/// </summary>
	public void SpawnAll(GameObject e)
	{
		UnityRuntimeServices.Invoke(this.sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(this.sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(this.sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(this.sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(this.sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(this.sp6.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(this.sp7.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(this.sp8.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(this.sp9.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(this.sp10.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(this.sp11.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(this.sp12.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e }, typeof(MonoBehaviour));
	}

	/// <summary>
	/// Splits one wave between two prefabs: odd points sp1, sp3 … sp11 get e, and even points sp2,
	/// sp4 … sp12 get f, six of each. For example, SpawnInterval(e1, e2) sends e1 to sp1 and e2 to
	/// sp2.
	/// </summary>
	public void SpawnInterval(GameObject e, GameObject f)
	{
		UnityRuntimeServices.Invoke(this.sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(this.sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { f }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(this.sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(this.sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { f }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(this.sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(this.sp6.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { f }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(this.sp7.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(this.sp8.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { f }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(this.sp9.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(this.sp10.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { f }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(this.sp11.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { e }, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(this.sp12.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { f }, typeof(MonoBehaviour));
	}

	/// <summary>
	/// Spawns an immediate e1 wave at all twelve points, then enables Update. Counter is still 0 at
	/// that point, so the next timed wave follows about increment seconds later.
	/// </summary>
	public void Level1()
	{
		SpawnAll(this.e1);
		this.on = true;
	}

	public void Main()
	{
	}
}
