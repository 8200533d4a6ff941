/*
 * Scripts the hard-mode enemy waves for levels 4 and 5 as hand-built iterator state machines on
 * the Boo generator base types. Each level generator holds the SpawnControllerHard instance and
 * gives it to a fresh Enumerator, whose MoveNext reads the spawners sp1 to sp7 and the enemy
 * values e2 to e5 from that instance. Every step calls SpawnAt for one to seven spawner and enemy
 * pairs, then yields a WaitForSeconds, so that when it runs as a Unity coroutine the next wave
 * waits that long. The final step spawns without a pause and leaves the enumerator in state 1,
 * where every further MoveNext returns false.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang;

public partial class SpawnControllerHard : MonoBehaviour
{
	/// <summary>
	/// Calls the Spawn method on the given spawner by name through the UnityScript runtime, with
	/// the enemy as its only argument. Because the lookup uses a string at run time, the compiler
	/// will not catch a rename of Spawn on EnemySpawner.
	/// </summary>
	private static void SpawnAt(object spawner, object enemy)
	{
		UnityRuntimeServices.Invoke(spawner, "Spawn", new object[1] { enemy }, typeof(MonoBehaviour));
	}

	internal sealed partial class Level4Generator : GenericGenerator<WaitForSeconds>
	{
		internal sealed partial class Enumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			/// <summary>
			/// Advances the level 4 script by one wave per call, with _state choosing the wave.
			/// State 0 jumps to 2, and each state n from 2 to 12 moves to n+1. For example, the
			/// first call spawns e2, e3 and e2 at sp3, sp4 and sp5, returns true with a 2-second
			/// wait as the current value, and leaves _state at 2. Over its 13 bursts the pauses add
			/// up to 25 seconds.
			/// </summary>
			public override bool MoveNext()
			{
				// Stays false unless a branch returns Yield's true, which tells the caller that a
				// new current value is ready.
				bool result = default(bool);
				switch (_state)
				{
					// State 1 is the finished state. It spawns nothing and returns false, so calls
					// made after the last wave have no effect.
					case 1:
						break;
					case 2:
						SpawnAt(self.sp3.GetComponent(typeof(EnemySpawner)), self.e2);
						SpawnAt(self.sp4.GetComponent(typeof(EnemySpawner)), self.e3);
						SpawnAt(self.sp5.GetComponent(typeof(EnemySpawner)), self.e2);
						result = Yield(3, new WaitForSeconds(2f));
						break;
					case 3:
						SpawnAt(self.sp1.GetComponent(typeof(EnemySpawner)), self.e2);
						SpawnAt(self.sp2.GetComponent(typeof(EnemySpawner)), self.e3);
						result = Yield(4, new WaitForSeconds(2f));
						break;
					case 4:
						SpawnAt(self.sp3.GetComponent(typeof(EnemySpawner)), self.e3);
						SpawnAt(self.sp4.GetComponent(typeof(EnemySpawner)), self.e3);
						SpawnAt(self.sp5.GetComponent(typeof(EnemySpawner)), self.e3);
						result = Yield(5, new WaitForSeconds(2f));
						break;
					case 5:
						SpawnAt(self.sp1.GetComponent(typeof(EnemySpawner)), self.e2);
						SpawnAt(self.sp2.GetComponent(typeof(EnemySpawner)), self.e2);
						result = Yield(6, new WaitForSeconds(2f));
						break;
					case 6:
						SpawnAt(self.sp1.GetComponent(typeof(EnemySpawner)), self.e2);
						SpawnAt(self.sp2.GetComponent(typeof(EnemySpawner)), self.e2);
						result = Yield(7, new WaitForSeconds(2f));
						break;
					case 7:
						SpawnAt(self.sp3.GetComponent(typeof(EnemySpawner)), self.e2);
						SpawnAt(self.sp4.GetComponent(typeof(EnemySpawner)), self.e3);
						SpawnAt(self.sp5.GetComponent(typeof(EnemySpawner)), self.e2);
						result = Yield(8, new WaitForSeconds(2f));
						break;
					case 8:
						SpawnAt(self.sp3.GetComponent(typeof(EnemySpawner)), self.e3);
						SpawnAt(self.sp4.GetComponent(typeof(EnemySpawner)), self.e2);
						SpawnAt(self.sp5.GetComponent(typeof(EnemySpawner)), self.e3);
						result = Yield(9, new WaitForSeconds(2f));
						break;
					case 9:
						SpawnAt(self.sp4.GetComponent(typeof(EnemySpawner)), self.e4);
						result = Yield(10, new WaitForSeconds(2f));
						break;
					case 10:
						SpawnAt(self.sp3.GetComponent(typeof(EnemySpawner)), self.e2);
						SpawnAt(self.sp4.GetComponent(typeof(EnemySpawner)), self.e4);
						SpawnAt(self.sp5.GetComponent(typeof(EnemySpawner)), self.e2);
						// This is the only 3-second pause in level 4. It follows the wave that
						// sends e4 from sp4 between two e2.
						result = Yield(11, new WaitForSeconds(3f));
						break;
					case 11:
						SpawnAt(self.sp3.GetComponent(typeof(EnemySpawner)), self.e4);
						result = Yield(12, new WaitForSeconds(2f));
						break;
					case 12:
						SpawnAt(self.sp3.GetComponent(typeof(EnemySpawner)), self.e2);
						SpawnAt(self.sp4.GetComponent(typeof(EnemySpawner)), self.e4);
						SpawnAt(self.sp5.GetComponent(typeof(EnemySpawner)), self.e2);
						result = Yield(13, new WaitForSeconds(2f));
						break;
					case 13:
						SpawnAt(self.sp1.GetComponent(typeof(EnemySpawner)), self.e2);
						SpawnAt(self.sp2.GetComponent(typeof(EnemySpawner)), self.e2);
						// The true from Yield is discarded here, so this call spawns the last wave
						// and then returns false. The sequence ends with no trailing pause, and
						// state 1 keeps it ended.
						Yield(1, null);
						break;
					case 0:
					// State 0 is the starting state. It and any unlisted state run the opening
					// wave.
					default:
						SpawnAt(self.sp3.GetComponent(typeof(EnemySpawner)), self.e2);
						SpawnAt(self.sp4.GetComponent(typeof(EnemySpawner)), self.e3);
						SpawnAt(self.sp5.GetComponent(typeof(EnemySpawner)), self.e2);
						result = Yield(2, new WaitForSeconds(2f));
						break;
				}
				return result;
			}
		}
	}

	/// <summary>
	/// Enumerable for the level 5 wave script. It only stores the controller and gives each
	/// enumeration its own Enumerator.
	/// </summary>
	[Serializable]
	internal sealed class Level5Generator : GenericGenerator<WaitForSeconds>
	{
		/// <summary>
		/// The controller whose spawners and enemy values the waves use. It is passed unchanged to
		/// each Enumerator.
		/// </summary>
		internal SpawnControllerHard self;

		public Level5Generator(SpawnControllerHard self_)
		{
			self = self_;
		}

		/// <summary>
		/// Builds a new Enumerator on each call, so separate runs of one generator keep separate
		/// state and each starts with the opening wave.
		/// </summary>
		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new Enumerator(self);
		}

		[Serializable]
		internal sealed class Enumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			internal SpawnControllerHard self;

			public Enumerator(SpawnControllerHard self_)
			{
				self = self_;
			}

			/// <summary>
			/// This follows the same state layout as Level4 but has 16 steps. The pauses
			/// grow from 2 to 6 seconds, adding up to 52 seconds in total
			/// (2+2+2+2+3+4+4+4+4+4+4+5+4+4+6).
			/// </summary>
			public override bool MoveNext()
			{
				bool result = default(bool);
				// The states chain the same way as in level 4. State 0 goes to 2, each n from 2 to
				// 15 goes to n+1, and 16 ends in state 1.
				switch (_state)
				{
					case 1:
						break;
					case 2:
						SpawnAt(self.sp3.GetComponent(typeof(EnemySpawner)), self.e4);
						SpawnAt(self.sp4.GetComponent(typeof(EnemySpawner)), self.e3);
						SpawnAt(self.sp5.GetComponent(typeof(EnemySpawner)), self.e4);
						result = Yield(3, new WaitForSeconds(2f));
						break;
					case 3:
						SpawnAt(self.sp1.GetComponent(typeof(EnemySpawner)), self.e3);
						SpawnAt(self.sp2.GetComponent(typeof(EnemySpawner)), self.e3);
						result = Yield(4, new WaitForSeconds(2f));
						break;
					case 4:
						SpawnAt(self.sp3.GetComponent(typeof(EnemySpawner)), self.e3);
						SpawnAt(self.sp4.GetComponent(typeof(EnemySpawner)), self.e4);
						SpawnAt(self.sp5.GetComponent(typeof(EnemySpawner)), self.e2);
						result = Yield(5, new WaitForSeconds(2f));
						break;
					case 5:
						SpawnAt(self.sp1.GetComponent(typeof(EnemySpawner)), self.e3);
						SpawnAt(self.sp2.GetComponent(typeof(EnemySpawner)), self.e4);
						result = Yield(6, new WaitForSeconds(3f));
						break;
					case 6:
						SpawnAt(self.sp1.GetComponent(typeof(EnemySpawner)), self.e2);
						SpawnAt(self.sp2.GetComponent(typeof(EnemySpawner)), self.e3);
						result = Yield(7, new WaitForSeconds(4f));
						break;
					case 7:
						SpawnAt(self.sp3.GetComponent(typeof(EnemySpawner)), self.e2);
						SpawnAt(self.sp4.GetComponent(typeof(EnemySpawner)), self.e3);
						SpawnAt(self.sp5.GetComponent(typeof(EnemySpawner)), self.e2);
						result = Yield(8, new WaitForSeconds(4f));
						break;
					case 8:
						// This is the first use of sp6 and sp7, so level 5 needs these two
						// spawners set as well as sp1 to sp5.
						SpawnAt(self.sp6.GetComponent(typeof(EnemySpawner)), self.e2);
						SpawnAt(self.sp7.GetComponent(typeof(EnemySpawner)), self.e2);
						result = Yield(9, new WaitForSeconds(4f));
						break;
					case 9:
						SpawnAt(self.sp3.GetComponent(typeof(EnemySpawner)), self.e3);
						SpawnAt(self.sp4.GetComponent(typeof(EnemySpawner)), self.e2);
						SpawnAt(self.sp5.GetComponent(typeof(EnemySpawner)), self.e3);
						result = Yield(10, new WaitForSeconds(4f));
						break;
					case 10:
						// e5 is sent only at states 0, 10 and 13.
						SpawnAt(self.sp4.GetComponent(typeof(EnemySpawner)), self.e5);
						result = Yield(11, new WaitForSeconds(4f));
						break;
					case 11:
						SpawnAt(self.sp6.GetComponent(typeof(EnemySpawner)), self.e4);
						SpawnAt(self.sp7.GetComponent(typeof(EnemySpawner)), self.e3);
						result = Yield(12, new WaitForSeconds(4f));
						break;
					case 12:
						SpawnAt(self.sp3.GetComponent(typeof(EnemySpawner)), self.e2);
						SpawnAt(self.sp4.GetComponent(typeof(EnemySpawner)), self.e4);
						SpawnAt(self.sp5.GetComponent(typeof(EnemySpawner)), self.e2);
						result = Yield(13, new WaitForSeconds(5f));
						break;
					case 13:
						SpawnAt(self.sp3.GetComponent(typeof(EnemySpawner)), self.e5);
						result = Yield(14, new WaitForSeconds(4f));
						break;
					case 14:
						SpawnAt(self.sp3.GetComponent(typeof(EnemySpawner)), self.e2);
						SpawnAt(self.sp4.GetComponent(typeof(EnemySpawner)), self.e4);
						SpawnAt(self.sp5.GetComponent(typeof(EnemySpawner)), self.e3);
						result = Yield(15, new WaitForSeconds(4f));
						break;
					case 15:
						SpawnAt(self.sp6.GetComponent(typeof(EnemySpawner)), self.e3);
						SpawnAt(self.sp1.GetComponent(typeof(EnemySpawner)), self.e4);
						// The longest pause, 6 seconds, comes just before the closing burst.
						result = Yield(16, new WaitForSeconds(6f));
						break;
					case 16:
						// The closing burst spawns at all seven spawners at once, with e4 from sp4
						// and e2 from the other six.
						SpawnAt(self.sp1.GetComponent(typeof(EnemySpawner)), self.e2);
						SpawnAt(self.sp2.GetComponent(typeof(EnemySpawner)), self.e2);
						SpawnAt(self.sp3.GetComponent(typeof(EnemySpawner)), self.e2);
						SpawnAt(self.sp4.GetComponent(typeof(EnemySpawner)), self.e4);
						SpawnAt(self.sp5.GetComponent(typeof(EnemySpawner)), self.e2);
						SpawnAt(self.sp6.GetComponent(typeof(EnemySpawner)), self.e2);
						SpawnAt(self.sp7.GetComponent(typeof(EnemySpawner)), self.e2);
						// As in level 4, the true from Yield is dropped, so this last call returns
						// false and moves the enumerator to state 1.
						Yield(1, null);
						break;
					case 0:
					default:
						SpawnAt(self.sp3.GetComponent(typeof(EnemySpawner)), self.e3);
						SpawnAt(self.sp4.GetComponent(typeof(EnemySpawner)), self.e5);
						SpawnAt(self.sp5.GetComponent(typeof(EnemySpawner)), self.e3);
						result = Yield(2, new WaitForSeconds(2f));
						break;
				}
				return result;
			}
		}
	}

	[Serializable]
	internal sealed partial class Level6Generator : GenericGenerator<WaitForSeconds>
	{
		/// <summary>
		/// Level 6 follows the same pattern: the generator keeps the controller and passes it to
		/// each Enumerator that GetEnumerator creates.
		/// </summary>
		internal SpawnControllerHard self;

		public Level6Generator(SpawnControllerHard self_)
		{
			self = self_;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new Enumerator(self);
		}

		[Serializable]
		internal sealed partial class Enumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			/// <summary>
			/// Holds the controller passed in by Level6Generator.GetEnumerator.
			/// </summary>
			internal SpawnControllerHard self;

			public Enumerator(SpawnControllerHard self_)
			{
				self = self_;
			}
		}
	}
}
