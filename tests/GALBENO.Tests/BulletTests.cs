/*
 * Drives a started game through input commands and timed waits, then checks the player's bullets:
 * ammo spent per shot, straight and aimed flight, the empty-ammo feedback, the bullet-number
 * upgrade's side and homing shots, and hits on grunts. Each test builds its own Game through
 * Started. PlayerBullets finds bullets by scanning every Bullet for the PlayerBullet tag, so any
 * player bullet still alive when a test asserts is counted.
 */
using System.Linq;
using System.Reflection;
using GALBENO.Enemy;
using GALBENO.Player;
using GALBENO.Projectile;
using GALBENO.Utils.PooledObject;
using MoreMountains.Feedbacks;
using UnityEngine;
using Xunit;

namespace GALBENO.Tests
{
    public class BulletTests
    {
        /// <summary>A started game one frame on, once the player's Start has set its ammo.</summary>
        internal static Game Started()
        {
            var game = new Game(started: true);
            game.Do("wait 0.02");
            return game;
        }

        internal static Bullet[] PlayerBullets() => Game.All<Bullet>().Where(b => b.CompareTag("PlayerBullet")).ToArray();

        internal static MMF_Player Feedback(Game game, string name) =>
            game.Player.GetComponentsInChildren<MMF_Player>().Single(f => f.name == name);

        /// <summary>
        /// Calls the private upgrade through reflection; if the method is renamed, GetMethod
        /// returns null and Invoke throws NullReferenceException. The upgrade test calls it once
        /// for side bullets and again for homing ones.
        /// </summary>
        private static void BulletNumberUp(PlayerController player) =>
            typeof(PlayerController).GetMethod("BulletNumberUpgrade", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(player, null);

        [Fact]
        public void ShootBullet_spends_one_ammo_and_fires_along_the_players_up()
        {
            var game = Started();
            // Ammo is set after Started, so the value the player's Start writes does not overwrite
            // it.
            game.Player.BulletAmmo = 3;
            game.Do("press ShootBullet", "wait 0.1");

            Assert.Equal(2, game.Player.BulletAmmo);
            // Assert.Single also proves that only one bullet flew. A y of -2.5 is one unit above
            // the (0, -3.5) start that the aimed test measures from.
            var position = Assert.Single(PlayerBullets()).transform.position;
            Assert.Equal(0, position.x, 0.001f);
            Assert.Equal(-2.5f, position.y, 0.001f);
        }

        [Fact]
        public void The_aimed_shot_flies_toward_the_cursor()
        {
            var game = Started();
            game.Player.BulletAmmo = 1;
            game.Do("press Cursor 1080 960", "press AimedShootBullet", "wait 0.1");

            // The offset from (0, -3.5) is compared with a unit vector, so the shot must have
            // flown one unit in 0.1 s along (2.8125, 3.5), the line from that start to (2.8125,
            // 0).
            var flown = Assert.Single(PlayerBullets()).transform.position - new Vector3(0, -3.5f, 0);
            var aim = new Vector3(2.8125f, 3.5f, 0).normalized;
            Assert.Equal(aim.x, flown.x, 0.001f);
            Assert.Equal(aim.y, flown.y, 0.001f);
        }

        [Fact]
        public void With_no_ammo_nothing_fires_and_the_no_bullet_feedback_plays_once()
        {
            var game = Started();
            var noBullet = Feedback(game, "NoBulletFeedback");

            game.Do("press ShootBullet", "wait 0.3");
            Assert.True(noBullet.IsPlaying);
            // The second press comes while the feedback still plays. The test expects it to have
            // stopped 0.25 s later, so that press did not start it anew.
            game.Do("press ShootBullet", "wait 0.25");
            Assert.False(noBullet.IsPlaying);
            Assert.Empty(PlayerBullets());
            Assert.Equal(0, game.Player.BulletAmmo);
        }

        [Fact]
        public void BulletNumberUp_adds_side_bullets_then_homing_ones_at_the_nearest_ring_enemy_for_one_ammo()
        {
            var game = Started();
            game.Player.BulletAmmo = 5;
            BulletNumberUp(game.Player);
            game.Do("press ShootBullet", "wait 0.02");

            // One press spends one ammo however many bullets the upgrade adds: 5 becomes 4 with
            // three bullets out.
            Assert.Equal(4, game.Player.BulletAmmo);
            // Each x is rounded to tenths, so the side bullets at -0.3 and 0.3 compare exactly
            // despite float drift.
            Assert.Equal(new[] { -0.3f, 0, 0.3f }, PlayerBullets().Select(b => Mathf.Round(b.transform.position.x * 10) / 10).OrderBy(x => x));

            // GruntR is within the second ring (4), GruntL only within the third (6).
            BulletNumberUp(game.Player);
            // Moves the player up-right and then right, lets it settle, and fires. Five bullets
            // for one ammo (4 to 3) means the second upgrade added two more to the three.
            game.Do("press Move 1 1", "wait 0.5", "press Move 1 0", "wait 0.1", "release Move", "wait 2.4", "press ShootBullet", "wait 0.02");
            Assert.Equal(3, game.Player.BulletAmmo);
            Assert.Equal(5, PlayerBullets().Length);
            game.Do("wait 0.5");
            // After 0.5 s GruntL still has 3 HP and GruntR has lost 1, so the homing shots went
            // only to the enemy inside the second ring.
            Assert.Equal(new[] { 3f, 2f }, Game.All<EnemyController>().Select(g => g.HP));
        }

        [Fact]
        public void A_player_bullet_that_hits_an_enemy_lowers_its_HP_and_spawns_the_hit_effect()
        {
            var game = Started();
            game.Player.BulletAmmo = 1;
            // The player steps left for 0.225 s so that a straight shot meets GruntL. Empty then
            // shows the bullet was removed on the hit rather than left flying.
            game.Do("press Move -1 0", "wait 0.225", "release Move", "wait 2.8", "press ShootBullet", "wait 0.6");

            var gruntL = Game.All<EnemyController>().First();
            Assert.Equal(2, gruntL.HP);
            Assert.Empty(PlayerBullets());
            // Exactly one pooled particle system is live, and it sits within 0.5 of GruntL: that
            // is the hit effect.
            var effect = Assert.Single(Game.All<PooledParticleSystem>());
            Assert.InRange(Vector3.Distance(gruntL.transform.position, effect.transform.position), 0, 0.5f);

            // The grunts' bullets hit the player without the effect.
            game.Do("wait 0.4");
            Assert.Equal(9, game.Player.BubbleAmmo);
            Assert.Empty(Game.All<PooledParticleSystem>());
        }
    }
}
