/*
 * Checks the upgrade pair an enemy drops: it rises, then falls at a capped speed, and splits into
 * two upgrades that can be collected only once they stop. Each upgrade type is checked against the
 * player value or HUD line it changes. The upgrade list UI is driven directly through the player's
 * UpdateUpgrade event.
 */
using System.Linq;
using System.Reflection;
using GALBENO.Damage;
using GALBENO.Enemy;
using GALBENO.GeneralUI;
using GALBENO.Pickups;
using GALBENO.Projectile;
using TMPro;
using UnityEngine;
using Xunit;
using static System.FormattableString;

namespace GALBENO.Tests
{
    public class UpgradeTests
    {
        /// <summary>A started game, the player invincible, with the first grunt (pair BubbleSpeedUp / BubbleCapacityUp) defeated.</summary>
        private static (Game, UpgradePair) DefeatGrunt(UpgradeType? left = null)
        {
            var game = new Game(started: true);
            game.Do("wait 2");
            game.Player.EnterInvincible(99);
            var grunt = Game.All<EnemyController>()[0];
            // Passing true finds the pair even while it is inactive under the grunt.
            var pair = grunt.GetComponentInChildren<UpgradePair>(true);
            // The private left type is rewritten before the defeat, so the dropped pair's left
            // upgrade is the type under test.
            if (left != null) typeof(UpgradePair).GetField("_leftType", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(pair, left);
            grunt.TakeDamage(new DamageData { DamageAmount = 3 });
            return (game, pair);
        }

        private static void Touch(Game game, Component target)
        {
            // The player is placed on the target and given 0.1 s for the contact to register.
            game.Player.transform.position = target.transform.position;
            game.Do("wait 0.1");
        }

        /// <summary>How far a bubble that the player fires now flies in its first 0.2 s.</summary>
        private static float BubbleFlight(Game game)
        {
            var earlier = Game.All<Bubble>();
            game.Do("press ShootBubble", "release ShootBubble");
            // Comparing with the bubbles that existed before isolates the one just fired; Single
            // fails if the press made none or several.
            var bubble = Game.All<Bubble>().Except(earlier).Single();
            var start = bubble.transform.position;
            game.Do("wait 0.2");
            return Vector3.Distance(start, bubble.transform.position);
        }

        [Fact]
        public void A_defeated_enemy_drops_a_pair_whose_upgrade_the_player_collects_once()
        {
            var (game, pair) = DefeatGrunt();
            game.Do("wait 1.2");
            var right = Game.All<Upgrade>()[1].transform;
            var dx = right.position.x - game.Player.transform.position.x;
            // At 5 units per second, |dx| / 5 s brings the player level with the right upgrade.
            game.Do(Invariant($"press Move {Mathf.Sign(dx)} 0"), Invariant($"wait {Mathf.Abs(dx) / 5}"), "release Move", "wait 5");

            Assert.Contains("UpgradeText: Bubble capacity 5", game.Do("show"));
            // A destroyed Unity object compares as false, so this checks that the pair is gone,
            // and the next line checks that both upgrades are gone too.
            Assert.False(pair);
            Assert.Empty(Game.All<Upgrade>());
        }

        [Fact]
        public void The_pair_rises_then_falls_at_a_capped_speed_and_is_removed_below_the_screen()
        {
            var (game, pair) = DefeatGrunt();
            game.Player.transform.position = new Vector3(2.5f, -3.5f);
            var start = pair.transform.position.y;
            game.Do("wait 0.5");
            Assert.True(pair.transform.position.y > start + 0.5f);
            game.Do("wait 2");
            // 2.5 s after the defeat, the fall speed is held between 1.5 and 1.6 units per second.
            Assert.InRange(pair.GetComponent<Rigidbody2D>().velocity.y, -1.6f, -1.5f);
            game.Do("wait 6");
            Assert.True(pair);
            game.Do("wait 1");
            Assert.False(pair);
        }

        [Fact]
        public void Upgrades_fly_apart_and_are_collected_only_once_stopped()
        {
            var (game, pair) = DefeatGrunt();
            game.Do("wait 0.5");
            var upgrades = Game.All<Upgrade>();
            Assert.True(upgrades[0].transform.position.x < pair.transform.position.x - 0.5f);
            Assert.True(upgrades[1].transform.position.x > pair.transform.position.x + 0.5f);

            // At 0.6 s the upgrade is still moving, so touching it collects nothing.
            Touch(game, upgrades[0]);
            Assert.DoesNotContain("UpgradeText", game.Do("show"));
            game.Do("wait 1");
            // Stepping away for 0.1 s ends the overlap, so the next Touch starts a new one.
            game.Player.transform.position = Vector3.zero;
            game.Do("wait 0.1");
            Touch(game, upgrades[0]);
            Assert.Contains("UpgradeText: Bubble speed +50%", game.Do("show"));
            game.Do("wait 0.2");
            Assert.False(pair);
        }

        [Theory]
        [InlineData(UpgradeType.BubbleSpeedDown, -0.5f, "UpgradeText: Bubble speed -50%")]
        [InlineData(UpgradeType.BubbleSpeedUp, 0.5f, "UpgradeText: Bubble speed +50%")]
        [InlineData(UpgradeType.BubbleCapacityUp, 5, "UpgradeText: Bubble capacity 5")]
        [InlineData(UpgradeType.BubbleSizeUp, 1.33f, "UpgradeText: Bubble size +33%")]
        [InlineData(UpgradeType.MaxBulletUp, 25, "BulletAmmoFill: 1.00")]
        [InlineData(UpgradeType.MaxBubbleUp, 15, "BubbleAmmoText: 15/15")]
        [InlineData(UpgradeType.BulletNumberUp, 3, "UpgradeText: Extra bullets 2")]
        [InlineData(UpgradeType.TinyBubbleUp, 1, "UpgradeText: Tiny bubbles +1")]
        public void Each_upgrade_changes_what_it_names(UpgradeType type, float expected, string shown)
        {
            var (game, _) = DefeatGrunt(type);
            // Bubble speed is measured before collecting so the change can be compared; other
            // types skip this and fire no bubble yet.
            var flightBefore = type is UpgradeType.BubbleSpeedUp or UpgradeType.BubbleSpeedDown ? BubbleFlight(game) : 0;
            game.Do("wait 1.1");
            Touch(game, Game.All<Upgrade>()[0]);
            Assert.Contains(shown, game.Do("wait 0.3", "show"));

            var player = game.Player;
            if (type == UpgradeType.MaxBulletUp) Assert.Equal(expected, player.BulletAmmo);
            else if (type == UpgradeType.MaxBubbleUp) Assert.Equal(expected, player.MaxBubbleAmmo);
            else if (type == UpgradeType.BulletNumberUp)
            {
                player.BulletAmmo = 1;
                game.Do("press ShootBullet");
                // With 1 ammo, one shot fires 1 + 2 extra = 3 player bullets.
                Assert.Equal(expected, Game.All<Bullet>().Count(bullet => bullet.CompareTag("PlayerBullet")));
            }
            else if (flightBefore > 0)
            {
                var flightAfter = BubbleFlight(game);
                // Speed up must lengthen the 0.2 s flight by more than 0.1, and speed down must
                // shorten it by more than 0.1.
                Assert.True(expected > 0 ? flightAfter > flightBefore + 0.1f : flightAfter < flightBefore - 0.1f);
            }
            else
            {
                game.Do("press ShootBubble");
                // Single holds because only the speed types fired a bubble before, and they take
                // the branch above.
                var bubble = Game.All<Bubble>().Single();
                var attributes = bubble.BubbleAttribute;
                // Compared to 3 decimals: capacity 5, scale 1.33 for +33% size, or 1 extra tiny
                // bubble.
                Assert.Equal(expected, type switch
                {
                    UpgradeType.BubbleCapacityUp => attributes.BulletCapacity,
                    UpgradeType.BubbleSizeUp => bubble.transform.localScale.x,
                    _ => attributes.ExtraTinyBubbleAmount
                }, 3);
            }
        }

        [Fact]
        public void UpgradeUI_adds_an_entry_for_a_new_type_and_updates_it_after()
        {
            var game = new Game(started: true);
            game.Player.UpdateUpgrade.Invoke(UpgradeType.BubbleCapacityUp, 5);
            var entry = Game.All<UpgradeEntry>().Single();
            var container = entry.transform.GetChild(0);
            // A new entry's container starts 300 to the left and has slid to 0 by 1.1 s.
            Assert.Equal(-300, container.localPosition.x);
            game.Do("wait 1.1");
            Assert.Equal(0, container.localPosition.x);

            game.Player.UpdateUpgrade.Invoke(UpgradeType.BubbleCapacityUp, 7);
            game.Player.UpdateUpgrade.Invoke(UpgradeType.TinyBubbleUp, 1);
            var texts = Game.All<UpgradeEntry>().Select(e => e.GetComponentInChildren<TextMeshProUGUI>().text);
            // The second BubbleCapacityUp value rewrites the existing entry instead of adding one,
            // and the new type appends a second entry after the first.
            Assert.Equal(new[] { "Bubble capacity 7", "Tiny bubbles +1" }, texts);
            Assert.Equal(0, container.localPosition.x);
        }
    }
}
