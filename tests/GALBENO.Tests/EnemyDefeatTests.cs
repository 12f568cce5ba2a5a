/*
 * Checks what follows when enemies lose HP: scoring, rewards, the boss's damage reduction and
 * second life, removal after defeat, and reuse through a pool. Tests drive the started game with
 * timed waits and hit enemies directly through Enemies.Hit. They read Battle.CurrentScore, the
 * boss bar text from the show command, and the live objects found by Game.All. Boss clears the
 * waves by defeating every other enemy as it appears, so the boss test reaches the boss without
 * playing through the waves.
 */
using System.Linq;
using GALBENO.Enemy;
using GALBENO.Pickups;
using GALBENO.Utils;
using NodeCanvas.BehaviourTrees;
using UnityEngine;
using Xunit;
using static GALBENO.Tests.Enemies;

namespace GALBENO.Tests
{
    public class EnemyDefeatTests
    {
        [Fact]
        public void A_bubble_that_defeats_a_grunt_scores_it_drops_its_rewards_and_removes_it()
        {
            var game = new Game(started: true);
            // Aims a bubble at the cursor point and waits for it to burst; afterwards only GruntR
            // is left.
            game.Do("wait 2.5", "press Cursor 324 1450", "press AimedShootBubble", "wait 2.2");

            Assert.Equal(new[] { "GruntR" }, Game.All<EnemyController>().Select(e => e.name));
            // The score lies above a grunt's floor of 200 and below its start of 1000, because the
            // bubble lands a few seconds into the game.
            Assert.InRange(game.Battle.CurrentScore, 201, 999);
            Assert.Single(Game.All<UpgradePair>());
            Assert.Equal(3, Game.All<TinyBubble>().Length); // two dropped, one from the bubble's burst
        }

        /// <summary>Defeats every other enemy as it comes until the boss is out.</summary>
        private static EnemyController Boss(Game game)
        {
            // At most 60 half-second steps, 30 s in all. If no boss has appeared by then, the
            // result is null and the caller's first use of it throws.
            for (var i = 0; i < 60; i++)
            {
                game.Do("wait 0.5");
                foreach (var enemy in Game.All<EnemyController>().Where(e => e.IsAlive))
                {
                    if (enemy.name == "Boss") return enemy;
                    enemy.Hit(99);
                }
            }
            return null;
        }

        [Fact]
        public void Damage_is_reduced_and_rounded_up_the_boss_bar_shows_the_fraction_and_HP_0_starts_the_next_life()
        {
            var game = new Game(started: true);
            game.Do("wait 1.1");
            var grunt = Named("GruntL");
            grunt.Hit(1.5f);
            Assert.Equal(1.5f, grunt.HP); // no reduction: the damage is taken as it is

            var boss = Boss(game);
            boss.Hit(3);
            Assert.Equal(18, boss.HP); // 1.5 rounds up to 2
            boss.Hit(1);
            Assert.Equal(17, boss.HP); // 0.5 rounds up to 1
            game.Do("wait 0.3");
            // 0.85 is 17 / 20: the bar shows the current HP over the 20 the boss refills to.
            Assert.Contains("BossHPBar: 0.85", game.Do("show"));

            var score = game.Battle.CurrentScore;
            boss.Hit(99);
            // A fatal hit in phase 1 neither defeats the boss nor scores it. HP refills to 20 and
            // the tree switches to BossPhase2.
            Assert.True(boss.IsAlive);
            Assert.Equal(20, boss.HP);
            Assert.Equal(score, game.Battle.CurrentScore);
            Assert.Equal("BossPhase2", boss.GetComponent<BehaviourTreeOwner>().graph.name);
            // Phase 2 starts its path: the boss comes to its last waypoint first.
            var track = Enumerable.Range(0, 40).Select(_ => { game.Do(Frame); return boss.transform.position; }).ToArray();
            Assert.InRange(track.Min(p => Vector3.Distance(p, new Vector3(0, 2.5f))), 0, 0.01f);
            Assert.Contains("BossHPBar: 1.00", game.Do("show"));

            // 40 frames (0.668 s) plus 0.9333 s is about 1.6 s in phase 2. 4000 / 60 x 1.6 ≈
            // 106.7, which taken off 5000 gives about 4893.
            game.Do("wait 0.9333");
            boss.Hit(99);
            Assert.False(boss.IsAlive);
            Assert.InRange(game.Battle.CurrentScore - score, 4892, 4894); // 5000 less 4000 / 60 s for 1.6 s
        }

        [Fact]
        public void The_score_falls_from_MaxScore_with_time_and_stops_at_MinScore()
        {
            var game = new Game(started: true);
            // Invincibility keeps the player alive through the grunts' fire for the whole test.
            game.Player.EnterInvincible(99);
            game.Do("wait 1");
            var start = Time.time;
            game.Do("wait 4");
            Named("GruntL").Hit(3);
            // The score falls 80 a second from 1000, measured from 1 s into the game; the 1.5
            // tolerance covers the frame on which the hit lands.
            Assert.Equal(1000 - 80 * (Time.time - start), game.Battle.CurrentScore, 1.5);

            var before = game.Battle.CurrentScore;
            game.Do("wait 10");
            Named("GruntR").Hit(3);
            // Over 14 s have passed by now, more than the 10 s it takes to fall 800 from 1000 to
            // 200, so GruntR scores the floor of 200.
            Assert.Equal(before + 200, game.Battle.CurrentScore);
        }

        [Fact]
        public void A_defeated_enemy_stops_drops_its_pair_and_tiny_bubbles_and_leaves_after_half_a_second_telling_its_wave()
        {
            var game = new Game(started: true);
            game.Do("wait 3");
            var grunt = Named("GruntL");
            var pair = grunt.GetComponentInChildren<UpgradePair>(true);
            var tinyBubbles = Game.All<TinyBubble>().Length;
            grunt.Hit(3);

            // The defeat disables the collider at once, unparents and shows the grunt's
            // UpgradePair where it died, and adds two TinyBubbles.
            Assert.False(grunt.GetComponent<Collider2D>().enabled);
            Assert.True(pair.gameObject.activeSelf);
            Assert.Null(pair.transform.parent);
            Assert.Equal(grunt.transform.position, pair.transform.position);
            Assert.Equal(tinyBubbles + 2, Game.All<TinyBubble>().Length);
            game.Do("wait 0.45");
            Assert.True(grunt);
            // Its tree stopped: no shot from its muzzle since (a shot flies 1.35 units in 0.45 s).
            Assert.DoesNotContain(Shots(game.Battle.EnemyBulletPool), s => Vector3.Distance(s.transform.position, grunt.Anchors[0].position) < 1.3f);
            game.Do("wait 0.1");
            // The grunt is destroyed between 0.45 and 0.55 s; the pair, no longer its child,
            // outlives it.
            Assert.False(grunt);
            Assert.True(pair);

            // Its wave is told once: it ends only when GruntR is gone too, here by leaving the screen after entering it.
            game.Do("wait 2");
            Assert.DoesNotContain(Game.All<EnemyController>(), e => e.name == "Swooper");
            var gruntR = Named("GruntR");
            // Placing GruntR at y 8 takes it off screen, and it is gone within 0.05 s. The Swooper
            // appears 1.6 s later, so the wave ended only now and not when GruntL died.
            gruntR.transform.position = new Vector3(1, 8);
            game.Do("wait 0.05");
            Assert.False(gruntR);
            game.Do("wait 1.6");
            Assert.Contains(Game.All<EnemyController>(), e => e.name == "Swooper");
        }

        private class EnemyPool : MonoObjectPool<EnemyController> { }

        [Fact]
        public void A_defeated_enemy_released_to_its_pool_can_be_hit_when_a_wave_starts_it_again()
        {
            var game = new Game(started: true);
            game.Do("wait 1.1");
            var grunt = Named("GruntL");
            // With a pool set, defeat releases the grunt instead of destroying it: after 0.55 s it
            // still exists but is inactive.
            grunt.SetPool(new GameObject("EnemyPool", typeof(EnemyPool)).GetComponent<EnemyPool>());
            grunt.Hit(3);
            game.Do("wait 0.55");
            Assert.True(grunt);
            Assert.False(grunt.gameObject.activeSelf);

            // OnWaveStart with a null argument brings it back alive and hittable, with its
            // collider on again.
            grunt.OnWaveStart(null);
            Assert.True(grunt.IsAlive);
            Assert.True(grunt.GetComponent<Collider2D>().enabled);
        }
    }
}
