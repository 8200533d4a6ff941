/*
 * Runs two scripted enemy-wave sequences as resumable iterators, one step per MoveNext call. Each
 * generator keeps the owning SpawnControllerHard in self and hands it to every enumerator it
 * creates, so all steps read the same sp1–sp7 and e1–e7 fields. Every step calls SpawnAt on some
 * of the sp points, passing an e value to each, then yields a WaitForSeconds for the delay before
 * the next step. Runs are linear: a step only ever moves to the next-numbered state, so the order
 * of waves is fixed.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

public partial class SpawnControllerHard : MonoBehaviour
{
	/// <summary>
	/// Finds the Spawn method on the given component by name at run time and passes it the one
	/// argument, so renaming or re-typing Spawn on EnemySpawner would fail only at run time.
	/// </summary>
	private static void SpawnAt(Component spawner, object enemy)
	{
		// The argument array must hold exactly the single value; the call relies on a Spawn
		// overload taking one parameter.
		UnityRuntimeServices.Invoke(spawner, "Spawn", new object[] {
				enemy
			}, typeof(MonoBehaviour));
	}

	internal sealed partial class Level6Generator : GenericGenerator<WaitForSeconds>
	{
		internal sealed partial class Enumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			/// <summary>
			/// Each call runs one wave and returns true while another wave follows; the default
			/// branch runs first, then states 2 to 16 in order. For example, the waits add up to 4
			/// + 13×2 + 4 = 34 seconds between the opening wave and the final flood in state 16.
			/// </summary>
			public override bool MoveNext()
			{
				// Stays false unless a branch assigns the result of Yield, which is how the
				// finished state and the final wave report that nothing further follows.
				bool result = default;
				switch (_state)
				{
					// State 1 is the finished state, so any extra MoveNext after the run spawns
					// nothing and keeps returning false.
					case 1:
						break;
					// Each numbered case names the next case in its Yield, so inserting a wave
					// means renumbering every later state and Yield target.
					case 2:
						SpawnAt(self.sp3.GetComponent(typeof(EnemySpawner)), self.e4);
						SpawnAt(self.sp4.GetComponent(typeof(EnemySpawner)), self.e3);
						SpawnAt(self.sp5.GetComponent(typeof(EnemySpawner)), self.e4);
						result = Yield(3, new WaitForSeconds(2));
						break;
					case 3:
						SpawnAt(self.sp1.GetComponent(typeof(EnemySpawner)), self.e3);
						SpawnAt(self.sp2.GetComponent(typeof(EnemySpawner)), self.e3);
						result = Yield(4, new WaitForSeconds(2));
						break;
					case 4:
						SpawnAt(self.sp3.GetComponent(typeof(EnemySpawner)), self.e3);
						SpawnAt(self.sp4.GetComponent(typeof(EnemySpawner)), self.e4);
						SpawnAt(self.sp5.GetComponent(typeof(EnemySpawner)), self.e2);
						result = Yield(5, new WaitForSeconds(2));
						break;
					case 5:
						SpawnAt(self.sp1.GetComponent(typeof(EnemySpawner)), self.e3);
						SpawnAt(self.sp2.GetComponent(typeof(EnemySpawner)), self.e4);
						result = Yield(6, new WaitForSeconds(2));
						break;
					case 6:
						SpawnAt(self.sp1.GetComponent(typeof(EnemySpawner)), self.e2);
						SpawnAt(self.sp2.GetComponent(typeof(EnemySpawner)), self.e3);
						result = Yield(7, new WaitForSeconds(2));
						break;
					case 7:
						SpawnAt(self.sp3.GetComponent(typeof(EnemySpawner)), self.e2);
						SpawnAt(self.sp4.GetComponent(typeof(EnemySpawner)), self.e3);
						SpawnAt(self.sp5.GetComponent(typeof(EnemySpawner)), self.e3);
						result = Yield(8, new WaitForSeconds(2));
						break;
					case 8:
						// Points sp6 and sp7 are first used at this step; every earlier wave uses
						// sp1 to sp5 only.
						SpawnAt(self.sp6.GetComponent(typeof(EnemySpawner)), self.e1);
						SpawnAt(self.sp7.GetComponent(typeof(EnemySpawner)), self.e1);
						result = Yield(9, new WaitForSeconds(2));
						break;
					case 9:
						SpawnAt(self.sp3.GetComponent(typeof(EnemySpawner)), self.e3);
						SpawnAt(self.sp4.GetComponent(typeof(EnemySpawner)), self.e3);
						SpawnAt(self.sp5.GetComponent(typeof(EnemySpawner)), self.e3);
						result = Yield(10, new WaitForSeconds(2));
						break;
					case 10:
						// A single spawn of e6 at the middle point, the only e6 use in this run.
						SpawnAt(self.sp4.GetComponent(typeof(EnemySpawner)), self.e6);
						result = Yield(11, new WaitForSeconds(2));
						break;
					case 11:
						SpawnAt(self.sp6.GetComponent(typeof(EnemySpawner)), self.e2);
						SpawnAt(self.sp7.GetComponent(typeof(EnemySpawner)), self.e2);
						result = Yield(12, new WaitForSeconds(2));
						break;
					case 12:
						SpawnAt(self.sp3.GetComponent(typeof(EnemySpawner)), self.e2);
						SpawnAt(self.sp4.GetComponent(typeof(EnemySpawner)), self.e4);
						SpawnAt(self.sp5.GetComponent(typeof(EnemySpawner)), self.e2);
						result = Yield(13, new WaitForSeconds(2));
						break;
					case 13:
						// Another single-spawn step, the only e5 use in this run.
						SpawnAt(self.sp3.GetComponent(typeof(EnemySpawner)), self.e5);
						result = Yield(14, new WaitForSeconds(2));
						break;
					case 14:
						SpawnAt(self.sp3.GetComponent(typeof(EnemySpawner)), self.e2);
						SpawnAt(self.sp4.GetComponent(typeof(EnemySpawner)), self.e4);
						SpawnAt(self.sp5.GetComponent(typeof(EnemySpawner)), self.e2);
						result = Yield(15, new WaitForSeconds(2));
						break;
					case 15:
						SpawnAt(self.sp6.GetComponent(typeof(EnemySpawner)), self.e3);
						SpawnAt(self.sp1.GetComponent(typeof(EnemySpawner)), self.e4);
						// This four-second wait matches the opening one and is the longest pause
						// before the final flood.
						result = Yield(16, new WaitForSeconds(4));
						break;
					case 16:
						SpawnAt(self.sp1.GetComponent(typeof(EnemySpawner)), self.e3);
						SpawnAt(self.sp2.GetComponent(typeof(EnemySpawner)), self.e2);
						SpawnAt(self.sp3.GetComponent(typeof(EnemySpawner)), self.e3);
						SpawnAt(self.sp4.GetComponent(typeof(EnemySpawner)), self.e3);
						SpawnAt(self.sp5.GetComponent(typeof(EnemySpawner)), self.e3);
						SpawnAt(self.sp6.GetComponent(typeof(EnemySpawner)), self.e2);
						SpawnAt(self.sp7.GetComponent(typeof(EnemySpawner)), self.e2);
						// The return value of Yield is discarded, so MoveNext returns false right
						// after these seven spawns and the caller stops without waiting on a
						// value.
						Yield(1, null);
						break;
					// Reached when _state holds none of the listed numbers, which at the start of
					// a run gives the opening wave; it moves the run to state 2 after four
					// seconds.
					default:
						SpawnAt(self.sp3.GetComponent(typeof(EnemySpawner)), self.e3);
						SpawnAt(self.sp4.GetComponent(typeof(EnemySpawner)), self.e4);
						SpawnAt(self.sp5.GetComponent(typeof(EnemySpawner)), self.e3);
						result = Yield(2, new WaitForSeconds(4));
						break;
				}
				return result;
			}
		}
	}
	
	/// <summary>
	/// This is the enumerable for Level7. Each GetEnumerator call starts a fresh
	/// run from the first step, bound to the same controller.
	/// </summary>
	[Serializable()]
	internal sealed class Level7Generator : GenericGenerator<WaitForSeconds>
	{
		/// <summary>
		/// All waves of every run read their spawn points and e values through this reference, so
		/// later changes to those fields on the controller affect waves not yet run.
		/// </summary>
		internal SpawnControllerHard self;
		public Level7Generator(SpawnControllerHard self_)
		{
			self = self_;
		}
		/// <summary>
		/// A new enumerator per call means two coroutines started from the same generator advance
		/// on their own without sharing state.
		/// </summary>
		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new Enumerator(self);
		}
		
		[Serializable()]
		internal sealed class Enumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			/// <summary>
			/// Copied from the generator, so this enumerator reads the same controller fields as
			/// the generator that made it.
			/// </summary>
			internal SpawnControllerHard self;
			public Enumerator(SpawnControllerHard self_)
			{
				self = self_;
			}
			
			/// <summary>
			/// This uses the same state scheme as Level6. Default is the opening step,
			/// state 1 ends the run, and each step names the state to resume in.
			/// </summary>
			public override bool MoveNext()
			{
				// Left false on the finished state and on state 15, where the Yield result is not
				// stored.
				bool result = default;
				switch (_state)
				{
					// Further calls after the run ends fall here and keep returning false with no
					// spawns.
					case 1:
						break;
					case 2:
						SpawnAt(self.sp3.GetComponent(typeof(EnemySpawner)), self.e3);
						SpawnAt(self.sp4.GetComponent(typeof(EnemySpawner)), self.e3);
						SpawnAt(self.sp5.GetComponent(typeof(EnemySpawner)), self.e3);
						SpawnAt(self.sp1.GetComponent(typeof(EnemySpawner)), self.e3);
						SpawnAt(self.sp2.GetComponent(typeof(EnemySpawner)), self.e3);
						// Waits here are two seconds through state 13; for example the total delay
						// from the opening wave to state 15 is 2 + 12×2 + 1 = 27 seconds.
						result = Yield(3, new WaitForSeconds(2));
						break;
					case 3:
						SpawnAt(self.sp3.GetComponent(typeof(EnemySpawner)), self.e3);
						SpawnAt(self.sp4.GetComponent(typeof(EnemySpawner)), self.e4);
						SpawnAt(self.sp5.GetComponent(typeof(EnemySpawner)), self.e3);
						result = Yield(4, new WaitForSeconds(2));
						break;
					case 4:
						SpawnAt(self.sp1.GetComponent(typeof(EnemySpawner)), self.e4);
						SpawnAt(self.sp2.GetComponent(typeof(EnemySpawner)), self.e4);
						result = Yield(5, new WaitForSeconds(2));
						break;
					case 5:
						SpawnAt(self.sp7.GetComponent(typeof(EnemySpawner)), self.e3);
						SpawnAt(self.sp6.GetComponent(typeof(EnemySpawner)), self.e3);
						result = Yield(6, new WaitForSeconds(2));
						break;
					case 6:
						SpawnAt(self.sp3.GetComponent(typeof(EnemySpawner)), self.e4);
						SpawnAt(self.sp4.GetComponent(typeof(EnemySpawner)), self.e5);
						SpawnAt(self.sp5.GetComponent(typeof(EnemySpawner)), self.e4);
						result = Yield(7, new WaitForSeconds(2));
						break;
					case 7:
						SpawnAt(self.sp6.GetComponent(typeof(EnemySpawner)), self.e2);
						SpawnAt(self.sp7.GetComponent(typeof(EnemySpawner)), self.e2);
						result = Yield(8, new WaitForSeconds(2));
						break;
					case 8:
						SpawnAt(self.sp3.GetComponent(typeof(EnemySpawner)), self.e4);
						SpawnAt(self.sp4.GetComponent(typeof(EnemySpawner)), self.e5);
						SpawnAt(self.sp5.GetComponent(typeof(EnemySpawner)), self.e4);
						result = Yield(9, new WaitForSeconds(2));
						break;
					case 9:
						// One e6 spawn in the middle beside e3 on both side points sp6 and sp7.
						SpawnAt(self.sp4.GetComponent(typeof(EnemySpawner)), self.e6);
						SpawnAt(self.sp6.GetComponent(typeof(EnemySpawner)), self.e3);
						SpawnAt(self.sp7.GetComponent(typeof(EnemySpawner)), self.e3);
						result = Yield(10, new WaitForSeconds(2));
						break;
					case 10:
						SpawnAt(self.sp3.GetComponent(typeof(EnemySpawner)), self.e3);
						SpawnAt(self.sp4.GetComponent(typeof(EnemySpawner)), self.e5);
						SpawnAt(self.sp5.GetComponent(typeof(EnemySpawner)), self.e3);
						result = Yield(11, new WaitForSeconds(2));
						break;
					case 11:
						// This step is the only one in Level7 that releases e7.
						SpawnAt(self.sp3.GetComponent(typeof(EnemySpawner)), self.e7);
						SpawnAt(self.sp4.GetComponent(typeof(EnemySpawner)), self.e7);
						result = Yield(12, new WaitForSeconds(2));
						break;
					case 12:
						SpawnAt(self.sp3.GetComponent(typeof(EnemySpawner)), self.e3);
						SpawnAt(self.sp4.GetComponent(typeof(EnemySpawner)), self.e4);
						SpawnAt(self.sp5.GetComponent(typeof(EnemySpawner)), self.e3);
						SpawnAt(self.sp6.GetComponent(typeof(EnemySpawner)), self.e4);
						SpawnAt(self.sp1.GetComponent(typeof(EnemySpawner)), self.e4);
						result = Yield(13, new WaitForSeconds(2));
						break;
					case 13:
						SpawnAt(self.sp1.GetComponent(typeof(EnemySpawner)), self.e3);
						SpawnAt(self.sp2.GetComponent(typeof(EnemySpawner)), self.e4);
						SpawnAt(self.sp3.GetComponent(typeof(EnemySpawner)), self.e5);
						// This step floods all seven points. Unlike Level6's flood, it
						// is followed by two smaller steps before the run ends.
						SpawnAt(self.sp4.GetComponent(typeof(EnemySpawner)), self.e6);
						SpawnAt(self.sp5.GetComponent(typeof(EnemySpawner)), self.e5);
						SpawnAt(self.sp6.GetComponent(typeof(EnemySpawner)), self.e4);
						SpawnAt(self.sp7.GetComponent(typeof(EnemySpawner)), self.e3);
						result = Yield(14, new WaitForSeconds(2));
						break;
					case 14:
						SpawnAt(self.sp6.GetComponent(typeof(EnemySpawner)), self.e3);
						SpawnAt(self.sp7.GetComponent(typeof(EnemySpawner)), self.e2);
						// The only one-second wait in either level, shortening the gap before the
						// closing wave.
						result = Yield(15, new WaitForSeconds(1));
						break;
					case 15:
						SpawnAt(self.sp6.GetComponent(typeof(EnemySpawner)), self.e3);
						SpawnAt(self.sp7.GetComponent(typeof(EnemySpawner)), self.e2);
						// With result left false, MoveNext ends the run right after these two
						// spawns.
						Yield(1, null);
						break;
					// The opening wave: e4 at the three centre points, then state 2 after two
					// seconds.
					default:
						SpawnAt(self.sp3.GetComponent(typeof(EnemySpawner)), self.e4);
						SpawnAt(self.sp4.GetComponent(typeof(EnemySpawner)), self.e4);
						SpawnAt(self.sp5.GetComponent(typeof(EnemySpawner)), self.e4);
						result = Yield(2, new WaitForSeconds(2));
						break;
				}
				return result;
			}
		}
	}
	
	[Serializable()]
	internal sealed partial class Level8Generator : GenericGenerator<WaitForSeconds>
	{
		/// <summary>
		/// Shared with every enumerator this generator creates, in the same way as Level7.
		/// </summary>
		internal SpawnControllerHard self;
		public Level8Generator(SpawnControllerHard self_)
		{
			self = self_;
		}
		/// <summary>
		/// Like Level7, each call starts a fresh run bound to the same controller.
		/// </summary>
		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new Enumerator(self);
		}
		
		[Serializable()]
		internal sealed partial class Enumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			/// <summary>
			/// Set once by the constructor and read by this enumerator's steps.
			/// </summary>
			internal SpawnControllerHard self;
			public Enumerator(SpawnControllerHard self_)
			{
				self = self_;
			}
		}
	}
}
