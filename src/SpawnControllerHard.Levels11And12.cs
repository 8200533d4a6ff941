/*
 * Defines the wave schedules for two hard levels as hand-written state machines built on the
 * Boo.Lang generator base classes. Each MoveNext call runs one switch branch on _state. A branch
 * calls SpawnAt once for each listed spawner field, then stores the next state and a
 * WaitForSeconds through Yield. If the enumerator is driven as a Unity coroutine, each wait pauses
 * play before the next wave. A final branch spawns without a wait and ends the sequence, and the
 * generators read the sp and e fields through the SpawnControllerHard reference they hold.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class SpawnControllerHard : MonoBehaviour
{
    internal sealed partial class Level11Generator : Boo.Lang.GenericGenerator<WaitForSeconds>
    {
        internal sealed partial class Enumerator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
        {
            /// <summary>
            /// Advances the Level11 schedule by one wave per call: seven waves with 2, 2, 2, 4, 6
            /// and 8 second pauses, so the last wave starts 24 seconds after the first
            /// (2+2+2+4+6+8).
            /// </summary>
            public override bool MoveNext()
            {
                // Stays false unless a branch stores Yield's result, so the end state and the
                // final wave both report that the sequence is over.
                bool result = default(bool);
                switch (_state)
                {
                    // State 1 is the end state; once it is reached, every further MoveNext returns
                    // false and spawns nothing.
                    case 1:
                        break;
                    case 2:
                        // GetComponent runs again on every call rather than being cached, so the
                        // spawner component is looked up fresh each wave; a spawner object without
                        // an EnemySpawner yields null here.
                        SpawnAt(self.sp1.GetComponent(typeof(EnemySpawner)), self.e2);
                        SpawnAt(self.sp2.GetComponent(typeof(EnemySpawner)), self.e2);
                        SpawnAt(self.sp3.GetComponent(typeof(EnemySpawner)), self.e2);
                        SpawnAt(self.sp4.GetComponent(typeof(EnemySpawner)), self.e2);
                        SpawnAt(self.sp5.GetComponent(typeof(EnemySpawner)), self.e2);
                        SpawnAt(self.sp6.GetComponent(typeof(EnemySpawner)), self.e2);
                        SpawnAt(self.sp7.GetComponent(typeof(EnemySpawner)), self.e2);
                        // Yield records state 3 as the next branch and this WaitForSeconds as the
                        // current value, and its true result tells the caller to wait and call
                        // again.
                        result = Yield(3, new WaitForSeconds(2f));
                        break;
                    case 3:
                        SpawnAt(self.sp1.GetComponent(typeof(EnemySpawner)), self.e3);
                        SpawnAt(self.sp2.GetComponent(typeof(EnemySpawner)), self.e3);
                        SpawnAt(self.sp3.GetComponent(typeof(EnemySpawner)), self.e3);
                        SpawnAt(self.sp4.GetComponent(typeof(EnemySpawner)), self.e3);
                        SpawnAt(self.sp5.GetComponent(typeof(EnemySpawner)), self.e3);
                        SpawnAt(self.sp6.GetComponent(typeof(EnemySpawner)), self.e3);
                        SpawnAt(self.sp7.GetComponent(typeof(EnemySpawner)), self.e3);
                        result = Yield(4, new WaitForSeconds(2f));
                        break;
                    case 4:
                        SpawnAt(self.sp1.GetComponent(typeof(EnemySpawner)), self.e4);
                        SpawnAt(self.sp2.GetComponent(typeof(EnemySpawner)), self.e4);
                        SpawnAt(self.sp3.GetComponent(typeof(EnemySpawner)), self.e4);
                        SpawnAt(self.sp4.GetComponent(typeof(EnemySpawner)), self.e4);
                        SpawnAt(self.sp5.GetComponent(typeof(EnemySpawner)), self.e4);
                        SpawnAt(self.sp6.GetComponent(typeof(EnemySpawner)), self.e4);
                        SpawnAt(self.sp7.GetComponent(typeof(EnemySpawner)), self.e4);
                        // The pauses start to grow here: 4 seconds after the e4 wave, then 6 and 8
                        // in the next two branches.
                        result = Yield(5, new WaitForSeconds(4f));
                        break;
                    case 5:
                        SpawnAt(self.sp1.GetComponent(typeof(EnemySpawner)), self.e5);
                        SpawnAt(self.sp2.GetComponent(typeof(EnemySpawner)), self.e5);
                        SpawnAt(self.sp3.GetComponent(typeof(EnemySpawner)), self.e5);
                        SpawnAt(self.sp4.GetComponent(typeof(EnemySpawner)), self.e5);
                        SpawnAt(self.sp5.GetComponent(typeof(EnemySpawner)), self.e5);
                        SpawnAt(self.sp6.GetComponent(typeof(EnemySpawner)), self.e5);
                        SpawnAt(self.sp7.GetComponent(typeof(EnemySpawner)), self.e5);
                        result = Yield(6, new WaitForSeconds(6f));
                        break;
                    case 6:
                        // This wave is mixed: the outer spawners sp1 and sp7 get e4 and the five
                        // between them get e6.
                        SpawnAt(self.sp1.GetComponent(typeof(EnemySpawner)), self.e4);
                        SpawnAt(self.sp2.GetComponent(typeof(EnemySpawner)), self.e6);
                        SpawnAt(self.sp3.GetComponent(typeof(EnemySpawner)), self.e6);
                        SpawnAt(self.sp4.GetComponent(typeof(EnemySpawner)), self.e6);
                        SpawnAt(self.sp5.GetComponent(typeof(EnemySpawner)), self.e6);
                        SpawnAt(self.sp6.GetComponent(typeof(EnemySpawner)), self.e6);
                        SpawnAt(self.sp7.GetComponent(typeof(EnemySpawner)), self.e4);
                        result = Yield(7, new WaitForSeconds(8f));
                        break;
                    case 7:
                        // The last wave puts e7 on the middle three spawners (sp3 to sp5) and e5
                        // on the two spawners at each end.
                        SpawnAt(self.sp1.GetComponent(typeof(EnemySpawner)), self.e5);
                        SpawnAt(self.sp2.GetComponent(typeof(EnemySpawner)), self.e5);
                        SpawnAt(self.sp3.GetComponent(typeof(EnemySpawner)), self.e7);
                        SpawnAt(self.sp4.GetComponent(typeof(EnemySpawner)), self.e7);
                        SpawnAt(self.sp5.GetComponent(typeof(EnemySpawner)), self.e7);
                        SpawnAt(self.sp6.GetComponent(typeof(EnemySpawner)), self.e5);
                        SpawnAt(self.sp7.GetComponent(typeof(EnemySpawner)), self.e5);
                        // Setting state 1 sends any later MoveNext to the empty end branch, and
                        // the null current value is never consumed because this call already
                        // returns false.
                        Yield(1, null);
                        break;
                    // Reached for any _state outside 1 to 7, which is how the first call lands
                    // here; it spawns e1 on all seven spawners and moves to state 2.
                    default:
                        SpawnAt(self.sp1.GetComponent(typeof(EnemySpawner)), self.e1);
                        SpawnAt(self.sp2.GetComponent(typeof(EnemySpawner)), self.e1);
                        SpawnAt(self.sp3.GetComponent(typeof(EnemySpawner)), self.e1);
                        SpawnAt(self.sp4.GetComponent(typeof(EnemySpawner)), self.e1);
                        SpawnAt(self.sp5.GetComponent(typeof(EnemySpawner)), self.e1);
                        SpawnAt(self.sp6.GetComponent(typeof(EnemySpawner)), self.e1);
                        SpawnAt(self.sp7.GetComponent(typeof(EnemySpawner)), self.e1);
                        result = Yield(2, new WaitForSeconds(2f));
                        break;
                }
                // Only true when a branch yielded a wait, and false after the final wave or in the
                // end state.
                return result;
            }
        }
    }

    /// <summary>
    /// Unlike Level11, this generator holds its own controller field and builds its enumerator
    /// explicitly.
    /// </summary>
    [Serializable]
    internal sealed class Level12Generator : Boo.Lang.GenericGenerator<WaitForSeconds>
    {
        /// <summary>
        /// Shared with every enumerator this generator creates; all spawner and enemy fields are
        /// read through it at spawn time, not copied.
        /// </summary>
        internal SpawnControllerHard controller;

        public Level12Generator(SpawnControllerHard self_)
        {
            controller = self_;
        }

        /// <summary>
        /// Each enumerator gets its own _state but the same controller, so two enumerations run
        /// separate schedules over the same spawner fields.
        /// </summary>
        public override IEnumerator<WaitForSeconds> GetEnumerator()
        {
            return new WaveEnumerator(controller);
        }

        [Serializable]
        internal sealed class WaveEnumerator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
        {
            /// <summary>
            /// Set once by the constructor and only read afterwards; every SpawnAt argument in
            /// MoveNext comes from it.
            /// </summary>
            internal SpawnControllerHard controller;

            public WaveEnumerator(SpawnControllerHard self_)
            {
                controller = self_;
            }

            /// <summary>
            /// Runs eleven waves, each followed by a 2 second pause except the last, so the final
            /// wave starts 20 seconds after the first (ten waits of 2 seconds).
            /// </summary>
            public override bool MoveNext()
            {
                bool result = default(bool);
                // Each branch names the state that follows it, so the order is default, then 2
                // through 11, then the end state 1.
                switch (_state)
                {
                    case 1:
                        break;
                    case 2:
                        // The early waves use only sp1 to sp5; the branches differ only in which
                        // of e4, e5 and e6 each of these spawners gets.
                        SpawnAt(controller.sp1.GetComponent(typeof(EnemySpawner)), controller.e4);
                        SpawnAt(controller.sp2.GetComponent(typeof(EnemySpawner)), controller.e5);
                        SpawnAt(controller.sp3.GetComponent(typeof(EnemySpawner)), controller.e6);
                        SpawnAt(controller.sp4.GetComponent(typeof(EnemySpawner)), controller.e5);
                        SpawnAt(controller.sp5.GetComponent(typeof(EnemySpawner)), controller.e6);
                        result = Yield(3, new WaitForSeconds(2f));
                        break;
                    case 3:
                        SpawnAt(controller.sp1.GetComponent(typeof(EnemySpawner)), controller.e4);
                        SpawnAt(controller.sp2.GetComponent(typeof(EnemySpawner)), controller.e5);
                        SpawnAt(controller.sp3.GetComponent(typeof(EnemySpawner)), controller.e6);
                        SpawnAt(controller.sp4.GetComponent(typeof(EnemySpawner)), controller.e5);
                        SpawnAt(controller.sp5.GetComponent(typeof(EnemySpawner)), controller.e6);
                        result = Yield(4, new WaitForSeconds(2f));
                        break;
                    case 4:
                        SpawnAt(controller.sp1.GetComponent(typeof(EnemySpawner)), controller.e4);
                        SpawnAt(controller.sp2.GetComponent(typeof(EnemySpawner)), controller.e5);
                        SpawnAt(controller.sp3.GetComponent(typeof(EnemySpawner)), controller.e5);
                        SpawnAt(controller.sp4.GetComponent(typeof(EnemySpawner)), controller.e6);
                        SpawnAt(controller.sp5.GetComponent(typeof(EnemySpawner)), controller.e6);
                        result = Yield(5, new WaitForSeconds(2f));
                        break;
                    case 5:
                        // This wave is the first in Level12 to use all seven spawners, adding sp6
                        // and sp7 to the usual five.
                        SpawnAt(controller.sp1.GetComponent(typeof(EnemySpawner)), controller.e4);
                        SpawnAt(controller.sp2.GetComponent(typeof(EnemySpawner)), controller.e4);
                        SpawnAt(controller.sp3.GetComponent(typeof(EnemySpawner)), controller.e5);
                        SpawnAt(controller.sp4.GetComponent(typeof(EnemySpawner)), controller.e5);
                        SpawnAt(controller.sp5.GetComponent(typeof(EnemySpawner)), controller.e6);
                        SpawnAt(controller.sp6.GetComponent(typeof(EnemySpawner)), controller.e5);
                        SpawnAt(controller.sp7.GetComponent(typeof(EnemySpawner)), controller.e4);
                        result = Yield(6, new WaitForSeconds(2f));
                        break;
                    case 6:
                        // States 6, 7 and 8 repeat the same two-spawner wave three times, e5 at
                        // sp6 and e4 at sp7, over 6 seconds in total.
                        SpawnAt(controller.sp6.GetComponent(typeof(EnemySpawner)), controller.e5);
                        SpawnAt(controller.sp7.GetComponent(typeof(EnemySpawner)), controller.e4);
                        result = Yield(7, new WaitForSeconds(2f));
                        break;
                    case 7:
                        SpawnAt(controller.sp6.GetComponent(typeof(EnemySpawner)), controller.e5);
                        SpawnAt(controller.sp7.GetComponent(typeof(EnemySpawner)), controller.e4);
                        result = Yield(8, new WaitForSeconds(2f));
                        break;
                    case 8:
                        SpawnAt(controller.sp6.GetComponent(typeof(EnemySpawner)), controller.e5);
                        SpawnAt(controller.sp7.GetComponent(typeof(EnemySpawner)), controller.e4);
                        result = Yield(9, new WaitForSeconds(2f));
                        break;
                    case 9:
                        SpawnAt(controller.sp1.GetComponent(typeof(EnemySpawner)), controller.e4);
                        SpawnAt(controller.sp2.GetComponent(typeof(EnemySpawner)), controller.e4);
                        SpawnAt(controller.sp3.GetComponent(typeof(EnemySpawner)), controller.e4);
                        SpawnAt(controller.sp4.GetComponent(typeof(EnemySpawner)), controller.e7);
                        // The only wave in this schedule that spawns e8, placed at sp5 alongside
                        // e7 at sp4.
                        SpawnAt(controller.sp5.GetComponent(typeof(EnemySpawner)), controller.e8);
                        result = Yield(10, new WaitForSeconds(2f));
                        break;
                    case 10:
                        SpawnAt(controller.sp1.GetComponent(typeof(EnemySpawner)), controller.e4);
                        SpawnAt(controller.sp2.GetComponent(typeof(EnemySpawner)), controller.e5);
                        SpawnAt(controller.sp3.GetComponent(typeof(EnemySpawner)), controller.e6);
                        SpawnAt(controller.sp4.GetComponent(typeof(EnemySpawner)), controller.e6);
                        SpawnAt(controller.sp5.GetComponent(typeof(EnemySpawner)), controller.e7);
                        result = Yield(11, new WaitForSeconds(2f));
                        break;
                    case 11:
                        // The final wave switches to e9 and e10 and calls the spawners in the
                        // order sp3, sp5, sp4, so e10 at sp4 is spawned last.
                        SpawnAt(controller.sp3.GetComponent(typeof(EnemySpawner)), controller.e9);
                        SpawnAt(controller.sp5.GetComponent(typeof(EnemySpawner)), controller.e9);
                        SpawnAt(controller.sp4.GetComponent(typeof(EnemySpawner)), controller.e10);
                        // The Yield result is dropped as in Level11, so MoveNext
                        // returns false and the sequence ends without a wait after this spawn.
                        Yield(1, null);
                        break;
                    // The first call lands here because no case matches the starting state; it
                    // spawns on sp1 to sp5 and moves to state 2.
                    default:
                        SpawnAt(controller.sp1.GetComponent(typeof(EnemySpawner)), controller.e4);
                        SpawnAt(controller.sp2.GetComponent(typeof(EnemySpawner)), controller.e4);
                        SpawnAt(controller.sp3.GetComponent(typeof(EnemySpawner)), controller.e6);
                        SpawnAt(controller.sp4.GetComponent(typeof(EnemySpawner)), controller.e5);
                        SpawnAt(controller.sp5.GetComponent(typeof(EnemySpawner)), controller.e6);
                        result = Yield(2, new WaitForSeconds(2f));
                        break;
                }
                // Returns false in state 1 and after the final wave, and true after every branch
                // that stores Yield's result.
                return result;
            }
        }
    }

    [Serializable]
    internal sealed partial class Level13Generator : Boo.Lang.GenericGenerator<WaitForSeconds>
    {
        /// <summary>
        /// Stored by the constructor and passed to each Enumerator that GetEnumerator creates.
        /// </summary>
        internal SpawnControllerHard self;

        public Level13Generator(SpawnControllerHard self_)
        {
            self = self_;
        }

        /// <summary>
        /// Like Level12Generator, this returns a new enumerator each time, so the sequence
        /// restarts from its first state on every enumeration.
        /// </summary>
        public override IEnumerator<WaitForSeconds> GetEnumerator()
        {
            return new Enumerator(self);
        }

        [Serializable]
        internal sealed partial class Enumerator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
        {
            /// <summary>
            /// Holds the same SpawnControllerHard that the generator holds; it is set once in the
            /// constructor.
            /// </summary>
            internal SpawnControllerHard self;

            public Enumerator(SpawnControllerHard self_)
            {
                self = self_;
            }
        }
    }
}
