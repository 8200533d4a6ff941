/*
 * Runs the hard-mode enemy spawn schedules for levels 8 to 11 as coroutine state machines. Each
 * level generator keeps a SpawnControllerHard and passes it to a fresh Enumerator. Each MoveNext
 * call switches on _state, fires spawns through the EnemySpawner components on the controller's
 * spawn point objects, and yields a UnityEngine.WaitForSeconds that pauses the coroutine before
 * the next case. The last case of each schedule parks the enumerator in state 1 and returns false.
 * Case numbers skip 1 because it marks the finished state.
 */
using System;
using Boo.Lang;
using UnityScript.Lang;
using System.Collections.Generic;

public partial class SpawnControllerHard : UnityEngine.MonoBehaviour
{
    internal sealed partial class Level8Generator : GenericGenerator<UnityEngine.WaitForSeconds>
    {
        internal sealed partial class Enumerator : GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
        {
            /// <summary>
            /// Cases 0 and 2 through 11 each call SpawnWave, which gives eleven waves. Cases 0 and
            /// 2 to 10 wait 2 s after their wave and case 11 waits 6 s. The closing burst in case
            /// 12 therefore comes 10×2 + 6 = 26 s after the first wave.
            /// </summary>
            public override bool MoveNext()
            {
                switch (this._state)
                {
                    case 0:
                        SpawnWave();
                        return Yield(2, new UnityEngine.WaitForSeconds(2f));
                    case 2:
                        SpawnWave();
                        return Yield(3, new UnityEngine.WaitForSeconds(2f));
                    case 3:
                        SpawnWave();
                        return Yield(4, new UnityEngine.WaitForSeconds(2f));
                    case 4:
                        SpawnWave();
                        return Yield(5, new UnityEngine.WaitForSeconds(2f));
                    case 5:
                        SpawnWave();
                        return Yield(6, new UnityEngine.WaitForSeconds(2f));
                    case 6:
                        SpawnWave();
                        return Yield(7, new UnityEngine.WaitForSeconds(2f));
                    case 7:
                        SpawnWave();
                        return Yield(8, new UnityEngine.WaitForSeconds(2f));
                    case 8:
                        SpawnWave();
                        return Yield(9, new UnityEngine.WaitForSeconds(2f));
                    case 9:
                        SpawnWave();
                        return Yield(10, new UnityEngine.WaitForSeconds(2f));
                    case 10:
                        SpawnWave();
                        return Yield(11, new UnityEngine.WaitForSeconds(2f));
                    case 11:
                        SpawnWave();
                        // Only this pause breaks the 2 s rhythm, which leaves a longer gap before
                        // the final burst.
                        return Yield(12, new UnityEngine.WaitForSeconds(6f));
                    case 12:
                        SpawnAt(self.sp3.GetComponent(typeof(EnemySpawner)), self.e6);
                        SpawnAt(self.sp4.GetComponent(typeof(EnemySpawner)), self.e8);
                        SpawnAt(self.sp5.GetComponent(typeof(EnemySpawner)), self.e6);
                        // State 1 has no case, so any later MoveNext falls to default and returns
                        // false rather than repeating the burst. Returning false here ends the
                        // coroutine with no further wait.
                        Yield(1, null);
                        return false;
                    default:
                        return false;
                }
            }

            /// <summary>
            /// Each wave is three spawns across sp3, sp4 and sp5, with e7 in the middle and e6 on
            /// both sides. The final burst in case 12 keeps this layout but puts e8 in the middle.
            /// </summary>
            private void SpawnWave()
            {
                SpawnAt(self.sp3.GetComponent(typeof(EnemySpawner)), self.e6);
                SpawnAt(self.sp4.GetComponent(typeof(EnemySpawner)), self.e7);
                SpawnAt(self.sp5.GetComponent(typeof(EnemySpawner)), self.e6);
            }
        }
    }
    
    [Serializable]
    internal sealed class Level9Generator : GenericGenerator<UnityEngine.WaitForSeconds>
    {
        /// <summary>
        /// The controller whose spawn point and enemy fields the enumerator reads. It is handed
        /// unchanged to each Enumerator.
        /// </summary>
        internal SpawnControllerHard owner;
        
        public Level9Generator(SpawnControllerHard self_)
        {
            this.owner = self_;
        }
        
        /// <summary>
        /// Builds a new Enumerator on every call, so each enumeration starts at state 0 and runs
        /// the full schedule without being affected by an earlier one.
        /// </summary>
        public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
        {
            return new Enumerator(this.owner);
        }
        
        [Serializable]
        internal sealed class Enumerator : GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
        {
            internal SpawnControllerHard owner;
            
            public Enumerator(SpawnControllerHard self_)
            {
                this.owner = self_;
            }
            
            /// <summary>
            /// The schedule runs five front waves (cases 0 and 2 to 5), then four flank waves
            /// (cases 6 to 9), then one more front wave (case 10), each followed by 2 s. Next comes
            /// a mixed wave over all five front points with a 4 s pause, and then e8 at sp3 and
            /// sp5. That is ten 2 s pauses plus 4 s, so the last spawns come 24 s after the first.
            /// </summary>
            public override bool MoveNext()
            {
                switch (this._state)
                {
                    case 0:
                        SpawnFront();
                        return Yield(2, new UnityEngine.WaitForSeconds(2f));
                    case 2:
                        SpawnFront();
                        return Yield(3, new UnityEngine.WaitForSeconds(2f));
                    case 3:
                        SpawnFront();
                        return Yield(4, new UnityEngine.WaitForSeconds(2f));
                    case 4:
                        SpawnFront();
                        return Yield(5, new UnityEngine.WaitForSeconds(2f));
                    case 5:
                        SpawnFront();
                        return Yield(6, new UnityEngine.WaitForSeconds(2f));
                    case 6:
                        SpawnFlanks();
                        return Yield(7, new UnityEngine.WaitForSeconds(2f));
                    case 7:
                        SpawnFlanks();
                        return Yield(8, new UnityEngine.WaitForSeconds(2f));
                    case 8:
                        SpawnFlanks();
                        return Yield(9, new UnityEngine.WaitForSeconds(2f));
                    case 9:
                        SpawnFlanks();
                        return Yield(10, new UnityEngine.WaitForSeconds(2f));
                    case 10:
                        SpawnFront();
                        return Yield(11, new UnityEngine.WaitForSeconds(2f));
                    case 11:
                        // This mixed wave raises each front point by one step over SpawnFront: e4,
                        // e5, e6, e6 and e7 instead of e3, e4, e5, e5 and e6.
                        SpawnAt(owner.sp1.GetComponent(typeof(EnemySpawner)), owner.e4);
                        SpawnAt(owner.sp2.GetComponent(typeof(EnemySpawner)), owner.e5);
                        SpawnAt(owner.sp3.GetComponent(typeof(EnemySpawner)), owner.e6);
                        SpawnAt(owner.sp4.GetComponent(typeof(EnemySpawner)), owner.e6);
                        SpawnAt(owner.sp5.GetComponent(typeof(EnemySpawner)), owner.e7);
                        return Yield(12, new UnityEngine.WaitForSeconds(4f));
                    case 12:
                        SpawnAt(owner.sp3.GetComponent(typeof(EnemySpawner)), owner.e8);
                        SpawnAt(owner.sp5.GetComponent(typeof(EnemySpawner)), owner.e8);
                        // As in level 8, state 1 has no case, so later calls return false through
                        // default.
                        Yield(1, null);
                        return false;
                    default:
                        return false;
                }
            }

            /// <summary>
            /// Places one enemy on each of sp1 to sp5, in the order e3, e4, e5, e5, e6.
            /// </summary>
            private void SpawnFront()
            {
                SpawnAt(owner.sp1.GetComponent(typeof(EnemySpawner)), owner.e3);
                SpawnAt(owner.sp2.GetComponent(typeof(EnemySpawner)), owner.e4);
                SpawnAt(owner.sp3.GetComponent(typeof(EnemySpawner)), owner.e5);
                SpawnAt(owner.sp4.GetComponent(typeof(EnemySpawner)), owner.e5);
                SpawnAt(owner.sp5.GetComponent(typeof(EnemySpawner)), owner.e6);
            }

            /// <summary>
            /// Uses only sp6 and sp7, so while cases 6 to 9 run, this schedule sends nothing to the
            /// front points sp1 to sp5.
            /// </summary>
            private void SpawnFlanks()
            {
                SpawnAt(owner.sp6.GetComponent(typeof(EnemySpawner)), owner.e4);
                SpawnAt(owner.sp7.GetComponent(typeof(EnemySpawner)), owner.e3);
            }
        }
    }
    
    [Serializable]
    internal sealed class Level10Generator : GenericGenerator<UnityEngine.WaitForSeconds>
    {
        /// <summary>
        /// Same role as in Level9Generator: the controller that every enumerator it creates will
        /// read from.
        /// </summary>
        internal SpawnControllerHard owner;
        
        public Level10Generator(SpawnControllerHard self_)
        {
            this.owner = self_;
        }
        
        public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
        {
            // Each call returns a fresh Enumerator that starts at state 0.
            return new Enumerator(this.owner);
        }
        
        [Serializable]
        internal sealed class Enumerator : GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
        {
            internal SpawnControllerHard owner;
            
            public Enumerator(SpawnControllerHard self_)
            {
                this.owner = self_;
            }
            
            /// <summary>
            /// Opens with e8 at sp3 and sp5, then sends seven e9 to sp5 alone (cases 2 to 8). The
            /// waits after each case are 8, 7, 6, 5, 4, 3 and 2 s, so the spawns come closer
            /// together. The last e9 appears 8+7+6+5+4+3+2 = 35 s after the opening pair.
            /// </summary>
            public override bool MoveNext()
            {
                switch (this._state)
                {
                    case 0:
                        SpawnAt(owner.sp3.GetComponent(typeof(EnemySpawner)), owner.e8);
                        SpawnAt(owner.sp5.GetComponent(typeof(EnemySpawner)), owner.e8);
                        // This 8 s gap is the longest in the schedule. Each later case cuts the
                        // wait by one second.
                        return Yield(2, new UnityEngine.WaitForSeconds(8f));
                    case 2:
                        SpawnAt(owner.sp5.GetComponent(typeof(EnemySpawner)), owner.e9);
                        return Yield(3, new UnityEngine.WaitForSeconds(7f));
                    case 3:
                        SpawnAt(owner.sp5.GetComponent(typeof(EnemySpawner)), owner.e9);
                        return Yield(4, new UnityEngine.WaitForSeconds(6f));
                    case 4:
                        SpawnAt(owner.sp5.GetComponent(typeof(EnemySpawner)), owner.e9);
                        return Yield(5, new UnityEngine.WaitForSeconds(5f));
                    case 5:
                        SpawnAt(owner.sp5.GetComponent(typeof(EnemySpawner)), owner.e9);
                        return Yield(6, new UnityEngine.WaitForSeconds(4f));
                    case 6:
                        SpawnAt(owner.sp5.GetComponent(typeof(EnemySpawner)), owner.e9);
                        return Yield(7, new UnityEngine.WaitForSeconds(3f));
                    case 7:
                        SpawnAt(owner.sp5.GetComponent(typeof(EnemySpawner)), owner.e9);
                        return Yield(8, new UnityEngine.WaitForSeconds(2f));
                    case 8:
                        SpawnAt(owner.sp5.GetComponent(typeof(EnemySpawner)), owner.e9);
                        // The seventh e9 spawns with no following wait. Parking in state 1 makes
                        // further MoveNext calls return false through default.
                        Yield(1, null);
                        return false;
                    default:
                        return false;
                }
            }
        }
    }
    
    [Serializable]
    internal sealed partial class Level11Generator : GenericGenerator<UnityEngine.WaitForSeconds>
    {
        /// <summary>
        /// The controller handed to each Enumerator this generator creates.
        /// </summary>
        internal SpawnControllerHard self;
        
        public Level11Generator(SpawnControllerHard self_)
        {
            this.self = self_;
        }
        
        /// <summary>
        /// Like the other levels, every call builds a new Enumerator bound to the same controller.
        /// </summary>
        public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
        {
            return new Enumerator(this.self);
        }
        
        [Serializable]
        internal sealed partial class Enumerator : GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
        {
            /// <summary>
            /// The controller reference, set once by the constructor below.
            /// </summary>
            internal SpawnControllerHard self;
            
            public Enumerator(SpawnControllerHard self_)
            {
                this.self = self_;
            }
        }
    }
}
