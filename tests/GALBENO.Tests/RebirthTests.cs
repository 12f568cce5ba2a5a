/*
 * Checks the rebirth sequence: a hit that empties bubble ammo freezes time, and alternating soap
 * presses buy back ammo at the cost of score until play resumes with a spell of invincibility. It
 * also checks the one-second window that follows an ordinary hit.
 */
using GALBENO.Damage;
using UnityEngine;
using Xunit;

namespace GALBENO.Tests
{
    public class RebirthTests
    {
        /// <summary>
        /// Shared by these tests as a one-point hit.
        /// </summary>
        private static readonly DamageData Hit = new() { DamageAmount = 1 };

        [Fact]
        public void An_enemy_bullet_at_one_ammo_freezes_the_game_and_four_rubs_bring_the_player_back()
        {
            var game = new Game(started: true);
            game.Do("wait 1");
            game.Player.BubbleAmmo = 1;
            // No damage is applied here; within 3 s an enemy bullet takes the last ammo.
            game.Do("wait 3");
            Assert.Equal(0, game.Player.BubbleAmmo);
            Assert.Equal(0, Time.timeScale);

            game.Do("wait 1", "press MoveSoap -1 0", "wait 0.3", "press MoveSoap 1 0", "wait 0.3",
                "press MoveSoap -1 0", "wait 0.3", "press MoveSoap 1 0", "wait 0.8");
            // Four rubs at 2.5 ammo and 100 score each: 0 + 4 × 2.5 = 10 ammo, and 0 - 4 × 100 =
            // -400 score.
            Assert.Equal(10, game.Player.BubbleAmmo);
            Assert.Equal(-400, game.Battle.CurrentScore);
            Assert.Equal(1, Time.timeScale);
            Assert.True(game.Player.IsInvincible);
        }

        [Fact]
        public void A_hit_drains_ammo_and_opens_a_one_second_window_in_which_hits_do_nothing()
        {
            var game = new Game(started: true);
            game.Do("wait 0.1");
            game.Player.TakeDamage(Hit);
            // One damage point costs one bubble ammo, taking it from 10 to 9.
            Assert.Equal(9, game.Player.BubbleAmmo);
            Assert.True(game.Player.IsInvincible);
            game.Player.TakeDamage(Hit);
            Assert.Equal(9, game.Player.BubbleAmmo);

            // The hit came at 0.1 s; at 1.05 s the window is still open, and at 1.15 s it has
            // closed.
            game.Do("wait 0.95");
            game.Player.TakeDamage(Hit);
            Assert.Equal(9, game.Player.BubbleAmmo);
            game.Do("wait 0.1");
            Assert.False(game.Player.IsInvincible);
            game.Player.TakeDamage(Hit);
            Assert.Equal(8, game.Player.BubbleAmmo);
        }

        [Fact]
        public void Rubbing_waits_for_the_soap_alternates_sides_and_ends_in_three_seconds_of_invincibility()
        {
            var game = new Game(started: true);
            game.Do("wait 1");
            game.Player.BubbleAmmo = 1;
            game.Player.TakeDamage(Hit);
            Assert.True(game.Battle.GamePaused);
            // The rebirth hit takes the last ammo without granting invincibility.
            Assert.False(game.Player.IsInvincible);

            // The soap is still on its way: a rub is ignored, and so is the player's input.
            game.Do("wait 0.7", "press MoveSoap -1 0", "press Move 1 0", "wait 0.4");
            Assert.Equal(0, game.Player.BubbleAmmo);
            Assert.Equal(0, game.Player.transform.position.x);

            // Left, left again (no rub), right: two rubs of 100 score and 2.5 ammo each.
            game.Do("press MoveSoap -1 0", "wait 0.3", "press MoveSoap -1 0", "wait 0.3", "press MoveSoap 1 0", "wait 0.3");
            Assert.Equal(5, game.Player.BubbleAmmo);
            Assert.Equal(-200, game.Battle.CurrentScore);
            // Time stays frozen until the last rub.
            Assert.Equal(0, Time.timeScale);

            // The last rub sends the soap back; once it is home time runs and the player is invincible for 3 s.
            game.Do("press MoveSoap -1 0", "wait 0.3", "press MoveSoap 1 0", "wait 0.4");
            Assert.Equal(0, Time.timeScale);
            game.Do("wait 0.4");
            // Between 0.4 s and 0.8 s after the fourth rub, the soap is home and time runs again.
            Assert.Equal(1, Time.timeScale);
            Assert.False(game.Battle.GamePaused);
            Assert.DoesNotContain("RebirthMask", game.Do("show"));
            game.Do("press MoveSoap -1 0", "wait 2.8");
            // The soap press after rebirth no longer rubs, so the score stays at -400.
            Assert.Equal(-400, game.Battle.CurrentScore);
            Assert.True(game.Player.IsInvincible);
            game.Do("wait 0.2");
            Assert.False(game.Player.IsInvincible);
        }
    }
}
