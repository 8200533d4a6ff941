/*
 * Scripts timed enemy waves for three stages of the hard spawn controller, each as a generator
 * whose enumerator is a hand-written state machine. A generator class captures the
 * SpawnControllerHard instance and passes it to a fresh Enumerator on every GetEnumerator call.
 * Each MoveNext call then reads the controller's spawn points (sp1 to sp7, spBoss1, spBoss2) and
 * enemy references (e2 to e10, b1), and asks each chosen point's EnemySpawner component to Spawn
 * one enemy. Most steps end by yielding a WaitForSeconds, so when the enumerator runs as a Unity
 * coroutine the next step fires only after that delay. The _state field carries progress between
 * calls: the default branch handles the first call, each later case is reached through the state
 * number the previous step gave to Yield, and state 1 is the finished state where MoveNext returns
 * false.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

public partial class SpawnControllerHard : MonoBehaviour
{
    internal sealed partial class Level13Generator : GenericGenerator<WaitForSeconds>
    {
        internal sealed partial class Enumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
        {
            /// <summary>
            /// Runs one wave per call and yields the pause before the next. Traced from the first
            /// call, waves fire at 0, 2, 4, 6, 10, 16 and 24 seconds (pauses of 2, 2, 2, 4, 6, 8).
            /// Every wave uses all seven spawn points, for 49 spawns in all. The call that spawns
            /// the last wave returns false, so the coroutine ends right after it without waiting.
            /// </summary>
            public override bool MoveNext()
            {
                // Stays false unless a step assigns Yield's return value, which makes the final
                // wave's call report the end of the sequence.
                bool result = false;
                // _state is the step index the base enumerator keeps between calls; steps run
                // default, 2, 3 … 7, then 1, so the order of cases in the switch has no effect on
                // the sequence.
                switch (_state)
                {
                    // The initial state matches no case and lands here, starting the first wave:
                    // e2 from all seven points.
                    default:
                        // Spawn is looked up by name at run time through
                        // UnityRuntimeServices.Invoke on whatever GetComponent returns, so
                        // renaming EnemySpawner's Spawn or changing its signature is not caught at
                        // compile time; the enemy reference is the single argument.
                        UnityRuntimeServices.Invoke(self.sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { self.e2 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(self.sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { self.e2 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(self.sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { self.e2 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(self.sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { self.e2 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(self.sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { self.e2 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(self.sp6.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { self.e2 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(self.sp7.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { self.e2 }, typeof(MonoBehaviour));
                        // Yield records 2 as the next state and hands out a 2-second
                        // WaitForSeconds, returning true so the caller keeps iterating.
                        result = Yield(2, new WaitForSeconds(2f));
                        break;
                    case 2:
                        // Second wave, at 2 seconds: e3 from all seven points.
                        UnityRuntimeServices.Invoke(self.sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { self.e3 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(self.sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { self.e3 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(self.sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { self.e3 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(self.sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { self.e3 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(self.sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { self.e3 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(self.sp6.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { self.e3 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(self.sp7.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { self.e3 }, typeof(MonoBehaviour));
                        result = Yield(3, new WaitForSeconds(2f));
                        break;
                    case 3:
                        // Third wave, at 4 seconds: e4 from all seven points.
                        UnityRuntimeServices.Invoke(self.sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { self.e4 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(self.sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { self.e4 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(self.sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { self.e4 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(self.sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { self.e4 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(self.sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { self.e4 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(self.sp6.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { self.e4 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(self.sp7.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { self.e4 }, typeof(MonoBehaviour));
                        result = Yield(4, new WaitForSeconds(2f));
                        break;
                    case 4:
                        // Fourth wave, at 6 seconds: e5 from all seven points.
                        UnityRuntimeServices.Invoke(self.sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { self.e5 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(self.sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { self.e5 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(self.sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { self.e5 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(self.sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { self.e5 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(self.sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { self.e5 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(self.sp6.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { self.e5 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(self.sp7.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { self.e5 }, typeof(MonoBehaviour));
                        // The gaps widen from here: 4 seconds before the e6 wave, then 6 and 8
                        // seconds before the two mixed waves.
                        result = Yield(5, new WaitForSeconds(4f));
                        break;
                    case 5:
                        // At 10 seconds, e6 from all seven points.
                        UnityRuntimeServices.Invoke(self.sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { self.e6 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(self.sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { self.e6 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(self.sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { self.e6 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(self.sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { self.e6 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(self.sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { self.e6 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(self.sp6.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { self.e6 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(self.sp7.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { self.e6 }, typeof(MonoBehaviour));
                        result = Yield(6, new WaitForSeconds(6f));
                        break;
                    // Mixed wave at 16 seconds: the outer points sp1 and sp7 repeat e6, while sp2
                    // to sp6 bring e7.
                    case 6:
                        UnityRuntimeServices.Invoke(self.sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { self.e6 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(self.sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { self.e7 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(self.sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { self.e7 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(self.sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { self.e7 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(self.sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { self.e7 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(self.sp6.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { self.e7 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(self.sp7.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { self.e6 }, typeof(MonoBehaviour));
                        // 8-second wait, the longest in this level, before the last wave.
                        result = Yield(7, new WaitForSeconds(8f));
                        break;
                    // Final wave at 24 seconds: sp3 to sp5 spawn e8 and the other four points
                    // spawn e7.
                    case 7:
                        UnityRuntimeServices.Invoke(self.sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { self.e7 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(self.sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { self.e7 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(self.sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { self.e8 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(self.sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { self.e8 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(self.sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { self.e8 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(self.sp6.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { self.e7 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(self.sp7.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { self.e7 }, typeof(MonoBehaviour));
                        // Moves to the finished state 1 but discards Yield's true, so result stays
                        // false. This call both spawns the wave and ends the enumeration, and no
                        // WaitForSeconds follows it.
                        Yield(1, null);
                        break;
                    // Every call after the end lands here and returns false without spawning
                    // anything.
                    case 1:
                        break;
                }

                return result;
            }
        }
    }

    /// <summary>
    /// Enumerable wrapper for level 14's wave script; it only keeps the controller reference and
    /// builds enumerators from it.
    /// </summary>
    [Serializable]
    internal sealed class Level14Generator : GenericGenerator<WaitForSeconds>
    {
        /// <summary>
        /// Controller whose spawn points and enemy references the enumerators read. Those fields
        /// are read when each step runs, so changes made to them before a step show up in that
        /// step.
        /// </summary>
        internal SpawnControllerHard controller;

        /// <summary>
        /// Stores the controller without any checks; nothing uses it until MoveNext runs.
        /// </summary>
        public Level14Generator(SpawnControllerHard self_)
        {
            controller = self_;
        }

        /// <summary>
        /// Returns a new Enumerator at its initial state on each call, so enumerating the same
        /// generator twice replays the whole level from the first wave rather than resuming.
        /// </summary>
        public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator()
        {
            return new Enumerator(controller);
        }

        /// <summary>
        /// State machine that performs level 14's waves, one step per MoveNext call.
        /// </summary>
        [Serializable]
        internal sealed class Enumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
        {
            /// <summary>
            /// The enumerator's own reference to the controller, set once from the generator.
            /// </summary>
            internal SpawnControllerHard controller;

            public Enumerator(SpawnControllerHard self_)
            {
                controller = self_;
            }

            /// <summary>
            /// Traced from the first call, steps fire at 0, 2, 4, 6, 8, 9, 11, 13, 15, 19 and 25
            /// seconds. The first four steps and those at 13 and 15 use sp1 to sp5, the step at 8
            /// uses all seven points, and those at 9 and 11 use only sp6 and sp7. Two e9 follow at
            /// 19 and a single e10 at 25, for 44 spawns in all.
            /// </summary>
            public override bool MoveNext()
            {
                // False unless a step keeps Yield's result; only the final step does not keep it.
                bool result = false;
                // Steps run default, 2 through 11, then the finished state 1.
                switch (_state)
                {
                    // First wave: e6 from four points, with e7 in the middle at sp3.
                    default:
                        // Each Spawn call is resolved by name and runs at once, so the spawns of
                        // one step happen in the listed order within the same MoveNext call.
                        UnityRuntimeServices.Invoke(controller.sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { controller.e6 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(controller.sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { controller.e6 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(controller.sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { controller.e7 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(controller.sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { controller.e6 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(controller.sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { controller.e6 }, typeof(MonoBehaviour));
                        result = Yield(2, new WaitForSeconds(2f));
                        break;
                    // At 2 seconds: e6 and e5 alternate across sp1 to sp5.
                    case 2:
                        UnityRuntimeServices.Invoke(controller.sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { controller.e6 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(controller.sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { controller.e5 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(controller.sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { controller.e6 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(controller.sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { controller.e5 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(controller.sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { controller.e6 }, typeof(MonoBehaviour));
                        result = Yield(3, new WaitForSeconds(2f));
                        break;
                    // At 4 seconds: e8 first appears in this level, at sp4.
                    case 3:
                        UnityRuntimeServices.Invoke(controller.sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { controller.e6 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(controller.sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { controller.e6 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(controller.sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { controller.e7 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(controller.sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { controller.e8 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(controller.sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { controller.e7 }, typeof(MonoBehaviour));
                        result = Yield(4, new WaitForSeconds(2f));
                        break;
                    case 4:
                        UnityRuntimeServices.Invoke(controller.sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { controller.e4 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(controller.sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { controller.e5 }, typeof(MonoBehaviour));
                        // e9 first appears here, at 6 seconds, from sp3 to sp5, while sp1 and sp2
                        // send e4 and e5.
                        UnityRuntimeServices.Invoke(controller.sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { controller.e9 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(controller.sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { controller.e9 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(controller.sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { controller.e9 }, typeof(MonoBehaviour));
                        result = Yield(5, new WaitForSeconds(2f));
                        break;
                    // The only step of this level that uses all seven points; sp4 also brings the
                    // first e10.
                    case 5:
                        UnityRuntimeServices.Invoke(controller.sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { controller.e4 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(controller.sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { controller.e4 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(controller.sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { controller.e9 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(controller.sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { controller.e10 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(controller.sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { controller.e9 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(controller.sp6.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { controller.e5 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(controller.sp7.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { controller.e4 }, typeof(MonoBehaviour));
                        // Shortest pause of the level: 1 second before the side points fire again.
                        result = Yield(6, new WaitForSeconds(1f));
                        break;
                    // Steps at 9 and 11 seconds use only sp6 and sp7, repeating the e5 and e4 pair
                    // those points spawned at 8 seconds.
                    case 6:
                        UnityRuntimeServices.Invoke(controller.sp6.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { controller.e5 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(controller.sp7.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { controller.e4 }, typeof(MonoBehaviour));
                        result = Yield(7, new WaitForSeconds(2f));
                        break;
                    case 7:
                        UnityRuntimeServices.Invoke(controller.sp6.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { controller.e5 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(controller.sp7.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { controller.e4 }, typeof(MonoBehaviour));
                        result = Yield(8, new WaitForSeconds(2f));
                        break;
                    // At 13 seconds: e4 from sp1 to sp3, with e7 and e8 from sp4 and sp5.
                    case 8:
                        UnityRuntimeServices.Invoke(controller.sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { controller.e4 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(controller.sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { controller.e4 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(controller.sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { controller.e4 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(controller.sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { controller.e7 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(controller.sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { controller.e8 }, typeof(MonoBehaviour));
                        result = Yield(9, new WaitForSeconds(2f));
                        break;
                    // At 15 seconds, a graded row of e4, e5, e6, e6 and e7 from sp1 to sp5, then a
                    // 4-second pause.
                    case 9:
                        UnityRuntimeServices.Invoke(controller.sp1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { controller.e4 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(controller.sp2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { controller.e5 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(controller.sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { controller.e6 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(controller.sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { controller.e6 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(controller.sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { controller.e7 }, typeof(MonoBehaviour));
                        result = Yield(10, new WaitForSeconds(4f));
                        break;
                    // At 19 seconds only sp3 and sp5 fire, each with e9, followed by the longest
                    // pause of 6 seconds.
                    case 10:
                        UnityRuntimeServices.Invoke(controller.sp3.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { controller.e9 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(controller.sp5.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { controller.e9 }, typeof(MonoBehaviour));
                        result = Yield(11, new WaitForSeconds(6f));
                        break;
                    case 11:
                        // Final spawn at 25 seconds: one e10 from sp4.
                        UnityRuntimeServices.Invoke(controller.sp4.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { controller.e10 }, typeof(MonoBehaviour));
                        // State 1 is set here and the true from Yield is dropped, so MoveNext
                        // returns false right after the lone e10.
                        Yield(1, null);
                        break;
                    // Finished state; further calls spawn nothing.
                    case 1:
                        break;
                }

                return result;
            }
        }
    }

    /// <summary>
    /// Same capture-and-create wrapper as level 14, here for the boss stage.
    /// </summary>
    [Serializable]
    internal sealed class Level15Generator : GenericGenerator<WaitForSeconds>
    {
        internal SpawnControllerHard controller;

        /// <summary>
        /// Stores the controller; the boss spawn points and b1 are read from it only when steps
        /// run.
        /// </summary>
        public Level15Generator(SpawnControllerHard self_)
        {
            controller = self_;
        }

        /// <summary>
        /// Each call starts a fresh boss sequence from its first step.
        /// </summary>
        public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator()
        {
            return new Enumerator(controller);
        }

        [Serializable]
        internal sealed class Enumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
        {
            /// <summary>
            /// Controller whose spBoss1, spBoss2 and b1 the steps use.
            /// </summary>
            internal SpawnControllerHard controller;

            public Enumerator(SpawnControllerHard self_)
            {
                controller = self_;
            }

            /// <summary>
            /// Spawns only b1: from spBoss1 alone at 0 and 30 seconds, and from both boss points at
            /// 6, 12, 18 and 24 seconds. Every pause is 6 seconds, giving ten b1 spawns in all.
            /// </summary>
            public override bool MoveNext()
            {
                bool result = false;
                switch (_state)
                {
                    // First call: a single b1 from spBoss1, then a 6-second wait.
                    default:
                        // Boss spawns use the same by-name Spawn call, with b1 as the argument.
                        UnityRuntimeServices.Invoke(controller.spBoss1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { controller.b1 }, typeof(MonoBehaviour));
                        result = Yield(2, new WaitForSeconds(6f));
                        break;
                    // Steps 2 to 5 are identical, one b1 from each boss point, so together they
                    // add eight spawns.
                    case 2:
                        UnityRuntimeServices.Invoke(controller.spBoss1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { controller.b1 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(controller.spBoss2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { controller.b1 }, typeof(MonoBehaviour));
                        result = Yield(3, new WaitForSeconds(6f));
                        break;
                    case 3:
                        UnityRuntimeServices.Invoke(controller.spBoss1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { controller.b1 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(controller.spBoss2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { controller.b1 }, typeof(MonoBehaviour));
                        result = Yield(4, new WaitForSeconds(6f));
                        break;
                    case 4:
                        UnityRuntimeServices.Invoke(controller.spBoss1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { controller.b1 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(controller.spBoss2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { controller.b1 }, typeof(MonoBehaviour));
                        result = Yield(5, new WaitForSeconds(6f));
                        break;
                    case 5:
                        UnityRuntimeServices.Invoke(controller.spBoss1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { controller.b1 }, typeof(MonoBehaviour));
                        UnityRuntimeServices.Invoke(controller.spBoss2.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { controller.b1 }, typeof(MonoBehaviour));
                        result = Yield(6, new WaitForSeconds(6f));
                        break;
                    // Last step, at 30 seconds: one more b1 from spBoss1 only. The call returns
                    // false, so nothing waits after it.
                    case 6:
                        UnityRuntimeServices.Invoke(controller.spBoss1.GetComponent(typeof(EnemySpawner)), "Spawn", new object[1] { controller.b1 }, typeof(MonoBehaviour));
                        Yield(1, null);
                        break;
                    // Finished state; later calls return false and spawn nothing.
                    case 1:
                        break;
                }

                return result;
            }
        }
    }

    [Serializable]
    internal sealed partial class Level4Generator : GenericGenerator<WaitForSeconds>
    {
        /// <summary>
        /// Controller reference this generator forwards to each enumerator it creates.
        /// </summary>
        internal SpawnControllerHard self;

        /// <summary>
        /// Keeps the controller for later GetEnumerator calls.
        /// </summary>
        public Level4Generator(SpawnControllerHard self_)
        {
            self = self_;
        }

        /// <summary>
        /// Like the other levels, each call gives a new enumerator at its initial state, bound to
        /// the same controller.
        /// </summary>
        public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator()
        {
            return new Enumerator(self);
        }

        [Serializable]
        internal sealed partial class Enumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
        {
            /// <summary>
            /// The enumerator's reference to the controller, set once by its constructor.
            /// </summary>
            internal SpawnControllerHard self;

            /// <summary>
            /// Receives the controller from GetEnumerator; no step runs until MoveNext is called.
            /// </summary>
            public Enumerator(SpawnControllerHard self_)
            {
                self = self_;
            }
        }
    }
}
