/*
 * Drives the level and wave sequence by defeating enemies and waiting set times, then checks which
 * enemies and level instances exist by name. Several tests rewrite the battle's private level list
 * before clicking Start, which changes what the battle instantiates. Others cover the clear, where
 * soap rubs spend the score.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using GALBENO.Damage;
using GALBENO.Enemy;
using GALBENO.Level;
using GALBENO.Managers;
using UnityEngine;
using Xunit;

namespace GALBENO.Tests
{
    public class LevelTests
    {
        private static readonly BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

        private static string[] Active() => Game.All<EnemyController>().Select(enemy => enemy.name).ToArray();

        private static string[] Levels(Game game) =>
            game.Battle.GetComponentsInChildren<LevelController>(true).Select(level => level.name).ToArray();

        /// <summary>The battle's list of levels to instantiate, in order.</summary>
        private static List<LevelController> LevelPrefabs(Game game) =>
            (List<LevelController>)typeof(BattleManager).GetField("_levels", Private).GetValue(game.Battle);

        private static void DefeatAll()
        {
            // Hits only living enemies, each for 100 damage, which the clear test shows is enough
            // to end every wave.
            foreach (var enemy in Game.All<EnemyController>().Where(enemy => enemy.IsAlive))
                enemy.TakeDamage(new DamageData { DamageAmount = 100 });
        }

        [Fact]
        public void Defeating_every_wave_runs_both_levels_to_the_clear_where_rubbing_spends_the_score()
        {
            var game = new Game(started: true);
            // The loop runs at most 200 rounds of 0.25 s, which is 50 s of game time, and stops as
            // soon as the battle reports a clear.
            for (var i = 0; i < 200 && !game.Battle.IsClear; i++)
            {
                DefeatAll();
                game.Do("wait 0.25");
            }
            Assert.Equal(new[] { "Level 1(Clone)", "Level 2(Clone)" }, Levels(game));
            Assert.True(game.Battle.IsClear);
            Assert.True(game.Player.IsInvincible);
            var score = game.Battle.CurrentScore;
            Assert.True(score > 0);

            // After 2 s, a single leftward soap press already counts as a rub and takes exactly
            // 100 from the score.
            game.Do("wait 2", "press MoveSoap -1 0", "wait 0.3");
            Assert.Contains("ClearMask: shown (1.00)", game.Do("show"));
            Assert.Equal(score - 100, game.Battle.CurrentScore);
        }

        [Fact]
        public void A_wave_waits_its_pre_time_spaces_its_spawns_and_ends_its_post_time_after_all_are_cleared()
        {
            var game = new Game(started: true);
            // Level 1's first wave spawns GruntL between 0.95 s and 1.05 s after Start, and GruntR
            // 0.5 s later, by 1.55 s.
            game.Do("wait 0.95");
            Assert.Empty(Active());
            game.Do("wait 0.1");
            Assert.Equal(new[] { "GruntL" }, Active());
            game.Do("wait 0.5");
            Assert.Equal(new[] { "GruntL", "GruntR" }, Active());

            DefeatAll();
            // Each leaves 0.5 s after its defeat; then the post time (1 s) and the next wave's pre time (0.5 s).
            game.Do("wait 1.95");
            // 0.5 + 1 + 0.5 = 2 s after the defeat, so the Swooper is absent at 1.95 s and present
            // at 2.05 s.
            Assert.DoesNotContain("Swooper", Active());
            game.Do("wait 0.1");
            Assert.Equal(new[] { "Swooper" }, Active());
        }

        [Fact]
        public void A_wave_that_does_not_wait_ends_on_its_timer_and_the_next_level_starts()
        {
            var game = new Game(started: true);
            // Invincibility keeps enemy bullets from draining ammo and freezing the game in
            // rebirth while the timers run.
            game.Player.EnterInvincible(99);
            game.Do("wait 1.6");
            // Both grunts have spawned by 1.6 s, so defeating them ends wave 1-1, and the Swooper
            // follows 2 s later.
            DefeatAll();
            game.Do("wait 2.1");
            Assert.Equal(new[] { "Swooper" }, Active());
            // Wave 1-2 does not wait for the swooper: 8 s of post time after its spawn.
            game.Do("wait 7.8");
            // 7.9 s after the Swooper's spawn, Level 1 is the only level; at 8.1 s Level 2 has
            // been added.
            Assert.Equal(new[] { "Level 1(Clone)" }, Levels(game));
            game.Do("wait 0.2");
            Assert.Equal(new[] { "Level 1(Clone)", "Level 2(Clone)" }, Levels(game));
            game.Do("wait 1");
            Assert.Equal(new[] { "Spinner", "Gunner" }, Active().Where(name => name != "Swooper"));
        }

        [Fact]
        public void A_wave_with_a_time_limit_ends_when_it_runs_out_though_its_enemies_live()
        {
            var game = new Game(started: true);
            game.Player.EnterInvincible(99);
            // Wave 1-1: 1 s pre time + 30 s limit + 1 s post time, then Wave 1-2's 0.5 s pre time.
            game.Do("wait 32.4");
            // The limit ends the wave with both grunts still alive, which is why they remain in
            // the list beside the Swooper.
            Assert.DoesNotContain("Swooper", Active());
            game.Do("wait 0.2");
            Assert.Equal(new[] { "GruntL", "GruntR", "Swooper" }, Active());
        }

        [Fact]
        public void After_the_clear_rubbing_never_runs_out_but_stops_once_the_score_is_spent()
        {
            var game = new Game();
            // With no levels, the battle reaches the clear within 0.1 s of Start.
            LevelPrefabs(game).Clear();
            game.Do("click Start", "wait 0.1");
            Assert.True(game.Battle.IsClear);
            game.Battle.CurrentScore = 550;
            game.Do("wait 1.6");
            // Eight alternating presses could make eight rubs, but 550 falls by 100 per rub to -50
            // after six, and no rub is taken once the score is no longer positive.
            for (var rub = 0; rub < 4; rub++) game.Do("press MoveSoap -1 0", "wait 0.3", "press MoveSoap 1 0", "wait 0.3");
            Assert.Equal(-50, game.Battle.CurrentScore);
            Assert.Contains("ClearMask: shown (1.00)", game.Do("show"));
            Assert.DoesNotContain("RebirthMask", game.Do("show"));
        }

        [Fact]
        public void Levels_that_clear_at_once_chain_to_the_next_level()
        {
            var game = new Game();
            var levels = LevelPrefabs(game);
            var waves = typeof(LevelController).GetField("_waves", Private);
            // The first inserted level has no waves, and the second holds one null wave.
            var empty = new GameObject("Empty", typeof(LevelController)).GetComponent<LevelController>();
            waves.SetValue(empty, new List<WaveGroup>());
            var nulls = new GameObject("Nulls", typeof(LevelController)).GetComponent<LevelController>();
            waves.SetValue(nulls, new List<WaveGroup> { null });
            levels.InsertRange(0, new[] { empty, nulls });

            game.Do("click Start", "wait 1.05");
            // Both finish at once: by 1.05 s all three levels exist, and Level 1's first grunt has
            // spawned on its usual 1 s schedule.
            Assert.Equal(new[] { "Empty(Clone)", "Nulls(Clone)", "Level 1(Clone)" }, Levels(game));
            Assert.Equal(new[] { "GruntL" }, Active());
        }

        [Fact]
        public void A_wave_with_nothing_in_it_ends_after_its_pre_and_post_time()
        {
            var game = new Game();
            var levels = LevelPrefabs(game);
            var bare = new GameObject("Bare", typeof(LevelController)).GetComponent<LevelController>();
            var wave = new GameObject("Bare wave", typeof(WaveGroup));
            wave.transform.SetParent(bare.transform);
            typeof(LevelController).GetField("_waves", Private).SetValue(bare, new List<WaveGroup> { wave.GetComponent<WaveGroup>() });
            levels.Insert(0, bare);

            game.Do("click Start", "wait 1.95");
            // The level ends between 1.95 s and 2.05 s after Start, once the empty wave's pre and
            // post time have passed.
            Assert.Equal(new[] { "Bare(Clone)" }, Levels(game));
            game.Do("wait 0.1");
            Assert.Equal(new[] { "Bare(Clone)", "Level 1(Clone)" }, Levels(game));
        }
    }
}
