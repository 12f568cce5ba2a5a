/*
 * Exercises enemy behaviour: grunt entry and aimed fire, the custom NodeCanvas action and
 * decorator nodes, bullet-pattern timing and spread, projectile trajectories, bullet groups and
 * DOTween paths. Enemies holds the shared helpers. Rig waits until both grunts are out, stops
 * every tree and gives GruntL a fresh Sequencer of the given nodes at a fixed spot, so each test
 * controls exactly what that grunt runs. Pattern builds pattern assets by writing their private
 * fields through reflection. Fire wraps a pattern in a StartBulletPattern whose controller is
 * bound to the blackboard variable named controller. Run records, frame by frame, every shot a
 * pattern emits.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DG.Tweening;
using GALBENO.Damage;
using GALBENO.Enemy;
using GALBENO.Enemy.Actions;
using GALBENO.Projectile;
using GALBENO.Projectile.BulletPatterns;
using GALBENO.Projectile.Group;
using NodeCanvas.BehaviourTrees;
using NodeCanvas.Framework;
using UnityEngine;
using Xunit;
using static System.Math;
using static GALBENO.Tests.Enemies;

namespace GALBENO.Tests
{
    internal static class Enemies
    {
        /// <summary>
        /// About one frame at 60 frames a second (1/60 ≈ 0.0167 s); tests step by it when they need
        /// exactly one update.
        /// </summary>
        public const string Frame = "wait 0.0167";

        public static EnemyController Named(string name) => Game.All<EnemyController>().Single(e => e.name == name);

        /// <summary>
        /// Builds a DamageData that carries only the amount, so its other fields keep their
        /// defaults.
        /// </summary>
        public static void Hit(this EnemyController enemy, float damage) => enemy.TakeDamage(new DamageData { DamageAmount = damage });

        public static void Near(Vector3 expected, Vector3 actual, float within = 0.01f) => Assert.InRange(Vector3.Distance(expected, actual), 0, within);

        /// <summary>Once both grunts are out, stops their trees and gives GruntL, placed at (-1.5, 2), a tree of these nodes.</summary>
        public static EnemyController Rig(Game game, params BTNode[] nodes)
        {
            game.Do("wait 1.6");
            // Every tree is stopped so that GruntR fires nothing during the test; only GruntL's
            // tree is started again below.
            foreach (var enemy in Game.All<EnemyController>()) enemy.GetComponent<BehaviourTreeOwner>().StopBehaviour();
            var grunt = Named("GruntL");
            grunt.transform.SetPositionAndRotation(new Vector3(-1.5f, 2), Quaternion.identity);
            var owner = grunt.GetComponent<BehaviourTreeOwner>();
            // A new BehaviourTree replaces the scene's graph. Its Sequencer runs the nodes left to
            // right and moves on only when one ends, so Rig(game) with no nodes parks GruntL with
            // no action to run.
            owner.graph = ScriptableObject.CreateInstance<BehaviourTree>();
            owner.graph.primeNode = new Sequencer(nodes);
            owner.StartBehaviour();
            return grunt;
        }

        public static BTNode Act(ActionTask task) => new ActionNode(task);

        /// <summary>
        /// Turns about z at 90 degrees a second. Its angle shows how long it has run, so tests use
        /// it to time when the nodes before it ended.
        /// </summary>
        public static RotateLoop Spin() => new() { speed = 90, upVector = Vector3.forward };

        public static MoveTowardsPoint MoveTo(float x, float y, bool relative, bool wait) =>
            new() { viewPoint = new Vector2(x, y), speed = 3, relativeToSelf = relative, waitActionFinish = wait };

        public static StartBulletPattern Fire(BulletPatternDefinition pattern, int anchor = 0) =>
            new() { bulletPattern = pattern, anchorIndex = anchor, controller = new BBParameter<EnemyController> { name = "controller" } };

        public static T Pattern<T>(params (string field, object value)[] fields) where T : BulletPatternDefinition
        {
            var pattern = ScriptableObject.CreateInstance<T>();
            // GetField looks up a private instance field by its exact name, so a misspelled name
            // gives null and a NullReferenceException. A boxed value whose type does not match the
            // field makes SetValue throw ArgumentException.
            foreach (var (field, value) in fields) typeof(T).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(pattern, value);
            return pattern;
        }

        public static ProjectileBase[] Shots(Component pool) => pool.GetComponentsInChildren<ProjectileBase>();

        /// <summary>
        /// Vector2.SignedAngle drops z and answers in degrees, positive counterclockwise, in the
        /// range -180 to 180.
        /// </summary>
        public static float Angle(Vector3 from, Vector3 to) => Vector2.SignedAngle(from, to);
    }

    public class EnemyBehaviourTests
    {
        [Fact]
        public void Grunts_fly_to_their_points_and_fire_aimed_chains_at_the_player()
        {
            var game = new Game(started: true);
            game.Do("wait 3");

            var grunts = Game.All<EnemyController>();
            Assert.Equal(new[] { "GruntL", "GruntR" }, grunts.Select(g => g.name));
            Near(new Vector3(-1.125f, 2.5f), grunts[0].transform.position, 0.1f);
            Near(new Vector3(1.125f, 2.5f), grunts[1].transform.position, 0.1f);
            var bullets = Game.All<Bullet>().Where(b => b.CompareTag("EnemyBullet")).ToArray();
            // At least four enemy bullets are out by 3 s. Each one's right axis, the direction it
            // flies, must point within 1 degree of the player.
            Assert.True(bullets.Length >= 4);
            var player = game.Player.transform.position;
            Assert.All(bullets, b => Assert.InRange(Vector2.Angle(b.transform.right, player - b.transform.position), 0, 1));
        }

        [Theory]
        [InlineData(false, true, 0.5f, 0.5f, 0f, 0f)] // to an absolute viewport point, waiting until it arrives
        [InlineData(true, true, 0f, -0.1f, -1.5f, 1.1f)] // to a tenth of the screen (1 unit) below itself
        [InlineData(true, false, 0f, -0.1f, -1.5f, 1.95f)] // one step (speed x frame), then the action ends
        public void MoveTowardsPoint_then_RotateLoop(bool relative, bool wait, float x, float y, float endX, float endY)
        {
            var game = new Game(started: true);
            // The nodes are the move under test, then Spin, then a move that must never take
            // place.
            var enemy = Rig(game, Act(MoveTo(x, y, relative, wait)), Act(Spin()), Act(MoveTo(0.5f, 0.5f, false, false)));
            game.Do("wait 1.5");

            // A waiting move only arrives approximately, so it gets a 0.1 tolerance; a non-waiting
            // move takes exactly one step.
            Near(new Vector3(endX, endY), enemy.transform.position, wait ? 0.1f : 0.001f);
            // RotateLoop turns 90 degrees a second and never ends, so the move after it never runs.
            var turned = enemy.transform.eulerAngles.z;
            // In the non-waiting case Spin starts after one frame and reaches about 135 degrees in
            // 1.5 s. When the move waits, Spin starts later, so only a lower bound of 1 is
            // checked.
            Assert.InRange(turned, wait ? 1 : 134.9f, 135.1f);
            game.Do("wait 1");
            // turned + 90 is at most 225.1, so eulerAngles does not wrap past 360 and the plain
            // sum can be compared.
            Assert.Equal(turned + 90, enemy.transform.eulerAngles.z, 0.5);
            Near(new Vector3(endX, endY), enemy.transform.position, wait ? 0.1f : 0.001f);
        }

        [Fact]
        public void ExecuteOnceDecorator_runs_its_child_until_it_ends_then_answers_success_until_reset()
        {
            var game = new Game(started: true);
            var enemy = Rig(game);
            var agent = enemy.transform;
            var bb = enemy.GetComponent<Blackboard>();
            var once = new ExecuteOnceDecorator { decoratedConnection = new Connection(Act(MoveTo(0.5f, 0.5f, false, true))) };

            // The child moves toward viewport (0.5, 0.5), and the decorator answers Running while
            // it runs. Placing the agent at (0, 0.05) lets the move finish, giving Success. After
            // that the decorator answers Success at (0, 2) without moving the agent.
            Assert.Equal(Status.Running, once.Execute(agent, bb));
            Assert.Equal(Status.Running, once.Execute(agent, bb));
            agent.position = new Vector3(0, 0.05f);
            Assert.Equal(Status.Success, once.Execute(agent, bb));
            agent.position = new Vector3(0, 2);
            Assert.Equal(Status.Success, once.Execute(agent, bb));
            Assert.Equal(2, agent.position.y);
            // Reset re-arms the decorator: the child runs again and takes one 0.05 step, from y 2
            // to 1.95.
            once.Reset();
            Assert.Equal(Status.Running, once.Execute(agent, bb));
            Assert.Equal(1.95f, agent.position.y, 3);

            // A child that fails has run too: the failure is answered once, then Success.
            var failing = new ExecuteOnceDecorator { decoratedConnection = new Connection(Act(new StartBulletPattern())) };
            // A StartBulletPattern with no pattern set fails at once.
            Assert.Equal(Status.Failure, failing.Execute(agent, bb));
            Assert.Equal(Status.Success, failing.Execute(agent, bb));
        }

        [Fact]
        public void StartBulletPattern_fires_from_its_anchor_at_the_player_with_the_override_and_ends_with_it()
        {
            var game = new Game(started: true);
            // Two shots half a second apart from anchor 1, aimed at the player, with the attribute
            // override giving them a sine path.
            var fire = Fire(Pattern<ChainedShotPattern>(("_numberOfShots", 2f), ("_timeBetweenShots", 0.5f)), anchor: 1);
            fire.aimPlayer = true;
            fire.overrideProjectileAttribute = true;
            fire.projectileAttribute = new ProjectileAttribute { Speed = 1, Trajectory = TrajectoryType.Sine, SineMagnitude = 1, SineFrequency = 2 };
            var enemy = Rig(game, Act(fire), Act(Spin()));
            var pool = game.Battle.EnemyBulletPool;
            game.Do(Frame);

            var first = Assert.Single(Shots(pool));
            Assert.Equal(enemy.Anchors[1].position, first.transform.position);
            Assert.Equal(0, Angle(game.Player.transform.position - enemy.Anchors[1].position, first.transform.right), 1);
            Assert.Equal(TrajectoryType.Sine, first.ProjectileAttributes.Trajectory);
            // At 0.45 s the second shot is not out and Spin has not started, so the fire action is
            // still running until the pattern ends.
            game.Do("wait 0.45");
            Assert.Single(Shots(pool));
            Assert.Equal(0, enemy.transform.eulerAngles.z);
            // The second shot comes at about 0.5 s. Spin starts when the pattern ends, so 0.5 s
            // later the grunt has turned about 45 degrees, checked as 40 to 50.
            game.Do("wait 0.1");
            Assert.Equal(2, Shots(pool).Length);
            game.Do("wait 0.5");
            Assert.InRange(enemy.transform.eulerAngles.z, 40, 50);
        }

        [Fact]
        public void StartBulletPattern_locks_the_anchor_to_the_player_and_uses_the_special_pool()
        {
            var game = new Game(started: true);
            // Three shots across a range of 1 from anchor 1, each taking the anchor's direction.
            // lockAnchorToPlayer turns the anchor to face the player before it fires.
            var line = Fire(Pattern<LinearScatterPattern>(("_numberOfShots", 3f), ("_range", 1f), ("_useAnchorDirection", true)), anchor: 1);
            line.lockAnchorToPlayer = true;
            var ring = Fire(Pattern<ChainedShotPattern>(("_numberOfShots", 1f)));
            // specialProjectileIndex 0 sends this action's shot through enemy.Pools[0] instead of
            // the enemy bullet pool; that pool yields a BulletGroup.
            ring.specialProjectileIndex = 0;
            var enemy = Rig(game, Act(line), Act(ring));
            var anchor = enemy.Anchors[1];
            game.Do(Frame);

            Assert.Equal(0, Angle(game.Player.transform.position - anchor.position, anchor.right), 1);
            var shots = Shots(game.Battle.EnemyBulletPool);
            // The offsets along the anchor's up are -0.5, 0 and 0.5: a range of 1 split evenly
            // over three shots.
            Assert.Equal(new[] { -0.5, 0, 0.5 }, shots.Select(s => Round(Vector2.Dot(s.transform.position - anchor.position, anchor.up), 3)));
            Assert.All(shots, s => Assert.Equal(0, Angle(anchor.right, s.transform.right), 1));
            Assert.Single(Shots(enemy.Pools[0]), s => s is BulletGroup);
            Assert.DoesNotContain("Exception", game.Log.ToString());
        }

        [Fact]
        public void StartBulletPattern_with_a_bad_anchor_or_pool_index_logs_an_error_and_ends()
        {
            var game = new Game(started: true);
            var chain = Pattern<ChainedShotPattern>(("_numberOfShots", 1f));
            var badPool = Fire(chain);
            badPool.specialProjectileIndex = 1;
            // Anchor 5, anchor 2 and pool 1 are all out of range. Each of these actions logs its
            // error and ends at once, so Spin starts within the first frames.
            var enemy = Rig(game, Act(Fire(chain, anchor: 5)), Act(Fire(chain, anchor: 2)), Act(badPool), Act(Spin()));
            game.Do("wait 0.5");

            var log = game.Log.ToString();
            Assert.Equal(2, log.Split("Error: Anchor index is out of range.").Length - 1); // 5, and 2 of two anchors
            Assert.Contains("Error: Pool index is out of range.", log);
            Assert.DoesNotContain("Exception", log);
            Assert.Empty(Shots(game.Battle.EnemyBulletPool));
            // Spin has run for nearly the whole 0.5 s: about 45 degrees, less the few frames that
            // the failed actions used.
            Assert.InRange(enemy.transform.eulerAngles.z, 40, 46);
        }

        // Each shot's time, angle from straight down and sideways offset, fired from GruntL's centre into a new pool.
        private static List<(float time, float angle, float offset)> Run(Game game, BulletPatternDefinition pattern)
        {
            var enemy = Rig(game);
            // A clone of the enemy bullet pool, so that shots already in flight in the scene are
            // not counted.
            var pool = Object.Instantiate(game.Battle.EnemyBulletPool, game.Battle.transform);
            var anchor = enemy.Anchors[1].position;
            var (start, ended) = (Time.time, -1f);
            // The callback stores the time at which the pattern ends; until then, ended stays -1.
            enemy.StartCoroutine(pattern.StartPattern(enemy.Anchors[1], () => ended = Time.time, false, null, pool, enemy));
            var shots = new List<(float, float, float)>();
            // Runs at most 600 frames. Once the pattern has ended, time no longer steps; the loop
            // goes on only to record shots already in the pool, so the last ones are caught.
            for (var frame = 0; frame < 600 && (ended < 0 || shots.Count < Shots(pool).Length); frame++)
            {
                foreach (var shot in Shots(pool).Skip(shots.Count))
                    shots.Add((Time.time - start, Angle(Vector3.down, shot.transform.right), Vector2.Dot(shot.transform.position - anchor, shot.transform.up)));
                if (ended < 0) game.Do(Frame);
            }
            return shots;
        }

        [Theory]
        [InlineData(false, 5f, 90f, 0.1f, true, new[] { -45, -22.5, 0, 22.5, 45, 22.5, 0, -22.5, -45 })]
        [InlineData(false, 3f, 60f, 0f, true, new[] { -30.0, 0, 30 })] // no delay: one pass in one frame
        [InlineData(true, 4f, 1.2f, 0.15f, true, new[] { -0.6, -0.2, 0.2, 0.6, 0.2, -0.2, -0.6 })]
        [InlineData(true, 3f, 2f, 0.1f, false, new[] { -1.0, 0, 1 })]
        public void Cone_and_linear_patterns_spread_evenly_and_sweep_back_without_the_far_edge(
            bool linear, float shots, float spread, float delay, bool pingPong, double[] expected)
        {
            var game = new Game(started: true);
            var pattern = linear
                ? (BulletPatternDefinition)Pattern<LinearScatterPattern>(("_numberOfShots", shots), ("_range", spread), ("_timeBetweenShots", delay), ("_pingPong", pingPong))
                : Pattern<ConeScatterPattern>(("_numberOfShots", shots), ("_coneDegree", spread), ("_timeBetweenShots", delay), ("_pingPong", pingPong));
            var fired = Run(game, pattern);

            Assert.Equal(expected, fired.Select(s => Round(linear ? s.offset : s.angle, 2)));
            // A cone pattern shifts no shot sideways, and a linear pattern turns none.
            Assert.All(fired, s => Assert.Equal(0, linear ? s.angle : s.offset, 2));
            // Shot i is expected at i x delay seconds: the first fires at once, and a zero delay
            // puts every shot at 0.
            Assert.Equal(fired.Select((_, i) => Round(i * delay, 2)), fired.Select(s => Round(s.time, 2)));
        }

        [Fact]
        public void Projectiles_fly_straight_sine_homing_or_locked()
        {
            var game = new Game(started: true);
            Rig(game);
            var target = new GameObject("Target").transform;
            target.position = new Vector3(0, 5);
            ProjectileBase Shot(float x, TrajectoryType type, Transform homing = null, Vector2? turn = null, Transform locking = null)
            {
                var shot = game.Battle.EnemyBulletPool.Get(new Vector3(x, 0), Quaternion.identity);
                // Every shot moves 2 units a second, so 0.25 s is 0.5 units: from -2 to -1.5 when
                // straight, and from 2 to 2.5 when homing with no target.
                shot.OverrideAttribute(new ProjectileAttribute { Speed = 2, Trajectory = type, SineMagnitude = 0.5f, SineFrequency = 3, HomingRotateSpeed = 60 });
                shot.SetHomingTarget(homing);
                shot.OverrideHomingDirection(turn);
                shot.SetLockingTarget(locking);
                return shot;
            }
            var (straight, sine, homing) = (Shot(-2, TrajectoryType.Straight), Shot(-1, TrajectoryType.Sine), Shot(0, TrajectoryType.Homing, target));
            var (overridden, untargeted) = (Shot(1, TrajectoryType.Homing, target, Vector2.down), Shot(2, TrajectoryType.Homing));
            var (locked, unlocked) = (Shot(-2, TrajectoryType.Locking, locking: target), Shot(2, TrajectoryType.Locking));
            game.Do("wait 0.25");

            Assert.Equal(-1.5f, straight.transform.position.x, 3);
            Assert.Equal(-0.5f, sine.transform.position.x, 3);
            Assert.InRange(sine.transform.position.y, 0.33f, 0.345f); // 0.5 sin(3 t) = 0.341 at t = 0.25, summed frame by frame
            Assert.Equal(15, homing.transform.eulerAngles.z, 1); // 60 degrees a second toward the target
            Assert.Equal(345, overridden.transform.eulerAngles.z, 1); // the override direction wins
            Near(new Vector3(2.5f, 0), untargeted.transform.position, 0.001f);
            // Moving and turning the target shows that a locked shot takes the target's position
            // but not its rotation. A locking shot with no target stays at its spawn point (2, 0),
            // having never moved.
            target.SetPositionAndRotation(new Vector3(1, 1), Quaternion.Euler(0, 0, 30));
            game.Do(Frame);
            Assert.Equal(new Vector3(1, 1), locked.transform.position);
            Assert.Equal(Quaternion.identity, locked.transform.rotation);
            Assert.Equal(new Vector3(2, 0), unlocked.transform.position);
            Assert.DoesNotContain("Exception", game.Log.ToString());
        }

        [Fact]
        public void BulletGroup_turns_and_pulses_its_ring_with_a_child_locked_to_each_slot()
        {
            var game = new Game(started: true);
            var enemy = Rig(game);
            // Spawned at (0, 1) and turned -90 degrees, so its right axis points down. Moving from
            // y 1 to 0.25 in 0.5 s is 1.5 units a second.
            var group = (BulletGroup)enemy.Pools[0].Get(new Vector3(0, 1), Quaternion.Euler(0, 0, -90));
            var ring = group.transform.GetChild(0);
            game.Do("wait 0.5");

            Assert.Equal(45, ring.localEulerAngles.z, 0.5); // 90 degrees a second
            Assert.Equal(1 + 0.3f * Mathf.Sin(0.5f * 3), ring.localScale.x, 2); // 1 + magnitude sin(lifetime x frequency)
            Assert.Equal(0.25f, group.transform.position.y, 2);
            var children = group.GetComponentsInChildren<Bullet>();
            var slots = ring.Cast<Transform>().ToArray();
            // There is one Bullet child per ring slot; each sits on its slot and stays unrotated
            // while the ring turns.
            Assert.Equal(slots.Length, children.Length);
            for (var i = 0; i < slots.Length; i++)
            {
                Near(slots[i].position, children[i].transform.position, 1e-5f);
                Assert.Equal(Quaternion.identity, children[i].transform.rotation);
            }

            // A child a bubble has caught (unparented) is left to it; the rest go with the group.
            children[0].transform.SetParent(null);
            // DestroyProjectile leaves the group inactive rather than destroyed and destroys the
            // children still under it.
            group.DestroyProjectile();
            game.Do(Frame);
            Assert.False(group.gameObject.activeSelf);
            // Unity's bool conversion is false for a destroyed object. True therefore shows the
            // freed child remains, and False shows the rest were destroyed.
            Assert.True(children[0]);
            Assert.All(children.Skip(1), c => Assert.False(c));
        }

        [Fact]
        public void StartPath_goes_to_the_last_waypoint_then_loops_the_path()
        {
            var game = new Game(started: true);
            var enemy = Rig(game);
            var path = new GameObject("Path").AddComponent<DOTweenPath>();
            path.wps = new List<Vector3> { new(-1, 1), new(1, 1), new(0, 0) };
            path.duration = 2;
            enemy.StartPath(enemy.transform, path);
            game.Do("wait 0.5");
            // After 0.5 s the enemy sits on the last waypoint, (0, 0); the path loops from there.
            Near(path.wps[2], enemy.transform.position);

            for (var loop = 0; loop < 2; loop++)
            {
                // 180 frames is about 3 s, longer than the 2 s path, so each lap must come within
                // 0.05 of every waypoint.
                var track = Enumerable.Range(0, 180).Select(_ => { game.Do(Frame); return enemy.transform.position; }).ToArray();
                Assert.All(path.wps, wp => Assert.InRange(track.Min(p => Vector3.Distance(p, wp)), 0, 0.05f));
            }
        }
    }
}
